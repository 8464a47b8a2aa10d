/*
 * Partial code of a patient payment control that shows a patient's receipt rows in a grid, lets
 * staff split each row's treatment price across discount, card, cash and online columns, and saves
 * the rows through the "CreateDetailReceipt" database call. The grid's DataSource is a
 * List<Receipt.Receipt> that the save, validation and calculation methods all cast and change in
 * place, with gridView3 as its editing view. A save can come from the save button or the kiosk
 * button; the kiosk path runs mfnKioskSaveChk first and sets btnKiosk.Tag, which changes the mode
 * argument passed to the database. After a successful save the control writes a work log, notifies
 * its outer container and, for home visits, updates the visit status.
 */
namespace iProCloud.iProControl.RxControl
{
    using DevExpress.XtraGrid.Views.Grid;
    using iProCloud.DBService;
    using iProCloud.Interface;
    using iProCloud.Model;
    using iProCloud.Receipt;
    using Receipt = iProCloud.Receipt;
    using iProCloud.Util;
    using welroRen;
    using welroRen.Control;
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Net;
    using System.Windows.Forms;

    public partial class ucReceipt : DevExpress.XtraEditors.XtraUserControl, ICommon
    {
        /// <summary>
        /// 검색한 환자정보를 받아오는 처리
        /// </summary>
        /// <param name="id">환자번호</param>
        public void SendSearchedPatientInfo(string id)
        {
            // A blank or whitespace id clears the screen; any other id becomes the current patient
            // and reloads the receipt rows.
            if (string.IsNullOrWhiteSpace(id))
            {
                mfnNew();
            }
            else
            {
                _patientID = id;
                GetReceiptInfo();
            }
        }

        /// <summary>
        /// Clears the grid and the totals and puts the kiosk button back into its save mode with a
        /// null Tag, so the next save is a plain desk save.
        /// </summary>
        private void mfnNew()
        {
            GrdReceipt.DataSource = null;
            btnKiosk.Tag = null;

            txtTreatPrice.Text = "0";
            txtSelfPrice.Text = "0";
            txtUnionPrice.Text = "0";
            txtNonTreatPrice.Text = "0";
            txtSelfPrice.Text = "0";

            btnKiosk.Text = "키오스크수납";
        }

        private void mfnLoad()
        {
            // Checks _patientInfo.ID rather than _patientID; an empty ID skips loading.
            if (_patientInfo.ID == "") return;

            GetReceiptInfo();
        }

        /// <summary>
        /// 할인하기 계산
        /// </summary>
        /// <param name="astrGubun">할인 계산 종류</param>
        private string mfnBtnCalc(int intRowNum, string astrGubun)
        {
            // Returns TreatPrice minus the other three payment columns, as a string for the grid.
            // For example, with TreatPrice 50000, card 20000, cash 10000, online 0 and "Discount",
            // the result is "20000". An unrecognised astrGubun leaves discount at 0 and returns
            // the full TreatPrice.
            double discount = 0;
            string rtnVal = "0";
            // Commits any open cell edit so the list values read below include it.
            gridView3.CloseEditor();
            List<Receipt.Receipt> data = (List<Receipt.Receipt>)GrdReceipt.DataSource;
            if (astrGubun.Equals("Discount"))
            {
                discount = Convert.ToDouble(data[intRowNum].CardPrice + data[intRowNum].CashPrice + data[intRowNum].OnlinePrice);
            }
            else if (astrGubun.Equals("Card"))
            {
                discount = Convert.ToDouble(data[intRowNum].DiscountPrice + data[intRowNum].CashPrice + data[intRowNum].OnlinePrice);
            }
            else if (astrGubun.Equals("Cash"))
            {
                discount = Convert.ToDouble(data[intRowNum].CardPrice + data[intRowNum].DiscountPrice + data[intRowNum].OnlinePrice);
            }
            else if (astrGubun.Equals("Online"))
            {
                discount = Convert.ToDouble(data[intRowNum].CardPrice + data[intRowNum].CashPrice + data[intRowNum].DiscountPrice);
            }

            rtnVal = Convert.ToString(data[intRowNum].TreatPrice - discount);

            return rtnVal;
        }

