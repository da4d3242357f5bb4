// Stand-in for SQL Server: a connection to MariaDB (MySqlConnector underneath) that takes the
// T-SQL EF's SQL Server generator writes; MSSQL mode lets MariaDB read [bracketed] names.
using System;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace SqlServer.MariaDb
{
    public sealed class MariaDbConnection : DbConnection
    {
        internal readonly MySqlConnection Inner = new MySqlConnection();

        public MariaDbConnection()
        {
            // EF follows the store connection's state through this event.
            Inner.StateChange += (sender, e) => OnStateChange(e);
        }

        public override string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set { Inner.ConnectionString = value; }
        }

        public override string Database => Inner.Database;

        public override string DataSource => Inner.DataSource;

        public override string ServerVersion => Inner.ServerVersion;

        public override ConnectionState State => Inner.State;

        protected override DbProviderFactory DbProviderFactory => MariaDbProviderFactory.Instance;

        public override void Open()
        {
            Inner.Open();
            using (var command = Inner.CreateCommand())
            {
                // Unlike SqlConnection.Open, a second statement runs after connecting. If it
                // fails, the exception escapes and the connection stays open.
                command.CommandText = "SET SESSION sql_mode=CONCAT(@@sql_mode,',MSSQL')";
                command.ExecuteNonQuery();
            }
        }

        public override void Close()
        {
            Inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            // ChangeDatabase always throws in this stub, where SqlConnection switches the open
            // connection to another database.
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return Inner.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new MariaDbCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
