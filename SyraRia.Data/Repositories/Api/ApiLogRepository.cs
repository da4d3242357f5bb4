using SyraRia.Common;
using SyraRia.Common.Resources;
using SyraRia.Data.Contracts;
using SyraRia.Data.Contracts.Api;
using SyraRia.Data.Model;
using SyraRia.Domain.Entities;
using SyraRia.Domain.Entities.Api;

namespace SyraRia.Data.Repositories.Api
{
    /// <summary>
    /// Repositório para acionar log para servicios de API
    /// </summary>
    public class ApiLogRepository : Repository<ApiLog>, IApiLogRepository
    {
        /// <summary>
        /// Constructor para varaibles
        /// </summary>
        public ApiLogRepository() : base(new Modelo()) { }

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
