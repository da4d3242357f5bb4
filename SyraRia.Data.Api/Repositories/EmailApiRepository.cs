/*
 * Calls the token and mail functions through ApiHelper.Post and wraps the payload in
 * RespuestaJsonApiReadDto. GetTokenApi posts the login data without a token. SendMail posts the
 * mail with the token that GetTokenApi is expected to supply. The two methods report failure
 * differently, depending on the path: a null result, an empty response, or a response carrying
 * Information.
 */
using SyraRia.Common;
using SyraRia.Common.Resources;
using SyraRia.Data.Api;
using SyraRia.Data.Contracts;
using SyraRia.Data.Model;
using SyraRia.Domain.Entities.Email;
using SyraRia.Domain.Entities.General;
using System;
using System.Threading.Tasks;
using System.Data.SqlClient;

namespace SyraRia.Data.Repositories
{
    public class EmailApiRepository : BaseApiRepository, IEmailApiRepository
    {
        public async Task<RespuestaJsonApiReadDto<ApiTokenReadDto>> GetTokenApi(LoginTokenDto loginTokenDto)
        {
            try
            {                
                string url = "https://auth-function.example/api/access";
                string userName = loginTokenDto.UserName;
                string keyAccess = loginTokenDto.KeyAccess;

                // An empty user name or key returns null without any request.
                if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(keyAccess))
                {
                    return null;
                }

                var respuesta = new RespuestaJsonApiReadDto<ApiTokenReadDto>();
                ConnectModelDto model = new ConnectModelDto(GetVerbName(HttpVerbs.POST), string.Empty, "");

                // A non-2xx reply or a transport failure leaves Payload unset, so Data is empty
                // and Information is not filled; the status code does not reach the caller through
                // this result.
                var response = await ApiHelper<LoginTokenDto, ApiTokenReadDto>.Post(loginTokenDto, model, url);
                respuesta.Data = response.Payload;
                return respuesta;
            }
            catch (Exception ex)
            {
                // Catches any exception, including JSON errors from ApiHelper, and reports it as
                // status 400 with the exception attached.
                TraceManager.Instance.TraceError(RalridexMessages.ProblemaEjecucion, ex);
                return new RespuestaJsonApiReadDto<ApiTokenReadDto>()
                {
                    Information = new InformacionRetornoJsonReadDto()
                    {
                        StatusCode = 400,
                        StatusDescription = RalridexMessages.ProblemaEjecucion,
                        Exceptions = ex,
                    }
                };
            }
            finally
            {
                TraceManager.Instance.Flush();
            }
        }

        public async Task<RespuestaJsonApiReadDto<EmailResponseReadDto>> SendMail(string token, EmailCreateDto emailCreateDto)
        {
            try
            {
                // A null or empty token returns an empty response object instead of null, and no
                // request is made.
                if (token != null && !string.IsNullOrEmpty(token))
                {
                    TraceManager.Instance.TraceInfo(RalridexMessages.TraceInicioEjecucion);
                    string url = "https://mail-function.example/api/SendMail";
                    // The token goes into ConnectModelDto so that ApiHelper sends it as a Bearer
                    // header.
                    ConnectModelDto model = new ConnectModelDto(GetVerbName(HttpVerbs.POST), string.Empty, token);
                    var response = await ApiHelper<EmailCreateDto, EmailResponseReadDto>.Post(emailCreateDto, model, url);

                    RespuestaJsonApiReadDto<EmailResponseReadDto> respuesta = new RespuestaJsonApiReadDto<EmailResponseReadDto>();

                    // Only exactly 200 counts as success; a 201 or 202 reply, like any error,
                    // returns null.
                    if (response.Success == 200)
                    {
                        respuesta.Data = response.Payload;
                        TraceManager.Instance.TraceInfo(RalridexMessages.AsignaInformacion);
                        return respuesta;
                    }
                    TraceManager.Instance.TraceInfo(RalridexMessages.ProblemaEjecucion);
                    return null;
                }

                return new RespuestaJsonApiReadDto<EmailResponseReadDto>();
            }
            catch (Exception ex)
            {
                // Any exception, including one from a malformed success body, also ends in null.
                TraceManager.Instance.TraceError(RalridexMessages.ProblemaEjecucion, ex);
                return null;
            }
            finally
            {
                TraceManager.Instance.Flush();
            }
        }      
    }
}
