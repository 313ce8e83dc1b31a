namespace VelraTro.Security.Model
{
    /// <summary>
    /// The result of a call to an upstream platform; each connector maps its reply envelope onto it.
    /// </summary>
    public abstract class UpstreamResult
    {
        /// <summary>
        /// 状态码
        /// </summary>
        public virtual string Code { get; set; }

        /// <summary>
        /// 提示信息
        /// </summary>
        public virtual string Message { get; set; }

        /// <summary>
        /// Whether the platform accepted the call.
        /// </summary>
        public abstract bool IsSuccessful { get; }
    }
}
