/*
 * Maps one issued token for an ApiUsuario, with its active flag and with expiry and creation
 * timestamps stored as datetime columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SyraRia.Domain.Entities.Api;

[Table("ApiUsuarioToken")]
public class ApiUsuarioToken: IEntity
{
    [Key]
    public long Id { get; set; }

    /// <summary>
    /// Non-nullable, so every token row must belong to a user; the ForeignKey attribute below binds
    /// this value to Usuario.
    /// </summary>
    public long UsuarioId { get; set; }

    public string Token { get; set; }

    public byte Activo { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime FechaExpiracion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime FechaCreacion { get; set; }
        
    [ForeignKey("UsuarioId")]
    [InverseProperty("ApiUsuarioTokens")]
    public virtual ApiUsuario Usuario { get; set; }
    public object[] GetKey()    
    {
         return new object[] { Id };
    }

}
