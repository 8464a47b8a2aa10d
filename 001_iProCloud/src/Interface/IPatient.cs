using iProCloud.Model;

namespace iProCloud.Interface
{
    internal interface ISearchPatient
    {
        void CallSearchedPatient(string p_name, string p_appseq);
    }

    internal interface INewPatient
    {
        void NewPatient();
    }

    internal interface IPatientIdentification
    {
        void SendPatientIdentification();
    }

    internal interface IVisit
    {
        void SendVisitReload();
    }

    /// <summary>
    /// A form opened for the selected patient; the doctor is the visit's, else the patient's own.
    /// </summary>
    internal interface IParam
    {
        void SendPatientInfo(PatientInfo patientInfo, string doctorID = "");
    }

    internal interface IPatientInfo
    {
        void SendPatientInfo(PatientInfo patientInfo);
    }
}
