using System;
using System.Text;
using System.Web.Security;

namespace Ixdarix.WebBase
{
    /// <summary>
    /// Encrypts the values that SafeCookie writes, with the application's machine key.
    /// </summary>
    public class Globals
    {
        private const string Purpose = "Ixdarix.WebBase.SafeCookie";

        public static string Encrypt(string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text ?? "");
            return Convert.ToBase64String(MachineKey.Protect(data, Purpose));
        }

        /// <summary>
        /// Text that is not a cipher text of Encrypt gives "".
        /// </summary>
        public static string Decrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            try
            {
                byte[] data = MachineKey.Unprotect(Convert.FromBase64String(text), Purpose);
                return data == null ? "" : Encoding.UTF8.GetString(data);
            }
            catch (Exception)
            {
                // Bad Base64 throws FormatException; a foreign cipher text throws
                // CryptographicException on .NET and NullReferenceException under Mono.
                return "";
            }
        }
    }
}
