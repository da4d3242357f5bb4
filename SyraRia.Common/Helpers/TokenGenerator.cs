/*
 * Builds a signed JWT from three appSettings values, the signing secret, the audience and the
 * issuer, which are read again on every call. The token carries the user name and one claim for
 * each granted service. It is valid from the moment of the call until the given expiry.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;
using System.Text;
using Microsoft.IdentityModel.Tokens;
using SyraRia.Settings;

namespace SyraRia.Common.Helpers
{
    /// <summary>
    /// Generación del JWT que valida TokenValidationHandler
    /// </summary>
    public static class TokenGenerator
    {
        /// <summary>
        /// Genera un JWT firmado (HS256) con JWT_SECRET_KEY, emisor y audiencia de la configuración,
        /// el usuario y sus servicios como claims
        /// </summary>
        public static string GenerateTokenJwt(string username, DateTime expire, List<string> services)
        {
            // A missing key gives null here. A null secret then makes GetBytes below throw
            // ArgumentNullException.
            var secretKey = AppSettingsHelper.GetValueFromKey(AppKeySettings.JwtSecretKey);
            var audienceToken = AppSettingsHelper.GetValueFromKey(AppKeySettings.JwtAudience);
            var issuerToken = AppSettingsHelper.GetValueFromKey(AppKeySettings.JwtIssuer);

            // Encoding.Default depends on the platform: the ANSI code page on .NET Framework,
            // UTF-8 on .NET Core. The key bytes can therefore differ between runtimes.
            var securityKey = new SymmetricSecurityKey(Encoding.Default.GetBytes(secretKey));
            var signingCredentials = new SigningCredentials(securityKey, SecurityAlgorithms.HmacSha256Signature);

            var claims = new List<Claim> { new Claim(ClaimTypes.Name, username) };
            // Each service becomes its own "service" claim. Services A and B appear in the payload
            // as "service": ["A","B"], and a null list throws in Select.
            claims.AddRange(services.Select(s => new Claim("service", s)));

            var tokenHandler = new JwtSecurityTokenHandler();
            var jwtSecurityToken = tokenHandler.CreateJwtSecurityToken(
                audience: audienceToken,
                issuer: issuerToken,
                subject: new ClaimsIdentity(claims),
                notBefore: DateTime.UtcNow,
                expires: expire.ToUniversalTime(),
                signingCredentials: signingCredentials);

            return tokenHandler.WriteToken(jwtSecurityToken);
        }
    }
}
