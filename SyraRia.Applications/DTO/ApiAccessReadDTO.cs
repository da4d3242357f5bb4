/*
 * Read model pairing a key with a verb, action and controller, plus a byte active flag, audit
 * dates and creator id.
 */
using System;
using SyraRia.Domain.Entities;

namespace SyraRia.Applications.DTO
{
    public class ApiAccessReadDTO
    {

        public string Llave { get; set; }

        public string Verbo { get; set; }

        public string Accion { get; set; }

        public string Controller { get; set; }

        public byte Activo { get; set; }

        public DateTime? FechaCreacion { get; set; }

        public DateTime FechaModificacion { get; set; }

        public string UsuarioIdCreacion { get; set; }

        /// <summary>
        /// Nested key read model; ApiKeyReadDTO declares no members, so it carries no data.
        /// </summary>
        public virtual ApiKeyReadDTO LlaveNavigation { get; set; }

    }
}
