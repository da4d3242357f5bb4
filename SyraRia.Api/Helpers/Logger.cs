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
        // Una sola instancia atiende todas las peticiones: lo de cada petición va en sus Properties
        // y cada llamada resuelve (y libera) su propio servicio de registro.
        private readonly DateTime tiempoInicio = DateTime.Now;


        /// <summary>
        /// Metodo que intercepta las peticiones ejecutadas y registra el log en la BD
        /// </summary>
        /// <param name="actionExecutedContext">Excepciones generadas a partir de la libreria de directiva ActionFilter</param>
        public override async void OnActionExecuted(HttpActionExecutedContext actionExecutedContext)
        {
            // Each call resolves its own instance (transient registration) and disposes it in the
            // finally block, because this one filter instance is shared by all requests.
            var gestionApi = UnityConfig.Container.Resolve<IGestionApiApplication>();
            try
            {
                // The entry was stored by OnActionExecuting; if that step failed before storing
                // it, this lookup throws and the error is only traced.
                var entrada = (ApiLogCreateDTO)actionExecutedContext.Request.Properties[nameof(Logger)];
                // Si la acción lanzó una excepción no hay respuesta todavía: queda registrada como 500
                var codigo = actionExecutedContext.Response?.StatusCode ?? HttpStatusCode.InternalServerError;
                var httpStatusCode = codigo.ToString();
                var statusCode = (int)codigo;
                var urlPath = actionExecutedContext.Request.RequestUri.AbsolutePath;
                var urlApi = actionExecutedContext.Request.RequestUri.AbsoluteUri;

                // Parametros is "-" because the request text was already stored with the entry
                // written before the action ran.
                var apiLogDto = new ApiLogCreateDTO()
                {
                    Metodo = entrada.Metodo,
                    Autorizado = httpStatusCode,
                    CodigoRespuesta = statusCode,
                    Ipaddress = entrada.Ipaddress,
                    Llave = entrada.Llave,
                    Parametros = "-",
                    Rtime = 1,
                    Tiempo = 1,
                    Uri = urlApi,
                    Verbo = entrada.Verbo,
                    UrlPath = urlPath,
                    UHash = entrada.UHash

                };

                // The flag is read on every call. When it is false nothing is written, but the
                // service is still resolved and disposed.
                var isLogActive = AppSettingsHelper.GetValueFromKey("SOL_FlagLogExecute").ToBoolean();
                if (isLogActive)
                {
                    gestionApi.AddLog(apiLogDto);
                }
            }
            catch (Exception e)
            {
                TraceManager.Instance.TraceError("actionContextExecuted", e);
            }
            finally
            {
                gestionApi.Dispose();
            }
        }

        /// <summary>
        /// Metodo que intercepta las peticiones entrantes y registra el log en la BD
        /// </summary>
        /// <param name="actionContext">Contexto de procesamiento de los servicios activos en la API</param>
        public override async void OnActionExecuting(HttpActionContext actionContext)
        {
            var gestionApi = UnityConfig.Container.Resolve<IGestionApiApplication>();
            try
            {
                // Empty when the request is not hosted on System.Web. Parsing and printing the
                // address normalises its text form; a value that is not an IP address throws and
                // the error is traced.
                var clientIP = GetClientIpAddress(actionContext.Request);
                var methodVerb = actionContext.ControllerContext.Request.Method.ToString();
                var statusCode = 0;
                var urlPath = actionContext.ControllerContext.Request.RequestUri.AbsolutePath.ToString();
                var urlApi = actionContext.ControllerContext.Request.RequestUri.AbsoluteUri.ToString();

                var actionName = actionContext.ActionDescriptor.ActionName;
                var authorization = actionContext.Request.Headers.Authorization;
                // Del token solo se guarda su hash, también dentro de las cabeceras de Parametros
                var token = authorization != null ? SecurityHelper.HashText(authorization.Parameter) : "-";
                // The request text includes its headers, so the raw token in it is swapped for the
                // same hash that goes into Llave.
                var parameters = authorization != null ? actionContext.Request.ToString().Replace(authorization.Parameter, token) : actionContext.Request.ToString();

                // For example, controller "Usuarios" with action "Get" gives "/api/Usuarios/Get/",
                // whatever the actual route was.
                var controllerName =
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
                    UHash = DateTime.Now.ToString("yyyyMMddHmssfffffff")
                };
                // Must run before AddLog so that OnActionExecuted can still find the entry when
                // logging is switched off or the write fails.
                actionContext.Request.Properties[nameof(Logger)] = apiLogDto;

                var isLogActive = AppSettingsHelper.GetValueFromKey("SOL_FlagLogExecute").ToBoolean();
                if (isLogActive)
                {
                    gestionApi.AddLog(apiLogDto);
                }


            }
            catch (Exception e)
            {
                TraceManager.Instance.TraceError("actionContextExecuting", e);
            }
            finally
            {
                gestionApi.Dispose();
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
