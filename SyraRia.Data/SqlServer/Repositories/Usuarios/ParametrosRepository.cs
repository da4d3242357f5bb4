/*
 * Wraps the ticket tables of a relational model in read, insert, update and stored-procedure count
 * calls, and traces the start, end and any exception of each call through inherited helpers. One
 * model instance, built in the constructor, is shared by every method. The GetAll readers and the
 * Add and Update writers hand it to a generic ReadRepository or Repository. The filtered readers
 * and the counters send a stored-procedure call with typed SqlParameters straight through its
 * Database.SqlQuery. No method lets an exception escape: a failure is logged and becomes null for
 * entities and lists, or 0 for counts, and each finally block calls the inherited Flush and then
 * Dispose whatever the outcome.
 */
using System;
using SyraRia.Common.Extensions;
using SyraRia.Common.Resources;
using SyraRia.Data.Contracts;
using SyraRia.Data.Model;
using SyraRia.Data.Repositories;
using System.Collections.Generic;
using SyraRia.Domain.Entities.Parametros;
using System.Data.SqlClient;
using System.Linq;

// ReSharper disable once CheckNamespace
namespace SyraRia.Data.SqlServer.Repositories.Usuarios
{
    /// <summary>
    ///     Clase utilizada para Administrar Tickets y sus parametros
    /// </summary>
    public class ParametrosRepository : SqlServerRepository, IParametrosRepository
    {
        #region Variables

        /// <summary>
        ///     Modelo de la base de datos relacional
        /// </summary>
        private readonly ModeloUsuariosRelational _modeloUsuariosRelational;

        #endregion

