// Stand-in for Microsoft.AspNet.WebApi.Cors (not served here): the attribute the code builds and
// EnableCors, whose handler answers a request from an allowed origin with Access-Control-Allow-Origin.
using System;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http.Cors;

namespace System.Web.Http
{
    public static class CorsHttpConfigurationExtensions
    {
        public static void EnableCors(this HttpConfiguration httpConfiguration, EnableCorsAttribute defaultPolicyProvider) =>
            httpConfiguration.MessageHandlers.Insert(0, new CorsMessageHandler(defaultPolicyProvider));
    }
}

namespace System.Web.Http.Cors
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false)]
    public sealed class EnableCorsAttribute : Attribute
    {
        public EnableCorsAttribute(string origins, string headers, string methods)
        {
            Origins = origins;
            Headers = headers;
            Methods = methods;
        }

        public string Origins { get; }
        public string Headers { get; }
        public string Methods { get; }
    }

    public class CorsMessageHandler : DelegatingHandler
    {
        private readonly EnableCorsAttribute _policy;

        public CorsMessageHandler(EnableCorsAttribute policy) => _policy = policy;

        /// <summary>
        /// This only adds Access-Control-Allow-Origin to the response. The Web API CORS package
        /// also answers preflight requests, checks the allowed headers and methods, and treats "*"
        /// as any origin.
        /// </summary>
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var response = await base.SendAsync(request, cancellationToken);
            if (request.Headers.TryGetValues("Origin", out var origins)
                && _policy.Origins.Split(',').Any(o => string.Equals(o.Trim(), origins.First(), StringComparison.OrdinalIgnoreCase)))
                response.Headers.Add("Access-Control-Allow-Origin", origins.First());
            return response;
        }
    }
}
