/*
 * Disposable contract that looks up a login record by email and login type.
 */
using SyraRia.Domain.Entities;
using System;

namespace SyraRia.Domain.Contracts
{
    public interface ILoginAppServices : IDisposable
    {
        SpLogin LoginApp(string email, int tipoLogin);
    }
}
