/*
 * Adds write operations to the read repository over one shared DbContext. Update(entity) and Save
 * only mark entities, and saving is left to Commit. The property-wise Update, Remove, Attach and
 * Add call SaveChanges at once. Five of these methods catch DbEntityValidationException, trace
 * each failing property and message, and then return null or return normally, so callers see no
 * exception for validation failures. The finalizer calls Dispose(false), which sets the base flag
 * without disposing the context.
 */
using System;
using System.Linq.Expressions;
using System.Diagnostics;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Validation;

using SyraRia.Domain.Entities;
using SyraRia.Data.Contracts;

namespace SyraRia.Data.Repositories
{
    public class Repository<T> : ReadRepository<T>, IRepository<T> where T : class, IEntity
    {
        public Repository(DbContext dbContext) : base(dbContext)
        {
        }

        /// <summary>
        /// Actualiza un objeto existente
        /// </summary>
        /// <param name="entity"></param>
        public virtual void Update(T entity)
        {
            try
            {
                if (entity == null)
                    throw new ArgumentNullException("entity");

                // Only a detached object is handled here; an entity the context already tracks is
                // left to EF's change tracking at the next save.
                if (context.Entry<T>(entity).State == EntityState.Detached)
                {
                    // Find looks among tracked entities first and then queries by the key from
                    // GetKey; a key with no row throws InvalidOperationException.
                    T attachedEntity = context.Set<T>().Find(entity.GetKey());
                    if (attachedEntity != null)
                    {
                        var attachedEntry = context.Entry(attachedEntity);
                        // The tracked copy receives the values, not the passed object. Modified
                        // marks every column, and SetValues copies each scalar property from
                        // entity, so the next Commit writes all columns.
                        attachedEntry.State = EntityState.Modified;
                        attachedEntry.CurrentValues.SetValues(entity);
                    }
                    else
                        throw new InvalidOperationException();
                }
            }
            catch (DbEntityValidationException ex)
            {
                foreach (var eve in ex.EntityValidationErrors)
                {
                    foreach (var ve in eve.ValidationErrors)
                    {
                        Trace.TraceInformation("Property: {0} Error: {1}",
                                                ve.PropertyName, 
                                                ve.ErrorMessage);
                    }
                }
            }
        }

        public T Update(T entity, params Expression<Func<T, object>>[] properties)
        {
            try
            {
                var currentEntity = context.Entry<T>(entity);

                foreach (var property in properties)
                {
                    // Only the listed properties are marked, so SaveChanges updates just those
                    // columns; for example, one property lambda gives a one-column UPDATE.
                    currentEntity.Property(property).IsModified = true;
                }

                // Log is set on the shared context and stays in place for later calls, sending
                // every SQL statement to Trace.
                context.Database.Log = x => System.Diagnostics.Trace.TraceInformation("Update: {0}", x);

                context.SaveChanges();
                return entity;
            }
            catch (DbEntityValidationException ex)
            {
                foreach (var eve in ex.EntityValidationErrors)
                {
                    foreach (var ve in eve.ValidationErrors)
                    {
                        Trace.TraceInformation("Property: {0} Error: {1}",
                                                ve.PropertyName,
                                                ve.ErrorMessage);
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Elimina un objeto del contexto
        /// </summary>
        /// <param name="entity"></param>
        public void Remove(T entity)
        {
            // Attach followed by Deleted removes an object that has only its key set, without
            // loading it first. Attach throws if another tracked instance has the same key.
            context.Set<T>().Attach(entity);
            context.Entry(entity).State = EntityState.Deleted;
            context.SaveChanges();
        }

        public void Save(T entity)
        {
            try
            {
                // Setting Added after Attach marks only this object as new, and related objects in
                // its graph stay Unchanged. The INSERT waits for Commit or another SaveChanges.
                context.Set<T>().Attach(entity);
                context.Entry(entity).State = EntityState.Added;
                context.Database.Log = x => System.Diagnostics.Trace.TraceInformation("Add: {0}", x);
            }
            catch (DbEntityValidationException ex)
            {
                foreach (var eve in ex.EntityValidationErrors)
                {
                    foreach (var ve in eve.ValidationErrors)
                    {
                        Trace.TraceInformation("Property: {0} Error: {1}",
                                                ve.PropertyName,
                                                ve.ErrorMessage);
                    }
                }
            }            
        }

        public T Attach(T entity)
        {
            try
            {
                context.Set<T>().Attach(entity);
                // This uses the same marking as Save, but saves at once and returns the entity
                // with database-generated values filled in.
                context.Entry(entity).State = EntityState.Added;
                context.SaveChanges();
                return entity;
            }
            catch (DbEntityValidationException ex)
            {
                foreach (var eve in ex.EntityValidationErrors)
                {
                    foreach (var ve in eve.ValidationErrors)
                    {
                        Trace.TraceInformation("Property: {0} Error: {1}",
                                                ve.PropertyName,
                                                ve.ErrorMessage);

                    }
                }
                return null;
            }
        }

        public T Add(T entity)
        {
            try
            {
                // Unlike Save, Add marks every untracked object reachable from entity as Added, so
                // related new objects are inserted in the same SaveChanges.
                context.Set<T>().Add(entity);
                context.Database.Log = x => System.Diagnostics.Trace.TraceInformation("Add: {0}", x);
                context.SaveChanges();
                return entity;
            }
            catch (DbEntityValidationException ex)
            {
                foreach (var eve in ex.EntityValidationErrors)
                {
                    foreach (var ve in eve.ValidationErrors)
                    {
                        Trace.TraceInformation("Property: {0} Error: {1}", 
                                                ve.PropertyName,
                                                ve.ErrorMessage);
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Writes all pending changes on the shared context, including those marked by
        /// Update(entity) and Save; exceptions pass to the caller.
        /// </summary>
        public void Commit()
        {
            this.context.SaveChanges();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        ~Repository()
        {
            Dispose(false);
        }
    }


}
