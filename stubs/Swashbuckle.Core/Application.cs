// Stand-in for Swashbuckle.Core (not served here): the configuration surface SwaggerConfig and RouteConfig call.
using System;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using Swashbuckle.Swagger;

namespace Swashbuckle.Application
{
    public class InfoBuilder
    {
        public InfoBuilder Description(string description)
        {
            return this;
        }
    }

    public class SwaggerDocsConfig
    {
        public InfoBuilder SingleApiVersion(string version, string title)
        {
            return new InfoBuilder();
        }

        public void IncludeXmlComments(string filePath)
        {
        }

        public void OperationFilter<T>() where T : IOperationFilter, new()
        {
        }
    }

    public class SwaggerUiConfig
    {
        public void DocumentTitle(string title) { }
        public void SupportedSubmitMethods(params string[] methods) { }
        public void EnableApiKeySupport(string name, string apiKeyIn) { }
        public void CustomAsset(string path, Assembly resourceAssembly, string resourceName) { }
        public void InjectStylesheet(Assembly resourceAssembly, string resourceName, string mediaType = "screen") { }
        public void InjectJavaScript(Assembly resourceAssembly, string resourceName) { }
    }

    public class SwaggerEnabledConfiguration
    {
        public void EnableSwaggerUi(Action<SwaggerUiConfig> configure) { }
    }

    public static class HttpConfigurationExtensions
    {
        public static SwaggerEnabledConfiguration EnableSwagger(this HttpConfiguration httpConfig, Action<SwaggerDocsConfig> configure)
        {
            return new SwaggerEnabledConfiguration();
        }
    }

    public class RedirectHandler : HttpMessageHandler
    {
        private readonly Func<HttpRequestMessage, string> rootUrlResolver;
        private readonly string redirectPath;

        public RedirectHandler(Func<HttpRequestMessage, string> rootUrlResolver, string redirectPath)
        {
            this.rootUrlResolver = rootUrlResolver;
            this.redirectPath = redirectPath;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var response = request.CreateResponse(System.Net.HttpStatusCode.MovedPermanently);
            response.Headers.Location = new Uri(rootUrlResolver(request).TrimEnd('/') + "/" + redirectPath);
            return Task.FromResult(response);
        }
    }
}
