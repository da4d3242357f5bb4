/*
 * Declares the ticket service contract. It lists tickets, ticket details, documents, categories
 * and states. It fetches tickets by id, category, state or assigned user, and creates or updates
 * tickets, ticket details, categories and states. It also computes ticket analytics. Every member
 * wraps its result in RespuestaJsonReadDto, and each filtered lookup takes a GetIdDto.
 */
using SyraRia.Applications.DTO;
using SyraRia.Applications.DTO.Generales;
using SyraRia.Applications.DTO.Parametros;
using SyraRia.Domain.Entities.Parametros;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SyraRia.Applications.Contracts
{
    public interface IParametrosApplication : IDisposable
    {
        RespuestaJsonReadDto<IEnumerable<TblTickets>> ObtenerListadoTickets();
        RespuestaJsonReadDto<IEnumerable<TblTicketsCategorias>> ObtenerListadoCategoriasTickets();
        RespuestaJsonReadDto<IEnumerable<TblTicketsDetalle>> ObtenerListadoDetallesTickets();
        RespuestaJsonReadDto<IEnumerable<TblDetalleDocumento>> ObtenerListadoDetallesDocumentos();
        RespuestaJsonReadDto<IEnumerable<TblEstadosTickets>> ObtenerListadoEstadosTickets();
        RespuestaJsonReadDto<TblTickets> ObtenerTicketById(GetIdDto id);
        /// <summary>
        /// Unlike the other reads, documents come back as a List of DocumentoFullReadDto instead of
        /// table entities.
        /// </summary>
        RespuestaJsonReadDto<List<DocumentoFullReadDto>> ObtenerDocumentosTicketById(GetIdDto id);
        RespuestaJsonReadDto<IEnumerable<TblTickets>> ObtenerListadoTicketById(GetIdDto id);
        RespuestaJsonReadDto<IEnumerable<TblTicketsDetalle>> ObtenerListadoTicketDetallesById(GetIdDto id);
        RespuestaJsonReadDto<IEnumerable<TblTickets>> ObtenerListadoTicketsByIdCategoria(GetIdDto id);
        RespuestaJsonReadDto<IEnumerable<TblTickets>> ObtenerListadoTicketsByIdEstado(GetIdDto id);
        RespuestaJsonReadDto<IEnumerable<TblTickets>> ObtenerListadoTicketsByIdUsuAsignado(GetIdDto id);
        /// <summary>
        /// Creation takes a WriteTicketDto, while updating takes a different type, TicketDto.
        /// </summary>
        RespuestaJsonReadDto<TblTickets> CrearTicket(WriteTicketDto ticket);
        /// <summary>
        /// This is the only asynchronous member here, so callers must await the Task to reach the
        /// wrapped ticket.
        /// </summary>
        Task<RespuestaJsonReadDto<TblTickets>> ActualizarTicket(TicketDto ticket);
        RespuestaJsonReadDto<TblTicketsDetalle> CrearDetalleTicket(WriteDetalleTicketDto ticket);
        /// <summary>
        /// Both count analytics return a CountTicketsReadDto, while the per-state version returns a
        /// FilterCountTicketsReadDto.
        /// </summary>
        RespuestaJsonReadDto<CountTicketsReadDto> ObtenerAnaliticaAllTickets(GetIdDto id);
        RespuestaJsonReadDto<CountTicketsReadDto> ObtenerAnaliticaAsignadoTickets(GetIdDto id);
        RespuestaJsonReadDto<FilterCountTicketsReadDto> ObtenerAnaliticaTicketsPorEstado(GetIdDto id);                
        /// <summary>
        /// General analytics come in two forms: unfiltered here, and filtered by a rut passed
        /// through GetIdDto in the next member.
        /// </summary>
        RespuestaJsonReadDto<AnaliticasTicketsGeneralReadDto> ObtenerAnaliticaTicketsGeneral();
        RespuestaJsonReadDto<AnaliticasTicketsGeneralReadDto> ObtenerAnaliticaTicketsGeneralByRut(GetIdDto id);
        /// <summary>
        /// Categories and states each use separate create and update DTO types, and each call
        /// returns the entity type.
        /// </summary>
        RespuestaJsonReadDto<TblTicketsCategorias> AgregarCategoria(CreateCategoriaDto categoria);
        RespuestaJsonReadDto<TblTicketsCategorias> ActualizarCategoria(UpdateCategoriaDto categoria);
        RespuestaJsonReadDto<TblEstadosTickets> AgregarEstado(CreateEstadoDto estado);
        RespuestaJsonReadDto<TblEstadosTickets> ActualizarEstado(UpdateEstadoDto estado);
    }
}
