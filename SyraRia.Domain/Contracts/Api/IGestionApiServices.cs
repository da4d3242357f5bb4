/*
 * Domain contract for reading back the stored API log entries.
 */
using System.Collections.Generic;
using SyraRia.Domain.Entities.Api;

namespace SyraRia.Domain.Contracts.Api
{
    public interface IGestionApiServices
    {
        IEnumerable<ApiLog> GetLogs();
    }
}
