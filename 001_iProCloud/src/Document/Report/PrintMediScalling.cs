/*
 * Fills the placeholder labels of a two-band consent form with patient, date and clinic values
 * just before it prints. The four-argument constructor stores the form date, a second date, the
 * doctor name and the license number. SelectPatient must be set before printing for the name and
 * ID fields to be filled. The BeforePrint handler writes each value into its matching labels in
 * both bands.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;

namespace iProCloud.Document.Report
{
    public partial class PrintMediScalling : XtraReport
    {
        public PatientInfo SelectPatient { get; set; }

        string mstrDate = "";
        string mstrDoctorName = "";
        string mstrLicenseNo = "";

        bool pblAppFm = false;
        bool pblConsent = false;
        string mstrScDate = "";

        public PrintMediScalling()
        {
            InitializeComponent();
        }

        
        public PrintMediScalling(string astrDate, string astrDoctorName, string astrLicenseNo, string astrScDate)
            :this()
        {
            this.mstrDate = astrDate;
            this.mstrDoctorName = astrDoctorName;
            this.mstrLicenseNo = astrLicenseNo;
            this.mstrScDate = astrScDate;
        }

        private void PrintMediScalling_BeforePrint(object sender, CancelEventArgs e)
        {
            string lstrSsn = "";
            // With no patient or an empty ID, the name and ID labels are left unset.
            if (SelectPatient != null && !string.IsNullOrEmpty(SelectPatient.ID))
            {
                lstrSsn = CryptoHelper.Decrypt(SelectPatient.Data);
                // A hyphen goes after the sixth character, so "1234567890123" becomes
                // "123456-7890123". Strings of six characters or fewer print as they are.
                if (lstrSsn.Length > 6)
                {
                    xrlblSsn.Text = xrlblSsn2.Text = lstrSsn.ToString().Insert(6, "-");
                }
                else
                {
                    xrlblSsn.Text = xrlblSsn2.Text = lstrSsn;
                }

                // InsName is used first, and Name only when InsName is null or empty.
                xrlblName.Text = xrlblName3.Text = xrlblName2.Text = String.IsNullOrEmpty(SelectPatient.InsName) ? SelectPatient.Name : SelectPatient.InsName;
            }

            
            // These read fixed positions of a yyyy-MM-dd string (0–3, 5–6, 8–9). mstrDate must
            // therefore be at least 10 characters long. The empty default left by the
            // parameterless constructor makes Substring throw.
            xrlblYear.Text = xrlblYear2.Text = this.mstrDate.ToString().Substring(0,4);    
            xrlblMonth.Text = xrlblMonth2.Text = this.mstrDate.ToString().Substring(5,2);
            xrlblDay.Text = xrlblday2.Text = this.mstrDate.ToString().Substring(8, 2);

            xrlblDate.Text = this.mstrScDate.ToString();

            // These values come from the shared VariableMgr.ClinicInfo.
            xrlblClinicName.Text = xrlblYoName.Text = VariableMgr.ClinicInfo.gClinicName.ToString();
            xrlblClinicNo.Text = xrlblYoNo.Text = VariableMgr.ClinicInfo.gClinicNo.ToString();
            xrlblTelNo.Text = VariableMgr.ClinicInfo.gTelNo.ToString();
            xrlblDoctor.Text = this.mstrDoctorName;
            xrlblLicenseNo.Text = this.mstrLicenseNo;
        }
    }
}
