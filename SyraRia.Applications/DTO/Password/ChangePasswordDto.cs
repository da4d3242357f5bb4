using System.ComponentModel.DataAnnotations;

namespace SyraRia.Applications.DTO.Password
{
    /// <summary>
    /// No validation attributes, so empty or null values reach whatever handles this.
    /// </summary>
    public class ChangePasswordDto
    {
        /// <summary>
        /// Gets or sets the rut usuario.
        /// </summary>
        /// <value>The rut usuario.</value>

        public string RutUsuario { get; set; }

        /// <summary>
        /// Gets or sets the new password.
        /// </summary>
        /// <value>The new password.</value>

        public string NewPassword { get; set; }
    }
}
