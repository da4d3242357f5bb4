/*
 * A ticket count with its list of TblTickets entities; nothing enforces they match.
 */
using SyraRia.Domain.Entities.Parametros;
using System.Collections.Generic;

namespace SyraRia.Applications.DTO.Parametros
{
    public class CountTicketsReadDto
    {
        public int Cantidad { get; set; }

        public IEnumerable<TblTickets> ListadoTickets { get; set;}

        
    }
}
