/*
 * Reply shape for a dictionary lookup: the common result fields, plus result_data read as a single
 * GetBaseDataDictionaryItem.
 */
using VelraTro.Model;
using Newtonsoft.Json;

namespace VelraTro.Security.Upstream.SyreDex.Response
{
    public class GetBaseDataDictionaryResponse : UpstreamResultMessage<GetBaseDataDictionaryItem>, IResponse, IEntity
    {
    }


    /// <summary>
    /// Value is filled from the JSON key orders, and Text from the key value.
    /// </summary>
    public class GetBaseDataDictionaryItem : IEntity
    {
        /// <summary>
        /// 排序
        /// </summary>
        [JsonProperty("orders")]
        public int Value { get; set; }

        /// <summary>
        /// 字典值
        /// </summary>
        [JsonProperty("value")]
        public string Text { get; set; }
    }
}
