/*
 * Newtonsoft.Json shapes for token responses; ApiTokenReadDto maps lowercase JSON names, while
 * TokenDto uses its property names unchanged.
 */
using System;
using Newtonsoft.Json;

namespace SyraRia.Domain.Entities.Email;

public class ApiTokenReadDto
{
    [JsonProperty(PropertyName = "token")]
    public string Token { get; set; }

    [JsonProperty(PropertyName = "expiracion")]
    public DateTime Expiracion { get; set; }

}

public class TokenDto
{
    public int Status { get; set; }
    public string Token { get; set; }
    public string Endpoint { get; set; }
}
