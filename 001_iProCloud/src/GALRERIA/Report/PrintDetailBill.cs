/*
 * Prints a detail bill as a DevExpress report: the three-argument constructor builds the layout,
 * loads a data set for the given ID and day ID, names its tables, binds it as the data source,
 * then fills the serial cell.
 */
namespace iProCloud.GALRERIA.Report
{
    using System.ComponentModel;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System.Windows;

    using welroRen;
    using iProCloud.Model;

    public partial class PrintDetailBill : DevExpress.XtraReports.UI.XtraReport
    {
        public PatientInfo patient { set; get; }

        private string mstrId = string.Empty;
        private string mstrTreatID = string.Empty;
        private System.ComponentModel.IContainer components = null;

        public PrintDetailBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent first, so celSerial and the other controls
        /// exist before data loads.
        /// </summary>
        public PrintDetailBill(string astrID, string astrGalreriaDayID, string astrSerial) : this()
        {
            this.mfnLoadData(astrID, astrGalreriaDayID);
            this.celSerial.Text = astrSerial;
        }

        private void mfnLoadData(string astrID, string astrGalreriaDayID)
        {
            mstrId = astrID;
            mstrTreatID = astrGalreriaDayID;

            this.mdsTreatData = velbeVex.CalcMakeReceipt.mfnLoadData(astrID, astrGalreriaDayID, true);

            // Indexes 0 to 2 assume the loaded set holds at least three tables, in this order.
            this.mdsTreatData.Tables[0].TableName = "Clinic";
            this.mdsTreatData.Tables[1].TableName = "Patient";
            this.mdsTreatData.Tables[2].TableName = "GalreriaTreatDay";

            // Binding happens before mfnPrintData runs.
            this.DataSource = this.mdsTreatData;

            this.mfnPrintData();
        }
    }
}
