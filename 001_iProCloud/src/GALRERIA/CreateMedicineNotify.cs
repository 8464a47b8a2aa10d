/*
 * A Windows form for recording medicine purchase notifications: each entry has a medicine, a buy
 * date, an amount, a total price, a unit price and a buying company, and is listed in a grid
 * filtered by year, season, status and search text. Loading fills the year combo and the company
 * combo, then runs the OpenQ1 query; every filter change runs that query again. Clicking a grid
 * row copies it into the detail editors and sets mbolFalg to false, so Save sends an update
 * ("U1"). New and Delete set it back to true, so Save sends an insert ("A1"). All database work
 * goes through named queries on one shared _dbGALRERIAEdi instance.
 */
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;


using static welroRen.VariableMgr;

namespace iProCloud.GALRERIA
{
    public partial class CreateMedicineNotify : DevExpress.XtraEditors.XtraForm
    {
        #region Local variable
        /// <summary>
        /// Runs the named queries, each looked up by this form's name and a query key such as
        /// OpenQ1, MedicineSave or MedicineDel.
        /// </summary>
        dbGALRERIAEdi _dbGALRERIAEdi;
        /// <summary>
        /// Kept after BindCompany so that choosing a company can fill in its business number
        /// without another query.
        /// </summary>
        DataTable dtCompany;
        /// <summary>
        /// True means the next save inserts a new record; false means it updates the grid row last
        /// clicked.
        /// </summary>
        public bool mbolFalg = true;

        #endregion

        #region Controls
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.CheckEdit ChkAll;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton BtnConfirm;
        private DevExpress.XtraEditors.MemoEdit TxtNote;
        private DevExpress.XtraEditors.TextEdit textEdit15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdListView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.GridControl GrdList;
        private DevExpress.XtraEditors.TextEdit txtMaxPrice;
        private DevExpress.XtraEditors.TextEdit TxtPrice;
        private DevExpress.XtraEditors.TextEdit TxtBuyPrice;
        private DevExpress.XtraEditors.TextEdit TxtAmount;
        private DevExpress.XtraEditors.DateEdit DteBuyDate;
        private DevExpress.XtraEditors.TextEdit TxtBizNo;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private System.Windows.Forms.RadioButton RdoGubun2;
        private System.Windows.Forms.RadioButton RdoGubun3;
        private DevExpress.XtraEditors.SimpleButton BtnReConfirm;
        private System.Windows.Forms.RadioButton RdoGubun1;
        private DevExpress.XtraEditors.SimpleButton btnSearchMedicine2;
        private DevExpress.XtraEditors.TextEdit txtSearchMedicine;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.TextEdit txtQPrice;
        private DevExpress.XtraEditors.SimpleButton BtnHelpCompany;
        private iProCloud.iProControl.ucCombo cboCompany;
        private DevExpress.XtraEditors.TextEdit TxtUnit;
        private DevExpress.XtraEditors.TextEdit TxtStandard;
        private DevExpress.XtraEditors.SimpleButton BtnHelpMedicine;
        private DevExpress.XtraEditors.TextEdit TxtForenCompanyName;
        private DevExpress.XtraEditors.TextEdit TxtMName;
        private DevExpress.XtraEditors.TextEdit TxtMCode;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.RadioButton rdoChangeMax;
        private System.Windows.Forms.RadioButton rdoChangeUnit;
        private System.Windows.Forms.RadioButton rdoRepeat;
        private System.Windows.Forms.RadioButton rdoFirst;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private System.Windows.Forms.ComboBox cboYearSeason;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraEditors.PanelControl pnlSeason;
        private iProCloud.iProControl.ComControl.IRadioButton rdoSeason4;
        private iProCloud.iProControl.ComControl.IRadioButton rdoSeason3;
        private iProCloud.iProControl.ComControl.IRadioButton rdoSeason2;
        private iProCloud.iProControl.ComControl.IRadioButton rdoSeason1;
        private iProCloud.iProControl.ComControl.IRadioButton rdoSeasonAll;
        private iProCloud.iProControl.ucCombo cboDate;
        private DevExpress.XtraEditors.SimpleButton btnRight;
        private DevExpress.XtraEditors.SimpleButton btnLeft;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.TextEdit textEdit16;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        /// <summary>
        /// The query helper is created only after InitializeComponent, and the Load handler uses it
        /// through mfnCommonOpen.
        /// </summary>
        public CreateMedicineNotify()
        {
            InitializeComponent();

            #region DB 초기화
            _dbGALRERIAEdi = new dbGALRERIAEdi();
            #endregion
        }
        #endregion

