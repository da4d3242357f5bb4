/*
 * Update input for a category: row Id separate from CatId, plus name, creation date and active
 * flag.
 */
using System;

namespace SyraRia.Applications.DTO.Parametros
{
    public class UpdateCategoriaDto
    {
        public int Id { get; set; }
        public int CatId { get; set; }

        public string CatNombre { get; set; }

        public DateTime FechaCreacion { get; set; }

        public bool Activo { get; set; }
    }
}
