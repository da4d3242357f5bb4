using SyraRia.Common;
using SyraRia.Common.Resources;
using SyraRia.Data.Contracts.Api;
using SyraRia.Data.Model;
using SyraRia.Domain.Entities;
using SyraRia.Domain.Entities.Api;

namespace SyraRia.Data.Repositories.Api
{
    /// <summary>
    /// Repositório para acesso de usuarios de servicioes de API
    /// </summary>
    public class ApiUsuarioRepository : Repository<ApiUsuario>, IApiUsuarioRepository
    {
        /// <summary>
        /// Constructor para varaibles
        /// </summary>
        public ApiUsuarioRepository() : base(new Modelo()) { }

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
