/*
 * Maps one row of TBL_DETALLES_DOCUMENTOS to a named document linked to a ticket, with its
 * creation time and active flag.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace SyraRia.Domain.Entities.Parametros
{
    [Table("TBL_DETALLES_DOCUMENTOS")]
    public class TblDetallesDocumentos : IEntity
    {
        [Key]
        [Column("DOCUMENTO_ID")]
        public int DocumentoId { get; set; }

        [Column("TICKET_ID")]
        public int TicketId { get; set; }

        [Column("DOCUMENTO_NOMBRE")]
        public string DocumentoNombre { get; set; }

        /// <summary>
        /// TypeName sets the column's database type to datetime instead of the provider's default
        /// mapping for DateTime.
        /// </summary>
        [Column("FECHA_CREACION", TypeName = "datetime")]
        public DateTime FechaCreacion { get; set; }

        [Column("ACTIVO")]
        public bool Activo { get; set; }

        /// <summary>
        /// Returns a one-element array holding only DocumentoId, the single [Key] column.
        /// </summary>
        public object[] GetKey()
        {
            return new object[] {
                this.DocumentoId
            };
        }
    }
}
