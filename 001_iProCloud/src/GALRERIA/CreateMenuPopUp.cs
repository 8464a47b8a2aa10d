/*
 * Takes a name in a small dialog and writes it to the database, either as a new entry or as a
 * rename of an existing group, depending on the mode strings passed to a constructor. Each
 * constructor sets the shared state (grID, saveType, DoctorID, GubunType). The save button and the
 * Enter key both run mfnCommonSave. For every kind except "P", it first queries the upper group
 * and the next group ID, then hands off by GubunType to one of three save methods. Each save
 * method chooses its command key by saveType and sends its parameters through DBINXSetting under
 * the form's Name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using welroRen.Control;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA
{
    public partial class CreateMenuPopUp : XtraForm
    {
        /// <summary>
        /// Database helper; every call passes the form's Name together with a short mode key that
        /// selects the command.
        /// </summary>
        DBINXSetting _dbGALRERIA;
        /// <summary>
        /// -1 means no existing group; mfnCommonSave then skips reading UpperGroupID and uses an
        /// empty upper value.
        /// </summary>
        int grID = -1;
        /// <summary>
        /// "New" selects the insert commands; any other value selects the update commands.
        /// </summary>
        string saveType = "";
        string DoctorID = "";
        string GubunType = "";
        /// <summary>
        /// GubunType stays empty here, so mfnCommonSave still runs the lookup query but no save
        /// branch matches it.
        /// </summary>
        public CreateMenuPopUp()
        {
            InitializeComponent();
            _dbGALRERIA = new DBINXSetting();
            
        }

        /// <summary>
        /// GubunType is fixed to "S". The group ID comes from the button in both modes, and the
        /// title box is prefilled with btn.GroupName unless gubun is "New".
        /// </summary>
        public CreateMenuPopUp(iProControl.GalreriaControl.GalreriaButton btn,string gubun,string doctor = "00000000")
        {
            InitializeComponent();
            _dbGALRERIA = new DBINXSetting();
            Text = gubun == "New" ? "묶음설정 추가" : "묶음설정 이름 변경";
            saveType = gubun;
            txtBtnTitle.Text = gubun == "New" ? "" : btn.GroupName;
            grID = btn.GroupID; ;
            // The default argument covers only an omitted doctor; an explicit empty string is
            // replaced with the same value here.
            DoctorID = doctor == "" ? "00000000" : doctor;
            GubunType = "S";
        }

        public CreateMenuPopUp(int GroupID, string btnName, string Type, string gubun, string doctor = "00000000")
        {
            InitializeComponent();
            _dbGALRERIA = new DBINXSetting();
            // Type picks the caption and the initial text. An unmatched Type keeps the designer
            // defaults but is still stored in GubunType, which mfnCommonSave then does not
            // dispatch.
            switch (Type)
            {
                case "M":
                    Text = gubun == "New" ? "중분류 추가" : "중분류 이름 변경";
                    txtBtnTitle.Text = gubun == "New" ? "" : btnName;
                    break;
                case "L":
                    Text = gubun == "New" ? "대분류 추가" : "대분류 이름 변경";
                    txtBtnTitle.Text = gubun == "New" ? "" : btnName;
                    break;
                case "P":
                    Text = gubun == "New" ? "처방전 묶음 추가" : "처방전 묶음 이름 변경";
                    txtBtnTitle.Text = gubun == "New" ? "" : btnName;
                    break;
                // "MS" always starts blank, whatever gubun is.
                case "MS":
                    Text = "묶음설정 추가";
                    txtBtnTitle.Text = "";
                    break;
                default:
                    break;
            }

            grID = GroupID;
            DoctorID = doctor == "" ? "00000000" : doctor;
            saveType = gubun;
            GubunType = Type;
        }

        private void mfnCommonSave()
        {
            // An empty title returns without saving, yet both callers still close the dialog, so
            // nothing is written. Whitespace-only text passes this check.
            if (txtBtnTitle.Text == "")
                return;

            string upper = string.Empty;
            string nextGroupID = string.Empty;

            // "P" saves use neither the upper group nor the next ID, so the query is skipped for
            // them.
            if (!GubunType.Equals("P"))
            {
                List<MySqlParameter> parameter = new List<MySqlParameter>
                {
                    new MySqlParameter("@iGID", grID),
                    new MySqlParameter("@iGubun", GubunType)
                };

                // Expects two result tables: table 0 with a row holding UpperGroupID for grID, and
                // table 1 with a row holding NextGID.
                DataSet dt = _dbGALRERIA.ExecuteDataSet(Name, "Q", parameter);


                // Example: with grID -1, upper becomes "" and table 0 is never read; with grID 12,
                // upper is that first row's UpperGroupID.
                upper = grID == -1 ? "" : dt.Tables[0].Rows[0]["UpperGroupID"].ToString();
                nextGroupID = dt.Tables[1].Rows[0]["NextGID"].ToString();
            }
            
            switch (GubunType)
            {
                case "P":
                    savePrsBtn();
                    break;
                case "M":
                case "L":
                    saveDivision(upper, nextGroupID);
                    break;
                case "S":
                case "MS":
                    saveGALRERIABtn(upper, nextGroupID);
                    break;
                default:
                    break;
            }
        }

        private void savePrsBtn()
        {
            if (saveType == "New")
            {
                List<MySqlParameter> parameter = new List<MySqlParameter>
                {
                    new MySqlParameter("@iDoctor", DoctorID),
                    new MySqlParameter("@iName", txtBtnTitle.Text),
                    new MySqlParameter("@iUserID", Model.LoginInfo.UserID)
                };
                int result = _dbGALRERIA.ExecuteNonQuery(Name, "PS", parameter);
                // Only a negative count shows the failure message; zero or a positive count passes
                // silently.
                if (result < 0)
                    iProMessageBox.Show("저장실패", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1);
            }
            else
            {
                List<MySqlParameter> parameter = new List<MySqlParameter>
                {
                    new MySqlParameter("@iGID", grID),
                    new MySqlParameter("@iName", txtBtnTitle.Text),
                    new MySqlParameter("@iUserID", Model.LoginInfo.UserID)
                };
                int result = _dbGALRERIA.ExecuteNonQuery(Name, "PU", parameter);
                if (result < 0)
                    iProMessageBox.Show("수정실패", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1);
            }
        }

        private void saveGALRERIABtn(string upper, string nextGroupID)
        {
            if (saveType == "New")
            {
                // For "MS", the group ID given to the constructor becomes the new entry's upper
                // group; for "S", the queried upper value is used instead.
                List<MySqlParameter> parameter = new List<MySqlParameter>
                {
                    new MySqlParameter("@iDoctor", DoctorID),
                    new MySqlParameter("@iNextGID", nextGroupID),
                    new MySqlParameter("@iUpper", GubunType == "MS" ? grID.ToString() : upper),
                    new MySqlParameter("@iName", txtBtnTitle.Text),
                    new MySqlParameter("@iUserID", Model.LoginInfo.UserID)
                };
                int result = _dbGALRERIA.ExecuteNonQuery(Name, "S", parameter);
                if (result < 0)
                    iProMessageBox.Show("저장실패", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1);
            }
            else
            {
                // A rename sends grID and the queried upper value but no next group ID.
                List<MySqlParameter> parameter = new List<MySqlParameter>
                {
                    new MySqlParameter("@iGID", grID),
                    new MySqlParameter("@iDoctor", DoctorID),
                    new MySqlParameter("@iUpper", upper),
                    new MySqlParameter("@iName", txtBtnTitle.Text),
                    new MySqlParameter("@iUserID", Model.LoginInfo.UserID)
                };
                int result = _dbGALRERIA.ExecuteNonQuery(Name, "U", parameter);
                if (result < 0)
                    iProMessageBox.Show("수정실패", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1);
            }
        }

        private void saveDivision(string upper, string nextGroupID)
        {
            if (saveType == "New")
            {
                // @iGDiv is "2" for "M" and "1" for "L"; the update branch below uses the same
                // mapping.
                List<MySqlParameter> parameter = new List<MySqlParameter>
                {
                    new MySqlParameter("@iDoctor", DoctorID),
                    new MySqlParameter("@iNextGID", nextGroupID),
                    new MySqlParameter("@iUpper", upper),
                    new MySqlParameter("@iName", txtBtnTitle.Text),
                    new MySqlParameter("@iGDiv", GubunType == "M" ? "2" : "1"),
                    new MySqlParameter("@iUserID", Model.LoginInfo.UserID)
                };
                int result = _dbGALRERIA.ExecuteNonQuery(Name, "MS", parameter);
                if (result < 0)
                    iProMessageBox.Show("저장실패", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1);
            }
            else
            {
                List<MySqlParameter> parameter = new List<MySqlParameter>
                {
                    new MySqlParameter("@iDoctor", DoctorID),
                    new MySqlParameter("@iGID", grID),
                    new MySqlParameter("@iUpper", upper),
                    new MySqlParameter("@iName", txtBtnTitle.Text),
                    new MySqlParameter("@iGDiv", GubunType == "M" ? "2" : "1"),
                    new MySqlParameter("@iUserID", Model.LoginInfo.UserID)
                };
                int result = _dbGALRERIA.ExecuteNonQuery(Name, "MU", parameter);
                if (result < 0)
                    iProMessageBox.Show("수정실패", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1);
            }
        }

        private void btnCloseSave_Click(object sender, EventArgs e)
        {
            // Saving runs before Close so the title is read while the form is still open.
            mfnCommonSave();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CreateMenuPopUp_Shown(object sender, EventArgs e)
        {
            // Focus is set on Shown rather than in the constructor, because the control must be
            // visible to receive it.
            txtBtnTitle.Focus();
        }

        private void txtBtnTitle_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter saves and closes exactly like the save button.
            if (e.KeyCode == Keys.Enter)
            {
                mfnCommonSave();
                Close();
            }
        }
    }
}
