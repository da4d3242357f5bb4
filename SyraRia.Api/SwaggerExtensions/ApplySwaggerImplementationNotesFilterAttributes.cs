using Swashbuckle.Swagger;
using System.Linq;
using System.Web.Http.Description;

namespace SyraRia.Api.SwaggerExtensions
{
    /// <summary>
    /// Leer atributos de comentarios
    /// </summary>
    public class ApplySwaggerImplementationNotesFilterAttributes : IOperationFilter
    {
        /// <summary>
        /// Metodo para Aplicar el filtro del comentario
        /// </summary>
        /// <param name="operation"></param>
        /// <param name="schemaRegistry"></param>
        /// <param name="apiDescription"></param>
        public void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription)
        {
            // Only the first attribute found on the controller or the action is used.
            var notesAttribute = apiDescription.GetControllerAndActionAttributes<SwaggerImplementationNotesAttribute>().FirstOrDefault();
            // Operations without the attribute keep the text taken from the XML comments.
            if (notesAttribute == null)
            {
                return;
            }

            operation.summary = notesAttribute.SummaryNotes;
            operation.description = notesAttribute.ImplementationNotes;
        }
    }
}
