/*
 * Holds a single clinic's profile (identifiers, contacts, agency and requester details, feature
 * flags, version strings and logout settings) copied from the first row of the Clinic table. The
 * constructor calls GetData at once, so creating an instance always queries the database. GetData
 * can be called again to overwrite every field with current values. Two fields are converted to
 * int and two to DateTime through the Util helpers; all the others are strings as DataRow returns
 * them.
 */
using System;
using System.Data;
using iProCloud.Util;
using iProCloud.Model;
using MySql.Data.MySqlClient;

namespace iProCloud.Model
{
    /// <Summary>
    /// Clinic 데이터 데이터모델
    /// </Summary>
    public class Clinic
    {
        /// <summary>
        /// Every string field here holds its column's text from the first Clinic row as ToString
        /// returns it, so a NULL column becomes an empty string (DBNull.ToString gives ""), not
        /// null.
        /// </summary>
        private string _clinicName { get; set; }
        /// <summary>
        /// Setters change only this in-memory copy. No member of the class writes a value back to
        /// the Clinic table, and the next GetData call overwrites whatever was set.
        /// </summary>
        public string ClinicName { get => _clinicName; set => _clinicName = value; }

		/// <summary>
		/// ClinicKind is an int, filled by turning the column into text first and then parsing it
		/// with the Util ToInt helper.
		/// </summary>
		private int _clinicKind { get; set; }
        public int ClinicKind { get => _clinicKind; set => _clinicKind = value; }

		private string _clinicNo { get; set; }
        public string ClinicNo { get => _clinicNo; set => _clinicNo = value; }

		private string _editNum { get; set; }
        public string EditNum { get => _editNum; set => _editNum = value; }

		private string _bizNo { get; set; }
        public string BizNo { get => _bizNo; set => _bizNo = value; }

		private string _chiefName { get; set; }
        public string ChiefName { get => _chiefName; set => _chiefName = value; }

		private string _chiefSsn { get; set; }
        public string ChiefSsn { get => _chiefSsn; set => _chiefSsn = value; }

		private string _licenseNo { get; set; }
        public string LicenseNo { get => _licenseNo; set => _licenseNo = value; }

		private string _address { get; set; }
        public string Address { get => _address; set => _address = value; }

		private string _zipCode { get; set; }
        public string ZipCode { get => _zipCode; set => _zipCode = value; }

		private string _eAddress { get; set; }
        public string EAddress { get => _eAddress; set => _eAddress = value; }

		private string _telNo { get; set; }
        public string TelNo { get => _telNo; set => _telNo = value; }

		private string _regionDiv { get; set; }
        public string RegionDiv { get => _regionDiv; set => _regionDiv = value; }

		private string _cellPhone { get; set; }
        public string CellPhone { get => _cellPhone; set => _cellPhone = value; }

		private string _fax { get; set; }
        public string Fax { get => _fax; set => _fax = value; }

		private string _email { get; set; }
        public string Email { get => _email; set => _email = value; }

		private string _cellPhone2 { get; set; }
        public string CellPhone2 { get => _cellPhone2; set => _cellPhone2 = value; }

		private string _agency { get; set; }
        public string Agency { get => _agency; set => _agency = value; }

		private string _agencyName { get; set; }
        public string AgencyName { get => _agencyName; set => _agencyName = value; }

		private string _agencySsn { get; set; }
        public string AgencySsn { get => _agencySsn; set => _agencySsn = value; }

		private string _agencyCorp { get; set; }
        public string AgencyCorp { get => _agencyCorp; set => _agencyCorp = value; }

		private string _accessId { get; set; }
        public string AccessId { get => _accessId; set => _accessId = value; }

		/// <summary>
		/// AccessPwd is copied from the row as it stands, with no transformation in this class.
		/// </summary>
		private string _accessPwd { get; set; }
        public string AccessPwd { get => _accessPwd; set => _accessPwd = value; }

		private string _clinicType { get; set; }
        public string ClinicType { get => _clinicType; set => _clinicType = value; }

		private string _divisionLaborKind { get; set; }
        public string DivisionLaborKind { get => _divisionLaborKind; set => _divisionLaborKind = value; }

		private string _clinicEName { get; set; }
        public string ClinicEName { get => _clinicEName; set => _clinicEName = value; }

		private string _telNo2 { get; set; }
        public string TelNo2 { get => _telNo2; set => _telNo2 = value; }

		private string _telNo3 { get; set; }
        public string TelNo3 { get => _telNo3; set => _telNo3 = value; }

		private string _telNo4 { get; set; }
        public string TelNo4 { get => _telNo4; set => _telNo4 = value; }

		private string _requestName { get; set; }
        public string RequestName { get => _requestName; set => _requestName = value; }

