/*
 * Maps the platform's reply envelope onto UpstreamResult: result, message and detail_message
 * become Code, Message and Error, and the generic form adds result_data as a typed ResultData.
 */
using VelraTro.Security.Model;
using Newtonsoft.Json;
using System;

namespace VelraTro.Security.Upstream.SyreDex
{
    public class UpstreamResultMessage : UpstreamResult
    {
        /// <summary>
        /// 状态码
        /// |字符串值|描叙|
        /// |---|---|
        /// |true|成功|
        /// |false|失败|
        /// </summary>
        [JsonProperty("result")]
        public override string Code { get => base.Code; set => base.Code = value; }

        [JsonProperty("message")]
        public override string Message { get => base.Message; set => base.Message = value; }

        /// <summary>
        /// 详细提示信息
        /// </summary>
        [JsonProperty("detail_message")]
        public virtual string Error { get; set; }

        /// <summary>
        /// Success comes from the text of Code, not from the HTTP status: "true" or "TRUE" gives
        /// true, while "1", "false" or a null Code give false.
        /// </summary>
        public override bool IsSuccessful { get => string.Equals(Code, "true", StringComparison.OrdinalIgnoreCase); }
    }

    public class UpstreamResultMessage<TResultData> : UpstreamResultMessage
    {
        /// <summary>
        /// 结果数据
        /// </summary>
        [JsonProperty("result_data")]
        public TResultData ResultData { get; set; }
    }
}
