using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace VelraTro.Security.Upstream.SyreDex.Request
{
    /// <summary>
    /// 传输工人身份信息
    /// </summary>
    [PostRequest("/UploadSmz/UploadWorkerFeature", "text/html;charset=UTF-8")]
    public class UploadWorkerFeatureRequest : BaseRequest
    {
        /// <summary>
        /// 姓名
        /// </summary>
        [Required]
        [DisplayName("姓名")]
        [JsonProperty("Name")]
        public string Name { get; set; }

        /// <summary>
        /// 身份证号码
        /// </summary>
        [Required]
        [DisplayName("身份证号码")]
        [JsonProperty("CerfNum")]
        public string CerfNum { get; set; }

        /// <summary>
        /// 民族
        /// </summary>
        [Required]
        [DisplayName("民族")]
        [JsonProperty("Nation")]
        public string Nation { get; set; }

        /// <summary>
        /// 籍贯
        /// </summary>
        [Required]
        [DisplayName("籍贯")]
        [JsonProperty("Native")]
        public string Native { get; set; }

        /// <summary>
        /// 性别
        /// 男-1,女-2
        /// </summary>
        [Required]
        [DisplayName("性别")]
        [JsonProperty("Sex")]
        public int Sex { get; set; }

        /// <summary>
        /// 居住地址
        /// </summary>
        [Required]
        [DisplayName("身份证地址")]
        [JsonProperty("IdCardAddress")]
        public string IdCardAddress { get; set; }

        /// <summary>
        /// 出生年月
        /// </summary>
        [Required]
        [DisplayName("出生年月日")]
        [JsonProperty("Birthday")]
        public string Birthday { get; set; }

        /// <summary>
        /// 采集头像照片
        /// </summary>
        [Required]
        [DisplayName("采集照片")]
        [JsonProperty("CollectPhoto")]
        public string CollectPhoto { get; set; }

        /// <summary>
        /// 身份证头像
        /// </summary>
        [Required]
        [DisplayName("身份证头像照片")]
        [JsonProperty("IdCardPhoto")]
        public string IdCardPhoto { get; set; }

        /// <summary>
        /// 发证机关
        /// </summary>
        [Required]
        [DisplayName("发证机关")]
        [JsonProperty("IssuingAuthority")]
        public string IssuingAuthority { get; set; }

        /// <summary>
        /// 有效期开始时间
        /// </summary>
        [Required]
        [DisplayName("有效期")]
        [JsonProperty("ValidityPeriodBe")]
        public string ValidityPeriodBe { get; set; }

        /// <summary>
        /// 红外相片
        /// </summary>
        [DisplayName("红外照片")]
        [JsonProperty("InfraredPhoto")]
        public string InfraredPhoto { get; set; }
    }
}
