/*
 * Wraps an email API repository, supplying fixed login credentials for it. GetTokenApi returns the
 * token response as-is, while SendMail requests a fresh token and passes it with the message to
 * the repository. Both methods log start and end, turn any exception into a logged error and a
 * null result, and flush the trace in finally.
 */
using SyraRia.Common.Resources;
using SyraRia.Data.Contracts;
using SyraRia.Domain.Contracts;
using SyraRia.Domain.Entities.Email;
using SyraRia.Domain.Entities.General;

using System;
using System.Threading.Tasks;

using SyraRia.Common;

namespace SyraRia.Domain.Services
{
    public class EmailApiServices : IEmailApiServices
    {
        private readonly IEmailApiRepository _emailApiRepository;

        /// <summary>
        /// The same credential object is passed on every token request made by this instance.
        /// </summary>
        private readonly LoginTokenDto _tokenApi = new LoginTokenDto
        {
            KeyAccess = "<EMAIL_API_KEY_ACCESS>",
            UserName = "noresponder@mailer.example",
            TypeAccess = "email"
        };

        public EmailApiServices(IEmailApiRepository emailApiRepository)
        {
            _emailApiRepository = emailApiRepository;
        }

        public async Task<RespuestaJsonApiReadDto<ApiTokenReadDto>> GetTokenApi()
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion);
                return await _emailApiRepository.GetTokenApi(_tokenApi);
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError(nameof(GetTokenApi), ex);
                // Callers must check for null instead of catching exceptions.
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion);
                // Runs on success and failure alike, so the end trace is always written before
                // flushing.
                TraceManager.Instance.Flush();
            }
        }

        public async Task<RespuestaJsonApiReadDto<EmailResponseReadDto>> SendMail(EmailCreateDto emailCreateDto)
        {
            try
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion);

                // No token is cached, so each send costs a separate token request.
                var tokenApiRead = await _emailApiRepository.GetTokenApi(_tokenApi);

                // A null response or Data here throws, is caught below, and yields null.
                return await _emailApiRepository.SendMail(tokenApiRead.Data.Token, emailCreateDto);
            }
            catch (Exception ex)
            {
                TraceManager.Instance.TraceError(nameof(SendMail), ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.TraceInfo(RalridexMessages.TraceFinEjecucion);
                TraceManager.Instance.Flush();
            }
        }
    }
}
