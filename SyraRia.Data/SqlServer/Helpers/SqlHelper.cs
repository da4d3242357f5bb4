/*
 * Runs SQL Server work through ADO.NET against a connection string read from the application's
 * configuration file, which by default is the "Modelo" entry. Stored-procedure and script
 * executions open a fresh connection, run inside their own transaction, commit, and only trace
 * errors instead of rethrowing them. Readers map each row onto a new T by reflection, either by
 * column name or through ColumnIdentifyAttribute marks. BulkCopy streams an enumerable into a
 * table through the same attributes. Every path closes its connection in finally, so no connection
 * outlives a call.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Data;
using System.Linq;
using System.Reflection;
using SyraRia.Common.Attributes;
using SyraRia.Common;
using SyraRia.Data.SqlServer.Extensions;

namespace SyraRia.Data.SqlServer.Helpers
{
    /// <summary>
    /// Clase de acceso a datos.
    /// No depende del diseñador del modelo.
    /// </summary>
    public static class SqlHelper
    {
        /// <summary>
        /// Identificador de la aplicacion en la aplicacion de configuracion.
        /// </summary>
        private const string RalridexConnectionString = "Modelo";

        /// <summary>
        /// Crea la conexion sql
        /// </summary>
        /// <param name="nameConnectionString">cadena de conexion</param>
        /// <returns>Objeto de conexion</returns>
        private static SqlConnection CreateConnection(string nameConnectionString)
        {
            // The connection is returned unopened; each caller opens it and closes it in its own
            // finally block.
            return new SqlConnection(GetStringConnection(nameConnectionString));
        }

        /// <summary>
        /// Crea el comando sql
        /// </summary>
        /// <param name="connection">objeto de conexion</param>
        /// <param name="storeProcedure">nombre procedimiento almacenado</param>
        /// <param name="transaction">transaccion</param>
        /// <returns>Objeto comando de acceso a datos</returns>
        private static SqlCommand CreateCommand(SqlConnection connection, SqlStoreProcedure storeProcedure, SqlTransaction transaction)
        {
            // Every parameter of the procedure is attached to this command. A SqlParameter already
            // held by another command's collection cannot be added again.
            var command = new SqlCommand(storeProcedure.Name, connection, transaction);

            foreach (SqlParameter parameter in storeProcedure.Parameters)
            {
                command.Parameters.Add(parameter);
            }
            command.CommandText = storeProcedure.Name;
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }

        /// <summary>
        /// verifica si exite cadena de conexion
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <returns>cadena de conexion</returns>
        private static string CheckConnectionString(ConnectionStringSettings connectionString)
        {
            // A missing configuration entry comes back from ConnectionStrings as null. That case
            // and an empty string both fail here with ArgumentNullException, before any connection
            // is created.
            if (connectionString == null)
            {
                throw new ArgumentNullException("connectionString", "No definida la conexion a la base de datos.");
            }
            if (string.IsNullOrEmpty(connectionString.ConnectionString))
            {
                throw new ArgumentNullException("connectionString", "No esta definida la cadena de conexión a la base de datos.");
            }
            return connectionString.ConnectionString;
        }
        /// <summary>
        /// Busca cadena de conexion segun id
        /// </summary>
        /// <param name="connectionStringName">ID de cadena de conexion al buscar en webconfig o app.config</param>
        /// <returns></returns>
        private static string GetStringConnection(string connectionStringName)
        {
            return CheckConnectionString(ConfigurationManager.ConnectionStrings[connectionStringName]);
        }

        /// <summary>
        /// Runs the procedure in a transaction of its own and commits it. On any exception it
        /// attempts a rollback, traces the rollback error and then the original error, and returns
        /// normally, so a caller cannot tell success from failure.
        /// </summary>
        public static void Execute(SqlStoreProcedure storeProcedure)
        {
            SqlConnection connection = null;
            SqlTransaction transaction = null;
            try
            {
                connection = CreateConnection(RalridexConnectionString);
                connection.Open();
                transaction = connection.BeginTransaction();
                using (SqlCommand sqlCommand = CreateCommand(connection, storeProcedure, transaction))
                {
                    // 2400 seconds, which allows up to 40 minutes for long procedures.
                    sqlCommand.CommandTimeout = 2400;
                    sqlCommand.ExecuteNonQuery();
                    sqlCommand.Transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // The transaction is null when the failure happened while opening the
                    // connection, so the rollback is skipped in that case.
                    transaction?.Rollback();
                }
                catch (Exception ex2)
                {
                    TraceManager.Instance.TraceError(nameof(Execute), ex2);
                }
                TraceManager.Instance.TraceError(nameof(Execute), ex);
            }
            finally
            {
                connection?.Close();
            }
        }

        /// <summary>
        /// Returns the affected-row count from ExecuteNonQuery, or 0 when anything failed, because
        /// errors are traced and swallowed as in the procedure overload.
        /// </summary>
        public static int Execute(string script)
        {
            var rowAffected = 0;
            SqlConnection connection = null;
            SqlTransaction transaction = null;
            try
            {
                connection = CreateConnection(RalridexConnectionString);
                connection.Open();
                transaction = connection.BeginTransaction();
                using (var sqlCommand = new SqlCommand(script, connection, transaction)) {
                    sqlCommand.CommandTimeout = 2400;
                    rowAffected = sqlCommand.ExecuteNonQuery();
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                try
                {
                    transaction?.Rollback();
                }
                catch (Exception ex2)
                {
                    TraceManager.Instance.TraceError(nameof(Execute), ex2);
                }
                TraceManager.Instance.TraceError(nameof(Execute), ex);
            }
            finally
            {
                connection?.Close();
            }
            return rowAffected;
        }

        /// <summary>
        /// Reads with the default connection, with no timeout set, so SqlCommand's 30-second
        /// default applies. T needs a public parameterless constructor for Activator. SqlException
        /// is rethrown as InvalidOperationException, and other exceptions pass through unchanged.
        /// </summary>
        public static IEnumerable<T> GetAll<T>(string script)
        {
            var listResult = new List<T>();
            SqlConnection connection = null;
            try
            {
                connection = CreateConnection(RalridexConnectionString);
                connection.Open();
                using (var sqlCommand = new SqlCommand(script, connection))
                {
                    var reader = sqlCommand.ExecuteReader();
                    while (reader.Read())
                    {
                        var item = Activator.CreateInstance<T>();
                        // Columns are matched to properties by exact column name. Unmatched
                        // columns and NULL values are skipped, leaving the property at its
                        // default.
                        SetItem(item, reader);
                        listResult.Add(item);
                    }
                }
            }
            catch (SqlException ex)
            {
                throw new InvalidOperationException(ex.Message, ex);
            }
            finally
            {
                connection?.Close();
            }
            return listResult;
        }

        /// <summary>
        /// KeepIdentity writes the source identity values instead of letting the server generate
        /// new ones. BatchSize 100000 sends that many rows per batch, and the timeout is 1800
        /// seconds.
        /// </summary>
        public static void BulkCopy<T>(IEnumerable<T> data, string tableName)
        {
            EnumerableToDataReader<T> bulkReader = data.ToDataReader();
            using (var bulkCopy = new SqlBulkCopy(GetStringConnection(RalridexConnectionString),
                SqlBulkCopyOptions.KeepIdentity))
            {
                bulkCopy.BatchSize = 100000;
                bulkCopy.DestinationTableName = tableName;
                bulkCopy.BulkCopyTimeout = 1800;

                // Only properties carrying ColumnIdentifyAttribute are mapped. The property name
                // is used on both sides, so the destination table needs columns with those
                // property names, regardless of the attribute's Name.
                ColumnIdentifyAttribute[] listProperties = GetColumnsAttribute(typeof(T));
                for (var index = 0; index < listProperties.Count(); index++)
                {
                    var bulkMapping = new SqlBulkCopyColumnMapping(listProperties[index].PropertyName, listProperties[index].PropertyName);
                    bulkCopy.ColumnMappings.Add(bulkMapping);
                }
                bulkCopy.WriteToServer(bulkReader);
            }
        }

        /// <summary>
        /// Carga una entidad generica con la informacion del reader.
        /// </summary>
        /// <param name="item">Entidad de datos</param>
        /// <param name="reader">Lector de Instancia</param>
        /// <typeparam name="T">Tipo de la entidad de datos</typeparam>
        private static void SetItem<T>(T item, SqlDataReader reader)
        {
            for (var i = 0; i < reader.FieldCount; i++)
            {
                // The NULL check also guarantees WriteProperty a non-null value, which it needs
                // for value.GetType().
                if (!reader.IsDBNull(i))
                {
                    WriteProperty(item, reader.GetName(i), reader.GetValue(i));
                }
            }
        }

        /// <summary>
        /// Escribe una propiedad con el valor obtenido por la tabla de referencia.
        /// </summary>
        /// <param name="item">Entidad a procesar</param>
        /// <param name="name">nombre de propiedad</param>
        /// <param name="value">valor de la propiedad</param>
        /// <typeparam name="T">tipo de entidad</typeparam>
        private static void WriteProperty<T>(T item, string name, object value)
        {
            string propertyName = name;
            // Column and property share one name here, so the message repeats it, for example
            // "Foo:Id-Id : Type Int32", and it is logged at debug level for every cell.
            var traceError = string.Format(CultureInfo.InvariantCulture, "{2}:{0}-{1} : Type {3}", name, propertyName, item.GetType().Name, value.GetType().Name);
            TraceManager.Instance.TraceDebug(traceError);
            try
            {
                PropertyInfo property = item.GetType().GetProperty(propertyName);
                if (property != null && property.CanWrite)
                {
                    // String values are trimmed, so a char(10) column holding "ab" arrives as "ab"
                    // rather than padded. The cast assumes the column value is itself a string.
                    if (property.PropertyType.Name.Equals(typeof(string).Name))
                    {
                        value = ((string)value).Trim();
                    }             
                    // SetValue does not convert types, so an Int64 column written into an Int32
                    // property throws. The catch below only traces this at debug level, and the
                    // property keeps its default.
                    property.SetValue(item, value, null);
                }
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceDebug(string.Format(CultureInfo.InvariantCulture, "{0}{1}{2}", traceError, Environment.NewLine, ex.Message), ex.Message);
            }
        }

        /// <summary>
        /// Ejecuta el procedimiento hasta satisfacer la condicion
        /// ExecuteMultiple("exec dbo.ProcesaAtenciones @nro_mov={0}");
        /// </summary>
        /// <param name="script">Procedimiento a ejecutar</param>
        /// <param name="maxRecords">limite de registros a procesar</param>
        /// <returns>Registros procesados</returns>
        public static int ExecuteMultiple(string script, long maxRecords = 0)
        {
            int numberProcessed = 0;
            // A maxRecords of 0 means no limit, so only the stop on zero affected rows ends the
            // loop.
            maxRecords = maxRecords == 0 ? long.MaxValue : maxRecords;
            SqlConnection connection = null;
            try
            {
                connection = CreateConnection(RalridexConnectionString);
                connection.Open();
                int recordsProcess;
                do
                {
                    System.Diagnostics.Stopwatch stopwath = System.Diagnostics.Stopwatch.StartNew();
                    // The same script text is sent on every pass over one open connection, so the
                    // script itself must consume pending work for a later pass to affect zero
                    // rows.
                    using (var sqlCommand = new SqlCommand(script, connection))
                    {
                        sqlCommand.CommandTimeout = 2400;
                        recordsProcess = sqlCommand.ExecuteNonQuery();
                    }
                    numberProcessed += recordsProcess;
                    stopwath.Stop();
                    Console.WriteLine(string.Format(CultureInfo.InvariantCulture, " {0} procesados en {1}, total {2}", recordsProcess, stopwath.Elapsed, numberProcessed));
                } while (recordsProcess > 0 && numberProcessed <= maxRecords);
            }
            catch (Exception ex)
            {
                // Errors end the loop and are only traced; the count processed so far is still
                // returned.
                TraceManager.Instance.TraceError(nameof(ExecuteMultiple), ex);
            }
            finally
            {
                connection?.Close();
            }

            return numberProcessed;
        }

        /// <summary>
        /// Obtiene una lista de datos desde la base de datos.
        /// </summary>
        /// <param name="nameConnectionString">Nombre de la Descripcion</param>
        /// <param name="script">Consulta Sql</param>
        /// <typeparam name="T">Tipo de la entidad a obtener.</typeparam>
        /// <returns>Enumerable de datos deseados.</returns>
        public static IEnumerable<T> GetAll<T>(string nameConnectionString, string script)
        {
            var listResult = new List<T>();
            SqlConnection connection = null;
            try
            {
                connection = CreateConnection(nameConnectionString);                
                connection.Open();
                using (var sqlCommand = new SqlCommand(script, connection))
                {                
                     sqlCommand.CommandTimeout = 2400;
                    var reader = sqlCommand.ExecuteReader();
                    // The attribute list is built once per query and reused for each row.
                    ColumnIdentifyAttribute[] listProperties = GetColumnsAttribute(typeof(T));
                    int i = 1;
                    while (reader.Read())
                    {
                        Console.WriteLine(i);
                        var item = Activator.CreateInstance<T>();
                        foreach (ColumnIdentifyAttribute property in listProperties)
                        {
                            try
                            {
                                // The attribute's Name is the column and PropertyName is the
                                // target property. A column missing from the result makes
                                // GetOrdinal throw IndexOutOfRangeException, which is traced, and
                                // the row's remaining properties still load.
                                int columnIndex = reader.GetOrdinal(property.Name);
                                if (!reader.IsDBNull(columnIndex))
                                {
                                    WriteProperty(item, property.Name, property.PropertyName, reader.GetValue(columnIndex));
                                }
                            }
                            catch (IndexOutOfRangeException ex)
                            {
                                TraceManager.Instance.TraceError("OracleHelper.GetAll", string.Format(CultureInfo.InvariantCulture, "{1} [{0}]", property.Name, ex.Message));
                            }
                        }
                        listResult.Add(item);
                        i++;
                    }
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is wrapped; reflection or other errors propagate unchanged.
                throw new InvalidOperationException(ex.Message, ex);
            }
            finally
            {
                connection?.Close();
            }
            return listResult;
        }

        /// <summary>
        /// Carga una propiedad especifica.
        /// </summary>
        /// <param name="item">Entidad de datos</param>
        /// <param name="name">nombre de columna</param>
        /// <param name="nameProperty">nombre de atributo</param>
        /// <param name="value">valor de propiedad</param>
        /// <typeparam name="T">Tipo de entidad</typeparam>
        private static void WriteProperty<T>(T item, string name, string nameProperty, object value)
        {
            var traceError = "";
            try
            {
                PropertyInfo property = item.GetType().GetProperty(nameProperty);
                if (property != null && property.CanWrite)
                {
                    // The message is built only once a writable property is found. If the lookup
                    // itself fails, the trace below has an empty prefix.
                    traceError = string.Format("{0}:{1}-{2} : DbType {3}-{4}", item.GetType().FullName, nameProperty, name, property.PropertyType.Name, value.GetType().Name);
                    if (property.PropertyType.Name.Equals(typeof(string).Name))
                    {
                        value = ((string)value).Trim();
                    }
                    property.SetValue(item, value, null);
                }
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceDebug(string.Format(CultureInfo.InvariantCulture, "{0}{1}{2}", traceError, Environment.NewLine, ex.Message), ex.Message);
            }
        }

        /// <summary>
        /// Obtiene los atributos que componen las propiedades de una determinada entidad.
        /// </summary>
        /// <param name="type">Tipo de entidad para obtener sus campos</param>
        /// <returns>Lista de atributos de la propiedad</returns>
        public static ColumnIdentifyAttribute[] GetColumnsAttribute(Type type)
        {
            var list = new List<ColumnIdentifyAttribute>();
            PropertyInfo[] propertyInfo = type.GetProperties();
            foreach (PropertyInfo property in propertyInfo)
            {
                // inherit is false, so attributes declared only on a base-class property override
                // are not picked up.
                object[] attrs = property.GetCustomAttributes(typeof(ColumnIdentifyAttribute), false);
                foreach (ColumnIdentifyAttribute t in attrs)
                {
                    // The found attribute instance is stamped with the property's name. This is
                    // how PropertyName gets its value for the readers and BulkCopy above.
                    t.PropertyName = property.Name;
                    list.Add(t);
                }
            }
            return list.ToArray();
        }
    }
}