        #region Constructor
        /// <summary>
        /// Builds the single model instance that every method of this object passes to its
        /// repositories or raw queries; no other member assigns it.
        /// </summary>
        public ParametrosRepository()
        {
            _modeloUsuariosRelational = new ModeloUsuariosRelational();
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Returns every TblTickets row through the generic ReadRepository; an empty table gives an
        /// empty sequence while a failure gives null, so callers must check for null to tell the
        /// two apart.
        /// </summary>
        public IEnumerable<TblTickets> GetTickets()
        {
            // Starts as null so that the catch block, which returns this variable, yields null
            // whenever GetAll throws before the assignment completes.
            IEnumerable<TblTickets> rmValue = null;
            try
            {
                TraceInfo("Repositories GetTickets" +
                          RalridexMessages.TraceInicioEjecucion);

                // The sequence comes straight from GetAll, which materializes it with ToList, so it
                // is still enumerable after the Dispose in the finally block.
                rmValue = new ReadRepository<TblTickets>(
                        _modeloUsuariosRelational)
                    .GetAll();



                return rmValue;
            }
            catch (Exception ex)
            {
                // TraceError receives the exception together with the label, so the log is the
                // only place the cause is kept; the caller only sees the null.
                TraceError("Error en repositories GetTickets" +
                           RalridexMessages.ProblemaEjecucion, ex);
                return rmValue;
            }
            finally
            {
                // Runs after the return value has been taken in either branch, so the end trace,
                // Flush and Dispose happen on success and on failure alike.
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }
        /// <summary>
        /// Returns every TblTicketsDocumentos row, with the same contract as GetTickets: an empty
        /// sequence when nothing matches, null on failure.
        /// </summary>
        public IEnumerable<TblTicketsDocumentos> GetDocumentoTicket()
        {
            IEnumerable<TblTicketsDocumentos> rmValue = null;
            try
            {
                // The trace text here is the GetTickets label, so log lines from this method carry
                // the same text as those from GetTickets and GetDocumentos.
                TraceInfo("Repositories GetTickets" +
                          RalridexMessages.TraceInicioEjecucion);

                rmValue = new ReadRepository<TblTicketsDocumentos>(
                        _modeloUsuariosRelational)
                    .GetAll();

   

                return rmValue;
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories GetTickets" +
                           RalridexMessages.ProblemaEjecucion, ex);
                return rmValue;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        /// <summary>
        /// Reads the whole TblDetalleDocumento table, the same call GetDetallesDocumentos makes, so
        /// both return the same rows; null on failure.
        /// </summary>
        public IEnumerable<TblDetalleDocumento> GetDocumentos()
        {
            IEnumerable<TblDetalleDocumento> rmValue = null;
            try
            {
                TraceInfo("Repositories GetTickets" +
                          RalridexMessages.TraceInicioEjecucion);

                rmValue = new ReadRepository<TblDetalleDocumento>(
                        _modeloUsuariosRelational)
                    .GetAll();

           

                return rmValue;
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories GetTickets" +
                           RalridexMessages.ProblemaEjecucion, ex);
                return rmValue;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        /// <summary>
        /// Returns all ticket categories unfiltered; null on failure, an empty sequence when the
        /// table has no rows.
        /// </summary>
        public IEnumerable<TblTicketsCategorias> GetCategoriasTickets()
        {
            IEnumerable<TblTicketsCategorias> rmValue = null;
            try
            {
                TraceInfo("Repositories GetCategoriasTickets" +
                          RalridexMessages.TraceInicioEjecucion);

                rmValue = new ReadRepository<TblTicketsCategorias>(
                        _modeloUsuariosRelational)
                    .GetAll();

           

                return rmValue;
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories GetCategoriasTickets" +
                           RalridexMessages.ProblemaEjecucion, ex);
                return rmValue;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }
        /// <summary>
        /// Returns every TblTicketsDetalle row unfiltered, so any narrowing to one ticket has to be
        /// done by the caller on the returned sequence.
        /// </summary>
        public IEnumerable<TblTicketsDetalle> GetDetallesTickets()
        {
            IEnumerable<TblTicketsDetalle> rmValue = null;
            try
            {
                TraceInfo("Repositories GetDetallesTickets" +
                          RalridexMessages.TraceInicioEjecucion);

                rmValue = new ReadRepository<TblTicketsDetalle>(
                        _modeloUsuariosRelational)
                    .GetAll();

           

                return rmValue;
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories GetDetallesTickets" +
                           RalridexMessages.ProblemaEjecucion, ex);
                return rmValue;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }
        /// <summary>
        /// Same read as GetDocumentos over TblDetalleDocumento, differing only in the label written
        /// to the trace.
        /// </summary>
        public IEnumerable<TblDetalleDocumento> GetDetallesDocumentos()
        {
            IEnumerable<TblDetalleDocumento> rmValue = null;
            try
            {
                TraceInfo("Repositories GetDetallesDocumentos" +
                          RalridexMessages.TraceInicioEjecucion);

                rmValue = new ReadRepository<TblDetalleDocumento>(
                        _modeloUsuariosRelational)
                    .GetAll();

         

                return rmValue;
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories GetDetallesDocumentos" +
                           RalridexMessages.ProblemaEjecucion, ex);
                return rmValue;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        /// <summary>
        /// Returns all TblEstadosTickets rows with the same null-on-failure contract as the other
        /// GetAll readers.
        /// </summary>
        public IEnumerable<TblEstadosTickets> GetEstadosTickets()
        {
            IEnumerable<TblEstadosTickets> rmValue = null;
            try
            {
                TraceInfo("Repositories GetEstadosTickets" +
                          RalridexMessages.TraceInicioEjecucion);

                rmValue = new ReadRepository<TblEstadosTickets>(
                        _modeloUsuariosRelational)
                    .GetAll();

            

                return rmValue;
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories GetEstadosTickets" +
                           RalridexMessages.ProblemaEjecucion, ex);
                return rmValue;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        /// <summary>
        /// Inserts a ticket through the generic Repository and returns whatever its Add returns; if
        /// that call throws, the exception is logged and null is returned instead.
        /// </summary>
        public TblTickets Add(TblTickets entity)
        {
            try
            {
                TraceInfo(" Repositories Add Ticket" +
                    RalridexMessages.TraceInicioEjecucion);

                // A new Repository is created for each call over the shared model; unlike the
                // Update methods, no Commit is called here, so saving the row rests entirely on
                // Repository.Add.
                return new Repository<TblTickets>(_modeloUsuariosRelational).Add(entity); 
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories Add Ticket" +
                       RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }
        /// <summary>
        /// Applies changes to an existing ticket and returns the same instance it was given, not a
        /// reloaded copy.
        /// </summary>
        public TblTickets Update(TblTickets entity)
        {
            try
            {
                TraceInfo("Repositories Update Ticket" +
                          RalridexMessages.TraceInicioEjecucion);

                var repo = new Repository<TblTickets>(
                         _modeloUsuariosRelational);

                repo.Update(entity);

                // Commit follows Update on the same repository object, and the entity is returned
                // only when both complete without throwing.
                repo.Commit();

                return entity;
            }
            catch (Exception ex)
            {
                TraceError("Error en Repositories Update Ticket" +
                           RalridexMessages.ProblemaEjecucion, ex);
                // Returning null here rather than the entity lets the caller tell a failed update
                // from a successful one.
                return null;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        } 
        
        /// <summary>
        /// Adds one ticket detail row; the compiler picks the overload by the argument's static
        /// type, and there is one Add for each of the six entity types this class inserts.
        /// </summary>
        public TblTicketsDetalle Add(TblTicketsDetalle entity)
        {
            try
            {
                TraceInfo(" Repositories Add Detalle Ticket" +
                    RalridexMessages.TraceInicioEjecucion);

                return new Repository<TblTicketsDetalle>(_modeloUsuariosRelational).Add(entity); 
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories Add Detalle Ticket" +
                       RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        /// <summary>
        /// Converts the rut string with the ToInt32 extension and passes it to
        /// SP_COUNT_TICKETS_ALL, returning the first integer the procedure yields.
        /// </summary>
        public int GetCountAllTicketsCreados(string rut)
        {
            var rmValue = 0;
            try
            {
                TraceInfo("Repositories GetCountAllTicketsCreados" +
                          RalridexMessages.TraceInicioEjecucion);

                // The parameter is typed SqlDbType.Int, so the procedure receives the converted
                // number, not the text; for example, if ToInt32 turns "12345678" into 12345678,
                // that integer is what is sent.
                var parameters = new[]
                {
                    new SqlParameter("@rut",
                        System.Data.SqlDbType.Int)
                    {
                        // Input is already the default direction of a SqlParameter, so this
                        // setting only states it explicitly.
                        Direction =
                                System.Data.ParameterDirection.Input,
                        Value = rut.ToInt32()
                    }
                };

                // FirstOrDefault on an int sequence gives 0 when no row comes back, and the
                // assignment in the return only happens once the query completes, so the catch
                // still sees 0; a real zero count, an empty result and a failure all reach the
                // caller as 0.
                return rmValue = _modeloUsuariosRelational.Database
                    .SqlQuery<int>("SP_COUNT_TICKETS_ALL @rut", parameters)
                    .FirstOrDefault();
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories GetCountAllTicketsCreados" +
                           RalridexMessages.ProblemaEjecucion, ex);
                return rmValue;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        /// <summary>
        /// Same shape as GetCountAllTicketsCreados but calls SP_COUNT_TICKETS_ASIGNADOS; a throw
        /// from the rut conversion or the query is logged and reported as 0.
        /// </summary>
        public int GetCountAsignadosTicketsCreados(string rut)
        {
            var rmValue = 0;
            try
            {
                TraceInfo("Repositories GetCountAsignadosTicketsCreados" +
                          RalridexMessages.TraceInicioEjecucion);

                var parameters = new[]
                {
                    new SqlParameter("@rut",
                        System.Data.SqlDbType.Int)
                    {
                        Direction =
                                System.Data.ParameterDirection.Input,
                        Value = rut.ToInt32()
                    }
                };

                // The placeholder after the procedure name must match the SqlParameter name,
                // because the parameter is bound to the command text by name.
                return rmValue = _modeloUsuariosRelational.Database
                    .SqlQuery<int>("SP_COUNT_TICKETS_ASIGNADOS @rut", parameters)
                    .FirstOrDefault();
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories GetCountAsignadosTicketsCreados" +
                           RalridexMessages.ProblemaEjecucion, ex);
                return rmValue;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        /// <summary>
        /// Counts through SP_COUNT_TICKETS_X_ESTADO_ASIGNADOS with two integer inputs, the
        /// converted rut and idEstado.
        /// </summary>
        public int GetCountTicketsEstadiUsuAsignado(string rut, int idEstado)
        {
            var rmValue = 0;
            try
            {
                TraceInfo("Repositories GetCountTicketsEstadiUsuAsignado" +
                          RalridexMessages.TraceInicioEjecucion);

                // Both parameters are Int inputs, and idEstado is passed as given with no range
                // check, so any value, including 0 or a negative one, reaches the procedure.
                var parameters = new[]
                {
                    new SqlParameter("@rut",
                        System.Data.SqlDbType.Int)
                    {
                        Direction =
                                System.Data.ParameterDirection.Input,
                        Value = rut.ToInt32()
                    },
                    new SqlParameter("@idEstado",
                        System.Data.SqlDbType.Int)
                    {
                        Direction =
                                System.Data.ParameterDirection.Input,
                        Value = idEstado
                    }
                };

                // The values follow the procedure name positionally, so @rut, @idEstado must stay
                // in the order the procedure declares its parameters; swapped, the state id would
                // be taken as the rut.
                return rmValue = _modeloUsuariosRelational.Database
                    .SqlQuery<int>("SP_COUNT_TICKETS_X_ESTADO_ASIGNADOS @rut, @idEstado", parameters)
                    .FirstOrDefault();
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories GetCountTicketsEstadiUsuAsignado" +
                           RalridexMessages.ProblemaEjecucion, ex);
                return rmValue;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }
        /// <summary>
        /// Lists the tickets SP_GET_TICKETS_X_ESTADO_ASIGNADOS returns for the rut and state, with
        /// each result column mapped by the model's SqlQuery onto the TblTickets property of the
        /// same name.
        /// </summary>
        public IEnumerable<TblTickets> GetTicketsEstadoAsignados(string rut, int idEstado)
        {
            IEnumerable<TblTickets> rmValue = null;
            try
            {
                TraceInfo("Repositories GetTicketsEstadoAsignados" +
                          RalridexMessages.TraceInicioEjecucion);

                var parameters = new[]
                {
                    new SqlParameter("@rut",
                        System.Data.SqlDbType.Int)
                    {
                        Direction =
                                System.Data.ParameterDirection.Input,
                        Value = rut.ToInt32()
                    },
                    new SqlParameter("@idEstado",
                        System.Data.SqlDbType.Int)
                    {
                        Direction =
                                System.Data.ParameterDirection.Input,
                        Value = idEstado
                    }
                };

                // ToList runs the query and reads every row inside the try, so the rows are in
                // memory before the finally block calls Dispose; without it the deferred query
                // would only run when the caller enumerates, after Dispose and outside this catch.
                return rmValue = _modeloUsuariosRelational.Database
                    .SqlQuery<TblTickets>("SP_GET_TICKETS_X_ESTADO_ASIGNADOS @rut, @idEstado", parameters)
                    .ToList();
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories GetTicketsEstadoAsignados" +
                           RalridexMessages.ProblemaEjecucion, ex);
                // Gives null rather than an empty list on failure, because rmValue is only
                // assigned once ToList finishes.
                return rmValue;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        /// <summary>
        /// Counts through SP_COUNT_TICKETS_X_CATEGORIA_ASIGNADOS using the converted rut and the
        /// category id; 0 covers both no rows and a failure.
        /// </summary>
        public int GetCountTicketsCategoriaUsuAsignado(string rut, int idCategoria)
        {
            var rmValue = 0;
            try
            {
                TraceInfo("Repositories GetCountTicketsCategoriaUsuAsignado" +
                          RalridexMessages.TraceInicioEjecucion);

                var parameters = new[]
                {
                    new SqlParameter("@rut",
                        System.Data.SqlDbType.Int)
                    {
                        Direction =
                                System.Data.ParameterDirection.Input,
                        Value = rut.ToInt32()
                    },
                    new SqlParameter("@idCategoria",
                        System.Data.SqlDbType.Int)
                    {
                        Direction =
                                System.Data.ParameterDirection.Input,
                        Value = idCategoria
                    }
                };

                // The order @rut, @idCategoria in the text is the positional order in which the
                // procedure receives the two values.
                return rmValue = _modeloUsuariosRelational.Database
                    .SqlQuery<int>("SP_COUNT_TICKETS_X_CATEGORIA_ASIGNADOS @rut, @idCategoria", parameters)
                    .FirstOrDefault();
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories GetCountTicketsCategoriaUsuAsignado" +
                           RalridexMessages.ProblemaEjecucion, ex);
                return rmValue;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }
        /// <summary>
        /// Returns the list from SP_GET_TICKETS_X_CATEGORIA_ASIGNADOS for a rut and category, read
        /// fully with ToList inside the try; null on failure.
        /// </summary>
        public IEnumerable<TblTickets> GetTicketsCategoriaAsignados(string rut, int idCategoria)
        {
            IEnumerable<TblTickets> rmValue = null;
            try
            {
                TraceInfo("Repositories GetTicketsCategoriaAsignados" +
                          RalridexMessages.TraceInicioEjecucion);

                var parameters = new[]
                {
                    new SqlParameter("@rut",
                        System.Data.SqlDbType.Int)
                    {
                        Direction =
                                System.Data.ParameterDirection.Input,
                        Value = rut.ToInt32()
                    },
                    new SqlParameter("@idCategoria",
                        System.Data.SqlDbType.Int)
                    {
                        Direction =
                                System.Data.ParameterDirection.Input,
                        Value = idCategoria
                    }
                };

                return rmValue = _modeloUsuariosRelational.Database
                    .SqlQuery<TblTickets>("SP_GET_TICKETS_X_CATEGORIA_ASIGNADOS @rut, @idCategoria", parameters)
                    .ToList();
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories GetTicketsCategoriaAsignados" +
                           RalridexMessages.ProblemaEjecucion, ex);
                return rmValue;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }




        /// <summary>
        /// Counts the tickets in one state with SP_COUNT_TICKETS_X_ESTADO; unlike the assigned
        /// variants it takes no rut, so no string conversion is involved.
        /// </summary>
        public int GetCountTicketsEstado(int idEstado)
        {
            var rmValue = 0;
            try
            {
                TraceInfo("Repositories GetCountTicketsEstado" +
                          RalridexMessages.TraceInicioEjecucion);

                var parameters = new[]
                {
                    new SqlParameter("@idEstado",
                        System.Data.SqlDbType.Int)
                    {
                        Direction =
                                System.Data.ParameterDirection.Input,
                        Value = idEstado
                    }
                };

                return rmValue = _modeloUsuariosRelational.Database
                    .SqlQuery<int>("SP_COUNT_TICKETS_X_ESTADO @idEstado", parameters)
                    .FirstOrDefault();
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories GetCountTicketsEstado" +
                           RalridexMessages.ProblemaEjecucion, ex);
                return rmValue;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }
        /// <summary>
        /// Returns the tickets SP_GET_TICKETS_X_ESTADO yields for idEstado, read fully with ToList
        /// before the finally block runs.
        /// </summary>
        public IEnumerable<TblTickets> GetTicketsEstado(int idEstado)
        {
            IEnumerable<TblTickets> rmValue = null;
            try
            {
                TraceInfo("Repositories GetTicketsEstado" +
                          RalridexMessages.TraceInicioEjecucion);

                var parameters = new[]
                {
                    new SqlParameter("@idEstado",
                        System.Data.SqlDbType.Int)
                    {
                        Direction =
                                System.Data.ParameterDirection.Input,
                        Value = idEstado
                    }
                };

                return rmValue = _modeloUsuariosRelational.Database
                    .SqlQuery<TblTickets>("SP_GET_TICKETS_X_ESTADO @idEstado", parameters)
                    .ToList();
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories GetTicketsEstado" +
                           RalridexMessages.ProblemaEjecucion, ex);
                return rmValue;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        /// <summary>
        /// Counts the tickets of one category through SP_COUNT_TICKETS_X_CATEGORIA, returning 0
        /// when the procedure yields no row or when anything throws.
        /// </summary>
        public int GetCountTicketsCategoria(int idCategoria)
        {
            var rmValue = 0;
            try
            {
                TraceInfo("Repositories GetCountTicketsCategoria" +
                          RalridexMessages.TraceInicioEjecucion);

                var parameters = new[]
                {
                    new SqlParameter("@idCategoria",
                        System.Data.SqlDbType.Int)
                    {
                        Direction =
                                System.Data.ParameterDirection.Input,
                        Value = idCategoria
                    }
                };

                return rmValue = _modeloUsuariosRelational.Database
                    .SqlQuery<int>("SP_COUNT_TICKETS_X_CATEGORIA @idCategoria", parameters)
                    .FirstOrDefault();
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories GetCountTicketsCategoria" +
                           RalridexMessages.ProblemaEjecucion, ex);
                return rmValue;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }
        /// <summary>
        /// Returns the tickets of a category from SP_GET_TICKETS_X_CATEGORIA; an empty list means
        /// the call ran but matched nothing, null means it failed.
        /// </summary>
        public IEnumerable<TblTickets> GetTicketsCategoria(int idCategoria)
        {
            IEnumerable<TblTickets> rmValue = null;
            try
            {
                TraceInfo("Repositories GetTicketsCategoria" +
                          RalridexMessages.TraceInicioEjecucion);

                var parameters = new[]
                {
                    new SqlParameter("@idCategoria",
                        System.Data.SqlDbType.Int)
                    {
                        Direction =
                                System.Data.ParameterDirection.Input,
                        Value = idCategoria
                    }
                };

                return rmValue = _modeloUsuariosRelational.Database
                    .SqlQuery<TblTickets>("SP_GET_TICKETS_X_CATEGORIA @idCategoria", parameters)
                    .ToList();
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories GetTicketsCategoria" +
                           RalridexMessages.ProblemaEjecucion, ex);
                return rmValue;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }
        /// <summary>
        /// Inserts a category through Repository.Add and returns that call's result, or null if it
        /// throws.
        /// </summary>
        public TblTicketsCategorias Add(TblTicketsCategorias entity)
        {
            try
            {
                TraceInfo(" Repositories Add TblTicketsCategorias" +
                    RalridexMessages.TraceInicioEjecucion);

                return new Repository<TblTicketsCategorias>(_modeloUsuariosRelational).Add(entity);
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories Add TblTicketsCategorias" +
                       RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }
        /// <summary>
        /// Updates a category with the same Update-then-Commit sequence as the ticket Update,
        /// returning the passed instance on success or null on failure.
        /// </summary>
        public TblTicketsCategorias Update(TblTicketsCategorias entity)
        {
            try
            {
                TraceInfo("Repositories Update TblTicketsCategorias" +
                          RalridexMessages.TraceInicioEjecucion);

                var repo = new Repository<TblTicketsCategorias>(
                         _modeloUsuariosRelational);

                repo.Update(entity);

                repo.Commit();

                return entity;
            }
            catch (Exception ex)
            {
                TraceError("Error en Repositories Update TblTicketsCategorias" +
                           RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        /// <summary>
        /// Inserts a ticket state with the same contract as the other Add overloads: the result of
        /// Repository.Add, or null on a throw.
        /// </summary>
        public TblEstadosTickets Add(TblEstadosTickets entity)
        {
            try
            {
                TraceInfo(" Repositories Add TblEstadosTickets" +
                    RalridexMessages.TraceInicioEjecucion);

                return new Repository<TblEstadosTickets>(_modeloUsuariosRelational).Add(entity);
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories Add TblEstadosTickets" +
                       RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        /// <summary>
        /// Updates a ticket state; Commit follows Update, and a throw from either call gives null.
        /// </summary>
        public TblEstadosTickets Update(TblEstadosTickets entity)
        {
            try
            {
                TraceInfo("Repositories Update TblEstadosTickets" +
                          RalridexMessages.TraceInicioEjecucion);

                var repo = new Repository<TblEstadosTickets>(
                         _modeloUsuariosRelational);

                repo.Update(entity);

                repo.Commit();

                return entity;
            }
            catch (Exception ex)
            {
                TraceError("Error en Repositories Update TblEstadosTickets" +
                           RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        /// <summary>
        /// Inserts a TblTicketsDocumentos row, the table that GetDocumentoTicket reads back.
        /// </summary>
        public TblTicketsDocumentos Add(TblTicketsDocumentos entity)
        {
            try
            {
                TraceInfo(" Repositories Add TblTicketsDocumentos" +
                    RalridexMessages.TraceInicioEjecucion);

                return new Repository<TblTicketsDocumentos>(_modeloUsuariosRelational).Add(entity);
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories Add TblTicketsDocumentos" +
                       RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }
        /// <summary>
        /// Inserts a TblDetalleDocumento row, the table read back by both GetDocumentos and
        /// GetDetallesDocumentos.
        /// </summary>
        public TblDetalleDocumento Add(TblDetalleDocumento entity)
        {
            try
            {
                TraceInfo(" Repositories Add TblDetalleDocumento" +
                    RalridexMessages.TraceInicioEjecucion);

                return new Repository<TblDetalleDocumento>(_modeloUsuariosRelational).Add(entity);
            }
            catch (Exception ex)
            {
                TraceError("Error en repositories Add TblDetalleDocumento" +
                       RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
        }

        #endregion
    }
}
