/*
 * Describes the request body for uploading a work team (班组) to the platform: the project it
 * belongs to, the owning company, the team name, the responsible person, entry and exit dates and
 * attachments. Each property has a JsonProperty name that sets its key when Newtonsoft.Json
 * serializes the object, and a DisplayName label. Fields that must be supplied are marked
 * Required. Attachments are AttachmentItem objects holding a file name and its Base64 content, and
 * UploadPayrollRequest uses the same item type. Dates are plain strings rather than DateTime, so
 * the caller must keep their YYYY-MM-DD format.
 */
using VelraTro.Model;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace VelraTro.Security.Upstream.SyreDex.Request
{
    /// <summary>
    /// Sends this request as a POST to /UploadSmz/UploadTeamInfo with content type
    /// text/html;charset=UTF-8, the same content type the other upload requests use. The
    /// value-typed ResponsiblePersonIDCardType is 0 unless it is set, and 0 is not one of the
    /// listed card-type codes.
    /// </summary>
    [PostRequest("/UploadSmz/UploadTeamInfo", "text/html;charset=UTF-8")]
    public class UploadTeamInfoRequest : BaseRequest
    {
        /// <summary>
        /// 项目编码(项目编码由智慧工地平台分配)
        /// </summary>
        [Required]
        [DisplayName("项目编码")]
        [JsonProperty("projectCode")]
        public string ProjectCode { get; set; }

        /// <summary>
        /// 班组所在的企业统一社会信用编码
        /// </summary>
        [Required]
        [DisplayName("班组所在企业统一社会信用代码")]
        [JsonProperty("corpCode")]
        public string CorpCode { get; set; }

        /// <summary>
        /// 班组所在企业名称
        /// </summary>
        [Required]
        [DisplayName("班组所在企业名称")]
        [JsonProperty("corpName")]
        public string CorpName { get; set; }

        /// <summary>
        /// 班组名称
        /// 同一个项目下面不能重复
        /// </summary>
        [Required]
        [DisplayName("班组名称，同一个项目下面不能重复")]
        [JsonProperty("teamName")]
        public string TeamName { get; set; }

        /// <summary>
        /// 责任人姓名
        /// </summary>
        [DisplayName("责任人姓名")]
        [JsonProperty("responsiblePersonName")]
        public string ResponsiblePersonName { get; set; }

        /// <summary>
        /// 责任人联系电话
        /// </summary>
        [DisplayName("责任人联系电话")]
        [JsonProperty("responsiblePersonPhone")]
        public string ResponsiblePersonPhone { get; set; }

        /// <summary>
        /// 责任人证件类型
        /// 国家标准码表/GA/T 16.49-2018/身份证明类型代码）
        /// (10:居民身份证；13:港澳居住证；15:廊坊境外工作许可证；21:中国大陆身份证；23:护照证件；24:台湾身份证；26:往来大陆通行证）
        /// </summary>
        [DisplayName("责任人证件类型")]
        [JsonProperty("responsiblePersonIDCardType")]
        public int ResponsiblePersonIDCardType { get; set; }

        /// <summary>
        /// 责任人证件编号
        /// </summary>
        [DisplayName("责任人证件号码")]
        [JsonProperty("responsiblePersonIDNumber")]
        public string ResponsiblePersonIDNumber { get; set; }

        /// <summary>
        /// 备注信息
        /// </summary>
        [DisplayName("备注")]
        [JsonProperty("remark")]
        public string Remark { get; set; }

        /// <summary>
        /// 进场时间
        /// 类型：日期字符串（YYYY-MM-DD）
        /// </summary>
        [DisplayName("进场日期")]
        [JsonProperty("entryTime")]
        public string EntryTime { get; set; }

        /// <summary>
        /// 退场时间
        /// 类型：日期字符串（YYYY-MM-DD）
        /// </summary>
        [DisplayName("退场日期")]
        [JsonProperty("exitTime")]
        public string ExitTime { get; set; }

        /// <summary>
        /// 进场附件
        /// </summary>
        [DisplayName("进场附件")]
        [JsonProperty("entryAttachments")]
        public IEnumerable<AttachmentItem> EntryAttachments { get; set; }

        /// <summary>
        /// 退场附件
        /// </summary>
        [DisplayName("退场附件")]
        [JsonProperty("exitAttachments")]
        public IEnumerable<AttachmentItem> ExitAttachments { get; set; }
    }

    /// <summary>
    /// 附件明细
    /// </summary>
    public class AttachmentItem : IEntity
    {
        /// <summary>
        /// 附件名称
        /// </summary>
        [Required]
        [DisplayName("附件名称")]
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// 附件File_Base64字符串
        /// file_data
        /// </summary>
        [Required]
        [DisplayName("附件Base64字符串")]
        [JsonProperty("data")]
        public string Data { get; set; }
    }
}
