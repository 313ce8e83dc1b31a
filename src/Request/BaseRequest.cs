/*
 * Base for every SyreDex request: it holds the API version, key, secret, timestamp and base URI,
 * all marked JsonIgnore so they stay out of the JSON body. It signs those values together with the
 * body JSON, and subclasses add the body fields.
 */
using VelraTro.Security.Model;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Text;

namespace VelraTro.Security.Upstream.SyreDex.Request
{
    /// <summary>
    /// 请求基类
    /// </summary>
    public class BaseRequest : RequestBase
    {
        private string _timestamp = string.Empty;

        /// <summary>
        /// 接口接服版本(固定1.2)
        /// </summary>
        [Query("api_version"), JsonIgnore]
        public virtual string Version { get; set; } = "1.2";

        /// <summary>
        /// 接口调用端唯一标识
        /// </summary>
        [Query("api_key"), JsonIgnore]
        public virtual string AppKey { get; set; }

        /// <summary>
        /// 接口调用端密钥
        /// </summary>
        [NotParameter, JsonIgnore]
        public virtual string AppSecret { get; set; }

        /// <summary>
        /// 时间戳，当前时间格式为 yyyy-MM-dd HH:mm:ss 24小时制，签名有效期为五分钟
        /// </summary>
        [Query("timestamp"), JsonIgnore]
        public virtual string Timestamp
        {
            // The timestamp is taken from local time on first read and then kept, so the signature
            // and the timestamp sent with it match; an instance reused after the five-minute
            // window keeps its old value.
            get
            {
                if (string.IsNullOrWhiteSpace(_timestamp))
                {
                    _timestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }

                return _timestamp;
            }
        }

        /// <summary>
        /// 签名
        /// </summary>
        [Query("signature"), JsonIgnore]
        public virtual string Signature
        {
            get
            {
                return GetSignature();
            }
        }

        /// <summary>
        /// 基础Uri
        /// </summary>
        [NotParameter, JsonIgnore]
        public override Uri EndPointBaseUri { get; set; }

        private string GetSignature()
        {
            // The parts are joined in a fixed order with no separators: secret S, key K, body B
            // and timestamp T give Sapi_keyKapi_version1.2bodyBtimestampTS.
            StringBuilder signature = new StringBuilder();
            signature.Append(AppSecret);
            signature.AppendFormat("{0}{1}", "api_key", AppKey);
            signature.AppendFormat("{0}{1}", "api_version", Version);
            // Signature is itself JsonIgnore, so serializing this here does not call back into
            // GetSignature.
            signature.AppendFormat("{0}{1}", "body", JsonConvert.SerializeObject(this));
            signature.AppendFormat("{0}{1}", "timestamp", Timestamp);
            signature.Append(AppSecret);

            return signature.ToString().MD5().ToUpper();
        }
    }
}