		private string _requestSsn { get; set; }
        public string RequestSsn { get => _requestSsn; set => _requestSsn = value; }

		private string _addId { get; set; }
        public string AddId { get => _addId; set => _addId = value; }

		/// <summary>
		/// AddDate and UpdDate are DateTime values built by the Util ToDateTime helper from the
		/// column text; unlike AppPopupMessage, they do not go through DateTime.Parse.
		/// </summary>
		private DateTime _addDate { get; set; }
        public DateTime AddDate { get => _addDate; set => _addDate = value; }

		private string _updId { get; set; }
        public string UpdId { get => _updId; set => _updId = value; }

		private DateTime _updDate { get; set; }
        public DateTime UpdDate { get => _updDate; set => _updDate = value; }

		private string _hiraDur { get; set; }
        public string HiraDur { get => _hiraDur; set => _hiraDur = value; }

		private string _cPriceFlag { get; set; }
        public string CPriceFlag { get => _cPriceFlag; set => _cPriceFlag = value; }

		private string _networkFlag { get; set; }
        public string NetworkFlag { get => _networkFlag; set => _networkFlag = value; }

		private string _gradeUseYN { get; set; }
        public string GradeUseYN { get => _gradeUseYN; set => _gradeUseYN = value; }

		private string _detailAuthorUseYN { get; set; }
        public string DetailAuthorUseYN { get => _detailAuthorUseYN; set => _detailAuthorUseYN = value; }

		private string _onlyTxYN { get; set; }
        public string OnlyTxYN { get => _onlyTxYN; set => _onlyTxYN = value; }

		/// <summary>
		/// Version, MobileVersion and SystemVersion are kept as strings; this class does no parsing
		/// or comparison of them.
		/// </summary>
		private string _version { get; set; }
        public string Version { get => _version; set => _version = value; }

		private string _mobileVersion { get; set; }
        public string MobileVersion { get => _mobileVersion; set => _mobileVersion = value; }

		private string _indNo { get; set; }
        public string IndNo { get => _indNo; set => _indNo = value; }

		private string _systemVersion { get; set; }
        public string SystemVersion { get => _systemVersion; set => _systemVersion = value; }

		private string _autoLogoutYN { get; set; }
        public string AutoLogoutYN { get => _autoLogoutYN; set => _autoLogoutYN = value; }

		/// <summary>
		/// LogoutTerm is the only integer setting besides ClinicKind, converted with ToInt in
		/// GetData.
		/// </summary>
		private int _logoutTerm { get; set; }
        public int LogoutTerm { get => _logoutTerm; set => _logoutTerm = value; }

		private string _uID { get; set; }
        public string UID { get => _uID; set => _uID = value; }

		private string _handlerNum { get; set; }
        public string HandlerNum { get => _handlerNum; set => _handlerNum = value; }

		private string _registerID { get; set; }
        public string RegisterID { get => _registerID; set => _registerID = value; }

		private string _reqCellPhone { get; set; }
        public string ReqCellPhone { get => _reqCellPhone; set => _reqCellPhone = value; }

		private string _reporter { get; set; }
        public string Reporter { get => _reporter; set => _reporter = value; }

		private string _drugPerson { get; set; }
        public string DrugPerson { get => _drugPerson; set => _drugPerson = value; }

		private string _dLC { get; set; }
        public string DLC { get => _dLC; set => _dLC = value; }

		private string _dLCNo { get; set; }
        public string DLCNo { get => _dLCNo; set => _dLCNo = value; }

		private string _useViewerExec { get; set; }
        public string UseViewerExec { get => _useViewerExec; set => _useViewerExec = value; }

		private string _useKeepPassWd { get; set; }
        public string UseKeepPassWd { get => _useKeepPassWd; set => _useKeepPassWd = value; }

		private string _downCommentYN { get; set; }
        public string DownCommentYN { get => _downCommentYN; set => _downCommentYN = value; }

		/// <Summary>
		/// 초기값 설정
		/// </Summary>
		public Clinic()
		{
            // Construction runs the query immediately, so every new Clinic is a database round
            // trip, and the constructor throws whenever GetData does; the class offers no way to
            // build an unloaded instance.
            GetData();
		}

