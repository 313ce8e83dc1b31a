using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;

namespace VelraTro.Security.Model
{
    /// <summary>
    /// The base of every request to an upstream platform, built into HTTP as its attributes say.
    /// </summary>
    public abstract class RequestBase
    {
        /// <summary>
        /// 基础Uri
        /// </summary>
        public abstract Uri EndPointBaseUri { get; set; }

        /// <summary>
        /// A POST to EndPointBaseUri joined with the [PostRequest] path, every [Query] property in
        /// the query string, and this request's JSON as the body with the attribute's content type.
        /// </summary>
        public virtual HttpRequestMessage CreateHttpRequestMessage()
        {
            PostRequestAttribute post = GetType().GetCustomAttribute<PostRequestAttribute>();
            string query = string.Join("&", GetType().GetProperties()
                .Select(property => (property, attribute: property.GetCustomAttribute<QueryAttribute>()))
                .Where(pair => pair.attribute != null)
                .Select(pair => pair.attribute.Name + "=" + Uri.EscapeDataString(Convert.ToString(pair.property.GetValue(this)) ?? string.Empty)));
            ByteArrayContent content = new ByteArrayContent(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(this)));
            content.Headers.TryAddWithoutValidation("Content-Type", post.ContentType);
            return new HttpRequestMessage(HttpMethod.Post, EndPointBaseUri.ToString().TrimEnd('/') + post.Path + "?" + query)
            {
                Content = content
            };
        }
    }
}
