/*
 * Doctor lookup whose list is built by BindData: a fixed "Default" entry followed by the filtered
 * doctors of CommonFunction.DoctorList. Choosing an entry, by the user or through
 * DTSetComboDoctor, stores its DoctorID and Name in SearchCode and SearchName, refreshes the
 * default-setting check box from Txsetting and raises DTComboSelectedValue. Ticking the box writes
 * DefaultSetUse for that doctor and TreatKinnd straight to Txsetting, and the copy button reports
 * the CreateCopyofDoctor result through DTReceiveDoctor. The _binding flag mutes the change
 * handlers while the code itself sets the controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using welroRen;

namespace iProCloud.iProControl.ComControl
{
    /// <summary>
    /// Doctor combo of the per-doctor setting screens (txsetting code TreatKinnd). It lists the
    /// shared "Default" entry first, then the doctors; with ShowSetting it also offers
    /// "use the default setting" for the chosen doctor and copying one doctor's setting to another.
    /// </summary>
    public class ucDefaultDoctorCombo : UserControl
    {
        public class ComboBoxEventArgs : EventArgs
        {
            public Doctor eventValue;

            public ComboBoxEventArgs(Doctor value)
            {
                eventValue = value;
            }
        }

        public delegate void ComboBoxEventHandler(object sender, ComboBoxEventArgs e);
        public delegate void dgReceiveDoctors(string source, string destination);
        public delegate void dgDefaultSet(string name);

        public event ComboBoxEventHandler DTComboSelectedValue;
        /// <summary>The copy dialog was confirmed: copy source's setting to destination.</summary>
        public event dgReceiveDoctors DTReceiveDoctor;
        /// <summary>The chosen doctor was switched to or from the default setting.</summary>
        public event dgDefaultSet DTDefaultSet;

        private readonly DevExpress.XtraEditors.LookUpEdit cboDoctor = new DevExpress.XtraEditors.LookUpEdit();
        private readonly CheckBox chkDefault = new CheckBox();
        private readonly Button btnCopy = new Button();
        private List<Doctor> doc = new List<Doctor>();
        private bool _binding;

        public ucDefaultDoctorCombo()
        {
            Font = new Font("맑은 고딕", 11.25F);
            Size = new Size(330, 26);
            btnCopy.Text = "복사";
            btnCopy.Dock = DockStyle.Right;
            btnCopy.Width = 50;
            chkDefault.Text = "기본설정";
            chkDefault.Dock = DockStyle.Right;
            chkDefault.Width = 90;
            cboDoctor.Dock = DockStyle.Fill;
            cboDoctor.Properties.DisplayMember = "Name";
            cboDoctor.Properties.ValueMember = "DoctorID";
            cboDoctor.Properties.NullText = "";
            cboDoctor.EditValueChanged += cboDoctor_EditValueChanged;
            chkDefault.CheckedChanged += chkDefault_CheckedChanged;
            btnCopy.Click += btnCopy_Click;
            Controls.Add(cboDoctor);
            Controls.Add(chkDefault);
            Controls.Add(btnCopy);
        }

        public string TreatKinnd { get; set; } = "";
        public bool IncludeRetire { get; set; }
        public string SearchCode { get; set; } = "";
        public string SearchName { get; set; } = "";
        /// <summary>
        /// DoctorID is another name for SearchCode; both read and write the same value.
        /// </summary>
        public string DoctorID { get { return SearchCode; } set { SearchCode = value; } }

        public bool ShowSetting
        {
            get { return btnCopy.Visible; }
            // One flag shows or hides both the check box and the copy button, while the getter
            // reports only the button.
            set { btnCopy.Visible = chkDefault.Visible = value; }
        }

        /// <summary>
        /// Lists "Default" and the doctors (working ones, or all with IncludeRetire) and keeps the
        /// chosen doctor if it is still listed.
        /// </summary>
        public void BindData()
        {
            _binding = true;
            string today = DateTime.Now.ToString("yyyyMMdd");
            // The list is rebuilt on each call and always starts with the "Default" entry at index
            // 0.
            doc = new List<Doctor> { new Doctor { DoctorID = "Default", Name = "기본의사", Gubun = "0" } };
            if (CommonFunction.DoctorList != null)
                doc.AddRange(CommonFunction.DoctorList.Where(d => d.Gubun == "0"
                    && (IncludeRetire || d.WorkFlag == "1" || d.WorkFlag == "0" && d.RetireDate.CompareTo(today) > 0)));
            cboDoctor.Properties.DataSource = doc;
            // FindIndex gives -1 when SearchCode is not listed, which leaves nothing chosen;
            // _binding keeps this from raising DTComboSelectedValue, and SearchCode keeps its old
            // value.
            cboDoctor.ItemIndex = doc.FindIndex(d => d.DoctorID == SearchCode);
            _binding = false;
        }

        /// <summary>Chooses the doctor, which raises DTComboSelectedValue.</summary>
        public void DTSetComboDoctor(string doctorID)
        {
            int index = doc.FindIndex(d => d.DoctorID == doctorID);
            // An unknown ID falls back to index 0, the "Default" entry, whenever the list is not
            // empty.
            if (index < 0 && doc.Count > 0) index = 0;
            // Setting ItemIndex to its current value changes no EditValue and so raises no
            // EditValueChanged, so Select is called directly to still refresh the display and
            // raise the event.
            if (cboDoctor.ItemIndex == index) Select(index); else cboDoctor.ItemIndex = index;
        }

        /// <summary>Shows again whether the chosen doctor uses the default setting.</summary>
        public void ChangeDisplayText()
        {
            _binding = true;
            chkDefault.Checked = UsesDefault();
            // The "Default" entry cannot itself use the default setting, so the box is disabled
            // for it.
            chkDefault.Enabled = !SearchCode.Equals("Default");
            _binding = false;
        }

        private bool UsesDefault()
        {
            if (string.IsNullOrEmpty(SearchCode)) return false;
            // Any row with DefaultSetUse 'Y' for this doctor and TreatKinnd means the default is
            // in use; with an empty SearchCode the query is skipped and the box shows unchecked.
            return Util.Sql.ExecuteScalar("SELECT COUNT(1) FROM Txsetting WHERE DoctorID = @doctorID AND Code = @code AND DefaultSetUse = 'Y';",
                new List<MySqlParameter> { new MySqlParameter("@doctorID", SearchCode), new MySqlParameter("@code", TreatKinnd) }) > 0;
        }

        private void Select(int index)
        {
            // Ignores -1 (nothing chosen) and indexes beyond the list, so clearing the combo
            // raises no event.
            if (index < 0 || index >= doc.Count) return;
            SearchCode = doc[index].DoctorID;
            SearchName = doc[index].Name;
            ChangeDisplayText();
            // Raised after ChangeDisplayText, so handlers see SearchCode, SearchName and the check
            // box already updated; the sender is the inner LookUpEdit, not this control.
            DTComboSelectedValue?.Invoke(cboDoctor, new ComboBoxEventArgs(doc[index]));
        }

        private void cboDoctor_EditValueChanged(object sender, EventArgs e)
        {
            if (_binding) return;
            Select(cboDoctor.ItemIndex);
        }

        private void chkDefault_CheckedChanged(object sender, EventArgs e)
        {
            if (_binding || string.IsNullOrEmpty(SearchCode)) return;
            // The UPDATE touches only rows already present for this doctor and TreatKinnd;
            // DTDefaultSet is raised afterwards with the doctor's name either way.
            Util.Sql.ExecuteNonQuery("UPDATE Txsetting SET DefaultSetUse = @use WHERE DoctorID = @doctorID AND Code = @code;",
                new List<MySqlParameter> { new MySqlParameter("@use", chkDefault.Checked ? "Y" : "N"), new MySqlParameter("@doctorID", SearchCode), new MySqlParameter("@code", TreatKinnd) });
            DTDefaultSet?.Invoke(SearchName);
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            using (CreateCopyofDoctor frm = new CreateCopyofDoctor(SearchCode, TreatKinnd))
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                if (frm.ShowDialog(this) != DialogResult.OK || frm.Tag == null) return;
                // The dialog returns "source/destination" in Tag; anything that does not split
                // into exactly two parts is ignored.
                string[] doctors = frm.Tag.ToString().Split('/');
                if (doctors.Length == 2) DTReceiveDoctor?.Invoke(doctors[0], doctors[1]);
            }
        }
    }
}
