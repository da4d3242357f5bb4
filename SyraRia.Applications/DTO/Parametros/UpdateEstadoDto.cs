/*
 * Update input for a status: row Id apart from EstadoId, name, description, creation date and
 * active flag.
 */
using System;

namespace SyraRia.Applications.DTO.Parametros
{
    public class UpdateEstadoDto
    {
        public int Id { get; set; }
        public int EstadoId { get; set; }
        public string EstadoNombre { get; set; }
        public string EstadoDescripcion { get; set; }

        public DateTime FechaCreacion { get; set; }

        public bool Activo { get; set; }

    }
}
