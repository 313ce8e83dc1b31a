using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace VelraTro.Security.Upstream.SyreDex.Request
{
    /// <summary>
    /// 上传职工工资条
    /// </summary>
    [PostRequest("/UploadSmz/UploadPayroll", "text/html;charset=UTF-8")]
    public class UploadPayrollRequest : BaseRequest
    {
        /// <summary>
        /// 项目编码
        /// </summary>
        [Required]
        [DisplayName("项目编码")]
        [JsonProperty("projectCode")]
        public string ProjectCode { get; set; }

        /// <summary>
        /// 工人所属企业统一社会信用编码
        /// </summary>
        [Required]
        [DisplayName("工人所属企业统一社会信用编码")]
        [JsonProperty("corpCode")]
        public string CorpCode { get; set; }

        /// <summary>
        /// 工人所属企业名称
        /// </summary>
        [Required]
        [DisplayName("工人所属企业名称")]
        [JsonProperty("corpName")]
        public string CorpName { get; set; }

        /// <summary>
        /// 班组编号
        /// 供应商做班组映射(即供应商同一个班组编码对应接口终端的班组唯一编码)
        /// 同一个项目一个供应商的班组编码必须唯一(否则返回603-班组编码重複)
        /// </summary>
        [Required]
        [DisplayName("班组编号")]
        [JsonProperty("teamCode")]
        public string TeamCode { get; set; }

        /// <summary>
        /// 发放工资的月份
        /// </summary>
        [Required]
        [DisplayName("发放工资的月份")]
        [JsonProperty("payMonth")]
        public string PayMonth { get; set; }

        /// <summary>
        /// 合同附件
        /// </summary>
        [DisplayName("合同附件")]
        [JsonProperty("attachments")]
        public IEnumerable<AttachmentItem> Attachments { get; set; }
    }
}
