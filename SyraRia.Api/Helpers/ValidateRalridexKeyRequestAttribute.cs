using SyraRia.Applications.DTO;
using SyraRia.Common.Helpers;
using SyraRia.Common.Resources;
using System.Net;
using System.Net.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;

namespace SyraRia.Api.Helpers
{
    /// <summary>
    /// Filtros de las acciones
    /// </summary>
    public class ValidateRalridexKeyRequestAttribute : ActionFilterAttribute

    {
        /// <summary>
        /// Claves de configuración
        /// </summary>
        private string _nombreClaveServicio;
        /// <summary>
        /// Metodo de para validar ciertos datos de entrada de la WebApi
        /// </summary>
        /// <param name="nombreClaveServicio"> Claves de configuración </param>
        public ValidateRalridexKeyRequestAttribute(string nombreClaveServicio)
        {
            // The name of the application setting that must exist for the decorated action to run.
            _nombreClaveServicio = nombreClaveServicio;

        }
        /// <summary>
        /// Filtros de las acciones
        /// </summary>
        /// <param name="actionContext">Contexto de ejecución</param>
        public override void OnActionExecuting(HttpActionContext actionContext)
        {

            // Setting Response here stops the action from running and returns 501 with the
            // configuration message, when the named setting is missing.
            if (!AppSettingsHelper.Exists(_nombreClaveServicio))
            {

                actionContext.Response = actionContext.Request.CreateErrorResponse(HttpStatusCode.NotImplemented,
                    RalridexMessages.ConfiguracionNoParametrizada);
            }
        }
    }
}
