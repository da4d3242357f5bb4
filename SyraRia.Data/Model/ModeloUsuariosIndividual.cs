/*
 * Entity Framework context with only the user table, keyed on UsuId, over the
 * ModeloConexionSqlServer connection string; lazy loading is off, so related data loads only when
 * a query includes it.
 */
using SyraRia.Domain.Entities.Usuarios;
using System.Data.Entity;

namespace SyraRia.Data.Model
{
    public class ModeloUsuariosIndividual : DbContext
    {
        public static readonly string ModeloConexionSqlServerName = "ModeloConexionSqlServer";

        public ModeloUsuariosIndividual() : base(@"name=ModeloConexionSqlServer")
        {
            Configuration.LazyLoadingEnabled = false;
        }

        public virtual DbSet<TblAdmUsuarios> TblUsuarios { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<TblAdmUsuarios>()
               .HasKey(e => e.UsuId);
        }
    }
}
