using System;
using System.Net;
using System.Net.Http;
using Xunit;

namespace SyraRia.Tests
{
    /// <summary>
    /// api/Auth: token de API, login y registro de llamadas (Logger).
    /// </summary>
    public class AccesoTests
    {
        internal static void CrearUsuarioApi(string nombre, string llave, string accion)
        {
            var usuarioId = Convert.ToInt64(Api.Sql("INSERT INTO ApiUsuario (Nombre, KeyAccess, RenovacionToken, Activo, FechaCreacion) VALUES (@p0, @p1, 1, 1, NOW()); SELECT LAST_INSERT_ID();", nombre, llave));
            var servicioId = Convert.ToInt64(Api.Sql("INSERT INTO ApiServicio (Nombre, Controller, Accion, Verbo, Activo, FechaCreacion) VALUES (@p0, 'Parametros', @p0, 'GET', 1, NOW()); SELECT LAST_INSERT_ID();", accion));
            Api.Sql("INSERT INTO ApiUsuarioServicio (UsuarioId, ServicioId, FechaCreacion) VALUES (@p0, @p1, NOW())", usuarioId, servicioId);
        }

        [Fact]
        public void Token_DevuelveJwtConSusServicios_LoGuarda_YLaApiLoAcepta()
        {
            CrearUsuarioApi("cliente-token", "llave-token", "ListarTickets");

            var response = Api.Post("api/Auth/Token", new { UserName = "cliente-token", KeyAccess = "llave-token" });
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var token = (string)Api.Json(response)["Data"]["Token"];
            var payload = token.Split('.')[1].Replace('-', '+').Replace('_', '/');
            Assert.Contains("\"service\":\"ListarTickets\"", System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '='))));
            Assert.Equal(1L, Convert.ToInt64(Api.Sql("SELECT COUNT(*) FROM ApiUsuarioToken WHERE Token = @p0 AND Activo = 1", token)));

            var request = new HttpRequestMessage(HttpMethod.Get, "api/Parametros/ObtenerListadoEstadosTickets");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + token);
            Assert.Equal(HttpStatusCode.OK, Api.Client.SendAsync(request).Result.StatusCode);
        }

        [Fact]
        public void Token_CredencialesErroneas401_YVacias404()
        {
            CrearUsuarioApi("cliente-otro", "llave-otra", "ListarEstados");
            Assert.Equal(HttpStatusCode.Unauthorized, Api.Post("api/Auth/Token", new { UserName = "cliente-otro", KeyAccess = "incorrecta" }).StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, Api.Post("api/Auth/Token", new { }).StatusCode);
        }

        [Fact]
        public void Login_DevuelveLaFilaDeSpLogin_YCorreoDesconocido401()
        {
            Api.Sql("INSERT INTO ADM_USUARIOS (USU_RUT, USU_DV_RUT, USU_NOMBRE, USU_APELLIDO, USU_EMAIL, USU_ROL, FECHA_CREACION, ACTIVO) VALUES (22222222, '2', 'Luis', 'Soto', 'luis@mail.example', 'Admin', NOW(), 1)");

            var response = Api.Post("api/Auth/Login", new { Email = "luis@mail.example", Pwd = "secreta" });
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal(22222222, (int)Api.Json(response)["Data"]["UsuRut"]);

            Assert.Equal(HttpStatusCode.Unauthorized, Api.Post("api/Auth/Login", new { Email = "nadie@mail.example", Pwd = "secreta" }).StatusCode);
        }

        [Fact]
        public void Logger_RegistraEntradaYSalidaDeCadaLlamada()
        {
            var antes = Convert.ToInt64(Api.Sql("SELECT COUNT(*) FROM ApiLog WHERE Metodo = '/api/Parametros/GetAllEstadosTickets/'"));
            Api.Get("api/Parametros/ObtenerListadoEstadosTickets");
            Assert.Equal(antes + 2, Convert.ToInt64(Api.Sql("SELECT COUNT(*) FROM ApiLog WHERE Metodo = '/api/Parametros/GetAllEstadosTickets/'")));
            Assert.Equal(1L, Convert.ToInt64(Api.Sql("SELECT COUNT(*) FROM ApiLog WHERE Id = (SELECT MAX(Id) FROM ApiLog) AND CodigoRespuesta = 200 AND Verbo = 'GET'")));
        }
    }
}
