/*
 * Reads a per-recipient send result, mapping the JSON fields sent, email and groupMessage onto
 * Enviado, Email and Grupo.
 */
using Newtonsoft.Json;

namespace SyraRia.Domain.Entities.Email;

public class EmailResponseReadDto
{
    [JsonProperty(PropertyName = "sent")]
    public bool Enviado { get; set; }

    [JsonProperty(PropertyName = "email")]
    public string Email { get; set; }

    [JsonProperty(PropertyName = "groupMessage")]
    public string Grupo { get; set; }
}
