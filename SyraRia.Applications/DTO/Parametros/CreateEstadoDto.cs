/*
 * Input for creating a status: EstadoId, its name and description.
 */
namespace SyraRia.Applications.DTO.Parametros
{
    public class CreateEstadoDto
    {
        public int EstadoId { get; set; }
        public string EstadoNombre { get; set; }
        public string EstadoDescripcion { get; set; }
    }
}
