using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.iProControl.TxControl;
using iProCloud.Model;

namespace iProCloud.TXPopUp
{
    /// <summary>A saved treatment-tree record (kind 2000...) opened in its own window in a treatment-tree input (ucTxTree).</summary>
    public class InputTxTree : XtraForm
    {
        public TXChart txChart { get; set; }
        public PatientInfo PatientInfo { get; set; }
        public bool UseDefaultSetting { get; set; }

        readonly ucTxTree ucTxTree1 = new ucTxTree { Dock = DockStyle.Fill };

        public InputTxTree()
        {
            Text = "진료 트리";
            ClientSize = new System.Drawing.Size(800, 720);
            Controls.Add(ucTxTree1);
        }

        /// <summary>Loads the record into the input, as the chart does when the record is opened there.</summary>
        public void DisplaySavedData()
        {
            if (txChart == null) return;
            ucTxTree1.TreatDate = txChart.MDate;
            ucTxTree1.PatientInfo = PatientInfo;
            ucTxTree1.TreatKind = txChart.KindNo;
            ucTxTree1.UseDefaultSetting = UseDefaultSetting;
            ucTxTree1.DoctorID = txChart.DoctorNo;
            ucTxTree1.NurseID = txChart.NurseID;
            ucTxTree1.MasterKey = txChart.MasterKey;
            ucTxTree1.NodeGroupID = txChart.DetailKey;
            ucTxTree1.txChart = txChart;
            ucTxTree1.TxClause = "";
            ucTxTree1.Open(txChart.EtcMemos);
            ucTxTree1.DisaplySavedData();
        }
    }
}
