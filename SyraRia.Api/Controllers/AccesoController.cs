/*
 * Exposes two anonymous POST endpoints under api/Auth: one trades API credentials for a JWT, and
 * the other checks a user login. GetToken asks the IGestionApiApplication service whether the user
 * name and key are enabled, puts that user's permitted services into the token, stores the issued
 * token and wraps it in a RespuestaJsonReadDto envelope. GetAccess hands the login DTO to the
 * IAccesoSistemaApplication service and returns that service's envelope only when it carries data.
 * In both endpoints any exception becomes a 401, and the finally block disposes the access-system
 * service and flushes the trace.
 */
using SyraRia.Applications.Contracts.AccesoSistema;
using SyraRia.Applications.Contracts.Api;
using SyraRia.Applications.DTO;
using SyraRia.Applications.DTO.Api;
using SyraRia.Common;
using SyraRia.Common.Helpers;
using SyraRia.Common.Resources;
using SyraRia.Domain.Entities;
using SyraRia.Domain.Entities.Api;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;

namespace SyraRia.Api.Controllers
{
    /// <summary>
    /// APIs relacionadas al acceso al sistema
    /// </summary>
    [RoutePrefix("api/Auth")]
    [SwaggerResponse(HttpStatusCode.NotFound, Description = "No encontrado.")]
    [SwaggerResponse(HttpStatusCode.BadRequest, Description = "Existe un error con los datos enviados.")]
    [SwaggerResponse(HttpStatusCode.InternalServerError, Description = "Oops! Algo ocurrió.")]
    [SwaggerResponse(HttpStatusCode.Forbidden, Description = "Sin permisos para ejecutar el servicio.")]
    [SwaggerResponse(HttpStatusCode.Unauthorized, Description = "Se ha denegado la autorización para esta solicitud.")]
    public class AccesoController : BaseApiController
    {

        /// <summary>
        /// Handles credential checks, the service lookup and token storage for GetToken.
        /// </summary>
        private readonly IGestionApiApplication _app;
        /// <summary>
        /// Handles the login check for GetAccess, and is disposed in the finally block of both
        /// actions, whether or not the action used it.
        /// </summary>
        private readonly IAccesoSistemaApplication _accesoSistemaApplication;
        
        public AccesoController(IGestionApiApplication app, IAccesoSistemaApplication accesoSistemaApplication)
        {
            this._app = app;            
            this._accesoSistemaApplication = accesoSistemaApplication;            
        }

        /// <summary>
        /// Permite generar un token para la autenticación hacia las API's.
        /// </summary>
        /// <param name="apiToken"></param>
        /// Como entrada recibe las credenciales generadas para cada usuario.
        /// <returns></returns>
        [AllowAnonymous]
        [Route("~/api/Auth/Token")]
        [HttpPost]
        [ResponseType(typeof(RespuestaJsonReadDto<ApiTokenReadDTO>))]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos un JWT para el consumo de los servicios asociados.", typeof(RespuestaJsonReadDto<ApiTokenReadDTO>))]
        public IHttpActionResult GetToken(ApiToken apiToken)
        {
            // Every outcome, including an exception, passes through the finally block, which logs
            // the end of execution and flushes the trace.
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion);

                // A null body or a model that fails validation gets 404 with the
                // credentials-needed message, before any service is called.
                if (apiToken == null || !ModelState.IsValid)
                {
                    return Content(HttpStatusCode.NotFound, RalridexMessages.CredencialesNecesarias);
                }

                //BUSCA LOS PRIVILEGIOS DEL USUARIO CON CREDENCIALES EXISTENTES
                bool usuarioHabilitado = _app.ValidateTokenRegenerateAccess(apiToken.UserName, apiToken.KeyAccess);

