/*
 * Declares the API administration contract. It covers reading logs and users, adding a log entry,
 * checking tokens, and storing a user's token with its expiry date.
 */
using SyraRia.Applications.DTO;
using System;
using System.Collections.Generic;

namespace SyraRia.Applications.Contracts.Api
{
    public interface IGestionApiApplication : IDisposable
    {
        IEnumerable<ApiLogReadDTO> GetLogsApi();
        IEnumerable<ApiUsuarioReadDTO> GetUsuariosApi();
        ApiUsuarioReadDTO GetUsuario(long id);
        void AddLog(ApiLogCreateDTO dto);
        /// <summary>
        /// Takes the action and controller names with the token, so a single token can be checked
        /// per endpoint.
        /// </summary>
        bool ValidateTokenAccess(string token, string action, string controlador);
        /// <summary>
        /// Checks a user name and access key rather than a token.
        /// </summary>
        bool ValidateTokenRegenerateAccess(string userName, string keyAccess);
        List<string> GetServiciosUsuario(string userName, string keyAccess);
        void SaveApiUsuarioToken(DateTime fechaExpiracion, string token, string userName, string keyAccess);
    }
}