        #region Load 이벤트
        private void CreateMedicineNotify_Load(object sender, EventArgs e)
        {
            #region 제어 초기화
            // Starts the buy date at today so a new entry has a date even before the user picks
            // one.
            DteBuyDate.Text = DateTime.Now.ToShortDateString();
            #endregion

            #region Combo 셋팅

            Dictionary<string, string> mColumns = new Dictionary<string, string>();
            DataTable dtYear = new DataTable();
            dtYear.Columns.Add("Code");
            dtYear.Columns.Add("CodeName");
            DateTime dateTime = DateTime.Now;
            // With a current year Y, the loop adds Y-5 through Y+1, which is seven entries. Code
            // holds the bare year and CodeName adds the year suffix for display.
            for (int iYear = dateTime.Year - 5; iYear <= dateTime.Year + 1; iYear++)
            {
                DataRow addRow = dtYear.NewRow();
                addRow["Code"] = iYear.ToString();
                addRow["CodeName"] = iYear.ToString() + "년";
                dtYear.Rows.Add(addRow);
            }
            // Binding and preselecting the current year must happen before mfnCommonOpen, which
            // reads cboDate.SearchCode as the @iYear filter.
            if (dtYear.Rows.Count > 0)
            {
                cboDate.DTComboBind(dtYear, "Code", "CodeName");
                cboDate.DTSetComboCode(dateTime.Year.ToString());
            }

            #endregion
            // Companies are bound before the first grid load, so the combo can resolve codes when
            // a row is later clicked.
            BindCompany();
            mfnCommonOpen();
        }
        #endregion

        #region 업체 Combo 셋팅
        private void BindCompany()
        {
            // The leading blank row lets the combo show "no company"; mfnInitControl selects it by
            // passing an empty code. Only companies whose CompanyType is not 1 and whose Valid
            // flag is 'Y' are listed.
            string strSQL = @"SELECT '' CompanyCode, '' Name, '' BizNo from dual
							    UNION ALL
								SELECT CompanyCode, Name, ifnull(BizNo, '') BizNo FROM MaterialCompany WHERE CompanyType <> 1 AND Valid = 'Y';";

            dtCompany = iProCloud.Util.Sql.ExecuteData(strSQL, null);
            cboCompany.DTComboBind(dtCompany, "CompanyCode", "Name");
            // Setting the drop-down height to the row count shows every company without scrolling.
            cboCompany.DorpDownRows = dtCompany.Rows.Count;

        }
        #endregion

        #region 제어 초기화
        /// <summary>
        /// Returns the detail area to new-entry state. Numeric fields are reset to "0", which
        /// mfnSaveValidate treats as missing, and the name field is unlocked so a medicine can be
        /// searched again.
        /// </summary>
        private void mfnInitControl()
        {
            #region 제어 초기화
            DteBuyDate.Text = DateTime.Now.ToShortDateString();
            TxtMCode.Text = "";
            TxtMName.Text = "";
            TxtForenCompanyName.Text = "";
            TxtStandard.Text = "";
            TxtUnit.Text = "";
            cboCompany.DTSetComboCode("");
            TxtBizNo.Text = "";
            TxtAmount.Text = "0";
            TxtBuyPrice.Text = "0";
            TxtPrice.Text = "0";
            TxtNote.Text = "";
            txtMaxPrice.Text = "0";
            txtQPrice.Text = "0";
            rdoFirst.Checked = true;
            TxtMName.Properties.ReadOnly = false;
            BtnHelpMedicine.Visible = true;
            #endregion
        }
        #endregion

