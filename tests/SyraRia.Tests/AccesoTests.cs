/*
 * Tests the running API's api/Auth endpoints and its call log end to end. Each test seeds rows
 * straight into the database through Api.Sql, calls the API over HTTP, and then checks both the
 * HTTP answers and what the API wrote to its own tables. CrearUsuarioApi and Token are internal so
 * other test classes can seed an API user and obtain a token bound to one service. The log counts
 * rely on tests never running at the same time, which the assembly-wide DisableTestParallelization
 * setting in Api.cs ensures.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace SyraRia.Tests
{
    /// <summary>
    /// api/Auth: token de API, login y registro de llamadas (Logger).
    /// </summary>
    public class AccesoTests
    {
        /// <summary>
        /// Seeds an active API user with the given key, a GET service on the Parametros controller
        /// whose Nombre and Accion are both accion, and the link between the two. LAST_INSERT_ID,
        /// run in the same command, gives each new Id, which ExecuteScalar returns as the first
        /// value.
        /// </summary>
        internal static void CrearUsuarioApi(string nombre, string llave, string accion)
        {
            var usuarioId = Convert.ToInt64(Api.Sql("INSERT INTO ApiUsuario (Nombre, KeyAccess, RenovacionToken, Activo, FechaCreacion) VALUES (@p0, @p1, 1, 1, NOW()); SELECT LAST_INSERT_ID();", nombre, llave));
            var servicioId = Convert.ToInt64(Api.Sql("INSERT INTO ApiServicio (Nombre, Controller, Accion, Verbo, Activo, FechaCreacion) VALUES (@p0, 'Parametros', @p0, 'GET', 1, NOW()); SELECT LAST_INSERT_ID();", accion));
            Api.Sql("INSERT INTO ApiUsuarioServicio (UsuarioId, ServicioId, FechaCreacion) VALUES (@p0, @p1, NOW())", usuarioId, servicioId);
        }

        /// <summary>
        /// Unlike the first test, this does not check the status code before reading Data.Token.
        /// </summary>
        internal static string Token(string nombre, string llave, string accion)
        {
            CrearUsuarioApi(nombre, llave, accion);
            return (string)Api.Json(Api.Post("api/Auth/Token", new { UserName = nombre, KeyAccess = llave }))["Data"]["Token"];
        }

        [Fact]
        public void Token_DevuelveJwtConSusServicios_LoGuarda_YLaApiLoAcepta()
        {
            CrearUsuarioApi("cliente-token", "llave-token", "ListarTickets");

            var response = Api.Post("api/Auth/Token", new { UserName = "cliente-token", KeyAccess = "llave-token" });
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var token = (string)Api.Json(response)["Data"]["Token"];
            // The JWT payload is the middle dot-separated part, in base64url. Turning '-' and '_'
            // back into '+' and '/' and padding with '=' to a multiple of four lets
            // Convert.FromBase64String read it. For example, a 22-character payload gets (4 - 22 %
            // 4) % 4 = 2 padding characters, and a 24-character one gets 0.
            var payload = token.Split('.')[1].Replace('-', '+').Replace('_', '/');
            // The claim must name the one linked service exactly as serialised, with no space
            // after the colon.
            Assert.Contains("\"service\":\"ListarTickets\"", System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '='))));
            // The issued token must be stored as an active row exactly once.
            Assert.Equal(1L, Convert.ToInt64(Api.Sql("SELECT COUNT(*) FROM ApiUsuarioToken WHERE Token = @p0 AND Activo = 1", token)));

            var request = new HttpRequestMessage(HttpMethod.Get, "api/Parametros/ObtenerListadoEstadosTickets");
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + token);
            Assert.Equal(HttpStatusCode.OK, Api.Client.SendAsync(request).Result.StatusCode);

            // El registro de la llamada guarda el hash del token, nunca el token
            Assert.Equal(0L, Convert.ToInt64(Api.Sql("SELECT COUNT(*) FROM ApiLog WHERE Llave = @p0 OR INSTR(Parametros, @p0) > 0", token)));
            // Two rows are expected because the Logger test below shows that each call logs one
            // entry row and one exit row, so this matches the one call made with the token.
            Assert.Equal(2L, Convert.ToInt64(Api.Sql("SELECT COUNT(*) FROM ApiLog WHERE Llave = @p0", UsuariosTests.Sha256(token))));
        }

        [Fact]
        public void Token_CredencialesErroneas401_YVacias404()
        {
            CrearUsuarioApi("cliente-otro", "llave-otra", "ListarEstados");
            Assert.Equal(HttpStatusCode.Unauthorized, Api.Post("api/Auth/Token", new { UserName = "cliente-otro", KeyAccess = "incorrecta" }).StatusCode);
            // An empty object sends neither UserName nor KeyAccess, and the API answers it with
            // 404, unlike the 401 for a wrong key.
            Assert.Equal(HttpStatusCode.NotFound, Api.Post("api/Auth/Token", new { }).StatusCode);
        }

        [Fact]
        public void Login_DevuelveLaFilaDeSpLogin_YCorreoDesconocido401()
        {
            // USU_PASSWORD_HASH holds the SHA-256 of the password as UsuariosTests.Sha256 computes
            // it. The 200 below therefore requires Login to hash Pwd the same way.
            Api.Sql("INSERT INTO ADM_USUARIOS (USU_RUT, USU_DV_RUT, USU_NOMBRE, USU_APELLIDO, USU_EMAIL, USU_PASSWORD_HASH, USU_ROL, FECHA_CREACION, ACTIVO) VALUES (22222222, '2', 'Luis', 'Soto', 'luis@mail.example', @p0, 'Admin', NOW(), 1)", UsuariosTests.Sha256("secreta"));

            var response = Api.Post("api/Auth/Login", new { Email = "luis@mail.example", Pwd = "secreta" });
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // Data exposes the USU_RUT column as the number UsuRut.
            Assert.Equal(22222222, (int)Api.Json(response)["Data"]["UsuRut"]);

            Assert.Equal(HttpStatusCode.Unauthorized, Api.Post("api/Auth/Login", new { Email = "luis@mail.example", Pwd = "otra-clave" }).StatusCode);
            Assert.Equal(HttpStatusCode.Unauthorized, Api.Post("api/Auth/Login", new { Email = "nadie@mail.example", Pwd = "secreta" }).StatusCode);
        }

        /// <summary>
        /// Llamadas simultáneas a dos métodos: cada una deja su entrada y su salida con un UHash propio, sin datos de la otra.
        /// </summary>
        [Fact]
        public void Logger_RegistraEntradaYSalidaDeCadaLlamada()
        {
            // Takes the highest log Id before the burst, or 0 on an empty table through COALESCE,
            // so that only rows written afterwards are counted.
            var desde = Convert.ToInt64(Api.Sql("SELECT COALESCE(MAX(Id), 0) FROM ApiLog"));
            // Starts twelve GETs at once: even indexes go to the Parametros endpoint and odd
            // indexes to the Usuarios one, six each. WaitAll waits for all of them but checks no
            // status.
            Task.WaitAll(Enumerable.Range(0, 12).Select(i => Api.Client.GetAsync(i % 2 == 0 ? "api/Parametros/ObtenerListadoEstadosTickets" : "api/Usuarios/ObtenerRolUsuarios")).ToArray());

            // Each call writes two rows, so 12 calls give 24 rows.
            Assert.Equal(24L, Convert.ToInt64(Api.Sql("SELECT COUNT(*) FROM ApiLog WHERE Id > @p0", desde)));
            // Groups the rows by UHash and counts the groups in which both rows share one Metodo
            // and one UrlPath, both are GET, and exactly one records a 200, which is one entry and
            // one exit per call. All 12 groups passing means no two calls share or mix a hash.
            Assert.Equal(12L, Convert.ToInt64(Api.Sql("SELECT COUNT(*) FROM (SELECT UHash FROM ApiLog WHERE Id > @p0 GROUP BY UHash HAVING COUNT(*) = 2 AND COUNT(DISTINCT Metodo) = 1 AND COUNT(DISTINCT UrlPath) = 1 AND SUM(CodigoRespuesta = 200) = 1 AND SUM(Verbo = 'GET') = 2) p", desde)));
            // The six exit rows for ObtenerListadoEstadosTickets keep the requested UrlPath, while
            // Metodo names GetAllEstadosTickets with a trailing slash, so the two columns differ
            // for this route.
            Assert.Equal(6L, Convert.ToInt64(Api.Sql("SELECT COUNT(*) FROM ApiLog WHERE Id > @p0 AND CodigoRespuesta = 200 AND Metodo = '/api/Parametros/GetAllEstadosTickets/' AND UrlPath = '/api/Parametros/ObtenerListadoEstadosTickets'", desde)));
        }
    }
}
