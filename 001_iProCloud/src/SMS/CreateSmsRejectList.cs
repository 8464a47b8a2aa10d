/*
 * Shows and edits the patients who refuse text messages, keyed by cell phone. mfnOpen loads valid
 * patients whose AutoSmsSend is 'N' and whose phone is not blank into two parallel lists: mPhones
 * holds the raw numbers, and the list box shows number, name and chart number. Adding sends the
 * typed number with "N" and deleting sends the selected item's number with "Y". Both go through
 * mfnSetReject, which updates every valid patient with a matching phone and then reloads.
 */
using DevExpress.XtraEditors;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using welroRen.Control;

namespace iProCloud.SMS
{
    /// <summary>
    /// 수신거부 등록 전화번호: 문자 수신을 거부한 환자 (Patient.AutoSmsSend = 'N', 문자 보내기의 "SMS 거부자") 의 휴대폰 번호.
    /// 번호를 넣어 추가하면 그 번호의 환자가 수신거부로, 목록에서 골라 삭제하면 다시 수신으로 바뀐다.
    /// </summary>
    public class CreateSmsRejectList : XtraForm
    {
        private ListBoxControl lstRejectNumber;
        private LabelControl lblNote;
        private TextEdit txtNumber;
        private SimpleButton btnAdd;
        private SimpleButton btnDelete;
        /// <summary>
        /// Index i here matches list box item i; the delete handler looks up the phone by
        /// SelectedIndex and depends on this.
        /// </summary>
        private readonly List<string> mPhones = new List<string>();

        public CreateSmsRejectList()
        {
            lstRejectNumber = new ListBoxControl();
            lblNote = new LabelControl();
            txtNumber = new TextEdit();
            btnAdd = new SimpleButton();
            btnDelete = new SimpleButton();
            Panel pnlBottom = new Panel { Dock = DockStyle.Bottom, Height = 64 };
            SuspendLayout();
            lstRejectNumber.Dock = DockStyle.Fill;
            lstRejectNumber.Name = "lstRejectNumber";
            lblNote.Location = new System.Drawing.Point(6, 4);
            lblNote.Text = "번호를 넣고 추가하면 수신거부, 골라서 삭제하면 다시 수신합니다.";
            txtNumber.Location = new System.Drawing.Point(6, 30);
            txtNumber.Size = new System.Drawing.Size(150, 26);
            txtNumber.Name = "txtNumber";
            btnAdd.Location = new System.Drawing.Point(162, 30);
            btnAdd.Size = new System.Drawing.Size(60, 26);
            btnAdd.Name = "btnAdd";
            btnAdd.Text = "추가";
            btnAdd.Click += (s, e) => mfnSetReject(txtNumber.Text, "N");
            btnDelete.Location = new System.Drawing.Point(228, 30);
            btnDelete.Size = new System.Drawing.Size(60, 26);
            btnDelete.Name = "btnDelete";
            btnDelete.Text = "삭제";
            // SelectedIndex is -1 when nothing is chosen, so no update runs.
            btnDelete.Click += (s, e) => { if (lstRejectNumber.SelectedIndex >= 0) mfnSetReject(mPhones[lstRejectNumber.SelectedIndex], "Y"); };
            pnlBottom.Controls.AddRange(new Control[] { lblNote, txtNumber, btnAdd, btnDelete });
            ClientSize = new System.Drawing.Size(360, 420);
            Controls.Add(lstRejectNumber);
            Controls.Add(pnlBottom);
            Name = "CreateSmsRejectList";
            Text = "수신거부 목록";
            ResumeLayout(false);
            // Loads in the constructor, so the list is filled before the form shows.
            mfnOpen();
        }

        private void mfnOpen()
        {
            // DISTINCT covers both columns, so two patients sharing a number show as two items
            // with the same phone.
            DataTable dt = Sql.ExecuteData(@"SELECT DISTINCT CellPhone, CONCAT(CellPhone, '  ', Name, ' (', IFNULL(ChartID, ''), ')') AS Text
  FROM Patient WHERE Valid = 'Y' AND AutoSmsSend = 'N' AND IFNULL(CellPhone, '') <> '' ORDER BY CellPhone;", (List<MySqlParameter>)null);
            // Both are cleared together to keep their indexes aligned.
            mPhones.Clear();
            lstRejectNumber.Items.Clear();
            foreach (DataRow row in dt.Rows)
            {
                mPhones.Add(row["CellPhone"].ToString());
                lstRejectNumber.Items.Add(row["Text"].ToString());
            }
        }

        /// <summary>Sets the SMS choice of the patients with this cell phone (dashes ignored) and reloads the list.</summary>
        private void mfnSetReject(string phone, string yn)
        {
            // Blank input is ignored with no message.
            if (string.IsNullOrWhiteSpace(phone)) return;
            // Dashes are removed on both sides, so a number typed with dashes matches one stored
            // without them.
            int result = Sql.ExecuteNonQuery(@"UPDATE Patient SET AutoSmsSend = @iYN
 WHERE Valid = 'Y' AND REPLACE(CellPhone, '-', '') = REPLACE(@iPhone, '-', '');",
                new List<MySqlParameter> { new MySqlParameter("@iYN", yn), new MySqlParameter("@iPhone", phone.Trim()) });
            // A result of zero or less shows the not-registered message; the box is still cleared
            // and the list reloaded either way.
            if (result <= 0) iProMessageBox.Show("등록된 환자의 휴대폰 번호가 아닙니다.");
            txtNumber.Text = "";
            mfnOpen();
        }
    }
}
