/*
 * Maps a ticket-detail row of TBL_TICKETS_DETALLE: an entry on a ticket with its author,
 * description, optional document reference and creation date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace SyraRia.Domain.Entities.Parametros;

[Table("TBL_TICKETS_DETALLE")]
public class TblTicketsDetalle: IEntity
{
    [Key]
    [Column("DETALLE_TICKET_ID")]
    public int? DetalleTicketId { get; set; }
    [Column("TICKET_ID")]
    public int TicketId { get; set; }
    [Column("USU_CREA_RUT")]
    public int UserCreaRut { get; set; }
    [Column("DETALLE_TICKET_DESCRIPCION")]
    public string? DetalleTicketDescripcion { get; set; }
    [Column("DETALLE_TICKET_DOCUMENTO")]
    public string? DetalleTicketDocumento { get; set; }
    [Column("FECHA_CREACION", TypeName = "datetime")]
    public DateTime? FechaCreacion { get; set; }
    [Column("ACTIVO")]
    public bool Activo { get; set; }
    /// <summary>
    /// The key is a nullable int, so a null DetalleTicketId yields a one-element array holding
    /// null.
    /// </summary>
    public object[] GetKey()    
    {
        return new object[] { DetalleTicketId! };
    }
}
