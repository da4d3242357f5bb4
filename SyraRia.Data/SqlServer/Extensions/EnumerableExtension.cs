using System.Collections.Generic;
using System.Data;

namespace SyraRia.Data.SqlServer.Extensions
{
    /// <summary>
    /// Wraps a sequence so SqlBulkCopy can read it as an IDataReader.
    /// </summary>
    internal static class EnumerableExtension
    {
        /// <summary>
        /// Realiza un cast de una lista Enumerable con un DataReader.
        /// </summary>
        /// <param name="list">Lista de datos a convertir</param>
        /// <typeparam name="T">Tipo de datos Generico</typeparam>
        /// <returns>Conjunto de datos representados por un IDataReader</returns>
        public static EnumerableToDataReader<T> ToDataReader<T>(this IEnumerable<T> list)
        {
            // The sequence is wrapped, not copied here.
            return new EnumerableToDataReader<T>(list);
        }
    }
}
