/*
 * Holds route strings as compile-time constants in two forms. ApiToken, ApiAdm, ApiUsuarios and
 * ApiParametros hold a bare base such as "api/Usuarios", with no tilde and no action segment.
 * Every other member starts with "~/" and spells out the whole path with its base included, so it
 * does not depend on those four values. Changing a base value therefore does not move the full
 * routes written under it.
 */
namespace SyraRia.Settings.Api
{
    public static class RouteSettings
    {
        /// <summary>
        /// Named for tokens but holds "api/Auth", the base that ObtenerToken and ApiLoginApp repeat
        /// in full.
        /// </summary>
        public const string ApiToken = "api/Auth";
        /// <summary>
        /// No full route in this class sits under "api/Adm".
        /// </summary>
        public const string ApiAdm = "api/Adm";
        public const string ObtenerToken = "~/api/Auth/Token";
        public const string ApiLoginApp = "~/api/Auth/Login";
        public const string ApiUsuarios = "api/Usuarios";
        public const string ApiParametros = "api/Parametros";
        /// <summary>
        /// User routes: each is "~/api/Usuarios/" followed by the member name without Api, e.g.
        /// ApiObtenerUsuarioByRut gives "~/api/Usuarios/ObtenerUsuarioByRut".
        /// </summary>
        public const string ApiAgregarUsuario = "~/api/Usuarios/AgregarUsuario";
        public const string ApiAgregarUsuarioMasCorreo = "~/api/Usuarios/AgregarUsuarioMasCorreo";
        public const string ApiActualizarUsuario = "~/api/Usuarios/ActualizarUsuario";
        public const string ApiObtenerUsuarios = "~/api/Usuarios/ObtenerUsuarios";
        public const string ApiObtenerRolUsuarios = "~/api/Usuarios/ObtenerRolUsuarios";
        public const string ApiAgregarRolUsuarios = "~/api/Usuarios/AgregarRolUsuarios";
        public const string ApiActualizarRolUsuarios = "~/api/Usuarios/ActualizarRolUsuarios";
        public const string ApiObtenerUsuarioByRut = "~/api/Usuarios/ObtenerUsuarioByRut";
        public const string ApiUpdatePasswordUser = "~/api/Usuarios/UpdatePasswordUser";

        /// <summary>
        /// Ticket routes sit under the api/Parametros base, not a ticket base, and follow the same
        /// rule: "~/api/Parametros/" plus the member name without Api.
        /// </summary>
        public const string ApiObtenerListadoTickets = "~/api/Parametros/ObtenerListadoTickets";
        public const string ApiObtenerListadoCategoriasTickets = "~/api/Parametros/ObtenerListadoCategoriasTickets";
        public const string ApiObtenerListadoDetallesTickets = "~/api/Parametros/ObtenerListadoDetallesTickets";
        public const string ApiObtenerListadoDetallesDocumentos = "~/api/Parametros/ObtenerListadoDetallesDocumentos";
        public const string ApiObtenerListadoEstadosTickets = "~/api/Parametros/ObtenerListadoEstadosTickets";
        public const string ApiObtenerTicketById = "~/api/Parametros/ObtenerTicketById";
        public const string ApiObtenerDocumentosTicketById = "~/api/Parametros/ObtenerDocumentosTicketById";

        public const string ApiObtenerListadoTicketsById = "~/api/Parametros/ObtenerListadoTicketsById";
        public const string ApiObtenerListadoTicketDetallesById = "~/api/Parametros/ObtenerListadoTicketDetallesById";
        public const string ApiObtenerListadoTicketsByIdCategoria = "~/api/Parametros/ObtenerListadoTicketsByIdCategoria";
        public const string ApiObtenerListadoTicketsByIdEstado = "~/api/Parametros/ObtenerListadoTicketsByIdEstado";
        public const string ApiObtenerListadoTicketsByIdUsuAsignado = "~/api/Parametros/ObtenerListadoTicketsByIdUsuAsignado";
        public const string ApiObtenerCountAllTicketsUser = "~/api/Parametros/ObtenerCountAllTicketsUser";
        public const string ApiObtenerCountAsignadosTicketsUser = "~/api/Parametros/ObtenerCountAsignadosTicketsUser";
        public const string ApiObtenerCountTicketsPorEstadoUser = "~/api/Parametros/ObtenerCountTicketsPorEstadoUser";
        /// <summary>
        /// "ObtenerCountTicketsGeneral" is a prefix of the ByRutUsuario path below it, so only a
        /// whole-path comparison tells the two apart.
        /// </summary>
        public const string ApiObtenerCountTicketsGeneral = "~/api/Parametros/ObtenerCountTicketsGeneral";
        public const string ApiObtenerCountTicketsGeneralByRutUsuario = "~/api/Parametros/ObtenerCountTicketsGeneralByRutUsuario";

        /// <summary>
        /// Write routes use Save and Update in their names, while the read routes above use
        /// Obtener.
        /// </summary>
        public const string ApiSaveTicket = "~/api/Parametros/SaveTicket";
        public const string ApiUpdateTicket = "~/api/Parametros/UpdateTicket";
        public const string ApiSaveDetalleTicket = "~/api/Parametros/SaveDetalleTicket";

        public const string ApiSaveCategoria = "~/api/Parametros/SaveCategoria";
        public const string ApiUpdateCategoria = "~/api/Parametros/UpdateCategoria";
        public const string ApiSaveEstado = "~/api/Parametros/SaveEstado";
        public const string ApiUpdateEstado = "~/api/Parametros/UpdateEstado";
    }
}
