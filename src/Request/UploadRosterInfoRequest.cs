using VelraTro.Model;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace VelraTro.Security.Upstream.SyreDex.Request
{
    /// <summary>
    /// 上传作业人员花名册
    /// </summary>
    [PostRequest("/UploadSmz/UploadRosterInfo", "text/html;charset=UTF-8")]
    public class UploadRosterInfoRequest : BaseRequest
    {
        /// <summary>
        /// 项目ID
        /// </summary>
        [Required]
        [DisplayName("平台为项目分配的接入编号")]
        [JsonProperty("projectCode")]
        public string ProjectCode { get; set; }

        /// <summary>
        /// 企业统一社会信用编号
        /// </summary>
        [Required]
        [DisplayName("所在企业统一社会信用代码")]
        [JsonProperty("corpCode")]
        public string CorpCode { get; set; }

        /// <summary>
        /// 企业名称
        /// </summary>
        [Required]
        [DisplayName("所在企业名称")]
        [JsonProperty("corpName")]
        public string CorpName { get; set; }

        /// <summary>
        /// 班组编号
        /// 供应商做班组映射(即供应商同一个班组编码对应接口终端的班组唯一编码;
        /// 同一个项目一个供应商的班组编码必须唯一（否则返回603-班组编码重複）
        /// </summary>
        [Required]
        [DisplayName("班组编号")]
        [JsonProperty("teamCode")]
        public string TeamCode { get; set; }

        /// <summary>
        /// 人员列表数据
        /// </summary>
        [Required]
        [DisplayName("人员列表数据,JSON数组，数量不能超过5")]
        [JsonProperty("workerList")]
        public IEnumerable<WorkerListItem> WorkerList { get; set; }
    }

    /// <summary>
    /// 工人列表
    /// </summary>
    public class WorkerListItem : IEntity
    {
        /// <summary>
        /// 工人姓名
        /// </summary>
        [Required]
        [DisplayName("工人姓名")]
        [JsonProperty("workerName")]
        public string WorkerName { get; set; }

        /// <summary>
        /// 是否班组长
        /// -1(否),1(是)')
        /// </summary>
        [Required]
        [DisplayName("是否班组长")]
        [JsonProperty("isTeamLeader")]
        public int IsTeamLeader { get; set; }

        /// <summary>
        /// 证件类型
        /// 国家标准码表/GA/T 16.49-2018/身份证明类型代码）
        /// (10:居民身份证；13:港澳居住证）
        /// </summary>
        [Required]
        [DisplayName("证件类型")]
        [JsonProperty("idCardType")]
        public int IdCardType { get; set; }

        /// <summary>
        /// 证件编码
        /// </summary>
        [Required]
        [DisplayName("证件号码")]
        [JsonProperty("idCardNumber")]
        public string IdCardNumber { get; set; }

        /// <summary>
        /// 当前工种
        /// 'none', '架子工', '测量工', '管道工', '钳工', '水暖电工', '维修保养电工', '电渣焊工', '二氧化碳气体保护焊工', '焊工', '起重工', '汽车式起重机司机', '记重工', '铲车司机', '塔式起重机与升降机安装拆卸工', '机械设备安装拆卸工', '架桥机安装拆卸工', '桥吊司机', '门吊司机', '龙门吊司机', '塔式起重机司机', '附着式升降脚手架安装拆卸工', '电梯安装拆卸工', '建筑起重信号工', '施工升降机安装拆卸工', '电工', '锅炉操作工', '铆工', '机械设备安装工（机械设备）', '机械设备安装工（物料提升设备）', '混凝土工', '模板工', '工程爆破工', '爆破工', '平整场地爆破工', '爆破员', '工程爆破作业员', '砌筑工', '石工', '瓦工', '砖工', '泥瓦工', '砖瓦工', '砖瓦工(水泥块)', '装饰工', '砖瓦工(码砌工)', '挖掘机司机', '打桩工', '钢筋工', '泥工', '钢筋械工', '防水工', '司炉工', '钢筋混凝土工', '灌浆工', '灌浆作业工', '起重工(指挥)', '结构工', '产品加工工', '外线工', '线担架线工', '线担立线工', '电力线担架线工', '电力线担立线工', '装修工', '管道安装工', '压力管道钢筋焊接工', '压力管道氩弧焊工', '压力管道焊工', '压力管道焊接工', '工装工', '锅炉热力设施安装工', '锅炉金属压力容器安装工', '制冷设备安装工', '动力管道考工焊工', '架线工', '维修电工', '通风工', '给排水工', '安装起重工', '管道制作', '弯管工', '普工', '给排水设备安装工', '管道工(给排水)', '钢筋混凝土装配式结构安装工', '桩工', '电钳工', '锅炉压力容器及工业管道安装起重指挥', '工程钻机钻工', '管道制作工', '有毒有害操作工', '装配式建筑装配工', '绑扎工', '加油站卸油工', '镀锌钢板风道制作工', '金属材料风道制作工', '复合材料风道制作工', '防排烟风口设备与阀门制作工', '塑料通风管道与配件制作工', '通风与空调系统安装调试工', '建筑设备检验化验工', '机械化学清洗绝热喷涂作业人员', '管工', '机械施工操作工', '安全工作业装置操作工', '安装检验工', '配管工', '湿接头施工工', '拍片工', '辐射防护监测工', '喷涂工', '海洋工程钻井作业员', '滑道搭设工', '地面爆破工'
        /// </summary>
        [Required]
        [DisplayName("当前工种")]
        [JsonProperty("workType")]
        public int WorkType { get; set; }

        /// <summary>
        /// 工人类型
        /// 普通工人('common')
        /// 现场管理员('admin')
        /// </summary>
        [Required]
        [DisplayName("工人类型")]
        [JsonProperty("workRole")]
        public int WorkRole { get; set; }

        /// <summary>
        /// 发卡时间
        /// </summary>
        [DisplayName("发卡时间")]
        [JsonProperty("issueCardDate")]
        public string IssueCardDate { get; set; }

        /// <summary>
        /// 办卡采集相片
        /// 类型：base64字符串
        /// </summary>
        [DisplayName("办卡采集相片")]
        [JsonProperty("issueCardPic")]
        public string IssueCardPic { get; set; }

        /// <summary>
        /// 考勤卡卡号
        /// </summary>
        [DisplayName("考勤卡号")]
        [JsonProperty("cardNumber")]
        public string CardNumber { get; set; }

        /// <summary>
        /// 发放工资银行卡号
        /// 一个卡号只能属于一个工人，不能两个工人卡号是同一个
        /// </summary>
        [DisplayName("发放工资银行卡号")]
        [JsonProperty("payRollBankCardNumber")]
        public string PayRollBankCardNumber { get; set; }

        /// <summary>
        /// 发放工资银行卡的银行名称
        /// 目前传字符串："工商银行"
        /// </summary>
        [DisplayName("发放工资银行名称")]
        [JsonProperty("payRollBankName")]
        public string PayRollBankName { get; set; }

        /// <summary>
        /// 发放工资的银行联号 
        /// </summary>
        [DisplayName("发放工资卡银行联号")]
        [JsonProperty("bankLinkNumber")]
        public string BankLinkNumber { get; set; }

        /// <summary>
        /// 发放工资卡的银行代码 目前传字符串："BKCHCNBJ"
        /// </summary>
        [DisplayName("发放工资卡银行代码")]
        [JsonProperty("payRollTopBankCode")]
        public string PayRollTopBankCode { get; set; }

        /// <summary>
        /// 是否购买工伤或意外伤害保险
        /// (传'-1'标识否，传'1'标识是)
        /// </summary>
        [DisplayName("是否购买工伤或意外伤害保险")]
        [JsonProperty("hasBuyInsurance")]
        public int HasBuyInsurance { get; set; }

        /// <summary>
        /// 政治面貌类型，默认为'群众'
        /// 国家标准码表/GBT 4762/-2008/政治面貌代码
        /// </summary>
        [Required]
        [DisplayName("政治面貌")]
        [JsonProperty("politicsType")]
        public int PoliticsType { get; set; }

        /// <summary>
        /// 加入工会时间
        /// 时间格式如：'2018-12-31'
        /// </summary>
        [DisplayName("加入工会时间")]
        [JsonProperty("joinedTime")]
        public string JoinedTime { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        [Required]
        [DisplayName("手机号码")]
        [JsonProperty("cellPhone")]
        public string CellPhone { get; set; }

        /// <summary>
        /// 文化程度，默认为'初中'
        /// 国家标准码表/GBT 4658-2006/学历代码
        /// </summary>
        [Required]
        [DisplayName("文化程度")]
        [JsonProperty("cultureLevelType")]
        public int CultureLevelType { get; set; }

        /// <summary>
        /// 特长
        /// </summary>
        [DisplayName("特长")]
        [JsonProperty("Specialty")]
        public string Specialty { get; set; }

        /// <summary>
        /// 是否有重大疾病 曾经得过重大疾病、接受过大手术及目前需要定期复查或治疗的
        /// (传'-1'标识否，传'1'标识是)
        /// </summary>
        [DisplayName("是否有重大病史")]
        [JsonProperty("hasBadMedicalHistory")]
        public int HasBadMedicalHistory { get; set; }

        /// <summary>
        /// 紧急联系人姓名
        /// </summary>
        [DisplayName("紧急联系人姓名")]
        [JsonProperty("urgentLinkMan")]
        public string UrgentLinkMan { get; set; }

        /// <summary>
        /// 紧急联系方式
        /// </summary>
        [DisplayName("紧急联系方式")]
        [JsonProperty("urgentLinkManPhone")]
        public string UrgentLinkManPhone { get; set; }

        /// <summary>
        /// 开始工作日期
        /// 时间格式如：'2018-12-31'
        /// </summary>
        [DisplayName("开始工作日期")]
        [JsonProperty("workDate")]
        public string WorkDate { get; set; }

        /// <summary>
        /// 婚姻状况，默认“未婚”
        /// 国家标准码表/GBT 2261.2-2003/婚姻状况代码
        /// </summary>
        [DisplayName("婚姻状况")]
        [JsonProperty("maritalStatus")]
        public int MaritalStatus { get; set; }

        /// <summary>
        /// 身份证正面照片
        /// </summary>
        [DisplayName("正面照")]
        [JsonProperty("positiveIDCardImage")]
        public string PositiveIDCardImage { get; set; }

        /// <summary>
        /// 反面照
        /// </summary>
        [DisplayName("反面照")]
        [JsonProperty("negativeIDCardImage")]
        public string NegativeIDCardImage { get; set; }
    }
}
