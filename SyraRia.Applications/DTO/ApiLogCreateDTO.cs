/*
 * Input for GestionApiApplication.AddLog, which maps it into an ApiLog entity and then overwrites
 * FechaCreacion with the current time, so a value set here is discarded.
 */
using System;

namespace SyraRia.Applications.DTO
{
	public class ApiLogCreateDTO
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

		/// <summary>
		/// Nullable Int32 here, whereas ApiLogReadDTO exposes this value as Int16?.
		/// </summary>
		public Int32? CodigoRespuesta { get; set; }

        public DateTime? FechaCreacion { get; set; }

		public string Verbo { get; set; }

		public string UrlPath { get; set; }

		public string UHash { get; set; }

    }
}
