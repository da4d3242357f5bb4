/*
 * Exposes user-account and user-role operations as Web API actions under api/Usuarios, each
 * forwarding its request to the injected IUsuariosApplication service. Every action follows one
 * pattern: write a start trace, reject a null or invalid body with ErrorGeneral where the action
 * takes one, call the service, and return Ok with the whole service response when its Data is
 * non-null, or SinInfomacion with the action name when it is null. Exceptions are logged with
 * TraceError and end in that same SinInfomacion result. Each finally block disposes the shared
 * service, writes an end trace and calls Flush, so the service serves one action per controller
 * instance.
 */
using SyraRia.Api.Helpers;
using SyraRia.Api.SwaggerExtensions.Documentation;
using SyraRia.Applications.Contracts;
using SyraRia.Applications.DTO;
using SyraRia.Applications.DTO.Generales;
using SyraRia.Applications.DTO.Password;
using SyraRia.Applications.DTO.Usuarios;
using SyraRia.Common.Resources;
using SyraRia.Domain.Entities.Usuarios;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;

namespace SyraRia.Api.Controllers
{
    /// <summary>
    /// The class-level SwaggerResponse attributes document the error codes for every action below,
    /// taking their texts from ApiSwaggerDocumentation constants, while each action adds only its
    /// own OK response.
    /// </summary>
    [RoutePrefix("api/Usuarios")]
    [SwaggerResponse(System.Net.HttpStatusCode.NotFound, Description = ApiSwaggerDocumentation.NotFound)]
    [SwaggerResponse(System.Net.HttpStatusCode.BadRequest, Description = ApiSwaggerDocumentation.BadRequest)]
    [SwaggerResponse(System.Net.HttpStatusCode.InternalServerError, Description = ApiSwaggerDocumentation.InternalServerError)]
    [SwaggerResponse(System.Net.HttpStatusCode.Forbidden, Description = ApiSwaggerDocumentation.Forbidden)]
    [SwaggerResponse(System.Net.HttpStatusCode.Unauthorized, Description = ApiSwaggerDocumentation.Unauthorized)]
    public class UsuariosController : BaseApiController
    {

        /// <summary>
        /// One service instance per controller, set by the constructor, shared by all actions and
        /// disposed in the finally block of whichever action runs.
        /// </summary>
        private readonly IUsuariosApplication _usuariosApplication;
        public UsuariosController(IUsuariosApplication usuariosApplication)
        {
            _usuariosApplication = usuariosApplication;
        }

