/*
 * Domain contract for the email API: fetching a token and sending a mail, both asynchronous and
 * wrapped in a response envelope.
 */
using SyraRia.Domain.Entities.Email;
using SyraRia.Domain.Entities.General;
using System.Threading.Tasks;

namespace SyraRia.Domain.Contracts
{
    public interface IEmailApiServices
    {
        Task<RespuestaJsonApiReadDto<ApiTokenReadDto>> GetTokenApi();
        Task<RespuestaJsonApiReadDto<EmailResponseReadDto>> SendMail(EmailCreateDto emailCreateDto);
    }
}
