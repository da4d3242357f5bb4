/*
 * Generic response envelope: Data holds the payload and Information the status code, description
 * and any exception.
 */
using System;
using System.Net;

namespace SyraRia.Applications.DTO
{
    public class RespuestaJsonReadDto<T>
    {
        /// <summary>
        /// Starts as status 200 with description "OK" and no exception, so callers only replace
        /// Information on failure.
        /// </summary>
        public RespuestaJsonReadDto()
        {
            Information = new InformacionRetornoReadDto()
            {
                Exceptions = null,
                StatusCode = (int)HttpStatusCode.OK,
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
