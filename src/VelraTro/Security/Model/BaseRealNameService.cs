using VelraTro.CAP;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Logging;

namespace VelraTro.Security.Model
{
    /// <summary>
    /// The base of every real-name platform connector that the host loads.
    /// </summary>
    public abstract class BaseRealNameService
    {
        /// <summary>
        /// Takes the services that the host hands every connector.
        /// </summary>
        protected BaseRealNameService(ICapPublisher publisher, IWebHostEnvironment env, ILoggerFactory loggerFactory)
        {
        }
    }
}
