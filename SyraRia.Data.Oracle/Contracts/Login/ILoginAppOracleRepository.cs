/*
 * Contract for looking up a login record by email and login type.
 */
using SyraRia.Domain.Entities;

namespace SyraRia.Data.Contracts.Login
{
    public interface ILoginAppOracleRepository
    {
        SpLogin LoginApp(string email, int tipoLogin);

    }
}
