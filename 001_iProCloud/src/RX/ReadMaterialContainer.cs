/*
 * Hosts a set of tab pages, each filled on first visit with a child form created by name and
 * cached for reuse. The constructor binds the material form into the tab selected at that point,
 * and later page changes map each tab's text to a form name. On activation, the control named
 * "FrmDeactivate" on the first tab is activated before the selected page's form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace iProCloud.RX
{
    public partial class ReadMaterialContainer : DevExpress.XtraEditors.XtraForm
    {
        InnerForms mInnerForms;

        public ReadMaterialContainer()
        {
            InitializeComponent();

            this.SetStyle(
                System.Windows.Forms.ControlStyles.UserPaint |
                System.Windows.Forms.ControlStyles.AllPaintingInWmPaint |
                System.Windows.Forms.ControlStyles.DoubleBuffer
                , true);

            mInnerForms = new InnerForms();
            mfnBindForm("iProCloud.RX.CreateMaterial");
        }

        private Form mfnGetSelectedForm()
        {
            // Expects the selected page to already hold its bound form at index 0; the cast gives
            // null if that control is not a Form.
            return TabCrl.SelectedTabPage.Controls[0] as Form;
        }

        private void mfnByPassFunctionNew()
        {

        }

        private void mfnByPassActivatedEvent()
        {
            this.ActivateMdiChild(mfnGetSelectedForm());
        }

        private void mfnBindForm(String pFormName)
        {
            // An empty page means this is its first visit, so its form is fetched, docked and
            // shown; a page that already has its form is only re-activated.
            if (TabCrl.SelectedTabPage.Controls.Count <= 0)
            {
                Form vForm = mInnerForms.GetForm(pFormName);
                TabCrl.SelectedTabPage.Controls.Add(vForm);
                vForm.Dock = DockStyle.Fill;
                vForm.Show();

                mfnDeActivate();
            }
            else
            {
                mfnByPassActivatedEvent();
            }
        }

        private void mfnDeActivate()
        {
            if (TabCrl.TabPages[0].Controls["FrmDeactivate"] != null)
            {
                this.ActivateMdiChild(TabCrl.TabPages[0].Controls["FrmDeactivate"] as Form);
            }
        }

        private void TabCrl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Matching is on the visible tab text, and there is no default branch, so a page whose
            // text matches no case binds nothing.
            switch (TabCrl.SelectedTabPage.Text)
            {
                case "재료사관리":
                    mfnBindForm("iProCloud.JX.CreateMaterialCompany");
                    break;
                case "재료관리":
                    mfnBindForm("iProCloud.RX.CreateMaterial");
                    break;
                case "재료출납현황":
                    mfnBindForm("iProCloud.RX.CreateMaterialIO");
                    break;
                case "재료현황보기":
                    mfnBindForm("iProCloud.RX.ReadMaterialStatus");
                    break;
                case "바코드재료현황":
                    mfnBindForm("iProCloud.RX.ReadBarCodeReport");
                    break;
            }
        }

        #region ActivateEvent

        private void ReadReceiptMaterial_Activated(object sender, EventArgs e)
        {
            // 포커스 제어
            mfnDeActivate();
            // Running this after mfnDeActivate leaves the selected page's form as the one
            // activated last.
            mfnByPassActivatedEvent();
        }
        #endregion

        private class InnerForms
        {
            Dictionary<string, Form> mMyForms;

            public InnerForms()
            {
                mMyForms = new Dictionary<string, Form>();
            }

            /// <summary>
            /// Repeated calls with the same name return the same cached instance.
            /// </summary>
            public Form GetForm(string pFormName)
            {
                if (mMyForms.ContainsKey(pFormName))
                    return mMyForms[pFormName];
                else
                {
                    Form vForm = Util.Common.FormCaller(pFormName);

                    // A null result is not cached, so a later call with that name tries FormCaller
                    // again.
                    if (vForm == null) return vForm;

                    // WinForms rejects adding a top-level form to a control collection, so this
                    // must be cleared before the form is placed in a tab page.
                    vForm.TopLevel = false;
                    vForm.FormBorderStyle = FormBorderStyle.None;

                    mMyForms.Add(pFormName, vForm);

                    return vForm;
                }
            }
        }
    }
}
