/*
 * Integration tests for api/Usuarios, sent to the running server, with the database checked
 * directly. Each test creates its own users with separate ruts in the 30000001 to 30000007 range,
 * so no fixture is shared. Password tests compare the stored hash with the local Sha256 helper and
 * expect the plaintext column to stay NULL. The configuration test edits the server's Web.config,
 * polls until the change takes effect, and restores the file in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Xunit;

namespace SyraRia.Tests
{
    /// <summary>
    /// api/Usuarios: cuentas, roles, búsqueda por rut cifrado y cambio de contraseña.
    /// </summary>
    public class UsuariosTests
    {
        private static object NuevoUsuario(int rut, string nombre) =>
            new { UsuRut = rut, UsuDvRut = "1", UsuNombre = nombre, UsuApellido = "Prueba", UsuEmail = nombre + "@mail.example", UsuRol = "Admin", Activo = true };

        /// <summary>
        /// Produces a lowercase hex SHA-256 digest of the UTF-8 bytes, two digits per byte, so 32
        /// bytes give 64 characters. Assertions compare it with USU_PASSWORD_HASH.
        /// </summary>
        internal static string Sha256(string texto) =>
            string.Concat(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(texto)).Select(b => b.ToString("x2")));

        [Fact]
        public void ObtenerUsuarios_DevuelveSoloLosActivos()
        {
            // Inserts one active and one inactive user directly, bypassing the API.
            Api.Sql("INSERT INTO ADM_USUARIOS (USU_RUT, USU_NOMBRE, USU_EMAIL, FECHA_CREACION, ACTIVO) VALUES (30000001, 'Activo', 'a@mail.example', NOW(), 1), (30000002, 'Inactivo', 'i@mail.example', NOW(), 0)");
            var ruts = Api.Json(Api.Get("api/Usuarios/ObtenerUsuarios"))["Data"].Select(u => (int)u["UsuRut"]).ToList();
            Assert.Contains(30000001, ruts);
            Assert.DoesNotContain(30000002, ruts);
        }

        [Fact]
        public void AgregarUsuario_GuardaClaveAleatoriaConSuHash()
        {
            var usuario = Api.Json(Api.Post("api/Usuarios/AgregarUsuario", NuevoUsuario(30000003, "carla")))["Data"];
            var clave = (string)usuario["UsuPassword"];
            // The generated password must be exactly 16 uppercase letters or digits.
            Assert.Matches("^[A-Z0-9]{16}$", clave);
            // The stored hash must be SHA-256 of the returned password, and the plaintext column
            // must stay NULL.
            Assert.Equal(Sha256(clave), (string)Api.Sql("SELECT USU_PASSWORD_HASH FROM ADM_USUARIOS WHERE USU_RUT = 30000003"));
            Assert.Equal(DBNull.Value, Api.Sql("SELECT USU_PASSWORD FROM ADM_USUARIOS WHERE USU_RUT = 30000003"));
        }

        [Fact]
        public void AgregarUsuarioMasCorreo_CreaConSoloElHash_InformaElCorreoFallido_YRutExistenteDevuelveElMismo()
        {
            // SendGrid no se alcanza desde aquí: el usuario queda creado y la respuesta informa el error
            var respuesta = Api.Json(Api.Post("api/Usuarios/AgregarUsuarioMasCorreo", NuevoUsuario(30000004, "dario")));
            // The user is created even though the email fails. The envelope reports 500, and the
            // HTTP status is not checked.
            Assert.Equal(500, (int)respuesta["Information"]["StatusCode"]);
            var creado = respuesta["Data"];
            Assert.Equal(30000004, (int)creado["UsuRut"]);
            Assert.Equal(DBNull.Value, Api.Sql("SELECT USU_PASSWORD FROM ADM_USUARIOS WHERE USU_RUT = 30000004"));
            // Posting the same rut again with another name must return the existing user
            // unchanged. The rut keeps a single row.
            var repetido = Api.Json(Api.Post("api/Usuarios/AgregarUsuarioMasCorreo", NuevoUsuario(30000004, "otro")))["Data"];
            Assert.Equal((int)creado["UsuId"], (int)repetido["UsuId"]);
            Assert.Equal("dario", (string)repetido["UsuNombre"]);
            Assert.Equal(1L, Convert.ToInt64(Api.Sql("SELECT COUNT(*) FROM ADM_USUARIOS WHERE USU_RUT = 30000004")));
        }

        [Fact]
        public void ActualizarUsuario_CambiaSusCampos()
        {
            var id = (int)Api.Json(Api.Post("api/Usuarios/AgregarUsuario", NuevoUsuario(30000005, "elena")))["Data"]["UsuId"];
            // The body carries UsuId, so the existing row is updated rather than a new one added.
            var response = Api.Post("api/Usuarios/ActualizarUsuario", new { UsuId = id, UsuRut = 30000005, UsuNombre = "Elena", UsuApellido = "Díaz", UsuEmail = "elena.diaz@mail.example", FechaCreacion = DateTime.Now, Activo = true });
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal("elena.diaz@mail.example", (string)Api.Sql("SELECT USU_EMAIL FROM ADM_USUARIOS WHERE USU_ID = @p0", id));
        }

        [Fact]
        public void RolUsuarios_AgregarListarYActualizar()
        {
            // The role is created through the API, and its RolId must appear in the role listing.
            var rolId = (int)Api.Json(Api.Post("api/Usuarios/AgregarRolUsuarios", new { RolNombre = "Soporte", RolDescripcion = "Mesa de ayuda" }))["Data"]["RolId"];
            Assert.Contains(Api.Json(Api.Get("api/Usuarios/ObtenerRolUsuarios"))["Data"], r => (int)r["RolId"] == rolId && (string)r["RolNombre"] == "Soporte");

            // The property names are sent as written here, including RolDescipcion.
            var cambio = new { RolId = rolId, RolNombre = "Soporte", RolDescipcion = "Soporte técnico", Activo = false };
            // Without a bearer token the update must get 401 and leave the description as it was.
            Assert.Equal(HttpStatusCode.Unauthorized, Api.Post("api/Usuarios/ActualizarRolUsuarios", cambio).StatusCode);
            Assert.Equal("Mesa de ayuda", (string)Api.Sql("SELECT ROL_DESCRIPCION FROM ADM_USUARIOS_ROLES WHERE ROL_ID = @p0", rolId));

            var request = new HttpRequestMessage(HttpMethod.Post, "api/Usuarios/ActualizarRolUsuarios") { Content = new StringContent(JsonConvert.SerializeObject(cambio), Encoding.UTF8, "application/json") };
            // Builds the token with AccesoTests.Token using the arguments shown, and sends it in
            // the Authorization header.
            request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccesoTests.Token("cliente-roles", "llave-roles", "ActualizarRoles"));
            // Sent directly on Api.Client so the Authorization header is included.
            var response = Api.Client.SendAsync(request).Result;
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal("Soporte técnico", (string)Api.Sql("SELECT ROL_DESCRIPCION FROM ADM_USUARIOS_ROLES WHERE ROL_ID = @p0", rolId));
            // After the update, FechaCreacion must still be a real date in both the response and
            // the table.
            Assert.True((DateTime)Api.Json(response)["Data"]["FechaCreacion"] > new DateTime(2000, 1, 1));
            Assert.Equal(1L, Convert.ToInt64(Api.Sql("SELECT COUNT(*) FROM ADM_USUARIOS_ROLES WHERE ROL_ID = @p0 AND FECHA_CREACION > '2000-01-01'", rolId)));
        }

        [Fact]
        public void ObtenerUsuarioByRut_ConRutCifrado_YRutDesconocido404()
        {
            Api.Post("api/Usuarios/AgregarUsuario", NuevoUsuario(30000006, "fabian"));
            // The rut travels encrypted as IdConsulta.
            var response = Api.Post("api/Usuarios/ObtenerUsuarioByRut", new { IdConsulta = Api.Cifrar("30000006") });
            Assert.Equal("fabian", (string)Api.Json(response)["Data"]["UsuNombre"]);

            // A rut with no user gets 404.
            Assert.Equal(HttpStatusCode.NotFound, Api.Post("api/Usuarios/ObtenerUsuarioByRut", new { IdConsulta = Api.Cifrar("39999999") }).StatusCode);
        }

        [Fact]
        public void UpdatePasswordUser_GuardaElHashDeLaNuevaClave()
        {
            Api.Post("api/Usuarios/AgregarUsuario", NuevoUsuario(30000007, "gloria"));
            // Both the rut and the new password are sent encrypted.
            var response = Api.Post("api/Usuarios/UpdatePasswordUser", new { RutUsuario = Api.Cifrar("30000007"), NewPassword = Api.Cifrar("ClaveNueva7") });
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // The hash of the plain new password is stored, and the plaintext column stays NULL.
            Assert.Equal(Sha256("ClaveNueva7"), (string)Api.Sql("SELECT USU_PASSWORD_HASH FROM ADM_USUARIOS WHERE USU_RUT = 30000007"));
            Assert.Equal(DBNull.Value, Api.Sql("SELECT USU_PASSWORD FROM ADM_USUARIOS WHERE USU_RUT = 30000007"));
        }

        [Fact]
        public void ModeloInvalido_Recibe400ConElSobreDeErrorGeneral()
        {
            // An empty body fails model validation. Data[0] holds a message that names the missing
            // IdConsulta.
            var response = Api.Post("api/Usuarios/ObtenerUsuarioByRut", new { });
            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
            var json = Api.Json(response);
            Assert.Equal(400, (int)json["Information"]["StatusCode"]);
            Assert.Contains("IdConsulta", (string)json["Data"][0]);
        }

        /// <summary>
        /// Sin SE_OBTENER_USUARIOS el filtro responde 501; con SOL_FlagLogExecute en false no se escribe ApiLog.
        /// </summary>
        [Fact]
        public void Configuracion_SinClaveDeServicio501_YSinLogNoRegistra()
        {
            // This points to the server's Web.config, three directories above the test binary.
            var webConfig = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "SyraRia.Api", "Web.config");
            var original = File.ReadAllText(webConfig);
            // Removes the SE_OBTENER_USUARIOS key and turns the log flag off. The file text is
            // restored in the finally block.
            File.WriteAllText(webConfig, original
                .Replace("<add key=\"SE_OBTENER_USUARIOS\" value=\"SE_OBTENER_USUARIOS\" />", "")
                .Replace("<add key=\"SOL_FlagLogExecute\" value=\"true\" />", "<add key=\"SOL_FlagLogExecute\" value=\"false\" />"));
            try
            {
                var codigo = HttpStatusCode.OK;
                // Polls up to 60 times at 500 ms, about 30 seconds, until the server has reloaded
                // the configuration and answers 501.
                for (var i = 0; i < 60 && codigo != HttpStatusCode.NotImplemented; i++, Thread.Sleep(500))
                    codigo = Api.Get("api/Usuarios/ObtenerUsuarios").StatusCode;
                Assert.Equal(HttpStatusCode.NotImplemented, codigo);

                // Records the ApiLog row count before the call, so an unchanged count shows that
                // nothing was logged.
                var logs = Convert.ToInt64(Api.Sql("SELECT COUNT(*) FROM ApiLog"));
                Assert.Equal(HttpStatusCode.OK, Api.Get("api/Usuarios/ObtenerRolUsuarios").StatusCode);
                Assert.Equal(logs, Convert.ToInt64(Api.Sql("SELECT COUNT(*) FROM ApiLog")));
            }
            finally
            {
                // Restores the original file even when an assertion fails.
                File.WriteAllText(webConfig, original);
                // Waits until the endpoint no longer answers 501, so that later tests see the
                // restored configuration.
                for (var i = 0; i < 60 && Api.Get("api/Usuarios/ObtenerUsuarios").StatusCode == HttpStatusCode.NotImplemented; i++)
                    Thread.Sleep(500);
            }
        }
    }
}
