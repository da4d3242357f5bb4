/*
 * Application-layer service for user accounts and user roles. Each public method builds a response
 * envelope that starts as HTTP 200 with null Data, calls the injected user services, and switches
 * the status to 500 when the service returns null or an exception is thrown. The two user-creation
 * methods generate a 16-character random password, put only its hash on the entity, and then
 * either email the plain password through SendGrid or return it in the response. Lookups and
 * password changes receive the RUT, and the new password, encrypted; they decrypt them with
 * SecurityHelper and convert the RUT to an integer before querying. Every public method traces its
 * start and end, and in its finally block flushes tracing and calls Dispose on the instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using AutoMapper;
using SendGrid;
using SendGrid.Helpers.Mail;
using SyraRia.Applications.Contracts;
using SyraRia.Applications.DTO;
using SyraRia.Applications.DTO.Password;
using SyraRia.Applications.DTO.Usuarios;
using SyraRia.Common.Extensions;
using SyraRia.Common.Helpers;
using SyraRia.Common.Resources;
using SyraRia.Domain.Contracts;
using SyraRia.Domain.Entities.Usuarios;

namespace SyraRia.Applications.Implementation
{
    /// <summary>
    /// Tracing (TraceInfo, TraceError), Flush and Dispose come from BaseApplication. The three
    /// injected dependencies are the only state this class keeps between calls.
    /// </summary>
    public class UsuariosApplication : BaseApplication, SyraRia.Applications.Contracts.IUsuariosApplication
    {
        /// <summary>
        /// Only ActualizarUsuario uses the mapper, to turn its update DTO into an entity.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// Every read and write of users and roles in this class goes through this service,
        /// including the duplicate check, inserts, updates and lookups by RUT.
        /// </summary>
        private readonly IUsuariosServices _usuariosApiServices;
        private readonly ILoginAppServices _loginAppServices;

        public UsuariosApplication(IMapper mapper, IUsuariosServices usuariosApiServices, ILoginAppServices loginAppServices)
        {
            _usuariosApiServices = usuariosApiServices;
            _mapper              = mapper;
            _loginAppServices    = loginAppServices;
        }

        /// <summary>
        /// Builds the welcome email from the NuevaCuenta.txt template under App_Data, sends it with
        /// SendGrid, and returns whether the response had a success status code. Any exception is
        /// traced and turned into false, such as a missing template file or a failed send. Callers
        /// therefore only check the boolean and never see the exception.
        /// </summary>
        private async Task<bool> SendEmailAsync(string email, string subject, string nombre, string pwd)
        {
            try
            {
                TraceInfo(RalridexMessages.TraceInicioEjecucion);
                // The template is read from disk on every send, so edits to the file take effect
                // without restarting the application.
                var path = $@"{AppDomain.CurrentDomain.BaseDirectory}\App_Data\NuevaCuenta.txt";
                string template = File.ReadAllText(path);

                var apiKey = "YOUR_SENDGRID_API_KEY";
                var client = new SendGridClient(apiKey);
                var from = new EmailAddress("notificaciones@mail.example", "SyraRia");
                var to = new EmailAddress(email);
                var htmlContent = string.Empty;

                // Placeholders are replaced literally. Every {{name}} becomes the nombre argument,
                // which the caller builds as first name, a space and last name. Every
                // {{pwd_usuario}} becomes the plain generated password. A null replacement value
                // removes the placeholder instead of throwing.
                htmlContent = template.Replace("{{name}}", nombre).Replace("{{pwd_usuario}}", pwd);

                // The fourth argument is the plain-text body and htmlContent is the HTML body.
                // Mail clients that render HTML show the filled template, and others show only the
                // fixed welcome line.
                var msg = MailHelper.CreateSingleEmail(from, to, subject, "Bienvenido a SyraRia", htmlContent);

                var response = await client.SendEmailAsync(msg);

                // The SendGrid status code is traced before returning, so a rejected send leaves
                // its code in the trace even though the caller only gets false.
                TraceInfo($"Correo bienvenida -> {response.StatusCode}");
                return response.IsSuccessStatusCode;
            }
            catch (Exception ex)
            {
                TraceError("EnviaCorreoBienvenida", ex);
                return false;
            }
            finally
            {
                // Runs on success, on a false result and after the catch, so the end trace is
                // always written and flushed for this helper.
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
            }
        }

        /// <summary>
        /// Creates a user with a generated password and emails that password, unless the RUT is
        /// already registered. If the RUT exists, the method returns status 200 with the stored
        /// user as Data, and nothing is created or mailed. It returns 500 when the insert returns
        /// null, when an exception is thrown, or when the insert succeeded but the email failed. In
        /// that last case Data still holds the saved user, so callers must read the status code and
        /// not just check Data.
        /// </summary>
        public async Task<RespuestaJsonReadDto<TblAdmUsuarios>> EnviarCorreoClave(CreateUsuarioDTO nuevoUsuario)
        {
            // The default envelope is 200 with null Data. Failure branches replace Information
            // with a new 500 object rather than editing this one.
            var returnValue = new RespuestaJsonReadDto<TblAdmUsuarios>
            {
                Information = new InformacionRetornoReadDto
                {
                    StatusCode        = (int) HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data                = null
            };

            try
            {
                TraceInfo($"App AgregarUsuarios{RalridexMessages.TraceInicioEjecucion}");

                // The duplicate check by RUT runs before any entity is built. Its early return
                // still passes through the finally block, so tracing and Dispose happen on that
                // path too.
                var userExists = _usuariosApiServices.GetUserByRut(nuevoUsuario.UsuRut);

                if (userExists != null)
                {
                    returnValue.Data = userExists;
                    return returnValue;
                }

                // Only profile fields are copied from the request. FechaCreacion comes from the
                // server's local clock, and the password hash is set separately below.
                TblAdmUsuarios creaConRut = new TblAdmUsuarios
                {
                    UsuRut            = nuevoUsuario.UsuRut,
                    UsuDvRut          = nuevoUsuario.UsuDvRut,
                    UsuNombre         = nuevoUsuario.UsuNombre,
                    UsuApellido       = nuevoUsuario.UsuApellido,
                    UsuEmail          = nuevoUsuario.UsuEmail,
                    UsuRol            = nuevoUsuario.UsuRol,
                    FechaCreacion     = DateTime.Now,
                    Activo            = nuevoUsuario.Activo
                };

                // This plain value exists only in memory, where it is used for hashing, and in the
                // outgoing email.
                var generaClaveAleatoria = StringExtension.RandomString(16); // Genero nueva clave 

                var generaClaveHasheada = SecurityHelper.HashText(generaClaveAleatoria); // Clave Plana la hasheo

                creaConRut.UsuPasswordHash = generaClaveHasheada; // Solo el hash queda en la BD; la clave va por correo


                // The returned entity, not creaConRut, is what the response reports. A null return
                // counts as a failed insert.
                var usuarios = _usuariosApiServices.AddSrv(creaConRut);

                if (usuarios != null)
                {
                    // Sin correo enviado nadie recibe la clave: la respuesta lo informa como error
                    if (!await SendEmailAsync(nuevoUsuario.UsuEmail, "Bienvenido a SyraRia", nuevoUsuario.UsuNombre + " " + nuevoUsuario.UsuApellido, generaClaveAleatoria))
                    {
                        returnValue.Information = new InformacionRetornoReadDto
                        {
                            StatusCode        = (int) HttpStatusCode.InternalServerError,
                            StatusDescription = HttpStatusCode.InternalServerError.ToString()
                        };
                    }

                    // Data is set whether or not the mail was sent, so a 500 caused only by the
                    // email still carries the saved user.
                    returnValue.Data = usuarios;
                }
                else
                {
                    TraceInfo($"App AgregarUsuarios Info NULL{RalridexMessages.TraceInicioEjecucion}");
                    returnValue.Information = new InformacionRetornoReadDto
                    {
                        StatusCode        = (int) HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the lookup, hashing or insert land here. They reach this point
                // before Data is assigned, so Data is still null when the 500 is returned.
                TraceError("Error en App AgregarUsuarios ", ex);
                returnValue.Information = new InformacionRetornoReadDto
                {
                    StatusCode        = (int) HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                // Runs on every exit, including the early return for an existing RUT and the catch
                // path.
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                this.Dispose();
            }

            return returnValue;
        }

        /// <summary>
        /// Same creation steps as EnviarCorreoClave, but with no lookup by RUT and no email. The
        /// generated plain password is returned in UsuPassword of the saved entity so the caller
        /// can deliver it. A repeated RUT goes straight to AddSrv, and whatever AddSrv returns or
        /// throws decides between 200 and 500.
        /// </summary>
        public RespuestaJsonReadDto<TblAdmUsuarios> AgregarUsuarios(CreateUsuarioDTO nuevoUsuario)
        {
            var returnValue = new RespuestaJsonReadDto<TblAdmUsuarios>
            {
                Information = new InformacionRetornoReadDto
                {
                    StatusCode        = (int) HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data                = null
            };

            try
            {
                TraceInfo($"App AgregarUsuarios{RalridexMessages.TraceInicioEjecucion}");

                TblAdmUsuarios creaConRut = new TblAdmUsuarios
                {
                    UsuRut = nuevoUsuario.UsuRut,
                    UsuDvRut = nuevoUsuario.UsuDvRut,
                    UsuNombre = nuevoUsuario.UsuNombre,
                    UsuApellido = nuevoUsuario.UsuApellido,
                    UsuEmail = nuevoUsuario.UsuEmail,
                    UsuRol = nuevoUsuario.UsuRol,
                    FechaCreacion = DateTime.Now,
                    Activo = nuevoUsuario.Activo
                };

                var generaClaveAleatoria = StringExtension.RandomString(16); // Genero nueva clave 

                // Only the hash is set before saving. UsuPassword on the new entity is left unset,
                // so the plain value is not part of what AddSrv receives.
                creaConRut.UsuPasswordHash = SecurityHelper.HashText(generaClaveAleatoria);

                var usuarios = _usuariosApiServices.AddSrv(creaConRut);

                if (usuarios != null)
                {
                    usuarios.UsuPassword = generaClaveAleatoria; // Ya guardado: la clave plana solo va en la respuesta
                    returnValue.Data = usuarios;
                }
                else
                {
                    TraceInfo($"App AgregarUsuarios Info NULL{RalridexMessages.TraceInicioEjecucion}");
                    returnValue.Information = new InformacionRetornoReadDto
                    {
                        StatusCode        = (int) HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App AgregarUsuarios ", ex);
                returnValue.Information = new InformacionRetornoReadDto
                {
                    StatusCode        = (int) HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                this.Dispose();
            }

            return returnValue;
        }

        /// <summary>
        /// Maps the update DTO to a new entity with AutoMapper and passes it whole to UpdateSrv.
        /// Which stored columns change depends on the mapping profile and on UpdateSrv. Unlike
        /// ActualizarPwdUser, this method does not load the stored user first and does not set
        /// FechaModificacion itself.
        /// </summary>
        public RespuestaJsonReadDto<TblAdmUsuarios> ActualizarUsuario(UpdateUsuarioDTO nuevoUsuario)
        {
            var returnValue = new RespuestaJsonReadDto<TblAdmUsuarios>
            {
                Information = new InformacionRetornoReadDto
                {
                    StatusCode        = (int) HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data                = null
            };

            try
            {
                TraceInfo($"App ActualizarUsuario{RalridexMessages.TraceInicioEjecucion}");

                TblAdmUsuarios actuUsuario = _mapper.Map<TblAdmUsuarios>(nuevoUsuario);

                // Data is the entity UpdateSrv returns, not the mapped input. A null result is
                // reported as 500 with Data left null.
                var usuarios = _usuariosApiServices.UpdateSrv(actuUsuario);

                if (usuarios != null)
                {
                    returnValue.Data = usuarios;
                }
                else
                {
                    TraceInfo($"App ActualizarUsuario Info NULL{RalridexMessages.TraceInicioEjecucion}");
                    returnValue.Information = new InformacionRetornoReadDto
                    {
                        StatusCode        = (int) HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App ActualizarUsuario ", ex);
                returnValue.Information = new InformacionRetornoReadDto
                {
                    StatusCode        = (int) HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                this.Dispose();
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the users from GetUsuarios unchanged. Only a null result gives 500; an empty
        /// sequence is not null, so it stays 200 with empty Data.
        /// </summary>
        public RespuestaJsonReadDto<IEnumerable<TblAdmUsuarios>> ObtenerUsuarios()
        {
            var returnValue = new RespuestaJsonReadDto<IEnumerable<TblAdmUsuarios>>
            {
                Information = new InformacionRetornoReadDto
                {
                    StatusCode        = (int) HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data                = null
            };

            try
            {
                TraceInfo($"App ObtenerUsuarios{RalridexMessages.TraceInicioEjecucion}");

                var usuarios = _usuariosApiServices.GetUsuarios();

                if (usuarios != null)
                {
                    returnValue.Data = usuarios;
                }
                else
                {
                    TraceInfo($"App ObtenerUsuarios Info NULL{RalridexMessages.TraceInicioEjecucion}");
                    returnValue.Information = new InformacionRetornoReadDto
                    {
                        StatusCode        = (int) HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App ObtenerUsuarios ", ex);
                returnValue.Information = new InformacionRetornoReadDto
                {
                    StatusCode        = (int) HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                this.Dispose();
            }

            return returnValue;
        }

        /// <summary>
        /// Same pattern as ObtenerUsuarios, applied to roles through GetRolUsuarios. A null result
        /// gives 500, and an empty sequence stays 200.
        /// </summary>
        public RespuestaJsonReadDto<IEnumerable<ITblAdmUsuariosRol>> ObtenerRolUsuarios()
        {
            var returnValue = new RespuestaJsonReadDto<IEnumerable<ITblAdmUsuariosRol>>
            {
                Information = new InformacionRetornoReadDto
                {
                    StatusCode        = (int) HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data                = null
            };

            try
            {
                TraceInfo($"App ObtenerRolUsuarios{RalridexMessages.TraceInicioEjecucion}");

                var rolUsuarios = _usuariosApiServices.GetRolUsuarios();

                if (rolUsuarios != null)
                {
                    returnValue.Data = rolUsuarios;
                }
                else
                {
                    TraceInfo($"App ObtenerRolUsuarios Info NULL{RalridexMessages.TraceInicioEjecucion}");
                    returnValue.Information = new InformacionRetornoReadDto
                    {
                        StatusCode        = (int) HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App ObtenerRolUsuarios ", ex);
                returnValue.Information = new InformacionRetornoReadDto
                {
                    StatusCode        = (int) HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                this.Dispose();
            }

            return returnValue;
        }

        /// <summary>
        /// Builds a new role from the DTO's name and description. Activo is set to true and
        /// FechaCreacion to local time, so this method creates every role as active whatever the
        /// request holds.
        /// </summary>
        public RespuestaJsonReadDto<ITblAdmUsuariosRol> AgregarRolUsuario(CreateRolUsuarioDto rolUsuario)
        {
            var returnValue = new RespuestaJsonReadDto<ITblAdmUsuariosRol>
            {
                Information = new InformacionRetornoReadDto
                {
                    StatusCode        = (int) HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data                = null
            };

            try
            {
                TraceInfo($"App AgregarRolUsuario{RalridexMessages.TraceInicioEjecucion}");

                ITblAdmUsuariosRol crearRol = new ITblAdmUsuariosRol
                {
                    RolNombre        = rolUsuario.RolNombre,
                    RolDescripcion   = rolUsuario.RolDescripcion,
                    FechaCreacion    = DateTime.Now,
                    Activo           = true
                };
                
                // The role insert uses Add, not AddSrv. Its return value, not crearRol, becomes
                // Data, and null counts as failure.
                var rolUsuarios = _usuariosApiServices.Add(crearRol);

                if (rolUsuarios != null)
                {
                    returnValue.Data = rolUsuarios;
                }
                else
                {
                    TraceInfo($"App AgregarRolUsuario Info NULL{RalridexMessages.TraceInicioEjecucion}");
                    returnValue.Information = new InformacionRetornoReadDto
                    {
                        StatusCode        = (int) HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App AgregarRolUsuario ", ex);
                returnValue.Information = new InformacionRetornoReadDto
                {
                    StatusCode        = (int) HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                this.Dispose();
            }

            return returnValue;
        }

        /// <summary>
        /// RolId picks the role to change. Name, description and Activo come from the DTO, and
        /// FechaModificacion is the server's local time. FechaCreacion is not set on this entity,
        /// so whether the stored creation date survives depends on Update.
        /// </summary>
        public RespuestaJsonReadDto<ITblAdmUsuariosRol> ActualizarRolUsuario(UpdateRolUsuarioDto rolUsuario)
        {
            var returnValue = new RespuestaJsonReadDto<ITblAdmUsuariosRol>
            {
                Information = new InformacionRetornoReadDto
                {
                    StatusCode        = (int) HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data                = null
            };

            try
            {
                TraceInfo($"App ActualizarRolUsuario{RalridexMessages.TraceInicioEjecucion}");

                ITblAdmUsuariosRol actuRol = new ITblAdmUsuariosRol
                {
                    RolId            = rolUsuario.RolId,
                    RolNombre        = rolUsuario.RolNombre,
                    RolDescripcion   = rolUsuario.RolDescipcion,
                    FechaModificacion= DateTime.Now,
                    Activo           = rolUsuario.Activo
                };

                // Data is the entity Update returns. A null return gives 500 with Data left null.
                var rolUsuarios = _usuariosApiServices.Update(actuRol);

                if (rolUsuarios != null)
                {
                    returnValue.Data = rolUsuarios;
                }
                else
                {
                    TraceInfo($"App ActualizarRolUsuario Info NULL{RalridexMessages.TraceInicioEjecucion}");
                    returnValue.Information = new InformacionRetornoReadDto
                    {
                        StatusCode        = (int) HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App ActualizarRolUsuario ", ex);
                returnValue.Information = new InformacionRetornoReadDto
                {
                    StatusCode        = (int) HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                this.Dispose();
            }

            return returnValue;
        }

        /// <summary>
        /// The RUT arrives encrypted. It is decrypted with SecurityHelper.DecryptString and
        /// converted with ToInt32 before the lookup. When no user is returned, the response is 500
        /// with null Data. If decryption or conversion throws, the catch produces the same 500.
        /// </summary>
        public RespuestaJsonReadDto<TblAdmUsuarios> ObtenerUsuarioByRut(string rutConsulta)
        {
            var returnValue = new RespuestaJsonReadDto<TblAdmUsuarios>
            {
                Information = new InformacionRetornoReadDto
                {
                    StatusCode        = (int) HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data                = null
            };

            try
            {
                TraceInfo($"App ActualizarRolUsuario{RalridexMessages.TraceInicioEjecucion}");
                var rutDesencripta = SecurityHelper.DecryptString(rutConsulta);

                // This is the same GetUserByRut lookup that EnviarCorreoClave uses for its
                // duplicate check, here given the decrypted integer RUT.
                var usuario = _usuariosApiServices.GetUserByRut(rutDesencripta.ToInt32());

                if (usuario != null)
                {
                    returnValue.Data = usuario;
                }
                else
                {
                    TraceInfo($"App ActualizarRolUsuario Info NULL{RalridexMessages.TraceInicioEjecucion}");
                    returnValue.Information = new InformacionRetornoReadDto
                    {
                        StatusCode        = (int) HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App ActualizarRolUsuario ", ex);
                returnValue.Information = new InformacionRetornoReadDto
                {
                    StatusCode        = (int) HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                this.Dispose();
            }

            return returnValue;
        }

        /// <summary>
        /// Changes a user's password. The RUT and the new password both arrive encrypted and are
        /// decrypted first. The stored user is then loaded, its hash is replaced with the hash of
        /// the new plain password, and the whole entity is saved through UpdateSrv.
        /// </summary>
        public RespuestaJsonReadDto<TblAdmUsuarios> ActualizarPwdUser(ChangePasswordDto infoPwd)
        {
            var returnValue = new RespuestaJsonReadDto<TblAdmUsuarios>
            {
                Information = new InformacionRetornoReadDto
                {
                    StatusCode        = (int) HttpStatusCode.OK,
                    StatusDescription = HttpStatusCode.OK.ToString()
                },
                Data                = null
            };

            try
            {
                TraceInfo($"App ActualizarPwdUser{RalridexMessages.TraceInicioEjecucion}");
                var rutDesencripta = SecurityHelper.DecryptString(infoPwd.RutUsuario);
                // The plain password is only held long enough to be hashed below; it is never
                // assigned to the entity.
                var pwdDescripta = SecurityHelper.DecryptString(infoPwd.NewPassword);

                // Loading the current row first keeps all other fields as stored, so only the
                // three assignments below change. If no user has this RUT, infoUser is null, the
                // next assignment throws, and the catch returns 500.
                var infoUser = _usuariosApiServices.GetUserByRut(rutDesencripta.ToInt32());

                infoUser.UsuPassword     = null; // Solo se guarda el hash
                infoUser.UsuPasswordHash = SecurityHelper.HashText(pwdDescripta);
                // Local server time, matching how the role update stamps FechaModificacion.
                infoUser.FechaModificacion = DateTime.Now;

                // Data is the entity UpdateSrv returns. Because UsuPassword was cleared above, the
                // response carries only the new hash and not the plain password.
                var usuario = _usuariosApiServices.UpdateSrv(infoUser);

                if (usuario != null)
                {
                    returnValue.Data = usuario;
                }
                else
                {
                    TraceInfo($"App ActualizarPwdUser Info NULL{RalridexMessages.TraceInicioEjecucion}");
                    returnValue.Information = new InformacionRetornoReadDto
                    {
                        StatusCode        = (int) HttpStatusCode.InternalServerError,
                        StatusDescription = HttpStatusCode.InternalServerError.ToString()
                    };
                }
            }
            catch (Exception ex)
            {
                TraceError("Error en App ActualizarPwdUser ", ex);
                returnValue.Information = new InformacionRetornoReadDto
                {
                    StatusCode        = (int) HttpStatusCode.InternalServerError,
                    StatusDescription = HttpStatusCode.InternalServerError.ToString()
                };
            }
            finally
            {
                TraceInfo(RalridexMessages.TraceFinEjecucion);
                Flush();
                this.Dispose();
            }

            return returnValue;
        }
    }
}
