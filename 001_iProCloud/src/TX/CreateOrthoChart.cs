/*
 * A DevExpress form whose shown logic finds one exam record for the current patient, today's date,
 * the treating doctor and the logged-in user, and loads it into the form. Open runs an initializer
 * chosen by the selected tab page. getOrthoExamID queries for a matching record. If a row comes
 * back, it copies that row's text fields into the memo editors, builds extTooth, and loads or
 * clears the annotations on tablet3. If no row comes back, it inserts a new record and blanks the
 * editors. Either way OrthoExamID ends up holding the record key before getTreatmentInfo runs, and
 * any annotation redraw is put off by a one-shot, one-second timer.
 */
using DevExpress.XtraScheduler;
using welroRen;
using iProCloud.DBService;
using iProCloud.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.Drawing.Imaging;
using DevExpress.XtraGrid.Columns;
using MySql.Data.MySqlClient;

namespace iProCloud.TX
{
  public partial class CreateOrthoChart : DevExpress.XtraEditors.XtraForm
  {
    private DataTable dTable_TeethModel;
    /// <summary>
    /// The exam-record data access object: getOrthoExamID uses it both to look up an existing
    /// record and to insert a new one, each time passing this form's Name plus a command code ("QM"
    /// or "M").
    /// </summary>
    private DBOrthoChart _dbOrthoChart;
    /// <summary>
    /// This and _dbService are created once in the constructor and kept for the life of the form.
    /// </summary>
    private DBChartMain _dbChartMain;
    private DBService_RX _dbService;
    private iProCloud.Model.TxSetting TxSetting;
    /// <summary>
    /// A one-shot delay timer for redrawing tablet3. It is created lazily the first time a lookup
    /// finds an existing record, reused after that, and switched off by its own tick handler, so
    /// each time it is enabled it produces a single redraw.
    /// </summary>
    private System.Windows.Forms.Timer miaT;

