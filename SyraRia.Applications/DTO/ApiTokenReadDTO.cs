/*
 * Pairs an issued token string with its expiration time.
 */
using System;

namespace SyraRia.Applications.DTO
{
	public class ApiTokenReadDTO
    {
		public string Token { get; set; }

		public DateTime Expiracion { get; set; }
    }
}
