/*
 * Maps a row of ApiServicio that describes one exposed service as a Controller, Accion and Verbo
 * triple, capped at 50, 20 and 10 characters. ApiUsuarioServicio join rows link services to users,
 * and each grant points back here through its Servicio property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SyraRia.Domain.Entities.Api;

[Table("ApiServicio")]
public class ApiServicio: IEntity
{
    [Key]
    public long Id { get; set; }

    [StringLength(200)]
    public string? Nombre { get; set; }

    [StringLength(200)]
    public string? Descripcion { get; set; }

    [Required]
    [StringLength(50)]
    public string Controller { get; set; }

    [Required]
    [StringLength(20)]
    public string Accion { get; set; }

    [Required]
    [StringLength(10)]
    public string Verbo { get; set; }

    /// <summary>
    /// Stored as a byte, so Activo can hold any value from 0 to 255 rather than just true or false.
    /// </summary>
    public byte Activo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? FechaCreacion { get; set; }

    /// <summary>
    /// Every user-service row that grants this service, matching InverseProperty("ApiUsuarioServicios").
    /// </summary>
    public virtual ICollection<ApiUsuarioServicio> ApiUsuarioServicios { get; set; }
    public object[] GetKey()    
    {
         return new object[] { Id };
    }
}
