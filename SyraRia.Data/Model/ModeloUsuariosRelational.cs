/*
 * Entity Framework context for tickets, ticket categories, details, states and documents, together
 * with users and roles, all over the ModeloConexionSqlServer connection string. The constructor
 * turns lazy loading off, so navigation properties stay unloaded unless a query includes them
 * explicitly. OnModelCreating names the key of every set, because EF cannot infer them from these
 * property names.
 */
using SyraRia.Domain.Entities.Parametros;
using SyraRia.Domain.Entities.Usuarios;
using System.Data.Entity;

namespace SyraRia.Data.Model
{
    public class ModeloUsuariosRelational : DbContext
    {
        /// <summary>
        /// Same name as the one written into the constructor's connection string, but the
        /// constructor does not read this field, so changing one leaves the other as it was.
        /// </summary>
        public static readonly string ModeloConexionSqlServerName = "ModeloConexionSqlServer";

        public ModeloUsuariosRelational() : base(@"name=ModeloConexionSqlServer")
        {
            // With lazy loading off, reading a navigation that was not included gives null or an
            // empty collection instead of querying the database.
            Configuration.LazyLoadingEnabled = false;
        }

        public virtual DbSet<TblTickets> TblTickets { get; set; }
        public virtual DbSet<TblTicketsCategorias> TblTicketsCategorias { get; set; }
        public virtual DbSet<TblTicketsDetalle> TblTicketsDetalle { get; set; }
        public virtual DbSet<TblAdmUsuarios> TblAdmUsuarios { get; set; }
        public virtual DbSet<TblEstadosTickets> TblEstadosTickets { get; set; }
        public virtual DbSet<ITblAdmUsuariosRol> ITblAdmUsuariosRol { get; set; }

        public virtual DbSet<TblDetalleDocumento> TblDetalleDocumento { get; set; }
        public virtual DbSet<TblTicketsDocumentos> TblTicketsDocumentos { get; set; }

        /// <summary>
        /// Each key is set by hand, since most of these property names don't follow EF's Id or
        /// ClassNameId convention.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<TblTickets>()
                .HasKey(e => e.TickId);

            modelBuilder.Entity<TblTicketsCategorias>()
                .HasKey(e => e.Id);

            modelBuilder.Entity<TblTicketsDetalle>()
                .HasKey(e => e.DetalleTicketId);

            modelBuilder.Entity<TblAdmUsuarios>()
                .HasKey(e => e.UsuId);

            modelBuilder.Entity<TblEstadosTickets>()
                .HasKey(e => e.Id);
            
            modelBuilder.Entity<ITblAdmUsuariosRol>()
                .HasKey(e => e.RolId);

            modelBuilder.Entity<TblDetalleDocumento>()
                .HasKey(e => e.DocumentoId);
            modelBuilder.Entity<TblTicketsDocumentos>()
                .HasKey(e => e.IdDocumentoTicket);
        }
    }
}
