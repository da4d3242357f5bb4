/*
 * Declares the login contract: a LoginReadDto goes in, and a response wrapper holding an SpLogin
 * comes back.
 */
using SyraRia.Applications.DTO;
using SyraRia.Applications.DTO.Api;
using SyraRia.Domain.Entities;
using System;

namespace SyraRia.Applications.Contracts.AccesoSistema
{
    public interface IAccesoSistemaApplication : IDisposable
    {
        RespuestaJsonReadDto<SpLogin> LoginAccess(LoginReadDto loginReadDto);
    }
}
