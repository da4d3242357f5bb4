using System.Net;
using System.Net.Http;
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
            Assert.EndsWith("/swagger", response.Headers.Location.ToString());
        }

        [Fact]
        public void Options_TerminaTempranoCon200()
        {
            var response = Api.Client.SendAsync(new HttpRequestMessage(HttpMethod.Options, "api/Auth/Token")).Result;
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal("", response.Content.ReadAsStringAsync().Result);
        }

        [Fact]
        public void JwtInvalido_Recibe401ConRespuestaDelHandler()
        {
            var request = new HttpRequestMessage(HttpMethod.Get, "api/Parametros/ObtenerListadoTickets");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer basura");
            var response = Api.Client.SendAsync(request).Result;
            Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
            Assert.Equal(401, (int)Api.Json(response)["StatusCode"]);
        }
    }
}
