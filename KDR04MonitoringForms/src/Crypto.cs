using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace KDR04Monitoring.Forms
{
    /// <summary>
    /// Odtlacok mena a hesla pre zoznam monitorovanych KDR04. Prihlasenie porovnava novy
    /// odtlacok s ulozenym, preto rovnaky vstup dava vzdy rovnaky text; heslo sa z neho
    /// spat ziskat neda, ani so znalostou mena.
    /// </summary>
    public static class Crypto
    {
        private static readonly byte[] salt = Encoding.ASCII.GetBytes("KDR04MonitoringSalt");

        /// <summary>
        /// One-way PBKDF2 (SHA-256) digest of plainText, salted with sharedSecret (the user name)
        /// and a fixed salt, returned as Base64. Nothing is encrypted, despite the name.
        /// </summary>
        public static string EncryptStringAES(string plainText, string sharedSecret)
        {
            byte[] userSalt = Encoding.UTF8.GetBytes(sharedSecret).Concat(salt).ToArray();
            using (Rfc2898DeriveBytes digest = new Rfc2898DeriveBytes(plainText, userSalt, 10000, HashAlgorithmName.SHA256))
            {
                return Convert.ToBase64String(digest.GetBytes(32));
            }
        }
    }
}
