/*
 * Holds what ApiHelper needs to build a request: an HTTP method name, a path appended to a base
 * url, an optional bearer token, and named values that GetAll sends as a JSON body. Typed Add
 * overloads wrap each value in an input SqlParameter with a matching DbType.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SyraRia.Data.Model
{
    /// <summary>
    /// Parameters are kept in the Params field, not in the inherited list, and ApiHelper reads only
    /// Params.
    /// </summary>
    public class ConnectModelDto : List<SqlParameter>
    {
        public List<SqlParameter> Params = new List<SqlParameter>();

        /// <summary>
        /// An empty token means ApiHelper adds no Authorization header.
        /// </summary>
        public ConnectModelDto(string type, string url, string token = "")
        {
            Url = url;
            Type = type;
            BearerToken = token;
        }

        public string Url { get; set; }
        public string Type { get; set; }
        public string BearerToken { get; set; }

        /// <summary>
        /// Every public overload routes here with ParameterDirection.Input. Repeated names are
        /// accepted here and only fail when GetAll builds its body.
        /// </summary>
        private void Add(string name, object value, DbType dbType, ParameterDirection parameterDirection)
        {
            var parameter = new SqlParameter
            {
                ParameterName = name,
                Value = value,
                DbType = dbType,
                Direction = parameterDirection
            };
            Params.Add(parameter);
        }

        public void Add(string name, string value)
        {
            Add(name, value, DbType.String, ParameterDirection.Input);
        }

        public void Add(string name, long value)
        {
            Add(name, value, DbType.Int64, ParameterDirection.Input);
        }

        public void Add(string name, System.DateTime value)
        {
            Add(name, value, DbType.DateTime, ParameterDirection.Input);
        }

        public void Add(string name, int value)
        {
            Add(name, value, DbType.Int32, ParameterDirection.Input);
        }

        public void Add(string name, decimal value)
        {
            Add(name, value, DbType.Decimal, ParameterDirection.Input);
        }

        public void Add(string name, System.Guid value)
        {
            Add(name, value, DbType.Guid, ParameterDirection.Input);
        }

        public void Add(string name, bool value)
        {
            Add(name, value, DbType.Boolean, ParameterDirection.Input);
        }
    }
}