    private DevExpress.XtraTab.XtraTabControl tabGroup;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel_AnalysisResult;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox txtBox_ArchLower;
    private System.Windows.Forms.TextBox txtBox_ArchUpper;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Panel panel6;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.TextBox txtBox_IntemolarLower;
    private System.Windows.Forms.TextBox txtBox_IntemolarUpper;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Panel panel10;
    private System.Windows.Forms.TextBox txtBox_Overall;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.TextBox txtBox_OverallExc;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Panel panel7;
    private System.Windows.Forms.TextBox txtBox_Anterior;
    private System.Windows.Forms.TextBox txtBox_AnteriorExc;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label label13;
    private DevExpress.XtraEditors.MemoEdit mEdit_CalcBase;
    private System.Windows.Forms.Panel panel5;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.TextBox txtBox_IntercanineLower;
    private System.Windows.Forms.TextBox txtBox_IntercanineUpper;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.Label label27;
    private DevExpress.XtraGrid.GridControl gridControl_Model;
    private DevExpress.XtraGrid.Views.Grid.GridView grdModelView;
    private DevExpress.XtraGrid.Columns.GridColumn NoteLeft;
    private DevExpress.XtraGrid.Columns.GridColumn TeethLeft;
    private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
    private DevExpress.XtraGrid.Columns.GridColumn TeethLeftC;
    private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
    private DevExpress.XtraGrid.Columns.GridColumn TeethNo;
    private DevExpress.XtraGrid.Columns.GridColumn TeethRightC;
    private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit3;
    private DevExpress.XtraGrid.Columns.GridColumn TeethRight;
    private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit4;
    private DevExpress.XtraGrid.Columns.GridColumn NoteRight;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    /// <summary>
    /// Public, unlike most controls here, so code outside the form can reach this grid directly.
    /// </summary>
    public DevExpress.XtraGrid.GridControl grdDiagnosis;
    private DevExpress.XtraGrid.Views.Grid.GridView grdDiagnosisView;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
    private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.Label label34;
    private System.Windows.Forms.Label label33;
    private System.Windows.Forms.PictureBox picBox_Diagnosis;
    public DevExpress.XtraGrid.GridControl grdCephalometric;
    private DevExpress.XtraGrid.Views.Grid.GridView grdCephalometricView;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
    private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit5;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit6;
    private System.Windows.Forms.PictureBox picBox_Cephalometric;
    private System.Windows.Forms.Label label37;
    private System.Windows.Forms.Panel panel14;
    private DevExpress.XtraEditors.SimpleButton btnChartClose;
    private DevExpress.XtraEditors.SimpleButton BtnVisit;
    private DevExpress.XtraEditors.MemoEdit TxtCaution;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label lblAT_Receipt;
    private System.Windows.Forms.Label lblAT_Reservation;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.Label lblAT_CountTreatment;
    private System.Windows.Forms.Label lblAT_ER;
    private System.Windows.Forms.Label label32;
    private System.Windows.Forms.Panel panel8;
    private System.Windows.Forms.Panel panel15;
    private System.Windows.Forms.Label label40;
    private DevExpress.XtraEditors.MemoEdit txtEdit_CC;
    private System.Windows.Forms.Panel panel13;
    private System.Windows.Forms.Label lblTeeth_Extract;
    private DevExpress.XtraEditors.SimpleButton btnHelp_Tooth;
    private System.Windows.Forms.Label label39;
    private System.Windows.Forms.Panel panel12;
    private System.Windows.Forms.Label label38;
    private DevExpress.XtraEditors.MemoEdit txtEdit_Remark;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Label label25;
    private DevExpress.XtraEditors.MemoEdit txtEdit_Equipment;
    private System.Windows.Forms.Panel panel11;
    private System.Windows.Forms.Label label24;
    private DevExpress.XtraEditors.MemoEdit txtEdit_Treatment;
    private System.Windows.Forms.Panel panel;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Panel panel9;
    private System.Windows.Forms.Label label5;
    private DevExpress.XtraEditors.MemoEdit txtEdit_Problem;
    private System.Windows.Forms.Panel panelAT_grdChart;
    /// <summary>
    /// The grid that the constructor gives the form's context menu to.
    /// </summary>
    public DevExpress.XtraGrid.GridControl GrdChart;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn colDate;
    private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit gridMemo;
    private DevExpress.XtraGrid.Columns.GridColumn colSelectTooth;
    private DevExpress.XtraGrid.Columns.GridColumn ColT1;
    private DevExpress.XtraGrid.Columns.GridColumn ColT2;
    private DevExpress.XtraGrid.Columns.GridColumn ColT3;
    private DevExpress.XtraGrid.Columns.GridColumn ColT4;
    private DevExpress.XtraGrid.Columns.GridColumn ColT5;
    private DevExpress.XtraGrid.Columns.GridColumn ColT6;
    private DevExpress.XtraGrid.Columns.GridColumn ColT7;
    private DevExpress.XtraGrid.Columns.GridColumn ColT8;
    private DevExpress.XtraGrid.Columns.GridColumn ColT9;
    private DevExpress.XtraGrid.Columns.GridColumn ColT10;
    private DevExpress.XtraGrid.Columns.GridColumn ColT11;
    private DevExpress.XtraGrid.Columns.GridColumn ColT12;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    private DevExpress.XtraGrid.Columns.GridColumn Interim;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
    private DevExpress.XtraGrid.Columns.GridColumn TabletData;
    private DevExpress.XtraGrid.Columns.GridColumn TabletYN;
    private DevExpress.XtraGrid.Columns.GridColumn TabletView;
    private DevExpress.XtraGrid.Columns.GridColumn Doctor;
    private DevExpress.XtraGrid.Columns.GridColumn Nurse;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit gridPicture;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit gridPicture_Tablet;
    private System.Windows.Forms.Panel panel16;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private iProCloud.iProControl.ucDoctorCombo cboDoctor;
    private DevExpress.XtraEditors.SimpleButton btnSaveMA;
    private DevExpress.XtraEditors.SimpleButton btnInsertOpen_Diagnosis;
    private iProCloud.iProControl.TabletControl.Tablet tablet1;
    private DevExpress.XtraEditors.SimpleButton btnPrint_Diagnosis;
    private DevExpress.XtraEditors.SimpleButton btnDelete_Diagnosis;
    private DevExpress.XtraEditors.SimpleButton btnSave_Diagnosis;
    private iProCloud.iProControl.ucDoctorCombo cboSignDoctor;
    private DevExpress.XtraEditors.DateEdit dteDiagnosis;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
    private DevExpress.XtraEditors.DateEdit dteCephalo;
    private DevExpress.XtraEditors.SimpleButton btnDelete_Cephalometric;
    private DevExpress.XtraEditors.SimpleButton btnSave_Cephalometric;
    private DevExpress.XtraEditors.SimpleButton btnInsertOpen_Cephalometric;
    private iProCloud.iProControl.TabletControl.Tablet tablet2;
    private DevExpress.XtraEditors.SimpleButton BtnOrtho;
    private DevExpress.XtraEditors.SimpleButton btnOrthoInterim;
    private DevExpress.XtraEditors.SimpleButton BtnRequest;
    private DevExpress.XtraEditors.SimpleButton btnNext;
    private DevExpress.XtraEditors.SimpleButton BtnTablet;
    private iProCloud.iProControl.TxControl.ucMedicalAlert ucMedicalAlert1;
    private iProCloud.iProControl.ucNurseCombo ucNurseCombo1;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
    private System.Windows.Forms.ToolStripMenuItem TsmDelete;
    private System.Windows.Forms.ToolStripMenuItem TsmChangeDate;
    private System.Windows.Forms.ToolStripMenuItem TsmLastShow;
    private System.Windows.Forms.ToolStripMenuItem TsmChangeDoctor;
    private System.Windows.Forms.ToolStripMenuItem TsmChangeNurse;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
    private System.Windows.Forms.Panel pnlSelectT;
    private iProCloud.iProControl.ucMiniTeeth ucMiniTeeth1;
    private System.Windows.Forms.Label label35;
    private DevExpress.XtraEditors.SimpleButton btnSelectTClose;
    private DevExpress.XtraEditors.SimpleButton btnSaveExt;
    private DevExpress.XtraEditors.SimpleButton btnSaveAT_Save;
    private DevExpress.XtraEditors.SimpleButton btnNew_Diagnosis;
    private DevExpress.XtraEditors.SimpleButton btnUpdateOpen_Cephalometric;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
    private System.Windows.Forms.ToolStripMenuItem TsmImportant;
    private DevExpress.XtraEditors.PictureEdit picPadControl_DD;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraEditors.LabelControl lblList;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    /// <summary>
    /// The annotation tablet: getOrthoExamID sets its background, then loads or clears its
    /// annotations, and MiaT_Tick redraws it.
    /// </summary>
    private iProCloud.iProControl.TabletControl.Tablet tablet3;

