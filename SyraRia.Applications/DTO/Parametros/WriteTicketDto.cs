/*
 * Ticket write request: one required TicketDto plus an optional list of attachments, each a file
 * name with its whole content as Base64 text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SyraRia.Applications.DTO.Parametros
{
    public class WriteTicketDto
    {

        [Required]
        public TicketDto InfoTicket { get; set; }

        public List<DocumentosDto> DocumentosAdjuntos { get; set; }

    }

    public class TicketDto
    {

        public int? TickId { get; set; }

        [Required]
        public int UserCreaId { get; set; }

        public int CategoriaId { get; set; }

        public string TickTitulo { get; set; }

        public string TickDescripcion { get; set; }

        public int EstadoId { get; set; }

        /// <summary>
        /// Assignee is optional and identified by rut, while the creator is identified by
        /// UserCreaId.
        /// </summary>
        public int? UserAsignadoRut { get; set; }

        public DateTime? FechaAsignacion { get; set; }

        public DateTime? FechaCreacion { get; set; }

        public bool Activo { get; set; }
    }

    public class DocumentosDto
    {
        [Required]
        public string NombreArchivo { get; set; }

        /// <summary>
        /// Base64 text is about a third larger than the file it encodes, so request size grows
        /// accordingly.
        /// </summary>
        [Required]
        public string Base64Archivo { get; set; }

    }
}
