using System;
using System.Security.Cryptography;
using System.Text;
using SyraRia.Settings;

namespace SyraRia.Common.Helpers
{
    /// <summary>
    /// Cifrado de los identificadores que envían los clientes y hash de contraseñas
    /// </summary>
    public static class SecurityHelper
    {
        /// <summary>
        /// Descifra un texto en Base64 cifrado con AES (CBC, PKCS7) con la clave y el IV
        /// de APP_SECRET_KEY_ENCRYPT y APP_SECRET_KEY_IV_ENCRYPT
        /// </summary>
        public static string DecryptString(string cipherText)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(AppSettingsHelper.GetValueFromKey(AppKeySettings.AppSecretKeyEncrypt));
                aes.IV = Encoding.UTF8.GetBytes(AppSettingsHelper.GetValueFromKey(AppKeySettings.AppSecretKeyIvEncrypt));
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                using (var decryptor = aes.CreateDecryptor())
                {
                    var cipherBytes = Convert.FromBase64String(cipherText);
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipherBytes, 0, cipherBytes.Length));
                }
            }
        }

        /// <summary>
        /// Hash SHA-256 del texto, en hexadecimal
        /// </summary>
        public static string HashText(string text)
        {
            using (var sha = SHA256.Create())
            {
                var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text));
                var builder = new StringBuilder(hash.Length * 2);
                foreach (var b in hash)
                    builder.Append(b.ToString("x2"));
                return builder.ToString();
            }
        }
    }
}
