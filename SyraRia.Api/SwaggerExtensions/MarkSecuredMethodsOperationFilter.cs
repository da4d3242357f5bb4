/*
 * Marks each operation in the Swagger document that requires authorization, so the UI sends the
 * Authorization key when calling it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Description;
using System.Web.Http.Filters;
using Swashbuckle.Swagger;

namespace SyraRia.Api.SwaggerExtensions
{
    /// <summary>
    /// Marcar metodos protegidos
    /// </summary>
    public class MarkSecuredMethodsOperationFilter : IOperationFilter
    {
        /// <summary>
        /// Aplicar los nuevos filtros
        /// </summary>
        /// <param name="operation"></param>
        /// <param name="schemaRegistry"></param>
        /// <param name="apiDescription"></param>
        public void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription)
        {
            // The filter pipeline holds global, controller and action filters, so an authorization
            // filter added globally marks every operation.
            var filterPipeline = apiDescription.ActionDescriptor.GetFilterPipeline();
            var hasAuthFilter = filterPipeline
               .Select(filterInfo => filterInfo.Instance)
               .Any(filter => filter is IAuthorizationFilter);

            // AllowAnonymous is looked up on the action only. An AllowAnonymous on the controller
            // does not skip the marking.
            var allowAnonymous = apiDescription.ActionDescriptor.GetCustomAttributes<AllowAnonymousAttribute>().Any();

            if (!hasAuthFilter || allowAnonymous)
            {
                return;
            }

            if (operation.security == null)
            {
                operation.security = new List<IDictionary<string, IEnumerable<string>>>();
            }

            // The key must match the name passed to EnableApiKeySupport. The empty scope list
            // suits an API key.
            var oAuthRequirements = new Dictionary<string, IEnumerable<string>>
            {
                {"Authorization", Enumerable.Empty<string>()}
            };

            operation.security.Add(oAuthRequirements);
        }
    }
}
