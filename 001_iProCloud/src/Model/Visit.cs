/*
 * Holds one row of the Visit table as string properties, each with its own explicit backing field
 * and no checks in the accessors. VisitData.GetDate fills it by calling ToString on every column,
 * so dates, times, flags and colours keep whatever text form the database value gives, and null
 * columns become empty strings.
 */
namespace iProCloud.Model
{
    public class Visit
    {
        public string VisitID { get => _visitID; set => _visitID = value; }
        string _visitID;
        public string ID  { get=> _iD; set=>_iD=value; }
        string _iD;
        /// <summary>
        /// VisitDate is a string, yet VisitData filters and sorts on the VisitDate column in SQL,
        /// so ordering there depends on the database column type, not on this text.
        /// </summary>
        public string VisitDate  { get=> _visitDate; set=>_visitDate=value; }
        string _visitDate;
        public string VisitTime  { get=> _visitTime; set=>_visitTime=value; }
        string _visitTime;
        public string AppTimeID  { get=> _appTimeID; set=>_appTimeID=value; }
        string _appTimeID;
        public string DoctorID  { get=> _doctorID; set=>_doctorID=value; }
        string _doctorID;
        /// <summary>
        /// Flags are kept as text and no set of values is enforced here, so callers must compare
        /// against whatever codes the table holds.
        /// </summary>
        public string VisitFlag  { get=> _visitFlag; set=>_visitFlag=value; }
        string _visitFlag;
        public string TreatFlag  { get=> _treatFlag; set=>_treatFlag=value; }
        string _treatFlag;
        public string CloseFlag  { get=> _closeFlag; set=>_closeFlag=value; }
        string _closeFlag;
        public string GalreriaCloseFlag  { get=> _galreriaCloseFlag; set=>_galreriaCloseFlag=value; }
        string _galreriaCloseFlag;
        public string ReferFlag  { get=> _referFlag; set=>_referFlag=value; }
        string _referFlag;
        public string ImgxFlag  { get=> _imgxFlag; set=>_imgxFlag=value; }
        string _imgxFlag;
        public string ParentYN  { get=> _parentYN; set=>_parentYN=value; }
        string _parentYN;
        public string ERYN  { get=> _eRYN; set=>_eRYN=value; }
        string _eRYN;
        public string PcName  { get=> _pcName; set=>_pcName=value; }
        string _pcName;
        public string PcName2  { get=> _pcName2; set=>_pcName2=value; }
        string _pcName2;
        public string DateSeq  { get=> _dateSeq; set=>_dateSeq=value; }
        string _dateSeq;
        public string CallFlag  { get=> _callFlag; set=>_callFlag=value; }
        string _callFlag;
        public string Memo  { get=> _memo; set=>_memo=value; }
        string _memo;
        public string CheckYN  { get=> _checkYN; set=>_checkYN=value; }
        string _checkYN;
        public string ExecuteFlag  { get=> _executeFlag; set=>_executeFlag=value; }
        string _executeFlag;
        public string VisitColor  { get=> _visitColor; set=>_visitColor=value; }
        string _visitColor;
        public string BeforeDoctorID  { get=> _beforeDoctorID; set=>_beforeDoctorID=value; }
        string _beforeDoctorID;
        public string GoodocVisitFlag  { get=> _goodocVisitFlag; set=>_goodocVisitFlag=value; }
        string _goodocVisitFlag;
        public string VisitNewColor  { get=> _visitNewColor; set=>_visitNewColor=value; }
        string _visitNewColor;
        public string FirstPcName  { get=> _firstPcName; set=>_firstPcName=value; }
        string _firstPcName;
        public string NurseID  { get=> _nurseID; set=>_nurseID=value; }
        string _nurseID;
        /// <summary>
        /// Valid mirrors the column that GetDate filters on, so a list from GetDate with used true
        /// holds only rows matched by VALID = 'Y'.
        /// </summary>
        public string Valid  { get=> _valid; set=>_valid=value; }
        string _valid;
        public string AddID  { get=> _addID; set=>_addID=value; }
        string _addID;
        /// <summary>
        /// AddDate and UpdDate are strings here, unlike the DateTime fields in SpecialType, so no
        /// parse can fail when a row is read.
        /// </summary>
        public string AddDate  { get=> _addDate; set=>_addDate=value; }
        string _addDate;
        public string UpdID  { get=> _updID; set=>_updID=value; }
        string _updID;
        public string UpdDate  { get=> _updDate; set=>_updDate=value; }
        string _updDate;
    }
}
