/*
 * Registers AutoMapper maps between API DTOs and domain entities: ApiLog and ApiUsuarioServicio
 * map both ways, while token, user, user-update and ticket maps go DTO to entity only.
 */
using AutoMapper;
using SyraRia.Applications.DTO;
using SyraRia.Applications.DTO.Parametros;
using SyraRia.Domain.Entities.Api;
using SyraRia.Domain.Entities.Parametros;
using SyraRia.Domain.Entities.Usuarios;

namespace SyraRia.Applications.Profiles
{
    class ApiProfile : Profile
    {
        public ApiProfile()
        {
            // A CreateMap covers just one direction, so a round trip needs both entries, as here.
            this.CreateMap<ApiLogCreateDTO, ApiLog>();
            this.CreateMap<ApiLog, ApiLogCreateDTO>();
            this.CreateMap<ApiUsuarioServicio, ApiUsuarioServicioReadDTO>();
            this.CreateMap<ApiUsuarioServicioReadDTO, ApiUsuarioServicio>();
            this.CreateMap<ApiUsuarioTokenReadDTO,ApiUsuarioToken>();
            this.CreateMap<ApiUsuarioReadDTO,ApiUsuario>();
            this.CreateMap<UpdateUsuarioDTO, TblAdmUsuarios>();
            this.CreateMap<TicketDto, TblTickets>();
        }
    }
}
