using System;

namespace SyraRia.Api.SwaggerExtensions
{
    /// <summary>
    /// Atributos de Swagger
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class SwaggerImplementationNotesAttribute : Attribute
    {
        /// <summary>
        /// Propiedad para obtener o asignar la descripcion del comentario
        /// </summary>
        public string ImplementationNotes { get; private set; }
        /// <summary>
        /// Propiedad para obtener o asignar la descripcion del comentario
        /// </summary>
        public string SummaryNotes { get; private set; }
        /// <summary>
        /// Metodo para ingresar un comentario a la API
        /// </summary>
        /// <param name="summary">Texto a mostrar en la etiqueta</param>
        /// <param name="implementationNotes">Texto a mostrar en la descripcion</param>
        public SwaggerImplementationNotesAttribute(string summary, string implementationNotes)
        {
            // The setters are private, so the texts are fixed when the attribute is declared.
            SummaryNotes = summary;
            ImplementationNotes = implementationNotes;
        }
    }
}
