using System;
using System.Web;
using System.Web.Http;
using System.Web.Routing;

namespace SyraRia.Api.Core
{
    /// <summary>
    /// Clase de inicio de la WebApi
    /// </summary>
    public class WebApiApplication : HttpApplication
    {
        /// <summary>
        /// Método de inicio de la WebApi
        /// </summary>
        protected void Application_Start()
        {
            // The dependency resolver is set before Web API and Swagger are configured, so
            // controllers created from then on are built by the Unity container.
            UnityWebApiActivator.Start();
            GlobalConfiguration.Configure(WebApiConfig.Register);
            SwaggerConfig.Register();
            RouteConfig.RegisterRoutes(RouteTable.Routes);
        }

        /// <summary>
        /// Método para generar una solicitud exitosa y bloquear la inserción del log para aplicaciones externas
        /// </summary>
        /// <param name="sender">Quien está generando el error</param>
        /// <param name="e">Evento que se esta generando</param>
        protected void Application_BeginRequest(Object sender, EventArgs e)
        {
            // Preflight OPTIONS requests are answered here and never reach the Web API pipeline,
            // so the token handler and the logging filter never see them.
            if (HttpContext.Current.Request.HttpMethod == "OPTIONS")
            {
                HttpContext.Current.Response.End();
                HttpContext.Current.Response.Flush();
            }
        }
    }
}
