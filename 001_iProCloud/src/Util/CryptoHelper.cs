/*
 * Encrypts and decrypts strings with AES-128 in CBC mode under a fixed IV, and carries the
 * ciphertext as Base64. It applies this to one DataTable column or to a value read from the
 * database. Encrypt and Decrypt share one static RijndaelManaged: each call assigns Key and IV,
 * runs one TransformFinalBlock and then calls Clear. DecryptTable decrypts only fields that look
 * like ciphertext, and it keeps a result only if CheckRRN accepts it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Security.Cryptography;
using MySql.Data.MySqlClient;

namespace iProCloud.Util
{
    public static class CryptoHelper
    {
        private static UTF8Encoding mUTF8Encoding;
        private static RijndaelManaged mRijindealManaged;

        // AES 구현체. CBC 모드, PKCS7로 동작.
        static CryptoHelper()
        {
            mUTF8Encoding = new UTF8Encoding();

            mRijindealManaged = new RijndaelManaged();
            mRijindealManaged.Mode = CipherMode.CBC;
            // PKCS7 pads every plaintext up to the next multiple of 16 bytes, so 0 to 15 bytes
            // become one block and 16 bytes become two.
            mRijindealManaged.Padding = PaddingMode.PKCS7;
            mRijindealManaged.KeySize = 128;
            mRijindealManaged.BlockSize = 128;
        }

        /// <summary>
        /// 암호화
        /// </summary>
        /// <param name="pSource">암호화될 Source 문자열</param>
        /// <returns>암호화된 문자열</returns>
        public static string Encrypt(string pSource)
        {
            return Encrypt(pSource, "<ENCRYPTION-KEY>");
        }

        /// <summary>
        /// 암호화
        /// </summary>
        /// <param name="pSource">암호화될 Source 문자열</param>
        /// <param name="pKey">암호화 키</param>
        /// <returns></returns>
        public static string Encrypt(string pSource, string pKey)
        {
            // A null or empty source or key yields an empty string. The key's UTF-8 bytes become
            // the AES key, so their length must be 16, 24 or 32 bytes, or the assignment throws.
            if (string.IsNullOrEmpty(pSource) || string.IsNullOrEmpty(pKey))
                return "";

            // Key는 16바이트 길이(128비트).
            mRijindealManaged.Key = mUTF8Encoding.GetBytes(pKey);
            // IV도 16바이트(128비트)
            mRijindealManaged.IV = new byte[] { 17, 56, 0, 255, 255, 56, 154, 223, 31, 76, 152, 123, 25, 189, 254, 192 };
            byte[] inBytes;
            byte[] outBytes;

            // AES obj로 암호화할 문자열(바이트 배열)을 암호화한다.
            inBytes = mUTF8Encoding.GetBytes(pSource);
            ICryptoTransform encryptor = mRijindealManaged.CreateEncryptor();
            outBytes = encryptor.TransformFinalBlock(inBytes, 0, inBytes.Length);
            // Clear releases the shared instance's resources after use, and the next call starts
            // by assigning Key and IV again.
            mRijindealManaged.Clear();

            //Base64 형태의 문자열로 변환 (= 문자로 끝나는 특징을 갖는다)   
            return Convert.ToBase64String(outBytes);
        }

        /// <summary>
        /// 복호화
        /// </summary>
        /// <param name="pSource">복호화될 Source 문자열</param>
        /// <returns>복호화된 문자열</returns>
        public static string Decrypt(string pSource)
        {
            return Decrypt(pSource, "<ENCRYPTION-KEY>");
        }

        /// <summary>
        /// 복호화
        /// </summary>
        /// <param name="pSource">복호화될 Source 문자열</param>
        /// <param name="pKey">복호화 키</param>
        /// <returns></returns>
        public static string Decrypt(string pSource, string pKey)
        {
            if (string.IsNullOrEmpty(pSource) || string.IsNullOrEmpty(pKey))
                return "";

            mRijindealManaged.Key = mUTF8Encoding.GetBytes(pKey);
            // This is the same IV as Encrypt uses; under CBC any other IV garbles the first
            // decrypted block.
            mRijindealManaged.IV = new byte[] { 17, 56, 0, 255, 255, 56, 154, 223, 31, 76, 152, 123, 25, 189, 254, 192 };

            //Base64 형태의 문자열을 바이트 배열로 변환
            byte[] inBytes;
            byte[] outBytes;

            inBytes = Convert.FromBase64String(pSource);
            ICryptoTransform decryptor = mRijindealManaged.CreateDecryptor();
            outBytes = decryptor.TransformFinalBlock(inBytes, 0, inBytes.Length);
            mRijindealManaged.Clear();

            return mUTF8Encoding.GetString(outBytes);
        }

        /// <summary>
        /// Table 개인식별번호 암호화
        /// </summary>
        /// <param name="pSource">원본 데이터</param>
        /// <param name="pEncryptField">암호화 대상 필드명</param>
        /// <returns>암호화된 DataTable</returns>
        public static DataTable EncryptTable(DataTable pSource, string pEncryptField)
        {
            // Rows change in place. If a later row throws, the earlier rows stay encrypted while
            // the caller receives null.
            try
            {
                foreach (DataRow row in pSource.Rows)
                    row[pEncryptField] = Encrypt(row[pEncryptField].ToString());
            }
            catch
            {
                return null;
            }

            return pSource;
        }

        /// <summary>
        /// Table 개인식별번호 복호화
        /// </summary>
        /// <param name="pSource">원본 데이터</param>
        /// <param name="pDecryptField">복호화 대상 필드명</param>
        /// <returns>복호화된 DataTable</returns>
        public static DataTable DecryptTable(DataTable pSource, string pDecryptField)
        {
            try
            {
                foreach (DataRow row in pSource.Rows)
                {
                    // DataRow gives DBNull, not null, for missing values, and DBNull's ToString is
                    // empty, so the IsNullOrEmpty test is what skips them.
                    if (row[pDecryptField] == null || string.IsNullOrEmpty(row[pDecryptField].ToString()))
                        continue;

                    // Only values ending in "==" are decrypted. A plaintext under 16 UTF-8 bytes
                    // encrypts to 16 bytes, whose Base64 form is 24 characters ending in "==",
                    // while a 32-byte ciphertext ends in a single '='. A one-character value makes
                    // Substring throw, which sends the whole call to the catch.
                    if (!row[pDecryptField].ToString().Substring(row[pDecryptField].ToString().Length - 2, 2).Equals("=="))
                        continue;

                    var decrypted = Decrypt(row[pDecryptField].ToString());
                    row[pDecryptField] = CheckRRN(decrypted) ? decrypted : null;
                }
            }
            catch
            {
                return null;
            }

            return pSource;
        }

        /// <summary>
        /// Strips '-', '*' and '_', trims, then requires digits only, so "123456-1******" becomes
        /// "1234561" and passes. A string made only of those separators also passes, since the loop
        /// finds nothing to reject.
        /// </summary>
        private static bool CheckRRN(string p_RRN)
        {
            if (p_RRN.Equals(""))
            {
                return false;
            }

            string str = p_RRN.Replace("-", "").Replace("*", "").Replace("_", "").Trim();
            foreach (char c in str)
            {
                if (!char.IsDigit(c))
                {
                    return false;
                }
            }

            return true;
        }

        public static string GetDecryptSSN(string pPatientId)
        {
            if (string.IsNullOrEmpty(pPatientId))
                return string.Empty;

            try
            {
                var parameters = new List<MySqlParameter> { new MySqlParameter("@Id", pPatientId) };
                var encrypted = Sql.ExecuteData("SELECT data FROM sdb_PatientSafe WHERE Id = @Id", parameters);
                // No matching row makes Rows[0] throw, which, like any query or decryption
                // failure, ends in the catch and returns an empty string.
                var decrypted = Decrypt(encrypted.Rows[0][0].ToString());

                // Inserts a hyphen after the sixth character, so "1234561234567" becomes
                // "123456-1234567"; six characters or fewer come back unchanged.
                return decrypted.Length > 6 ? decrypted.Insert(6, "-") : decrypted;
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
