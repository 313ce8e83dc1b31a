/*
 * Reports workers entering or leaving a team through the /UploadSmz/UploadEntryExitInfo call. The
 * request names the project, company and team once. WorkerList then holds one EntryExitWorkerItem
 * per worker, with ID type and number, the date, the entry-or-exit type, and an optional voucher
 * scan with its file name. The whole list goes into the single JSON body, so one signature covers
 * every worker.
 */
using Newtonsoft.Json;
using VelraTro.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace VelraTro.Security.Upstream.SyreDex.Request
{
    /// <summary>
    /// Required on WorkerList rejects only a null list; an empty list passes and is sent as []. In
    /// each item, Type is an int sent as 0 when unset, and the voucher travels as a string field in
    /// the body.
    /// </summary>
    [PostRequest("/UploadSmz/UploadEntryExitInfo", "text/html;charset=UTF-8")]
    public class UploadEntryExitInfoRequest : BaseRequest
    {
        /// <summary>
        /// 项目编码
        /// </summary>
        [Required, DisplayName("项目编码"), JsonProperty("projectCode")]
        public string ProjectCode { get; set; }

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
        /// 班组编号
        /// </summary>
        [Required, DisplayName("班组编号"), JsonProperty("teamCode")]
        public string TeamCode { get; set; }

        /// <summary>
        /// 人员列表数据
        /// </summary>
        [Required, DisplayName("人员列表数据"), JsonProperty("workerList")]
        public IEnumerable<EntryExitWorkerItem> WorkerList { get; set; }
    }

    /// <summary>
    /// 人员列表数据
    /// </summary>
    public class EntryExitWorkerItem : IEntity
    {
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
        /// 进退场日期
        /// </summary>
        [Required, DisplayName("进退场日期"), JsonProperty("date")]
        public string Date { get; set; }

        /// <summary>
        /// 人员进退类型
        /// </summary>
        [Required, DisplayName("人员进退类型"), JsonProperty("type")]
        public int Type { get; set; }

        /// <summary>
        /// 凭证扫描件
        /// </summary>
        [DisplayName("凭证扫描件"), JsonProperty("voucher")]
        public string Voucher { get; set; }

        /// <summary>
        /// 凭证扫描件名
        /// </summary>
        [DisplayName("凭证扫描件名"), JsonProperty("fileName")]
        public string FileName { get; set; }
    }
}
