/*
 * Runs a batch change-or-delete of one item code across saved settings. The user picks a "before"
 * code and, in change mode, an "after" code through the CreateSugaSetting search dialog. The
 * dialog returns the code, display name and insurance division, which are kept in the text boxes
 * and mstrInsuranceDiv. The doctor combo is rebound whenever the category changes. On confirm, the
 * inputs are packed into MySQL parameters and sent to DBINXSetting.ExecuteNonQuery under this
 * form's name and the "Save" key.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using iProCloud.DBService;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA.GALRERIASetting
{
    public partial class CreateChangeCode : DevExpress.XtraEditors.XtraForm
    {
        public string Gubun { get; set; }
        // DB Class
        private DBService.DBINXSetting _GalreriaSetting;

        /// <summary>
        /// Insurance division of the chosen "after" code. It is set only by an "after" search and
        /// sent with every save.
        /// </summary>
        string mstrInsuranceDiv = "";
        public CreateChangeCode()
        {
            InitializeComponent();
            _GalreriaSetting = new DBService.DBINXSetting();
        }
        /// <summary>
        /// Fills the doctor combo with the distinct valid doctors that have non-default Txsetting
        /// rows for the given category code. Two synthetic rows go on top: an empty code at index 0
        /// meaning all doctors, and "default" at index 1.
        /// </summary>
        private void mfnDoctorComboBind(String strGubun)
        {
            String vstrQry = @"SELECT DISTINCT b.DoctorID as Code, b.Name as CodeName
                                FROM Txsetting a 
                                join Doctor b ON a.DoctorID = b.DoctorID and b.Gubun = '0' and b.Valid = 'Y'
                                WHERE a.`Code` = @Code 
                                  AND a.DefaultSetUse != 'Y'
                                  AND b.WorkFlag = '1';
                                ";
            List<MySqlParameter> _paraList = new List<MySqlParameter>();
            _paraList.Add(new MySqlParameter("@Code", strGubun));
            DataTable _dtData = Sql.ExecuteData(vstrQry, _paraList);

            DataRow _drAll = _dtData.NewRow();
            _drAll["Code"] = "";
            _drAll["CodeName"] = "전체";
            _dtData.Rows.InsertAt(_drAll, 0);
            
            DataRow _drDefault = _dtData.NewRow();
            _drDefault["Code"] = "default";
            _drDefault["CodeName"] = "기본설정";
            _dtData.Rows.InsertAt(_drDefault, 1);

            cboDoctor.DTComboBind(_dtData, "Code", "CodeName");
            
            // Selects the all-doctors row. Each rebind therefore resets the doctor filter.
            cboDoctor.DTSetComboCode("");
        }

        /// <summary>
        /// Opens the search dialog modally, and a null Tag afterwards is treated as a cancelled
        /// search that leaves the fields unchanged.
        /// </summary>
        private void mfnSearchCode(bool bolBefore)
        {
            using (CreateSugaSetting _frm = new CreateSugaSetting())
            {
                // The dialog mode follows the category, so prescription bundles search with mode 2
                // and everything else with 99.
                if (cboGubun.Text.Contains("처방")) _frm.ShowMode = 2;
                else _frm.ShowMode = 99;

                _frm.SearchMode = true;
                _frm.StartPosition = FormStartPosition.CenterParent;
                _frm.ShowDialog(this);
                if (_frm.Tag != null)
                {
                    // The returned array is read as [0] name, [1] code and [2] insurance division.
                    // Index 2 is read only for the "after" side.
                    string[] strSearch = (string[])_frm.Tag;
                    if (bolBefore)
                    {
                        txtCode1.Text = strSearch[1];
                        txtSearchBefore.Text = strSearch[0];
                    }
                    else
                    {
                        txtCode2.Text = strSearch[1];
                        txtSearchAfter.Text = strSearch[0];
                        mstrInsuranceDiv = strSearch[2];
                    }
                }
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton btnSerch = (DevExpress.XtraEditors.SimpleButton)sender;
            bool bolBefore = false;
            // Several controls share this handler, and the sender tells the sides apart: the
            // before button targets the before fields and any other sender targets the after
            // fields.
            if(btnSerch == btnSearchBefore)
            {
                bolBefore = true;
            }
            mfnSearchCode(bolBefore);
        }
        private void txtSearch_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txtSerch = (DevExpress.XtraEditors.TextEdit)sender;
            bool bolBefore = false;
            if (txtSerch == txtSearchBefore)
            {
                bolBefore = true;
            }
            mfnSearchCode(bolBefore);
        }

        private void CreateChangeCode_Load(object sender, EventArgs e)
        {
            dteFrom.Enabled = false;
            dteTo.Enabled = false;

            // A caller that sets Gubun opens the form in prescription-bundle mode. Otherwise the
            // form falls back to category "1000", the same code used for the first combo item.
            if (string.IsNullOrWhiteSpace(Gubun))
                Gubun = "1000";
            else
                cboGubun.Text = "처방전 묶음";

            mfnDoctorComboBind(Gubun);
        }

        private void rdoChange_CheckedChanged(object sender, EventArgs e)
        {
            iProControl.ComControl.IRadioButton rdo = (iProControl.ComControl.IRadioButton) sender;
            // Both radios share this handler and each toggle also fires for the radio being
            // unchecked, so only the newly checked one acts. Delete mode disables the after-code
            // inputs.
            if (rdo.Checked)
            {
                if (rdo == rdoDelete)
                {
                    txtCode2.Enabled = false;
                    btnSearchAfter.Enabled = false;
                }
                else
                {
                    txtCode2.Enabled = true;
                    btnSearchAfter.Enabled = true;
                }                    
            }
        }

        private void cboGubun_SelectedValueChanged(object sender, EventArgs e)
        {
            if(cboGubun.Text.Contains("진료"))
            {
                dteFrom.Enabled = false;
                dteTo.Enabled = false;
                cboDoctor.Enabled = false;
            }
            else
            {
                // Maps the combo text to a category code: "1100" for prescription bundles,
                // otherwise "1000".
                if (cboGubun.Text.Contains("처방"))
                    mfnDoctorComboBind("1100");
                else
                    mfnDoctorComboBind("1000");
            }
        }

        private void btnNSave_Click(object sender, EventArgs e)
        {
            // A before code is required in both modes, but an after code is required only when
            // changing.
            if(!(txtCode1.Text.Length > 0))
            {
                welroRen.Control.iProMessageBox.Show("변경 전 코드를 입력 해주세요.");
                return;
            }

            if (rdoChange.Checked && !(txtCode2.Text.Length > 0))
            {
                welroRen.Control.iProMessageBox.Show("변경 후 코드를 입력 해주세요.");
                return;
            }
            List<MySqlParameter> _galreriaParaList = new List<MySqlParameter>();
            // Combo index 0 (the first item) is sent as "B" and any other index as "P".
            _galreriaParaList.Add(new MySqlParameter("@iGubun"           , (cboGubun.SelectedIndex == 0 ? "B" : "P")));
            _galreriaParaList.Add(new MySqlParameter("@iItemsCodeF"      , txtCode1.Text));
            _galreriaParaList.Add(new MySqlParameter("@iItemsCodeT"      , txtCode2.Text));
            _galreriaParaList.Add(new MySqlParameter("@iItemsNameF"      , txtSearchBefore.Text));
            _galreriaParaList.Add(new MySqlParameter("@iItemsNameT"      , txtSearchAfter.Text));
            _galreriaParaList.Add(new MySqlParameter("@iDoctor"          , cboDoctor.SearchCode));
            _galreriaParaList.Add(new MySqlParameter("@iInsuranceDiv"    , mstrInsuranceDiv));
            _galreriaParaList.Add(new MySqlParameter("@iChangeDel"       , (rdoChange.Checked ? "C" : "D")));
            _galreriaParaList.Add(new MySqlParameter("@iUserId"          , Model.LoginInfo.UserID));

            // The stored command is looked up by form name plus "Save". A positive affected-row
            // count is reported as success, and zero or less as an error.
            int iRet = _GalreriaSetting.ExecuteNonQuery(this.Name, "Save", _galreriaParaList);

            if (iRet > 0)
                welroRen.Control.iProMessageBox.Show("정상적으로 처리 되었습니다.");
            else
                welroRen.Control.iProMessageBox.Show("일괄변경중 오류 발생.");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
