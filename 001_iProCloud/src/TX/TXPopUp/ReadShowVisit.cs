using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.iProControl.RxControl;

namespace iProCloud.TX.TXPopUp
{
    /// <summary>
    /// Today's visit list (ucVisitList) as a dialog to pick a patient by double-click: the patient is sent to the main form,
    /// or with NotSendPatientInfo only returned in Tag (patient ID); the dialog closes with OK.
    /// </summary>
    public class ReadShowVisit : XtraForm
    {
        readonly ucVisitList ucVisitList1 = new ucVisitList { Dock = DockStyle.Fill, mPopup = true, mDocPath = @"Main\Profile" };

        public bool NotSendPatientInfo
        {
            get { return ucVisitList1.NotSendPatientInfo; }
            set { ucVisitList1.NotSendPatientInfo = value; }
        }

        public ReadShowVisit()
        {
            Text = "접수목록보기";
            Size = new Size(500, 700);
            MinimizeBox = false;
            MaximizeBox = false;
            Controls.Add(ucVisitList1);
        }
    }
}
