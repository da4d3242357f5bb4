/*
 * Holds six feature switches as boolean constants, all false; because they are const, each switch
 * is fixed when the reading code is compiled, so turning one on means rebuilding that code.
 */
namespace SyraRia.Settings.Api
{
    public static class ServiceSettings
    {
        public const bool ActualizarDatosZonaC2 = false;
        public const bool ActualizarDatosZonaC3 = false;
        public const bool ActualizarDatosZonaC4 = false;
        public const bool GrabarInformeMedico = false;
        public const bool GrabarAlertaPol = false;
        public const bool ObtenerInformacionAfiliadoExtendido = false;
    }
}
