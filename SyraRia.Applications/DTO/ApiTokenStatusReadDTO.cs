namespace SyraRia.Applications.DTO
{
	/// <summary>
	/// Outcome of a token check: whether it passed, plus a text message.
	/// </summary>
	public class ApiTokenStatusReadDTO
    {
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="ApiTokenStatusReadDTO"/> is valido.
		/// </summary>
		/// <value><c>true</c> if valido; otherwise, <c>false</c>.</value>
		public bool Valido { get; set; }

		/// <summary>
		/// Gets or sets the mensaje.
		/// </summary>
		/// <value>The mensaje.</value>
		public string Mensaje { get; set; }
    }
}
