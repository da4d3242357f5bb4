/*
 * Checks an API token by running the SP_GET_ACCESO stored procedure through the Modelo context and
 * reading the single integer it returns.
 */
using SyraRia.Common.Resources;
using SyraRia.Data.Contracts.Api;
using SyraRia.Data.Model;
using SyraRia.Domain.Entities.Api;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;

namespace SyraRia.Data.Repositories.Api
{
    public class ApiRepository : Repository<ApiUsuarioToken>, IApiRepository
    {
        public ApiRepository() : base(new Modelo()) { }
        /// <summary>
        /// Valida si el token es valido
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public bool GetAccesoToken(string token)
        {
            string procedimientoAlmacenado = @"SP_GET_ACCESO @TOKEN";

            // A null token is sent as an empty string. The token passes when the first returned
            // integer is above zero: 1 gives true and 0 gives false. An empty result throws,
            // because index 0 does not exist.
            if (Context.Database.SqlQuery<int>(procedimientoAlmacenado, new SqlParameter("@TOKEN", token ?? string.Empty)).ToList()[0] > 0)
                return true;
            else
                return false;
        }
    }
}
