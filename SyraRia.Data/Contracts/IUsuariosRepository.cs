using SyraRia.Domain.Entities.Usuarios;
using System;
using System.Collections.Generic;

namespace SyraRia.Data.Contracts
{
    /// <summary>
    /// Contract for staff user accounts and their roles; implementations must be disposed after
    /// use.
    /// </summary>
    public interface IUsuariosRepository : IDisposable
    {
        /// <summary>
        /// Returns a TblAdmUsuarios so callers use the returned instance, not the one passed in.
        /// </summary>
        TblAdmUsuarios Add(TblAdmUsuarios entity);

        TblAdmUsuarios Update(TblAdmUsuarios entity);

        IEnumerable<TblAdmUsuarios> GetUsuarios();

        /// <summary>
        /// buscar usuario por rut
        /// </summary>
        TblAdmUsuarios GetUsuarioByRut(string rut);

        /// <summary>
        /// buscar roles para administrador de usuarios
        /// </summary>
        IEnumerable<ITblAdmUsuariosRol> GetAllRolUsuarios();

        /// <summary>
        /// Añadir rol a usuario
        /// </summary>
        ITblAdmUsuariosRol Add(ITblAdmUsuariosRol entity);

        /// <summary>
        /// Actualizar rol de usuario
        /// </summary>
        ITblAdmUsuariosRol Update(ITblAdmUsuariosRol entity);
        /// <summary>
        /// Takes the rut as an int, while GetUsuarioByRut takes a string.
        /// </summary>
        TblAdmUsuarios UsuarioByRut(int rut);
    }
}
