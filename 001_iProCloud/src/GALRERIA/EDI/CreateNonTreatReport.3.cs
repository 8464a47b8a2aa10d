/*
 * Builds the monthly pipe-delimited report file of non-covered treatment items and handles the
 * form actions around it: applying standard codes, interim saves, month navigation, reloading and
 * clearing the stored list. Two in-memory lists, bound to grdGrid (the submission list) and
 * grdNonCode (items with no code yet), are the shared state. mfnInsertStCode moves rows from the
 * second list into the first, or rewrites codes already in the first, and sets mbolChange.
 * mfnMakeFile and the save buttons then pass the submission list to mfnReportSave, which stores it
 * together with the mdtExcNonTreatList table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA.EDI
{
    public partial class CreateNonTreatReport : DevExpress.XtraEditors.XtraForm
    {
        #region 파일 생성

        private void mfnMakeFile()
        {
            // Commits any open cell edit so the value being typed is in the bound list before it
            // is read.
            gridView1.CloseEditor();

            // The grid's data source is used directly, so changes made below (such as filled-in
            // departments) also land in the bound objects and are later saved by mfnReportSave.
            List<NonTreatReport> LReport = grdGrid.DataSource as List<NonTreatReport>;

            bool bolCheck = false; //전체 제출 내역 표준코드 체크여부

            if (!(LReport.Count > 0))
            {
                iProMessageBox.Show("보고파일을 생성할 내역이 없습니다.", "비급여보고파일생성");
                return;
            }

            // Rows with an empty standard code trigger a confirmation; Cancel stops file creation,
            // OK lets it continue.
            if (LReport.Where(f => f.Code == "").Any())
            {
                if (iProMessageBox.Show("표준코드가 적용되지 않은 내역이 있습니다.\r\n제외 후 파일을 생성하시겠습니까?", "비급여보고파일생성", MessageBoxButtons.OKCancel) == DialogResult.OK) bolCheck = true;
                else return;
            }

            // Rows missing either the department code or the department name get a department
            // assigned from bundle-treatment settings before writing.
            IEnumerable<NonTreatReport> noDeptCode =
               from items in LReport
               where 
               string.IsNullOrEmpty(items.TreatDeptNm) ||
               string.IsNullOrEmpty(items.TreatDept)
               select items;

            if (noDeptCode.Any())
            {
                // Strips the first two characters of each bundle item code (SUBSTRING from
                // position 3) so it matches report codes, and maps the bundle's department through
                // code kind A05 to a Desc1 value from '50' to '61' other than '60', falling back
                // to '61'. The GROUP BY gives one row per stripped code, so the Hashtable keys
                // below do not repeat.
                string strQury = @"SELECT SUBSTRING(b.ItemsCode,3, (LENGTH(b.ItemsCode) - 1)) as Code, 
	                                       IFNULL((SELECT Desc1 FROM EtcCode x WHERe x.SystemID = 'GALRERIA' AND x.CodeKind = 'A05'  AND UnUseYn = 'N' AND Code = MAX(a.TreatDept) AND IFNULL(Desc1,'00') BETWEEN '50' AND '61' AND Desc1 <> '60'),'61') as TreatDept
                                      FROM BundleTreat a
                                      JOIN BundleTreatItem b ON a.GroupId = b.GroupId		
                                      JOIN MNonIns c ON b.ItemsCode = c.Code
                                     WHERE a.Valid = 'Y'
                                       AND b.Valid = 'Y'
                                       AND c.Valid = 'Y'
                                       AND c.Code LIKE 'G_%'
                                       AND a.TreatDept <> ''
                                  GROUP BY SUBSTRING(b.ItemsCode,3, (LENGTH(b.ItemsCode) - 1));  ";

                // Lookup from stripped item code to department code, filled from the query result.
                Hashtable htDept = new Hashtable();

                foreach (DataRow dr in Sql.ExecuteData(strQury).Rows)
                {
                    htDept.Add(dr["Code"].ToString(), dr["TreatDept"].ToString());
                }

                foreach (NonTreatReport report in noDeptCode)
                {
                    // A row whose code has no bundle match gets department "61", the same default
                    // the query uses when no valid mapping exists.
                    if (htDept.ContainsKey(report.Code)) report.TreatDept = htDept[report.Code].ToString();
                    else report.TreatDept = "61";
                }
            }
            
            // When codes have been applied in this session, management numbers are renumbered
            // while the file is written (see the loop below).
            bool bolUse34  = mbolChange;

            // The output name is the first six characters of the selected period (year and month)
            // followed by "_" and the clinic number.
            string sFileName = cboDate.SearchCode.Substring(0, 6) + "_" + VariableMgr.ClinicInfo.gClinicNo;
            // The report is written in the Korean code page (ks_c_5601-1987), not UTF-8.
            Encoding fileEncoding = Encoding.GetEncoding("ks_c_5601-1987");

            string strUserID = System.Security.Principal.WindowsIdentity.GetCurrent().Name.Split('\\')[1];
            OperatingSystem osInfo = System.Environment.OSVersion;

            Version systemVer = osInfo.Version;
            
            // On an OS with major version 5 a fixed Administrator desktop path is used; otherwise
            // the path is built under C:\Users\<user>\Desktop. Either way strUserID now holds the
            // target folder, not a user name.
            if (systemVer.Major == 5) strUserID = "C:\\Documents and Settings\\Administrator\\Desktop\\비급여보고\\" + cboDate.SearchCode.Substring(0, 6);
            else strUserID = "C:\\Users\\" + strUserID + "\\Desktop\\비급여보고\\" + cboDate.SearchCode.Substring(0, 6);

            // A timestamp to the second makes each backup copy name unique, so earlier backups are
            // kept.
            string strToday = DateTime.Now.ToString("yyyyMMddHHmmss");
            
            // CreateDirectory also creates missing parent folders, so this makes both mstrPath and
            // its backup subfolder.
            if (!Directory.Exists(this.mstrPath))
            {
                //-- 폴더 없을경우 생성
                Directory.CreateDirectory(this.mstrPath + "\\backup");
            }

            if (File.Exists(this.mstrPath + "\\backup\\" + sFileName + "_" + strToday + ".txt"))
            {
                //-- 파일 있을경우 기존 파일 지우기
                File.Delete(this.mstrPath + "\\backup\\" + sFileName + "_" + strToday + ".txt");
            }
            
            // Creates the desktop folder for the period if it is missing.
            if (!Directory.Exists(strUserID)) Directory.CreateDirectory(strUserID);

            try
            {
                int iCnt = 0;
                int iReportCnt = 1;
                string sBefMgmtNo = "";
                string sMgmtNo = "";

                // Opens the backup file in append mode with the Korean encoding; the using block
                // below closes it before it is copied.
                StreamWriter sw = new StreamWriter(this.mstrPath + "\\backup\\" + sFileName + "_" + strToday + ".txt", true, fileEncoding);

                using (sw)
                {
                    foreach (NonTreatReport report in LReport)
                    {
                        // Each record has 20 pipe-separated fields in fixed order, starting with
                        // the clinic number. The last field (MainTreat) has no trailing pipe.
                        sw.Write(VariableMgr.ClinicInfo.gClinicNo + "|"); //-- 요양기관번호

                        // With renumbering on, a row whose MgmtNo differs from the previous row's
                        // and that has a code gets a new number. The number is the first four
                        // characters of its MgmtNo plus the 1-based row position. Example: the
                        // third row (iCnt 2) with MgmtNo YYMM7 is written as YYMM3. Otherwise the
                        // stored MgmtNo is written unchanged.
                        if (bolUse34 && sBefMgmtNo != report.MgmtNo && !report.Code.Equals(""))
                        {
                            sMgmtNo = report.MgmtNo.Substring(0,4) + Convert.ToString(iCnt + 1);
                            
                        }else sMgmtNo = report.MgmtNo;

                        sw.Write(sMgmtNo + "|");
                        sw.Write(report.YyyyGen + "|");
                        sw.Write(report.UnionType + "|");
                        sw.Write(report.TreatDept + "|");
                        sw.Write("2|"); //-- 최초 환자 상병 표기 여부 (2 : 최초제출)
                        sw.Write("0|");
                        sw.Write(report.AreaGubun + "|");
                        sw.Write(report.Code + "|");
                        sw.Write(report.Name + "|");
                        sw.Write(report.ItemsCode + "|");
                        sw.Write(report.ItemsName + "|");
                        sw.Write(report.Clause + "|"); //-- 표준코드 조항
                        sw.Write(report.Gubun + "|");
                        // Amounts are written as whole numbers; Convert.ToInt32 rounds away any
                        // fraction.
                        sw.Write(Convert.ToInt32(report.TreatPrice).ToString() + "|");
                        sw.Write(Convert.ToInt32(report.Cnt).ToString() + "|");
                        sw.Write(Convert.ToInt32(report.Price).ToString() + "|");
                        // Dots are removed from diagnosis codes, so J00.1 is written as J001.
                        sw.Write(report.Disease1.Replace(".","") + "|");
                        sw.Write(report.Disease2.Replace(".","") + "|");
                        sw.Write(report.MainTreat);

                        // Line breaks go only between records. With 3 rows, breaks follow rows 1
                        // and 2 (iReportCnt 1 and 2 are less than 3) but not row 3, so the file
                        // has no trailing newline.
                        if (LReport.Count > iReportCnt) sw.Write("\r\n");

                        iReportCnt++;

                        // Previous MgmtNo and the row counter are tracked only when renumbering is
                        // on.
                        if(bolUse34)
                        {
                            sBefMgmtNo = report.MgmtNo;
                            iCnt++;
                        }                        
                    }
                }
                
                // The desktop copy has a fixed name without the timestamp, so any earlier copy for
                // the same period is replaced.
                if (File.Exists(strUserID + "\\" + sFileName + ".txt"))
                {
                    //-- 파일 있을경우 기존 파일 지우기
                    File.Delete(strUserID + "\\" + sFileName + ".txt");
                }

                File.Copy(this.mstrPath + "\\backup\\" + sFileName + "_" + strToday + ".txt", strUserID + "\\" + sFileName + ".txt", true);

                // After the file is written, the list is stored with flag "F" and the current time
                // as the file-creation time.
                mfnReportSave(LReport, DateTime.Now, "F");

                iProMessageBox.Show(strUserID + " 경로에 " + sFileName + "파일이 생성 되었습니다.", "");

                //-- 경로 열기
                if (File.Exists(strUserID + "\\" + sFileName + ".txt"))
                {
                    // Opens the desktop folder in the shell so the user can find the file.
                    System.Diagnostics.Process.Start(strUserID);
                }
            }
            catch (Exception ex)
            {
                iProMessageBox.Show("비급여 보고 파일 생성 중 오류 : " + ex.Message, "파일생성");
            }
        }
        #endregion

        #region 분류코드 적용
        /// <summary>
        /// Applies standard code strCode/strName to the selected row and returns false when the
        /// user cancels or an error is shown. With strFlag "2" the row comes from the submission
        /// list; otherwise it comes from the uncoded list. On success mbolChange is set so the next
        /// save and file creation treat the list as changed.
        /// </summary>
        private bool mfnStCodeSet(NonTreatReport drSelect, string strCode, string strName, string strFlag)
        {
            bool bolALL = false;

            int iGubun = 0;
            string GubunName = drSelect.Gubun;

            //-- 기본항목의 경우 '일괄적용' 기타항목의 경우 '선택항목 적용'
            if(Int32.TryParse(GubunName,out iGubun))
            {
                // A numeric Gubun is replaced by a category. Rows with C34 equal to -1, or
                // submission-list rows that have a TreatID, count as basic items and get the
                // bulk-apply prompt. All other rows become "Etc" and are applied to the selected
                // row only. A non-numeric Gubun keeps its text and goes to the prompt unless it is
                // "Etc".
                if (drSelect.C34.Equals(-1) || (strFlag.Equals("2") && !drSelect.TreatID.Equals(""))) GubunName = "GALRERIA"; else GubunName = "Etc";
            }

            if (!GubunName.Equals("Etc"))
            {
                // Three-way prompt: Yes applies to every row with the same item code, No applies
                // to the selected row only, Cancel aborts. The message shows the selected row's
                // price, which bulk apply uses for all rows moved from the uncoded list.
                DialogResult dlrYesNo = iProMessageBox.Show((strFlag.Equals("2") ? "현재 제출대상목록의 " : "조회기간에 입력한 모든") +
                                                            "'[" + drSelect.ItemsCode + "] " + drSelect.ItemsName +
                                                            "'을(를)\r\n'[" + strCode + "] " + strName +
                                                            "'으로\r\n일괄 적용하시겠습니까?" +
                                                            "\r\n\r\n" +
                                                            "※ 일괄 적용 시 적용 금액 : " + Convert.ToInt32(drSelect.TreatPrice).ToString("N0") + "원",
                                                            "비급여 보고 코드 일괄 적용 안내",
                                                            MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk,
                                                            new string[] { "일괄 적용", "선택 항목 적용", "취소" });

                if (dlrYesNo == DialogResult.Yes)
                {
                    bolALL = true;
                }
                else if (dlrYesNo == DialogResult.Cancel)
                {
                    return false;
                }
                else
                {
                    bolALL = false;
                }
            }
            else
            {
                bolALL = false;
            }

            try
            {
                //-- 표준코드 적용
                mfnInsertStCode(drSelect.ItemsCode, strCode,GubunName, drSelect.C34.ToString(), drSelect.ID, drSelect.TreatDate.Replace("-", ""), drSelect.TreatPrice.ToString(),
                                bolALL, (strFlag.Equals("2") ? "Y" : ""));
                // Marks the session as changed; mfnChangeChk and mfnMakeFile read this flag.
                mbolChange = true;
            }
            catch (Exception ex)
            {
                iProMessageBox.Show("표준코드적용 중 오류가 발생했습니다. Err : " + ex.Message, "표준코드적용");
                return false;
            }
            return true;
        }

        /// <summary>
        /// strReport "Y" rewrites code fields on rows already in the submission list. Any other
        /// value moves rows from the uncoded list into the submission list as new rows (AUD "A").
        /// strTreatDate is expected as yyyyMMdd, since characters 3–6 (year and month) build
        /// management numbers. strGubun and strC34 are not read in the code shown.
        /// </summary>
        private void mfnInsertStCode(string strItemsCode, string strStCode, string strGubun, string strC34, string strID, string strTreatDate, string strPrice, 
                                     bool bolAll, string strReport)
        {
            //-- 제출 대상 목록에서 적용
            try
            {
                var nonReport = (List<NonTreatReport>)grdNonCode.DataSource;
                var report = (List<NonTreatReport>)grdGrid.DataSource;

                //-- 표준코드 정보
                NonTreatCode StandardRow = StandardCodeList.Where(n => n.Code == strStCode).First();

                // The standard code's details are found in StandardCodeList; if strStCode is not
                // there, First throws and the catch at the end shows the error.
                if (strReport.Equals("Y"))
                {
                    //-- 제출대상목록 표준코드 일괄 적용
                    if (bolAll)
                    {
                        //-- 표준코드
                        IEnumerable<NonTreatReport> Items =
                                    from items in report
                                    where items.ItemsCode == strItemsCode 
                                    select items;

                        // Bulk apply copies area, code, name, clause and category onto every
                        // submission row whose ItemsCode matches, including rows that already had
                        // a code.
                        foreach (NonTreatReport drChange in Items)
                        {
                            drChange.AreaGubun = StandardRow.AreaGubun;
                            drChange.Code = strStCode;
                            drChange.Name = StandardRow.Name;
                            drChange.Clause = StandardRow.Clause;
                            drChange.Gubun = StandardRow.Gubun;
                        }

                        // Rebinding the same list lets the grid pick up the changed objects.
                        grdGrid.DataSource = report;
                    }
                    else
                    {
                        //-- 표준코드
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "AreaGubun", StandardRow.AreaGubun);
                        // Single-row apply goes through the grid's focused row so the change
                        // passes through the view, then UpdateCurrentRow commits it.
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Code", strStCode);
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Name", StandardRow.Name);
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Clause", StandardRow.Clause);
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Gubun", StandardRow.Gubun);

                        gridView1.UpdateCurrentRow();
                    }
                }
                else
                {
                    // The next serial number is derived from the last grid row's MgmtNo with the
                    // year-month prefix removed, plus 1. Example: a last MgmtNo of YYMM12 with
                    // that same YYMM in the treat date gives 13, so the next row becomes YYMM13.
                    // An empty grid starts at 1.
                    int iCnt = (gridView1.RowCount <= 0 ? 0 : Convert.ToInt32(gridView1.GetRowCellValue(gridView1.RowCount - 1, "MgmtNo").ToString().Replace(strTreatDate.Substring(2,4), ""))) + 1;

                    if (bolAll)
                    {
                        // Each uncoded row with the selected item code becomes a new submission
                        // row with its own consecutive MgmtNo.
                        foreach (NonTreatReport drExcDataRow in nonReport)
                        {
                            if (drExcDataRow.ItemsCode != strItemsCode) continue;

                            NonTreatReport dNonReportList = new NonTreatReport();
                            
                            dNonReportList.ClinicNo = VariableMgr.ClinicInfo.gClinicNo;
                            // Every moved row takes its prefix from the selected row's treat date,
                            // not from its own TreatDate.
                            dNonReportList.MgmtNo = strTreatDate.Substring(2, 4) + Convert.ToString(iCnt);
                            dNonReportList.YyyyGen = drExcDataRow.YyyyGen;
                            dNonReportList.UnionTypeNm = drExcDataRow.UnionType.Equals("1") ? "건강보험" : drExcDataRow.UnionType.ToString().Equals("2") ? "의료급여" : "기타";
                            dNonReportList.UnionType = drExcDataRow.UnionType;
                            dNonReportList.TreatDept = drExcDataRow.TreatDept;
                            dNonReportList.AreaGubun = StandardRow.AreaGubun;
                            dNonReportList.Code = strStCode;
                            dNonReportList.Name = StandardRow.Name;
                            // An empty item code is stored as "ZZZ".
                            dNonReportList.ItemsCode = drExcDataRow.ItemsCode.Equals("") ? "ZZZ" : drExcDataRow.ItemsCode;
                            dNonReportList.ItemsName = drExcDataRow.ItemsName;
                            dNonReportList.Clause = StandardRow.Clause;
                            dNonReportList.Gubun = StandardRow.Gubun;
                            // In bulk apply, every moved row gets the selected row's unit price,
                            // and Price is recomputed as Cnt times that price. Example: Cnt 2 at
                            // 15000 gives 30000.
                            dNonReportList.TreatPrice = Convert.ToDecimal(strPrice);
                            dNonReportList.Cnt = drExcDataRow.Cnt;
                            dNonReportList.Price = Convert.ToDecimal(Convert.ToDouble(drExcDataRow.Cnt) * Convert.ToDouble(strPrice));
                            dNonReportList.Disease1 = drExcDataRow.Disease1;
                            dNonReportList.Disease2 = drExcDataRow.Disease2;
                            dNonReportList.MainTreat = drExcDataRow.MainTreat;
                            dNonReportList.TreatDate = drExcDataRow.TreatDate;
                            dNonReportList.ChartID = drExcDataRow.ChartID;
                            dNonReportList.PatientName = drExcDataRow.PatientName;
                            dNonReportList.ID = drExcDataRow.ID;
                            dNonReportList.C34 = drExcDataRow.C34;

                            // The department name is looked up in mdtTreatCombo, and the name is
                            // left empty when the code is not found.
                            DataRow[] dtRow = mdtTreatCombo.Select("Code = '" + drExcDataRow.TreatDept + "'");

                            dNonReportList.TreatDeptNm = dtRow.Length == 0 ? "" : dtRow[0]["CodeName"].ToString();
                            dNonReportList.TreatID = drExcDataRow.TreatID;
                            dNonReportList.AUD = "A";

                            report.Add(dNonReportList);

                            iCnt++;

                            // Removes the matching row (treat date, patient ID, TreatID, C34, item
                            // code) from mdtExcNonTreatList, the table saved alongside the list in
                            // mfnReportSave, so a coded item no longer appears there.
                            DataRow[] drExcRow = mdtExcNonTreatList.Select("TreatDate = '" + drExcDataRow.TreatDate + "' AND ID = '" + drExcDataRow.ID + "' AND TreatID = " + drExcDataRow.TreatID
                                                                         + " AND C34 = " + drExcDataRow.C34.ToString() + " AND ItemsCode = '" + drExcDataRow.ItemsCode + "'");
                            if (drExcRow.Length != 0) mdtExcNonTreatList.Rows.Remove(drExcRow[0]);
                        }

                        // Matching rows are removed from the uncoded list only after the loop, so
                        // the loop does not change the list it is iterating over.
                        nonReport.RemoveAll(p => p.ItemsCode == strItemsCode);
                    }
                    else
                    {
                        // Single-row move takes the focused row of the uncoded grid and then
                        // removes that same object from its list.
                        NonTreatReport drExcDataRow = gridView2.GetRow(gridView2.FocusedRowHandle) as NonTreatReport;

                        NonTreatReport dNonReportList = new NonTreatReport();
                        
                        dNonReportList.ClinicNo = VariableMgr.ClinicInfo.gClinicNo;
                        dNonReportList.MgmtNo = strTreatDate.Substring(2,4) + Convert.ToString(iCnt);
                        dNonReportList.YyyyGen = Convert.ToString(drExcDataRow.YyyyGen);
                        dNonReportList.UnionTypeNm = drExcDataRow.UnionType.Equals("1") ? "건강보험" : drExcDataRow.UnionType.Equals("2") ? "의료급여" : "기타";
                        dNonReportList.UnionType = drExcDataRow.UnionType;
                        dNonReportList.TreatDept = drExcDataRow.TreatDept;
                        dNonReportList.AreaGubun = StandardRow.AreaGubun;
                        dNonReportList.Code = strStCode;
                        dNonReportList.Name = StandardRow.Name;
                        dNonReportList.ItemsCode = drExcDataRow.ItemsCode.Equals("") ? "ZZZ" : drExcDataRow.ItemsCode;
                        dNonReportList.ItemsName = drExcDataRow.ItemsName;
                        dNonReportList.Clause = StandardRow.Clause;
                        dNonReportList.Gubun = StandardRow.Gubun;
                        dNonReportList.TreatPrice = Convert.ToDecimal(strPrice);
                        dNonReportList.Cnt = drExcDataRow.Cnt;
                        dNonReportList.Price = Convert.ToDecimal(Convert.ToDouble(drExcDataRow.Cnt) * Convert.ToDouble(strPrice));
                        dNonReportList.Disease1 = drExcDataRow.Disease1;
                        dNonReportList.Disease2 = drExcDataRow.Disease2;
                        dNonReportList.MainTreat = drExcDataRow.MainTreat;
                        dNonReportList.TreatDate = drExcDataRow.TreatDate;
                        dNonReportList.ChartID = drExcDataRow.ChartID;
                        dNonReportList.PatientName = drExcDataRow.PatientName;
                        dNonReportList.ID = drExcDataRow.ID;
                        dNonReportList.C34 = drExcDataRow.C34;
                        dNonReportList.TreatDeptNm = mdtTreatCombo.Select("Code = '" + drExcDataRow.TreatDept + "'").Length == 0 ? "" : mdtTreatCombo.Select("Code = '" + drExcDataRow.TreatDept + "'")[0]["CodeName"].ToString();
                        dNonReportList.TreatID = drExcDataRow.TreatID;
                        dNonReportList.AUD = "A";

                        report.Add(dNonReportList);

                        DataRow[] drExcRow = mdtExcNonTreatList.Select("TreatDate = '" + drExcDataRow.TreatDate + "' AND ID = '" + drExcDataRow.ID + "' AND TreatID = " + drExcDataRow.TreatID
                                                                     + " AND C34 = " + drExcDataRow.C34.ToString() + " AND ItemsCode = '" + drExcDataRow.ItemsCode + "'");
                        if(drExcRow.Length != 0) mdtExcNonTreatList.Rows.Remove(drExcRow[0]);

                        nonReport.Remove(drExcDataRow);
                    }

                    // Both lists are stored back before mfnDisplayData redraws the two grids.
                    ReportList = report;
                    NonTreatList = nonReport;

                    mfnDisplayData();
                }
            }
            catch (Exception ex)
            {
                // Errors here are shown but not rethrown, so the caller's catch does not see them.
                iProMessageBox.Show("표준코드 적용중 오류가 발생했습니다. Err : " + ex.Message, "표준코드적용");
            }
        }
        #endregion

        #region 제출 목록 저장

        /// <summary>
        /// Stores the submission list for the selected month. strFlag "F" records dteMakeFIle as
        /// the file-creation time; any other flag stores 1900-01-01 instead. The first step's
        /// failure is only shown, and the save still runs with sequence 1.
        /// </summary>
        private void mfnReportSave(List<NonTreatReport> dtReport, DateTime dteMakeFIle, string strFlag)
        {
            // 신고서 일련번호 생성
            int iSeq = 1;

            try
            {
                // Rows from any other month are deleted from both tables, so only the selected
                // month is kept. The next sequence is the month's highest Seq plus one: 5 when the
                // highest is 4, and 1 when the month has no rows.
                string myQuery = @"DELETE FROM NonTreatReport WHERE LEFT(REPLACE(TreatDate,'-',''),6) != @iYyyyMm;
                                              DELETE FROM ExcNonTreatReport WHERE LEFT(REPLACE(TreatDate,'-',''),6) != @iYyyyMm;
                                              
                                              SELECT IFNULL(MAX(Seq),0) + 1 FROM NonTreatReport WHERE LEFT(REPLACE(TreatDate,'-',''),6) = @iYyyyMm; ";

                List<MySqlParameter> mspSeqParam = new List<MySqlParameter>();
                mspSeqParam.Add(new MySqlParameter("@iYyyyMm", cboDate.SearchCode.Substring(0,6)));

                DataTable dtQueryResult = Sql.ExecuteData(myQuery, mspSeqParam);
                // The last statement's result row holds the new sequence.
                if (dtQueryResult.Rows.Count > 0) iSeq = Convert.ToInt32(dtQueryResult.Rows[0][0]);
                dtQueryResult.Dispose();
            }
            catch (Exception ex)
            {
                iProMessageBox.Show("제출 대상 목록 일련번호 생성 중 오류 : " + ex.Message, "중간저장");
            }

            // 비급여 신고서 
            try
            {    
                List<MySqlParameter> mspParam = new List<MySqlParameter>();

                mspParam.Add(new MySqlParameter("@iSeq", iSeq));
                mspParam.Add(new MySqlParameter("@iClinicNo", VariableMgr.ClinicInfo.gClinicNo));
                mspParam.Add(new MySqlParameter("@iUserId", LoginInfo.UserID));

                if(strFlag.Equals("F")) mspParam.Add(new MySqlParameter("@iMakeFile", dteMakeFIle));
                else mspParam.Add(new MySqlParameter("@iMakeFile", Convert.ToDateTime("1900-01-01")));

                // The form name, the "ReportSave" key, mdtExcNonTreatList, the parameters and the
                // list are passed to the EDI service. A result of zero or less is reported as a
                // failure.
                int rowaffected = _GALRERIAEdi.ExecuteNonQuery(this.Name, "ReportSave", mdtExcNonTreatList, mspParam, dtReport);

                if (!(rowaffected > 0)) iProMessageBox.Show("제출 대상 목록 저장 중 오류발생", "중간저장");

            }
            catch (Exception ex)
            {
                iProMessageBox.Show("제출 대상 목록 저장 중 오류 : " + ex.Message, "중간저장");
            }
        }
        #endregion

        #region 중간저장 체크
        /// <summary>
        /// Before the list is replaced, offers to save when codes were applied in this session or
        /// any row has a non-empty AUD mark. Nothing is checked when the grid is empty.
        /// </summary>
        private void mfnChangeChk()
        {
            if (gridView1.RowCount > 0)
            {
                List<NonTreatReport> LReport = (List<NonTreatReport>)grdGrid.DataSource;

                IEnumerable<NonTreatReport> ChangeData =
               from items in LReport
               where items.AUD != ""
               select items;

                if (mbolChange || ChangeData.Any())
                {
                    if (iProMessageBox.Show("제출 대상 목록에 수정 내역이 있습니다. 저장하시겠습니까?", "비급여보고 중간저장", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Commits any open edit and refreshes the view so the saved list includes
                        // the latest cell values.
                        gridView1.CloseEditor();
                        gridView1.RefreshData();

                        List<NonTreatReport> Report = (List<NonTreatReport>)grdGrid.DataSource;

                        mfnReportSave(Report, DateTime.Now, "S");
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs when the background load ends. It closes the wait form, shows any error, and draws
        /// the data only when the load neither failed nor was cancelled.
        /// </summary>
        private void Openworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (wating != null && wating.Visible)
            {
                wating.Close();
                wating.Dispose();
                wating = null;
            }

            try
            {
                if (e.Error != null)
                {
                    iProMessageBox.Show("비급여 진료비용 보고 조회중 오류 : " + e.Error.Message, "비급여보고");
                }

                if (e.Error == null && !e.Cancelled) mfnDisplayData();

                // Handlers are detached and the worker disposed on both the success and the
                // exception path, so a later load can attach to a new worker without running the
                // old handlers again.
                openworker.DoWork                -= Openworker_DoWork;
                openworker.RunWorkerCompleted    -= Openworker_RunWorkerCompleted;
                openworker.Dispose();
            }
            catch
            {
                openworker.DoWork                -= Openworker_DoWork;
                openworker.RunWorkerCompleted    -= Openworker_RunWorkerCompleted;
                openworker.Dispose();
            }
            // The load button is re-enabled whatever the outcome.
            if(!btnOpen.Enabled) btnOpen.Enabled = true;
        }

        #region 조회 클릭
        /// <summary>
        /// Moves the period combo one entry back; nothing happens at index 0.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            int iDateCH = cboDate.SearchIndex;

            if (iDateCH != 0)
            {
                cboDate.DTSetComboIndex(iDateCH - 1);
            }
        }
        /// <summary>
        /// Moves the period combo one entry forward while the selected date is before a limit in
        /// the current year. The limit is September 1 for clinic kinds other than "0", "4" and "5"
        /// after June, and March 1 otherwise.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            int iDateCH = cboDate.SearchIndex;

            string sMonth = "";

            if (!(VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5")) && DateTime.Now.Month > 6) sMonth = "09";
            else sMonth = "03";

            DateTime TodayYear = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-" + sMonth + "-" + "01");
           
            DateTime menuDate = DateTime.ParseExact(cboDate.SearchCode, "yyyyMMdd", null);

            // Example: in month 8 with clinic kind "1" the limit is 09-01, so a selected 07-01 can
            // still advance but 09-01 cannot.
            if (menuDate < TodayYear)
            {
                cboDate.DTSetComboIndex(iDateCH + 1);
            }
        }
        #endregion

        #region 조회
        /// <summary>
        /// Offers to save unsaved changes first, then clears both grids and reloads the data for
        /// the selected period.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            mfnChangeChk();

            grdGrid.DataSource    = null;
            grdNonCode.DataSource = null;

            mfnOpen();
        }
        #endregion

        #region 중간저장
        /// <summary>
        /// Interim save with flag "S", so no file-creation time is recorded.
        /// </summary>
        private void btnReportSave_Click(object sender, EventArgs e)
        {
            if (!(gridView1.RowCount > 0))
            {
                iProMessageBox.Show("저장할 목록이 없습니다.", "중간저장");
                return;
            }

            gridView1.CloseEditor();
            gridView1.RefreshData();

            List<NonTreatReport> Report = (List<NonTreatReport>)grdGrid.DataSource;

            mfnReportSave(Report, DateTime.Now, "S");

            // A null sender marks a call from code. In that case the confirmation and reload are
            // skipped; for a button click the list is reloaded and both grids' focused rows are
            // restored by handle.
            if (sender != null)
            {
                iProMessageBox.Show("저장되었습니다.", "중간저장");

                int iNonFocus = 0;
                int iReport = 0;

                // Negative handles (no focused data row) are replaced by 0 so the restore below
                // always targets a data row.
                if (gridView2.FocusedRowHandle >= 0) iNonFocus = gridView2.FocusedRowHandle;
                if (gridView1.FocusedRowHandle >= 0) iReport = gridView1.FocusedRowHandle;

                mfnOpen();

                gridView2.FocusedRowHandle = iNonFocus;
                gridView1.FocusedRowHandle = iReport;
            }
        }
        #endregion

        #region 파일생성
        private void btnMakeFile_Click(object sender, EventArgs e)
        {
            mfnMakeFile();
        }
        #endregion

        #region 엑셀 출력
        /// <summary>
        /// Shows the export context menu at the current mouse position.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            Point pt = System.Windows.Forms.Cursor.Position;
            contExcel.Show(pt.X, pt.Y);
        }
        #endregion

        #region 제출 대상 목록 초기화
        /// <summary>
        /// Deletes both stored tables for the selected month after a warning that it cannot be
        /// undone.
        /// </summary>
        private void btnReportDel_Click(object sender, EventArgs e)
        {
            if (!(gridView1.RowCount > 0)) return;

            if (iProMessageBox.Show("!!!!!!!!!!!!!!!!!!!!!!! 주의 !!!!!!!!!!!!!!!!!!!!!!!" +
                                    "\r\n[제출 대상 목록]을 초기화 합니다." +
                                    "\r\n초기화 한 내용은 복구 할 수 없습니다." +
                                    "\r\n\r\n초기화를 진행하시겠습니까?", "제출대상초기화", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Clears both tables for the selected month only; mfnReportSave clears the other
                // months.
                string strQuery = @"DELETE FROM NonTreatReport WHERE LEFT(REPLACE(TreatDate,'-',''),6) = @iYyyyMm;
                                    DELETE FROM ExcNonTreatReport WHERE LEFT(REPLACE(TreatDate,'-',''),6) = @iYyyyMm; ";

                List<MySqlParameter> mspParam = new List<MySqlParameter>();
                mspParam.Add(new MySqlParameter("@iYyyyMm", cboDate.SearchCode.Substring(0,6).Replace("-","")));

                int intReportRows = Sql.ExecuteNonQuery(strQuery, mspParam);
                
                // A positive affected-row count reloads the view; zero means nothing was stored
                // for the month, and a message says so.
                if (intReportRows > 0) mfnOpen();
                else iProMessageBox.Show("중간저장 내역이 없습니다.", "제출대상초기화");
            }
        }
        #endregion
    }
}
