
namespace SyraRia.Applications.DTO
{
	/// <summary>
	/// Class CreateUsuarioDTO.
	/// </summary>
	public class CreateUsuarioDTO
    {
		/// <summary>
		/// Gets or sets the usu rut.
		/// </summary>
		/// <value>The usu rut.</value>
		public int UsuRut { get; set; }

		/// <summary>
		/// Kept as text, separate from the integer UsuRut.
		/// </summary>
		public string UsuDvRut { get; set; }

		/// <summary>
		/// Gets or sets the usu nombre.
		/// </summary>
		/// <value>The usu nombre.</value>
		public string UsuNombre { get; set; }

		/// <summary>
		/// Gets or sets the usu apellido.
		/// </summary>
		/// <value>The usu apellido.</value>
		public string UsuApellido { get; set; }

		/// <summary>
		/// Gets or sets the usu email.
		/// </summary>
		/// <value>The usu email.</value>
		public string UsuEmail { get; set; }

		/// <summary>
		/// Role is sent as text here, while the role DTOs identify a role by the integer RolId.
		/// </summary>
		public string UsuRol { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="CreateUsuarioDTO"/> is activo.
		/// </summary>
		/// <value><c>true</c> if activo; otherwise, <c>false</c>.</value>
		public bool Activo { get; set; }

	}
}
