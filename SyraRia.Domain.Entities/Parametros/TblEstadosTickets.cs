/*
 * Maps a ticket-state row of TBL_TICKETS_ESTADOS with its name, description, modification and
 * creation dates, and active flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace SyraRia.Domain.Entities.Parametros;

[Table("TBL_TICKETS_ESTADOS")]
public class TblEstadosTickets: IEntity
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }
    /// <summary>
    /// ES_ID is a column separate from the ID key, and nothing here makes it unique.
    /// </summary>
    [Column("ES_ID")]
    public int EstadoId { get; set; }
    [Column("ES_NOMBRE")]
    public string? EstadoNombre { get; set; }
    [Column("ES_DESCRIPCION")]
    public string? EstadoDescripcion { get; set; }
    /// <summary>
    /// Nullable while FechaCreacion is not, so a row that was never modified can leave this empty.
    /// </summary>
    [Column("FECHA_MODIFICACION", TypeName = "datetime")]
    public DateTime? FechaModificacion { get; set; }
    [Column("FECHA_CREACION", TypeName = "datetime")]
    public DateTime FechaCreacion { get; set; }
    [Column("ACTIVO")]
    public bool Activo { get; set; }
    
    public object[] GetKey()    
    {
        return new object[] { Id };
    }
}
