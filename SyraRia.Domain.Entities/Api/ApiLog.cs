/*
 * Maps one row of the ApiLog table, which records an API call: URI, method, parameters, caller
 * address, timings, authorization result and response code. Only Id, Uri, Metodo, Ipaddress and
 * Autorizado are marked Required, and the remaining text and date columns accept null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SyraRia.Domain.Entities.Api;

[Table("ApiLog")]
public class ApiLog: IEntity
{
    [Key]
    public long Id { get; set; }

    [Required]
    public string Uri { get; set; }

    [Required]
    public string Metodo { get; set; }

    public string? Parametros { get; set; }

    public string? Llave { get; set; }
        
    [Column("IPAddress")]
    [StringLength(45)]
    [Required]
    public string Ipaddress { get; set; }

    public int Tiempo { get; set; }

    [Column("RTime")]
    public int? Rtime { get; set; }

    [Required]
    public string Autorizado { get; set; }

    public int? CodigoRespuesta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? FechaCreacion { get; set; }

    public string? Verbo { get; set; }

    public string? UrlPath { get; set; }

    public string? UHash { get; set; }
    /// <summary>
    /// Returns the single key value, Id, boxed in a one-element array.
    /// </summary>
    public object[] GetKey()    
    {
         return new object[] { Id };
    }
}
