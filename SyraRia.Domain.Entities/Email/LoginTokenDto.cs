/*
 * Login input of user name, key and access type; all three fail validation when null or empty.
 */
using System.ComponentModel.DataAnnotations;

namespace SyraRia.Domain.Entities.Email;

public class LoginTokenDto
{
    [Required]
    public string UserName { get; set; }

    [Required]
    public string KeyAccess { get; set; }

    [Required]
    public string TypeAccess { get; set; }
}
