/*
 * Declares the email service calls: get an access token from login data, then send a mail with
 * that token.
 */
using SyraRia.Domain.Entities.Email;
using SyraRia.Domain.Entities.General;
using System.Threading.Tasks;

namespace SyraRia.Data.Contracts
{
    public interface IEmailApiRepository
    {
        Task<RespuestaJsonApiReadDto<ApiTokenReadDto>> GetTokenApi(LoginTokenDto loginTokenDto);
        Task<RespuestaJsonApiReadDto<EmailResponseReadDto>> SendMail(string token, EmailCreateDto emailCreateDto);
    }
}
