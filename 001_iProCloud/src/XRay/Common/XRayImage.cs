/*
 * Process-wide display settings and current-patient state kept in static fields, which GateUtil
 * and ImgxUtil read and write directly.
 */
using iProCloud.Model;


namespace iProCloud.XRay.Common
{
    public struct ImageSetting
    {
        public static bool ShowPatientInfo = true;
        public static bool PrintPatientInfo = true;
    }

    /// <summary>
    /// Each field holds one value for the whole process, so setting a new patient replaces the old
    /// values for every reader.
    /// </summary>
    public struct PatientData
    {
        public static string gName = string.Empty;  //* 이름
        public static string gID = string.Empty;    //* IProCloud 내부 Patient ID값
        public static string gSex = string.Empty;   //*  성별
        public static string gAge = string.Empty;   //* 나이
        public static string gChartID = string.Empty;

        #region 로그 정보
        public static string gSsn = string.Empty;
        public static string gDoctorID = string.Empty;
        public static string gNurseID = string.Empty;
        public static string gCellphone = string.Empty;
        public static string gGCellphone = string.Empty;
        public static string gInsName = string.Empty;

        #endregion 로그 정보
    }
}
