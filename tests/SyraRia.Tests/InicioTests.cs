/*
 * Checks behaviour of the running API that belongs to no single controller: the root redirect, the
 * OPTIONS reply, the CORS header, and how bearer tokens that fail validation are answered.
 * Rechazado sends a token to a Parametros endpoint, asserts a 401 whose JSON body repeats 401 in
 * StatusCode, and returns StatusDescription so that each case can compare its message.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SyraRia.Tests
{
    /// <summary>
    /// La API iniciada: ruta raíz, OPTIONS y JWT inválido.
    /// </summary>
    public class InicioTests
    {
        [Fact]
        public void Raiz_RedirigeASwagger()
        {
            var response = Api.Get("");
            Assert.Equal(HttpStatusCode.MovedPermanently, response.StatusCode);
            // Only the ending is checked, so Location may be either absolute or relative.
            Assert.EndsWith("/swagger", response.Headers.Location.ToString());
        }

        [Fact]
        public void Options_TerminaTempranoCon200()
        {
            var response = Api.Client.SendAsync(new HttpRequestMessage(HttpMethod.Options, "api/Auth/Token")).Result;
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // The OPTIONS reply must carry no body at all.
            Assert.Equal("", response.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void Cors_OrigenPermitidoRecibeSuCabecera()
        {
            var request = new HttpRequestMessage(HttpMethod.Get, "api/Parametros/ObtenerListadoEstadosTickets");
            request.Headers.Add("Origin", "https://localhost");
            Assert.Equal("https://localhost", Api.Client.SendAsync(request).Result.Headers.GetValues("Access-Control-Allow-Origin").Single());
        }

        private static JToken Rechazado(string token)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, "api/Parametros/ObtenerListadoTickets");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + token);
            var response = Api.Client.SendAsync(request).Result;
            Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
            var json = Api.Json(response);
            Assert.Equal(401, (int)json["StatusCode"]);
            return json["StatusDescription"];
        }

        /// <summary>
        /// Un JWT mal formado y uno de api/Auth/Token con la firma alterada caen cada uno en su catch del handler.
        /// </summary>
        [Fact]
        public void JwtInvalido_Recibe401ConElMensajeDeSuCatch()
        {
            // "basura" does not parse as a JWT at all. The tampered token below does parse, but
            // its signature fails, and it gets a different message.
            Assert.Equal("Se ha denegado la autorización para esta solicitud.", (string)Rechazado("basura"));

            AccesoTests.CrearUsuarioApi("cliente-firma", "llave-firma", "ListarDetalles");
            var token = (string)Api.Json(Api.Post("api/Auth/Token", new { UserName = "cliente-firma", KeyAccess = "llave-firma" }))["Data"]["Token"];
            var partes = token.Split('.');
            // Changes only the first signature character, to B if it was A and to A otherwise.
            // Header and payload stay intact, so the token still parses.
            var alterado = partes[0] + "." + partes[1] + "." + (partes[2][0] == 'A' ? "B" : "A") + partes[2].Substring(1);
            Assert.Equal("El token ha expirado o no es válido.", (string)Rechazado(alterado));
        }
    }
}
