/*
 * Launches external imaging programs for a patient and passes them the chart number, name, birth
 * date, gender and doctor. The data goes either as command-line arguments or through files (INI,
 * XML, text, a length-prefixed record file) or a database row written just before the launch. Each
 * program is picked by a three-digit code whose row in Main.XRaySettings supplies the executable
 * path (Path) and extra options (EtcInfo1 to EtcInfo3). The Get* helpers read those options and
 * return empty or false when no row matches. The RunAnotherImg overloads take different amounts of
 * patient data, resolve and check the path, then branch on the code: many branches build arguments
 * through GetParam, which dispatches to a Make*Param builder, and others first call a file or INI
 * writer. The database helpers share one static OleDb connection and DataSet, opened by
 * ConnectToTrophyDB, queried by AddPatientTrophyDB and closed by CloseTrophyDB.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using iProCloud.Model;
using Microsoft.Win32;
using System.IO;
using System.Windows.Forms;
using welroRen.Control;
using System.Net.NetworkInformation;
using MySql.Data.MySqlClient;
using System.Diagnostics.Eventing.Reader;

namespace iProCloud.Util
{
    public static class AnotherImgMgr
    {
        /// <summary>
        /// Win32 INI-file imports; WritePrivateProfileString updates one key in place while keeping
        /// the rest of the file, and CreateTextFile relies on that for an existing genoray.ini.
        /// </summary>
        [DllImport("kernet32.dll")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// Maps a program code to its argument string. Only the listed codes produce output; any
        /// other code, null included, falls through and yields an empty string. Builders ignore the
        /// arguments they do not take, and for 027 the p_dName slot carries the gender letter, not
        /// a doctor name (see the six-argument RunAnotherImg).
        /// </summary>
        public static string GetParam(string p_chartId, string p_pName, string p_pBirth, string p_dName, string p_Code)
        {
            string rtstr = string.Empty;

            switch (p_Code)
            {
                case "002":
                    rtstr = MakePiViewParam(p_chartId);
                    break;
                case "003":
                    rtstr = MakeTrophyParam(p_chartId, p_pName);
                    break;
                case "010":
                    rtstr = MakeTrophyDBParam(p_chartId, p_pName, p_pBirth);
                    break;
                case "004":
                    rtstr = MakePlanMecaParam(p_chartId, p_pName, p_pBirth, p_dName);
                    break;
                case "009":
                    rtstr = MakeDigiXParam(p_chartId, p_pName);
                    break;
                case "006":
                    rtstr = MakePointNixParam(p_chartId, p_pName);
                    break;
                // 023 reuses the same chart-and-name builder as 006.
                case "023":
                    rtstr = MakePointNixParam(p_chartId, p_pName);
                    break;
                // 025 returns a launch target rather than arguments: the configured Path with the
                // chart appended, which the two-argument RunAnotherImg passes straight to
                // Process.Start.
                case "025":
                    rtstr = MakeZENROZOParam(p_chartId, GetImgPath(p_Code));
                    break;
                case "027":
                    rtstr = MakeOne2XML(p_chartId, p_pName, p_pBirth, p_dName);
                    break;
            }

            return rtstr;
        }

        /// <summary>
        /// Appends the chart to the path verbatim, so the configured path must already end in a
        /// query string; a path ending "?a=1" with chart 77 gives "?a=1&amp;PID=77".
        /// </summary>
        public static string MakeZENROZOParam(string p_chartid, string p_path)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(p_path);
            sb.Append("&PID=" + p_chartid);

            return sb.ToString();
        }

        /// <summary>
        /// Builds switch-style arguments and, when EtcInfo1 of code 026 is set, first makes a
        /// per-chart folder under it. A folder failure shows a message and returns empty, which the
        /// caller treats as a failed launch.
        /// </summary>
        private static string MakeCarestreamParam(string p_chartId, string p_pName, string p_pBirth, string p_pGender)
        {
            string savePath = "";
            string imgPath = GetImgDataPath("026");
            if (!imgPath.Equals("")) savePath = imgPath + "\\" + p_chartId;

            try
            {
                if (!savePath.Equals(""))
                {
                    if (!Directory.Exists(savePath)) Directory.CreateDirectory(savePath);
                }

            }
            catch
            {
                welroRen.Control.iProMessageBox.Show(savePath + " 폴더를 생성하는데 실패했습니다.", "Carestream 폴더생성");
                return "";
            }

            // The birth date is expected as yyyy-MM-dd; with hyphens removed it becomes yyyyMMdd
            // and -B is assembled as MMddyyyy from the substrings at 4, 6 and 0. Fewer than eight
            // characters after the hyphens are removed make Substring throw. -P appears only when
            // a save folder is configured.
            p_pBirth = p_pBirth.Replace("-", "");
            if (savePath.Equals(""))
                return "-D" + p_chartId + " -N" + p_chartId
                    + " -F" + p_pName + " -G" + p_pGender + " -B" + p_pBirth.Substring(4, 2) + p_pBirth.Substring(6, 2) + p_pBirth.Substring(0, 4);
            else
                return "-P" + savePath
                    + " -D" + p_chartId + " -N" + p_chartId
                    + " -F" + p_pName + " -G" + p_pGender + " -B" + p_pBirth.Substring(4, 2) + p_pBirth.Substring(6, 2) + p_pBirth.Substring(0, 4);
        }

        /// <summary>
        /// Only the chart number varies; every other slot is a fixed token, so chart 42 gives
        /// "/Open=1+5+med+med+42+*+*+*+*+*+" followed by the fixed range and "+*+*+*+".
        /// </summary>
        private static string MakePiViewParam(string p_chartId)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("/Open=1+5+med+med");
            sb.Append("+");
            sb.Append(p_chartId);
            sb.Append("+*");				// Name
            sb.Append("+*");				// Surname
            sb.Append("+*");				// BirthDay
            sb.Append("+*");
            sb.Append("+*");
            sb.Append("+20000101-20501231");
            sb.Append("+*");				// DstFrom
            sb.Append("+*");				// DstTo
            sb.Append("+*+");

            return sb.ToString();
        }

        /// <summary>
        /// Emits five quoted arguments with the name repeated; chart 7, name N, birth B and doctor
        /// D give "7" "N" "N" "B" "D".
        /// </summary>
        private static string MakePlanMecaParam(string p_chartId, string p_pName, string p_pBirth, string p_dName)
        {
            return "\"" + p_chartId + "\" \"" + p_pName + "\" \"" + p_pName + "\" \"" + p_pBirth + "\" \"" + p_dName + "\""; // 인자가 하나라도 빠지면 연동프로그램 오동작함!!   
        }

        /// <summary>
        /// The folder is EtcInfo1 of code 003 joined with name and chart run together; name AB and
        /// chart 12 make both the folder tail and the -N value end in AB12. The folder is not
        /// created here.
        /// </summary>
        private static string MakeTrophyParam(string p_chartId, string p_pName)
        {
            string savedir = GetImgDataPath("003");
            return "-P" + savedir + "\\" + p_pName + p_chartId + " -N" + p_pName + p_chartId;
        }

        /// <summary>
        /// Works in one of two modes chosen by EtcInfo3 of code 010: it either hands the patient to
        /// a helper executable and returns empty, or registers the patient in the database itself
        /// and returns -P folder and -N arguments.
        /// </summary>
        private static string MakeTrophyDBParam(string p_chartId, string p_pName, string p_pBirth)
        {
            // A non-empty EtcInfo3 starts TrophyDB.exe from the application folder with chart,
            // quoted name and birth. The empty return tells the five-argument RunAnotherImg to
            // report success without launching the configured program.
            string bCreateTrophyDB = GetTrophyOsstem("010");
            if (!bCreateTrophyDB.Equals(""))
            {
                Process.Start(Application.StartupPath + "\\TrophyDB.exe", p_chartId + " \"" + p_pName + "\" " + p_pBirth);
                return "";
            }
            else
            {
                string path = GetImgDataPath("010");
                string dbSel = GetTrophyDBType("010");
                string newPath = "";

                // A failed insert is only reported; the folder and arguments are still built and
                // returned.
                bool bPatientCreated = AddPatientTrophyDB(path, p_chartId, p_pName, p_pBirth, dbSel);
                if (!bPatientCreated)
                {
                    welroRen.Control.iProMessageBox.Show("트로피 데이타베이스에 환자를 더하는데 실패했습니다.", "트로피 데이타베이스에 환자더하기");
                }

                // Fills newPath with folder\<first chart char>.RVG\<chart>; if folder creation
                // fails, newPath still holds the path reached so far.
                SetTrophyImgSaveDir(ref newPath, path, p_chartId);

                return "-P" + newPath + " -N" + p_pName + p_chartId;
            }
        }

        /// <summary>
        /// When EtcInfo1 of code 009 is "Y", only the last eight chart characters are kept; chart
        /// 1234567890 becomes 34567890 (Substring from 2 for length 8), and shorter charts pass
        /// unchanged. The name follows after a space.
        /// </summary>
        private static string MakeDigiXParam(string p_chartId, string p_pName)
        {
            // 차트번호 뒤에서 8자리만 사용
            string rtstr = string.Empty;
            try
            {
                rtstr = (Main.XRaySettings.Where(x => x.Code == "009").FirstOrDefault().EtcInfo1.Equals("Y") ?
                                                    (p_chartId.Length > 8 ? p_chartId.Substring(p_chartId.Length - 8, (p_chartId.Length - (p_chartId.Length - 8))) : p_chartId) : p_chartId)
                                                    + " " + p_pName;
            }
            catch
            {
                // A missing 009 row or a null EtcInfo1 throws inside the expression, and the full
                // chart number is used instead.
                rtstr = p_chartId + " " + p_pName;
            }

            return rtstr;
        }

        /// <summary>
        /// Returns chart and name separated by one space, e.g. chart 12 and name N give "12 N".
        /// </summary>
        private static string MakePointNixParam(string p_chartId, string p_pName)
        {
            string savedir = GetImgDataPath("006");
            return p_chartId + " " + p_pName;
        }

        /// <summary>
        /// Writes patient keys into the INI file whose path is EtcInfo1 of code 014, all under one
        /// fixed section; keys with no data are written as empty strings.
        /// </summary>
        private static void MakeWillmasterINI(string p_chartId, string p_pName, string p_pBirth, string p_pAge, string p_pGender)
        {
            string p_Path = GetImgDataPath("014");

            IniFiles ini = new IniFiles(p_Path);

            string dateUniqKey = "";
            // The key is the culture-dependent short date with hyphens removed and its first
            // character dropped, then hour, minute, second and millisecond without zero padding,
            // so its length varies from call to call.
            dateUniqKey = DateTime.Now.ToShortDateString().Replace("-", "").Substring(1) + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() +
                                                                                            DateTime.Now.Millisecond.ToString();
            ini.IniWriteValue("Patient Info = 00", "PATIENT_APPLYNO", dateUniqKey);
            ini.IniWriteValue("Patient Info = 00", "PATIENT_ID", p_chartId);
            ini.IniWriteValue("Patient Info = 00", "PATIENT_NAME", p_pName);
            ini.IniWriteValue("Patient Info = 00", "PATIENT_ENAME", "");
            // An empty gender is written as M.
            ini.IniWriteValue("Patient Info = 00", "PATIENT_SEX", p_pGender.Equals("") ? "M" : p_pGender);
            ini.IniWriteValue("Patient Info = 00", "PATIENT_AGE", p_pAge);
            ini.IniWriteValue("Patient Info = 00", "PATIENT_BIRTH_DATE", p_pBirth);
            ini.IniWriteValue("Patient Info = 00", "PATIENT_ADDR", "");
            ini.IniWriteValue("Patient Info = 00", "PATIENT_PID", "");
            ini.IniWriteValue("Patient Info = 00", "PATIENT_IPDOPD", "");
            ini.IniWriteValue("Patient Info = 00", "PATIENT_DOCTOR", "");
            ini.IniWriteValue("Patient Info = 00", "PATIENT_PHON1", "");
            ini.IniWriteValue("Patient Info = 00", "PATIENT_PHON2", "");
            ini.IniWriteValue("Patient Info = 00", "PATIENT_EXAMNAME", "");
            ini.IniWriteValue("Patient Info = 00", "INPUT_DATE", DateTime.Now.ToShortDateString().Replace("-", ""));
        }

        /// <summary>
        /// Writes XVLink.ini into the folder that holds the program executable, with the birth date
        /// stripped of hyphens.
        /// </summary>
        private static void MakeXVisionINI(string p_Path, string p_chartId, string p_pName, string p_pBirth, string p_pGender)
        {
            FileInfo fi = new FileInfo(p_Path);
            IniFiles ini = new IniFiles(fi.DirectoryName + "\\XVLink.ini");
            ini.IniWriteValue("PATIENT", "ID", p_chartId);
            ini.IniWriteValue("PATIENT", "NAME", p_pName);
            ini.IniWriteValue("PATIENT", "GENDER", p_pGender);
            ini.IniWriteValue("PATIENT", "BIRTHDAY", p_pBirth.Replace("-", ""));
        }

        /// <summary>
        /// Writes ArgumentPatientInfo.ini beside the executable, deriving a 13-digit number from
        /// the birth date and gender letter.
        /// </summary>
        private static void MakeRainbowINI(string p_Path, string p_chartId, string p_pName, string p_pBirth, string p_pGender)
        {
            string socialNum = "";
            if (!string.IsNullOrEmpty(p_pBirth))
            {
                // The year is the text before the first hyphen; non-numeric text makes Int32.Parse
                // throw, which the caller catches and turns into a false return.
                string sv = p_pBirth.Split('-')[0];

                // Years before 2000 give 1 for M and 2 otherwise; later years give 3 and 4. Any
                // letter other than M, including empty, counts as the second choice.
                string sid = 2000 > Int32.Parse(sv) ? (p_pGender.Equals("M") ? "1" : "2") : (p_pGender.Equals("M") ? "3" : "4");

                // For yyyy-MM-dd the hyphen-free text yyyyMMdd yields yyMMdd from Substring(2, 6),
                // then the digit and six zeros, e.g. yyMMdd + "1" + "000000".
                socialNum = p_pBirth.Replace("-", "").Substring(2, 6) + sid + "000000";
            }

            FileInfo fi = new FileInfo(p_Path);
            IniFiles ini = new IniFiles(fi.DirectoryName + "\\ArgumentPatientInfo.ini");
            ini.IniWriteValue("PATIENT_INFO", "CHARTNUMBER", p_chartId);
            ini.IniWriteValue("PATIENT_INFO", "NAME", p_pName);
            ini.IniWriteValue("PATIENT_INFO", "SOCIALNUMBER", socialNum);
            ini.IniWriteValue("PATIENT_INFO", "SEX", p_pGender);
            ini.IniWriteValue("PATIENT_INFO", "BIRTHDATE", p_pBirth.Replace("-", ""));
            ini.IniWriteValue("PATIENT_INFO", "PHONENUMBER", "");

        }
        /// <summary>
        /// Builds a patient XML file in the Temp folder under the application folder and returns
        /// arguments pointing the program at it.
        /// </summary>
        private static string MakeOne2XML(string p_chartId, string p_pName, string p_pBirth, string strGender)
        {
            string rt = "";

            string filename = "Zenrorel_Patient.xml";
            // The Temp folder must already exist or Save throws; the file is overwritten on each
            // call.
            string path = Application.StartupPath + "\\Temp\\" + filename;

            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", "yes"));
            XmlNode root = doc.CreateElement(string.Empty, "patient", string.Empty);
            doc.AppendChild(root);

            root.AppendChild(CN(doc, "chart_id", p_chartId));

            // DocumentElement is the patient root, so name and birthday become its children,
            // giving the order chart_id, name, birthday, gender.
            XmlNode wherecode = doc.DocumentElement;
            XmlElement chlid1 = doc.CreateElement("name");
            chlid1.AppendChild(CN(doc, "first_name", p_pName));
            wherecode.AppendChild(chlid1);

            XmlNode wherecode1 = doc.DocumentElement;
            XmlElement chlid2 = doc.CreateElement("birthday");
            // Year, month and day are filled only when the birth splits into exactly three hyphen
            // parts; otherwise all three are written empty.
            chlid2.AppendChild(CN(doc, "year", p_pBirth.Split('-').Length == 3 ? p_pBirth.Split('-')[0] : ""));
            chlid2.AppendChild(CN(doc, "month", p_pBirth.Split('-').Length == 3 ? p_pBirth.Split('-')[1] : ""));
            chlid2.AppendChild(CN(doc, "day", p_pBirth.Split('-').Length == 3 ? p_pBirth.Split('-')[2] : ""));
            wherecode1.AppendChild(chlid2);

            root.AppendChild(CN(doc, "gender", strGender));

            doc.Save(path);

            // The result is --inbridge_patient="<app folder>\Temp\Zenrorel_Patient.xml"
            // --inbridge_from="xml".
            rt = string.Format("--inbridge_patient=\"{0}\" --inbridge_from=\"xml\"", path);

            return rt;
        }

        /// <summary>
        /// Builds a single command argument holding a JSON object of patient fields, after making
        /// sure a local temp folder exists; the phone, email and memo values are fixed
        /// placeholders.
        /// </summary>
        private static string MakeMeditParam(string p_chartId, string p_pName, string p_pBirth, string p_pGender)
        {
            string name = p_pName;                   // 환자 이름
            string code = p_chartId;                    // 환자 코드
            string gender = p_pGender;                  // 성별
            string birthDate = p_pBirth.Replace("-", "");               // 생년월일
            string phoneNumber = "010-0000-0000";     // 환자 폰번호			; 필수 아님
            string emailAddress = "patient@clinic.example";    // 환자 이메일		; 필수 아님
            string memo = "Empty"; // 환자 메모				; 필수 아님
            string path = "";


            try
            {
                // Creates Temp\LocalSaveTempDir under the application folder if it is missing; a
                // failure shows a message and returns empty.
                path = Application.StartupPath + "\\Temp\\LocalSaveTempDir\\";
                if (!Directory.Exists(path)) Directory.CreateDirectory(path);

                // path is reused as the callPath value: the application folder with each backslash
                // replaced by the literal REPLACE, so C:\A\B becomes C:REPLACEAREPLACEB.
                path = Application.StartupPath.Replace("\\", "REPLACE");
            }
            catch
            {
                welroRen.Control.iProMessageBox.Show(path + " 폴더를 생성하는데 실패했습니다.", "Medit 폴더생성");
                return "";
            }

            string paramm = "";
            // The argument is built only when the add-in INI file exists; otherwise the empty
            // string is returned and the caller still starts the program with no arguments.
            if (File.Exists(@"C:\ProgramData\Medit\Medit Link Add-in\Medit_iPro.ini"))
            {
                // "{{" and "}}" emit literal braces and each \\\" emits \" so the whole JSON
                // object reaches the program as one quoted argument with escaped inner quotes.
                paramm = string.Format("--commandUuid C6B3EF1A-A84D-460C-BB44-AE57CE78D03F --commandParam \"{{\\\"name\\\" : \\\"{0}\\\", \\\"code\\\" : \\\"{1}\\\", \\\"gender\\\" : \\\"{2}\\\", \\\"birthDate\\\" : \\\"{3}\\\", \\\"phoneNumber\\\" : \\\"{4}\\\", \\\"emailAddress\\\" : \\\"{5}\\\", \\\"memo\\\" : \\\"{6}\\\", \\\"callPath\\\" : \\\"{7}\\\"}}\"",
                                        name, code, gender, birthDate, phoneNumber, emailAddress, memo, path);
            }

            return paramm;
        }

        // Made when the Trophy DB is first opened, so launching the other programs needs no OleDb provider.
        static OleDbConnection TrophyConnection;
        /// <summary>
        /// Shared result buffer for the patient lookup; it is cleared before every fill so
        /// Tables[0] holds only the latest query.
        /// </summary>
        static DataSet myDataSet = new DataSet();

        /// <summary>
        /// Creates the shared connection on first use and opens it when it is not open. An already
        /// open connection is reused as is, so the path argument then has no effect. An open
        /// failure shows the error and returns false.
        /// </summary>
        private static bool ConnectToTrophyDB(string path)
        {
            string StrSql = "";

            if (TrophyConnection == null) TrophyConnection = new OleDbConnection();
            if (TrophyConnection.State != ConnectionState.Open)
            {
                // The path becomes the Data Source of the vfpoledb provider connection string.
                StrSql = "Provider=vfpoledb;Data Source=" + path + ";";

                TrophyConnection.ConnectionString = StrSql;
                try
                {
                    TrophyConnection.Open();
                }
                catch (Exception e)
                {
                    iProMessageBox.Show(e.Message, "Trophy Database에 연결");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Assumes TrophyConnection exists; it is only called after ConnectToTrophyDB has created
        /// it.
        /// </summary>
        private static void CloseTrophyDB()
        {
            if (TrophyConnection.State == ConnectionState.Open)
                TrophyConnection.Close();
        }

        /// <summary>
        /// Creates &lt;srcPath&gt;\&lt;first char of patientNumber&gt;.RVG\&lt;patientNumber&gt; as
        /// needed and returns the deepest path in dstPath; src D:\Img with patient 1234 gives
        /// D:\Img\1.RVG\1234.
        /// </summary>
        private static bool SetTrophyImgSaveDir(ref string dstPath, string srcPath, string patientNumber)
        {
            // patientNumber must be non-empty or Substring(0, 1) throws.
            dstPath = srcPath + "\\" + patientNumber.Substring(0, 1) + ".RVG";

            // When the .RVG bucket is missing, both levels are created; otherwise only the patient
            // folder is created if missing. Both paths return true when nothing fails.
            if (!Directory.Exists(dstPath))
            {
                try
                {
                    Directory.CreateDirectory(dstPath);

                    dstPath = dstPath + "\\" + patientNumber;
                    Directory.CreateDirectory(dstPath);
                }
                catch
                {
                    welroRen.Control.iProMessageBox.Show(dstPath + " 폴더를 생성하는데 실패했습니다.", "트로피 폴더생성");
                    return false;
                }

                return true;
            }
            else
            {
                dstPath = dstPath + "\\" + patientNumber;

                if (!Directory.Exists(dstPath))
                {
                    try
                    {
                        Directory.CreateDirectory(dstPath);
                    }
                    catch
                    {
                        welroRen.Control.iProMessageBox.Show(dstPath + " 폴더를 생성하는데 실패했습니다.", "트로피 폴더생성");
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Adds a patient row unless one with the same NUMERO exists. It returns true for an
        /// existing or newly inserted row and false on any connect, query or insert error, after
        /// showing the error.
        /// </summary>
        private static bool AddPatientTrophyDB(string trophyPath, string patientNumber, string patientName, string date, string dbSel)
        {
            OleDbCommand command;
            OleDbDataAdapter dataAdapter;
            string strQuery = "";

            if (!ConnectToTrophyDB(trophyPath))
                return false;

            // A positional ? parameter keeps the chart value out of the SQL text.
            strQuery += "SELECT * FROM PATIENTS WHERE NUMERO = ?";

            try
            {
                command = new OleDbCommand(strQuery, TrophyConnection);
                command.Parameters.AddWithValue("?", patientNumber);
                dataAdapter = new OleDbDataAdapter(command);
                // The shared DataSet is cleared and refilled, and Tables[0] below reads the table
                // created by this Fill.
                myDataSet.Clear();
                dataAdapter.Fill(myDataSet);
            }
            catch (Exception e)
            {
                iProMessageBox.Show(e.Message, "Get Patient Info");
                CloseTrophyDB();
                return false;
            }

            DataRowCollection dataRows = myDataSet.Tables[0].Rows;
            // A matching row counts as success and skips the insert.
            if (dataRows.Count > 0)
            {
                CloseTrophyDB();
                return true; // 이미 존재함
            }

            command = null;
            strQuery = "";

            // Only digits and hyphens survive, and hyphens become commas, so yyyy-MM-dd turns into
            // Date(yyyy,MM,dd) inside the SQL. A date using other separators collapses into one
            // run of digits.
            string safeDate = new string(date.Where(ch => char.IsDigit(ch) || ch == '-').ToArray());

            // dbSel "0" selects the table layout with an EXTNUM column, which also receives the
            // chart number.
            if (dbSel == "0")
            {
                strQuery += "INSERT INTO PATIENTS (NUMERO,NOM,PRENOM,NOMKJ,PRENOMKJ,DATE,SECU,RUE,CODE,VILLE,TEL1,TEL2,INFO,PHOTO,EXTNUM) VALUES(?, ?, ?, '', '', Date(" + safeDate.Replace("-", ",") + "),'', '', '', '', '', '', '', '', ?)";
            }
            else
            {
                strQuery += "INSERT INTO PATIENTS (NUMERO,NOM,PRENOM,NOMKJ,PRENOMKJ,DATE,SECU,RUE,CODE,VILLE,TEL1,TEL2,INFO,PHOTO) VALUES(?, ?, ?, '', '', Date(" + safeDate.Replace("-", ",") + "),'', '', '', '', '', '', '', '')";
            }

            // OleDb binds ? by position, so the AddWithValue order must match the VALUES order:
            // NUMERO and NOM get the chart number, PRENOM the name, and EXTNUM the chart again
            // only for dbSel "0".
            command = new OleDbCommand(strQuery, TrophyConnection);
            command.Parameters.AddWithValue("?", patientNumber);
            command.Parameters.AddWithValue("?", patientNumber);
            command.Parameters.AddWithValue("?", patientName);
            if (dbSel == "0")
                command.Parameters.AddWithValue("?", patientNumber);

            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                iProMessageBox.Show(e.Message, "insert trophy db");
                return false;
            }

            CloseTrophyDB();

            return true;
        }


        /// <summary>
        /// Each Get* helper takes the first settings row with the code. No match gives null, and
        /// the resulting NullReferenceException is caught and turned into "" (or false).
        /// </summary>
        public static string GetImgPath(string p_Code)
        {
            string rt = "";
            try
            {
                // A matching row whose Path is null returns null, not the empty string.
                rt = Main.XRaySettings.Where(x => x.Code == p_Code).FirstOrDefault().Path;
            }
            catch
            {
                rt = "";
            }

            return rt;
        }

        public static string GetImgDataPath(string p_Code)
        {
            string rt = "";
            try
            {
                // EtcInfo1 means different things per code: a data folder for 003, 006, 010 and
                // 026, an INI path for 013 and 014, a "Y" flag for 007, 009 and 011, and a host
                // for 022.
                rt = Main.XRaySettings.Where(x => x.Code == p_Code).FirstOrDefault().EtcInfo1;
            }
            catch
            {
                rt = "";
            }

            return rt;
        }

        /// <summary>
        /// Reads the same EtcInfo2 field as GetTrophyDBType; the meaning depends on the code asked
        /// for.
        /// </summary>
        public static string GetSidexisOld(string p_Code)
        {
            string rt = "";
            try
            {
                rt = Main.XRaySettings.Where(x => x.Code == p_Code).FirstOrDefault().EtcInfo2;
            }
            catch
            {
                rt = "";
            }

            return rt;
        }

        public static string GetTrophyDBType(string p_Code)
        {
            string rt = "";
            try
            {
                rt = Main.XRaySettings.Where(x => x.Code == p_Code).FirstOrDefault().EtcInfo2;
            }
            catch
            {
                rt = "";
            }

            return rt;
        }

        /// <summary>
        /// True only for an exact "Y"; a missing row or null field gives false.
        /// </summary>
        public static bool GetRayCLI(string p_Code)
        {
            bool rt = false;
            try
            {
                rt = Main.XRaySettings.Where(x => x.Code == p_Code).FirstOrDefault().EtcInfo2.Equals("Y");
            }
            catch
            {
                rt = false;
            }

            return rt;
        }

        /// <summary>
        /// Returns EtcInfo3, which MakeTrophyDBParam treats as a switch: any non-empty value
        /// selects the helper executable.
        /// </summary>
        public static string GetTrophyOsstem(string p_Code)
        {
            string rt = "";
            try
            {
                rt = Main.XRaySettings.Where(x => x.Code == p_Code).FirstOrDefault().EtcInfo3;
            }
            catch
            {
                rt = "";
            }

            return rt;
        }

        /// <summary>
        /// Launches by code with only a chart number. It returns false for an empty Path or a
        /// missing executable in the default branch, and true once a start has been attempted;
        /// exceptions from Process.Start are not caught.
        /// </summary>
        public static bool RunAnotherImg(string p_chartId, string p_Code)
        {
            string path = GetImgPath(p_Code);
            string method = GetImgDataPath(p_Code);

            // With no EtcInfo1, the INI path for code 013 defaults to a fixed file on the same
            // drive letter as the executable path.
            if (method == "") {
                method = path.Substring(0, 1) + ":\\EasyDent4\\net.ini";
            }

            if (!path.Equals(""))
            {
                if (p_Code.Equals("005"))
                {
                    // 005 opens a web page through the shell, using Path as host and the chart as
                    // patientid; no file check applies.
                    Process.Start("http://" + path + "/external_call_loader.php?patientid=" + p_chartId);
                }
                else if (p_Code.Equals("025"))
                {
                    // 025 starts the whole Path-plus-chart string built by GetParam, so the shell
                    // decides what opens it.
                    Process.Start(GetParam(p_chartId, "", "", "", p_Code));
                }
                else if (p_Code.Equals("021"))
                {
                    // 021 passes "1 <chart>" as arguments.
                    Process.Start(path, "1 " + p_chartId);                                       // Simplant
                }
                else if (p_Code == "013")
                {


                    // 013 writes the chart and two fixed flags into the INI file, then starts the
                    // program with no arguments.
                    IniFiles ini = new IniFiles(method);
                    ini.IniWriteValue("LINK_EZDENT", "SET_PATIENT_INFO", "1");
                    ini.IniWriteValue("LINK_EZDENT", "SET_CHART_NUMBER", p_chartId);
                    ini.IniWriteValue("LINK_EZDENT", "SET_REACTIVE", "1");

                    Process.Start(path);
                }
                else
                {
                    // Paths under Program Files are rebased for the running OS before the
                    // existence check.
                    if (path.Contains("Program Files"))                                                                                  //2014.02.17  공용서버 진단프로그램의 프로그램 Files 폴더 인식불능으로 인해 수정
                        path = mfnMakeProgramFilesPath(path);

                    if (!File.Exists(path)) return false;

                    Process.Start(path, GetParam(p_chartId, "", "", "", p_Code));
                }

                return true;
            }
            else return false;
        }

        /// <summary>
        /// 진단프로그램 환자 전송용
        /// (차트번호, 환자명)
        /// </summary>
        /// <param name="p_chartId"></param>
        /// <param name="p_pName"></param>
        /// <param name="p_Code"></param>
        public static bool RunAnotherImg(string p_chartId, string p_pName, string p_Code)
        {
            // Launches by code with chart number and name; 008, 016 and 018 have their own
            // handling and other codes use GetParam with an empty birth and doctor.
            string path = GetImgPath(p_Code);

            // 008 writes the INI read by MakeCliniViewFile, which also starts the program.
            if (p_Code.Equals("008"))
            {
                if (path.Contains("Program Files"))                                                                                  //2014.02.17  공용서버 진단프로그램의 프로그램 Files 폴더 인식불능으로 인해 수정
                    path = mfnMakeProgramFilesPath(path);

                if (!File.Exists(path)) return false;
                MakeCliniViewFile(p_chartId, p_pName, path);
                return true;		// CliniView
            }
            else if (p_Code.Equals("016"))
            {
                // 016 reports success without a path check.
                MakeDigoraFile(p_chartId, p_pName, path);             // Digora 공용
                return true;
            }
            else if (p_Code.Equals("018"))
            {
                if (!File.Exists(path)) return false;
                // 018 passes chart, name and a fixed placeholder birth date as arguments.
                Process.Start(path, p_chartId + " " + p_pName + " 01-01-1999");		// 온미디어
                return true;
            }
            else if (!path.Equals(""))
            {
                // Any other code needs a configured path that exists after the Program Files
                // rebasing.
                if (path.Contains("Program Files"))                                                                                  //2014.02.17  공용서버 진단프로그램의 프로그램 Files 폴더 인식불능으로 인해 수정
                    path = mfnMakeProgramFilesPath(path);

                if (!File.Exists(path)) return false;
                Process.Start(path, GetParam(p_chartId, p_pName, "", "", p_Code));
                return true;
            }
            else return false;
        }

        private static void MakeDigoraFile(string p_chartId, string p_pName, string path)
        {
            short returnValue = 0;
        }

        /// <summary>
        /// Maps a numeric return code to a tab-separated name and description and shows it; any
        /// unlisted code shows "Undefined Error".
        /// </summary>
        private static void DigoraMssg(short returnValue)
        {
            string msg;

            switch (returnValue)
            {
                case 999:
                    msg = "InvalidCommandLine\tCommand line was invalid or parameters missing";
                    break;
                case 998:
                    msg = "GeneralError\tGeneral error";
                    break;
                case 997:
                    msg = "NoConnect\tConnection to database engine broken";
                    break;
                case 989:
                    msg = "PatientNotFound\tPatient with given name and/or code not found";
                    break;
                case 988:
                    msg = "ManyPatientFound\tMore than one patient found";
                    break;
                case 987:
                    msg = "PatientLocked\tPatient locked from some other workstation";
                    break;
                case 979:
                    msg = "ImageNotFound\tImage with given number and/or timest. not found";
                    break;
                case 969:
                    msg = "FileError";
                    break;
                default:
                    msg = "Undefined Error";
                    break;
            }

            iProMessageBox.Show(msg, "Digora Error");
        }
        /// <summary>
        /// 진단프로그램 환자 전송용
        /// (차트번호, 환자명, 생년월일)
        /// </summary>
        /// <param name="p_chartId"></param>
        /// <param name="p_pName"></param>
        /// <param name="p_pBirth"></param>
        /// <param name="p_dName"></param>
        /// <param name="p_Code"></param>
        /// <returns></returns>
        public static bool RunAnotherImg(string p_chartId, string p_pName, string p_pBirth, string p_dName, string p_Code)
        {
            // Launches by code with chart, name, birth and doctor; an empty Path returns false.
            string path = GetImgPath(p_Code);

            if (!path.Equals(""))
            {
                if (path.Contains("Program Files"))                                                                                  //2014.02.17  공용서버 진단프로그램의 프로그램 Files 폴더 인식불능으로 인해 수정
                    path = mfnMakeProgramFilesPath(path);

                if (p_Code.Equals("010"))
                {
                    // An empty argument string for 010 means the helper executable already took
                    // the patient, so the call succeeds without starting the configured program.
                    if (GetParam(p_chartId, p_pName, p_pBirth, p_dName, p_Code).Equals("")) return true;
                    if (!File.Exists(path)) return false;
                    Process.Start(path, GetParam(p_chartId, p_pName, p_pBirth, p_dName, p_Code));       // TrophyDB
                }
                else
                {
                    if (!File.Exists(path)) return false;
                    Process.Start(path, GetParam(p_chartId, p_pName, p_pBirth, p_dName, p_Code));
                }

                return true;
            } else return false;
        }

        /// <summary>
        /// Rebases a path on the ProgramFiles special folder. On a 64-bit OS a path without "x86"
        /// has its "C:\Program Files" prefix swapped; on 32-bit a path with "x86" has its
        /// "C:\Program Files (x86)" prefix swapped.
        /// </summary>
        private static string mfnMakeProgramFilesPath(string astrPath)
        {
            //2014.02.17  공용서버 진단프로그램의 프로그램 Files 폴더 인식불능으로 인해 수정
            //136.파노큐브 : Program Files(x86)로 수정
            //103.DBSWIN    : Program Files(x86)으로 수정

            if (Environment.Is64BitOperatingSystem)
            {
                // Example on a 64-bit OS: "C:\Program Files\App\a.exe" becomes ProgramFiles +
                // "\App\a.exe". If the prefix text is absent, Replace leaves the path whole and it
                // is appended to the folder as is.
                if (!astrPath.Contains("x86"))
                    astrPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + astrPath.Replace("C:\\Program Files", "");
            }
            else
            {
                if (astrPath.Contains("x86"))
                    astrPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + astrPath.Replace("C:\\Program Files (x86)", "");
            }

            return astrPath;
        }

        /// <summary>
        /// 진단프로그램 환자 전송용
        /// (차트번호, 환자명, 성별, 생년월일)
        /// </summary>
        /// <param name="p_chartId"></param>
        /// <param name="p_pName"></param>
        /// <param name="p_pGender"></param>
        /// <param name="p_pBirth"></param>
        /// <param name="p_dName"></param>
        /// <param name="p_Code"></param>
        /// <returns></returns>
        public static bool RunAnotherImg(string p_chartId, string p_pName, string p_pGender, string p_pBirth, string p_dName, string p_Code)
        {
            // Launches by code with full patient data. The Korean gender marker is turned into M
            // or F, an optional file or INI is written, then the program is started. It returns
            // false for an empty Path, a missing target, or a failed writer in branches that catch
            // it.
            string path = GetImgPath(p_Code);
            string gender = "";

            if (!path.Equals(""))
            {
                try
                {
                    // Rebasing is tried only when the configured path does not exist; any
                    // exception there is ignored.
                    if (!File.Exists(path))
                    {
                        if (path.Contains("Program Files"))
                            path = mfnMakeProgramFilesPath(path);
                    }
                }
                catch
                {

                }

                // For 020 the configured Path is a folder, where genoray.ini is written, rather
                // than an executable.
                if (p_Code.Equals("020"))
                {
                    if (!Directory.Exists(path)) return false;
                }
                else
                {
                    if (!File.Exists(path)) return false;
                }

                // The Korean male marker gives M and the female marker gives F; anything else
                // gives empty, except for 024, which defaults to M.
                if (p_pGender.Equals("남")) gender = "M";
                else if (p_pGender.Equals("여")) gender = "F";
                else gender = p_Code.Equals("024") ? "M" : "";

                if (p_Code.Equals("007"))
                {
                    // 007 receives the raw gender marker, because MakeSidexisFile does its own
                    // mapping.
                    MakeSidexisFile(p_chartId, p_pName, p_pBirth, p_pGender, p_dName);
                    Process.Start(path);
                }
                else if (p_Code.Equals("011"))
                {
                    try
                    {
                        // With EtcInfo1 "Y", the chart is left-padded with zeros to eight
                        // characters, e.g. 1234 becomes 00001234; a missing row leaves it
                        // unchanged.
                        p_chartId = Main.XRaySettings.Where(x => x.Code == "011").FirstOrDefault().EtcInfo1.Equals("Y") ? p_chartId.PadLeft(8, '0') : p_chartId;    // 차트 8자리   
                    }
                    catch
                    {

                    }
                    // 011 only hands the values to Genoray.MakeGenorayIni; no process is started
                    // in this branch.
                    Genoray.MakeGenorayIni(p_chartId, p_pName, p_pBirth, gender);
                }
                else if (p_Code.Equals("012"))
                {
                    // 012 passes EC, chart, name, gender letter and birth as space-separated
                    // arguments.
                    Process.Start(path, "EC " + p_chartId + " " + p_pName + " " + gender + " " + p_pBirth);
                }
                else if (p_Code.Equals("014"))
                {
                    try
                    {
                        MakeWillmasterINI(p_chartId, p_pName, p_pBirth, p_dName, gender);
                    }
                    catch (Exception e)
                    {
                        return false;
                    }
                    Process.Start(path);
                }
                else if (p_Code.Equals("015"))
                {
                    Process.Start(path, "1 MEDIQUE \"" + p_chartId + "\" \"" + p_pName + "\" \"" + gender + "\" \"" + p_pBirth + gender + "\" \"" + p_pBirth + "\" \" \"");
                }
                else if (p_Code.Equals("017"))
                {
                    // The birth must contain two hyphens or the indexing throws outside any try;
                    // yyyy-MM-dd is rearranged to MM-dd-yyyy.
                    string[] v = p_pBirth.Split('-');
                    string temp = v[1] + "-" + v[2] + "-" + v[0];

                    try
                    {
                        MakePaxiMXL(p_chartId, p_pName, gender, temp, p_dName);
                    }
                    catch (Exception e)
                    {
                        return false;
                    }

                    // The /in file is the Zenrorel.xml just written by MakePaxiMXL, and /run
                    // carries the chart number.
                    Process.Start(path, "/in:" + Application.StartupPath + "\\Zenrorel.xml /out:" + Application.StartupPath + "\\Zenrorel_Output.xml /run:" + p_chartId);
                }
                else if (p_Code.Equals("019"))
                {
                    // 019 writes test.txt beside the executable and starts the program only when
                    // that succeeds.
                    if (CreateTextFile(p_chartId, p_pName, p_pGender, p_pBirth, path))
                        RunVceph(path);
                }
                else if (p_Code.Equals("020"))
                {
                    // 020 only writes genoray.ini into the configured folder; nothing is started.
                    if (!CreateTextFile(p_chartId, p_pName, p_pGender, p_pBirth, p_dName, path)) return false;
                }
                else if (p_Code.StartsWith("022"))
                {
                    string inp_id = p_chartId;
                    string inp_nom = p_pName;
                    string inp_birth = p_pBirth;
                    string result = "";
                    string imgdataPth = "";
                    string getFileName = "";
                    string hs_gen = "";

                    // In command-line mode the program gets quoted chart, name and birth plus a
                    // gender digit: 0 male, 1 female, 2 other.
                    if (GetRayCLI(p_Code))
                    {
                        string inp_gen = p_pGender.Equals("남") ? "0" : p_pGender.Equals("여") ? "1" : "2";
                        string procParam = "\"" + inp_id + "\" \"" + inp_nom + "\" \"" + inp_birth + "\" " + inp_gen;

                        Process.Start(path, procParam);
                        return true;
                    }

                    // With no host in EtcInfo1, the program gets plain chart and name arguments.
                    imgdataPth = GetImgDataPath(p_Code);
                    if (string.IsNullOrEmpty(imgdataPth))
                    {
                        Process.Start(path, p_chartId + " " + p_pName);
                        return true;
                    }

                    hs_gen = p_pGender.Equals("남") ? "Male" : p_pGender.Equals("여") ? "Female" : "";
                    // Otherwise the patient is first registered through an InsertPatient call on
                    // the web service at that host, with the gender sent as Male, Female or empty.
                    getFileName = string.Format("http://{0}:9090/WebAdapter.asmx/InsertPatient?id={1}&name={2}&birthday={3}&sex={4}", imgdataPth, inp_id, inp_nom, inp_birth, hs_gen);
                    XmlTextReader reader = new XmlTextReader(getFileName);
                    reader.WhitespaceHandling = WhitespaceHandling.Significant;

                    // The result is the text of the first Text node in the reply.
                    while (reader.Read())
                    {
                        if (reader.NodeType.ToString().Equals("Text"))
                        {
                            result = reader.Value.ToString();
                            break;
                        }
                    }

                    // A result of "5" builds an EditPatient request from the same query; in every
                    // case the program is then started with chart and name.
                    if (result.Equals("5"))
                    {
                        reader = new XmlTextReader(getFileName.Replace("InsertPatient", "EditPatient"));
                    }
                    else
                    {

                    }

                    Process.Start(path, p_chartId + " " + p_pName);		// Kodak 8000 (한국)
                }
                else if (p_Code.Equals("023"))
                {
                    try
                    {
                        MakeXVisionINI(path, p_chartId, p_pName, p_pBirth, gender);
                    }
                    catch (Exception e)
                    {
                        return false;
                    }

                    Process.Start(path);
                }
                else if (p_Code.Equals("024"))
                {
                    try
                    {
                        MakeRainbowINI(path, p_chartId, p_pName, p_pBirth, gender);
                    }
                    catch (Exception e)
                    {
                        return false;
                    }
                    Process.Start(path);
                }
                else if (p_Code == "027")
                {
                    // The gender letter goes in the p_dName slot, which GetParam hands to
                    // MakeOne2XML as its gender.
                    Process.Start(path, GetParam(p_chartId, p_pName, p_pBirth, gender, p_Code));                                                 // O2 one2  
                }
                else if (p_Code == "026")
                {
                    // The Korean gender marker is mapped again here, and an empty argument string,
                    // meaning the folder could not be made, fails the launch.
                    string param = MakeCarestreamParam(p_chartId, p_pName, p_pBirth, p_pGender.Equals("남") ? "M" : (p_pGender.Equals("여") ? "F" : ""));
                    if (string.IsNullOrEmpty(param)) return false;

                    Process.Start(path, param);                                                 // CARESTREAM  
                }
                else if (p_Code == "028")
                { 
                    // The program is started even when MakeMeditParam returns empty.
                    string param = MakeMeditParam(p_chartId, p_pName, p_pBirth, gender);
                    Process.Start(path, param);                                                 // medit  
                }
                // Any code not listed above also returns true without starting anything.
                return true;
            }
            else return false;
        }

        /// <summary>
        /// PanX 진단프로그램 실행시 텍스트파일 생성용 차트번호, 환자명, 성별, 생년월일
        /// </summary>
        /// <param name="p_chartid"></param>
        /// <param name="p_name"></param>
        /// <param name="p_gender"></param>
        /// <param name="p_birthday"></param>
        /// <param name="p_dname"></param>
        /// <param name="p_path"></param>
        /// <returns></returns>
        private static bool CreateTextFile(string p_chartid, string p_name, string p_gender, string p_birthday, string p_dname, string p_path)
        {
            // Writes genoray.ini into the folder p_path with ID, name, a registration number
            // derived from birth and gender, and doctor.
            string val = string.Empty;
            string getsex = string.Empty;

            // An existing file is updated key by key so its other content stays; otherwise a new
            // file is written from scratch.
            if (File.Exists(p_path + "\\genoray.ini"))
            {
                WritePrivateProfileString("PatientInfo", "ID", p_chartid, p_path + "\\genoray.ini");
                WritePrivateProfileString("PatientInfo", "Name", p_name, p_path + "\\genoray.ini");
                // The first two birth digits choose the century: below 20 gives 1 for male and 2
                // otherwise, and 20 or more gives 3 and 4.
                getsex = (p_gender.Equals("남") ? (int.Parse(p_birthday.Substring(0, 2)) < 20 ? "1" : "3") : (int.Parse(p_birthday.Substring(0, 2)) < 20 ? "2" : "4"));
                // For yyyy-MM-dd the value is yyMMdd, a hyphen and the gender digit padded with
                // zeros to seven characters, e.g. yyMMdd-1000000.
                val = p_birthday.Replace("-", "").Substring(2, 6) + "-" + getsex.PadRight(7, '0');
                WritePrivateProfileString("PatientInfo", "RegNo", val, p_path + "\\genoray.ini");
                WritePrivateProfileString("PatientInfo", "Doctor", p_dname, p_path + "\\genoray.ini");
            }
            else
            {
                // Encoding.Default writes in the system ANSI code page.
                using (StreamWriter sw = new StreamWriter(p_path + "\\genoray.ini", false, Encoding.Default))
                {
                    sw.WriteLine("[PatientInfo]");
                    sw.WriteLine("ID=" + p_chartid);
                    sw.WriteLine("Name=" + p_name);
                    getsex = (p_gender.Equals("남") ? (int.Parse(p_birthday.Substring(0, 2)) < 20 ? "1" : "3") : (int.Parse(p_birthday.Substring(0, 2)) < 20 ? "2" : "4"));
                    val = p_birthday.Replace("-", "").Substring(2, 6) + "-" + getsex.PadRight(7, '0');
                    sw.WriteLine("RegNo=" + val);
                    // The last line is written without a trailing newline.
                    sw.Write("Doctor=" + p_dname);
                    sw.Close();
                    sw.Dispose();
                }
            }

            return true;
        }

        private static void RunVceph(string p_path)
        {
            // Starts the program maximized with test.txt as its argument, with the current
            // directory switched to the program folder for the launch and restored afterwards.
            string val = string.Empty;
            string path = string.Empty;
            string filepath = string.Empty;
            string currentPath = string.Empty;

            path = p_path;

            // -------- 현재 디렉토리 변경 ----------
            if (File.Exists(path))
            {
                FileInfo info = new FileInfo(path);
                filepath = info.DirectoryName;
                currentPath = Directory.GetCurrentDirectory();
                // A child started without a WorkingDirectory inherits this process's current
                // directory, so the relative test.txt argument resolves in the program folder,
                // where CreateTextFile wrote it.
                Directory.SetCurrentDirectory(filepath);
                // -------- 프로세스 실행 ----------
                ProcessStartInfo pi = new ProcessStartInfo();
                pi.WindowStyle = ProcessWindowStyle.Maximized;
                pi.Arguments = " test.txt";
                pi.FileName = path;

                try
                {
                    Process.Start(pi);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }


            }

            // Restores the directory saved before the launch.
            Directory.SetCurrentDirectory(currentPath);
        }

        /// <summary>
        /// PanX 진단프로그램 실행시 텍스트파일 생성용 차트번호, 환자명, 성별, 생년월일
        /// </summary>
        /// <param name="p_chartid"></param>
        /// <param name="p_name"></param>
        /// <param name="p_gender"></param>
        /// <param name="p_birthday"></param>
        /// <param name="p_path"></param>
        /// <returns></returns>
        private static bool CreateTextFile(string p_chartid, string p_name, string p_gender, string p_birthday, string p_path)
        {
            // Writes test.txt beside the executable in a bracketed key = value layout; returns
            // false if the executable is missing.
            string val = string.Empty;
            string path = string.Empty;
            string filepath = string.Empty;
            string getBirthday = string.Empty;
            string getsex = string.Empty;
            string dateText = string.Empty;

            path = p_path;
            if (!File.Exists(path)) return false;

            FileInfo info = new FileInfo(path);
            filepath = info.DirectoryName + "\\test.txt";
            if (File.Exists(filepath))
            {
                // Any previous file is removed before the new one is written.
                File.Delete(filepath);
            }

            using (StreamWriter sw = new StreamWriter(filepath, false, Encoding.Default))
            {
                // "{0,5:F}" formats 1.01 with two decimals, right-aligned in five characters,
                // giving " 1.01".
                sw.WriteLine("[Version] = {0,5:F}", 1.01);
                sw.WriteLine();
                sw.WriteLine("[Patient ID] = {0}", p_chartid);
                sw.WriteLine("[Patient Name] = {0}", p_name);
                // Any marker other than the Korean male one is written as Female.
                if (p_gender == "남")
                    getsex = "Male";
                else
                    getsex = "Female";
                sw.WriteLine("[Gender] = {0}", getsex);
                val = "select * from Patient where ID = @ID; ";

                // The lookup uses the currently selected patient's ID from Main, not p_chartid; at
                // least one row must come back or Rows[0] throws.
                DataTable dataSource = Sql.ExecuteData(val, new List<MySqlParameter> { new MySqlParameter("@ID", Main.SelectPatientInfo.ID) });

                getBirthday = p_birthday;
                // Birth hyphens become dots, so yyyy-MM-dd is written as yyyy.MM.dd.
                dateText = getBirthday.Replace("-", ".");
                sw.WriteLine("[BirthDay] = {0}", dateText);

                // The patient's AddDate, reformatted as yyyy.MM.dd, fills both DxDate and
                // InitialDate.
                getBirthday = Convert.ToDateTime(dataSource.Rows[0]["AddDate"]).ToString("yyyyMMdd");
                dateText = getBirthday.Substring(0, 4) + "." + getBirthday.Substring(4, 2) + "." + getBirthday.Substring(6, 2);
                sw.WriteLine("[DxDate] = {0}", dateText);
                sw.WriteLine("[InitialDate] = {0}", dateText);
                sw.WriteLine();
                sw.WriteLine("[end of file]");
                sw.Close();
            }

            return true;
        }




        /// <summary>
        /// Paxit MXL 파일 생성
        /// </summary>
        /// <param name="p_chartId"></param>
        /// <param name="p_pName"></param>
        /// <param name="p_pBirth"></param>
        /// <param name="p_pGender"></param>
        private static void MakePaxiMXL(string p_chartId, string p_pName, string p_pGender, string p_pBirth, string p_dName)
        {
            // The two arrays are paired by index into attributes of one Patient element. The full
            // name goes into LastName, FirstName stays empty, and Birthdate receives the
            // MM-dd-yyyy text built by the caller.
            string[] fild = { "MiddleName", "ChartNo", "Email", "FirstName", "Photo", "LastName", "Birthdate", "Gender" };
            string[] value = { "", p_chartId, "", "", "", p_pName, p_pBirth, p_pGender };

            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.AppendChild(xmlDocument.CreateXmlDeclaration("1.0", "UTF-8", ""));

            XmlNode root = xmlDocument.CreateNode(XmlNodeType.Element, "Request", string.Empty);
            xmlDocument.AppendChild(root);

            XmlNode createNetWork = xmlDocument.CreateNode(XmlNodeType.Element, "CreatePatient", string.Empty);
            root.AppendChild(createNetWork);

            XmlNode childNode = xmlDocument.CreateNode(XmlNodeType.Element, "Patient", string.Empty);
            createNetWork.AppendChild(childNode);

            for (int i = 0; i < fild.Length; i++)
                MakeChildAttribute(xmlDocument, childNode, fild[i].ToString(), value[i].ToString());

            // Saved as Zenrorel.xml in the application folder, overwriting any earlier file; this
            // is the /in file on the 017 command line.
            xmlDocument.Save(Application.StartupPath + "\\Zenrorel.xml");
        }

        /// <summary>
        /// Adds one attribute to the node; appending a name that is already present replaces that
        /// attribute.
        /// </summary>
        private static void MakeChildAttribute(XmlDocument xmlDocument, XmlNode childNode, string sFild, string sValue)
        {
            XmlAttribute attribute;

            attribute = xmlDocument.CreateAttribute(sFild);
            attribute.Value = sValue;
            childNode.Attributes.Append(attribute);
        }

        /// <summary>
        /// Sidexis 연동 파일(zenrorel.sdx)에 환자(N)와 촬영요청(A) 레코드 추가
        /// </summary>
        /// <param name="p_chartId"></param>
        /// <param name="p_pName"></param>
        /// <param name="p_pBirth"></param>
        /// <param name="p_pGender"></param>
        /// <param name="p_dName"></param>
        private static bool MakeSidexisFile(string p_chartId, string p_pName, string p_pBirth, string p_pGender, string p_dName)
        {
            // Appends two length-prefixed records, N for the patient and A for the exposure
            // request, to zenrorel.sdx beside the executable. Each record's fields are
            // NUL-terminated and its length is counted in ANSI bytes.
            string valueN = string.Empty;
            string valueA = string.Empty;
            string path;
            // NUL terminates every field.
            char end = '\0';
            int count;
            int hCnt;
            string imgpath = GetImgPath("007");
            string getfileTemp = "";
            string getsidexisOld = "";

            FileInfo fileInfo = new FileInfo(imgpath);
            path = fileInfo.DirectoryName + "\\zenrorel.sdx";
            try
            {
                getfileTemp = GetImgDataPath("007");
                // EtcInfo1 "Y" pads the chart to eight digits with leading zeros.
                p_chartId = getfileTemp.Equals("Y") ? p_chartId.PadLeft(8, '0') : p_chartId;
                getsidexisOld = GetSidexisOld("007");

                // -------- 환자 레코드 (N) ----------
                count = 4;
                // count starts at 4, which equals the two length characters, the record letter and
                // its NUL written before the fields. In old mode the whole name fills both name
                // fields; otherwise the first character is one field and the rest another.
                if (getsidexisOld.Equals("Y"))
                {
                    valueN += p_pName + end;
                    count += Encoding.Default.GetByteCount(p_pName) + 1;
                    valueN += p_pName + end;
                    count += Encoding.Default.GetByteCount(p_pName) + 1;
                }
                else
                {
                    // The name must be non-empty here or Substring throws, and the catch below
                    // then skips writing entirely.
                    valueN += p_pName.Substring(0, 1) + end;
                    count += Encoding.Default.GetByteCount(p_pName.Substring(0, 1)) + 1;
                    valueN += p_pName.Substring(1) + end;
                    count += Encoding.Default.GetByteCount(p_pName.Substring(1)) + 1;
                }

                string birth = "";
                // Only a ten-character birth is parsed and written as dd.MM.yyyy; anything else
                // becomes "..".
                if (p_pBirth.Length.Equals(10))
                    birth = Convert.ToDateTime(p_pBirth).ToString("dd.MM.yyyy");
                else
                    birth = "..";
                valueN += birth + end;
                // Birth and sex are ASCII, so their character length equals their byte count.
                count += birth.Length + 1;
                valueN += p_chartId + end;
                count += Encoding.Default.GetByteCount(p_chartId) + 1;
                string sex = p_pGender == "남" ? "M" : "F";
                valueN += sex + end;
                count += sex.Length + 1;
                valueN += p_dName + end;
                count += Encoding.Default.GetByteCount(p_dName) + 1;
                valueN += end;
                count++;
                valueN += end;
                count++;
                // The closing 2 equals the CRLF written after the record, making count the full
                // record length. For name AB (split), birth dd.MM.yyyy, chart 123, sex M and
                // doctor D, count is 4+2+2+11+4+2+2+1+1+2 = 31.
                count += 2;

                // -------- 촬영요청 레코드 (A) ----------
                hCnt = 4;
                // The A record repeats the name and birth layout, then adds chart, machine name,
                // date, time, two empty fields and a "0" field.
                if (getsidexisOld.Equals("Y"))
                {
                    valueA += p_pName + end;
                    hCnt += Encoding.Default.GetByteCount(p_pName) + 1;
                    valueA += p_pName + end;
                    hCnt += Encoding.Default.GetByteCount(p_pName) + 1;
                }
                else
                {
                    valueA += p_pName.Substring(0, 1) + end;
                    hCnt += Encoding.Default.GetByteCount(p_pName.Substring(0, 1)) + 1;
                    valueA += p_pName.Substring(1) + end;
                    hCnt += Encoding.Default.GetByteCount(p_pName.Substring(1)) + 1;
                }

                if (p_pBirth.Length.Equals(10))
                    birth = Convert.ToDateTime(p_pBirth).ToString("dd.MM.yyyy");
                else
                    birth = "..";
                valueA += birth + end;
                hCnt += birth.Length + 1;
                valueA += p_chartId + end;
                hCnt += Encoding.Default.GetByteCount(p_chartId) + 1;
                valueA += Environment.MachineName + end;
                hCnt += Encoding.Default.GetByteCount(Environment.MachineName) + 1;
                string today = DateTime.Now.ToString("dd.MM.yyyy");
                valueA += today + end;
                hCnt += today.Length + 1;
                // hh is the 12-hour clock, so morning and afternoon times look the same.
                string now = DateTime.Now.ToString("hh:mm:ss");
                valueA += now + end;
                hCnt += now.Length + 1;
                valueA += end;
                hCnt++;
                valueA += end;
                hCnt++;
                // "0" plus its NUL adds 2, and the next +2 covers the trailing CRLF.
                valueA += "0" + end;
                hCnt += 2;
                hCnt += 2;

                // The file is opened for append, so each call adds one N and one A record.
                using (StreamWriter sw = new StreamWriter(path, true, Encoding.Default))
                {
                    // The counts are cast to 16 bits, so a length above 32767 wraps.
                    byte[] countBytes = BitConverter.GetBytes((short)count);
                    byte[] hCntBytes = BitConverter.GetBytes((short)hCnt);

                    // The two length bytes are written as characters in BitConverter order, low
                    // byte first on little-endian hardware, followed by the letter and a NUL.
                    sw.Write((char)countBytes[0]);
                    sw.Write((char)countBytes[1]);
                    sw.Write("N");
                    sw.Write(end);
                    sw.Write(valueN);
                    sw.Write("\r\n");

                    sw.Write((char)hCntBytes[0]);
                    sw.Write((char)hCntBytes[1]);
                    sw.Write("A");
                    sw.Write(end);
                    sw.Write(valueA);
                    sw.Write("\r\n");
                    sw.Flush();
                    sw.Close();
                }
            }
            catch
            {
            }

            // Any exception above is swallowed, and the method returns true whether or not the
            // records were written.
            return true;
        }

        #region Ray Interface Engine Control
        /// <summary>
        /// Writes the patient into CliniView.INI, opened by bare file name with no folder, and
        /// starts the program.
        /// </summary>
        private static bool MakeCliniViewFile(string p_chartId, string p_pName, string p_Path)
        {
            IniFiles ini = new IniFiles("CliniView.INI");

            ini.IniWriteValue("PracticeManagementInterface", "USE_PRACTICE_MANAGEMENT", "1");
            ini.IniWriteValue("PracticeManagementInterface", "PATID", p_chartId);
            // The first name character becomes the last name and the rest the first name; a
            // one-character name leaves the first name empty.
            ini.IniWriteValue("PracticeManagementInterface", "PATLNAME", p_pName.Substring(0, 1));
            ini.IniWriteValue("PracticeManagementInterface", "PATMNAME", "0");
            ini.IniWriteValue("PracticeManagementInterface", "PATFNAME", p_pName.Substring(1));

            try
            {
                // A failed start is ignored and the method still returns true.
                Process.Start(p_Path);
            }
            catch
            {

            }

            return true;
        }

        /// <summary>
        /// Writes Temp_EtcPath.xml in the application folder: a Request root with a CreateNetWork
        /// element holding one attribute set to p_Path.
        /// </summary>
        public static void XML_CREATE(string argFlag, string p_Path)
        {
            /// Flag 
            /// DBSWIN - D
            /// Sidexis Approximate - I

            string rtdata = string.Empty;
            // Every flag yields the same attribute name, so the flag does not change the output.
            switch (argFlag)
            {
                case "I":
                    rtdata = "PointNix";
                    break;
                case "D":
                    rtdata = "PointNix";
                    break;
                default:
                    rtdata = "PointNix";
                    break;
            }

            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.AppendChild(xmlDocument.CreateXmlDeclaration("1.0", "UTF-8", ""));

            XmlNode root = xmlDocument.CreateNode(XmlNodeType.Element, "Request", string.Empty);
            xmlDocument.AppendChild(root);

            XmlNode createNetWork = xmlDocument.CreateNode(XmlNodeType.Element, "CreateNetWork", string.Empty);
            root.AppendChild(createNetWork);

            XmlAttribute attribute = xmlDocument.CreateAttribute(rtdata);
            attribute.Value = p_Path;
            createNetWork.Attributes.Append(attribute);

            xmlDocument.Save(Application.StartupPath + "\\Temp_EtcPath.xml");
        }

        /// <summary>
        /// Creates an element with the given name; the value is assigned as InnerXml, so it is
        /// parsed as markup and must be valid XML content.
        /// </summary>
        private static XmlNode CN(XmlDocument xmldoc, string name, string innerxml)
        {
            XmlNode node = xmldoc.CreateElement(string.Empty, name, string.Empty);
            node.InnerXml = innerxml;
            return node;
        }
        #endregion

    }
}
