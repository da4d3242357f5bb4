/*
 * Maps a stored-document row of TBL_DETALLES_DOCUMENTOS: original and changed names, storage path,
 * size, creating user and active flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace SyraRia.Domain.Entities.Parametros;

[Table("TBL_DETALLES_DOCUMENTOS")]
public class TblDetalleDocumento: IEntity
{
    [Key]
    [Column("DOCUMENTO_ID")]
    public int? DocumentoId { get; set; }
    [Column("DOCUMENTO_NOMBRE_ORIGINAL")]
    public string? DocumentoNombreOriginal { get; set; }
    [Column("DOCUMENTO_NOMBRE_MODIFICADO")]
    public string? DocumentoNombreModificado { get; set; }
    [Column("RUTA_ARCHIVO_ALMACENADO")]
    public string RutaArchivoAlmacenado { get; set; }
    [Column("PESO_ARCHIVO_ALMACENADO")]
    public int PesoArchivoAlmacenado { get; set; }
    [Column("ID_USER_CREA")]
    public int IdUserCrea { get; set; }
    [Column("FECHA_CREACION", TypeName = "datetime")]
    public DateTime FechaCreacion { get; set; }
    [Column("ACTIVO")]
    public bool Activo { get; set; }
    
    /// <summary>
    /// DocumentoId is nullable, so when it is null the array holds one null element; the ! only
    /// silences the compiler warning.
    /// </summary>
    public object[] GetKey()    
    {
        return new object[] { DocumentoId! };
    }
}
