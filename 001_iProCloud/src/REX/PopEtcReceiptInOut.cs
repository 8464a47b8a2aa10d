/*
 * A dialog for entering, editing and deleting one extra income or expense entry, where
 * mstrInOutFlag ("I" or anything else) picks the captions, the subject list and its sort column.
 * The three combos are filled from one multi-statement query at construction. Save, load, delete
 * and customer lookup all go through _dBStatistics, keyed by the form name and a mode letter. The
 * cash, card and online boxes drive a read-only total. When the slip combo holds the cash-receipt
 * entry, a second amount is shown that defaults to cash plus online and may not exceed it.
 */
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace iProCloud.REX
{
    public partial class PopEtcReceiptInOut : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs every stored query of this form, chosen by this.Name plus a mode code: "EQ" load,
        /// "A" insert, "U" update, "D" delete, "P" customer search.
        /// </summary>
        private DBStatistics _dBStatistics;
        private string mstrInOutFlag = "";      // 수입/지출 구분 (I : 수입, O : 지출)
        /// <summary>
        /// Empty means the form is on a new record, so the next save inserts. After an insert it
        /// holds the returned ID, so later saves update and delete works.
        /// </summary>
        private string mstrEtcID = "";          // 기타수입 지출 ID

        /// <summary>
        /// 기본 생성자
        /// </summary>
        public PopEtcReceiptInOut()
        {
            // Designer controls must exist before any constructor code touches them.
            InitializeComponent();
            _dBStatistics = new DBStatistics();
        }

        /// <summary>
        /// 기타수입/지출 신규
        /// </summary>
        /// <param name="astrInOutFlag">I : 수입, O : 지출</param>
        public PopEtcReceiptInOut(string astrInOutFlag, string astrDate)
        {
            InitializeComponent();
            _dBStatistics = new DBStatistics();

            mstrInOutFlag = astrInOutFlag;
            mstrEtcID = "";

            // Keeps the first ten characters, e.g. "2024-03-15 09:30:00" becomes "2024-03-15". The
            // argument must be at least ten characters long, or Substring throws.
            DteEtcReceipt.EditValue = astrDate.Substring(0, 10).Trim();

            // mfnComboBind reads mstrInOutFlag, so the flag has to be set on the line above first.
            mfnComboBind();
            mfnInitSetting();

            CboDoctor.DTSetComboCode(LoginInfo.UserID);     // 기존 사용자로 선택해 놓는다.
            BtnDelete.Visible = false;

            // Attached only after the combos are bound and the doctor is preselected.
            cboEtcSlip.DTComboSelectedValue += CboEtcSlip_DTComboSelectedValue;
        }

        /// <summary>
        /// Choosing the cash-receipt slip shows the amount pair and prefills it from cash plus
        /// online. Any other slip hides the pair and resets it to "0", so a hidden amount is saved
        /// as zero.
        /// </summary>
        private void CboEtcSlip_DTComboSelectedValue(object sender, iProControl.ucCombo.ComboBoxEventArgs e)
        {
            if (cboEtcSlip.SearchName.ToString() == "현금영수증")
            {
                txtDoneLabel.Visible = true;
                txtDonePrice.Visible = true;

                mfnReceiptDonePriceReceive();
            }
            else
            {
                txtDoneLabel.Visible = false;
                txtDonePrice.Visible = false;
                txtDonePrice.Text = "0";
            }
        }

        /// <summary>
        /// 기타수입/지출 수정
        /// </summary>
        /// <param name="astrEtcID">EtcID</param>
        /// <param name="astrInOutFlag">I : 수입, O : 지출</param>
        public PopEtcReceiptInOut(string astrEtcID, string astrInOutFlag, string astrDate)
        {
            InitializeComponent();
            _dBStatistics = new DBStatistics();

            mstrInOutFlag = astrInOutFlag;
            mstrEtcID = astrEtcID;

            // Overwritten with the stored EtcDate when mfnEtcIDOpen runs on Shown.
            DteEtcReceipt.EditValue = DateTime.Now;

            mfnComboBind();
            mfnInitSetting();

            // Loading is deferred until the form is displayed, so the message box and Close in
            // mfnEtcIDOpen happen with the form on screen.
            this.Shown += PopEtcReceiptInOut_Shown;
            BtnDelete.Visible = true;

            cboEtcSlip.DTComboSelectedValue += CboEtcSlip_DTComboSelectedValue;
        }

        private void PopEtcReceiptInOut_Shown(object sender, EventArgs e)
        {
            mfnEtcIDOpen();
        }

        /// <summary>
        /// 폼 셋팅 변경하기
        /// </summary>
        private void mfnInitSetting()
        {
            // Only "I" selects income captions. Every other value, including an empty one, gets
            // the expense captions.
            if (mstrInOutFlag == "I")
            {
                this.Text = "기타수입추가";
                txtDteReceiptorLabel.Text = "일자 / 수납자";
                txtEtcSubjectLabel.Text = "수입 항목";
                txtEtcCustLabel.Text = "수입 거래처";
                txtEtcDescLabel.Text = "수입 내용";
                txtPriceLabel.Text = "수입 금액";
                txtEtcSlipLabel.Text = "증빙 발급";

                ChkDeskCashFlag.ToolTip = "※ 체크 시 데스크 현금 장부에 현금 금액이 추가됩니다.";
            }
            else
            {
                this.Text = "지출내역추가";
                txtDteReceiptorLabel.Text = "일자 / 작성자";
                txtEtcSubjectLabel.Text = "지출 항목";
                txtEtcCustLabel.Text = "지출 거래처";
                txtEtcDescLabel.Text = "지출 내용";
                txtPriceLabel.Text = "지출 금액";
                txtEtcSlipLabel.Text = "증빙 수취";

                ChkDeskCashFlag.ToolTip = "※ 체크 시 데스크 현금 장부에 현금 금액이 차감됩니다.";
            }
        }

        /// <summary>
        /// Key 콤보 바인딩
        /// </summary>
        private void mfnComboBind()
        {
            // Each subject row carries separate sort columns for the income and expense lists. The
            // column is spliced into the SQL by name, so it can only be one of these two literals.
            string vOrderBy = "";
            if (mstrInOutFlag == "I")
            {
                vOrderBy = "InOrdby";
            }
            else
            {
                vOrderBy = "OutOrdby";
            }

            string mStrSql = string.Empty;

            // The blank row has Sort -1, so it always sorts above the doctors, whose Sort is 999
            // or a DisSeq value.
            mStrSql = " SELECT '' CodeName, '' Code, -1 Sort UNION ALL ";
            mStrSql += " SELECT Name CodeName, DoctorID Code,  ";
            // DisSeq from ManagerSort is used only when at least one valid doctor is flagged
            // StatisticsDoctorYN = 'Y' and a Gubun 'S' row exists with UpdID not equal to the
            // listed value. Otherwise every doctor gets 999 and they sort by name.
            mStrSql += "	      CASE WHEN EXISTS (SELECT 'x' FROM Doctor WHERE Valid = 'Y' AND StatisticsDoctorYN = 'Y') ";
            mStrSql += "              AND EXISTS (SELECT 'O' FROM ManagerSort WHERE Gubun = 'S' AND UpdID <> 'ZENROREL')  ";
            mStrSql += "             THEN IFNULL((SELECT DisSeq FROM ManagerSort x WHERE x.Doctorid = a.Doctorid AND x.Gubun = 'S'),999) ELSE 999 END Sort ";
            // The LIKE pattern becomes '%' when no valid doctor is flagged, which lists all valid
            // doctors. Otherwise it becomes '%Y', which keeps only those whose flag ends in Y.
            mStrSql += " FROM Doctor a WHERE Valid = 'Y' AND IFNULL(StatisticsDoctorYN,'') LIKE concat(  '%' , CASE WHEN NOT EXISTS (SELECT 'x' FROM Doctor WHERE Valid = 'Y' AND StatisticsDoctorYN = 'Y') THEN '' ELSE 'Y' END ) ORDER BY Sort, CodeName ; ";
            // The blank entry gets Ordby 0 so it sorts among the first rows of the subject list.
            mStrSql += "SELECT CodeName, Code FROM (SELECT '' Code , '' CodeName, 0 Ordby UNION ALL ";
            // The flag is the only value concatenated into this SQL. It is passed through
            // EscapeString, with null treated as empty.
            mStrSql += "SELECT SubjectCode , SubjectName, " + vOrderBy + " FROM EtcSubjectCode WHERE InOutGubun = '" + MySqlHelper.EscapeString(mstrInOutFlag ?? "") + "'";
            mStrSql += " AND IFNULL(UnUseFlag,'N') <> 'Y' AND Valid = 'Y') a ORDER BY Ordby; ";
            // Third result set: slip kinds from EtcCode under SystemId 'REX' and CodeKind 'C01',
            // with a blank first row.
            mStrSql += "SELECT '' CodeName , '' Code UNION ALL ";
            mStrSql += "SELECT CodeName, Code FROM EtcCode WHERE SystemId = 'REX' AND CodeKind = 'C01' AND IFNULL(UnUseYn,'') <> 'Y' AND Valid = 'Y' ORDER BY Code ; ";

            // The three statements return three tables in order. Indexes 0, 1 and 2 below depend
            // on that order.
            DataSet mDataSet = Util.Sql.ExecuteDataSet(mStrSql);

            CboDoctor.DTComboBind(mDataSet.Tables[0], "Code", "CodeName");
            CboEtcSubject.DTComboBind(mDataSet.Tables[1], "Code", "CodeName");
            cboEtcSlip.DTComboBind(mDataSet.Tables[2], "Code", "CodeName");

            // New entries default to counting in the desk cash book. mfnSave clears the flag again
            // when cash is zero.
            ChkDeskCashFlag.Checked = true;
        }

        /// <summary>
        /// 신규
        /// </summary>
        private void BtnNew_Click(object sender, EventArgs e)
        {
            // Clears the entry fields but keeps the date and the doctor, so several entries can be
            // keyed in a row.
            CboEtcSubject.DTSetComboCode("");
            txtEtcCust.Text = "";
            txtEtcDesc.Text = "";
            txtCashPrice.Text = "0";
            txtCardPrice.Text = "0";
            txtOnlinePrice.Text = "0";
            txtDonePrice.Text = "0";
            ChkDeskCashFlag.Checked = true;
            cboEtcSlip.DTSetComboCode("");
            txtEtcMemo.Text = "";

            // Resetting the ID makes the next save an insert instead of an update of the record
            // just shown.
            mstrEtcID = "";
            BtnDelete.Visible = false;
        }

        /// <summary>
        /// 수정일 경우 정보열기
        /// </summary>
        private void mfnEtcIDOpen()
        {
            if (string.IsNullOrEmpty(mstrEtcID))     // 데이터가 없는 경우
            {
                welroRen.Control.iProMessageBox.Show("다른 자리에서 수정 또는 삭제한 자료입니다. 창이 닫히고 다시 조회합니다.");
                this.Close();
            }

            List<MySqlParameter> lstDbParameter = new List<MySqlParameter>();
            lstDbParameter.Add(new MySqlParameter("@iEtcID", mstrEtcID));

            // Mode "EQ" looks the record up by @iEtcID. No row means the record is gone, which is
            // handled by the else branch.
            DataTable dt = _dBStatistics.ExecuteData(this.Name, "EQ", lstDbParameter);

            if (dt.Rows.Count > 0)
            {
                DteEtcReceipt.EditValue = Util.Common.getDateFormat(dt.Rows[0]["EtcDate"].ToString(), true);
                CboDoctor.DTSetComboCode(dt.Rows[0]["DoctorId"].ToString());
                CboEtcSubject.DTSetComboCode(dt.Rows[0]["EtcSubject"].ToString());
                txtEtcCust.Text = dt.Rows[0]["EtcCust"].ToString();
                txtEtcDesc.Text = dt.Rows[0]["EtcDesc"].ToString();
                txtCashPrice.Text = dt.Rows[0]["CashPrice"].ToString();
                txtCardPrice.Text = dt.Rows[0]["CardPrice"].ToString();
                txtOnlinePrice.Text = dt.Rows[0]["OnlinePrice"].ToString();
                txtDonePrice.Text = dt.Rows[0]["DonePrice"].ToString();
                // Only the exact value "Y" checks the box. Null or anything else leaves it
                // unchecked.
                ChkDeskCashFlag.Checked = dt.Rows[0]["DeskCashFlag"].ToString() == "Y" ? true : false;
                cboEtcSlip.DTSetComboCode(dt.Rows[0]["EtcSlip"].ToString());
                txtEtcMemo.Text = dt.Rows[0]["EtcMemo"].ToString();

                // This compares the slip combo's SearchCode, whereas the selection handler
                // compares SearchName.
                if (cboEtcSlip.SearchCode == "현금영수증")
                {
                    txtDoneLabel.Visible = true;
                    txtDonePrice.Visible = true;
                }
                else
                {
                    txtDoneLabel.Visible = false;
                    txtDonePrice.Visible = false;
                }
            }
            else
            {
                welroRen.Control.iProMessageBox.Show("다른 자리에서 수정 또는 삭제한 자료입니다. 창이 닫히고 다시 조회합니다.");
                this.Close();
            }
        }

        /// <summary>
        /// 저장
        /// </summary>
        private bool mfnSave()
        {
            // The checks run in order, and the first failure shows its message and returns false
            // before any parameter is built.
            if (DteEtcReceipt.EditValue.ToString() == "")
            {
                welroRen.Control.iProMessageBox.Show("작성일자를 선택하신 후 저장하시기 바랍니다.");
                return false;
            }

            if (CboDoctor.SearchCode == "")
            {
                welroRen.Control.iProMessageBox.Show("수납자를 선택하신 후 저장하시기 바랍니다.");
                return false;
            }

            if (CboEtcSubject.SearchCode == "")
            {
                welroRen.Control.iProMessageBox.Show("항목을 선택하신 후 저장하시기 바랍니다.");
                return false;
            }

            // A checked desk-cash flag with zero cash is cleared, and the cleared state is both
            // saved and left visible on the form. Commas are stripped first, so "0" is the only
            // text that matches.
            if (ChkDeskCashFlag.Checked == true && txtCashPrice.Text.Replace(",", "").ToString() == "0")
            {
                ChkDeskCashFlag.Checked = false;
            }

            List<MySqlParameter> lstDbParameter = new List<MySqlParameter>();

            lstDbParameter.Add(new MySqlParameter("@iEtcID", mstrEtcID));
            lstDbParameter.Add(new MySqlParameter("@iInOutGubun", mstrInOutFlag));
            // Dashes are removed from the culture's short date, so "2024-03-15" becomes
            // "20240315". The result follows the current culture's short date pattern.
            lstDbParameter.Add(new MySqlParameter("@iEtcDate", DteEtcReceipt.DateTime.ToShortDateString().Replace("-", "")));
            lstDbParameter.Add(new MySqlParameter("@iDoctorId", CboDoctor.SearchCode));
            lstDbParameter.Add(new MySqlParameter("@iEtcSubject", CboEtcSubject.SearchCode));
            lstDbParameter.Add(new MySqlParameter("@iEtcCust", txtEtcCust.Text));
            lstDbParameter.Add(new MySqlParameter("@iEtcDesc", txtEtcDesc.Text));
            // The n0 mask shows group separators, so "12,500" is sent as "12500".
            lstDbParameter.Add(new MySqlParameter("@iCashPrice", txtCashPrice.Text.Replace(",", "").ToString()));
            lstDbParameter.Add(new MySqlParameter("@iCardPrice", txtCardPrice.Text.Replace(",", "").ToString()));
            lstDbParameter.Add(new MySqlParameter("@iOnlinePrice", txtOnlinePrice.Text.Replace(",", "").ToString()));
            lstDbParameter.Add(new MySqlParameter("@iDonePrice", txtDonePrice.Text.Replace(",", "").ToString()));
            lstDbParameter.Add(new MySqlParameter("@iDeskCashFlag", ChkDeskCashFlag.Checked == true ? "Y" : "N"));
            lstDbParameter.Add(new MySqlParameter("@iEtcSlip", cboEtcSlip.SearchCode));
            lstDbParameter.Add(new MySqlParameter("@iEtcMemo", txtEtcMemo.Text));
            lstDbParameter.Add(new MySqlParameter("@iUserId", LoginInfo.UserID));

            int rtnVal = -1;        // SQL문 실행의 성공 여부를 확인

            // 삽입
            if (mstrEtcID.Equals(""))
                rtnVal = _dBStatistics.ExecuteInsertReturnID(this.Name, "A", lstDbParameter);    // 쿼리실행
            else
                rtnVal = _dBStatistics.ExecuteNonQuery(this.Name, "U", lstDbParameter);    // 쿼리실행

            // A positive result means success. For an insert it is the new row ID, which becomes
            // mstrEtcID and enables delete.
            if (rtnVal > 0)
            {
                if (mstrEtcID.Equals(""))
                    mstrEtcID = rtnVal.ToString();

                BtnDelete.Visible = true;
                welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_INSERT);

                return true;
            }
            else
            {
                welroRen.Control.iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRSVAE);
                return false;
            }
        }

        /// <summary>
        /// 저장
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            bool result = mfnSave();
        }

        /// <summary>
        /// 저장 후 닫기
        /// </summary>
        private void BtnSaveClose_Click(object sender, EventArgs e)
        {
            // The form closes only on a successful save. On failure it stays open with the error
            // already shown.
            bool result = mfnSave();

            if (result)
            {
                this.Close();
            }
        }

        /// <summary>
        /// 삭제
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // With no ID there is no stored record, so the form reports an error and closes.
            if (mstrEtcID == "")
            {
                welroRen.Control.iProMessageBox.Show("삭제 중 오류가 발생하였습니다.");
                this.Close();
            }
            else
            {
                List<MySqlParameter> lstDbParameter = new List<MySqlParameter>();

                lstDbParameter.Add(new MySqlParameter("@iEtcID", mstrEtcID));
                lstDbParameter.Add(new MySqlParameter("@iUserId", LoginInfo.UserID));

                // Mode "D" receives the ID and the current user. A result of zero or less means no
                // row was affected.
                int rtnVal = _dBStatistics.ExecuteNonQuery(this.Name, "D", lstDbParameter);    // 쿼리실행

                if (rtnVal > 0)
                {
                    welroRen.Control.iProMessageBox.Show("삭제되었습니다.");
                    this.Close();
                }
                else
                {
                    // The form stays open here, and mstrEtcID keeps its value.
                    welroRen.Control.iProMessageBox.Show("다른자리에서 삭제등의 이유로 현재 항목이 없습니다. 다시 진행하여 주세요.");
                }
            }
        }

        /// <summary>
        /// 합계 금액
        /// </summary>
        private void mfnReceiptPriceReceive()
        {
            // Adds the three boxes, e.g. 10,000 cash + 5,000 card + 0 online gives "15000", which
            // the n0 mask on txtTotPrice shows as 15,000.
            txtTotPrice.Text = (Convert.ToDouble(txtCashPrice.Text) + Convert.ToDouble(txtCardPrice.Text) + Convert.ToDouble(txtOnlinePrice.Text)).ToString();
        }

        private void mfnReceiptDonePriceReceive()
        {
            // Card is left out: cash 10,000 plus online 5,000 gives 15,000 even with card 3,000.
            // Nothing changes unless the slip's SearchName is the cash-receipt entry.
            if (cboEtcSlip.SearchName.ToString() == "현금영수증")
            {
                txtDonePrice.Text = (Convert.ToDouble(txtCashPrice.Text) + Convert.ToDouble(txtOnlinePrice.Text)).ToString();
            }
        }

        /// <summary>
        /// 닫기
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 숫자만 처리 후 길이 체크
        /// </summary>
        private void txtCashPrice_KeyDown(object sender, KeyEventArgs e)
        {
            // Once the text is longer than ten characters, only Backspace, Delete and the arrow
            // keys pass. Every other key is suppressed, which caps the amount's length.
            if (txtCashPrice.Text.Length > 10)
            {
                if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left)
                {
                    e.SuppressKeyPress = false;
                }
                else
                {
                    e.SuppressKeyPress = true;
                }
            }
        }
        /// <summary>
        /// 숫자만 처리 후 길이 체크
        /// </summary>
        private void txtCardPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (txtCardPrice.Text.Length > 10)
            {
                if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left)
                {
                    e.SuppressKeyPress = false;
                }
                else
                {
                    e.SuppressKeyPress = true;
                }
            }
        }

        /// <summary>
        /// 숫자만 처리 후 길이 체크
        /// </summary>
        private void txtOnlinePrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (txtOnlinePrice.Text.Length > 10)
            {
                if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left)
                {
                    e.SuppressKeyPress = false;
                }
                else
                {
                    e.SuppressKeyPress = true;
                }
            }
        }

        /// <summary>
        /// 현금
        /// </summary>
        private void txtCashPrice_Leave(object sender, EventArgs e)
        {
            // Clearing the marker lets the next click into the box select its whole value again.
            txtCashPrice.Tag = null;
        }

        private void txtCardPrice_Leave(object sender, EventArgs e)
        {
            txtCardPrice.Tag = null;
        }

        private void txtOnlinePrice_Leave(object sender, EventArgs e)
        {
            txtOnlinePrice.Tag = null;
        }

        private void txtDonePrice_Leave(object sender, EventArgs e)
        {
            txtDonePrice.Tag = null;
        }

        private void txtCashPrice_Click(object sender, EventArgs e)
        {
            // The first click after entering the box selects all of its text and sets the marker.
            // Later clicks while the box keeps focus leave the caret where it lands.
            if (txtCashPrice.Tag == null || txtCashPrice.Tag.ToString() == "")
            {
                txtCashPrice.SelectAll();
                txtCashPrice.Tag = "선택";
            }
        }

        private void txtCardPrice_Click(object sender, EventArgs e)
        {
            if (txtCardPrice.Tag == null || txtCardPrice.Tag.ToString() == "")
            {
                txtCardPrice.SelectAll();
                txtCardPrice.Tag = "선택";
            }
        }

        private void txtOnlinePrice_Click(object sender, EventArgs e)
        {
            if (txtOnlinePrice.Tag == null || txtOnlinePrice.Tag.ToString() == "")
            {
                txtOnlinePrice.SelectAll();
                txtOnlinePrice.Tag = "선택";
            }
        }

        /// <summary>
        /// Cash feeds both the total and the cash-receipt amount.
        /// </summary>
        private void txtCashPrice_EditValueChanged(object sender, EventArgs e)
        {
            mfnReceiptPriceReceive();
            mfnReceiptDonePriceReceive();
        }

        private void txtCardPrice_EditValueChanged(object sender, EventArgs e)
        {
            // Card feeds only the total, because the cash-receipt amount excludes card.
            mfnReceiptPriceReceive();
        }
        private void txtOnlinePrice_EditValueChanged(object sender, EventArgs e)
        {
            mfnReceiptPriceReceive();
            mfnReceiptDonePriceReceive();
        }

        private void txtDonePrice_EditValueChanged(object sender, EventArgs e)
        {
            // "0" skips the check, so the reset in the slip handler and in BtnNew never triggers
            // the warning.
            if (txtDonePrice.Text == "0")
            {
                return;
            }

            // The cash-receipt amount may not exceed cash plus online. With cash 10,000 and online
            // 5,000, entering 20,000 shows the message and Undo reverts the edit.
            if (Convert.ToDouble(txtDonePrice.Text) > (Convert.ToDouble(txtCashPrice.Text) + Convert.ToDouble(txtOnlinePrice.Text)))
            {
                welroRen.Control.iProMessageBox.Show("현금영수증 발행액은 현금과 온라인의 합산 금액보다 클 수 없습니다.");
                txtDonePrice.Undo();
            }

        }


        /// <summary>
        /// 기타거래처 정보 세팅
        /// </summary>
        private void txtEtcCust_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter. The lookup runs on the trimmed text, and focus then moves to
            // the description box whatever the lookup returns.
            if (e.KeyValue == 13)
            {
                mfnCodeHelp(txtEtcCust.Text.Trim());
                txtEtcDesc.Focus();
            }
        }

        /// <summary>
        /// 코드 검색 팝업 오픈
        /// </summary>
        private void mfnCodeHelp(string astrCustName)
        {
            List<MySqlParameter> lstDbParameter = new List<MySqlParameter>();

            lstDbParameter.Add(new MySqlParameter("@iEtcCust", astrCustName));

            // Mode "P" searches customers by the typed name.
            DataTable dt = _dBStatistics.ExecuteData(this.Name, "P", lstDbParameter);    // 쿼리실행

            // Exactly one match fills its Name in directly. Zero or several matches open the list
            // dialog, preloaded with the same text.
            if (dt.Rows.Count == 1)
            {
                txtEtcCust.Text = dt.Rows[0]["Name"].ToString();
            }
            else
            {
                PopEtcCustList ShowForm = new PopEtcCustList(astrCustName);
                ShowForm.StartPosition = FormStartPosition.CenterParent;
                ShowForm.ShowDialog(this);

                // The dialog passes the choice back through Tag. If Tag is null, the typed text is
                // left as it was.
                if (ShowForm.Tag != null)
                {
                    txtEtcCust.Text = ShowForm.Tag.ToString();
                }
            }
        }

    }
}
