// Stand-in for SQL Server: no SQL Server can be had here, so the project's SQL Server contexts
// run on MariaDB through this provider factory, registered under the invariant name
// "SqlServer.MariaDb" (connection strings' providerName, system.data/DbProviderFactories).
using System.Data.Common;

namespace SqlServer.MariaDb
{
    public sealed class MariaDbProviderFactory : DbProviderFactory
    {
        public const string InvariantName = "SqlServer.MariaDb";

        /// <summary>
        /// DbProviderFactories looks for this public static field.
        /// </summary>
        public static readonly MariaDbProviderFactory Instance = new MariaDbProviderFactory();

        private MariaDbProviderFactory()
        {
        }

        public override DbConnection CreateConnection()
        {
            return new MariaDbConnection();
        }
    }
}
