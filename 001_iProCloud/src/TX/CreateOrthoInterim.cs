/*
 * Writes or edits the text of one interim-review chart record. A master key below 1 means a new
 * record saved through TXCommon.saveMaster; any other key updates that record. The caller supplies
 * the patient, doctor and date through the properties before saving.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Control;

namespace iProCloud.TX
{
    /// <summary>
    /// An ortho interim review (중간평가) of the patient: a chart record of kind 3093 holding the review text, written new or,
    /// with a record key, changed.
    /// </summary>
    public class CreateOrthoInterim : XtraForm
    {
        public PatientInfo PatientInfo { get; set; }
        public string TreatDoctor { get; set; }
        public string TreatDate { get; set; }

        readonly int _masterKey;
        readonly MemoEdit txtMemo = new MemoEdit { Dock = DockStyle.Fill };

        /// <summary>
        /// The parameterless form starts as a new, empty review.
        /// </summary>
        public CreateOrthoInterim() : this(0, "") { }

        public CreateOrthoInterim(int masterKey, string memo)
        {
            _masterKey = masterKey;
            Text = "교정 중간평가";
            ClientSize = new System.Drawing.Size(520, 360);
            MinimizeBox = false;
            MaximizeBox = false;
            txtMemo.Text = memo;
            var btnSave = new SimpleButton { Text = "저장", Dock = DockStyle.Bottom, Height = 34 };
            Controls.Add(txtMemo);
            Controls.Add(btnSave);
            btnSave.Click += BtnSave_Click;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // With no patient, or only whitespace in the text, the click does nothing and shows no
            // message.
            if (PatientInfo == null || string.IsNullOrWhiteSpace(txtMemo.Text)) return;
            // A new record needs the insert right and an existing one the update right.
            if (!(_masterKey < 1 ? VariableMgr.TxAuthor.Insert : VariableMgr.TxAuthor.Update))
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            TXMaster txMaster = new TXMaster
            {
                MDate = TreatDate,
                ChartID = PatientInfo.ChartID,
                DoctorID = TreatDoctor,
                PatientID = PatientInfo.ID,
                Kind = "3093",
                RichMemo = "",
                Memo = txtMemo.Text,
                Age = PatientInfo.Age,
            };
            int result;
            if (_masterKey < 1) result = TXCommon.saveMaster(txMaster);
            else
            {
                // The key is set only on update, so a new record reaches saveMaster without one.
                txMaster.MasterKey = _masterKey;
                result = TXCommon.updateMaster(txMaster);
            }
            // A result of 0 or less leaves the form open with no message.
            if (result > 0) DialogResult = DialogResult.OK;
        }
    }
}
