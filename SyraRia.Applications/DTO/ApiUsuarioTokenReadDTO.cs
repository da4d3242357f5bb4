/*
 * Read model of one issued token: owner id, token text, byte active flag, optional expiry,
 * creation date and owning user.
 */
using SyraRia.Domain.Entities.Api;
using System;

namespace SyraRia.Applications.DTO
{
    public class ApiUsuarioTokenReadDTO
    {

		public long Id { get; set; }

		public long UsuarioId { get; set; }

		public string Token { get; set; }

		public byte Activo { get; set; }

        public DateTime? FechaExpiracion { get; set; }

        public DateTime FechaCreacion { get; set; }

		public virtual ApiUsuarioReadDTO Usuario { get; set; }
	}
}