        /// <summary>
        /// Returns false with no message when there is no data source, and stops at the first row
        /// that fails a check.
        /// </summary>
        private bool mfnReceiptSaveChk()
        {
            if (GrdReceipt.DataSource == null)
                return false;

            List<Receipt.Receipt> lstData = (List<Receipt.Receipt>)GrdReceipt.DataSource;

            if (lstData.Count <= 0)
            {
                iProMessageBox.Show("수납할 내역이 없습니다.");
                return false;
            }

            foreach (Receipt.Receipt temp in lstData)
            {
                if (string.IsNullOrWhiteSpace(temp.Doctor))
                {
                    iProMessageBox.Show("의사를 입력해 주세요.");
                    return false;
                }

                // Rows whose AUD starts with "N", or that have a non-zero NonEtcPrice, need a
                // treatment category. This blank check must come first so that TreatGubun is
                // non-null when Equals is called on it below.
                if ((temp.AUD.StartsWith("N") || temp.NonEtcPrice != 0) && string.IsNullOrWhiteSpace(temp.TreatGubun))
                {
                    iProMessageBox.Show("비보험 항목은 진료구분을 넣어주세요.");
                    return false;
                }

                if ((temp.AUD.StartsWith("N") || temp.NonEtcPrice != 0) && temp.TreatGubun.Equals("00"))
                {
                    iProMessageBox.Show("비보험 항목은 진료구분을 보험으로 입력할 수 없습니다.");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Assumes a non-null data source; btnKiosk_Click only calls it when the grid has rows. The
        /// CardCode and Done resets change the rows even when a later check returns false.
        /// </summary>
        private bool mfnKioskSaveChk()
        {
            List<Receipt.Receipt> lstData = (List<Receipt.Receipt>)GrdReceipt.DataSource;
            // Card codes are not blocking: a notice is shown and every row's CardCode is cleared.
            if (lstData.Where(r => !string.IsNullOrWhiteSpace(r.CardCode)).FirstOrDefault() != null)
            {
                iProMessageBox.Show("키오스크에서 결제한 카드 정보는 승인/매입 내역에 표시됩니다.", "키오스크수납");

                foreach (Receipt.Receipt data in lstData)
                {
                    data.CardCode = "";
                }
            }

            // Any cash or online amount on any row blocks a kiosk save.
            if (lstData.Where(r => r.CashPrice != 0 || r.OnlinePrice != 0).Count() > 0)
            {
                iProMessageBox.Show("키오스크 수납은 카드 수납만 가능합니다.", "키오스크수납");
                return false;
            }

            // If any row is marked done, every row is set back to "N".
            if (lstData.Where(r => r.Done == "Y").Count() > 0)
            {
                foreach (Receipt.Receipt data in lstData)
                {
                    data.Done = "N";
                }
            }

            if (lstData.Select(r => r.CardPrice).Sum() <= 0)
            {
                iProMessageBox.Show("수납할 금액이 없습니다.", "키오스크수납");
                return false;
            }

            // Each ReceiptDate must equal today's short date string exactly, so a different string
            // format also fails the check.
            if (lstData.Where(r => !r.ReceiptDate.Equals(DateTime.Now.ToShortDateString())).FirstOrDefault() != null)
            {
                iProMessageBox.Show("키오스크 수납은 당일 수납만 가능합니다.", "키오스크수납");
                return false;
            }

            return true;
        }

        private void mfnReceiptSave()
        {
            if (_patientID == null || _patientID.Equals("")) return;

            if (!mfnReceiptSaveChk()) return;

            gridView3.CloseEditor();

            // Each row with a non-blank AUD is sent as its own database call. Rows with a blank
            // AUD are skipped.
            List<Receipt.Receipt> arrList = (List<Receipt.Receipt>)GrdReceipt.DataSource;

            int count = 0;
            List<MySqlParameter> paramList = new List<MySqlParameter>();

            foreach (Receipt.Receipt temp in arrList)
            {
                if (string.IsNullOrWhiteSpace(temp.AUD))
                    continue;

                // The amount received is the sum of the four payment columns, e.g. cash 10000,
                // card 20000, online 0 and discount 5000 give 35000.
                temp.ReceiptPrice = temp.CashPrice + temp.CardPrice + temp.OnlinePrice + temp.DiscountPrice;

                paramList.Clear();
                paramList.Add(new MySqlParameter("@ID", _patientID));
                // Takes the first ten characters of the receipt date and removes the dashes.
                paramList.Add(new MySqlParameter("@ReceiptDate", temp.ReceiptDate.Substring(0, 10).Replace("-", "")));
                paramList.Add(new MySqlParameter("@TreatDate", temp.TreatDate.Replace("-", "")));
                paramList.Add(new MySqlParameter("@DoctorId", temp.Doctor));
                paramList.Add(new MySqlParameter("@ReceiptCode", temp.ReceiptCode));
                paramList.Add(new MySqlParameter("@ReceiptPrice", temp.ReceiptPrice));
                paramList.Add(new MySqlParameter("@DiscountGubun", temp.DiscountGubun));
                paramList.Add(new MySqlParameter("@DiscountPrice", temp.DiscountPrice));
                paramList.Add(new MySqlParameter("@DiscountRate", Convert.ToInt32(temp.DiscountRate)));
                paramList.Add(new MySqlParameter("@CardPrice", Convert.ToDouble(temp.CardPrice)));
                paramList.Add(new MySqlParameter("@CardFeePrice", Convert.ToDouble(temp.CardFeePrice)));
                paramList.Add(new MySqlParameter("@CardCode", temp.Card));
                paramList.Add(new MySqlParameter("@CashPrice", Convert.ToDouble(temp.CashPrice)));
                paramList.Add(new MySqlParameter("@OnlinePrice", Convert.ToDouble(temp.OnlinePrice)));
                paramList.Add(new MySqlParameter("@Done", temp.Done));
                paramList.Add(new MySqlParameter("@HealthApp", temp.HealthApp));
                paramList.Add(new MySqlParameter("@Singo", temp.Singo));
                paramList.Add(new MySqlParameter("@BeautiVat", Convert.ToDouble(temp.BeautiVat)));
                paramList.Add(new MySqlParameter("@PlanId", temp.PlanID));
                paramList.Add(new MySqlParameter("@Note", temp.Note));
                paramList.Add(new MySqlParameter("@Receiptor", temp.Receiptor));
                paramList.Add(new MySqlParameter("@TreatGubun", temp.TreatGubun));
                // The insured amount applies only to category "00" and is capped at SelfPrice. For
                // example, SelfPrice 8000 with ReceiptPrice 10000 sends 8000, and ReceiptPrice
                // 6000 sends 6000.
                paramList.Add(new MySqlParameter("@InsPrice", (temp.TreatGubun=="00" ? (temp.ReceiptPrice > temp.SelfPrice ? temp.SelfPrice : temp.ReceiptPrice) : 0)));
                // Rows with AUD "NA" or a non-zero NonEtcPrice count the whole received amount as
                // non-insured, store TreatPrice as NonEtcPrice, and take their name from the
                // display text of the repTreatGubun lookup.
                paramList.Add(new MySqlParameter("@NonInsPrice", (temp.AUD.Equals("NA") || temp.NonEtcPrice != 0) ? Convert.ToDouble(temp.ReceiptPrice) : Convert.ToDouble(temp.NonInsPrice)));
                paramList.Add(new MySqlParameter("@InsSelfPrice", Convert.ToDouble(temp.SelfPrice)));
                paramList.Add(new MySqlParameter("@NonTreatPrice", Convert.ToDouble(temp.NonInsurancePrice)));
                paramList.Add(new MySqlParameter("@NonEtcPrice", (temp.AUD.Equals("NA") || temp.NonEtcPrice != 0) ? temp.TreatPrice : 0));
                paramList.Add(new MySqlParameter("@NonEtcName", (temp.AUD.Equals("NA") || temp.NonEtcPrice != 0) ? repTreatGubun.GetDisplayValueByKeyValue(temp.TreatGubun) : ""));
                paramList.Add(new MySqlParameter("@ChargeChk", temp.ChargeChk));
                // An empty SubstractKey is sent as "0".
                paramList.Add(new MySqlParameter("@SubstractKey", (temp.SubstractKey.Equals("") ? "0" : temp.SubstractKey)));
                paramList.Add(new MySqlParameter("@GalreriaTreatId", temp.GalreriaTreatID));
                paramList.Add(new MySqlParameter("@ItemsCode", temp.ItemsCode));
                paramList.Add(new MySqlParameter("@SubstractSelfPrice", Convert.ToDouble(temp.SubstractSelfPrice)));
                paramList.Add(new MySqlParameter("@ReceiptKey", temp.ReceiptKey));
                paramList.Add(new MySqlParameter("@CreditReceiptID", temp.CreditReceiptID));
                paramList.Add(new MySqlParameter("@SignSeq", temp.SignSeq));
                paramList.Add(new MySqlParameter("@UserID", VariableMgr.UserLogin.gUserId));
                paramList.Add(new MySqlParameter("@AUD", temp.AUD));
                // The mode is "K" while btnKiosk_Click has set the Tag, and "S" otherwise. count
                // is overwritten on each row.
                count = _dbReceipt.ExecuteNonQuery("CreateDetailReceipt", btnKiosk.Tag != null ? "K" : "S", paramList);

                if (count > 0)
                {
                    // For an update row, after the procedure succeeds, the receipt with the old
                    // ReceiptKey is marked invalid. This reuses the same parameter list, which
                    // already holds @UserID and @ReceiptKey, and its result replaces count.
                    if(temp.AUD == "U")
                    {
                        string Sql = @"
					UPDATE Receipt
						SET Valid = 'N', UpdId = @UserID, UpdDate = NOW()
						WHERE ReceiptKey = @ReceiptKey  ;  ";
                        count = Util.Sql.ExecuteNonQuery(Sql, paramList);
                    }


                    // Runs once for each saved row: writes a work log and tells the control three
                    // levels up to refresh with "Receipt".
                    Main.MakeWorkLog("데스크수납", _patientID, "", DateTime.Now.ToShortDateString() + " 수납저장", 900, 0);

                    ((ICommon)Parent.Parent.Parent).SendSearchedPatientInfo("Receipt");
                }
            }

            // count holds the result of the last row that was not skipped, so the message and
            // reload depend on that row alone.
            if (count > 0)
            {
                // Uses the first row's treatment date for the visit status change.
                if (mbolVisitHomeFlag)
                    ChangeVisitStatus(arrList[0].TreatDate.Replace("-", ""));

                iProMessageBox.Show(VariableMgr.Message.MESSAGE_SAVE, "수납저장");
                GetReceiptInfo();
            }
        }

        /// <summary>
        /// When the selected patient is the one on this control, its loaded visit and chart ids are
        /// used. Otherwise a PatientInfo is built from _patientID.
        /// </summary>
        private bool ChangeVisitStatus(string strTreatDate)
        {
            //DB 접속
            List<MySqlParameter> paramList = new List<MySqlParameter>();
            paramList.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            int iVisitID = -1;
            string strChartID = string.Empty;
            if (Main.SelectPatientInfo.ID == _patientID)
            {
                paramList.Add(new MySqlParameter("@iVisitID", Main.SelectPatientInfo.VisitID));
                paramList.Add(new MySqlParameter("@iID", Main.SelectPatientInfo.ID));
                iVisitID = Main.SelectPatientInfo.VisitID;
                strChartID = Main.SelectPatientInfo.ChartID;
            }
            else
            {
                PatientInfo info = new PatientInfo(_patientID);

                paramList.Add(new MySqlParameter("@iVisitID", info.VisitID));
                paramList.Add(new MySqlParameter("@iID", info.ID));

                iVisitID = info.VisitID;
                strChartID = info.ChartID;
            }

            paramList.Add(new MySqlParameter("@iTreatDate", strTreatDate));
            paramList.Add(new MySqlParameter("@iPCName", Environment.MachineName));

            // Sends update flag "3" when a visit id exists and "H" otherwise.
            if (iVisitID > 0)
                paramList.Add(new MySqlParameter("@iUpdateFlag", "3"));
            else
                paramList.Add(new MySqlParameter("@iUpdateFlag", "H"));

            // Reads the first cell of the first returned row, so the procedure is expected to
            // return at least one row. Only "OK" leads to the log and the broadcast.
            DataTable dt = _dbService.ExecuteData("str_ReadVisitStatus_New", "F1", paramList);
            if (dt.Rows[0][0].ToString().Equals("OK"))
            {
                Main.MakeWorkLog(Text, _patientID, strChartID, "수납 후 접수 완료 변경", 301, iVisitID, null);

                // Broadcasts a "접수" message from this client to all clients after the visit status
                // changes.
                CMessage msg = new CMessage(MessageType.All, IPAddress.Broadcast, Main.ClientIP, Main.ClientName);

                msg.AddData("접수");

                Main.SendMessage(msg);

                return true;
            }
            return false;
        }

        private void gridView2_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Shows 1-based row numbers and leaves negative row handles unchanged.
            if (e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        #region ☆☆ ToolStrip 메서드 ☆☆

        private void btnReceipt_Click(object sender, EventArgs e)
        {
            // Works from Main.SelectPatientInfo rather than _patientID, passing today's date with
            // the dashes removed.
            if (String.IsNullOrEmpty(Main.SelectPatientInfo.ID))
                return;

            using (Receipt.CreateDetailReceipt frmCDR = new Receipt.CreateDetailReceipt(Main.SelectPatientInfo.ID, DateTime.Today.ToShortDateString().Replace("-", ""), ""))
            {
                frmCDR.StartPosition = FormStartPosition.CenterParent;
                frmCDR.ShowDialog(this);

                // Reloads and notifies the container after the dialog closes, whatever its result.
                GetReceiptInfo();

                ((ICommon)this.Parent.Parent.Parent).SendSearchedPatientInfo("Receipt");
            }
        }

        /// <summary>
        /// 키오스크 수납/대기 취소
        /// </summary>
        private void btnKiosk_Click(object sender, EventArgs e)
        {
            // The button text also sets the mode: the save text validates and saves through the
            // kiosk, and the cancel text deletes the waiting kiosk entries.
            if (!(gridView3.RowCount > 0))
                return;

            if (btnKiosk.Text == "키오스크수납")
            {
                if (!mfnKioskSaveChk()) return;
                // The Tag is set only for the length of this save so that mfnReceiptSave passes
                // mode "K". It is cleared again even if the save returned early.
                btnKiosk.Tag = "KS";
                mfnReceiptSave();
                btnKiosk.Tag = null;
            }
            else if (btnKiosk.Text == "키오스크 대기취소")
            {
                if (iProMessageBox.Show("키오스크 대기중인 수납건입니다." + Environment.NewLine + "대기를 취소하시겠습니까?", "키오스크", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string strSql = "";
                    int ok = 0;
                    // Deletes the KioskReceipt entry for each grid row's KioskReceiptID. ok keeps
                    // only the last delete's result, so it decides whether the log and the reload
                    // run.
                    for (int i = 0; i < gridView3.RowCount; i++)
                    {
                        List<MySqlParameter> kioskParams = new List<MySqlParameter>();
                        kioskParams.Add(new MySqlParameter("@ReceiptKey", gridView3.GetRowCellValue(i, "KioskReceiptID").ToString()));
                        strSql = "DELETE FROM KioskReceipt WHERE ReceiptKey = @ReceiptKey";
                        ok = Sql.ExecuteNonQuery(strSql, kioskParams);
                    }
                    if (ok > 0)
                    {
                        Main.MakeWorkLog("상세수납", _patientID, "", " 키오스크수납 취소", 902);
                        iProMessageBox.Show("대기 취소되었습니다.", "키오스크");
                        btnKiosk.Tag = null;
                        GetReceiptInfo();
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            mfnReceiptSave();
        }

        private void btnCalcDC_Click(object sender, EventArgs e)
        {
            if (!(gridView3.RowCount > 0))
                return;

            // Acts as a toggle for each row: a discount of "0" is filled with the remainder from
            // mfnBtnCalc, and any other value is reset to "0". For example, TreatPrice 30000 with
            // card 30000 fills 0, and with card 25000 fills 5000.
            gridView3.RefreshData();
            for (int i = 0; i < gridView3.RowCount; i++)
            {
                if (gridView3.GetRowCellValue(i, "DiscountPrice").ToString() == "0")
                {
                    gridView3.SetRowCellValue(i, "DiscountPrice", mfnBtnCalc(i, "Discount"));
                }
                else
                    gridView3.SetRowCellValue(i, "DiscountPrice", "0");
            }
            // Commits the values written above into the bound list.
            gridView3.CloseEditor();
        }

        private void btnCalcCard_Click(object sender, EventArgs e)
        {
            if (!(gridView3.RowCount > 0))
                return;

            gridView3.RefreshData();
            for (int i = 0; i < gridView3.RowCount; i++)
            {
                // Same toggle for the card column: the card amount becomes TreatPrice minus
                // discount, cash and online, or goes back to "0".
                if (gridView3.GetRowCellValue(i, "CardPrice").ToString() == "0")
                {
                    gridView3.SetRowCellValue(i, "CardPrice", mfnBtnCalc(i, "Card"));
                }
                else
                    gridView3.SetRowCellValue(i, "CardPrice", "0");
            }
            gridView3.CloseEditor();
        }

        private void btnCalcCash_Click(object sender, EventArgs e)
        {
            if (!(gridView3.RowCount > 0))
                return;

            gridView3.RefreshData();
            for (int i = 0; i < gridView3.RowCount; i++)
            {
                // Same toggle for the cash column, using the row's card, discount and online
                // amounts.
                if (gridView3.GetRowCellValue(i, "CashPrice").ToString() == "0")
                {
                    gridView3.SetRowCellValue(i, "CashPrice", mfnBtnCalc(i, "Cash"));
                }
                else
                    gridView3.SetRowCellValue(i, "CashPrice", "0");
            }
            gridView3.CloseEditor();
        }

        private void btnCalcOnline_Click(object sender, EventArgs e)
        {
            if (!(gridView3.RowCount > 0))
                return;


            gridView3.RefreshData();
            for (int i = 0; i < gridView3.RowCount; i++)
            {
                // Same toggle for the online column, using the row's card, cash and discount
                // amounts.
                if (gridView3.GetRowCellValue(i, "OnlinePrice").ToString() == "0")
                {
                    gridView3.SetRowCellValue(i, "OnlinePrice", mfnBtnCalc(i, "Online"));
                }
                else
                    gridView3.SetRowCellValue(i, "OnlinePrice", "0");
            }
            // Commits the edited values to the data source before any later save reads them.
            gridView3.CloseEditor();
        }
        #endregion
    }
}
