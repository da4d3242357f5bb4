using SyraRia.Domain.Entities.Api;

namespace SyraRia.Data.Contracts.Api
{
    /// <summary>
    /// Acceso a servicios de API.
    /// </summary>
    public interface IApiServicioRepository : IRepository<ApiServicio>
    {
    }
}
