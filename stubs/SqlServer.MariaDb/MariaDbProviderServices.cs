// Stand-in for SQL Server: EF6 provider services registered as "SqlServer.MariaDb" in
// entityFramework/providers. The manifest (token "2008") and the SQL come from EF's own
// SQL Server provider; the generated SqlCommand's text and parameters move into a MariaDbCommand.
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;

namespace SqlServer.MariaDb
{
    public sealed class MariaDbProviderServices : DbProviderServices
    {
        public static MariaDbProviderServices Instance { get; } = new MariaDbProviderServices();

        private MariaDbProviderServices()
        {
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand sqlCommand = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            var command = new MariaDbCommand { CommandText = sqlCommand.CommandText, CommandType = sqlCommand.CommandType };
            foreach (DbParameter parameter in sqlCommand.Parameters)
                command.Parameters.Add(parameter);
            return CreateCommandDefinition(command);
        }
    }
}
