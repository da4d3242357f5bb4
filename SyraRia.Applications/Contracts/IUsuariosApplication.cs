/*
 * Declares the user administration contract. It covers listing, adding and updating users and user
 * roles, fetching a user by rut, changing a password, and sending a password email. Each result is
 * wrapped in RespuestaJsonReadDto.
 */
using SyraRia.Applications.DTO;
using SyraRia.Applications.DTO.Password;
using SyraRia.Applications.DTO.Usuarios;
using SyraRia.Domain.Entities.Usuarios;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SyraRia.Applications.Contracts
{
    public interface IUsuariosApplication : IDisposable
    {
        RespuestaJsonReadDto<IEnumerable<TblAdmUsuarios>> ObtenerUsuarios();
        RespuestaJsonReadDto<TblAdmUsuarios> AgregarUsuarios(CreateUsuarioDTO nuevoUsuario);
        /// <summary>
        /// This is the only asynchronous member here, and it takes the same CreateUsuarioDTO as
        /// AgregarUsuarios.
        /// </summary>
        Task<RespuestaJsonReadDto<TblAdmUsuarios>> EnviarCorreoClave(CreateUsuarioDTO nuevoUsuario);
        RespuestaJsonReadDto<TblAdmUsuarios> ActualizarUsuario(UpdateUsuarioDTO nuevoUsuario);
        /// <summary>
        /// Roles are returned as ITblAdmUsuariosRol entities.
        /// </summary>
        RespuestaJsonReadDto<IEnumerable<ITblAdmUsuariosRol>> ObtenerRolUsuarios();
        RespuestaJsonReadDto<ITblAdmUsuariosRol> AgregarRolUsuario(CreateRolUsuarioDto rolUsuario);
        RespuestaJsonReadDto<ITblAdmUsuariosRol> ActualizarRolUsuario(UpdateRolUsuarioDto rolUsuario);
        /// <summary>
        /// The rut is passed as a plain string, not wrapped in a DTO.
        /// </summary>
        RespuestaJsonReadDto<TblAdmUsuarios> ObtenerUsuarioByRut(string rutConsulta);
        /// <summary>
        /// Takes a ChangePasswordDto and returns the user entity inside the wrapper.
        /// </summary>
        RespuestaJsonReadDto<TblAdmUsuarios> ActualizarPwdUser(ChangePasswordDto infoPwd);
    }
}
