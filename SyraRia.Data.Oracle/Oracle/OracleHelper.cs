/*
 * Runs Oracle stored procedures and maps what they return onto objects by reflection. Each public
 * method builds a new connection from a named connection string in the configuration file and
 * builds a stored-procedure command from a SqlStoreProcedure's parameters. In reader mode each row
 * (or only the first) becomes a new T, and the properties marked with ColumnIdentifyAttribute are
 * filled from columns of the same name. In nonQuery mode a single T is filled from the parameter
 * values after execution, which is how output parameters are read back. WriteProperty and
 * AssignValue convert each raw value to the property type and log and swallow conversion failures,
 * while OracleException is traced and rethrown and any created connection is closed.
 */
using SyraRia.Common.Attributes;
using SyraRia.Common.Extensions;
using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Types;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace SyraRia.Data.Oracle
{
    /// <summary>
    /// Helper para la base de datos Oracle
    /// </summary>
    public static class OracleHelper
    {
        /// <summary>
        /// Creacion de la conexion
        /// </summary>
        /// <param name="nameConnectionString">Nombre de la conexion</param>
        /// <returns>Conexion creada</returns>
        public static OracleConnection CreateConnection(string nameConnectionString)
        {
            // Returns an unopened connection that the caller must open and then close or dispose;
            // a missing or empty connection string throws ArgumentNullException from
            // CheckConnectionString before any connection object exists.
            return new OracleConnection(GetStringConnection(nameConnectionString));
        }

        /// <summary>
        /// Validar cadena de conexion
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <returns></returns>
        private static string CheckConnectionString(ConnectionStringSettings connectionString)
        {
            // ConfigurationManager.ConnectionStrings yields null when no entry has the requested
            // name, so an unknown name ends here.
            if (connectionString == null)
            {
                throw new ArgumentNullException("connectionString", "No definida la conexion a la base de datos.");
            }

            // An entry that exists but holds an empty string is rejected as well; both cases throw
            // the same exception type with the same parameter name and differ only in the message.
            if (String.IsNullOrEmpty(connectionString.ConnectionString))
            {
                throw new ArgumentNullException("connectionString", "No esta definida la cadena de conexión a la base de datos.");
            }
            return connectionString.ConnectionString;
        }
        /// <summary>
        /// Crea el comand
        /// </summary>
        /// <param name="nameConnectionString">Nmobre de cadena de conexion</param>
        /// <param name="storeProcedure">Procedimiento almacenado</param>
        /// <returns>Command creado</returns>
        private static OracleCommand CreateCommand(string nameConnectionString, SqlStoreProcedure storeProcedure)
        {
            // The connection is created but not opened, and only the command refers to it, so
            // whoever runs this command must open and later close command.Connection.
            var connection = CreateConnection(nameConnectionString);
            var command = new OracleCommand(storeProcedure.Name, connection);
            // Parameters are added in list order; ODP.NET binds by position unless BindByName is
            // set, so the order must follow the procedure's signature.
            foreach (var p in storeProcedure.Parameters)
            {
                command.Parameters.Add(p);
            }

            command.CommandText = storeProcedure.Name;
            // StoredProcedure makes the provider call Name as a procedure with the bound
            // parameters instead of running it as SQL text.
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }

        /// <summary>
        /// Obtener cadena de conexion
        /// </summary>
        /// <param name="connectionStringName">Nombre de cadena de conexion</param>
        /// <returns>Cadena de conexion en el archivo de configiguracion</returns>
        private static string GetStringConnection(string connectionStringName)
        {
            // Looks the name up in the application's configuration file and passes the entry
            // through the null and empty checks.
            return CheckConnectionString(ConfigurationManager.ConnectionStrings[connectionStringName]);
        }

        /// <summary>     
        /// Ejecuta un procedimiento almacenado y devuelve una lista en base a la clase que se envia
        ///</summary>
        ///         
        ///<param name = "nameConnectionString" > Nmobre de la cadena de conexión</param>
        ///<param name = "sp" > Procedimiento almacenado en base a una clase de utilizar Schema), name(Nombre) de la tabla</param>
        ///<returns>Datos traidos de la base de datos en base a la tabla</returns>        
        public static IEnumerable<T> GetAllStoredProcedure<T>(string nameConnectionString, SqlStoreProcedure sp, bool nonQuery = false)
        {
            // Holds one mapped object per row in reader mode, or exactly one in nonQuery mode; it
            // stays empty when the cursor returns no rows.
            var data = new List<T>();
            OracleConnection connection = null;
            try
            {
                // Assigned inside the try so the finally block can close it; it stays null if
                // reading the configuration throws.
                connection = CreateConnection(nameConnectionString);
                connection.Open();
                using (var command = new OracleCommand(sp.Name, connection))
                {
                    // Same parameter setup as CreateCommand, but on a connection that this method
                    // owns and has already opened.
                    foreach (var p in sp.Parameters)
                    {
                        command.Parameters.Add(p);
                    }

                    command.CommandText = sp.Name;
                    command.CommandType = CommandType.StoredProcedure;

                    // Reflected once per call and reused for every row; each entry pairs a column
                    // or parameter name with the property it fills.
                    var attributes = GetColumnsAttribute(typeof(T));

                    // Only the procedure name is traced, not the parameter values.
                    Common.TraceManager.Instance.TraceInfo(String.Format("{0}", sp.Name));

                    // nonQuery runs the procedure without a reader and maps the parameters
                    // instead, which is how values from output parameters reach T.
                    if (nonQuery)
                    {
                        // After execution the provider has written output and input-output values
                        // back into the same OracleParameter objects held in sp.Parameters.
                        command.ExecuteNonQuery();

                        //entonces no existe un reader que retornar, o no implementa una lista de valores de retorno en el OracledataReader
                        var item = (T)System.Activator.CreateInstance(typeof(T));

                        foreach (var attr in attributes)
                        {
                            try
                            {
                                var listParams = sp.Parameters.ToArray();
                                // FindIndex gives -1 when no parameter has exactly this name
                                // (case-sensitive), and listParams[-1] throws
                                // IndexOutOfRangeException, which the catch below logs before
                                // moving on to the next attribute. Example: attribute name P_TOTAL
                                // with parameters [P_ID, P_TOTAL] gives index 1 and that
                                // parameter's value.
                                var index = Array.FindIndex(listParams, x => x.ParameterName.Equals(attr.Name));

                                // Input parameters match too, so a property can receive the value
                                // that was sent rather than one returned.
                                WriteProperty<T>(item, attr.Name, attr.PropertyName, listParams[index].Value);
                            }
                            catch (IndexOutOfRangeException ex) {
                                Common.TraceManager.Instance.TraceError("GetAll", String.Format(CultureInfo.InvariantCulture, "{1} [{0}]", attr.Name, ex.Message));
                            }
                        }

                        // Added even when no attribute matched, which leaves a default-constructed
                        // T.
                        data.Add(item);
                    }
                    else
                    {
                        // The using declaration disposes the reader when the else block ends,
                        // before finally closes the connection.
                        using var reader = command.ExecuteReader();

                        while (reader.Read())
                        {
                            // Each row gets a fresh instance, so T needs a public parameterless
                            // constructor; otherwise Activator throws MissingMethodException,
                            // which this method does not catch.
                            var item = (T)System.Activator.CreateInstance(typeof(T));

                            foreach (var attr in attributes)
                            {
                                try
                                {
                                    // OracleDataReader.GetOrdinal throws IndexOutOfRangeException
                                    // for a column the cursor does not return, so a missing column
                                    // only logs an error and leaves that property at its default.
                                    var columnOrdinal = reader.GetOrdinal(attr.Name);

                                    // Database nulls are skipped rather than written, so the
                                    // property keeps whatever the constructor gave it.
                                    if (!reader.IsDBNull(columnOrdinal))
                                    {
                                        WriteProperty<T>(item, attr.Name, attr.PropertyName, reader.GetValue(columnOrdinal));
                                    }
                                }
                                catch (IndexOutOfRangeException ex)
                                {
                                    Common.TraceManager.Instance.TraceError("GetAll", String.Format(CultureInfo.InvariantCulture, "{1} [{0}]", attr.Name, ex.Message));
                                }
                            }

                            data.Add(item);
                        }
                    }
                }
            }
            catch (OracleException ex)
            {
                // Database errors are traced and rethrown, so the caller can tell them from an
                // empty result. Every exception reaches the caller after the finally block runs.
                Common.TraceManager.Instance.TraceError("GetAll", ex);
                throw;
            }
            finally
            {
                // Null only when building the connection failed, for example on a missing
                // connection string; on every other path the connection exists and must be
                // released.
                if (connection != null)
                {
                    connection.Close();
                    connection.Dispose();
                }
            }
            // Reached only when nothing was thrown; the list is returned even when it is empty.
            return data;
        }


        /// <summary>  
        /// Ejecuta un procedimiento almacenado y devuelve el primer valor de la consulta            
        ///</summary>
        ///         
        ///<param name = "nameConnectionString" > Nmobre de la cadena de conexión</param>
        ///<param name = "sp" > Procedimiento almacenado en base a una clase de utilizar Schema), name(Nombre) de la tabla</param>
        ///<returns>Datos traidos de la base de datos en base a la tabla</returns>        
        public static T GetOneStoredProcedure<T>(string nameConnectionString, SqlStoreProcedure sp, bool nonQuery = false)
        {
            OracleConnection connection = null;
            try
            {
                connection = CreateConnection(nameConnectionString);
                connection.Open();
                using (var command = new OracleCommand(sp.Name, connection))
                {
                    foreach (var p in sp.Parameters)
                    {
                        command.Parameters.Add(p);
                    }

                    command.CommandText = sp.Name;
                    command.CommandType = CommandType.StoredProcedure;

                    var attributes = GetColumnsAttribute(typeof(T));

                    Common.TraceManager.Instance.TraceInfo(String.Format("{0}", sp.Name));
                    // Same nonQuery mapping as GetAllStoredProcedure, but the single item is
                    // returned directly.
                    if (nonQuery == true)
                    {
                        command.ExecuteNonQuery();

                        //entonces no existe un reader que retornar, o no implementa una lista de valores de retorno en el OracledataReader
                        var item = (T)System.Activator.CreateInstance(typeof(T));

                        foreach (var attr in attributes)
                        {
                            try
                            {
                                var listParams = sp.Parameters.ToArray();
                                var index = Array.FindIndex(listParams, x => x.ParameterName.Equals(attr.Name));

                                WriteProperty<T>(item, attr.Name, attr.PropertyName, listParams[index].Value);
                            }
                            catch (IndexOutOfRangeException ex)
                            {
                                Common.TraceManager.Instance.TraceError("GetOneStoredProcedure", String.Format(CultureInfo.InvariantCulture, "{1} [{0}]", attr.Name, ex.Message));
                            }
                        }

                        // Returning inside try still runs finally, so the connection is closed
                        // before the caller receives the item.
                        return item;

                    }
                    else
                    {

                        using var reader = command.ExecuteReader();

                        // The loop body returns on its first pass, so only the first row is mapped
                        // and any later rows are left unread.
                        while (reader.Read())
                        {
                            var item = (T)System.Activator.CreateInstance(typeof(T));
                            foreach (var attr in attributes)
                            {
                                try
                                {
                                    var columnOrdinal = reader.GetOrdinal(attr.Name);

                                    if (!reader.IsDBNull(columnOrdinal))
                                    {
                                        WriteProperty<T>(item, attr.Name, attr.PropertyName, reader.GetValue(columnOrdinal));
                                    }
                                }
                                catch (IndexOutOfRangeException ex)
                                {
                                    Common.TraceManager.Instance.TraceError("GetOneStoredProcedure", String.Format(CultureInfo.InvariantCulture, "{1} [{0}]", attr.Name, ex.Message));
                                }
                            }
                            return item;
                        }
                    }
                }
                // Reached only when the reader had no rows: null for a reference T, the zero value
                // for a value type.
                return default(T);
            }
            catch (OracleException ex)
            {

                Common.TraceManager.Instance.TraceError("GetOneStoredProcedure", ex);
                // Database errors are rethrown, so a failure does not look like missing data.
                throw;
            }
            finally
            {
                if (connection != null)
                {
                    connection.Close();
                    connection.Dispose();
                }
            }
        }


        /// <summary>  
        /// Ejecuta un procedimiento almacenado que no tiene necesita un valor de retorno       
        ///</summary>
        ///         
        ///<param name = "nameConnectionString" > Nmobre de la cadena de conexión</param>
        ///<param name = "sp" > Procedimiento almacenado sin parametros de salida, Parametros de entrada</param>
        ///<returns>T nulable</returns>        
        public static T ExecuteStoredProcedure<T>(string nameConnectionString, SqlStoreProcedure sp, bool nonQuery = false)
        {
            OracleConnection connection = null;
            try
            {
                connection = CreateConnection(nameConnectionString);
                connection.Open();
                using (var command = new OracleCommand(sp.Name, connection))
                {
                    foreach (var p in sp.Parameters)
                    {
                        command.Parameters.Add(p);
                    }

                    command.CommandText = sp.Name;
                    command.CommandType = CommandType.StoredProcedure;
                    var attributes = GetColumnsAttribute(typeof(T));
                    Common.TraceManager.Instance.TraceInfo(String.Format("{0}", sp.Name));

                    // Mirrors GetOneStoredProcedure: nonQuery maps the parameters into one T,
                    // otherwise the first row is mapped.
                    if (nonQuery == true)
                    {
                        command.ExecuteNonQuery();

                        //entonces no existe un reader que retornar, o no implementa una lista de valores de retorno en el OracledataReader
                        var item = (T)System.Activator.CreateInstance(typeof(T));

                        foreach (var attr in attributes)
                        {
                            try
                            {
                                var listParams = sp.Parameters.ToArray();
                                var index = Array.FindIndex(listParams, x => x.ParameterName.Equals(attr.Name));

                                WriteProperty<T>(item, attr.Name, attr.PropertyName, listParams[index].Value);
                            }
                            catch (IndexOutOfRangeException ex) {
                                Common.TraceManager.Instance.TraceError("GetAll", String.Format(CultureInfo.InvariantCulture, "{1} [{0}]", attr.Name, ex.Message));
                            }
                        }
                        return item;
                    }
                    else
                    {
                        using var reader = command.ExecuteReader();

                        while (reader.Read())
                        {
                            var item = (T)System.Activator.CreateInstance(typeof(T));

                            foreach (var attr in attributes)
                            {
                                try
                                {
                                    var columnOrdinal = reader.GetOrdinal(attr.Name);

                                    if (!reader.IsDBNull(columnOrdinal))
                                    {
                                        WriteProperty<T>(item, attr.Name, attr.PropertyName, reader.GetValue(columnOrdinal));
                                    }
                                }
                                catch (IndexOutOfRangeException ex)
                                {
                                    Common.TraceManager.Instance.TraceError("ExecuteStoredProcedure", String.Format(CultureInfo.InvariantCulture, "{1} [{0}]", attr.Name, ex.Message));
                                }
                            }
                            return item;
                        }
                    }
                }

                // As in GetOneStoredProcedure, a reader with no rows gives default(T).
                return default(T);

            }
            catch (OracleException ex)
            {
                Common.TraceManager.Instance.TraceError("ExecuteStoredProcedure", ex);
                throw;
            }
            finally
            {
                if (connection != null)
                {
                    connection.Close();
                    connection.Dispose();

                }
            }
        }

        /// <summary>
        /// Sets one property of item from a raw database value after converting it; every failure
        /// is logged and swallowed, so a bad value leaves the property unchanged instead of
        /// aborting the row.
        /// </summary>
        private static void WriteProperty<T>(T item, string name, string nameProperty, object value)
        {
            // Stays empty until a writable property is found, so errors raised before that point
            // are logged without this context text.
            string message = "";
            try
            {
                // Looked up on the runtime type by the case-sensitive public property name
                // recorded in the attribute; a missing or read-only property is skipped without
                // any log entry.
                var prop = item.GetType().GetProperty(nameProperty);
                if (prop != null && prop.CanWrite)
                {

                    // value.GetType() throws NullReferenceException for a null value, which can
                    // happen in nonQuery mode when a parameter holds null; the outer catch logs it
                    // and the property is not set.
                    message = String.Format(CultureInfo.InvariantCulture, "{0}:{1}-{2} : DbType {3}-{4}",
                        item.GetType().FullName, nameProperty, name, prop.PropertyType.Name, value.GetType().Name);

                    // Converts toward the declared type. For Nullable<int> the Name is Nullable`1,
                    // which no branch in AssignValue matches, so the loop below converts to the
                    // generic argument instead. Example: an int? property fed the decimal 7 is
                    // still 7m after this call, then becomes an int through the Int32 branch.
                    value = AssignValue(prop.PropertyType, value);

                    // A non-generic type has no generic arguments, so this loop runs only for
                    // types such as Nullable<T>.
                    foreach (var argument in prop.PropertyType.GetGenericArguments())
                    {
                        value = AssignValue(argument, value);
                    }

                    try
                    {
                        // A value still of the wrong type, for example after a failed conversion,
                        // makes SetValue throw; that is logged with the value and the context, and
                        // the property keeps its old value.
                        prop.SetValue(item, value, null);
                    }
                    catch (Exception ex)
                    {
                        Common.TraceManager.Instance.TraceError("WriteProperty", String.Format(CultureInfo.InvariantCulture, "{1} [{0}] {2}", value, ex.Message, message));
                    }
                }
            }
            catch (Exception ex)
            {
                Common.TraceManager.Instance.TraceError(String.Format(CultureInfo.InvariantCulture, "{0}{1}{2}", message, Environment.NewLine, ex.Message), ex.Message);
            }
        }

        /// <summary>
        /// Converts value to the primitive named by type, comparing only the short type Name; an
        /// unmatched type gets the value back unchanged apart from CLOB unwrapping, and any
        /// exception returns the value as converted up to that point.
        /// </summary>
        private static object AssignValue(Type type, object value)
        {
            try
            {
                // An OracleClob is recognised by its ToString text equalling the OracleClob type
                // name; other values headed for a string property are trimmed.
                if (type.Name.Equals(typeof(string).Name) && !value.ToString().Trim().Equals(typeof(OracleClob).ToString()))
                {
                    value = value.ToString().Trim();
                }
                else if (value.ToString().Trim().Equals(typeof(OracleClob).ToString()))
                {
                    // Reads the whole CLOB text; this runs for any target type, so a CLOB aimed at
                    // a string property also passes through the trim in the string branch below.
                    value = (value as OracleClob).Value;
                }

                // These checks are separate ifs, not else-if; the type names differ, so at most
                // one applies, apart from string, which was already handled above.
                if (type.Name == typeof(int).Name)
                {
                    value = value.ToString().ToInt32();
                }

                if (type.Name == typeof(long).Name)
                {
                    value = value.ToString().ToInt64();
                }

                if (type.Name == typeof(string).Name)
                {
                    value = Convert.ToString(value).Trim();
                }

                if (type.Name == typeof(decimal).Name)
                {
                    // Commas become dots and the text is parsed with en-US rules, so both 12,5 and
                    // 12.5 give 12.5m; text that still fails to parse throws and is logged.
                    value = Convert.ToDecimal(value.ToString().Replace(",", ".").Trim(), new CultureInfo("en-US"));
                }

                if (type.Name == typeof(DateTime).Name)
                {
                    // Oracle DATE columns normally arrive as DateTime already; string input is
                    // parsed with the current culture.
                    value = Convert.ToDateTime(value);
                }

                if (type.Name == typeof(bool).Name)
                {
                    // Numbers map 0 to false and any other value to true; strings must read True
                    // or False.
                    value = Convert.ToBoolean(value);
                }

                if (type.Name == typeof(byte).Name)
                {
                    // Values outside 0 to 255 throw OverflowException, which the catch below logs.
                    value = Convert.ToByte(value);
                }

                if (type.Name == typeof(short).Name)
                {
                    value = Convert.ToInt16(value);
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed; the partly converted value is returned, and SetValue in
                // WriteProperty decides whether it still fits.
                Common.TraceManager.Instance.TraceError("AssignValue", ex);
            }

            return value;
        }

        /// <summary>
        /// Obtener informacion de los atributos de un tipo dado
        /// </summary>
        /// <param name="type">Tipo de tabla</param>
        /// <returns>Informaciond de la tabla acorde al tipo dado</returns>
        private static ColumnIdentifyAttribute[] GetColumnsAttribute(Type type)
        {
            var columns = new List<ColumnIdentifyAttribute>();
            // Public instance properties, including inherited ones, are examined; properties
            // without ColumnIdentifyAttribute are never mapped.
            foreach (var prop in type.GetProperties())
            {
                // GetCustomAttributes builds new attribute instances on each call, so setting
                // PropertyName below affects only this call's array.
                var attrs = prop.GetCustomAttributes(typeof(ColumnIdentifyAttribute), false);
                // Each attribute on a property is added, so several columns can target one
                // property; the one mapped last wins when more than one has a value.
                foreach (ColumnIdentifyAttribute attr in attrs)
                {
                    attr.PropertyName = prop.Name;
                    columns.Add(attr);
                }
            }
            return columns.ToArray();
        }
    }
}
