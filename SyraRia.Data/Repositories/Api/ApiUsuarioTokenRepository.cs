using SyraRia.Common;
using SyraRia.Common.Resources;
using SyraRia.Data.Contracts.Api;
using SyraRia.Data.Model;
using SyraRia.Domain.Entities;
using SyraRia.Domain.Entities.Api;

namespace SyraRia.Data.Repositories.Api
{
    /// <summary>
    /// Repositório para acceso a token de servicios de API
    /// </summary>
    public class ApiUsuarioTokenRepository : Repository<ApiUsuarioToken>, IApiUsuarioTokenRepository
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ApiUsuarioTokenRepository() : base(new Modelo()) { }

        /// <summary>
        /// EF
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

    }
}
