/*
 * Read model that GetLogsApi maps each stored log entry into; unlike ApiLogCreateDTO it has no
 * Verbo, UrlPath or UHash, and CodigoRespuesta is Int16? rather than Int32?.
 */
using System;
using SyraRia.Domain.Entities;

namespace SyraRia.Applications.DTO
{
    public class ApiLogReadDTO
    {

		public long Id { get; set; }

		public string Uri { get; set; }

		public string Metodo { get; set; }

		public string Parametros { get; set; }

		public string Llave { get; set; }

		public string Ipaddress { get; set; }

		public int Tiempo { get; set; }

		public Single? Rtime { get; set; }

		public string Autorizado { get; set; }

		public Int16? CodigoRespuesta { get; set; }

        public DateTime? FechaCreacion { get; set; }

	}
}
