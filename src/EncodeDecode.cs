using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace timesheetslite
{
    /// <summary>
    /// Reversible cipher for the values the program stores as text: AES-256 in CBC mode with a
    /// key hashed from the given key string and a random IV written in front of the cipher text,
    /// all as Base64. The same plain text therefore encrypts differently on every call.
    /// </summary>
    public static class EncodeDecode
    {
        public static string Encrypt(string sPlainText, string sKey)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = keyBytes(sKey);
                aes.GenerateIV();
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] bytPlain = Encoding.UTF8.GetBytes(sPlainText);
                        cs.Write(bytPlain, 0, bytPlain.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        /// <summary>
        /// The inverse of Encrypt. Empty, non-Base64 or otherwise undecryptable text gives ""
        /// rather than an exception, because callers decrypt INI values that may be blank or
        /// edited by hand.
        /// </summary>
        public static string Decrypt(string sCipherText, string sKey)
        {
            try
            {
                byte[] bytCipher = Convert.FromBase64String(sCipherText);
                using (Aes aes = Aes.Create())
                {
                    int iIVLength = aes.BlockSize / 8;
                    byte[] bytIV = new byte[iIVLength];
                    Array.Copy(bytCipher, bytIV, iIVLength);
                    aes.Key = keyBytes(sKey);
                    aes.IV = bytIV;
                    using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    {
                        byte[] bytPlain = decryptor.TransformFinalBlock(bytCipher, iIVLength, bytCipher.Length - iIVLength);
                        return Encoding.UTF8.GetString(bytPlain);
                    }
                }
            }
            catch
            {
                return "";
            }
        }

        private static byte[] keyBytes(string sKey)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(sKey));
            }
        }
    }
}
