/*
 * Holds a user name and an access key as input; validation rejects a null or empty value for
 * either.
 */
using System.ComponentModel.DataAnnotations;

namespace SyraRia.Domain.Entities.Api;

public class ApiToken
{
    [Required]
    [MinLength(1)]
    [Display(Name = "Usuario")]
    public string UserName { get; set; }

    [Required]
    [MinLength(1)]
    [Display(Name = "Llave de acceso")]
    public string KeyAccess { set; get; }
}
