/*
 * Encrypts and decrypts strings with one shared Rijndael instance configured in the static
 * constructor, using the key's UTF-8 bytes, a fixed IV and Base64 for ciphertext. The table
 * helpers rewrite one column of every row in place, and GetDecryptSSN loads one stored value by
 * numeric id and returns it decrypted with a hyphen inserted.
 */
using System;
using System.Text;
using System.Security;
using System.Security.Cryptography;
using System.Data;

namespace iProCloud.Common.Crypto
{
    public static class CryptoHelper
    {
        private static UTF8Encoding mUTF8Encoding;
        private static RijndaelManaged mRijindealManaged;

        static CryptoHelper()
        {
            mUTF8Encoding = new UTF8Encoding();
            mRijindealManaged = new RijndaelManaged();
            mRijindealManaged.Mode = CipherMode.CBC;
            mRijindealManaged.Padding = PaddingMode.PKCS7;
            mRijindealManaged.KeySize = 128; // 반드시 128/192/256 중 하나만 선택해야 해독 가능
            mRijindealManaged.BlockSize = 128; // Set this to the largest block size (128-bit).
            // 알고리즘에 대한 내용은 MSDN의 Rijindael 클래스를 참조할 것
        }

        public static string Encrypt(string pSource)
        {
            return Encrypt(pSource, "<aes-128-key-16>");
        }

        public static string Encrypt(string pSource, string pKey)
        {
            if (string.IsNullOrEmpty(pSource) || string.IsNullOrEmpty(pKey))
                return "";

            // Key and IV are set on each call because the previous call clears the shared
            // instance; the key's UTF-8 bytes must be 16, 24 or 32 long or the Key setter throws.
            mRijindealManaged.Key = mUTF8Encoding.GetBytes(pKey);
            
            // Decrypt sets the same 16 bytes (one 128-bit block); ciphertext only decrypts when
            // both sides use the same key and IV.
            mRijindealManaged.IV = new byte[] { 17, 56, 0, 255, 255, 56, 154, 223, 31, 76, 152, 123, 25, 189, 254, 192 };

            byte[] encrypted;

            byte[] toEncryptedArray = mUTF8Encoding.GetBytes(pSource);

            ICryptoTransform objtransform = mRijindealManaged.CreateEncryptor();
            encrypted = objtransform.TransformFinalBlock(toEncryptedArray, 0, toEncryptedArray.Length);
            mRijindealManaged.Clear();

            // PKCS7 pads to whole blocks: 10 UTF-8 bytes give 16 cipher bytes, which Base64 writes
            // as 24 characters ending in "==".
            return Convert.ToBase64String(encrypted);
        }

        public static string Decrypt(string pSource)
        {
            return Decrypt(pSource, "<aes-128-key-16>");
        }

        public static string Decrypt(string pSource, string pKey)
        {
            if (string.IsNullOrEmpty(pSource) || string.IsNullOrEmpty(pKey))
                return "";

            mRijindealManaged.Key = mUTF8Encoding.GetBytes(pKey);
            
            mRijindealManaged.IV = new byte[] { 17, 56, 0, 255, 255, 56, 154, 223, 31, 76, 152, 123, 25, 189, 254, 192 };

            byte[] toEncryptArray = Convert.FromBase64String(pSource);
            ICryptoTransform objtransform = mRijindealManaged.CreateDecryptor();
            byte[] resultArray = objtransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            mRijindealManaged.Clear();
            return mUTF8Encoding.GetString(resultArray);
        }

        public static DataTable EncryptTable(DataTable pSource, string pEncryptField)
        {
            try
            {
                foreach (DataRow dr in pSource.Rows)
                {
                    // A DBNull cell becomes "" through ToString, and Encrypt returns "" for it;
                    // rows are changed in place, so on an exception the rows already done stay
                    // encrypted while the caller gets null.
                    dr[pEncryptField] = Encrypt(dr[pEncryptField].ToString());
                }
            }
            catch
            {
                return null;
            }

            return pSource;
        }

        public static DataTable DecryptTable(DataTable pSource, string pDecryptField)
        {
            try
            {
                foreach (DataRow dr in pSource.Rows)
                {
                    if (dr[pDecryptField] == null || string.IsNullOrEmpty(dr[pDecryptField].ToString()))
                        continue;
                    
                    // 16 cipher bytes give Base64 ending in "==" and are decrypted; 32 bytes end
                    // in a single "=" and the cell is left as is. A value under two characters
                    // makes Substring throw, and the whole call returns null.
                    if (!dr[pDecryptField].ToString().Substring(dr[pDecryptField].ToString().Length - 2, 2).Equals("=="))
                        continue;

                    string templetSSN = Decrypt(dr[pDecryptField].ToString());

                    // Decrypted text that fails CheckRRN clears the cell.
                    if (true == CheckRRN(templetSSN))
                    {
                        dr[pDecryptField] = templetSSN;
                    }
                    else
                    {
                        dr[pDecryptField] = null;
                    }
                }
            }
            catch
            {
                return null;
            }

            return pSource;
        }

        private static bool CheckRRN(string p_RRN)
        {
            if (p_RRN.Equals(""))
                return false;

            // "900101-1******" becomes "9001011" and passes; a string that is empty after
            // stripping, such as "--", skips the loop and also returns true.
            string rrn = p_RRN.Replace("-", "").Replace("*", "").Replace("_", "").Trim();

            foreach (char rrn_char in rrn)
            {
                if (!Char.IsDigit(rrn_char))
                    return false;
            }

            return true;
        }

        public static string GetDecryptSSN(string pPatientId)
        {
            if (string.IsNullOrEmpty(pPatientId))
                return string.Empty;
            
            try
            {
                // Non-numeric ids return empty before any query runs, and only the parsed number
                // goes into the SQL text.
                if (!long.TryParse(pPatientId, out long patientId))
                    return string.Empty;

                string result = Decrypt(iProCloud.Util.Sql.ExecuteScalar($"SELECT data FROM sdb_PatientSafe WHERE Id = {patientId}", null).ToString());
                // "9001011234567" becomes "900101-1234567"; any failure in the query, the
                // decryption or the conversion returns empty.
                return result.Length > 6 ? result.Insert(6, "-"): result;
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
