using SyraRia.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace SyraRia.Data.Contracts
{
    /// <summary>
    /// Accesso a datos de solo lectura.
    /// </summary>
    /// <typeparam name="T">Tipo de Entidad de datos</typeparam>
    public interface IReadRepository<T> where T : class, IEntity
    {
        /// <summary>
        /// Obtiene todos los registros.
        /// </summary>
        IEnumerable<T> GetAll();

        /// <summary>
        /// Obtiene el registro por su llave.
        /// </summary>
        T GetBy(params object[] id);

        /// <summary>
        /// Obtiene el primer registro que cumple la condición.
        /// </summary>
        T GetByAttributes(Expression<Func<T, bool>> predicate);
    }
}
