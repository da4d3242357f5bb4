/*
 * Holds five static dictionaries that map operation names to integer codes, split by the GetBy,
 * GetAll, Save, Update and Delete in their names. Each starts with the empty string at 0 and
 * numbers its other entries from 1 with no gaps. A code is therefore meaningful only together with
 * the dictionary it came from.
 */
using System.Collections.Generic;

namespace SyraRia.Settings.Oracle
{
    public static class OracleOperationsAttributes
    {
        /// <summary>
        /// A key repeated inside one initializer would make Add throw ArgumentException while the
        /// class initializes, so each key must stay unique within its dictionary; here the codes
        /// run from 0 to 16.
        /// </summary>
        public static readonly Dictionary<string, int> AdmOperationGetByType = new Dictionary<string, int>
        {
            {string.Empty, 0},
            {"TblForgotToken", 1},
            {"GetAllTblForgotTokenByUso", 2},
            {"GetAllMenuFuncionalidadByLogin", 3},
            {"TblUsuarioByEmail", 4},
            {"TblOcmMedicoByEmail", 5},
            {"GetAllAdmFuncionalidadesByIdPadre", 6},
            {"GetAllAdmFuncionalidadesByGrupo", 7},
            {"GetAllAdmFuncionalidadesById", 8},
            {"GetGroupById", 9},
            {"GetAllMenuFuncionalidadByLoginFullUsuario", 10 },
            { "GetAllMenuFuncionalidadByLoginFull", 11 },
            { "GetAllAdmPerfilesByProyecto", 12 },
            { "GetAllAdmGruposByProyecto", 13 },
            {"GetAllFuncionalidadesBySistema", 14 },
            { "GetUsuarioById", 15 },
            { "GetAllMenuFuncionalidadByLoginFullGrupos", 16 }

        };

        /// <summary>
        /// Codes are not shared across dictionaries: TblUsuario is 1 here, in Save and in Update,
        /// but AdmGrupos is 5 here, 3 in Save and 6 in Update.
        /// </summary>
        public static readonly Dictionary<string, int> AdmOperationGetAllType = new Dictionary<string, int>
        {
            {string.Empty, 0},
            {"TblUsuario", 1},
            {"GetAllTblForgotTokenByUso", 2},
            {"GetAllMenuFuncionalidadByLogin", 3},
            {"TblUsuarioByEmail", 4},
            {"AdmGrupos", 5},
            {"AdmProyectos", 6},
            { "AdmFuncionalidadesTipo", 7 },
            { "TblCargoEmpresa", 8 }
        };
        public static readonly Dictionary<string, int> AdmOperationSaveType = new Dictionary<string, int>
        {
            {string.Empty, 0},
            {"TblUsuario", 1},
            { "TblForgotToken", 2},
            { "AdmGrupos", 3 },
            { "AdmGruposFuncionalidades", 4},
            { "AdmFuncionalidades", 5}
        };

        public static readonly Dictionary<string, int> AdmOperationUpdateType = new Dictionary<string, int>
        {
            {string.Empty, 0},
            {"TblUsuario", 1},
            { "PwdTblUsuario", 2},
            { "TblOcmMedico", 3},
            { "ActivateTblUsuario", 4},
            { "AdmFuncionalidades", 5},
            { "AdmGrupos", 6}
        };

        /// <summary>
        /// Holds only the empty key and one named entry, at 1.
        /// </summary>
        public static readonly Dictionary<string, int> AdmOperationDeleteType = new Dictionary<string, int>
        {
            {string.Empty, 0},
            {"AdmGruposFuncionalidadesByGrupo", 1}
        };
    }
}
