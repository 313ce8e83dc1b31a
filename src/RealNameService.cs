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

namespace VelraTro.Security.Upstream.SyreDex
{
    /// <summary>
    /// Registered under ProviderName, so that name is what selects this platform's connector.
    /// </summary>
    [Description("贵州省劳动用工大数据综合服务平台")]
    [Provider(ProviderName)]
    public class RealNameService : BaseRealNameService
    {
        /// <summary>
        /// Provider key given to the Provider attribute; renaming it changes which configuration or
        /// lookup reaches this service.
        /// </summary>
        internal const string ProviderName = "SyreDex";
        private readonly IHttpClientFactory _clientFactory;
        private readonly IServiceProvider _service;
        private readonly ILogger _logger;

        /// <summary>
        /// The CAP publisher is resolved from the container, not injected, so the base class
        /// receives whatever the container holds for ICapPublisher.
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
    }
}
