// Does the host's part: the maker's back end, which loads the connector, is not on this machine.
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using VelraTro.Security.Model;
using VelraTro.Security.Upstream.SyreDex;
using VelraTro.Security.Upstream.SyreDex.Request;
using VelraTro.Security.Upstream.SyreDex.Response;

WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
builder.Logging.ClearProviders().AddConsole(options => options.LogToStandardErrorThreshold = LogLevel.Trace);
builder.Services.AddHttpClient();
using WebApplication app = builder.Build();
IConfiguration config = app.Configuration;

Assembly connector = Assembly.Load("VelraTro.Security.Upstream.SyreDex");
Type provider = connector.GetTypes().Single(type => type.GetCustomAttribute<ProviderAttribute>()?.Name == "SyreDex");
RealNameService service = (RealNameService)ActivatorUtilities.CreateInstance(app.Services, provider);

string name = config["Request"];
Type requestType = connector.GetType($"VelraTro.Security.Upstream.SyreDex.Request.{name}Request", throwOnError: true);
BaseRequest request = (BaseRequest)JsonConvert.DeserializeObject(File.ReadAllText(config["Body"]), requestType);
request.AppKey = config["AppKey"];
request.AppSecret = config["AppSecret"];
request.EndPointBaseUri = new Uri(config["EndPoint"]);

UpstreamResultMessage reply = name == "GetBaseDataDictionary"
    ? await service.SendAsync<GetBaseDataDictionaryResponse>(request)
    : await service.SendAsync<UpstreamResultMessage>(request);
Console.WriteLine(JsonConvert.SerializeObject(reply, Formatting.Indented));
return reply.IsSuccessful ? 0 : 1;