        #region 공통 Open
        /// <summary>
        /// Rebuilds the grid from the current filters. It is the single refresh path used after
        /// load, save, delete and every filter change.
        /// </summary>
        private void mfnCommonOpen()
        {
            string sSeason = "";
            // The season code comes from the Tag of the first checked radio button in pnlSeason.
            // If no button is checked, or the checked button has no Tag, an empty season is sent.
            foreach (Control oc in pnlSeason.Controls)
            {
                iProCloud.iProControl.ComControl.IRadioButton cb = oc as iProCloud.iProControl.ComControl.IRadioButton;
                if (cb.Checked)
                {
                    sSeason = cb.Tag == null ? "" : cb.Tag.ToString();
                    break;
                }
            }

            List<MySqlParameter> lstParam = new List<MySqlParameter>();
            lstParam.Add(new MySqlParameter("@iYear", cboDate.SearchCode));
            lstParam.Add(new MySqlParameter("@iSeason", sSeason));
            // Maps the status radios to "N" (RdoGubun1) or "Y" (RdoGubun3). RdoGubun2 sends an
            // empty value.
            lstParam.Add(new MySqlParameter("@iGubun", RdoGubun1.Checked == true ? "N" : RdoGubun3.Checked == true ? "Y" : ""));
            lstParam.Add(new MySqlParameter("@iSearchMedicine", txtSearchMedicine.Text));
            GrdList.DataSource = _dbGALRERIAEdi.ExecuteData("CreateMedicineNotify", "OpenQ1", lstParam);

            // Only one of the two status buttons is active at a time: Confirm in the "N" view and
            // ReConfirm in the others. Both are disabled when the result is empty.
            if (GrdListView.RowCount > 0)
            {
                BtnConfirm.Enabled = RdoGubun1.Checked == true;
                BtnReConfirm.Enabled = RdoGubun1.Checked != true;
            }
            else
            {
                BtnConfirm.Enabled = false;
                BtnReConfirm.Enabled = false;
            }
        }

        #endregion

        #region 의약품명 수정 가능여부 확인
        /// <summary>
        /// Called after a row is loaded or saved. An existing record keeps its medicine name, so
        /// the name box is locked and the medicine search button is hidden.
        /// </summary>
        private void mfnMedicineNameRevise()
        {
            TxtMName.Properties.ReadOnly = true;
            BtnHelpMedicine.Visible = false;
        }
        #endregion

        #region 의약품 선택
        /// <summary>
        /// Copies the focused grid row into the detail editors, reading the row from the bound
        /// DataTable at the index given by FocusedRowHandle.
        /// </summary>
        private void mfnCodeSelect()
        {
            if (GrdListView.RowCount > 0)
            {
                DataTable dt = (DataTable)GrdList.DataSource;
                DataRow row = dt.Rows[GrdListView.FocusedRowHandle];

                #region detail 정보 셋팅.
                DteBuyDate.Text = row["BuyDate"].ToString();
                // The name is set before the code on purpose. Setting TxtMName fires
                // TxtMName_EditValueChanged, which clears TxtMCode, and the next line then
                // restores the code.
                TxtMName.Text = row["MedicineName"].ToString();
                TxtMCode.Text = row["MedicineCode"].ToString();
                TxtForenCompanyName.Text = row["IncomeCompany"].ToString();
                TxtStandard.Text = row["Standards"].ToString();
                TxtUnit.Text = row["Unit"].ToString();
                cboCompany.DTSetComboCode(row["CompanyCode"].ToString());
                TxtBizNo.Text = row["BizNo"].ToString();
                TxtPrice.Text = row["Price"].ToString();
                TxtAmount.Text = row["Amount"].ToString();
                TxtBuyPrice.Text = row["BuyPrice"].ToString();
                txtQPrice.Text = row["AddAverage"].ToString();
                txtMaxPrice.Text = row["MaxPrice"].ToString();
                // BuyGubun "A", "B" and "D" select the matching radio button. Any other value,
                // including an empty one, selects rdoRepeat. This is the reverse of mfnGetGubun.
                if (row["BuyGubun"].ToString().Equals("A")) rdoFirst.Checked = true;
                else if (row["BuyGubun"].ToString().Equals("B")) rdoChangeUnit.Checked = true;
                else if (row["BuyGubun"].ToString().Equals("D")) rdoChangeMax.Checked = true;
                else rdoRepeat.Checked = true;
                TxtNote.Text = row["Note"].ToString();
                #endregion
            }
        }
        #endregion

