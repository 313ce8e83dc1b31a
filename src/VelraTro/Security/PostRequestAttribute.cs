using System;

namespace VelraTro.Security
{
    /// <summary>
    /// The path a request is POSTed to, and the content type of its body.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class PostRequestAttribute : Attribute
    {
        /// <summary>
        /// Takes the path, joined to the request's EndPointBaseUri, and the body's content type.
        /// </summary>
        public PostRequestAttribute(string path, string contentType)
        {
            Path = path;
            ContentType = contentType;
        }

        /// <summary>
        /// 请求路径
        /// </summary>
        public string Path { get; }

        /// <summary>
        /// 请求内容类型
        /// </summary>
        public string ContentType { get; }
    }
}
