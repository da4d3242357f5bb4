/*
 * Reads the running API's Swagger output: the generated JSON document at swagger/docs/v1 and the
 * UI page reached from swagger. Both tests only read over HTTP and seed nothing.
 */
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SyraRia.Tests
{
    /// <summary>
    /// Documentación Swagger de la API iniciada.
    /// </summary>
    public class DocumentacionTests
    {
        [Fact]
        public void DocsJson_ListaLasOperacionesConSuResumenXml()
        {
            var docs = Api.Json(Api.Get("swagger/docs/v1"));
            Assert.Equal("SyraRia API Core", (string)docs["info"]["title"]);
            // Paths are keyed by route with a leading slash and then by lowercase verb, so Token's
            // POST is under "post".
            var token = docs["paths"]["/api/Auth/Token"]["post"];
            Assert.Equal("Permite generar un token para la autenticación hacia las API's.", (string)token["summary"]);
            // This description comes from a SwaggerResponse attribute, which the generator maps
            // into responses keyed by status code as text.
            Assert.Equal("Como respuesta obtenemos un JWT para el consumo de los servicios asociados.", (string)token["responses"]["200"]["description"]);
            // The tag differs from the controller name Usuarios, the default, so it must be set on
            // the action.
            Assert.Equal("Cuentas Usuarios", (string)docs["paths"]["/api/Usuarios/ObtenerUsuarios"]["get"]["tags"][0]);
            // Counts every verb under every path, so the API must expose exactly 35 operations,
            // and adding or removing an action changes this number.
            Assert.Equal(35, ((JObject)docs["paths"]).Properties().Sum(p => ((JObject)p.Value).Count));
        }

        [Fact]
        public void Swagger_LlevaALaPaginaDeDocumentacion()
        {
            var response = Api.Get("swagger");
            // Client has AllowAutoRedirect off, so each hop is requested here: up to five 301s are
            // followed, and other redirect codes are not.
            for (var i = 0; i < 5 && response.StatusCode == HttpStatusCode.MovedPermanently; i++)
                response = Api.Get(response.Headers.Location.ToString());
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var page = response.Content.ReadAsStringAsync().Result;
            Assert.Contains("<title>SyraRia API Core</title>", page);
            // The UI must load its document from ../docs/v1, relative to the page's own URL.
            Assert.Contains("\"docsUrl\":\"../docs/v1\"", page);
        }
    }
}