        #region 의약품 찾기
        private void mfnSearchMedicine()
        {
            // The search dialog is given the target text boxes and writes the chosen medicine's
            // code, name, max price, standard, unit and importer into them itself.
            using (iProCloud.GALRERIAPopUp.SearchInsurance dlg = new iProCloud.GALRERIAPopUp.SearchInsurance("Medicine", TxtMCode, TxtMName, txtMaxPrice, TxtStandard, TxtUnit, TxtForenCompanyName))
            {
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ShowDialog(this);
            }
            // Runs after the dialog closes, even if it was cancelled, and looks up purchase
            // details for whatever code TxtMCode now holds.
            mfnGetMedicineInfo();
            TxtMName.Focus();
        }
        #endregion

        #region 의약품 정보 가져 오기.
        /// <summary>
        /// Fills the importer, business number and company combo for the code in TxtMCode. If the
        /// query returns no row, those fields are left unchanged.
        /// </summary>
        private void mfnGetMedicineInfo()
        {
            List<MySqlParameter> lstParam = new List<MySqlParameter>();
            lstParam.Add(new MySqlParameter("@MedicineCode", TxtMCode.Text));
            DataTable dt = _dbGALRERIAEdi.ExecuteData("CreateMedicineNotify", "MedicineInfo", lstParam);
            if (dt.Rows.Count > 0)
            {
                TxtForenCompanyName.Text = dt.Rows[0]["IncomeCompany"].ToString();
                TxtBizNo.Text = dt.Rows[0]["BizNo"].ToString();
                cboCompany.DTSetComboCode(dt.Rows[0]["CompanyCode"].ToString());
            }
        }
        #endregion

        #region 구입 기관 도움 창
        private void mfnSearchCompany()
        {
        }
        #endregion

        #region 단가 계산
        /// <summary>
        /// Derives the unit price from total price ÷ amount, after stripping thousands separators.
        /// Example: a total of "12,000" and an amount of "4" give "3000". If either value does not
        /// parse, the method returns and the price is not changed.
        /// </summary>
        private void mfnCalcPrice()
        {
            double dBuyPrice, dAmount;
            if (!double.TryParse(TxtBuyPrice.Text.Replace(",", ""), out dBuyPrice) || !double.TryParse(TxtAmount.Text.Replace(",", ""), out dAmount))
                return;
            TxtPrice.Text = Convert.ToString(dBuyPrice / dAmount);
        }
        #endregion

        #region 저장전 체크 로직
        /// <summary>
        /// Checks the fields one at a time in a fixed order. The first failure shows its message,
        /// moves focus to that field and returns false. Amount, total and unit price are rejected
        /// when they are blank or exactly the text "0". The company check fails only when both the
        /// combo code and name are empty, and the business number is required as well.
        /// </summary>
        private bool mfnSaveValidate()
        {
            if (TxtMCode.Equals("") && DteBuyDate.Text.Trim().Equals(""))
            {
                MessageBox.Show("구입일자를 입력하세요"); DteBuyDate.Focus();
                return false;
            }
            else if (TxtMCode.Text.Trim().Equals(""))
            {
                MessageBox.Show("코드를 입력하세요"); TxtMCode.Focus();
                return false;
            }
            else if (TxtStandard.Text.Trim().Equals(""))
            {
                MessageBox.Show("규격을 입력하세요"); TxtStandard.Focus();
                return false;
            }
            else if (TxtUnit.Text.Trim().Equals(""))
            {
                MessageBox.Show("단위를 입력하세요"); TxtUnit.Focus();
                return false;
            }
            else if (TxtAmount.Text.Trim().Equals("") || TxtAmount.Text == "0")
            {
                MessageBox.Show("구입량을 입력하세요"); TxtAmount.Focus();
                return false;
            }
            else if (TxtBuyPrice.Text.Trim().Equals("") || TxtBuyPrice.Text == "0")
            {
                MessageBox.Show("구입총액 입력하세요"); TxtBuyPrice.Focus();
                return false;
            }
            else if (TxtPrice.Text.Trim().Equals("") || TxtPrice.Text == "0")
            {
                MessageBox.Show("구입단가를 입력하세요"); TxtPrice.Focus();
                return false;
            }
            else if (cboCompany.SearchCode.Equals("") && cboCompany.SearchName.Equals(""))
            {
                MessageBox.Show("구입기관을 입력하세요"); cboCompany.Focus();
                return false;
            }
            else if (TxtBizNo.Text.ToString().Equals(""))
            {
                MessageBox.Show("구입기관 사업자 번호를 입력하세요"); TxtBizNo.Focus();
                return false;
            }
            else return true;
        }
        #endregion

