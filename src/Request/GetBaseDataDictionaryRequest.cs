using VelraTro.Security.Upstream.SyreDex.Response;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace VelraTro.Security.Upstream.SyreDex.Request
{
    /// <summary>
    /// The body is posted with an HTML content type, as this platform endpoint expects.
    /// </summary>
    [PostRequest("/UploadSmz/GetBaseDataDictionary", "text/html;charset=UTF-8")]
    public class GetBaseDataDictionaryRequest : BaseRequest
    {
        /// <summary>
        /// 
        /// |字段值|描叙|
        // |---|---|
        // |1|国籍|
        // |2|身份证件类型|
        // |3|民族|
        // |4|文化程度|
        // |5|紧急联系人关系类型|
        // |6|工种名称|
        // |101|人员类型|
        // |110|单位类型|
        // |118|地区行政级别|
        // |119|合同附件附件类型|
        // |122|文件附件类型|
        // |200|安装位置|
        // |210|用人单位级别|
        // |211|银行|
        /// </summary>
        [Required, DisplayName("设备序列号"), JsonProperty("type")]
        public int Type { get; set; }
    }
}
