/*
 * Describes a worker's labour contract for the /UploadSmz/UploadContract call. It carries the
 * employer's code and name, the worker's ID type and number, the contract period type, start and
 * end dates, a measurement unit with unit price, and contract attachments. All of these are
 * serialized into the body under their JsonProperty keys and so also feed the signature.
 */
using VelraTro.Model;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace VelraTro.Security.Upstream.SyreDex.Request
{
    /// <summary>
    /// StartDate, EndDate, Unit and UnitPrice are virtual, so a subclass can change what they
    /// return, and that value is what gets serialized and signed. Unit and UnitPrice are optional
    /// but still appear in the body as 0 and 0.0 when unset.
    /// </summary>
    [PostRequest("/UploadSmz/UploadContract", "text/html;charset=UTF-8")]
    public class UploadContractRequest : BaseRequest
    {
        /// <summary>
        /// 工人所属企业统一社会信用编码
        /// </summary>
        [Required, DisplayName("工人所属企业统一社会信用编码"), JsonProperty("corpCode")]
        public string CorpCode { get; set; }

        /// <summary>
        /// 工人所属企业名称
        /// </summary>
        [Required, DisplayName("工人所属企业名称"), JsonProperty("corpName")]
        public string CorpName { get; set; }

        /// <summary>
        /// 证件类型
        /// </summary>
        [Required, DisplayName("证件类型"), JsonProperty("idCardType")]
        public int IdCardType { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        [Required, DisplayName("证件号码"), JsonProperty("idCardNumber")]
        public string IdCardNumber { get; set; }

        /// <summary>
        /// 合同期限类型
        /// </summary>
        [Required, DisplayName("合同期限类型"), JsonProperty("contractPeriodType")]
        public int ContractPeriodType { get; set; }

        /// <summary>
        /// 生效日期
        /// </summary>
        [Required, DisplayName("生效日期"), JsonProperty("startDate")]
        public virtual string StartDate { get; set; }

        /// <summary>
        /// 失效日期
        /// </summary>
        [Required, DisplayName("失效日期"), JsonProperty("endDate")]
        public virtual string EndDate { get; set; }

        /// <summary>
        /// 计量单位
        /// </summary>
        [DisplayName("计量单位"), JsonProperty("unit")]
        public virtual int Unit { get; set; }

        /// <summary>
        /// 计量单价
        /// </summary>
        [DisplayName("计量单价"), JsonProperty("unitPrice")]
        public virtual decimal UnitPrice { get; set; }

        /// <summary>
        /// 合同附件
        /// </summary>
        [DisplayName("合同附件"), JsonProperty("attachments")]
        public IEnumerable<AttachmentItem> Attachments { get; set; }
    }
}