        #region 저장
        /// <summary>
        /// Validates the fields, sends every field to MedicineSave with working tag "A1" (insert)
        /// or "U1" (update), and on success reloads the grid.
        /// </summary>
        private void mfnSave(bool abolInsert)
        {
            int iRow = GrdListView.FocusedRowHandle;

            if (!mfnSaveValidate())
                return;
            string sWorkingTag = "A1";
            if (!abolInsert)
                sWorkingTag = "U1";

            List<MySqlParameter> mParam = new List<MySqlParameter>();
            mParam.Add(new MySqlParameter("@iWorkingTag", sWorkingTag));
            mParam.Add(new MySqlParameter("@iMCode", TxtMCode.Text.Trim()));
            mParam.Add(new MySqlParameter("@iMName", TxtMName.Text.Trim()));
            mParam.Add(new MySqlParameter("@iForeCompany", TxtForenCompanyName.Text.Trim()));
            mParam.Add(new MySqlParameter("@iComCode", cboCompany.SearchCode.Trim()));
            mParam.Add(new MySqlParameter("@iStandard", TxtStandard.Text.Trim()));
            mParam.Add(new MySqlParameter("@iUnit", TxtUnit.Text.Trim()));
            mParam.Add(new MySqlParameter("@iPrice", TxtPrice.Text.Trim().Replace(",", "")));
            mParam.Add(new MySqlParameter("@iBuyDate", DteBuyDate.Text.Replace("-", "")));
            mParam.Add(new MySqlParameter("@iAmount", TxtAmount.Text.Trim().Replace(",", "")));
            mParam.Add(new MySqlParameter("@iBuyPrice", TxtBuyPrice.Text.Trim().Replace(",", "")));
            mParam.Add(new MySqlParameter("@iBuyGubun", mfnGetGubun()));
            mParam.Add(new MySqlParameter("@iNote", TxtNote.Text.Trim()));
            mParam.Add(new MySqlParameter("@iUserId", UserLogin.gUserId));

            // For an update, the focused row's stored BuyDate is sent next to the edited
            // @iBuyDate, so both the old and the new date reach MedicineSave. For an insert it is
            // sent empty.
            if (abolInsert) mParam.Add(new MySqlParameter("@iCurBuyDate", ""));
            else mParam.Add(new MySqlParameter("@iCurBuyDate", GrdListView.GetFocusedRowCellValue("BuyDate").ToString().Replace("-", "")));

            mParam.Add(new MySqlParameter("@iCompanyName", cboCompany.SearchName));
            mParam.Add(new MySqlParameter("@iBizNo", TxtBizNo.Text.Replace("-", "")));

            DataTable dt = _dbGALRERIAEdi.ExecuteData("CreateMedicineNotify", "MedicineSave", mParam);

            if (dt != null)
            {
                // A non-empty first cell in the result counts as success. Any other result shows
                // no message and does not reload the grid.
                if (!dt.Rows[0][0].ToString().Equals(""))
                {
                    MessageBox.Show("처리되었습니다.");
                    mfnCommonOpen();

                }
                else
                {
                }
            }

            GrdListView.FocusedRowHandle = iRow;

            // Runs whenever validation passed, whether or not the save succeeded, and leaves the
            // name locked.
            mfnMedicineNameRevise();
        }
        #endregion

