/*
 * Loads and holds a display summary of one patient. SearchPatient runs a four-statement batch
 * through Sql.ExecuteDataSet: the patient row with its code lookups, today's valid visit,
 * insurance type and patient-safety data. It copies the results into fields and auto-properties
 * and derives the age, gender label, visit status and short insurance label. It then fills four
 * alert strings from TXCommon.getMedicalAlert. Clear resets the values to empty strings, 0 or -1;
 * it runs from the parameterless constructor and whenever no patient row is found. Dispose only
 * nulls values and releases no external resource.
 */
using System;
using System.Collections.Generic;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.Model
{
	/// <summary>
	/// IDisposable is implemented only to null out the held values; see Dispose.
	/// </summary>
	public class PatientInfo : System.IDisposable
	{
		string _ID = string.Empty;
		string _Name = string.Empty;
		string _EName = string.Empty;
		string _ChartID = string.Empty;
		string _BirthDate = string.Empty;
		int _Age = 0;
		string _SAge = string.Empty;
		string _Gender = string.Empty;
		string _Ssn = string.Empty;
		string _AutoSmsSend = string.Empty;
		string _TelNo = string.Empty;
		string _CellPhone = string.Empty;
		string _GCellPhone = string.Empty;
		string _InsName = string.Empty;
		// 담당의, 간호사
		string _DoctorID = string.Empty;
		string _DoctorName = string.Empty;
		string _NurseID = string.Empty;
		string _NurseName = string.Empty;

		// 당일 방문일 경우의 의사정보
		string _VisitDoctorID = string.Empty;
        int _VisitID = -1;
		string _Addr = string.Empty;
		string _VisitTime = string.Empty;
		string _VisitStatus = string.Empty;

		bool _ER = false;
		bool _Parent = false;
		string _LastDate = string.Empty;
		
		string _ShowApp = string.Empty;
		string _ShowVisit = string.Empty;
		string _ShowTreat = string.Empty;
		string _ShowPres = string.Empty;

		int _Color = 0;
		string _AlertAppPrint = string.Empty;

		/// <summary>
		/// Calling Clear here makes the auto-properties start as empty strings instead of null.
		/// </summary>
		public PatientInfo()
		{
			Clear();
		}

		/// <summary>
		/// Nulls the string fields and properties listed here and zeroes age and color. Values read
		/// after this call come back null, so the instance should not be used afterwards.
		/// </summary>
		public void Dispose() 
		{
			_ID = null; _Name = null; _ChartID = null; _BirthDate = null; _Age = 0; _SAge = null; _Gender = null; _Ssn= null;AutoSmsSend = null; _TelNo = null; _CellPhone = null;_GCellPhone = null;
			_InsName = null; _DoctorID = null; _DoctorName = null; _NurseID = null; _NurseName = null;
			_VisitDoctorID = null; _VisitTime = null;_LastDate = null; _EName = null;
			_Addr = null;	_ShowTreat = null; _ShowApp = null; _ShowPres = null; _ShowVisit = null; _Color = 0;

            SpecialType1 = null;
            SpecialType2 = null;
            SpecialType3 = null;
            SpecialType4 = null;
            SpecialType5 = null;
            SpecialType6 = null;
            Tendency = null;
            CrmGubun = null;
            Todo = null;
            Counsel = null;
            FirstDate = null;
            CrmGrade = null;
            UnionType = null;
            UnionTypeS = null;
            SpecialType2_S = null;
            SpecialType3_S = null;
            Tendency_S = null;
            Si = null;
            AlertAppPrint = null;

			Data = null;
			SogaeType = null;
		}

		/// <summary>
		/// Unlike the parameterless constructor this skips Clear. If the batch returns no tables,
		/// SearchPatient returns before assigning anything, and the auto-properties remain null.
		/// </summary>
		public PatientInfo(string _id)
		{
			this.SearchPatient(_id);
		}

		public bool SearchPatient(string _id)
		{
            // Four statements share @id. Table 0 is the valid patient row: gender is upper-cased
            // and dates are formatted as yyyy-MM-dd. Doctor and nurse names come only from valid
            // Doctor rows, or ''. Code names and Desc1 texts come from EtcCode per CodeKind, and
            // Color comes from SpecialType, 0 when unmatched. Table 1 holds visits dated today by
            // the database server's clock in yyyyMMdd form. Table 2 holds insurance union type
            // names, and Table 3 the patient-safety Data.
            string sql = @"
SELECT  ID, Name , ChartID , upper(Gender) Gender, Ssn,  DATE_FORMAT(BirthDate, '%Y-%m-%d') BirthDate, AutoSmsSend
        , TelNo, Cellphone, GCellPhone , IFNULL(InsName, Name) as InsName
        , DoctorID
        , IFNULL((SELECT x.Name FROM Doctor x WHERE x.DoctorID = p.DoctorID AND VALID = 'Y'), '') as DoctorName
        , NurseID
        , IFNULL((SELECT x.Name FROM Doctor x WHERE x.DoctorID = p.NurseID AND VALID = 'Y'), '') as NurseName
        , ifnull(AlertAppPrint, '') AlertAppPrint
        , concat(Addr1, ' ', Addr2) Addr , concat(ifnull( si, ''), ' ', ifnull(gu, ''), ' ',  ifnull(dong, ''))  Si, CrmGubun
        , IFNULL(GSmsSend, 'N') GSmsSend
        , IFNULL(KaKaoSend, 'N') KaKaoSend
        , Todo
        , ifnull(DATE_FORMAT(LastDate, '%Y-%m-%d'), '')  LastDate, EName
        , ifnull(DATE_FORMAT(FirstDate,'%Y-%m-%d'), '')   FirstDate
        , ifnull((select Color from SpecialType x where x.Code = SpecialType1), 0) Color
        , ifnull((select CodeName from SpecialType x where x.Code = SpecialType1), '') SpecialType1
        , ifnull((select CodeName from EtcCode x where x.SystemID = 'RX' AND CodeKind = 'A02' AND x.Code = SpecialType2), '') SpecialType2
        , ifnull((select CodeName from EtcCode x where x.SystemID = 'RX' AND CodeKind = 'A23' AND x.Code = SpecialType3), '') SpecialType3
        , ifnull((select CodeName from EtcCode x where x.SystemID = 'RX' AND CodeKind = 'A31' AND x.Code = SpecialType4), '') SpecialType4
        , ifnull((select CodeName from EtcCode x where x.SystemID = 'RX' AND CodeKind = 'A32' AND x.Code = SpecialType5), '') SpecialType5
        , ifnull((select CodeName from EtcCode x where x.SystemID = 'RX' AND CodeKind = 'A33' AND x.Code = SpecialType6), '') SpecialType6
        , ifnull((select CodeName from EtcCode x where x.SystemID = 'RX' AND CodeKind = 'A10' AND x.Code = Tendency), '') Tendency
        , ifnull((select CodeName from EtcCode x where x.SystemID = 'RX' AND CodeKind = 'A18' AND x.Code = CounselFlag), '') Counsel
        , ifnull((select CrmGrade from CrmOption x where x.CrmCode = Grade), 0) CrmGrade

        , ifnull((select Desc1 from EtcCode x where x.SystemID = 'RX' AND CodeKind = 'A02' AND x.Code = SpecialType2), '') SpecialType2_S
        , ifnull((select Desc1 from EtcCode x where x.SystemID = 'RX' AND CodeKind = 'A23' AND x.Code = SpecialType3), '') SpecialType3_S
        , ifnull((select Desc1 from EtcCode x where x.SystemID = 'RX' AND CodeKind = 'A10' AND x.Code = Tendency), '') Tendency_S

        , ifnull((select CodeName from EtcCode x where x.SystemID = 'RX' AND CodeKind = 'A07' AND x.Code = SogaeType2), '') SogaeType
  FROM Patient p WHERE ID = @id AND Valid = 'Y'  ;
SELECT * FROM Visit where ID = @id and Visitdate = DATE_FORMAT(NOW(),'%Y%m%d') AND Valid = 'Y' ;
SELECT ifnull((SELECT CodeName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'A04' AND Code = b.UnionType), '') UnionType 
    FROM InsInfo b where ID = @id  AND Valid = 'Y' ;
SELECT Data    FROM sdb_patientsafe b where ID = @id   ;  ";


			var ds = Sql.ExecuteDataSet(sql, new List<MySqlParameter> { new MySqlParameter("@id", _id) });

			// An empty DataSet returns false without touching any value, not even through Clear.
			if (ds.Tables.Count == 0)
				return false;

			// At most the first row of each table is read.
			if (ds.Tables[0].Rows.Count > 0)
			{
				_ChartID = ds.Tables[0].Rows[0]["ChartID"].ToString();
				_ID = ds.Tables[0].Rows[0]["ID"].ToString();
				_Name = ds.Tables[0].Rows[0]["Name"].ToString();
				_EName = ds.Tables[0].Rows[0]["EName"].ToString();
				// The SQL wraps Color in ifnull(..., 0), so the column always carries a value to
				// convert.
				_Color = Convert.ToInt32(ds.Tables[0].Rows[0]["Color"]);
				_AlertAppPrint = ds.Tables[0].Rows[0]["AlertAppPrint"].ToString();

				DateTime birth = new DateTime();

				if (!String.IsNullOrEmpty(iProCloud.Util.IsNull.ToStr(ds.Tables[0].Rows[0]["BirthDate"], "", false)))
				birth = Convert.ToDateTime(ds.Tables[0].Rows[0]["BirthDate"].ToString());

				// Counts whole months between birth and today, drops one month if today's
				// day-of-month is before the birth day, then divides by 12. Example: birth on day
				// 20 of month 8, today day 5 of month 3 thirty-four years later. That gives 34*12
				// + 3 - 8 = 403 months, minus 1 = 402, and 402 / 12 = 33. Zero or negative month
				// counts give age 0.
				int age = (DateTime.Today.Year - birth.Year) * 12 + DateTime.Today.Month - birth.Month;

				if (age > 0)
				{
					if (DateTime.Today.Day - birth.Day < 0) age--;

					int year = age / 12;
					_Age = year;
				}
				else
				{
					_Age = 0;
				}


				_AutoSmsSend = ds.Tables[0].Rows[0]["AutoSmsSend"].ToString();
				_TelNo = ds.Tables[0].Rows[0]["TelNo"].ToString();
				_CellPhone = ds.Tables[0].Rows[0]["Cellphone"].ToString();
				_GCellPhone = ds.Tables[0].Rows[0]["GCellphone"].ToString();
				_BirthDate = ds.Tables[0].Rows[0]["BirthDate"].ToString(); ;
				// _SAge is computed separately by Common.DisplayAge from the raw birth date string
				// and "K"; it is not derived from _Age.
				_SAge = iProCloud.Util.Common.DisplayAge(_BirthDate, "K");

				_InsName = ds.Tables[0].Rows[0]["InsName"].ToString();

				_DoctorID = ds.Tables[0].Rows[0]["DoctorID"].ToString();
				_DoctorName = ds.Tables[0].Rows[0]["DoctorName"].ToString();
				_NurseID = ds.Tables[0].Rows[0]["NurseID"].ToString();
				_NurseName = ds.Tables[0].Rows[0]["NurseName"].ToString();

				// The SQL already upper-cases the value, so "f" also yields 여. Any other value,
				// including empty, yields 남.
				_Gender = ds.Tables[0].Rows[0]["Gender"].ToString().Equals("F") ? "여" : "남";
				_Ssn = ds.Tables[0].Rows[0]["Ssn"].ToString();
				_LastDate = ds.Tables[0].Rows[0]["LastDate"].ToString();;
				_Addr = ds.Tables[0].Rows[0]["Addr"].ToString();

                Si = ds.Tables[0].Rows[0]["Si"].ToString();
                CrmGubun = ds.Tables[0].Rows[0]["CrmGubun"].ToString();
                Todo = ds.Tables[0].Rows[0]["Todo"].ToString();
                SpecialType1 = ds.Tables[0].Rows[0]["SpecialType1"].ToString();
                SpecialType2 = ds.Tables[0].Rows[0]["SpecialType2"].ToString();
                SpecialType3 = ds.Tables[0].Rows[0]["SpecialType3"].ToString();
                SpecialType2_S = ds.Tables[0].Rows[0]["SpecialType2_S"].ToString();
                SpecialType3_S = ds.Tables[0].Rows[0]["SpecialType3_S"].ToString();
                SpecialType4 = ds.Tables[0].Rows[0]["SpecialType4"].ToString();
                SpecialType5 = ds.Tables[0].Rows[0]["SpecialType5"].ToString();
                SpecialType6 = ds.Tables[0].Rows[0]["SpecialType6"].ToString();
                Tendency = ds.Tables[0].Rows[0]["Tendency"].ToString();
                Tendency_S = ds.Tables[0].Rows[0]["Tendency_S"].ToString();
                Counsel = ds.Tables[0].Rows[0]["Counsel"].ToString();
                FirstDate = ds.Tables[0].Rows[0]["FirstDate"].ToString();
                CrmGrade = ds.Tables[0].Rows[0]["CrmGrade"].ToString();
                GSmsSend = ds.Tables[0].Rows[0]["GSmsSend"].ToString();
                KaKaoSend = ds.Tables[0].Rows[0]["KaKaoSend"].ToString();
                SogaeType = ds.Tables[0].Rows[0]["SogaeType"].ToString();

				// When there is no visit today, the visit fields keep their earlier values: the
				// initial "" and -1, or whatever a previous search on the same instance set.
				if (ds.Tables[1].Rows.Count > 0)
				{
					// 당일 방문
					_VisitDoctorID = ds.Tables[1].Rows[0]["DoctorID"].ToString();
					// Only the exact string "Y" counts as true for ERYN and ParentYN.
					_ER = ds.Tables[1].Rows[0]["ERYN"].ToString().Equals("Y");
					_Parent = ds.Tables[1].Rows[0]["ParentYN"].ToString().Equals("Y");
					_VisitTime = ds.Tables[1].Rows[0]["VisitTime"].ToString();
                    // Stays -1 unless a visit row for today is found.
                    _VisitID = Convert.ToInt32(ds.Tables[1].Rows[0]["VisitID"]);
					
					// The flags are tested in this order, so HomeFlag wins. A visit with both
					// HomeFlag and TreatFlag set reads 완료, not 진료; no flag set gives 대기.
					if (ds.Tables[1].Rows[0]["HomeFlag"].ToString().Equals("Y"))
						_VisitStatus = "완료";
					else if (ds.Tables[1].Rows[0]["CloseFlag"].ToString().Equals("Y") || ds.Tables[1].Rows[0]["GalreriaCloseFlag"].ToString().Equals("Y"))
						_VisitStatus = "진료완료";
					else if (ds.Tables[1].Rows[0]["TreatFlag"].ToString().Equals("Y"))
						_VisitStatus = "진료";
					else
						_VisitStatus = "대기";
				}
				if (ds.Tables[2].Rows.Count > 0)
				{
					UnionType = ds.Tables[2].Rows[0]["UnionType"].ToString();
					// The substring tests run in order: 건강보험 or 지역가입 gives 건보, then 1종, then 2종.
					// If none matches, UnionTypeS keeps the value it held before this call.
					if (ds.Tables[2].Rows[0]["UnionType"].ToString().Contains("건강보험") || ds.Tables[2].Rows[0]["UnionType"].ToString().Contains("지역가입"))
						UnionTypeS = "건보";
					else if (ds.Tables[2].Rows[0]["UnionType"].ToString().Contains("1종"))
						UnionTypeS = "1종";
					else if (ds.Tables[2].Rows[0]["UnionType"].ToString().Contains("2종"))
						UnionTypeS = "2종";

				}
				// Without a safety row, Data also keeps its earlier value.
				if (ds.Tables[3].Rows.Count > 0)
					Data = ds.Tables[3].Rows[0]["Data"].ToString();

				// Elements 1 through 4 of the returned array are read and element 0 is ignored, so
				// the array needs at least five entries.
				string[] AlertItem = iProCloud.Util.TXCommon.getMedicalAlert(_ID);

				_ShowApp = AlertItem[1];
				_ShowVisit = AlertItem[2];
				_ShowTreat = AlertItem[3];
				_ShowPres = AlertItem[4];

				ds.Dispose();
			}
			else
			{
				// Clear runs before returning false, so a failed lookup by ID leaves empty
				// strings, -1 and 0 rather than stale data.
				Clear();
				ds.Dispose();
				return false;
			}
			return true;
		}

        /// <summary>
        /// Raw text of the Data column from sdb_patientsafe.
        /// </summary>
        public string Data { get; set; }

        public string AlertAppPrint
        {
			get { return _AlertAppPrint; }
			set { _AlertAppPrint = value; }
		}

		public string ShowPres
		{
			get { return _ShowPres; }
			set { _ShowPres = value; }
		}

		public string ShowApp
		{
			get { return _ShowApp; }
			set { _ShowApp = value; }
		}
		public string ShowVisit
		{
			get { return _ShowVisit; }
			set { _ShowVisit = value; }
		}
		public string ShowTreat
		{
			get { return _ShowTreat; }
			set { _ShowTreat = value; }
		}
		public bool ER
		{
			get { return _ER; }
			set { _ER = value; }
		}
		public bool Parent
		{
			get { return _Parent; }
			set { _Parent = value; }
		}

		public string ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		public string EName
		{
			get { return _EName; }
			set { _EName = value; }
		}
		public string ChartID
		{
			get { return _ChartID; }
			set { _ChartID = value; }
		}
		public string BirthDate
		{
			get { return _BirthDate; }
			set { _BirthDate = value; }
		}
		public int Age
		{
			get { return _Age; }
			set { _Age = value; }
		}
		public string SAge
		{
			get { return _SAge; }
			set { _SAge = value; }
		}
		public string Gender
		{
			get { return _Gender; }
			set { _Gender = value; }
		}
		public string Ssn
		{
			get { return _Ssn; }
			set { _Ssn = value; }
		}
		public string AutoSmsSend
		{
			get { return _AutoSmsSend; }
			set { _AutoSmsSend = value; }
		}
		public string TelNo
		{
			get { return _TelNo; }
			set { _TelNo = value; }
		}
		public string CellPhone
		{
			get { return _CellPhone; }
			set { _CellPhone = value; }
		}
		public string GCellPhone
		{
			get { return _GCellPhone; }
			set { _GCellPhone = value; }
		}
		public string InsName
		{
			get { return _InsName; }
			set { _InsName = value; }
		}
		// 담당의, 간호사
		public string DoctorID
		{
			get { return _DoctorID; }
			set { _DoctorID = value; }
		}
		public string DoctorName
		{
			get { return _DoctorName; }
			set { _DoctorName = value; }
		}
		public string NurseID
		{
			get { return _NurseID; }
			set { _NurseID = value; }
		}
		public string NurseName
		{
			get { return _NurseName; }
			set { _NurseName = value; }
		}

		
		// 당일 방문일 경우의 의사정보
		public string VisitDoctorID
		{
			get { return _VisitDoctorID; }
			set { _VisitDoctorID = value; }
		}


		public string Addr
		{
			get { return _Addr; }
			set { _Addr = value; }
		}

		public string VisitTime
		{
			get { return _VisitTime; }
			set { _VisitTime = value; }
		}

        /// <summary>
        /// -1 means no visit for today has been loaded.
        /// </summary>
        public int VisitID
        {
            get { return _VisitID; }
            set { _VisitID = value; }
        }

        public string VisitStatus
		{
			get { return _VisitStatus; }
			set { _VisitStatus = value; }
		}

		public string LastDate
		{
			get { return _LastDate; }
			set { _LastDate = value; }
		}
		/// <summary>
		/// Color of the SpecialType row matching SpecialType1; 0 when there is none.
		/// </summary>
		public int Color
		{
			get { return _Color; }
			set { _Color = value; }
		}

        /// <summary>
        /// The _S properties hold the Desc1 text for the same codes whose CodeName fills
        /// SpecialType2, SpecialType3 and Tendency.
        /// </summary>
        public string Tendency_S { get; set; }

        public string SpecialType2_S { get; set; }

        public string SpecialType3_S { get; set; }

        public string SpecialType1 { get; set; }

        public string SpecialType2 { get; set; }

        public string SpecialType3 { get; set; }

        public string SpecialType4 { get; set; }

        public string SpecialType5 { get; set; }

        public string SpecialType6 { get; set; }

        public string Tendency { get; set; }

        public string CrmGubun { get; set; }

        public string Counsel { get; set; }

        public string FirstDate { get; set; }

        /// <summary>
        /// Kept as a string; it holds "0" when no CrmOption row matches the patient's Grade.
        /// </summary>
        public string CrmGrade { get; set; }

        public string Todo { get; set; }

        public string UnionType { get; set; }

        public string UnionTypeS { get; set; }

        /// <summary>
        /// Built in SQL as si, gu and dong joined by single spaces, with missing parts turned into
        /// empty strings, so the spaces remain even when parts are absent.
        /// </summary>
        public string Si { get; set; }

        /// <summary>
        /// The SQL supplies 'N' when KaKaoSend or GSmsSend is NULL.
        /// </summary>
        public string KaKaoSend { get; set; }

        public string GSmsSend { get; set; }

        public string SogaeType { get; set; }



		/// <summary>
		/// Resets strings to "", Age and Color to 0 and VisitID to -1. ER and Parent are not reset
		/// here.
		/// </summary>
		public void Clear()
		{
			_ID = "";_Name = "";_ChartID = "";_BirthDate = "";_Age = 0;_SAge = "";_Gender = "";_Ssn = "";_AutoSmsSend = "";_TelNo = "";_CellPhone = "";_GCellPhone = "";_InsName = "";_DoctorID = "";
			_DoctorName = "";_NurseID = "";_NurseName = ""; _VisitDoctorID = ""; _VisitTime = ""; _VisitStatus = "";_VisitID = -1; _LastDate = "";_EName = "";_Addr = "";
			_ShowTreat = "";_ShowApp = ""; _ShowPres = ""; _ShowVisit = ""; _Color = 0;  SpecialType1 = ""; SpecialType2 = ""; SpecialType3 = "";
            SpecialType4 = ""; SpecialType5 = ""; SpecialType6 = ""; Tendency = "";CrmGubun = ""; Todo = ""; Counsel = ""; FirstDate = ""; CrmGrade = ""; UnionType = "";
            UnionTypeS = ""; SpecialType2_S = ""; SpecialType3_S = ""; Tendency_S = ""; Si = ""; _AlertAppPrint = "";   Data = "";KaKaoSend = "";GSmsSend = "";
            SogaeType = "";
		}
	}

}
