/*
 * Loads receipt-book rows for a date range, optionally narrowed to one patient, and shows them in
 * a read-only grid with footer totals. Every reload goes through mfnCommonOpen, which starts a
 * BackgroundWorker. BackgroundWorker_DoWork builds the query parameters from the date control, the
 * history checkbox and the patient search box, and BackgroundWorker_RunWorkerCompleted binds the
 * returned table. When a single patient is listed over the whole period, mfnCalcBalance rewrites
 * the Misu column as a running balance. ReadReceipt_Shown reads the MisuApplyFlag setting into
 * bolCalcMisuFlag, which decides which balance rules apply, and binds the card-company lookup. The
 * patient search box's SearchID and cboDate's selected index are shared by loading, drawing and
 * totalling.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.Receipt
{
    /// <summary>
    /// ---------------------------
    /// 프로젝트명 : i-PRO Cloud
    /// 클래스명   : ReadReceiptBook
    /// 저장소     : \Receipt
    /// 클래스개요 : 수납대장
    /// 작성일자   : 2014.09.11
    /// 테이블목록 : ReceiptBook
    /// ---------------------------
    /// </summary>      
    public partial class ReadReceiptBook : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by the constructor and the PatientInfo setter, from the patient handed in by
        /// the main form.
        /// </summary>
        PatientInfo patientInfo; //환자 정보
        dbReceipt _dbReceipt;
        public bool gbolFlag = false;
        /// <summary>
        /// Read only when deciding whether to recompute balances; while it is false, that choice
        /// rests on the patient and the date mode alone.
        /// </summary>
        bool rboolFlag = false;
        /// <summary>
        /// Row handle to refocus after a reload; reset to 0 when a patient is picked.
        /// </summary>
        int miFocus = 0;
        /// <summary>
        /// True only when ReceiptSetting.MisuApplyFlag reads "Y"; selects which branch of
        /// mfnCalcBalance builds the running balance.
        /// </summary>
        bool bolCalcMisuFlag = false;
        
        /// <summary>
        /// Created on the first load and reused afterwards, so its two handlers are attached only
        /// once.
        /// </summary>
        BackgroundWorker backgroundWorker;
        
        public ReadReceiptBook()
        {
            // Must run first, because the patient search box read below is created here.
            this.InitializeComponent();
            // Created before any load starts, because DoWork calls it.
            _dbReceipt = new dbReceipt();
            //메인에서 선택된 정보가 있으면 바로 입력해준다.
            if (Main.SelectPatientInfo != null && !string.IsNullOrEmpty(Main.SelectPatientInfo.ID) && !this.ucTextHelpPatient1.SearchID.Equals(Main.SelectPatientInfo.ID))
            {
                // A patient already selected in the main form is copied into the search box and
                // loaded at once, unless the box already holds that ID.
                this.patientInfo = Main.SelectPatientInfo;

                this.ucTextHelpPatient1.SearchID = this.patientInfo.ID;
                this.ucTextHelpPatient1.SearchName = this.patientInfo.Name;
                this.ucTextHelpPatient1.SearchChartID = this.patientInfo.ChartID;

                mfnCommonOpen();
            }
        }
        /// <summary>
        /// Write-only. A null value is ignored, and a reload happens only when the new ID differs
        /// from the one in the search box, so setting the same patient again does not re-query.
        /// </summary>
        public PatientInfo PatientInfo
        {
            set
            {
                if (value == null) return;
                    this.patientInfo = value;

                if (!this.ucTextHelpPatient1.SearchID.Equals(patientInfo.ID))
                {
                    this.ucTextHelpPatient1.SearchID = patientInfo.ID;
                    this.ucTextHelpPatient1.SearchName = patientInfo.Name;
                    this.ucTextHelpPatient1.SearchChartID = patientInfo.ChartID;

                    
                        this.mfnCommonOpen();
                }
            }
        }
        /// <summary>
        /// 커스터마이징
        /// </summary>
        private void mfnInitContorl()
        {

            DevExpress.XtraGrid.StyleFormatCondition OpenFormat = new DevExpress.XtraGrid.StyleFormatCondition();
            OpenFormat.Appearance.BackColor = System.Drawing.Color.Yellow;
            OpenFormat.Appearance.Options.UseBackColor = true;
            OpenFormat.Column = this.ColValid;
            OpenFormat.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            OpenFormat.Value1 = "N";

            // The lookup source starts with a blank entry and a fixed "00" entry, then lists each
            // valid card. Its fee comes from the valid CreditCardFee row with the latest
            // ApplyDate, or 0 when there is none.
            string sql = @"SELECT '' CardName , '' CardCode, 0 Fee UNION ALL 
						SELECT '제로페이' CardName , '00' CardCode, 0 Fee UNION ALL -- [카드사] 컬럼에 '제로페이'고정. 사용 여부나 이름 변경 불가
						SELECT a.CardName, a.CardCode, IFNULL(b.Fee, 0) Fee
													FROM CreditCard a
													LEFT JOIN CreditCardFee b
													ON  a.CardCode = b.CardCode
													AND b.Valid = 'Y'
													AND b.ApplyDate = (SELECT MAX(ApplyDate) FROM CreditCardFee x WHERE x.CardCode = a.CardCode AND x.Valid = 'Y') 
													WHERE a.Valid = 'Y';";

            DataTable tmpData = iProCloud.Util.Sql.ExecuteData(sql, null);
            // Lets ColCard show CardName for each row's stored CardCode.
            iProCloud.Util.GridObjectMgr.SetComboBind(ref this.repCardCode, tmpData, "CardName", "CardCode");
        }

        /// <summary>
        /// 공통 팝업관련
        /// </summary>
        private void mfnCommonOpen()
        {
            if (this.backgroundWorker == null)
            {
                this.backgroundWorker = new BackgroundWorker();
                this.backgroundWorker.DoWork += BackgroundWorker_DoWork;
                this.backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
            }
            // A request made while a load is running is dropped, not queued, so the grid reflects
            // the inputs read when that load began.
            if (!this.backgroundWorker.IsBusy)
            {
                // Hidden again in RunWorkerCompleted.
                this.progressPanel1.Visible = true;
                this.backgroundWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// 백그라운드 작업이 완료되면, 진행한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.progressPanel1.Visible = false;
            DataTable result = (DataTable)e.Result;

            this.GrdReceipt.DataSource = result;

            // The running balance is rebuilt only for one patient over the whole period (cboDate
            // index 0) while rboolFlag is false; otherwise Misu is shown as the query returned it.
            if (!this.ucTextHelpPatient1.SearchID.Equals("") && !this.rboolFlag && this.cboDate.SelectedIndex == 0)
                this.GrdReceipt.DataSource = mfnCalcBalance(result);
            else
                this.GrdReceipt.DataSource = result;

            //컬럼위치 사이즈
            iProCloud.Util.GridObjectMgr.gridGetColumnWidth(this.Name, this.GrdReceiptView);

            // For one patient the Misu footer sum is switched off, because after mfnCalcBalance
            // each row holds a running figure that does not add up to a total. For all patients it
            // is restored to a formatted Sum.
            if (!this.ucTextHelpPatient1.SearchID.ToString().Equals(""))
            {
                this.ColMisu.SummaryItem.FieldName = string.Empty;
                this.ColMisu.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            }
            else
            {
                this.ColMisu.SummaryItem.FieldName = "Misu";
                this.ColMisu.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.ColMisu.SummaryItem.DisplayFormat = "{0:n0}";
            }


            //포커스 바운드
            if (miFocus >= this.GrdReceiptView.RowCount - 2)
            {
                // With 10 rows, miFocus of 8 or more jumps to the last row. With 2 rows or fewer,
                // the default miFocus of 0 always lands here.
                this.GrdReceiptView.MoveLast();
            }
            else
            {
                this.GrdReceiptView.FocusedRowHandle = miFocus;
            }



            result.Dispose();
        }

        /// <summary>
        /// 백그라운드 실행한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // When the date control is disabled (whole period), the fixed range 19900101 to
            // 21001231 is sent instead. A checked history box sends an empty valid flag instead of
            // "Y", and with no patient picked, @iID is an empty string.
            List<MySqlParameter> parameter = new List<MySqlParameter> { 
                new MySqlParameter("@iReceiptDateF", ucSearchDate1.Enabled ? ucSearchDate1.DTFrom : "19900101"),
                new MySqlParameter("@iReceiptDateT", ucSearchDate1.Enabled ? ucSearchDate1.DTTo : "21001231"),
                new MySqlParameter("@iValidFlag", this.ChkOpenFlag.Checked? "" : "Y"),
                new MySqlParameter("@iID", this.ucTextHelpPatient1.SearchID)
            };

            // The query is chosen by the form's Name and the action code "Q"; the table is handed
            // to RunWorkerCompleted through e.Result.
            e.Result = this._dbReceipt.ExecuteData(this.Name, "Q", parameter);
        }

        /// <summary>
        /// 잔액 재계산
        /// </summary>
        /// <param name="adtResult"></param>
        /// <returns></returns>
        private DataTable mfnCalcBalance(DataTable adtResult)
        {
            // An empty table is returned untouched; otherwise the same table is changed in place
            // and returned.
            if (!(adtResult.Rows.Count > 0)) return adtResult;
            double dvalue = 0;
            // Walks from the last row up to the first. The balance starts from the last row's own
            // Misu, and at each step row i+1's effect is applied before row i is written. Row i's
            // Misu therefore includes the rows below it but not row i itself.
            for (int i = adtResult.Rows.Count - 1; i >= 0; i--)
            {
                if (!i.Equals(adtResult.Rows.Count - 1))
                {
                    // In this mode a reversal flag (ReturnGubun) is ignored. An invalid row copies
                    // the balance below it only when it is row 0; otherwise row i always takes the
                    // running value.
                    if (this.bolCalcMisuFlag)
                    {
                        if (adtResult.Rows[i + 1]["Valid"].ToString().Trim().ToUpper().Equals("Y"))
                        {
                            if (adtResult.Rows[i + 1]["ReceiptType"].ToString().Trim().ToUpper().Equals("Y"))
                            {
                                if (!Convert.ToDouble(adtResult.Rows[i + 1]["ReceiptPrice"].ToString()).Equals(0.0))
                                {
                                    // Only valid rows with ReceiptType "Y" move the balance.
                                    // Example: the last row's Misu is 10000 and the row below i
                                    // has ReceiptPrice 3000, so row i gets 13000. If that row
                                    // instead has ReceiptPrice 0 and TotalMoney 5000, row i gets
                                    // 5000.
                                    dvalue += Convert.ToDouble(adtResult.Rows[i + 1]["ReceiptPrice"].ToString());
                                }
                                else
                                {
                                    dvalue -= Convert.ToDouble(adtResult.Rows[i + 1]["TotalMoney"].ToString());
                                }
                            }
                        }
                        else { adtResult.Rows[i + 1]["Misu"] = adtResult.Rows.Count == i + 2 ? dvalue : Convert.ToDouble(adtResult.Rows[i + 2]["Misu"].ToString()); }
                        // An invalid first row repeats the balance of the row beneath it instead
                        // of the running value.
                        if (i == 0 && adtResult.Rows[i]["Valid"].ToString().Trim().ToUpper().Equals("N")) adtResult.Rows[i]["Misu"] = Convert.ToDouble(adtResult.Rows[i + 1]["Misu"].ToString());
                        else adtResult.Rows[i]["Misu"] = dvalue;
                    } else
                    {
                        // A row with ReturnGubun "1" leaves the running value unchanged and copies
                        // the Misu of the row below it, or the running value when it is the last
                        // row.
                        if (adtResult.Rows[i + 1]["ReturnGubun"].ToString().Equals("1"))
                        {
                            adtResult.Rows[i + 1]["Misu"] = adtResult.Rows.Count == i + 2 ? dvalue : Convert.ToDouble(adtResult.Rows[i + 2]["Misu"].ToString());
                        }
                        else
                        {
                            if (adtResult.Rows[i + 1]["Valid"].ToString().Trim().ToUpper().Equals("Y"))
                            {
                                if (adtResult.Rows[i + 1]["ReceiptType"].ToString().Trim().ToUpper().Equals("Y"))
                                {
                                    if (!Convert.ToDouble(adtResult.Rows[i + 1]["ReceiptPrice"].ToString()).Equals(0.0))
                                    {
                                        dvalue += Convert.ToDouble(adtResult.Rows[i + 1]["ReceiptPrice"].ToString());
                                    }
                                    else
                                    {
                                        dvalue -= Convert.ToDouble(adtResult.Rows[i + 1]["TotalMoney"].ToString());
                                    }
                                }
                            }
                            else { adtResult.Rows[i + 1]["Misu"] = adtResult.Rows.Count == i + 2 ? dvalue : Convert.ToDouble(adtResult.Rows[i + 2]["Misu"].ToString()); }
                        }
                        // Row i copies the row below when it is invalid at any position, or when
                        // it is row 0 and the row below has ReturnGubun "1"; otherwise it takes
                        // the running value.
                        if ((i == 0 && adtResult.Rows[i + 1]["ReturnGubun"].ToString().Equals("1")) || adtResult.Rows[i]["Valid"].ToString().Trim().ToUpper().Equals("N")) adtResult.Rows[i]["Misu"] = Convert.ToDouble(adtResult.Rows[i + 1]["Misu"].ToString());
                        else adtResult.Rows[i]["Misu"] = dvalue;
                    }
                }
                else
                {
                    try
                    {
                        // Seeds the running value from the last row's Misu; a value that cannot be
                        // parsed starts it at 0.
                        dvalue = Convert.ToDouble(adtResult.Rows[i]["Misu"].ToString());
                    }
                    catch {
                        dvalue = 0;
                    }
                }
            }
            return adtResult;
        }

        public void ReadReceipt_Activated(object sender, EventArgs e)
        {
        }

        private void GrdReceiptView_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens on a group or empty area, whose handles are negative.
            if (this.GrdReceiptView.FocusedRowHandle < 0) return;

            //반품은 팝업을 띄우지 않는다.
            if (!this.GrdReceiptView.GetFocusedRowCellValue("ReturnGubun").ToString().Equals("2") )
            {
                // Opens the detail receipt dialog modally for the row's ID and TreatDate, and
                // disposes it when the dialog closes; rows with ReturnGubun "2" are skipped above.
                using (CreateDetailReceipt dlg = new CreateDetailReceipt(this.GrdReceiptView.GetFocusedRowCellValue("ID").ToString(),
                                                                         this.GrdReceiptView.GetFocusedRowCellValue("TreatDate").ToString(),
                                                                         ""))
                {
                    dlg.StartPosition = FormStartPosition.CenterParent;
                    dlg.ShowDialog();
                }
            }
        }

        private void advBandedGridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            // A focused row that is invalid or a plan row gets the same lavender colour.
            if (this.GrdReceiptView.FocusedRowHandle == e.RowHandle)
            {
                if (this.GrdReceiptView.GetRowCellValue(e.RowHandle, "Valid").ToString() == "N")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(175, 175, 255);
                }
                else if(this.GrdReceiptView.GetRowCellValue(e.RowHandle, "isPlan").ToString().Equals("Y"))
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(175, 175, 255);
                }
            }
            else
            {
                if (this.GrdReceiptView.GetRowCellValue(e.RowHandle, "isPlan").ToString().Equals("Y"))
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(218, 255, 218);
                }
                // This check comes after the plan check, so a row that is both a plan and invalid
                // ends up pink.
                if (this.GrdReceiptView.GetRowCellValue(e.RowHandle, "Valid").ToString() == "N")
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 224);
                }
            }

            // Row 0 is skipped, so no line is drawn under the header. Elsewhere a line is drawn
            // above each row that has a chart number when all patients are listed, or a receipt
            // date when one patient is listed.
            if (e.RowHandle > 0)
            {
                if (this.ucTextHelpPatient1.SearchID.ToString() == "" && 
                    this.GrdReceiptView.GetRowCellValue(e.RowHandle, "ChartId").ToString() != "")
                    e.Cache.DrawLine(e.Bounds.X - 1, 
                                      e.Bounds.Y - 1, 
                                      e.Bounds.X + e.Bounds.Width + 1, 
                                      e.Bounds.Y - 1, 
                                      System.Drawing.Color.FromArgb(104, 184, 251), 1);
                else if (this.ucTextHelpPatient1.SearchID.ToString() != "" && 
                         this.GrdReceiptView.GetRowCellValue(e.RowHandle, "ReceiptDate").ToString() != "")
                    e.Cache.DrawLine(e.Bounds.X - 1, 
                                     e.Bounds.Y - 1, 
                                     e.Bounds.X + e.Bounds.Width + 1, 
                                     e.Bounds.Y - 1, 
                                     System.Drawing.Color.FromArgb(104, 184, 251), 1);
            }
        }

        private void ucSearchDate1_BtnClick()
        {
            this.mfnCommonOpen();
        }

        private void ucSearchDate1_DateChanged(object Sender, iProControl.ComControl.ucSearchDate2.DateChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// In whole-period mode the footer sums of nine money columns are switched off; otherwise
        /// they become Sum. ColBeautiVat and ColCardFeePrice keep their designer setting, and
        /// RunWorkerCompleted later resets ColMisu's summary by patient.
        /// </summary>
        private void ChkOpenFlag_CheckedChanged(object sender, EventArgs e)
        {
            //전체기간/일자에 따른 합치기 처리
            if (cboDate.SelectedIndex == 0) // 전체기간
            {
                ColTotalMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                ColReceiptPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                ColDiscountPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                ColCashPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                ColCardPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                ColOnlinePrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                ColMisu.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                ColRealPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                ColHealthPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            }
            else
            {
                ColTotalMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                ColReceiptPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                ColDiscountPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                ColCashPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                ColCardPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                ColOnlinePrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                ColMisu.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                ColRealPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                ColHealthPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            }

            // The history checkbox's new state takes effect only through this reload.
            this.mfnCommonOpen();
        }
        /// <summary>
        /// 레이아웃 세팅
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReadReceipt_Shown(object sender, EventArgs e)
        {
            try
            {
                // Setting index 1 fires cboDate_SelectedIndexChanged, which enables the date
                // control for a dated search.
                this.cboDate.SelectedIndex = 1;
                String nsql = "SELECT MisuApplyFlag FROM ReceiptSetting;";
                DataTable tmptmp = iProCloud.Util.Sql.ExecuteData(nsql, null);
                try
                {
                    // An empty or whitespace value leaves the flag unchanged, and a missing row
                    // falls to the catch and sets it false.
                    if (!String.IsNullOrWhiteSpace(tmptmp.Rows[0][0].ToString()))
                        bolCalcMisuFlag = tmptmp.Rows[0][0].ToString().Equals("Y") ? true : false;
                }
                catch { bolCalcMisuFlag = false; }
                // The outer catch swallows any exception, so a failure in the steps above skips
                // binding the card lookup without a message.
                mfnInitContorl();
            }
            catch { }
        }

        private void ReadReceipt_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves column widths under the form's Name; gridGetColumnWidth restores them after
            // each load.
            iProCloud.Util.GridObjectMgr.gridSetColumnWidth(this.Name, this.GrdReceiptView);
        }

        private void ucTextHelpPatient1_DTSelectedValue(object sender, EventArgs e)
        {
            this.miFocus = 0;
            this.cboDate.Enabled = true;
            // Index 0 disables the date control, so a freshly picked patient loads their whole
            // history and qualifies for the balance rebuild.
            this.cboDate.SelectedIndex = 0;

            this.mfnCommonOpen();

            //환자이력조회 ->수납대장으로 환자정보 전달
            ((Interface.ICommon)iProCloud.Program.MainForm).SendSearchedPatientInfo(this.ucTextHelpPatient1.SearchID);
        }

        private void ucTextHelpPatient1_DTUnSelected(object sender, EventArgs e)
        {
            // Returns to dated search and locks the period combo; no reload is started, so the
            // grid keeps the previous patient's rows until the next query.
            this.cboDate.SelectedIndex = 1;
            this.cboDate.Enabled = false;
            this.ucSearchDate1.Enabled = true;
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            this.mfnCommonOpen();

        }

        private void BtnFunctionExcel_Click(object sender, EventArgs e)
        {
            // Nothing is exported from an empty grid.
            if (this.GrdReceiptView.RowCount <= 0) return;
            GridObjectMgr.FunctionExcel(this.GrdReceipt, "", "");
        }

        private void cboDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Whole period (index 0) disables the date control, which makes DoWork send the fixed
            // wide range.
            this.ucSearchDate1.Enabled = cboDate.SelectedIndex == 0 ? false : true;
        }

        private void GrdReceiptView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if(e.Column.FieldName.Equals("Tooth"))
            {
                //치아는 표기방식 변경
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Keeps the first two characters of each '|'-separated piece and stops at the
                // first empty piece. Example: "11A|12B|" shows as "11,12".
                foreach (string arr in e.Value.ToString().Split('|'))
                {
                    if (arr.Equals("")) { break; }
                    sb.Append(arr.Substring(0, 2));
                    sb.Append(",");
                }
                // The trailing comma is dropped; if no piece was kept, the raw value stays
                // displayed.
                if (sb.Length > 0) e.DisplayText = sb.ToString().Substring(0, sb.Length - 1);
            }
        }

        private void GrdReceiptView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        private void GrdReceiptView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (this.GrdReceiptView.RowCount < 0 || this.GrdReceiptView.FocusedRowHandle < 0)
            {
                e.Allow = false;
                return;
            }

            var hitInfo = e.HitInfo;
            // The patient menu appears only for a right-click on a data row while a row is
            // focused, at the mouse position.
            if (!hitInfo.InRow)
            {
                e.Allow = false;
                return;
            }
            e.Allow = true;
            this.contPatient.Show(MousePosition);
        }

        private void 환자선택ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.GrdReceiptView.RowCount < 0 || this.GrdReceiptView.FocusedRowHandle < 0)
            {
                return;
            }
            // Only when the list is not narrowed to a patient is the focused row's patient ID sent
            // to the main form; otherwise the click does nothing.
            if (string.IsNullOrWhiteSpace(this.ucTextHelpPatient1.SearchID))
            {
                ((Interface.ICommon)iProCloud.Program.MainForm).SendSearchedPatientInfo(this.GrdReceiptView.GetFocusedRowCellValue("ID").ToString());
            }
        }
    }
}
