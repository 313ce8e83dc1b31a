/*
 * Describes one worker's roster record for the /UploadSmz/UpdateRosterInfo call. It covers the
 * project, the employing company and team, and the worker's identity, work type and role. It also
 * holds the attendance card, payroll bank account, insurance, political status, phone, education,
 * health, emergency contact, start date, marital status and both ID card images. The inherited
 * BaseRequest properties are JsonIgnore, so the body holds these properties under their
 * JsonProperty keys, and that JSON text is part of the signature input. Dates and images are plain
 * strings whose format this class does not check.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace VelraTro.Security.Upstream.SyreDex.Request
{
    /// <summary>
    /// Required feeds DataAnnotations validation, but on the int fields it can never fail, since an
    /// unset int is 0 and is serialized as 0. The optional ints HasBuyInsurance,
    /// HasBadMedicalHistory and MaritalStatus are likewise written as 0 when not set. Newtonsoft
    /// writes an unset string as null unless its default settings are changed. The Specialty key
    /// keeps its capital S while the other keys start lower-case. Because the body JSON is signed,
    /// renaming any JsonProperty changes both the body and the signature.
    /// </summary>
    [PostRequest("/UploadSmz/UpdateRosterInfo", "text/html;charset=UTF-8")]
    public class UpdateRosterInfoRequest : BaseRequest
    {
        /// <summary>
        /// 项目编码
        /// </summary>
        [Required, DisplayName("项目编码"), JsonProperty("projectCode")]
        public string ProjectCode { get; set; }

        /// <summary>
        /// 企业统一社会信用代码
        /// </summary>
        [Required, DisplayName("企业统一社会信用代码"), JsonProperty("corpCode")]
        public string CorpCode { get; set; }

        /// <summary>
        /// 企业名称
        /// </summary>
        [Required, DisplayName("企业名称"), JsonProperty("corpName")]
        public string CorpName { get; set; }

        /// <summary>
        /// 班组名称
        /// </summary>
        [Required, DisplayName("班组名称"), JsonProperty("teamName")]
        public string TeamName { get; set; }

        /// <summary>
        /// 班组编号
        /// </summary>
        [Required, DisplayName("班组编号"), JsonProperty("teamCode")]
        public string TeamCode { get; set; }

        /// <summary>
        /// 工人姓名
        /// </summary>
        [Required, DisplayName("工人姓名"), JsonProperty("workerName")]
        public string WorkerName { get; set; }

        /// <summary>
        /// 是否班组长
        /// </summary>
        [Required, DisplayName("是否班组长"), JsonProperty("isTeamLeader")]
        public int IsTeamLeader { get; set; }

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
        /// 当前工种
        /// </summary>
        [Required, DisplayName("当前工种"), JsonProperty("workType")]
        public int WorkType { get; set; }

        /// <summary>
        /// 工人类型
        /// </summary>
        [Required, DisplayName("工人类型"), JsonProperty("workRole")]
        public int WorkRole { get; set; }

        /// <summary>
        /// 发卡时间
        /// </summary>
        [DisplayName("发卡时间"), JsonProperty("issueCardDate")]
        public string IssueCardDate { get; set; }

        /// <summary>
        /// 办卡采集相片
        /// </summary>
        [DisplayName("办卡采集相片"), JsonProperty("issueCardPic")]
        public string IssueCardPic { get; set; }

        /// <summary>
        /// 考勤卡号
        /// </summary>
        [DisplayName("考勤卡号"), JsonProperty("cardNumber")]
        public string CardNumber { get; set; }

        /// <summary>
        /// 发放工资银行卡号
        /// </summary>
        [DisplayName("发放工资银行卡号"), JsonProperty("payRollBankCardNumber")]
        public string PayRollBankCardNumber { get; set; }

        /// <summary>
        /// 发放工资银行名称
        /// </summary>
        [DisplayName("发放工资银行名称"), JsonProperty("payRollBankName")]
        public string PayRollBankName { get; set; }

        /// <summary>
        /// 发放工资卡银行联号
        /// </summary>
        [DisplayName("发放工资卡银行联号"), JsonProperty("bankLinkNumber")]
        public string BankLinkNumber { get; set; }

        /// <summary>
        /// 发放工资卡银行代码
        /// </summary>
        [DisplayName("发放工资卡银行代码"), JsonProperty("payRollTopBankCode")]
        public string PayRollTopBankCode { get; set; }

        /// <summary>
        /// 是否购买工伤或意外伤害保险
        /// </summary>
        [DisplayName("是否购买工伤或意外伤害保险"), JsonProperty("hasBuyInsurance")]
        public int HasBuyInsurance { get; set; }

        /// <summary>
        /// 政治面貌
        /// </summary>
        [Required, DisplayName("政治面貌"), JsonProperty("politicsType")]
        public int PoliticsType { get; set; }

        /// <summary>
        /// 加入工会时间
        /// </summary>
        [DisplayName("加入工会时间"), JsonProperty("joinedTime")]
        public string JoinedTime { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        [Required, DisplayName("手机号码"), JsonProperty("cellPhone")]
        public string CellPhone { get; set; }

        /// <summary>
        /// 文化程度
        /// </summary>
        [Required, DisplayName("文化程度"), JsonProperty("cultureLevelType")]
        public int CultureLevelType { get; set; }

        /// <summary>
        /// 特长
        /// </summary>
        [DisplayName("特长"), JsonProperty("Specialty")]
        public string Specialty { get; set; }

        /// <summary>
        /// 是否有重大病史
        /// </summary>
        [DisplayName("是否有重大病史"), JsonProperty("hasBadMedicalHistory")]
        public int HasBadMedicalHistory { get; set; }

        /// <summary>
        /// 紧急联系人姓名
        /// </summary>
        [DisplayName("紧急联系人姓名"), JsonProperty("urgentLinkMan")]
        public string UrgentLinkMan { get; set; }

        /// <summary>
        /// 紧急联系方式
        /// </summary>
        [DisplayName("紧急联系方式"), JsonProperty("urgentLinkManPhone")]
        public string UrgentLinkManPhone { get; set; }

        /// <summary>
        /// 开始工作日期
        /// </summary>
        [DisplayName("开始工作日期"), JsonProperty("workDate")]
        public string WorkDate { get; set; }

        /// <summary>
        /// 婚姻状况
        /// </summary>
        [DisplayName("婚姻状况"), JsonProperty("maritalStatus")]
        public int MaritalStatus { get; set; }

        /// <summary>
        /// 正面照
        /// </summary>
        [DisplayName("正面照"), JsonProperty("positiveIDCardImage")]
        public string PositiveIDCardImage { get; set; }

        /// <summary>
        /// 反面照
        /// </summary>
        [DisplayName("反面照"), JsonProperty("negativeIDCardImage")]
        public string NegativeIDCardImage { get; set; }
    }
}
