/*
 * Looks up login data for an email by running the SP_LOGIN stored procedure on the ticket and user
 * context and mapping the first row to SpLogin. Errors are traced and turned into null. The
 * repository disposes itself, and with it the context, after every call.
 */
using SyraRia.Common;
using SyraRia.Common.Resources;
using SyraRia.Data.Contracts.Login;
using SyraRia.Data.Model;
using SyraRia.Domain.Entities;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace SyraRia.Data.Repositories.Login
{
    /// <summary>
    /// Obtengo Info del Respository
    /// </summary>
    public class LoginAppRepository : Repository<SpLogin>, ILoginAppRepository
    {
        private readonly ModeloUsuariosRelational _context;

        /// <summary>
        /// Constructor para varaibles
        /// </summary>
        public LoginAppRepository(ModeloUsuariosRelational context) : base(context)
        {
            _context = context;
        }

        /// <summary>
        /// Login App
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public SpLogin LoginApp(string email)
        {
            try
            {
                TraceManager.Instance.TraceInfo("LoginApp" + RalridexMessages.TraceInicioEjecucion);

                // FirstOrDefault gives null when the procedure returns no row, the same value the
                // catch returns, so a caller cannot tell an unknown email from an error.
                return Context.Database.SqlQuery<SpLogin>(
                       "SP_LOGIN @EMAIL", new SqlParameter("@EMAIL", email)
                   ).FirstOrDefault();
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError("LoginAppRepository", ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.Flush();
                // Runs after success and failure alike, so the context is disposed and a second
                // call on this instance finds it unusable.
                this.Dispose();
            }
        }
        /// <summary>
        /// EF
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
