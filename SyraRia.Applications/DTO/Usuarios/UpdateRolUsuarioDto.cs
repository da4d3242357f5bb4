/*
 * Update input for a role: id, name, description and active flag.
 */
namespace SyraRia.Applications.DTO.Usuarios
{
    public class UpdateRolUsuarioDto
    {
		public int RolId { get; set; }

		public string RolNombre { get; set; }

        public string RolDescipcion { get; set; }

        public bool Activo { get; set; }
	}
}
