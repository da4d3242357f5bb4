/*
 * Gathers key names for configuration lookups, connection-kind codes, data-model names, token
 * settings and stored-procedure names in one static class of compile-time string constants.
 */
namespace SyraRia.Settings
{
    /// <summary>
    /// Names of configuration entries and stored procedures. Except for the "Authorization" and
    /// "Bearer " literals and the APP_CONNECTION values, these constants hold the keys used for
    /// lookups, not the settings' values.
    /// </summary>
    public static class AppKeySettings
    {
        public const string FlagSaveLog = "SOL_FlagLogExecute";
        public const string AppSecretKey = "APP_SECRET_KEY";
        public const string AppConnection = "APP_CONNECTION";
        public const string AppOverwriteToEmail = "APP_EMAIL_OVERWRITE_TO";
        public const string AppOverwriteCcEmail = "APP_EMAIL_OVERWRITE_CC";
        /// <summary>
        /// ORA, SRV and BOTH are short codes; as C# strings compared with ==, they match only the
        /// exact upper case given here.
        /// </summary>
        public const string AppConnectionOracle = "ORA";
        public const string AppConnectionSqlServer = "SRV";
        public const string AppConnectionSqlServerOracle = "BOTH";
        public const string AppSecretKeyEncrypt = "APP_SECRET_KEY_ENCRYPT";
        public const string AppSecretKeyIvEncrypt = "APP_SECRET_KEY_IV_ENCRYPT";
        public const string GestionSaludSaveBase = "SE_SAVE_TABLA_SISTEMA";
        public const string GestionSaludUpdateBase = "SE_UPDATE_TABLA_SISTEMA";
        public const string GestionSaludDeleteBase = "SE_DELETE_TABLA_SISTEMA";
        public const string GestionSaludRutaBaseArchivos = "SE_RETORNA_RUTA_DOCUMENTOS";
        public const string GestionSaludRutaAvatarUsuarios = "SE_RETORNA_RUTA_AVATAR_USUARIOS";

        //JWT
        public const string JwtSecretKey = "JWT_SECRET_KEY";
        public const string JwtAudience = "JWT_AUDIENCE_TOKEN";
        public const string JwtIssuer= "JWT_ISSUER_TOKEN";
        public const string JwtMinutes = "JWT_EXPIRE_MINUTES";
        /// <summary>
        /// Same text as ApiParameterName.HeaderAuthorization but a separate constant, so changing
        /// one leaves the other as it is.
        /// </summary>
        public const string JwtAuth = "Authorization";
        /// <summary>
        /// Ends with a space: "Bearer " + "abc" gives "Bearer abc", and its 7 characters are the
        /// length of the scheme prefix on such a header value.
        /// </summary>
        public const string JwtBearer = "Bearer ";

        public const string ModeloCondicionesEspeciales = "ModeloCondicionesEspecialesMedicas";
        public const string ModeloApiCore = "Modelo";
        /// <summary>
        /// ModeloOracleCore, ModeloLicenciasMedicas, ModeloSharedFile and ModeloCambioEmpleador all
        /// hold "Oracle", so whatever they select, they select the same entry; each is a separate
        /// constant, so changing one does not move the others.
        /// </summary>
        public const string ModeloOracleCore = "Oracle";
        public const string ModeloOracleCoreSoltazaEnTuCasa = "OracleSoltazaEnTuCasa";
        public const string ModeloOracleGestorCasos = "OracleGestorCasos";
        public const string ModeloLicenciasMedicas = "Oracle";
        public const string ModeloSharedFile = "Oracle";
        public const string ModeloGestionSaludSqlServerLegacy = "ModeloConexionSqlServer";
        public const string ModeloCambioEmpleador = "Oracle";
        /*Spons*/
        public const string GestionSaludObtenerUsuarios = "SE_OBTENER_USUARIOS";
        public const string GestionSaludObtenerJefesUsuarios = "SE_OBTENER_JEFES_USUARIOS";
        public const string GestionSaludGetAllBase = "SE_GET_TABLA_SISTEMA";
        public const string GestionSaludGetAllBaseParametros = "SE_GET_TABLA_SISTEMA_PARAMETROS";
        public const string GestionSaludGetAllWhereBase = "SE_GET_ALL_TABLA_SISTEMA_WHERE";
        public const string GestionSaludGetOneWhereBase = "SE_GET_ONE_TABLA_SISTEMA_WHERE";
        /// <summary>
        /// Unlike the other members, this one is named exactly as its value.
        /// </summary>
        public const string SE_GET_LOGIN_SISTEMA = "SE_GET_LOGIN_SISTEMA";
    }
}
