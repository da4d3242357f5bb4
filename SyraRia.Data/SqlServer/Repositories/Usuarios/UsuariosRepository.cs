/*
 * Reads and writes user and user-role records through generic Repository and ReadRepository
 * wrappers built over two model instances that the constructor creates. Each public method traces
 * start and end messages, returns null, or the value reached so far, when an exception occurs, and
 * finally calls the base Flush and Dispose whether it succeeded or not. A caller therefore gets no
 * exception and must treat null as failure. Lookups by rut come in two forms: a string compared
 * against the rut's text and an integer compared directly.
 */
using SyraRia.Data.Contracts;
using SyraRia.Data.Repositories;
using SyraRia.Domain.Entities.Usuarios;
using System;
using System.Collections.Generic;
using System.Linq;
using SyraRia.Common.Resources;
using SyraRia.Data.Model;

namespace SyraRia.Data.SqlServer.Repositories.Usuarios
{
    /// <summary>
    /// Flush, Dispose and the trace helpers come from SqlServerRepository. Because every method
    /// ends by calling Dispose, code that reuses one instance for several calls must allow for
    /// that.
    /// </summary>
    public class UsuariosRepository : SqlServerRepository, IUsuariosRepository
    {
        /// <summary>
        /// Add, reads, the role list and the role Update go through the relational model, while the
        /// user Update uses the individual model.
        /// </summary>
        private readonly ModeloUsuariosRelational _modeloUsuariosRelational;
        private readonly ModeloUsuariosIndividual _modeloUsuariosIndividual;

        public UsuariosRepository()
        {
            _modeloUsuariosRelational = new ModeloUsuariosRelational();
            _modeloUsuariosIndividual = new ModeloUsuariosIndividual();
        }

        public TblAdmUsuarios Add(TblAdmUsuarios entity)
        {
            try
            {
                TraceInfo(" Repositories Add Usuario" + RalridexMessages.TraceInicioEjecucion);
                // The Add result is returned as is; a null return means the insert threw and was
                // traced.
                return new Repository<TblAdmUsuarios>(_modeloUsuariosRelational).Add(entity);
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories Add Usuario" + RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        public TblAdmUsuarios Update(TblAdmUsuarios entity)
        {
            try
            {
                TraceInfo("Repositories Update Usuario" + RalridexMessages.TraceInicioEjecucion);
                // Update and Commit run on the same repository instance, so the changes marked by
                // Update are the ones Commit writes.
                var repository = new Repository<TblAdmUsuarios>(_modeloUsuariosIndividual);
                repository.Update(entity);
                repository.Commit();
                return entity;
            }
            catch (Exception ex)
            {
                TraceError("Error en Repositories Update Usuario" + RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        public IEnumerable<TblAdmUsuarios> GetUsuarios()
        {
            IEnumerable<TblAdmUsuarios> result = null;
            try
            {
                TraceInfo("Repositories GetUsuarios" + RalridexMessages.TraceInicioEjecucion);
                // Rows whose Activo is not true are left out. On failure, result is still null and
                // null is returned.
                result = new ReadRepository<TblAdmUsuarios>(_modeloUsuariosRelational).GetAll(x => x.Activo == true);
                return result;
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories GetUsuarios" + RalridexMessages.ProblemaEjecucion, ex);
                return result;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        public TblAdmUsuarios GetUsuarioByRut(string rut)
        {
            TblAdmUsuarios result = null;
            try
            {
                TraceInfo("Repositories GetUsuarioByRut" + RalridexMessages.TraceInicioEjecucion);
                // The rut is compared as text, so "12345678" matches a stored 12345678, but
                // "012345678" or a rut with separators does not. UsuarioByRut does the same lookup
                // with an integer.
                result = new ReadRepository<TblAdmUsuarios>(_modeloUsuariosRelational).GetAll(x => x.UsuRut.ToString() == rut).FirstOrDefault();
                return result;
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories GetUsuarioByRut" + RalridexMessages.ProblemaEjecucion, ex);
                return result;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        public IEnumerable<ITblAdmUsuariosRol> GetAllRolUsuarios()
        {
            IEnumerable<ITblAdmUsuariosRol> listUsuarioRol = null;
            try
            {
                {
                    TraceInfo("Repositories GetAllRolUsuarios" + RalridexMessages.TraceInicioEjecucion);
                    // All role rows are returned, with no active filter, unlike GetUsuarios.
                    listUsuarioRol = new ReadRepository<ITblAdmUsuariosRol>(_modeloUsuariosRelational).GetAll();
                    return listUsuarioRol;
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories GetAllRolUsuarios" + RalridexMessages.ProblemaEjecucion, ex);
                return listUsuarioRol;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        public ITblAdmUsuariosRol Add(ITblAdmUsuariosRol entity)
        {
            try
            {
                TraceInfo(" Repositories Add Rol Usuario" + RalridexMessages.TraceInicioEjecucion);
                return new Repository<ITblAdmUsuariosRol>(_modeloUsuariosRelational).Add(entity);
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories Add Rol Usuario" + RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        public ITblAdmUsuariosRol Update(ITblAdmUsuariosRol entity)
        {
            try
            {
                TraceInfo("Repositories Update Rol Usuario" + RalridexMessages.TraceInicioEjecucion);
                var repository = new Repository<ITblAdmUsuariosRol>(_modeloUsuariosRelational);
                repository.Update(entity);
                // El rol editado no trae su fecha de creación: se conserva la guardada
                var guardado = _modeloUsuariosRelational.Entry(_modeloUsuariosRelational.Set<ITblAdmUsuariosRol>().Find(entity.RolId));
                // Copying the entry's original date into both the tracked current value and the
                // returned entity before Commit makes the write and the caller's copy carry the
                // same date.
                entity.FechaCreacion = guardado.Property(x => x.FechaCreacion).CurrentValue = guardado.Property(x => x.FechaCreacion).OriginalValue;
                repository.Commit();
                return entity;
            }
            catch (Exception ex)
            {
                TraceError("Error en Repositories Update Rol Usuario" + RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }


        public TblAdmUsuarios UsuarioByRut(int rut)
        {
            TblAdmUsuarios result = null;
            try
            {
                TraceInfo("Repositories UsuarioByRut" + RalridexMessages.TraceInicioEjecucion);
                // An exact integer match; FirstOrDefault yields null when no user has that rut,
                // the same result as a traced failure.
                result = new ReadRepository<TblAdmUsuarios>(_modeloUsuariosRelational).GetAll(x => x.UsuRut == rut).FirstOrDefault();
                return result;
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories UsuarioByRut" + RalridexMessages.ProblemaEjecucion, ex);
                return result;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }
    }

}
