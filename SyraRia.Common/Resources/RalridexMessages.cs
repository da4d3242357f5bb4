/*
 * Holds the application's fixed message texts. The trace fragments start with " - " so they read
 * as suffixes, and the user-facing messages about tokens, credentials, input errors and empty
 * searches are full sentences.
 */
namespace SyraRia.Common.Resources
{
    /// <summary>
    /// Mensajes de la aplicación
    /// </summary>
    public static class RalridexMessages
    {
        /// <summary>
        /// These are const values, so they are copied into each assembly that uses them at compile
        /// time. An edited text reaches those assemblies only after they are rebuilt.
        /// </summary>
        public const string TraceInicioEjecucion = " - Inicio de ejecución";
        /// <summary>
        /// Unlike its neighbours, this value has no leading " - ", so text joined to it needs its
        /// own separator.
        /// </summary>
        public const string TraceFinEjecucion = "Fin de ejecución";
        public const string TraceSinInformacion = " - Búsqueda sin información";
        public const string ProblemaEjecucion = " - Problema en la ejecución";
        public const string AsignaInformacion = " - Asignación de información";
        public const string InicioAsignaParametros = " - Inicio asignación de parámetros";
        public const string FinAsignaParametros = " - Fin asignación de parámetros";
        public const string NuloFinEjecucion = " - Información nula, fin de ejecución";
        public const string ModelNotValid = " - Modelo no válido";
        public const string CodigoConError = "Código con error";
        public const string TokenNoPrivilegios = "El usuario no tiene privilegios para obtener un token.";
        public const string CredencialesNecesarias = "Se necesitan las credenciales de acceso.";
        public const string ExpiracionJwt = "El token ha expirado o no es válido.";
        public const string ErrorIngresoInformacion = "Error en el ingreso de la información.";
        public const string ConfiguracionNoParametrizada = "El servicio no se encuentra parametrizado en la configuración.";
        public const string BusquedaSinInformacion = "La búsqueda no obtuvo información.";
    }
}
