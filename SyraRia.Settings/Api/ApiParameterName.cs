/*
 * Collects the fixed strings for calling outside HTTP services as compile-time constants: endpoint
 * paths or names, the JSON media type, pieces of the bearer Authorization header, and parameter
 * names.
 */
namespace SyraRia.Settings.Api
{
    public static class ApiParameterName
    {
        //Endpoints
        public const string EndpointLoginTotem = "/login/authenticate";
        /// <summary>
        /// Composite format string with one slot: string.Format(EndpointTotem, 5) gives "/totem/5".
        /// </summary>
        public const string EndpointTotem = "/totem/{0}";
        public const string EndpointLicenciasMedicas = "LICENCIA_MEDICA";
        public const string EndpointInformacionBeneficiarioSoluticket = "getdatosbeneficiariosoluticket";
        public const string EndpointInformacionBeneficiario = "getdatosbeneficiario";
        public const string EndpointInformacionBeneficiarioGes = "getbeneficiariosges";
        public const string EndpointInformacionIsapreBeneficiario = "getisaprebeneficiario";
        public const string EndpointInformacionProblemasSaludGes = "getproblemassaludges";
        public const string EndpointInformacionCanastaGes = "getcanastages";
        public const string EndpointInformacionPrestadoresAsignadosGes = "getprestadoresdesignadosges";
        public const string EndpointInformacionPatologiasGes = "getpatologiasges";
        public const string EndpointInformacionAranceles = "getaranceles";


        public const string ApplicationJson = "application/json";

        #region Headers
        public const string HeaderAuthorization = "Authorization";
        /// <summary>
        /// Format for the header value: string.Format(HeaderBearer, "abc") yields "Bearer abc",
        /// which is the scheme name, one space, then the token.
        /// </summary>
        public const string HeaderBearer = "Bearer {0}";
        public const string Bearer = "Bearer";
        #endregion

        #region Variables
        public const string Usuario = "Usuario";
        public const string Clave = "Clave";
        public const string Servicio = "Servicio";
        public const string RutBeneficiario = "RutBeneficiario";
        public const string Rut = "Rut";
        public const string IdIsapre = "IdIsapre";
        public const string IdGESSuper = "IdGESSuper";
        #endregion
    }
}
