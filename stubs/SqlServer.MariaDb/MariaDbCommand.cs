// Stand-in for SQL Server: a command that runs T-SQL on MariaDB. When it runs, its text goes
// through TSql.ToMariaDb and its parameters are copied into a MySqlConnector command.
using System;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace SqlServer.MariaDb
{
    public sealed class MariaDbCommand : DbCommand, ICloneable
    {
        private readonly MySqlCommand inner = new MySqlCommand();
        private readonly MariaDbParameterCollection parameters = new MariaDbParameterCollection();
        private MariaDbConnection connection;
        private DbTransaction transaction;

        public override string CommandText { get; set; }

        public override int CommandTimeout { get; set; } = 30;

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public override bool DesignTimeVisible { get; set; }

        /// <summary>
        /// EF copies this onto every store command; nothing reads it back here.
        /// </summary>
        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (MariaDbConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection => parameters;

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = value; }
        }

        public override void Cancel()
        {
            // Cancel and Prepare throw NotSupportedException in this stub. SqlCommand instead
            // cancels a running command or prepares it on the server.
            throw new NotSupportedException();
        }

        public override void Prepare()
        {
            throw new NotSupportedException();
        }

        protected override DbParameter CreateDbParameter()
        {
            return new MySqlParameter();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Ready().ExecuteReader(behavior);
        }

        public override int ExecuteNonQuery()
        {
            return Ready().ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            return Ready().ExecuteScalar();
        }

        /// <summary>
        /// DbProviderServices clones the prototype command of a command definition for each run.
        /// </summary>
        public object Clone()
        {
            // The clone gets the text, timeout, type and cloned parameters, but no connection or
            // transaction; SqlCommand.Clone copies both.
            var clone = new MariaDbCommand { CommandText = CommandText, CommandTimeout = CommandTimeout, CommandType = CommandType };
            foreach (DbParameter parameter in parameters)
                clone.Parameters.Add(((ICloneable)parameter).Clone());
            return clone;
        }

        private MySqlCommand Ready()
        {
            inner.Connection = connection.Inner;
            inner.Transaction = (MySqlTransaction)transaction;
            inner.CommandText = TSql.ToMariaDb(CommandText);
            inner.CommandTimeout = CommandTimeout;
            inner.CommandType = CommandType;
            inner.Parameters.Clear();
            foreach (DbParameter parameter in parameters)
            {
                string name = parameter.ParameterName.StartsWith("@") ? parameter.ParameterName : "@" + parameter.ParameterName;
                inner.Parameters.AddWithValue(name, parameter.Value ?? DBNull.Value);
            }
            return inner;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