    /// <summary>
    /// Its ID is read directly when the lookup parameters are built, so this must be set before
    /// getOrthoExamID runs; a null PatientInfo would throw a NullReferenceException there.
    /// </summary>
    public iProCloud.Model.PatientInfo PatientInfo { get; set; }
    public string TreatDoctor { get; set; }
    public List<iProCloud.Model.TxSettingItem> TxSettingItems { get; set; }
    /// <summary>
    /// The current exam record key. It is -1 until getOrthoExamID either reads the Seq of an
    /// existing row or stores the ID returned by an insert.
    /// </summary>
    private int OrthoExamID { get; set; }

    /// <summary>
    /// Read from the shared FTP settings when the form object is created, because field
    /// initializers run before the constructor body.
    /// </summary>
    string LocalMedicalTempDir = welroRen.VariableMgr.Ftp.localMedicalTempDir;
    /// <summary>
    /// Both starting folder paths begin at the root of the C: drive.
    /// </summary>
    string fileLastPath_Diagnosis = @"C:\";
    string fileLastPath_Cephalometric = @"C:\";
    private bool doInsert_Diagnosis = false;
    private bool doInsert_Cephalometric = false;
    /// <summary>
    /// Holds the ETooth1 to ETooth4 values of the loaded record, joined in that order with no
    /// separator, so the boundaries between the four parts are not kept. It stays empty until a
    /// record is found.
    /// </summary>
    private string extTooth = string.Empty;
    private int gridWidth = 0;
    private System.ComponentModel.IContainer components = null;

    public CreateOrthoChart()
    {
      // Called before GrdChart and ucMiniTeeth1 are touched, because those fields are still null
      // at this point unless InitializeComponent assigns them.
      InitializeComponent();

      //DB만들기
      _dbOrthoChart = new DBOrthoChart();
      _dbChartMain = new DBChartMain();
      _dbService = new DBService_RX();

      // -1 marks that no exam record has been resolved yet; getOrthoExamID replaces it.
      OrthoExamID = -1;

      GrdChart.ContextMenuStrip = contextMenuStrip; //DB Issue로 인해 따로 선언해줌

      ucMiniTeeth1.ShowSetting = false;
      ucMiniTeeth1.ShowSetting = false;
    }

    /// <summary>
    /// Runs the initializer for the selected tab: index 0 maps to InitializeTabMenu_3, 1 to
    /// InitializeTabMenu_4, 2 to InitializeTabMenu_6 and 3 to InitializeTabMenu_7. The first two
    /// checks are separate ifs, while 2 and 3 form an if/else pair. Only one index can match at a
    /// time, so exactly one initializer runs for indexes 0 to 3, and none runs for any other value.
    /// </summary>
    public void Open()
    {
      if (tabGroup.SelectedTabPageIndex == 0)
      {
        InitializeTabMenu_3();
      }
      if (tabGroup.SelectedTabPageIndex == 1)
      {
        InitializeTabMenu_4();
      }
      if (tabGroup.SelectedTabPageIndex == 2)
      {
        InitializeTabMenu_6();
      }
      else if (tabGroup.SelectedTabPageIndex == 3)
      {
        InitializeTabMenu_7();
      }
    }

