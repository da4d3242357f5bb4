/*
 * Read model of one API service: name, description, controller, action and verb, a byte active
 * flag, creation date and one nested user-service link.
 */
using System;
using SyraRia.Domain.Entities;

namespace SyraRia.Applications.DTO
{
    public class ApiServicioReadDTO
    {

		public long Id { get; set; }

		public string Nombre { get; set; }

		public string Descripcion { get; set; }

		public string Controller { get; set; }

		public string Accion { get; set; }

		public string Verbo { get; set; }

		public byte Activo { get; set; }

        public DateTime? FechaCreacion { get; set; }

		public virtual ApiUsuarioServicioReadDTO ApiUsuarioServicio { get; set; }
	}
}
