using System.Drawing;

namespace iProCloud.Util
{
    /// <summary>Instance forms of the CryptoHelper and Common helpers that the screens call on strings, images and bytes.</summary>
    public static class CryptoExtensions
    {
        /// <summary>The stored (encrypted) form of a plain value, e.g. a resident number.</summary>
        public static string Encrypt(this string source)
        {
            return CryptoHelper.Encrypt(source);
        }

        /// <summary>A stored resident number decrypted and shown as "yymmdd-nnnnnnn"; "" when it cannot be read.</summary>
        public static string GetDecryptSSN(this string encrypted)
        {
            try
            {
                string ssn = CryptoHelper.Decrypt(encrypted);
                return ssn.Length > 6 ? ssn.Insert(6, "-") : ssn;
            }
            catch
            {
                return string.Empty;
            }
        }

        public static byte[] GetByte(this Image image)
        {
            return Common.GetByte(image);
        }

        public static Image GetImage(this byte[] bytes)
        {
            return Common.GetImage(bytes);
        }
    }
}
