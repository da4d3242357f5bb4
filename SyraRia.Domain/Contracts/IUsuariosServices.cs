/*
 * Disposable domain contract for users and their roles: adding and updating users, listing users
 * and user-role records, adding or updating a role record, and fetching one user by numeric rut.
 */
using SyraRia.Domain.Entities.Usuarios;
using System;
using System.Collections.Generic;
using SyraRia.Domain.Contracts.Api;

namespace SyraRia.Domain.Contracts
{
    public interface IUsuariosServices : IDisposable
    {
        TblAdmUsuarios AddSrv(TblAdmUsuarios entity);
        TblAdmUsuarios UpdateSrv(TblAdmUsuarios entity);
        IEnumerable<TblAdmUsuarios> GetUsuarios();
        IEnumerable<ITblAdmUsuariosRol> GetRolUsuarios();

        ITblAdmUsuariosRol Add(ITblAdmUsuariosRol infoRol);
        ITblAdmUsuariosRol Update(ITblAdmUsuariosRol infoRol);
        
        TblAdmUsuarios GetUserByRut(int rutUsuario);
    }
}
