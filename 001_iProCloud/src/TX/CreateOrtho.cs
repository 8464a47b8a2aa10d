/*
 * Hosts the ortho input control in a dialog. The caller sets the public properties before the form
 * loads. The Load handler copies them into the control, then has it build its selectable items and
 * open the entry.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.iProControl.TxControl;
using iProCloud.Model;

namespace iProCloud.TX
{
    /// <summary>An ortho chart entry (kinds 3000-3092) written or edited from the ortho chart, in the chart's ortho input (ucOrtho).</summary>
    public class CreateOrtho : XtraForm
    {
        public PatientInfo PatientInfo { get; set; }
        public string TreatDoctor { get; set; }
        public string NurseID { get; set; }
        public string TreatKind { get; set; }
        public string TreatDate { get; set; }
        public bool UseDefaultSetting { get; set; }
        public List<TxSettingItem> TxSettingItems { get; set; }
        public int MasterKey { get; set; }
        public TXChart txChart { get; set; }

        readonly ucOrtho ucOrtho1 = new ucOrtho { Dock = DockStyle.Fill };

        public CreateOrtho()
        {
            Text = "교정 진료";
            ClientSize = new System.Drawing.Size(760, 700);
            Controls.Add(ucOrtho1);
            Load += (s, e) =>
            {
                ucOrtho1.txSettingItems = TxSettingItems;
                ucOrtho1.PatientInfo = PatientInfo;
                ucOrtho1.DoctorID = TreatDoctor;
                ucOrtho1.NurseID = NurseID;
                ucOrtho1.TreatKind = TreatKind;
                ucOrtho1.TreatDate = TreatDate;
                ucOrtho1.UseDefaultSetting = UseDefaultSetting;
                ucOrtho1.MasterKey = MasterKey;
                ucOrtho1.txChart = txChart;
                ucOrtho1.setTxSelectItems();
                ucOrtho1.Open();
            };
        }
    }
}
