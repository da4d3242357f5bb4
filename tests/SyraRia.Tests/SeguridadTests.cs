using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using SyraRia.Common.Helpers;
using Xunit;

namespace SyraRia.Tests
{
    public class SeguridadTests
    {
        [Fact]
        public void DecryptString_DescifraLoQueCifraElClienteConLaClaveConfigurada()
        {
            Assert.Equal("12345678", SecurityHelper.DecryptString(Api.Cifrar("12345678")));
        }

        private static HttpStatusCode Enviar(string token)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, "api/Usuarios/ObtenerRolUsuarios");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + token);
            return Api.Client.SendAsync(request).Result.StatusCode;
        }

        /// <summary>
        /// TokenValidationHandler de la API iniciada acepta el token de TokenGenerator y rechaza uno alterado.
        /// </summary>
        [Fact]
        public void TokenGenerado_PasaTokenValidationHandler_YAlterado_Recibe401()
        {
            var token = TokenGenerator.GenerateTokenJwt("usuario", DateTime.Now.AddMinutes(5), new List<string> { "GetToken" });
            Assert.NotEqual(HttpStatusCode.Unauthorized, Enviar(token));

            var partes = token.Split('.');
            var alterado = partes[0] + "." + partes[1] + "." + new string(partes[2].Reverse().ToArray());
            Assert.Equal(HttpStatusCode.Unauthorized, Enviar(alterado));
        }
    }
}
