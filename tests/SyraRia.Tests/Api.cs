using System;
using System.Configuration;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using MySqlConnector;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyraRia.Tests
{
    /// <summary>
    /// Llamadas HTTP a la API iniciada por scripts/start.sh (SYRARIA_URL, por defecto http://127.0.0.1:18080/).
    /// </summary>
    internal static class Api
    {
        public static readonly HttpClient Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false })
        {
            BaseAddress = new Uri(Environment.GetEnvironmentVariable("SYRARIA_URL") ?? "http://127.0.0.1:18080/")
        };

        public static HttpResponseMessage Get(string path) => Client.GetAsync(path).Result;

        public static HttpResponseMessage Post(string path, object body) =>
            Client.PostAsync(path, new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json")).Result;

        public static JToken Json(HttpResponseMessage response) => JToken.Parse(response.Content.ReadAsStringAsync().Result);

        /// <summary>
        /// Ejecuta SQL con parámetros (@p0, @p1, …) en la base de la API iniciada y devuelve el primer valor.
        /// </summary>
        public static object Sql(string sql, params object[] valores)
        {
            var puerto = Environment.GetEnvironmentVariable("DB_PORT") ?? "13306";
            using (var conexion = new MySqlConnection($"Server=127.0.0.1;Port={puerto};Database=SyraRia;User ID=root;Password="))
            using (var comando = new MySqlCommand(sql, conexion))
            {
                for (var i = 0; i < valores.Length; i++)
                    comando.Parameters.AddWithValue("@p" + i, valores[i]);
                conexion.Open();
                return comando.ExecuteScalar();
            }
        }

        /// <summary>
        /// Cifra como lo hace un cliente: AES con la clave y el IV configurados, en Base64.
        /// </summary>
        public static string Cifrar(string texto)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(ConfigurationManager.AppSettings["APP_SECRET_KEY_ENCRYPT"]);
                aes.IV = Encoding.UTF8.GetBytes(ConfigurationManager.AppSettings["APP_SECRET_KEY_IV_ENCRYPT"]);
                var bytes = Encoding.UTF8.GetBytes(texto);
                return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }
    }
}
