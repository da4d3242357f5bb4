/*
 * Token validation request; annotations mark user name, access key and token as all required.
 */
using System.ComponentModel.DataAnnotations;

namespace SyraRia.Applications.DTO
{
    public class ApiValidateTokenReadDTO
    {
        [Required]
        public string UserName { get; set; }

        [Required]

        public string KeyAccess { get; set; }

        [Required]

        public string Token { get; set; }
    }
}
