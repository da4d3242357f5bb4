/*
 * Base controller that gives API actions shared error responses, static tracing shortcuts over
 * TraceManager.Instance, and a dispose pattern. ErrorGeneral, SinInfomacion and WrongRequest each
 * log the caller's reference joined to a resource suffix, flush the trace, then return a 400 or
 * 404 result. Derived controllers call these helpers and Flush from their own actions.
 */
using SyraRia.Applications.Contracts.Api;
using SyraRia.Applications.DTO;
using SyraRia.Common;
using SyraRia.Common.Resources;
using System;
using System.Linq;
using System.Net;
using System.Web.Http;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Net.Http.Headers;

namespace SyraRia.Api.Controllers
{
    public class BaseApiController : ApiController, IDisposable
    {

        private bool disposedValue;

        protected IHttpActionResult ErrorGeneral(string apiReference)
        {            
            // Collects every non-empty validation message across all model fields; LINQ runs this
            // query only when Data is enumerated.
            var modelErrors = ModelState.Values.SelectMany(v => v.Errors)
                .Where(m => !string.IsNullOrEmpty(m.ErrorMessage))
                .Select(e => e.ErrorMessage);

            TraceInfo(apiReference + RalridexMessages.ModelNotValid);
            TraceManager.Instance.Flush();
            // Reports only the first exception attached to any model error, or null when
            // validation failed by message alone.
            var ex = ModelState.Values.SelectMany(v => v.Errors)
                .Where(m => m.Exception != null)
                .Select(e => e.Exception)
                .FirstOrDefault();

            return Content(HttpStatusCode.BadRequest, new RespuestaJsonReadDto<IEnumerable<string>>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.BadRequest,
                    StatusDescription = RalridexMessages.CodigoConError,
                    Exceptions = ex
                },
                Data = modelErrors
            });
        }
        /// <summary>
        /// Returns 404 with just the status block, not the RespuestaJsonReadDto envelope that
        /// ErrorGeneral uses.
        /// </summary>
        protected IHttpActionResult SinInfomacion(string apiReference)
        {
            
            TraceInfo(apiReference + RalridexMessages.TraceSinInformacion);
            TraceManager.Instance.Flush();
            return Content(HttpStatusCode.NotFound, new InformacionRetornoReadDto()
            {
                StatusCode = (int)HttpStatusCode.NotFound,
                StatusDescription = RalridexMessages.BusquedaSinInformacion,
                Exceptions = null
            });
        }
        protected IHttpActionResult WrongRequest(string apiReference)
        {
            TraceInfo(apiReference + RalridexMessages.NuloFinEjecucion);
            TraceManager.Instance.Flush();
            // The body is a plain resource message, not an envelope.
            return Content(HttpStatusCode.BadRequest, RalridexMessages.ErrorIngresoInformacion);
        }        
        protected static void TraceDebug(string message)
        {
            TraceManager.Instance.TraceDebug(message);
        }

        protected static void TraceError(string message, Exception exception)
        {
            TraceManager.Instance.TraceError(message, exception);
        }

        protected static void TraceInfo(string message)
        {
            TraceManager.Instance.TraceInfo(message);
        }

        protected void Flush()
        {
            TraceManager.Instance.Flush();
        }

        protected virtual void Dispose(bool disposing)
        {
            // disposedValue makes the body run once, even when Dispose is called again or the
            // finalizer runs; the disposing flag is not checked.
            if (!disposedValue)
            {               
                GC.Collect();
                disposedValue = true;
            }
        }
        [System.Web.Http.Description.ApiExplorerSettings(IgnoreApi=true)]
        public void Dispose()
        {                     
            Dispose(disposing: true);
            // Suppresses the finalizer after explicit disposal, so Dispose(false) does not run
            // later.
            GC.SuppressFinalize(this);
        }

        ~BaseApiController()
        {            
            Dispose(disposing: false);
        }
    }
}
