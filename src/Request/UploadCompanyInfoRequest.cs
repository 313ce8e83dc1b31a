/*
 * Describes a company for the /UploadSmz/UploadCompanyInfo call. It carries the credit or
 * organization code, name, type, licence number, registered area, address and postcode. It adds
 * the legal representative with duty, title and ID, registered and paid-in capital, registration
 * and establishment dates, phones, fax, contact person, email, website and remark. Required is set
 * on CorpCode, CorpName, AreaCode and RegisterDate. The inherited BaseRequest properties are
 * JsonIgnore, so they stay out of the body that is sent and signed.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace VelraTro.Security.Upstream.SyreDex.Request
{
    /// <summary>
    /// RegCapital and FactRegCapital are decimals, which Newtonsoft writes with a decimal point:
    /// 500m appears as 500.0, 12.50m as 12.50, and an unset value as 0.0. CorpType and
    /// LegalManIDCardType are ints sent as 0 when unset, and unset strings go out as null. The
    /// legal representative's title uses the key legaManProTitle exactly as spelled. The body JSON
    /// is part of the signature, so renaming a key changes what is signed. Dates are free strings
    /// with no format check here.
    /// </summary>
    [PostRequest("/UploadSmz/UploadCompanyInfo", "text/html;charset=UTF-8")]
    public class UploadCompanyInfoRequest : BaseRequest
    {
        /// <summary>
        /// 企业统一社会信用代码或者组织机构码
        /// </summary>
        [Required, DisplayName("企业统一社会信用代码或者组织机构码"), JsonProperty("corpCode")]
        public string CorpCode { get; set; }

        /// <summary>
        /// 企业名称
        /// </summary>
        [Required, DisplayName("企业名称"), JsonProperty("corpName")]
        public string CorpName { get; set; }

        /// <summary>
        /// 单位性质
        /// </summary>
        [DisplayName("单位性质"), JsonProperty("corpType")]
        public int CorpType { get; set; }

        /// <summary>
        /// 工商营业执照注册号
        /// </summary>
        [DisplayName("工商营业执照注册号"), JsonProperty("licenseNum")]
        public string LicenseNum { get; set; }

        /// <summary>
        /// 企业注册地区编码
        /// </summary>
        [Required, DisplayName("企业注册地区编码"), JsonProperty("areaCode")]
        public string AreaCode { get; set; }

        /// <summary>
        /// 企业营业地址
        /// </summary>
        [DisplayName("企业营业地址"), JsonProperty("address")]
        public string Address { get; set; }

        /// <summary>
        /// 邮政编码
        /// </summary>
        [DisplayName("邮政编码"), JsonProperty("zipCode")]
        public string ZipCode { get; set; }

        /// <summary>
        /// 法定代表人姓名
        /// </summary>
        [DisplayName("法定代表人姓名"), JsonProperty("legalMan")]
        public string LegalMan { get; set; }

        /// <summary>
        /// 法定代表人职务
        /// </summary>
        [DisplayName("法定代表人职务"), JsonProperty("legalManDuty")]
        public string LegalManDuty { get; set; }

        /// <summary>
        /// 法定代表人职称
        /// </summary>
        [DisplayName("法定代表人职称"), JsonProperty("legaManProTitle")]
        public string LegaManProTitle { get; set; }

        /// <summary>
        /// 法定代表人证件类型
        /// </summary>
        [DisplayName("法定代表人证件类型"), JsonProperty("legalManIDCardType")]
        public int LegalManIDCardType { get; set; }

        /// <summary>
        /// 法定代表人证件号码
        /// </summary>
        [DisplayName("法定代表人证件号码"), JsonProperty("legalManIDCardNumber")]
        public string LegalManIDCardNumber { get; set; }

        /// <summary>
        /// 注册资本
        /// </summary>
        [DisplayName("注册资本"), JsonProperty("regCapital")]
        public decimal RegCapital { get; set; }

        /// <summary>
        /// 实收资本
        /// </summary>
        [DisplayName("实收资本"), JsonProperty("factRegCapital")]
        public decimal FactRegCapital { get; set; }

        /// <summary>
        /// 注册日期
        /// </summary>
        [Required, DisplayName("注册日期"), JsonProperty("registerDate")]
        public string RegisterDate { get; set; }

        /// <summary>
        /// 成立日期
        /// </summary>
        [DisplayName("成立日期"), JsonProperty("establishDate")]
        public string EstablishDate { get; set; }

        /// <summary>
        /// 办公电话
        /// </summary>
        [DisplayName("办公电话"), JsonProperty("officePhone")]
        public string OfficePhone { get; set; }

        /// <summary>
        /// 传真号码
        /// </summary>
        [DisplayName("传真号码"), JsonProperty("faxNumber")]
        public string FaxNumber { get; set; }

        /// <summary>
        /// 联系人姓名
        /// </summary>
        [DisplayName("联系人姓名"), JsonProperty("linkman")]
        public string Linkman { get; set; }

        /// <summary>
        /// 联系人办公电话
        /// </summary>
        [DisplayName("联系人办公电话"), JsonProperty("linkTel")]
        public string LinkTel { get; set; }

        /// <summary>
        /// 企业联系邮箱
        /// </summary>
        [DisplayName("企业联系邮箱"), JsonProperty("email")]
        public string Email { get; set; }

        /// <summary>
        /// 企业网址
        /// </summary>
        [DisplayName("企业网址"), JsonProperty("website")]
        public string Website { get; set; }

        /// <summary>
        /// 企业备注
        /// </summary>
        [DisplayName("企业备注"), JsonProperty("remark")]
        public string Remark { get; set; }
    }
}
