/*
 * Maps an ApiUsuario row: an API client with its access key, renewal and active flags, source
 * address and creation date. It owns two one-to-many sets, service grants through
 * ApiUsuarioServicio and issued tokens through ApiUsuarioToken, and both point back here through
 * their Usuario properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SyraRia.Domain.Entities.Api;

[Table("ApiUsuario")]
public class ApiUsuario: IEntity
{

    /// <summary>
    /// Both collections start as empty HashSets, so grants and tokens can be added to a new user
    /// without a null check.
    /// </summary>
    public ApiUsuario()
    {
        ApiUsuarioServicios = new HashSet<ApiUsuarioServicio>();
        ApiUsuarioTokens = new HashSet<ApiUsuarioToken>();
    }

    [Key]
    public long Id { get; set; }

    [StringLength(200)]
    public string? Nombre { get; set; }

    [StringLength(200)]
    public string? KeyAccess { get; set; }

    public byte RenovacionToken { get; set; }

    public byte? Activo { get; set; }

    [Column("IPAddress")]
    public string? Ipaddress { get; set; }

    [Column(TypeName = "datetime")]
    [Display(Name = "Fecha de creación")]
    public DateTime FechaCreacion { get; set; }

    public virtual ICollection<ApiUsuarioServicio> ApiUsuarioServicios { get; set; }

    [InverseProperty("Usuario")]
    public virtual ICollection<ApiUsuarioToken> ApiUsuarioTokens { get; set; }
    public object[] GetKey()    
    {
         return new object[] { Id };
    }

}
