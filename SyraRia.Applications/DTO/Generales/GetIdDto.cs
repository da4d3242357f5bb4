/*
 * Request carrying one required identifier, kept as a string.
 */
using System.ComponentModel.DataAnnotations;

namespace SyraRia.Applications.DTO.Generales
{
    public class GetIdDto
    {

        [Required]
        public string IdConsulta { get; set; }
    }
}
