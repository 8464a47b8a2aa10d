/*
 * Holds the inputs and results of one treatment calculation: callers fill the patient, tooth,
 * insurance and amount fields through the properties, and read back three message tables. The
 * constructor creates the database helper, gives the message tables their columns, runs
 * CreateHashHandicap, and fills two code dictionaries, so every new instance starts with the same
 * lookups. Setting ToothData rebuilds the teeth table from a comma-separated list. mfnLoadDataSet
 * pulls twelve tables from one dataset call into InsDataSet and adds a warning to the return
 * messages when the newest priced AA1 fee row is dated before the current year.
 */
using velbeVex.ItemProperty;
using welroRen;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace velbeVex
{
	public partial class MakeGalreriaTreatment
	{
		/// <summary>
		/// Caller-facing messages with Msg and Gubun columns, filled only through
		/// mfnAddReturnMsgData, so a given Msg and Gubun pair appears at most once; ReturnMsg
		/// exposes it without a setter, so the table itself cannot be replaced from outside.
		/// </summary>
		private DataTable mdtReturnMsg = new DataTable();
		/// <summary>
		/// Single Msg column; unlike mdtReturnMsg, rows added by mfnAddChkReturnMsgData are not
		/// checked for duplicates.
		/// </summary>
		private DataTable mdtChkReturnMsg = new DataTable();
		/// <summary>
		/// Pairs an item code with a result string, one row per mfnChkReturnPopUpMsgData call.
		/// </summary>
		private DataTable mdtChkReturnPopUp = new DataTable();

		//INs에서 받아옴
		private DataTable mdtTreatItems;
		/// <summary>
		/// This field and the DataTable and DataSet fields after it are filled only through the
		/// public list properties and start as null, so code reading them depends on the caller
		/// having set the matching property first.
		/// </summary>
		private DataTable mdtDCode;
		private DataTable mdtGroudButton;
		private DataTable mdtDayParticular;
		/// <summary>
		/// Has no property of its own; it is assigned only in the ToothData setter, so setting
		/// ToothData to null or empty leaves whatever table was built before.
		/// </summary>
		private DataTable mdtTeeth;
		private DataTable mdtPerio;
		private DataSet mdsDent;
		private DataSet mdsImplant;
		private DataTable mdtFill;
		private DataTable mdtExtTooth;
		private DataSet mdsBundleData;
		
		//데이터 받기
		//mstrNum 장부번호, mstrToothData 치아번호, 
		//Tooth란 변수명으로 사용시 임플란트의 치아번호, 
		//mstrDutyInjuryDiv 산재여부, mstrUnionType 일반노조여부, 
		//mstrTreatDoctor 치료의사, mstrNote 특이사항, mstrTreatNote 진료내용 , mstrTreatDept 진료과
		private string mstrNum = "", mstrToothData = "",mstrTooth1 = "",mstrTooth2 = "",mstrTooth3 = "",
		              mstrTooth4 = "",mstrCNLToothData = "", mstrDutyInjuryDiv = "", mstrUnionType = "", mstrTreatDoctor = "",
		              mstrNote = "",mstrTreatNote = "",mstrTreatDept ="",	
		              //INX에서 받아오는 ID Long Text, Treatid Long Text, DETAIL _Id Long Text
		              mstrGalreriaDayId = "", mstrGalreriaTreatId = "", mstrGalreriaDetailId = "", mstrTreatId = "",
		              mstrTreatDiv = "", mstrTreatDivName = "", mstrDivisionLaborKind = "",

		              //DenTop = 윗턱, DentBottom = 아래턱
		              mstrDenTop = "", mstrDenBottom = "",
		              mstrDentImpl1 = "",mstrDentImpl2 = "";

		
		bool mbolHandiAdd = false;
		bool mbolNonImpFlag = false;
		/// <summary>
		/// These two start as true while the other flags here start as false; a caller that leaves
		/// InsDNP01 or InsINP01 unset gets true.
		/// </summary>
		bool mbolInsDNP01 = true, mbolInsINP01 = true;
	    /// <summary>
	    /// Defaults to "N" until DentInsFlag is set.
	    /// </summary>
	    string mstrDentInsFlag = "N";
	    bool mbolImpAllSelfFlag = false;
        bool mbolDentAllSelfFlag = false;
        

        //C#에서 INX로 보낼때 사용하는 변수
        private string mstrDCode = "", mstrNumDCode = "", mstrDFlag = "", mstrPatientID = "", mstrGroupID = "", mstrTreatDate = "";
		private bool mbolChangeFlag = false;
		private string mstrPNoteDate = "";
		private bool mbolSave = false;
		private bool mbolInsSc = false;
		private int mintAge = 0;
		private string mstrItemsCode = "", mstrInsuraceDiv = "";
        string mstrCheckNotUse = "";
        private string mstrChargeGubn = "";

        /// <summary>
        /// Created once in the constructor and used by mfnLoadDataSet to fetch all reference tables
        /// in one call.
        /// </summary>
        DBGalreria _dbGALRERIA;
		bool mbolButton = false;
        string mstrPreCode = "", mstrTreatName = "";
        /// <summary>
        /// Starts at 1 rather than 0, so a caller that never sets OneTimeMediDose gets a dose of
        /// one.
        /// </summary>
        double mdblOneTimeMediDose = 1;
        string mstrAllUnderYN = ""; //전체본인부담 여부 'Y','N'
        int mintCarSelfFee = 0;
        string mstrUpdDate = "";
        //처방전 관련
        bool mbolPrescriptionYN;
        /// <summary>
        /// Both hashtables are filled by CreateHashHandicap, which the constructor calls before
        /// CreateInitTable.
        /// </summary>
        Hashtable mdtHandiCap = new Hashtable();
        Hashtable mdtHandiCapCode = new Hashtable();

        private string mstrMdcareHsptHsptzYn = "";

        //내원 예약 진료실 코드
        public string NumDCode
        {
            get { return mstrNumDCode; }
            set { mstrNumDCode = value; }
        }

        bool mbolDisabled = false;
        bool mbolExamTreat = false;
        bool mbolPregnant = false;
        bool mbolOverlapAct = false;
        string mstrVetType = "", mstrVetDutyDiv = "";
        bool mbolMT019 = false;

        /// <summary>
        /// Filled by CreateInitTable; Dictionary.Add throws on a duplicate key, so that method can
        /// run only once per instance, which the constructor ensures.
        /// </summary>
        Dictionary<string, string> mTreatDivNull = new Dictionary<string, string>();
        /// <summary>
        /// Maps fee codes to a tooth-related category; several codes share one category, for
        /// example U4411 through U4413 all map to ActTooth.
        /// </summary>
        Dictionary<string, string> mToothNumCode = new Dictionary<string, string>();

        /// <summary>
        /// These two tables start with no columns; mfnSaveDataTable adds one unnamed column to each
        /// per call.
        /// </summary>
        DataTable mdtSaveNum = new DataTable();
        DataTable mdtSaveDetail = new DataTable();

        private string mstrChangeDate = "";
        private string mstrsbdnDifcYn = "";

        //사용자 아이디 저장
        private string mstrUserID = "";

        public string UserID
        {
            get { return mstrUserID; }
            set { mstrUserID = value; }
        }

        public DataTable TreatItemsList
        {
            get { return mdtTreatItems; }
            set { mdtTreatItems = value; }
        }

        public DataTable DCodeList
        {
            get { return mdtDCode; }
            set { mdtDCode = value; }
        }

        public DataTable GroudButtonList
        {
            get { return mdtGroudButton; }
            set { mdtGroudButton = value; }
        }

        public DataTable DayParticularList
        {
            get { return mdtDayParticular; }
            set { mdtDayParticular = value; }
        }

        public DataTable PerioList
        {
            get { return mdtPerio; }
            set { mdtPerio = value; }
        }

        public DataSet DentList
        {
            get { return mdsDent; }
            set { mdsDent = value; }
        }

        public DataSet ImplantList
        {
            get { return mdsImplant; }
            set { mdsImplant = value; }
        }

        public DataTable FillList
        {
            get { return mdtFill; }
            set { mdtFill = value; }
        }

        public DataTable ExtToothList
        {
            get { return mdtExtTooth; }
            set { mdtExtTooth = value; }
        }

        public DataSet BundleData
        {
            get { return mdsBundleData; }
            set { mdsBundleData = value; }
        }

        private string mstrPatientUnionType = "";
        private string mstrDepartYn = "";
        //급여비급여 구분
        private string mstrInsSelfPayGubun = "";
        //환자 구분
        private string mstrSelfPayGubun = "";
        //환자 추가정보
        private string mstrDisRegPerson3 = "";
        //상실일
        private string mstrLossDate = "";
        //장애일
        private string mstrHandicapDate = "";
        //경과관찰여부
        private string mstrobstYn = "";
        /// <summary>
        /// Starts as string.Empty, while most neighbouring string fields start as "".
        /// </summary>
        private string mstrQlfRestrictCd = string.Empty;
        private string mstrpreInfant= "";
        //총금액
        private string mstrTotalPrice = "0";
        //비보험 금액
        private string mstrNonInsuranceAmount = "0";
        //보험금액
        private string mstrInsuranceAmount = "0";
        //환자 부담금
        private string mstrSelfFee = "0";
        //가산금
        private string mstrGaSan = "0";
        //치료비
        private string mstrTreatFee = "0";
        private string mstrTreatFeeCode = "";
        private string mstrTreatTime = "";
        private string mstrTreatGasanCode = "";

        //처방관련
        private string mstrPCode = "", mstrPNote = "";
        /// <summary>
        /// Public as a field and also written by the set-only VisitID property, so both write the
        /// same value.
        /// </summary>
        public string mstrVisitID = "";

        private string mstrTreatComplete = "";

        private string mstrIndDate = string.Empty;

        //자동차번호, 보증보험번호, 보험회사
        private string mstrCarNo = string.Empty;
        private string mstrGuaranteesNo = string.Empty;
        private string mstrCarCompany = string.Empty;

        private string mstrslfPreprPrson = "";

        /// <summary>
        /// Set-only: the date can be written from outside but only read inside the class.
        /// </summary>
        public string TreatDate
        {
            set { mstrTreatDate = value; }
        }

        /// <summary>
        /// These four auto-properties default to false until the caller sets them.
        /// </summary>
        public bool SilkUseChk { get; set; }
        public bool BurrUseChk { get; set; }
        public bool DentImpChk { get; set; }
        public bool MedicineChk { get; set; }


        public string TreatDiv
        {
            get { return mstrTreatDiv; }
            set { mstrTreatDiv = value; }
        }

        public string TreatDivName
        {
            get { return mstrTreatDivName; }
            set { mstrTreatDivName = value; }
        }

        public string DivisionLaborKind
        {
            get { return mstrDivisionLaborKind; }
            set { mstrDivisionLaborKind = value; }
        }

        /// <summary>
        /// Get-only, like ChkReturnMsg and ChkReturnPopUp: callers read and may change the rows,
        /// but cannot swap in another table.
        /// </summary>
        public DataTable ReturnMsg
        {
            get { return mdtReturnMsg; }
        }

        public DataTable ChkReturnMsg
        {
            get { return mdtChkReturnMsg; }
        }

        public DataTable ChkReturnPopUp
        {
            get { return mdtChkReturnPopUp; }
        }

        public string Num
        {
            get { return mstrNum; }
            set { mstrNum = value; }
        }
        /// <summary>
        /// Setting this also rebuilds mdtTeeth from the comma-separated list; for example
        /// "11a,21b," gives rows "11" and "21", and the trailing empty entry is skipped.
        /// </summary>
        public string ToothData
        {
            get { return mstrToothData; }
            set
            {
                mstrToothData = value;
                // Only a non-empty value rebuilds the table; null or "" stores the text but keeps
                // the previous mdtTeeth.
                if (!string.IsNullOrEmpty(mstrToothData))
                {
                    string[] astrTeethNo = mstrToothData.Split(new char[] { ',' });

                    mdtTeeth = mfnMakeTeethTable(astrTeethNo);
                }
            }
        }
        public string Tooth1
        {
            get { return mstrTooth1; }
            set { mstrTooth1 = value; }
        }
        public string Tooth2
        {
            get { return mstrTooth2; }
            set { mstrTooth2 = value; }
        }
        public string Tooth3
        {
            get { return mstrTooth3; }
            set { mstrTooth3 = value; }
        }
        public string Tooth4
        {
            get { return mstrTooth4; }
            set { mstrTooth4 = value; }
        }
        public string CNLToothData
        {
            get { return mstrCNLToothData; }
            set { mstrCNLToothData = value; }
        }
        /// <summary>
        /// Auto-property with no backing field of its own, unlike the Tooth1 to Tooth4 properties
        /// beside it.
        /// </summary>
        public string ImpToothData { get; set; }
        public string TreatDoctor
        {
            get { return mstrTreatDoctor; }
            set { mstrTreatDoctor = value; }
        }
        public string ChargeGubn
        {
            get { return mstrChargeGubn; }
            set { mstrChargeGubn = value; }
        }
        public string DutyInjuryDiv
        {
            get { return mstrDutyInjuryDiv; }
            set { mstrDutyInjuryDiv = value; }
        }
        public string UnionType
        {
            get { return mstrUnionType; }
            set { mstrUnionType = value; }
        }
        public string TreatNote
        {
            get { return mstrTreatNote; }
            set { mstrTreatNote = value; }
        }
        public string Note
        {
            get { return mstrNote; }
            set { mstrNote = value; }
        }
        public string TreatDept
        {
            get { return mstrTreatDept; }
            set { mstrTreatDept = value; }
        }

        public string GalreriaTreatId
        {
            get { return mstrGalreriaTreatId; }
            set { mstrGalreriaTreatId = value; }
        }
        public string GalreriaDayId
        {
            get { return mstrGalreriaDayId; }
            set { mstrGalreriaDayId = value; }
        }

        public string DCode
        {
            get { return mstrDCode; }
            set { mstrDCode = value; }
        }

        public string DFlag
        {
            get { return mstrDFlag; }
            set {
                mstrDFlag = value;
            }
        }

        public bool HandiAdd
        {
            get { return mbolHandiAdd; }
            set { mbolHandiAdd = value; }
        }

        public bool NonImpFlag
        {
            get { return mbolNonImpFlag; }
            set { mbolNonImpFlag = value; }
        }

		/// <summary>
		/// Reads and writes mbolInsDNP01, which starts as true.
		/// </summary>
		public bool InsDNP01
		{
			get { return mbolInsDNP01; }
			set { mbolInsDNP01 = value; }
		}

		public bool InsINP01
		{
			get { return mbolInsINP01; }
			set { mbolInsINP01 = value; }
		}

		public string DentInsFlag
		{
			get { return mstrDentInsFlag; }
			set { mstrDentInsFlag = value; }
		}

		public bool ImpAllSelfFlag
		{
			get { return mbolImpAllSelfFlag; }
			set { mbolImpAllSelfFlag = value; }
		}

		public bool DentAllSelfFlag
		{
			get { return mbolDentAllSelfFlag; }
			set { mbolDentAllSelfFlag = value; }
		}

		public string DenTop
        {
            get { return mstrDenTop; }
            set { mstrDenTop = value; }
        }
        public string DentBottom
        {
            get { return mstrDenBottom; }
            set { mstrDenBottom = value; }
        }

        public string DentImpl1
        {
            get { return mstrDentImpl1; }
            set { mstrDentImpl1 = value; }
        }
        public string DentImpl2
        {
            get { return mstrDentImpl2; }
            set { mstrDentImpl2 = value; }
        }

        /// <summary>
        /// Set-only; mstrPatientID has no public getter.
        /// </summary>
        public string PatientID
        {
            set { mstrPatientID = value; }
        }

        public int Age
        {
            get { return mintAge; }
            set { mintAge = value; }
        }

        public string GroupID
        {
            get { return mstrGroupID; }
            set { mstrGroupID = value; }
        }

        public string PNoteDate
        {
            get { return mstrPNoteDate; }
            set { mstrPNoteDate = value; }
        }

        #region 변경일때 사용
        public bool ChangeFlag
        {
            get { return mbolChangeFlag; }
            set { mbolChangeFlag = value; }
        }
        #endregion

        #region 저장되었음을 인프라에 알려줍니다.
        public bool Save
        {
            get { return mbolSave; }
            set { mbolSave = value; }
        }
        #endregion

        /// <summary>
        /// Set-only; mbolInsSc can only be read inside the class.
        /// </summary>
        public bool InsSc
        {
            set { mbolInsSc = value; }
        }

        //산정특례코드
        public string PatientUnionType
        {
            get { return mstrPatientUnionType; }
            set { mstrPatientUnionType = value; }
        }

        public string DepartYn
        {
            get { return mstrDepartYn; }
            set { mstrDepartYn = value; }
        }

        public string InsSelfPayGubun
        {
            get { return mstrInsSelfPayGubun; }
            set { mstrInsSelfPayGubun = value; }
        }

        public string SelfPayGubun
        {
            get { return mstrSelfPayGubun; }
            set { mstrSelfPayGubun = value; }
        }

        public string DisRegPerson3
        {
            get { return mstrDisRegPerson3; }
            set { mstrDisRegPerson3 = value; }
        }

        public string LossDate
        {
            get { return mstrLossDate; }
            set { mstrLossDate = value; }
        }

        public string HandicapDate
        {
            get { return mstrHandicapDate; }
            set { mstrHandicapDate = value; }
        }

        public string obstYn
        {
            get { return mstrobstYn; }
            set { mstrobstYn = value; }
        }

        public string QlfRestrictCd
        {
            get { return mstrQlfRestrictCd; }
            set { mstrQlfRestrictCd = value; }
        }

        public string TotalPrice
        {
            get { return mstrTotalPrice; }
            set { mstrTotalPrice = value; }
        }

        public string NonInsuranceAmount
        {
            get { return mstrNonInsuranceAmount; }
            set { mstrNonInsuranceAmount = value; }
        }

        public string InsuranceAmount
        {
            get { return mstrInsuranceAmount; }
            set { mstrInsuranceAmount = value; }
        }

        public string SelfFee
        {
            get { return mstrSelfFee; }
            set { mstrSelfFee = value; }
        }

        public string GaSan
        {
            get { return mstrGaSan; }
            set { mstrGaSan = value; }
        }

        public string TreatFee
        {
            get { return mstrTreatFee; }
            set { mstrTreatFee = value; }
        }
        public string TreatFeeCode
        {
            get { return mstrTreatFeeCode; }
            set { mstrTreatFeeCode = value; }
        }
        public string TreatTime
        {
            get { return mstrTreatTime; }
            set { mstrTreatTime = value; }
        }
        public string TreatGasanCode
        {
            get { return mstrTreatGasanCode; }
            set { mstrTreatGasanCode = value; }
        }

        //처방전
        public bool PrescriptionYN
        {
            get { return mbolPrescriptionYN; }
            set { mbolPrescriptionYN = value; }
        }

        public string PrescriptionNo
        {
            get;set;
        }

        public string PCcde
        {
            get { return mstrPCode; }
            set { mstrPCode = value; }
        }

        public string PNote
        {
            get { return mstrPNote; }
            set { mstrPNote = value; }
        }

        bool mbolBtnColor = false;

        public bool BtnColor
        {
            get { return mbolBtnColor; }
            set { mbolBtnColor = value; }
        }

        /// <summary>
        /// Backed by mbolTXFlag, which is declared further down; field order does not matter to the
        /// property.
        /// </summary>
        public bool TXFlag
        {
            get { return mbolTXFlag; }
            set { mbolTXFlag = value; }
        }

        public string VisitID
        {
            set { mstrVisitID = value; }
        }

        bool mbolTXFlag = false;

        public string TreatComplete
        {
            get { return mstrTreatComplete; }
            set { mstrTreatComplete = value; }
        }

        public string IndDate
        {
            set { mstrIndDate = value; }
        }

        public string CarNo
        {
            set { mstrCarNo = value;}
        }

        public string GuaranteesNo
        {
            set { mstrGuaranteesNo = value; }
        }

        public string CarCompany
        {
            set { mstrCarCompany = value; }
        }

        public string ItemsCode
        {
            set { mstrItemsCode = value; }
        }

        public string InsuraceDiv
        {
            set { mstrInsuraceDiv = value; }
        }

        public bool ButtonClick
        {
            set { mbolButton = value; }
        }

        public string PreCode
        {
            set { mstrPreCode = value; }
        }

        public string TreatName
        {
            get { return mstrTreatName; }
            set { mstrTreatName = value; }
        }

        public double OneTimeMediDose
        {
            get { return mdblOneTimeMediDose; }
            set { mdblOneTimeMediDose = value; }
        }

        public string AllUnderYN
        {
            set { mstrAllUnderYN = value; }
        }

        public int CarSelfFee
        {
            set { mintCarSelfFee = value; }
        }

        public string UpdDate
        {
            get { return mstrUpdDate; }
            set { mstrUpdDate = value; }
        }

        public string preInfant
        {
            get { return mstrpreInfant; }
            set { mstrpreInfant = value; }
        }

        public string MdcareHsptHsptzYn
        {
            get { return mstrMdcareHsptHsptzYn; }
            set { mstrMdcareHsptHsptzYn = value; }
        }

        /// <summary>
        /// Order matters: the return tables get their columns before anything can add messages, and
        /// both dictionaries are filled once so later lookups find every code.
        /// </summary>
        public MakeGalreriaTreatment()
        {
            _dbGALRERIA = new DBGalreria();
            CreateReturnDataTable();
            CreateHashHandicap();
            CreateInitTable();
        }

        public bool OverlapAct
        {
            set { mbolOverlapAct = value; }
        }

        public string VetType
        {
            get { return mstrVetType; }
            set { mstrVetType = value; }
        }

        public string VetDutyDiv
        {
            get { return mstrVetDutyDiv; }
            set { mstrVetDutyDiv = value; }
        }
        public bool Disabled
        {
            get { return mbolDisabled; }
            set { mbolDisabled = value; }
        }

        public bool ExamTreat
        {
            get { return mbolExamTreat; }
            set { mbolExamTreat = value; }
        }

        public bool Pregnant
        {
            get { return mbolPregnant; }
            set { mbolPregnant = value; }
        }

        public string slfPreprPrson
        {
            get { return mstrslfPreprPrson; }
            set { mstrslfPreprPrson = value; }
        }

        public bool MT019
        {
            get { return mbolMT019; }
            set { mbolMT019 = value; }
        }

        public string ChangeDate
        {
            set { mstrChangeDate = value; }
        }

        public string sbdnDifcYn
        {
            set { mstrsbdnDifcYn = value; }
        }

        /// <summary>
        /// Column names set here must match those used by the three add helpers, which re-add them
        /// only when a table has no columns, for example after a caller cleared the columns through
        /// ReturnMsg.
        /// </summary>
        private void CreateReturnDataTable()
        {
            mdtReturnMsg.Columns.Add("Msg");
            mdtReturnMsg.Columns.Add("Gubun");

            mdtChkReturnMsg.Columns.Add("Msg");

            mdtChkReturnPopUp.Columns.Add("ItemsCode");
            mdtChkReturnPopUp.Columns.Add("Return");
        }

        /// <summary>
        /// DataColumnCollection.Add() with no name gives default names, so the first call adds
        /// Column1 to each table and a second call adds Column2.
        /// </summary>
        private void mfnSaveDataTable()
        {
            mdtSaveNum.Columns.Add();
            mdtSaveDetail.Columns.Add();

        }

        /// <summary>
        /// Codes such as SNP01, ONP02 and ANP01 all map to "000", while UB and INP02 both map to
        /// "Imp", so the keys are unique but the values are not.
        /// </summary>
        private void CreateInitTable()
        {

            mTreatDivNull.Add("UA", "Dent");
            mTreatDivNull.Add("UB", "Imp");
            mTreatDivNull.Add("UD", "Ortho");
            mTreatDivNull.Add("U15", "Dent2");
            mTreatDivNull.Add("INP02", "Imp");
            mTreatDivNull.Add("DNP02", "Dent");
            mTreatDivNull.Add("SNP01", "000");
            mTreatDivNull.Add("ONP02", "000");
            mTreatDivNull.Add("ANP01", "000");

            mToothNumCode.Add("U4411", "ActTooth");
            mToothNumCode.Add("U4412", "ActTooth");
            mToothNumCode.Add("U4413", "ActTooth");
            mToothNumCode.Add("U4591", "ActRoot");
            mToothNumCode.Add("U4592", "ActRoot");
            mToothNumCode.Add("U2341", "ActSprint");
            mToothNumCode.Add("U2342", "ActSprint");

            mToothNumCode.Add("U0074", "DayRoot");
            mToothNumCode.Add("U0075", "DayRoot");
        }

        /// <summary>
        /// Keeps only the first two characters of each non-empty entry, so "21b" becomes "21"; each
        /// non-empty entry needs at least two characters, as Substring(0, 2) throws on a
        /// one-character string.
        /// </summary>
        private DataTable mfnMakeTeethTable(string[] astrTeethNo)
        {
            DataTable dtTeethNo = new DataTable();
            dtTeethNo.Columns.Add("TeethNo");

            foreach (string s in astrTeethNo)
            {
                if(!string.IsNullOrEmpty(s)) dtTeethNo.Rows.Add(s.Substring(0, 2));
            }

            return dtTeethNo;
        }

        /// <summary>
        /// Adds a message only when no row already has the same Gubun and Msg; a null strMsg throws
        /// at the Replace call.
        /// </summary>
        private void mfnAddReturnMsgData(string strMsg, string strGubun)
        {
            if (mdtReturnMsg.Columns.Count == 0)
            {
                mdtReturnMsg.Columns.Add("Msg");
                mdtReturnMsg.Columns.Add("Gubun");
            }

            // Single quotes in the message are doubled so the filter stays a valid expression:
            // adding ("A's", "X") twice builds "Gubun = 'X' AND Msg = 'A''s'", which matches the
            // first row, so the second call adds nothing.
            if (mdtReturnMsg.Select("Gubun = '" + strGubun + "' AND Msg = '" + strMsg.Replace("'", "''") + "'").Length == 0)
            {
                DataRow dr = mdtReturnMsg.NewRow();
                dr["Msg"] = strMsg;
                dr["Gubun"] = strGubun;
                mdtReturnMsg.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Appends every message, duplicates included, so calling it twice with the same text gives
        /// two rows.
        /// </summary>
        private void mfnAddChkReturnMsgData(string strMsg)
        {
            if (mdtChkReturnMsg.Columns.Count == 0)
            {
                mdtChkReturnMsg.Columns.Add("Msg");
            }
            DataRow dr = mdtChkReturnMsg.NewRow();
            dr["Msg"] = strMsg;
            mdtChkReturnMsg.Rows.Add(dr);
        }

        /// <summary>
        /// Appends one row per call; the same item code can appear several times with different
        /// Return values.
        /// </summary>
        private void mfnChkReturnPopUpMsgData(string strItemsCode, string strReturn)
        {
            if (mdtChkReturnPopUp.Columns.Count == 0)
            {
                mdtChkReturnPopUp.Columns.Add("ItemsCode");
                mdtChkReturnPopUp.Columns.Add("Return");
            }

            DataRow dr = mdtChkReturnPopUp.NewRow();
            dr["ItemsCode"] = strItemsCode;
            dr["Return"] = strReturn;
            mdtChkReturnPopUp.Rows.Add(dr);
        }

        /// <summary>
        /// Expects the dataset to hold at least twelve tables in the order assigned below; with
        /// fewer, the Tables indexer throws an IndexOutOfRangeException before any warning check
        /// runs.
        /// </summary>
        public void mfnLoadDataSet()
        {
            DataSet dsData = _dbGALRERIA.ExecuteDataSet("MakeGalreriaTreatment", "AllDataSet");

            // Each result table is stored by position into InsDataSet, so a change in the order of
            // the returned tables would put data under the wrong member.
            InsDataSet._dtAct       = dsData.Tables[0];
            InsDataSet._dtMaterial  = dsData.Tables[1];
            InsDataSet._dtMedicine  = dsData.Tables[2];
            InsDataSet._dtMedicineQ = dsData.Tables[3];
            InsDataSet._dtNonIns    = dsData.Tables[4];
            InsDataSet._dtCalcBasic = dsData.Tables[5];
            InsDataSet._dtInsStandard = dsData.Tables[6];
            InsDataSet._dtInsStandard2 = dsData.Tables[7];
            InsDataSet._dtJS = dsData.Tables[8];
            InsDataSet._dtDoctor = dsData.Tables[9];
            InsDataSet._dtInsStandard3 = dsData.Tables[10];
            InsDataSet._dtMaterialIO = dsData.Tables[11];

            InsDataSet._dtCalcBasic.Select(null, "Code");
            InsDataSet._dtMaterial.Select(null, "Code");
            InsDataSet._dtMedicine.Select(null, "Code");
            InsDataSet._dtAct.Select(null, "Code");

            // Picks, among AA1 codes with a positive Price, the row with the greatest ApplyDate;
            // the ordering compares strings, so it matches date order only while every ApplyDate
            // uses the same fixed-width year-first format.
            DataRow dr = InsDataSet._dtAct.AsEnumerable().Where(suga => suga.Field<string>("Code").Substring(0, 3).Equals("AA1") && suga.Field<double>("Price") > 0)
                .OrderByDescending(suga => suga.Field<string>("ApplyDate")).FirstOrDefault();

            // A null row means no AA1 code has a positive price, in which case no warning is
            // added.
            if(dr != null)
            {
                // Only the first four characters of ApplyDate are read as the year; an ApplyDate
                // whose year is last year triggers the warning, one from this year does not, and a
                // non-numeric prefix makes Convert.ToInt32 throw a FormatException.
                if(Convert.ToInt32(dr.Field<string>("ApplyDate").Substring(0,4)) < DateTime.Today.Year)
                {
                    // The "GALRERIA" Gubun groups this warning with the other caller-facing messages;
                    // mfnAddReturnMsgData drops a second identical warning, so loading twice still
                    // shows it once.
                    mfnAddReturnMsgData("보험 수가 일자가 일치하지 않습니다. 업데이트 여부를 확인해 주세요.", "GALRERIA");
                }
            }
        }
    }
}
