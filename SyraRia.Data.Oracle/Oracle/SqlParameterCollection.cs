/*
 * An ordered list of OracleParameter objects for one stored procedure call. Each public overload
 * fixes the OracleDbType from the C# type of the value and passes everything to one private Add.
 * The AddOutput and AddInOutput helpers create output slots whose Value starts as null for the
 * procedure to fill.
 */
using Oracle.ManagedDataAccess.Client;
using System;
using System.Collections.Generic;
using System.Data;

namespace SyraRia.Data.Oracle
{
    public class SqlParameterCollection : List<OracleParameter>
    {
        private void Add(string name, object value, long? largo, OracleDbType dbType, ParameterDirection parameterDirection)
        {
            var parameter = new OracleParameter
            {
                ParameterName = name,
                Value = value,
                OracleDbType = dbType,
                Direction = parameterDirection

            };
            // A null length, as from the ref cursor and size-less output helpers, leaves Size at
            // the provider's default.
            if (largo != null)
            {
                // Convert.ToInt32 throws OverflowException for a long length above int.MaxValue.
                parameter.Size = Convert.ToInt32(largo);
            }

            // parameter is an OracleParameter, so this call binds to List<OracleParameter>.Add and
            // appends it; list order is the order in which parameters are bound.
            Add(parameter);
        }

        public void Add(string name, string value, int largo, ParameterDirection parameterDirection, bool flagClob = false)
        {
            // flagClob selects Clob as the parameter type; otherwise Varchar2 is used with the
            // given length.
            if (flagClob == true)
            {
                Add(name, value, largo, OracleDbType.Clob, parameterDirection);
            }
            else
            {
                Add(name, value, largo, OracleDbType.Varchar2, parameterDirection);
            }
        }

        public void Add(string name, long value, int largo, ParameterDirection parameterDirection = ParameterDirection.Input)
        {
            Add(name, value, largo, OracleDbType.Int64, parameterDirection);
        }
        public void Add(string name, long value, long largo, ParameterDirection parameterDirection = ParameterDirection.Input)
        {
            Add(name, value, largo, OracleDbType.Int64, parameterDirection);
        }

        public void Add(string name, DateTime value, int largo, ParameterDirection parameterDirection = ParameterDirection.Input)
        {
            Add(name, value, largo, OracleDbType.Date, parameterDirection);
        }

        public void Add(string name, int value, int largo, ParameterDirection parameterDirection = ParameterDirection.Input)
        {
            Add(name, value, largo, OracleDbType.Int32, parameterDirection);
        }

        public void Add(string name, int? value, int largo, ParameterDirection parameterDirection = ParameterDirection.Input)
        {
            Add(name, value, largo, OracleDbType.Int32, parameterDirection);
        }

        public void Add(string name, decimal? value, int largo, ParameterDirection parameterDirection = ParameterDirection.Input)
        {
            Add(name, value, largo, OracleDbType.Decimal, parameterDirection);
        }
        public void Add(string name, bool value, int largo, ParameterDirection parameterDirection = ParameterDirection.Input)
        {
            Add(name, value, largo, OracleDbType.Boolean, parameterDirection);
        }

        /// <summary>
        /// A ref cursor output carries the result set that ExecuteReader reads rows from.
        /// </summary>
        public void AddOutput(string name)
        {
            Add(name, null, null, OracleDbType.RefCursor, ParameterDirection.Output);
        }
        public void AddInOutput(string name)
        {
            Add(name, null, null, OracleDbType.RefCursor, ParameterDirection.InputOutput);
        }
        /// <summary>
        /// The value argument is not used; Value is always null, and only the length and type come
        /// from here.
        /// </summary>
        public void AddOutput(string name, int value, int largo)
        {
            Add(name, null, largo, OracleDbType.Int32, ParameterDirection.Output);
        }
        public void AddOutput(string name, string value, int largo)
        {
            Add(name, null, largo, OracleDbType.Varchar2, ParameterDirection.Output);
        }

        public void AddOutput(string name, int value)
        {
            Add(name, null, null, OracleDbType.Int32, ParameterDirection.Output);
        }

        /// <summary>
        /// A string output needs a buffer: it gets the largest PL/SQL VARCHAR2.
        /// </summary>
        public void AddOutput(string name, string value)
        {
            Add(name, null, 32767, OracleDbType.Varchar2, ParameterDirection.Output);
        }
    }
}
