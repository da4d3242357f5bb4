/*
 * Declares a disposable SpLogin repository contract that adds a lookup returning one SpLogin for
 * an email.
 */
using SyraRia.Domain.Entities;
using System;

namespace SyraRia.Data.Contracts.Login
{
    public interface ILoginAppRepository : IRepository<SpLogin>, IReadRepository<SpLogin>, IDisposable
    {
        /// <summary>
        /// Ingreso de Login
        /// </summary>
        SpLogin LoginApp(string email);
    }
}
