/*
 * Serves ticket data over ASP.NET Web API through one injected IParametrosApplication. It lists
 * tickets, categories, details, states and document details, looks tickets up by a GetIdDto sent
 * in the request body, creates or updates tickets, details, categories and states, and returns
 * ticket counts. Every action runs the same sequence: trace the start, reject a null or invalid
 * body where the action takes one, and make one call to the application. Its response wrapper goes
 * back through Ok when Data is set; when Data is null or an exception occurs, the action returns
 * SinInfomacion instead. On every exit path, the finally block disposes the application, traces
 * the end and calls the base Flush.
 */
using SyraRia.Applications.Contracts;
using SyraRia.Applications.DTO;
using SyraRia.Applications.DTO.Generales;
using SyraRia.Applications.DTO.Parametros;
using SyraRia.Domain.Entities.Parametros;
using System;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using Swashbuckle.Swagger.Annotations;
using System.Net;
using System.Collections.Generic;


namespace SyraRia.Api.Controllers
{
    /// <summary>
    ///     Controlador de Parametros
    /// </summary>
    [RoutePrefix("api/Parametros")]

    [SwaggerResponse(HttpStatusCode.NotFound, Description = "No encontrado.")]
    [SwaggerResponse(HttpStatusCode.BadRequest, Description = "Existe un error con los datos enviados.")]
    [SwaggerResponse(HttpStatusCode.InternalServerError, Description = "Oops! Algo ocurrió.")]
    [SwaggerResponse(HttpStatusCode.Forbidden, Description = "Sin permisos para ejecutar el servicio.")]
    [SwaggerResponse(HttpStatusCode.Unauthorized, Description = "Se ha denegado la autorización para esta solicitud.")]
    public class ParametrosController : BaseApiController
    {
        /// <summary>
        /// The controller's only collaborator, readonly and set only by the constructor. Each
        /// action calls at most one method on it and then disposes it in its finally block. So once
        /// any action on this instance has returned, the object has been disposed, whatever path
        /// the action took.
        /// </summary>
        private readonly IParametrosApplication _parametrosApplication;

        #region Constructor
        /// <summary>
        ///     Se evalua constructor
        /// </summary>
        /// <param name="parametrosApplication"> Aplicación de parametros </param>
        public ParametrosController(IParametrosApplication parametrosApplication)
        {
            // The argument is stored without a null check. If it is null, the action's delegating
            // call throws a NullReferenceException inside the try. The catch turns that into the
            // SinInfomacion response, and the finally block's guard skips Dispose.
            _parametrosApplication = parametrosApplication;
        }
        #endregion

