// Stand-in for Swashbuckle.Core (not served here): the configuration surface SwaggerConfig and RouteConfig call, and the routes it maps.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using Newtonsoft.Json;
using Swashbuckle.Swagger;

namespace Swashbuckle.Application
{
    public class InfoBuilder
    {
        internal string Version, Title, DescriptionText;

        /// <summary>
        /// This InfoBuilder offers only Description; Swashbuckle's also sets terms of service,
        /// contact and license.
        /// </summary>
        public InfoBuilder Description(string description)
        {
            DescriptionText = description;
            return this;
        }
    }

    public class SwaggerDocsConfig
    {
        internal InfoBuilder Info = new InfoBuilder { Version = "v1", Title = "API" };
        internal readonly List<string> XmlCommentsPaths = new List<string>();
        internal readonly List<IOperationFilter> OperationFilters = new List<IOperationFilter>();

        public InfoBuilder SingleApiVersion(string version, string title)
        {
            return Info = new InfoBuilder { Version = version, Title = title };
        }

        public void IncludeXmlComments(string filePath) => XmlCommentsPaths.Add(filePath);

        public void OperationFilter<T>() where T : IOperationFilter, new() => OperationFilters.Add(new T());
    }

    public class SwaggerUiConfig
    {
        internal string Title = "Swagger UI";
        internal string[] SubmitMethods = { "get", "put", "post", "delete", "patch" };
        internal string ApiKeyName, ApiKeyIn;
        internal readonly Dictionary<string, KeyValuePair<Assembly, string>> Assets =
            new Dictionary<string, KeyValuePair<Assembly, string>>(StringComparer.OrdinalIgnoreCase);
        internal readonly StringBuilder Stylesheets = new StringBuilder(), Scripts = new StringBuilder();

        public void DocumentTitle(string title) => Title = title;
        public void SupportedSubmitMethods(params string[] methods) => SubmitMethods = methods.Select(m => m.ToLowerInvariant()).ToArray();

        public void EnableApiKeySupport(string name, string apiKeyIn)
        {
            ApiKeyName = name;
            ApiKeyIn = apiKeyIn;
        }

        public void CustomAsset(string path, Assembly resourceAssembly, string resourceName) =>
            Assets[path] = new KeyValuePair<Assembly, string>(resourceAssembly, resourceName);

        // Injected resources are served under their own resource name, next to the page (swagger/ui/{resourceName}).
        public void InjectStylesheet(Assembly resourceAssembly, string resourceName, string mediaType = "screen")
        {
            CustomAsset(resourceName, resourceAssembly, resourceName);
            Stylesheets.AppendLine($"<link rel=\"stylesheet\" type=\"text/css\" href=\"{WebUtility.HtmlEncode(resourceName)}\" media=\"{WebUtility.HtmlEncode(mediaType)}\" />");
        }

        public void InjectJavaScript(Assembly resourceAssembly, string resourceName)
        {
            CustomAsset(resourceName, resourceAssembly, resourceName);
            Scripts.AppendLine($"<script src=\"{WebUtility.HtmlEncode(resourceName)}\"></script>");
        }
    }

    public class SwaggerEnabledConfiguration
    {
        private readonly HttpConfiguration httpConfig;
        private readonly SwaggerDocsConfig docs;

        internal SwaggerEnabledConfiguration(HttpConfiguration httpConfig, SwaggerDocsConfig docs)
        {
            this.httpConfig = httpConfig;
            this.docs = docs;
        }

        // swagger -> swagger/ui/index; swagger/ui/{assetPath} -> the CustomAsset of that name ("index" is the page).
        public void EnableSwaggerUi(Action<SwaggerUiConfig> configure)
        {
            // As with EnableSwagger, there is no overload that takes a route template for the UI,
            // which Swashbuckle provides.
            var ui = new SwaggerUiConfig();
            configure?.Invoke(ui);
            httpConfig.Routes.MapHttpRoute("swagger_ui", "swagger/ui/{*assetPath}", null, null,
                new SwaggerUiHandler(ui, "../docs/" + docs.Info.Version));
            httpConfig.Routes.MapHttpRoute("swagger_ui_shortcut", "swagger", null, null,
                new RedirectHandler(HttpConfigurationExtensions.DefaultRootUrl, "swagger/ui/index"));
        }
    }

