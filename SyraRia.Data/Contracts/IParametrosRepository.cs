/*
 * Declares the data-access contract for tickets and their catalogs: categories, statuses, attached
 * documents and document details. Reads return whole sets, writes take one entity and return the
 * resulting entity. Per-user and per-status or per-category counts each pair with a list method
 * that takes the same filter, so a caller can show a total and then load the matching rows.
 */
using SyraRia.Domain.Entities.Parametros;
using System;
using System.Collections.Generic;

namespace SyraRia.Data.Contracts
{
    public interface IParametrosRepository:IDisposable
    {
        IEnumerable<TblTickets> GetTickets(); 
        IEnumerable<TblTicketsDocumentos> GetDocumentoTicket();
        /// <summary>
        /// GetDocumentos and GetDetallesDocumentos both return TblDetalleDocumento, so a caller
        /// must rely on the implementation to tell them apart.
        /// </summary>
        IEnumerable<TblDetalleDocumento> GetDocumentos();
        IEnumerable<TblTicketsCategorias> GetCategoriasTickets();
        IEnumerable<TblTicketsDetalle> GetDetallesTickets();
        IEnumerable<TblDetalleDocumento> GetDetallesDocumentos();
        IEnumerable<TblEstadosTickets> GetEstadosTickets();

        /// <summary>
        /// The Add and Update overloads are chosen by the argument's static type. Ticket details,
        /// ticket documents and document details only have Add here.
        /// </summary>
        TblTickets Add(TblTickets ticket);
        TblTickets Update(TblTickets ticket);
        TblTicketsDetalle Add(TblTicketsDetalle ticket);
        /// <summary>
        /// Counts filter by rut, by status or category id, or by both; each count by status or
        /// category has a matching list method with the same filter.
        /// </summary>
        int GetCountAllTicketsCreados(string rut);
        int GetCountAsignadosTicketsCreados(string rut);
        int GetCountTicketsEstadiUsuAsignado(string rut, int idEstado);
        IEnumerable<TblTickets> GetTicketsEstadoAsignados(string rut, int idEstado);
        int GetCountTicketsCategoriaUsuAsignado(string rut, int idCategoria);
        IEnumerable<TblTickets> GetTicketsCategoriaAsignados(string rut, int idCategoria);
        int GetCountTicketsEstado(int idEstado);
        IEnumerable<TblTickets> GetTicketsEstado(int idEstado);
        int GetCountTicketsCategoria(int idCategoria);
        IEnumerable<TblTickets> GetTicketsCategoria(int idCategoria);

        TblTicketsCategorias Add(TblTicketsCategorias categoria);
        TblTicketsCategorias Update(TblTicketsCategorias categoria);
        TblEstadosTickets Add(TblEstadosTickets estado);
        TblEstadosTickets Update(TblEstadosTickets estado);

        TblTicketsDocumentos Add(TblTicketsDocumentos documento);
        TblDetalleDocumento Add(TblDetalleDocumento documento);
    }
}
