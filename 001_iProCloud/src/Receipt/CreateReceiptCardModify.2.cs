/*
 * Validates and saves changes to a card or cash-receipt approval that is split across the rows of
 * gridView7, and handles that grid's buttons and edits. Both save buttons call mfnPreSaveChk first
 * and then mfnCommonSave, and they only reopen or close the form when saving succeeds. Edits mark
 * rows through the AUD column, and mfnCommonSave sends only marked rows to _dbReceipt. The mdtLoad
 * timestamp is shared state: the pre-check compares it against Creditreceipt2, and every
 * successful save moves it forward to the current time. grdReceipt's DataTable and gridView7 show
 * the same rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using welroRen;
using welroRen.Control;
using iProCloud.Util;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using iProCloud.iProControl;
using System.Linq;
using DevExpress.Utils.Design;

namespace iProCloud.Receipt
{
    public partial class CreateReceiptCardModify : DevExpress.XtraEditors.XtraForm
    {
        #region ◆ 저장 로직 : Private Method ========================================
        /// <summary>
        /// 저장하기 전 체크항목
        /// </summary>
        /// <returns></returns>
        private bool mfnPreSaveChk()
        {
            // CloseEditor commits any value still being typed into the underlying DataTable, so
            // the sums and row filters below see it.
            gridView7.CloseEditor();
            gridView7.RefreshData();

            // An empty grid fails the check without a message.
            if (gridView7.RowCount <= 0) return false;

            string strMsg = "";
            // A Creditreceipt2 row with the same ConfirmNum added at or after mdtLoad means the
            // approval changed after this form loaded it. Because saves reset mdtLoad, this form's
            // own earlier saves do not trip this check.
            string sSql = @"SELECT CreditReceiptID FROM Creditreceipt2 WHERE ConfirmNum = @ConfirmNum AND AddDate >= @AddDate ";
            List<MySqlParameter> chkParam = new List<MySqlParameter>();
            chkParam.Add(new MySqlParameter("@ConfirmNum", txtConfirmNum.Text));
            chkParam.Add(new MySqlParameter("@AddDate", mdtLoad.ToString("yyyy-MM-dd HH:mm:ss.fff")));
            if(Sql.ExecuteData(sSql, chkParam).Rows.Count > 0)
            {
                iProMessageBox.Show("다른 자리에서 수납이 변경되었습니다.\r\n확인 후 다시 입력해주세요.", "카드변경", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                // btnOpen is revealed so the user can reload the approval before trying again.
                btnOpen.Visible = true;
                return false;
            }

            DataTable mdt = (DataTable)grdReceipt.DataSource;
            // In cash-receipt mode, cash plus online totals must equal txtConfirmPrice with its
            // commas removed. Example: "55,000" becomes 55000, so rows of cash 30000 and online
            // 25000 pass, while 30000 plus 20000 fails.
            if (txtCardType.Text.Equals("현금영수증"))
            {
                if(Convert.ToInt32(mdt.Compute("SUM(CashPrice)", "")) + Convert.ToInt32(mdt.Compute("SUM(OnlinePrice)", "")) != Convert.ToInt32(txtConfirmPrice.Text.Replace(",","")))
                {
                    iProMessageBox.Show("현금영수증 승인 금액과 입력하신 금액의 합계가 다릅니다.\r\n현금과 온라인 금액을 확인해 주세요.", "카드변경", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                    return false;
                }

                // Every row must carry some cash or online amount, so a row with both set to 0
                // blocks the save.
                if (mdt.Select("CashPrice = 0 AND OnlinePrice = 0").Length > 0)
                {
                    iProMessageBox.Show("현금/온라인 금액이 입력되지 않은 항목이 있습니다.\r\n입력 금액을 확인 후 저장해주세요.\r\n\r\n" +
                        "Tip1. 환자 변경 : [환자이름]에서 환자 검색\r\n" +
                        "Tip2. 분리 수납 : [+]버튼 클릭 후 정보 입력", "카드변경", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                    return false;
                }
            }
            else
            {
                // In card mode the card total is compared with mintCardPrice rather than with the
                // text box.
                if(Convert.ToInt32(mdt.Compute("SUM(CardPrice)", "")) != mintCardPrice)
                {
                    MessageBox.Show("카드 승인 금액과 입력하신 금액의 합계가 다릅니다.\r\n카드 금액을 확인해 주세요.", "카드변경");
                    return false;
                }

                if (mdt.Select("CardPrice = 0").Length > 0)
                {
                    iProMessageBox.Show("카드 금액이 입력되지 않은 항목이 있습니다.\r\n입력 금액을 확인 후 저장해주세요.\r\n\r\n" +
                        "Tip1. 환자 변경 : [환자이름]에서 환자 검색\r\n" +
                        "Tip2. 분리 수납 : [+]버튼 클릭 후 정보 입력", "카드변경", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                    return false;
                }
            }

            // Each row's non-deductible amounts may not exceed what was paid by the matching
            // method. For card, the fee counts as paid: CardPrice 10000 with CardFeePrice 500
            // allows ExceptCard up to 10500. Each row is checked card, then cash, then online, and
            // the first violation anywhere stops the loop.
            if (mdt.Select("ExceptCard <> 0 OR ExceptCash <> 0 OR ExceptOnline <> 0").Length > 0)
            {
                bool isSuccess = true;
                foreach (DataRow dr in mdt.Select("ExceptCard <> 0 OR ExceptCash <> 0 OR ExceptOnline <> 0"))
                {
                    if (Convert.ToInt32(dr["CardPrice"].ToString().Trim().Replace(",","")) + Convert.ToInt32(dr["CardFeePrice"].ToString().Trim().Replace(",", "")) < Convert.ToInt32(dr["ExceptCard"].ToString().Trim().Replace(",", "")))
                    {
                        iProMessageBox.Show("수납(카드)금액 보다 소득공제(카드) 제외금액이 큽니다.\r\n카드거부 금액을 확인해 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                        isSuccess = false;
                        break;
                    }
                    else if (Convert.ToInt32(dr["CashPrice"].ToString().Trim().Replace(",", "")) < Convert.ToInt32(dr["ExceptCash"].ToString().Trim().Replace(",", "")))
                    {
                        MessageBox.Show("수납(현금)금액 보다 소득공제(현금) 제외금액이 큽니다.\r\n현금거부 금액을 확인해 주세요.");
                        isSuccess = false;
                        break;
                    }
                    else if (Convert.ToInt32(dr["OnlinePrice"].ToString().Trim().Replace(",", "")) < Convert.ToInt32(dr["ExceptOnline"].ToString().Trim().Replace(",", "")))
                    {
                        iProMessageBox.Show("수납(온라인)금액 보다 소득공제(온라인) 제외금액이 큽니다.\r\n온라인거부 금액을 확인해 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                        isSuccess = false;
                        break;
                    }
                }

                if (!isSuccess) return false;
            }

            // Rows whose PatientName differs from OriName are collected as a comma-separated list.
            // Example: two renamed rows "A" and "B" give "A, B". Any such row refuses the save,
            // because patient changes must go through the patient search.
            foreach (DataRow row in mdt.Rows)
            {
                if (row["OriName"].ToString() != row["PatientName"].ToString())
                    strMsg += ((strMsg.Equals("") ? "" : ", ") + row["PatientName"].ToString());
            }

            if (!strMsg.Equals(""))
            {
                iProMessageBox.Show(strMsg + "\r\n환자 변경이 되지 않았습니다.\r\n환자 변경은 환자 검색을 통해 진행해 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                return false;
            }

            return true;
        }

       
        /// <summary>
        /// 결제저장
        /// </summary>
        /// <returns></returns>
        private bool mfnCommonSave()
        {

            gridView7.CloseEditor();
            gridView7.RefreshData();
            // intReceipt ends up equal to gridView7.RowCount and later decides whether a
            // CreditReceiptID is sent.
            int intReceipt = 0;

            // Columns added by name only are string-typed. The parsed integer amounts are
            // therefore stored back as text, and every later ToString() reads plain digits with no
            // commas.
            DataTable dt = new DataTable();
            dt.Columns.Add("ID");                   // ID.
            dt.Columns.Add("TreatDate");            // 수납일자.
            dt.Columns.Add("DoctorID");             // 치료자ID.
            dt.Columns.Add("Receiptor");            // 영수증 수령자
            dt.Columns.Add("ReceiptCode");          // 진료코드
            dt.Columns.Add("CardPrice");            // 카드수납액
            dt.Columns.Add("CashPrice");            // 현금수납액
            dt.Columns.Add("OnlinePrice");          // 온라인수납액
            dt.Columns.Add("ExceptCard");           // 소득미공제 카드
            dt.Columns.Add("ExceptCash");           // 소득미공제 현금
            dt.Columns.Add("ExceptOnline");         // 소득미공제 온라인
            dt.Columns.Add("DiscountPrice");        // 할인금액 저장
            dt.Columns.Add("DiscountRate");         // 할인율
            dt.Columns.Add("DiscountGubun");        // 할인구분
            dt.Columns.Add("TreatPrice");           // 수가 항목(CreditReceiptClaimStep중 하나만 넣으면 됨)
            dt.Columns.Add("ReceiptKey");           // 수납Key
            dt.Columns.Add("AUD");                  // 작업구분 Insert(I), Update(U), Delete(D)

            
            
            for (int i = 0; i < gridView7.RowCount; i++)
            {
                DataRow dr = dt.NewRow();
                dr["ID"] = gridView7.GetRowCellValue(i, "ID").ToString();
                // TreatDate has its dashes removed before saving, so "2024-01-05" style text
                // becomes "20240105".
                dr["TreatDate"] = gridView7.GetRowCellValue(i, "TreatDate").ToString().Replace("-", "");
                dr["DoctorID"] = gridView7.GetRowCellValue(i, "DoctorID").ToString();
                dr["Receiptor"] = gridView7.GetRowCellValue(i, "Receiptor").ToString();
                // ReceiptCode comes from the grid's Gubun column, and DiscountGubun comes from
                // DCGubun.
                dr["ReceiptCode"] = gridView7.GetRowCellValue(i, "Gubun").ToString();
                dr["CardPrice"] = Convert.ToInt32(gridView7.GetRowCellValue(i, "CardPrice").ToString().Replace(",", ""));
                dr["CashPrice"] = Convert.ToInt32(gridView7.GetRowCellValue(i, "CashPrice").ToString().Replace(",", ""));
                dr["OnlinePrice"] = Convert.ToInt32(gridView7.GetRowCellValue(i, "OnlinePrice").ToString().Replace(",", ""));
                dr["ExceptCard"] = Convert.ToInt32(gridView7.GetRowCellValue(i, "ExceptCard").ToString().Replace(",", ""));
                dr["ExceptCash"] = Convert.ToInt32(gridView7.GetRowCellValue(i, "ExceptCash").ToString().Replace(",", ""));
                dr["ExceptOnline"] = Convert.ToInt32(gridView7.GetRowCellValue(i, "ExceptOnline").ToString().Replace(",", ""));
                dr["DiscountPrice"] = Convert.ToInt32(gridView7.GetRowCellValue(i, "DiscountPrice").ToString().Replace(",", ""));
                dr["DiscountRate"] = gridView7.GetRowCellValue(i, "DiscountRate").ToString();
                dr["DiscountGubun"] = gridView7.GetRowCellValue(i, "DCGubun").ToString();
                dr["TreatPrice"] = gridView7.GetRowCellValue(i, "TreatPrice").ToString();
                dr["ReceiptKey"] = gridView7.GetRowCellValue(i, "ReceiptKey").ToString();
                // An empty AUD means the row was not touched. The filters below treat any
                // non-empty value as a row to save.
                dr["AUD"] = gridView7.GetRowCellValue(i, "AUD").ToString();
                dt.Rows.Add(dr);
                intReceipt++;
            }

            // With no marked rows and the receipt date unchanged, nothing is written. The method
            // still returns true, so the caller reopens or closes the form as it would after a
            // save.
            if (dt.Select("AUD <> ''").Length == 0 && DteReceipt.Text.Replace("-", "") == DtpReceiptDate.DateString)
            {
                iProMessageBox.Show("변경할 내역이 없습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                return true;
            }
            else if(dt.Select("AUD <> ''").Length < 2)
            {
                DataRow dtfinddr = dt.Select("AUD <> ''")[0];
                List<MySqlParameter> param = new List<MySqlParameter>();
                param.Add(new MySqlParameter("@iUserID"         , LoginInfo.UserID));
                param.Add(new MySqlParameter("@iReceiptID"      , dtfinddr["ReceiptKey"].ToString()));
                param.Add(new MySqlParameter("@iID"             , dtfinddr["ID"].ToString()));
                param.Add(new MySqlParameter("@iReceiptDate"    , DtpReceiptDate.DateString));
                param.Add(new MySqlParameter("@iTreatDate"      , dtfinddr["TreatDate"].ToString().Replace("-","")));
                param.Add(new MySqlParameter("@iCashPrice"      , dtfinddr["CashPrice"].ToString()));
                param.Add(new MySqlParameter("@iOnlinePrice"    , dtfinddr["OnlinePrice"].ToString()));
                param.Add(new MySqlParameter("@iDiscountPrice"  , dtfinddr["DiscountPrice"].ToString()));
                param.Add(new MySqlParameter("@iDiscountGubun"  , dtfinddr["DiscountGubun"].ToString()));
                param.Add(new MySqlParameter("@iCardPrice"      , dtfinddr["CardPrice"].ToString()));
                param.Add(new MySqlParameter("@iDoctorId"       , dtfinddr["DoctorID"].ToString()));
                param.Add(new MySqlParameter("@iReceiptCode"    , dtfinddr["ReceiptCode"].ToString()));
                param.Add(new MySqlParameter("@iKoces"          , mstrKoces));
                // The VAT value is the TAX column of the first mdtCardData row whose ReceiptKey
                // matches. The filter is built by string concatenation.
                param.Add(new MySqlParameter("@iBeautiVat"      , mdtCardData.Select("ReceiptKey = '" + dtfinddr["ReceiptKey"].ToString() + "'")[0]["TAX"].ToString()));
                param.Add(new MySqlParameter("@iReceiptor"      , dtfinddr["Receiptor"].ToString()));
                param.Add(new MySqlParameter("@iExceptCard"     , dtfinddr["ExceptCard"].ToString()));
                param.Add(new MySqlParameter("@iExceptCash"     , dtfinddr["ExceptCash"].ToString()));
                param.Add(new MySqlParameter("@iExceptOnline"   , dtfinddr["ExceptOnline"].ToString()));
                param.Add(new MySqlParameter("@iCreditReceiptID", gridView7.GetRowCellValue(0, "CreditReceiptID").ToString()));

                // In this branch a negative result from ExecuteNonQuery counts as failure. The
                // multi-row branch instead treats anything below 1 as failure.
                int Param = _dbReceipt.ExecuteNonQuery(this.Name, "CG", param);

                if (Param < 0)
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                    return false;
                }
                else
                {
                    // Moving mdtLoad forward keeps the next pre-check from mistaking this save's
                    // own Creditreceipt2 rows for someone else's change.
                    mdtLoad = DateTime.Now;
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_SAVE, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                    // TxtReceiptID takes the saved ReceiptKey. The multi-row branch reads this box
                    // for its validity query and work log.
                    TxtReceiptID.Text = dtfinddr["ReceiptKey"].ToString();
                    return true;
                }
            }
            else
            {
                string ID = ""; 
                ID = gridView7.GetRowCellValue(0, "ID").ToString();

                // Before saving several rows, the receipt named in TxtReceiptID must still be
                // valid. A count of 0 shows a message and returns true, so the caller reloads
                // instead of keeping the stale edits.
                string query = "SELECT Count(*) FROM Receipt WHERE ReceiptKey = @ReceiptKey AND Valid = 'Y' ";
                List<MySqlParameter> keyParam = new List<MySqlParameter>();
                keyParam.Add(new MySqlParameter("@ReceiptKey", TxtReceiptID.Text));
                if (Sql.ExecuteScalar(query, keyParam) == 0)
                {
                    iProMessageBox.Show("다른자리에서 수정되거나 삭제된 내역입니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                    return true;
                }

                // A valid ReceiptClose row for the target receipt date blocks the save. This case
                // also returns true.
                query = "SELECT Count(*) FROM ReceiptClose WHERE ReceiptDate = @ReceiptDate AND Valid = 'Y' ";
                List<MySqlParameter> closeParam = new List<MySqlParameter>();
                closeParam.Add(new MySqlParameter("@ReceiptDate", DtpReceiptDate.DateString));
                if (Sql.ExecuteScalar(query, closeParam) > 0)
                {
                    iProMessageBox.Show("수납마감 처리 되어 수납 할 수 없습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                    return true;
                }

                int intParam = 0;

                // Each marked row gets its own call, with its AUD value sent as @iTag. A failing
                // row shows its ReceiptKey and the loop continues, and this method issues no
                // rollback for rows already written.
                foreach (DataRow d in dt.Select("AUD <> ''"))
                {
                    List<MySqlParameter> p = new List<MySqlParameter>();
                    p.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
                    p.Add(new MySqlParameter("@iReceiptID", d["ReceiptKey"].ToString()));
                    p.Add(new MySqlParameter("@iID", d["ID"].ToString()));
                    p.Add(new MySqlParameter("@iReceiptDate", DtpReceiptDate.DateString));
                    p.Add(new MySqlParameter("@iTreatDate", d["TreatDate"].ToString().Replace("-", "")));
                    p.Add(new MySqlParameter("@iCashPrice", d["CashPrice"].ToString()));
                    p.Add(new MySqlParameter("@iOnlinePrice", d["OnlinePrice"].ToString()));
                    p.Add(new MySqlParameter("@iDiscountPrice", d["DiscountPrice"].ToString()));
                    p.Add(new MySqlParameter("@iDiscountGubun", d["DiscountGubun"].ToString()));
                    p.Add(new MySqlParameter("@iCardPrice", d["CardPrice"].ToString()));
                    p.Add(new MySqlParameter("@iDoctorId", d["DoctorID"].ToString()));
                    p.Add(new MySqlParameter("@iReceiptCode", d["ReceiptCode"].ToString()));
                    p.Add(new MySqlParameter("@iKoces", mstrKoces));
                    p.Add(new MySqlParameter("@iBeautiVat", mdtCardData.Select("ReceiptKey = '" + d["ReceiptKey"].ToString() + "'")[0]["TAX"].ToString()));
                    p.Add(new MySqlParameter("@iReceiptor", d["Receiptor"].ToString()));
                    p.Add(new MySqlParameter("@iExceptCard", d["ExceptCard"].ToString()));
                    p.Add(new MySqlParameter("@iExceptCash", d["ExceptCash"].ToString()));
                    p.Add(new MySqlParameter("@iExceptOnline", d["ExceptOnline"].ToString()));
                    p.Add(new MySqlParameter("@iTreatPrice", d["TreatPrice"].ToString()));
                    // This branch has at least two marked rows, so intReceipt is at least 2. The
                    // first row's CreditReceiptID is therefore sent for every call.
                    p.Add(new MySqlParameter("@iCreditReceiptID", intReceipt > 1 ? gridView7.GetRowCellValue(0, "CreditReceiptID").ToString() : ""));
                    p.Add(new MySqlParameter("@iTag", d["AUD"].ToString()));

                    int Param = _dbReceipt.ExecuteNonQuery(this.Name, "CG", p);

                    if (Param < 1)
                        iProMessageBox.Show("카드변경 저장 중 오류 발생. CreditReceiptID = '" + d["ReceiptKey"].ToString() + "'", "카드변경", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                    else
                        intParam += Param;
                }

                // Success requires the summed affected-row counts to reach the number of marked
                // rows. Example: three marked rows returning 1 each give 3 ≥ 3, which succeeds; if
                // one returns 0, the total is 2 and the error message is shown.
                if(intParam >= dt.Select("AUD <> ''").Length)
                {
                    // 작업로그
                    Main.MakeWorkLog(this.Text, gridView7.GetFocusedRowCellValue("ID").ToString(), "", "분할수납", 900, Convert.ToInt32(TxtReceiptID.Text), null);
                    // The work log uses the focused row's ID and TxtReceiptID parsed as an int.
                    // mdtLoad is reset for the same reason as in the single-row path.
                    mdtLoad = DateTime.Now;
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_SAVE, "카드변경", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                    return true;
                }
                else
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                    return false;
                }
            }
        }

        /// <summary>
        /// 치료수가
        /// </summary>
        /// <param name="strPatientId"></param>
        /// <param name="strTreatDate"></param>
        /// <returns></returns>
        private int mfnGetTreatPrice(string strPatientId, string strTreatDate)
        {
            // Sums SelfFee over valid GalreriaTreatDay rows for one patient and treatment date,
            // with the date's dashes removed. GROUP BY ID returns one row or none, and no row
            // yields 0.
            string qry = "";

            qry += "   SELECT IFNULL(SUM(SelfFee), 0)  TreatPrice";
            qry += "     FROM GalreriaTreatDay ";
            qry += "    WHERE Valid = 'Y' ";
            qry += "      AND ID = @ID";
            qry += "      AND TreatDate = @TreatDate";
            qry += " GROUP BY ID   ";

            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@ID", strPatientId));
            param.Add(new MySqlParameter("@TreatDate", strTreatDate.Replace("-", "")));

            DataTable dtReturn = Sql.ExecuteData(qry, param);

            if (dtReturn.Rows.Count > 0)
            {
                return Convert.ToInt32(dtReturn.Rows[0][0]);
            }
            else
            {
                return 0;
            }
        }
        #endregion

        #region ◆ 이벤트 : Event ====================================================

        private void BtnReceipt_Click(object sender, EventArgs e)
        {
            // Saves and then reloads through mfnCommonOpen. This also happens when mfnCommonSave
            // returns true without writing anything.
            if (!mfnPreSaveChk()) return;
            if (mfnCommonSave())
                mfnCommonOpen();
        }

        private void BtnReceiptClose_Click(object sender, EventArgs e)
        {
            // Closes only after both the check and the save succeed, so any failure leaves the
            // form open with the user's edits.
            if (!mfnPreSaveChk()) return;
            if (!mfnCommonSave()) return;
            Close();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnFamily_Click(object sender, EventArgs e)
        {
            mfnAddFamily();
        }

        /// <summary>
        /// Toggles the focused card cell. When it is 0 and the type is not cash receipt, the cell
        /// is filled with txtConfirmPrice minus the current card total, floored at 0. Example:
        /// approval 50000 with 30000 on other rows fills 20000. Otherwise the cell is cleared to 0.
        /// </summary>
        private void CardPriceGridMulti_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The edit is committed first so the card total includes the last typed value.
            gridView7.CloseEditor();
            if (gridView7.GetFocusedRowCellValue("CardPrice").ToString() == "0" && !txtCardType.Text.Equals("현금영수증"))
            {
                double dblRemainPrice = 0;

                DataTable mdt = (DataTable)grdReceipt.DataSource;

                dblRemainPrice = Convert.ToDouble(txtConfirmPrice.Text.ToString()) - Convert.ToDouble(mdt.Compute("SUM(CardPrice)", "").ToString());

                gridView7.SetRowCellValue(gridView7.FocusedRowHandle, "CardPrice", dblRemainPrice < 0 ? "0" : Convert.ToString(dblRemainPrice));
            }
            else
            {
                gridView7.SetRowCellValue(gridView7.FocusedRowHandle, "CardPrice", "0");
            }
        }

        /// <summary>
        /// Works like the card button but only in cash-receipt mode. The remainder subtracts both
        /// cash and online totals. Example: approval 50000 with cash 20000 and online 10000
        /// elsewhere fills 20000.
        /// </summary>
        private void CashPriceGridMulti_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            gridView7.CloseEditor();
            if (gridView7.GetFocusedRowCellValue("CashPrice").ToString() == "0" && txtCardType.Text.Equals("현금영수증"))
            {
                double dblRemainPrice = 0;

                DataTable mdt = (DataTable)grdReceipt.DataSource;

                dblRemainPrice = Convert.ToDouble(txtConfirmPrice.Text.ToString()) - Convert.ToDouble(mdt.Compute("SUM(CashPrice)", "").ToString()) - Convert.ToDouble(mdt.Compute("SUM(OnlinePrice)", "").ToString());

                gridView7.SetRowCellValue(gridView7.FocusedRowHandle, "CashPrice", dblRemainPrice < 0 ? "0" : Convert.ToString(dblRemainPrice));
            }
            else
            {
                gridView7.SetRowCellValue(gridView7.FocusedRowHandle, "CashPrice", "0");
            }
        }

        /// <summary>
        /// Shares the cash button's remainder, which is the approval minus the cash and online
        /// totals, and writes it to the online cell instead.
        /// </summary>
        private void OnlinePriceGridMulti_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            gridView7.CloseEditor();
            if (gridView7.GetFocusedRowCellValue("OnlinePrice").ToString() == "0" && txtCardType.Text.Equals("현금영수증"))
            {
                double dblRemainPrice = 0;

                DataTable mdt = (DataTable)grdReceipt.DataSource;

                dblRemainPrice = Convert.ToDouble(txtConfirmPrice.Text.ToString()) - Convert.ToDouble(mdt.Compute("SUM(CashPrice)", "").ToString()) - Convert.ToDouble(mdt.Compute("SUM(OnlinePrice)", "").ToString());

                gridView7.SetRowCellValue(gridView7.FocusedRowHandle, "OnlinePrice", dblRemainPrice < 0 ? "0" : Convert.ToString(dblRemainPrice));
            }
            else
            {
                gridView7.SetRowCellValue(gridView7.FocusedRowHandle, "OnlinePrice", "0");
            }
        }

        /// <summary>
        /// The discount button only clears a non-zero discount. A discount already at 0 is left
        /// alone.
        /// </summary>
        private void DiscountPriceGridMulti_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            gridView7.CloseEditor();
            if (gridView7.GetFocusedRowCellValue("DiscountPrice").ToString() != "0")
            {
                gridView7.SetRowCellValue(gridView7.FocusedRowHandle, "DiscountPrice", "0");
            }
        }

        private void AddBtnGrid_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            mfnAddItems();
        }

        /// <summary>
        /// For the amount, discount, discount-rate and non-deductible columns, any typed text
        /// containing "-" is refused. The focused row's cell is then reset to 0.
        /// </summary>
        private void gridView7_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if ((e.Column.Equals(colCard) || e.Column.Equals(colCash) || e.Column.Equals(colOnline) || e.Column.Equals(colDiscount) || e.Column.Equals(colDiscountRate) ||
                e.Column.Equals(colExceptCard) || e.Column.Equals(colExceptCash) || e.Column.Equals(colExceptOnline)) && e.Value.ToString().Contains("-"))
            {
                iProMessageBox.Show("마이너스 금액은 입력할 수 없습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                gridView7.SetFocusedRowCellValue(e.Column, 0);
                return;
            }
        }

        private void gridView7_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

            if (gridView7.GetRowCellValue(e.RowHandle, "AUD").ToString() == "") gridView7.SetRowCellValue(e.RowHandle, "AUD", "U");
            

            if (e.Column.FieldName == "TreatDate")
            {
                // The handler is detached while TreatDate is rewritten as a short date string.
                // Otherwise SetRowCellValue would raise CellValueChanged again and re-enter this
                // method.
                gridView7.CellValueChanged -= gridView7_CellValueChanged;
                gridView7.SetRowCellValue(e.RowHandle, "TreatDate", Convert.ToDateTime(e.Value).ToShortDateString());
                gridView7.CellValueChanged += gridView7_CellValueChanged;
            }

            gridView7.CloseEditor();
            gridView7.RefreshData();
        }

        private void CardPriceGridMulti_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace or Delete in the card editor sets the focused card cell straight to 0
            // instead of leaving a partly erased number.
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                gridView7.RefreshData();
                gridView7.SetFocusedRowCellValue(colCard, 0);
                gridView7.CloseEditor();
            }
        }
        #endregion
    }
}