    /// <summary>
    /// 진단차트ID 기존거 가져오기, 없으면 신규 생성
    /// </summary>
    private void getOrthoExamID()
    {
      // The same four parameters serve both the lookup and the insert below, so a new record is
      // created with exactly the patient, date, doctor and user values used for the lookup. The
      // date is today's short date string with hyphens removed. It follows the current culture,
      // and only hyphens are stripped, so a format that uses slashes or dots keeps those
      // separators.
      List<MySqlParameter> T_MySqlParameters = new List<MySqlParameter>()
      {
        new MySqlParameter("@iID", PatientInfo.ID),
        new MySqlParameter("@iTreatDate", DateTime.Now.ToShortDateString().Replace("-","")),
        new MySqlParameter("@iDoctorID", TreatDoctor),
        new MySqlParameter("@iUserID", iProCloud.Model.LoginInfo.UserID),
      };

      // Runs the QM command with this form's Name. Only the first returned row is read, even if
      // more come back.
      DataTable T_Dt = _dbOrthoChart.ExecuteData(this.Name, "QM", T_MySqlParameters);
      // The background bitmap is set on every call, before either branch, so the existing-record
      // path and the new-record path both start from the same canvas.
      tablet3.setCanvasBitmap(iProCloud.Properties.Resources.backImage);

      if (T_Dt.Rows.Count > 0) //기존 진단차트 ID가 있으면????
      {
        // Seq is unboxed straight to int, so the column must hold a boxed Int32; a DBNull or a
        // different integer type would throw an InvalidCastException here.
        OrthoExamID = (int)T_Dt.Rows[0]["Seq"];
        // DBNull.ToString returns an empty string, so a null column leaves the editor blank
        // instead of failing; the same holds for the other text columns below.
        txtEdit_Problem.Text = T_Dt.Rows[0]["Problem"].ToString();
        txtEdit_Treatment.Text = T_Dt.Rows[0]["Treatment"].ToString();
        txtEdit_Equipment.Text = T_Dt.Rows[0]["Equipment"].ToString();
        txtEdit_Remark.Text = T_Dt.Rows[0]["Remark"].ToString();
        txtEdit_CC.Text = T_Dt.Rows[0]["CC"].ToString();

        // For example, parts "1", "", "3" and "" give "13".
        extTooth = T_Dt.Rows[0]["ETooth1"].ToString() + T_Dt.Rows[0]["ETooth2"].ToString() + T_Dt.Rows[0]["ETooth3"].ToString() + T_Dt.Rows[0]["ETooth4"].ToString();

        // A blank or whitespace-only annotation string clears the tablet; any other string is
        // passed to loadAnnotations unchanged.
        if (string.IsNullOrWhiteSpace(T_Dt.Rows[0]["MIAAnno"].ToString()))
          tablet3.clearView();
        else
          tablet3.loadAnnotations(T_Dt.Rows[0]["MIAAnno"].ToString());

        // The timer is built only once and then reused, so MiaT_Tick is attached a single time and
        // repeated lookups do not stack extra redraws.
        if (miaT == null)
        {
          miaT = new System.Windows.Forms.Timer();
          miaT.Interval = 1000;
          miaT.Tick += MiaT_Tick;
        }
        // Each enable leads to one redraw one second later, because MiaT_Tick turns the timer off
        // before it draws.
        miaT.Enabled = true;
        // Forces the label to repaint immediately instead of waiting for the next paint message.
        lblTeeth_Extract.Refresh();
      }
      else //기존 진단차트 ID가 없으면, 진단차트 신규 생성
      {
        // No row came back: a record is inserted with the M command and the same parameters, and
        // the ID it returns becomes the current key.
        OrthoExamID = _dbOrthoChart.ExecuteInsertReturnID(this.Name, "M", T_MySqlParameters);
        // The editors are blanked so that text from a previously loaded record does not carry over
        // into the new one.
        txtEdit_Problem.Text = "";
        txtEdit_Treatment.Text = "";
        txtEdit_Equipment.Text = "";
        txtEdit_Remark.Text = "";
        txtEdit_CC.Text = "";
      }

      // Runs on both paths, after OrthoExamID has been set, so it always runs with the key already
      // resolved.
      getTreatmentInfo();
    }

    /// <summary>
    /// Annotation 그려지기 위해 1초의 딜레이가 필요해서 Timer 함수로 분리함.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void MiaT_Tick(object sender, EventArgs e)
    {
      // Disabled before redrawing so the timer fires once per enable; without this line, reDrawAll
      // would repeat every second.
      miaT.Enabled = false;
      tablet3.reDrawAll();
    }

    /// <summary>
    /// Starts as an empty DataSet rather than null.
    /// </summary>
    private DataSet dSet_StandardRatio = new DataSet(); //표준비율
  }
}
