/*
 * Holds one string constant per operation name, all 84 values distinct. Most values are the member
 * name with Api dropped, with Obtener put in front for the ApiInformacion members, so ApiCrearOcm
 * holds "CrearOcm" and ApiInformacionIcm holds "ObtenerInformacionIcm". The few that break this
 * pattern are noted where they appear. Because the members are const, each value is copied into
 * the referencing code when that code is compiled, so a change here takes effect only once that
 * code is rebuilt.
 */
namespace SyraRia.Settings.Api
{
    public static class RoleSettings
    {
        /// <summary>
        /// Breaks the pattern: the value is "CasosSaludParametros", which is also the leading part
        /// of the next value, so only a whole-string comparison tells the two apart.
        /// </summary>
        public const string ApiInformacionParametros = "CasosSaludParametros";
        public const string ApiInformacionParametrosFormulario = "CasosSaludParametrosFormulario";
        public const string ApiInformacionComunas = "ObtenerInformacionComunas";
        public const string ApiInformacionOcmEstados = "ObtenerInformacionOcmEstados";
        /// <summary>
        /// "ObtenerInformacionOcm" is the leading part of the ten other ObtenerInformacionOcm
        /// values in this class, so a StartsWith or Contains test against it would match all of
        /// them as well.
        /// </summary>
        public const string ApiInformacionOcm = "ObtenerInformacionOcm";
        /// <summary>
        /// Likewise a prefix of "ObtenerInformacionIcmOcmElaboracion".
        /// </summary>
        public const string ApiInformacionIcm = "ObtenerInformacionIcm";
        public const string ApiInformacionHistorialIcm = "ObtenerInformacionHistorialIcm";
        public const string ApiInformacionIcmOcmElaboracion = "ObtenerInformacionIcmOcmElaboracion";
        public const string ApiInformacionOcmUrgentes = "ObtenerInformacionOcmUrgentes";
        public const string ApiInformacionOcmPeritaje = "ObtenerInformacionOcmPeritaje";
        public const string ApiInformacionOcmPorAgendar = "ObtenerInformacionOcmPorAgendar";
        public const string ApiInformacionOcmSuspendidas = "ObtenerInformacionOcmSuspendidas";
        public const string ApiInformacionOcmProximas = "ObtenerInformacionOcmProximas";
        public const string ApiInformacionOcmPorReservar = "ObtenerInformacionOcmPorReservar";
        public const string ApiInformacionOcmPacientesEnSantiago = "ObtenerInformacionOcmPacientesEnSantiago";
        public const string ApiInformacionOcmPorVisar = "ObtenerInformacionOcmPorVisar";
        public const string ApiInformacionOcmEnPmi = "ObtenerInformacionOcmEnPmi";
        public const string ApiInformacionEmpresas = "ObtenerInformacionEmpresas";
        public const string ApiInformacionMedicos = "ObtenerInformacionMedicos";
        public const string ApiInformacionDiagnosticos = "ObtenerInformacionDiagnosticos";
        /// <summary>
        /// A prefix of the Destino value on the following line; ObtenerInformacionBeneficiario is
        /// in the same way a prefix of ObtenerInformacionBeneficiarioGes.
        /// </summary>
        public const string ApiInformacionPrestadoresActivos = "ObtenerInformacionPrestadoresActivos";
        public const string ApiInformacionPrestadoresActivosDestino = "ObtenerInformacionPrestadoresActivosDestino";
        public const string ApiInformacionReportesOcm = "ObtenerInformacionReportesOcm";
        public const string ApiInformacionTareasUsuario = "ObtenerInformacionTareasUsuario";
        public const string ApiInformacionBitacoraOcm = "ObtenerInformacionBitacoraOcm";
        public const string ApiInformacionUsuariosPorMatriz = "ObtenerInformacionUsuariosPorMatriz";
        public const string ApiInformacionAllUsuarios = "ObtenerInformacionAllUsuarios";
        public const string ApiInformacionBonosEmitidos = "ObtenerInformacionBonosEmitidos";
        public const string ApiInformacionBeneficiario = "ObtenerInformacionBeneficiario";
        public const string ApiInformacionAlertasBeneficiario = "ObtenerInformacionAlertasBeneficiario";
        public const string ApiInformacionAlertasOcmIcm = "ObtenerInformacionAlertasOcmIcm";
        public const string ApiInformacionBeneficiarioGes = "ObtenerInformacionBeneficiarioGes";
        public const string ApiInformacionConsultaBeneficiario = "ObtenerInformacionConsultaBeneficiario";
        public const string ApiInformacionIdIsapre = "ObtenerInformacionIdIsapre";
        public const string ApiInformacionProblemasGesBeneficiario = "ObtenerInformacionProblemasGesBeneficiario";
        public const string ApiInformacionCanastasGesBeneficiario = "ObtenerInformacionCanastasGesBeneficiario";
        public const string ApiInformacionPrestadoresAsignadosGes = "ObtenerInformacionPrestadoresAsignadosGes";
        public const string ApiInformacionPatologiasGes = "ObtenerInformacionPatologiasGes";
        public const string ApiInformacionResponsablesOcm = "ObtenerInformacionResponsablesOcm";
        /// <summary>
        /// From here on the values start with an action word instead of ObtenerInformacion, and
        /// each equals its member name without the Api prefix unless noted.
        /// </summary>
        public const string ApiCrearOcm = "CrearOcm";
        public const string ApiActualizarOcm = "ActualizarOcm";
        /// <summary>
        /// Breaks the pattern: the value keeps the Api prefix, so it is "ApiCrearComorbilidad"
        /// rather than "CrearComorbilidad".
        /// </summary>
        public const string ApiCrearComorbilidad = "ApiCrearComorbilidad";
        public const string ApiCrearPrestacion = "CrearPrestacion";
        public const string ApiCrearIcm = "CrearIcm";
        public const string ApiCrearBitacora = "CrearBitacora";
        public const string ApiCrearAcompananteOcm = "CrearAcompananteOcm";
        public const string ApiCrearHoraMedicaOcm = "CrearHoraMedicaOcm";
        public const string ApiCrearLogisticaOcm = "CrearLogisticaOcm";
        public const string ApiValidaOcmRepetida = "ValidaOcmRepetida";
        public const string ApiValidaOcmEnAtencion = "ValidaOcmEnAtencion";
        public const string ApiAsignaOcm = "AsignaOcm";
        public const string ApiActualizaTareasHechas = "ActualizaTareasHechas";
        public const string ApiBuscarOcm = "BuscarOcm";
        public const string ApiBuscarIcmRutBeneficiario = "BuscarIcmRutBeneficiario";
        public const string ApiModificarIcm = "ModificarIcm";
        public const string ApiObtenerTemplatesMail = "ObtenerTemplatesMail";
        /// <summary>
        /// "ObtenerCartasOcm" is a prefix of "ObtenerCartasOcmVis" three lines down.
        /// </summary>
        public const string ApiObtenerCartasOcm = "ObtenerCartasOcm";
        public const string ApiCrearCartasOcm = "CrearCartasOcm";
        public const string ApiEliminarCartasOcm = "EliminarCartasOcm";
        public const string ApiObtenerCartasOcmVis = "ObtenerCartasOcmVis";
        public const string ApiActualizarCartaOcm = "ActualizarCartaOcm";
        public const string ApiObtenerPermisosPerfiles = "ObtenerPermisosPerfiles";
        public const string ApiActualizarPermisosPerfiles = "ActualizarPermisosPerfiles";
        public const string ApiAgregarInsuficienciasTecnicasExcel = "AgregarInsuficienciasTecnicasExcel";
        public const string ApiEliminarInsuficienciasTecnicas = "EliminarInsuficienciasTecnicas";
        public const string ApiObtenerInsuficienciasTecnicas = "ObtenerInsuficienciasTecnicas";
        public const string ApiObtenerComorbilidadesOcm = "ObtenerComorbilidadesOcm";
        public const string ApiCrearMedicoStaff = "CrearMedicoStaff";
        public const string ApiAgregarMedicosStaffExcel = "AgregarMedicosStaffExcel";
        /// <summary>
        /// "ObtenerMedicosStaff" is a prefix of the Activos value on the next line.
        /// </summary>
        public const string ApiObtenerMedicosStaff = "ObtenerMedicosStaff";
        public const string ApiObtenerMedicosStaffActivos = "ObtenerMedicosStaffActivos";
        public const string ApiEliminarMedicoStaff = "EliminarMedicoStaff";
        public const string ApiCrudDiagnosticos = "CrudDiagnosticos";
        public const string ApiCrudFonasaAcomp = "CrudFonasaAcomp";
        public const string ApiVistaValidacionMasiva = "VistaValidacionMasiva";
        public const string ApiObtenerParamsTarea = "ObtenerParamsTarea";
        public const string ApiObtenerTareaPorId = "ObtenerTareaPorId";
        public const string ApiObtenerTareaPorResponsable = "ObtenerTareaPorResponsable";
        public const string ApiAgregarTarea = "AgregarTarea";
        public const string ApiActualizarTarea = "ActualizarTarea";
        /// <summary>
        /// Breaks the pattern: the member says FormularioIngreso but the value is
        /// "CrearNuevoFormulario", so searching for the value text will not turn up this member by
        /// its name.
        /// </summary>
        public const string ApiCrearFormularioIngreso = "CrearNuevoFormulario";
        public const string ApiObtenerOcmIcmEstado = "ObtenerOcmIcmEstado";
        public const string ApiObtenerLicenciasMedicas = "ObtenerLicenciasMedicas";
        /// <summary>
        /// Breaks the pattern: the member is spelled Codiciones while the value is spelled
        /// Condiciones, so any code that matches on the string sees
        /// "ObtenerCondicionesLimitaciones".
        /// </summary>
        public const string ApiObtenerCodicionesLimitaciones = "ObtenerCondicionesLimitaciones";
    }
}
