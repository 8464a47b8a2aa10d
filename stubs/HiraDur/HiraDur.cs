// Stand-in for HiraDur (COM interfaces of the HIRA DUR client): no HIRA server is reached. A check finds nothing and
// answers 0 unless the hook Client.Answer is set; the hook reads the prescription the code filled and adds results.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace HiraDur
{
    public interface IHIRAClient
    {
        string AdminCode { get; set; }
        string LastErrorMsg { get; }
        int Check(IHIRAPrescription prescription, IHIRAResultSet resultSet);
        int ParticularDiseaseCheck(IHIRAPrescription prescription, IHIRAResultSet resultSet);
        int MprscCancel(string adminType, string juminNo, string presDt, string adminCode, string grantNo, string reasonCd, string reason, string etc);
    }

    public interface IHIRAPrescription
    {
        string AdminType { get; set; } string JuminNo { get; set; } string PatNm { get; set; } string PatTelNo { get; set; }
        string InsurerType { get; set; } string PregWmnYN { get; set; } string MprscIssueAdmin { get; set; } string mprscGrantNo { get; set; }
        string PrscAdminName { get; set; } string PrscTel { get; set; } string PrscFax { get; set; } string PrscPresDt { get; set; }
        string PrscPresTm { get; set; } string PrscLicType { get; set; } string DrLicNo { get; set; } string PrscName { get; set; }
        string PrscMdFee { get; set; } string Dsbjt { get; set; } string MainSick { get; set; } string PrscClCode { get; set; }
        string PrscRef { get; set; } string PrscIjCtm { get; set; } string PrscPeriod { get; set; } string PrscUsage { get; set; }
        string AppIssueAdmin { get; set; } string PrscYN { get; set; } string MakerIssueAdmin { get; set; } string MakerAdminName { get; set; }
        string MakerTel { get; set; } string MakerDate { get; set; } string MakerTime { get; set; } string MakerLic { get; set; }
        string MakerName { get; set; } string MakerUsage { get; set; }
        void ClearMedicine();
        void AddMedicine(PrscType type, string code, string name, string component, string unit, float dose, float count, int days, string payType, string div, string etc);
    }

    public interface IHIRAResultSet
    {
        int Totalcnt { get; } int Checkcnt { get; } int Reportcnt { get; } int ErrorCode { get; } int Medicnt { get; } int Index { get; }
        string MedcCDA { get; } string MedcNMA { get; } string GnlNMCDA { get; } string GnlNMA { get; }
        double DDMqtyFreqA { get; } int DDExecFreqA { get; } int MdcnExecFreqA { get; }
        string MedcCDB { get; } string MedcNMB { get; } string GnlNMCDB { get; } string GnlNMB { get; }
        double DDMqtyFreqB { get; } int DDExecFreqB { get; } int MdcnExecFreqB { get; }
        int Type { get; } string ExamTypeCD { get; } int Level { get; } string Message { get; } string Notice { get; } string reasonCd { get; } string Reason { get; }
        string DpPrscMake { get; } string DpPrscYYMMDD { get; } string DpPrscHMMSS { get; } string DpPrscAdminCode { get; } string DpPrscGrantNo { get; }
        string DpPrscAdminName { get; } string DpPrscTel { get; } string DpPrscFax { get; } string DpPrscName { get; } string DpPrscLic { get; }
        string DpMakeYYMMDD { get; } string DpMakeHMMSS { get; } string DpMakeAdminCode { get; } string DpMakeAdminName { get; } string DpMakeTel { get; }
        string DpMakeName { get; } string DpMakeLic { get; }
        bool NextResult();
        void RewindResult();
    }

    [ComVisible(true), ProgId("HiraDur.Client")]
    public class Client : IHIRAClient
    {
        /// <summary>The hook: answers a call ("Check", "ParticularDiseaseCheck": the Prescription; "MprscCancel": its arguments) and may add results.</summary>
        public static Func<string, object, ResultSet, int> Answer;
        public string AdminCode { get; set; }
        public string LastErrorMsg { get; set; } = "";
        public int Check(IHIRAPrescription prescription, IHIRAResultSet resultSet) { return Ask("Check", prescription, resultSet); }
        public int ParticularDiseaseCheck(IHIRAPrescription prescription, IHIRAResultSet resultSet) { return Ask("ParticularDiseaseCheck", prescription, resultSet); }
        public int MprscCancel(string adminType, string juminNo, string presDt, string adminCode, string grantNo, string reasonCd, string reason, string etc)
        {
            return Ask("MprscCancel", new object[] { adminType, juminNo, presDt, adminCode, grantNo, reasonCd, reason, etc }, new ResultSet());
        }
        private int Ask(string kind, object values, IHIRAResultSet resultSet)
        {
            var rs = resultSet as ResultSet;
            rs?.Items.Clear();
            rs?.RewindResult();
            return Answer == null ? 0 : Answer(kind, values, rs);
        }
    }

    [ComVisible(true), ProgId("HiraDur.Prescription")]
    public class Prescription : IHIRAPrescription
    {
        public string AdminType { get; set; } public string JuminNo { get; set; } public string PatNm { get; set; } public string PatTelNo { get; set; }
        public string InsurerType { get; set; } public string PregWmnYN { get; set; } public string MprscIssueAdmin { get; set; } public string mprscGrantNo { get; set; }
        public string PrscAdminName { get; set; } public string PrscTel { get; set; } public string PrscFax { get; set; } public string PrscPresDt { get; set; }
        public string PrscPresTm { get; set; } public string PrscLicType { get; set; } public string DrLicNo { get; set; } public string PrscName { get; set; }
        public string PrscMdFee { get; set; } public string Dsbjt { get; set; } public string MainSick { get; set; } public string PrscClCode { get; set; }
        public string PrscRef { get; set; } public string PrscIjCtm { get; set; } public string PrscPeriod { get; set; } public string PrscUsage { get; set; }
        public string AppIssueAdmin { get; set; } public string PrscYN { get; set; } public string MakerIssueAdmin { get; set; } public string MakerAdminName { get; set; }
        public string MakerTel { get; set; } public string MakerDate { get; set; } public string MakerTime { get; set; } public string MakerLic { get; set; }
        public string MakerName { get; set; } public string MakerUsage { get; set; }
        /// <summary>The medicines added, each as the values passed to AddMedicine.</summary>
        public List<object[]> Medicines { get; } = new List<object[]>();
        public void ClearMedicine() { Medicines.Clear(); }
        public void AddMedicine(PrscType type, string code, string name, string component, string unit, float dose, float count, int days, string payType, string div, string etc)
        {
            Medicines.Add(new object[] { type, code, name, component, unit, dose, count, days, payType, div, etc });
        }
    }

    [ComVisible(true), ProgId("HiraDur.ResultSet")]
    public class ResultSet : IHIRAResultSet
    {
        /// <summary>The results of the last check, added by the hook; NextResult moves through them.</summary>
        public List<ResultSet> Items { get; } = new List<ResultSet>();
        private int position = -1;
        public int Totalcnt { get { return Items.Count; } }
        public int Checkcnt { get; set; } public int Reportcnt { get; set; } public int ErrorCode { get; set; } public int Medicnt { get; set; } public int Index { get; set; }
        public string MedcCDA { get; set; } public string MedcNMA { get; set; } public string GnlNMCDA { get; set; } public string GnlNMA { get; set; }
        public double DDMqtyFreqA { get; set; } public int DDExecFreqA { get; set; } public int MdcnExecFreqA { get; set; }
        public string MedcCDB { get; set; } public string MedcNMB { get; set; } public string GnlNMCDB { get; set; } public string GnlNMB { get; set; }
        public double DDMqtyFreqB { get; set; } public int DDExecFreqB { get; set; } public int MdcnExecFreqB { get; set; }
        public int Type { get; set; } public string ExamTypeCD { get; set; } public int Level { get; set; } public string Message { get; set; } public string Notice { get; set; }
        public string reasonCd { get; set; } public string Reason { get; set; }
        public string DpPrscMake { get; set; } public string DpPrscYYMMDD { get; set; } public string DpPrscHMMSS { get; set; } public string DpPrscAdminCode { get; set; }
        public string DpPrscGrantNo { get; set; } public string DpPrscAdminName { get; set; } public string DpPrscTel { get; set; } public string DpPrscFax { get; set; }
        public string DpPrscName { get; set; } public string DpPrscLic { get; set; } public string DpMakeYYMMDD { get; set; } public string DpMakeHMMSS { get; set; }
        public string DpMakeAdminCode { get; set; } public string DpMakeAdminName { get; set; } public string DpMakeTel { get; set; } public string DpMakeName { get; set; }
        public string DpMakeLic { get; set; }

        public void RewindResult() { position = -1; }
        public bool NextResult()
        {
            if (position + 1 >= Items.Count) return false;
            position++;
            foreach (var p in typeof(ResultSet).GetProperties())
                if (p.CanWrite) p.SetValue(this, p.GetValue(Items[position]));
            return true;
        }
    }
}
