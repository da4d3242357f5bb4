/*
 * Ticket analytics summary pairing each int count with a list of TblTickets entities for the same
 * group: three estado groups, three named groups, created and assigned for cliente and for
 * trabajador, and general assigned versus not assigned.
 */
using SyraRia.Domain.Entities.Parametros;
using System.Collections.Generic;

namespace SyraRia.Applications.DTO.Parametros
{
    public class AnaliticasTicketsGeneralReadDto
    {

        /// <summary>
        /// Nothing here ties a count to the length of its list; whoever fills the object must keep
        /// each pair consistent.
        /// </summary>
        public int CantidadAbiertos { get; set; }
        public int CantidadCerrados { get; set; }
        public int CantidadEnProceso { get; set; }
        public int CantidadInformatica { get; set; }
        public int CantidadRedes { get; set; }
        public int CantidadRecursosHumanos { get; set; }
        public int CantidadTicketCreadoCliente { get; set; }
        public int CantidadTicketAsignadosCliente { get; set; }

        public int CantidadTicketCreadosTrabajador { get; set; }
        public int CantidadTicketAsignadosTrabajador { get; set; }

        /// <summary>
        /// General pair covering every ticket, split by whether it has an assignee.
        /// </summary>
        public int CantidadTicketAsignadosGeneral { get; set; }
        public int CantidadTicketNoAsignadosGeneral { get; set; }

        /// <summary>
        /// Lists expose domain entities rather than DTOs, so changes to TblTickets change the shape
        /// of this response.
        /// </summary>
        public IEnumerable<TblTickets> ListadoTicketsAbiertos { get; set; }

        public IEnumerable<TblTickets> ListadoTicketsCerrados { get; set; }
        public IEnumerable<TblTickets> ListadoTicketsEnProceso { get; set; }
        public IEnumerable<TblTickets> ListadoTicketsInformatica { get; set; }
        public IEnumerable<TblTickets> ListadoTicketsRedes { get; set; }
        public IEnumerable<TblTickets> ListadoTicketsRecursosHumanos { get; set; }
        public IEnumerable<TblTickets> ListadoTicketsCreadosCliente { get; set; }
        public IEnumerable<TblTickets> ListadoTicketsAsignadosCliente { get; set; }

        public IEnumerable<TblTickets> ListadoTicketsCreadosTrabajador { get; set; }

        public IEnumerable<TblTickets> ListadoTicketsAsignadosTrabajador { get; set; }

        public IEnumerable<TblTickets> ListadoTicketsAsignadosGeneral { get; set; }
        public IEnumerable<TblTickets> ListadoTicketsNoAsignadosGeneral { get; set; }


    }
}
