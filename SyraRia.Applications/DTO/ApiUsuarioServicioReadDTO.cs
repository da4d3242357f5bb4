/*
 * Read model linking a user to a service; both ids are nullable and the navigations hold domain
 * entities, not DTOs.
 */
using SyraRia.Domain.Entities.Api;
using System;

namespace SyraRia.Applications.DTO
{
    public class ApiUsuarioServicioReadDTO
    {

		public long Id { get; set; }

		public long? UsuarioId { get; set; }

		public long? ServicioId { get; set; }

        public DateTime FechaCreacion { get; set; }

		public virtual ApiUsuario Usuario { get; set; }

		public virtual ApiServicio Servicio { get; set; }
	}
}
