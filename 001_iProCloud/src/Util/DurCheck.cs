/*
 * Looks up a patient's infectious-disease status through the HiraDur COM client, stores any
 * findings in the DurDisease table, and shows stored findings in a dialog. mfnDURLoad creates the
 * client, prescription and result-set COM objects and keeps them in static fields that both check
 * methods share. Each check skips a patient who already has a valid row dated today. Otherwise it
 * fills the prescription with patient and clinic data, replaces the result set, calls
 * ParticularDiseaseCheck and hands the collected text to saveDurCheck. mfnFindDurDetail reads the
 * saved rows back for a given ID and date and shows them in a form loaded by reflection.
 */
using HiraDur;
using iProCloud.Model;
using welroRen;
using welroRen.Model;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.Text;
using System.Windows.Forms;

namespace iProCloud.Util
{
    static public class DurCheck
    {
        /// <summary>
        /// Shared COM objects set by mfnDURLoad; mfnDiseaseCheckWidthInfo does not load them
        /// itself, so mfnDURLoad must have run before it is called.
        /// </summary>
        static HiraDur.IHIRAClient idurClient;
        static HiraDur.IHIRAPrescription idurPrescription;
        static HiraDur.IHIRAResultSet idurResultSet;

        // 감염병 조회
        public static void mfnDiseaseCheck(PatientInfo patientInfo)
        {
            // Only the hyphen-free length of Ssn is checked here; the number sent to the service
            // comes from decrypting patientInfo.Data further down.
            if (patientInfo.Ssn.Replace("-", "").Length != 13)
                return;

            if (VariableMgr.ClinicInfo.gDemo)
                return;

            if (!File.Exists("C:\\hira\\IHIRADUR\\IHiraDur.exe"))
                return;

            // Starts the local DUR program only when no process named iHiraDur is running, so
            // repeated calls do not open extra copies.
            if (Process.GetProcessesByName("iHiraDur").Length < 1)
                Process.Start("C:\\hira\\IHIRADUR\\IHiraDur.exe");

            bool bChk = false;
            // Matches today's date in the eight-digit yyyyMMdd form, the same form saveDurCheck
            // writes, so a patient already checked and saved today is not sent to the service
            // again.
            string sql = @"SELECT 1 FROM DurDisease WHERE ID = @ID AND DurDate = date_format(now(), '%Y%m%d') AND Valid = 'Y' ";
            List<MySqlParameter> parameters = new List<MySqlParameter> { new MySqlParameter("@ID", patientInfo.ID) };

            DataTable dt = Sql.ExecuteData(sql, parameters);
            if (dt.Rows.Count > 0)
                return;

            // Recreates all three COM objects on every call, so each check starts with a fresh
            // client and prescription.
            mfnDURLoad();

            int nRet = 0;
            idurPrescription.JuminNo = CryptoHelper.Decrypt(patientInfo.Data); // 주민번호
            idurPrescription.PatNm = patientInfo.InsName;  // 환자성명
            idurPrescription.MprscIssueAdmin = VariableMgr.ClinicInfo.gClinicNo;  // 의료기관기호 
            idurPrescription.PrscAdminName = VariableMgr.ClinicInfo.gClinicName;  // 의료기관명 
            idurPrescription.DrLicNo = ""; // 면허번호
            // Strips hyphens from the short date string; under a yyyy-MM-dd culture format this
            // gives the eight-digit yyyyMMdd form.
            idurPrescription.PrscPresDt = DateTime.Now.ToShortDateString().Replace("-", ""); // 처방일자 

            // 입력 시 null 필드 에러나는 것 수정           
            Marshal.ReleaseComObject(idurResultSet);

            // This creation sits outside the try block, so a missing ResultSet registration throws
            // to the caller instead of being swallowed.
            Type objType = Type.GetTypeFromProgID("HiraDur.ResultSet", true);
            idurResultSet = (HiraDur.IHIRAResultSet)Activator.CreateInstance(objType, true);

            idurClient.AdminCode = VariableMgr.ClinicInfo.gClinicNo;

            try
            {
                Process process = new Process();
                // Starts a helper executable from the application folder with a fixed argument
                // string; the check below runs right away without waiting for that process.
                ProcessStartInfo info = new ProcessStartInfo(System.IO.Path.Combine(Application.StartupPath, "iPro.x86INS.exe"), "심평원*DUR*인증서*선택창");
                info.WindowStyle = ProcessWindowStyle.Normal;
                info.CreateNoWindow = true;
                // 상대경로로인해 사양에 따른 SelfCheck프로세스를 실행하지못하는 버그 수정
                info.Verb = "Open";
                process.StartInfo = info;
                var output = string.Empty;
                process.Start();
                nRet = idurClient.ParticularDiseaseCheck(idurPrescription, idurResultSet);
                if (idurResultSet.Totalcnt > 0)
                {
                    StringBuilder stbMessage = new StringBuilder();
                    StringBuilder stbNotice = new StringBuilder();
                    bool bUpdate = false;
                    // Totalcnt sets how many times NextResult is called, and NextResult runs
                    // before the fields are read, so each pass moves to the next result row.
                    for (int i = 0; i < idurResultSet.Totalcnt; i++)
                    {
                        try
                        {
                            idurResultSet.NextResult();

                            // A row is kept only when both Message and Notice are non-empty and
                            // the message text, with spaces removed, does not contain the filtered
                            // phrase.
                            if (!string.IsNullOrEmpty(idurResultSet.Message))
                            {
                                if (!string.IsNullOrEmpty(idurResultSet.Notice))
                                {
                                    if (!idurResultSet.Message.Replace(" ", "").Contains("NULL입니다"))  // 심평원 Prescription 관글 에러(대상조제일자 관련) 표시 안나게
                                    {
                                        bUpdate = true;
                                        stbMessage.AppendLine(idurResultSet.Message);
                                        stbNotice.AppendLine(idurResultSet.Notice);
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                        }
                    }

                    // Nothing is written when no row passed the filter, so the daily skip check
                    // above will query the service again next time.
                    if (bUpdate)
                    {
                        saveDurCheck(patientInfo.ID, stbMessage.ToString(), stbNotice.ToString());
                    }
                }
            }
            catch (Exception e)
            {

            }

        }

        public static void mfnDiseaseCheckWidthInfo(string ssn, string id, string name)
        {
            // Same daily skip check as mfnDiseaseCheck, but keyed on the id passed in; this
            // variant skips the SSN-length, demo-mode and executable checks.
            string sql = @"SELECT 1 FROM DurDisease WHERE ID = @ID AND DurDate = date_format(now(), '%Y%m%d') AND Valid = 'Y' ";
            List<MySqlParameter> parameters = new List<MySqlParameter> { new MySqlParameter("@ID", id) };

            DataTable dt = Sql.ExecuteData(sql, parameters);
            if (dt.Rows.Count > 0)
                return;

            int nRet = 0;
            // The SSN is sent exactly as passed in, with no decryption and no hyphen stripping.
            idurPrescription.JuminNo = ssn; // 주민번호
            idurPrescription.PatNm = name;  // 환자성명
            idurPrescription.MprscIssueAdmin = VariableMgr.ClinicInfo.gClinicNo;  // 의료기관기호 
            idurPrescription.PrscAdminName = VariableMgr.ClinicInfo.gClinicName;  // 의료기관명 
            idurPrescription.DrLicNo = ""; // 면허번호
            idurPrescription.PrscPresDt = DateTime.Now.ToShortDateString().Replace("-", ""); // 처방일자 

            // 입력 시 null 필드 에러나는 것 수정           
            Marshal.ReleaseComObject(idurResultSet);

            Type objType = Type.GetTypeFromProgID("HiraDur.ResultSet", true);
            idurResultSet = (HiraDur.IHIRAResultSet)Activator.CreateInstance(objType, true);

            idurClient.AdminCode = VariableMgr.ClinicInfo.gClinicNo;

            try
            {
                Process process = new Process();
                // Launches a different helper executable from mfnDiseaseCheck, using the same
                // fixed argument string.
                ProcessStartInfo info = new ProcessStartInfo(Application.StartupPath + "\\VALDATEC.x86.exe", "심평원*DUR*인증서*선택창");
                info.WindowStyle = ProcessWindowStyle.Normal;
                info.CreateNoWindow = true;
                // 상대경로로인해 사양에 따른 SelfCheck프로세스를 실행하지못하는 버그 수정
                info.Verb = "Open";
                process.StartInfo = info;
                var output = string.Empty;
                process.Start();
                nRet = idurClient.ParticularDiseaseCheck(idurPrescription, idurResultSet);
                if (idurResultSet.Totalcnt > 0)
                {
                    StringBuilder stbMessage = new StringBuilder();
                    StringBuilder stbNotice = new StringBuilder();
                    bool bUpdate = false;
                    for (int i = 0; i < idurResultSet.Totalcnt; i++)
                    {
                        try
                        {
                            idurResultSet.NextResult();

                            if (!string.IsNullOrEmpty(idurResultSet.Message))
                            {
                                if (!string.IsNullOrEmpty(idurResultSet.Notice))
                                {
                                    if (!idurResultSet.Message.Replace(" ", "").Contains("NULL입니다"))  // 심평원 Prescription 관글 에러(대상조제일자 관련) 표시 안나게
                                    {
                                        bUpdate = true;
                                        stbMessage.AppendLine(idurResultSet.Message);
                                        stbNotice.AppendLine(idurResultSet.Notice);
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                        }
                    }

                    if (bUpdate)
                    {
                        saveDurCheck(id, stbMessage.ToString(), stbNotice.ToString());
                    }
                }
            }
            catch (Exception e)
            {

            }
        }

        static bool saveDurCheck(string id, string message, string notice)
        {
            // Upsert: a first save inserts a valid row, and a save that hits an existing key sets
            // Valid back to 'Y' and overwrites Message and Notice.
            string sql = @"INSERT INTO DurDisease (  ID, DurDate, Message, Notice, Valid )
							        VALUES(@ID, @DurDate, @Message, @Notice, 'Y' ) ON DUPLICATE KEY UPDATE Valid = 'Y', Message = @Message, Notice = @Notice  ;  ";
            List<MySqlParameter> parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@ID", id),
                new MySqlParameter("@DurDate", DateTime.Now.ToShortDateString().Replace("-", "")),
                new MySqlParameter("@Message", message),
                new MySqlParameter("@Notice", notice)
            };

            int iRst = Sql.ExecuteNonQuery(sql, parameters);

            // MySQL reports 1 affected row for an insert and 2 for an update, but 0 when an update
            // changes nothing, so an identical re-save returns false.
            return iRst > 0 ? true : false;
        }

        /// <summary>
        /// Builds the client, prescription and result set by ProgID and sets the clinic code on the
        /// client.
        /// </summary>
        public static void mfnDURLoad()
        {
            try
            {
                Type objType = Type.GetTypeFromProgID("HiraDur.Client", true);
                idurClient = (HiraDur.IHIRAClient)Activator.CreateInstance(objType, true);
                Type pType = Type.GetTypeFromProgID("HiraDur.Prescription", true);
                idurPrescription = (HiraDur.IHIRAPrescription)Activator.CreateInstance(pType, true);
                Type rsType = Type.GetTypeFromProgID("HiraDur.ResultSet", true);
                idurResultSet = (HiraDur.IHIRAResultSet)Activator.CreateInstance(rsType, true);
                idurClient.AdminCode = VariableMgr.ClinicInfo.gClinicNo;
            }
            catch (Exception ex)
            {
                // Any creation failure returns silently, leaving whichever fields were already
                // assigned and the rest as they were before.
                return;
            }
        }

        // 감염병 조회정보 조회
        public static void mfnFindDurDetail(string date, string id)
        {
            // date is expected as yyyyMMdd, matching what saveDurCheck stores.
            string sql = @"SELECT * FROM DurDisease WHERE ID = @ID AND DurDate = @DurDate AND Valid = 'Y' ";
            List<MySqlParameter> parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@ID", id),
                new MySqlParameter("@DurDate", date)
            };

            DataTable dt = Sql.ExecuteData(sql, parameters);
            StringBuilder stb = new StringBuilder();
            if (dt.Rows.Count > 0)
            {
                // Each row adds its Message and then its Notice, each followed by a newline; the
                // saved text already ends with newlines from AppendLine, so blank lines appear
                // between blocks.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    stb.Append(dt.Rows[i]["Message"].ToString());
                    stb.Append(Environment.NewLine);
                    stb.Append(dt.Rows[i]["Notice"].ToString());
                    stb.Append(Environment.NewLine);
                }
                object[] myargs = new object[2];
                // Substring needs date to have at least eight characters; for example, yyyyMMdd is
                // shown as yyyy-MM-dd in the title.
                myargs[0] = "감염병 정보  [조회 당일만 안내(조회일 : " + date.Substring(0, 4) + "-" + date.Substring(4, 2) + "-" + date.Substring(6, 2) + ")]";
                myargs[1] = stb.ToString();
                Form f3;
                System.Reflection.Assembly assembly;
                System.Type formType;
                try
                {
                    // The notice form is created by reflection with the title and body as its two
                    // constructor arguments; any load or construction failure ends the method with
                    // no dialog.
                    assembly = System.Reflection.Assembly.LoadFile(string.Format("{0}{1}.exe", Application.StartupPath, "VALDATEC.Container"));
                    formType = assembly.GetType("VALDATEC.Container.EmergencyNotice");
                    f3 = (System.Windows.Forms.Form)Activator.CreateInstance(formType, myargs);
                }
                catch
                {
                    return;
                }
                if (f3 != null)
                {
                    // Shown modally, so the caller blocks until the user closes the notice, and
                    // the form is disposed right after.
                    f3.ShowDialog();
                    f3.Dispose();
                    f3 = null;
                }
            }

        }

    }
}
