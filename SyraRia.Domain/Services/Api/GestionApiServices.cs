/*
 * Reads all API log entries through a repository created for each call.
 */
using SyraRia.Common;
using SyraRia.Domain.Contracts;
using System.Collections.Generic;
using SyraRia.Data.Contracts.Api;
using SyraRia.Domain.Contracts.Api;
using SyraRia.Domain.Entities.Api;
using SyraRia.Data.Repositories.Api;

namespace SyraRia.Domain.Services.Api
{
    public class GestionApiServices : IGestionApiServices
    {
        public IEnumerable<ApiLog> GetLogs()
        {
            // The repository is disposed when the using block exits, after GetAll has returned its
            // result.
            using (IApiLogRepository repository = new ApiLogRepository())
            {
                return repository.GetAll();
            }
        }
    }
}
