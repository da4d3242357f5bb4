using SyraRia.Domain.Entities.Api;
using System;

namespace SyraRia.Data.Contracts.Api
{
    /// <summary>
    /// Combines generic write and read access to API user tokens with the acceptance check below.
    /// </summary>
    public interface IApiRepository : IRepository<ApiUsuarioToken>, IReadRepository<ApiUsuarioToken>, IDisposable
    {
        /// <summary>
        /// consulta si access token es aceptado
        /// </summary>
        bool GetAccesoToken(string token);
    }
}
