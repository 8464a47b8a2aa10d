/*
 * Switches the form's data-entry controls between an editable state and a read-only state shaded
 * beige, walking each container's direct children and descending into nested group controls. The
 * update button applies the editable state to three containers, one call each. The dispose
 * override releases the designer's component container before the base form.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using iProCloud.iProControl;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;

namespace iProCloud.Document
{
    public partial class DocType4 : XtraForm
    {
        private void mfnInitControlEnable(bool p_isModi, Control group)
        {
            // Read-only shade; editable controls get white instead.
            Color lcolor_Val = Color.FromArgb(236, 230, 216);

            foreach (Control ctlT in group.Controls)
            {
                // 정정가능상태 start
                if (ctlT is LabelControl)
                {
                    // Only these six labels are recoloured; any other label is skipped unchanged.
                    if (ctlT.Name.Equals("lblChartID") || ctlT.Name.Equals("lblName") || ctlT.Name.Equals("lblSsn") || ctlT.Name.Equals("lblAge") || ctlT.Name.Equals("lblBirthDate") || ctlT.Name.Equals("lblGender"))
                    {
                        ((LabelControl)ctlT).BackColor = p_isModi ? Color.White : lcolor_Val; // lecolor 바탕색 값의 변수로 잡음.
                    }
                    else
                        continue;
                }
                else if (ctlT is DateEdit)
                {
                    (ctlT as DateEdit).Properties.ReadOnly = !p_isModi;
                    (ctlT as DateEdit).Properties.Appearance.BackColor = p_isModi ? Color.White : lcolor_Val;
                }
                else if (ctlT is CheckEdit)
                {
                    (ctlT as CheckEdit).Properties.ReadOnly = !p_isModi;
                    ctlT.BackColor = p_isModi ? Color.White : lcolor_Val;
                }
                else if (ctlT is TextEdit)
                {
                    (ctlT as TextEdit).Properties.ReadOnly = !p_isModi;
                    // DateEdit is itself a TextEdit, so its branch must stay above this one or
                    // date fields would lose their appearance colour.
                    ctlT.BackColor = p_isModi ? Color.White : lcolor_Val;
                }
                else if (ctlT is MemoEdit)
                {
                    (ctlT as MemoEdit).Properties.ReadOnly = !p_isModi;
                    ctlT.BackColor = p_isModi ? Color.White : lcolor_Val;
                }
                else if (ctlT is ucCombo)
                {
                    (ctlT as ucCombo).Enabled = p_isModi;
                    ctlT.BackColor = p_isModi ? Color.White : lcolor_Val;
                }
                else if (ctlT is DevExpress.XtraEditors.GroupControl)
                {
                    // Recurses so controls inside nested group controls get the same state; other
                    // container types fall to the final branch.
                    mfnInitControlEnable(p_isModi, (DevExpress.XtraEditors.GroupControl)ctlT);
                }
                else if (ctlT is DevExpress.XtraGrid.GridControl)
                {
                    (((DevExpress.XtraGrid.GridControl)ctlT).MainView as DevExpress.XtraGrid.Views.Grid.GridView).Appearance.Row.BackColor = p_isModi ? Color.Transparent : lcolor_Val;
                }
                else
                {
                    // Any unmatched control, plain panels included, is enabled or disabled as a
                    // whole, which in WinForms also blocks its children.
                    ctlT.Enabled = p_isModi;
                }
                // 정정가능상태 end
            }
            // Runs at the end of every call, recursive ones included, so focus lands on the title
            // label repeatedly.
            lblTitle.Focus();
        }
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Only the editable state is applied here.
            mfnInitControlEnable(true, tableLayoutPanel2);  // 신청내용
            mfnInitControlEnable(true, tableLayoutPanel1); // 표지
            mfnInitControlEnable(true, pnlInfo);          // 수진자 정보
        } 
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created none, hence the check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
