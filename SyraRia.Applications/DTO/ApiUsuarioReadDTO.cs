/*
 * Read model of an API user that GetUsuariosApi and GetUsuario map stored rows into, with nested
 * service links and tokens.
 */
using System;
using System.Collections.Generic;

namespace SyraRia.Applications.DTO
{
    public class ApiUsuarioReadDTO
    {

		public long Id { get; set; }

		public string Nombre { get; set; }

		public string KeyAccess { get; set; }

		public byte RenovacionToken { get; set; }

        public byte? Activo { get; set; }

		public string Ipaddress { get; set; }

        public DateTime FechaCreacion { get; set; }

		public virtual ICollection<ApiUsuarioServicioReadDTO> ApiUsuarioServicios { get; set; }

		/// <summary>
		/// GetUsuario sets this to null after mapping, so it is always empty on that path.
		/// </summary>
		public virtual ICollection<ApiServicioReadDTO> ApiUsuarioServiciosDescription { get; set; }

		public virtual ICollection<ApiUsuarioTokenReadDTO> ApiUsuarioTokens { get; set; }
	}
}
