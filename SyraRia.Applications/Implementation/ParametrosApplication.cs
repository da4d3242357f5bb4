/*
 * Handles the application-layer ticket operations: listing and looking up tickets, their details,
 * categories, states and attached documents, creating and updating tickets, and building analytics
 * summaries. Each public method wraps one or more calls to the parameters service, and in two
 * cases the users service, in a response envelope. That envelope starts as 200 OK with null Data.
 * It switches to 500 when an exception is thrown or, in most methods, when the service returns
 * null. Lookups that receive a GetIdDto first decrypt its IdConsulta with SecurityHelper.
 * CrearTicket calls SaveDocumento and SaveDocumentoTicket once per attachment, and
 * ActualizarTicket awaits SendEmailAsync after a successful update. Every public method ends in a
 * finally block that traces and then calls the inherited Flush and Dispose.
 */
using AutoMapper;
using SendGrid;
using SendGrid.Helpers.Mail;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using SyraRia.Applications.Contracts;
using SyraRia.Applications.DTO;
using SyraRia.Applications.DTO.Generales;
using SyraRia.Applications.DTO.Parametros;
using SyraRia.Common.Extensions;
using SyraRia.Common.Helpers;
using SyraRia.Common.Resources;
using SyraRia.Domain.Contracts;
using SyraRia.Domain.Entities.Parametros;
using SyraRia.Domain.Entities.Usuarios;
using SyraRia.Settings;

namespace SyraRia.Applications.Implementation
{
    /// <summary>
    /// Its only fields are the three injected collaborators, and each public call builds and
    /// returns its own fresh RespuestaJsonReadDto. Callers read success from Information.StatusCode
    /// rather than from an exception, because every public method catches everything itself.
    /// </summary>
    public class ParametrosApplication : BaseApplication, IParametrosApplication
    {
        /// <summary>
        /// Serves every ticket, category, state, detail and document read here, and receives Add
        /// and Update calls with tickets, document records, ticket-document links, details,
        /// categories and states.
        /// </summary>
        private readonly IParametrosApiServices _parametrosApiServices;
        /// <summary>
        /// Used only through GetUsuarios, filtered in memory by id. ActualizarTicket uses it to
        /// find a ticket's creator and CrearDetalleTicket to find the user writing a detail.
        /// </summary>
        private readonly IUsuariosServices _usuariosApiServices;
        /// <summary>
        /// Maps incoming DTOs onto TblTickets in CrearTicket and ActualizarTicket; every other
        /// write in this class builds its entity by hand.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// Stores the injected services as given, without null checks. A null service only surfaces
        /// inside a later method's try block, where the resulting exception is reported as 500.
        /// </summary>
        public ParametrosApplication(IParametrosApiServices parametrosApiServices, IMapper mapper, IUsuariosServices usuariosApiServices)
        {
            _parametrosApiServices = parametrosApiServices;
            _usuariosApiServices = usuariosApiServices;
            _mapper = mapper;
        }

