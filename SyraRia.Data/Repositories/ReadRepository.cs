using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

using SyraRia.Common;
using SyraRia.Data.Contracts;
using SyraRia.Domain.Entities;

namespace SyraRia.Data.Repositories
{
    /// <summary>
    /// Read-only base over an EF DbContext; the context is supplied by the caller and disposed by
    /// this repository.
    /// </summary>
    public class ReadRepository<T> : IReadRepository<T> where T : class, IEntity
    {
        internal DbContext context;

        public ReadRepository(DbContext dbContext)
        {
            context = dbContext;
        }

        public IEnumerable<T> GetAll()
        {
            return context.Set<T>().ToList();
        }

        /// <summary>
        /// Obtiene todos los objetos que cumplen la condición.
        /// Ej: Productos.GetAll(x => x.Codigo == "123");
        /// </summary>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public virtual IEnumerable<T> GetAll(Expression<Func<T, bool>> predicate)
        {
            try
            {
                // Replaces any earlier Log delegate on this context, so every later query on it is
                // traced under the "GetAll" label.
                context.Database.Log = x => System.Diagnostics.Trace.TraceInformation("GetAll: {0}", x);

                // ToList runs the query here, so database errors are caught below instead of
                // surfacing at enumeration.
                return context.Set<T>().Where(predicate).ToList();
            }
            catch(Exception e)
            {
                TraceManager.Instance.TraceError("GetAll", e);
                // Rethrown, so a failure does not look like a query with no matches.
                throw;
            }
            finally
            {
                TraceManager.Instance.Flush();
            }
        }


        /// <summary>
        /// Obtiene el recurso solicitado de forma optima
        /// Ej: Productos.Get(x => x.Codigo == "123");
        /// </summary>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public virtual IQueryable<T> Get(Expression<Func<T, bool>> predicate)
        {
            // Returns a deferred query; it runs only when enumerated, and only while the context
            // is still undisposed.
            return context.Set<T>().Where(predicate);
        }

        /// <summary>
        /// Permite agregar varios includes
        /// Ej: Productos.GetAllInclude(x => x.Codigo == "123", a => a.Notas, a => b.Precios);
        /// </summary>
        /// <param name="predicate"></param>
        /// <param name="includes"></param>
        /// <returns></returns>
        public IEnumerable<T> GetAllInclude(Expression<Func<T, bool>> predicate, params Expression<Func<T, object>>[] includes)
        {
            IQueryable<T> set = context.Set<T>();

            foreach (Expression<Func<T, object>> include in includes)
            {
                set = set.Include(include);
            }

            // Not materialised: the result is still an IQueryable and needs a live context when
            // enumerated.
            return set.Where(predicate);
        }


        /// <summary>
        /// Permite agregar varios includes
        /// Ej: Productos.GetAllInclude(a => a.Notas, a => b.Precios);
        /// </summary>
        /// <param name="includes"></param>
        /// <returns></returns>
        public IEnumerable<T> Include(params Expression<Func<T, object>>[] includes)
        {
            IQueryable<T> set = context.Set<T>();

            foreach (Expression<Func<T, object>> include in includes)
            {
                set = set.Include(include);
            }

            // With no includes this is the whole set, unfiltered and deferred.
            return set;
        }


        /// <summary>
        /// Devuelve el contexto interno para su uso externo
        /// </summary>
        public DbContext Context { get { return context; } }


        public T GetBy(params object[] id)
        {
            // Find checks entities already tracked by the context before querying; the values must
            // match the key order.
            return context.Set<T>().Find(id);
        }

        /// <summary>
        /// Obtiene coincidencias por medio de el predicate
        /// </summary>
        /// <param name="predicate">Predicado para filtrar.</param>
        /// <returns>Primero o default</returns>                
        public T GetByAttributes(Expression<Func<T, bool>> predicate)
        {
            try
            {
                // Only the first match is returned; several matches raise no error.
                return context.Set<T>().Where(predicate).FirstOrDefault();
            }
            catch (Exception e)
            {
                TraceManager.Instance.TraceError("GetByAttributes", e);
                // Rethrown, so a failure does not look like no match.
                throw;
            }
            finally
            {
                TraceManager.Instance.Flush();
            }
        }

        private bool disposed = false;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls are ignored, so the context is disposed at most once.
            if (disposed)
                return;

            if (disposing)
            {
                // Only on explicit Dispose; from a finalizer the context may already have been
                // collected.
                context.Dispose();
            }
            disposed = true;
        }
    }
}
