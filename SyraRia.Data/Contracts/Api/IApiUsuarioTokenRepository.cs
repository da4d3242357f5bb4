using SyraRia.Domain.Entities.Api;

namespace SyraRia.Data.Contracts.Api
{
    /// <summary>
    /// Acceso a tokens de usuarios de servicios de API.
    /// </summary>
    public interface IApiUsuarioTokenRepository : IRepository<ApiUsuarioToken>
    {
    }
}
