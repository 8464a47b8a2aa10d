using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.CRM;

namespace iProCloud.SMS
{
    public partial class CreateSendSMS : XtraForm
    {
        /// <summary>Shows the placeholder words (FilterList entries of the plain list) in the word grid.</summary>
        private void VisibleChangeWord()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("WORD");
            dt.Columns.Add("CHANGEWORD");
            dt.Columns.Add("FIELD");
            dt.Columns.Add("TOOLTIP");
            foreach (ChangeWordFilter f in FilterList.Where(r => string.IsNullOrEmpty(r.TABGUBUN)).OrderBy(r => r.SORTNUM))
                dt.Rows.Add("<" + f.CAPTION + ">", "", f.FIELDNAME, f.TOOLTIP);
            grdWord.DataSource = dt;
        }

        /// <summary>Counts the receivers of SendSmsList: patients and guardians that will get the message, and the refusals.</summary>
        private void mfnGridDataAddCnt()
        {
            if (SendSmsList == null) return;
            int pat = chkPatSend.Checked ? SendSmsList.Count(r => r.AutoSmsSend == "Y" && !string.IsNullOrWhiteSpace(r.CellPhone)) : 0;
            int gard = chkGardSend.Checked ? SendSmsList.Count(r => r.GSmsSend == "Y" && !string.IsNullOrWhiteSpace(r.GCellPhone)) : 0;
            TxtCntPatient.Text = pat.ToString();
            TxtCntGardian.Text = gard.ToString();
            TxtCntSMSN.Text = SendSmsList.Count(r => r.AutoSmsSend != "Y").ToString();
            TxtCntAll.Text = (pat + gard + Convert.ToInt32(TxtCntNonPatient.Text)).ToString();
        }

        /// <summary>The first receiver's name for the title ("" when none has one).</summary>
        private string findTitleName(List<SendSms> p_list)
        {
            SendSms first = p_list.FirstOrDefault(r => !string.IsNullOrWhiteSpace(r.Name));
            return first == null ? "" : first.Name;
        }

        private void mfnMemoEdit(MemoEdit Mm, TextEdit Byte)
        {
            // Encoding.Default is the machine's ANSI code page: up to 88 bytes is one SMS, more is an LMS (n/2000 in red).
            int data_len = System.Text.Encoding.Default.GetByteCount(Mm.Text);
            if (data_len <= 88)
            {
                Byte.Text = data_len + "/88";
                Byte.Font = new Font("굴림체", 9);
                Byte.ForeColor = Color.Black;
            }
            else
            {
                Byte.Text = data_len + "/2000";
                Byte.Font = new Font("굴림체", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
                Byte.ForeColor = Color.Red;
            }
        }

        private void mmoComments_KeyUp(object sender, KeyEventArgs e)
        {
            mfnMemoEdit(mmoComments, txtByte);
        }

        private void chkSend_CheckedChanged(object sender, EventArgs e)
        {
            mfnGridDataAddCnt();
        }

        private void grdWordView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // A filled-in value shows in blue next to its placeholder.
            if (e.Column.FieldName == "CHANGEWORD" && !string.IsNullOrEmpty(e.DisplayText))
                e.Appearance.ForeColor = Color.Blue;
        }

        private void grdWordView_CalcRowHeight(object sender, DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs e)
        {
            // Multi-line values (e.g. the treatment list) get one 20-pixel line each.
            string val = Convert.ToString(grdWordView.GetRowCellValue(e.RowHandle, "CHANGEWORD")) ?? "";
            e.RowHeight = Math.Max(20, 20 * val.Split('\n').Length);
        }

        /// <summary>Inserts the clicked placeholder into the message at the caret.</summary>
        private void grdWordView_Click(object sender, EventArgs e)
        {
            if (grdWordView.FocusedRowHandle < 0 || mmoComments.Properties.ReadOnly) return;
            string word = Convert.ToString(grdWordView.GetFocusedRowCellValue("WORD"));
            int pos = Math.Min(mmoComments.SelectionStart, mmoComments.Text.Length);
            mmoComments.Text = mmoComments.Text.Insert(pos, word);
            mmoComments.SelectionStart = pos + word.Length;
            mmoComments.Focus();
        }

        /// <summary>새로작성: clears the message and its image.</summary>
        private void BtnClear_Click(object sender, EventArgs e)
        {
            mmoComments.Text = "";
            picImg.Image = null;
            mfnMemoEdit(mmoComments, txtByte);
        }

        private void cboConfirm_Load(object sender, EventArgs e)
        {
            // The handler list is bound in PublicLoad, when ShowConfirm is set.
        }

        private void btnSmsCnt_Click(object sender, EventArgs e)
        {
            mfnDisplayMessageCnt();
        }

        private void lblConfirm_Click(object sender, EventArgs e)
        {
            cboConfirm.Focus();
        }
    }
}
