/*
 * Maps a role row of ADM_USUARIOS_ROLES, keyed by ROL_ID, with its name, description, dates and
 * active flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SyraRia.Domain.Entities.Usuarios;

[Table("ADM_USUARIOS_ROLES")]
public class ITblAdmUsuariosRol: IEntity
{
    [Key]
    [Column("ROL_ID")]
    public int RolId { get; set; }
    [Column("ROL_NOMBRE")]
    public string? RolNombre { get; set; }
    [Column("ROL_DESCRIPCION")]
    public string? RolDescripcion { get; set; }
    /// <summary>
    /// These date columns carry no datetime TypeName, so the provider picks the column type by
    /// default.
    /// </summary>
    [Column("FECHA_MODIFICACION")]
    public DateTime? FechaModificacion { get; set; }
    [Column("FECHA_CREACION")]
    public DateTime FechaCreacion { get; set; }
    [Column("ACTIVO")]
    public bool Activo { get; set; }
    
    public object[] GetKey()    
    {
        return new object[] { RolId };
    }
}
