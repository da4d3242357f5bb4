/*
 * Domain service for users and their roles that forwards each call to the users repository and
 * wraps it in start and end tracing. Every method catches exceptions, logs them and returns null,
 * so a null result means either the repository returned null or the call failed. The methods
 * differ in cleanup: the two list queries dispose both repositories and the service, UpdateSrv
 * disposes only the service, and the rest just flush the trace.
 */
using SyraRia.Common;
using SyraRia.Common.Helpers;
using SyraRia.Common.Resources;
using SyraRia.Domain.Contracts;
using SyraRia.Domain.Entities.Usuarios;
using System;
using System.Collections.Generic;
using SyraRia.Data.Contracts;

namespace SyraRia.Domain.Services
{
    public class UsuariosServices : BaseDomain, IUsuariosServices
    {
        private readonly IUsuariosRepository _usuariosRepository;
        private readonly IBaseOracleEntityRepository _oracleBaseRepository;
        /// <summary>
        /// Read from APP_CONNECTION at construction and appended to the start and end trace lines
        /// of GetUsuarios and GetRolUsuarios.
        /// </summary>
        private readonly string _appConnect;

        public UsuariosServices(
            IUsuariosRepository usuariosRepository,
            IBaseOracleEntityRepository oracleBaseRepository)
        {
            _usuariosRepository = usuariosRepository;
            _oracleBaseRepository = oracleBaseRepository;
            _appConnect = AppSettingsHelper.GetValueFromKey("APP_CONNECTION");
        }
        public TblAdmUsuarios AddSrv(TblAdmUsuarios entity)
        {
            try
            {
                TraceInfo(RalridexMessages.TraceInicioEjecucion);
                var response = _usuariosRepository.Add(entity);

                // A null from the repository is traced as info, not as an error, and is still
                // returned to the caller.
                if (response == null)
                    TraceInfo($@"Error en Services Add Usuario =>  INFO ES NULL");

                return response;
            }
            catch (Exception e)
            {
                TraceError($@"Error en Services Add Usuario{RalridexMessages.ProblemaEjecucion}", e);
                return null;
            }
            finally
            {
                // The end trace goes to TraceManager directly with a fixed "->SRV" suffix rather
                // than the configured connection value.
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->SRV");
                TraceManager.Instance.Flush();
            }
        }
        public TblAdmUsuarios UpdateSrv(TblAdmUsuarios entity)
        {
            try
            {
                TraceInfo($@"Services Update Usuario{RalridexMessages.TraceInicioEjecucion}");

                var response = _usuariosRepository.Update(entity);

                // The explicit null return gives the same result as returning response; it only
                // adds the trace line.
                if (response == null)
                {
                    TraceInfo($@"Error en Services Update newUsuario =>  INFO ES NULL");
                    return null;
                }

                return response;
            }
            catch (Exception e)
            {
                TraceError($@"Error en Services Update Usuario{RalridexMessages.ProblemaEjecucion}", e);
                return null;

            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                TraceManager.Instance.Flush();
                // Disposes the service itself but, unlike the list queries, does not dispose the
                // repositories directly.
                this.Dispose();
            }
        }
        public IEnumerable<TblAdmUsuarios> GetUsuarios()
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);
                // The repository's result is returned as is; the finally block below runs before
                // the caller receives it.
                return _usuariosRepository.GetUsuarios();
            }
            catch (Exception e)
            {
                TraceManager.Instance.TraceError("GetUsuarios", e);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                // Both repositories and the service are disposed after every call, so use a fresh
                // instance for each list query.
                _usuariosRepository?.Dispose();
                _oracleBaseRepository?.Dispose();
                this.Dispose();
            }
        }
        public IEnumerable<ITblAdmUsuariosRol> GetRolUsuarios()
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);
                // Same shape as GetUsuarios, reading the user-role records through
                // GetAllRolUsuarios.
                return _usuariosRepository.GetAllRolUsuarios();
            }
            catch (Exception e)
            {
                TraceManager.Instance.TraceError("GetRolUsuarios", e);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _usuariosRepository?.Dispose();
                _oracleBaseRepository?.Dispose();
                this.Dispose();
            }
        }
        public ITblAdmUsuariosRol Add(ITblAdmUsuariosRol entity)
        {
            try
            {
                TraceInfo(RalridexMessages.TraceInicioEjecucion);
                // Calls the repository's Add overload for role records, chosen by the
                // ITblAdmUsuariosRol argument type.
                var response = _usuariosRepository.Add(entity);

                if (response == null)
                    TraceInfo($@"Error en Services Add Rol Usuario =>  INFO ES NULL");

                return response;
            }
            catch (Exception e)
            {
                TraceError($@"Error en Services Add Rol Usuario{RalridexMessages.ProblemaEjecucion}", e);
                return null;
            }
            finally
            {
                // The ?? "" keeps the trace call from receiving a null message if the resource
                // string is null.
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion ?? "");
                TraceManager.Instance.Flush();
            }
        }
        public ITblAdmUsuariosRol Update(ITblAdmUsuariosRol entity)
        {
            try
            {
                TraceInfo(RalridexMessages.TraceInicioEjecucion);
                // Update for role records; a null result is traced and passed back unchanged.
                var response = _usuariosRepository.Update(entity);

                if (response == null)
                    TraceInfo($@"Error en Services Update Rol Usuario =>  INFO ES NULL");

                return response;
            }
            catch (Exception e)
            {
                TraceError($@"Error en Services Update Rol Usuario{RalridexMessages.ProblemaEjecucion}", e);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion ?? "");
                TraceManager.Instance.Flush();
            }
        }
        public TblAdmUsuarios GetUserByRut(int rutUsuario)
        {
            try
            {
                TraceInfo(RalridexMessages.TraceInicioEjecucion);
                // A null from UsuarioByRut and a caught exception both come back to the caller as
                // null.
                var response = _usuariosRepository.UsuarioByRut(rutUsuario);

                if (response == null)
                    TraceInfo($@"Error en Services GetUserByRut =>  INFO ES NULL");

                return response;
            }
            catch (Exception e)
            {
                TraceError($@"Error en Services GetUserByRut{RalridexMessages.ProblemaEjecucion}", e);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion ?? "");
                // Like AddSrv and the role methods, this method does not dispose the repositories
                // or the service.
                TraceManager.Instance.Flush();
            }
        }
    }
}
