using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SyraRia.Data.Contracts
{
    /// <summary>
    /// Contrato de acceso a datos
    /// </summary>
    public interface IBaseOracleEntityRepository : IDisposable
    {
        /// <summary>
        /// Obtener tablas de sistemas
        /// </summary>
        /// <typeparam name="T">Tipo de dato</typeparam>
        /// <param name="operacion">Operación</param>
        /// <returns>Lista de tipo de dato en consulta</returns>
        IEnumerable<T> GetAll<T>(int operacion);

        /// <summary>
        /// Obtener tablas de sistemas
        /// </summary>
        /// <typeparam name="T">Tipo de dato</typeparam>
        /// <param name="operacion">Operación</param>
        /// <param name="appKeySetting">Configuración de OperacionEnum</param>
        /// <returns>Lista de tipo de dato en consulta</returns>
        IEnumerable<T> GetAll<T>(int operacion, string appKeySetting = "SE_GET_TABLA_SISTEMA");

        /// <summary>
        /// Obtener datos con condiciones
        /// </summary>
        /// <typeparam name="T">Tipo de dato</typeparam>
        /// <typeparam name="W">Condiciones</typeparam>
        /// <param name="operacion">Operación</param>
        /// <param name="conditions">Definicion de las condiciones</param>
        /// <returns>Lista de tipo de datos en consulta</returns>
        IEnumerable<T> GetWhere<T, W>(int operacion, W conditions);

        /// <summary>
        /// Obtener datos con condiciones
        /// </summary>
        /// <typeparam name="T">Tipo de dato</typeparam>
        /// <typeparam name="W">Condiciones</typeparam>
        /// <param name="conditions">Definicion de las condiciones</param>
        /// <param name="operacion">Operación</param>
        /// <param name="appKeySetting">Configuración de OperacionEnum</param>
        /// <returns>Lista de tipo de datos en consulta</returns>
        IEnumerable<T> GetWhere<T, W>(int operacion, W conditions, string appKeySetting = "SE_GET_ALL_TABLA_SISTEMA_WHERE");

        /// <summary>
        /// Obtener tablas de sistemas cn promesa
        /// </summary>
        /// <typeparam name="T">Tipo de dato</typeparam>
        /// <param name="operacion">Operación</param>
        /// <returns>Lista de tipo de dato en consulta</returns>
        Task<IEnumerable<T>> GetAllAsync<T>(int operacion);

        /// <summary>
        /// Obtener datos con condiciones con promesa
        /// </summary>
        /// <typeparam name="T">Tipo de dato</typeparam>
        /// <typeparam name="W">Condiciones</typeparam>
        /// <param name="operacion">Operación</param>
        /// <param name="conditions">Definicion de las condiciones</param>
        /// <returns>Lista de tipo de datos en consulta</returns>
        Task<IEnumerable<T>> GetWhereAsync<T, W>(int operacion, W conditions);

        /// <summary>
        /// Obtener datos con condiciones
        /// </summary>
        /// <typeparam name="T">Tipo de dato</typeparam>
        /// <typeparam name="W">Condicion</typeparam>
        /// <param name="operacion">Operación</param>
        /// <param name="conditions">Definicion de las condiciones</param>
        /// <returns>Primer resultado encontrado que cumple las condiciones</returns>
        T GetOneWhere<T, W>(int operacion, W conditions);

        /// <summary>
        /// Obtener datos con condiciones
        /// </summary>
        /// <typeparam name="T">Tipo de dato</typeparam>
        /// <typeparam name="W">Condicion</typeparam>
        /// <param name="conditions">Definicion de las condiciones</param>
        /// <param name="operacion">Operación</param>
        /// <param name="appKeySetting">Configuración de OperacionEnum</param>
        /// <returns>Primer resultado encontrado que cumple las condiciones</returns>
        T GetOneWhere<T, W>(int operacion, W conditions, string appKeySetting = "SE_GET_ONE_TABLA_SISTEMA_WHERE");
        /// <summary>
        /// Obtener datos con condiciones con promesa
        /// </summary>
        /// <typeparam name="T">Tipo de dato</typeparam>
        /// <typeparam name="W">Condiciones</typeparam>
        /// <param name="operacion">Operación</param>
        /// <param name="conditions">Definicion de las condiciones</param>
        /// <returns>Lista de tipo de datos en consulta</returns>
        Task<T> GetOneWhereAsync<T, W>(int operacion, W conditions);

        /// <summary>
        /// Crear un registro nuevo en el sistema
        /// </summary>
        /// <typeparam name="T">Tipo del dato a crear</typeparam>
        /// <param name="entity">Datos a guardar</param>
        /// <param name="operacion">Operación</param>
        /// <returns>Registro creado</returns>
        T Save<T>(T entity, int operacion);

        /// <summary>
        /// Crear un registro nuevo en el sistema
        /// </summary>
        /// <typeparam name="T">Tipo del dato a crear</typeparam>
        /// <param name="entity">Datos a guardar</param>
        /// <param name="operacion">Operación</param>
        /// <param name="appKeySetting">Configuración de OperacionEnum</param>
        /// <returns>Registro creado</returns>
        T Save<T>(T entity, int operacion, string appKeySetting = "SE_SAVE_TABLA_SISTEMA");

        /// <summary>
        /// Actualizar registro con condiciones
        /// </summary>
        /// <typeparam name="T">Tipo del dato a crear</typeparam>
        /// <typeparam name="W">Tipo de las condiciones</typeparam>
        /// <param name="entity">Datos a guardar</param>
        /// <param name="conditions">Condiciones a cumplir</param>
        /// <param name="operacion">Operación</param>
        /// <returns>Datos</returns>
        T Update<T, W>(T entity, W conditions, int operacion);

        /// <summary>
        /// Actualizar registro con condiciones
        /// </summary>
        /// <typeparam name="T">Tipo del dato a crear</typeparam>
        /// <typeparam name="W">Tipo de las condiciones</typeparam>
        /// <param name="entity">Datos a guardar</param>
        /// <param name="conditions">Condiciones a cumplir</param>
        /// <param name="operacion">Operación</param>
        /// <param name="appKeySetting">Configuración de OperacionEnum</param>
        /// <returns>Datos</returns>
        T Update<T, W>(T entity, W conditions, int operacion, string appKeySetting = "SE_UPDATE_TABLA_SISTEMA");

        /// <summary>
        /// Eliminar un registro
        /// </summary>
        /// <typeparam name="T">Tipo del registro</typeparam>
        /// <param name="entity">Datos del registro</param>
        /// <param name="operacion">Operación</param>
        /// <returns>True si se ejecuta correctamente</returns>
        bool Delete<T>(T entity, int operacion);

        /// <summary>
        /// Eliminar un registro
        /// </summary>
        /// <typeparam name="T">Tipo del registro</typeparam>
        /// <param name="entity">Datos del registro</param>
        /// <param name="operacion">Operación</param>
        /// <param name="appKeySetting">Configuración de OperacionEnum</param>
        /// <returns>True si se ejecuta correctamente</returns>
        bool Delete<T>(T entity, int operacion, string appKeySetting = "SE_DELETE_TABLA_SISTEMA");

        /// <summary>
        /// Eliminar un registro con condiciones
        /// </summary>
        /// <typeparam name="T">Tipo del dato a crear</typeparam>
        /// <typeparam name="W">Tipo de las condiciones</typeparam>
        /// <param name="entity">Datos a guardar</param>
        /// <param name="conditions">Condiciones a cumplir</param>
        /// <param name="operacion">Operación</param>
        /// <returns>True si se realizó correctamente</returns>
        bool DeleteWhere<T, W>(T entity, W conditions, int operacion);

        /// <summary>
        /// Eliminar un registro con condiciones
        /// </summary>
        /// <typeparam name="T">Tipo del dato a crear</typeparam>
        /// <typeparam name="W">Tipo de las condiciones</typeparam>
        /// <param name="entity">Datos a guardar</param>
        /// <param name="conditions">Condiciones a cumplir</param>
        /// <param name="operacion">Operación</param>
        /// <param name="appKeySetting">Configuración de OperacionEnum</param>
        /// <returns>True si se realizó correctamente</returns>
        bool DeleteWhere<T, W>(T entity, W conditions, int operacion, string appKeySetting = "SE_DELETE_TABLA_SISTEMA");
    }
}
