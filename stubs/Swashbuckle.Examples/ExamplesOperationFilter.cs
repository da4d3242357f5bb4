// Stand-in for Swashbuckle.Examples (not served here): the operation filter SwaggerConfig registers.
using System.Web.Http.Description;
using Swashbuckle.Swagger;

namespace Swashbuckle.Examples
{
    public class ExamplesOperationFilter : IOperationFilter
    {
        // No-op: nothing in the code supplies request/response examples.
        public void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription)
        {
        }
    }
}
