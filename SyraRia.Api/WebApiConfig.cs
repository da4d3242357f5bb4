using SyraRia.Api.Helpers;
using SyraRia.Applications.DTO;
using SyraRia.Common.Resources;
using Newtonsoft.Json.Serialization;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Web.Http;
using System.Web.Http.Cors;

namespace SyraRia.Api
{
    /// <summary>
    /// Clase del WebApi
    /// </summary>
    public static class WebApiConfig
    {
        /// <summary>
        /// Method para Registrar el WebApi
        /// </summary>
        /// <param name="config">Configuración del WebApi</param>
        public static void Register(HttpConfiguration config)
        {
            var cors = new EnableCorsAttribute("https://localhost", "*", "*");

            var jsonFormatter = new JsonMediaTypeFormatter();
            // The default media types are removed, so this formatter handles only application/json
            // and application/text.
            jsonFormatter.SupportedMediaTypes.Clear();
            jsonFormatter.SupportedMediaTypes.Add(new MediaTypeHeaderValue("application/json"));
            jsonFormatter.SupportedMediaTypes.Add(new MediaTypeHeaderValue("application/text"));

            // With the list cleared, JSON is the only formatter left for both reading and writing.
            config.Formatters.Clear();
            config.Formatters.Add(jsonFormatter);

            // This returns the first JSON formatter in the list, which is the one added just
            // above.
            var jsonMediaTypeFormatter = config.Formatters.JsonFormatter;
            jsonMediaTypeFormatter.SerializerSettings.PreserveReferencesHandling =
                Newtonsoft.Json.PreserveReferencesHandling.None;
            // Loops are written out rather than skipped or referenced, so the objects returned
            // must not contain cycles.
            jsonMediaTypeFormatter.SerializerSettings.ReferenceLoopHandling =
                Newtonsoft.Json.ReferenceLoopHandling.Serialize;

            config.Formatters.Remove(config.Formatters.XmlFormatter);

            // Web API configuration and services

            //Origins = Dominios de la app que pueden acceder
            //Headers = Encabezados que pueden ser enviados - * all
            //methods = Métodos que están permitidos GET, POST
            config.EnableCors(cors);

            // Web API routes
            config.MapHttpAttributeRoutes();
            // Message handlers run before routing and filters, so every Web API request passes
            // through the token check first.
            config.MessageHandlers.Add(new TokenValidationHandler());
            // A single Logger instance is shared by every action of every controller.
            config.Filters.Add(new Logger());

            /* Este es necesario para el correcto funcionamiento del swagger UI*/
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional });
        }
    }
}
