/*
 * Checks a login and wraps the result in a response envelope. The user record is fetched by email,
 * the submitted password is hashed and compared with the stored hash, and the record becomes Data
 * only on a match. A wrong password or unknown email still returns status 200 with null Data; only
 * an exception yields 500.
 */
using System;
using SyraRia.Applications.DTO;
using SyraRia.Applications.Contracts.AccesoSistema;
using SyraRia.Domain.Contracts;
using SyraRia.Common;
using SyraRia.Common.Helpers;
using SyraRia.Common.Resources;
using System.Net;
using SyraRia.Applications.DTO.Api;
using SyraRia.Domain.Entities;
using SyraRia.Data.Contracts.Login;

namespace SyraRia.Applications.Implementation.AccesoSistema
{
	public class AccesoSistemaApplication : BaseApplication, IAccesoSistemaApplication
	{
		private readonly ILoginAppServices _loginAppServices;
		private readonly ILoginAppRepository _loginAppRepository;

		public AccesoSistemaApplication(ILoginAppServices loginAppServices,
					ILoginAppRepository loginAppRepository)
		{
			_loginAppServices = loginAppServices;
			_loginAppRepository = loginAppRepository;
		}

		public RespuestaJsonReadDto<SpLogin> LoginAccess(LoginReadDto loginReadDto)
		{
			TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion ?? "");

			var response = new RespuestaJsonReadDto<SpLogin>()
			{
				Information = new InformacionRetornoReadDto()
				{
					StatusCode = (int)HttpStatusCode.OK,
					StatusDescription = HttpStatusCode.OK.ToString()
				},
				Data = null
			};
			try
			{
				// Looked up by email only; the password check happens afterwards in memory against
				// UsuPasswordHash.
				var responseData = _loginAppRepository.LoginApp(loginReadDto.Email);
				// Solo entra quien envía la clave cuyo hash tiene guardado
				if (responseData != null && responseData.UsuPasswordHash == SecurityHelper.HashText(loginReadDto.Pwd))
				{
					response.Data = responseData;
				}

			}
			catch (Exception ex)
			{
				TraceError("Login", ex);
				// Drops any record already set and replaces the default 200 information with a
				// 500.
				response.Data = null;
				response.Information = new InformacionRetornoReadDto()
				{
					StatusCode = (int)HttpStatusCode.InternalServerError,
					StatusDescription = HttpStatusCode.InternalServerError.ToString()
				};
			}
			finally
			{
				TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion ?? "");
				TraceManager.Instance.Flush();
				// Sits in finally, so the login service and this object are disposed after every
				// call, whether it succeeded or threw.
				_loginAppServices?.Dispose();
				Dispose();
			}
			return response;
		}

	}
}
