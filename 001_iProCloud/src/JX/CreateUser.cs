/*
 * Shows doctor and user records in a grid beside input controls for one record and its login
 * account. The constructor first binds the code lookups through mfnFillComboData and then blanks
 * the inputs through mfnInitControl, holding mbolBind true across both. That order matters because
 * the reset selects codes that exist only once the combos are bound. Record data arrives later, in
 * the Load handler: mfnCommonOpen fills mGridData, binds the grid and picks the default doctor,
 * and any doctor named in SearchDoctor is then focused. The mbolBind and mfnCommonSave2return
 * flags are read across these methods and change how a reset behaves.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.DBService;
using iProCloud.iProControl;
using iProCloud.iProControl.ComControl;
using iProCloud.Util;
using welroRen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.JX
{
    public partial class CreateUser : XtraForm
    {
        /// <summary>
        /// Today's date as a short date string, taken once in the constructor, so its format
        /// follows the current culture.
        /// </summary>
        private string mstrDate;
        /// <summary>
        /// Doctor ID field; mfnInitControl sets it back to an empty string at the end of every
        /// reset.
        /// </summary>
        private string mfnDoctorID;

        /// <summary>
        /// Data access object created in the constructor; mfnCommonOpen reads the grid rows through
        /// it.
        /// </summary>
        private DBJX _dbJX;

        private PanelControl panelControl1;
        private PanelControl pnlSelect;
        private RadioButton RdoSelect3;
        private RadioButton RdoSelect2;
        private RadioButton RdoSelect1;
        /// <summary>
        /// Grid of user rows; mfnCommonOpen binds it to mGridData, and the code reads cells back
        /// through grdDoctorView.
        /// </summary>
        public GridControl grdDoctor;
        private GridView grdDoctorView;
        private GridColumn gridColumn1;
        private GridColumn gridColumn11;
        private GridColumn gridColumn5;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn6;
        private GridColumn gridColumn10;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private GridColumn ColValid;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn16;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private RepositoryItemRadioGroup repositoryItemRadioGroup2;
        private RepositoryItemMRUEdit repositoryItemMRUEdit2;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private SimpleButton BtnRestore;
        private LabelControl labelControl22;
        private Panel panel2;
        private Panel panel1;
        private SimpleButton BtnDel;
        private SimpleButton BtnFindPicture;
        private LabelControl labelControl12;
        private PictureEdit PicPreview;
        private TextEdit txtSignDN;
        private SimpleButton btnSearchDN;
        private LabelControl labelControl15;
        private TextEdit TxtValid;
        private TextEdit TxtDoctorID;
        private LabelControl labelControl4;
        private TextEdit TxtEName;
        private RadioGroup RdoGender;
        private LabelControl labelControl1;
        private TextEdit TxtAddr2;
        private LabelControl labelControl45;
        private LabelControl labelControl11;
        private LabelControl labelControl10;
        private RadioGroup RdoWorkFlag;
        private LabelControl labelControl9;
        private LabelControl labelControl3;
        private TextEdit TxtLicenseNo;
        private LabelControl labelControl8;
        private TextEdit TxtCTelNo;
        private LabelControl labelControl7;
        private TextEdit TxtCellPhone;
        private LabelControl labelControl6;
        private TextEdit TxtTelNo;
        private SimpleButton BtnCrmFind;
        private TextEdit TxtAddr;
        private LabelControl labelControl5;
        private TextEdit TxtZipCode;
        private LabelControl labelControl2;
        private LabelControl labelControl48;
        private LabelControl labelControl46;
        private LabelControl labelControl44;
        private LabelControl labelControl43;
        private LabelControl labelControl41;
        private ICheckBox ChkCharge;
        private ucRRN RRN;
        private DateEdit DteEndDate;
        private DateEdit DteEnterDate;
        private DateEdit DteBirthDate;
        private ucCombo cboGubun;
        private ucCombo CboFullTimeFlag;
        private ucCombo cboPart;
        private ICheckBox ChkJikinPYN;
        private ICheckBox ChkJikinYN;
        private Panel pnlAccount;
        private SimpleButton BtnCreateAuthor;
        private RadioGroup RdoFirstScreen;
        private SimpleButton BtnLoginIDChk;
        private SimpleButton BtnLoginIDDel;
        private LabelControl labelPwUserInit;
        private SimpleButton BtnPwUserInit;
        private SimpleButton BtnPwChange;
        private LabelControl labelControl23;
        private LabelControl labelControl20;
        private TextEdit TxtPassWd2;
        private TextEdit TxtPassWd;
        private TextEdit txtLoginID;
        private LabelControl labelControl19;
        private LabelControl labelControl18;
        private ucCombo cboGroupSet;
        private TextEdit TxtSystemId;
        private TextEdit TxtFormId;
        private TextEdit TxtFormName;
        private ucCombo cboGubunSelect;
        private TextEdit TxtPicName;
        private SimpleButton BtnDoctorChange;
        private GroupControl GrpNameChange;
        private SimpleButton BtnNameNo;
        private SimpleButton BtnNameOk;
        private TextEdit TxtNewName;
        private TextEdit TxtOldName;
        private LabelControl labelControl26;
        private LabelControl labelControl13;
        private GroupControl GrpPwChange;
        private LabelControl labelControl21;
        private LabelControl labelControl14;
        private LabelControl labelControl17;
        private TextEdit TxtPwChk;
        private LabelControl labelControl29;
        private SimpleButton BtnPwNo;
        private SimpleButton BtnPwOk;
        private TextEdit TxtNewPw;
        private LabelControl labelControl27;
        private ButtonEdit txtName;
        /// <summary>
        /// Grid lookup editors that show names for stored codes; mfnFillComboData gives each of
        /// them its DataSource.
        /// </summary>
        private RepositoryItemLookUpEdit relupGubun;
        private RepositoryItemLookUpEdit relupWorkFlag;
        private RepositoryItemLookUpEdit relupGender;
        private RepositoryItemLookUpEdit relupKwa;
        private RepositoryItemLookUpEdit relupFullTimeFlag;
        private RepositoryItemLookUpEdit relupGubunSet;
        private GridColumn gridColumn17;
        private GridColumn gridColumn31;
        private GridColumn gridColumn15;
        private ucCombo cboReceiptGroup;
        private LabelControl labelControl16;
        private GridColumn gridColumn32;
        private SimpleButton btnGroupSet;
        private SimpleButton btnExcel;
        private SimpleButton btnDelete;
        private SimpleButton btnNew;
        private SimpleButton BtnClose;
        private SimpleButton btnAdd;
        private SimpleButton btnSetting;
        private PanelControl panelControl2;
        private LabelControl labelControl24;
        private PanelControl panelControl3;
        private LabelControl labelControl25;
        private PanelControl panelControl4;
        private LabelControl labelControl28;
        private ucDoctorCombo cboDefaultDoc;

        /// <summary>
        /// DoctorID to preselect. Set it after construction and before the form loads, because the
        /// Load handler reads it only once, right after the grid is filled. A null or empty value
        /// selects nothing.
        /// </summary>
        public string SearchDoctor { get; set; }
        private int iFocusRow = 0;
        /// <summary>
        /// Raised to true while code, rather than the user, fills or clears controls. The
        /// constructor holds it true across mfnFillComboData and mfnInitControl and lowers it
        /// afterwards.
        /// </summary>
        private bool mbolBind = false;
        private bool mfnpanel5gubun = true;
        /// <summary>
        /// When true, mfnInitControl leaves the login ID, both password boxes, the form and system
        /// IDs and the group combo untouched.
        /// </summary>
        private bool mfnCommonSave2return = false;

        /// <summary>
        /// DoctorID of the first grid row whose DefaultFlag is Y, set by mfnCommonOpen. It stays
        /// empty when no row carries the flag on the first load.
        /// </summary>
        private string mDefaultDoctor = string.Empty;
        /// <summary>
        /// Backing list of the grid; mfnCommonOpen clears and refills this same instance on each
        /// load.
        /// </summary>
        List<GridData> mGridData = new List<GridData>();

        private IContainer components = null;

        public CreateUser()
        {
            InitializeComponent();
            // Created before the form loads, because mfnCommonOpen in the Load handler reads from
            // it.
            _dbJX = new DBJX();
            mfnIdInsertChk();
            mstrDate = DateTime.Now.ToShortDateString();
            this.mbolBind = true;
            // Combos are bound before the reset, because mfnInitControl selects codes such as "1"
            // in CboFullTimeFlag. Those codes exist only after mfnFillComboData has bound their
            // tables.
            this.mfnFillComboData();
            this.mfnInitControl();
            this.mbolBind = false;

            //검색 대상 의사가 지정되면 그리드 로우 자동 선택
            Load += (s, e) =>
            {
                // Grid data is loaded only here, on Load, so the search below runs over rows that
                // already exist.
                mfnCommonOpen();

                RadioSelected();

                // The loop does not stop at a match. Each row whose DoctorID text equals
                // SearchDoctor is focused in turn and the click handler runs for it, so the last
                // matching row stays focused. Because the comparison is on text, "7" does not
                // match "007".
                if (!string.IsNullOrEmpty(SearchDoctor))
                {
                    for (int i = 0; i < grdDoctorView.RowCount; i++)
                    {
                        if (grdDoctorView.GetRowCellValue(i, "DoctorID").ToString() == SearchDoctor)
                        {
                            grdDoctorView.FocusedRowHandle = i;
                            // Runs the grid click handler directly, with null sender and
                            // arguments, for the row just focused.
                            grdDoctor_Click(null, null);
                        }
                    }
                }
            };
        }
        /// <summary>
        /// Sends one batch of four SELECT statements and gets four tables back in order. Tables[0]
        /// holds the Gubun codes, Tables[1] the Kwa codes, Tables[2] the valid authority groups and
        /// Tables[3] the receipt groups. Each result starts with a blank row, joined by UNION ALL,
        /// whose Code is an empty string; that gives every combo an empty choice, which
        /// DTSetComboCode("") in mfnInitControl selects. The work flag, gender and full-time flag
        /// tables are built in code.
        /// </summary>
        private void mfnFillComboData()
        {            
            string sqlstr = "";
            // The ORDER BY after the UNION ALL sorts the whole result, blank row included. With
            // DisSeq 0 and an empty Code, that row sorts ahead of every code whose DisSeq is 0 or
            // more.
            sqlstr += " SELECT '' CodeName, '' Code, 0 DisSeq UNION ALL ";
            sqlstr += " SELECT CodeName, Code, DisSeq FROM EtcCode WHERE SystemID = 'JX' AND CodeKind = 'J06' AND UnUseYn <> 'Y' ORDER BY DisSeq, Code;";                         //구분
            sqlstr += " SELECT '' CodeName, '' Code, 0 DisSeq UNION ALL ";
            sqlstr += " SELECT CodeName, Code, DisSeq FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A05' AND UnUseYn <> 'Y' ORDER BY DisSeq, Code;";                        //진료과
            // Groups use GroupID as the code, and IFNULL turns a null Name into an empty string.
            // Sorting is by DisSeq alone, aliased as Grouporder.
            sqlstr += " SELECT '' AS CodeName, '' AS Code , 0 AS Grouporder";
            sqlstr += " UNION ALL";
            sqlstr += " SELECT IFNULL(Name,'') AS CodeName, GroupID AS Code, DisSeq AS Grouporder";
            sqlstr += "   FROM GroupAuthor";
            sqlstr += "  WHERE Valid = 'Y'";
            sqlstr += "  ORDER BY Grouporder;";
            // This blank row has no sort column, and the result is ordered by Code, so the empty
            // Code comes first.
            sqlstr += @"
            SELECT '' CodeName, '' Code UNION ALL
            SELECT CodeName , Code FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'R02' AND UnUseYn<> 'Y' ORDER BY Code; -- 수납그룹 ";

            // The table indexes below follow the statement order above. Adding or moving a
            // statement shifts which combo each table feeds.
            DataSet ds = Sql.ExecuteDataSet(sqlstr);
            cboGubun.DTComboBind(ds.Tables[0], "Code", "CodeName");
            // One DataTable feeds both Gubun combos and the grid's Gubun lookup, so any change to
            // its rows shows in all three.
            cboGubunSelect.DTComboBind(ds.Tables[0], "Code", "CodeName");
            relupGubun.DataSource = ds.Tables[0];

            // Work flags are fixed in code: 0 for retired (퇴직) and 1 for employed (재직). Each row
            // is added to the table first and filled after, and AcceptChanges then marks the rows
            // as unchanged.
            DataTable atable = new DataTable();
            atable.Columns.Add("Code");
            atable.Columns.Add("CodeName");
            DataRow arow = atable.NewRow();
            atable.Rows.Add(arow);
            arow["Code"] = "0";
            arow["CodeName"] = "퇴직";
            arow = atable.NewRow();
            atable.Rows.Add(arow);
            arow["Code"] = "1";
            arow["CodeName"] = "재직";
            atable.AcceptChanges();
            relupWorkFlag.DataSource = atable;

            // Gender lookup codes M and F, built the same way as the work flags.
            DataTable btable = new DataTable();
            btable.Columns.Add("Code");
            btable.Columns.Add("CodeName");
            DataRow brow = btable.NewRow();
            btable.Rows.Add(brow);
            brow["Code"] = "M";
            brow["CodeName"] = "남";

            brow = btable.NewRow();
            btable.Rows.Add(brow);
            brow["Code"] = "F";
            brow["CodeName"] = "여";
            btable.AcceptChanges();
            relupGender.DataSource = btable;

            cboPart.DTComboBind(ds.Tables[1], "Code", "CodeName");
            relupKwa.DataSource = ds.Tables[1];

            cboGroupSet.DTComboBind(ds.Tables[2], "Code", "CodeName");
            relupGubunSet.DataSource = ds.Tables[2];

            cboReceiptGroup.DTComboBind(ds.Tables[3], "Code", "CodeName");

            // Full-time flags 0, 1 and 2. The same table backs the grid lookup and
            // CboFullTimeFlag, whose reset value "1" is the 상근 row.
            DataTable dt4 = new DataTable();
            dt4.Columns.Add("Code");
            dt4.Columns.Add("CodeName");
            DataRow row4 = dt4.NewRow();
            dt4.Rows.Add(row4);
            row4["Code"] = "0";
            row4["CodeName"] = "비상근";
            row4 = dt4.NewRow();
            dt4.Rows.Add(row4);
            row4["Code"] = "1";
            row4["CodeName"] = "상근";
            row4 = dt4.NewRow();
            dt4.Rows.Add(row4);
            row4["Code"] = "2";
            row4["CodeName"] = "기타";

            dt4.AcceptChanges();
            relupFullTimeFlag.DataSource = dt4;
            CboFullTimeFlag.DTComboBind(dt4, "Code", "CodeName");

            // Called with no table, unlike the other combos; mfnCommonOpen later selects the
            // default doctor's ID in it.
            cboDefaultDoc.DTComboBind();
        }

        /// <summary>
        /// 화면 초기화
        /// </summary>
        private void mfnInitControl()
        {
            // When the clinic version string ends in S, the fifth first-screen choice (index 4) is
            // disabled. Nothing in this method enables it again.
            if (welroRen.VariableMgr.ClinicInfo.gVersion.EndsWith("S"))
                this.RdoFirstScreen.Properties.Items[4].Enabled = false;

            // The fields are cleared as at construction: the change handlers' checks wait for the user.
            bool bind = mbolBind;
            mbolBind = true;
            RRN.RRN = "";
            txtName.Text = "";
            txtName.ReadOnly = false;
            txtName.Properties.Buttons[0].Enabled = false;

            TxtLicenseNo.Text = "";
            DteBirthDate.Text = "";
            RdoGender.SelectedIndex = 0;
            cboGubun.DTSetComboCode("");
            cboPart.DTSetComboCode("");
            cboReceiptGroup.DTSetComboCode("");
            DteEnterDate.Text = "";
            DteEndDate.Text = null;
            DteBirthDate.Text = null;
            RdoWorkFlag.SelectedIndex = 0;
            TxtZipCode.Text = "";
            TxtAddr.Text = "";
            TxtTelNo.Text = "";
            TxtCTelNo.Text = "";
            TxtCellPhone.Text = "";
            // The full-time flag resets to 1, the 상근 row of the table from mfnFillComboData, not
            // to a blank entry.
            CboFullTimeFlag.DTSetComboCode("1");
            TxtDoctorID.Text = "";
            TxtAddr2.Text = "";
            TxtEName.Text = "";
            ChkCharge.Checked = false;
            txtSignDN.Text = "";
            PicPreview.Image = null;
            ChkJikinYN.Checked = false;
            ChkJikinPYN.Checked = false;
            TxtPicName.Text = "";
            BtnCreateAuthor.Visible = false; //작성자생성 버튼

            // Account fields survive a reset while mfnCommonSave2return is true; every field above
            // is cleared regardless.
            if (!mfnCommonSave2return)
            {
                txtLoginID.Text = "";
                TxtPassWd.Text = "";
                TxtPassWd2.Text = "";
                TxtFormName.Text = "";
                TxtFormId.Text = "";
                TxtSystemId.Text = "";
                cboGroupSet.DTSetComboCode("");
            }
            
            // The first-screen choice falls back to index 1 on every reset.
            RdoFirstScreen.SelectedIndex = 1;

            // The account buttons return to their new-user state. The duplicate check (중복확인) is
            // shown and enabled, ID delete is hidden, the password button reads 비밀번호 생성, and
            // password reset is hidden.
            BtnLoginIDChk.Enabled = true;
            BtnLoginIDChk.Text = "중복확인";
            BtnLoginIDChk.Visible = true;
            BtnLoginIDDel.Visible = false;
            BtnPwChange.Text = "비밀번호 생성";
            BtnPwUserInit.Visible = false;

            txtName.Focus();
            // RdoSelect1 is checked while mbolBind is still raised.
            RdoSelect1.Checked = true;
            // The caller's flag value is restored rather than set to false. A reset inside the
            // constructor's binding block therefore stays guarded until the constructor itself
            // lowers the flag.
            mbolBind = bind;
            // Cleared last, so no doctor ID is held after a reset.
            mfnDoctorID = "";
        }

        /// <summary>
        /// Fetches rows through _dbJX, passing the form's Name and "Q", and copies each row into a
        /// GridData. It then rebinds the grid and selects the default doctor. Text columns pass
        /// through IsNull.ToStr with "" as the default value.
        /// </summary>
        private void mfnCommonOpen()
        {
            DataTable dt = this._dbJX.ExecuteData(this.Name, "Q");

            // The list is emptied and refilled in place, so the grid's data source stays the same
            // instance across reloads.
            mGridData.Clear();

            foreach (DataRow dr in dt.Rows)
            {
                // JikinData is read with as byte[], so a database null, or any value that is not a
                // byte array, becomes null. SignDNYN and PwYN are Y when SignDN or PassWdData is
                // non-empty. PwUserInitYN is Y when the stored PassWdData equals encryptSHA256 of
                // the clinic phone number with its hyphens removed, so 1-2-3 is hashed as 123.
                mGridData.Add(new GridData()
                {
                    DoctorID = IsNull.ToStr(dr["DoctorID"], "", false),
                    Gubun = IsNull.ToStr(dr["Gubun"], "", false),
                    Name = IsNull.ToStr(dr["Name"], "", false),
                    LicenseNo = IsNull.ToStr(dr["LicenseNo"], "", false),
                    WorkFlag = IsNull.ToStr(dr["WorkFlag"], "", false),
                    LoginID = IsNull.ToStr(dr["LoginID"], "", false),
                    EnterDate = IsNull.ToStr(dr["EnterDate"], "", false),
                    RetireDate = IsNull.ToStr(dr["RetireDate"], "", false),
                    JikinYN = IsNull.ToStr(dr["JikinYN"], "", false),
                    JikinPYN = IsNull.ToStr(dr["JikinPYN"], "", false),
                    JikinData = dr["JikinData"] as byte[],
                    JikinNM = IsNull.ToStr(dr["JikinNM"], "", false),
                    DefaultFlag = IsNull.ToStr(dr["DefaultFlag"], "", false),
                    Valid = IsNull.ToStr(dr["Valid"], "", false),
                    ChargeFlag = IsNull.ToStr(dr["ChargeFlag"], "", false),
                    FullTimeFlag = IsNull.ToStr(dr["FullTimeFlag"], "", false),
                    GroupID = IsNull.ToStr(dr["GroupID"], "", false),
                    EName = IsNull.ToStr(dr["EName"], "", false),
                    Ssn = IsNull.ToStr(dr["Ssn"], "", false),
                    SsnData = IsNull.ToStr(dr["SsnData"], "", false),
                    BirthDate = IsNull.ToStr(dr["BirthDate"], "", false),
                    Gender = IsNull.ToStr(dr["Gender"], "", false),
                    Kwa = IsNull.ToStr(dr["Kwa"], "", false),
                    TelNo = IsNull.ToStr(dr["TelNo"], "", false),
                    CellPhone = IsNull.ToStr(dr["CellPhone"], "", false),
                    CTelNo = IsNull.ToStr(dr["CTelNo"], "", false),
                    ZipCode = IsNull.ToStr(dr["ZipCode"], "", false),
                    Addr1 = IsNull.ToStr(dr["Addr1"], "", false),
                    Addr2 = IsNull.ToStr(dr["Addr2"], "", false),
                    SignDNYN = string.IsNullOrEmpty(IsNull.ToStr(dr["SignDN"], "", false)) ? "N" : "Y",
                    SignDN = IsNull.ToStr(dr["SignDN"], "", false),
                    FormId = IsNull.ToStr(dr["FormId"], "", false),
                    FormName = IsNull.ToStr(dr["FormName"], "", false),
                    SystemID = IsNull.ToStr(dr["SystemID"], "", false),
                    PassWdData = IsNull.ToStr(dr["PassWdData"], "", false),
                    PwUserInitYN = IsNull.ToStr(dr["PassWdData"], "", false).Equals(encryptSHA256(welroRen.VariableMgr.ClinicInfo.gTelNo.Replace("-", ""))) ? "Y": "N",
                    PwYN = string.IsNullOrEmpty(IsNull.ToStr(dr["PassWdData"], "", false)) ? "N" : "Y",
                    UserTableValid = IsNull.ToStr(dr["UserTableValid"], "", false),
                    ReceiptGroup = IsNull.ToStr(dr["ReceiptGroup"], "", false),
                });
            }

            // Assigning the list binds the grid. The loop below reads rows back through
            // grdDoctorView by row handle.
            grdDoctor.DataSource = mGridData;


            // Only the first row with DefaultFlag Y counts, because the return leaves the loop and
            // the method at once. With no such row, mDefaultDoctor and cboDefaultDoc keep whatever
            // they held before.
            for (int i = 0; i < grdDoctorView.RowCount; i++)
            {
                if (grdDoctorView.GetRowCellValue(i, "DefaultFlag").ToString() == "Y")
                {
                    mDefaultDoctor = grdDoctorView.GetRowCellValue(i, "DoctorID").ToString();
                    cboDefaultDoc.DTSetComboCode(grdDoctorView.GetRowCellValue(i, "DoctorID").ToString());
                    return;
                }
            }
        }



    }

}
