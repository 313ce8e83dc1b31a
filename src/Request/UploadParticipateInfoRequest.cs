using VelraTro.Model;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace VelraTro.Security.Upstream.SyreDex.Request
{
    /// <summary>
    /// 上传参建单位信息
    /// </summary>
    [PostRequest("/UploadSmz/UploadParticipateInfo", "text/html;charset=UTF-8")]
    public class UploadParticipateInfoRequest : BaseRequest
    {
        /// <summary>
        /// 项目编码
        /// </summary>
        [Required]
        [DisplayName("项目编码")]
        [JsonProperty("projectCode")]
        public virtual string ProjectCode { get; set; }

        /// <summary>
        /// 统一社会信用编码
        /// </summary>
        [Required]
        [DisplayName("统一社会信用代码")]
        [JsonProperty("corpCode")]
        public virtual string CorpCode { get; set; }

        /// <summary>
        /// 企业名称
        /// </summary>
        [Required]
        [DisplayName("企业名称")]
        [JsonProperty("corpName")]
        public virtual string CorpName { get; set; }

        /// <summary>
        /// 参建类型
        /// '125078'总包单位,'125079'分包单位,'125080'施工单位,'125081'监理单位,'125082'建设单位,'125083'勘察设计,'125085'其他
        /// '125180'总包单位,'125076'适应性系统,
        /// corpType传输'125180'代表至少是总包单位，'125076'代表必须是劳务公司,若不传参建类型，则默认'125076'
        /// </summary>
        [Required]
        [DisplayName("参建类型")]
        [JsonProperty("corpType")]
        public virtual int CorpType { get; set; }

        /// <summary>
        /// 进场时间 
        /// 类型：日期字符串（YYYY-MM-DD）
        /// </summary>
        [DisplayName("进场时间")]
        [JsonProperty("entryTime")]
        public virtual string EntryTime { get; set; }

        /// <summary>
        /// 退场时间
        /// 类型：日期字符串（YYYY-MM-DD）
        /// </summary>
        [DisplayName("退场时间")]
        [JsonProperty("exitTime")]
        public virtual string ExitTime { get; set; }

        /// <summary>
        /// 发放工资的银行
        /// </summary>
        [DisplayName("发放工资的银行")]
        [JsonProperty("bankInfos")]
        public virtual IEnumerable<BankInfoItem> BankInfos { get; set; }

        /// <summary>
        /// 项目经理名称
        /// </summary>
        [DisplayName("项目经理名称")]
        [JsonProperty("pmName")]
        public virtual string PmName { get; set; }

        /// <summary>
        /// 项目经理证件类型
        /// </summary>
        [DisplayName("项目经理证件类型")]
        [JsonProperty("pmIDCardType")]
        public virtual int PmIDCardType { get; set; }

        /// <summary>
        /// 项目经理证件编号
        /// </summary>
        [DisplayName("项目经理证件号码")]
        [JsonProperty("pmIDCardNumber")]
        public virtual string PmIDCardNumber { get; set; }

        /// <summary>
        /// 项目经理电话
        /// </summary>
        [DisplayName("项目经理电话")]
        [JsonProperty("pmPhone")]
        public virtual string PmPhone { get; set; }
    }

    /// <summary>
    /// 银行明细
    /// </summary>
    public class BankInfoItem : IEntity
    {
        /// <summary>
        /// 银行代码
        /// </summary>
        [Required]
        [DisplayName("银行代码")]
        [JsonProperty("bankCode")]
        public int BankCode { get; set; }

        /// <summary>
        /// 银行名称
        /// </summary>
        [Required]
        [DisplayName("银行支行名称")]
        [JsonProperty("bankName")]
        public string BankName { get; set; }

        /// <summary>
        /// 银行卡号
        /// </summary>
        [Required]
        [DisplayName("银行卡号")]
        [JsonProperty("bankNumber")]
        public string BankNumber { get; set; }

        /// <summary>
        /// 银行支行行号
        /// </summary>
        [Required]
        [DisplayName("银行联号")]
        [JsonProperty("bankLinkNumber")]
        public string BankLinkNumber { get; set; }
    }
}
