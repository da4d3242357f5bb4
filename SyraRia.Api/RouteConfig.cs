using System.Net.Http;
using System.Web.Http;
using System.Web.Routing;
using Swashbuckle.Application;

namespace SyraRia.Api
{
    /// <summary>
    /// Clase Configuración de Rutas
    /// </summary>
    public static class RouteConfig
    {
        /// <summary>
        /// Método para registra las rutas de acceso.
        /// </summary>
        /// <param name="routes">Referencia de rutas</param>
        public static void RegisterRoutes(RouteCollection routes)
        {
            // The empty template matches the site root. The redirect target is the request URI
            // with "swagger" appended, so "/" is sent on to the Swagger UI.
            routes.MapHttpRoute(
                "swagger_root",
                "",
                null,
                null,
                new RedirectHandler((message => message.RequestUri.ToString()), "swagger"));
        }
    }
}
