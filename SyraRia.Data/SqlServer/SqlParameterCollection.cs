/*
 * A list of SqlParameter objects with typed Add overloads. Each public overload picks the DbType
 * that matches its C# type and hands the value to a private helper. The helper builds an input
 * parameter and appends it to the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SyraRia.Data.SqlServer
{
    public class SqlParameterCollection : List<SqlParameter>
    {
        /// <summary>
        /// Sets name, value, type and direction, then appends through List's Add(SqlParameter);
        /// overload resolution keeps this from calling itself.
        /// </summary>
        private void Add(string name, object value, DbType dbType, ParameterDirection parameterDirection)
        {
            var sqlParameter = new SqlParameter();
            sqlParameter.ParameterName = name;
            sqlParameter.Value = value;
            sqlParameter.DbType = dbType;
            sqlParameter.Direction = parameterDirection;

            this.Add(sqlParameter);
        }

        public void Add(string name, string value)
        {
            // A null string is sent as DBNull, so the procedure receives a database NULL.
            this.Add(name, (object)value ?? DBNull.Value, DbType.String, ParameterDirection.Input);
        }

        public void Add(string name, long value)
        {
            this.Add(name, value, DbType.Int64, ParameterDirection.Input);
        }

        /// <summary>
        /// DbType.DateTime maps to SQL datetime, so DateTime.MinValue, which is before 1753, is out
        /// of range, and times round to about 3 milliseconds.
        /// </summary>
        public void Add(string name, System.DateTime value)
        {
            this.Add(name, value, DbType.DateTime, ParameterDirection.Input);
        }

        public void Add(string name, int value)
        {
            this.Add(name, value, DbType.Int32, ParameterDirection.Input);
        }

        public void Add(string name, decimal value)
        {
            this.Add(name, value, DbType.Decimal, ParameterDirection.Input);
        }
        public void Add(string name, System.Guid value)
        {
            this.Add(name, value, DbType.Guid, ParameterDirection.Input);
        }

        public void Add(string name, bool value)
        {
            this.Add(name, value, DbType.Boolean, ParameterDirection.Input);
        }

    }
}
