using SyraRia.Common;
using SyraRia.Common.Resources;
using SyraRia.Data.Contracts.Api;
using SyraRia.Data.Model;
using SyraRia.Domain.Entities.Api;

namespace SyraRia.Data.Repositories
{
    /// <summary>
    /// Repositório para acesso à informações de usuarios de serviços APIi
    /// </summary>
    public class ApiUsuarioServicioRepository : Repository<ApiUsuarioServicio>, IApiUsuarioServicioRepository
    {
        /// <summary>
        /// Construtor
        /// </summary>
        public ApiUsuarioServicioRepository() : base(new Modelo()) { }

        /// <summary>
        /// EF
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The repository owns the Modelo it creates in its constructor, so disposing here also
            // disposes that context.
            base.Dispose(disposing);
        }
    }
}
