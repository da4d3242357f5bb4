/*
 * Holds five fixed group labels as compile-time constants; they read as display text, with spaces
 * in four of them and an accented á in three.
 */
namespace SyraRia.Settings.Api
{
    public static class GroupSettings
    {
        public const string GestionCuentas = "Cuentas Usuarios";
        public const string Parametros = "Parámetros";
        public const string ParametrosById = "Parámetros por Id";
        public const string ParametrosCreate = "Crear Parámetros";
        public const string EstadisticasTicket = "Estadisticas Tickets";
    }
}
