/*
 * Login input: both values required, email must be well-formed, password five or more characters.
 */
using System.ComponentModel.DataAnnotations;

namespace SyraRia.Applications.DTO.Api
{
    public class LoginReadDto
    {
        [Required]
        [EmailAddress]
        public string Email { get; set; }

        [Required]
        [MinLength(5)]
        public string Pwd { get; set; }
    }
}