        /// <summary>
        /// USUARIOS - Obtener TODOS los Usuarios
        /// </summary>
        [AllowAnonymous]
        [HttpGet]
        [ValidateRalridexKeyRequest(nombreClaveServicio: "SE_OBTENER_USUARIOS")]
        [Route("~/api/Usuarios/ObtenerUsuarios")]
        [ResponseType(typeof(RespuestaJsonReadDto<IEnumerable<TblAdmUsuarios>>))]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Description = ApiSwaggerDocumentation.JsonReadDtoResponse,
           Type = typeof(RespuestaJsonReadDto<IEnumerable<TblAdmUsuarios>>))]
        [SwaggerOperation(Tags = new[] { "Cuentas Usuarios" })]
        public IHttpActionResult GetAllUsuarios()
        {
            // Of all actions here, only this one carries ValidateRalridexKeyRequest, with the
            // service key name SE_OBTENER_USUARIOS; it takes no input, so there is no model check
            // before the service call.
            try
            {
                TraceInfo("Controller GetAllUsuarios" + RalridexMessages.TraceInicioEjecucion);
                var serviceResponse = _usuariosApplication.ObtenerUsuarios();
                // Null Data is the only failure signal checked, so a response with Data set is
                // returned as is, whatever other fields it holds.
                if (serviceResponse.Data != null)
                {
                    return Ok(serviceResponse);
                }
                TraceInfo("Controller GetAllUsuarios Data NUll" + RalridexMessages.TraceInicioEjecucion);
                return SinInfomacion("GetAllUsuarios");
            }
            catch (Exception ex)
            {
                // An exception ends in the same SinInfomacion result as an empty response, so the
                // client gets the same answer for both; only the TraceError entry tells them
                // apart.
                TraceError("Error en Controller GetAllUsuarios ", ex);
                return SinInfomacion("GetAllUsuarios");
            }
            finally
            {
                // After this Dispose nothing may use _usuariosApplication again, and the
                // null-conditional skips the call if the constructor received null; the finally
                // runs on every return path of the try and the catch.
                _usuariosApplication?.Dispose();
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                // Flush is called last, after both trace writes of this action.
                Flush();
            }
        }

        /// <summary>
        /// USUARIOS - Agregar Usuario
        /// </summary>
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Usuarios/AgregarUsuario")]
        [ResponseType(typeof(RespuestaJsonReadDto<TblAdmUsuarios>))]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Description = ApiSwaggerDocumentation.JsonReadDtoResponse,
           Type = typeof(RespuestaJsonReadDto<TblAdmUsuarios>))]
        [SwaggerOperation(Tags = new[] { "Cuentas Usuarios" })]
        public IHttpActionResult PostAgregarUsuarios(CreateUsuarioDTO nuevoUsuario)
        {
            try
            {
                TraceInfo("Controller PostAgregarUsuarios" + RalridexMessages.TraceInicioEjecucion);
                // The null test comes first because a missing request body binds nuevoUsuario to
                // null while ModelState can still be valid, so ModelState alone would let a null
                // DTO reach the service.
                if (nuevoUsuario is null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }

                // Synchronous call that only creates the user; the MasCorreo action below takes
                // the same DTO but calls the asynchronous EnviarCorreoClave instead.
                var serviceResponse = _usuariosApplication.AgregarUsuarios(nuevoUsuario);

                if (serviceResponse.Data != null)
                {
                    return Ok(serviceResponse);
                }
                TraceInfo("Controller PostAgregarUsuarios Data NUll" + RalridexMessages.TraceInicioEjecucion);
                return SinInfomacion("PostAgregarUsuarios");
            }
            catch (Exception ex)
            {
                TraceError("Error en Controller PostAgregarUsuarios ", ex);
                return SinInfomacion("PostAgregarUsuarios");
            }
            finally
            {
                _usuariosApplication?.Dispose();
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
            }
        }

        /// <summary>
        /// USUARIOS - Agregar Usuario y Enviar Correo
        /// </summary>
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Usuarios/AgregarUsuarioMasCorreo")]
        [ResponseType(typeof(RespuestaJsonReadDto<TblAdmUsuarios>))]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Description = ApiSwaggerDocumentation.JsonReadDtoResponse,
           Type = typeof(RespuestaJsonReadDto<TblAdmUsuarios>))]
        [SwaggerOperation(Tags = new[] { "Cuentas Usuarios" })]
        public async Task<IHttpActionResult> PostAgregarUsuariosMasCorreo(CreateUsuarioDTO nuevoUsuario)
        {
            try
            {
                // The trace and SinInfomacion labels in this action reuse the PostAgregarUsuarios
                // name, so its log entries read like those of the plain add action.
                TraceInfo("Controller PostAgregarUsuarios" + RalridexMessages.TraceInicioEjecucion);
                if (nuevoUsuario is null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }
                // Because the method is async, the finally block with Dispose runs only after this
                // await completes, so the service is not disposed while EnviarCorreoClave is still
                // pending.
                var serviceResponse = await _usuariosApplication.EnviarCorreoClave(nuevoUsuario);

                if (serviceResponse.Data != null)
                {
                    return Ok(serviceResponse);
                }
                TraceInfo("Controller PostAgregarUsuarios Data NUll" + RalridexMessages.TraceInicioEjecucion);
                return SinInfomacion("PostAgregarUsuarios");
            }
            catch (Exception ex)
            {
                TraceError("Error en Controller PostAgregarUsuarios ", ex);
                return SinInfomacion("PostAgregarUsuarios");
            }
            finally
            {
                _usuariosApplication?.Dispose();
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
            }
        }

        /// <summary>
        /// USUARIOS - Actualizar Usuario
        /// </summary>
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Usuarios/ActualizarUsuario")]
        [ResponseType(typeof(RespuestaJsonReadDto<TblAdmUsuarios>))]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Description = ApiSwaggerDocumentation.JsonReadDtoResponse,
           Type = typeof(RespuestaJsonReadDto<TblAdmUsuarios>))]
        [SwaggerOperation(Tags = new[] { "Cuentas Usuarios" })]
        public IHttpActionResult PostActualizarUsuarios(UpdateUsuarioDTO nuevoUsuario)
        {
            try
            {
                TraceInfo("Controller PostActualizarUsuarios" + RalridexMessages.TraceInicioEjecucion);
                // Same null-then-ModelState order as the add actions, here for UpdateUsuarioDTO;
                // the update is sent as a POST, not a PUT.
                if (nuevoUsuario is null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }
                // The whole DTO goes to ActualizarUsuario; the controller makes no checks of its
                // own beyond model validation.
                var serviceResponse = _usuariosApplication.ActualizarUsuario(nuevoUsuario);

                if (serviceResponse.Data != null)
                {
                    return Ok(serviceResponse);
                }
                TraceInfo("Controller PostActualizarUsuarios Data NUll" + RalridexMessages.TraceInicioEjecucion);
                return SinInfomacion("PostActualizarUsuarios");
            }
            catch (Exception ex)
            {
                TraceError("Error en Controller PostActualizarUsuarios ", ex);
                return SinInfomacion("PostActualizarUsuarios");
            }
            finally
            {
                _usuariosApplication?.Dispose();
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
            }
        }

        /// <summary>
        /// USUARIOS - Obtener TODOS los Roles de Usuarios
        /// </summary>
        [AllowAnonymous]
        [HttpGet]
        [Route("~/api/Usuarios/ObtenerRolUsuarios")]
        [ResponseType(typeof(RespuestaJsonReadDto<IEnumerable<ITblAdmUsuariosRol>>))]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Description = ApiSwaggerDocumentation.JsonReadDtoResponse,
           Type = typeof(RespuestaJsonReadDto<IEnumerable<ITblAdmUsuariosRol>>))]
        [SwaggerOperation(Tags = new[] { "Cuentas Usuarios" })]
        public IHttpActionResult GetAllRolUsuario()
        {
            try
            {
                // Like GetAllUsuarios this action takes no input and has no model check, but it
                // lacks the ValidateRalridexKeyRequest attribute.
                TraceInfo("Controller GetAllRolUsuario" + RalridexMessages.TraceInicioEjecucion);
                var serviceResponse = _usuariosApplication.ObtenerRolUsuarios();
                if (serviceResponse.Data != null)
                {
                    return Ok(serviceResponse);
                }
                TraceInfo("Controller GetAllRolUsuario Data NUll" + RalridexMessages.TraceInicioEjecucion);
                return SinInfomacion("GetAllRolUsuario");
            }
            catch (Exception ex)
            {
                TraceError("Error en Controller GetAllRolUsuario ", ex);
                return SinInfomacion("GetAllRolUsuario");
            }
            finally
            {
                _usuariosApplication?.Dispose();
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
            }
        }

        /// <summary>
        /// USUARIOS - Agregar Rol Usuario
        /// </summary>
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Usuarios/AgregarRolUsuarios")]
        [ResponseType(typeof(RespuestaJsonReadDto<ITblAdmUsuariosRol>))]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Description = ApiSwaggerDocumentation.JsonReadDtoResponse,
           Type = typeof(RespuestaJsonReadDto<ITblAdmUsuariosRol>))]
        [SwaggerOperation(Tags = new[] { "Cuentas Usuarios" })]
        public IHttpActionResult PostAgregarRolUsuario(CreateRolUsuarioDto rolUsuario)
        {
            try
            {
                TraceInfo("Controller PostAgregarRolUsuario" + RalridexMessages.TraceInicioEjecucion);
                // A null or invalid CreateRolUsuarioDto stops here with ErrorGeneral before the
                // service is touched, though the finally block still disposes it.
                if (rolUsuario is null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }

                var serviceResponse = _usuariosApplication.AgregarRolUsuario(rolUsuario);

                if (serviceResponse.Data != null)
                {
                    return Ok(serviceResponse);
                }
                TraceInfo("Controller PostAgregarRolUsuario Data NUll" + RalridexMessages.TraceInicioEjecucion);
                return SinInfomacion("PostAgregarRolUsuario");
            }
            catch (Exception ex)
            {
                TraceError("Error en Controller PostAgregarRolUsuario ", ex);
                return SinInfomacion("PostAgregarRolUsuario");
            }
            finally
            {
                _usuariosApplication?.Dispose();
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
            }
        }

        /// <summary>
        /// USUARIOS - Actualizar Rol Usuario
        /// </summary>
        [Authorize]
        [HttpPost]
        [Route("~/api/Usuarios/ActualizarRolUsuarios")]
        [ResponseType(typeof(RespuestaJsonReadDto<ITblAdmUsuariosRol>))]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Description = ApiSwaggerDocumentation.JsonReadDtoResponse,
           Type = typeof(RespuestaJsonReadDto<ITblAdmUsuariosRol>))]
        [SwaggerOperation(Tags = new[] { "Cuentas Usuarios" })]
        public IHttpActionResult PostActualizarRolUsuario(UpdateRolUsuarioDto rolUsuario)
        {
            // Unlike the other actions, which are all marked AllowAnonymous, this one has
            // Authorize, so Web API rejects an unauthenticated request before this body runs and
            // none of these traces are written.
            try
            {
                TraceInfo("Controller PostActualizarRolUsuario" + RalridexMessages.TraceInicioEjecucion);
                if (rolUsuario is null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }
                // The whole UpdateRolUsuarioDto goes to ActualizarRolUsuario; the response type
                // documented for Swagger is the ITblAdmUsuariosRol interface.
                var serviceResponse = _usuariosApplication.ActualizarRolUsuario(rolUsuario);

                if (serviceResponse.Data != null)
                {
                    return Ok(serviceResponse);
                }
                TraceInfo("Controller PostActualizarRolUsuario Data NUll" + RalridexMessages.TraceInicioEjecucion);
                return SinInfomacion("PostActualizarRolUsuario");
            }
            catch (Exception ex)
            {
                TraceError("Error en Controller PostActualizarRolUsuario ", ex);
                return SinInfomacion("PostActualizarRolUsuario");
            }
            finally
            {
                _usuariosApplication?.Dispose();
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
            }
        }

        /// <summary>
        /// USUARIOS - Obtener Usuario por Rut
        /// </summary>
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Usuarios/ObtenerUsuarioByRut")]
        [ResponseType(typeof(RespuestaJsonReadDto<TblAdmUsuarios>))]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Description = ApiSwaggerDocumentation.JsonReadDtoResponse,
           Type = typeof(RespuestaJsonReadDto<TblAdmUsuarios>))]
        [SwaggerOperation(Tags = new[] { "Cuentas Usuarios" })]
        public IHttpActionResult GetUsuarioByRut(GetIdDto rutConsulta)
        {
            try
            {
                TraceInfo("Controller GetUsuarioByRut" + RalridexMessages.TraceInicioEjecucion);
                // The action is bound to POST despite its Get name, reading GetIdDto from the
                // body; the null test also keeps rutConsulta.IdConsulta below from throwing.
                if (rutConsulta is null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }
                // Only IdConsulta is passed on; any other field of GetIdDto is ignored by this
                // action.
                var serviceResponse = _usuariosApplication.ObtenerUsuarioByRut(rutConsulta.IdConsulta);
                if (serviceResponse.Data != null)
                {
                    return Ok(serviceResponse);
                }
                TraceInfo("Controller GetUsuarioByRut Data NUll" + RalridexMessages.TraceInicioEjecucion);
                return SinInfomacion("GetUsuarioByRut");
            }
            catch (Exception ex)
            {
                TraceError("Error en Controller GetUsuarioByRut ", ex);
                return SinInfomacion("GetUsuarioByRut");
            }
            finally
            {
                _usuariosApplication?.Dispose();
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
            }
        }

        /// <summary>
        /// USUARIOS - Actualizar Password
        /// </summary>
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Usuarios/UpdatePasswordUser")]
        [ResponseType(typeof(RespuestaJsonReadDto<TblAdmUsuarios>))]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Description = ApiSwaggerDocumentation.JsonReadDtoResponse,
           Type = typeof(RespuestaJsonReadDto<TblAdmUsuarios>))]
        [SwaggerOperation(Tags = new[] { "Cuentas Usuarios" })]
        public IHttpActionResult PostActualizarPwdUser(ChangePasswordDto infoPwd)
        {
            try
            {
                TraceInfo("Controller PostActualizarPwdUser" + RalridexMessages.TraceInicioEjecucion);
                // A null or invalid ChangePasswordDto is rejected here, so ActualizarPwdUser only
                // receives a DTO that passed model validation.
                if (infoPwd is null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }
                var serviceResponse = _usuariosApplication.ActualizarPwdUser(infoPwd);

                // A null Data result from the password change gives the same SinInfomacion answer
                // as a thrown exception.
                if (serviceResponse.Data != null)
                {
                    return Ok(serviceResponse);
                }
                TraceInfo("Controller PostActualizarPwdUser Data NUll" + RalridexMessages.TraceInicioEjecucion);
                return SinInfomacion("PostActualizarPwdUser");
            }
            catch (Exception ex)
            {
                TraceError("Error en Controller PostActualizarPwdUser ", ex);
                return SinInfomacion("PostActualizarPwdUser");
            }
            finally
            {
                _usuariosApplication?.Dispose();
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
            }
        }
    }
}