        #region ObtenerListadoTickets
        /// <summary>
        /// Metodo que obtiene el listado de tickets
        /// </summary>
        /// <returns>Respuesta con el listado de tickets</returns>        
        [AllowAnonymous]
        [HttpGet]
        [Route("~/api/Parametros/ObtenerListadoTickets")]
        [ResponseType(typeof(RespuestaJsonReadDto<IEnumerable<TblTickets>>))]
        [SwaggerOperation(Tags = new[] { "Parámetros" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<IEnumerable<TblTickets>>))]
        public IHttpActionResult GetAllTickets()
        {
            // This action takes no input, so it has no model check. The try covers tracing, the
            // application call and the test on Data. Any exception from those steps, including one
            // from reading Data on a null wrapper, ends in the catch and does not escape the
            // action.
            try
            {
                // The start trace joins the action name directly to the shared start-of-execution
                // resource text. Every action uses this pattern, so its log entries can be paired
                // with the end trace written in the finally block.
                BaseApiController.TraceInfo("Controller GetAllTickets" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                // The application returns the finished response wrapper, not bare entities, so
                // this action only chooses between passing it on and replacing it. If the call
                // returned null instead of a wrapper, the Data test below would throw and the
                // catch would answer.
                RespuestaJsonReadDto<IEnumerable<TblTickets>> lista = _parametrosApplication.ObtenerListadoTickets();

                // Only Data is inspected. An empty collection is not null, so a wrapper holding
                // zero tickets still goes out through Ok. No other member of the wrapper affects
                // the choice.
                if (lista.Data != null)
                {
                    // Ok<T> passes the whole wrapper to Web API content negotiation, so clients
                    // get the wrapper's shape with the tickets under Data. This result object is
                    // created before the finally block runs.
                    return Ok<RespuestaJsonReadDto<IEnumerable<TblTickets>>>(lista);
                }
                else
                {
                    // On the null-Data branch, the log text is the action name followed by "Data
                    // NUll" and the start-of-execution resource. The response comes from the base
                    // helper SinInfomacion, given the action name as its only argument.
                    BaseApiController.TraceInfo("Controller GetAllTickets Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("GetAllTickets");
                }

            }
            catch (Exception e)
            {
                // The exception object is passed to TraceError, and then the action calls
                // SinInfomacion exactly as the null-Data branch does. From outside, a failure and
                // an absent result get the same response; only this trace tells them apart.
                BaseApiController.TraceError("Error en Controller GetAllTickets ", e);
                return SinInfomacion("GetAllTickets");
            }
            finally
            {
                // The finally block runs after the success return, the null-Data return and the
                // catch alike. The null guard keeps Dispose from being called on a null field.
                // Otherwise the application is disposed once per action call.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                // The end trace comes after Dispose, and base Flush is the last step. Both run
                // after the return value has been chosen, on every path through the action.
                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }
        #endregion

        #region ObtenerListadoCategoriasTickets
        /// <summary>
        /// Metodo que obtiene el listado de Categorias Tickets
        /// </summary>
        /// <returns>Respuesta con el listado de Categorias Tickets</returns>        
        [AllowAnonymous]
        [HttpGet]
        [Route("~/api/Parametros/ObtenerListadoCategoriasTickets")]
        [ResponseType(typeof(RespuestaJsonReadDto<IEnumerable<TblTicketsCategorias>>))]
        [SwaggerOperation(Tags = new[] { "Parámetros" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<IEnumerable<TblTicketsCategorias>>))]
        public IHttpActionResult GetAllCategoriasTickets()
        {
            // Same flow as the ticket listing, applied to categories. There is no input, one call
            // is made to ObtenerListadoCategoriasTickets, non-null Data is passed through, and
            // SinInfomacion covers everything else.
            try
            {
                BaseApiController.TraceInfo("Controller GetAllCategoriasTickets" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                RespuestaJsonReadDto<IEnumerable<TblTicketsCategorias>> lista = _parametrosApplication.ObtenerListadoCategoriasTickets();

                // A wrapper whose Data is an empty category list is still sent through Ok. Only a
                // null Data falls through to SinInfomacion("GetAllCategoriasTickets").
                if (lista.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<IEnumerable<TblTicketsCategorias>>>(lista);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller GetAllCategoriasTickets Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("GetAllCategoriasTickets");
                }

            }
            catch (Exception e)
            {
                // The category listing traces a failure under its own action name, which is how
                // logs separate it from the other listings that return the same helper response.
                BaseApiController.TraceError("Error en Controller GetAllCategoriasTickets ", e);
                return SinInfomacion("GetAllCategoriasTickets");
            }
            finally
            {
                // Disposes the application only after the category result has been chosen, and
                // only when the injected instance is not null.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                // The end trace carries no action name, so its log entry is tied to the start
                // entry only by the order in which they are written.
                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }
        #endregion

        #region ObtenerListadoDetallesTickets
        /// <summary>
        /// Metodo que obtiene el listado de Detalles Tickets
        /// </summary>
        /// <returns>Respuesta con el listado de Detalles Tickets</returns>        
        [AllowAnonymous]
        [HttpGet]
        [Route("~/api/Parametros/ObtenerListadoDetallesTickets")]
        [ResponseType(typeof(RespuestaJsonReadDto<IEnumerable<TblTicketsDetalle>>))]
        [SwaggerOperation(Tags = new[] { "Parámetros" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<IEnumerable<TblTicketsDetalle>>))]
        public IHttpActionResult GetAllDetallesTickets()
        {
            // Lists ticket details without any filter. The action bound to
            // ObtenerListadoTicketDetallesById is the one that takes a GetIdDto.
            try
            {
                BaseApiController.TraceInfo("Controller GetAllDetallesTickets" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                RespuestaJsonReadDto<IEnumerable<TblTicketsDetalle>> lista = _parametrosApplication.ObtenerListadoDetallesTickets();

                // Data is an IEnumerable of TblTicketsDetalle. Null selects SinInfomacion; an
                // empty sequence still returns Ok.
                if (lista.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<IEnumerable<TblTicketsDetalle>>>(lista);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller GetAllDetallesTickets Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("GetAllDetallesTickets");
                }

            }
            catch (Exception e)
            {
                // Any exception from ObtenerListadoDetallesTickets or from reading its wrapper is
                // traced here and answered with the detail-listing action name.
                BaseApiController.TraceError("Error en Controller GetAllDetallesTickets ", e);
                return SinInfomacion("GetAllDetallesTickets");
            }
            finally
            {
                // Disposal happens on every path here too, including the exception path just
                // above.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }
        #endregion

        #region ObtenerListadoDetallesDocumentos
        /// <summary>
        /// Metodo que obtiene el listado de Detalles Documentos
        /// </summary>
        /// <returns>Respuesta con el listado de Detalles Documentos</returns>        
        [AllowAnonymous]
        [HttpGet]
        [Route("~/api/Parametros/ObtenerListadoDetallesDocumentos")]
        [ResponseType(typeof(RespuestaJsonReadDto<IEnumerable<TblDetalleDocumento>>))]
        [SwaggerOperation(Tags = new[] { "Parámetros" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<IEnumerable<TblDetalleDocumento>>))]
        public IHttpActionResult GetAllDetallesDocumentos()
        {
            // Returns document details as TblDetalleDocumento entities. This is a different type
            // from the List<DocumentoFullReadDto> returned by the per-ticket documents action.
            try
            {
                BaseApiController.TraceInfo("Controller GetAllDetallesDocumentos" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                RespuestaJsonReadDto<IEnumerable<TblDetalleDocumento>> lista = _parametrosApplication.ObtenerListadoDetallesDocumentos();

                // As in the other listings, only a null Data is treated as no information; the
                // number of document details returned plays no part.
                if (lista.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<IEnumerable<TblDetalleDocumento>>>(lista);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller GetAllDetallesDocumentos Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("GetAllDetallesDocumentos");
                }

            }
            catch (Exception e)
            {
                // The exception is logged with its object and the action name, and the client
                // receives the SinInfomacion response for GetAllDetallesDocumentos.
                BaseApiController.TraceError("Error en Controller GetAllDetallesDocumentos ", e);
                return SinInfomacion("GetAllDetallesDocumentos");
            }
            finally
            {
                // The guard and Dispose call repeat the controller-wide cleanup, run whether the
                // document details were returned or not.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }
        #endregion

        #region ObtenerListadoEstadosTickets
        /// <summary>
        /// Metodo que obtiene el listado de Estados Tickets
        /// </summary>
        /// <returns>Respuesta con el listado de Estados Tickets</returns>        
        [AllowAnonymous]
        [HttpGet]
        [Route("~/api/Parametros/ObtenerListadoEstadosTickets")]
        [ResponseType(typeof(RespuestaJsonReadDto<IEnumerable<TblEstadosTickets>>))]
        [SwaggerOperation(Tags = new[] { "Parámetros" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<IEnumerable<TblEstadosTickets>>))]
        public IHttpActionResult GetAllEstadosTickets()
        {
            // Lists ticket states with no input, in the same shape as the other parameterless
            // listings.
            try
            {
                BaseApiController.TraceInfo("Controller GetAllEstadosTickets" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                RespuestaJsonReadDto<IEnumerable<TblEstadosTickets>> lista = _parametrosApplication.ObtenerListadoEstadosTickets();

                // TblEstadosTickets items under Data are passed through unchanged. This action
                // does no filtering or ordering; whatever order ObtenerListadoEstadosTickets gives
                // is what is serialized.
                if (lista.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<IEnumerable<TblEstadosTickets>>>(lista);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller GetAllEstadosTickets Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("GetAllEstadosTickets");
                }

            }
            catch (Exception e)
            {
                // A thrown exception and a null Data both end in
                // SinInfomacion("GetAllEstadosTickets").
                BaseApiController.TraceError("Error en Controller GetAllEstadosTickets ", e);
                return SinInfomacion("GetAllEstadosTickets");
            }
            finally
            {
                // The application is disposed after the state listing, whichever branch returned.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }
        #endregion

        #region ObtenerTicketById
        /// <summary>
        /// Metodo que obtiene el ticket por id
        /// </summary>
        /// <returns>Respuesta con el ticket por id</returns>        
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Parametros/ObtenerTicketById")]
        [ResponseType(typeof(RespuestaJsonReadDto<TblTickets>))]
        [SwaggerOperation(Tags = new[] { "Parámetros por Id" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<TblTickets>))]
        public IHttpActionResult GetTicketById(GetIdDto id)
        {
            // This is the first action that reads a GetIdDto. It is bound to POST because Web API
            // binds a complex parameter such as GetIdDto from the request body by default. The
            // whole DTO is handed to the application, not an extracted id.
            try
            {
                BaseApiController.TraceInfo("Controller GetTicketById" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                // Two cases fail here. id is null when the body is empty or cannot be read as
                // GetIdDto, and ModelState is invalid when binding or the DTO's validation
                // attributes report errors. Example: a POST with an empty body gives id == null,
                // so the action returns ErrorGeneral("Modelo no valido") without calling
                // ObtenerTicketById. The finally block still disposes and flushes.
                if (id == null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }

                // A single TblTickets is expected in Data. If the application leaves Data null,
                // the action answers with SinInfomacion("GetTicketById") rather than Ok.
                RespuestaJsonReadDto<TblTickets> lista = _parametrosApplication.ObtenerTicketById(id);

                if (lista.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<TblTickets>>(lista);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller GetTicketById Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("GetTicketById");
                }

            }
            catch (Exception e)
            {
                // Exceptions raised after validation are traced under GetTicketById; validation
                // failures never reach this point because they return ErrorGeneral earlier.
                BaseApiController.TraceError("Error en Controller GetTicketById ", e);
                return SinInfomacion("GetTicketById");
            }
            finally
            {
                // The application is disposed even when the body was rejected and no application
                // method was called.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }
        #endregion

        #region GetDocumentosTicketById
        /// <summary>
        /// Metodo que obtiene el listado de documentos por id
        /// </summary>
        /// <returns>Respuesta con el listado de documentos por id</returns>        
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Parametros/ObtenerDocumentosTicketById")]
        [ResponseType(typeof(RespuestaJsonReadDto<List<DocumentoFullReadDto>>))]
        [SwaggerOperation(Tags = new[] { "Parámetros por Id" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<List<DocumentoFullReadDto>>))]
        public IHttpActionResult GetDocumentosTicketById(GetIdDto id)
        {
            // The route is ObtenerDocumentosTicketById while the method is
            // GetDocumentosTicketById. Clients address the route string, so renaming the method
            // leaves the URL unchanged.
            try
            {
                BaseApiController.TraceInfo("Controller GetDocumentosTicketById" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                // The same null-or-invalid body check as the ticket lookup, returning ErrorGeneral
                // before any application call.
                if (id == null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }

                // Data here is a concrete List<DocumentoFullReadDto>, unlike the IEnumerable
                // results of the listings. An empty list still counts as a result and is returned
                // through Ok.
                RespuestaJsonReadDto<List<DocumentoFullReadDto>> lista = _parametrosApplication.ObtenerDocumentosTicketById(id);

                if (lista.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<List<DocumentoFullReadDto>>>(lista);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller GetDocumentosTicketById Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("GetDocumentosTicketById");
                }

            }
            catch (Exception e)
            {
                // A failure in ObtenerDocumentosTicketById is traced and then returned as the same
                // SinInfomacion response used when Data is null.
                BaseApiController.TraceError("Error en Controller GetDocumentosTicketById ", e);
                return SinInfomacion("GetDocumentosTicketById");
            }
            finally
            {
                // Cleanup is identical to the other actions and runs after the chosen return.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }


        /// <summary>
        /// Metodo que obtiene el listado de tickets por id usuario q ah creado el ticket
        /// </summary>
        /// <returns>Respuesta con el listado de tickets por id usuario q ah creado el ticket</returns>        
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Parametros/ObtenerListadoTicketsById")]
        [ResponseType(typeof(RespuestaJsonReadDto<IEnumerable<TblTickets>>))]
        [SwaggerOperation(Tags = new[] { "Parámetros por Id" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<IEnumerable<TblTickets>>))]
        public IHttpActionResult GetAllTicketsByIdUserCrea(GetIdDto id)
        {
            // The route ObtenerListadoTicketsById and the application method
            // ObtenerListadoTicketById do not match this method's name. How the GetIdDto value
            // filters tickets is decided inside ObtenerListadoTicketById; this action only
            // validates the body and passes it on.
            try
            {
                BaseApiController.TraceInfo("Controller GetAllTicketsByIdUserCrea" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                // A missing or invalid body stops the request here, so the application never
                // receives a null GetIdDto from this action.
                if (id == null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }

                RespuestaJsonReadDto<IEnumerable<TblTickets>> lista = _parametrosApplication.ObtenerListadoTicketById(id);

                // Null Data maps to SinInfomacion; a non-null, possibly empty, ticket sequence
                // maps to Ok.
                if (lista.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<IEnumerable<TblTickets>>>(lista);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller GetAllTicketsByIdUserCrea Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("GetAllTicketsByIdUserCrea");
                }

            }
            catch (Exception e)
            {
                // The trace and response use the method name GetAllTicketsByIdUserCrea, not the
                // route name, which matters when searching logs.
                BaseApiController.TraceError("Error en Controller GetAllTicketsByIdUserCrea ", e);
                return SinInfomacion("GetAllTicketsByIdUserCrea");
            }
            finally
            {
                // Disposes the application after the filtered ticket listing.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }

        /// <summary>
        /// Metodo que obtiene el listado de detalles ticket por id 
        /// </summary>
        /// <returns>Respuesta con el listado de detalles ticket por id </returns>        
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Parametros/ObtenerListadoTicketDetallesById")]
        [ResponseType(typeof(RespuestaJsonReadDto<IEnumerable<TblTicketsDetalle>>))]
        [SwaggerOperation(Tags = new[] { "Parámetros por Id" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<IEnumerable<TblTicketsDetalle>>))]
        public IHttpActionResult GetAllTicketDetallesById(GetIdDto id)
        {
            // Lists details for the ticket identified by the GetIdDto body. The return type
            // matches the unfiltered detail listing, so clients can handle both alike.
            try
            {
                BaseApiController.TraceInfo("Controller GetAllTicketDetallesById" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                // An invalid or absent body returns ErrorGeneral("Modelo no valido") before
                // ObtenerListadoTicketDetallesById is called.
                if (id == null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }

                // The whole GetIdDto is forwarded; any check that the id refers to an existing
                // ticket happens in the application, not here.
                RespuestaJsonReadDto<IEnumerable<TblTicketsDetalle>> lista = _parametrosApplication.ObtenerListadoTicketDetallesById(id);

                if (lista.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<IEnumerable<TblTicketsDetalle>>>(lista);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller GetAllTicketDetallesById Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("GetAllTicketDetallesById");
                }

            }
            catch (Exception e)
            {
                // Exceptions are traced and answered with
                // SinInfomacion("GetAllTicketDetallesById").
                BaseApiController.TraceError("Error en Controller GetAllTicketDetallesById ", e);
                return SinInfomacion("GetAllTicketDetallesById");
            }
            finally
            {
                // Same guarded Dispose as every other action.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }

        /// <summary>
        /// Metodo que obtiene el listado de tickets por id de categoria
        /// </summary>
        /// <returns>Respuesta con el listado de tickets por id de categoria</returns>        
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Parametros/ObtenerListadoTicketsByIdCategoria")]
        [ResponseType(typeof(RespuestaJsonReadDto<IEnumerable<TblTickets>>))]
        [SwaggerOperation(Tags = new[] { "Parámetros por Id" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<IEnumerable<TblTickets>>))]
        public IHttpActionResult GetAllTicketsByIdCategoria(GetIdDto id)
        {
            // This action, the state filter and the assigned-user filter all take the same
            // GetIdDto type. Which kind of id the value means is set only by the route and the
            // application method called.
            try
            {
                BaseApiController.TraceInfo("Controller GetAllTicketsByIdCategoria" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                // The body check is the same as in the other lookups.
                if (id == null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }

                // ObtenerListadoTicketsByIdCategoria receives the DTO unchanged, and its wrapper
                // is returned as is when Data is not null.
                RespuestaJsonReadDto<IEnumerable<TblTickets>> lista = _parametrosApplication.ObtenerListadoTicketsByIdCategoria(id);

                if (lista.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<IEnumerable<TblTickets>>>(lista);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller GetAllTicketsByIdCategoria Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("GetAllTicketsByIdCategoria");
                }

            }
            catch (Exception e)
            {
                // Any error in the category-filtered listing ends here with the action-specific
                // trace and response.
                BaseApiController.TraceError("Error en Controller GetAllTicketsByIdCategoria ", e);
                return SinInfomacion("GetAllTicketsByIdCategoria");
            }
            finally
            {
                // Disposes after the category-filtered result is chosen.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }

        /// <summary>
        /// Metodo que obtiene el listado de tickets por id de estado
        /// </summary>
        /// <returns>Respuesta con el listado de tickets por id de estado</returns>        
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Parametros/ObtenerListadoTicketsByIdEstado")]
        [ResponseType(typeof(RespuestaJsonReadDto<IEnumerable<TblTickets>>))]
        [SwaggerOperation(Tags = new[] { "Parámetros por Id" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<IEnumerable<TblTickets>>))]
        public IHttpActionResult GetAllTicketsByIdEstado(GetIdDto id)
        {
            // Filters tickets by the id in the GetIdDto body, delegating to
            // ObtenerListadoTicketsByIdEstado.
            try
            {
                BaseApiController.TraceInfo("Controller GetAllTicketsByIdEstado" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                // Rejects a null or invalid body with ErrorGeneral, so the state filter never runs
                // on missing input.
                if (id == null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }

                // Returns TblTickets entities like the other ticket listings; only the application
                // method differs.
                RespuestaJsonReadDto<IEnumerable<TblTickets>> lista = _parametrosApplication.ObtenerListadoTicketsByIdEstado(id);

                if (lista.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<IEnumerable<TblTickets>>>(lista);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller GetAllTicketsByIdEstado Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("GetAllTicketsByIdEstado");
                }

            }
            catch (Exception e)
            {
                // A thrown exception is traced with GetAllTicketsByIdEstado and returned as
                // SinInfomacion.
                BaseApiController.TraceError("Error en Controller GetAllTicketsByIdEstado ", e);
                return SinInfomacion("GetAllTicketsByIdEstado");
            }
            finally
            {
                // Guarded disposal, as everywhere else in the controller.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }

        /// <summary>
        /// Metodo que obtiene el listado de tickets por id de usuario asignado
        /// </summary>
        /// <returns>Respuesta con el listado de tickets usuario asignado</returns>        
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Parametros/ObtenerListadoTicketsByIdUsuAsignado")]
        [ResponseType(typeof(RespuestaJsonReadDto<IEnumerable<TblTickets>>))]
        [SwaggerOperation(Tags = new[] { "Parámetros por Id" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<IEnumerable<TblTickets>>))]
        public IHttpActionResult GetAllTicketsByIdUsuAsignado(GetIdDto id)
        {
            // Filters tickets through ObtenerListadoTicketsByIdUsuAsignado using the id in the
            // body; the action itself adds no filtering logic.
            try
            {
                BaseApiController.TraceInfo("Controller GetAllTicketsByIdUsuAsignado" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                // The same validation guard applies before the application call.
                if (id == null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }

                // The result wrapper is typed explicitly and passed through when its Data is set.
                RespuestaJsonReadDto<IEnumerable<TblTickets>> lista = _parametrosApplication.ObtenerListadoTicketsByIdUsuAsignado(id);

                if (lista.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<IEnumerable<TblTickets>>>(lista);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller GetAllTicketsByIdUsuAsignado Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("GetAllTicketsByIdUsuAsignado");
                }

            }
            catch (Exception e)
            {
                // An error here gets the same response shape as a null Data, named
                // GetAllTicketsByIdUsuAsignado.
                BaseApiController.TraceError("Error en Controller GetAllTicketsByIdUsuAsignado ", e);
                return SinInfomacion("GetAllTicketsByIdUsuAsignado");
            }
            finally
            {
                // Disposes after the assigned-user listing.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }
        #endregion

        #region SaveTicket
        /// <summary>
        /// Metodo que guarda el ticket
        /// </summary>
        /// <returns>Respuesta SaveTicket</returns>        
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Parametros/SaveTicket")]
        [ResponseType(typeof(RespuestaJsonReadDto<TblTickets>))]
        [SwaggerOperation(Tags = new[] { "Crear Parámetros" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<TblTickets>))]
        public IHttpActionResult SaveTicket(WriteTicketDto ticket)
        {
            // Creates a ticket from a WriteTicketDto and returns the stored TblTickets in Data.
            // The application call is synchronous.
            try
            {
                BaseApiController.TraceInfo("Controller SaveTicket" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                // Validation runs before anything is written. A null or invalid body returns
                // ErrorGeneral, and CrearTicket is never called.
                if (ticket == null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }
                // var takes the wrapper type returned by CrearTicket.
                // Ok<RespuestaJsonReadDto<TblTickets>> below names the type explicitly, so the two
                // types must stay convertible for this to compile.
                var info = _parametrosApplication.CrearTicket(ticket);

                // A null Data after a create is answered with SinInfomacion, the same helper used
                // for empty lookups.
                if (info.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<TblTickets>>(info);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller SaveTicket Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("SaveTicket");
                }

            }
            catch (Exception e)
            {
                // This action undoes nothing itself when CrearTicket throws; it traces the
                // exception and returns SinInfomacion("SaveTicket").
                BaseApiController.TraceError("Error en Controller SaveTicket ", e);
                return SinInfomacion("SaveTicket");
            }
            finally
            {
                // Disposal follows the create, whether it succeeded, returned null Data or threw.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }

        /// <summary>
        /// Metodo que actualiza el ticket
        /// </summary>
        /// <returns>Respuesta UpdateTicket</returns>        
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Parametros/UpdateTicket")]
        [ResponseType(typeof(RespuestaJsonReadDto<TblTickets>))]
        [SwaggerOperation(Tags = new[] { "Crear Parámetros" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<TblTickets>))]
        public async Task<IHttpActionResult> UpdateTicket(TicketDto ticket)
        {
            // This is the only asynchronous action. It returns Task<IHttpActionResult> and awaits
            // ActualizarTicket, so the try, catch and finally all wrap the whole awaited
            // operation.
            try
            {
                BaseApiController.TraceInfo("Controller UpdateTicket" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                // Input is TicketDto, not the WriteTicketDto used for creation. A null or invalid
                // body returns ErrorGeneral before anything is awaited.
                if (ticket == null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }   

                // An exception thrown inside the awaited task is rethrown at this await and
                // reaches the catch below. The finally block runs only after the task completes,
                // so Dispose never overlaps with ActualizarTicket. Example: the task faults, the
                // catch traces it and returns SinInfomacion("UpdateTicket"), and then finally
                // disposes.
                var info = await _parametrosApplication.ActualizarTicket(ticket);

                // The updated ticket comes back as TblTickets in Data; null Data selects
                // SinInfomacion.
                if (info.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<TblTickets>>(info);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller UpdateTicket Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("UpdateTicket");
                }

            }
            catch (Exception e)
            {
                // This catches both exceptions raised before the await and those surfaced by the
                // awaited task.
                BaseApiController.TraceError("Error en Controller UpdateTicket ", e);
                return SinInfomacion("UpdateTicket");
            }
            finally
            {
                // In this action the finally block runs after the asynchronous continuation, not
                // when the method first returns its Task.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }

        /// <summary>
        /// Metodo que guarda el detalle del ticket 
        /// </summary>
        /// <returns>Respuesta SaveDetalleTicket</returns>        
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Parametros/SaveDetalleTicket")]
        [ResponseType(typeof(RespuestaJsonReadDto<TblTicketsDetalle>))]
        [SwaggerOperation(Tags = new[] { "Crear Parámetros" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<TblTicketsDetalle>))]
        public IHttpActionResult SaveDetalleTicket(WriteDetalleTicketDto ticket)
        {
            // Creates a ticket detail from WriteDetalleTicketDto. The parameter is named ticket
            // but carries the detail DTO.
            try
            {
                BaseApiController.TraceInfo("Controller SaveDetalleTicket" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                // A null or invalid detail body returns ErrorGeneral without calling
                // CrearDetalleTicket.
                if (ticket == null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }
                // Synchronous call; Data holds the TblTicketsDetalle that was created.
                var info = _parametrosApplication.CrearDetalleTicket(ticket);

                if (info.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<TblTicketsDetalle>>(info);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller SaveDetalleTicket Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("SaveDetalleTicket");
                }

            }
            catch (Exception e)
            {
                // A failure while creating the detail is traced and answered with
                // SinInfomacion("SaveDetalleTicket").
                BaseApiController.TraceError("Error en Controller SaveDetalleTicket ", e);
                return SinInfomacion("SaveDetalleTicket");
            }
            finally
            {
                // Disposes after the detail create on every path.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }

        #endregion

        #region Analiticas

        /// <summary>
        /// Metodo que obtiene el conteo de los tickets por id usuario
        /// </summary>
        /// <returns>Respuesta ObtenerCountAllTicketsUser</returns>        
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Parametros/ObtenerCountAllTicketsUser")]
        [ResponseType(typeof(RespuestaJsonReadDto<CountTicketsReadDto>))]
        [SwaggerOperation(Tags = new[] { "Estadisticas Tickets" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<CountTicketsReadDto>))]
        public IHttpActionResult GetCountAllTicketsUser(GetIdDto id)
        {
            // Count actions are POSTs because the user id travels in a GetIdDto body. The
            // CountTicketsReadDto result is built entirely by the application layer.
            try
            {
                BaseApiController.TraceInfo("Controller GetCountAllTicketsUser" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                // Same null-or-invalid guard as the lookups, written without spaces around == but
                // equivalent.
                if (id==null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }
                // ObtenerAnaliticaAllTickets receives the DTO and returns the counts wrapper,
                // passed through when Data is set.
                var info = _parametrosApplication.ObtenerAnaliticaAllTickets(id);

                if (info.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<CountTicketsReadDto>>(info);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller GetCountAllTicketsUser Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("GetCountAllTicketsUser");
                }

            }
            catch (Exception e)
            {
                // Exceptions while counting are traced and returned as
                // SinInfomacion("GetCountAllTicketsUser").
                BaseApiController.TraceError("Error en Controller GetCountAllTicketsUser ", e);
                return SinInfomacion("GetCountAllTicketsUser");
            }
            finally
            {
                // Disposes after the count is chosen.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }

        /// <summary>
        /// Metodo que obtiene el conteo de los tickets asignados por id usuario
        /// </summary>
        /// <returns>Respuesta ObtenerCountAsignadosTicketsUser</returns>        
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Parametros/ObtenerCountAsignadosTicketsUser")]
        [ResponseType(typeof(RespuestaJsonReadDto<CountTicketsReadDto>))]
        [SwaggerOperation(Tags = new[] { "Estadisticas Tickets" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<CountTicketsReadDto>))]
        public IHttpActionResult GetCountAsignadosTicketsUser(GetIdDto id)
        {
            // Same input and output types as GetCountAllTicketsUser; only the application method
            // ObtenerAnaliticaAsignadoTickets differs.
            try
            {
                BaseApiController.TraceInfo("Controller GetCountAsignadosTicketsUser" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                // Rejects a missing or invalid body before counting.
                if (id == null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }
                // The counts wrapper is passed through unchanged when Data is not null.
                var info = _parametrosApplication.ObtenerAnaliticaAsignadoTickets(id);

                if (info.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<CountTicketsReadDto>>(info);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller GetCountAsignadosTicketsUser Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("GetCountAsignadosTicketsUser");
                }

            }
            catch (Exception e)
            {
                // Errors are traced under GetCountAsignadosTicketsUser.
                BaseApiController.TraceError("Error en Controller GetCountAsignadosTicketsUser ", e);
                return SinInfomacion("GetCountAsignadosTicketsUser");
            }
            finally
            {
                // Guarded disposal after the assigned-count result.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }

        /// <summary>
        /// Metodo que obtiene el conteo de los estados de los tickets
        /// </summary>
        /// <returns>Respuesta ObtenerCountTicketsPorEstadoUser</returns>        
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Parametros/ObtenerCountTicketsPorEstadoUser")]
        [ResponseType(typeof(RespuestaJsonReadDto<FilterCountTicketsReadDto>))]
        [SwaggerOperation(Tags = new[] { "Estadisticas Tickets" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<FilterCountTicketsReadDto>))]
        public IHttpActionResult GetCountTicketsEstadosUser(GetIdDto id)
        {
            // Returns a FilterCountTicketsReadDto, a different shape from the two count actions
            // above, although the input is still a GetIdDto.
            try
            {
                BaseApiController.TraceInfo("Controller GetCountTicketsEstadosUser" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                // The body check is the same as the other id-based actions.
                if (id == null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }
                // ObtenerAnaliticaTicketsPorEstado builds the per-state counts; this action only
                // checks that Data is not null.
                var info = _parametrosApplication.ObtenerAnaliticaTicketsPorEstado(id);

                if (info.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<FilterCountTicketsReadDto>>(info);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller GetCountTicketsEstadosUser Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("GetCountTicketsEstadosUser");
                }

            }
            catch (Exception e)
            {
                // Failures share the SinInfomacion response with a null Data.
                BaseApiController.TraceError("Error en Controller GetCountTicketsEstadosUser ", e);
                return SinInfomacion("GetCountTicketsEstadosUser");
            }
            finally
            {
                // Disposes after the per-state counts.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }

        /// <summary>
        /// Metodo que obtiene el conteo general de los tickets
        /// </summary>
        /// <returns>Respuesta ObtenerCountTicketsGeneral</returns>        
        [AllowAnonymous]
        [HttpGet]
        [Route("~/api/Parametros/ObtenerCountTicketsGeneral")]
        [ResponseType(typeof(RespuestaJsonReadDto<AnaliticasTicketsGeneralReadDto>))]
        [SwaggerOperation(Tags = new[] { "Estadisticas Tickets" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<AnaliticasTicketsGeneralReadDto>))]
        public IHttpActionResult GetCountTicketsGeneral()
        {
            // Unlike the other analytics actions, this one is a GET with no parameter, so there is
            // no body to validate and the try goes straight to ObtenerAnaliticaTicketsGeneral.
            try
            {
                BaseApiController.TraceInfo("Controller GetCountTicketsGeneral" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                // The result type is AnaliticasTicketsGeneralReadDto, which the filtered general
                // count below also uses.
                var info = _parametrosApplication.ObtenerAnaliticaTicketsGeneral();

                if (info.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<AnaliticasTicketsGeneralReadDto>>(info);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller GetCountTicketsGeneral Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("GetCountTicketsGeneral");
                }

            }
            catch (Exception e)
            {
                // Exceptions are traced and answered with SinInfomacion("GetCountTicketsGeneral").
                BaseApiController.TraceError("Error en Controller GetCountTicketsGeneral ", e);
                return SinInfomacion("GetCountTicketsGeneral");
            }
            finally
            {
                // Disposes after the general count on every path.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }

        /// <summary>
        /// Metodo que obtiene el conteo general de los tickets por rut usuario
        /// </summary>
        /// <returns>Respuesta ObtenerCountTicketsGeneralByRutUsuario</returns>        
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Parametros/ObtenerCountTicketsGeneralByRutUsuario")]
        [ResponseType(typeof(RespuestaJsonReadDto<AnaliticasTicketsGeneralReadDto>))]
        [SwaggerOperation(Tags = new[] { "Estadisticas Tickets" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<AnaliticasTicketsGeneralReadDto>))]
        public IHttpActionResult GetCountTicketsGeneralByUsuarioRut(GetIdDto id)
        {
            // Takes a GetIdDto and returns the same type as the general count. The route ends in
            // ByRutUsuario, the method name ends in ByUsuarioRut, and the application call is
            // ObtenerAnaliticaTicketsGeneralByRut.
            try
            {
                BaseApiController.TraceInfo("Controller GetCountTicketsGeneralByUsuarioRut" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                // An empty or invalid body returns ErrorGeneral, so the filtered count is never
                // computed without input.
                if (id == null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }

                // The DTO is forwarded whole; how its value is matched against users is decided by
                // the application.
                var info = _parametrosApplication.ObtenerAnaliticaTicketsGeneralByRut(id);

                if (info.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<AnaliticasTicketsGeneralReadDto>>(info);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller GetCountTicketsGeneralByUsuarioRut Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("GetCountTicketsGeneralByUsuarioRut");
                }

            }
            catch (Exception e)
            {
                // Failures are traced under the method name, not the route name.
                BaseApiController.TraceError("Error en Controller GetCountTicketsGeneralByUsuarioRut ", e);
                return SinInfomacion("GetCountTicketsGeneralByUsuarioRut");
            }
            finally
            {
                // Guarded disposal after the filtered general count.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }
        #endregion

        #region Categorias

        /// <summary>
        ///     Guarda Nueva Categoria
        /// </summary>
        /// <remarks>
        ///     Guarda Nueva Categoria
        /// </remarks>
        /// <param name="categoria">Nueva categoria</param>
        /// <returns>Respuesta SaveCategoria</returns>
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Parametros/SaveCategoria")]
        [ResponseType(typeof(RespuestaJsonReadDto<TblTicketsCategorias>))]
        [SwaggerOperation(Tags = new[] { "Crear Parámetros" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<TblTicketsCategorias>))]
        public IHttpActionResult PostAgregarCategoria(CreateCategoriaDto categoria)
        {
            // Adds a category from CreateCategoriaDto. The result is declared with its explicit
            // wrapper type rather than var.
            try

            {
                BaseApiController.TraceInfo("Controller PostAgregarCategoria" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                // A null or invalid category body returns ErrorGeneral before AgregarCategoria is
                // called.
                if (categoria == null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }

                // The created TblTicketsCategorias is expected under Data; a null Data is answered
                // with SinInfomacion.
                RespuestaJsonReadDto<TblTicketsCategorias> info = _parametrosApplication.AgregarCategoria(categoria);

                if (info.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<TblTicketsCategorias>>(info);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller PostAgregarCategoria Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("PostAgregarCategoria");
                }


            }
            catch (Exception e)
            {
                // A failure while adding is traced and returned as
                // SinInfomacion("PostAgregarCategoria").
                BaseApiController.TraceError("Error en Controller PostAgregarCategoria ", e);
                return SinInfomacion("PostAgregarCategoria");
            }
            finally
            {
                // Disposes after the category create on every path.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }

        /// <summary>
        ///     Metodo para actualizar Categoria
        /// </summary>
        /// <remarks>
        ///     Actualizar  Categoria
        /// </remarks>
        /// <param name="categoria">Categoria</param>
        /// <returns>Respuesta UpdateCategoria</returns>
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Parametros/UpdateCategoria")]
        [ResponseType(typeof(RespuestaJsonReadDto<TblTicketsCategorias>))]
        [SwaggerOperation(Tags = new[] { "Crear Parámetros" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<TblTicketsCategorias>))]
        public IHttpActionResult PostActualizarCategoria(UpdateCategoriaDto categoria)
        {
            // Update uses UpdateCategoriaDto but the same POST verb and result type as creation;
            // only the route, input type and application method differ.
            try

            {
                BaseApiController.TraceInfo("Controller PostActualizarCategoria" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                // The same body guard applies to updates.
                if (categoria == null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }

                // ActualizarCategoria returns the wrapper; this action checks only its Data.
                RespuestaJsonReadDto<TblTicketsCategorias> info = _parametrosApplication.ActualizarCategoria(categoria);

                if (info.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<TblTicketsCategorias>>(info);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller PostActualizarCategoria Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("PostActualizarCategoria");
                }


            }
            catch (Exception e)
            {
                // Errors during the update are traced and answered with the action-specific
                // SinInfomacion.
                BaseApiController.TraceError("Error en Controller PostActualizarCategoria ", e);
                return SinInfomacion("PostActualizarCategoria");
            }
            finally
            {
                // Disposal follows the category update.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }
        #endregion

        #region Estados

        /// <summary>
        ///     Guarda Nuevo Estado
        /// </summary>
        /// <remarks>
        ///     Guarda Nuevo Estado
        /// </remarks>
        /// <param name="estado">Nuevo estado</param>
        /// <returns>Respuesta SaveEstado</returns>
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Parametros/SaveEstado")]
        [ResponseType(typeof(RespuestaJsonReadDto<TblEstadosTickets>))]
        [SwaggerOperation(Tags = new[] { "Crear Parámetros" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<TblEstadosTickets>))]
        public IHttpActionResult PostAgregarEstado(CreateEstadoDto estado)
        {
            // Adds a ticket state from CreateEstadoDto, mirroring the category create step for
            // step.
            try

            {
                BaseApiController.TraceInfo("Controller PostAgregarEstado" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                // A null or invalid state body returns ErrorGeneral before AgregarEstado is
                // called.
                if (estado == null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }

                // The created TblEstadosTickets is returned through Ok when Data is set.
                RespuestaJsonReadDto<TblEstadosTickets> info = _parametrosApplication.AgregarEstado(estado);

                if (info.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<TblEstadosTickets>>(info);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller PostAgregarEstado Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("PostAgregarEstado");
                }


            }
            catch (Exception e)
            {
                // A thrown exception is traced and answered with
                // SinInfomacion("PostAgregarEstado").
                BaseApiController.TraceError("Error en Controller PostAgregarEstado ", e);
                return SinInfomacion("PostAgregarEstado");
            }
            finally
            {
                // Disposes after the state create.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }

        /// <summary>
        ///     Metodo para actualizar Estado
        /// </summary>
        /// <remarks>
        ///     Actualizar  Estado
        /// </remarks>
        /// <param name="estado">Estado</param>
        /// <returns>Respuesta UpdateEstado</returns>
        [AllowAnonymous]
        [HttpPost]
        [Route("~/api/Parametros/UpdateEstado")]
        [ResponseType(typeof(RespuestaJsonReadDto<TblEstadosTickets>))]
        [SwaggerOperation(Tags = new[] { "Crear Parámetros" })]
        [SwaggerResponse(HttpStatusCode.OK, "Como respuesta obtenemos información de la petición realizada y los datos referentes en \'Data\'.", Type = typeof(RespuestaJsonReadDto<TblEstadosTickets>))]
        public IHttpActionResult PostActualizarEstado(UpdateEstadoDto estado)
        {
            // Updates a state from UpdateEstadoDto. It uses the same result type as creation and
            // differs only in route, input type and application method.
            try

            {
                BaseApiController.TraceInfo("Controller PostActualizarEstado" + Common.Resources.RalridexMessages.TraceInicioEjecucion);

                // Rejects a missing or invalid body before ActualizarEstado runs.
                if (estado == null || !ModelState.IsValid)
                {
                    return ErrorGeneral("Modelo no valido");
                }

                // The updated state wrapper is passed through unchanged when Data is not null.
                RespuestaJsonReadDto<TblEstadosTickets> info = _parametrosApplication.ActualizarEstado(estado);

                if (info.Data != null)
                {
                    return Ok<RespuestaJsonReadDto<TblEstadosTickets>>(info);
                }
                else
                {
                    BaseApiController.TraceInfo("Controller PostActualizarEstado Data NUll" + Common.Resources.RalridexMessages.TraceInicioEjecucion);
                    return SinInfomacion("PostActualizarEstado");
                }


            }
            catch (Exception e)
            {
                // Failures are traced under PostActualizarEstado and returned with the same helper
                // as a null Data.
                BaseApiController.TraceError("Error en Controller PostActualizarEstado ", e);
                return SinInfomacion("PostActualizarEstado");
            }
            finally
            {
                // The last action in the controller uses the same guarded Dispose as every other
                // action.
                if (_parametrosApplication != null)
                {
                    _parametrosApplication.Dispose();
                }

                // The end trace and Flush close this action exactly as they close every other
                // action in the controller.
                BaseApiController.TraceInfo(Common.Resources.RalridexMessages.TraceFinEjecucion);
                base.Flush();
            }
        }
        #endregion

    }
}
