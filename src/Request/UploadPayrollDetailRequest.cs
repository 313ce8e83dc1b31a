using VelraTro.Model;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace VelraTro.Security.Upstream.SyreDex.Request
{
    /// <summary>
    /// 上传工资条详情
    /// </summary>
    [PostRequest("/UploadSmz/UploadPayrollDetail", "text/html;charset=UTF-8")]
    public class UploadPayrollDetailRequest : BaseRequest
    {
        /// <summary>
        /// 工资表编码
        /// </summary>
        [Required]
        [DisplayName("工资表编码")]
        [JsonProperty("PayrollCode")]
        public string PayrollCode { get; set; }

        /// <summary>
        /// 工资条详情列表
        /// 工资条详情不能超过40条
        /// </summary>
        [Required]
        [DisplayName("工资单详情列表")]
        [JsonProperty("detailList")]
        public IEnumerable<PayrollItem> DetailList { get; set; }
    }

    /// <summary>
    /// 工资表项
    /// </summary>
    public class PayrollItem : IEntity
    {
        /// <summary>
        /// 证件类型
        /// 国家标准码表 GA/T 16.49-2018 身份证类型代码
        /// (10:居民身份证，13：港澳居住证，15：廊坊境外工作许可证，21：中国大陆身份证，23：护照证件，24：台湾身份证，26：往来大陆通行证)
        /// </summary>
        [Required]
        [DisplayName("证件类型")]
        [JsonProperty("idCardType")]
        public int IdCardType { get; set; }

        /// <summary>
        /// 证件编号
        /// </summary>
        [Required]
        [DisplayName("证件号码")]
        [JsonProperty("idCardNumber")]
        public string IdCardNumber { get; set; }

        /// <summary>
        /// 出勤天数
        /// </summary>
        [DisplayName("出勤天数")]
        [JsonProperty("days")]
        public int Days { get; set; }

        /// <summary>
        /// 总工时
        /// </summary>
        [DisplayName("总工时")]
        [JsonProperty("workHours")]
        public decimal WorkHours { get; set; }

        /// <summary>
        /// 工人工资卡号
        /// </summary>
        [Required]
        [DisplayName("工人工资卡号")]
        [JsonProperty("payRollBankCardNumber")]
        public string PayRollBankCardNumber { get; set; }

        /// <summary>
        /// 工人工资卡代发银行代码
        /// </summary>
        [Required]
        [DisplayName("工人工资卡银行代码")]
        [JsonProperty("payRollBankCode")]
        public int PayRollBankCode { get; set; }

        /// <summary>
        /// 工人工资卡开户行名称
        /// (该值传入'支付宝'时为工人支付宝账户工资发放)
        /// </summary>
        [Required]
        [DisplayName("工人工资卡开户行名称")]
        [JsonProperty("payRollBankName")]
        public string PayRollBankName { get; set; }

        /// <summary>
        /// 工资代发银行卡号
        /// </summary>
        [Required]
        [DisplayName("工资代发银行卡号")]
        [JsonProperty("payBankCardNumber")]
        public string PayBankCardNumber { get; set; }

        /// <summary>
        /// 工资代发银行代码
        /// 银行代码表
        /// </summary>
        [Required]
        [DisplayName("工资代发银行代码")]
        [JsonProperty("payBankCode")]
        public int PayBankCode { get; set; }

        /// <summary>
        /// 工资代发银行开户行名称
        /// 不传入 payBankCode 时按照 payBankName 智能匹配
        /// </summary>
        [Required]
        [DisplayName("工资代发开户行名称")]
        [JsonProperty("payBankName")]
        public string PayBankName { get; set; }

        /// <summary>
        /// 应发金额
        /// 大于0为收入，
        /// 小于0为支出
        /// </summary>
        [Required]
        [DisplayName("应发金额")]
        [JsonProperty("totalPayAmount")]
        public decimal TotalPayAmount { get; set; }

        /// <summary>
        /// 实发金额
        /// 大于0为收入，
        /// 小于0为工人超支罚款
        /// </summary>
        [Required]
        [DisplayName("实发金额")]
        [JsonProperty("actualAmount")]
        public decimal ActualAmount { get; set; }

        /// <summary>
        /// 是否为补发
        /// (为'0', 工资发放成功后返回成'3'发放月工资记为零不计算工资）
        /// </summary>
        [Required]
        [DisplayName("是否为补发")]
        [JsonProperty("isBackPay")]
        public int IsBackPay { get; set; }

        /// <summary>
        /// 发放日期
        /// </summary>
        [Required]
        [DisplayName("发放日期")]
        [JsonProperty("balanceDate")]
        public string BalanceDate { get; set; }

        /// <summary>
        /// 补发月份
        /// </summary>
        [DisplayName("补发月份")]
        [JsonProperty("backPayMonth")]
        public string BackPayMonth { get; set; }

        /// <summary>
        /// 供应商工资单ID
        /// </summary>
        [Required]
        [DisplayName("供应商工资单编号")]
        [JsonProperty("thirdPayRollCode")]
        public string ThirdPayRollCode { get; set; }
    }
}
