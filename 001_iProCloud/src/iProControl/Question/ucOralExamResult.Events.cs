using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;

namespace iProCloud.iProControl.Question
{
    public partial class ucOralExamResult
    {
        /// <summary>
        /// A tooth button of the youth exam: picks the tooth's status (SelectExamStatus codes 0, 4-9) into its Tag,
        /// marks the button when the tooth is not normal, and recomputes the youth result.
        /// </summary>
        private void cbtnL6_Click(object sender, EventArgs e)
        {
            CheckButton btn = (CheckButton)sender;
            string toothNo = btn.Name.Substring(btn.Name.Length - 2);
            using (SelectExamStatus frm = new SelectExamStatus())
            {
                frm.ItemValue = btn.Tag == null ? "0" : btn.Tag.ToString();
                frm.ToothNo = toothNo;
                // Only primary teeth (51-85) can be marked as shed.
                frm.FailChk = Convert.ToInt32(toothNo) > 50;
                frm.StartPosition = FormStartPosition.CenterParent;
                if (frm.ShowDialog() == DialogResult.OK)
                    btn.Tag = frm.ItemValue;
            }
            btn.Checked = !"0".Equals(btn.Tag);
            mfnResultRadioY();
        }

        /// <summary>
        /// Works out the youth exam's tooth items (ITEM11-15, ITEM62), disease text, follow-ups and overall result
        /// from the tooth status codes and the answers on screen.
        /// </summary>
        private void mfnResultRadioY()
        {
            var codes = pnlYExam.Controls.OfType<CheckButton>().Where(b => b.Visible).Select(b => b.Tag == null ? "0" : b.Tag.ToString()).ToList();
            mstrYItem11 = codes.Contains("4") ? "2" : "1";  // 우식 치아
            mstrYItem12 = codes.Contains("7") ? "2" : "1";  // 우식의심치아
            mstrYItem13 = codes.Contains("6") ? "2" : "1";  // 우식발생위험치아
            mstrYItem14 = codes.Contains("5") ? "2" : "1";  // 수복 치아
            mstrYItem15 = codes.Contains("8") ? "2" : "1";  // 미맹출 치아
            mstrYItem62 = codes.Contains("9") ? "2" : "1";  // 탈락치아

            bool etc = chkITEM16_1.Checked || chkITEM16_2.Checked || chkITEM16_3.Checked;
            txtDiseaseConfirm.Text = "";
            if (mstrYItem11 == "2") txtDiseaseConfirm.Text += "치아우식(충치)확인" + Environment.NewLine;
            else if (mstrYItem12 == "2") txtDiseaseConfirm.Text += "치아우식(충치)의심" + Environment.NewLine;
            if (etc) txtDiseaseConfirm.Text += "기타 이상소견 의심";

            chkYITEM19.Checked = mstrYItem10 == "2" || mstrYItem12 == "2";
            chkYITEM20.Checked = rdoITEM17.EditValue != null && rdoITEM17.EditValue.ToString() == "3";
            chkYITEM21.Checked = mstrYItem13 == "2";
            chkYITEM22.Checked = mstrYItem11 == "2";

            if (chkYITEM19.Checked || chkYITEM22.Checked || etc)
                rdoYITEM18.EditValue = "3";
            else if (chkYITEM20.Checked || chkYITEM21.Checked || txtImprove.Text.Length > 0)
                rdoYITEM18.EditValue = "2";
            else
                rdoYITEM18.EditValue = "1";
        }

        private bool IsYExam { get { int i; return int.TryParse(ExamType, out i); } }
        private bool IsGExam { get { return ExamType == "G" || ExamType == "G2"; } }

        private void rdoITEM17_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsYExam) mfnResultRadioY();
        }

        private void chkITEM16_CheckedChanged(object sender, EventArgs e)
        {
            txtITEM16_3.Enabled = chkITEM16_3.Checked;
            if (IsYExam) mfnResultRadioY();
        }

        private void txtITEM16_3_EditValueChanged(object sender, EventArgs e)
        {
            if (txtITEM16_3.Text.Length > 0) chkITEM16_3.Checked = true;
        }

        private void rdoGITEM_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsGExam) mfnResultRadioG();
        }

        private void txtGITEM18_TextChanged(object sender, EventArgs e)
        {
            if (IsGExam) mfnResultRadioG();
        }

        /// <summary>
        /// School exam: an answer other than "없음"/"정상" opens the detail fields that belong to it; going back clears them.
        /// </summary>
        private void rdoG3ITEM_SelectedIndexChanged(object sender, EventArgs e)
        {
            RadioGroup rdo = (RadioGroup)sender;
            bool on = rdo.EditValue != null && rdo.EditValue.ToString() != "1";
            Control[] details =
                rdo == rdoG3ITEM4 ? new Control[] { spnG3ITEM5, spnG3ITEM6 } :
                rdo == rdoG3ITEM7 ? new Control[] { spnG3ITEM8, spnG3ITEM9 } :
                rdo == rdoG3ITEM10 ? new Control[] { spnG3ITEM11, spnG3ITEM12 } :
                rdo == rdoG3ITEM19 ? new Control[] { chkG3ITEM20_1, chkG3ITEM20_2, chkG3ITEM20_3, chkG3ITEM20_4, txtG3ITEM21 } :
                rdo == rdoG3ITEM22 ? new Control[] { txtG3ITEM23 } : new Control[0];
            foreach (Control c in details)
            {
                c.Enabled = on;
                if (on) continue;
                if (c is SpinEdit) c.Text = "0";
                else if (c is CheckEdit) ((CheckEdit)c).Checked = false;
                else c.Text = "";
            }
        }

        private void chkG3ITEM17_1_CheckedChanged(object sender, EventArgs e)
        {
            txtG3ITEM18.Enabled = chkG3ITEM17_1.Checked || chkG3ITEM17_2.Checked || chkG3ITEM17_3.Checked;
        }

        /// <summary>
        /// The note button beside a remark box: lists the saved notes (SeNote; Gubun 1 and 2 for the school exam's
        /// two remark boxes, Gubun 3 for the others) and appends the chosen one to the box.
        /// </summary>
        private void lblRemarkSet_Click(object sender, EventArgs e)
        {
            Control target = sender == lblRemarkSet1 ? txtRemark1 : sender == lblRemarkSet2 ? (Control)txtRemark2
                : sender == lblRemarkSetG ? txtGITEM18 : sender == lblRemarkSetY ? (Control)txtITEM16_3 : textBox2;
            dbOralExam db = new dbOralExam();
            DataTable notes = sender == lblRemarkSet1 || sender == lblRemarkSet2
                ? db.ExecuteDataSet("OralExamResult", "SeNote", null).Tables[sender == lblRemarkSet1 ? 1 : 2]
                : db.ExecuteDataSet("CreateExamSetting", "Open", null).Tables[1];

            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (DataRow row in notes.Rows)
            {
                string note = row["Note"].ToString();
                menu.Items.Add(note, null, (s, a) => target.Text += (target.Text.Length > 0 ? Environment.NewLine : "") + note);
            }
            Control lbl = (Control)sender;
            menu.Show(lbl, new System.Drawing.Point(0, lbl.Height));
        }
    }
}
