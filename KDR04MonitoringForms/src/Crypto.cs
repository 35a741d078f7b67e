using System;
using System.Security.Cryptography;
using System.Text;

namespace KDR04Monitoring.Forms
{
    /// <summary>
    /// Sifrovanie mena a hesla pre zoznam monitorovanych KDR04. Prihlasenie porovnava nove
    /// zasifrovanie s ulozenym, preto rovnaky vstup dava vzdy rovnaky text: kluc aj IV sa
    /// odvodia zo zdielaneho tajomstva s pevnou solou.
    /// </summary>
    public static class Crypto
    {
        private static readonly byte[] salt = Encoding.ASCII.GetBytes("KDR04MonitoringSalt");

        /// <summary>
        /// AES-CBC of the UTF-8 plain text with key and IV derived from sharedSecret
        /// (Rfc2898DeriveBytes), returned as Base64.
        /// </summary>
        public static string EncryptStringAES(string plainText, string sharedSecret)
        {
            using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(sharedSecret, salt))
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = key.GetBytes(aes.KeySize / 8);
                aes.IV = key.GetBytes(aes.BlockSize / 8);
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
                    byte[] encrypted = encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length);
                    return Convert.ToBase64String(encrypted);
                }
            }
        }
    }
}
