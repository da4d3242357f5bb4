// Stand-in for Oracle.ManagedDataAccess (not served here, and no Oracle server can be had):
// only the members the Oracle repositories call. The connection refuses to open, so every
// Oracle call ends in OracleException, which the callers already handle.
using System;
using System.Collections.Generic;
using System.Data;

namespace Oracle.ManagedDataAccess.Client
{
    public enum OracleDbType
    {
        Boolean,
        Clob,
        Date,
        Decimal,
        Int32,
        Int64,
        RefCursor,
        Varchar2
    }

    public class OracleException : Exception
    {
        public OracleException(string message) : base(message) { }
    }

    public class OracleConnection : IDisposable
    {
        public OracleConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; }

        public void Open()
        {
            // Open always throws OracleException in this stub, unlike Oracle's OracleConnection,
            // which connects to the server in ConnectionString. Close and Dispose do nothing.
            throw new OracleException("No hay servidor Oracle disponible en este entorno.");
        }

        public void Close() { }

        public void Dispose() { }
    }

    public class OracleParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
        public OracleDbType OracleDbType { get; set; }
        public ParameterDirection Direction { get; set; }
        public int Size { get; set; }
    }

    public class OracleCommand : IDisposable
    {
        public OracleCommand(string commandText, OracleConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public OracleConnection Connection { get; }
        public List<OracleParameter> Parameters { get; } = new List<OracleParameter>();

        /// <summary>
        /// Both execute methods always throw, where the library runs the command on the open
        /// connection.
        /// </summary>
        public int ExecuteNonQuery()
        {
            throw new OracleException("La conexión Oracle no está abierta.");
        }

        public OracleDataReader ExecuteReader()
        {
            throw new OracleException("La conexión Oracle no está abierta.");
        }

        public void Dispose() { }
    }

    public abstract class OracleDataReader : IDisposable
    {
        public abstract bool Read();
        public abstract int GetOrdinal(string name);
        public abstract bool IsDBNull(int ordinal);
        public abstract object GetValue(int ordinal);
        public virtual void Dispose() { }
    }
}

namespace Oracle.ManagedDataAccess.Types
{
    public class OracleClob
    {
        public string Value { get; set; }
    }
}
