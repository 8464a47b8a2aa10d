/*
 * Builds a window whose client area is filled by a DevExpress tab control with four pages. The
 * constructor calls InitializeComponent, which creates, styles and lays out the controls, and
 * Dispose releases the components container when one exists.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace iProCloud
{
    public class test : Form
    {
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabControl tabGroup;
        private System.ComponentModel.IContainer components = null;
        private iProControl.ComControl.ucCheckCombo ucCheckCombo1;
        private iProControl.ucDoctorCombo ucDoctorCombo1;
        private iProControl.ComControl.ucSearchDate ucSearchDate1;

        public test()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Suspends layout and wraps the tabGroup setup in BeginInit/EndInit, so its property
        /// changes take effect together before layout resumes.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabGroup = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.ucCheckCombo1 = new iProControl.ComControl.ucCheckCombo();
            this.ucDoctorCombo1 = new iProControl.ucDoctorCombo();
            this.ucSearchDate1 = new iProControl.ComControl.ucSearchDate();
            ((System.ComponentModel.ISupportInitialize)(this.tabGroup)).BeginInit();
            this.tabGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabGroup
            // 
            this.tabGroup.Appearance.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabGroup.Appearance.Options.UseFont = true;
            this.tabGroup.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tabGroup.AppearancePage.Header.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabGroup.AppearancePage.Header.Options.UseBackColor = true;
            this.tabGroup.AppearancePage.Header.Options.UseFont = true;
            this.tabGroup.AppearancePage.Header.Options.UseTextOptions = true;
            this.tabGroup.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tabGroup.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            this.tabGroup.AppearancePage.HeaderActive.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabGroup.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tabGroup.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.tabGroup.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabGroup.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.tabGroup.AppearancePage.HeaderHotTracked.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.tabGroup.AppearancePage.HeaderHotTracked.Options.UseForeColor = true;
            this.tabGroup.AppearancePage.PageClient.BackColor = System.Drawing.Color.White;
            this.tabGroup.AppearancePage.PageClient.Options.UseBackColor = true;
            this.tabGroup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.tabGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGroup.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.tabGroup.Location = new System.Drawing.Point(0, 0);
            this.tabGroup.Name = "tabGroup";
            this.tabGroup.SelectedTabPage = this.xtraTabPage1;
            this.tabGroup.Size = new System.Drawing.Size(800, 682);
            this.tabGroup.TabIndex = 10;
            this.tabGroup.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage3,
            this.xtraTabPage2,
            this.xtraTabPage5});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(798, 649);
            this.xtraTabPage1.Text = "  보험입력 ";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(798, 649);
            this.xtraTabPage3.Text = "      PI     ";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(798, 649);
            this.xtraTabPage2.Text = " 진료입력 ";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(798, 649);
            this.xtraTabPage5.Text = " 서류발급 ";
            // 
            // ucCheckCombo1
            // 
            this.ucCheckCombo1.ComboFont = new System.Drawing.Font("나눔고딕", 11.25F);
            this.ucCheckCombo1.Location = new System.Drawing.Point(549, 9);
            this.ucCheckCombo1.Name = "ucCheckCombo1";
            this.ucCheckCombo1.Size = new System.Drawing.Size(169, 27);
            this.ucCheckCombo1.TabIndex = 4;
            // 
            // ucDoctorCombo1
            // 
            this.ucDoctorCombo1.Binding = false;
            this.ucDoctorCombo1.Date = "";
            this.ucDoctorCombo1.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ucDoctorCombo1.Gubun = "D";
            this.ucDoctorCombo1.IncludeBlank = true;
            this.ucDoctorCombo1.IncludeDeflag = false;
            this.ucDoctorCombo1.Location = new System.Drawing.Point(453, 3);
            this.ucDoctorCombo1.Margin = new System.Windows.Forms.Padding(4);
            this.ucDoctorCombo1.Name = "ucDoctorCombo1";
            this.ucDoctorCombo1.SearchCode = "";
            this.ucDoctorCombo1.SearchIndex = 0;
            this.ucDoctorCombo1.SearchName = "";
            this.ucDoctorCombo1.Size = new System.Drawing.Size(147, 24);
            this.ucDoctorCombo1.TabIndex = 4;
            // 
            // ucSearchDate1
            // 
            this.ucSearchDate1.AutoValidModified = true;
            this.ucSearchDate1.BaseBackColor = System.Drawing.Color.White;
            this.ucSearchDate1.BorderColor = System.Drawing.Color.Transparent;
            this.ucSearchDate1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.ucSearchDate1.BtnAllVisible = false;
            this.ucSearchDate1.BtnDayVisible = false;
            this.ucSearchDate1.BtnMonthVisible = false;
            this.ucSearchDate1.BtnWeekVisible = false;
            this.ucSearchDate1.BtnYearVisible = false;
            this.ucSearchDate1.ButtonAlign = DevExpress.Utils.HorzAlignment.Near;
            this.ucSearchDate1.DateControlWidth = 115;
            this.ucSearchDate1.DoubleLayer = false;
            this.ucSearchDate1.EnableAllButton = true;
            this.ucSearchDate1.EnableDayButton = true;
            this.ucSearchDate1.EnableErrorCheck = true;
            this.ucSearchDate1.EnableMessageBox = false;
            this.ucSearchDate1.EnableMonthButton = true;
            this.ucSearchDate1.EnableWeekButton = true;
            this.ucSearchDate1.EnableYearButton = true;
            this.ucSearchDate1.LayerPadding = 7;
            this.ucSearchDate1.Location = new System.Drawing.Point(604, 3);
            this.ucSearchDate1.LRButtonVisible = true;
            this.ucSearchDate1.Name = "ucSearchDate1";
            this.ucSearchDate1.SelectedType = "일";
            this.ucSearchDate1.SimpleMode = false;
            this.ucSearchDate1.Size = new System.Drawing.Size(379, 26);
            this.ucSearchDate1.TabIndex = 5;
            this.ucSearchDate1.Title = "조회기간";
            this.ucSearchDate1.TitleBold = false;
            this.ucSearchDate1.TitleFontColor = System.Drawing.Color.Black;
            this.ucSearchDate1.TodayButtonVisible = false;
            this.ucSearchDate1.UseDevSkin = true;
            // 
            // test
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 682);
            this.Controls.Add(this.tabGroup);
            this.Name = "test";
            this.Text = "test";
            ((System.ComponentModel.ISupportInitialize)(this.tabGroup)).EndInit();
            this.tabGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
