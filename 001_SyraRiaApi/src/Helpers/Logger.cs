using SyraRia.Applications.Contracts.Api;
using SyraRia.Applications.DTO;
using Unity.Lifetime;
using SyraRia.Common.Extensions;
using SyraRia.Common.Helpers;
using SyraRia.Common.Resources;
using System;
using System.Net;
using System.Net.Http;
using System.Web;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using SyraRia.Common;
using Unity;
using Unity.Resolution;

namespace SyraRia.Api.Helpers
{
    /// <summary>
    /// Métodos que interceptan los diferenetes metodos de la API, incluyendo aquellos diferentes a GET POST PUT DELETE
    /// </summary>
    public class Logger : ActionFilterAttribute
    {
        private IGestionApiApplication _gestionApi;

        /// <summary>
        /// Constructor de la Clase
        /// </summary>
        public Logger()
        {
            var container = UnityConfig.Container;
            _gestionApi = container.Resolve<IGestionApiApplication>();
        }

        private int statusCode;


        private string idHash = DateTime.Now.ToString("yyyyMMddHmssfffffff");


        private readonly DateTime tiempoInicio = DateTime.Now;
        private string clientIP = string.Empty;
        private string methodVerb = string.Empty;
        private string urlPath = string.Empty;
        private string token = "-";
        private string controllerName = string.Empty;
        private string urlApi = string.Empty;



        /// <summary>
        /// Metodo que intercepta las peticiones ejecutadas y registra el log en la BD
        /// </summary>
        /// <param name="actionExecutedContext">Excepciones generadas a partir de la libreria de directiva ActionFilter</param>
        public override async void OnActionExecuted(HttpActionExecutedContext actionExecutedContext)
        {
            try
            {
                var httpStatusCode = actionExecutedContext.Response.StatusCode.ToString();
                statusCode = (int)actionExecutedContext.Response.StatusCode;
                urlPath = actionExecutedContext.Response.RequestMessage.RequestUri.AbsolutePath;
                urlApi = actionExecutedContext.Response.RequestMessage.RequestUri.AbsoluteUri;

                var apiLogDto = new ApiLogCreateDTO()
                {
                    Metodo = controllerName,
                    Autorizado = httpStatusCode,
                    CodigoRespuesta = statusCode,
                    Ipaddress = clientIP,
                    Llave = token,
                    Parametros = "-",
                    Rtime = 1,
                    Tiempo = 1,
                    Uri = urlApi,
                    Verbo = methodVerb,
                    UrlPath = urlPath,
                    UHash = idHash

                };

                var isLogActive = AppSettingsHelper.GetValueFromKey("SOL_FlagLogExecute").ToBoolean();
                if (isLogActive)
                {
                    _gestionApi.AddLog(apiLogDto);
                }
            }
            catch (Exception e)
            {
                TraceManager.Instance.TraceError("actionContextExecuted", e);
            }
            finally
            {
                _gestionApi.Dispose();
            }
        }

        /// <summary>
        /// Metodo que intercepta las peticiones entrantes y registra el log en la BD
        /// </summary>
        /// <param name="actionContext">Contexto de procesamiento de los servicios activos en la API</param>
        public override async void OnActionExecuting(HttpActionContext actionContext)
        {
            try
            {
                clientIP = GetClientIpAddress(actionContext.Request);
                methodVerb = actionContext.ControllerContext.Request.Method.ToString();
                statusCode = 0;
                urlPath = actionContext.ControllerContext.Request.RequestUri.AbsolutePath.ToString();
                urlApi = actionContext.ControllerContext.Request.RequestUri.AbsoluteUri.ToString();

                var parameters = actionContext.Request.ToString();
                var actionName = actionContext.ActionDescriptor.ActionName;
                var authorization = actionContext.Request.Headers.Authorization;
                token = authorization != null ? authorization.Parameter : "-";

                controllerName =
                    "/api/" +
                    actionContext.ControllerContext.ControllerDescriptor.ControllerName +
                    "/" +
                    actionName +
                    "/";

                var apiLogDto = new ApiLogCreateDTO()
                {
                    Metodo = controllerName,
                    Autorizado = "-",
                    CodigoRespuesta = statusCode,
                    Ipaddress = clientIP,
                    Llave = token,
                    Parametros = parameters,
                    Rtime = 1,
                    Tiempo = 1,
                    Uri = urlApi,
                    Verbo = methodVerb,
                    UrlPath = urlPath,
                    UHash = idHash
                };

                var isLogActive = AppSettingsHelper.GetValueFromKey("SOL_FlagLogExecute").ToBoolean();
                if (isLogActive)
                {
                    _gestionApi.AddLog(apiLogDto);
                }


            }
            catch (Exception e)
            {
                TraceManager.Instance.TraceError("actionContextExecuting", e);
            }
            finally
            {
                _gestionApi.Dispose();
            }
        }

        /// <summary>
        /// Metodo para obtener la dirección IP del cliente
        /// </summary>
        /// <param name="request">Capturar la Ip del HttpRequest</param>
        private string GetClientIpAddress(HttpRequestMessage request)
        {
            if (!request.Properties.ContainsKey("MS_HttpContext"))
                return string.Empty;

            var context = (HttpContextBase)request.Properties["MS_HttpContext"];
            var ipAddress = IPAddress.Parse(context.Request.UserHostAddress);
            return ipAddress.ToString();
        }
    }
}
