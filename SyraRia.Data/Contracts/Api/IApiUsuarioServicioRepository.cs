using SyraRia.Domain.Entities.Api;

namespace SyraRia.Data.Contracts.Api
{
    /// <summary>
    /// Acceso a servicios habilitados a usuarios de API.
    /// </summary>
    public interface IApiUsuarioServicioRepository : IRepository<ApiUsuarioServicio>
    {
    }
}
