/*
 * Builds fixed-width report files in the EDI folder, copies them to a backup folder, starts an
 * external sender program, and then records each reported item in the database. There are two
 * report sets: H060.1–3, built from the ReportData rows, and H080.1–3, built from _dtTable. All
 * state lives in static fields, so SetPath must run first to fill the target folder, and
 * ReportDate, ReportData and Remark must be set before a create method runs, because the writers
 * read them directly. Each create method first fetches an accept number from the database and
 * writes MEDLOG.ENC with it. It then writes a header file, a per-item detail file and a per-item
 * purchase file, all keyed by that same number and written with TxtFileMgr padding helpers in the
 * system default encoding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using welroRen;
using welroRen.Control;

using iProCloud.DBService;
using iProCloud.Util;

namespace iProCloud.GALRERIA.EDI.Common
{
    class MakeFileReport
    {
        /// <summary>
        /// Target EDI folder. It is filled only by SetPath, and every writer and backup copy builds
        /// its paths from it.
        /// </summary>
        private static string _strPathSong   = string.Empty;
        /// <summary>
        /// Program kind code from EdiComm, used only to look up the target folder.
        /// </summary>
        private static string _strProGubun   = string.Empty;
        /// <summary>
        /// mfnEdiLogFileMake reads characters 0–3 as the year and 4–5 as the month. A value shorter
        /// than six characters makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        private static string _strReportDate = "";
        /// <summary>
        /// Item rows for both the H060 files and the database insert loops. They must carry Mcode,
        /// BuyDate, CompanyCode, Seq and Price, and the H060 writers also need Mname, Standard,
        /// Unit, Ccode, Cname, PreGubun, Amount and BuyPrice.
        /// </summary>
        private static System.Data.DataRow[] _drData;
        /// <summary>
        /// Source table for the H080 files. It must hold a GroupCnt column for the H080.2 filter,
        /// and MedicineName and BuyDate for sorting.
        /// </summary>
        private static System.Data.DataTable _dtTable;
        /// <summary>
        /// Free text written into the 1750-wide tail field of H060.1.
        /// </summary>
        private static string _strRemark;
        /// <summary>
        /// Database helper. It is replaced with a new instance on every call that needs it.
        /// </summary>
        private static dbGALRERIAEdi _dbGALRERIAEdi;

        public static string ReportDate
        {
            get { return _strReportDate; }
            set { _strReportDate = value; }
        }
        public static System.Data.DataRow[] ReportData
        {
            get { return _drData; }
            set { _drData = value; }
        }
        public static string Remark
        {
            get { return _strRemark; }
            set { _strRemark = value; }
        }

        /// <summary>
        /// Reports failure only when the looked-up path equals the empty string. Any other value is
        /// accepted as the folder.
        /// </summary>
        public static bool SetPath()
        {
            bool chkORnot = true;
            _strProGubun = EdiComm.GetEDIProGubun();
            _strPathSong = EdiComm.GetChargeEDIPath(_strProGubun);
            if (_strPathSong.Equals("")) chkORnot = false;
            return chkORnot;
        }

        /// <summary>
        /// Full H060 flow. It gets the accept number, clears leftover unsent files on request,
        /// writes MEDLOG.ENC and H060.1–3, backs them up, and checks that the sender is installed.
        /// It then starts the sender after a second prompt and inserts one database row per item.
        /// It returns true only when at least one insert affected rows.
        /// </summary>
        public static bool CreateTreatFile()
        {
            bool chkORnot = false;
            // The accept number is fetched before the leftover check, so a database call happens
            // even if the user then cancels.
            string lastSeq = mfnGetAcceptNo();
            // Leftover files are detected by their fixed names, three of which are built from the
            // clinic number.
            if (System.IO.File.Exists(_strPathSong + "\\BCG.enc") ||
                System.IO.File.Exists(_strPathSong + "\\" + VariableMgr.ClinicInfo.gClinicNo + ".B61") ||
                System.IO.File.Exists(_strPathSong + "\\" + VariableMgr.ClinicInfo.gClinicNo + ".C61") ||
                System.IO.File.Exists(_strPathSong + "\\" + VariableMgr.ClinicInfo.gClinicNo + ".CAR")
                )
            {
                DialogResult res = iProMessageBox.Show("송신되지 않은 보험 청구 문서가 남아있습니다." + Environment.NewLine + "삭제 후 송신하시겠습니까?", "재료대신고", MessageBoxButtons.YesNo);
                // Declining here returns before any file is touched.
                if (res == DialogResult.No) return false;
                // MEDLOG.ENC is removed as well, although it plays no part in the check above.
                if (System.IO.File.Exists(_strPathSong + "\\MEDLOG.ENC")) System.IO.File.Delete(_strPathSong + "\\MEDLOG.ENC");
                if (System.IO.File.Exists(_strPathSong + "\\BCG.enc")) System.IO.File.Delete(_strPathSong + "\\BCG.enc");
                if (System.IO.File.Exists(_strPathSong + "\\" + VariableMgr.ClinicInfo.gClinicNo + ".B61")) System.IO.File.Delete(_strPathSong + "\\" + VariableMgr.ClinicInfo.gClinicNo + ".B61");
                if (System.IO.File.Exists(_strPathSong + "\\" + VariableMgr.ClinicInfo.gClinicNo + ".C61")) System.IO.File.Delete(_strPathSong + "\\" + VariableMgr.ClinicInfo.gClinicNo + ".C61");
                if (System.IO.File.Exists(_strPathSong + "\\" + VariableMgr.ClinicInfo.gClinicNo + ".CAR")) System.IO.File.Delete(_strPathSong + "\\" + VariableMgr.ClinicInfo.gClinicNo + ".CAR");
            }
            // The log file and the three report files all take the same accept number, so they
            // stay consistent with each other.
            mfnEdiLogFileMake(lastSeq);
            mfnCreateFile_H0601(lastSeq, _drData);
            mfnCreateFile_H0602(lastSeq, _drData);
            mfnCreateFile_H0603(lastSeq, _drData);

            string strCarPath       = _strPathSong;
            string strCarBackUpPath = Application.StartupPath + @"\EDI\SamFile\";
            // Existing backup copies are removed first, because File.Copy without the overwrite
            // flag throws IOException when the destination exists.
            mfnCreratePathAndFile(strCarBackUpPath, "H060.1");
            mfnCreratePathAndFile(strCarBackUpPath, "H060.2");
            mfnCreratePathAndFile(strCarBackUpPath, "H060.3");
            System.IO.File.Copy(strCarPath + "\\H060.1", strCarBackUpPath + "\\H060.1");
            System.IO.File.Copy(strCarPath + "\\H060.2", strCarBackUpPath + "\\H060.2");
            System.IO.File.Copy(strCarPath + "\\H060.3", strCarBackUpPath + "\\H060.3");
            // The installation check runs after the files are written and copied, so a false
            // result here leaves the new files in both folders.
            if (!System.IO.File.Exists(@"C:\HIRA\DDMD\bin\ddmd.exe"))
            {
                iProMessageBox.Show("심평원청구프로그램이 설치되어 있지 않습니다.");
                return false;
            }

            // Declining returns chkORnot, which is still false at this point.
            if (iProMessageBox.Show("재료대 파일을 송신 하시 겠습니까?", "재료대신고", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The sender is started without waiting for it, so the database inserts below run
                // while it is still open.
                System.Diagnostics.Process.Start(@"C:\HIRA\DDMD\bin\examsnd.exe");
            }
            else return chkORnot;

            List<MySql.Data.MySqlClient.MySqlParameter> listSearch = new List<MySql.Data.MySqlClient.MySqlParameter>();
            _dbGALRERIAEdi = new dbGALRERIAEdi();
            // Parameters are rebuilt per row on one reused list. BuyDate has its dashes stripped,
            // so yyyy-MM-dd becomes yyyyMMdd.
            for (int i = 0; i < _drData.Length; i++)
            {
                listSearch.Clear();
                listSearch.Add(new MySql.Data.MySqlClient.MySqlParameter("@wMcode", _drData[i]["Mcode"].ToString()));
                listSearch.Add(new MySql.Data.MySqlClient.MySqlParameter("@wBuyDate", _drData[i]["BuyDate"].ToString().Replace("-", "")));
                listSearch.Add(new MySql.Data.MySqlClient.MySqlParameter("@wCompany", _drData[i]["CompanyCode"].ToString()));
                listSearch.Add(new MySql.Data.MySqlClient.MySqlParameter("@wSeq", _drData[i]["Seq"].ToString()));
                // Convert.ToInt32 on the string parses integers only, so a Price such as "1500.5"
                // throws FormatException.
                listSearch.Add(new MySql.Data.MySqlClient.MySqlParameter("@wPrice", Convert.ToInt32(_drData[i]["Price"].ToString())));
                listSearch.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", VariableMgr.UserLogin.gUserId));
                var Cnt = _dbGALRERIAEdi.ExecuteNonQuery("CreateTreatMaterialNotify", "NotiInsert", listSearch);
                // Any successful row sets the result to true, and a later failing row does not
                // reset it. Each failure only shows a message.
                if (Cnt > 0)
                {
                    chkORnot = true;
                }
                else { iProMessageBox.Show("데이터베이스 문제 발생"); }
            }
            return chkORnot;
        }

        /// <summary>
        /// Same flow as CreateTreatFile, but writes the H080 files from _dtTable and skips the
        /// leftover-file check. Each insert's result row is read instead of an affected-row count.
        /// </summary>
        public static bool CreateMedicineFile()
        {
            bool chkORnot = false;
            string lastSeq = mfnGetAcceptNo();
            mfnEdiLogFileMake(lastSeq);
            // The header count is the total table row count, while H080.2 writes only the rows
            // with GroupCnt = 1.
            mfnCreateFile_H0801(lastSeq, _dtTable.Rows.Count.ToString());
            mfnCreateFile_H0802(lastSeq, _dtTable);
            mfnCreateFile_H0803(lastSeq, _dtTable);

            string strCarPath = _strPathSong;
            string strCarBackUpPath = Application.StartupPath + @"\EDI\SamFile\";
            mfnCreratePathAndFile(strCarBackUpPath, "H080.1");
            mfnCreratePathAndFile(strCarBackUpPath, "H080.2");
            mfnCreratePathAndFile(strCarBackUpPath, "H080.3");
            System.IO.File.Copy(strCarPath + "\\H080.1", strCarBackUpPath + "\\H080.1");
            System.IO.File.Copy(strCarPath + "\\H080.2", strCarBackUpPath + "\\H080.2");
            System.IO.File.Copy(strCarPath + "\\H080.3", strCarBackUpPath + "\\H080.3");

            if (!System.IO.File.Exists(@"C:\HIRA\DDMD\bin\ddmd.exe"))
            {
                iProMessageBox.Show("심평원청구프로그램이 설치되어 있지 않습니다.");
                return false;
            }

            if (iProMessageBox.Show("재료대 파일을 송신 하시 겠습니까?", "재료대신고", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                System.Diagnostics.Process.Start(@"C:\HIRA\DDMD\bin\examsnd.exe");
            }
            else return chkORnot;

            List<MySql.Data.MySqlClient.MySqlParameter> listSearch = new List<MySql.Data.MySqlClient.MySqlParameter>();
            _dbGALRERIAEdi = new dbGALRERIAEdi();
            for ( int i = 0; i < _drData.Length; i++ )
            {
                listSearch.Clear();
                listSearch.Add(new MySql.Data.MySqlClient.MySqlParameter("@wMcode"  , _drData[i]["Mcode"].ToString()));
                // BuyDate is sent as stored here, without the dash stripping that CreateTreatFile
                // applies.
                listSearch.Add(new MySql.Data.MySqlClient.MySqlParameter("@wBuyDate", _drData[i]["BuyDate"].ToString()));
                listSearch.Add(new MySql.Data.MySqlClient.MySqlParameter("@wCompany", _drData[i]["CompanyCode"].ToString()));
                listSearch.Add(new MySql.Data.MySqlClient.MySqlParameter("@wSeq"    , _drData[i]["Seq"].ToString()));
                listSearch.Add(new MySql.Data.MySqlClient.MySqlParameter("@wPrice"  , Convert.ToInt32(_drData[i]["Price"].ToString())));
                listSearch.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID" , VariableMgr.UserLogin.gUserId));
                // The procedure answers with a row. "OK" in the first cell marks success;
                // otherwise the second cell holds the message shown to the user.
                System.Data.DataTable dt = _dbGALRERIAEdi.ExecuteData("CreateTreatMaterialNotify", "NotiInsert", listSearch);
                if ( dt != null )
                {
                    if ( dt.Rows[0][0].ToString().Equals("OK") )
                    {
                        chkORnot = true;
                    }
                    else
                    {
                        iProMessageBox.Show(dt.Rows[0][1].ToString());
                    }
                }
                else { iProMessageBox.Show("데이터베이스 문제 발생"); }
            }

            return chkORnot;
        }

        /// <summary>
        /// Joins rows into one "_/"-delimited string with a "U_/" marker and a zero-based index
        /// before each row. For example, one row with Mcode A1, BuyDate yyyy-MM-dd, CompanyCode C9,
        /// Seq 3 and Price 1500 gives "U_/0_/A1_/yyyyMMdd_/C9_/3_/1500_/".
        /// </summary>
        private static string mfnMakeUpdateString(System.Data.DataRow[] adrRows)
        {
            System.Text.StringBuilder sbLog = new System.Text.StringBuilder();

            for ( int i = 0; i < adrRows.Length; i++ )
            {
                sbLog.Append("U_/");
                sbLog.Append(i.ToString() + "_/");
                sbLog.Append(adrRows[i]["Mcode"].ToString() + "_/");
                sbLog.Append(adrRows[i]["BuyDate"].ToString().Replace("-", "") + "_/");
                sbLog.Append(adrRows[i]["CompanyCode"].ToString() + "_/");
                sbLog.Append(adrRows[i]["Seq"].ToString() + "_/");
                sbLog.Append(Convert.ToInt32(adrRows[i]["Price"]).ToString() + "_/");
            }

            return sbLog.ToString();
        }

        /// <summary>
        /// The accept number is the first cell of the ChargeSeq query. mfnEdiLogFileMake later cuts
        /// it from index 8, so it needs at least eight characters.
        /// </summary>
        private static string mfnGetAcceptNo()
        {
            _dbGALRERIAEdi = new dbGALRERIAEdi();
            System.Data.DataTable dt = _dbGALRERIAEdi.ExecuteData("CreateTreatMaterialNotify", "ChargeSeq", null);
            return dt.Rows[0][0].ToString();
        }

        /// <summary>
        /// Creates the folder when it is missing and deletes any existing file. This lets the
        /// append-mode writers that follow start from an empty file.
        /// </summary>
        private static void mfnCreratePathAndFile(string astrPath, string astrFileName)
        {
            if ( !System.IO.Directory.Exists(astrPath) )
            {
                System.IO.Directory.CreateDirectory(astrPath);
            }

            if ( System.IO.File.Exists(astrPath + "\\" + astrFileName) )
            {
                System.IO.File.Delete(astrPath + "\\" + astrFileName);
            }
        }

        /// <summary>
        /// Writes three CRLF-separated fields: the edit number at width 12, "NULL" at width 4, and
        /// a width-30 title. The title combines the report year and month with the accept number
        /// from its ninth character on. With ReportDate "YYYYMM" and accept number "ABCDEFGH123",
        /// the number part is "123".
        /// </summary>
        private static void mfnEdiLogFileMake(string astrAcceptNo)
        {
            string strDataPath = _strPathSong;
            string strDataFileName = "MEDLOG.ENC";

            if ( !System.IO.Directory.Exists(strDataPath) )
            {
                System.IO.Directory.CreateDirectory(strDataPath);
            }

            if ( System.IO.File.Exists(strDataPath + "\\" + strDataFileName) )
            {
                System.IO.File.Delete(strDataPath + "\\" + strDataFileName);
            }

            // Append mode is harmless here, because the file was just deleted.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(strDataPath + "\\" + strDataFileName, true, System.Text.Encoding.Default);
            using ( sw )
            {
                sw.Write(TxtFileMgr.AlignedString(VariableMgr.ClinicInfo.gEditNum, 12, "R"));
                sw.Write("\r\n");
                sw.Write(TxtFileMgr.AlignedString("NULL", 4, "R"));
                sw.Write("\r\n");
                // The last field ends without a line break.
                sw.Write(TxtFileMgr.AlignedString(_strReportDate.Substring(0, 4) + "년" + _strReportDate.Substring(4, 2) + "월치료재료(번호:" + astrAcceptNo.Substring(8, astrAcceptNo.Length - 8) + ")", 30, "R"));
            }
        }

        /// <summary>
        /// Single header record with no line break. Its declared widths are 12+4+8+20+4+1750, which
        /// add up to 1798. The item count comes from _drData; the caller passes the same array as
        /// adrRows.
        /// </summary>
        private static void mfnCreateFile_H0601(string astrAccptNo, System.Data.DataRow[] adrRows)
        {
            using ( System.IO.StreamWriter sw = mfnPathCheckAndStream(_strPathSong, "H060.1") )
            {
                sw.Write(TxtFileMgr.AlignedString(astrAccptNo, 12, "R"));
                sw.Write(TxtFileMgr.AlignedString("H060", 4, "R"));
                sw.Write(TxtFileMgr.AlignedString(VariableMgr.ClinicInfo.gClinicNo, 8, "R"));
                sw.Write(TxtFileMgr.AlignedString(VariableMgr.ClinicInfo.gChiefName, 20, "R"));
                sw.Write(TxtFileMgr.AlignedNumber2(System.Convert.ToString(_drData.Length), 4));
                sw.Write(TxtFileMgr.AlignedString(_strRemark, 1750, "R"));
            }
        }

        /// <summary>
        /// One detail line per row, and each line ends with WriteLine. Its declared widths add up
        /// to 462.
        /// </summary>
        private static void mfnCreateFile_H0602(string astrAccptNo, System.Data.DataRow[] adrRows)
        {
            using ( System.IO.StreamWriter sw = mfnPathCheckAndStream(_strPathSong, "H060.2") )
            {
                for ( int i = 0; i < adrRows.Length; i++ )
                {
                    sw.Write(TxtFileMgr.AlignedString(astrAccptNo, 12, "R"));
                    sw.Write(TxtFileMgr.AlignedString("A", 1, "R"));
                    // The sequence is the 1-based row index at width 3.
                    sw.Write(TxtFileMgr.AlignedNumber2(System.Convert.ToString(i + 1), 3));

                    sw.Write(TxtFileMgr.AlignedString(adrRows[i]["Mcode"].ToString(), 8, "R"));
                    sw.Write(TxtFileMgr.AlignedString(adrRows[i]["Mname"].ToString(), 140, "R"));
                    sw.Write(TxtFileMgr.AlignedString(adrRows[i]["Standard"].ToString(), 140, "R"));
                    sw.Write(TxtFileMgr.AlignedString(adrRows[i]["Unit"].ToString(), 70, "R"));
                    sw.Write(TxtFileMgr.AlignedString(adrRows[i]["Ccode"].ToString(), 17, "R"));
                    sw.Write(TxtFileMgr.AlignedString(adrRows[i]["Cname"].ToString(), 35, "R"));
                    sw.Write(TxtFileMgr.AlignedString(adrRows[i]["PreGubun"].ToString(), 1, "R"));
                    sw.Write(TxtFileMgr.AlignedString(adrRows[i]["BuyDate"].ToString().Replace("-", ""), 8, "R"));
                    // The "#########" format drops decimals with rounding, so 12.6 gives "13", and
                    // zero gives an empty string before padding.
                    sw.Write(TxtFileMgr.AlignedNumber2(string.Format("{0:#########}", double.Parse(adrRows[i]["Amount"].ToString())), 7));
                    sw.Write(TxtFileMgr.AlignedNumber2(string.Format("{0:#########}", double.Parse(adrRows[i]["BuyPrice"].ToString())), 10));
                    sw.WriteLine(TxtFileMgr.AlignedNumber2(string.Format("{0:#########}", double.Parse(adrRows[i]["Price"].ToString())), 10));
                }
            }
        }

        /// <summary>
        /// One line per row with the chief's identification fields and the row's dashless purchase
        /// date. The accept number and sequence prefix match the H060.2 line for the same item.
        /// </summary>
        private static void mfnCreateFile_H0603(string astrAccptNo, System.Data.DataRow[] adrRows)
        {
            using ( System.IO.StreamWriter sw = mfnPathCheckAndStream(_strPathSong, "H060.3") )
            {
                for ( int i = 0; i < adrRows.Length; i++ )
                {
                    sw.Write(TxtFileMgr.AlignedString(astrAccptNo, 12, "R"));
                    sw.Write(TxtFileMgr.AlignedString("A", 1, "R"));
                    sw.Write(TxtFileMgr.AlignedNumber2(System.Convert.ToString(i + 1), 3));

                    sw.Write(TxtFileMgr.AlignedString(VariableMgr.ClinicInfo.gChiefSsn, 13, "R"));
                    sw.Write(TxtFileMgr.AlignedString(VariableMgr.ClinicInfo.gChiefName, 20, "R"));
                    sw.WriteLine(TxtFileMgr.AlignedString(adrRows[i]["BuyDate"].ToString().Replace("-", ""), 8, "R"));
                }
            }
        }

        /// <summary>
        /// Returns an open writer on a freshly emptied file. Callers own it and dispose it through
        /// using.
        /// </summary>
        private static System.IO.StreamWriter mfnPathCheckAndStream(string astrPath, string astrFileName)
        {
            mfnCreratePathAndFile(astrPath, astrFileName);
            return new System.IO.StreamWriter(astrPath + "\\" + astrFileName, true, System.Text.Encoding.Default);
        }


        /// <summary>
        /// Single header record in the same layout as H060.1. Here the count is passed in as a
        /// string and the 1750-wide tail field is blank.
        /// </summary>
        private static void mfnCreateFile_H0801(string astrAcceptNo, string astTotalCnt)
        {
            using ( System.IO.StreamWriter sw = mfnPathCheckAndStream(_strPathSong, "H080.1") )
            {
                sw.Write(TxtFileMgr.AlignedString(astrAcceptNo, 12, "R"));
                sw.Write(TxtFileMgr.AlignedString("H080", 4, "R"));
                sw.Write(TxtFileMgr.AlignedString(VariableMgr.ClinicInfo.gClinicNo, 8, "R"));
                sw.Write(TxtFileMgr.AlignedString(VariableMgr.ClinicInfo.gChiefName, 20, "R"));
                sw.Write(TxtFileMgr.AlignedString(astTotalCnt, 5, "R"));
                sw.Write(TxtFileMgr.AlignedString("", 1750, "R"));
            }
        }

        /// <summary>
        /// Only rows with GroupCnt = 1 are written, sorted by MedicineName and then BuyDate.
        /// </summary>
        private static void mfnCreateFile_H0802(string astrAccptNo, System.Data.DataTable adtTable)
        {
            System.Data.DataRow[] drRows = adtTable.Select("GroupCnt = 1", "MedicineName , BuyDate");

            using ( System.IO.StreamWriter sw = mfnPathCheckAndStream(_strPathSong, "H080.2") )
            {
                for ( int i = 0; i < drRows.Length; i++ )
                {
                    sw.Write(TxtFileMgr.AlignedString(astrAccptNo, 12, "R"));
                    // The sequence field comes from the row's Orderby value, not from the loop
                    // position.
                    string strTemp = TxtFileMgr.AlignedNumber2(drRows[i]["Orderby"].ToString(), 5);
                    sw.Write(strTemp);
                    sw.Write(TxtFileMgr.AlignedString(drRows[i]["IncomeCompany"].ToString(), 35, "R"));
                    sw.Write(TxtFileMgr.AlignedString(drRows[i]["MedicineCode"].ToString(), 9, "R"));
                    sw.Write(TxtFileMgr.AlignedString(drRows[i]["MedicineName"].ToString(), 140, "R"));
                    sw.Write(TxtFileMgr.AlignedString(drRows[i]["Standards"].ToString(), 140, "R"));
                    sw.Write(TxtFileMgr.AlignedString(drRows[i]["Unit"].ToString(), 140, "R")); // 단위
                    // A 140-wide field is always written blank.
                    sw.Write(TxtFileMgr.AlignedString("", 140, "R"));
                    sw.Write(TxtFileMgr.AlignedNumber2(string.Format("{0:#########}", double.Parse(drRows[i]["AddAverage"].ToString())), 10));
                    sw.WriteLine(TxtFileMgr.AlignedString(drRows[i]["BuyGubun"].ToString(), 1, "R"));
                }
            }
        }

        /// <summary>
        /// An empty filter selects every row, in the same MedicineName, BuyDate order as H080.2.
        /// </summary>
        private static void mfnCreateFile_H0803(string astrAccptNo, System.Data.DataTable adtTable)
        {
            System.Data.DataRow[] drRows = adtTable.Select("", "MedicineName , BuyDate");

            using ( System.IO.StreamWriter sw = mfnPathCheckAndStream(_strPathSong, "H080.3") )
            {
                for ( int i = 0; i < drRows.Length; i++ )
                {
                    sw.Write(TxtFileMgr.AlignedString(astrAccptNo, 12, "R"));
                    // The sequence here is the 1-based loop position at width 5.
                    sw.Write(TxtFileMgr.AlignedNumber2(System.Convert.ToString(i + 1), 5));
                    sw.Write(TxtFileMgr.AlignedString(drRows[i]["BizNo"].ToString(), 17, "R"));
                    sw.Write(TxtFileMgr.AlignedString(drRows[i]["CompanyName"].ToString(), 35, "R"));
                    sw.Write(TxtFileMgr.AlignedString(drRows[i]["BuyDate"].ToString().Replace("-", ""), 8, "R"));
                    // Amount is scaled by 100 before formatting, so 1.25 is written as "125".
                    sw.Write(TxtFileMgr.AlignedNumber2(string.Format("{0:#########}", double.Parse(drRows[i]["Amount"].ToString()) * 100), 10));
                    sw.Write(TxtFileMgr.AlignedNumber2(string.Format("{0:#########}", double.Parse(drRows[i]["Price"].ToString())), 10));
                    sw.Write(TxtFileMgr.AlignedNumber2(string.Format("{0:#########}", double.Parse(drRows[i]["BuyPrice"].ToString())), 10));
                    sw.Write(TxtFileMgr.AlignedString(drRows[i]["Note"].ToString(), 140, "R"));
                    // RefLine closes each line and is padded as a number to width 5.
                    sw.WriteLine(TxtFileMgr.AlignedNumber2(drRows[i]["RefLine"].ToString(), 5));
                }
            }
        }
    }
}
