/*
 * Wraps the ticket repositories for the service layer: full lists of tickets, categories, states,
 * details and documents, lookups filtered by id, user, category or state, statistics counts, and
 * inserts and updates. Every method has the same shape: write a start trace, delegate to
 * _parametrosRepository (user-based lookups first resolve the user through _usuariosRepository),
 * catch any exception, log it and return null or 0, then write an end trace and flush. Read and
 * count methods also dispose _oracleBaseRepository and the service itself in their finally block.
 * Add and Update methods only trace and flush.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SyraRia.Data.Contracts;
using SyraRia.Common.Helpers;
using SyraRia.Common;
using SyraRia.Domain.Contracts;
using SyraRia.Domain.Entities.Parametros;
using SyraRia.Common.Resources;
using SyraRia.Common.Extensions;
using SyraRia.Domain.Entities.Usuarios;

namespace SyraRia.Domain.Services
{
    /// <summary>
    /// The read and count methods release the shared Oracle repository and the service itself on
    /// every call, whether it succeeds or fails, so an instance is effectively spent after one such
    /// call unless those Dispose implementations allow reuse. The write methods leave both
    /// undisposed.
    /// </summary>
    public class ParametrosServices : BaseDomain, IParametrosApiServices
    {
        #region Declaration

        /// <summary>
        /// This repository runs no query here; it appears only in the finally blocks of read and
        /// count methods, where it is disposed if it is non-null.
        /// </summary>
        private readonly IBaseOracleEntityRepository _oracleBaseRepository;
        private readonly IParametrosRepository _parametrosRepository;
        private readonly IUsuariosRepository _usuariosRepository;

        /// <summary>
        /// Appended after "-&gt;" to the start and end trace lines of read and count methods. Add
        /// and Update traces leave it out.
        /// </summary>
        private readonly string _appConnect;

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ParametrosServices(IBaseOracleEntityRepository oracleBaseRepository, IParametrosRepository parametrosRepository, IUsuariosRepository usuariosRepository)
        {
            _oracleBaseRepository = oracleBaseRepository;
            // Read once per instance; the readonly field keeps this value for the instance's
            // lifetime, whatever later happens to the setting.
            _appConnect = AppSettingsHelper.GetValueFromKey("APP_CONNECTION");
            _parametrosRepository = parametrosRepository;
            _usuariosRepository = usuariosRepository;
        }

        #endregion

        #region Obtener Todos los parametros

        /// <summary>
        /// Returns the repository's ticket collection as it comes back. A null result means the
        /// repository threw, and the exception then exists only in the trace log.
        /// </summary>
        public IEnumerable<TblTickets> GetAllTickets()
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                return _parametrosRepository.GetTickets();
            }
            catch (Exception ex)
            {
                // Catching Exception turns every failure into a null return, so callers must test
                // for null instead of expecting an exception to propagate.
                TraceManager.Instance.TraceError("GetAllTickets", ex);
                return null;
            }
            finally
            {
                // Runs on both the success and the failure path, after the return value has been
                // computed but before the caller receives it.
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                // Disposal order is the repository first, then this service. A lazily evaluated
                // result that is enumerated later would run after both have been disposed.
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        /// <summary>
        /// Same wrapper as GetAllTickets, over the category list; null means the repository call
        /// failed.
        /// </summary>
        public IEnumerable<TblTicketsCategorias> GetAllCategoriasTickets()
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                return _parametrosRepository.GetCategoriasTickets();
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetAllCategoriasTickets", ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        /// <summary>
        /// Returns every ticket detail row without filtering. GetAllTicketDetallesById below
        /// narrows this same source to one ticket.
        /// </summary>
        public IEnumerable<TblTicketsDetalle> GetAllDetallesTickets()
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                return _parametrosRepository.GetDetallesTickets();
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetAllDetallesTickets", ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        /// <summary>
        /// Reads GetDetallesDocumentos. GetDocumentoById reads GetDocumentos instead, so the two
        /// are not drawn from the same repository call.
        /// </summary>
        public IEnumerable<TblDetalleDocumento> GetAllDetallesDocumentos()
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                return _parametrosRepository.GetDetallesDocumentos();
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetAllDetallesDocumentos", ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        /// <summary>
        /// Returns the state list unchanged. The same wrapper rules apply: null on failure, then an
        /// end trace, a flush and disposal.
        /// </summary>
        public IEnumerable<TblEstadosTickets> GetAllEstadosTickets()
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                return _parametrosRepository.GetEstadosTickets();
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetAllEstadosTickets", ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        #endregion

        #region Obtener todos por ID

        /// <summary>
        /// Loads every ticket and returns the first whose TickId equals id.ToInt32(). For example,
        /// "42" picks the first ticket with TickId 42. FirstOrDefault executes inside the try, so a
        /// conversion or repository failure returns null, and null is also the result when no
        /// ticket matches.
        /// </summary>
        public TblTickets GetTicketById(string id)
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                // id.ToInt32() sits inside the predicate, so it is evaluated once per ticket
                // inspected, not once per call.
                return _parametrosRepository.GetTickets().FirstOrDefault(x => x.TickId == id.ToInt32());
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetTicketById", ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        /// <summary>
        /// Where is deferred: the sequence is filtered only when the caller enumerates it, which
        /// happens after this finally block has traced the end and disposed. Errors raised during
        /// that enumeration are not caught here. The int id needs no conversion.
        /// </summary>
        public IEnumerable<TblTicketsDocumentos> GetDocumentoTicketById(int id)
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                return _parametrosRepository.GetDocumentoTicket().Where(x => x.TicketId == id);
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetDocumentoTicketById", ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        /// <summary>
        /// Searches GetDocumentos for the first DocumentoId equal to id. FirstOrDefault runs inside
        /// the try, so "not found" and "failed" both come back as null.
        /// </summary>
        public TblDetalleDocumento GetDocumentoById(int id)
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                return _parametrosRepository.GetDocumentos().FirstOrDefault(x => x.DocumentoId == id);
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetDocumentoById", ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        /// <summary>
        /// Selects the tickets whose UserCreaId equals id.ToInt32(), meaning the tickets the user
        /// created. The query is deferred, so the conversion and the comparison run during the
        /// caller's enumeration, outside this try.
        /// </summary>
        public IEnumerable<TblTickets> GetAllTicketsById(string id)
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                return _parametrosRepository.GetTickets().Where(x => x.UserCreaId == id.ToInt32());
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetAllTicketsById", ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        /// <summary>
        /// Filters ticket details by TicketId against id.ToInt32(). The filter is deferred, so the
        /// result is evaluated only when the caller iterates it, after disposal has already
        /// happened here.
        /// </summary>
        public IEnumerable<TblTicketsDetalle> GetAllTicketDetallesById(string id)
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                return _parametrosRepository.GetDetallesTickets().Where(x => x.TicketId == id.ToInt32());
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetAllTicketDetallesById", ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        /// <summary>
        /// Deferred filter on CategoriaId. Failures during the caller's enumeration escape this
        /// method's catch and are not traced here.
        /// </summary>
        public IEnumerable<TblTickets> GetAllTicketsByIdCategoria(string id)
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                return _parametrosRepository.GetTickets().Where(x => x.CategoriaId == id.ToInt32());
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetAllTicketsByIdCategoria", ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        /// <summary>
        /// Deferred filter on EstadoId, built the same way as the category filter above. Only a
        /// failure while building the query comes back as null.
        /// </summary>
        public IEnumerable<TblTickets> GetAllTicketsByIdEstado(string id)
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                return _parametrosRepository.GetTickets().Where(x => x.EstadoId == id.ToInt32());
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetAllTicketsByIdEstado", ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        // Metodo para obtener tickes que el usuario asignado tiene reclamado.
        public IEnumerable<TblTickets> GetAllTicketsByIdUsuAsignado(string id)
        {
            // Resolves the numeric id to a user, then matches each ticket's UserAsignadoRut
            // against that user's UsuRut. The match is therefore by rut, not by user id, so
            // tickets whose UserAsignadoRut differs from the stored UsuRut are not returned.
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                // Paso 1: validar datos del usuario
                var infoUsu = _usuariosRepository.GetUsuarios().Where(x => x.UsuId == id.ToInt32()).FirstOrDefault();

                // Paso 2: Obtener los tickets en relacion del usu Rut
                // ToList runs the Rut comparison here, so an unknown user is caught below and gives null.
                return _parametrosRepository.GetTickets().Where(x => x.UserAsignadoRut == infoUsu.UsuRut).ToList();
            }
            catch (Exception ex)
            {
                // Covers failures from the user lookup, the id conversion and the forced ticket
                // filter alike. All of them yield null, and the method name is recorded with the
                // exception.
                TraceManager.Instance.TraceError("GetAllTicketsByIdUsuAsignado", ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        #endregion

        #region Ingresar y Actualizar parametros

        /// <summary>
        /// The write methods trace through TraceInfo and TraceError rather than
        /// TraceManager.Instance, and they omit _appConnect. Their finally blocks do not dispose
        /// the repositories or the service.
        /// </summary>
        public TblTickets Add(TblTickets entity)
        {
            try
            {
                TraceInfo(RalridexMessages.TraceInicioEjecucion);
                var response = _parametrosRepository.Add(entity);
                // A null from the repository is logged and still returned, so the caller receives
                // the same null as on an exception. Only the trace text distinguishes the two
                // cases.
                if (response == null)
                {
                    TraceInfo("Error en Services Add Ticket =>  INFO ES NULL");
                }
                return response;
            }
            catch (Exception ex)
            {
                // ProblemaEjecucion is concatenated straight onto the prefix, so any spacing
                // between the two comes from that resource text.
                TraceError("Error en Services Add Ticket" + RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                // Closes the trace without _appConnect, unlike the read methods, and ends after
                // the flush with nothing disposed.
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion);
                TraceManager.Instance.Flush();
            }
        }

        /// <summary>
        /// The Update counterpart to Add: the same null handling, and no disposal, so callers can
        /// chain Add and Update on one instance as far as this class is concerned.
        /// </summary>
        public TblTickets Update(TblTickets entity)
        {
            try
            {
                TraceInfo(RalridexMessages.TraceInicioEjecucion);
                var response = _parametrosRepository.Update(entity);
                if (response == null)
                {
                    TraceInfo("Error en Services Update Ticket =>  INFO ES NULL");
                }
                return response;
            }
            catch (Exception ex)
            {
                TraceError("Error en Services Update Ticket" + RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion);
                TraceManager.Instance.Flush();
            }
        }

        /// <summary>
        /// The overload is chosen by the argument's static type. A TblTicketsDetalle reaches this
        /// method and then the repository's matching Add.
        /// </summary>
        public TblTicketsDetalle Add(TblTicketsDetalle entity)
        {
            try
            {
                TraceInfo(RalridexMessages.TraceInicioEjecucion);
                var response = _parametrosRepository.Add(entity);
                if (response == null)
                {
                    TraceInfo("Error en Services Add Detalle Ticket =>  INFO ES NULL");
                }
                return response;
            }
            catch (Exception ex)
            {
                TraceError("Error en Services Add Detalle Ticket" + RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion);
                TraceManager.Instance.Flush();
            }
        }

        #endregion

        #region Consultas para Estadisticas

        /// <summary>
        /// The rut goes straight to the repository, which does the counting. A failure returns 0,
        /// which looks the same as a genuine zero count.
        /// </summary>
        public int GetAllCountTickets(string rut)
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                return _parametrosRepository.GetCountAllTicketsCreados(rut);
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetAllCountTickets", ex);
                return 0;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        /// <summary>
        /// Resolves the rut to a user, then keeps the tickets whose UserCreaId equals that user's
        /// UsuId. GetAllCountTickets passes the rut directly to the repository instead, so the
        /// count and this list come from different queries.
        /// </summary>
        public IEnumerable<TblTickets> GetAllTicketsByRutUsu(string rut)
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                // Paso 1: validar datos del usuario
                var infoUsu = _usuariosRepository.GetUsuarioByRut(rut);

                // Paso 2: Obtener tickets por ID de usuario que Crea el Ticket
                // ToList runs the UserCreaId comparison here, so an unknown rut is caught below and gives null.
                return _parametrosRepository.GetTickets().Where(x => x.UserCreaId == infoUsu.UsuId).ToList();
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetAllTicketsByRutUsu", ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        /// <summary>
        /// Delegates the count of assigned tickets for the rut to the repository. A result of 0 can
        /// mean either no tickets or a caught failure.
        /// </summary>
        public int GetAsignadosCountTickets(string rut)
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                return _parametrosRepository.GetCountAsignadosTicketsCreados(rut);
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetAsignadosCountTickets", ex);
                return 0;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        /// <summary>
        /// Looks up the user by rut, then compares each ticket's UserAsignadoRut with the user's
        /// stored UsuRut rather than with the argument. ToList runs that comparison inside the try,
        /// so an unknown rut that makes infoUsu null is caught here and gives null.
        /// </summary>
        public IEnumerable<TblTickets> GetAsignadosTicketsByRutUsu(string rut)
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                // Paso 1: validar datos del usuario
                var infoUsu = _usuariosRepository.GetUsuarioByRut(rut);

                // Paso 2: Obtener tickets asignados al Rut del usuario
                return _parametrosRepository.GetTickets().Where(x => x.UserAsignadoRut == infoUsu.UsuRut).ToList();
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetAsignadosTicketsByRutUsu", ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        /// <summary>
        /// Both the rut and the state id go unchanged to the repository, so any filtering and
        /// counting rules live there. Failures return 0.
        /// </summary>
        public int GetTicketsPorEstadoAsignadosCount(string rut, int idEstado)
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                return _parametrosRepository.GetCountTicketsEstadiUsuAsignado(rut, idEstado);
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetTicketsPorEstadoAsignadosCount", ex);
                return 0;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        /// <summary>
        /// List counterpart of GetTicketsPorEstadoAsignadosCount, with the same arguments. Whether
        /// the returned sequence is already materialized depends on the repository.
        /// </summary>
        public IEnumerable<TblTickets> GetTicketsPorEstadoAsignadosUsu(string rut, int idEstado)
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                return _parametrosRepository.GetTicketsEstadoAsignados(rut, idEstado);
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetTicketsPorEstadoAsignadosUsu", ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        /// <summary>
        /// Counts the assigned tickets for the rut within one category, in the repository.
        /// Exceptions are logged under this method's name and return 0.
        /// </summary>
        public int GetTicketsPorCategoriaAsignadosCount(string rut, int idCategoria)
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                return _parametrosRepository.GetCountTicketsCategoriaUsuAsignado(rut, idCategoria);
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetTicketsPorCategoriaAsignadosCount", ex);
                return 0;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        /// <summary>
        /// Returns whatever the repository gives for the rut and category pair, or null if the
        /// repository call throws.
        /// </summary>
        public IEnumerable<TblTickets> GetTicketsPorCategoriaAsignadosUsu(string rut, int idCategoria)
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                return _parametrosRepository.GetTicketsCategoriaAsignados(rut, idCategoria);
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetTicketsPorCategoriaAsignadosUsu", ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        // Reportes
        public int GetTicketsPorEstadoCount(int idEstado)
        {
            // Report count over all users for one state. A caught failure returns 0, so a report
            // cannot tell an error from an empty state.
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                return _parametrosRepository.GetCountTicketsEstado(idEstado);
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetTicketsPorEstadoCount", ex);
                return 0;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        /// <summary>
        /// Report list for one state, taken directly from the repository with no further filtering
        /// in this class.
        /// </summary>
        public IEnumerable<TblTickets> GetTicketsPorEstado(int idEstado)
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                return _parametrosRepository.GetTicketsEstado(idEstado);
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetTicketsPorEstado", ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        /// <summary>
        /// Report count per category, with the same 0-on-failure rule as the per-state count.
        /// </summary>
        public int GetTicketsPorCategoriaCount(int idCategoria)
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                return _parametrosRepository.GetCountTicketsCategoria(idCategoria);
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetTicketsPorCategoriaCount", ex);
                return 0;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        /// <summary>
        /// Report list per category. Null signals a failure that was logged, not an empty category.
        /// </summary>
        public IEnumerable<TblTickets> GetTicketsPorCategoria(int idCategoria)
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                return _parametrosRepository.GetTicketsCategoria(idCategoria);
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("GetTicketsPorCategoria", ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _oracleBaseRepository?.Dispose();
                Dispose();
            }
        }

        #endregion

        #region Ingresar Categoria, Estado y Documentos

        /// <summary>
        /// Inserts a category through the repository's category overload, with the same
        /// null-and-trace handling as the ticket writes.
        /// </summary>
        public TblTicketsCategorias Add(TblTicketsCategorias categoria)
        {
            try
            {
                TraceInfo(RalridexMessages.TraceInicioEjecucion);
                var response = _parametrosRepository.Add(categoria);
                if (response == null)
                {
                    TraceInfo("Error en Services Add TblTicketsCategorias =>  INFO ES NULL");
                }
                return response;
            }
            catch (Exception ex)
            {
                TraceError("Error en Services Add TblTicketsCategorias" + RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion);
                TraceManager.Instance.Flush();
            }
        }

        /// <summary>
        /// Updates a category. A null from the repository or an exception both reach the caller as
        /// null.
        /// </summary>
        public TblTicketsCategorias Update(TblTicketsCategorias categoria)
        {
            try
            {
                TraceInfo(RalridexMessages.TraceInicioEjecucion);
                var response = _parametrosRepository.Update(categoria);
                if (response == null)
                {
                    TraceInfo("Error en Services Update TblTicketsCategorias =>  INFO ES NULL");
                }
                return response;
            }
            catch (Exception ex)
            {
                TraceError("Error en Services Update TblTicketsCategorias" + RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion);
                TraceManager.Instance.Flush();
            }
        }

        /// <summary>
        /// Inserts a ticket state. Like the other writes, it leaves the repositories undisposed.
        /// </summary>
        public TblEstadosTickets Add(TblEstadosTickets estado)
        {
            try
            {
                TraceInfo(RalridexMessages.TraceInicioEjecucion);
                var response = _parametrosRepository.Add(estado);
                if (response == null)
                {
                    TraceInfo("Error en Services Add TblEstadosTickets =>  INFO ES NULL");
                }
                return response;
            }
            catch (Exception ex)
            {
                TraceError("Error en Services Add TblEstadosTickets" + RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion);
                TraceManager.Instance.Flush();
            }
        }

        /// <summary>
        /// Updates a ticket state, returning the repository's result or null on failure.
        /// </summary>
        public TblEstadosTickets Update(TblEstadosTickets estado)
        {
            try
            {
                TraceInfo(RalridexMessages.TraceInicioEjecucion);
                var response = _parametrosRepository.Update(estado);
                if (response == null)
                {
                    TraceInfo("Error en Services Update TblEstadosTickets =>  INFO ES NULL");
                }
                return response;
            }
            catch (Exception ex)
            {
                TraceError("Error en Services Update TblEstadosTickets" + RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion);
                TraceManager.Instance.Flush();
            }
        }

        /// <summary>
        /// Attaches a document record to a ticket. GetDocumentoTicketById reads these records back
        /// by TicketId.
        /// </summary>
        public TblTicketsDocumentos Add(TblTicketsDocumentos documento)
        {
            try
            {
                TraceInfo(RalridexMessages.TraceInicioEjecucion);
                var response = _parametrosRepository.Add(documento);
                if (response == null)
                {
                    TraceInfo("Error en Services Add TblTicketsDocumentos =>  INFO ES NULL");
                }
                return response;
            }
            catch (Exception ex)
            {
                TraceError("Error en Services Add TblTicketsDocumentos" + RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion);
                TraceManager.Instance.Flush();
            }
        }

        /// <summary>
        /// Inserts a document detail record. GetAllDetallesDocumentos lists these, and the same
        /// null handling as the other writes applies.
        /// </summary>
        public TblDetalleDocumento Add(TblDetalleDocumento documento)
        {
            try
            {
                TraceInfo(RalridexMessages.TraceInicioEjecucion);
                var response = _parametrosRepository.Add(documento);
                if (response == null)
                {
                    TraceInfo("Error en Services Add TblDetalleDocumento =>  INFO ES NULL");
                }
                return response;
            }
            catch (Exception ex)
            {
                TraceError("Error en Services Add TblDetalleDocumento" + RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion);
                TraceManager.Instance.Flush();
            }
        }

        #endregion
    }
}
