/*
 * Wraps a statically shared certificate ActiveX object and native verification functions from
 * CCVSAPI.dll. GetUserSelect checks the certificate chosen in the object against the doctor's
 * SignDN in the Doctor table, extracts that certificate, strips its PEM markers and newlines, and
 * sends it to a remote server through csVerify_Cert. Each failure is shown in a message box and
 * returns false. The other static methods pass signing, hashing and verification straight to the
 * object; VerifySignFile first joins a file's lines, and CompressFile gzips a file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welroRen.Control;
using System.Data;
using iProCloud.Util;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.IO.Compression;
using MySql.Data.MySqlClient;

namespace iProCloud.TX
{
    public class CrossCertSign
    {       
        /// <summary>
        /// A single instance is shared by every static method, so the certificate the user selects
        /// in it carries over between calls.
        /// </summary>
        public static AXCROSSCERTLib.AxCrossCert CC_Object_id = new AXCROSSCERTLib.AxCrossCert();
        /// <summary>
        /// The native calls take a server address, a port, the input text and a caller-allocated
        /// StringBuilder that receives the result text; GetUserSelect treats a return of 0 as
        /// success.
        /// </summary>
        [DllImport("CCVSAPI.dll")]
        public static extern int csServerTime(string strIP, int strPORT, string strTimeFlag, StringBuilder strResultInfo);
        [DllImport("CCVSAPI.dll")]
        public static extern int csVerify(string strIP, int strPORT, string SignData, StringBuilder strResultInfo);
        [DllImport("CCVSAPI.dll")]
        public static extern int csVerify_Cert(string strIP, int strPORT, string SignData, StringBuilder strResultInfo);
       
        ~CrossCertSign()
        {
            this.Dispose();
        }

        public void Dispose() { 
            System.GC.SuppressFinalize(true);
        }
        /// <summary>
        /// 전자인증서 사용자 확인
        /// </summary>
        public static bool GetUserSelect(string doctorID)
        {
            // IFNULL turns a missing SignDN into an empty string. Rows[0] is read without a count
            // check, so doctorID must match an existing Doctor row.
            string sql = "SELECT IFNULL(SignDN, '') SignDN " +
                " FROM Doctor WHERE DoctorID = @DoctorID ";

            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@DoctorID", doctorID));

            DataSet ds = Sql.ExecuteDataSet(sql, parameters);

            // Address and port of the verification server used by csVerify_Cert below.
            string strIP = "203.0.113.51";
            int nPort = 8080;

            string strUserData = CC_Object_id.GetUserDn();

            // An empty DN means no certificate has been selected in the object.
            if (string.IsNullOrEmpty(strUserData))
            {
                iProMessageBox.Show("인증서를 선택하여 주세요.");
                return false;
            }

            // The selected DN must equal the stored SignDN exactly, character for character.
            if (!strUserData.Equals(ds.Tables[0].Rows[0]["SignDN"].ToString()))
            {
                iProMessageBox.Show("사용자 관리에 등록된 전자인증용 인증서와 일치 하지 않습니다." + Environment.NewLine + "인증서를 확인해 주세요.!! ", "인증서확인");
                return false;
            }

            string strSignData = CC_Object_id.CC_get_cert_local(strUserData);
            if (string.IsNullOrEmpty(strSignData))
            {
                iProMessageBox.Show("인증서 추출에 실패했습니다.");
                return false;
            }

            // Removing the PEM header, footer and line feeds leaves only the base64 body that is
            // sent to the server.
            strSignData = strSignData.Replace("-----BEGIN CERTIFICATE-----", "");
            strSignData = strSignData.Replace("-----END CERTIFICATE-----", "");
            strSignData = strSignData.Replace("\n", "");

            StringBuilder strResultInfoCert = new StringBuilder(1024);
            int nCertRes = 0;
            // If the native call itself throws, the exception text is shown and the method returns
            // false.
            try
            {
                nCertRes = csVerify_Cert(strIP, nPort, strSignData, strResultInfoCert);
            }
            catch (Exception ex)
            {
                iProMessageBox.Show("인증서 검증 실패" + Environment.NewLine + "64비트 O/S 에서 검증할수 없습니다." + Environment.NewLine + ex.Message.ToString());
                return false;
            }

            // Result code 2500 gets the unregistered-certificate message; any other non-zero code
            // shows the server's result text.
            if (nCertRes == 2500)
            {
                iProMessageBox.Show("인증서 검증 실패" + Environment.NewLine + strResultInfoCert.ToString() + Environment.NewLine + "등록되지 않은 인증서입니다. 예시소프트로 문의 바랍니다.(연락처 : 02-555-0100)");
                return false;
            }
            else if(nCertRes != 0)
            {

                iProMessageBox.Show("인증서 검증 실패" + Environment.NewLine + strResultInfoCert.ToString());
                return false;
            }
            

            return true;
        }

        /// <summary>
        /// These methods pass their arguments straight to the shared object and return its string
        /// result unchanged.
        /// </summary>
        public static string SignFile(string OriFilePath, string HashAlgo, string Password) {
            return CC_Object_id.SignFile(OriFilePath, HashAlgo, Password);
        }

        public static string GetHashFile(string InFilePath, string HashAlgo)
        {
            return CC_Object_id.GetHashFile(InFilePath, HashAlgo);
        }

        public static string SignData(string Source, string HashAlgo, string Password) {
            return CC_Object_id.SignData(Source,HashAlgo, Password);
        }

        public static string VerifySignData(string SignData, string HashAlgo) {
            return CC_Object_id.VerifySignData(SignData, HashAlgo);            
        }

        public static string VerifySignFile(string SignFilePath, string HashAlgo)
        {
            // Lines are joined with no separator, so a signature wrapped over several lines is
            // verified as one continuous string.
            StreamReader objStreamReader = new StreamReader(SignFilePath);

            string strSignData = "";
            string strBuff = "";

            strBuff = objStreamReader.ReadLine();
          
            while (strBuff != null)
            {
                strSignData += strBuff;
                strBuff = objStreamReader.ReadLine();
            }

            objStreamReader.Close();

            return CC_Object_id.VerifySignData(strSignData, HashAlgo);            
        }
     

        public static int CompressFile(string path)
        {
            // The output path replaces every ".txt" in the path with ".gz", so "a.txt" becomes
            // "a.gz". The whole source is read into one buffer, and its length in bytes is
            // returned.
            FileStream sourceFile = File.OpenRead(path);

            path = path.Replace(".txt",".gz");

            FileStream destinationFile = File.Create(path);

            var len = (int)sourceFile.Length;
            var buff = new byte[len];
            sourceFile.Read(buff, 0, buff.Length);            

            // Disposing the GZipStream flushes the compressed data and closes destinationFile.
            using (var output = new GZipStream(destinationFile, CompressionMode.Compress))
            {
                Console.WriteLine("Compressing {0} to {1}.", sourceFile.Name, destinationFile.Name,
                          false);

                output.Write(buff, 0, buff.Length);
            }

            sourceFile.Close();
            destinationFile.Close();

            return len;
        }


    }
}
