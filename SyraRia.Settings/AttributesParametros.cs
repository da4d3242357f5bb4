/*
 * Maps ticket state and category names to fixed integer codes, with the empty string mapped to 0
 * in each; for example DiccionarioEstadosTickets["Cerrado"] gives 3.
 */
using System.Collections.Generic;

namespace SyraRia.Settings
{
    public static class AttributesParametros
    {
        public static readonly Dictionary<string, int> DiccionarioEstadosTickets = new Dictionary<string, int>
        {
            {string.Empty, 0},
            {"Abierto", 1},
            {"EnProceso", 2},
            {"Cerrado", 3}
        };
        public static readonly Dictionary<string, int> DiccionarioCategoriasTickets = new Dictionary<string, int>
        {
            {string.Empty, 0},
            {"Informatica", 1},
            {"Redes", 2},
            {"RRHH", 3}
        };
    }
}
