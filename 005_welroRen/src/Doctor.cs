/*
 * Plain data holder for one doctor row. The constructor sets the ID, name, Gubun and both date
 * fields to empty strings and WorkFlag to "1". Checked and LicenseNo start as null.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Security.Cryptography.X509Certificates;

namespace welroRen
{
    public class Doctor
    {
        public Doctor()
        {
            EnterDate = RetireDate = Gubun = Name = DoctorID = "";
            WorkFlag = "1";
        }

        public string DoctorID { get; set; }
        public string Name { get; set; }
        public string WorkFlag { get; set; }
        public string Gubun { get; set; } 
        public string EnterDate { get; set; }
        public string RetireDate { get; set; }
        public string Checked { get; set; }
        public string LicenseNo { get; set; }
    }
}
