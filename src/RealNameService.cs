/*
 * Sends SyreDex request objects over HTTP and reads each JSON reply into a result type. The
 * request object builds its own HttpRequestMessage and carries its own credentials and base URI.
 * SendAsync logs the target URI and body, sends the message with a client from the factory, logs
 * the status and reply text, then deserializes that text.
 */
using VelraTro.CAP;
using VelraTro.Security.Model;
using VelraTro.Security.Upstream.SyreDex.Request;
using VelraTro.Security.Upstream.SyreDex.Response;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace VelraTro.Security.Upstream.SyreDex
{
    [Description("贵州省劳动用工大数据综合服务平台")]
    [Provider(ProviderName)]
    public class RealNameService : BaseRealNameService
    {
        internal const string ProviderName = "SyreDex";
        private readonly IHttpClientFactory _clientFactory;
        private readonly IServiceProvider _service;
        private readonly ILogger _logger;

        /// <summary>
        /// The ICapPublisher comes from GetService, which returns null when no publisher is
        /// registered, and is handed to the base class either way.
        /// </summary>
        public RealNameService(IHttpClientFactory clientFactory,
            IServiceProvider service,
            IWebHostEnvironment env,
            ILoggerFactory loggerFactory
            ) : base(service.GetService<ICapPublisher>(), env, loggerFactory)
        {
            _clientFactory = clientFactory;
            _service = service;
            _logger = loggerFactory.CreateLogger<ILoggerFactory>();
        }

        /// <summary>
        /// Sends the request, with the AppKey, AppSecret and EndPointBaseUri that the caller set on
        /// it, and reads the platform's reply as TResponse.
        /// </summary>
        public virtual async Task<TResponse> SendAsync<TResponse>(BaseRequest request) where TResponse : UpstreamResultMessage
        {
            HttpClient client = _clientFactory.CreateClient();
            using HttpRequestMessage message = request.CreateHttpRequestMessage();
            _logger.LogInformation("POST {Uri} {Body}", message.RequestUri, Encoding.UTF8.GetString(await message.Content.ReadAsByteArrayAsync()));
            using HttpResponseMessage response = await client.SendAsync(message);
            string reply = await response.Content.ReadAsStringAsync();
            _logger.LogInformation("{Status} {Reply}", (int)response.StatusCode, reply);
            // The status code is only logged, so a non-success reply is still deserialized, and
            // success has to be read from IsSuccessful on the result.
            return JsonConvert.DeserializeObject<TResponse>(reply);
        }
    }
}
