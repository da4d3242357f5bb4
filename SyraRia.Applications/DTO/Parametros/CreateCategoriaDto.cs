/*
 * Input for creating a category: numeric CatId and its name.
 */
namespace SyraRia.Applications.DTO.Parametros
{
    public class CreateCategoriaDto
    {
        public int CatId { get; set; }

        public string CatNombre { get; set; }
    }
}
