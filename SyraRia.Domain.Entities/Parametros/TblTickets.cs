/*
 * Maps a ticket row of TBL_TICKETS: creator, category, title, description, state, optional
 * assignee with assignment date, creation date and active flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace SyraRia.Domain.Entities.Parametros;

[Table("TBL_TICKETS")]
public class TblTickets: IEntity
{
    [Key]
    [Column("TICK_ID")]
    public int TickId { get; set; }
    [Column("USU_CREA_ID")]
    public int UserCreaId { get; set; }
    [Column("CAT_ID")]
    public int CategoriaId { get; set; }
    [Column("TICK_TITULO")]
    public string? TickTitulo { get; set; }
    [Column("TICK_DESCRIPCION")]
    public string? TickDescripcion { get; set; }
    /// <summary>
    /// CategoriaId and EstadoId are plain ints with no navigation or ForeignKey attribute, so no
    /// link to the category or state tables is declared in this class.
    /// </summary>
    [Column("ESTADO_ID")]
    public int EstadoId { get; set; }
    [Column("USU_ASIGNADO_RUT")]
    public int? UserAsignadoRut { get; set; }
    [Column("FECHA_ASIGNACION", TypeName = "datetime")]
    public DateTime? FechaAsignacion { get; set; }
    [Column("FECHA_CREACION", TypeName = "datetime")]
    public DateTime? FechaCreacion { get; set; }
    [Column("ACTIVO")]
    public bool Activo { get; set; }
    public object[] GetKey()    
    {
        return new object[] { TickId };
    }
}
