/*
 * Wraps configured Oracle stored procedures as generic read, save, update and delete operations. A
 * typical method takes a procedure name from application settings, using a fixed key or one passed
 * by the caller, and returns null, default or false when that setting is empty. Otherwise it
 * serializes the entity and conditions to JSON and registers FLAG_OPERACION as input, plus ODATOS,
 * P_V_ERROR_CODIGO and P_V_ERROR_GLOSA as outputs, then hands the procedure to OracleHelper.
 * Exceptions are traced and turned into those same empty results. The async methods run the
 * synchronous overloads on the thread pool.
 */
using SyraRia.Common.Attributes;
using SyraRia.Common.Helpers;
using SyraRia.Common.Resources;
using SyraRia.Data.Contracts;
using SyraRia.Data.Oracle;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace SyraRia.Data.Repositories
{
    /// <summary>
    /// Holds the two status outputs of the delete procedures. Its ColumnIdentify names match the
    /// P_V_ERROR_CODIGO and P_V_ERROR_GLOSA output parameters that Delete and DeleteWhere register,
    /// and those methods pass this type to ExecuteStoredProcedure and read StatusDelete from the
    /// result.
    /// </summary>
    internal class DeleteFlagSp
    {
        public DeleteFlagSp()
        {
        }

        /// <summary>
        /// Delete and DeleteWhere compare this value against 200, and only that exact value makes
        /// them return true.
        /// </summary>
        [ColumnIdentify("P_V_ERROR_CODIGO")]
        public int StatusDelete { get; set; }

        /// <summary>
        /// Carries the ColumnIdentify name of the text output parameter P_V_ERROR_GLOSA.
        /// </summary>
        [ColumnIdentify("P_V_ERROR_GLOSA")]
        public string DescriptionDelete { get; set; }
    }

    /// <summary>
    /// Most operations come in pairs: one overload uses a fixed settings key and the other takes
    /// appKeySetting, falling back to the same key when that argument is null or empty. TraceInfo,
    /// TraceError, Flush and Dispose are called unqualified and come from the base class
    /// OracleRepository. Most methods end by flushing and disposing this instance in their finally
    /// block.
    /// </summary>
    public class BaseOracleEntityRepository : OracleRepository, IBaseOracleEntityRepository, IDisposable
    {
        /// <summary>
        /// Passed as the first argument of every OracleHelper call in this class, so all operations
        /// go through the same source name.
        /// </summary>
        private readonly string DataSource = "Oracle";

        #region BASICOS
        /// <summary>
        /// Runs the procedure named by the SE_GET_TABLA_SISTEMA setting with only the operation
        /// flag as input and returns the rows OracleHelper maps to T. Returns null both when the
        /// setting is empty and when anything in the try block throws. A call with just an int
        /// binds to this overload rather than the one with an optional key, because C# prefers a
        /// candidate that needs no default arguments.
        /// </summary>
        public IEnumerable<T> GetAll<T>(int operacion)
        {
            // Trace text is the key and operation formatted as KEY(op) followed by a message
            // resource; for operacion 3 the prefix is SE_GET_TABLA_SISTEMA(3).
            TraceInfo(string.Format("{0}({1})", "SE_GET_TABLA_SISTEMA", operacion) + RalridexMessages.TraceInicioEjecucion);
            // Only the settings key appears in code; the stored procedure name itself comes from
            // configuration.
            var amsKey = AppSettingsHelper.GetValueFromKey("SE_GET_TABLA_SISTEMA");

            // This return sits before the try, so on this path the end-of-execution trace, Flush
            // and Dispose in the finally block do not run.
            if (string.IsNullOrEmpty(amsKey))
                return null;

            try
            {
                TraceInfo(string.Format("{0}({1})", "SE_GET_TABLA_SISTEMA", operacion) + RalridexMessages.InicioAsignaParametros);
                SqlStoreProcedure sqlSP = new SqlStoreProcedure(amsKey);

                // FLAG_OPERACION is registered with 1000 as the third argument here. GetWhere,
                // GetOneWhere, the fixed-key Save, Delete and DeleteWhere pass 10 instead.
                SqlParameterCollection parameters = new SqlParameterCollection
                {
					// INPUT
					{ "FLAG_OPERACION", operacion , 1000, ParameterDirection.Input}
                };

                // OUTPUT
                parameters.AddInOutput("ODATOS");
                // ODATOS is added as an input-output parameter and the two status values as
                // outputs. Every read, save and update method registers this same trio.
                parameters.AddOutput("P_V_ERROR_CODIGO", 200);
                parameters.AddOutput("P_V_ERROR_GLOSA", string.Empty);

                sqlSP.Parameters = parameters;

                TraceInfo(string.Format("{0}({1})", "SE_GET_TABLA_SISTEMA", operacion) + RalridexMessages.FinAsignaParametros);

                // GetAllStoredProcedure returns a sequence of T. The false third argument matches
                // the other read and write calls, while the delete methods pass true.
                var objectEntity = OracleHelper.GetAllStoredProcedure<T>(DataSource, sqlSP, false);

                TraceInfo(string.Format("{0}({1})", "SE_GET_TABLA_SISTEMA", operacion) + RalridexMessages.AsignaInformacion);

                return objectEntity;
            }
            catch (Exception ex)
            {
                // The exception is logged under the same KEY(op) prefix and swallowed, so a caller
                // gets null for a failure just as for an empty setting.
                TraceError(string.Format("{0}({1})", "SE_GET_TABLA_SISTEMA", operacion) + RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceInfo(string.Format("{0}({1})", "SE_GET_TABLA_SISTEMA", operacion) + RalridexMessages.TraceFinEjecucion);
                // Flush and then Dispose run on every path that entered the try, including the
                // successful return. Dispose acts on this repository instance itself, not on a
                // local object.
                Flush();
                Dispose();
            }
        }

        /// <summary>
        /// Same steps as the fixed-key GetAll, but the settings key comes from appKeySetting.
        /// Because an int-only call binds to the other overload, this one is reached when a key
        /// argument is written at the call site.
        /// </summary>
        public IEnumerable<T> GetAll<T>(int operacion, string appKeySetting = "SE_GET_TABLA_SISTEMA")
        {
            // A null or empty key falls back to the default. Passing "" reads
            // SE_GET_TABLA_SISTEMA, while passing OTHER_KEY reads OTHER_KEY and also labels every
            // trace line OTHER_KEY(op).
            var setting = string.IsNullOrEmpty(appKeySetting) ? "SE_GET_TABLA_SISTEMA" : appKeySetting;

            TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.TraceInicioEjecucion);
            var amsKey = AppSettingsHelper.GetValueFromKey(setting);

            // As in the fixed-key version, this early return skips the end trace, Flush and
            // Dispose.
            if (string.IsNullOrEmpty(amsKey))
                return null;

            try
            {
                TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.InicioAsignaParametros);
                SqlStoreProcedure sqlSP = new SqlStoreProcedure(amsKey);

                SqlParameterCollection parameters = new SqlParameterCollection
                {
					// INPUT
					{ "FLAG_OPERACION", operacion , 1000, ParameterDirection.Input}
                };

                // OUTPUT
                parameters.AddInOutput("ODATOS");
                parameters.AddOutput("P_V_ERROR_CODIGO", 200);
                parameters.AddOutput("P_V_ERROR_GLOSA", string.Empty);

                sqlSP.Parameters = parameters;

                TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.FinAsignaParametros);

                // The procedure and its parameters are identical to the fixed-key version; only
                // the settings key that named the procedure differs.
                var objectEntity = OracleHelper.GetAllStoredProcedure<T>(DataSource, sqlSP, false);

                TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.AsignaInformacion);

                return objectEntity;
            }
            catch (Exception ex)
            {
                // Failures are traced under the resolved key, not the default one.
                TraceError(string.Format("{0}({1})", setting, operacion) + RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        /// <summary>
        /// Filtered read. The conditions object is serialized to JSON and sent as CONDITIONS next
        /// to the operation flag, so the procedure under SE_GET_ALL_TABLA_SISTEMA_WHERE decides how
        /// to apply it. Returns null on an empty setting or any exception.
        /// </summary>
        public IEnumerable<T> GetWhere<T, W>(int operacion, W conditions)
        {
            TraceInfo(string.Format("{0}({1})", "SE_GET_ALL_TABLA_SISTEMA_WHERE", operacion) + RalridexMessages.TraceInicioEjecucion);
            var amsKey = AppSettingsHelper.GetValueFromKey("SE_GET_ALL_TABLA_SISTEMA_WHERE");

            if (string.IsNullOrEmpty(amsKey))
                return null;

            try
            {
                // Dates inside the conditions are written as day-month-year with 24-hour time.
                // This runs inside the try, so a serialization failure is traced and becomes a
                // null result.
                var sqlCondition = EntityHelper.ToJson(conditions, "dd-MM-yyyy HH:mm:ss");

                TraceInfo(string.Format("{0}({1})", "SE_GET_ALL_TABLA_SISTEMA_WHERE", operacion) + RalridexMessages.InicioAsignaParametros);
                SqlStoreProcedure sqlSP = new SqlStoreProcedure(amsKey);

                // The size argument for CONDITIONS is the JSON length, so each call sizes the
                // parameter to its own payload. The fifth argument, true, is set only on the JSON
                // parameters, never on FLAG_OPERACION.
                SqlParameterCollection parameters = new SqlParameterCollection
                {
					// INPUT
					{ "FLAG_OPERACION", operacion , 10, ParameterDirection.Input},
					{ "CONDITIONS", sqlCondition, sqlCondition.Length, ParameterDirection.Input, true }
                };

                // OUTPUT
                parameters.AddInOutput("ODATOS");
                parameters.AddOutput("P_V_ERROR_CODIGO", 200);
                parameters.AddOutput("P_V_ERROR_GLOSA", string.Empty);

                sqlSP.Parameters = parameters;

                TraceInfo(string.Format("{0}({1})", "SE_GET_ALL_TABLA_SISTEMA_WHERE", operacion) + RalridexMessages.FinAsignaParametros);

                // Like GetAll, this uses GetAllStoredProcedure, so the result is a sequence even
                // when one row matches.
                var objectEntity = OracleHelper.GetAllStoredProcedure<T>(DataSource, sqlSP, false);

                TraceInfo(string.Format("{0}({1})", "SE_GET_ALL_TABLA_SISTEMA_WHERE", operacion) + RalridexMessages.AsignaInformacion);

                return objectEntity;
            }
            catch (Exception ex)
            {
                TraceError(string.Format("{0}({1})", "SE_GET_ALL_TABLA_SISTEMA_WHERE", operacion) + RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceInfo(string.Format("{0}({1})", "SE_GET_ALL_TABLA_SISTEMA_WHERE", operacion) + RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        /// <summary>
        /// Key-parameter counterpart of GetWhere, with identical parameters. A two-argument call
        /// binds to the fixed-key overload instead.
        /// </summary>
        public IEnumerable<T> GetWhere<T, W>(int operacion, W conditions, string appKeySetting = "SE_GET_ALL_TABLA_SISTEMA_WHERE")
        {
            // A null or empty key falls back to SE_GET_ALL_TABLA_SISTEMA_WHERE.
            var setting = string.IsNullOrEmpty(appKeySetting) ? "SE_GET_ALL_TABLA_SISTEMA_WHERE" : appKeySetting;

            TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.TraceInicioEjecucion);
            var amsKey = AppSettingsHelper.GetValueFromKey(setting);

            if (string.IsNullOrEmpty(amsKey))
                return null;

            try
            {
                // If ToJson returned null, the Length access below would throw, and the catch
                // would turn that into a null result.
                var sqlCondition = EntityHelper.ToJson(conditions, "dd-MM-yyyy HH:mm:ss");

                TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.InicioAsignaParametros);
                SqlStoreProcedure sqlSP = new SqlStoreProcedure(amsKey);

                SqlParameterCollection parameters = new SqlParameterCollection
                {
					// INPUT
					{ "FLAG_OPERACION", operacion , 10, ParameterDirection.Input},
					{ "CONDITIONS", sqlCondition, sqlCondition.Length, ParameterDirection.Input, true }
                };

                // OUTPUT
                parameters.AddInOutput("ODATOS");
                parameters.AddOutput("P_V_ERROR_CODIGO", 200);
                parameters.AddOutput("P_V_ERROR_GLOSA", string.Empty);

                sqlSP.Parameters = parameters;

                TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.FinAsignaParametros);

                var objectEntity = OracleHelper.GetAllStoredProcedure<T>(DataSource, sqlSP, false);

                TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.AsignaInformacion);

                return objectEntity;
            }
            catch (Exception ex)
            {
                // Failures are traced under the resolved key.
                TraceError(string.Format("{0}({1})", setting, operacion) + RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        /// <summary>
        /// Single-row lookup. It takes the same inputs as GetWhere but goes through
        /// ExecuteStoredProcedure and returns one T. It returns default(T) (null for reference
        /// types, a zeroed struct for value types) on an empty setting or an exception.
        /// </summary>
        public T GetOneWhere<T, W>(int operacion, W conditions)
        {
            TraceInfo(string.Format("{0}({1})", "SE_GET_ONE_TABLA_SISTEMA_WHERE", operacion) + RalridexMessages.TraceInicioEjecucion);
            var amsKey = AppSettingsHelper.GetValueFromKey("SE_GET_ONE_TABLA_SISTEMA_WHERE");

            // This is the value-type-aware form of the null return used by the sequence methods.
            if (string.IsNullOrEmpty(amsKey))
                return default(T);

            try
            {
                // The same date format is used for conditions throughout this class, so the
                // procedures receive dates in one shape.
                var sqlCondition = EntityHelper.ToJson(conditions, "dd-MM-yyyy HH:mm:ss");

                TraceInfo(string.Format("{0}({1})", "SE_GET_ONE_TABLA_SISTEMA_WHERE", operacion) + RalridexMessages.InicioAsignaParametros);
                SqlStoreProcedure sqlSP = new SqlStoreProcedure(amsKey);

                SqlParameterCollection parameters = new SqlParameterCollection
                {
					// INPUT
					{ "FLAG_OPERACION", operacion , 10, ParameterDirection.Input},
					{ "CONDITIONS", sqlCondition, sqlCondition.Length, ParameterDirection.Input, true }
                };

                // OUTPUT
                parameters.AddInOutput("ODATOS");
                // Here both AddOutput calls get a third argument, 10 and 200, which the
                // key-parameter overload below omits.
                parameters.AddOutput("P_V_ERROR_CODIGO", 200, 10);
                parameters.AddOutput("P_V_ERROR_GLOSA", string.Empty, 200);

                sqlSP.Parameters = parameters;

                TraceInfo(string.Format("{0}({1})", "SE_GET_ONE_TABLA_SISTEMA_WHERE", operacion) + RalridexMessages.FinAsignaParametros);

                // ExecuteStoredProcedure returns a single mapped T rather than a sequence.
                var objectEntity = OracleHelper.ExecuteStoredProcedure<T>(DataSource, sqlSP, false);

                TraceInfo(string.Format("{0}({1})", "SE_GET_ONE_TABLA_SISTEMA_WHERE", operacion) + RalridexMessages.AsignaInformacion);

                return objectEntity;
            }
            catch (Exception ex)
            {
                TraceError(string.Format("{0}({1})", "SE_GET_ONE_TABLA_SISTEMA_WHERE", operacion) + RalridexMessages.ProblemaEjecucion, ex);
                return default(T);
            }
            finally
            {
                TraceInfo(string.Format("{0}({1})", "SE_GET_ONE_TABLA_SISTEMA_WHERE", operacion) + RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        /// <summary>
        /// Key-parameter counterpart of GetOneWhere. It registers the status outputs without the
        /// extra third argument used in the fixed-key version.
        /// </summary>
        public T GetOneWhere<T, W>(int operacion, W conditions, string appKeySetting = "SE_GET_ONE_TABLA_SISTEMA_WHERE")
        {
            // A null or empty key falls back to SE_GET_ONE_TABLA_SISTEMA_WHERE.
            var setting = string.IsNullOrEmpty(appKeySetting) ? "SE_GET_ONE_TABLA_SISTEMA_WHERE" : appKeySetting;

            TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.TraceInicioEjecucion);
            var amsKey = AppSettingsHelper.GetValueFromKey(setting);

            if (string.IsNullOrEmpty(amsKey))
                return default(T);

            try
            {
                var sqlCondition = EntityHelper.ToJson(conditions, "dd-MM-yyyy HH:mm:ss");

                TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.InicioAsignaParametros);
                SqlStoreProcedure sqlSP = new SqlStoreProcedure(amsKey);

                SqlParameterCollection parameters = new SqlParameterCollection
                {
					// INPUT
					{ "FLAG_OPERACION", operacion , 10, ParameterDirection.Input},
					{ "CONDITIONS", sqlCondition, sqlCondition.Length, ParameterDirection.Input, true }
                };

                // OUTPUT
                parameters.AddInOutput("ODATOS");
                parameters.AddOutput("P_V_ERROR_CODIGO", 200);
                parameters.AddOutput("P_V_ERROR_GLOSA", string.Empty);

                sqlSP.Parameters = parameters;

                TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.FinAsignaParametros);

                // Same single-row mapping as the fixed-key overload.
                var objectEntity = OracleHelper.ExecuteStoredProcedure<T>(DataSource, sqlSP, false);

                TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.AsignaInformacion);

                return objectEntity;
            }
            catch (Exception ex)
            {
                // The exception is swallowed, and the caller sees default(T).
                TraceError(string.Format("{0}({1})", setting, operacion) + RalridexMessages.ProblemaEjecucion, ex);
                return default(T);
            }
            finally
            {
                TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        /// <summary>
        /// Sends the entity serialized to JSON as INFORMATION. It returns the T that OracleHelper
        /// maps from the call, not the argument it was given, and default(T) on an empty setting or
        /// an exception.
        /// </summary>
        public T Save<T>(T entity, int operacion)
        {
            // The start trace is labelled ORA(op), while the rest of this method's traces use
            // SE_SAVE_TABLA_SISTEMA(op), so a search by key name misses this first line.
            TraceInfo(string.Format("{0}({1})", "ORA", operacion) + RalridexMessages.TraceInicioEjecucion);

            var amsKey = AppSettingsHelper.GetValueFromKey("SE_SAVE_TABLA_SISTEMA");

            if (string.IsNullOrEmpty(amsKey))
                return default(T);

            try
            {
                TraceInfo(string.Format("{0}({1})", "SE_SAVE_TABLA_SISTEMA", operacion) + RalridexMessages.InicioAsignaParametros);
                // Serialization runs after the parameter-assignment trace and inside the try, so
                // if it throws the error is traced and default(T) is returned.
                var sqlInformation = EntityHelper.ToJson(entity, "dd-MM-yyyy HH:mm:ss");

                SqlStoreProcedure sqlSP = new SqlStoreProcedure(amsKey);

                // FLAG_OPERACION gets 10 here, against 1000 in the key-parameter overload.
                SqlParameterCollection parameters = new SqlParameterCollection
                {
					// INPUT
					{ "FLAG_OPERACION", operacion , 10, ParameterDirection.Input},
					{ "INFORMATION", sqlInformation, sqlInformation.Length, ParameterDirection.Input, true }
                };

                // OUTPUT
                parameters.AddInOutput("ODATOS");
                parameters.AddOutput("P_V_ERROR_CODIGO", 200);
                parameters.AddOutput("P_V_ERROR_GLOSA", string.Empty);

                sqlSP.Parameters = parameters;

                TraceInfo(string.Format("{0}({1})", "SE_SAVE_TABLA_SISTEMA", operacion) + RalridexMessages.FinAsignaParametros);

                // The mapped result is returned directly, with no check of the status outputs.
                var objectEntity = OracleHelper.ExecuteStoredProcedure<T>(DataSource, sqlSP, false);

                TraceInfo(string.Format("{0}({1})", "SE_SAVE_TABLA_SISTEMA", operacion) + RalridexMessages.AsignaInformacion);

                return objectEntity;
            }
            catch (Exception ex)
            {
                TraceError(string.Format("{0}({1})", "SE_SAVE_TABLA_SISTEMA", operacion) + RalridexMessages.ProblemaEjecucion, ex);
                return default(T);
            }
            finally
            {
                TraceInfo(string.Format("{0}({1})", "SE_SAVE_TABLA_SISTEMA", operacion) + RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        /// <summary>
        /// Key-parameter counterpart of Save. It follows the same order of steps, with 1000 as the
        /// flag's third argument.
        /// </summary>
        public T Save<T>(T entity, int operacion, string appKeySetting = "SE_SAVE_TABLA_SISTEMA")
        {
            // A null or empty key falls back to SE_SAVE_TABLA_SISTEMA.
            var setting = string.IsNullOrEmpty(appKeySetting) ? "SE_SAVE_TABLA_SISTEMA" : appKeySetting;

            // Only this first trace keeps the fixed ORA label; the later ones use setting.
            TraceInfo(string.Format("{0}({1})", "ORA", operacion) + RalridexMessages.TraceInicioEjecucion);

            var amsKey = AppSettingsHelper.GetValueFromKey(setting);

            if (string.IsNullOrEmpty(amsKey))
                return default(T);

            try
            {
                TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.InicioAsignaParametros);
                // Entity dates follow the same day-month-year, 24-hour format as the conditions in
                // the read methods.
                var sqlInformation = EntityHelper.ToJson(entity, "dd-MM-yyyy HH:mm:ss");

                SqlStoreProcedure sqlSP = new SqlStoreProcedure(amsKey);

                SqlParameterCollection parameters = new SqlParameterCollection
                {
					// INPUT
					{ "FLAG_OPERACION", operacion , 1000, ParameterDirection.Input},
					{ "INFORMATION", sqlInformation, sqlInformation.Length, ParameterDirection.Input, true }
                };

                // OUTPUT
                parameters.AddInOutput("ODATOS");
                parameters.AddOutput("P_V_ERROR_CODIGO", 200);
                parameters.AddOutput("P_V_ERROR_GLOSA", string.Empty);

                sqlSP.Parameters = parameters;

                TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.FinAsignaParametros);

                var objectEntity = OracleHelper.ExecuteStoredProcedure<T>(DataSource, sqlSP, false);

                TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.AsignaInformacion);

                return objectEntity;
            }
            catch (Exception ex)
            {
                // The exception is swallowed, and the caller sees default(T).
                TraceError(string.Format("{0}({1})", setting, operacion) + RalridexMessages.ProblemaEjecucion, ex);
                return default(T);
            }
            finally
            {
                TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        /// <summary>
        /// Sends the new values as INFORMATION and the match conditions as CONDITIONS, two separate
        /// JSON strings. Returns the T mapped from the procedure result, or default(T) on an empty
        /// setting or an exception.
        /// </summary>
        public T Update<T, W>(T entity, W conditions, int operacion)
        {
            // As in Save, the start trace uses the ORA label and the later traces use the settings
            // key.
            TraceInfo(string.Format("{0}({1})", "ORA", operacion) + RalridexMessages.TraceInicioEjecucion);

            var amsKey = AppSettingsHelper.GetValueFromKey("SE_UPDATE_TABLA_SISTEMA");

            if (string.IsNullOrEmpty(amsKey))
                return default(T);

            try
            {
                TraceInfo(string.Format("{0}({1})", "SE_UPDATE_TABLA_SISTEMA", operacion) + RalridexMessages.InicioAsignaParametros);
                // Both serializations share the date format, so dates in the entity and in the
                // conditions reach the procedure in the same shape. Either one throwing lands in
                // the catch.
                var sqlInformation = EntityHelper.ToJson(entity, "dd-MM-yyyy HH:mm:ss");
                var sqlCondition = EntityHelper.ToJson(conditions, "dd-MM-yyyy HH:mm:ss");

                SqlStoreProcedure sqlSP = new SqlStoreProcedure(amsKey);

                // Each JSON parameter is sized to its own string length, so a long entity and
                // short conditions get different sizes.
                SqlParameterCollection parameters = new SqlParameterCollection
                {
					// INPUT
					{ "FLAG_OPERACION", operacion , 1000, ParameterDirection.Input},
					{ "INFORMATION", sqlInformation, sqlInformation.Length, ParameterDirection.Input, true },
                    { "CONDITIONS", sqlCondition, sqlCondition.Length, ParameterDirection.Input, true }
                };

                // OUTPUT
                parameters.AddInOutput("ODATOS");
                parameters.AddOutput("P_V_ERROR_CODIGO", 200);
                parameters.AddOutput("P_V_ERROR_GLOSA", string.Empty);

                sqlSP.Parameters = parameters;

                TraceInfo(string.Format("{0}({1})", "SE_UPDATE_TABLA_SISTEMA", operacion) + RalridexMessages.FinAsignaParametros);

                var objectEntity = OracleHelper.ExecuteStoredProcedure<T>(DataSource, sqlSP, false);

                TraceInfo(string.Format("{0}({1})", "SE_UPDATE_TABLA_SISTEMA", operacion) + RalridexMessages.AsignaInformacion);

                return objectEntity;
            }
            catch (Exception ex)
            {
                TraceError(string.Format("{0}({1})", "SE_UPDATE_TABLA_SISTEMA", operacion) + RalridexMessages.ProblemaEjecucion, ex);
                return default(T);
            }
            finally
            {
                TraceInfo(string.Format("{0}({1})", "SE_UPDATE_TABLA_SISTEMA", operacion) + RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        /// <summary>
        /// Key-parameter counterpart of Update, with the same parameters and flag size.
        /// </summary>
        public T Update<T, W>(T entity, W conditions, int operacion, string appKeySetting = "SE_UPDATE_TABLA_SISTEMA")
        {
            // A null or empty key falls back to SE_UPDATE_TABLA_SISTEMA.
            var setting = string.IsNullOrEmpty(appKeySetting) ? "SE_UPDATE_TABLA_SISTEMA" : appKeySetting;

            // Only this first trace uses the ORA label.
            TraceInfo(string.Format("{0}({1})", "ORA", operacion) + RalridexMessages.TraceInicioEjecucion);

            var amsKey = AppSettingsHelper.GetValueFromKey(setting);

            if (string.IsNullOrEmpty(amsKey))
                return default(T);

            try
            {
                TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.InicioAsignaParametros);
                var sqlInformation = EntityHelper.ToJson(entity, "dd-MM-yyyy HH:mm:ss");
                var sqlCondition = EntityHelper.ToJson(conditions, "dd-MM-yyyy HH:mm:ss");

                SqlStoreProcedure sqlSP = new SqlStoreProcedure(amsKey);

                SqlParameterCollection parameters = new SqlParameterCollection
                {
					// INPUT
					{ "FLAG_OPERACION", operacion , 1000, ParameterDirection.Input},
					{ "INFORMATION", sqlInformation, sqlInformation.Length, ParameterDirection.Input, true },
                    { "CONDITIONS", sqlCondition, sqlCondition.Length, ParameterDirection.Input, true }
                };

                // OUTPUT
                parameters.AddInOutput("ODATOS");
                parameters.AddOutput("P_V_ERROR_CODIGO", 200);
                parameters.AddOutput("P_V_ERROR_GLOSA", string.Empty);

                sqlSP.Parameters = parameters;

                TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.FinAsignaParametros);

                // Same single-object mapping as the fixed-key Update.
                var objectEntity = OracleHelper.ExecuteStoredProcedure<T>(DataSource, sqlSP, false);

                TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.AsignaInformacion);

                return objectEntity;
            }
            catch (Exception ex)
            {
                TraceError(string.Format("{0}({1})", setting, operacion) + RalridexMessages.ProblemaEjecucion, ex);
                return default(T);
            }
            finally
            {
                TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        /// <summary>
        /// Sends the entity as INFORMATION and reads the status outputs into DeleteFlagSp instead
        /// of T. Returns true only when a result comes back and its StatusDelete equals 200.
        /// Returns false for an empty setting, any other code, a null result or an exception.
        /// </summary>
        public bool Delete<T>(T entity, int operacion)
        {
            // Every trace in this method uses the ORA label rather than the settings key.
            TraceInfo(string.Format("{0}({1})", "ORA", operacion) + RalridexMessages.TraceInicioEjecucion);

            var amsKey = AppSettingsHelper.GetValueFromKey("SE_DELETE_TABLA_SISTEMA");

            if (string.IsNullOrEmpty(amsKey))
                return false;

            try
            {
                TraceInfo(string.Format("{0}({1})", "ORA", operacion) + RalridexMessages.InicioAsignaParametros);
                // Serialization failures are caught below and give false.
                var sqlInformation = EntityHelper.ToJson(entity, "dd-MM-yyyy HH:mm:ss");

                SqlStoreProcedure sqlSP = new SqlStoreProcedure(amsKey);

                SqlParameterCollection parameters = new SqlParameterCollection
                {
					// INPUT
					{ "FLAG_OPERACION", operacion , 10, ParameterDirection.Input},
					{ "INFORMATION", sqlInformation, sqlInformation.Length, ParameterDirection.Input, true }
                };

                // OUTPUT
                parameters.AddInOutput("ODATOS");
                // The status outputs are registered with third arguments 100 and 300, and the text
                // output with "-" rather than string.Empty; DeleteWhere uses the same values.
                parameters.AddOutput("P_V_ERROR_CODIGO", 200, 100);
                parameters.AddOutput("P_V_ERROR_GLOSA", "-", 300);

                sqlSP.Parameters = parameters;

                TraceInfo(string.Format("{0}({1})", "ORA", operacion) + RalridexMessages.FinAsignaParametros);

                // The read target is DeleteFlagSp, not T, and the third argument is true where the
                // read and write methods pass false.
                var objectEntity = OracleHelper.ExecuteStoredProcedure<DeleteFlagSp>(DataSource, sqlSP, true);

                TraceInfo(string.Format("{0}({1})", "ORA", operacion) + RalridexMessages.AsignaInformacion);
                // Worked case: a result with StatusDelete 200 returns true, while 0 or any other
                // code returns false. The null check comes first, so a null result never reaches
                // the property access.
                return objectEntity != null && objectEntity.StatusDelete.Equals(200);
            }
            catch (Exception ex)
            {
                // This format puts the message inside the string, separated by a space, rather
                // than concatenating it as the other methods do.
                TraceError(string.Format("{0}({1}) {2}", "ORA", operacion, RalridexMessages.ProblemaEjecucion), ex);
                return false;
            }
            finally
            {
                TraceInfo(string.Format("{0}({1})", "ORA", operacion) + RalridexMessages.TraceFinEjecucion);
                // This finally block flushes but does not call Dispose, so the instance is not
                // disposed after a delete.
                Flush();
            }
        }

        public bool Delete<T>(T entity, int operacion, string appKeySetting = "SE_DELETE_TABLA_SISTEMA")
        {
            return false;
        }

        /// <summary>
        /// Forwards to the key-parameter overload with the default delete key, so both DeleteWhere
        /// entry points share one implementation. The generic arguments are inferred from entity
        /// and conditions.
        /// </summary>
        public bool DeleteWhere<T, W>(T entity, W conditions, int operacion)
        {
            return DeleteWhere(entity, conditions, operacion, "SE_DELETE_TABLA_SISTEMA");
        }

        /// <summary>
        /// Igual que Delete, enviando además las condiciones; true solo con código 200.
        /// </summary>
        public bool DeleteWhere<T, W>(T entity, W conditions, int operacion, string appKeySetting = "SE_DELETE_TABLA_SISTEMA")
        {
            // A null or empty key falls back to SE_DELETE_TABLA_SISTEMA, the same key that Delete
            // reads.
            var setting = string.IsNullOrEmpty(appKeySetting) ? "SE_DELETE_TABLA_SISTEMA" : appKeySetting;

            // Unlike Delete, traces here use the resolved key, and there are no
            // parameter-assignment traces.
            TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.TraceInicioEjecucion);

            var amsKey = AppSettingsHelper.GetValueFromKey(setting);

            if (string.IsNullOrEmpty(amsKey))
                return false;

            try
            {
                // Both JSON strings are built before the procedure object; a failure in either is
                // traced in the catch and yields false.
                var sqlInformation = EntityHelper.ToJson(entity, "dd-MM-yyyy HH:mm:ss");
                var sqlCondition = EntityHelper.ToJson(conditions, "dd-MM-yyyy HH:mm:ss");

                SqlStoreProcedure sqlSP = new SqlStoreProcedure(amsKey);

                SqlParameterCollection parameters = new SqlParameterCollection
                {
					// INPUT
					{ "FLAG_OPERACION", operacion , 10, ParameterDirection.Input},
					{ "INFORMATION", sqlInformation, sqlInformation.Length, ParameterDirection.Input, true },
                    { "CONDITIONS", sqlCondition, sqlCondition.Length, ParameterDirection.Input, true }
                };

                // OUTPUT
                parameters.AddInOutput("ODATOS");
                // Same status-output registration as Delete.
                parameters.AddOutput("P_V_ERROR_CODIGO", 200, 100);
                parameters.AddOutput("P_V_ERROR_GLOSA", "-", 300);

                sqlSP.Parameters = parameters;

                // Same DeleteFlagSp target and true third argument as Delete.
                var objectEntity = OracleHelper.ExecuteStoredProcedure<DeleteFlagSp>(DataSource, sqlSP, true);

                // Same rule as Delete: true only for a result whose StatusDelete equals 200.
                return objectEntity != null && objectEntity.StatusDelete.Equals(200);
            }
            catch (Exception ex)
            {
                TraceError(string.Format("{0}({1})", setting, operacion) + RalridexMessages.ProblemaEjecucion, ex);
                return false;
            }
            finally
            {
                TraceInfo(string.Format("{0}({1})", setting, operacion) + RalridexMessages.TraceFinEjecucion);
                // Flushes without Dispose, as in Delete.
                Flush();
            }
        }
        #endregion

        #region ASINCRONOS
        /// <summary>
        /// Runs GetAll on a thread-pool thread. With only an int argument it binds to the fixed-key
        /// overload, so it reads SE_GET_TABLA_SISTEMA. Failures inside GetAll's try block produce a
        /// completed task holding null rather than a faulted task.
        /// </summary>
        public Task<IEnumerable<T>> GetAllAsync<T>(int operacion)
        {
            return Task.Run(() => GetAll<T>(operacion));
        }

        public Task<IEnumerable<T>> GetWhereAsync<T, W>(int operacion, W conditions)
        {
            // Binds to the two-argument GetWhere, so the default WHERE key is used and there is no
            // way to pass another key.
            return Task.Run(() => GetWhere<T, W>(operacion, conditions));
        }

        public Task<T> GetOneWhereAsync<T, W>(int operacion, W conditions)
        {
            // Binds to the two-argument GetOneWhere. The task result is default(T) when the
            // setting is empty or the call fails inside its try.
            return Task.Run(() => GetOneWhere<T, W>(operacion, conditions));
        }
        #endregion
    }
}
