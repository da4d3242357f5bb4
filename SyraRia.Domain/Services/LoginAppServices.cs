/*
 * Looks up a login record by email and login type, choosing the data source from the
 * APP_CONNECTION setting read in the constructor. ORA and BOTH query the Oracle repository with
 * the SE_GET_LOGIN_SISTEMA procedure name, while SRV and unknown values return null. Every
 * outcome, including exceptions, ends in the finally block, which traces, flushes, and disposes
 * both injected repositories and the service itself.
 */
using SyraRia.Common;
using SyraRia.Common.Helpers;
using SyraRia.Common.Resources;
using SyraRia.Domain.Contracts;
using SyraRia.Domain.Entities;
using System;
using SyraRia.Data.Contracts;
using SyraRia.Data.Contracts.Login;
using SyraRia.Domain.Contracts.Api;
using SyraRia.Domain.Services.Api;

namespace SyraRia.Domain.Services
{
    public class LoginAppServices : BaseDomain, ILoginAppServices
    {
        private readonly ILoginAppRepository _loginAppRepository;
        private readonly IBaseOracleEntityRepository _oracleBaseRepository;
        /// <summary>
        /// Read once at construction; its value picks the branch in LoginApp and is appended to the
        /// trace lines.
        /// </summary>
        private readonly string _appConnect;

        public LoginAppServices(
            ILoginAppRepository loginAppRepository,
            IBaseOracleEntityRepository oracleBaseRepository)
        {
            _loginAppRepository = loginAppRepository;
            _oracleBaseRepository = oracleBaseRepository;
            _appConnect = AppSettingsHelper.GetValueFromKey("APP_CONNECTION");
        }
        public SpLogin LoginApp(string email, int tipoLogin)
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion + "->" + _appConnect);

                var param = new
                {
                    P_CORREO_USUARIO = email,
                    P1_ID = tipoLogin
                };

                switch (_appConnect)
                {
                    case "ORA":
                       // tipoLogin is passed both as the first argument and as P1_ID inside the
                       // parameter object.
                       return _oracleBaseRepository.GetOneWhere<SpLogin, object>(tipoLogin, param, "SE_GET_LOGIN_SISTEMA");
                    case "SRV":
                        // SRV returns null without logging an error, unlike the default branch.
                        return null;
                    case "BOTH":
                        return _oracleBaseRepository.GetOneWhere<SpLogin, object>(tipoLogin, param, "SE_GET_LOGIN_SISTEMA");
                    default:
                        TraceManager.Instance.TraceError("LoginApp", RalridexMessages.NuloFinEjecucion);
                        return null;
                }
            }
            catch (Exception e)
            {
                TraceManager.Instance.TraceError("LoginApp", e);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion + "->" + _appConnect);
                TraceManager.Instance.Flush();
                _loginAppRepository?.Dispose();
                _oracleBaseRepository?.Dispose();
                this.Dispose();
            }
        }
    }
}