                //PUERTA DE SALIDA SEGÚN RESULTADO VALIDACIÓN
                if (usuarioHabilitado)
                {
                    //OBTIENE LOS SERVICIOS HABILITADOS PARA EL USUARIO
                    List<string> services = _app.GetServiciosUsuario(apiToken.UserName, apiToken.KeyAccess);
                    
                    //CONFIGURA EL TIEMPO DE DURACION DEL TOKEN
                    int minutes = Convert.ToInt32(ConfigurationManager.AppSettings["JWT_EXPIRE_MINUTES"]);
                    // Expiry uses local time: with JWT_EXPIRE_MINUTES set to 30, a call at 10:00
                    // gives a token expiring at 10:30. A missing setting converts to 0, so expiry
                    // equals now; a non-numeric setting throws, and the catch turns that into 401.
                    DateTime expire = DateTime.Now.AddMinutes(minutes);

                    //GENERA EL TOKEN A RETORNAR
                    string tokenSend = TokenGenerator.GenerateTokenJwt(apiToken.UserName, expire, services);

                    // The same expire instant is embedded in the JWT, returned here and saved
                    // below, so all three agree.
                    ApiTokenReadDTO tokenResponse = new ApiTokenReadDTO()
                    {
                        Token = tokenSend,
                        Expiracion = expire
                    };

                    // The envelope repeats the 200 status in its own Information block, alongside
                    // the HTTP status.
                    RespuestaJsonReadDto<ApiTokenReadDTO> tokenExit = new RespuestaJsonReadDto<ApiTokenReadDTO>()
                    {
                        Data = tokenResponse,
                        Information = new InformacionRetornoReadDto()
                        {
                            StatusCode = (int)HttpStatusCode.OK,
                            StatusDescription = HttpStatusCode.OK.ToString()
                        }
                    };

                    //GENERAMOS EL TOKEN, LO GUARDAMOS Y LO RETORNAMOS VÁLIDO PARA EL USUARIO
                    if (!string.IsNullOrEmpty(tokenSend))
                    { _app.SaveApiUsuarioToken(expire, tokenSend, apiToken.UserName, apiToken.KeyAccess); }

                    // Returns 200 even when the token string is empty, and in that case nothing
                    // was saved.
                    return Ok(tokenExit);
                }

                // Credentials that exist but are not enabled get 401, the same response the catch
                // block gives.
                return Content(HttpStatusCode.Unauthorized, RalridexMessages.TokenNoPrivilegios);

            }
            catch (Exception e)
            {
                // The exception is logged, but the caller sees only the generic no-privileges 401,
                // so to the client a failure looks the same as rejected credentials.
                BaseApiController.TraceError("GetToken", e);
                return Content(HttpStatusCode.Unauthorized, RalridexMessages.TokenNoPrivilegios);
            }
            finally
            {
                // The null-conditional skips disposal when no instance was injected.
                _accesoSistemaApplication?.Dispose();
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                this.Flush();
            }
        }

        /// <summary>
        /// Permite validar la existencia del usuario y contraseña
        /// </summary>
        /// <param name="loginReadDto"></param>
        /// <returns></returns>
        [AllowAnonymous]
        [Route("~/api/Auth/Login")]
        [HttpPost]
        [ResponseType(typeof(RespuestaJsonReadDto<SpLogin>))]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición" +
            " realizada y los datos referentes en 'Data'.", typeof(RespuestaJsonReadDto<SpLogin>))]
        public IHttpActionResult GetAccess(LoginReadDto loginReadDto)
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion);

                // Invalid input is logged and answered with 401, unlike GetToken, which answers
                // 404.
                if (loginReadDto == null || !ModelState.IsValid)
                {
                    TraceManager.Instance.TraceInfo(RalridexMessages.CredencialesNecesarias);
                    return Content(HttpStatusCode.Unauthorized, "Credenciales no validas.");
                }

                // LoginAccess builds the whole envelope, and this action only chooses the HTTP
                // status from it.
                RespuestaJsonReadDto<SpLogin> result = _accesoSistemaApplication.LoginAccess(loginReadDto);

                // A null Data means the credentials did not match and gets 401; otherwise the
                // service's envelope goes back unchanged with 200.
                return (result.Data != null) ? Ok(result) : Content(HttpStatusCode.Unauthorized, "Credenciales no validas");

            }
            catch (Exception e)
            {
                // Logged under the "GetToken" label; any exception ends in the same 401 as a
                // failed login.
                BaseApiController.TraceError("GetToken", e);
                return Content(HttpStatusCode.Unauthorized, "Credenciales no validas");
            }
            finally
            {
                _accesoSistemaApplication?.Dispose();
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                this.Flush();
            }
        }
    }
}