        /// <summary>
        /// Reads only row 0 of SELECT * FROM Clinic and copies each named column into its field.
        /// Extra rows are ignored. The result must contain at least one row and every column named
        /// below.
        /// </summary>
        public void GetData()
        {
            DataTable dt = Sql.ExecuteData("SELECT * FROM Clinic;", null);
            // Rows[0] needs at least one row; on an empty table this line throws
            // IndexOutOfRangeException before any field is changed, so a refresh through GetData
            // leaves the old values in place.
            _clinicName = dt.Rows[0]["ClinicName"].ToString();
            // A missing column makes DataRow's indexer throw ArgumentException; the fields
            // assigned above that point already hold new values, so a failure partway leaves the
            // object half refreshed.
            _clinicKind = dt.Rows[0]["ClinicKind"].ToString().ToInt();
            _clinicNo = dt.Rows[0]["ClinicNo"].ToString();
            _editNum = dt.Rows[0]["EditNum"].ToString();
            _bizNo = dt.Rows[0]["BizNo"].ToString();
            _chiefName = dt.Rows[0]["ChiefName"].ToString();
            _chiefSsn = dt.Rows[0]["ChiefSsn"].ToString();
            _licenseNo = dt.Rows[0]["LicenseNo"].ToString();
            _address = dt.Rows[0]["Address"].ToString();
            _zipCode = dt.Rows[0]["ZipCode"].ToString();
            _eAddress = dt.Rows[0]["EAddress"].ToString();
            _telNo = dt.Rows[0]["TelNo"].ToString();
            _regionDiv = dt.Rows[0]["RegionDiv"].ToString();
            _cellPhone = dt.Rows[0]["CellPhone"].ToString();
            _fax = dt.Rows[0]["Fax"].ToString();
            _email = dt.Rows[0]["Email"].ToString();
            _cellPhone2 = dt.Rows[0]["CellPhone2"].ToString();
            _agency = dt.Rows[0]["Agency"].ToString();
            _agencyName = dt.Rows[0]["AgencyName"].ToString();
            _agencySsn = dt.Rows[0]["AgencySsn"].ToString();
            _agencyCorp = dt.Rows[0]["AgencyCorp"].ToString();
            _accessId = dt.Rows[0]["AccessId"].ToString();
            _accessPwd = dt.Rows[0]["AccessPwd"].ToString();
            _clinicType = dt.Rows[0]["ClinicType"].ToString();
            _divisionLaborKind = dt.Rows[0]["DivisionLaborKind"].ToString();
            _clinicEName = dt.Rows[0]["ClinicEName"].ToString();
            _telNo2 = dt.Rows[0]["TelNo2"].ToString();
            _telNo3 = dt.Rows[0]["TelNo3"].ToString();
            _telNo4 = dt.Rows[0]["TelNo4"].ToString();
            _requestName = dt.Rows[0]["RequestName"].ToString();
            _requestSsn = dt.Rows[0]["RequestSsn"].ToString();
            _addId = dt.Rows[0]["AddId"].ToString();
            // The column is turned into text and then handed to the Util ToDateTime helper, the
            // same path UpdDate takes below.
            _addDate = dt.Rows[0]["AddDate"].ToString().ToDateTime();
            _updId = dt.Rows[0]["UpdId"].ToString();
            _updDate = dt.Rows[0]["UpdDate"].ToString().ToDateTime();
            _hiraDur = dt.Rows[0]["HiraDur"].ToString();
            _cPriceFlag = dt.Rows[0]["CPriceFlag"].ToString();
            _networkFlag = dt.Rows[0]["NetworkFlag"].ToString();
            _gradeUseYN = dt.Rows[0]["GradeUseYN"].ToString();
            _detailAuthorUseYN = dt.Rows[0]["DetailAuthorUseYN"].ToString();
            _onlyTxYN = dt.Rows[0]["OnlyTxYN"].ToString();
            _version = dt.Rows[0]["Version"].ToString();
            _mobileVersion = dt.Rows[0]["MobileVersion"].ToString();
            _indNo = dt.Rows[0]["IndNo"].ToString();
            _systemVersion = dt.Rows[0]["SystemVersion"].ToString();
            _autoLogoutYN = dt.Rows[0]["AutoLogoutYN"].ToString();
            // Same text-then-ToInt path as ClinicKind.
            _logoutTerm = dt.Rows[0]["LogoutTerm"].ToString().ToInt();
            _uID = dt.Rows[0]["UID"].ToString();
            _handlerNum = dt.Rows[0]["HandlerNum"].ToString();
            _registerID = dt.Rows[0]["RegisterID"].ToString();
            _reqCellPhone = dt.Rows[0]["ReqCellPhone"].ToString();
            _reporter = dt.Rows[0]["Reporter"].ToString();
            _drugPerson = dt.Rows[0]["DrugPerson"].ToString();
            _dLC = dt.Rows[0]["DLC"].ToString();
            _dLCNo = dt.Rows[0]["DLCNo"].ToString();
            _useViewerExec = dt.Rows[0]["UseViewerExec"].ToString();
            _useKeepPassWd = dt.Rows[0]["UseKeepPassWd"].ToString();
            // This is the last assignment; the order of these lines matters only in deciding which
            // fields are already updated if an earlier line throws.
            _downCommentYN = dt.Rows[0]["DownCommentYN"].ToString();
        }
	}
}
