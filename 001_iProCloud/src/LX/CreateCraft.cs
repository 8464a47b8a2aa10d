/*
 * A DevExpress WinForms dialog for composing a request for a patient: it fills a header from
 * PatientInfo, binds doctor, nurse, pontic, company and category combos, and lists the patient's
 * earlier requests in a card view. Setup does not run in Load itself; Load starts a
 * BackgroundWorker whose completion handler runs every binding step in a fixed order on the UI
 * thread. The company combo drives a set of button groups, one per fixed category, holding that
 * company's articles. Toggling an article adds or removes a row in the table bound to GrdCraft.
 * Three shade popups each get their own copy of a generated grid of shade buttons. A note picker
 * can replace the memo text.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Properties;
using iProCloud.TXPopUp;
using iProCloud.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.LX
{
    public partial class CreateCraft : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Callers must set this before the form loads: InitControl skips the header when it is
        /// null, but BindCardView and the new-request branch of the completion handler read its
        /// members directly.
        /// </summary>
        public iProCloud.Model.PatientInfo PatientInfo { get; set; }

        /// <summary>
        /// When non-empty, CraftBinding preselects this doctor. When TXKey is 0, the completion
        /// handler sets the doctor combo again afterwards, so the patient's visit or main doctor
        /// replaces this choice.
        /// </summary>
        public string TreatDoctor { get; set; }

        /// <summary>
        /// A non-zero value makes the completion handler call cardView1_Click once the card view is
        /// bound. Zero means a new request and makes the handler pick the patient's doctor instead.
        /// </summary>
        public int TXKey { get; set; }

        private object[] BtnData = new object[10];
        private object[] BtnDetailData = new object[10];

        /// <summary>
        /// RGB 153,184,228 marks the highlighted numbered button. BtnNumVisible compares against
        /// the same literal rather than this field, so the two values have to stay the same.
        /// </summary>
        private System.Drawing.Color Selected = Color.FromArgb(153, 184, 228);
        private System.Drawing.Color Unselected = Color.FromArgb(255, 88, 95, 137);

        private bool saveFlag = false;

        /// <summary>
        /// The form creates this lazily on first Load and reuses it afterwards. Its DoWork does
        /// nothing, so it only pushes setup until after Load has returned.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker;

        /// <summary>
        /// Every query in this form goes through ExecuteData(name, code, parameters). Most calls
        /// pass this.Name and a short code. The category query passes its own name instead.
        /// </summary>
        private iProCloud.DBService.DBCraft _dbCraft;

        /// <summary>
        /// MakeBunttonGroup reassigns this once per category, so after a build it refers only to
        /// the last group created. Every group stays reachable through its layout item.
        /// </summary>
        private iProCloud.iProControl.GalreriaControl.GALRERIA_ButtonGroup ucLxButtonGroup;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel2;
        private iProCloud.iProControl.ComControl.IRadioButton rdRemake;
        private iProCloud.iProControl.ComControl.IRadioButton rdNew;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbPInfo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbAppDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label12;
        private iProCloud.iProControl.ComControl.BasicButton btnOpenImg;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private iProCloud.iProControl.ComControl.IRadioButton rdRepair;
        private DevExpress.XtraEditors.DateEdit dteVisit;
        private DevExpress.XtraEditors.DateEdit dteAppoint;
        private DevExpress.XtraEditors.DateEdit dteSend;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel12;
        private DevExpress.XtraGrid.GridControl GrdCraft;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdCraftView;
        private DevExpress.XtraGrid.Columns.GridColumn Col1;
        private DevExpress.XtraGrid.Columns.GridColumn Col2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gridCboNurse;
        private DevExpress.XtraGrid.Columns.GridColumn Col3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gridCboDoctor;
        private DevExpress.XtraGrid.Columns.GridColumn Col4;
        private DevExpress.XtraGrid.Columns.GridColumn Col5;
        private DevExpress.XtraGrid.Columns.GridColumn Col6;
        private DevExpress.XtraGrid.Columns.GridColumn Col7;
        private DevExpress.XtraGrid.Columns.GridColumn Col8;
        private DevExpress.XtraGrid.Columns.GridColumn Col9;
        private DevExpress.XtraGrid.Columns.GridColumn Col10;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel16;
        private iProCloud.iProControl.ComControl.IRadioButton rdoClassic;
        private iProCloud.iProControl.ComControl.IRadioButton rdoLayer2;
        private iProCloud.iProControl.ComControl.IRadioButton rdoLayer1;
        private iProCloud.iProControl.ComControl.ICheckBox chkLayer;
        private iProCloud.iProControl.ComControl.IRadioButton rdoMaster;
        private DevExpress.XtraEditors.LabelControl lb3;
        private DevExpress.XtraEditors.LabelControl lb2;
        private DevExpress.XtraEditors.LabelControl lbAll;
        private iProCloud.iProControl.ucCombo cboPontic;
        private DevExpress.XtraEditors.PopupContainerEdit cboShade;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnShade3;
        private DevExpress.XtraEditors.SimpleButton btnShade2;
        private DevExpress.XtraEditors.SimpleButton btnShadeAll;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private iProCloud.iProControl.ucCombo cboCompany;
        private iProCloud.iProControl.ucDoctorCombo cboDoc;
        private DevExpress.XtraEditors.PopupContainerEdit cboShade3;
        private DevExpress.XtraEditors.PopupContainerEdit cboShade2;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private DevExpress.XtraEditors.MemoEdit memBigo;
        private DevExpress.XtraGrid.GridControl grdImage;
        private DevExpress.XtraGrid.Views.Grid.GridView grdImageView;
        private DevExpress.XtraEditors.SimpleButton btnNum1;
        private DevExpress.XtraEditors.SimpleButton btnNum2;
        private DevExpress.XtraEditors.SimpleButton btnSaveClose;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnSaveFile;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnEMail;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn Col0;
        private DevExpress.XtraEditors.SimpleButton btnFovarite;
        private DevExpress.XtraEditors.SimpleButton btnNum10;
        private DevExpress.XtraEditors.SimpleButton btnNum8;
        private DevExpress.XtraEditors.SimpleButton btnNum4;
        private DevExpress.XtraEditors.SimpleButton btnNum9;
        private DevExpress.XtraEditors.SimpleButton btnNum7;
        private DevExpress.XtraEditors.SimpleButton btnNum6;
        private DevExpress.XtraEditors.SimpleButton btnNum3;
        private DevExpress.XtraEditors.SimpleButton btnNum5;
        private DevExpress.XtraEditors.PanelControl plBtnNum;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 처치삭제ToolStripMenuItem;
        private DevExpress.XtraEditors.TextEdit txtPName;
        private DevExpress.XtraEditors.TextEdit txtChartId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private iProCloud.iProControl.ucMiniTeeth ucMiniTeeth1;
        private iProCloud.iProControl.TabletControl.Tablet tablet1;
        private DevExpress.XtraGrid.Columns.GridColumn GoldID;
        private iProCloud.iProControl.ucDoctorCombo cboNurse;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private DevExpress.XtraGrid.Columns.GridColumn Type;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private System.Windows.Forms.ContextMenuStrip contXRay;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private iProCloud.iProControl.ComControl.BasicButton btnAddXRay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem tsmAddXRay;
        private System.Windows.Forms.ToolStripMenuItem tsmAddFile;
        private DevExpress.XtraGrid.GridControl grdXrayList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdXrayListView;
        private DevExpress.XtraGrid.Columns.GridColumn ColTxName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.Label label2;
        private iProCloud.iProControl.ucCombo cboGubun;
        private DevExpress.XtraEditors.TimeEdit dteReqTime;

        /// <summary>
        /// The designer controls must exist before anything else touches them. The data service is
        /// created here, and all later ExecuteData calls use this one instance.
        /// </summary>
        public CreateCraft()
        {
            InitializeComponent();
            _dbCraft = new iProCloud.DBService.DBCraft();
        }

        /// <summary>
        /// Runs first in the completion handler. The header shows "Name(ChartID)" and "BirthDate
        /// (Gender , Age)". For example, chart 123 for a patient named Lee gives "Lee(123)".
        /// </summary>
        private void InitControl()
        {
            if (PatientInfo != null)
            {
                this.txtPName.Text = PatientInfo.Name + "(" + PatientInfo.ChartID + ")";
                this.lbPInfo.Text = PatientInfo.BirthDate + " (" + PatientInfo.Gender + " , " + PatientInfo.Age.ToString() + ")";
                getNextAppDate();
            }
            // These run after getNextAppDate, so the three editors always hold the current time
            // when InitControl returns, whatever that call did to them.
            this.dteVisit.EditValue = DateTime.Now;
            this.dteAppoint.EditValue = DateTime.Now;
            this.dteSend.EditValue = DateTime.Now;

            // Right-clicking the history card view opens contextMenuStrip2.
            this.gridControl1.ContextMenuStrip = contextMenuStrip2;
        }

        private List<AddXray> addXrayList;

        /// <summary>
        /// The worker is created and wired only once, so reopening Load does not attach the
        /// handlers twice. The IsBusy check matters because calling RunWorkerAsync on a busy
        /// BackgroundWorker throws InvalidOperationException.
        /// </summary>
        private void CreateCraft_Load(object sender, EventArgs e)
        {
            if (backgroundWorker == null)
            {
                backgroundWorker = new System.ComponentModel.BackgroundWorker();
                backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(BackgroundWorker_DoWork);
                backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
                backgroundWorker.WorkerSupportsCancellation = true;
            }
            if (backgroundWorker.IsBusy) { return; }
            backgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Raised on the UI thread after the empty DoWork, so controls can be touched here. The
        /// order matters: CraftBinding selects a company before MakeBunttonGroup reads its
        /// SearchCode, and BindCardView fills the card view before cardView1_Click runs.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {


            InitControl();

            CraftBinding();

            ShadeAllBind(1);
            MakeBunttonGroup();

            BindCardView();

            var i = TXKey;
            if (TXKey != 0)
            {
                // The handler is invoked directly with null sender and args to open the existing
                // request that TXKey points to.
                cardView1_Click(null, null);
            }
            else
            {
                // Only an exact empty VisitDoctorID falls back to DoctorID. A null VisitDoctorID
                // is passed through unchanged.
                this.cboDoc.DTSetComboCode(PatientInfo.VisitDoctorID == "" ? PatientInfo.DoctorID : PatientInfo.VisitDoctorID);
            }

            // Subscribed only after the first build. Any selection event raised by DTSetComboIndex
            // inside CraftBinding therefore cannot start a second rebuild.
            this.cboCompany.DTComboSelectedValue += CboCompany_DTComboSelectedValue;

            // Closes the splash screen tied to this form, after a 10 ms delay. The false argument
            // keeps it from throwing when no splash is open.
            SplashScreenManager.CloseForm(false, 10, this);
        }

        /// <summary>
        /// No work happens on the background thread. The worker exists only so RunWorkerCompleted
        /// fires after Load has finished.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        /// <summary>
        /// Holds the company list from the "CC" query, with CompanyCode as the key and Name as the
        /// display text.
        /// </summary>
        private DataTable dtCompany;

        /// <summary>
        /// Binds every lookup the form needs before the button groups are built. Each table comes
        /// from ExecuteData and is bound using the column names given here, so the queries must
        /// return those columns.
        /// </summary>
        private void CraftBinding()
        {
            this.cboDoc.DTComboBind();
            if (!string.IsNullOrEmpty(this.TreatDoctor))
                this.cboDoc.DTSetComboCode(this.TreatDoctor);

            this.cboNurse.DTComboBind();

            // The "CP" result must contain Code and CodeName. The combo is cleared back to the
            // empty code at the end of this method.
            this.cboPontic.DTComboBind(_dbCraft.ExecuteData(this.Name, "CP", null), "Code", "CodeName");

            dtCompany = _dbCraft.ExecuteData(this.Name, "CC", null);
            this.cboCompany.DTComboBind(dtCompany, "CompanyCode", "Name");

            // The second row is preselected only when more than one company exists. For example,
            // with three companies, index 1 (the second) is chosen. With a single company, the
            // combo keeps whatever state DTComboBind left it in.
            if (dtCompany.Rows.Count > 1)
            {
                this.cboCompany.DTSetComboIndex(1);
            }

            // The "QM" result is bound to grdImage as is.
            grdImage.DataSource = _dbCraft.ExecuteData(this.Name, "QM", null);

            // The category list comes from a separate query name, CreateCraftGubun. It is filtered
            // by these two fixed parameter values.
            List<MySql.Data.MySqlClient.MySqlParameter> liParameter = new List<MySql.Data.MySqlClient.MySqlParameter>()
            {
                 new MySql.Data.MySqlClient.MySqlParameter("@iSystem", "LX")
                , new MySql.Data.MySqlClient.MySqlParameter("@iKind", "A02")
            };

            DataTable dtGubun = _dbCraft.ExecuteData("CreateCraftGubun", "Q", liParameter);
            
            // Adds a blank choice at the top of the category combo. NewRow uses the query's
            // schema, so Code, CodeName, DisSeq and ShortName must all exist in the result,
            // otherwise these assignments throw.
            DataRow drNew = dtGubun.NewRow();
            drNew["Code"] = "";
            drNew["CodeName"] = "";
            drNew["DisSeq"] = 0;
            drNew["ShortName"] = "";
            dtGubun.Rows.InsertAt(drNew, 0);
            cboGubun.DTComboBind(dtGubun, "Code", "CodeName");
            
            cboPontic.DTSetComboCode("");
        }



        /// <summary>
        /// Rebuilds all article button groups for the newly chosen company. Rows already in
        /// GrdCraft are left in place, because MakeBunttonGroup never touches that grid.
        /// </summary>
        private void CboCompany_DTComboSelectedValue(object sender, iProCloud.iProControl.ucCombo.ComboBoxEventArgs e)
        {
            MakeBunttonGroup();
        }

        /// <summary>
        /// Rebuilds the three shade popups from one label list. Any num other than 2 gives the
        /// shorter list, and the shown code only passes 1. The panels are cleared first, so
        /// repeated calls replace the buttons instead of piling them up.
        /// </summary>
        private void ShadeAllBind(int num)
        {
            flowLayoutPanel1.Controls.Clear();
            flowLayoutPanel2.Controls.Clear();
            flowLayoutPanel3.Controls.Clear();

            List<string> teeths = new List<string>();

            // This list has 42 entries: 29 shade labels and 13 "-" spacers. The spacers keep the
            // rows lined up in the flow layout.
            if (num == 2)
            {
                teeths.Add("0M-1");
                teeths.Add("0M-2");
                teeths.Add("0M-3");

                teeths.Add("-");
                teeths.Add("-");
                teeths.Add("-");
                teeths.Add("-");
                teeths.Add("-");
                teeths.Add("-");

                teeths.Add("1M-1");
                teeths.Add("1M-2");

                teeths.Add("-");
                teeths.Add("-");
                teeths.Add("-");
                teeths.Add("-");
                teeths.Add("-");
                teeths.Add("-");
                teeths.Add("-");

                teeths.Add("2M-1");
                teeths.Add("2L-1.5");
                teeths.Add("2R-1.5");
                teeths.Add("2M-2");
                teeths.Add("2L-2.5");
                teeths.Add("2R-2.5");
                teeths.Add("2M-3");

                teeths.Add("3M-1");
                teeths.Add("3L-1.5");
                teeths.Add("3R-1.5");
                teeths.Add("3M-2");
                teeths.Add("3L-2.5");
                teeths.Add("3R-2.5");
                teeths.Add("3M-3");

                teeths.Add("4M-1");
                teeths.Add("4L-1.5");
                teeths.Add("4R-1.5");
                teeths.Add("4M-2");
                teeths.Add("4L-2.5");
                teeths.Add("4R-2.5");
                teeths.Add("4M-3");

                teeths.Add("5M-1");
                teeths.Add("5M-2");
                teeths.Add("5M-3");

                // Base popup size is 510x240. It is scaled only when Ratio is above 1. For
                // example, Ratio 1.5 gives 765x360. A ratio of 1 or less keeps the base size.
                int popupContainerControlWidth = 510;
                int popupContainerControlHeight = 240;

                if (iProCloud.Util.Common.Ratio > 1)
                {
                    popupContainerControlWidth = (int)(popupContainerControlWidth * iProCloud.Util.Common.Ratio);
                    popupContainerControlHeight = (int)(popupContainerControlHeight * iProCloud.Util.Common.Ratio);
                }

                this.popupContainerControl1.Size = new Size(popupContainerControlWidth, popupContainerControlHeight);
                this.popupContainerControl2.Size = new Size(popupContainerControlWidth, popupContainerControlHeight);
                this.popupContainerControl3.Size = new Size(popupContainerControlWidth, popupContainerControlHeight);
            }
            else
            {
                // This list has 18 entries: 16 shade labels and 2 spacers.
                teeths.Add("A1");
                teeths.Add("A2");
                teeths.Add("A3");
                teeths.Add("A3.5");
                teeths.Add("A4");
                teeths.Add("B1");
                teeths.Add("B2");
                teeths.Add("B3");
                teeths.Add("B4");

                teeths.Add("-");

                teeths.Add("C1");
                teeths.Add("C2");
                teeths.Add("C3");
                teeths.Add("C4");

                teeths.Add("-");

                teeths.Add("D1");
                teeths.Add("D2");
                teeths.Add("D3");

                // Base popup size is 340x170. When scaled, 10 px is taken off the height. For
                // example, Ratio 1.5 gives 510 by 255-10, which is 245.
                int popupContainerControlWidth = 340;
                int popupContainerControlHeight = 170;

                if (iProCloud.Util.Common.Ratio > 1)
                {
                    popupContainerControlWidth = (int)(popupContainerControlWidth * iProCloud.Util.Common.Ratio);
                    popupContainerControlHeight = (int)(popupContainerControlHeight * iProCloud.Util.Common.Ratio) - 10;
                }

                this.popupContainerControl1.Size = new Size(popupContainerControlWidth, popupContainerControlHeight);
                this.popupContainerControl2.Size = new Size(popupContainerControlWidth, popupContainerControlHeight);
                this.popupContainerControl3.Size = new Size(popupContainerControlWidth, popupContainerControlHeight);
            }

            // Each label gets three separate buttons, one per panel, because a WinForms control
            // can belong to only one parent. All three share the same click handler, so the
            // handler has to tell panels apart through its sender.
            foreach (var teeth in teeths)
            {
                DevExpress.XtraEditors.SimpleButton btn = new DevExpress.XtraEditors.SimpleButton();
                DevExpress.XtraEditors.SimpleButton btn2 = new DevExpress.XtraEditors.SimpleButton();
                DevExpress.XtraEditors.SimpleButton btn3 = new DevExpress.XtraEditors.SimpleButton();
                btn.TabStop = false;
                btn2.TabStop = false;
                btn3.TabStop = false;
                btn.Text = teeth;
                btn2.Text = teeth;
                btn3.Text = teeth;

                // A spacer becomes an empty label sized to a freshly created button's default
                // size. It takes a grid cell but has no handler.
                if (teeth == "-")
                {
                    DevExpress.XtraEditors.LabelControl l = new DevExpress.XtraEditors.LabelControl();
                    DevExpress.XtraEditors.LabelControl l2 = new DevExpress.XtraEditors.LabelControl();
                    DevExpress.XtraEditors.LabelControl l3 = new DevExpress.XtraEditors.LabelControl();
                    l.Text = "";
                    l2.Text = "";
                    l3.Text = "";

                    l.Size = new System.Drawing.Size(btn.Size.Width, btn.Size.Height);
                    l2.Size = new System.Drawing.Size(btn.Size.Width, btn.Size.Height);
                    l3.Size = new System.Drawing.Size(btn.Size.Width, btn.Size.Height);

                    flowLayoutPanel1.Controls.Add(l);
                    flowLayoutPanel2.Controls.Add(l2);
                    flowLayoutPanel3.Controls.Add(l3);
                }
                else
                {
                    flowLayoutPanel1.Controls.Add(btn);
                    flowLayoutPanel2.Controls.Add(btn2);
                    flowLayoutPanel3.Controls.Add(btn3);
                    btn.Click += btnShadeDetail_Click;
                    btn2.Click += btnShadeDetail_Click;
                    btn3.Click += btnShadeDetail_Click;
                }
            }
        }

        /// <summary>
        /// Builds one layout item per category from a fixed seven-row table. Each item holds a
        /// button group of the articles whose Type equals that category's Code. Rows are used in
        /// insertion order, and DisSeq is not consulted here.
        /// </summary>
        private void MakeBunttonGroup()
        {

            
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("CodeName");
            dt.Columns.Add("DisSeq");

            DataRow dr1 = dt.NewRow();
            dr1["Code"] = "0";
            dr1["CodeName"] = "크라운";
            dr1["DisSeq"] = "1";
            dt.Rows.Add(dr1);

            DataRow dr2 = dt.NewRow();
            dr2["Code"] = "1";
            dr2["CodeName"] = "브릿지";
            dr2["DisSeq"] = "2";
            dt.Rows.Add(dr2);

            DataRow dr3 = dt.NewRow();
            dr3["Code"] = "2";
            dr3["CodeName"] = "인레이";
            dr3["DisSeq"] = "3";
            dt.Rows.Add(dr3);

            DataRow dr4 = dt.NewRow();
            dr4["Code"] = "3";
            dr4["CodeName"] = "임플란트";
            dr4["DisSeq"] = "4";
            dt.Rows.Add(dr4);

            // Code 5 is inserted before code 4, so groups appear in this row order, not in code
            // order.
            DataRow dr5 = dt.NewRow();
            dr5["Code"] = "5";
            dr5["CodeName"] = "틀니";
            dr5["DisSeq"] = "5";
            dt.Rows.Add(dr5);

            DataRow dr6 = dt.NewRow();
            dr6["Code"] = "4";
            dr6["CodeName"] = "교정";
            dr6["DisSeq"] = "6";
            dt.Rows.Add(dr6);



            DataRow dr7 = dt.NewRow();
            dr7["Code"] = "6";
            dr7["CodeName"] = "기타";
            dr7["DisSeq"] = "7";
            dt.Rows.Add(dr7);


            // Articles are fetched for the company currently selected in cboCompany. CraftBinding
            // must therefore have bound and selected a company before the first call.
            List<MySql.Data.MySqlClient.MySqlParameter> liParameter = new List<MySql.Data.MySqlClient.MySqlParameter>()
            {
                 new MySql.Data.MySqlClient.MySqlParameter("@iCraftCenter", cboCompany.SearchCode)
            };

            DataTable dtArticle = _dbCraft.ExecuteData(this.Name, "QA", liParameter);

            // The first layout item is treated as the root group. Clearing it removes the groups
            // from an earlier build, so a company change does not leave duplicates.
            if(layoutControl1.Items.Count > 0)
            {
                ((DevExpress.XtraLayout.LayoutGroup)layoutControl1.Items[0]).Clear(true);
            }
            foreach(DataRow drType in dt.Rows)
            {
                DevExpress.XtraLayout.LayoutControlItem item = layoutControl1.AddItem();

                item.OptionsCustomization.AllowDrag = DevExpress.XtraLayout.ItemDragDropMode.True;
                item.OptionsCustomization.AllowDrop = DevExpress.XtraLayout.ItemDragDropMode.True;
                item.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                item.Padding = new DevExpress.XtraLayout.Utils.Padding(0);

                // Button width is limited by the current layoutControl1 width, so a group sized
                // here does not reflow when the control is later resized.
                ucLxButtonGroup = new iProCloud.iProControl.GalreriaControl.GALRERIA_ButtonGroup();

                ucLxButtonGroup.Title = drType["CodeName"].ToString();
                ucLxButtonGroup.MaxWidth = layoutControl1.Width;
                ucLxButtonGroup.TxMode = false;
                               
                List<iProCloud.iProControl.GalreriaControl.GalreriaButton> galreriaButtonList = new List<iProCloud.iProControl.GalreriaControl.GalreriaButton>();
                
                // The filter is built from the category code. For example, code "3" gives "Type =
                // '3'". A category with no matching articles still gets an empty group.
                foreach (DataRow dr in dtArticle.Select("Type = '" + drType["Code"].ToString() + "'"))
                {                    
                    iProCloud.iProControl.GalreriaControl.GalreriaButton galreriaButton = new iProCloud.iProControl.GalreriaControl.GalreriaButton();
                    galreriaButton.GroupName = dr["CraftArticleName"].ToString();
                    // The article ID is kept as a string. The click handler later uses it both as
                    // the @iId parameter and in a row filter on GrdCraft's table.
                    galreriaButton.TXKey = dr["CraftArticleID"].ToString();
                    galreriaButton.TX = true;
                    galreriaButton.Selected = false;
                    
                    galreriaButtonList.Add(galreriaButton);
                }
                ucLxButtonGroup.GalreriaButtonList = galreriaButtonList;
                // Both the normal click and the delete click go to the same handler. That handler
                // ignores buttons whose RightFlag is set.
                ucLxButtonGroup.GalreriaButtonClick_Event += UcLxButtonGroup_LxButtonClick_Event;
                ucLxButtonGroup.GalreriaButtonDelClick_Event += UcLxButtonGroup_LxButtonClick_Event;
                ucLxButtonGroup.CalcSize();
                // Min and max size are pinned to the size CalcSize computed, so the layout cannot
                // stretch or shrink the group.
                item.MinSize = item.MaxSize = ucLxButtonGroup.Size;

                item.Control = ucLxButtonGroup;
                item.TextVisible = false;
            }

            if (layoutControl1.Items.Count > 0)
            {
                ((DevExpress.XtraLayout.LayoutControlGroup)layoutControl1.Items[0]).Location = new Point(0, 0);
            }
        }

        /// <summary>
        /// Loads the patient's earlier requests by PatientInfo.ID into the card view. A null
        /// PatientInfo throws here.
        /// </summary>
        private void BindCardView()
        {
            List<MySql.Data.MySqlClient.MySqlParameter> liParameter = new List<MySql.Data.MySqlClient.MySqlParameter>()
            {
                 new MySql.Data.MySqlClient.MySqlParameter("@iPatientID", PatientInfo.ID)
            };

            gridControl1.DataSource = _dbCraft.ExecuteData(this.Name, "Q", liParameter);
        }

        /// <summary>
        /// Looks for the numbered button painted with the selected color, keeping the last match in
        /// control order. It reads the final character of that button's name as a digit, then shows
        /// and focuses the next numbered button. For example, btnNum3 highlighted gives "3", so
        /// btnNum4 becomes visible.
        /// </summary>
        private void BtnNumVisible()
        {
            string firstBtnName = "";
            string NumVisible = "";
            // Every control in plBtnNum is cast to SimpleButton, so the panel must hold only
            // SimpleButtons.
            foreach (var item in plBtnNum.Controls)
            {
                if (((DevExpress.XtraEditors.SimpleButton)item).Appearance.BackColor == Color.FromArgb(153, 184, 228))
                {
                    firstBtnName = ((DevExpress.XtraEditors.SimpleButton)item).Name;
                }
            }
            // A highlighted button must exist before this runs, because its name's last character
            // is taken directly. For btnNum10 this reads "0", so the check below shows nothing.
            NumVisible = firstBtnName.Substring(firstBtnName.Length - 1, 1);

            if (Convert.ToInt32(NumVisible) > 0)
            {
                string btnName = "btnNum" + (Convert.ToInt32(NumVisible) + 1).ToString();

                foreach (var item in plBtnNum.Controls)
                {
                    if (((DevExpress.XtraEditors.SimpleButton)item).Name.Equals(btnName))
                    {
                        ((DevExpress.XtraEditors.SimpleButton)item).Visible = true;
                        ((DevExpress.XtraEditors.SimpleButton)item).Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Keeps GrdCraft's table in step with article toggles: selecting adds a row, deselecting
        /// removes one. Afterwards it calls BtnNumVisible and CheckRequireDay. The detail query
        /// runs on every click, but its result is only read when adding.
        /// </summary>
        private void UcLxButtonGroup_LxButtonClick_Event(iProCloud.iProControl.GalreriaControl.GalreriaButton galreriaButton)
        {
            if (galreriaButton.RightFlag) return;

            List<MySql.Data.MySqlClient.MySqlParameter> liParameter = new List<MySql.Data.MySqlClient.MySqlParameter>()
            {
                 new MySql.Data.MySqlClient.MySqlParameter("@iId", galreriaButton.TXKey)
            };

            DataTable dtArticle = _dbCraft.ExecuteData(this.Name, "QD", liParameter);


            // This schema is used only when GrdCraft has no data source yet. After the first
            // click, the bound table itself is edited in place.
            DataTable dt = new DataTable();
            dt.Columns.Add("CraftArticleID");
            dt.Columns.Add("CraftArticle");
            dt.Columns.Add("Price");
            dt.Columns.Add("UnitPrice");
            dt.Columns.Add("Count");
            dt.Columns.Add("GoldName");
            dt.Columns.Add("GoldUnitPrice");
            dt.Columns.Add("GoldQuantity");
            dt.Columns.Add("GoldUpDate");
            dt.Columns.Add("ReceiveDate");
            dt.Columns.Add("TreatDate");
            dt.Columns.Add("GoldID");
            dt.Columns.Add("RequireDay");

            if (GrdCraft.DataSource != null)
            {
                dt = (DataTable)GrdCraft.DataSource;
            }
            if (galreriaButton.Selected)
            {
                // Price and UnitPrice both start from the detail's Price, while GoldUnitPrice
                // comes from the detail's UnitPrice. Only the first detail row is read. Without
                // any detail row, the prices default to "0" and RequireDay to 0.
                DataRow dr = dt.NewRow();
                dr["CraftArticleID"] = galreriaButton.TXKey;
                dr["CraftArticle"] = galreriaButton.GroupName;
                if(dtArticle.Rows.Count > 0)
                {
                    dr["Price"] = dtArticle.Rows[0]["Price"].ToString();
                    dr["UnitPrice"] = dtArticle.Rows[0]["Price"].ToString();
                    dr["GoldName"] = dtArticle.Rows[0]["GoldName"].ToString();
                    dr["GoldUnitPrice"] = dtArticle.Rows[0]["UnitPrice"].ToString();
                    dr["GoldID"] = dtArticle.Rows[0]["GoldID"].ToString();
                    dr["RequireDay"] = dtArticle.Rows[0]["RequireDay"].ToString();
                }                
                else
                {
                    dr["Price"] = "0";
                    dr["UnitPrice"] = "0";
                    dr["GoldName"] = "";
                    dr["GoldUnitPrice"] = "0";
                    dr["GoldID"] = "";
                    dr["RequireDay"] = 0;
                }
                // Every new row starts at count 1 and gold quantity "0.00", with blank gold
                // update, receive and treat dates.
                dr["Count"] = "1";    
                dr["GoldQuantity"] = "0.00";
                dr["GoldUpDate"] = "";
                dr["ReceiveDate"] = "";
                dr["TreatDate"] = "";
                dt.Rows.Add(dr);                
            }
            else
            {
                // A row with this CraftArticleID must already be in the table, since the first
                // match is read directly. If the key appears twice, only the first row is removed.
                DataRow[] drs = dt.Select("CraftArticleID = '" + galreriaButton.TXKey + "'");
                int i = dt.Rows.IndexOf(drs[0]);
                dt.Rows.RemoveAt(i);
            }
            // Assigning the data source again after the edit pushes the change to the grid,
            // including the first time, when the table is new.
            GrdCraft.DataSource = dt;

            BtnNumVisible();
            CheckRequireDay();

            
        }      

        /// <summary>
        /// The sender must be a SimpleButton. A button named btnSetting does nothing. Any other
        /// button opens the note picker as a modal dialog, and the using block disposes it once the
        /// dialog closes.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            var pictureBox = sender as DevExpress.XtraEditors.SimpleButton;
            if (pictureBox.Name == "btnSetting")
            {
                
            }
            else
            {
                using (SelectTXNote frm = new SelectTXNote("9030", "기공의뢰서", "Default", ""))
                {
                    frm.StartPosition = FormStartPosition.Manual;
                    // Places the dialog so its right edge meets label13's left edge, 100 px above
                    // the label's top. PointToScreen turns these client coordinates into screen
                    // coordinates.
                    frm.Location = this.label13.PointToScreen(new System.Drawing.Point(this.label13.ClientRectangle.Left - frm.Width, this.label13.ClientRectangle.Top - 100));
                    frm.DTNoteRowClicked += Note_DTNoteRowClicked;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// A chosen note replaces the whole memo text rather than being appended. The gubun
        /// argument is not used.
        /// </summary>
        private void Note_DTNoteRowClicked(string note, string gubun)
        {
            this.memBigo.Text = note;
        }
    }
}
