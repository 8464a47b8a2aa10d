/*
 * Loads setting lists for a DevExpress form from a DBINXSetting service and sorts them into
 * DataTables kept in fields. The constructor builds the form's controls, creates the one service
 * instance that all four list methods share, and hides the filter panel on eight grid views. Each
 * list method calls ExecuteData with the form's Name and a one-letter code. It then either stores
 * the result as it is or splits its rows into separate tables through LINQ filters and the Rows
 * helper. The service must exist before any list method runs, and each call replaces the tables it
 * fills with new ones.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud.GALRERIA {
    public partial class CreateSugaSetting : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Created once in the constructor and used by actList, nonInsList, treatMaterialList and
        /// medicineList. Nothing in this class body assigns it again.
        /// </summary>
        iProCloud.DBService.DBINXSetting _dbGalreriaSetting;
        /// <summary>
        /// Public settings a caller can set before showing the form. ShowMode starts at 0,
        /// SearchText at null and SearchMode at false until something assigns them.
        /// </summary>
        public int ShowMode { get; set; }
        public string SearchText { get; set; }
        public bool SearchMode { get; set; }

        /// <summary>
        /// The lines after InitializeComponent read OptionsView on the grid view fields, and
        /// nothing else in this constructor assigns those fields. They therefore rely on
        /// InitializeComponent running first, or the first of those lines throws a
        /// NullReferenceException.
        /// </summary>
        public CreateSugaSetting() {
            InitializeComponent();
            // No list is loaded here. Every DataTable field therefore stays null until its own
            // list method runs, and code that reads one earlier gets null.
            _dbGalreriaSetting = new iProCloud.DBService.DBINXSetting();
            // ShowFilterPanelMode.Never keeps the grid's filter panel hidden even while a column
            // filter is active, so the user sees no panel listing the current filter. Each of the
            // eight views needs its own line. A view left out keeps whatever mode
            // InitializeComponent gives it.
            grdActView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            grdMedicineView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            grdMaterialView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            grdCarView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            grdIndView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            grdActView3.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            grdNonInsView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            grdNonInsView2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        }

        /// <summary>
        /// Rows of the A query whose Name has neither marker and whose Clause lacks 01. It is null
        /// until actList runs.
        /// </summary>
        private DataTable dtAct;
        /// <summary>
        /// Rows of the A query whose Name contains 자보 or 공상, whatever their Clause.
        /// </summary>
        private DataTable dtAct2;
        /// <summary>
        /// Set by medicineList to the M query result as returned, with no filtering.
        /// </summary>
        private DataTable dtMedicine;
        /// <summary>
        /// Rows of the A query whose Clause contains 01. It can share rows with dtAct2, because
        /// that filter ignores Clause.
        /// </summary>
        private DataTable dtAct3;
        /// <summary>
        /// Rows of the N query whose Code does not start with G.
        /// </summary>
        private DataTable dtNonIns;
        /// <summary>
        /// Set by treatMaterialList to the T query result as returned.
        /// </summary>
        private DataTable dtTreatMaterial;
        /// <summary>
        /// Rows of the N query whose Code starts with G. Together with dtNonIns it covers each row
        /// of that query once.
        /// </summary>
        private DataTable dtNonIns2;        

        /// <summary>
        /// Starts null, and nothing in the constructor body assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl tabMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraEditors.SidePanel sidePanel4;
        private DevExpress.XtraEditors.SidePanel sidePanel5;
        private DevExpress.XtraEditors.SidePanel sidePanel6;
        private DevExpress.XtraEditors.SidePanel sidePanel7;
        private DevExpress.XtraEditors.SidePanel sidePanel9;
        private DevExpress.XtraEditors.SidePanel sidePanel10;
        private DevExpress.XtraEditors.SidePanel sidePanel11;
        private DevExpress.XtraGrid.GridControl grdNonIns;
        /// <summary>
        /// One of the eight views whose filter panel the constructor hides.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grdNonInsView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraEditors.SidePanel sidePanel13;
        private DevExpress.XtraEditors.RadioGroup rdoGAct;
        private DevExpress.XtraEditors.RadioGroup rdoGM;
        private DevExpress.XtraEditors.RadioGroup rdoGM1;
        private DevExpress.XtraEditors.RadioGroup rdoGM2;
        private DevExpress.XtraEditors.RadioGroup rdoNonIns;
        private DevExpress.XtraEditors.RadioGroup rdoNonIns2;
        private DevExpress.XtraEditors.SidePanel sidePanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.GridControl grdActDetail;
        /// <summary>
        /// The constructor does not touch this view, so its filter panel mode is whatever
        /// InitializeComponent leaves.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraEditors.SidePanel sidePanel3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtNonPrice;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txtNName;
        private DevExpress.XtraGrid.GridControl grdNonInsDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView grdNonInsDetailView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.GridControl grdMaterial;
        /// <summary>
        /// Its filter panel is hidden by the constructor, like the other main list views.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grdMaterialView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraEditors.SidePanel sidePanel2;
        private DevExpress.XtraGrid.GridControl grdMedicine;
        /// <summary>
        /// Also set to ShowFilterPanelMode.Never in the constructor.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grdMedicineView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraEditors.SidePanel sidePanel12;
        private DevExpress.XtraGrid.GridControl grdMedicineD;
        /// <summary>
        /// Left out of the constructor's filter panel settings.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.GridControl grdAct3;
        /// <summary>
        /// One of the eight views whose filter panel the constructor hides.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grdActView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraEditors.SidePanel sidePanel14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.GridControl grdCar;
        /// <summary>
        /// Its filter panel is hidden by the constructor.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grdCarView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private DevExpress.XtraEditors.SidePanel sidePanel16;
        private DevExpress.XtraGrid.GridControl grdInd;
        /// <summary>
        /// Its filter panel is hidden by the constructor.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grdIndView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn87;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn88;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn89;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn90;
        private DevExpress.XtraEditors.SidePanel sidePanel17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn95;
        private DevExpress.XtraGrid.GridControl grdNonIns2;
        /// <summary>
        /// The last of the eight views set to ShowFilterPanelMode.Never in the constructor.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grdNonInsView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraEditors.SidePanel sidePanel18;
        private DevExpress.XtraGrid.GridControl grdNonInsDetail2;
        /// <summary>
        /// Left out of the constructor's filter panel settings, like the other detail views.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn96;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.TextEdit txtNonPrice2;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.TextEdit txtNName2;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtACode;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtMaterialCode;
        private DevExpress.XtraEditors.ComboBoxEdit cboTreatMaterial;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit cboReceiptItem;
        private DevExpress.XtraEditors.ButtonEdit txtMaterialName;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtMedicineCode;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit txtNCode;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit txtNCode2;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private iProCloud.iProControl.ucCombo cboCalcFlagT;
        private iProCloud.iProControl.ucCombo cboCalcFlagN;
        private iProCloud.iProControl.ucCombo cboCalcFlagN2;
        private iProCloud.iProControl.ucCombo cboClause;
        private iProCloud.iProControl.ucCombo cboGubun;
        private iProCloud.iProControl.ucCombo cboR01;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboMedipayDivT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboMedipayDivM;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboMedipayDivC;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboMedipayDivI;
        private DevExpress.XtraEditors.TextEdit txtMedicine;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboMedipayDivM2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboActMediPayDivD;
        private DevExpress.XtraGrid.GridControl grdCarD;
        private DevExpress.XtraGrid.Views.Grid.GridView grdCarDetailView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboMediPayDivCD;
        private DevExpress.XtraGrid.GridControl grdIndD;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn84;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboMediPayDivID;
        private DevExpress.XtraGrid.GridControl grdAct3D;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraGrid.GridControl grdMaterialDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboMediPayDivTD;
        private DevExpress.XtraEditors.DateEdit dteNonInsDate;
        private DevExpress.XtraEditors.SimpleButton btnCancelSt;
        private DevExpress.XtraEditors.TextEdit txtStFiled;
        private DevExpress.XtraEditors.TextEdit txtStCode;
        private DevExpress.XtraEditors.TextEdit txtFAct;
        private DevExpress.XtraEditors.TextEdit txtFMaterial;
        private DevExpress.XtraEditors.TextEdit txtFMedicine;
        private DevExpress.XtraEditors.TextEdit txtFCar;
        private DevExpress.XtraEditors.TextEdit txtFInd;
        private DevExpress.XtraEditors.TextEdit txtFAct3;
        private DevExpress.XtraEditors.TextEdit txtFNonIns;
        private iProCloud.iProControl.ucCombo cboAAddTreat;
        private iProCloud.iProControl.ucCombo cboNAddTreat;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGubun2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboAddTreat;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboCalcFlag;
        private DevExpress.XtraEditors.ComboBoxEdit cboInsuranceDiv;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn85;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn86;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn91;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn92;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn93;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn94;
        private DevExpress.XtraGrid.GridControl grdAct;
        /// <summary>
        /// Also set to ShowFilterPanelMode.Never in the constructor.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grdActView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboMedipayDivA;
        private iProCloud.iProControl.ucCombo cboNAddTreat2;
        private DevExpress.XtraEditors.DateEdit dteNonInsDate2;
        private iProCloud.iProControl.ucCombo cboClause2;
        private iProCloud.iProControl.ucCombo cboR01_2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboCalcFlag2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboAddTreat2;
        private DevExpress.XtraEditors.LabelControl lblNColor;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtNTooth;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn97;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn98;
        private DevExpress.XtraEditors.LabelControl lblNColor2;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit txtNTooth2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn100;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn99;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn101;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn102;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn103;
        private DevExpress.XtraEditors.TextEdit txtAName;
        private DevExpress.XtraEditors.LabelControl lblAColor;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit txtAToothMark;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn104;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn105;
        private DevExpress.XtraEditors.TextEdit txtFNonIns2;
        private DevExpress.XtraEditors.SimpleButton btnSetEtcCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboClacFlagT;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton btnNonT;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton btnCreateMedicineNotify;
        private DevExpress.XtraEditors.SimpleButton btnNonM;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton btnNewMedicine;
        private DevExpress.XtraEditors.SimpleButton btnNNew;
        private DevExpress.XtraEditors.SimpleButton btnNSave;
        private DevExpress.XtraEditors.SimpleButton btnNDelete;
        private DevExpress.XtraEditors.SimpleButton btnNTimeDelete;
        private DevExpress.XtraEditors.SimpleButton btnNTimeDelete2;
        private DevExpress.XtraEditors.SimpleButton btnNNew2;
        private DevExpress.XtraEditors.SimpleButton btnNSave2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn106;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn107;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn108;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn109;
        private iProCloud.iProControl.ucCombo cboSubClass;
        private iProCloud.iProControl.ucCombo cboMidClass;
        private iProCloud.iProControl.ucCombo cboTreatGubun;
        private iProCloud.iProControl.ucCombo cboTreatFiled;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn110;
        private DevExpress.XtraEditors.SimpleButton btnActAddInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn111;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private iProCloud.iProControl.ComControl.ICheckBox chkVatFlag;
        private iProCloud.iProControl.ComControl.ICheckBox chkSingo;
        private iProCloud.iProControl.ComControl.ICheckBox chkVatFlag2;
        private iProCloud.iProControl.ComControl.ICheckBox chkSingo2;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn112;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn113;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboCalcFlagA;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboAddTreatA;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboAddTreatT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboCalcFlagC;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboCalcFlagI;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn114;
        private DevExpress.XtraEditors.TextEdit txtMedicineEng;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.SimpleButton btnMedicineSave;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn115;
        private DevExpress.XtraEditors.SimpleButton btnCTimeDelete;
        private DevExpress.XtraEditors.SimpleButton btnCNew;
        private DevExpress.XtraEditors.SimpleButton btnCSave;
        private iProCloud.iProControl.ucCombo cboCalcFlagCar;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.TextEdit txtCCode;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit txtCName;
        private DevExpress.XtraEditors.DateEdit dteCarDate;
        private DevExpress.XtraEditors.TextEdit txtCarPrice;
        private DevExpress.XtraEditors.LabelControl labelControl34;

        /// <summary>
        /// Fills dtAct, dtAct2 and dtAct3 from one A query, in that order. Each call builds new
        /// tables instead of clearing the old ones, so any reference to an older table keeps its
        /// old rows.
        /// </summary>
        private void actList() {
            // One query serves all three action lists. The three filters below each walk the same
            // rows, so a single row is tested by all three and can be kept by more than one.
            var dt = _dbGalreriaSetting.ExecuteData(this.Name, "A");
            #region 일반수가 수가
            // A row reaches the general list only if its Name holds neither 자보 nor 공상 and its
            // Clause does not contain "01". This list is therefore exactly the rows left after the
            // other two groups are taken out. Field<String> returns null for a DBNull cell, and
            // calling Contains on null throws. Rows need a non-null Name, and those without either
            // marker also need a non-null Clause. A filter that matches no row gives an empty table.
            dtAct = Rows(dt.AsEnumerable().Where(a => !a.Field<String>("Name").Contains("자보") &&
                                             !a.Field<String>("Name").Contains("공상") &&
                                             !a.Field<String>("Clause").Contains("01")), dt);
                       
            #endregion
            #region 자보, 공상 수가
            // A row goes here when its Name contains either marker, whatever its Clause. Because
            // || stops at the first true test, a row with 자보 in its Name is never checked for 공상.
            // Take a row named 자보 진찰 with Clause 01: it lands in both dtAct2 and dtAct3, and the
            // general list never sees it.
            dtAct2 = Rows(dt.AsEnumerable().Where(a =>a.Field<String>("Name").Contains("자보") ||
                                            a.Field<String>("Name").Contains("공상")), dt);
            #endregion
            #region 장기요양인정
            // Contains matches the text anywhere in the value. Clause values 01, 0102 and 101 all
            // qualify, while 10 does not. Unlike the general filter, this one reads Clause on
            // every row, so a DBNull Clause anywhere makes actList throw. By then dtAct and dtAct2
            // already hold the new rows, and dt is left undisposed.
            dtAct3 = Rows(dt.AsEnumerable().Where(a =>a.Field<String>("Clause").Contains("01")), dt);
            #endregion

            // The three tables above are new DataTables. Disposing the source therefore leaves their
            // rows in place.
            dt.Dispose();
        }

        /// <summary>
        /// Fills dtNonIns and dtNonIns2 from one N query. If the first filter throws, neither field
        /// changes. If the second throws, dtNonIns already holds the new rows while dtNonIns2 keeps
        /// its old ones.
        /// </summary>
        private void nonInsList() {
            // The same ExecuteData call as the other lists, with N as the second argument.
            var dt = _dbGalreriaSetting.ExecuteData(this.Name, "N");
            // StartsWith with one string argument compares case-sensitively under the current
            // culture. G100 therefore goes to dtNonIns2, while g100 and 1G00 stay here. A DBNull
            // Code reads as null, and calling StartsWith on it throws.
            dtNonIns = Rows(dt.AsEnumerable().Where(a => !a.Field<String>("Code").StartsWith("G")), dt);
            // This is the exact negation of the filter above, run as a second pass over dt. Every
            // row lands in exactly one of the two tables. Any change to the prefix rule must be
            // made on both lines, or rows will be lost or duplicated.
            dtNonIns2 = Rows(dt.AsEnumerable().Where(a =>a.Field<String>("Code").StartsWith("G")), dt);
        }

        /// <summary>
        /// Replaces dtTreatMaterial in a single assignment. If ExecuteData throws, the previous
        /// table stays in the field.
        /// </summary>
        private void treatMaterialList() {
            // The material list is kept exactly as returned, with no split.
            dtTreatMaterial = _dbGalreriaSetting.ExecuteData(this.Name, "T");
        }

        // The filtered rows as a table; no row gives an empty table with the source's columns (CopyToDataTable throws on none).
        private static DataTable Rows(System.Collections.Generic.IEnumerable<DataRow> rows, DataTable source) {
            // Any stops at the first match, and CopyToDataTable then walks the query again from
            // the start. The Where test therefore runs twice on every row up to and including the
            // first match. With 100 rows whose first match is row 3, rows 1 to 3 are tested twice
            // and rows 4 to 100 once. Clone copies the columns and constraints but no rows.
            return rows.Any() ? rows.CopyToDataTable() : source.Clone();
        }

        /// <summary>
        /// Like treatMaterialList, stores the M query result with no split, replacing any earlier
        /// dtMedicine. If the call throws, the old table stays.
        /// </summary>
        private void medicineList() {
            dtMedicine = _dbGalreriaSetting.ExecuteData(this.Name, "M");
        }
    }

}
