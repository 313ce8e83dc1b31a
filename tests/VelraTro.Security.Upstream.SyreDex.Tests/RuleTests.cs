using Newtonsoft.Json;
using System;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using VelraTro.Security.Upstream.SyreDex.Request;
using Xunit;

namespace VelraTro.Security.Upstream.SyreDex.Tests
{
    /// <summary>
    /// The signing rule of BaseRequest and the reply rule of UpstreamResultMessage.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// The signature covers secret, key, version, the request's JSON and the timestamp, and the
        /// timestamp stays fixed once read.
        /// </summary>
        [Fact]
        public void SignatureFollowsThePlatformRule()
        {
            UploadDeviceInfoRequest request = new UploadDeviceInfoRequest { AppKey = "key", AppSecret = "secret", SerialNo = "SN-1", Direct = 1, InstallPosition = "东门", BindState = 1 };
            string timestamp = request.Timestamp;
            Thread.Sleep(1100);
            Assert.Equal(timestamp, request.Timestamp);

            string body = JsonConvert.SerializeObject(request);
            Assert.Equal("{\"SerialNo\":\"SN-1\",\"Direct\":1,\"InstallPosition\":\"东门\",\"BindState\":1}", body);
            string signed = "secret" + "api_key" + "key" + "api_version" + "1.2" + "body" + body + "timestamp" + timestamp + "secret";
            Assert.Equal(Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(signed))), request.Signature);
        }

        /// <summary>
        /// Only result "true", in any letter case, succeeds; detail_message is read into Error.
        /// </summary>
        [Fact]
        public void ReplySucceedsOnlyForTrue()
        {
            Assert.True(JsonConvert.DeserializeObject<UpstreamResultMessage>("{\"result\":\"TRUE\"}").IsSuccessful);

            UpstreamResultMessage refused = JsonConvert.DeserializeObject<UpstreamResultMessage>("{\"result\":\"false\",\"message\":\"失败\",\"detail_message\":\"签名错误\"}");
            Assert.False(refused.IsSuccessful);
            Assert.Equal("失败", refused.Message);
            Assert.Equal("签名错误", refused.Error);

            Assert.False(JsonConvert.DeserializeObject<UpstreamResultMessage>("{\"detail_message\":\"x\"}").IsSuccessful);
        }
    }
}
