using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.iProControl.TxControl;
using iProCloud.Model;

namespace iProCloud.TXPopUp
{
    /// <summary>A saved treatment-tree record (kind 2000...) whose node or items the tree no longer holds (ucTxTree.DeleteNodeShow),
    /// opened in its own window in the input without the tree (ucTxTreeInput): its treatment (the item whose key starts with "2",
    /// as DisaplySavedData reads it) with the sub-items the treatment still has. A treatment-tree input (ucTxTree) would find the
    /// same items missing and open another such window, without end.</summary>
    public class InputTxTree : XtraForm
    {
        public TXChart txChart { get; set; }
        public PatientInfo PatientInfo { get; set; }
        public bool UseDefaultSetting { get; set; }

        readonly ucTxTreeInput ucTxTreeInput1 = new ucTxTreeInput { Dock = DockStyle.Fill };

        public InputTxTree()
        {
            Text = "진료 트리";
            ClientSize = new System.Drawing.Size(800, 720);
            Controls.Add(ucTxTreeInput1);
            // the input lays out its teeth when it loads, so the record is shown once the window is
            Shown += (s, e) => { ucTxTreeInput1.Open(); ucTxTreeInput1.DisaplySavedData(); };
        }

        /// <summary>Hands the record to the input, as the chart does when the record is opened there.</summary>
        public void DisplaySavedData()
        {
            if (txChart == null) return;
            TXSelectItem treat = txChart.TXSelectItem?.FirstOrDefault(t => t.MedicalNo.StartsWith("2"));
            ucTxTreeInput1.TreatDate = txChart.MDate;
            ucTxTreeInput1.PatientInfo = PatientInfo;
            ucTxTreeInput1.TreatKind = txChart.KindNo;
            ucTxTreeInput1.UseDefaultSetting = UseDefaultSetting;
            ucTxTreeInput1.DoctorID = txChart.DoctorNo;
            ucTxTreeInput1.NurseID = txChart.NurseID;
            ucTxTreeInput1.MasterKey = txChart.MasterKey;
            ucTxTreeInput1.GroupID = txChart.DetailKey;
            ucTxTreeInput1.TabGroupID = txChart.EtcMemos;
            ucTxTreeInput1.TxKey = treat?.MedicalNo;
            ucTxTreeInput1.TxTreatName = treat?.MedicalName;
            ucTxTreeInput1.txChart = txChart;
            ucTxTreeInput1.TxClause = "";
        }
    }
}
