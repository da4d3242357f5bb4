/*
 * Input for a ticket detail entry; the detail id and creation date are nullable, while TicketId
 * and UserCreaId are plain ints.
 */
using System;

namespace SyraRia.Applications.DTO.Parametros
{
    public class WriteDetalleTicketDto
    {
        public int? DetalleTicketId { get; set; }

        public int TicketId { get; set; }

        public int UserCreaId { get; set; }

        public string DetalleTicketDescripcion { get; set; }

        public DateTime? FechaCreacion { get; set; }

        public bool Activo { get; set; }


    }
}
