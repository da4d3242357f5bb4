// Stand-in for Swashbuckle.Examples (not served here): the operation filter SwaggerConfig registers.
using System.Web.Http.Description;
using Swashbuckle.Swagger;

namespace Swashbuckle.Examples
{
    public class ExamplesOperationFilter : IOperationFilter
    {
        public void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription)
        {
        }
    }
}
