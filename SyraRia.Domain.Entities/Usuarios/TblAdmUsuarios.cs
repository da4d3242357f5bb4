/*
 * Maps a user row of ADM_USUARIOS, keyed by USU_ID: identifiers, name, email, password and
 * password-hash columns, role text, dates and active flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace SyraRia.Domain.Entities.Usuarios;

[Table("ADM_USUARIOS")]
public class TblAdmUsuarios: IEntity
{
    [Key]
    [Column("USU_ID")]
    public int UsuId { get; set;}
    [Column("USU_RUT")]
    public int UsuRut { get; set;}
    [Column("USU_DV_RUT")]
    public string? UsuDvRut { get; set;}
    [Column("USU_NOMBRE")]
    public string? UsuNombre { get; set;}
    [Column("USU_APELLIDO")]
    public string? UsuApellido { get; set;}
    [Column("USU_EMAIL")]
    public string? UsuEmail { get; set;}
    [Column("USU_PASSWORD")]
    public string? UsuPassword { get; set;}
    [Column("USU_PASSWORD_HASH")]
    public string? UsuPasswordHash { get; set;}
    /// <summary>
    /// UsuRol is stored as text, not as the integer ROL_ID key of ADM_USUARIOS_ROLES, and no
    /// navigation links the two.
    /// </summary>
    [Column("USU_ROL")]
    public string? UsuRol { get; set;}
    [Column("FECHA_MODIFICACION")]
    public DateTime? FechaModificacion { get; set; }
    /// <summary>
    /// Non-nullable here, unlike SpLogin's FechaCreacion, so a null in this column fails when the
    /// row is loaded.
    /// </summary>
    [Column("FECHA_CREACION")]
    public DateTime FechaCreacion { get; set; }
    [Column("ACTIVO")]
    public bool Activo { get; set; }
    public object[] GetKey()    
    {
        return new object[] { UsuId };
    }
}
