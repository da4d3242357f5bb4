/*
 * A login repository built on the shared OracleRepository base, which supplies its tracing helpers
 * and dispose handling; it implements the login contract's single method.
 */
using SyraRia.Data.Contracts.Login;
using SyraRia.Domain.Entities;

namespace SyraRia.Data.Repositories.Login
{
    public class LoginAppOracleRepository : OracleRepository, ILoginAppOracleRepository
    {

        /// <summary>
        /// Origen de datos
        /// </summary>
        private readonly string DataSource = "Oracle";

        /// <summary>
        /// Constructor
        /// </summary>
        public LoginAppOracleRepository()
        {
        }

        public SpLogin LoginApp(string email, int tipoLogin)
        {
            return null;
        }
    }
}
