/*
 * Lets the user choose how chart numbers are composed and stores that choice through DBJX, keyed
 * by the form's Name. The constructor loads the stored row into the controls. The three format
 * radio buttons share one handler that enables or disables the date options. Saving first checks
 * that the combined length in date-based modes is at most 15 characters. It then builds a
 * parameter list and sends an update when a row already exists, or an insert when none does.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using welroRen.Control;
using iProCloud.iProControl;
using iProCloud.iProControl.ComControl;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using iProCloud.DBService;

namespace iProCloud.JX
{
    public partial class CreateSetChartId : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created in the constructor and used for the query ("Q"), update ("U") and insert ("S")
        /// calls.
        /// </summary>
        DBJX _dbJX;

        
        /// <summary>닫기</summary>
        public DialogResult mDialogResult
        {
            get { return this._dialogResult; }
        }

        /// <summary>
        /// Starts as Cancel and is exposed read-only through mDialogResult.
        /// </summary>
        private DialogResult _dialogResult = DialogResult.Cancel;  // 화면상태 변수

        public CreateSetChartId()
        {
            InitializeComponent();
            _dbJX = new DBJX();
            // Runs after InitializeComponent because it sets Checked on the designer-created
            // controls; checking a format radio here also fires rdoDay_CheckedChanged.
            DataOpen();
        }

        /// <summary>
        /// Hides or shows both buttons together; with them hidden, SaveData is the way to reach the
        /// save path.
        /// </summary>
        public void BtnVisibleSetting(bool visible)
        {
            this.btnClose.Visible = visible;
            this.btnSave.Visible = visible;
        }
        
        public void SaveData()
        {
            // The handler never reads its sender or args, so passing nulls is enough.
            btnSave_Click(null, null);
        }
        
        private void DataOpen()
        {
            // Only the first row is read; when the table is empty the designer defaults stay
            // (rdoDay, rdoYear2 and rdoNum2 checked).
            DataTable dt = _dbJX.ExecuteData(this.Name, "Q");
            if (dt.Rows.Count > 0)
            {
                // Codes 001, 002 and 003 select day, sequence and birth mode; any other value
                // leaves the current selection.
                if (dt.Rows[0]["FormatType"].ToString() == "001")
                    rdoDay.Checked = true;
                else if (dt.Rows[0]["FormatType"].ToString() == "002")
                    rdoSeq.Checked = true;
                else if (dt.Rows[0]["FormatType"].ToString() == "003")
                    rdoBirth.Checked = true;

                chkYear.Checked = dt.Rows[0]["YearType"].ToString() == "Y" ? true : false;
                // Any value other than "YYYY", including "" or "N" written by the save path,
                // selects the 2-digit year.
                if (dt.Rows[0]["YearFormat"].ToString() == "YYYY")
                    rdoYear4.Checked = true;
                else
                    rdoYear2.Checked = true;
                chkHypenYear.Checked = dt.Rows[0]["YearHypen"].ToString() == "Y" ? true : false;

                chkMonth.Checked = dt.Rows[0]["MonthType"].ToString() == "Y" ? true : false;
                chkHypenMonth.Checked = dt.Rows[0]["MonthHypen"].ToString() == "Y" ? true : false;

                chkDay.Checked = dt.Rows[0]["DayType"].ToString() == "Y" ? true : false;
                chkHypenDay.Checked = dt.Rows[0]["DayHypen"].ToString() == "Y" ? true : false;

                chkSeq.Checked = dt.Rows[0]["SeqType"].ToString() == "Y" ? true : false;

                // Values outside 2–8, such as the "" saved when chkSeq is off, keep whatever digit
                // button was already checked.
                switch (dt.Rows[0]["Seq"].ToString())
                {
                    case "2":
                        rdoNum2.Checked = true;
                        break;
                    case "3":
                        rdoNum3.Checked = true;
                        break;
                    case "4":
                        rdoNum4.Checked = true;
                        break;
                    case "5":
                        rdoNum5.Checked = true;
                        break;
                    case "6":
                        rdoNum6.Checked = true;
                        break;
                    case "7":
                        rdoNum7.Checked = true;
                        break;
                    case "8":
                        rdoNum8.Checked = true;
                        break;
                    default:
                        break;
                }

                txtStartStr.Text = dt.Rows[0]["StartString"].ToString();

            }
        }

        /// <summary>
        /// Only the year, month and day options are toggled; chkSeq and the digit buttons stay
        /// usable in every mode.
        /// </summary>
        private void SettingControl(bool chk)
        {
            chkYear.Enabled = chk;
            chkMonth.Enabled = chk;
            chkDay.Enabled = chk;
            chkHypenYear.Enabled = chk;
            chkHypenMonth.Enabled = chk;
            chkHypenDay.Enabled = chk;
            rdoYear2.Enabled = chk;
            rdoYear4.Enabled = chk;
        }

        /// <summary>
        /// Events from rdoDay or rdoBirth always enable the date options, whether they are being
        /// checked or unchecked; only rdoSeq being checked disables them.
        /// </summary>
        private void rdoDay_CheckedChanged(object sender, EventArgs e)
        {
            IRadioButton _rdo = sender as IRadioButton;
            if (_rdo.Name == "rdoSeq")
            {
                if (_rdo.Checked)
                    SettingControl(false);
                else
                    SettingControl(true);
            }
            else
                SettingControl(true);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string _seq = "";
            string _formatType = "";
            #region 

            // Each child is cast to IRadioButton, so any other control type in plSeqSet would
            // throw. The last character of the checked button's name becomes the digit count, e.g.
            // rdoNum5 gives "5".
            foreach (IRadioButton rdo in plSeqSet.Controls)
            {
                if (rdo.Checked)           
                    _seq = rdo.Name.Substring(rdo.Name.Length-1, 1);
            }

            // Sequence mode skips the length limit entirely.
            if (!rdoSeq.Checked)
            {
                int _checkLenth = 0;

                // Example: prefix "AB" (2) + YYYY with hyphen (5) + month with hyphen (3) + day
                // (2) + 5 digits (5) = 17, which is rejected. A hyphen adds only when its part is
                // used.
                _checkLenth += txtStartStr.Text.Length;
                if (chkYear.Checked)
                {
                    if (rdoYear2.Checked)
                        _checkLenth += 2;
                    else
                        _checkLenth += 4;
                    if (chkHypenYear.Checked)
                        _checkLenth += 1;
                }
                if (chkMonth.Checked)
                {
                    _checkLenth += 2;
                    if (chkHypenMonth.Checked)
                        _checkLenth += 1;
                }
                if (chkDay.Checked)
                {
                    _checkLenth += 2;
                    if (chkHypenDay.Checked)
                        _checkLenth += 1;
                }
                if (chkSeq.Checked)
                {
                    switch (_seq)
                    {
                        case "2":
                            _checkLenth += 2;
                            break;
                        case "3":
                            _checkLenth += 3;
                            break;
                        case "4":
                            _checkLenth += 4;
                            break;
                        case "5":
                            _checkLenth += 5;
                            break;
                        case "6":
                            _checkLenth += 6;
                            break;
                        case "7":
                            _checkLenth += 7;
                            break;
                        case "8":
                            _checkLenth += 8;
                            break;
                        default:
                            break;
                    }
                }

                if (_checkLenth > 15)
                {
                    iProMessageBox.Show("차트번호는 최대 15자까지 입니다. 길이를 15자리 이하로 줄여주십시오.");
                    return;
                }
            }
            #endregion

            // Birth mode ("003") is chosen whenever neither rdoDay nor rdoSeq is checked.
            _formatType = rdoDay.Checked == true ? "001" : rdoSeq.Checked == true ? "002" : "003";
            string _year = rdoYear2.Checked == true ? "YY" : "YYYY";
            // In sequence mode every date field is forced to "N", including YearFormat. Otherwise
            // YearFormat is YY or YYYY only when the year is used, and "" when it is not. Seq is
            // "" when chkSeq is off. DataOpen reads these values back.
            List<MySqlParameter> _list = new List<MySqlParameter>()
                {
                    new MySqlParameter("@iFormatType",_formatType),
                    new MySqlParameter("@iYearType",_formatType == "002" ? "N" : chkYear.Checked == true ? "Y":"N"),
                    new MySqlParameter("@iYearFormat",_formatType == "002" ? "N" : chkYear.Checked == true ? _year:""),
                    new MySqlParameter("@iYearHypen",_formatType == "002" ? "N" : chkHypenYear.Checked == true ? "Y":"N"),
                    new MySqlParameter("@iMonthType",_formatType == "002" ? "N" : chkMonth.Checked == true ? "Y":"N"),
                    new MySqlParameter("@iMonthHypen",_formatType == "002" ? "N" : chkHypenMonth.Checked == true ? "Y":"N"),
                    new MySqlParameter("@iDayType",_formatType == "002" ? "N" : chkDay.Checked == true ? "Y":"N"),
                    new MySqlParameter("@iDayHypen",_formatType == "002" ? "N" : chkHypenDay.Checked == true ? "Y":"N"),
                    new MySqlParameter("@iSeqType",chkSeq.Checked == true ? "Y":"N"),
                    new MySqlParameter("@iSeq",chkSeq.Checked == true ? _seq:""),
                    new MySqlParameter("@iStartString",txtStartStr.Text),
                    new MySqlParameter("@iUserId", LoginInfo.UserID)
                };

            int _iref = -1;
            string _msg = "";
            // Queries again at save time to choose between update and insert, rather than relying
            // on the result DataOpen loaded.
            if (_dbJX.ExecuteData(this.Name, "Q").Rows.Count > 0)
            {
                _iref = _dbJX.ExecuteNonQuery(this.Name, "U", _list);
                _msg = "수정";
            }
            else
            {
                _iref = _dbJX.ExecuteNonQuery(this.Name, "S", _list);
                _msg = "저장";
            }

            // Any affected-row count above zero counts as success; the message combines the chosen
            // action with 완료 or 실패.
            if (_iref > 0)
                iProMessageBox.Show(_msg + "완료");
            else
                iProMessageBox.Show(_msg + "실패");

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without assigning _dialogResult, so mDialogResult still reports Cancel.
            Close();
        }
    }
}
