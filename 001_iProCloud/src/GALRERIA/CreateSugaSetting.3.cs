/*
 * Drives part of a settings form that keeps master grids (medicine, activity, material, two
 * non-insured lists) in step with their detail grids and editor controls. When a master row gains
 * focus, its Code goes as @iCode to _dbGalreriaSetting.ExecuteData along with the form's Name and
 * a short key. The result is bound to the matching detail grid, and the row's columns are copied
 * into the editors. The New buttons reset the editors to defaults and set the save caption to
 * "추가", while focusing a row sets it to "수정". Save clicks are handed to mfnNonInsSave and
 * mfnCarInsSave. addMedicineDataSet turns a medicine record array into coded parameters and
 * inserts it with ExecuteNonQuery.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using welroRen;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using iProCloud.DBService;
using welroRen.Control;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace iProCloud.GALRERIA
{
    public partial class CreateSugaSetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Loads the focused medicine's detail rows under key "MD" and copies its name, code and
        /// EngName into the editors. Negative handles, such as group or filter rows, are ignored.
        /// The name box ends read-only, which addMedicineDataSet also does after an insert.
        /// </summary>
        void grdMedicineView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0)
                return;

            List<MySqlParameter> parameters = new List<MySqlParameter>()
            {
                new MySqlParameter("@iCode", grdMedicineView.GetFocusedRowCellValue("Code").ToString())
            };

            grdMedicineD.DataSource = _dbGalreriaSetting.ExecuteData(this.Name, "MD", parameters);
            txtMedicine.Text = grdMedicineView.GetFocusedRowCellValue("Name").ToString();
            txtMedicineCode.Text = grdMedicineView.GetFocusedRowCellValue("Code").ToString();
            txtMedicineEng.Text = grdMedicineView.GetFocusedRowCellValue("EngName").ToString();

            txtMedicine.ReadOnly = true;
        }

        /// <summary>
        /// One handler serves several activity views, so the view is taken from sender rather than
        /// from a field. The selected tab picks which detail grid receives the "AD" result: tab 0
        /// fills grdActDetail and its editors, tab 3 fills grdCarD, and tabs 4 and 5 fill grdIndD
        /// and grdAct3D. Any other tab builds the parameter and then does nothing with it.
        /// </summary>
        private void grdActView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0)
                return;

            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;

            List<MySqlParameter> parameters = new List<MySqlParameter>()
            {
                new MySqlParameter("@iCode", view.GetFocusedRowCellValue("Code").ToString())
            };

            if (tabMain.SelectedTabPageIndex == 0)
            {
                grdActDetail.DataSource = _dbGalreriaSetting.ExecuteData(this.Name, "AD", parameters);
                txtACode.Text = view.GetFocusedRowCellValue("Code").ToString();
                txtAName.Text = view.GetFocusedRowCellValue("Name").ToString();
                cboAAddTreat.DTSetComboCode(view.GetFocusedRowCellValue("AddTreat").ToString());
                txtAToothMark.Text = view.GetFocusedRowCellValue("ToothMark").ToString();
                // ToothColor is stored as a packed 32-bit ARGB integer, so -16777216 (0xFF000000)
                // gives opaque black. A non-numeric value makes Convert.ToInt32 throw.
                lblAColor.BackColor = Color.FromArgb(Convert.ToInt32(view.GetFocusedRowCellValue("ToothColor").ToString()));
            }
            else if (tabMain.SelectedTabPageIndex == 3)
            {
                grdCarD.DataSource = _dbGalreriaSetting.ExecuteData(this.Name, "AD", parameters);
                txtCCode.Text = view.GetFocusedRowCellValue("Code").ToString();
                txtCName.Text = view.GetFocusedRowCellValue("Name").ToString();
                cboCalcFlagCar.DTSetComboCode(view.GetFocusedRowCellValue("CalcFlag").ToString());

                // The date and price editors are seeded from the first row (index 0) of
                // grdCarDetailView. When that view has no rows they keep their previous text.
                if (grdCarDetailView.RowCount > 0)
                {
                    dteCarDate.Text = grdCarDetailView.GetRowCellValue(0, "ApplyDate").ToString();
                    txtCarPrice.Text = grdCarDetailView.GetRowCellValue(0, "Price").ToString();
                }
            }
            else if (tabMain.SelectedTabPageIndex == 4)
                grdIndD.DataSource = _dbGalreriaSetting.ExecuteData(this.Name, "AD", parameters);
            else if (tabMain.SelectedTabPageIndex == 5)
                grdAct3D.DataSource = _dbGalreriaSetting.ExecuteData(this.Name, "AD", parameters);
        }

        /// <summary>
        /// Binds the focused material's "TD" detail rows and shows its code and name.
        /// </summary>
        void grdMaterialView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0)
                return;

            List<MySqlParameter> parameters = new List<MySqlParameter>()
            {
                new MySqlParameter("@iCode", grdMaterialView.GetFocusedRowCellValue("Code").ToString())
            };
            grdMaterialDetail.DataSource = _dbGalreriaSetting.ExecuteData(this.Name, "TD", parameters);

            txtMaterialCode.Text = grdMaterialView.GetFocusedRowCellValue("Code").ToString();
            txtMaterialName.Text = grdMaterialView.GetFocusedRowCellValue("Name").ToString();
            // The calc-flag combo is enabled only while its code is set and is then disabled
            // again, so the value is shown but cannot be edited here.
            cboCalcFlagT.Enabled = true;
            cboCalcFlagT.DTSetComboCode(grdMaterialView.GetFocusedRowCellValue("CalcFlag").ToString());
            cboCalcFlagT.Enabled = false;
        }

        /// <summary>
        /// Fills the first non-insured editor set from the focused row and switches the save button
        /// to modify mode ("수정"). btnNNew_Click reverses this with "추가".
        /// </summary>
        void grdNonInsView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0)
                return;

            List<MySqlParameter> parameters = new List<MySqlParameter>()
            {
                new MySqlParameter("@iCode", grdNonInsView.GetFocusedRowCellValue("Code").ToString())
            };

            //버튼 텍스트 변경
            btnNSave.Text = "수정";


            // The data source is cleared before the new "ND" result is assigned, so the grid drops
            // the previous item's detail rows first.
            grdNonInsDetail.DataSource = null;
            grdNonInsDetail.DataSource = _dbGalreriaSetting.ExecuteData(this.Name, "ND", parameters);

            txtNCode.Text = grdNonInsView.GetFocusedRowCellValue("Code").ToString();
            txtNName.Text = grdNonInsView.GetFocusedRowCellValue("Name").ToString();
            cboCalcFlagN.DTSetComboCode(grdNonInsView.GetFocusedRowCellValue("CalcFlag").ToString());
            cboNAddTreat.DTSetComboCode(grdNonInsView.GetFocusedRowCellValue("AddTreat").ToString());
            cboGubun.DTSetComboCode(grdNonInsView.GetFocusedRowCellValue("Gubun").ToString());
            // Maps the InsuranceDiv text to a combo index: "행위" gives 1, "약제" gives 2, and any
            // other text falls through to 0.
            cboInsuranceDiv.SelectedIndex = (grdNonInsView.GetFocusedRowCellValue("InsuranceDiv").ToString() == "행위") ? 1 : (grdNonInsView.GetFocusedRowCellValue("InsuranceDiv").ToString() == "약제") ? 2 : (grdNonInsView.GetFocusedRowCellValue("InsuranceDiv").ToString() == "약제") ? 3 : 0;
            chkVatFlag.Checked = grdNonInsView.GetFocusedRowCellValue("VatFlag").ToString().Equals("Y");
            string strValue = grdNonInsView.GetFocusedRowCellValue("Clause").ToString();
            // A blank Clause falls back to "099" and a blank ReceiptFlag to "91". These are the
            // same defaults btnNNew_Click applies to a new item, so existing and new rows show
            // alike.
            if (string.IsNullOrWhiteSpace(strValue)) strValue = "099";
            cboClause.DTSetComboCode(strValue);
            strValue = grdNonInsView.GetFocusedRowCellValue("ReceiptFlag").ToString();
            if (string.IsNullOrWhiteSpace(strValue)) strValue = "91";
            cboR01.DTSetComboCode(strValue);
            dteNonInsDate.Text = grdNonInsView.GetFocusedRowCellValue("ApplyDate").ToString();
            txtNonPrice.Text = grdNonInsView.GetFocusedRowCellValue("Price").ToString();
            txtNTooth.Text = grdNonInsView.GetFocusedRowCellValue("ToothMark").ToString();
            lblNColor.BackColor = Color.FromArgb(Convert.ToInt32(grdNonInsView.GetFocusedRowCellValue("ToothColor").ToString()));
            chkSingo.Checked = grdNonInsView.GetFocusedRowCellValue("SingoFlag").ToString().Equals("Y");
            txtStFiled.Text = grdNonInsView.GetFocusedRowCellValue("StFiled").ToString();
            txtStCode.Text = grdNonInsView.GetFocusedRowCellValue("StandardCode").ToString();
            
        }

        /// <summary>
        /// Mirrors grdNonInsView_FocusedRowChanged for the second non-insured list, with its own
        /// "2"-suffixed controls. It has no Gubun, InsuranceDiv or standard-code fields, and it
        /// uses the same defaults for a blank Clause or ReceiptFlag.
        /// </summary>
        void grdNonInsView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0)
                return;

            List<MySqlParameter> parameters = new List<MySqlParameter>()
            {
                new MySqlParameter("@iCode", grdNonInsView2.GetFocusedRowCellValue("Code").ToString())
            };

            //버튼 텍스트 변경
            btnNSave2.Text = "수정";


            grdNonInsDetail2.DataSource = null;
            grdNonInsDetail2.DataSource = _dbGalreriaSetting.ExecuteData(this.Name, "ND", parameters);

            txtNCode2.Text = grdNonInsView2.GetFocusedRowCellValue("Code").ToString();
            txtNName2.Text = grdNonInsView2.GetFocusedRowCellValue("Name").ToString();
            cboCalcFlagN2.DTSetComboCode(grdNonInsView2.GetFocusedRowCellValue("CalcFlag").ToString());
            cboNAddTreat2.DTSetComboCode(grdNonInsView2.GetFocusedRowCellValue("AddTreat").ToString());
            chkVatFlag2.Checked = grdNonInsView2.GetFocusedRowCellValue("VatFlag").ToString().Equals("Y");
            string strValue = grdNonInsView2.GetFocusedRowCellValue("Clause").ToString();
            if (string.IsNullOrWhiteSpace(strValue)) strValue = "099";
            cboClause2.DTSetComboCode(strValue);
            strValue = grdNonInsView2.GetFocusedRowCellValue("ReceiptFlag").ToString();
            if (string.IsNullOrWhiteSpace(strValue)) strValue = "91";
            cboR01_2.DTSetComboCode(strValue);
            dteNonInsDate2.Text = grdNonInsView2.GetFocusedRowCellValue("ApplyDate").ToString();
            txtNonPrice2.Text = grdNonInsView2.GetFocusedRowCellValue("Price").ToString();
            txtNTooth2.Text = grdNonInsView2.GetFocusedRowCellValue("ToothMark").ToString();
            lblNColor2.BackColor = Color.FromArgb(Convert.ToInt32(grdNonInsView2.GetFocusedRowCellValue("ToothColor").ToString()));
            chkSingo2.Checked = grdNonInsView2.GetFocusedRowCellValue("SingoFlag").ToString().Equals("Y");
        }

        /// <summary>
        /// Selecting a price history row puts the car save button into modify mode and loads that
        /// row's apply date and price.
        /// </summary>
        void grdCarDetailView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0)
                return;

            //버튼 텍스트 변경
            btnCSave.Text = "수정";
            dteCarDate.Text = grdCarDetailView.GetFocusedRowCellValue("ApplyDate").ToString();
            txtCarPrice.Text = grdCarDetailView.GetFocusedRowCellValue("Price").ToString();
        }


        /// <summary>
        /// Clears only the linked standard code and its display text. The rest of the non-insured
        /// item stays unchanged.
        /// </summary>
        private void btnCancelSt_Click(object sender, EventArgs e)
        {
            txtStCode.Text = "";
            txtStFiled.Text = "";
        }

        /// <summary>
        /// Opens the non-treatment item search as a modal dialog. The first argument is today's
        /// short date with any '-' removed. The search text is the item name when no standard code
        /// is set yet, and otherwise the current standard field text.
        /// </summary>
        private void txtStFiled_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            EDI.SearchNonTreatItem frmMed = new EDI.SearchNonTreatItem(DateTime.Now.ToShortDateString().Replace("-", ""), txtStCode.Text.Equals("") ? txtNName.Text : txtStFiled.Text, "S");
            frmMed.StartPosition = FormStartPosition.CenterParent;
            frmMed.ShowDialog();

            // The dialog returns its choice through Tag as a string array: element 0 is the code
            // and element 1 the display text.
            string[] sData = (string[])frmMed.Tag;

            // Leaves the fields untouched when the dialog returned no array or an empty code, as
            // happens when it is closed without a choice.
            if (!(sData != null && sData[0].ToString() != null) || sData[0].ToString() == "")
                return;

            txtStCode.Text = sData[0].ToString();
            txtStFiled.Text = sData[1].ToString();
            // Focus moves to the save button so that Enter saves the item with its new standard
            // code.
            btnNSave.Focus();
        }

        #region - Method

        #region - Control Event
        private void txtFMedicine_EditValueChanged(object sender, EventArgs e)
        {
            applyMedicineFilter();
        }

        /// <summary>
        /// An empty box removes all column filters. Otherwise rows whose Name or Code contains the
        /// typed text stay visible, with the text inserted into the filter string as is.
        /// </summary>
        private void txtFAct3_EditValueChanged(object sender, EventArgs e)
        {
            if (txtFAct3.Text.Equals(""))
                grdActView3.ClearColumnsFilter();
            else
                grdActView3.ActiveFilterString = "Name Like '%" + txtFAct3.EditValue.ToString() + "%' OR Code Like '%" + txtFAct3.EditValue.ToString() + "%'";
        }

        private void txtFNonIns_EditValueChanged(object sender, EventArgs e)
        {
            applyNonInsFilter();
        }

        //보존재료 필터도 만져줌요
        private void txtFMaterial_EditValueChanged(object sender, EventArgs e)
        {
            applyMaterialFilter();
        }

        /// <summary>
        /// Shared by both non-insured New buttons and told apart by the sender's control Name. Any
        /// button other than btnNNew resets the second editor set.
        /// </summary>
        private void btnNNew_Click(object sender, EventArgs e)
        {
            if (((Control)sender).Name == "btnNNew")
            {
                btnNSave.Text = "추가";
                // Code and name are blanked, price is set to 0 and the apply date to today. Clause
                // and receipt flag get the same "099"/"91" defaults the focus handler uses for
                // blank values.
                txtNCode.Text = txtNName.Text = "";
                txtNName.Focus();
                txtNonPrice.Text = "0";
                dteNonInsDate.Text = DateTime.Now.ToShortDateString();
                cboCalcFlagN.DTSetComboCode("");
                cboNAddTreat.DTSetComboCode("");
                cboGubun.DTSetComboCode("");
                cboInsuranceDiv.EditValue = "";
                chkVatFlag.Checked = false;
                chkSingo.Checked = false;
                cboClause.DTSetComboCode("099");
                cboR01.DTSetComboCode("91");
                txtStFiled.Text = txtStCode.Text = txtNTooth.Text = "";
                lblNColor.BackColor = Color.Transparent;
            }
            else
            {
                btnNSave2.Text = "추가";
                txtNCode2.Text = txtNName2.Text = "";
                txtNName2.Focus();
                txtNonPrice2.Text = "0";
                dteNonInsDate2.Text = DateTime.Now.ToShortDateString();
                cboCalcFlagN2.DTSetComboCode("");
                cboNAddTreat2.DTSetComboCode("");
                chkVatFlag2.Checked = false;
                chkSingo2.Checked = false;
                cboClause2.DTSetComboCode("099");
                cboR01_2.DTSetComboCode("91");
                txtNTooth2.Text = "";
                lblNColor2.BackColor = Color.Transparent;
            }


        }

        private void btnNSave_Click(object sender, EventArgs e)
        {
            // Both save buttons share this handler. btnNSave2 passes "N2" to mfnNonInsSave and
            // every other sender passes an empty string.
            mfnNonInsSave(((Control)sender).Name == "btnNSave2" ? "N2" : "");
        }

        /// <summary>
        /// Prepares a new car price entry: caption "추가", today's apply date and a price of 0, with
        /// focus on the date.
        /// </summary>
        private void btnCNew_Click(object sender, EventArgs e)
        {
            btnCSave.Text = "추가";
            dteCarDate.Text = DateTime.Now.ToShortDateString();
            dteCarDate.Focus();
            txtCarPrice.Text = "0";
        }

        private void btnCSave_Click(object sender, EventArgs e)
        {
            mfnCarInsSave();
        }
        #endregion

        /// <summary>
        /// Inserts one medicine from a positional object array. Index 0 is the notice date, 2 the
        /// route text, 3 the name, 5 the drug-cost kind, 6 the product code, 7 the formulation
        /// code, 9 the price and 11 the coverage text. The route, coverage and cost texts are
        /// turned into the short codes sent to the database.
        /// </summary>
        private void addMedicineDataSet(object[] mobjMedicine)
        {
            // A missing or blank notice date (index 0) stops the insert before any other element
            // is read.
            if (mobjMedicine[0] == null) return;
            if (string.IsNullOrWhiteSpace(mobjMedicine[0].ToString())) return;

            // These start empty, and strHoardDiv stays empty when index 5 matches none of the
            // three drug-cost texts.
            string strClause = string.Empty;
            string strItem = string.Empty;
            string strCodeDiv = string.Empty;
            string strHoardDiv = string.Empty;

            //용법->법 : 03 => 내복,외용 | 05 => 주사(제형코드 111,112,121),마취제
            if (mobjMedicine[2].ToString().Equals("내복") || mobjMedicine[2].ToString().Equals("외용"))
            {
                strClause = "03";
            }
            else if (mobjMedicine[2].ToString().Equals("주사"))
            {
                // Reduces to: the formulation code is 111, 112 or 121. An injection with any other
                // code leaves strClause empty instead of taking the "03" fallback.
                if (!(!mobjMedicine[7].ToString().Equals("111") && !mobjMedicine[7].ToString().Equals("112")) || mobjMedicine[7].ToString().Equals("121"))
                    strClause = "05";
            }
            else if (mobjMedicine[2].ToString().Equals("마취"))
            {
                strClause = "05";
            }
            else
            {
                strClause = "03";   //incube(03) , 치과재료(11,12,13,28,41,42,43,44,45) 은 그냥 03으로 들어감.
            }

            //내용->품 : 01 => 전문약품 | 02 => 일반약품
            if (mobjMedicine[2].ToString().Equals("외용"))
                strItem = "02";
            else
                strItem = "01";

            //급여여부->급여코드 : 3 => 급여 (  2 => 정지 | 4 => 비급여  )
            if (mobjMedicine[11].ToString().Equals("급여"))
                strCodeDiv = "3";
            else if (mobjMedicine[11].ToString().Contains("정지"))
                strCodeDiv = "2";
            else
                strCodeDiv = "4";

            //약제비구분->차등코드 : 1 => 원가보전 | 2 => 원가+장려 | 3 => 장려비용
            if (mobjMedicine[5].ToString().Equals("원가보전"))
                strHoardDiv = "1";
            else if (mobjMedicine[5].ToString().Equals("원가+장려"))
                strHoardDiv = "2";
            else if (mobjMedicine[5].ToString().Equals("장려비용"))
                strHoardDiv = "3";

            // Index 9 feeds both @iPoint and @iPrice. @iCodeDiv is the fixed "3", while the
            // coverage-derived strCodeDiv is sent as @iMediPayDiv.
            List<MySqlParameter> parameters = new List<MySqlParameter>()
            {
                new MySqlParameter("@iCode", mobjMedicine[6].ToString()),   //제품코드
                new MySqlParameter("@iApplyDate", mobjMedicine[0].ToString()),              //고시일자
                new MySqlParameter("@iPoint", mobjMedicine[9].ToString()),                  //포인트
                new MySqlParameter("@iPrice", mobjMedicine[9].ToString()),                  //유지금액
                new MySqlParameter("@iClause", strClause),                                                  //법
                new MySqlParameter("@iItem", strItem),                                                      //품
                new MySqlParameter("@iCodeDiv", "3"),                                                       //코드구분
                new MySqlParameter("@iMediPayDiv", strCodeDiv),                                       //급여코드
                new MySqlParameter("@iUserId", LoginInfo.UserID),                       //사용자 ID
                new MySqlParameter("@iHoardDiv", strHoardDiv),                                               //차등코드
                new MySqlParameter("@iName", mobjMedicine[3].ToString()),                   //한글명
                new MySqlParameter("@iStandard", mobjMedicine[10].ToString()),              //단위 유무
                new MySqlParameter("@iUnit", mobjMedicine[14].ToString()),                  //단위
                new MySqlParameter("@iCompany", mobjMedicine[8].ToString()),                //제약사
                new MySqlParameter("@iClassNum", mobjMedicine[7].ToString()),               //제형코드
                new MySqlParameter("@iMajorComponent", mobjMedicine[1].ToString()),            //일반명, 주성분 코드
                new MySqlParameter("@iProNormal", mobjMedicine[13].ToString()),             //정상가
                new MySqlParameter("@iDrugEquality", mobjMedicine[12].ToString()),          //약가비
                new MySqlParameter("@iOppositionCode", mobjMedicine[5].ToString()),         //약제비구분(대조코드)
                new MySqlParameter("@iBounty", mobjMedicine[4].ToString())
            };
            // Runs the insert with key "M". Only a positive affected-row count shows the insert
            // message and reloads the list through medicineList().
            int nResult = _dbGalreriaSetting.ExecuteNonQuery(this.Name, "M", parameters);

            if( nResult > 0 )
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_INSERT, "약제추가");
                medicineList();
            }
            // The name box is made read-only whether or not the insert succeeded, the same state
            // grdMedicineView_FocusedRowChanged leaves it in.
            txtMedicine.ReadOnly = true;
        }
        #endregion
    }
}
