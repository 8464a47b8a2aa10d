using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace welroRen.Crypto
{
    /// <summary>
    /// DES encryption of short settings (the server addresses kept in the registry): Decrypt undoes Encrypt.
    /// The key is this project's own.
    /// </summary>
    public class DUCrypto
    {
        /// <summary>
        /// Encrypted connection text of the vendor's booking server; the vendor's value is not part of this tree.
        /// </summary>
        public static readonly string DESKEY = string.Empty;

        private static readonly byte[] key = Encoding.ASCII.GetBytes("welroRen");
        private static readonly byte[] iv = Encoding.ASCII.GetBytes("zenrorel");

        public string Encrypt(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            byte[] data = Encoding.UTF8.GetBytes(text);
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform enc = des.CreateEncryptor(key, iv))
                return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
        }

        /// <summary>
        /// Returns "" for an empty value or one that was not encrypted with this key.
        /// </summary>
        public string Decrypt(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            try
            {
                byte[] data = Convert.FromBase64String(text);
                using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
                using (ICryptoTransform dec = des.CreateDecryptor(key, iv))
                    return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
            }
            catch (Exception e) when (e is FormatException || e is CryptographicException)
            {
                return "";
            }
        }
    }
}
