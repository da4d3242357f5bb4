/*
 * Turns on Swagger document generation and the Swagger UI for the global Web API configuration,
 * and points both at resources embedded in this assembly. Any exception raised while configuring
 * is traced and flushed, so startup continues without Swagger instead of failing.
 */
using SyraRia.Common;
using Swashbuckle.Examples;
using System;
using System.Reflection;
using System.Web.Http;
using Swashbuckle.Application;

namespace SyraRia.Api
{
    /// <summary>
    /// Clase del Swagger
    /// </summary>
    public static class SwaggerConfig
    {
        /// <summary>
        /// Método de registro del Swagger
        /// </summary>
        public static void Register()
        {
            try
            {
                var thisAssembly = typeof(SwaggerConfig).Assembly;

                GlobalConfiguration.Configuration.EnableSwagger(c=>
                    {
                        c.SingleApiVersion("v1", "SyraRia API Core")
                        .Description(@"API de acceso a datos en SyraRia. Para poder utilizar la API es necesario obtener un Token. Puede gestionar los accesos dentro de la plataforma, **Acceso => Obtener Token**. <br> <br> <p>Una vez obtenido el Token, se debe enviar el valor como cabecera en la solicitud HTTP, en el campo `Authorization`.</p> ");

                        // The XML documentation file is read from App_Data under the application
                        // base directory, so the build must write Documentation.xml there.
                        c.IncludeXmlComments($"{AppDomain.CurrentDomain.BaseDirectory}\\App_Data\\Documentation.xml");
                        // These filters are registered after the XML comments, so the text from
                        // the notes attribute replaces the XML summary and description. The last
                        // filter adds the Authorization requirement to secured operations.
                        c.OperationFilter<ExamplesOperationFilter>();
                        c.OperationFilter<SwaggerExtensions.ApplySwaggerImplementationNotesFilterAttributes>();
                        c.OperationFilter<SwaggerExtensions.MarkSecuredMethodsOperationFilter>();

                    })
                    .EnableSwaggerUi(c =>
                    {
                        c.DocumentTitle("SyraRia API Core");
                        // In the UI, only GET and POST operations can be submitted with Try it
                        // out.
                        c.SupportedSubmitMethods("GET", "POST");
                        // The key typed into the UI is sent as the Authorization header value
                        // exactly as entered. TokenValidationHandler accepts it with or without a
                        // Bearer prefix.
                        c.EnableApiKeySupport("Authorization", "header");

                        /* Tema personalizado */
                        c.CustomAsset("index", thisAssembly, "SyraRia.Api.SwaggerExtensions.Views.Index.html");
                        // Resources are found by manifest names, which join the default namespace
                        // and folder path with dots. Any file moved or renamed under
                        // SwaggerExtensions must be changed here too.
                        c.InjectStylesheet(thisAssembly, "SyraRia.Api.SwaggerExtensions.Content.Css.Ixledor.css", mediaType: "screen");
                        c.InjectStylesheet(thisAssembly, "SyraRia.Api.SwaggerExtensions.Content.Css.fontawesomefree.css.allmin.css", mediaType: "screen");

                        c.InjectJavaScript(thisAssembly, "SyraRia.Api.SwaggerExtensions.Content.Scripts.Lang.translator.js");
                        c.InjectJavaScript(thisAssembly, "SyraRia.Api.SwaggerExtensions.Content.Scripts.Lang.es.js");
                        c.InjectJavaScript(thisAssembly, "SyraRia.Api.SwaggerExtensions.Content.Scripts.Ixledor.js");
                        c.InjectJavaScript(thisAssembly, "SyraRia.Api.SwaggerExtensions.Content.Scripts.perfectscrollbarmin.js");

                        // The same favicon image is served under two asset names.
                        c.CustomAsset("SyraRia", thisAssembly, "SyraRia.Api.SwaggerExtensions.Content.Images.favIconSyraRia.png");
                        c.CustomAsset("SyraRiafavicon", thisAssembly, "SyraRia.Api.SwaggerExtensions.Content.Images.favIconSyraRia.png");
                        c.CustomAsset("fasolid900", thisAssembly, "SyraRia.Api.SwaggerExtensions.Content.Css.fontawesomefree.fonts.fasolid900.woff2");
                    });
            }
            catch (Exception e)
            {
                TraceManager.Instance.TraceError("SwaggerConfig", e);
                TraceManager.Instance.Flush();
            }
        }
    }
}
