/*
 * Drives the detail receipt form's card-terminal setup and payment buttons. It also copies the
 * focused receipt row of gridView1 into the summary text boxes and fills or clears per-row amounts
 * in gridView3. Saving, kiosk queuing and deletion run from here too. Terminal settings are read
 * from MySQL by MAC address into VariableMgr.KocesDeviceInfo. mbolOnlyCash, set by the init
 * methods, decides through mfnBtnCreditReceipt which card buttons stay enabled. The calc buttons
 * keep a fill/clear toggle in their Tag, which GrdReceiptDetail_Click resets to true. Device
 * payment handlers pass code pairs to mfnKocesCard or mfnNICECard depending on which VariableMgr
 * use flag is set.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using iProCloud.Model;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using iProCloud.GALRERIA;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.iProControl;
using iProCloud.Receipt.Koces;

namespace iProCloud.Receipt
{
    public partial class CreateDetailReceipt : DevExpress.XtraEditors.XtraForm
    {
        #region KOCES Functions

        /// <summary>
        /// Looks up the valid CreditIcSetting row for a MAC address and reports whether it applies.
        /// No row gives false. In remote mode only Gubun "D" is accepted, and only Gubun is copied.
        /// In local mode every setting is copied and true is returned whatever Gubun holds. The
        /// initial true is overwritten on every path.
        /// </summary>
        static bool KocesICCheck(bool bolRemote, string strRemoteMac)
        {
            bool retValue = true;

            // Mac 주소 받아오기
            string strMacAddress = iProCloud.Util.Common.getMacAddress();
            // The local MAC is still read first, and a remote lookup then replaces it with the
            // caller's value.
            if (bolRemote)
                strMacAddress = strRemoteMac;

            // DB 설정값
            string str = "SELECT COMPort, IFNULL(PrintNew,'') PrintNew, IFNULL(PrintGubun,'D') PrintGubun, IFNULL(AppPrintMsg,'') AppPrintMsg, IFNULL(Gubun,'I') Gubun, IFNULL(PrintCnt,1) PrintCnt FROM CreditIcSetting WHERE Valid = 'Y' AND MacAddress = @MacAddress";
            // The MAC goes in as a bound parameter, not concatenated into the SQL text.
            List<MySqlParameter> parameters = new List<MySqlParameter> { new MySqlParameter("@MacAddress", strMacAddress) };

            // The IFNULL defaults in the query make a missing PrintGubun read as "D", Gubun as "I"
            // and PrintCnt as 1, so only COMPort can come back unset.
            DataTable dt = Sql.ExecuteData(str, parameters);
            if (dt.Rows.Count > 0)
            {
                if (bolRemote)
                {
                    if (dt.Rows[0]["Gubun"].ToString() == "D")
                    {
                        VariableMgr.KocesDeviceInfo.Gubun = dt.Rows[0]["Gubun"].ToString();
                        retValue = true;
                    }
                    else
                        retValue = false;
                    
                }
                else
                {
                    // The stored port number is one-based and is kept zero-based, so a stored 3
                    // becomes 2. The unboxing cast expects the column to arrive as a 32-bit
                    // integer.
                    VariableMgr.KocesDeviceInfo.COMPort = (int)dt.Rows[0]["COMPort"] - 1;
                    VariableMgr.KocesDeviceInfo.PrintNew = dt.Rows[0]["PrintNew"].ToString();
                    VariableMgr.KocesDeviceInfo.PrintGubun = dt.Rows[0]["PrintGubun"].ToString();
                    VariableMgr.KocesDeviceInfo.AppPrintMsg = dt.Rows[0]["AppPrintMsg"].ToString();
                    VariableMgr.KocesDeviceInfo.Gubun = dt.Rows[0]["Gubun"].ToString();
                    // Convert.ToInt32 accepts whatever numeric type the IFNULL expression yields,
                    // unlike the direct cast used for COMPort.
                    VariableMgr.KocesDeviceInfo.PrintCnt = Convert.ToInt32(dt.Rows[0]["PrintCnt"]);

                    retValue = true;
                }
            }
            else
            {
                retValue = false;
            }

            return retValue;
        }
        /// <summary>
        /// Does nothing unless KocesUse.InitKocesInfo() returns true, so on failure the button
        /// states are left as they were. The cash-only flag comes from the first row of
        /// CreditDeviceSetting2 with no filter, and only an exact "Y" turns it on.
        /// </summary>
        void mfnInitKocesInfo()
        {
            if (KocesUse.InitKocesInfo())
            {
                string str = "SELECT IFNULL(OnlyCashYN,'N') OnlyCashYN FROM CreditDeviceSetting2";
                DataTable dt = Util.Sql.ExecuteData(str);
                if (dt.Rows.Count > 0)
                {
                    mbolOnlyCash = dt.Rows[0]["OnlyCashYN"].ToString() == "Y" ? true : false;
                }
                else
                {
                    // An empty settings table means card payments are allowed.
                    mbolOnlyCash = false;
                }

                // 카드단말기초기화		
                mfnBtnCreditReceipt(true);
                // mfnBtnCreditReceipt reads mbolOnlyCash, so it has to run after the flag is set.
                // The assignments that follow set the same states explicitly.
                btnCreditReceiptDone.Enabled = true;
                if (mbolOnlyCash)
                {
                    btnCreditReceipt.Enabled = false;
                    btnCardPrint.Enabled = false;
                    btnCardModify.Enabled = false;
                }
                else
                {
                    btnCreditReceipt.Enabled = true;
                    btnCardPrint.Enabled = true;
                    btnCardModify.Enabled = true;
                }
            }
        }
        
        #endregion
        #region IC탑재 KOCES Fuctions

        /// <summary>
        /// Integrated-terminal setup never restricts to cash, so all card buttons are enabled. The
        /// print button is the exception and stays off when mbolCreditRemote is set.
        /// </summary>
        void mfnInitICKocesInfo()
        {
            mbolOnlyCash = false;

            mfnBtnCreditReceipt(true);
            btnCreditReceiptDone.Enabled = true;
            btnCreditReceipt.Enabled = true;
            btnCardPrint.Enabled = mbolCreditRemote ? false : true;
            btnCardModify.Enabled = true;
        }

        #endregion

        #region NICE Functions

        /// <summary>
        /// Same button setup as the integrated-terminal path: cash-only is cleared, and printing is
        /// disabled only for a remote terminal.
        /// </summary>
        void mfnInitNICEInfo()
        {
            mbolOnlyCash = false;

            mfnBtnCreditReceipt(true);
            btnCreditReceiptDone.Enabled = true;
            btnCreditReceipt.Enabled = true;
            btnCardPrint.Enabled = mbolCreditRemote ? false : true;
            btnCardModify.Enabled = true;
        }

        #endregion


        /// <summary>
        /// The completion button always follows abolShow. The other three follow it only when
        /// cash-only is off. For example, with mbolOnlyCash true and abolShow true, only
        /// btnCreditReceiptDone ends up enabled.
        /// </summary>
        void mfnBtnCreditReceipt(bool abolShow)
        {
            btnCreditReceiptDone.Enabled = abolShow;
            if (mbolOnlyCash)
            {
                btnCreditReceipt.Enabled = false;
                btnCardPrint.Enabled = false;
                btnCardModify.Enabled = false;
            }
            else
            {
                btnCreditReceipt.Enabled = abolShow;
                btnCardPrint.Enabled = abolShow;
                btnCardModify.Enabled = abolShow;
            }
        }

        /// <summary>
        /// Resets the three calc toggles to "fill" before the empty check, so even an empty grid
        /// rearms them. It then copies the focused summary row into the text boxes and loads that
        /// row's detail through mfnSelectReceipt.
        /// </summary>
        private void GrdReceiptDetail_Click(object sender, EventArgs e)
        {
            btnCalcCard.Tag = true;
            btnCalcCash.Tag = true;
            btnCalcOnline.Tag = true;

            if (gridView1.RowCount <= 0) return;

            string sReceiptDate = gridView1.GetFocusedRowCellValue("ReceiptDate").ToString();
            txtTreatPrice.Text = gridView1.GetFocusedRowCellValue("TreatPrice").ToString();
            txtNonTreatPrice.Text = gridView1.GetFocusedRowCellValue("NonInsurancePrice").ToString();
            txtUnionPrice.Text = gridView1.GetFocusedRowCellValue("UnionPrice").ToString();
            txtInsSelfPrice.Text = gridView1.GetFocusedRowCellValue("SelfPrice").ToString();
            txtSelfPrice.Text = gridView1.GetFocusedRowCellValue("TodayPrice").ToString();
            txtReceiptPrice.Text = gridView1.GetFocusedRowCellValue("ReceiptPrice").ToString();
            // MisuPrice is converted to int, and mDayMisu keeps its negation. For example, -5000
            // gives mDayMisu 5000, red text, the "오늘의 미수" label and a shown 5000. 3000 gives
            // mDayMisu -3000, blue text, "오늘의 선수" and a shown 3000. Zero takes the blue branch.
            double vMisu = Convert.ToInt32(gridView1.GetFocusedRowCellValue("MisuPrice"));
            mDayMisu = -vMisu;
            txtTodayMisu.ForeColor = vMisu < 0 ? Color.Red : Color.Blue;
            textEdit8.Text = vMisu < 0 ? "오늘의 미수" : "오늘의 선수";
            if (vMisu < 0) vMisu *= -1;
            txtTodayMisu.Text = Convert.ToString(vMisu);
            txtDiscountPrice.Text = gridView1.GetFocusedRowCellValue("DiscountPrice").ToString();

            // The handler is detached so that setting Checked from data does not run the edit
            // logic, and it is reattached right after. Any value other than the text "0" checks
            // the box.
            chkBiboSubstract.EditValueChanging -= chkBiboSubstract_EditValueChanging;
            if (!gridView1.GetFocusedRowCellValue("SubstractSelfPrice").ToString().Equals("0")) chkBiboSubstract.Checked = true; else chkBiboSubstract.Checked = false;
            chkBiboSubstract.EditValueChanging += chkBiboSubstract_EditValueChanging;

            // Same detach and reattach pattern. Only an exact "Y" in ChargeChk checks the
            // exemption box.
            chkExemption.CheckedChanged -= chkExemption_CheckedChanged;
            if (gridView1.GetFocusedRowCellValue("ChargeChk").ToString().Equals("Y")) chkExemption.Checked = true; else chkExemption.Checked = false;
            chkExemption.CheckedChanged += chkExemption_CheckedChanged;

            // The discount combo is cleared without firing its selection handler, which would
            // otherwise zero txtRate and push an empty DiscountGubun into every detail row.
            cboDCGubun.DTComboSelectedValue -= cboDCGubun_DTComboSelectedValue;
            cboDCGubun.DTSetComboCode("");
            cboDCGubun.DTComboSelectedValue += cboDCGubun_DTComboSelectedValue;

            // _TreatDate is updated only when the row has a treat date, with dashes removed.
            // mfnSelectReceipt still receives the date text unchanged.
            if (!string.IsNullOrEmpty(gridView1.GetFocusedRowCellValue("TreatDate").ToString()))
            {
                _TreatDate = gridView1.GetFocusedRowCellValue("TreatDate").ToString().Replace("-", "");
            }
            mfnSelectReceipt(gridView1.GetFocusedRowCellValue("TreatDate").ToString(), sReceiptDate, gridView1.GetFocusedRowCellValue("KioskReceiptID").ToString());
        }

        /// <summary>
        /// Works only when the discount combo code is "999" or empty. Each row toggles on its own:
        /// a zero discount is filled from mfnBtnCalc, and any other value is reset to "0". Unlike
        /// the card, cash and online buttons, it uses no Tag and skips no settled rows.
        /// </summary>
        private void btnCalcDC_Click(object sender, EventArgs e)
        {
            if (gridView3.RowCount <= 0) return;
            if (cboDCGubun.SearchCode != "999" && cboDCGubun.SearchCode != "")
                return;
            gridView3.RefreshData();

            for (int i = 0; i < gridView3.RowCount; i++)
            {
                // 감면액 변경
                if (gridView3.GetRowCellValue(i, "DiscountPrice").ToString() == "0")
                {
                    gridView3.SetRowCellValue(i, "DiscountPrice", mfnBtnCalc(i, "Discount"));
                }
                else
                    gridView3.SetRowCellValue(i, "DiscountPrice", "0");
            }

            // Commits any cell editor left open by the value changes.
            gridView3.CloseEditor();
        }

        /// <summary>
        /// One click fills every eligible row's CardPrice from mfnBtnCalc, and the next click
        /// zeroes them, with the direction held in btnCalcCard.Tag. Rows are skipped when they are
        /// already settled (CreditReceiptID not "0") or still carry a HealthAppPrice.
        /// </summary>
        private void btnCalcCard_Click(object sender, EventArgs e)
        {
            if (gridView3.RowCount <= 0) return;
            gridView3.RefreshData();

            for (int i = 0; i < gridView3.RowCount; i++)
            {
                // 수납완료건 계산가능 변경 : CreditReceiptID가 존재하는 경우는 계산하지 않는다.
                if (!gridView3.GetRowCellValue(i, "CreditReceiptID").ToString().Equals("0"))
                    continue;

                //보건소수납액이 남아 있으면 계산하지 않는다.
                if (gridView3.GetRowCellValue(i, "HealthAppPrice").ToString() != "0")
                    continue;

                // 카드액 변경
                if ((bool)btnCalcCard.Tag)
                    gridView3.SetRowCellValue(i, "CardPrice", mfnBtnCalc(i, "Card"));
                else
                    gridView3.SetRowCellValue(i, "CardPrice", "0");

                // 이동구분 변경
                if (gridView3.GetRowCellValue(i, "AUD").Equals(""))
                    gridView3.SetRowCellValue(i, "AUD", "U");
            }
            // The toggle flips even when every row was skipped, so the next click goes the other
            // way regardless.
            btnCalcCard.Tag = !(bool)btnCalcCard.Tag;
            gridView3.CloseEditor();
        }

        /// <summary>
        /// Works like the card calc, but on CashPrice with btnCalcCash.Tag as the toggle and the
        /// same skip rules.
        /// </summary>
        private void btnCalcCash_Click(object sender, EventArgs e)
        {
            if (gridView3.RowCount <= 0) return;
            gridView3.RefreshData();

            for (int i = 0; i < gridView3.RowCount; i++)
            {
                // 수납완료건 계산가능 변경 : CreditReceiptID가 존재하는 경우는 계산하지 않는다.
                if (!gridView3.GetRowCellValue(i, "CreditReceiptID").ToString().Equals("0"))
                    continue;

                //보건소수납액이 남아 있으면 계산하지 않는다.
                if (gridView3.GetRowCellValue(i, "HealthAppPrice").ToString() != "0")
                    continue;

                //현금액 변경
                if ((bool)btnCalcCash.Tag)
                    gridView3.SetRowCellValue(i, "CashPrice", mfnBtnCalc(i, "Cash"));
                else
                    gridView3.SetRowCellValue(i, "CashPrice", "0");

                // 이동구분 변경
                if (gridView3.GetRowCellValue(i, "AUD").Equals(""))
                    gridView3.SetRowCellValue(i, "AUD", "U");
            }
            btnCalcCash.Tag = !(bool)btnCalcCash.Tag;
            gridView3.CloseEditor();
        }

        /// <summary>
        /// Works like the card calc, but on OnlinePrice with btnCalcOnline.Tag as the toggle.
        /// </summary>
        private void btnCalcOnline_Click(object sender, EventArgs e)
        {
            if (gridView3.RowCount <= 0) return;
            gridView3.RefreshData();

            for (int i = 0; i < gridView3.RowCount; i++)
            {
                // 수납완료건 계산가능 변경 : CreditReceiptID가 존재하는 경우는 계산하지 않는다.
                if (!gridView3.GetRowCellValue(i, "CreditReceiptID").ToString().Equals("0"))
                    continue;

                //보건소수납액이 남아 있으면 계산하지 않는다.
                if (gridView3.GetRowCellValue(i, "HealthAppPrice").ToString() != "0")
                    continue;

                //온라인액 변경
                if ((bool)btnCalcOnline.Tag)
                    gridView3.SetRowCellValue(i, "OnlinePrice", mfnBtnCalc(i, "Online"));
                else
                    gridView3.SetRowCellValue(i, "OnlinePrice", "0");

                // 이동구분 변경
                if (gridView3.GetRowCellValue(i, "AUD").Equals(""))
                    gridView3.SetRowCellValue(i, "AUD", "U");
            }
            btnCalcOnline.Tag = !(bool)btnCalcOnline.Tag;
            gridView3.CloseEditor();
        }

        /// <summary>
        /// Saving needs at least one detail row, Insert permission and a passing mfnReceiptSaveChk,
        /// in that order.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (gridView3.RowCount <= 0) return;
            if (!VariableMgr.ReceiptAuthor.Insert) return;

            if (!mfnReceiptSaveChk())
                return;

            mfnReceiptSave();
        }

        /// <summary>
        /// The button's caption selects the mode. "키오스크수납" queues the receipt for the kiosk, and
        /// "키오스크 대기취소" removes the waiting entries.
        /// </summary>
        private void btnKiosk_Click(object sender, EventArgs e)
        {
            if (gridView3.RowCount <= 0) return;
            string strsql = "";

            if (btnKiosk.Text == "키오스크수납")
            {
                //체크
                if (!mfnKioskSaveChk())
                    return;
                // btnKiosk.Tag holds "KS" only for the duration of this mfnReceiptSave call and is
                // null otherwise.
                btnKiosk.Tag = "KS";
                mfnReceiptSave();
                btnKiosk.Tag = null;
            }
            else if (btnKiosk.Text == "키오스크 대기취소")
            {
                int result = 0;

                if (iProMessageBox.Show("키오스크 대기중인 수납건입니다." + Environment.NewLine + "대기를 취소하시겠습니까?", "키오스크", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Deletes one KioskReceipt entry per detail row, keyed by that row's
                    // KioskReceiptID.
                    for (int i = 0; i < gridView3.RowCount; i++)
                    {
                        strsql = "DELETE FROM KioskReceipt WHERE ReceiptKey = @ReceiptKey";
                        List<MySqlParameter> parameters = new List<MySqlParameter> { new MySqlParameter("@ReceiptKey", gridView3.GetRowCellValue(i, "KioskReceiptID").ToString()) };
                        result = Sql.ExecuteNonQuery(strsql, parameters);
                    }
                    // result holds only the last row's affected count, so the form resets only
                    // when that final delete removed something.
                    if (result > 0)
                    {
                        btnKiosk.Text = "키오스크수납";
                        Main.MakeWorkLog("상세수납", _selectPatient.ID, _selectPatient.ChartID, " 키오스크수납 취소", 902);
                        iProMessageBox.Show("대기 취소되었습니다.", "키오스크", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        btnKiosk.Tag = null;
                        // An empty date reloads the form without a selected treat date.
                        mfnCommonOpen("");
                    }

                }
            }
        }

        /// <summary>
        /// With no detail rows, the form just closes. With rows, a missing permission or a failed
        /// check returns without closing.
        /// </summary>
        private void btnSaveClose_Click(object sender, EventArgs e)
        {
            if (gridView3.RowCount > 0)
            {
                if (!VariableMgr.ReceiptAuthor.Insert) return;
                if (!mfnReceiptSaveChk())
                    return;

                mfnReceiptSave();
            }
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Picking a discount type resets the rate to "0" and then writes the chosen code into
        /// DiscountGubun through mfnRowChange.
        /// </summary>
        private void cboDCGubun_DTComboSelectedValue(object sender, iProControl.ucCombo.ComboBoxEventArgs e)
        {
            txtRate.Text = "0";

            mfnRowChange(cboDCGubun.SearchCode, "DiscountGubun");
        }

        private void txtRate_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>2016-08-10 Koces카드 신용결제 및 취소 추가</summary>
        private void btnCreditReceipt_Click(object sender, EventArgs e)
        {
            // Device payment needs at least one unsaved receipt (ReceiptKey "0") in GrdReceipt's
            // list. Tag "NEW" or "IC" picks the code pair, and any other Tag does nothing here,
            // unlike the completion handler. The Koces flag is checked before the NICE flag, and
            // exceptions are logged, not shown.
            if (gridView3.RowCount > 0)
            {
                // Commits a pending cell edit before the receipt list is read.
                gridView3.CloseEditor();
                List<Receipt> receipts = (List<Receipt>)GrdReceipt.DataSource;
                int isTempReceipt = receipts.Where(r => r.ReceiptKey == "0").ToList().Count;
                if (isTempReceipt <= 0)
                {
                    iProMessageBox.Show("이미 수납처리 된 내역은 기기를 연동하여 수납 할 수 없습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2); return;
                }
                if (VariableMgr.Koces.gUseFlag)
                {
                    try
                    {
                        if (btnCreditReceipt.Tag.ToString() == "NEW")
                        {
                            mfnKocesCard("CC", "G1");
                        }
                        else if (btnCreditReceipt.Tag.ToString() == "IC")
                        {
                            mfnKocesCard("CC", "F1");
                        }
                    }
                    catch (Exception ex)
                    {
                        iProCloud.Util.Common.WriteLog("Detail Koces 카드수납버튼 실행중 오류 : " + ex.ToString());
                    }
                }
                else if (VariableMgr.NICE.gUseFlag)
                {
                    try
                    {
                        mfnNICECard("CC", "D1");
                    }
                    catch (Exception ex)
                    {
                        iProCloud.Util.Common.WriteLog("Detail NICE 카드수납버튼 실행중 오류 : " + ex.ToString());
                    }
                }
            }

        }

        /// <summary>2016-08-10 Koces카드 신용결제 및 취소 추가</summary>
        private void btnCreditReceiptDone_Click(object sender, EventArgs e)
        {
            // Same guard as btnCreditReceipt_Click, but with "CB" codes. A Tag other than "NEW" or
            // "IC" falls back to the "H1" code here instead of doing nothing.
            if (gridView3.RowCount > 0)
            {
                gridView3.CloseEditor();
                List<Receipt> receipts = (List<Receipt>)GrdReceipt.DataSource;
                int isTempReceipt = receipts.Where(r => r.ReceiptKey == "0").ToList().Count;
                if (isTempReceipt <= 0)
                {
                    iProMessageBox.Show("이미 수납처리 된 내역은 기기를 연동하여 수납 할 수 없습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2); return;
                }

                if (VariableMgr.Koces.gUseFlag)
                {
                    try
                    {
                        if (btnCreditReceipt.Tag.ToString() == "NEW")
                        {
                            mfnKocesCard("CB", "G3");
                        }
                        else if (btnCreditReceipt.Tag.ToString() == "IC")
                        {
                            mfnKocesCard("CB", "H3");
                        }
                        else
                        {
                            mfnKocesCard("CB", "H1");
                        }
                    }
                    catch (Exception ex)
                    {
                        iProCloud.Util.Common.WriteLog("Detail Koces 카드수납버튼 실행중 오류 : " + ex.ToString());
                    }
                }
                else if (VariableMgr.NICE.gUseFlag)
                {
                    try
                    {
                        mfnNICECard("CB", "D3");
                    }
                    catch (Exception ex)
                    {
                        iProCloud.Util.Common.WriteLog("Detail NICE 카드수납버튼 실행중 오류 : " + ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Writes "Y" or "N" into the Done column via mfnRowChange.
        /// </summary>
        private void chkDone_CheckedChanged(object sender, EventArgs e)
        {
            mfnRowChange(chkDone.Checked ? "Y" : "N", "Done");
        }

        /// <summary>
        /// Opens the approval form for the focused treat date. If the form's DialogResult is
        /// already Cancel right after construction, it returns without showing anything.
        /// PatientInfo is set before ShowDialog, and the form is disposed when the using block
        /// ends.
        /// </summary>
        private void btnHealthApp_Click(object sender, EventArgs e)
        {
            using (CreateGalreriaApproval form = new CreateGalreriaApproval(gridView1.GetFocusedRowCellValue("TreatDate").ToString()))
            {
                if (form.DialogResult == DialogResult.Cancel)
                    return;

                form.PatientInfo = _selectPatient;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Writes "Y" or "N" into the Singo column via mfnRowChange.
        /// </summary>
        private void chkSingo_CheckedChanged(object sender, EventArgs e)
        {
            mfnRowChange(chkSingo.Checked ? "Y" : "N", "Singo");
        }

        /// <summary>
        /// Writes "Y" or "N" into the Vat column via mfnRowChange.
        /// </summary>
        private void chkVat_CheckedChanged(object sender, EventArgs e)
        {
            mfnRowChange(chkVat.Checked ? "Y" : "N", "Vat");
        }

        /// <summary>
        /// Writes "Y" or "N" into the ReceiptPlan column via mfnRowChange.
        /// </summary>
        private void chkPlan_CheckedChanged(object sender, EventArgs e)
        {
            mfnRowChange(chkPlan.Checked ? "Y" : "N", "ReceiptPlan");
        }

        /// <summary>
        /// Copies the chosen receiptor code into the Receiptor column via mfnRowChange.
        /// </summary>
        private void cboReceiptor_DTComboSelectedValue(object sender, iProControl.ucCombo.ComboBoxEventArgs e)
        {
            mfnRowChange(cboReceiptor.SearchCode, "Receiptor");
        }

        private void repTxtPrice_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void repTxtPrice_EditValueChanging(object sender, ChangingEventArgs e)
        {
        }

        private void repTxtReceiptPrice_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Suppresses the grid's own menu and shows contReceiptDetail at the mouse, hiding the
        /// cancel item when there are no rows.
        /// </summary>
        private void gridView3_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            e.Allow = false;
            if (gridView3.RowCount <= 0) 수납취소ToolStripMenuItem.Visible = false;
            this.contReceiptDetail.Show(MousePosition);
        }

        /// <summary>
        /// Adds a receipt of kind "NA", dated from the first detail row's TreatDate or empty when
        /// the grid has no rows.
        /// </summary>
        private void 수납추가ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!VariableMgr.ReceiptAuthor.Insert) return;
            string txDate = "";
            if (gridView3.RowCount > 0) txDate = gridView3.GetRowCellValue(0, "TreatDate").ToString();
            addNewReceipt("NA", txDate);
        }

        /// <summary>
        /// Same as the plain add, but passes kind "I" to addNewReceipt.
        /// </summary>
        private void 보험수납추가ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!VariableMgr.ReceiptAuthor.Insert) return;
            string txDate = "";
            if (gridView3.RowCount > 0) txDate = gridView3.GetRowCellValue(0, "TreatDate").ToString();
            addNewReceipt("I", txDate);
        }

        /// <summary>
        /// A row approved under medical aid must first be cancelled through RequestM5 after
        /// confirmation, and a refusal or failure stops the delete. Unsaved rows (ReceiptKey "0")
        /// are removed from the grid only when deleteAll is false. Saved rows go through
        /// mfnReceiptDel.
        /// </summary>
        private void deleteReceipt(int rowIndex, bool deleteAll = false)
        {
            // 의료급여 진료비면 받은 승인을 요청해야된다
            if (gridView3.GetRowCellValue(rowIndex, "HealthApp").ToString().Equals("Y"))
            {
                if (iProMessageBox.Show("의료급여 진료비승인 수납건입니다.\r\n승인 취소하시겠습니까?", "진료비승인", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    string strTreatDate = gridView3.GetRowCellValue(rowIndex, "TreatDate").ToString().Replace("-", "");
                    bool success = RequestM5(_selectPatient.ID, strTreatDate);
                    if (!success) return;
                }
                else return;
            }

            // 1. 임시건이면 그리드에서 지우기.
            if (gridView3.GetRowCellValue(rowIndex, "ReceiptKey").ToString().Equals("0"))
            {
                if (!deleteAll)
                    gridView3.DeleteRow(rowIndex);

                // An emptied grid triggers a full reload, and otherwise the totals are recomputed.
                if (gridView3.RowCount == 0)
                {
                    mfnCommonOpen("");
                }
                else
                {
                    mfnSumPriceReceive();
                    mfnReceiptPriceReceive();
                }

            }
            else // 2. 실제 영수건이면
            {
                // 1. 카드사 신용결제 취소 유무 체크
                bool bolSaveChk = mfnReceiptDel(rowIndex, deleteAll);

                // For bulk deletion, recalculation and refocusing are left out of each call.
                if (deleteAll) return;

                mfnSumPriceReceive();
                mfnReceiptPriceReceive();

                // 수납건 삭제 후, 하나 밑에 있는 수납건의 상세영수내역을 출력.
                gridView3.FocusedRowHandle = (gridView3.RowCount + 1 < rowIndex ? gridView3.RowCount + 1 : rowIndex);
                // The treat date is read before mfnCommonOpen reloads the grids, then found again
                // in the reloaded gridView1. If no row matches, selRow ends at RowCount.
                // GrdReceiptDetail_Click then refreshes the detail for the focused row.
                string rDate = gridView1.GetFocusedRowCellValue("TreatDate").ToString();
                mfnCommonOpen(rDate);

                int selRow = 0;
                for (; selRow < gridView1.RowCount; selRow++)
                {
                    if (gridView1.GetRowCellValue(selRow, "TreatDate").ToString() == rDate)
                    {
                        break;
                    }
                }
                gridView1.FocusedRowHandle = selRow;
                GrdReceiptDetail_Click(null, null);
            }
        }
    }
}
