using SyraRia.Domain.Entities.Api;

namespace SyraRia.Data.Contracts.Api
{
    /// <summary>
    /// Acceso a usuarios de servicios de API.
    /// </summary>
    public interface IApiUsuarioRepository : IRepository<ApiUsuario>
    {
    }
}
