/*
 * Hosts several receipt screens as borderless child forms inside the pages of one DevExpress tab
 * control. Each form is created only the first time its page is shown. Load and every page change
 * go through mfnBindForm, which maps the selected page index to a form type and docks a new
 * instance, or re-activates the one already there. The patient passed to SendPatientInfo is kept
 * in a field and handed to the ledger and health-approval forms whenever their page is current.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using iProCloud.Interface;

namespace iProCloud.Receipt
{
    public class ReadReceiptMaterial : DevExpress.XtraEditors.XtraForm, IPatientInfo
    {
        /// <summary>
        /// Hosted page forms. Each stays null until mfnBindForm first binds its page, so the null
        /// checks below push patient data only to forms that exist.
        /// </summary>
        private ReadReceiptBook receiptBook;
        private ReadKocesFTPData readKocesFTP;
        private iProCloud.RX.CreateHealthApproval healthApproval;
        private iProCloud.RX.ReadMisuTotal readMisuTotal;
        private ReadReceiptReturn readReceiptReturn;
        private ReadReceiptPlan readReceiptPlan;
        public ReadReceiptMaterial()
        {
            InitializeComponent();

            // Sizes the form to the screen holding the origin point. It widens by 200 only if it
            // stays narrower than that screen. For example, on a 1920x1080 screen a 1516-wide form
            // becomes 1716 wide and 980 high.
            Rectangle vnScreenRect = Screen.GetBounds(Screen.GetBounds(Point.Empty));
            if (vnScreenRect.Width > this.Width + 200) this.Width += 200;
            this.Height = vnScreenRect.Height - 100;
        }
        
        /// <summary>
        /// Expects the selected page to hold a control already, normally the form mfnBindForm
        /// docked there. The as cast yields null if that first control is not a Form.
        /// </summary>
        private Form mfnGetSelectedForm()
        {
            return TabCrl.SelectedTabPage.Controls[0] as Form;
        }


        private void mfnByPassActivatedEvent()
        {
            this.ActivateMdiChild(mfnGetSelectedForm());
        }


        /// <summary>
        /// An empty page gets a new form picked by SelectedTabPageIndex and docked to fill. A page
        /// that already has a form is only re-activated, so each form keeps its state across page
        /// switches.
        /// </summary>
        private void mfnBindForm()
        {
            if (TabCrl.SelectedTabPage.Controls.Count <= 0)
            {
                switch (TabCrl.SelectedTabPageIndex)
                {
                    case 0:
                        this.receiptBook = new ReadReceiptBook();
                        this.receiptBook.FormBorderStyle = FormBorderStyle.None;
                        // TopLevel must be false before the Controls.Add below, because a
                        // top-level form cannot be added as a child control.
                        this.receiptBook.TopLevel = false;
                        this.receiptBook.Dock = DockStyle.Fill;
                        TabCrl.SelectedTabPage.Controls.Add(this.receiptBook);
                        this.receiptBook.Show();
                        break;
                    case 1:
                        this.readMisuTotal = new iProCloud.RX.ReadMisuTotal();
                        this.readMisuTotal.FormBorderStyle = FormBorderStyle.None;
                        this.readMisuTotal.TopLevel = false;
                        this.readMisuTotal.Dock = DockStyle.Fill;
                        TabCrl.SelectedTabPage.Controls.Add(this.readMisuTotal);
                        this.readMisuTotal.Show();
                        break;
                    case 2:
                        this.readReceiptReturn = new ReadReceiptReturn();
                        this.readReceiptReturn.FormBorderStyle = FormBorderStyle.None;
                        this.readReceiptReturn.TopLevel = false;
                        this.readReceiptReturn.Dock = DockStyle.Fill;
                        TabCrl.SelectedTabPage.Controls.Add(this.readReceiptReturn);
                        this.readReceiptReturn.Show();
                        break;
                    case 3:
                        this.readReceiptPlan = new ReadReceiptPlan();
                        this.readReceiptPlan.FormBorderStyle = FormBorderStyle.None;
                        this.readReceiptPlan.TopLevel = false;
                        this.readReceiptPlan.Dock = DockStyle.Fill;
                        TabCrl.SelectedTabPage.Controls.Add(this.readReceiptPlan);
                        this.readReceiptPlan.Show();
                        break;
                    case 4:
                        this.readKocesFTP = new ReadKocesFTPData();
                        this.readKocesFTP.FormBorderStyle = FormBorderStyle.None;
                        this.readKocesFTP.Dock = DockStyle.Fill;
                        this.readKocesFTP.TopLevel = false;
                        TabCrl.SelectedTabPage.Controls.Add(this.readKocesFTP);
                        this.readKocesFTP.Show();
                        break;
                    case 5:
                        this.healthApproval = new RX.CreateHealthApproval();
                        this.healthApproval.FormBorderStyle = FormBorderStyle.None;
                        this.healthApproval.Dock = DockStyle.Fill;
                        this.healthApproval.TopLevel = false;
                        TabCrl.SelectedTabPage.Controls.Add(this.healthApproval);
                        this.healthApproval.Show();
                        break;
                }
            }
            else { mfnByPassActivatedEvent(); }
        }


        /// <summary>
        /// Activates an invisible placeholder on the first page. It is found by the name
        /// FrmDeactivate, so it is created once and reused on later activations.
        /// </summary>
        private void mfnDeActivate()
        {
            if (TabCrl.TabPages[0].Controls["FrmDeactivate"] != null)
            {
                ActivateMdiChild(TabCrl.TabPages[0].Controls["FrmDeactivate"] as Form);
            }
            else
            {
                Form f = new Form();
                f.Name = "FrmDeactivate";
                f.TopLevel = false;
                f.Opacity = 0.0;
                TabCrl.TabPages[0].Controls.Add(f);
                f.Show();
                ActivateMdiChild(f);
            }
        }

        // 거래내역/거래승인 탭 노출여부 체크
        private void KocesUseCheck()
        {
            // 카드승인 설정정보 확인
            string selectSql = @" SELECT Valid FROM CreditIcSetting WHERE Valid = 'Y'; ";
            // Both queries run as one batch, so Tables[0] comes from CreditIcSetting and Tables[1]
            // from Creditdevicesetting2.
            selectSql += @"SELECT UseYn FROM Creditdevicesetting2 WHERE UseYN = 'Y';  ";

            DataSet dataSet = iProCloud.Util.Sql.ExecuteDataSet(selectSql, null);

            // The card page stays visible if either table has an enabled row, and is hidden only
            // when both are empty.
            if(dataSet.Tables[0].Rows.Count > 0 || dataSet.Tables[1].Rows.Count > 0)
            {
                TabPage9.PageVisible = true;
            }
            else TabPage9.PageVisible = false;
        }

        /// <summary>
        /// Binds first, so on pages 0 and 5 a form created by this same switch already gets the
        /// stored patient.
        /// </summary>
        private void TabCrl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            mfnBindForm();
            switch (TabCrl.SelectedTabPageIndex)
            {
                case 0:
                    if (this.receiptBook != null) this.receiptBook.PatientInfo = PatientInfo;
                    break;
                case 4:
                    if (this.readKocesFTP != null)
                    {
                        this.readKocesFTP = new ReadKocesFTPData();
                        this.readKocesFTP.FormBorderStyle = FormBorderStyle.None;
                        this.readKocesFTP.Dock = DockStyle.Fill;
                        this.readKocesFTP.TopLevel = false;
                        TabCrl.SelectedTabPage.Controls.Add(this.readKocesFTP);
                        this.readKocesFTP.Show();
                    }
                    break;
                case 5:
                    if (this.healthApproval != null) this.healthApproval.PatientInfo = PatientInfo;
                    break;
            }
        }

        /// <summary>
        /// Activating the placeholder before the page form makes activation move from the
        /// placeholder onto the hosted form.
        /// </summary>
        private void ReadReceiptMaterial_Activated(object sender, EventArgs e)
        {
            mfnDeActivate();
            mfnByPassActivatedEvent();
        }


        private void ReadReceiptMaterial_Load(object sender, EventArgs e)
        {
            mfnBindForm();
        }

        /// <summary>
        /// Null until SendPatientInfo is first called. Until then, hosted forms receive null.
        /// </summary>
        private iProCloud.Model.PatientInfo PatientInfo;
        /// <summary>
        /// Only the current page's form is updated. Pages 0 and 5 pick up the stored value when
        /// next selected, and pages 1 to 3 never receive it.
        /// </summary>
        public void SendPatientInfo(iProCloud.Model.PatientInfo patientInfo)
        {
            this.PatientInfo = patientInfo;
            switch (TabCrl.SelectedTabPageIndex)
            {
                case 0:
                    if (this.receiptBook != null) this.receiptBook.PatientInfo = PatientInfo;
                    break;
                case 4:
                    if (this.readKocesFTP != null)
                    {
                        this.readKocesFTP = new ReadKocesFTPData();
                        this.readKocesFTP.FormBorderStyle = FormBorderStyle.None;
                        this.readKocesFTP.Dock = DockStyle.Fill;
                        this.readKocesFTP.TopLevel = false;
                        TabCrl.SelectedTabPage.Controls.Add(this.readKocesFTP);
                        this.readKocesFTP.Show();
                    }
                    break;
                case 5:
                    if (this.healthApproval != null) this.healthApproval.PatientInfo = PatientInfo;
                    break;
            }
        }

        private DevExpress.XtraTab.XtraTabPage TabPage4;
        private DevExpress.XtraTab.XtraTabPage TabPage3;
        private DevExpress.XtraTab.XtraTabPage TabPage2;
        private DevExpress.XtraTab.XtraTabControl TabCrl;
        private DevExpress.XtraTab.XtraTabPage TabPage1;
        private DevExpress.XtraTab.XtraTabPage TabPage6;
        private DevExpress.XtraTab.XtraTabPage TabPage9;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order given to TabPages.AddRange fixes the indices the switches use: TabPage1 to
        /// TabPage4 are 0 to 3, TabPage9 is 4 and TabPage6 is 5. Reordering the pages means
        /// updating those switches.
        /// </summary>
        private void InitializeComponent()
        {
            this.TabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.TabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.TabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.TabCrl = new DevExpress.XtraTab.XtraTabControl();
            this.TabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.TabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.TabPage6 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.TabCrl)).BeginInit();
            this.TabCrl.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabPage4
            // 
            this.TabPage4.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TabPage4.Appearance.Header.Options.UseFont = true;
            this.TabPage4.Appearance.HeaderActive.Options.UseFont = true;
            this.TabPage4.Margin = new System.Windows.Forms.Padding(0);
            this.TabPage4.Name = "TabPage4";
            this.TabPage4.Size = new System.Drawing.Size(1498, 734);
            this.TabPage4.Text = "수납계획";
            // 
            // TabPage3
            // 
            this.TabPage3.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TabPage3.Appearance.Header.Options.UseFont = true;
            this.TabPage3.Appearance.HeaderActive.Options.UseFont = true;
            this.TabPage3.Margin = new System.Windows.Forms.Padding(0);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Size = new System.Drawing.Size(1498, 734);
            this.TabPage3.Text = "환불내역";
            // 
            // TabPage2
            // 
            this.TabPage2.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TabPage2.Appearance.Header.Options.UseFont = true;
            this.TabPage2.Appearance.HeaderActive.Options.UseFont = true;
            this.TabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Size = new System.Drawing.Size(1498, 734);
            this.TabPage2.Tag = "Init Ok";
            this.TabPage2.Text = "미수금현황";
            // 
            // TabCrl
            // 
            this.TabCrl.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TabCrl.Appearance.Options.UseFont = true;
            this.TabCrl.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.TabCrl.AppearancePage.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TabCrl.AppearancePage.Header.Options.UseBackColor = true;
            this.TabCrl.AppearancePage.Header.Options.UseFont = true;
            this.TabCrl.AppearancePage.Header.Options.UseTextOptions = true;
            this.TabCrl.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TabCrl.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            this.TabCrl.AppearancePage.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.TabCrl.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.TabCrl.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.TabCrl.AppearancePage.HeaderActive.Options.UseFont = true;
            this.TabCrl.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.TabCrl.AppearancePage.HeaderHotTracked.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.TabCrl.AppearancePage.HeaderHotTracked.Options.UseForeColor = true;
            this.TabCrl.AppearancePage.PageClient.BackColor = System.Drawing.Color.White;
            this.TabCrl.AppearancePage.PageClient.Options.UseBackColor = true;
            this.TabCrl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TabCrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabCrl.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.TabCrl.Location = new System.Drawing.Point(0, 0);
            this.TabCrl.Margin = new System.Windows.Forms.Padding(0);
            this.TabCrl.Name = "TabCrl";
            this.TabCrl.SelectedTabPage = this.TabPage1;
            this.TabCrl.Size = new System.Drawing.Size(1500, 770);
            this.TabCrl.TabIndex = 2;
            this.TabCrl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPage1,
            this.TabPage2,
            this.TabPage3,
            this.TabPage4,
            this.TabPage9,
            this.TabPage6});
            this.TabCrl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabCrl_SelectedPageChanged);
            // 
            // TabPage1
            // 
            this.TabPage1.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TabPage1.Appearance.Header.Options.UseFont = true;
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Size = new System.Drawing.Size(1498, 734);
            this.TabPage1.Text = "수납대장";
            // 
            // TabPage9
            // 
            this.TabPage9.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TabPage9.Appearance.Header.Options.UseFont = true;
            this.TabPage9.Appearance.HeaderActive.Options.UseFont = true;
            this.TabPage9.Name = "TabPage9";
            this.TabPage9.Size = new System.Drawing.Size(1498, 734);
            this.TabPage9.Text = "카드 승인/매입내역";
            // 
            // TabPage6
            // 
            this.TabPage6.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TabPage6.Appearance.Header.Options.UseFont = true;
            this.TabPage6.Appearance.HeaderActive.Options.UseFont = true;
            this.TabPage6.Name = "TabPage6";
            this.TabPage6.Size = new System.Drawing.Size(1498, 734);
            this.TabPage6.Text = "진료내역승인";
            // 
            // ReadReceiptMaterial
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1500, 770);
            this.Controls.Add(this.TabCrl);
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "ReadReceiptMaterial";
            this.Text = "수납자료";
            this.Activated += new System.EventHandler(this.ReadReceiptMaterial_Activated);
            this.Load += new System.EventHandler(this.ReadReceiptMaterial_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TabCrl)).EndInit();
            this.TabCrl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
