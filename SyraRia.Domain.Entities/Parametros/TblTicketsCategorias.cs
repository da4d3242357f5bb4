/*
 * Maps a ticket-category row of TBL_TICKETS_CATEGORIAS with its name, dates and active flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace SyraRia.Domain.Entities.Parametros;

[Table("TBL_TICKETS_CATEGORIAS")]
public class TblTicketsCategorias: IEntity
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }
    /// <summary>
    /// CAT_ID is distinct from the ID key that GetKey returns; TblTickets.CategoriaId maps a CAT_ID
    /// column in its own table.
    /// </summary>
    [Column("CAT_ID")]
    public int CatId { get; set; }
    [Column("CAT_NOMBRE")]
    public string? CatNombre { get; set; }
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
