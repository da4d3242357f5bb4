/*
 * Checks the JWT on each request that carries one before the request reaches the Web API pipeline.
 * SendAsync gets the token through TryRetrieveToken and validates its signature, issuer, audience
 * and lifetime against the JWT_* app settings. On success it sets the validated principal on both
 * the thread and the HttpContext, so later authorization sees the caller. A request without
 * exactly one Authorization header is passed on unchanged. A token that fails validation ends the
 * request here with a 401 whose JSON body is an InformacionRetornoReadDto.
 */
using SyraRia.Applications.DTO;
using SyraRia.Common.Resources;
using Microsoft.IdentityModel.Tokens;
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;

namespace SyraRia.Api.Helpers
{
    internal class TokenValidationHandler : DelegatingHandler
    {
        /// <summary>
        /// Returns false when the Authorization header is absent or repeated. Otherwise it strips a
        /// leading "Bearer " (seven characters), so both "Bearer abc" and a bare "abc" yield "abc".
        /// </summary>
        private static bool TryRetrieveToken(HttpRequestMessage request, out string token)
        {
            token = null;
            System.Collections.Generic.IEnumerable<string> authzHeaders;
            if (!request.Headers.TryGetValues("Authorization", out authzHeaders) || authzHeaders.Count() > 1)
            {
                return false;
            }
            var bearerToken = authzHeaders.ElementAt(0);
            token = bearerToken.StartsWith("Bearer ") ? bearerToken.Substring(7) : bearerToken;
            return true;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var statusCode = HttpStatusCode.BadRequest;
            string token;
            var exceptionMessage = string.Empty;
            var messageExv2 = string.Empty;
            if (!TryRetrieveToken(request, out token))
            {
                statusCode = HttpStatusCode.Unauthorized;
                return base.SendAsync(request, cancellationToken);
            }


            try
            {
                var APP_SECRET_KEY = ConfigurationManager.AppSettings["JWT_SECRET_KEY"];
                var APP_AUDIENCE_TOKEN = ConfigurationManager.AppSettings["JWT_AUDIENCE_TOKEN"];
                var APP_ISSUER_TOKEN = ConfigurationManager.AppSettings["JWT_ISSUER_TOKEN"];

                // The key is built from the bytes of the configured secret in Encoding.Default, so
                // tokens must be signed with those same bytes. A missing setting makes GetBytes
                // throw, which lands in the general catch as a 401.
                var issuerSigningKey = new SymmetricSecurityKey(Encoding.Default.GetBytes(APP_SECRET_KEY));

                SecurityToken securityToken;
                var tokenHandler = new System.IdentityModel.Tokens.Jwt.JwtSecurityTokenHandler();

                // LifetimeValidator replaces the built-in lifetime check, so only the expiry rule
                // below decides whether a token is still current.
                var tokenValidationParameters = new TokenValidationParameters
                {
                    ValidAudience = APP_AUDIENCE_TOKEN,
                    ValidIssuer = APP_ISSUER_TOKEN,
                    ValidateLifetime = true,
                    ValidateIssuerSigningKey = true,
                    LifetimeValidator = new LifetimeValidator(LifetimeValidator),
                    IssuerSigningKey = issuerSigningKey
                };

                System.Threading.Thread.CurrentPrincipal = tokenHandler.ValidateToken(token, tokenValidationParameters, out securityToken);
                HttpContext.Current.User = tokenHandler.ValidateToken(token, tokenValidationParameters, out securityToken);

                return base.SendAsync(request, cancellationToken);
            }
            catch (SecurityTokenValidationException)
            {
                messageExv2 = RalridexMessages.CodigoConError;
                exceptionMessage = RalridexMessages.ExpiracionJwt;

                statusCode = HttpStatusCode.Unauthorized;
            }
            catch (Exception)
            {
                messageExv2 = RalridexMessages.CodigoConError;
                statusCode = HttpStatusCode.Unauthorized;
                exceptionMessage = "Se ha denegado la autorización para esta solicitud.";
            }

            // The DTO is serialized through the configured formatters with status 200. Only its
            // Content is copied into a new response that carries the real status, so clients see
            // the same code in the HTTP status and in StatusCode.
            var httpContentResponseMessage = request.CreateResponse(HttpStatusCode.OK, new InformacionRetornoReadDto
            {
                StatusCode = (int)statusCode,
                StatusDescription = exceptionMessage,
                Exceptions = null,
            });

            return System.Threading.Tasks.Task<HttpResponseMessage>.Factory.StartNew(() =>
            {
                var response = new HttpResponseMessage(statusCode)
                {
                    Content = httpContentResponseMessage.Content
                };
                return response;
            });
        }

        /// <summary>
        /// Accepts a token only when it has an expiry later than the current UTC time. notBefore is
        /// not checked, and a token without an exp claim is rejected.
        /// </summary>
        public bool LifetimeValidator(DateTime? notBefore, DateTime? expires, SecurityToken securityToken, TokenValidationParameters validationParameters)
        {
            if (expires != null)
            {
                if (DateTime.UtcNow < expires)
                    return true;
            }
            return false;
        }
    }
}
