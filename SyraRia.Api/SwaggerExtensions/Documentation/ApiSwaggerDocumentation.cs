/*
 * Holds the Spanish texts that Swagger shows for response codes and success bodies, referenced
 * from SwaggerResponse attributes on controllers.
 */
namespace SyraRia.Api.SwaggerExtensions.Documentation
{
    /// <summary>
    /// Const fields are needed because attribute arguments must be compile-time constants.
    /// </summary>
    public static class ApiSwaggerDocumentation
    {
        #region AnotacionesResponseSwashbuckle
        /// <summary>
        /// These five texts describe the error codes applied at class level.
        /// </summary>
        public const string NotFound = "No encontrado.";
        public const string BadRequest = "Existe un error con los datos enviados.";
        public const string InternalServerError = "Oops! Algo ocurrió.";
        public const string Forbidden = "Sin permisos para ejecutar el servicio.";
        public const string Unauthorized = "Se ha denegado la autorización para esta solicitud.";

        /// <summary>
        /// These three describe successful response bodies; UsuariosController uses only
        /// JsonReadDtoResponse.
        /// </summary>
        public const string RespuestaGeneralResponse = "Como respuesta obtenemos el código y glosa de la acción realizada.";
        public const string TokenResponse = "Como respuesta obtenemos un JWT para el consumo de los servicios asociados.";
        public const string JsonReadDtoResponse = "Como respuesta obtenemos información de la petición realizada y los datos referentes en 'Data'.";
        #endregion
    }
}
