/*
 * Describes an attendance device for the /UploadSmz/UploadDeviceInfo call: its serial number,
 * attendance direction, install position and binding state, all marked Required.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace VelraTro.Security.Upstream.SyreDex.Request
{
    /// <summary>
    /// The JSON keys here are capitalized exactly as written, and Direct and BindState go out as 0
    /// when unset.
    /// </summary>
    [PostRequest("/UploadSmz/UploadDeviceInfo", "text/html;charset=UTF-8")]
    public class UploadDeviceInfoRequest : BaseRequest
    {
        /// <summary>
        /// 设备序列号
        /// </summary>
        [Required, DisplayName("设备序列号"), JsonProperty("SerialNo")]
        public string SerialNo { get; set; }

        /// <summary>
        /// 考勤方向
        /// </summary>
        [Required, DisplayName("考勤方向"), JsonProperty("Direct")]
        public int Direct { get; set; }

        /// <summary>
        /// 安装位置
        /// </summary>
        [Required, DisplayName("安装位置"), JsonProperty("InstallPosition")]
        public string InstallPosition { get; set; }

        /// <summary>
        /// 安装状态
        /// </summary>
        [Required, DisplayName("安装状态"), JsonProperty("BindState")]
        public int BindState { get; set; }
    }
}
