/*
 * Describes a team for the /UploadSmz/UpdateTeamInfo call. It carries the team code and name, the
 * responsible person's name, phone and ID, a remark, entry and exit dates, and attachment lists
 * for entry and exit. Only TeamCode and TeamName carry Required; everything else may be left
 * unset.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace VelraTro.Security.Upstream.SyreDex.Request
{
    /// <summary>
    /// ResponsiblePersonIDCardType is an int, so it is sent as 0 when unset. The attachment lists
    /// serialize as JSON arrays of AttachmentItem, and a null list is written as null in the body.
    /// The dates are free strings with no format check here.
    /// </summary>
    [PostRequest("/UploadSmz/UpdateTeamInfo", "text/html;charset=UTF-8")]
    public class UpdateTeamInfoRequest : BaseRequest
    {
        /// <summary>
        /// 班组编号
        /// </summary>
        [Required, DisplayName("班组编号"), JsonProperty("teamCode")]
        public string TeamCode { get; set; }

        /// <summary>
        /// 班组名称，同一个项目下面不能重复
        /// </summary>
        [Required, DisplayName("班组名称，同一个项目下面不能重复"), JsonProperty("teamName")]
        public string TeamName { get; set; }

        /// <summary>
        /// 责任人姓名
        /// </summary>
        [DisplayName("责任人姓名"), JsonProperty("responsiblePersonName")]
        public string ResponsiblePersonName { get; set; }

        /// <summary>
        /// 责任人联系电话
        /// </summary>
        [DisplayName("责任人联系电话"), JsonProperty("responsiblePersonPhone")]
        public string ResponsiblePersonPhone { get; set; }

        /// <summary>
        /// 责任人证件类型
        /// </summary>
        [DisplayName("责任人证件类型"), JsonProperty("responsiblePersonIDCardType")]
        public int ResponsiblePersonIDCardType { get; set; }

        /// <summary>
        /// 责任人证件号码
        /// </summary>
        [DisplayName("责任人证件号码"), JsonProperty("responsiblePersonIDNumber")]
        public string ResponsiblePersonIDNumber { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注"), JsonProperty("remark")]
        public string Remark { get; set; }

        /// <summary>
        /// 进场日期
        /// </summary>
        [DisplayName("进场日期"), JsonProperty("entryTime")]
        public string EntryTime { get; set; }

        /// <summary>
        /// 退场日期
        /// </summary>
        [DisplayName("退场日期"), JsonProperty("exitTime")]
        public string ExitTime { get; set; }

        /// <summary>
        /// 进场附件
        /// </summary>
        [DisplayName("进场附件"), JsonProperty("entryAttachments")]
        public IEnumerable<AttachmentItem> EntryAttachments { get; set; }

        /// <summary>
        /// 退场附件
        /// </summary>
        [DisplayName("退场附件"), JsonProperty("exitAttachments")]
        public IEnumerable<AttachmentItem> ExitAttachments { get; set; }
    }
}
