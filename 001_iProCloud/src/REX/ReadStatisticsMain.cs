/*
 * Hosts one inner form per tab page and creates each one the first time its tab is selected. The
 * selected tab's caption is mapped to a form class name, and InnerForms creates that form through
 * Common.FormCaller and caches it, so returning to a tab reuses the same instance. On first load,
 * activation is handed to an invisible helper form; on later visits the existing child is
 * activated. ShowType picks the starting tab once the form is shown.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.Interface;
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Linq;
using DevExpress.XtraTab;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.REX
{
    public partial class ReadStatisticsMain : Form 
    {
        /// <summary>
        /// Name-to-form cache that lasts as long as this host.
        /// </summary>
        InnerForms mInnerForms;
        /// <summary>
        /// Tab index selected when the form is first shown; 0 keeps the first tab.
        /// </summary>
        public int ShowType { get; set; } = 0;

        public ReadStatisticsMain()
        {
            InitializeComponent();
            TabCrl.ShowTabHeader = DefaultBoolean.True;
            mInnerForms = new InnerForms();
            // The designer selects TabPage1 before the change handler is attached, so its form is
            // bound here directly.
            mfnBindForm("ReadStatisticsDay");
        }

        private XtraForm mfnGetSelectedfrmMDIChild()
        {
            // Takes the first control of the selected page, so the page must already have been
            // bound.
            return this.TabCrl.SelectedTabPage.Controls[0] as XtraForm;
        }
        private Form mfnGetSelectedForm()
        {
            return this.TabCrl.SelectedTabPage.Controls[0] as Form;
        }

        private void mfnByPassSendSearchedPatientInfo(string id)
        {
            // The id is forwarded only when the page's form implements ICommon; otherwise it is
            // dropped.
            ICommon commoninterface = this.TabCrl.SelectedTabPage.Controls[0] as ICommon;
            if (commoninterface != null)
                commoninterface.SendSearchedPatientInfo(id);
        }

        private void mfnByPassActivatedEvent()
        {
            this.ActivateMdiChild(mfnGetSelectedForm());
        }

        private void mfnBindForm(string pFormName)
        {
            // A page with any control counts as bound, so each page gets its form added only once.
            if (this.TabCrl.SelectedTabPage.Controls.Count <= 0)
            {
                Form openningForm = mInnerForms.GetForm(pFormName);
                this.TabCrl.SelectedTabPage.Controls.Add(openningForm);
                openningForm.Dock = DockStyle.Fill;
                openningForm.Show();
                // After a new child is shown, activation moves to the invisible helper form.
                mfnDeActivate();
            }
            else
            {
                mfnByPassActivatedEvent();
            }
        }

        private void mfnDeActivate()
        {
            // The helper always lives on the first tab page whatever page is selected; it is
            // created once and afterwards found by name.
            if( this.TabCrl.TabPages[0].Controls["FrmDeactivate"] != null)
            {
                this.ActivateMdiChild(this.TabCrl.TabPages[0].Controls["FrmDeactivate"] as Form);
                return;
            }
            Form form = new Form();
            form.Name = "FrmDeactivate";
            form.TopLevel = false;
            // Zero opacity keeps the helper invisible while it can still be made the active child.
            form.Opacity = 0;
            this.TabCrl.TabPages[0].Controls.Add(form);
            form.Show();
            this.ActivateMdiChild(form);
        }

        private void TabCrl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Dispatch uses the caption text, so changing a page's Text breaks its mapping, and
            // captions without a case bind nothing.
            string TabText = this.TabCrl.SelectedTabPage.Text;

            switch (TabText)
            {
                case "일별장부":
                    mfnBindForm("ReadStatisticsDay");
                    break;

                case "월간장부":
                    mfnBindForm("ReadStatisticsMonth");
                    break;

                case "연간장부":
                    mfnBindForm("ReadStatisticsYear");
                    break;

                case "수입통계":
                    mfnBindForm("ReadStatisticsReceiptIN");
                    break;

                case "지출통계":
                    mfnBindForm("ReadStatisticsReceiptOUT");
                    break;

                case "진료내역승인":
                    mfnBindForm("CreateHealthApproval");
                    break;

                case "수납계획":
                    mfnBindForm("ReadReceiptPlan");
                    break;

                case "수납내역상세보기":
                    mfnBindForm("ReadReceiptDetail");
                    break;
              
            }

        }

        private void ReadReceiptMaterial_Activated(object sender, EventArgs e)
        {
            this.mfnDeActivate();
            this.mfnByPassActivatedEvent();
        }

        private void ReadStatisticsMain_Shown(object sender, EventArgs e)
        {
            // Changing the index raises SelectedPageChanged, which binds that tab's form.
            this.TabCrl.SelectedTabPageIndex = ShowType;


        }

        class InnerForms
        {
            Dictionary<string, Form> mMyForms;

            public InnerForms()
            {
                mMyForms = new Dictionary<string, Form>();
            }
            public Form GetForm(string pFormName)
            {
                // Cached forms are returned as they are, so each name maps to one instance.
                if (mMyForms.ContainsKey(pFormName))
                    return mMyForms[pFormName];

                // Builds the full type name, e.g. "ReadStatisticsDay" becomes
                // "iProCloud.REX.ReadStatisticsDay".
                Form openningForm = Common.FormCaller(string.Format("iProCloud.REX.{0}", pFormName));
                // Null results are not cached, so a later call tries to create the form again.
                if (openningForm == null)
                    return null;

                // Turning off TopLevel lets the form be added as a child control of a tab page.
                openningForm.TopLevel = false;
                openningForm.FormBorderStyle = FormBorderStyle.None;
                mMyForms.Add(pFormName, openningForm);

                return openningForm;
            }
        }
    }
}