        /// <summary>
        /// Returns every ticket from the service, unfiltered. The envelope is created before the
        /// try, so the null branch and the catch only overwrite Information, and Data stays null on
        /// both failure paths.
        /// </summary>
        public RespuestaJsonReadDto<IEnumerable<TblTickets>> ObtenerListadoTickets()
        {
            var respuesta = new RespuestaJsonReadDto<IEnumerable<TblTickets>>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            // Everything that can fail, including the trace call, sits inside the try. The method
            // therefore always returns an envelope and never throws to its caller.
            try
            {
                // The method name comes from reflection at run time, so the trace text follows any
                // rename without further edits.
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                // An empty collection is non-null and is still reported as 200 OK with an empty
                // Data. Only a null result is treated as a failure.
                var solicitud = _parametrosApiServices.GetAllTickets();

                if (solicitud != null)
                {
                    respuesta.Data = solicitud;
                }
                else
                {
                    // A null result is reported with the same 500 status that the catch uses, so a
                    // caller sees one status for both cases and must read the trace to tell them
                    // apart.
                    TraceInfo("App " + MethodBase.GetCurrentMethod().Name + " Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                // The exception goes no further than this: its details survive only in the entry
                // written by TraceError, and the caller sees a bare 500.
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                // This runs on every path before the return. Flush and Dispose are inherited, and
                // because every public method here has the same block, calling one public method
                // from another runs them early, as happens inside CrearTicket.
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            // Returned after the finally block has completed, so trace, Flush and Dispose have
            // already run when the caller receives the envelope.
            return respuesta;
        }

        /// <summary>
        /// Lists the ticket category rows, the same rows that AgregarCategoria inserts and
        /// ActualizarCategoria rewrites. The envelope handling matches ObtenerListadoTickets.
        /// </summary>
        public RespuestaJsonReadDto<IEnumerable<TblTicketsCategorias>> ObtenerListadoCategoriasTickets()
        {
            var respuesta = new RespuestaJsonReadDto<IEnumerable<TblTicketsCategorias>>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                // The whole table comes back in one call; no filtering on Activo happens at this
                // layer.
                var solicitud = _parametrosApiServices.GetAllCategoriasTickets();

                if (solicitud != null)
                {
                    respuesta.Data = solicitud;
                }
                else
                {
                    TraceInfo("App " + MethodBase.GetCurrentMethod().Name + " Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }

        /// <summary>
        /// Lists every ticket detail entry across all tickets. To get one ticket's entries, use
        /// ObtenerListadoTicketDetallesById instead.
        /// </summary>
        public RespuestaJsonReadDto<IEnumerable<TblTicketsDetalle>> ObtenerListadoDetallesTickets()
        {
            var respuesta = new RespuestaJsonReadDto<IEnumerable<TblTicketsDetalle>>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                var solicitud = _parametrosApiServices.GetAllDetallesTickets();

                if (solicitud != null)
                {
                    respuesta.Data = solicitud;
                }
                else
                {
                    TraceInfo("App " + MethodBase.GetCurrentMethod().Name + " Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }

        /// <summary>
        /// Lists every stored document record, that is, the TblDetalleDocumento rows that
        /// SaveDocumento inserts for each uploaded attachment.
        /// </summary>
        public RespuestaJsonReadDto<IEnumerable<TblDetalleDocumento>> ObtenerListadoDetallesDocumentos()
        {
            var respuesta = new RespuestaJsonReadDto<IEnumerable<TblDetalleDocumento>>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                // The rows carry the relative storage path and the timestamped file name set in
                // CrearTicket, not the file contents.
                var solicitud = _parametrosApiServices.GetAllDetallesDocumentos();

                if (solicitud != null)
                {
                    respuesta.Data = solicitud;
                }
                else
                {
                    TraceInfo("App " + MethodBase.GetCurrentMethod().Name + " Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }

        /// <summary>
        /// Lists the ticket state rows that AgregarEstado inserts and ActualizarEstado rewrites.
        /// </summary>
        public RespuestaJsonReadDto<IEnumerable<TblEstadosTickets>> ObtenerListadoEstadosTickets()
        {
            var respuesta = new RespuestaJsonReadDto<IEnumerable<TblEstadosTickets>>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                var solicitud = _parametrosApiServices.GetAllEstadosTickets();

                if (solicitud != null)
                {
                    respuesta.Data = solicitud;
                }
                else
                {
                    TraceInfo("App " + MethodBase.GetCurrentMethod().Name + " Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }
        /// <summary>
        /// Single-ticket lookup. IdConsulta arrives encrypted and is decrypted to a string, which
        /// goes to the service unchanged, so any parsing of that string happens in the service. A
        /// null result yields 500 with Data null.
        /// </summary>
        public RespuestaJsonReadDto<TblTickets> ObtenerTicketById(GetIdDto id)
        {
            var respuesta = new RespuestaJsonReadDto<TblTickets>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                // An exception raised while decrypting a malformed IdConsulta is caught below and
                // reported as 500, the same as a service failure.
                var idTicket = SecurityHelper.DecryptString(id.IdConsulta);

                var solicitud = _parametrosApiServices.GetTicketById(idTicket);

                if (solicitud != null)
                {
                    respuesta.Data = solicitud;
                }
                else
                {
                    TraceInfo("App " + MethodBase.GetCurrentMethod().Name + " Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }
        /// <summary>
        /// Pairs each ticket-document link row with its full document record. One extra service
        /// call is made per link, so the number of calls grows with the number of attachments on
        /// the ticket.
        /// </summary>
        public RespuestaJsonReadDto<List<DocumentoFullReadDto>> ObtenerDocumentosTicketById(GetIdDto id)
        {
            var respuesta = new RespuestaJsonReadDto<List<DocumentoFullReadDto>>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                // Unlike the other lookups, which pass the decrypted string as it is, this one
                // converts the decrypted value with the ToInt32 extension before calling the
                // service.
                var idTicket = SecurityHelper.DecryptString(id.IdConsulta).ToInt32();

                var solicitud = _parametrosApiServices.GetDocumentoTicketById(idTicket);

                // Created before the null check, but assigned to Data only when the service
                // returns a collection. For a ticket with no attachments it stays empty, and the
                // response is 200 with an empty list.
                var listFinal = new List<DocumentoFullReadDto>();

                if (solicitud != null)
                {
                    foreach (var item in solicitud)
                    {
                        // Looked up by the link's IdDocumentoInformacion, the value CrearTicket
                        // copies from the saved record's DocumentoId. The pair is added without
                        // checking datos, so whatever the service returns becomes InfoDocumento.
                        var datos = _parametrosApiServices.GetDocumentoById(item.IdDocumentoInformacion);

                        var data = new DocumentoFullReadDto()
                        {
                            InfoDocumentoTicket = item,
                            InfoDocumento = datos
                        };

                        listFinal.Add(data);
                    }

                    respuesta.Data = listFinal;
                }
                else
                {
                    TraceInfo("App " + MethodBase.GetCurrentMethod().Name + " Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }

        /// <summary>
        /// Returns a collection rather than a single ticket for the decrypted id. What the id is
        /// matched against is decided inside GetAllTicketsById.
        /// </summary>
        public RespuestaJsonReadDto<IEnumerable<TblTickets>> ObtenerListadoTicketById(GetIdDto id)
        {
            var respuesta = new RespuestaJsonReadDto<IEnumerable<TblTickets>>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                // Decrypted the same way as in ObtenerTicketById; the plain string goes to the
                // service unparsed.
                var idTicket = SecurityHelper.DecryptString(id.IdConsulta);

                var solicitud = _parametrosApiServices.GetAllTicketsById(idTicket);

                if (solicitud != null)
                {
                    respuesta.Data = solicitud;
                }
                else
                {
                    TraceInfo("App " + MethodBase.GetCurrentMethod().Name + " Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }

        /// <summary>
        /// Returns the detail entries for the decrypted ticket id, which are the rows
        /// CrearDetalleTicket adds.
        /// </summary>
        public RespuestaJsonReadDto<IEnumerable<TblTicketsDetalle>> ObtenerListadoTicketDetallesById(GetIdDto id)
        {
            var respuesta = new RespuestaJsonReadDto<IEnumerable<TblTicketsDetalle>>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                var idTicket = SecurityHelper.DecryptString(id.IdConsulta);

                var solicitud = _parametrosApiServices.GetAllTicketDetallesById(idTicket);

                if (solicitud != null)
                {
                    respuesta.Data = solicitud;
                }
                else
                {
                    TraceInfo("App " + MethodBase.GetCurrentMethod().Name + " Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }

        /// <summary>
        /// Here the decrypted IdConsulta is a category identifier, not a ticket id; the same
        /// GetIdDto shape carries whichever key each method needs.
        /// </summary>
        public RespuestaJsonReadDto<IEnumerable<TblTickets>> ObtenerListadoTicketsByIdCategoria(GetIdDto id)
        {
            var respuesta = new RespuestaJsonReadDto<IEnumerable<TblTickets>>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                // A value that decrypts but names no category goes to the service as it is; the
                // outcome depends on whether the service returns null or an empty collection.
                var idCategoria = SecurityHelper.DecryptString(id.IdConsulta);

                var solicitud = _parametrosApiServices.GetAllTicketsByIdCategoria(idCategoria);

                if (solicitud != null)
                {
                    respuesta.Data = solicitud;
                }
                else
                {
                    TraceInfo("App " + MethodBase.GetCurrentMethod().Name + " Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }

        /// <summary>
        /// The decrypted IdConsulta is a state identifier here, and the service returns the tickets
        /// it matches to that state.
        /// </summary>
        public RespuestaJsonReadDto<IEnumerable<TblTickets>> ObtenerListadoTicketsByIdEstado(GetIdDto id)
        {
            var respuesta = new RespuestaJsonReadDto<IEnumerable<TblTickets>>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                var idEstado = SecurityHelper.DecryptString(id.IdConsulta);

                var solicitud = _parametrosApiServices.GetAllTicketsByIdEstado(idEstado);

                if (solicitud != null)
                {
                    respuesta.Data = solicitud;
                }
                else
                {
                    TraceInfo("App " + MethodBase.GetCurrentMethod().Name + " Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }

        /// <summary>
        /// The decrypted IdConsulta identifies the assigned user, and the result is the tickets the
        /// service matches to that assignee.
        /// </summary>
        public RespuestaJsonReadDto<IEnumerable<TblTickets>> ObtenerListadoTicketsByIdUsuAsignado(GetIdDto id)
        {
            var respuesta = new RespuestaJsonReadDto<IEnumerable<TblTickets>>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                var idUsu = SecurityHelper.DecryptString(id.IdConsulta);

                var solicitud = _parametrosApiServices.GetAllTicketsByIdUsuAsignado(idUsu);

                if (solicitud != null)
                {
                    respuesta.Data = solicitud;
                }
                else
                {
                    TraceInfo("App " + MethodBase.GetCurrentMethod().Name + " Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }

        /// <summary>
        /// Creates a ticket and then stores its attachments. The ticket is saved first and placed
        /// in Data at once, so Data holds it even when a later attachment step fails; such failures
        /// only replace Information. For each attachment, the file is decoded and written to disk,
        /// recorded through SaveDocumento, then linked to the ticket through SaveDocumentoTicket.
        /// Nothing saved earlier is undone if a later step throws.
        /// </summary>
        public RespuestaJsonReadDto<TblTickets> CrearTicket(WriteTicketDto ticket)
        {
            var respuesta = new RespuestaJsonReadDto<TblTickets>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                // Only InfoTicket goes through AutoMapper; DocumentosAdjuntos is handled
                // separately below.
                var nuevoTicket = _mapper.Map<TblTickets>(ticket.InfoTicket);

                // Add returns the stored ticket. Its TickId and UserCreaId key the attachment rows
                // below, so attachments can only be processed after this call succeeds.
                var solicitud = _parametrosApiServices.Add(nuevoTicket);
                if (solicitud != null)
                {
                    respuesta.Data = solicitud;
                    //Guardar Documentos Adjuntos si existen
                    var listadoDocs = ticket.DocumentosAdjuntos;
                    // A null or empty attachment list skips all file handling and leaves the 200
                    // response from the ticket save.
                    if (listadoDocs != null && listadoDocs.Any())
                    {
                        foreach (var item in listadoDocs)
                        {
                            // Convert.FromBase64String throws FormatException on text that is not
                            // valid Base64. The exception leaves the loop and reaches the outer
                            // catch, which sets 500, while the ticket and any earlier attachments
                            // stay saved and Data still holds the ticket.
                            var fileBytes = Convert.FromBase64String(item.Base64Archivo);

                            // Local time to the second, using dashes and an underscore so it can
                            // sit in a file name. As a prefix it separates uploads of the same
                            // original name only when they fall in different seconds.
                            string dateNow = DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");
                            // Spaces become underscores and colons become hyphens, then
                            // Path.GetFileName drops any directory part the client sent. For
                            // example, 'docs/Informe final.pdf' becomes 'Informe_final.pdf'.
                            string nombreArchivoSinEspacios = Path.GetFileName(item.NombreArchivo.Replace(" ", "_").Replace(":", "-"));
                            // Base folder for uploads; the relative path kept in the database is
                            // resolved against it.
                            string serverPath = "F:\\Jalmera\\Portafolio Ing\\Proyecto\\APIS\\PublicacionApiGestorItec\\";
                            // Final stored name, for example '<timestamp>_Informe_final.pdf'. The
                            // same string is saved as DocumentoNombreModificado on the document
                            // record and as DocumentoNombre on the link row.
                            string fileNameModified = dateNow + "_" + nombreArchivoSinEspacios;
                            // Relative path saved as RutaArchivoAlmacenado. Any reader has to
                            // combine it with the same base folder to locate the file.
                            string pathFile = "ArchivosSubidos\\" + fileNameModified;

                            // Directory.CreateDirectory does nothing when the folder already
                            // exists, so repeating it for each attachment has no effect after the
                            // first.
                            Directory.CreateDirectory(Path.Combine(serverPath, "ArchivosSubidos").Replace('\\', Path.DirectorySeparatorChar));
                            // WriteAllBytes creates the file, or replaces one with the same name.
                            // The file exists on disk before any database record, so a later
                            // failure to save the record leaves the file without one.
                            File.WriteAllBytes(Path.Combine(serverPath, pathFile), fileBytes);

                            // Keeps both the client's original name and the timestamped stored
                            // name. The creator comes from the saved ticket's UserCreaId, not from
                            // the attachment.
                            var detalleDocumento = new TblDetalleDocumento
                            {
                                DocumentoNombreOriginal = item.NombreArchivo,
                                DocumentoNombreModificado = fileNameModified,
                                RutaArchivoAlmacenado = pathFile,
                                PesoArchivoAlmacenado = 0,
                                IdUserCrea = solicitud.UserCreaId,
                                FechaCreacion = DateTime.Now,
                                Activo = true
                            };

                            // Calling the public SaveDocumento runs that method's own finally
                            // block, so trace, Flush and Dispose fire once for each attachment,
                            // before CrearTicket's own finally block.
                            var respDocumento = SaveDocumento(detalleDocumento);

                            // Data is null when the document insert returned null or threw. In
                            // that case no link row is written, and that response's Information
                            // replaces this method's.
                            if (respDocumento.Data != null)
                            {
                                // DocumentoId is read with .Value, which throws
                                // InvalidOperationException if the saved record came back without
                                // an id. That exception leaves the loop through the outer catch.
                                var documentoTicket = new TblTicketsDocumentos
                                {
                                    TicketId = solicitud.TickId,
                                    IdDocumentoInformacion = respDocumento.Data.DocumentoId.Value,
                                    DocumentoNombre = fileNameModified,
                                    IdUserCrea = solicitud.UserCreaId,
                                    FechaCreacion = DateTime.Now,
                                    Activo = true
                                };

                                // A second insert links the ticket to the document record. A
                                // failure here also overwrites Information, but the loop
                                // continues, so with several attachments Information ends up
                                // reflecting the last failure.
                                var respDocumentoTicket = SaveDocumentoTicket(documentoTicket);
                                if (respDocumentoTicket.Data == null)
                                {
                                    TraceInfo("App " + "SaveDocumentoTicket" + RalridexMessages.TraceFinEjecucion);
                                    TraceInfo("Falló el almacenado en la BD");
                                    respuesta.Information = respDocumentoTicket.Information;
                                }
                            }
                            else
                            {
                                // The document record failed to save: its Information is copied up
                                // and the loop moves on to the next attachment.
                                respuesta.Information = respDocumento.Information;
                            }
                        }
                    }
                }
                else
                {
                    // The ticket itself was not saved, so no attachment is decoded or written.
                    TraceInfo("App " + MethodBase.GetCurrentMethod().Name + " Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                // Also catches failures from Base64 decoding and file I/O inside the loop. Work
                // completed before the exception stays in place, and Data may already hold the
                // saved ticket.
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }
        /// <summary>
        /// Inserts one document record and wraps the result. CrearTicket depends on a non-null Data
        /// carrying DocumentoId, and treats null Data as a failed attachment.
        /// </summary>
        public RespuestaJsonReadDto<TblDetalleDocumento> SaveDocumento(TblDetalleDocumento documento)
        {
            var respuesta = new RespuestaJsonReadDto<TblDetalleDocumento>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                // Whatever Add returns is passed straight through as Data, so DocumentoId is
                // whatever the service populates on the returned entity.
                var solicitud = _parametrosApiServices.Add(documento);
                if (solicitud != null)
                {
                    respuesta.Data = solicitud;
                }
                else
                {
                    TraceInfo("App " + MethodBase.GetCurrentMethod().Name + " Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }
        /// <summary>
        /// Inserts the link between a ticket and a document record. Its trace messages use the
        /// literal label 'SaveDocumento', so log entries from both insert steps share that label
        /// and must be told apart by their order within a CrearTicket run.
        /// </summary>
        public RespuestaJsonReadDto<TblTicketsDocumentos> SaveDocumentoTicket(TblTicketsDocumentos documento)
        {
            var respuesta = new RespuestaJsonReadDto<TblTicketsDocumentos>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App SaveDocumento" + RalridexMessages.TraceInicioEjecucion);

                // A null from Add becomes 500 here, and CrearTicket copies that Information into
                // its own response.
                var solicitud = _parametrosApiServices.Add(documento);
                if (solicitud != null)
                {
                    respuesta.Data = solicitud;
                }
                else
                {
                    TraceInfo("App SaveDocumento Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App SaveDocumento ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }

        /// <summary>
        /// Updates a ticket mapped from TicketDto, then emails the ticket's creator before filling
        /// Data. Because the notification is awaited, the response waits for the mail call.
        /// Failures inside SendEmailAsync are absorbed there and do not change the status.
        /// </summary>
        public async Task<RespuestaJsonReadDto<TblTickets>> ActualizarTicket(TicketDto ticket)
        {

            var respuesta = new RespuestaJsonReadDto<TblTickets>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App ActualizarTicket" + RalridexMessages.TraceInicioEjecucion);

                // The whole TicketDto is mapped, so every field the mapping covers is sent to
                // Update, not just the changed ones.
                var actuTicket = _mapper.Map<TblTickets>(ticket);

                // Update returns the stored ticket. The UserCreaId and TickId used below come from
                // this returned entity, not from the request.
                var solicitud = _parametrosApiServices.Update(actuTicket);
                if (solicitud != null)
                {
                    // Loads the full user list and filters it in memory for the creator. If no
                    // user matches, FirstOrDefault gives null and reading UsuEmail below throws
                    // NullReferenceException. The catch reports that as 500 even though the update
                    // is already written, and Data stays null.
                    var userCreaTicket = _usuariosApiServices.GetUsuarios().Where(x => x.UsuId == solicitud.UserCreaId).FirstOrDefault();
                    // Passes the recipient address, the subject, a display name made of first
                    // name, a space and surname, and the ticket id as text for the template.
                    await SendEmailAsync(userCreaTicket.UsuEmail, "Aviso de SyraRia", userCreaTicket.UsuNombre + " " + userCreaTicket.UsuApellido, solicitud.TickId.ToString());
                    // Set only after the email call returns, so any exception before this point
                    // leaves Data null.
                    respuesta.Data = solicitud;
                }
                else
                {
                    TraceInfo("App ActualizarTicket Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App ActualizarTicket ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }

        /// <summary>
        /// Sends the ticket-change notice through SendGrid. Every exception is caught and traced
        /// here, so the awaiting caller never sees a failure. It calls Flush but, unlike the public
        /// methods, not Dispose.
        /// </summary>
        private async Task SendEmailAsync(string email, string subject, string nombre, string idTicket)
        {
            try
            {
                TraceInfo(RalridexMessages.TraceInicioEjecucion);

                // The template is read from App_Data under the application base directory on every
                // call, so edits to it apply to the next email without a restart.
                var templateEmailHtmlVerify = $@"{AppDomain.CurrentDomain.BaseDirectory}\App_Data\CambioEstadoTicket.txt";

                // A missing template throws FileNotFoundException or DirectoryNotFoundException.
                // The catch below only traces it, so no email is sent.
                string inputVerify = File.ReadAllText(templateEmailHtmlVerify);

                // A new client is created for each send; nothing is shared between calls.
                var client = new SendGridClient("SENDGRID_API_KEY");

                var body = string.Empty;
                // Plain string replacement of the two placeholders. For example, with nombre
                // 'Nombre Apellido' and idTicket '42', every '{{name}}' and '{{id_ticket}}' in the
                // template becomes those values. The values go in as they are, without HTML
                // encoding, and any other placeholders are left untouched.
                body = inputVerify.Replace("{{name}}", nombre).Replace("{{id_ticket}}", idTicket);

                // CreateSingleEmail takes the sender, recipient, subject, plain-text content and
                // HTML content. A fixed line is the plain-text part, and the filled template is
                // the HTML part.
                var msg = MailHelper.CreateSingleEmail(
                    new EmailAddress("avisos@mail.example", "SyraRia"),
                    new EmailAddress(email),
                    subject,
                    "Aviso de SyraRia",
                    body);

                // The response's status code is only traced; it is not checked or returned, so a
                // rejected send shows up only in the log.
                var resp = await client.SendEmailAsync(msg);
                TraceInfo($"Correo Cambio en Ticket -> {resp.StatusCode}");
            }
            catch (Exception e)
            {
                TraceError("EnvioCorreoAviso", e);
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
            }
        }

        /// <summary>
        /// Adds a detail entry to a ticket. The author is recorded by RUT rather than by id: the
        /// request's UserCreaId is resolved to a user so that UsuRut can be read.
        /// </summary>
        public RespuestaJsonReadDto<TblTicketsDetalle> CrearDetalleTicket(WriteDetalleTicketDto ticket)
        {
            var respuesta = new RespuestaJsonReadDto<TblTicketsDetalle>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);
                //Obtenemos el admin que hizo el movimiento
                var adminUsuario = _usuariosApiServices.GetUsuarios().Where(x => x.UsuId == ticket.UserCreaId).FirstOrDefault();

                // adminUsuario comes from an in-memory search of all users. If no user has that
                // id, it is null, reading UsuRut throws, and the result is 500 with nothing saved.
                // The document field is always an empty string on this path.
                var nuevoDetalle = new TblTicketsDetalle
                {
                    TicketId = ticket.TicketId,
                    UserCreaRut = adminUsuario.UsuRut,
                    DetalleTicketDescripcion = ticket.DetalleTicketDescripcion,
                    DetalleTicketDocumento = string.Empty,
                    FechaCreacion = DateTime.Now,
                    Activo = true
                };

                // The detail is written as built above; the service's returned entity, not
                // nuevoDetalle, becomes Data.
                var solicitud = _parametrosApiServices.Add(nuevoDetalle);
                if (solicitud != null)
                {
                    respuesta.Data = solicitud;
                }
                else
                {
                    TraceInfo("App " + MethodBase.GetCurrentMethod().Name + " Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }

        /// <summary>
        /// Returns a count and a list of tickets for a decrypted RUT, taken from two separate
        /// service calls. Neither result is null-checked: Data is set whenever both calls return
        /// without throwing, even if either returned null.
        /// </summary>
        public RespuestaJsonReadDto<CountTicketsReadDto> ObtenerAnaliticaAllTickets(GetIdDto id)
        {
            var respuesta = new RespuestaJsonReadDto<CountTicketsReadDto>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                // IdConsulta carries an encrypted RUT here, not a numeric id, and the decrypted
                // string goes to both calls unchanged.
                var rutDecrypt = SecurityHelper.DecryptString(id.IdConsulta);

                var cantidad = _parametrosApiServices.GetAllCountTickets(rutDecrypt);
                var listado = _parametrosApiServices.GetAllTicketsByRutUsu(rutDecrypt);
                // Cantidad and ListadoTickets come from independent calls, and nothing here checks
                // that Cantidad equals the number of items in the list.
                var resp = new CountTicketsReadDto()
                {
                    Cantidad = cantidad,
                    ListadoTickets = listado
                };
                respuesta.Data = resp;
            }
            catch (Exception ex)
            {
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }
        /// <summary>
        /// Same shape as ObtenerAnaliticaAllTickets, but both calls use the 'Asignados' service
        /// methods, so the figures cover tickets assigned to the decrypted RUT.
        /// </summary>
        public RespuestaJsonReadDto<CountTicketsReadDto> ObtenerAnaliticaAsignadoTickets(GetIdDto id)
        {
            var respuesta = new RespuestaJsonReadDto<CountTicketsReadDto>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                // As in the other analytics methods, a RUT is expected here rather than a ticket
                // id.
                var rutDecrypt = SecurityHelper.DecryptString(id.IdConsulta);

                var cantidad = _parametrosApiServices.GetAsignadosCountTickets(rutDecrypt);
                var listado = _parametrosApiServices.GetAsignadosTicketsByRutUsu(rutDecrypt);
                var resp = new CountTicketsReadDto()
                {
                    Cantidad = cantidad,
                    ListadoTickets = listado
                };
                respuesta.Data = resp;
            }
            catch (Exception ex)
            {
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }

        /// <summary>
        /// Per-state breakdown for the tickets assigned to one RUT: three counts and three lists,
        /// one pair for each state key looked up in AttributesParametros.DiccionarioEstadosTickets.
        /// Six service calls are made one after another.
        /// </summary>
        public RespuestaJsonReadDto<FilterCountTicketsReadDto> ObtenerAnaliticaTicketsPorEstado(GetIdDto id)
        {
            var respuesta = new RespuestaJsonReadDto<FilterCountTicketsReadDto>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                var rutDecrypt = SecurityHelper.DecryptString(id.IdConsulta);

                // The dictionary is indexed with fixed keys, and a key missing from it throws
                // KeyNotFoundException, which the catch reports as 500. Renaming a state key means
                // changing these literals as well.
                var cntAbiertos = _parametrosApiServices.GetTicketsPorEstadoAsignadosCount(rutDecrypt, AttributesParametros.DiccionarioEstadosTickets["Abierto"]);
                var cntCerrados = _parametrosApiServices.GetTicketsPorEstadoAsignadosCount(rutDecrypt, AttributesParametros.DiccionarioEstadosTickets["Cerrado"]);
                var cntEnProceso = _parametrosApiServices.GetTicketsPorEstadoAsignadosCount(rutDecrypt, AttributesParametros.DiccionarioEstadosTickets["EnProceso"]);
                var listadoAbiertos = _parametrosApiServices.GetTicketsPorEstadoAsignadosUsu(rutDecrypt, AttributesParametros.DiccionarioEstadosTickets["Abierto"]);
                var listadoCerrados = _parametrosApiServices.GetTicketsPorEstadoAsignadosUsu(rutDecrypt, AttributesParametros.DiccionarioEstadosTickets["Cerrado"]);
                var listadoEnProceso = _parametrosApiServices.GetTicketsPorEstadoAsignadosUsu(rutDecrypt, AttributesParametros.DiccionarioEstadosTickets["EnProceso"]);

                // Only the states under Abierto, Cerrado and EnProceso are reported, so tickets in
                // any other state appear in none of these figures.
                var resp = new FilterCountTicketsReadDto()
                {
                    CantidadAbiertos = cntAbiertos,
                    CantidadCerrados = cntCerrados,
                    CantidadEnProceso = cntEnProceso,
                    ListadoTicketsAbiertos = listadoAbiertos,
                    ListadoTicketsCerrados = listadoCerrados,
                    ListadoTicketsEnProceso = listadoEnProceso
                };
                if (resp != null)
                {
                    respuesta.Data = resp;
                }
                else
                {
                    TraceInfo("App " + MethodBase.GetCurrentMethod().Name + " Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }

        /// <summary>
        /// Global dashboard with no user filter. It counts and lists tickets by state (three keys),
        /// by category (Informatica, Redes, RRHH) and by whether a ticket has an assignee.
        /// </summary>
        public RespuestaJsonReadDto<AnaliticasTicketsGeneralReadDto> ObtenerAnaliticaTicketsGeneral()
        {
            var respuesta = new RespuestaJsonReadDto<AnaliticasTicketsGeneralReadDto>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                var cntAbiertos = _parametrosApiServices.GetTicketsPorEstadoCount(AttributesParametros.DiccionarioEstadosTickets["Abierto"]);
                var cntCerrados = _parametrosApiServices.GetTicketsPorEstadoCount(AttributesParametros.DiccionarioEstadosTickets["Cerrado"]);
                var cntEnProceso = _parametrosApiServices.GetTicketsPorEstadoCount(AttributesParametros.DiccionarioEstadosTickets["EnProceso"]);
                // Category keys come from DiccionarioCategoriasTickets. As with states, a missing
                // key throws and yields 500.
                var cntInformatica = _parametrosApiServices.GetTicketsPorCategoriaCount(AttributesParametros.DiccionarioCategoriasTickets["Informatica"]);
                var cntRedes = _parametrosApiServices.GetTicketsPorCategoriaCount(AttributesParametros.DiccionarioCategoriasTickets["Redes"]);
                var cntRRHH = _parametrosApiServices.GetTicketsPorCategoriaCount(AttributesParametros.DiccionarioCategoriasTickets["RRHH"]);
                var listadoAbiertos = _parametrosApiServices.GetTicketsPorEstado(AttributesParametros.DiccionarioEstadosTickets["Abierto"]);
                var listadoCerrados = _parametrosApiServices.GetTicketsPorEstado(AttributesParametros.DiccionarioEstadosTickets["Cerrado"]);
                var listadoEnProceso = _parametrosApiServices.GetTicketsPorEstado(AttributesParametros.DiccionarioEstadosTickets["EnProceso"]);
                var listadoInformatica = _parametrosApiServices.GetTicketsPorCategoria(AttributesParametros.DiccionarioCategoriasTickets["Informatica"]);
                var listadoRedes = _parametrosApiServices.GetTicketsPorCategoria(AttributesParametros.DiccionarioCategoriasTickets["Redes"]);
                var listadoRRHH = _parametrosApiServices.GetTicketsPorCategoria(AttributesParametros.DiccionarioCategoriasTickets["RRHH"]);
                // GetAllTickets is called four times, once for each count or filter. Count is
                // evaluated here, but Where yields a deferred sequence whose filter runs only when
                // the result is enumerated, for example during serialization. A ticket counts as
                // assigned exactly when UserAsignadoRut is non-null, so 10 tickets with 3 lacking
                // an assignee give counts of 7 and 3.
                var cantAsignadosGeneral = _parametrosApiServices.GetAllTickets().Count(x => x.UserAsignadoRut != null);
                var listadoAsignadosGeneral = _parametrosApiServices.GetAllTickets().Where(x => x.UserAsignadoRut != null);
                var cantNoAsignadosGeneral = _parametrosApiServices.GetAllTickets().Count(x => x.UserAsignadoRut == null);
                var listadoNoAsignadosGeneral = _parametrosApiServices.GetAllTickets().Where(x => x.UserAsignadoRut == null);

                // The RRHH figures go into the RecursosHumanos properties. The per-user Cliente
                // and Trabajador properties are not set by this method.
                var resp = new AnaliticasTicketsGeneralReadDto()
                {
                    CantidadAbiertos = cntAbiertos,
                    CantidadCerrados = cntCerrados,
                    CantidadEnProceso = cntEnProceso,
                    CantidadInformatica = cntInformatica,
                    CantidadRedes = cntRedes,
                    CantidadRecursosHumanos = cntRRHH,
                    CantidadTicketAsignadosGeneral = cantAsignadosGeneral,
                    CantidadTicketNoAsignadosGeneral = cantNoAsignadosGeneral,
                    ListadoTicketsAbiertos = listadoAbiertos,
                    ListadoTicketsCerrados = listadoCerrados,
                    ListadoTicketsEnProceso = listadoEnProceso,
                    ListadoTicketsInformatica = listadoInformatica,
                    ListadoTicketsRedes = listadoRedes,
                    ListadoTicketsRecursosHumanos = listadoRRHH,
                    ListadoTicketsAsignadosGeneral = listadoAsignadosGeneral,
                    ListadoTicketsNoAsignadosGeneral = listadoNoAsignadosGeneral
                };
                if (resp != null)
                {
                    respuesta.Data = resp;
                }
                else
                {
                    TraceInfo("App " + MethodBase.GetCurrentMethod().Name + " Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }
        /// <summary>
        /// Per-user dashboard for a decrypted RUT. The state and category figures cover tickets
        /// assigned to that RUT. The other four pairs split tickets by whether the RUT created them
        /// or is their assignee, and the Cliente pairs further split the created tickets by whether
        /// they have an assignee.
        /// </summary>
        public RespuestaJsonReadDto<AnaliticasTicketsGeneralReadDto> ObtenerAnaliticaTicketsGeneralByRut(GetIdDto id)
        {
            var respuesta = new RespuestaJsonReadDto<AnaliticasTicketsGeneralReadDto>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                var rutDecrypt = SecurityHelper.DecryptString(id.IdConsulta);

                var cntAbiertos = _parametrosApiServices.GetTicketsPorEstadoAsignadosCount(rutDecrypt, AttributesParametros.DiccionarioEstadosTickets["Abierto"]);
                var cntCerrados = _parametrosApiServices.GetTicketsPorEstadoAsignadosCount(rutDecrypt, AttributesParametros.DiccionarioEstadosTickets["Cerrado"]);
                var cntEnProceso = _parametrosApiServices.GetTicketsPorEstadoAsignadosCount(rutDecrypt, AttributesParametros.DiccionarioEstadosTickets["EnProceso"]);
                // Category counts and lists use the 'Asignados' variants, so they too are limited
                // to tickets assigned to this RUT.
                var cntInformatica = _parametrosApiServices.GetTicketsPorCategoriaAsignadosCount(rutDecrypt, AttributesParametros.DiccionarioCategoriasTickets["Informatica"]);
                var cntRedes = _parametrosApiServices.GetTicketsPorCategoriaAsignadosCount(rutDecrypt, AttributesParametros.DiccionarioCategoriasTickets["Redes"]);
                var cntRRHH = _parametrosApiServices.GetTicketsPorCategoriaAsignadosCount(rutDecrypt, AttributesParametros.DiccionarioCategoriasTickets["RRHH"]);
                var listadoAbiertos = _parametrosApiServices.GetTicketsPorEstadoAsignadosUsu(rutDecrypt, AttributesParametros.DiccionarioEstadosTickets["Abierto"]);
                var listadoCerrados = _parametrosApiServices.GetTicketsPorEstadoAsignadosUsu(rutDecrypt, AttributesParametros.DiccionarioEstadosTickets["Cerrado"]);
                var listadoEnProceso = _parametrosApiServices.GetTicketsPorEstadoAsignadosUsu(rutDecrypt, AttributesParametros.DiccionarioEstadosTickets["EnProceso"]);
                var listadoInformatica = _parametrosApiServices.GetTicketsPorCategoriaAsignadosUsu(rutDecrypt, AttributesParametros.DiccionarioCategoriasTickets["Informatica"]);
                var listadoRedes = _parametrosApiServices.GetTicketsPorCategoriaAsignadosUsu(rutDecrypt, AttributesParametros.DiccionarioCategoriasTickets["Redes"]);
                var listadoRRHH = _parametrosApiServices.GetTicketsPorCategoriaAsignadosUsu(rutDecrypt, AttributesParametros.DiccionarioCategoriasTickets["RRHH"]);
                // GetAllTicketsByRutUsu is called five times and GetAllTickets twice, and each
                // call goes back to the service.
                var cantCreadosTrabajador = _parametrosApiServices.GetAllTicketsByRutUsu(rutDecrypt).Count();
                var listadoCreadosTrabajador = _parametrosApiServices.GetAllTicketsByRutUsu(rutDecrypt);
                // Matches by comparing the string form of UserAsignadoRut with the decrypted RUT,
                // so both must share the same text format for a ticket to count as assigned to
                // this user.
                var cantAsignadosTrabajador = _parametrosApiServices.GetAllTickets().Count(x => x.UserAsignadoRut.ToString() == rutDecrypt);
                var listadoAsignadosTrabajador = _parametrosApiServices.GetAllTickets().Where(x => x.UserAsignadoRut.ToString() == rutDecrypt);
                // Splits the RUT's created tickets by assignee. For example, 5 created with 2
                // unassigned gives CantidadTicketCreadoCliente 2, CantidadTicketAsignadosCliente 3
                // and CantidadTicketCreadosTrabajador 5, so the two Cliente counts add up to the
                // created count when the calls see the same data.
                var cantCreadosCliente = _parametrosApiServices.GetAllTicketsByRutUsu(rutDecrypt).Count(x => x.UserAsignadoRut == null);
                var listadoCreadosCliente = _parametrosApiServices.GetAllTicketsByRutUsu(rutDecrypt).Where(x => x.UserAsignadoRut == null);
                var cantAsignadosCliente = _parametrosApiServices.GetAllTicketsByRutUsu(rutDecrypt).Count(x => x.UserAsignadoRut != null);
                var listadoAsignadosCliente = _parametrosApiServices.GetAllTicketsByRutUsu(rutDecrypt).Where(x => x.UserAsignadoRut != null);

                // Unlike ObtenerAnaliticaTicketsGeneral, this method does not set the global
                // assigned and unassigned properties.
                var resp = new AnaliticasTicketsGeneralReadDto()
                {
                    CantidadAbiertos = cntAbiertos,
                    CantidadCerrados = cntCerrados,
                    CantidadEnProceso = cntEnProceso,
                    CantidadInformatica = cntInformatica,
                    CantidadRedes = cntRedes,
                    CantidadRecursosHumanos = cntRRHH,
                    CantidadTicketCreadoCliente=cantCreadosCliente,
                    CantidadTicketAsignadosCliente= cantAsignadosCliente,
                    CantidadTicketCreadosTrabajador = cantCreadosTrabajador,
                    CantidadTicketAsignadosTrabajador = cantAsignadosTrabajador,
                    ListadoTicketsAbiertos = listadoAbiertos,
                    ListadoTicketsCerrados = listadoCerrados,
                    ListadoTicketsEnProceso = listadoEnProceso,
                    ListadoTicketsInformatica = listadoInformatica,
                    ListadoTicketsRedes = listadoRedes,
                    ListadoTicketsRecursosHumanos = listadoRRHH,
                    ListadoTicketsCreadosCliente = listadoCreadosCliente,
                    ListadoTicketsAsignadosCliente = listadoAsignadosCliente,
                    ListadoTicketsCreadosTrabajador = listadoCreadosTrabajador,
                    ListadoTicketsAsignadosTrabajador = listadoAsignadosTrabajador
                };
                if (resp != null)
                {
                    respuesta.Data = resp;
                }
                else
                {
                    TraceInfo("App " + MethodBase.GetCurrentMethod().Name + " Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }

        #region Administracion
        /// <summary>
        /// Creates a category from the caller's CatId and CatNombre. The creation time and the
        /// active flag are set here rather than taken from the request, so every new category
        /// starts active.
        /// </summary>
        public RespuestaJsonReadDto<TblTicketsCategorias> AgregarCategoria(CreateCategoriaDto categoria)
        {
            var respuesta = new RespuestaJsonReadDto<TblTicketsCategorias>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                var nuevaCategoria = new TblTicketsCategorias
                {
                    CatId = categoria.CatId,
                    CatNombre = categoria.CatNombre,
                    FechaCreacion = DateTime.Now,
                    Activo = true
                };

                // Add returns the stored row, which becomes Data; a null return gives 500.
                var solicitud = _parametrosApiServices.Add(nuevaCategoria);
                if (solicitud != null)
                {
                    respuesta.Data = solicitud;
                }
                else
                {
                    TraceInfo("App " + MethodBase.GetCurrentMethod().Name + " Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }

        /// <summary>
        /// Rebuilds the whole category row from the DTO instead of loading and patching the stored
        /// one. Id, CatId, name, Activo and the original FechaCreacion all come from the request,
        /// and FechaModificacion is stamped with the current time. Whatever the DTO holds for
        /// FechaCreacion is passed to Update as it is.
        /// </summary>
        public RespuestaJsonReadDto<TblTicketsCategorias> ActualizarCategoria(UpdateCategoriaDto categoria)
        {
            var respuesta = new RespuestaJsonReadDto<TblTicketsCategorias>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                var actuCategoria = new TblTicketsCategorias
                {
                    Id = categoria.Id,
                    CatId = categoria.CatId,
                    CatNombre = categoria.CatNombre,
                    FechaCreacion = categoria.FechaCreacion,
                    FechaModificacion = DateTime.Now,
                    Activo = categoria.Activo
                };

                // The row passed to Update carries the request's Id; which stored row that matches
                // is decided by the service.
                var solicitud = _parametrosApiServices.Update(actuCategoria);
                if (solicitud != null)
                {
                    respuesta.Data = solicitud;
                }
                else
                {
                    TraceInfo("App " + MethodBase.GetCurrentMethod().Name + " Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }

        /// <summary>
        /// Creates a ticket state. EstadoId, name and description come from the request, while
        /// FechaCreacion and Activo set to true are filled in here. The analytics methods in this
        /// class select states through DiccionarioEstadosTickets keys, not by reading these rows.
        /// </summary>
        public RespuestaJsonReadDto<TblEstadosTickets> AgregarEstado(CreateEstadoDto estado)
        {
            var respuesta = new RespuestaJsonReadDto<TblEstadosTickets>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                var nuevoEstado = new TblEstadosTickets
                {
                    EstadoId = estado.EstadoId,
                    EstadoNombre = estado.EstadoNombre,
                    EstadoDescripcion = estado.EstadoDescripcion,
                    FechaCreacion = DateTime.Now,
                    Activo = true
                };

                // A null return from Add is reported as 500 with Data null, exactly as in
                // AgregarCategoria.
                var solicitud = _parametrosApiServices.Add(nuevoEstado);
                if (solicitud != null)
                {
                    respuesta.Data = solicitud;
                }
                else
                {
                    TraceInfo("App " + MethodBase.GetCurrentMethod().Name + " Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }

        /// <summary>
        /// Uses the same full-replacement approach as ActualizarCategoria: every field, including
        /// Activo and the original FechaCreacion, comes from the request, and only
        /// FechaModificacion is set here.
        /// </summary>
        public RespuestaJsonReadDto<TblEstadosTickets> ActualizarEstado(UpdateEstadoDto estado)
        {
            var respuesta = new RespuestaJsonReadDto<TblEstadosTickets>()
            {
                Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data = null
            };

            try
            {
                TraceInfo("App " + MethodBase.GetCurrentMethod().Name + RalridexMessages.TraceInicioEjecucion);

                var actuEstado = new TblEstadosTickets
                {
                    Id = estado.Id,
                    EstadoId = estado.EstadoId,
                    EstadoNombre = estado.EstadoNombre,
                    EstadoDescripcion = estado.EstadoDescripcion,
                    FechaModificacion = DateTime.Now,
                    FechaCreacion = estado.FechaCreacion,
                    Activo = estado.Activo
                };

                // The returned entity, not actuEstado, becomes Data, so the caller sees the row as
                // the service reports it after the update.
                var solicitud = _parametrosApiServices.Update(actuEstado);
                if (solicitud != null)
                {
                    respuesta.Data = solicitud;
                }
                else
                {
                    TraceInfo("App " + MethodBase.GetCurrentMethod().Name + " Info NULL" + RalridexMessages.TraceInicioEjecucion);
                    respuesta.Information = new InformacionRetornoReadDto()
                    {
                        StatusCode = (int)HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App " + MethodBase.GetCurrentMethod().Name + " ", ex);
                respuesta.Information = new InformacionRetornoReadDto()
                {
                    StatusCode = (int)HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                Dispose();
            }
            return respuesta;
        }

        #endregion
    }
}
