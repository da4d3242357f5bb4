using System;

namespace SyraRia.Applications.DTO
{
	/// <summary>
	/// Class UpdateUsuarioDTO.
	/// </summary>
	public class UpdateUsuarioDTO
    {
		/// <summary>
		/// Nullable id; UsuRut is a plain int and is 0 when not sent.
		/// </summary>
		public int? UsuId { get; set; }

		public int UsuRut { get; set; }

		public string UsuDvRut { get; set; }

		public string UsuNombre { get; set; }

		public string UsuApellido { get; set; }

		public string UsuEmail { get; set; }

		/// <summary>
		/// Gets or sets the usu password.
		/// </summary>
		/// <value>The usu password.</value>
		public string UsuPassword { get; set; }

		/// <summary>
		/// Gets or sets the usu password hash.
		/// </summary>
		/// <value>The usu password hash.</value>
		public string UsuPasswordHash { get; set; }

		/// <summary>
		/// Gets or sets the usu rol.
		/// </summary>
		/// <value>The usu rol.</value>
		public string UsuRol { get; set; }

		/// <summary>
		/// Gets or sets the fecha modificacion.
		/// </summary>
		/// <value>The fecha modificacion.</value>
		public DateTime? FechaModificacion { get; set; }

		/// <summary>
		/// Gets or sets the fecha creacion.
		/// </summary>
		/// <value>The fecha creacion.</value>
		public DateTime FechaCreacion { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="UpdateUsuarioDTO"/> is activo.
		/// </summary>
		/// <value><c>true</c> if activo; otherwise, <c>false</c>.</value>
		public bool Activo { get; set; }

	}
}
