/*
 * Maps a join row that grants one ApiServicio to one ApiUsuario, and pairs each navigation with
 * the matching collection on the other entity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SyraRia.Domain.Entities.Api;

[Table("ApiUsuarioServicio")]
public class ApiUsuarioServicio: IEntity
{
    [Key]
    public long Id { get; set; }

    /// <summary>
    /// UsuarioId and ServicioId follow EF's naming convention for the Usuario and Servicio
    /// navigations, and because they are nullable, both links are optional.
    /// </summary>
    public long? UsuarioId { get; set; }

    public long? ServicioId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime FechaCreacion { get; set; }

    /// <summary>
    /// The InverseProperty names must match the collections on ApiUsuario and ApiServicio.
    /// </summary>
    [InverseProperty("ApiUsuarioServicios")]
    public virtual ApiUsuario? Usuario { get; set; }

    [InverseProperty("ApiUsuarioServicios")]
    public virtual ApiServicio? Servicio { get; set; }
    public object[] GetKey()    
    {
         return new object[] { Id };
    }
}
