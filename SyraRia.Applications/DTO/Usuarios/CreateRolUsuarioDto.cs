/*
 * Input for creating a role: its name and description.
 */
using System.ComponentModel.DataAnnotations;

namespace SyraRia.Applications.DTO.Usuarios
{
	public class CreateRolUsuarioDto
    {
		public string RolNombre { get; set; }
        public string RolDescripcion { get; set; }
    }
}
