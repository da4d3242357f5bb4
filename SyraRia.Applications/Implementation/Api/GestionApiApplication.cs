/*
 * Application service for the API's users, logs, services and tokens. Reads go through the
 * repositories and AutoMapper into read DTOs; AddLog and SaveApiUsuarioToken build an entity, save
 * it and commit. Name and key lookups match an active user, upper-casing both sides except in
 * SaveApiUsuarioToken. AddLog, ValidateTokenRegenerateAccess and GetServiciosUsuario catch
 * exceptions, trace them and fall back to nothing, false or an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SyraRia.Data.Contracts.Api;
using AutoMapper;
using SyraRia.Applications.Contracts.Api;
using SyraRia.Applications.DTO;
using SyraRia.Applications.DTO.Api;
using SyraRia.Domain.Entities.Api;
using SyraRia.Common;

namespace SyraRia.Applications.Implementation.Api
{
	public class GestionApiApplication : BaseApplication, IGestionApiApplication
	{
		private readonly IApiLogRepository _apiLogRepository;
		private readonly IApiRepository _apiRepository;
		private readonly IApiUsuarioRepository _apiUsuarioRepository;
		private readonly IMapper _mapper;
		private readonly IApiServicioRepository _apiServicioRepository;
		private readonly IApiUsuarioTokenRepository _apiUsuarioTokenRepository;

		public GestionApiApplication(IMapper mapper,
			IApiLogRepository apiLogRepository,
			IApiRepository apiRepository,
			IApiUsuarioRepository apiUsuarioRepository,
			IApiServicioRepository apiServicioRepository,
			IApiUsuarioTokenRepository apiUsuarioTokenRepository)
		{
			_mapper = mapper;
			_apiLogRepository = apiLogRepository;
			_apiRepository = apiRepository;
			_apiUsuarioRepository = apiUsuarioRepository;
			_apiServicioRepository = apiServicioRepository;
			_apiUsuarioTokenRepository = apiUsuarioTokenRepository;
		}

		public IEnumerable<ApiUsuarioReadDTO> GetUsuariosApi()
		{
			// Reads from _apiRepository rather than _apiUsuarioRepository and maps every row into
			// ApiUsuarioReadDTO.
			var apiUsuarios = _apiRepository.GetAll();
			return _mapper.Map<IEnumerable<ApiUsuarioReadDTO>>(apiUsuarios);
		}

		public IEnumerable<ApiLogReadDTO> GetLogsApi()
		{
			var apiLogs = _apiLogRepository.GetAll();
			return _mapper.Map<IEnumerable<ApiLogReadDTO>>(apiLogs);
		}

		public void AddLog(ApiLogCreateDTO dto)
		{
			try
			{
				var apiLog = _mapper.Map<ApiLog>(dto);
				// Set from the local clock after mapping, overriding any FechaCreacion carried by
				// the DTO.
				apiLog.FechaCreacion = DateTime.Now;
				_apiLogRepository.Save(apiLog);
				_apiLogRepository.Commit();
			}
			catch (Exception ex)
			{
				// The exception is only traced; the void caller gets no sign that the entry was
				// not saved.
				TraceError("Error en AddLog", ex);
			}
		}

		/// <summary>
		/// &amp;&amp; short-circuits, so the second lookup by token runs only when GetAccesoToken
		/// returns true; links without a Servicio are skipped and action and controller must match
		/// exactly with ==.
		/// </summary>
		public bool ValidateTokenAccess(string token, string action, string controlador)
		{
			// El token vigente debe además pertenecer a un usuario con el servicio de esa acción y controlador
			return _apiRepository.GetAccesoToken(token) && _apiRepository.GetByAttributes(x => x.Token == token).Usuario.ApiUsuarioServicios
				.Any(x => x.Servicio != null && x.Servicio.Accion == action && x.Servicio.Controller == controlador);
		}

		public ApiUsuarioReadDTO GetUsuario(long id)
		{
			var apiUsuario = _apiUsuarioRepository.GetBy(id);
			var apiUsuarioDTO = _mapper.Map<ApiUsuarioReadDTO>(apiUsuario);
			// Clears the service descriptions so this method never returns them, whatever the
			// mapping filled in.
			if (apiUsuarioDTO != null)
				apiUsuarioDTO.ApiUsuarioServiciosDescription = null;
			return apiUsuarioDTO;
		}

		public bool ValidateTokenRegenerateAccess(string userName, string keyAccess)
		{
			try
			{
				bool result = false;
				// Both sides are upper-cased, so name and key match regardless of case.
				ApiUsuario usuario = _apiUsuarioRepository.GetByAttributes(x => x.Activo == 1 && x.KeyAccess.ToUpper().Equals(keyAccess.ToUpper()) && x.Nombre.ToUpper().Equals(userName.ToUpper()));
				// Only an active user whose RenovacionToken is exactly 1 may regenerate; any other
				// byte value returns false.
				if (usuario != null && usuario.RenovacionToken == 1)
				{
					result = true;
				}
				return result;
			}
			catch (Exception ex)
			{
				TraceError("Error en ValidateTokenRegenerateAccess", ex);
				return false;
			}
		}

		public List<string> GetServiciosUsuario(string userName, string keyAccess)
		{
			// Keyed by service id so a service linked more than once yields its action once; links
			// to ids 4, 4 and 7 give two entries.
			var serviciosAccion = new Dictionary<long, string>();
			try
			{
				var usuario = _apiUsuarioRepository.GetByAttributes(x => x.Activo == 1 && x.KeyAccess.ToUpper().Equals(keyAccess.ToUpper()) && x.Nombre.ToUpper().Equals(userName.ToUpper()));
				var servicios = usuario.ApiUsuarioServicios.Where(servicio => servicio.ServicioId != null).ToList();
				foreach (ApiUsuarioServicio usuarioServicio in servicios)
				{
					// One repository call per link; a service not found is skipped by the null
					// check below.
					ApiServicio servicio = _apiServicioRepository.GetBy(usuarioServicio.ServicioId);
					if (servicio != null && !serviciosAccion.ContainsKey(servicio.Id))
					{
						serviciosAccion.Add(servicio.Id, servicio.Accion);
					}
				}
				// Dictionary does not specify enumeration order, so callers should not rely on the
				// order of the actions.
				return new List<string>(serviciosAccion.Values);
			}
			catch (Exception ex)
			{
				TraceError("Error en GetServiciosUsuario", ex);
				return new List<string>();
			}
		}

		public void SaveApiUsuarioToken(DateTime fechaExpiracion, string token, string userName, string keyAccess)
		{
			// Unlike the other lookups, name and key are compared without upper-casing, so case
			// must match exactly.
			ApiUsuario apiUsuario = _apiUsuarioRepository.GetByAttributes(x => x.Activo == 1 && x.KeyAccess.Equals(keyAccess) && x.Nombre.Equals(userName));
			// Each call adds a new active token row; nothing here deactivates the user's earlier
			// tokens.
			var apiUsuarioToken = new ApiUsuarioToken()
			{
				FechaCreacion = DateTime.Now,
				FechaExpiracion = fechaExpiracion,
				Token = token,
				UsuarioId = apiUsuario.Id,
				Activo = 1
			};
			_apiUsuarioTokenRepository.Save(apiUsuarioToken);
			_apiUsuarioTokenRepository.Commit();
			_apiLogRepository.Dispose();
		}
	}
}