    public static class HttpConfigurationExtensions
    {
        // swagger/docs/{apiVersion} -> the Swagger 2.0 JSON built from the ApiExplorer.
        public static SwaggerEnabledConfiguration EnableSwagger(this HttpConfiguration httpConfig, Action<SwaggerDocsConfig> configure)
        {
            // EnableSwagger in this stub has no route-template overload, so the docs always live
            // at swagger/docs/{apiVersion}. Swashbuckle also offers overloads that take a
            // template.
            var docs = new SwaggerDocsConfig();
            configure?.Invoke(docs);
            httpConfig.Routes.MapHttpRoute("swagger_docs", "swagger/docs/{apiVersion}", null, null,
                new SwaggerDocsHandler(httpConfig, docs));
            return new SwaggerEnabledConfiguration(httpConfig, docs);
        }

        internal static string DefaultRootUrl(HttpRequestMessage request) =>
            request.RequestUri.GetLeftPart(UriPartial.Authority) + request.GetRequestContext().VirtualPathRoot;
    }

    internal class SwaggerDocsHandler : HttpMessageHandler
    {
        private readonly HttpConfiguration httpConfig;
        private readonly SwaggerDocsConfig docs;

        public SwaggerDocsHandler(HttpConfiguration httpConfig, SwaggerDocsConfig docs)
        {
            this.httpConfig = httpConfig;
            this.docs = docs;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (!string.Equals(request.GetRouteData().Values["apiVersion"] as string, docs.Info.Version, StringComparison.OrdinalIgnoreCase))
                return Task.FromResult(request.CreateResponse(HttpStatusCode.NotFound));
            var json = SwaggerGenerator.Generate(httpConfig, docs, request).ToString();
            return Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK)
            {
                Content = new StringContent(json, Encoding.UTF8, "application/json")
            });
        }
    }

    internal class SwaggerUiHandler : HttpMessageHandler
    {
        private readonly SwaggerUiConfig ui;
        private readonly string docsUrl;

        public SwaggerUiHandler(SwaggerUiConfig ui, string docsUrl)
        {
            this.ui = ui;
            this.docsUrl = docsUrl;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var path = request.GetRouteData().Values["assetPath"] as string;
            if (string.IsNullOrEmpty(path)) path = "index";
            // Only resources registered through CustomAsset, InjectStylesheet or InjectJavaScript
            // are served. Any other path gives 404, and so does index when nothing is registered
            // under that name. Swashbuckle instead serves its own embedded swagger-ui page and
            // files by default.
            var stream = ui.Assets.TryGetValue(path, out var asset) ? asset.Key.GetManifestResourceStream(asset.Value) : null;
            if (stream == null)
                return Task.FromResult(request.CreateResponse(HttpStatusCode.NotFound));

            HttpContent content;
            if (path.Equals("index", StringComparison.OrdinalIgnoreCase))
            {
                // The page gets its settings through {{…}} placeholders.
                string html;
                using (var reader = new StreamReader(stream)) html = reader.ReadToEnd();
                var uiConfig = JsonConvert.SerializeObject(new
                {
                    docsUrl,
                    supportedSubmitMethods = ui.SubmitMethods,
                    apiKey = ui.ApiKeyName == null ? null : new { name = ui.ApiKeyName, @in = ui.ApiKeyIn }
                }, new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeHtml });
                html = html.Replace("{{DocumentTitle}}", WebUtility.HtmlEncode(ui.Title))
                    .Replace("{{StylesheetIncludes}}", ui.Stylesheets.ToString())
                    .Replace("{{JavaScriptIncludes}}", ui.Scripts.ToString())
                    .Replace("{{UiConfig}}", uiConfig);
                content = new StringContent(html, Encoding.UTF8, "text/html");
            }
            else
            {
                content = new StreamContent(stream);
                content.Headers.ContentType = new MediaTypeHeaderValue(MediaType(asset.Value));
            }
            return Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK) { Content = content });
        }

        private static string MediaType(string resourceName)
        {
            switch (Path.GetExtension(resourceName).ToLowerInvariant())
            {
                case ".css": return "text/css";
                case ".js": return "application/javascript";
                case ".png": return "image/png";
                case ".woff2": return "font/woff2";
                default: return "application/octet-stream";
            }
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
            var response = request.CreateResponse(HttpStatusCode.MovedPermanently);
            response.Headers.Location = new Uri(rootUrlResolver(request).TrimEnd('/') + "/" + redirectPath);
            return Task.FromResult(response);
        }
    }
}
