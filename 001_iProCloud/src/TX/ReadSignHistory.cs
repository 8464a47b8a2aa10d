/*
 * Shows a patient's sign history in two chart panes: a patient lookup on the left feeds a history
 * list, and the right pane shows one entry's details. Picking a patient builds a PatientInfo,
 * shows birth date, age and gender, hands it to both charts and opens the list. Clicking a row in
 * the list passes its value to the detail chart and opens it. A PatientInfo set by the caller
 * before loading is copied to both charts on Load.
 */
namespace iProCloud.TX
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using iProCloud.iProControl.ComControl;
    using iProCloud.iProControl.TxControl;
    using iProCloud.Model;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public class ReadSignHistory : XtraForm
    {
        private TxSetting txSetting;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private ucTextHelpPatient ucTextHelpPatient1;
        private Label label1;
        private LabelControl labelControl1;
        private TextEdit txtBirth;
        private LabelControl labelControl2;
        private ucChart ucChart1;
        private ucChart ucChart2;
        public PatientInfo PatientInfo { get; set; }
        private DataTable mdtOriGridTreat = new DataTable();
        private string strPatientID = "";
        private float mfloRateTreatPlan = 1f;
        private float mfloRateTablet = 1f;
        private float mfloRatePic = 1f;
        private float mfloRateXray = 1f;
        private float mfloRateScan = 1f;
        private string strKindCode = "";
        private bool mWebService = true;
        private bool mHistoryClick = false;
        private IContainer components = null;

        public ReadSignHistory()
        {
            this.InitializeComponent();
            // The left chart is set up as the history list and the right one as its detail view.
            ucChart1.ShowSignedHistory = true;
            ucChart2.ShowSignedHistoryDetail = true;
            ucChart1.NoShowGalreria = true;
            ucChart1.NoShowGalreria = true;
            ucChart1.txSettingItems = Main.TxSettingItems;
            ucChart2.txSettingItems = Main.TxSettingItems;
            ucChart1.DTTreatListClickedValue += UcChart1_DTTreatListClickedValue;

        }
        /// <summary>
        /// Ignores null or empty row values. Any other value goes through Convert.ToInt32, which
        /// throws on non-numeric text.
        /// </summary>
        private void UcChart1_DTTreatListClickedValue(object sender, TxTreatListEventArgs e)
        {
            if (e.eventValue == null || e.eventValue.Equals("")) return;
            ucChart2.C93 = Convert.ToInt32(e.eventValue);
            ucChart2.Open();
        }
        void Open()
        {
            if (this.ucTextHelpPatient1.SearchID.Equals(""))
            {
                return;
            }
        }
        private void ReadSignHistory_Load(object sender, EventArgs e)
        {
            // A PatientInfo assigned before Show reaches both charts here. If none was set, both
            // charts get null.
            ucChart1.PatientInfo = PatientInfo;
            ucChart2.PatientInfo = PatientInfo;
        }
        private void ucTextHelpPatient1_DTSelectedValue(object sender, EventArgs e)
        {
            PatientInfo = new PatientInfo(ucTextHelpPatient1.SearchID);
            // For example, birth date 1980-01-01, age 44 and gender M show as "1980-01-01(44세,
            // M)".
            this.txtBirth.Text = String.Format("{0}({1}세, {2})", PatientInfo.BirthDate, PatientInfo.Age, PatientInfo.Gender);
            ucChart1.PatientInfo = PatientInfo;
            ucChart2.PatientInfo = PatientInfo;
            // Only the list opens here. The detail chart waits for a row click.
            ucChart1.Open();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The left split pane holds the lookup panel above the list chart, and the right pane
        /// holds the detail chart.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.labelControl1 = new LabelControl();
            this.txtBirth = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.ucChart1 = new ucChart();
            this.ucTextHelpPatient1 = new ucTextHelpPatient();
            this.ucChart2 = new ucChart();
            ((ISupportInitialize)this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.txtBirth.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.ucChart1);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.ucChart2);
            this.splitContainer1.Size = new Size(1413, 870);
            this.splitContainer1.SplitterDistance = 669;
            this.splitContainer1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.txtBirth);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.ucTextHelpPatient1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(669, 55);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(570, 27);
            this.label1.Name = "label1";
            this.label1.Size = new Size(96, 17);
            this.label1.TabIndex = 204;
            this.label1.Text = "변경 내역 확인";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = Color.Red;
            this.labelControl1.Appearance.Font = new Font("맑은 고딕", 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = Color.White;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new Point(549, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(17, 15);
            this.labelControl1.TabIndex = 203;
            this.labelControl1.Text = " H ";
            // 
            // txtBirth
            // 
            this.txtBirth.EditValue = "";
            this.txtBirth.Location = new Point(320, 15);
            this.txtBirth.Name = "txtBirth";
            this.txtBirth.Properties.Appearance.BackColor = Color.Gainsboro;
            this.txtBirth.Properties.Appearance.Font = new Font("맑은 고딕", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBirth.Properties.Appearance.ForeColor = Color.Black;
            this.txtBirth.Properties.Appearance.Options.UseBackColor = true;
            this.txtBirth.Properties.Appearance.Options.UseFont = true;
            this.txtBirth.Properties.Appearance.Options.UseForeColor = true;
            this.txtBirth.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBirth.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            this.txtBirth.Properties.ReadOnly = true;
            this.txtBirth.Size = new Size(157, 26);
            this.txtBirth.TabIndex = 202;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.labelControl2.Appearance.BackColor = Color.Transparent;
            this.labelControl2.Appearance.Font = new Font("맑은 고딕", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.labelControl2.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            this.labelControl2.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl2.LineColor = Color.Transparent;
            this.labelControl2.LineLocation = LineLocation.Left;
            this.labelControl2.LineOrientation = LabelLineOrientation.Vertical;
            this.labelControl2.Location = new Point(252, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(60, 20);
            this.labelControl2.TabIndex = 201;
            this.labelControl2.Text = "생년월일";
            // 
            // ucChart1
            // 
            this.ucChart1.C93 = -1;
            this.ucChart1.Dock = DockStyle.Fill;
            this.ucChart1.DoctorID = null;
            this.ucChart1.Location = new Point(0, 55);
            this.ucChart1.Name = "ucChart1";
            this.ucChart1.NoShowGalreria = false;
            this.ucChart1.ShowFilter = false;
            this.ucChart1.ShowMA = false;
            this.ucChart1.ShowSignedHistory = false;
            this.ucChart1.ShowSignedHistoryDetail = false;
            this.ucChart1.ShowSignTreat = false;
            this.ucChart1.ShowWating = false;
            this.ucChart1.SignFilter = null;
            this.ucChart1.SignGubun = null;
            this.ucChart1.Size = new Size(669, 815);
            this.ucChart1.TabIndex = 1;
            this.ucChart1.TreatDate = null;
            this.ucChart1.txSettingItems = null;
            // 
            // ucTextHelpPatient1
            // 
            this.ucTextHelpPatient1.BackColor = Color.White;
            this.ucTextHelpPatient1.Font = new Font("맑은 고딕", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.ucTextHelpPatient1.Location = new Point(15, 13);
            this.ucTextHelpPatient1.Name = "ucTextHelpPatient1";
            this.ucTextHelpPatient1.SearchBgColor = Color.White;
            this.ucTextHelpPatient1.SearchChartID = "";
            this.ucTextHelpPatient1.SearchID = "";
            this.ucTextHelpPatient1.SearchName = "";
            this.ucTextHelpPatient1.SearchRow = null;
            this.ucTextHelpPatient1.SearchTitle = "환자성명";
            this.ucTextHelpPatient1.SearchWidth = 70;
            this.ucTextHelpPatient1.Size = new Size(240, 31);
            this.ucTextHelpPatient1.TabIndex = 0;
            this.ucTextHelpPatient1.DTSelectedValue += new ucTextHelpPatient.PatientHelpEventHandler(this.ucTextHelpPatient1_DTSelectedValue);
            // 
            // ucChart2
            // 
            this.ucChart2.C93 = -1;
            this.ucChart2.Dock = DockStyle.Fill;
            this.ucChart2.DoctorID = null;
            this.ucChart2.Location = new Point(0, 0);
            this.ucChart2.Name = "ucChart2";
            this.ucChart2.NoShowGalreria = false;
            this.ucChart2.ShowFilter = false;
            this.ucChart2.ShowMA = false;
            this.ucChart2.ShowSignedHistory = false;
            this.ucChart2.ShowSignedHistoryDetail = false;
            this.ucChart2.ShowSignTreat = false;
            this.ucChart2.ShowWating = false;
            this.ucChart2.SignFilter = null;
            this.ucChart2.SignGubun = null;
            this.ucChart2.Size = new Size(740, 870);
            this.ucChart2.TabIndex = 2;
            this.ucChart2.TreatDate = null;
            this.ucChart2.txSettingItems = null;
            // 
            // ReadSignHistory
            // 
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(1413, 870);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "ReadSignHistory";
            this.Text = "전자인증 이력 조회";
            this.Load += new EventHandler(this.ReadSignHistory_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.txtBirth.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }

}