        #region 의약품 삭제
        /// <summary>
        /// Deletes the focused row after an OK/Cancel prompt that shows its BuyDate. The record is
        /// identified by MedicineCode plus BuyDate with dashes removed.
        /// </summary>
        private void mfnDetailDel()
        {
            if (GrdListView.RowCount > 0)
            {
                if (MessageBox.Show(String.Format("[{0}] 의 시점을 삭제 하시겠습니까?", GrdListView.GetFocusedRowCellValue("BuyDate").ToString()), "삭제 경고", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    List<MySqlParameter> mParam = new List<MySqlParameter>();
                    mParam.Add(new MySqlParameter("@iMCode", GrdListView.GetFocusedRowCellValue("MedicineCode").ToString()));
                    mParam.Add(new MySqlParameter("@iBuyDate", GrdListView.GetFocusedRowCellValue("BuyDate").ToString().Replace("-", "")));
                    mParam.Add(new MySqlParameter("@iUserId", UserLogin.gUserId));
                    DataTable dt = _dbGALRERIAEdi.ExecuteData("CreateMedicineNotify", "MedicineDel", mParam);
                    if (dt != null)
                    {
                        // On success the grid is reloaded and the editors are cleared, so nothing
                        // from the deleted row stays on screen.
                        if (!dt.Rows[0][0].ToString().Equals(""))
                        {
                            MessageBox.Show("처리되었습니다.");
                            mfnCommonOpen();
                            mfnInitControl();
                        }
                    }
                    else
                    {
                    }
                }
            }
            else
            {
                MessageBox.Show("선택된 의약품이 없습니다");
            }

            #region 제어 핸들링
            // Runs on every path, including Cancel and an empty grid. The form goes back to insert
            // mode with the name unlocked.
            mbolFalg = true;
            TxtMName.Properties.ReadOnly = false;
            BtnHelpMedicine.Visible = true;
            #endregion
        }
        #endregion

        #region 보급 구분
        /// <summary>
        /// Turns the purchase-type radios into the codes stored in BuyGubun. rdoRepeat, or no
        /// selection, gives an empty string, which mfnCodeSelect reads back as rdoRepeat.
        /// </summary>
        private string mfnGetGubun()
        {
            string strButgun = "";
            if (rdoFirst.Checked) strButgun = "A";
            else if (rdoChangeUnit.Checked) strButgun = "B";
            else if (rdoChangeMax.Checked) strButgun = "D";
            return strButgun;
        }
        #endregion

        #region Event 목록
        //그리드 클릭시
        private void GrdList_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused (for example a group or new-item
            // row), so the click is ignored.
            if (GrdListView.FocusedRowHandle < 0) return;

            mfnMedicineNameRevise();
            mfnCodeSelect();

            // Set after the row is loaded, so the next Save updates this row instead of inserting.
            mbolFalg = false;
        }

        //약품명 변경
        private void TxtMName_EditValueChanged(object sender, EventArgs e)
        {
            // Typing a new name makes any previously chosen code invalid. The code must then come
            // from the medicine search, or be restored as in mfnCodeSelect.
            TxtMCode.Text = "";

        }

        //약품명 클릭시에
        private void TxtMName_Click(object sender, EventArgs e)
        {
            TxtMName.SelectAll();
        }

        //구입총액
        private void TxtBuyPrice_Leave(object sender, EventArgs e)
        {
            // The unit price is recalculated whenever focus leaves the total or the amount, so it
            // stays in line with whichever was edited last.
            mfnCalcPrice();
        }

        //구입수량
        private void TxtAmount_Leave(object sender, EventArgs e)
        {
            mfnCalcPrice();
        }

        //신규 버튼 이벤트
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Switches Save to insert mode before the editors are cleared.
            mbolFalg = true;
            mfnInitControl();
        }

