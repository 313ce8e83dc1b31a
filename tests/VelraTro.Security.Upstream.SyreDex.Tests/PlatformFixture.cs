using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using System;
using System.Linq;
using System.Reflection;
using VelraTro.Security.Model;
using VelraTro.Security.Upstream.SyreDex.Request;

namespace VelraTro.Security.Upstream.SyreDex.Tests
{
    /// <summary>
    /// stubs/Platform in-process, and the connector created as the host creates it, its HTTP client
    /// going to that platform.
    /// </summary>
    public class PlatformFixture : WebApplicationFactory<Program>
    {
        /// <summary>
        /// The connector whose [Provider] name is SyreDex, created from the host's services.
        /// </summary>
        public RealNameService CreateService()
        {
            WebApplicationBuilder builder = WebApplication.CreateBuilder();
            builder.Services.AddHttpClient(Options.DefaultName).ConfigurePrimaryHttpMessageHandler(() => Server.CreateHandler());
            Type provider = typeof(BaseRequest).Assembly.GetTypes().Single(type => type.GetCustomAttribute<ProviderAttribute>()?.Name == "SyreDex");
            return (RealNameService)ActivatorUtilities.CreateInstance(builder.Build().Services, provider);
        }

        /// <summary>
        /// Sets the caller's key, secret and end point on a request.
        /// </summary>
        public static T Signed<T>(T request, string secret = "demo-secret") where T : BaseRequest
        {
            request.AppKey = "demo";
            request.AppSecret = secret;
            request.EndPointBaseUri = new Uri("http://localhost");
            return request;
        }
    }
}
