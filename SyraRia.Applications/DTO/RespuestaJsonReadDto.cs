using System;

namespace SyraRia.Applications.DTO
{
    public class RespuestaJsonReadDto<T>
    {
        public RespuestaJsonReadDto()
        {
            Information = new InformacionRetornoReadDto()
            {
                Exceptions = null,
                StatusCode = 200,
                StatusDescription = "OK"
            };
        }

        public InformacionRetornoReadDto Information { get; set; }
        public T Data { get; set; }

    }

    /// <summary>
    /// Clase que almacenará los datos de respuesta de servicios
    /// </summary>
    public class InformacionRetornoReadDto
    {
        public int StatusCode { get; set; }
        public String StatusDescription { get; set; }
        public Exception Exceptions { get; set; }
    }
}
