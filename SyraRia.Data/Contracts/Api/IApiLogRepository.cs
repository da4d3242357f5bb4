using SyraRia.Domain.Entities.Api;

namespace SyraRia.Data.Contracts.Api
{
    /// <summary>
    /// Acceso a log de servicios de API.
    /// </summary>
    public interface IApiLogRepository : IRepository<ApiLog>
    {
    }
}
