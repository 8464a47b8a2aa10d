/*
 * Hosts a set of EDI screens as borderless Forms embedded in DevExpress tab pages, with one outer
 * tab strip and a nested strip inside its fourth page. The first page's form is built on Load;
 * every other form is built the first time its tab is selected and then kept.
 * tabEDI_SelectedPageChanged routes outer tab changes by page index, and the nested strip's pages
 * are filled through AddEdiForm, which both handlers call. The index checks assume the EDITabPage
 * and ActionTabPage values match each page's position in its TabPages collection.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using iProCloud;
using iProCloud.GALRERIA;
using iProCloud.GALRERIA.EDI;
using iProCloud.GALRERIA.EDIResult;
using iProCloud.Interface;
using iProCloud.GALRERIAPopUp;
using System;
using System.Windows.Forms;

namespace iProCloud.GALRERIA
{
	public class EDIMainControl : XtraUserControl
	{
		/// <summary>
		/// Each form field stays null until its tab is first shown, and after that the same
		/// instance is reused for the life of the control.
		/// </summary>
		private CreateInsuranceCharge galreriaCharge;
		private CreateMedPayDed MedPayDed;
		private iProCloud.GALRERIA.EDIResult.ReadResultTotal ReadResult;
		private CreateMedicineNotify MedicineNotify;
		private CreateTreatMaterialNotify TreatMaterialNotify;
		private CreateDrugNotify DrugNotify;
		private iProCloud.GALRERIAPopUp.ReadChargeReport ChargeReport;
		private CreateNonTreatReport NonTreatReport;
		private CreateTreatPriceReport TreatPriceReport;
		private XtraTabControl tabEDI;
		private XtraTabPage tabEDIPage1;
		private XtraTabPage tabEDIPage2;
		private XtraTabPage tabEDIPage3;
		private XtraTabPage tabEDIPage4;
		private XtraTabControl tabAction;
		private XtraTabPage xtraTabPage16;
		private XtraTabPage xtraTabPage17;
		private XtraTabPage xtraTabPage18;
		private XtraTabPage tabEDIPage5;
		private XtraTabPage tabEDIPage6;
		private XtraTabPage tabEDIPage7;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent builds both tab strips and wires the Load and SelectedPageChanged
		/// handlers, so no forms exist until those events run.
		/// </summary>
		public EDIMainControl()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
        


        /// <summary>
        /// tabEDIPage1 is set as the selected page before the change handler is attached, so no
        /// SelectedPageChanged fires for it. Its form is created here instead, and the page-change
        /// handler has no branch for it.
        /// </summary>
        private void EDIMainControl_Load(object sender, EventArgs e)
		{
			this.galreriaCharge = new CreateInsuranceCharge();
			this.galreriaCharge.Name = "GalreriaCharge";
			this.galreriaCharge.FormBorderStyle = FormBorderStyle.None;
			// A Form must have TopLevel set to false before it can be added to another control's
			// Controls collection; WinForms rejects adding a top-level form.
			this.galreriaCharge.TopLevel = false;
			this.galreriaCharge.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabEDIPage1.Controls.Add(this.galreriaCharge);
			// An embedded form stays hidden until Show is called, even after it has been added to
			// the page.
			this.galreriaCharge.Show();
		}

		private void tabEDI_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			// Each branch builds its form only on the first visit; later visits skip creation and
			// leave the form in whatever state it was left.
			if(tabEDI.SelectedTabPageIndex==(int)EDITabPage.MedPayDed)   //의료비소득공제
			{
				if(MedPayDed==null)
				{
					this.MedPayDed = new CreateMedPayDed();
					this.MedPayDed.Name = "MedPayDed";
					this.MedPayDed.FormBorderStyle = FormBorderStyle.None;
					this.MedPayDed.TopLevel = false;
					this.MedPayDed.Dock = System.Windows.Forms.DockStyle.Fill;
					this.tabEDIPage5.Controls.Add(this.MedPayDed);
					this.MedPayDed.Show();
				}
			}
			else if(tabEDI.SelectedTabPageIndex==(int)EDITabPage.ReadResult)   //수신내역확인
			{
				if(ReadResult==null)
				{
					this.ReadResult = new ReadResultTotal();
					this.ReadResult.Name = "ReadResult";
					this.ReadResult.FormBorderStyle = FormBorderStyle.None;
					this.ReadResult.TopLevel = false;
					this.ReadResult.Dock = System.Windows.Forms.DockStyle.Fill;
					this.tabEDIPage2.Controls.Add(this.ReadResult);
					this.ReadResult.Show();
				}
			}
			else if(tabEDI.SelectedTabPageIndex==(int)EDITabPage.BillReport)   //청구내역확인
			{
				if(ChargeReport==null)
				{
					this.ChargeReport = new ReadChargeReport();
					this.ChargeReport.Name = "ChargeReport";
					this.ChargeReport.FormBorderStyle = FormBorderStyle.None;
					this.ChargeReport.TopLevel = false;
					this.ChargeReport.Dock = System.Windows.Forms.DockStyle.Fill;
					this.tabEDIPage3.Controls.Add(this.ChargeReport);
					this.ChargeReport.Show();
				}
				else
				{
					// Revisiting the charge report tab re-docks and re-shows the existing instance
					// rather than building a new one.
					this.ChargeReport.Dock = System.Windows.Forms.DockStyle.Fill;
					this.ChargeReport.Show();
					// RefreshReport runs only if the report form implements GALRERIAChargeReportShow;
					// otherwise reopening the tab just shows the form as it was left.
					GALRERIAChargeReportShow Frm = this.ChargeReport as GALRERIAChargeReportShow;
					if(Frm != null)
						Frm.RefreshReport();
				}
			}
			else if(tabEDI.SelectedTabPageIndex==(int)EDITabPage.MedAction)   //재료/의약품/마약류
			{
                // The nested strip's initial page is selected without firing tabAction's change
                // event. Calling AddEdiForm here fills whichever inner page is currently selected
                // when the outer tab is first opened.
                AddEdiForm();
			}
            else if (tabEDI.SelectedTabPageIndex == (int)EDITabPage.NonTreatBill)//비급여보고)
            {
                if(NonTreatReport==null)
                {
                    NonTreatReport = new CreateNonTreatReport();
                    NonTreatReport.FormBorderStyle = FormBorderStyle.None;
                    NonTreatReport.TopLevel = false;
                    NonTreatReport.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.tabEDIPage6.Controls.Add(this.NonTreatReport);
                    this.NonTreatReport.Show();
                }
            }
            else if (tabEDI.SelectedTabPageIndex == (int)EDITabPage.TreatPriceReport) //진료비실태조사
            {
                if (TreatPriceReport == null)
                {
                    this.TreatPriceReport = new CreateTreatPriceReport();
                    this.TreatPriceReport.Name = "TreatPriceReport";
                    this.TreatPriceReport.FormBorderStyle = FormBorderStyle.None;
                    this.TreatPriceReport.TopLevel = false;
                    this.TreatPriceReport.Dock = System.Windows.Forms.DockStyle.Fill;
                    this.tabEDIPage7.Controls.Add(this.TreatPriceReport);
                    this.TreatPriceReport.Show();
                }
            }

		}

		/// <summary>
		/// Fires only when the inner tab changes; the first inner page is filled through the
		/// MedAction branch above.
		/// </summary>
		private void tabAction_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
            AddEdiForm();
        }
      

		/// <summary>
		/// Chooses by tabAction's selected index, not tabEDI's, so it works the same whether the
		/// outer handler or the inner handler calls it.
		/// </summary>
		private void AddEdiForm()
		{
			if(tabAction.SelectedTabPageIndex==(int)ActionTabPage.TreatMaterialNotify)  //재료
			{
				if(TreatMaterialNotify==null)
				{
					this.TreatMaterialNotify = new CreateTreatMaterialNotify();
					this.TreatMaterialNotify.Name = "TreatMaterialNotify";
					this.TreatMaterialNotify.FormBorderStyle = FormBorderStyle.None;
					this.TreatMaterialNotify.TopLevel = false;
					this.TreatMaterialNotify.Dock = System.Windows.Forms.DockStyle.Fill;
					this.xtraTabPage16.Controls.Add(this.TreatMaterialNotify);
					this.TreatMaterialNotify.Show();
				}
			}
			else if(tabAction.SelectedTabPageIndex==(int)ActionTabPage.MedicineNotify)  //의약품
			{
				if(MedicineNotify==null)
				{
					this.MedicineNotify = new CreateMedicineNotify();
					this.MedicineNotify.Name = "MedicineNotify";
					this.MedicineNotify.FormBorderStyle = FormBorderStyle.None;
					this.MedicineNotify.TopLevel = false;
					this.MedicineNotify.Dock = System.Windows.Forms.DockStyle.Fill;
					this.xtraTabPage17.Controls.Add(this.MedicineNotify);
					this.MedicineNotify.Show();
				}
			}
			else if(tabAction.SelectedTabPageIndex==(int)ActionTabPage.DrugNotify)  //마약
			{
				if(DrugNotify==null)
				{
					this.DrugNotify = new CreateDrugNotify();
					this.DrugNotify.Name = "DrugNotify";
					this.DrugNotify.FormBorderStyle = FormBorderStyle.None;
					this.DrugNotify.TopLevel = false;
					this.DrugNotify.Dock = System.Windows.Forms.DockStyle.Fill;
					this.xtraTabPage18.Controls.Add(this.DrugNotify);
					this.DrugNotify.Show();
				}
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here. The embedded forms sit in the pages'
			// Controls collections, so base.Dispose disposes them along with the rest of the child
			// controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}		
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            tabEDI = new XtraTabControl();
            tabEDIPage1 = new XtraTabPage();
            tabEDIPage2 = new XtraTabPage();
            tabEDIPage3 = new XtraTabPage();
            tabEDIPage4 = new XtraTabPage();
            tabAction = new XtraTabControl();
            xtraTabPage16 = new XtraTabPage();
            xtraTabPage17 = new XtraTabPage();
            xtraTabPage18 = new XtraTabPage();
            tabEDIPage5 = new XtraTabPage();
            tabEDIPage6 = new XtraTabPage();
            tabEDIPage7 = new XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)tabEDI).BeginInit();
            tabEDI.SuspendLayout();
            tabEDIPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabAction).BeginInit();
            tabAction.SuspendLayout();
            SuspendLayout();
            // 
            // tabEDI
            // 
            tabEDI.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            tabEDI.Appearance.Options.UseFont = true;
            tabEDI.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(62, 73, 151);
            tabEDI.AppearancePage.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            tabEDI.AppearancePage.Header.Options.UseBackColor = true;
            tabEDI.AppearancePage.Header.Options.UseFont = true;
            tabEDI.AppearancePage.Header.Options.UseTextOptions = true;
            tabEDI.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            tabEDI.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            tabEDI.AppearancePage.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            tabEDI.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(62, 73, 151);
            tabEDI.AppearancePage.HeaderActive.Options.UseBackColor = true;
            tabEDI.AppearancePage.HeaderActive.Options.UseFont = true;
            tabEDI.AppearancePage.HeaderActive.Options.UseForeColor = true;
            tabEDI.AppearancePage.HeaderHotTracked.ForeColor = System.Drawing.Color.FromArgb(62, 73, 151);
            tabEDI.AppearancePage.HeaderHotTracked.Options.UseForeColor = true;
            tabEDI.AppearancePage.PageClient.BackColor = System.Drawing.Color.White;
            tabEDI.AppearancePage.PageClient.Options.UseBackColor = true;
            tabEDI.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tabEDI.Dock = System.Windows.Forms.DockStyle.Fill;
            tabEDI.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            tabEDI.Location = new System.Drawing.Point(0, 0);
            tabEDI.Name = "tabEDI";
            tabEDI.SelectedTabPage = tabEDIPage1;
            tabEDI.Size = new System.Drawing.Size(1314, 755);
            tabEDI.TabIndex = 82;
            tabEDI.TabPages.AddRange(new XtraTabPage[] { tabEDIPage1, tabEDIPage2, tabEDIPage3, tabEDIPage4, tabEDIPage5, tabEDIPage6, tabEDIPage7 });
            tabEDI.SelectedPageChanged += tabEDI_SelectedPageChanged;
            // 
            // tabEDIPage1
            // 
            tabEDIPage1.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            tabEDIPage1.Appearance.Header.Options.UseFont = true;
            tabEDIPage1.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            tabEDIPage1.Appearance.HeaderActive.Options.UseFont = true;
            tabEDIPage1.Appearance.HeaderDisabled.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tabEDIPage1.Appearance.HeaderDisabled.Options.UseFont = true;
            tabEDIPage1.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tabEDIPage1.Appearance.HeaderHotTracked.Options.UseFont = true;
            tabEDIPage1.Appearance.PageClient.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tabEDIPage1.Appearance.PageClient.Options.UseFont = true;
            tabEDIPage1.Name = "tabEDIPage1";
            tabEDIPage1.Size = new System.Drawing.Size(1312, 719);
            tabEDIPage1.Text = "보험청구";
            // 
            // tabEDIPage2
            // 
            tabEDIPage2.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            tabEDIPage2.Appearance.Header.Options.UseFont = true;
            tabEDIPage2.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            tabEDIPage2.Appearance.HeaderActive.Options.UseFont = true;
            tabEDIPage2.Name = "tabEDIPage2";
            tabEDIPage2.Size = new System.Drawing.Size(1312, 719);
            tabEDIPage2.Text = "수신내역확인";
            // 
            // tabEDIPage3
            // 
            tabEDIPage3.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            tabEDIPage3.Appearance.Header.Options.UseFont = true;
            tabEDIPage3.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            tabEDIPage3.Appearance.HeaderActive.Options.UseFont = true;
            tabEDIPage3.Name = "tabEDIPage3";
            tabEDIPage3.Size = new System.Drawing.Size(1312, 719);
            tabEDIPage3.Text = "청구내역확인";
            // 
            // tabEDIPage4
            // 
            tabEDIPage4.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            tabEDIPage4.Appearance.Header.Options.UseFont = true;
            tabEDIPage4.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            tabEDIPage4.Appearance.HeaderActive.Options.UseFont = true;
            tabEDIPage4.Appearance.PageClient.Options.UseFont = true;
            tabEDIPage4.Controls.Add(tabAction);
            tabEDIPage4.Name = "tabEDIPage4";
            tabEDIPage4.Size = new System.Drawing.Size(1312, 719);
            tabEDIPage4.Text = "재료/의약품/마약류";
            // 
            // tabAction
            // 
            tabAction.Appearance.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            tabAction.Appearance.Options.UseFont = true;
            tabAction.AppearancePage.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            tabAction.AppearancePage.Header.ForeColor = System.Drawing.Color.Black;
            tabAction.AppearancePage.Header.Options.UseFont = true;
            tabAction.AppearancePage.Header.Options.UseForeColor = true;
            tabAction.AppearancePage.Header.Options.UseTextOptions = true;
            tabAction.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tabAction.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            tabAction.AppearancePage.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            tabAction.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.DarkGreen;
            tabAction.AppearancePage.HeaderActive.Options.UseFont = true;
            tabAction.AppearancePage.HeaderActive.Options.UseForeColor = true;
            tabAction.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            tabAction.AppearancePage.HeaderDisabled.Options.UseFont = true;
            tabAction.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            tabAction.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            tabAction.AppearancePage.PageClient.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            tabAction.AppearancePage.PageClient.Options.UseFont = true;
            tabAction.Dock = System.Windows.Forms.DockStyle.Fill;
            tabAction.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            tabAction.Location = new System.Drawing.Point(0, 0);
            tabAction.Margin = new System.Windows.Forms.Padding(4);
            tabAction.Name = "tabAction";
            tabAction.SelectedTabPage = xtraTabPage16;
            tabAction.Size = new System.Drawing.Size(1312, 719);
            tabAction.TabIndex = 2;
            tabAction.TabPages.AddRange(new XtraTabPage[] { xtraTabPage16, xtraTabPage17, xtraTabPage18 });
            tabAction.SelectedPageChanged += tabAction_SelectedPageChanged;
            // 
            // xtraTabPage16
            // 
            xtraTabPage16.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            xtraTabPage16.Appearance.Header.Options.UseFont = true;
            xtraTabPage16.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            xtraTabPage16.Appearance.HeaderActive.Options.UseFont = true;
            xtraTabPage16.Appearance.HeaderDisabled.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            xtraTabPage16.Appearance.HeaderDisabled.Options.UseFont = true;
            xtraTabPage16.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            xtraTabPage16.Appearance.HeaderHotTracked.Options.UseFont = true;
            xtraTabPage16.Appearance.PageClient.Font = new System.Drawing.Font("나눔고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            xtraTabPage16.Appearance.PageClient.Options.UseFont = true;
            xtraTabPage16.Margin = new System.Windows.Forms.Padding(4);
            xtraTabPage16.Name = "xtraTabPage16";
            xtraTabPage16.Size = new System.Drawing.Size(1310, 683);
            xtraTabPage16.TabPageWidth = 60;
            xtraTabPage16.Text = "재료";
            // 
            // xtraTabPage17
            // 
            xtraTabPage17.Margin = new System.Windows.Forms.Padding(4);
            xtraTabPage17.Name = "xtraTabPage17";
            xtraTabPage17.Size = new System.Drawing.Size(1310, 683);
            xtraTabPage17.TabPageWidth = 60;
            xtraTabPage17.Text = "의약품";
            // 
            // xtraTabPage18
            // 
            xtraTabPage18.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            xtraTabPage18.Appearance.Header.Options.UseFont = true;
            xtraTabPage18.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            xtraTabPage18.Appearance.HeaderActive.Options.UseFont = true;
            xtraTabPage18.Margin = new System.Windows.Forms.Padding(4);
            xtraTabPage18.Name = "xtraTabPage18";
            xtraTabPage18.Size = new System.Drawing.Size(1310, 683);
            xtraTabPage18.TabPageWidth = 60;
            xtraTabPage18.Text = "마약류";
            // 
            // tabEDIPage5
            // 
            tabEDIPage5.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            tabEDIPage5.Appearance.Header.Options.UseFont = true;
            tabEDIPage5.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            tabEDIPage5.Appearance.HeaderActive.Options.UseFont = true;
            tabEDIPage5.Name = "tabEDIPage5";
            tabEDIPage5.Size = new System.Drawing.Size(1312, 719);
            tabEDIPage5.Text = "의료비소득공제";
            // 
            // tabEDIPage6
            // 
            tabEDIPage6.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            tabEDIPage6.Appearance.Header.Options.UseFont = true;
            tabEDIPage6.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            tabEDIPage6.Appearance.HeaderActive.Options.UseFont = true;
            tabEDIPage6.Name = "tabEDIPage6";
            tabEDIPage6.Size = new System.Drawing.Size(1312, 719);
            tabEDIPage6.Text = "비급여보고";
            // 
            // tabEDIPage7
            // 
            tabEDIPage7.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            tabEDIPage7.Appearance.Header.Options.UseFont = true;
            tabEDIPage7.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            tabEDIPage7.Appearance.HeaderActive.Options.UseFont = true;
            tabEDIPage7.Name = "tabEDIPage7";
            tabEDIPage7.Size = new System.Drawing.Size(1312, 719);
            tabEDIPage7.Text = "진료비실태조사";
            // 
            // EDIMainControl
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(tabEDI);
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "EDIMainControl";
            Size = new System.Drawing.Size(1314, 755);
            Load += EDIMainControl_Load;
            ((System.ComponentModel.ISupportInitialize)tabEDI).EndInit();
            tabEDI.ResumeLayout(false);
            tabEDIPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tabAction).EndInit();
            tabAction.ResumeLayout(false);
            ResumeLayout(false);
		}
		#endregion
	}
}
