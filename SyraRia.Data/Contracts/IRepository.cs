using SyraRia.Domain.Entities;
using System;
using System.Linq.Expressions;

namespace SyraRia.Data.Contracts
{
    /// <summary>
    /// Accesso a datos segregado a lectura y escritura.
    /// </summary>
    /// <typeparam name="T">Tipo de Entidad de datos</typeparam>
    public interface IRepository<T> : IReadRepository<T>,IDisposable where T : class, IEntity
    {
        /// <summary>
        /// salva la informacion del objeto en la base de datos.
        /// </summary>
        /// <param name="entity">Objeto a salvar</param>
        void Save(T entity);

        /// <summary>
        /// Agrega un nuevo registro a la base de datos.
        /// </summary>
        /// <param name="entity">Objeto a agregar a la bd</param>
        T Add(T entity);

        /// <summary>
        /// Elimina un registro desde la bd.
        /// </summary>
        /// <param name="entity">Objeto a eliminar</param>
        void Remove(T entity);

        /// <summary>
        /// Actualiza un registro en la base de datos
        /// </summary>
        /// <param name="entity">Objeto a actualizar</param>
        void Update(T entity);

        /// <summary>
        /// Update limited to the given property selectors.
        /// </summary>
        T Update(T entity, params Expression<Func<T, object>>[] properties);
        /// <summary>
        /// Registra los cambios en la base de datos.
        /// </summary>
        void Commit();
    }
}
