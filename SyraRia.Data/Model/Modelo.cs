/*
 * Entity Framework 6 context for the API tables. It opens the connection string named Modelo from
 * the application config and exposes one set per API entity. OnModelCreating sets the token key
 * and makes the user and service links required.
 */
using SyraRia.Domain.Entities.Api;
using System.Data.Entity;

namespace SyraRia.Data.Model
{
    public class Modelo : DbContext
    {
        public Modelo()
            : base("name=Modelo")
        {
        }

        /// <summary>
        /// Tbl_ApiServicio
        /// </summary>
        public virtual DbSet<ApiServicio> ApiServicios { get; set; }

        /// <summary>
        /// Tbl_ApiUsuario
        /// </summary>
        public virtual DbSet<ApiUsuario> ApiUsuarios { get; set; }

        /// <summary>
        /// Tbl_ApiUsuarioServicio
        /// </summary>
        public virtual DbSet<ApiUsuarioServicio> ApiUsuarioServicios { get; set; }

        /// <summary>
        /// Tbl_ApiUsuarioToken
        /// </summary>
        public virtual DbSet<ApiUsuarioToken> ApiUsuarioTokens { get; set; }

        public virtual DbSet<ApiLog> ApiLogs { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<ApiUsuarioToken>()
                .HasKey(e => e.Id);

            // HasRequired makes these navigations mandatory, so a token or a user-service row
            // needs its user, and a user-service row also needs its service, before EF can save
            // it.
            modelBuilder.Entity<ApiUsuarioToken>()
                .HasRequired(x => x.Usuario);

            modelBuilder.Entity<ApiUsuarioServicio>()
                .HasRequired(x => x.Usuario);

            modelBuilder.Entity<ApiUsuarioServicio>()
                .HasRequired(x => x.Servicio);
        }
    }
}
