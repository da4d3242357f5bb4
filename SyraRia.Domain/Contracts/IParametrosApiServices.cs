/*
 * Domain contract for the ticket module: reading tickets, their categories, states, details and
 * documents, and adding or updating them. Lookups come in count and list pairs filtered by user
 * rut, assignment, state or category, so a caller can show a total and then load the matching
 * rows. Writes are overloads of Add and Update, told apart by entity type.
 */
using System.Collections.Generic;
using SyraRia.Domain.Entities;
using SyraRia.Common.Resources;
using SyraRia.Domain.Entities.Api;
using SyraRia.Domain.Entities.Parametros;
using SyraRia.Domain.Entities.Usuarios;

namespace SyraRia.Domain.Contracts
{
    public interface IParametrosApiServices
    {
        IEnumerable<TblTickets> GetAllTickets();
        IEnumerable<TblTicketsCategorias> GetAllCategoriasTickets();
        IEnumerable<TblTicketsDetalle> GetAllDetallesTickets();
        IEnumerable<TblDetalleDocumento> GetAllDetallesDocumentos();
        IEnumerable<TblEstadosTickets> GetAllEstadosTickets();
        /// <summary>
        /// Ticket and user lookups take a string id, while document lookups take an int.
        /// </summary>
        TblTickets GetTicketById(string id);
        IEnumerable<TblTicketsDocumentos> GetDocumentoTicketById(int id);
        TblDetalleDocumento GetDocumentoById(int id);
        IEnumerable<TblTickets> GetAllTicketsById(string id);
        IEnumerable<TblTicketsDetalle> GetAllTicketDetallesById(string id);
        IEnumerable<TblTickets> GetAllTicketsByIdCategoria(string id);
        IEnumerable<TblTickets> GetAllTicketsByIdEstado(string id);
        IEnumerable<TblTickets> GetAllTicketsByIdUsuAsignado(string id);
        
        
        
        /// <summary>
        /// Each count method has a list twin below with the same filters; keep the two in step when
        /// changing a filter.
        /// </summary>
        int GetAllCountTickets(string rut);
        IEnumerable<TblTickets> GetAllTicketsByRutUsu(string rut);
        int GetAsignadosCountTickets(string rut);
        
        IEnumerable<TblTickets> GetAsignadosTicketsByRutUsu(string rut);
        
        int GetTicketsPorEstadoAsignadosCount(string rut,int idEstado);
        IEnumerable<TblTickets> GetTicketsPorEstadoAsignadosUsu(string rut, int idEstado);
        
        
        int GetTicketsPorCategoriaAsignadosCount(string rut,int idCategoria);
        IEnumerable<TblTickets> GetTicketsPorCategoriaAsignadosUsu(string rut, int idCategoria);
        
        int GetTicketsPorEstadoCount(int idEstado);
        IEnumerable<TblTickets> GetTicketsPorEstado(int idEstado);
        
        int GetTicketsPorCategoriaCount(int idCategoria);
        IEnumerable<TblTickets> GetTicketsPorCategoria(int idCategoria);
        
        
        /// <summary>
        /// Each overload returns an entity of the type passed in; only tickets, categories and
        /// states also have Update.
        /// </summary>
        TblTickets Add(TblTickets ticket);
        TblTickets Update(TblTickets ticket);
        TblTicketsDetalle Add(TblTicketsDetalle ticket);
        
        TblTicketsCategorias Add(TblTicketsCategorias categoria);
        TblTicketsCategorias Update(TblTicketsCategorias categoria);
        
        TblEstadosTickets Add(TblEstadosTickets estado);
        TblEstadosTickets Update(TblEstadosTickets estado);
        
        TblTicketsDocumentos Add(TblTicketsDocumentos documento);
        
        TblDetalleDocumento Add(TblDetalleDocumento documento);

    }
}
