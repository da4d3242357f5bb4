/*
 * Holds a user-row result with the same column names as TblAdmUsuarios, but with no Table or Key
 * attribute and with a nullable FechaCreacion.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace SyraRia.Domain.Entities;

public class SpLogin: IEntity
{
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
    [Column("USU_ROL")]
    public string? UsuRol { get; set;}
    /// <summary>
    /// These two date columns carry no datetime TypeName, so the provider's default mapping
    /// applies.
    /// </summary>
    [Column("FECHA_CREACION")]
    public DateTime? FechaCreacion { get; set; }
    [Column("FECHA_MODIFICACION")]
    public DateTime? FechaModificacion { get; set; }
    [Column("ACTIVO")]
    public bool Activo { get; set; }
    /// <summary>
    /// EF finds no key here from attributes or naming, since UsuId matches neither Id nor
    /// SpLoginId; GetKey still reports UsuId.
    /// </summary>
    public object[] GetKey()    
    {
        return new object[] { UsuId };
    }
}