        //접수마감 버튼 이벤트
        private void BtnConfirm_Click(object sender, EventArgs e)
        {
        }

        //파일 생성 이벤트
        private void mfnCreateFile()
        {
            // Builds the medicine file through the shared report helper, then reloads the grid so
            // its listing reflects the result.
            iProCloud.GALRERIA.EDI.Common.MakeFileReport.CreateMedicineFile();
            mfnCommonOpen();
        }

        //콤보박스 선택시에 조회
        private void cboYearSeason_SelectedValueChanged(object sender, EventArgs e)
        {
            mfnCommonOpen();
        }

        //저장버튼
        private void btnSave_Click(object sender, EventArgs e)
        {
            // mbolFalg decides whether mfnSave inserts or updates.
            mfnSave(mbolFalg);
        }

        //삭제버튼
        private void btnDelete_Click(object sender, EventArgs e)
        {
            mfnDetailDel();
        }

        //닫기
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // 의약품 공급 내역 검색 버튼
        private void btnSearchMedicine2_Click(object sender, EventArgs e)
        {
            mfnCommonOpen();
        }

        // 구입 기관 도움
        private void BtnHelpCompany_Click(object sender, System.EventArgs e)
        {
            // Opens the company maintenance dialog in medicine mode. Afterwards the combo and
            // dtCompany are rebound, so companies added there can be chosen at once.
            using (iProCloud.JX.CreateMaterialCompany dlg = new iProCloud.JX.CreateMaterialCompany())
            {
                dlg.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                dlg.AddCraft = false;
                dlg.AddMaterial = false;
                dlg.AddMedicine = true;
                dlg.ShowDialog();
            }
            BindCompany();
            cboCompany.Focus();
        }

        // 의약품 도움
        private void BtnHelpMedicine_Click(object sender, EventArgs e)
        {
            mfnSearchMedicine();
        }

        // 구입 기관 콤보박스 선택시
        private void cboCompany_DTComboSelectedValue(object sender, iProCloud.iProControl.ucCombo.ComboBoxEventArgs e)
        {
            // The business number is cleared first and then looked up in dtCompany by the selected
            // code. The blank row gives an empty number. If no row matches, FirstOrDefault returns
            // null, the indexer throws, and the empty catch leaves the field blank.
            TxtBizNo.Text = "";
            if (dtCompany.Rows.Count == 0) return;
            try
            {
                TxtBizNo.Text = dtCompany.AsEnumerable().Where(t => t.Field<string>("CompanyCode") == cboCompany.SearchCode).FirstOrDefault()["BizNo"].ToString();
            }
            catch { }
        }

        // Year season <<
        private void btnLeft_Click(object sender, EventArgs e)
        {
            // Moves to the previous year and stops at the first entry, index 0.
            int iIndex = cboDate.SearchIndex;
            if (iIndex != 0)
            {
                cboDate.DTSetComboIndex(iIndex - 1);
            }
        }

        // Year season >>
        private void btnRight_Click(object sender, EventArgs e)
        {
            int iIndex = cboDate.SearchIndex;

            // Moves to the next year only while the selected year is below Y+1, the last entry
            // built in the Load handler, so the index never goes past the list.
            if (Convert.ToInt32(cboDate.SearchCode) < Convert.ToInt32(DateTime.Now.Year + 1))
            {
                cboDate.DTSetComboIndex(iIndex + 1);
            }
        }
        #endregion

        /// <summary>
        /// Every year change, whether from the combo or the arrow buttons, reloads the grid.
        /// </summary>
        private void cboDate_DTComboSelectedValue(object sender, iProCloud.iProControl.ucCombo.ComboBoxEventArgs e)
        {
            mfnCommonOpen();
        }

        /// <summary>
        /// Shared by the season radios. Each checked change reloads the grid with the newly checked
        /// season's Tag.
        /// </summary>
        private void rdoSeason_CheckedChanged(object sender, System.EventArgs e)
        {
            mfnCommonOpen();
        }

        /// <summary>
        /// Releases the designer-created components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
