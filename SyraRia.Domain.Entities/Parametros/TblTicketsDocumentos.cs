/*
 * Maps a TBL_TICKETS_DOCUMENTOS row holding a ticket id and a document-info id, plus the document
 * name, creating user, date and active flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace SyraRia.Domain.Entities.Parametros;

[Table("TBL_TICKETS_DOCUMENTOS")]
public class TblTicketsDocumentos: IEntity
{
    [Key]
    [Column("DOCUMENTO_TICKET_ID")]
    public int? IdDocumentoTicket { get; set; }
    [Column("TICKET_ID")]
    public int TicketId { get; set; }
    [Column("ID_DOCUMENTO_INFO")]
    public int IdDocumentoInformacion { get; set; }
    [Column("DOCUMENTO_NOMBRE")]
    public string? DocumentoNombre { get; set; }
    [Column("ID_USER_CREA")]
    public int IdUserCrea { get; set; }
    [Column("FECHA_CREACION", TypeName = "datetime")]
    public DateTime FechaCreacion { get; set; }
    [Column("ACTIVO")]
    public bool Activo { get; set; }
    
    /// <summary>
    /// Boxes the nullable key, so a null IdDocumentoTicket gives a single null entry; the ! affects
    /// only compile-time warnings.
    /// </summary>
    public object[] GetKey()    
    {
        return new object[] { IdDocumentoTicket! };
    }
}
