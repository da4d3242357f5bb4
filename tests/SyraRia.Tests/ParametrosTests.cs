/*
 * Integration tests for the api/Parametros endpoints, run against a live server and its database.
 * DatosTickets is an xUnit class fixture: it inserts three users, four tickets, their details and
 * one document once, and every test in ParametrosTests receives that same instance. Read-only
 * tests check the endpoints against those known rows, or against live COUNT(*) queries when other
 * rows may also match. Write tests send a request and then query the table directly to confirm
 * exactly one matching row. Bodies come back in an envelope with Information.StatusCode and Data.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SyraRia.Tests
{
    /// <summary>
    /// Filas propias de ParametrosTests: A (rut 17461001) crea T1, T2 y T4; B (rut 17461002) crea T3 y tiene
    /// asignados T1, T3 y T4. Categoría/estado: T1 1/1, T2 2/2, T3 1/3, T4 3/1. Detalles D1 y D2 en T1; documento Doc en T4.
    /// C (rut 17461003) es de las pruebas que escriben tickets, para no cambiar lo que cuentan las demás.
    /// </summary>
    public class DatosTickets
    {
        /// <summary>
        /// Ruts A, B and C are stored as USU_RUT. Ticket assignment and detail authorship are keyed
        /// by rut, while ticket creation is keyed by the generated user id.
        /// </summary>
        public const int RutA = 17461001, RutB = 17461002, RutC = 17461003;
        /// <summary>
        /// Every field holds the auto-increment key returned by its INSERT. Because T1 to T4 are
        /// inserted in that order, their ids ascend, which the sorted comparisons in the tests rely
        /// on.
        /// </summary>
        public readonly int IdA, IdB, IdC, T1, T2, T3, T4, D1, D2, Doc;

        public DatosTickets()
        {
            // Users are inserted first because every ticket below needs a creator id.
            IdA = Usuario(RutA, "ana.tickets@mail.example");
            IdB = Usuario(RutB, "beto.tickets@mail.example");
            IdC = Usuario(RutC, "carla.tickets@mail.example");
            // Arguments are creator id, category, state and assigned rut. T1, T3 and T4 are
            // assigned to B's rut and T2 is left unassigned, which gives B three assigned tickets
            // and A none.
            T1 = Ticket(IdA, 1, 1, RutB);
            T2 = Ticket(IdA, 2, 2, null);
            T3 = Ticket(IdB, 1, 3, RutB);
            T4 = Ticket(IdA, 3, 1, RutB);
            // D1 is written by B and D2 by A, both on T1, so the detail listing for T1 is exactly
            // {D1, D2}.
            D1 = Detalle(T1, RutB);
            D2 = Detalle(T1, RutA);
            // This detail on T2 is not kept. It only gives T2 a detail, so T1's listing must leave
            // it out.
            Detalle(T2, RutA);
            // The document row is created first so that its key can be linked to T4 on the next
            // line. As a result, T4 is the only fixture ticket with a document.
            Doc = Id("INSERT INTO TBL_DETALLES_DOCUMENTOS (DOCUMENTO_NOMBRE_ORIGINAL, RUTA_ARCHIVO_ALMACENADO, PESO_ARCHIVO_ALMACENADO, ID_USER_CREA, FECHA_CREACION, ACTIVO) VALUES ('informe.pdf', 'x', 0, @p0, NOW(), 1)", IdA);
            Id("INSERT INTO TBL_TICKETS_DOCUMENTOS (TICKET_ID, ID_DOCUMENTO_INFO, ID_USER_CREA, FECHA_CREACION, ACTIVO) VALUES (@p0, @p1, @p2, NOW(), 1)", T4, Doc, IdA);
        }

        public static int Id(string insert, params object[] valores) => Convert.ToInt32(Api.Sql(insert + "; SELECT LAST_INSERT_ID();", valores));

        /// <summary>
        /// The detail stores the author's rut, not the author's id.
        /// </summary>
        private static int Detalle(int ticket, int rut) =>
            Id("INSERT INTO TBL_TICKETS_DETALLE (TICKET_ID, USU_CREA_RUT, DETALLE_TICKET_DESCRIPCION, FECHA_CREACION, ACTIVO) VALUES (@p0, @p1, 'Detalle', NOW(), 1)", ticket, rut);

        private static int Usuario(int rut, string email) =>
            Id("INSERT INTO ADM_USUARIOS (USU_RUT, USU_DV_RUT, USU_NOMBRE, USU_APELLIDO, USU_EMAIL, USU_ROL, FECHA_CREACION, ACTIVO) VALUES (@p0, 'k', 'Nombre', 'Apellido', @p1, 'Cliente', NOW(), 1)", rut, email);

        /// <summary>
        /// A null asignado becomes NULL in USU_ASIGNADO_RUT. This is public because tests create
        /// their own tickets with it.
        /// </summary>
        public static int Ticket(int creador, int categoria, int estado, int? asignado) =>
            Id("INSERT INTO TBL_TICKETS (USU_CREA_ID, CAT_ID, TICK_TITULO, TICK_DESCRIPCION, ESTADO_ID, USU_ASIGNADO_RUT, FECHA_CREACION, ACTIVO) VALUES (@p0, @p1, 'Titulo', 'Descripcion', @p2, @p3, NOW(), 1)", creador, categoria, estado, asignado);
    }

    /// <summary>
    /// api/Parametros: listados, consultas por id cifrado, conteos y escrituras de tickets, categorías y estados.
    /// </summary>
    public class ParametrosTests : IClassFixture<DatosTickets>
    {
        /// <summary>
        /// This is the shared fixture instance. Its rows exist before any test in the class runs.
        /// </summary>
        private readonly DatosTickets d;

        public ParametrosTests(DatosTickets datos) => d = datos;

        /// <summary>
        /// Encrypts the id's string form with Api.Cifrar and posts it as IdConsulta. It asserts the
        /// expected HTTP status and returns the whole envelope, so callers pick Data or
        /// Information.
        /// </summary>
        private static JToken PorId(string job, object id, HttpStatusCode esperado = HttpStatusCode.OK)
        {
            var response = Api.Post("api/Parametros/" + job, new { IdConsulta = Api.Cifrar(id.ToString()) });
            Assert.Equal(esperado, response.StatusCode);
            return Api.Json(response);
        }

        /// <summary>
        /// Sorts the TickId values so that assertions do not depend on the order the server
        /// returns.
        /// </summary>
        private static int[] Tickets(JToken lista) => lista.Select(t => (int)t["TickId"]).OrderBy(x => x).ToArray();

        /// <summary>
        /// Resolves three directories up from the test binary folder. The .run fallback and the
        /// server log path are built from it.
        /// </summary>
        private static readonly string Raiz = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..");

        /// <summary>
        /// Runs a scalar query and widens the result to long, which is the type the COUNT(*)
        /// comparisons use.
        /// </summary>
        private static long Contar(string sql, params object[] valores) => Convert.ToInt64(Api.Sql(sql, valores));

        /// <summary>
        /// The argument is the text that follows FROM, including the WHERE clause. The assertion
        /// passes only when exactly one row matches.
        /// </summary>
        private static void UnaFila(string tablaYCondicion, params object[] valores) => Assert.Equal(1L, Contar("SELECT COUNT(*) FROM " + tablaYCondicion, valores));

        /// <summary>
        /// Asserts HTTP 200 and returns only Data. Write tests use it to read back the generated
        /// keys.
        /// </summary>
        private static JToken Guardar(string job, object cuerpo)
        {
            var response = Api.Post("api/Parametros/" + job, cuerpo);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return Api.Json(response)["Data"];
        }

        [Theory]
        [InlineData("ObtenerListadoTickets", "TBL_TICKETS")]
        [InlineData("ObtenerListadoCategoriasTickets", "TBL_TICKETS_CATEGORIAS")]
        [InlineData("ObtenerListadoDetallesTickets", "TBL_TICKETS_DETALLE")]
        [InlineData("ObtenerListadoDetallesDocumentos", "TBL_DETALLES_DOCUMENTOS")]
        [InlineData("ObtenerListadoEstadosTickets", "TBL_TICKETS_ESTADOS")]
        public void Listados_DevuelvenTodasLasFilasDeSuTabla(string job, string tabla)
        {
            var response = Api.Get("api/Parametros/" + job);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // Each listing must return every row of its table, so its count is compared with a
            // live COUNT(*) rather than with the fixture.
            Assert.Equal(Contar("SELECT COUNT(*) FROM " + tabla), Api.Json(response)["Data"].Count());
        }

        [Fact]
        public void TicketById_DevuelveEseTicket_YIdSinFilas404()
        {
            var data = PorId("ObtenerTicketById", d.T3)["Data"];
            // T3 was created by B with state 3, so the id, creator and state must come back as
            // {T3, IdB, 3}.
            Assert.Equal(new[] { d.T3, d.IdB, 3 }, new[] { (int)data["TickId"], (int)data["UserCreaId"], (int)data["EstadoId"] });
            // MAX(TICK_ID) + 100 is an id that no ticket has at query time, so the endpoint must
            // answer 404.
            PorId("ObtenerTicketById", Contar("SELECT MAX(TICK_ID) + 100 FROM TBL_TICKETS"), HttpStatusCode.NotFound);
        }

        [Fact]
        public void DocumentosTicketById_DevuelveSusDocumentosConSuDetalle_YTicketSinDocumentosListaVacia()
        {
            var data = PorId("ObtenerDocumentosTicketById", d.T4)["Data"];
            // Each item nests the link row (InfoDocumentoTicket) and the document row
            // (InfoDocumento). Only T4 has Doc linked.
            Assert.Equal(new[] { d.Doc }, data.Select(x => (int)x["InfoDocumentoTicket"]["IdDocumentoInformacion"]));
            Assert.Equal("informe.pdf", (string)data[0]["InfoDocumento"]["DocumentoNombreOriginal"]);
            var vacio = PorId("ObtenerDocumentosTicketById", d.T2);
            // A ticket without documents is not a 404. The envelope reports 200 with an empty
            // Data.
            Assert.Equal(200, (int)vacio["Information"]["StatusCode"]);
            Assert.Empty(vacio["Data"]);
        }

        [Fact]
        public void ListadoTicketsById_SeleccionaLosQueCreoElUsuario()
        {
            // The lookup is by creator user id, and A created T1, T2 and T4.
            Assert.Equal(new[] { d.T1, d.T2, d.T4 }, Tickets(PorId("ObtenerListadoTicketsById", d.IdA)["Data"]));
        }

        [Fact]
        public void ListadoTicketDetallesById_SeleccionaLosDetallesDelTicket()
        {
            var data = PorId("ObtenerListadoTicketDetallesById", d.T1)["Data"];
            // The extra detail on T2 must not appear. Ordering the ids makes the comparison
            // independent of server order.
            Assert.Equal(new[] { d.D1, d.D2 }, data.Select(x => (int)x["DetalleTicketId"]).OrderBy(x => x).ToArray());
        }

        [Fact]
        public void ListadoTicketsByIdCategoria_SeleccionaLaCategoria()
        {
            var data = PorId("ObtenerListadoTicketsByIdCategoria", 1)["Data"];
            Assert.All(data, t => Assert.Equal(1, (int)t["CategoriaId"]));
            // Other tests and seed rows may also be in category 1, so only fixture tickets are
            // kept. Of those, T1 and T3 have category 1.
            Assert.Equal(new[] { d.T1, d.T3 }, Tickets(data).Where(new[] { d.T1, d.T2, d.T3, d.T4 }.Contains));
            Assert.Equal(Contar("SELECT COUNT(*) FROM TBL_TICKETS WHERE CAT_ID = 1"), data.Count());
        }

        [Fact]
        public void ListadoTicketsByIdEstado_SeleccionaElEstado()
        {
            var data = PorId("ObtenerListadoTicketsByIdEstado", 1)["Data"];
            Assert.All(data, t => Assert.Equal(1, (int)t["EstadoId"]));
            // Among the fixture tickets, T1 and T4 have state 1.
            Assert.Equal(new[] { d.T1, d.T4 }, Tickets(data).Where(new[] { d.T1, d.T2, d.T3, d.T4 }.Contains));
            Assert.Equal(Contar("SELECT COUNT(*) FROM TBL_TICKETS WHERE ESTADO_ID = 1"), data.Count());
        }

        [Fact]
        public void ListadoTicketsByIdUsuAsignado_SeleccionaLosAsignadosASuRut_YUsuarioInexistente404()
        {
            // The id is a user id, but tickets are assigned by rut. The endpoint must therefore
            // map IdB to rut B to find T1, T3 and T4.
            Assert.Equal(new[] { d.T1, d.T3, d.T4 }, Tickets(PorId("ObtenerListadoTicketsByIdUsuAsignado", d.IdB)["Data"]));
            // A has no tickets assigned to A's rut, so Data is empty rather than a 404.
            Assert.Empty(PorId("ObtenerListadoTicketsByIdUsuAsignado", d.IdA)["Data"]);
            // A user id past the current maximum has no user, and the endpoint responds 404.
            PorId("ObtenerListadoTicketsByIdUsuAsignado", Contar("SELECT MAX(USU_ID) + 100 FROM ADM_USUARIOS"), HttpStatusCode.NotFound);
        }

        [Fact]
        public void CountAllTicketsUser_CuentaLosCreadosPorElRut()
        {
            // This endpoint takes a rut, not a user id. A created 3 tickets: T1, T2 and T4.
            var data = PorId("ObtenerCountAllTicketsUser", DatosTickets.RutA)["Data"];
            Assert.Equal(3, (int)data["Cantidad"]);
            Assert.Equal(new[] { d.T1, d.T2, d.T4 }, Tickets(data["ListadoTickets"]));
        }

        [Fact]
        public void CountAsignadosTicketsUser_CuentaLosAsignadosAlRut()
        {
            // B has three tickets assigned, and T3 counts even though B also created it.
            var data = PorId("ObtenerCountAsignadosTicketsUser", DatosTickets.RutB)["Data"];
            Assert.Equal(3, (int)data["Cantidad"]);
            Assert.Equal(new[] { d.T1, d.T3, d.T4 }, Tickets(data["ListadoTickets"]));
        }

        [Fact]
        public void CountTicketsPorEstadoUser_CuentaLosAsignadosPorEstado()
        {
            var data = PorId("ObtenerCountTicketsPorEstadoUser", DatosTickets.RutB)["Data"];
            // Of B's assigned tickets, T1 and T4 have state 1 and T3 has state 3. That gives 2
            // open, 0 in progress and 1 closed.
            Assert.Equal(new[] { 2, 0, 1 }, new[] { (int)data["CantidadAbiertos"], (int)data["CantidadEnProceso"], (int)data["CantidadCerrados"] });
            Assert.Equal(new[] { d.T1, d.T4 }, Tickets(data["ListadoTicketsAbiertos"]));
            Assert.Equal(new[] { d.T3 }, Tickets(data["ListadoTicketsCerrados"]));
        }

        [Fact]
        public void CountTicketsGeneralByRutUsuario_CuentaPorEstadoCategoriaCreadosYAsignados_YRutInexistente404()
        {
            // Field order matches the expected arrays below, one position per field.
            string[] campos = { "CantidadAbiertos", "CantidadEnProceso", "CantidadCerrados", "CantidadInformatica", "CantidadRedes", "CantidadRecursosHumanos",
                "CantidadTicketCreadoCliente", "CantidadTicketAsignadosCliente", "CantidadTicketCreadosTrabajador", "CantidadTicketAsignadosTrabajador" };
            var b = PorId("ObtenerCountTicketsGeneralByRutUsuario", DatosTickets.RutB)["Data"];
            // For B, states are 2/0/1 (T1 and T4 open, T3 closed) and categories are 2/0/1 (T1 and
            // T3 in category 1, T4 in category 3). B's only created ticket, T3, is assigned to B,
            // which gives client counts 0/1 and worker counts of 1 created and 3 assigned.
            Assert.Equal(new[] { 2, 0, 1, 2, 0, 1, 0, 1, 1, 3 }, campos.Select(c => (int)b[c]));
            var a = PorId("ObtenerCountTicketsGeneralByRutUsuario", DatosTickets.RutA)["Data"];
            // A has nothing assigned, so all state and category counts are 0. Of A's three created
            // tickets, T2 is unassigned and T1 and T4 are assigned, which gives 1/2 and 3 created.
            Assert.Equal(new[] { 0, 0, 0, 0, 0, 0, 1, 2, 3, 0 }, campos.Select(c => (int)a[c]));
            Assert.Equal(new[] { d.T2 }, Tickets(a["ListadoTicketsCreadosCliente"]));
            // This rut has no user in the fixture, and the endpoint responds 404.
            PorId("ObtenerCountTicketsGeneralByRutUsuario", 17461999, HttpStatusCode.NotFound);
        }

        [Fact]
        public void CountTicketsGeneral_CuentaTodosLosTicketsPorEstadoCategoriaYAsignacion()
        {
            var response = Api.Get("api/Parametros/ObtenerCountTicketsGeneral");
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var data = Api.Json(response)["Data"];
            // Each WHERE clause pairs by position with the field name in the next statement. The
            // mapping is states 1 to 3, then categories 1 to 3, then assigned or not.
            var esperado = new[] { "ESTADO_ID = 1", "ESTADO_ID = 2", "ESTADO_ID = 3", "CAT_ID = 1", "CAT_ID = 2", "CAT_ID = 3", "USU_ASIGNADO_RUT IS NOT NULL", "USU_ASIGNADO_RUT IS NULL" };
            // Counts come from live queries because write tests in this class may have added
            // tickets already. The fields are read as long to match Contar.
            Assert.Equal(esperado.Select(w => Contar("SELECT COUNT(*) FROM TBL_TICKETS WHERE " + w)), new[] { "CantidadAbiertos", "CantidadEnProceso", "CantidadCerrados",
                "CantidadInformatica", "CantidadRedes", "CantidadRecursosHumanos", "CantidadTicketAsignadosGeneral", "CantidadTicketNoAsignadosGeneral" }.Select(c => (long)data[c]));
        }

        [Fact]
        public void SaveTicket_GuardaElTicket_YCadaAdjuntoEnDiscoYEnLasTablasDeDocumentos()
        {
            // Creates the ticket as C so the fixture counts for A and B do not change. Two
            // attachments are sent as base64.
            var ticket = (int)Guardar("SaveTicket", new
            {
                InfoTicket = new { UserCreaId = d.IdC, CategoriaId = 2, TickTitulo = "Con adjuntos", EstadoId = 1, Activo = true },
                DocumentosAdjuntos = new[]
                {
                    new { NombreArchivo = "acta final.txt", Base64Archivo = Convert.ToBase64String(Encoding.UTF8.GetBytes("contenido del acta")) },
                    new { NombreArchivo = "foto.png", Base64Archivo = Convert.ToBase64String(new byte[] { 1, 2, 3 }) }
                }
            })["TickId"];
            UnaFila("TBL_TICKETS WHERE TICK_ID = @p0 AND TICK_TITULO = 'Con adjuntos' AND USU_CREA_ID = @p1", ticket, d.IdC);
            // The join requires the link row and the document row to agree on both the key and the
            // stored name, so a row counts only when both tables match.
            const string documentos = " FROM TBL_TICKETS_DOCUMENTOS t JOIN TBL_DETALLES_DOCUMENTOS d ON d.DOCUMENTO_ID = t.ID_DOCUMENTO_INFO AND d.DOCUMENTO_NOMBRE_MODIFICADO = t.DOCUMENTO_NOMBRE WHERE t.TICKET_ID = @p0";
            // Each attachment must produce one linked row, so two attachments give two rows.
            Assert.Equal(2L, Contar("SELECT COUNT(*)" + documentos, ticket));

            // "F:\\…\\ArchivosSubidos\\x" del código queda bajo la carpeta de trabajo del servidor (RUN).
            var ruta = (string)Api.Sql("SELECT d.RUTA_ARCHIVO_ALMACENADO" + documentos + " AND d.DOCUMENTO_NOMBRE_ORIGINAL = 'acta final.txt'", ticket);
            // The stored name ends with the original name, with the space turned into an
            // underscore. For example, "acta final.txt" ends up as "…_acta_final.txt".
            Assert.EndsWith("_acta_final.txt", ruta);
            // The RUN variable sets the server working folder. Without it, the .run folder under
            // Raiz is used.
            var run = Environment.GetEnvironmentVariable("RUN") ?? Path.Combine(Raiz, ".run");
            // Backslashes are turned into '/' so the stored path joins the same way on any
            // platform. The content must match what was sent.
            Assert.Equal("contenido del acta", File.ReadAllText(Path.Combine(run, "F:/Jalmera/Portafolio Ing/Proyecto/APIS/PublicacionApiGestorItec", ruta.Replace('\\', '/'))));

            // The request has no DocumentosAdjuntos, and it must still report 200.
            var sinAdjuntos = Api.Json(Api.Post("api/Parametros/SaveTicket", new { InfoTicket = new { UserCreaId = d.IdC, CategoriaId = 2, TickTitulo = "Sin adjuntos", EstadoId = 1, Activo = true } }));
            Assert.Equal(200, (int)sinAdjuntos["Information"]["StatusCode"]);
        }

        [Fact]
        public void UpdateTicket_ActualizaElTicket_AunqueElCorreoAlCreadorNoSalga()
        {
            // The ticket is created directly and unassigned, so the update is the step that
            // assigns it to C.
            var ticket = DatosTickets.Ticket(d.IdC, 1, 1, null);
            var log = Path.Combine(Raiz, "SyraRia.Api", "App_Data", "Logs", "SyraRia.log");
            // Records the log length before the call so the later search only sees text written by
            // this update.
            var antes = File.Exists(log) ? File.ReadAllText(log).Length : 0;
            Guardar("UpdateTicket", new { TickId = ticket, UserCreaId = d.IdC, CategoriaId = 3, TickTitulo = "Revisado", EstadoId = 2, UserAsignadoRut = DatosTickets.RutC, Activo = true });
            // Every updated field is checked in a single row match, including the assigned rut.
            UnaFila("TBL_TICKETS WHERE TICK_ID = @p0 AND ESTADO_ID = 2 AND CAT_ID = 3 AND TICK_TITULO = 'Revisado' AND USU_ASIGNADO_RUT = @p1", ticket, DatosTickets.RutC);

            // SendGrid no se alcanza desde aquí: el envío falla y queda en la traza.
            Assert.Contains("EnvioCorreoAviso", File.ReadAllText(log).Substring(antes));
        }

        [Fact]
        public void SaveDetalleTicket_GuardaElDetalleConElRutDeQuienLoEscribe()
        {
            // The request sends C's user id. The row must store C's rut, which shows that the
            // server resolves the id to the rut.
            var id = (int)Guardar("SaveDetalleTicket", new { TicketId = d.T2, UserCreaId = d.IdC, DetalleTicketDescripcion = "Respuesta" })["DetalleTicketId"];
            UnaFila("TBL_TICKETS_DETALLE WHERE DETALLE_TICKET_ID = @p0 AND TICKET_ID = @p1 AND USU_CREA_RUT = @p2 AND DETALLE_TICKET_DESCRIPCION = 'Respuesta'", id, d.T2, DatosTickets.RutC);
        }

        [Fact]
        public void SaveCategoria_GuardaUnaCategoriaActiva()
        {
            // Guardar returns the generated Id, which is the row key. CatId 461 is a separate
            // stored value.
            var id = (int)Guardar("SaveCategoria", new { CatId = 461, CatNombre = "Telefonia" })["Id"];
            UnaFila("TBL_TICKETS_CATEGORIAS WHERE ID = @p0 AND CAT_ID = 461 AND CAT_NOMBRE = 'Telefonia' AND ACTIVO = 1", id);
        }

        [Fact]
        public void UpdateCategoria_CambiaLaFila()
        {
            var id = DatosTickets.Id("INSERT INTO TBL_TICKETS_CATEGORIAS (CAT_ID, CAT_NOMBRE, FECHA_CREACION, ACTIVO) VALUES (462, 'Compras', NOW(), 1)");
            // Sends a new CatId and name plus Activo false. FechaCreacion is sent but not
            // asserted.
            Guardar("UpdateCategoria", new { Id = id, CatId = 463, CatNombre = "Adquisiciones", FechaCreacion = new DateTime(2024, 3, 1), Activo = false });
            // The check requires ACTIVO = 0 and a set FECHA_MODIFICACION, so the update must write
            // both.
            UnaFila("TBL_TICKETS_CATEGORIAS WHERE ID = @p0 AND CAT_ID = 463 AND CAT_NOMBRE = 'Adquisiciones' AND ACTIVO = 0 AND FECHA_MODIFICACION IS NOT NULL", id);
        }

        [Fact]
        public void SaveEstado_GuardaUnEstadoActivo()
        {
            // Id is the row key, and EstadoId is stored as ES_ID.
            var id = (int)Guardar("SaveEstado", new { EstadoId = 461, EstadoNombre = "EnEspera", EstadoDescripcion = "Ticket en espera" })["Id"];
            UnaFila("TBL_TICKETS_ESTADOS WHERE ID = @p0 AND ES_ID = 461 AND ES_NOMBRE = 'EnEspera' AND ACTIVO = 1", id);
        }

        [Fact]
        public void UpdateEstado_CambiaLaFila()
        {
            var id = DatosTickets.Id("INSERT INTO TBL_TICKETS_ESTADOS (ES_ID, ES_NOMBRE, FECHA_CREACION, ACTIVO) VALUES (462, 'Pausado', NOW(), 1)");
            Guardar("UpdateEstado", new { Id = id, EstadoId = 463, EstadoNombre = "Detenido", EstadoDescripcion = "Ticket detenido", FechaCreacion = new DateTime(2024, 3, 1), Activo = true });
            // Only ES_ID, the name and FECHA_MODIFICACION are checked here.
            UnaFila("TBL_TICKETS_ESTADOS WHERE ID = @p0 AND ES_ID = 463 AND ES_NOMBRE = 'Detenido' AND FECHA_MODIFICACION IS NOT NULL", id);
        }

        [Fact]
        public void SinCuerpo_RespondeElError400DelControlador()
        {
            // A null body reaches the controller, which responds 400 both in the HTTP status and
            // in the envelope.
            var response = Api.Post("api/Parametros/ObtenerTicketById", null);
            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
            Assert.Equal(400, (int)Api.Json(response)["Information"]["StatusCode"]);
        }
    }
}
