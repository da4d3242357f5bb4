/*
 * Reduced form of the analytics summary covering only abiertos, cerrados and en proceso, each as
 * an int count plus its TblTickets list.
 */
using SyraRia.Domain.Entities.Parametros;
using System.Collections.Generic;

namespace SyraRia.Applications.DTO.Parametros
{
    public class FilterCountTicketsReadDto
    {
        public int CantidadAbiertos { get; set; }
        public int CantidadCerrados { get; set; }
        public int CantidadEnProceso { get; set; }

        public IEnumerable<TblTickets> ListadoTicketsAbiertos { get; set; }

        public IEnumerable<TblTickets> ListadoTicketsCerrados { get; set; }
        public IEnumerable<TblTickets> ListadoTicketsEnProceso { get; set; }

    }
}
