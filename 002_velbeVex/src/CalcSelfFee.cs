/*
 * Computes self-payment rates and amounts from a set of static inputs. Callers assign the public
 * static properties, then call one of four methods: mfnReturnReceiptRate for a two-slot rate
 * array, mfnCalcSelfFee for the total amount, mfnCalcHandiFee for a per-visit fee, or
 * mfnReturnMediApp for the medicine-separated amount. Each branch keys off string codes
 * (UnionType, DutyInjury, PCode, PNote, SelfPayGubun) and VariableMgr.ClinicInfo.gClinicKind.
 * Dated values come from ItemProperty.InsDataSet._dtCalcBasic, taking the newest row whose
 * ApplyDate is not after TreatDate. mfnCalcSelfFee splits off dental, implant, IB7 and sealant
 * parts and passes the rest to mfnRetufnCalcGeneral or mfnRetufnCalcMedi, which call the per-case
 * price helpers. All state is static, and several methods overwrite inputs (TotalMoney, DentSum,
 * ImpSum, CTMoney) as they run, so callers must reset the properties before each calculation.
 */
using System;
using System.Data;
using welroRen;

namespace velbeVex
{
	/// <summary>
	/// 비보험 자보 자동차 자부담률 사정 클래스
	/// </summary>
	public class CalcSelfFee
	{
		/// <summary>
		/// Main branching code. In mfnReturnReceiptRate and mfnCalcSelfFee, "" and "0" take the
		/// full-pay path, "9" and "10" yield zero ("11" also yields zero in mfnCalcSelfFee), and
		/// "1" to "3" take the general branch. Every other value, "11" included in
		/// mfnReturnReceiptRate, goes through the second family of rules: the last else of
		/// mfnReturnReceiptRate, and mfnRetufnCalcMedi.
		/// </summary>
		public static string UnionType
		{
			get
			{
				return _strUnionType;
			}
			set
			{
				_strUnionType = value;
			}
		}

		/// <summary>
		/// Calculation continues only when this is empty, "B011" or "B014". Any other non-empty
		/// code gives a zero rate array, and a zero amount when there are no dental or implant
		/// sums. "B014" is charged a flat 30%.
		/// </summary>
		public static string SelfPayGubun
		{
			get
			{
				return _strSelfPayGubun;
			}
			set
			{
				_strSelfPayGubun = value;
			}
		}

		/// <summary>
		/// Only emptiness is tested, so any non-empty value counts as set. In the UnionType "5"/"7"
		/// and DutyInjury "5" branches a set value zeroes rates or switches to the IBP28 amount.
		/// </summary>
		public static string HandicapDate
		{
			get
			{
				return _strHandicapDate;
			}
			set
			{
				_strHandicapDate = value;
			}
		}

		/// <summary>
		/// Read together with QlfRestrictCd. "Y" with any non-empty restriction code, or "N" with
		/// "01", sends mfnReturnReceiptRate to 100/100. mfnCalcSelfFee tests only the "Y" form.
		/// </summary>
		public static string DprtYn
		{
			get
			{
				return _strDprtYn;
			}
			set
			{
				_strDprtYn = value;
			}
		}

		/// <summary>
		/// Must be a digit string. It is parsed with Convert.ToInt32 for every cutoff comparison,
		/// so an empty or non-numeric value throws FormatException. It is also spliced into every
		/// _dtCalcBasic filter, where ApplyDate &lt;= TreatDate is a string comparison, so both
		/// must use the same fixed-width digit layout.
		/// </summary>
		public static string TreatDate
		{
			get
			{
				return _strTreatDate;
			}
			set
			{
				_strTreatDate = value;
			}
		}

		/// <summary>
		/// PresFlag "N" together with DrugFlag "Y" selects the IBP31 base amount instead of IBP30,
		/// and the flat 1500 V193 amount instead of 1000.
		/// </summary>
		public static string PresFlag
		{
			get
			{
				return _strPresFlag;
			}
			set
			{
				_strPresFlag = value;
			}
		}
		
		/// <summary>
		/// Besides pairing with PresFlag, "Y" combined with DivisionLaborKind "1" raises each
		/// 65-and-over amount tier limit by 5000. It also splits F015 and F024 charges into a drug
		/// part and a non-drug part.
		/// </summary>
		public static string DrugFlag
		{
			get
			{
				return _strDrugFlag;
			}
			set
			{
				_strDrugFlag = value;
			}
		}

		/// <summary>
		/// Sub-case code. In mfnReturnReceiptRate, "1" and "C" zero the rate array, and "C" also
		/// gives a zero general part in mfnRetufnCalcGeneral. "H" applies 5% or 10% through
		/// mfnCalcDutyH, "E" and "F" go through mfnCalcEDutyEF or mfnCalcBDutyEF, and "5" joins the
		/// handicap checks. mfnCalcHandiFee sets it to "F2" for the length of one call.
		/// </summary>
		public static string DutyInjury
		{
			get
			{
				return _strDutyInjury;
			}
			set
			{
				_strDutyInjury = value;
			}
		}

		/// <summary>
		/// "MT001" and "MT002" select special paths. On some MT001 paths PNote.Substring(0, 1) is
		/// read, which throws ArgumentOutOfRangeException when PNote is empty.
		/// </summary>
		public static string PCode
		{
			get
			{
				return _strPCode;
			}
			set
			{
				_strPCode = value;
			}
		}

		/// <summary>
		/// Compared whole against codes such as "V193", "F003", "F015", "F016", "F024", "F028",
		/// "V191", "V192" and "V027". On MT001 paths it is also tested by its first character, "E"
		/// or "J".
		/// </summary>
		public static string PNote
		{
			get
			{
				return _strPNote;
			}
			set
			{
				_strPNote = value;
			}
		}

		/// <summary>
		/// Input gross amount. mfnCalcSelfFee overwrites the backing field with the residual
		/// general amount, and mfnRetufnCalcGeneral may subtract IA1Sum from it, so assign it again
		/// before every new calculation.
		/// </summary>
		public static int TotalMoney
		{
			get
			{
				return _intTotalMoney;
			}
			set
			{
				_intTotalMoney = value;
			}
		}

		/// <summary>
		/// Amount charged at its own rate (intMedi or the IBP32 rate) on top of the base amount.
		/// mfnRetufnCalcMedi and mfnReturnMediApp may replace the field with its cut value or set
		/// it to zero.
		/// </summary>
		public static int CTMoney
		{
			get
			{
				return _intCTMoney;
			}
			set
			{
				_intCTMoney = value;
			}
		}

		/// <summary>
		/// Part of TotalMoney. The F003, F015 and F024 helpers charge it at a separate drug rate
		/// and charge TotalMoney - DrugMoney at the treatment rate.
		/// </summary>
		public static int DrugMoney
		{
			get
			{
				return _intDrugMoney;
			}
			set
			{
				_intDrugMoney = value;
			}
		}

		/// <summary>
		/// Whole years; the tests used are &lt; 1, &lt; 6, &gt; 18 and &gt;= 65. Some helpers test
		/// Age == 0 instead of &lt; 1, so a negative value takes different branches in different
		/// methods.
		/// </summary>
		public static int Age
		{
			get
			{
				return _intAge;
			}
			set
			{
				_intAge = value;
			}
		}

		/// <summary>
		/// Removed from the general total in mfnCalcSelfFee. There DentSum2 is added into it and
		/// the field is replaced by its mode 1 cut value before mfnReturnDent applies the rate.
		/// </summary>
		public static int DentSum
		{
			get
			{
				return _intDentSum;
			}
			set
			{
				_intDentSum = value;
			}
		}


		/// <summary>
		/// Second dental amount. mfnCalcSelfFee merges it into DentSum, so both are charged at one
		/// rate.
		/// </summary>
		public static int DentSum2
		{
			get
			{
				return _intDentSum2;
			}
			set
			{
				_intDentSum2 = value;
			}
		}

		public static string TreatFeeCode
		{
			get
			{
				return _strTreatFeeCode;
			}
			set
			{
				_strTreatFeeCode = value;
			}
		}

		/// <summary>
		/// "1" together with DrugFlag "Y" marks the exception case that widens the 65-and-over
		/// tiers and triggers the drug/non-drug split. The backing field starts as "0".
		/// </summary>
		public static string DivisionLaborKind
		{
			get
			{
				return _strDivisionLaborKind;
			}
			set
			{
				_strDivisionLaborKind = value;
			}
		}

		/// <summary>
		/// "02" forces the full-pay result in mfnReturnReceiptRate and mfnCalcSelfFee. "01" does so
		/// only when DprtYn is "N", and only in mfnReturnReceiptRate.
		/// </summary>
		public static string QlfRestrictCd
		{
			get
			{
				return _strQlfRestrictCd;
			}
			set
			{
				_strQlfRestrictCd = value;
			}
		}

		/// <summary>
		/// Taken out of the general total and charged by mfnReturnImp. mfnCalcSelfFee replaces the
		/// field with its mode 1 cut value first.
		/// </summary>
		public static int ImpSum
		{
			get
			{
				return _intImpSum;
			}
			set
			{
				_intImpSum = value;
			}
		}

		/// <summary>
		/// In most checks "Y" counts only when TreatDate is at or past a cutoff, and then it zeroes
		/// rates and amounts much like a non-empty HandicapDate. The sealant checks read it without
		/// the date. mfnCalcHandiFee sets it to "N" while calling mfnCalcBDutyEF.
		/// </summary>
		public static string ObstYn
		{
			get
			{
				return _strObstYn;
			}
			set
			{
				_strObstYn = value;
			}
		}

		/// <summary>
		/// mfnCalcSelfFee subtracts this after the cut, not before. It is charged through
		/// mfnReturnSealant at 10%, 5% or 0%, depending on clinic kind, UnionType, DutyInjury and
		/// ObstYn.
		/// </summary>
		public static int SealantSum
		{
			get
			{
				return _intSealantSum;
			}
			set
			{
				_intSealantSum = value;
			}
		}

		/// <summary>
		/// Parsed by position: 8 digits from index 10 give a start value and the rest from index 18
		/// an end value. A TreatDate inside that range selects the F016 rate. A non-empty string
		/// without digits in both places throws on Substring or on Convert.ToInt32.
		/// </summary>
		public static string PreInfant
		{
			get
			{
				return _strPreInfant;
			}
			set
			{
				_strPreInfant = value;
			}
		}

		/// <summary>
		/// Taken out of the general total in mfnCalcSelfFee and charged separately by mfnReturnIB7.
		/// That charge is non-zero only for UnionType "1" to "3" with DutyInjury "0" or empty.
		/// </summary>
		public static int IB7Sum
		{
			get
			{
				return _intIB7Sum;
			}
			set
			{
				_intIB7Sum = value;
			}
		}

		/// <summary>
		/// Unlike the other special sums, this stays inside the residual total.
		/// mfnRetufnCalcGeneral charges it separately and subtracts it from TotalMoney on its
		/// age-6-and-over branches.
		/// </summary>
		public static int IA1Sum
		{
			get
			{
				return _intIA1Sum;
			}
			set
			{
				_intIA1Sum = value;
			}
		}

		/// <summary>
		/// "12" cuts most computed amounts to 10%, followed by a CalcCut mode 2 pass. With
		/// VetDutyDiv "7" it routes mfnCalcSelfFee to the full-pay path. In mfnRetufnCalcMedi and
		/// mfnReturnMediApp the 10% applies only when VetDutyDiv is "4".
		/// </summary>
		public static string VetType
		{
			get
			{
				return _strVetType;
			}
			set
			{
				_strVetType = value;
			}
		}

		public static string VetDutyDiv
		{
			get
			{
				return _strVetDutyDiv;
			}
			set
			{
				_strVetDutyDiv = value;
			}
		}

		/// <summary>
		/// Positional range like PreInfant: 8 digits from index 4 give the start and the rest from
		/// index 12 the end. A TreatDate inside the range selects the F028 rate in
		/// mfnRetufnCalcGeneral.
		/// </summary>
		public static string slfPreprPrson
		{
			get
			{
				return _strslfPreprPrson;
			}
			set
			{
				_strslfPreprPrson = value;
			}
		}

		/// <summary>
		/// "Y" gives the flat 90% rule when UnionType is "1" to "3", Age is over 18 and TreatDate
		/// is at or after a cutoff. The rule is skipped when PCode is "MT002" with PNote "F015" or
		/// "V193".
		/// </summary>
		public static string sbdnDifcYn
		{
			get
			{
				return _strsbdnDifcYn;
			}
			set
			{
				_strsbdnDifcYn = value;
			}
		}

		/// <summary>
		/// Treated like PNote "F015" in the general-branch rate choices and in the price helpers,
		/// even when PCode is not "MT002".
		/// </summary>
		public static bool Pregnant { get; set; }
		/// <summary>
		/// In mfnRetufnCalcGeneral's 65-and-over branch, a positive value replaces the total in the
		/// newer tier choice and can lift a below-threshold visit into the tiered path. On the flat
		/// below-threshold paths it sets the result to zero instead.
		/// </summary>
		public static int AddChargePrePrice { get; set; }

		/// <summary>
		/// Returns two percentages without touching the money fields. In the last branch slot 0
		/// holds intVetSelfRate and slot 1 intMajorSelfRate; elsewhere most branches give both
		/// slots one value. Branches are tested in order, so the full-pay test wins over every zero
		/// case: UnionType "" with TotalMoney 0 still returns 100/100.
		/// </summary>
		public static int[] mfnReturnReceiptRate()
		{
			int[] arrRtn = new int[2] { 0, 0 }; //기본
			int intMajorSelfRate = 0;
			int intVetSelfRate = 0;
			arrRtn[0] = 0;
			arrRtn[1] = 0;

			// Loads the V193 rate into the shared field as a side effect; other methods read it
			// later. Like every lookup here, it takes the newest IBP row whose ApplyDate is not
			// after TreatDate, and the [0] index throws IndexOutOfRangeException when no row
			// matches.
			_intV193Rate = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP08' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]); //코로나 건강보험 본인부담률

			if ((_strDprtYn.Equals("Y") && !_strQlfRestrictCd.Equals("")) ||
				_strUnionType.Equals("") || _strUnionType.Equals("0") || _strQlfRestrictCd.Equals("02") ||
				(_strDprtYn.Equals("N") && _strQlfRestrictCd.Equals("01")))
			{
				arrRtn[0] = 100;
				arrRtn[1] = 100;
				return arrRtn;
			}
			else if (_strUnionType.Equals("9") || _strUnionType.Equals("10") || _intTotalMoney.Equals(0) || _strDutyInjury.Equals("1") || _strDutyInjury.Equals("C") ||
				(!_strSelfPayGubun.Equals("") && !_strSelfPayGubun.Equals("B011") && !_strSelfPayGubun.Equals("B014")))
			{
				// Zero-rate cases: UnionType "9" or "10", a zero total, DutyInjury "1" or "C", or
				// any SelfPayGubun other than empty, "B011" and "B014".
				return arrRtn;
			}
			else if (_strUnionType.Equals("1") || _strUnionType.Equals("2") || _strUnionType.Equals("3"))
			{
				// Tested before the DutyInjury sub-cases, so an "H", "E" or "F" claim that meets
				// it also gets 90/90. The PCode test admits MT002 only when PNote is neither
				// "F015" nor "V193".
				if (Convert.ToInt32(_strTreatDate) >= 20240701 && _strsbdnDifcYn.Equals("Y") && _intAge > 18 && (!_strPCode.Equals("MT002") || (!_strPNote.Equals("F015") && !_strPNote.Equals("V193"))))
				{
					arrRtn[0] = 90;
					arrRtn[1] = 90;
					return arrRtn;
				}
				else if (_strDutyInjury.Equals("H")) // 업무상 재해
				{
					// Same choice as mfnCalcDutyH: "V191" and "V192" give 5, every other PNote 10.
					if (_strPNote.Equals("V191") || _strPNote.Equals("V192"))
					{
						arrRtn[0] = 5;
						arrRtn[1] = 5;
					}
					else
					{
						arrRtn[0] = 10;
						arrRtn[1] = 10;
					}
					return arrRtn;
				}
				else if (_strDutyInjury.Equals("E") || _strDutyInjury.Equals("F"))
				{
					if (_strPCode.Equals("MT002") || Pregnant)
					{
						if (_strPNote.Equals("V193"))
							arrRtn[1] = _intV193Rate;
						else if (_strPNote.Equals("F015") || Pregnant || _strPNote.Equals("F016") || _strPNote.Equals("F024") || _intAge < 1)
							arrRtn[1] = 5;
						else
							arrRtn[1] = 10;
					}

					// For MT001 with PNote "E", DutyInjury "F" gives 0/0, as does "E" with
					// post-cutoff ObstYn "Y". Otherwise both slots take the IBP55 value.
					if (_strPCode.Equals("MT001") && _strPNote.Equals("E"))
					{
						if (_strDutyInjury.Equals("F") || (_strDutyInjury.Equals("E") && Convert.ToInt32(_strTreatDate) >= 20151001 && _strObstYn.Equals("Y")))
						{
							arrRtn[0] = 0;
							arrRtn[1] = 0;
						}
						else
						{
							arrRtn[0] = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP55' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);
							arrRtn[1] = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP55' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);
						}
					}
					else
					{
						// Clinic kinds "0", "4" and "5" are grouped in every method. Here they get
						// 0 in slot 0 and 5 or 14 in slot 1, while other kinds get 0/0, 5/5 or
						// 14/14.
						if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
						{
							arrRtn[0] = 0;
							if (_strPNote.Equals("F015") || Pregnant || _strPNote.Equals("F016") || _strPNote.Equals("F024") || _intAge < 1)
								arrRtn[1] = 5;
							else
								arrRtn[1] = 14;
						}
						else
						{
							if (_strDutyInjury.Equals("F") || (Convert.ToInt32(_strTreatDate) >= 20151001 && _strObstYn.Equals("Y")))
							{
								arrRtn[0] = 0;
								arrRtn[1] = 0;
							}
							else if (_strPNote.Equals("F015") || _strPNote.Equals("F016") || _strPNote.Equals("F024") || _intAge < 1)
							{
								arrRtn[0] = 5;
								arrRtn[1] = 5;
							}
							else
							{
								arrRtn[0] = 14;
								arrRtn[1] = 14;
							}
						}
					}
					// Every "E" and "F" case returns here, so the MT002 and age checks below see
					// only other DutyInjury values.
					return arrRtn;
				}

				// Pregnant or Age under 1 enters this block even without MT002, and the order of
				// the PNote tests decides the rate. For example, Age 0 with PNote "F028" meets the
				// F024-or-infant test first and gets 5 or 10, not 14.
				if (_strPCode.Equals("MT002") || Pregnant || _intAge < 1)
				{
					if (_strPNote.Equals("V193"))
					{
						arrRtn[0] = _intV193Rate;
						arrRtn[1] = _intV193Rate;
					}
					else if (_strPNote.Equals("F015") || Pregnant)
					{
						if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
						{
							arrRtn[0] = 10;
							arrRtn[1] = 10;
						}
						else
						{
							arrRtn[0] = 20;
							arrRtn[1] = 20;
						}
					}
					else if (_strPNote.Equals("F016"))
					{
						if (Convert.ToInt32(_strTreatDate) < 20200101)
						{
							arrRtn[0] = 10;
							arrRtn[1] = 10;
						}
						else
						{
							arrRtn[0] = 5;
							arrRtn[1] = 5;
						}
					}
					else if (_strPNote.Equals("F024") || _intAge < 1)
					{
						if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
						{
							arrRtn[0] = 5;
							arrRtn[1] = 5;
						}
						else
						{
							arrRtn[0] = 10;
							arrRtn[1] = 10;
						}
					}
					else if (_strPNote.Equals("F028"))
					{
						arrRtn[0] = 14;
						arrRtn[1] = 14;
					}
					else
					{
						//MT002 기본값
						arrRtn[0] = 10;
						arrRtn[1] = 10;
					}
					return arrRtn;
				}
				else if (_strPCode.Equals("MT001"))
				{
					// Both slots still hold their initial 0 on this path, so MT001 returns 0/0
					// whichever clinic kind applies.
					if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
					{
						if (_intAge >= 65 && _strPNote.Substring(0, 1).Equals("J"))
						{
							DataRow[] drCalcBasic = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP02' AND Gubun = 'E' ", "ApplyDate DESC");
							arrRtn[0] = 0;
							arrRtn[1] = 0;
						}
					}
					return arrRtn;
				}

				// Holds the chosen row set. When it is set, both slots take its Point value at the
				// end of the branch, overwriting anything assigned earlier.
				DataRow[] drCalcBasic2 = null;
				if (_intAge < 1)
				{
					if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
					{
						arrRtn[0] = 5;
						arrRtn[1] = 5;
					}
					else
					{
						arrRtn[0] = 10;
						arrRtn[1] = 10;
					}
				}
				else if (_intAge < 6)
				{
					if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
					{
						// A TreatDate inside the PreInfant range gives 10/10 before a cutoff and
						// 5/5 after. Otherwise the IBP03 Gubun "E" row applies. This call has no
						// length check, so a short PreInfant throws on Substring.
						if (!_strPreInfant.Equals("") && Convert.ToInt32(_strPreInfant.Substring(10, 8)) <= Convert.ToInt32(_strTreatDate) && Convert.ToInt32(_strPreInfant.Substring(18)) >= Convert.ToInt32(_strTreatDate))
						{
							if (Convert.ToInt32(_strTreatDate) < 20200101)
							{
								arrRtn[0] = 10;
								arrRtn[1] = 10;
							}
							else
							{
								arrRtn[0] = 5;
								arrRtn[1] = 5;
							}
						}
						else
							drCalcBasic2 = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP03' AND Gubun = 'E' ", "ApplyDate DESC");
					}
					else
					{
						drCalcBasic2 = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP03' AND Gubun = 'B' ", "ApplyDate DESC");
					}
				}
				else
				{
					if (!_strslfPreprPrson.Equals("") && Convert.ToInt32(_strslfPreprPrson.Substring(4, 8)) <= Convert.ToInt32(_strTreatDate) && Convert.ToInt32(_strslfPreprPrson.Substring(12)) >= Convert.ToInt32(_strTreatDate))
					{
						arrRtn[0] = 14;
						arrRtn[1] = 14;
					}

					if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
					{
						if (_intAge >= 65)
						{
							// IBP11 supplies the amount threshold used by the 65-and-over rules.
							int intOverCheckMoney = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP11' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);

							// With dental or implant amounts, slot 0 follows the amount tiers
							// while slot 1 takes a fixed dental rate chosen from UnionType and
							// DutyInjury.
							if (_intDentSum > 0 || _intImpSum > 0)
							{
								int intDentRate = 0;

								if (_strUnionType.Equals("1") || _strUnionType.Equals("2") || _strUnionType.Equals("3"))
								{
									if (_strDutyInjury.Equals("C"))
										intDentRate = 20;
									else if (_strDutyInjury.Equals("E") || _strDutyInjury.Equals("F"))
										intDentRate = 30;
									else
										intDentRate = 50;
								}
								else if (_strUnionType.Equals("9") || _strUnionType.Equals("10"))
									intDentRate = 0;
								else
								{
									if (_strUnionType.Equals("4"))
										intDentRate = 20;
									else
										intDentRate = 30;
								}

								if (Convert.ToInt32(_strTreatDate) < 20180101)
								{
									if (_intTotalMoney <= 20000 && _strDivisionLaborKind.Equals("1") && _strDrugFlag.Equals("Y"))
										arrRtn[0] = 0;
									else if (_intTotalMoney < intOverCheckMoney)
										arrRtn[0] = 0;
									else
										arrRtn[0] = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP02' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);
								}
								else
								{
									// Tier example after the cutoff: TotalMoney 22000 above the
									// threshold picks IBP58. With DivisionLaborKind "1" and
									// DrugFlag "Y" the 25000 limit applies and it picks IBP57
									// instead. A total equal to the threshold is not below it, so
									// it is tiered here, while the no-dental branch below needs a
									// total strictly above it.
									if (_intTotalMoney < intOverCheckMoney)
										arrRtn[0] = 0;
									else if ((_intTotalMoney <= 20000) || (_intTotalMoney <= 25000 && _strDivisionLaborKind.Equals("1") && _strDrugFlag.Equals("Y")))
										arrRtn[0] = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP57' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);
									else if ((_intTotalMoney <= 25000) || (_intTotalMoney <= 30000 && _strDivisionLaborKind.Equals("1") && _strDrugFlag.Equals("Y")))
										arrRtn[0] = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP58' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);
									else
										arrRtn[0] = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP02' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);
								}

								arrRtn[1] = intDentRate;
							}
							else if (_intTotalMoney > intOverCheckMoney)
							{
								if (Convert.ToInt32(_strTreatDate) < 20180101)
								{
									if (_intTotalMoney <= 20000 && _strDivisionLaborKind.Equals("1") && _strDrugFlag.Equals("Y"))
									{
										arrRtn[0] = 0;
										arrRtn[1] = 0;
									}
									else
										drCalcBasic2 = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP02' AND Gubun = 'E' ", "ApplyDate DESC");
								}
								else
								{
									if ((_intTotalMoney <= 20000) || (_intTotalMoney <= 25000 && _strDivisionLaborKind.Equals("1") && _strDrugFlag.Equals("Y")))
										drCalcBasic2 = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP57' AND Gubun = 'E' ", "ApplyDate DESC");
									else if ((_intTotalMoney <= 25000) || (_intTotalMoney <= 30000 && _strDivisionLaborKind.Equals("1") && _strDrugFlag.Equals("Y")))
										drCalcBasic2 = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP58' AND Gubun = 'E' ", "ApplyDate DESC");
									else
										drCalcBasic2 = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP02' AND Gubun = 'E' ", "ApplyDate DESC");
								}
							}
							else
							{
								// With no dental or implant amounts, a total at or below the IBP11
								// threshold gives 0/0.
								arrRtn[0] = 0;
								arrRtn[1] = 0;
							}
						}
						else
						{
							drCalcBasic2 = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP02' AND Gubun = 'E' ", "ApplyDate DESC");
						}
					}
					else
					{
						// Other clinic kinds use Gubun "B" rows: slot 0 takes IBP02 and slot 1 the
						// dental rate.
						if (_intDentSum > 0 || _intImpSum > 0)
						{
							int intDentRate = 0;

							if (_strUnionType.Equals("1") || _strUnionType.Equals("2") || _strUnionType.Equals("3"))
							{
								if (_strDutyInjury.Equals("C"))
									intDentRate = 20;
								else if (_strDutyInjury.Equals("E") || _strDutyInjury.Equals("F"))
									intDentRate = 30;
								else
									intDentRate = 50;
							}
							else if (_strUnionType.Equals("9") || _strUnionType.Equals("10"))
								intDentRate = 0;
							else
							{
								if (_strUnionType.Equals("4"))
									intDentRate = 20;
								else
									intDentRate = 30;
							}
							arrRtn[0] = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP02' AND Gubun = 'B' ", "ApplyDate DESC")[0]["Point"]);
							arrRtn[1] = intDentRate;
						}
						else
							drCalcBasic2 = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP02' AND Gubun = 'B' ", "ApplyDate DESC");
					}
				}

				if (drCalcBasic2 != null)
				{
					arrRtn[0] = Convert.ToInt32(drCalcBasic2[0]["Point"]);
					arrRtn[1] = Convert.ToInt32(drCalcBasic2[0]["Point"]);
				}
			}
			else
			{
				// Remaining UnionType values land here (anything but empty, "0", "1" to "3", "9"
				// and "10", so "11" included). The two slots are built separately.
				if (SelfPayGubun.Equals("B014"))
				{
					intVetSelfRate = 30;
					intMajorSelfRate = 30;
				}
				else
				{
					if (_strPNote.Equals("V193"))
						intMajorSelfRate = _intV193Rate;
					else
					{
						// Major rate: the loaded V193 rate for PNote "V193", otherwise 5 for
						// UnionType "4" or "8" and 15 for any other.
						if (_strUnionType.Equals("4") || _strUnionType.Equals("8"))
							intMajorSelfRate = 5;
						else
							intMajorSelfRate = 15;
					}

					// The vet rate is 0 at clinic kinds "0", "4" and "5". Elsewhere it depends on
					// UnionType. A non-empty HandicapDate or post-cutoff ObstYn "Y" clears both
					// rates for "5", for "8", for "B011" and for infants.
					if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
					{
						intVetSelfRate = 0;
					}
					else
					{
						if (_strUnionType.Equals("4"))
						{
							intVetSelfRate = 0;
						}
						else if (_strUnionType.Equals("5"))
						{
							if (_strPNote.Equals("V193"))
							{
								intVetSelfRate = 0;
							}
							else if (!_strHandicapDate.Equals("") || (Convert.ToInt32(_strTreatDate) >= 20151001 && _strObstYn.Equals("Y")))
							{
								intVetSelfRate = 0;
								intMajorSelfRate = 0;
							}
							else
								intVetSelfRate = 15;
						}
						else if (_strUnionType.Equals("8") || _strSelfPayGubun.Equals("B011") || _intAge < 1)
						{
							if (!_strHandicapDate.Equals("") || (Convert.ToInt32(_strTreatDate) >= 20151001 && _strObstYn.Equals("Y")))
							{
								intVetSelfRate = 0;
								intMajorSelfRate = 0;
							}
							else
							{
								intVetSelfRate = 5;
								intMajorSelfRate = 0;
							}
						}
						else
							intVetSelfRate = 0;
					}

					// Applied after the rates above and overrides them. MT001 with PNote "E" gives
					// 0/0 for UnionType "4" or "7", or for a flagged "5". It gives IBP56 in both
					// slots otherwise.
					if (_strPCode.Equals("MT001") && _strPNote.Equals("E"))
					{
						if (_strUnionType.Equals("4") || _strUnionType.Equals("7"))
						{
							intVetSelfRate = 0;
							intMajorSelfRate = 0;
						}
						else
						{
							if (_strUnionType.Equals("5") && (!_strHandicapDate.Equals("") || (Convert.ToInt32(_strTreatDate) >= 20151001 && _strObstYn.Equals("Y"))))
							{
								intVetSelfRate = 0;
								intMajorSelfRate = 0;
							}
							else
							{
								intVetSelfRate = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP56' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);
								intMajorSelfRate = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP56' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);
							}
						}
					}
				}

				arrRtn[0] = intVetSelfRate;
				arrRtn[1] = intMajorSelfRate;
			}

			return arrRtn;
		}

		/// <summary>
		/// Returns the general part plus the dental part plus the implant part. Early exits are
		/// tested in order. From the split onward it overwrites TotalMoney, DentSum and ImpSum, and
		/// the called helpers may change TotalMoney again, so a second call without re-assigning
		/// those properties works on already-reduced values.
		/// </summary>
		public static int mfnCalcSelfFee()
		{
			int intMajorSelfCalc = 0;
			int intDentSelf = 0;
			int intImpSelf = 0;

			// Full-pay path, which also catches VetType "12" with VetDutyDiv "7". With VetType
			// "12" only 10% is charged: 35000 becomes 3500 before the two CalcCut passes.
			if (_strUnionType.Equals("") || _strUnionType.Equals("0") || (_strDprtYn.Equals("Y") && !_strQlfRestrictCd.Equals("")) || _strQlfRestrictCd.Equals("02") ||
				(_strVetType.Equals("12") && _strVetDutyDiv.Equals("7")))
			{
				int intTemp = _intTotalMoney;

				if (_strVetType.Equals("12"))
				{
					intTemp = CalcFunc.CalcCut(intTemp * 10 / 100, 2);
				}

				return CalcFunc.CalcCut(intTemp, 1);
			}
			else if (Convert.ToInt32(_strTreatDate) >= 20240701 && (_strUnionType.Equals("1") || _strUnionType.Equals("2") || _strUnionType.Equals("3")) && _strsbdnDifcYn.Equals("Y" ) && _intAge > 18 && (!_strPCode.Equals("MT002") || (!_strPNote.Equals("F015") && !_strPNote.Equals("V193"))))
			{
				// Same 90% condition as in mfnReturnReceiptRate. Integer arithmetic drops the
				// fraction before the cut: 12345 * 90 / 100 = 11110.
				return CalcFunc.CalcCut((_intTotalMoney * 90 / 100), 2);
			}
			else if ((_strUnionType.Equals("9") || _strUnionType.Equals("10") || _strUnionType.Equals("11") || _intTotalMoney.Equals(0)) ||
				((_strDutyInjury.Equals("1") || (!_strSelfPayGubun.Equals("") && !_strSelfPayGubun.Equals("B011") && !_strSelfPayGubun.Equals("B014"))) && _intDentSum <= 0 && _intDentSum2 <= 0 && _intImpSum <= 0))
			{
				// UnionType "9", "10", "11" or a zero total always gives 0. DutyInjury "1" or a
				// disallowed SelfPayGubun gives 0 only without dental or implant sums. Otherwise
				// calculation goes on, and later only those parts are charged.
				return 0;
			}
			else if (_strSelfPayGubun.Equals("B014"))
			{
				// B014 charges 30% of the cut total; a cut total of 10000 gives 3000 before the
				// final cut. Dental and implant sums are not separated on this path.
				return CalcFunc.CalcCut(CalcFunc.CalcCut(_intTotalMoney, 1) * 30 / 100, 1);
			}

			// Splits out the special amounts. For example, 50000 with 10000 dental, 5000 implant
			// and 2000 IB7 leaves 33000, which is cut and then reduced by the sealant amount.
			// IA1Sum stays inside the residual.
			_intTotalMoney = _intTotalMoney - _intDentSum - _intDentSum2 - _intImpSum - _intIB7Sum;

			_intTotalMoney = CalcFunc.CalcCut(_intTotalMoney, 1) - _intSealantSum;
			// Merged here, so DentSum2 is charged through mfnReturnDent at the same rate as
			// DentSum.
			_intDentSum += _intDentSum2;

			if (_intDentSum > 0)
			{
				// 치과
				_intDentSum = CalcFunc.CalcCut(_intDentSum, 1);

				// 본인부담율 체크
				intDentSelf = mfnReturnDent();

				if (_strVetType.Equals("12"))
				{
					// VetType "12" keeps 10% of the dental charge.
					intDentSelf = CalcFunc.CalcCut(intDentSelf * 10 / 100, 2);
				}
			}

			if (_intImpSum > 0)
			{
				// 임플란트
				_intImpSum = CalcFunc.CalcCut(_intImpSum, 1);

				// 본인부담율 체크
				intImpSelf = mfnReturnImp();

				if (_strVetType.Equals("12"))
				{
					intImpSelf = CalcFunc.CalcCut(intImpSelf * 10 / 100, 2);
				}
			}

			// The general part runs if anything remains, counting the split-off sealant, IB7 and
			// IA1 sums, because the general helper adds their charges itself.
			if (_intTotalMoney > 0 || _intSealantSum > 0 || _intIB7Sum > 0 || _intIA1Sum > 0)
			{
				// Reloads the V193 rate. This lookup has no Gubun filter, so it takes the newest
				// IBP08 row of any Gubun, unlike the Gubun "E" load in mfnReturnReceiptRate.
				_intV193Rate = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP08' ", "ApplyDate DESC")[0]["Point"]);

				// 기본진찰자 본인부담율 체크
				if (_strDutyInjury.Equals("1") || (!_strSelfPayGubun.Equals("") && !_strSelfPayGubun.Equals("B011")))
				{
					intMajorSelfCalc = 0;
				}
				else if (_strUnionType.Equals("") || _strUnionType.Equals("0") ||
					(_strDprtYn.Equals("Y") && !_strQlfRestrictCd.Equals("")) ||
					(_strQlfRestrictCd.Equals("02")))
				{
					intMajorSelfCalc = CalcFunc.CalcCut(_intTotalMoney, 1);
				}
				else if (_strUnionType.Equals("1") || _strUnionType.Equals("2") || _strUnionType.Equals("3"))
				{
					// The cap reads TotalMoney after the call, and mfnRetufnCalcGeneral may
					// already have reduced it by IA1Sum. When the computed charge exceeds the sum
					// of the parts, the cut residual total is charged instead.
					intMajorSelfCalc = mfnRetufnCalcGeneral();
					if (_intTotalMoney + _intSealantSum + _intIB7Sum + _intIA1Sum < intMajorSelfCalc)
						intMajorSelfCalc = CalcFunc.CalcCut(_intTotalMoney, 1);
				}
				else
				{
					// Non-general UnionType values use mfnRetufnCalcMedi, with the same cap.
					intMajorSelfCalc = mfnRetufnCalcMedi();
					if (_intTotalMoney + _intSealantSum + _intIB7Sum + _intIA1Sum < intMajorSelfCalc)
						intMajorSelfCalc = CalcFunc.CalcCut(_intTotalMoney, 1);
				}
			}

			int intRes = intMajorSelfCalc + intDentSelf + intImpSelf;

			return intRes;
		}

		/// <summary>
		/// 보건소 정신보건 건당 진료비 본인부담금
		/// </summary>
		/// <returns></returns>
		public static int mfnCalcHandiFee()
		{
			// At clinic kinds "0", "4" and "5" the result is the IBP28 amount in any of these
			// cases: a handicap case, a post-cutoff ObstYn "Y" case, DutyInjury "F", or "E" with a
			// flagged ObstYn. Otherwise it is 0. Other kinds charge 1500 or 1000 flat for V193, 5%
			// for UnionType "8" or B011, and 15% otherwise; 20000 gives 3000 before the cut.
			int intHandiFee = 0;

			if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
			{
				if ((_strUnionType.Equals("7") || (_strUnionType.Equals("5") && !_strHandicapDate.Equals("")) || (_strDutyInjury.Equals("5") && !_strHandicapDate.Equals(""))))
				{
					intHandiFee = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP28' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);
				}
				else if (Convert.ToInt32(_strTreatDate) >= 20151001 &&
						((_strUnionType.Equals("5") && _strObstYn.Equals("Y"))
						|| (_strUnionType.Equals("8") && _strObstYn.Equals("Y"))
						|| (_strDutyInjury.Equals("5") && _strObstYn.Equals("Y"))))
				{
					intHandiFee = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP28' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);
				}
				else
				{
					if (_strDutyInjury.Equals("F") ||
						(_strDutyInjury.Equals("E") && Convert.ToInt32(_strTreatDate) >= 20151001 && _strObstYn.Equals("Y")))
					{
						intHandiFee = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP28' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);
					}
				}
			}
			else
			{
				if ((_strUnionType.Equals("7") || (_strUnionType.Equals("5") && !_strHandicapDate.Equals("")) || (_strDutyInjury.Equals("5") && !_strHandicapDate.Equals(""))) ||
					(Convert.ToInt32(_strTreatDate) >= 20151001 &&
						((_strUnionType.Equals("5") && _strObstYn.Equals("Y"))
						|| (_strUnionType.Equals("8") && _strObstYn.Equals("Y"))
						|| (_strDutyInjury.Equals("5") && _strObstYn.Equals("Y")))))
				{
					if (_strPNote.Equals("V193"))
					{
						if (_strPresFlag.Equals("N") && _strDrugFlag.Equals("Y"))
							intHandiFee = 1500;
						else
							intHandiFee = 1000;
					}
					else if (_strUnionType.Equals("8") || _strSelfPayGubun.Equals("B011"))
					{
						intHandiFee = CalcFunc.CalcCut((_intTotalMoney * 5 / 100), 1);
					}
					else
						intHandiFee = CalcFunc.CalcCut((_intTotalMoney * 15 / 100), 1);
				}
				else
				{
					if (_strDutyInjury.Equals("F") ||
						(_strDutyInjury.Equals("E") && Convert.ToInt32(_strTreatDate) >= 20151001 && _strObstYn.Equals("Y")))
					{
						// mfnCalcBDutyEF returns 0 for DutyInjury "F" or a flagged ObstYn. Both
						// fields are therefore swapped for values that pass its test and restored
						// afterwards, a restore that runs only when the call returns normally.
						// "F2" also keeps the DutyInjury "E" sealant surcharge out of the result.
						string strOrgDutyInjury = _strDutyInjury;
						string strOrgObstYn = _strObstYn;

						_strDutyInjury = "F2"; //예외값
						_strObstYn = "N";    //예외값

						intHandiFee = mfnCalcBDutyEF();

						_strDutyInjury = strOrgDutyInjury;
						_strObstYn = strOrgObstYn;
					}
				}
			}
			return intHandiFee;
		}

		/// <summary>
		/// 치과 본인부담금 구하기
		/// </summary>
		/// <returns></returns>
		private static int mfnReturnDent()
		{
			// Starts at the full dental amount, so UnionType values not listed pay all of it.
			// Rates drop at the cutoff. With UnionType "1" and DutyInjury outside "C", "E" and
			// "F", 40000 gives 12000 after it (30%) and 20000 before it (50%), cut with mode 2.
			// UnionType "4", "5" and "7" use mode 1.
			int intDentSelfRtn = _intDentSum;
			// 20171101
			if (Convert.ToInt32(_strTreatDate) >= 20171101)
			{
				if (_strUnionType.Equals("4"))
					intDentSelfRtn = CalcFunc.CalcCut((_intDentSum * 5 / 100), 1);
				else if (_strUnionType.Equals("5") || _strUnionType.Equals("7"))
					intDentSelfRtn = CalcFunc.CalcCut((_intDentSum * 15 / 100), 1);
				else if (_strUnionType.Equals("1") || _strUnionType.Equals("2") || _strUnionType.Equals("3"))
				{
					if (_strDutyInjury.Equals("C"))
						intDentSelfRtn = CalcFunc.CalcCut((_intDentSum * 5 / 100), 2);
					else if (_strDutyInjury.Equals("E") || _strDutyInjury.Equals("F"))
						intDentSelfRtn = CalcFunc.CalcCut((_intDentSum * 15 / 100), 2);
					else
						intDentSelfRtn = CalcFunc.CalcCut((_intDentSum * 30 / 100), 2);
				}
			}
			else
			{
				if (_strUnionType.Equals("4"))
					intDentSelfRtn = CalcFunc.CalcCut((_intDentSum * 20 / 100), 1);
				else if (_strUnionType.Equals("5") || _strUnionType.Equals("7"))
					intDentSelfRtn = CalcFunc.CalcCut((_intDentSum * 30 / 100), 1);
				else if (_strUnionType.Equals("1") || _strUnionType.Equals("2") || _strUnionType.Equals("3"))
				{
					if (_strDutyInjury.Equals("C"))
						intDentSelfRtn = CalcFunc.CalcCut((_intDentSum * 20 / 100), 2);
					else if (_strDutyInjury.Equals("E") || _strDutyInjury.Equals("F"))
						intDentSelfRtn = CalcFunc.CalcCut((_intDentSum * 30 / 100), 2);
					else
						intDentSelfRtn = CalcFunc.CalcCut((_intDentSum * 50 / 100), 2);
				}
			}
			return intDentSelfRtn;
		}

		/// <summary>
		/// 임플란트 본인부담금 구하기
		/// </summary>
		/// <returns></returns>
		private static int mfnReturnImp()
		{
			// Same shape as mfnReturnDent, with implant rates. For unlisted UnionType values,
			// before the cutoff the full amount goes through CalcCut mode 2; after it the raw
			// amount is returned. Example: UnionType "4" after the cutoff, 100000 * 10 / 100 =
			// 10000.
			int intImpSelfRtn = _intImpSum;
			if (Convert.ToInt32(_strTreatDate) >= 20180701)
			{
				if (_strUnionType.Equals("4"))
					intImpSelfRtn = CalcFunc.CalcCut((_intImpSum * 10 / 100), 1);
				else if (_strUnionType.Equals("5") || _strUnionType.Equals("7"))
					intImpSelfRtn = CalcFunc.CalcCut((_intImpSum * 20 / 100), 1);
				else if (_strUnionType.Equals("1") || _strUnionType.Equals("2") || _strUnionType.Equals("3"))
				{
					if (_strDutyInjury.Equals("C"))
						intImpSelfRtn = CalcFunc.CalcCut((_intImpSum * 10 / 100), 2);
					else if (_strDutyInjury.Equals("E") || _strDutyInjury.Equals("F"))
						intImpSelfRtn = CalcFunc.CalcCut((_intImpSum * 20 / 100), 2);
					else
						intImpSelfRtn = CalcFunc.CalcCut((_intImpSum * 30 / 100), 2);
				}
			}
			else
			{
				if (_strUnionType.Equals("4"))
					intImpSelfRtn = CalcFunc.CalcCut((_intImpSum * 20 / 100), 1);
				else if (_strUnionType.Equals("5") || _strUnionType.Equals("7"))
					intImpSelfRtn = CalcFunc.CalcCut((_intImpSum * 30 / 100), 1);
				else if (_strUnionType.Equals("1") || _strUnionType.Equals("2") || _strUnionType.Equals("3"))
				{
					if (_strDutyInjury.Equals("C"))
						intImpSelfRtn = CalcFunc.CalcCut((_intImpSum * 20 / 100), 2);
					else if (_strDutyInjury.Equals("E") || _strDutyInjury.Equals("F"))
						intImpSelfRtn = CalcFunc.CalcCut((_intImpSum * 30 / 100), 2);
					else
						intImpSelfRtn = CalcFunc.CalcCut((_intImpSum * 50 / 100), 2);
				}
				else
					intImpSelfRtn = CalcFunc.CalcCut(_intImpSum, 2);
			}
			return intImpSelfRtn;
		}

		/// <summary>
		/// 치과 실런드 본인부담금 구하기
		/// </summary>
		/// <returns></returns>
		private static decimal mfnReturnSealant() //2018.01.29
		{
			// Returns a decimal so the fraction survives: 1234 at 10% gives 123.4, and callers
			// decide whether to truncate or cut. UnionType "1" to "3" with DutyInjury "0" or empty
			// gets 10%. At clinic kinds other than "0", "4" and "5", DutyInjury "E", or UnionType
			// "5", without ObstYn "Y" gets 5%.
			decimal decRtn = Convert.ToDecimal(_intSealantSum);

			if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
			{
				if (_strUnionType.Equals("1") || _strUnionType.Equals("2") || _strUnionType.Equals("3"))
				{
					if (_strDutyInjury.Equals("0") || _strDutyInjury.Equals(""))
						decRtn = decRtn * (decimal)10 / (decimal)100;
					else
						decRtn = 0;
				}
				else
					decRtn = 0;
			}
			else
			{
				if (_strUnionType.Equals("1") || _strUnionType.Equals("2") || _strUnionType.Equals("3"))
				{
					if (_strDutyInjury.Equals("0") || _strDutyInjury.Equals(""))
						decRtn = decRtn * (decimal)10 / (decimal)100;
					else if (_strDutyInjury.Equals("E") && !_strObstYn.Equals("Y"))
						decRtn = decRtn * (decimal)5 / (decimal)100;
					else
						decRtn = 0;
				}
				else if (_strUnionType.Equals("5") && !_strObstYn.Equals("Y"))
					decRtn = decRtn * (decimal)5 / (decimal)100;
				else
					decRtn = 0;
			}


			return decRtn;
		}

		/// <summary>
		/// IB7 본인부담금 구하기
		/// </summary>
		/// <returns></returns>
		private static decimal mfnReturnIB7()
		{
			// Non-zero only for UnionType "1" to "3" with DutyInjury "0" or empty. That case is
			// charged 10% through CalcCut mode 2; 2500 gives 250 before the cut.
			decimal decIB7 = Convert.ToDecimal(_intIB7Sum);

			if (_strUnionType.Equals("1") || _strUnionType.Equals("2") || _strUnionType.Equals("3"))
			{
				if (_strDutyInjury.Equals("0") || _strDutyInjury.Equals(""))
					decIB7 = Convert.ToDecimal(CalcFunc.CalcCut(Convert.ToDouble(decIB7 * 10 / 100), 2));
				else
					decIB7 = 0;
			}
			else
				decIB7 = 0;

			return decIB7;
		}

		/// <summary>
		/// 일반 본인일부담금 구하기
		/// </summary>
		/// <returns></returns>
		private static int mfnRetufnCalcGeneral()
		{
			// Computes the general charge for UnionType "1" to "3" from the residual TotalMoney.
			// Several paths return early with their own partial sums. Only the fall-through path
			// adds the main, sealant, IB7 and IA1 charges together.
			int intRtn = 0;
			decimal decMajorSelfCalc = 0;
			decimal decSealantSelfCalc = 0;
			decimal decIB7SelfCalc = 0;
			decimal decIA1SelfCalc = 0;

			if (_intSealantSum > 0)
			{
				// 실란트

				decSealantSelfCalc = mfnReturnSealant();
			}

			if (_intIB7Sum > 0)
			{
				// IB7

				decIB7SelfCalc = mfnReturnIB7();

				// With nothing left in the residual total, the IB7 charge alone is returned, or
				// 10% of it for VetType "12".
				if (_intTotalMoney == 0)
				{
					if (_strVetType.Equals("12"))
						return Convert.ToInt32(CalcFunc.CalcCut(Convert.ToDouble(decIB7SelfCalc * 10 / 100), 2));
					else
						return Convert.ToInt32(decIB7SelfCalc);
				}
			}

			if (_strDutyInjury.Equals("H")) // 업무상 재해
			{
				int intMajorSelf = 0;

				// DutyInjury "H" ignores the sealant and IB7 charges and returns only
				// mfnCalcDutyH's percentage of the residual total.
				intMajorSelf = mfnCalcDutyH();

				if (_strVetType.Equals("12"))
				{
					intMajorSelf = intMajorSelf * 10 / 100;
				}
				return Convert.ToInt32(CalcFunc.CalcCut(intMajorSelf, 2));
			}
			else if (_strDutyInjury.Equals("C")) //산재
			{
				return 0;
			}
			else if (_strDutyInjury.Equals("E") || _strDutyInjury.Equals("F")) // 타인 승차중 사고 & 타인 차량 승차중 사고
			{
				int intMajorSelf = 0;

				if (_strPCode.Equals("MT001") && _strPNote.Substring(0, 1).Equals("E"))
				{
					// MT001 with PNote starting "E" returns 0 for DutyInjury "F" or for a
					// post-cutoff ObstYn "Y".
					if (_strDutyInjury.Equals("F") || (Convert.ToInt32(_strTreatDate) >= 20151001 && _strObstYn.Equals("Y")))
						return 0;

					DataRow[] drCalcBasic = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP55' AND Gubun = 'E' ", "ApplyDate DESC");
					decMajorSelfCalc = _intTotalMoney * Convert.ToInt32(drCalcBasic[0]["Point"]) / 100;

					if (decSealantSelfCalc > 0)
					{
						decMajorSelfCalc = Math.Truncate(decMajorSelfCalc);
						decSealantSelfCalc = Math.Truncate(decSealantSelfCalc);
					}
					intMajorSelf = Convert.ToInt32(decMajorSelfCalc + decSealantSelfCalc + decIB7SelfCalc);

				}

				// Clinic kinds "0", "4" and "5" use mfnCalcEDutyEF, others mfnCalcBDutyEF. The
				// final cut uses mode 1 for "F" or a flagged ObstYn and mode 2 otherwise.
				if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
					intMajorSelf = mfnCalcEDutyEF();
				else
					intMajorSelf = mfnCalcBDutyEF();

				if (_strVetType.Equals("12"))
				{
					intMajorSelf = intMajorSelf * 10 / 100;
				}
				return Convert.ToInt32(CalcFunc.CalcCut(intMajorSelf, (_strDutyInjury.Equals("F") || (Convert.ToInt32(_strTreatDate) >= 20151001 && _strObstYn.Equals("Y")) ? 1 : 2)));
			}
			else
			{
				DataRow[] drCalcBasic = null;

				// MT002 dispatches on PNote to the price helpers. For "F003" at clinic kinds "0",
				// "4" and "5" no main charge is assigned, so only the sealant and IB7 charges are
				// summed.
				if (_strPCode.Equals("MT002"))
				{
					if (_strPNote.Equals("V193"))
					{
						decMajorSelfCalc = Convert.ToDecimal(mfnCalcV193Price());
					}
					else if (_strPNote.Equals("F003"))
					{
						if (!VariableMgr.ClinicInfo.gClinicKind.Equals("0") && !VariableMgr.ClinicInfo.gClinicKind.Equals("4") && !VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
						{
							if (!VariableMgr.ClinicInfo.gClinicKind.Equals("7"))
								decMajorSelfCalc = Convert.ToDecimal(mfnCalcF003Price());
							else
								decMajorSelfCalc = Convert.ToDecimal(mfnCalcF003Price2());
						}
					}
					else if (_strPNote.Equals("F015") || Pregnant)
					{
						decMajorSelfCalc = Convert.ToDecimal(mfnCalcF015Price());
					}
					else if (_strPNote.Equals("F016"))
					{
						decMajorSelfCalc = Convert.ToDecimal(mfnCalcF016Price());
					}
					else if (_strPNote.Equals("F024"))
					{
						decMajorSelfCalc = Convert.ToDecimal(mfnCalcF024Price());
					}
					else if (_strPNote.Equals("F028"))
					{
						decMajorSelfCalc = Convert.ToDecimal(mfnCalcF028Price());
					}
					else
					{
						decMajorSelfCalc = Convert.ToDecimal(mfnCalcEtcMT002Price());
					}
				}
				else if (Pregnant)
				{
					// Outside MT002 the order of tests decides the rate: Pregnant, then Age under
					// 1, then a PreInfant range, then a slfPreprPrson range, then the table rates.
					decMajorSelfCalc = Convert.ToDecimal(mfnCalcF015Price());
				}
				else if (_intAge < 1)
				{
					decMajorSelfCalc = Convert.ToDecimal(mfnCalcF024Price());
				}
				else if (!_strPreInfant.Equals("") && _strPreInfant.Length >= 18 && Convert.ToInt32(_strPreInfant.Substring(10, 8)) <= Convert.ToInt32(_strTreatDate) && Convert.ToInt32(_strPreInfant.Substring(18)) >= Convert.ToInt32(_strTreatDate))
				{
					decMajorSelfCalc = Convert.ToDecimal(mfnCalcF016Price());
				}
				else if (!_strslfPreprPrson.Equals("") && Convert.ToInt32(_strslfPreprPrson.Substring(4, 8)) <= Convert.ToInt32(_strTreatDate) && Convert.ToInt32(_strslfPreprPrson.Substring(12)) >= Convert.ToInt32(_strTreatDate))
				{
					decMajorSelfCalc = Convert.ToDecimal(mfnCalcF028Price());
				}
				else
				{
					if (_strPCode.Equals("MT001"))
					{
						if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
						{
							// At clinic kinds "0", "4" and "5", MT001 with Age 65 or more and a
							// PNote starting "J" returns IBP02's share of the residual total
							// directly, without sealant or IB7.
							if (_intAge >= 65 && _strPNote.Substring(0, 1).Equals("J"))
							{
								DataRow[] drCalcBasic2 = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP02' AND Gubun = 'E' ", "ApplyDate DESC");
								intRtn = _intTotalMoney * Convert.ToInt32(drCalcBasic2[0]["Point"]) / 100;

								if (_strVetType.Equals("12"))
								{
									intRtn = intRtn * 10 / 100;
								}
								return CalcFunc.CalcCut(intRtn, 2);
							}
						}
					}

					// Under 6 the IBP03 row is chosen by clinic kind: Gubun "E" for "0", "4" and
					// "5", "V" for "7", "B" otherwise.
					if (_intAge < 6)
					{
						if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
							drCalcBasic = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP03' AND Gubun = 'E' ", "ApplyDate DESC");
						else
						{
							if (VariableMgr.ClinicInfo.gClinicKind.Equals("7"))
								drCalcBasic = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP03' AND Gubun = 'V' ", "ApplyDate DESC");
							else
								drCalcBasic = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP03' AND Gubun = 'B' ", "ApplyDate DESC");
						}
					}
					else
					{
						if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
						{
							if (_intAge >= 65)
							{
								int intOverCheckMoney = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP11' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);

								// IA1Sum is charged on its own tier, or at the flat IBP04 value
								// when it is not above the threshold. It is then removed from
								// TotalMoney, so the main tier below is chosen on the remainder.
								if (_intIA1Sum > 0) //장애인보조금이 있을 경우 본인부담금 계산시 제외한다.(2019-09-30)
								{
									if (_intIA1Sum > intOverCheckMoney)
									{
										if ((_intIA1Sum <= 20000) || (_intIA1Sum <= 25000 && _strDivisionLaborKind.Equals("1") && _strDrugFlag.Equals("Y")))
											drCalcBasic = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP57' AND Gubun = 'E' ", "ApplyDate DESC");
										else if ((_intIA1Sum <= 25000) || (_intIA1Sum <= 30000 && _strDivisionLaborKind.Equals("1") && _strDrugFlag.Equals("Y")))
											drCalcBasic = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP58' AND Gubun = 'E' ", "ApplyDate DESC");
										else
											drCalcBasic = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP02' AND Gubun = 'E' ", "ApplyDate DESC");

										decIA1SelfCalc = Convert.ToDecimal(_intIA1Sum * Convert.ToDouble(drCalcBasic[0]["Point"]) / 100);
									}
									else
									{
										decIA1SelfCalc = Convert.ToDecimal(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP04' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);
									}
									_intTotalMoney -= _intIA1Sum;
								}

								// AddChargePrePrice above the threshold also enters the tiered
								// path, and in the newer tiers it replaces the total for the tier
								// choice. Example: 27000 with DivisionLaborKind "1" and DrugFlag
								// "Y" fits the 30000 limit and picks IBP58.
								if (_intTotalMoney > intOverCheckMoney || AddChargePrePrice > intOverCheckMoney)
								{
									if (Convert.ToInt32(_strTreatDate) < 20180101)
									{
										if (_intTotalMoney <= 20000 && _strDivisionLaborKind.Equals("1") && _strDrugFlag.Equals("Y"))
										{
											// Before the cutoff, this exception case charges a
											// flat 2100 plus the IB7 and IA1 charges and returns
											// at once.
											double dblTemp = Convert.ToDouble(2100 + decIB7SelfCalc + decIA1SelfCalc);

											if (_strVetType.Equals("12"))
												dblTemp = dblTemp * 10 / 100;

											dblTemp = Convert.ToDouble(CalcFunc.CalcCut(dblTemp, 2));

											return Convert.ToInt32(dblTemp);
										}
										else
											drCalcBasic = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP02' AND Gubun = 'E' ", "ApplyDate DESC");
									}
									else
									{
										int intCheckMoney = _intTotalMoney;
										if (AddChargePrePrice > 0)
											intCheckMoney = AddChargePrePrice;

										if ((intCheckMoney <= 20000) || (intCheckMoney <= 25000 && _strDivisionLaborKind.Equals("1") && _strDrugFlag.Equals("Y")))
											drCalcBasic = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP57' AND Gubun = 'E' ", "ApplyDate DESC");
										else if ((intCheckMoney <= 25000) || (intCheckMoney <= 30000 && _strDivisionLaborKind.Equals("1") && _strDrugFlag.Equals("Y")))
											drCalcBasic = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP58' AND Gubun = 'E' ", "ApplyDate DESC");
										else
											drCalcBasic = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP02' AND Gubun = 'E' ", "ApplyDate DESC");
									}
								}
								else
								{
									// Below the threshold, a total under 1500, or up to 2100 in
									// the drug exception, is charged in full plus IB7 and IA1.
									// Otherwise the flat IBP04 value plus those charges applies.
									// AddChargePrePrice then zeroes the result: on the first path
									// only when it is above 1500 and at most 15000, on the second
									// whenever it is positive.
									if (_intTotalMoney < 1500 || ((_strDivisionLaborKind.Equals("1") && _strDrugFlag.Equals("Y")) && _intTotalMoney <= 2100))
									{
										intRtn = Convert.ToInt32(CalcFunc.CalcCut(_intTotalMoney, 1) + CalcFunc.CalcCut(Convert.ToDouble(decIB7SelfCalc + decIA1SelfCalc), 2));

										if (_strVetType.Equals("12"))
											intRtn = Convert.ToInt32(CalcFunc.CalcCut(Convert.ToDouble(intRtn * 10 / 100), 2));

										if (AddChargePrePrice > 1500 && AddChargePrePrice <= 15000)
											intRtn = 0;

										return intRtn;
									}
									double dblRtn2 = Convert.ToDouble(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP04' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]) + CalcFunc.CalcCut(Convert.ToDouble(decIB7SelfCalc + decIA1SelfCalc), 2);

									if (_strVetType.Equals("12"))
										dblRtn2 = Convert.ToDouble(CalcFunc.CalcCut(dblRtn2 * 10 / 100, 2));

									if (AddChargePrePrice > 0)
										dblRtn2 = 0;

									return Convert.ToInt32(dblRtn2);
								}
							}
							else
							{
								// Under 65 at clinic kinds "0", "4" and "5", IA1 is charged at the
								// IBP02 rate and removed from the total before the main charge.
								drCalcBasic = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP02' AND Gubun = 'E' ", "ApplyDate DESC");
								if (_intIA1Sum > 0)
								{
									decIA1SelfCalc = Convert.ToDecimal(CalcFunc.CalcCut(_intIA1Sum * Convert.ToDouble(drCalcBasic[0]["Point"]) / 100, 2));
									_intTotalMoney -= _intIA1Sum;
								}
							}
						}
						else
						{
							// Other clinic kinds use IBP43 for kind "7" or IBP02 otherwise, both
							// Gubun "B", and charge IA1 at a fixed 30%.
							if (VariableMgr.ClinicInfo.gClinicKind.Equals("7"))
								drCalcBasic = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP43' AND Gubun = 'B' ", "ApplyDate DESC");
							else
								drCalcBasic = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP02' AND Gubun = 'B' ", "ApplyDate DESC");
							if (_intIA1Sum > 0)
							{
								decIA1SelfCalc = Convert.ToDecimal(CalcFunc.CalcCut(_intIA1Sum * 30 / 100, 2));
								_intTotalMoney -= _intIA1Sum;
							}
						}
					}

					// An int times a double keeps the fraction: 33000 at a Point of 30 gives 9900.
					decMajorSelfCalc = Convert.ToDecimal(_intTotalMoney * Convert.ToDouble(drCalcBasic[0]["Point"]) / 100);
				}

				// Sum of the parts. Convert.ToInt32 on the double rounds to the nearest integer,
				// sending halves to the even neighbour.
				double dblResult3 = Convert.ToDouble(decMajorSelfCalc + decSealantSelfCalc + decIB7SelfCalc + decIA1SelfCalc);

				if (_strVetType.Equals("12"))
				{
					dblResult3 = Convert.ToDouble(CalcFunc.CalcCut(dblResult3 * 10 / 100, 2));
				}
				return Convert.ToInt32(CalcFunc.CalcCut(dblResult3, 2));
			}
		}

		/// <summary>
		/// I90 CT/MRI약제 치료재료대
		/// </summary>
		/// <returns></returns>
		private static int mfnCalcV193Price()
		{
			int decReturnPrice = 0;

			// Integer multiply, then divide: 15000 at a rate of 5 gives 750 before the cut.
			decReturnPrice = _intTotalMoney * _intV193Rate / 100;

			return CalcFunc.CalcCut(decReturnPrice, 2);
		}

		/// <summary>
		/// 습진
		/// </summary>
		/// <returns></returns>
		private static int mfnCalcF003Price()
		{
			int decReturnPrice = 0;
			// The default rates 40 and 30 become 28 and 21 under age 6, and the treatment rate
			// becomes 10 under age 1 while the drug rate stays 21. Example: total 20000, drug
			// 5000, Age 3 gives 15000 * 28 / 100 = 4200 plus 5000 * 21 / 100 = 1050, so 5250
			// before the cut.
			int intTotalRate = 40;
			int intDrugRate = 30;

			if (_intAge < 6)
			{
				intTotalRate = 28;
				intDrugRate = 21;
			}

			if (_intAge < 1)
				intTotalRate = 10;


			decReturnPrice = CalcFunc.CalcCut(((_intTotalMoney - _intDrugMoney) * intTotalRate / 100 + _intDrugMoney * intDrugRate / 100), 2);

			return decReturnPrice;
		}

		/// <summary>
		/// 습진 2019.11.01
		/// </summary>
		/// <returns></returns>
		private static int mfnCalcF003Price2()
		{
			int decReturnPrice = 0;
			// The treatment rate comes from IBP43 Gubun "B" but is overridden with 24.5 under age
			// 6. No CalcCut follows, and Convert.ToInt32 rounds the decimal. Example: total 30000,
			// drug 10000, Age 3 gives 4900 plus an integer-divided 2100, so 7000.
			DataRow[] drCalcBasic = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP43' AND Gubun = 'B' ", "ApplyDate DESC");
			double dblIBPoint = Convert.ToDouble(drCalcBasic[0]["Point"]);
			int intDrugRate = 30;

			if (_intAge < 6)
			{
				dblIBPoint = 24.5;
				intDrugRate = 21;
			}

			decimal decTemp = 0M;

			decTemp = Convert.ToDecimal((_intTotalMoney - _intDrugMoney) * dblIBPoint / 100 + _intDrugMoney * intDrugRate / 100);
			decReturnPrice = Convert.ToInt32(decTemp);

			return decReturnPrice;
		}

		/// <summary>
		/// 산모
		/// </summary>
		/// <returns></returns>
		private static int mfnCalcF015Price()
		{
			int decReturnPrice = 0;

			// With DivisionLaborKind "1" and DrugFlag "Y", the drug part is charged 30% and the
			// rest 10% or 20% by clinic kind. Example: total 20000 with drug 4000 at another kind
			// gives 1200 + 3200 = 4400. Otherwise the whole total takes 10% or 20%.
			if (_strDivisionLaborKind.Equals("1") && _strDrugFlag.Equals("Y")) // 분업예외
			{
				int decTemp1 = 0;
				int decTemp2 = 0;

				decTemp1 = _intDrugMoney * 30 / 100;
				if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
					decTemp2 = (_intTotalMoney - _intDrugMoney) * 10 / 100;
				else
					decTemp2 = (_intTotalMoney - _intDrugMoney) * 20 / 100;

				decReturnPrice = decTemp1 + decTemp2;
			}
			else
			{
				if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
					decReturnPrice = (_intTotalMoney * 10 / 100);
				else
					decReturnPrice = (_intTotalMoney * 20 / 100);
			}


			return CalcFunc.CalcCut(decReturnPrice, 2);
		}

		/// <summary>
		/// 산모및신생아
		/// </summary>
		/// <returns></returns>
		private static int mfnCalcF016Price()
		{
			int decReturnPrice = 0;

			// 10% before the cutoff, 5% after.
			if (Convert.ToInt32(_strTreatDate) < 20200101)
				decReturnPrice = (_intTotalMoney * 10 / 100);
			else
				decReturnPrice = (_intTotalMoney * 5 / 100);

			return CalcFunc.CalcCut(decReturnPrice, 2);
		}

		/// <summary>
		/// 결핵
		/// </summary>
		/// <returns></returns>
		private static int mfnCalcF024Price()
		{
			int decReturnPrice = 0;

			// Same split as mfnCalcF015Price, but with a 21% drug rate and 5% or 10% for the rest.
			if (_strDivisionLaborKind.Equals("1") && _strDrugFlag.Equals("Y")) // 분업예외
			{
				int decTemp1 = 0;
				int decTemp2 = 0;

				decTemp1 = _intDrugMoney * 21 / 100;
				if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
					decTemp2 = (_intTotalMoney - _intDrugMoney) * 5 / 100;
				else
					decTemp2 = (_intTotalMoney - _intDrugMoney) * 10 / 100;

				decReturnPrice = decTemp1 + decTemp2;
			}
			else
			{
				if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
					decReturnPrice = (_intTotalMoney * 5 / 100);
				else
					decReturnPrice = (_intTotalMoney * 10 / 100);
			}

			return CalcFunc.CalcCut(decReturnPrice, 2);
		}

		/// <summary>
		/// 말라리아검사비
		/// </summary>
		/// <returns></returns>
		private static int mfnCalcF028Price()
		{
			int decReturnPrice = 0;

			// Flat 14%: 10000 gives 1400 before the cut.
			decReturnPrice = (_intTotalMoney * 14 / 100);

			return CalcFunc.CalcCut(decReturnPrice, 2);
		}

		/// <summary>
		/// 기타약심의, 검사와진단료 심의
		/// </summary>
		/// <returns></returns>
		private static int mfnCalcEtcMT002Price()
		{
			int decReturnPrice = 0;

			decReturnPrice = CalcFunc.CalcCut((_intTotalMoney * 10 / 100), 2);
			return decReturnPrice;
		}

		/// <summary>
		/// 업무상 재해
		/// </summary>
		/// <returns></returns>
		private static int mfnCalcDutyH()
		{
			// Applied to the residual total: 20000 at the 10% rate gives 2000 before the cut.
			int decReturnPrice = 0;
			int decGeneralDutyH = 0;

			// 류마티스 H 5%
			if (_strPNote.Equals("V191") || _strPNote.Equals("V192"))
				decGeneralDutyH = 5;
			else
				decGeneralDutyH = 10;

			decReturnPrice = CalcFunc.CalcCut(_intTotalMoney * decGeneralDutyH / 100, 2);

			return decReturnPrice;
		}

		/// <summary>
		/// 비보험
		/// 타인 승차중 사고
		/// </summary>
		/// <returns></returns>
		private static int mfnCalcEDutyEF()
		{
			// Builds a fixed base plus a CT share; TotalMoney itself is not charged. The base is 0
			// for F024 or Age 0, IBP31 when PresFlag is "N" and DrugFlag "Y", and IBP30 otherwise.
			// "F" or a flagged ObstYn subtracts the IBP28 amount. The CT rate is 5 or 10 on MT002,
			// Age 0 or Pregnant paths and 14 otherwise.
			int decReturnPrice = 0;
			int intTemp = 0;

			if (_strPCode.Equals("MT002") || _intAge.Equals(0) || Pregnant)
			{
				if (_strPNote.Equals("V193") || _strPNote.Equals("F015") || _strPNote.Equals("F016") || _strPNote.Equals("F024") || _intAge.Equals(0) || Pregnant)
					intTemp = 5;
				else
					intTemp = 10;
			}
			else
				intTemp = 14;

			// TB
			if (_strPNote.Equals("F024") || _intAge.Equals(0))
				decReturnPrice = 0;    // 비보험 자동차 진찰료
			else if (_strPresFlag.Equals("N") && _strDrugFlag.Equals("Y"))
			{
				decReturnPrice = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP31' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);   // 조제료
			}
			else
			{
				decReturnPrice = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP30' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);   // 원외처방료
			}

			if (_strDutyInjury.Equals("F") || (Convert.ToInt32(_strTreatDate) >= 20151001 && _strObstYn.Equals("Y")))
			{
				decReturnPrice = decReturnPrice - Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP28' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);
			}

			if (_intCTMoney > 0)
			{
				// CTMoney 30000 at 14 adds 4200 before the cut.
				decReturnPrice = decReturnPrice + CalcFunc.CalcCut(_intCTMoney * intTemp / 100, 2);
			}

			return decReturnPrice;
		}

		/// <summary>
		/// 보험
		/// 타인 승차중 사고
		/// </summary>
		/// <returns></returns>
		private static int mfnCalcBDutyEF()
		{
			// Returns 0 for "F" or a flagged ObstYn, which is why mfnCalcHandiFee swaps both
			// fields before calling it. Otherwise the rate starts from IBP33 Gubun "B". "V027"
			// keeps it, "V193" uses the last loaded V193 rate, and other MT002 notes fall back to
			// IBP09 unless the 5% set applies.
			int decReturnPrice = 0;
			int intTemp = 0;

			if (_strDutyInjury.Equals("F") || (Convert.ToInt32(_strTreatDate) >= 20151001 && _strObstYn.Equals("Y")))
			{
				return 0;
			}
			else
			{
				/**이미 보험자부담률이 산출된 상태이므로 보험자부담 계산이 아닌 일반 특정 본인부담률 값을 가져오도록 한다.**/
				intTemp = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP33' AND Gubun = 'B' ", "ApplyDate DESC")[0]["Point"]);

				if (_strPCode.Equals("MT002") || _intAge.Equals(0) || Pregnant)
				{
					if (_strPNote.Equals("V193"))
						intTemp = _intV193Rate;
					else if (_strPNote.Equals("V027"))
						intTemp = intTemp;
					else if (_strPNote.Equals("F015") || _strPNote.Equals("F016") || _strPNote.Equals("F024") || _intAge.Equals(0) || Pregnant)
						intTemp = 5;
					else
						intTemp = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP09' AND Gubun = 'B' ", "ApplyDate DESC")[0]["Point"]);

					// On the MT002, Age 0 or Pregnant path the charge is the IBP31 or IBP30 base
					// plus the CT share. For F015, F016, F024, Age 0 or Pregnant, the total at
					// intTemp replaces it entirely.
					if (_strPresFlag.Equals("N") && _strDrugFlag.Equals("Y"))
					{
						decReturnPrice = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP31' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);   // 조제료
					}
					else
					{
						decReturnPrice = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP30' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);   // 원외처방료
					}

					if (_intCTMoney > 0)
					{
						decReturnPrice = decReturnPrice + CalcFunc.CalcCut(_intCTMoney * intTemp / 100, 2);
					}

					if (_strPNote.Equals("F015") || _strPNote.Equals("F016") || _strPNote.Equals("F024") || _intAge.Equals(0) || Pregnant)
					{
						decReturnPrice = CalcFunc.CalcCut(_intTotalMoney * intTemp / 100, 2);
					}
				}
				else
				{
					// Other cases charge the total at intTemp. For DutyInjury "E" without ObstYn
					// "Y", 5% of the sealant is added: 20000 at a rate of 30 with sealant 1000
					// gives 6000 + 50 before the cut.
					int decSealantSelfCalc = 0;
					if (_strDutyInjury.Equals("E") && !_strObstYn.Equals("Y")) //타인승차중사고시 별도인상본인부담금
					{
						if (_intSealantSum > 0)
							decSealantSelfCalc = _intSealantSum * 5 / 100;
					}

					decReturnPrice = CalcFunc.CalcCut((_intTotalMoney * intTemp / 100 + decSealantSelfCalc), 2);
				}

				return decReturnPrice;
			}
		}

		/// <summary>
		/// 자동차 비보험 자부담률 구하기
		/// </summary>
		/// <returns></returns>
		private static int mfnRetufnCalcMedi()
		{
			// Computes the general charge for UnionType values outside "1" to "3": a base fee or
			// percentage chosen by clinic kind and UnionType, plus CTMoney at intMedi. On the
			// IBP32 path it may cut the shared CTMoney field or set it to zero.
			int intRtn = 0;
			int intMedi = 0;
			decimal decSealantSelfCalc = 0;
			decimal decIB7SelfCalc = 0;

			// mfnReturnIB7 returns 0 for these UnionType values, so an empty residual total
			// returns 0 here.
			if (_intIB7Sum > 0)
			{
				// IB7

				if (_intTotalMoney == 0)
					return Convert.ToInt32(mfnReturnIB7());
			}

			if (_strPNote.Equals("V193"))
				intMedi = _intV193Rate;
			else
			{
				// Percentage for the CT share: the loaded V193 rate for "V193", otherwise 5 for
				// "4", "8" or B011 and 15 for anything else.
				if (_strUnionType.Equals("4") || _strUnionType.Equals("8") || _strSelfPayGubun.Equals("B011"))
					intMedi = 5;
				else
					intMedi = 15;
			}

			// MT001 with PNote starting "E" returns early. "4", "7" and a post-cutoff flagged "5"
			// give 0. Otherwise IBP56's share of the total applies: 20000 at 15 gives 3000 before
			// the mode 1 cut.
			if (_strPCode.Equals("MT001") && _strPNote.Substring(0, 1).Equals("E"))
			{
				if (_strUnionType.Equals("4") || _strUnionType.Equals("7"))
				{
					return 0;
				}
				else if (_strUnionType.Equals("5") && Convert.ToInt32(_strTreatDate) >= 20151001 && _strObstYn.Equals("Y"))
				{
					return 0;
				}
				else
				{
					DataRow[] drCalcBasic = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP56' AND Gubun = 'E' ", "ApplyDate DESC");
					intRtn = _intTotalMoney * Convert.ToInt32(drCalcBasic[0]["Point"]) / 100;

					if (_strVetType.Equals("12"))
					{
						intRtn = CalcFunc.CalcCut(intRtn * 10 / 100, 2);
					}

					return CalcFunc.CalcCut(intRtn, 1);
				}
			}

			// Clinic kinds "0", "4" and "5" charge a fixed IBP31 or IBP30 base, less IBP28 in the
			// handicap cases. UnionType "6", MT002 with F024, and infants get no base but still
			// get the CT share.
			if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
			{
				if (_strUnionType.Equals("6"))
					intRtn = 0;
				else if ((_strPCode.Equals("MT002") && _strPNote.Equals("F024")) || _intAge < 1)
					intRtn = 0;
				else
				{
					if (_strPresFlag.Equals("N") && _strDrugFlag.Equals("Y"))
						intRtn = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP31' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);   // 조제료
					else
						intRtn = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP30' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);   // 원외처방료

					// && binds tighter than ||, so the last term reads as DutyInjury "5" with a
					// non-empty HandicapDate.
					if (_strUnionType.Equals("7") || (_strUnionType.Equals("5") && !_strHandicapDate.Equals("")) || _strDutyInjury.Equals("5") && !_strHandicapDate.Equals(""))
						intRtn = intRtn - Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP28' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);
					else if (Convert.ToInt32(_strTreatDate) >= 20151001 &&
								((_strUnionType.Equals("5") || _strUnionType.Equals("8") || _strDutyInjury.Equals("5")) && _strObstYn.Equals("Y")))
					{
						intRtn = intRtn - Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP28' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);
					}
				}
			}
			else
			{
				// Other clinic kinds charge a base only for UnionType "4", "5" and "8". Every
				// other UnionType returns 0 at once, without the CT share.
				if (_intSealantSum > 0)
				{
					// 실란트
					decSealantSelfCalc = mfnReturnSealant();
				}

				// 재해인 경우 조제료는 일부본인부담
				if (_strUnionType.Equals("4"))
				{
					if (_strPresFlag.Equals("N") && _strDrugFlag.Equals("Y"))
						intRtn = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP31' AND Gubun = 'B' ", "ApplyDate DESC")[0]["Point"]);   // 조제료
					else
						intRtn = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP30' AND Gubun = 'B' ", "ApplyDate DESC")[0]["Point"]);   // 원외처방료
				}
				else if (_strUnionType.Equals("5") || _strUnionType.Equals("8")) // 의료급여5종 , 의료급여 8종(2023.01.01부터)
				{
					// I90대체검사비는 면제
					if (_strPNote.Equals("V193"))
					{
						// V193 is a flat 1500 when PresFlag is "N" and DrugFlag "Y", otherwise
						// 1000, whatever the total.
						if (_strPresFlag.Equals("N") && _strDrugFlag.Equals("Y"))
							intRtn = 1500;
						else
							intRtn = 1000;
					}
					else if (_strUnionType.Equals("8") || _strSelfPayGubun.Equals("B011"))
					{
						intRtn = CalcFunc.CalcCut(((_intTotalMoney - _intCTMoney) * 5 / 100), 1);
					}
					else
					{
						if (_strPCode.Equals("MT002") && _strPNote.Equals("F024") || _intAge < 1)
							intRtn = CalcFunc.CalcCut(((_intTotalMoney - _intCTMoney) * 5 / 100), 1);
						else
						{
							// When the IBP32 rate differs from intMedi and a CT amount exists, the
							// CT part is split off and charged later at intMedi. Example: total
							// 50000, cut CT 20000, IBP32 at 10, intMedi 15 gives 3000 + 3000.
							// Otherwise the whole total takes the IBP32 rate and CTMoney is zeroed
							// so it is not charged twice.
							int intRateCT = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP32' AND Gubun = 'B' ", "ApplyDate DESC")[0]["Point"]); //IB3202 CT/MRI

							if (intRateCT != intMedi && _intCTMoney > 0) //비보험의 CT/MRI 본인부담금 계산 방식과 동일하게 보험의 동일 CT/MRI를 계산할 경우 조정
							{
								_intCTMoney = CalcFunc.CalcCut(_intCTMoney, 1);
								intRtn = Convert.ToInt32(CalcFunc.CalcCut(Convert.ToDouble(((_intTotalMoney - _intCTMoney) * intRateCT / 100) + decSealantSelfCalc), 1));
							}
							else
							{
								intRtn = Convert.ToInt32(CalcFunc.CalcCut(Convert.ToDouble((_intTotalMoney * intRateCT / 100) + decSealantSelfCalc), 1));
								_intCTMoney = 0;
							}
						}
					}

					// A non-empty HandicapDate or post-cutoff ObstYn "Y" returns 0 for UnionType
					// "5" and "8", skipping the CT share as well.
					if (!_strHandicapDate.Equals("") || (Convert.ToInt32(_strTreatDate) >= 20151001 && _strObstYn.Equals("Y")))
						return 0;
				}
				else
					return 0;
			}

			// CT share at intMedi: 20000 at 15 adds 3000 before the mode 1 cut.
			if (_intCTMoney > 0)
			{
				intRtn = intRtn + CalcFunc.CalcCut(_intCTMoney * intMedi / 100, 1);
			}

			// VetType "12" reduces to 10% here only when VetDutyDiv is "4".
			if (_strVetType.Equals("12") && _strVetDutyDiv.Equals("4"))
				intRtn = CalcFunc.CalcCut(intRtn * 10 / 100, 2);

			return intRtn;
		}

		/// <summary>
		/// 의약분리대상 항목 본인부담금
		/// </summary>
		/// <returns></returns>
		public static int mfnReturnMediApp()
		{
			// Parallel to mfnRetufnCalcMedi, with three differences. It returns 0 for any
			// SelfPayGubun other than empty and "B011", leaves B011 out of the 5% intMedi choice,
			// and reads the V193 rate without loading it. V193 claims therefore use whatever
			// mfnReturnReceiptRate or mfnCalcSelfFee loaded last, or 0 if neither has run.
			int intRtn = 0;
			int intMedi = 0;
			int intMajorSelfCalc = 0;
			decimal decSealantSelfCalc = 0;

			if (!_strSelfPayGubun.Equals("") && !_strSelfPayGubun.Equals("B011"))
			{
				return 0;
			}
			else
			{
				if (_strPNote.Equals("V193"))
					intMedi = _intV193Rate;
				else
				{
					if (_strUnionType.Equals("4") || _strUnionType.Equals("8"))
						intMedi = 5;
					else
						intMedi = 15;
				}

				if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
				{
					if (_strUnionType.Equals("6"))
						intRtn = 0;
					else
					{
						if (_strPresFlag.Equals("N") && _strDrugFlag.Equals("Y"))
							intRtn = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP31' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);   // 조제료
						else
							intRtn = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP30' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);   // 원외처방료

						// Here ObstYn counts only for UnionType "5", whereas mfnRetufnCalcMedi
						// also accepts "8" and DutyInjury "5".
						if (_strUnionType.Equals("7") || (_strUnionType.Equals("5") && !_strHandicapDate.Equals("")) || _strDutyInjury.Equals("5") && !_strHandicapDate.Equals("") ||
							(Convert.ToInt32(_strTreatDate) >= 20151001 && _strUnionType.Equals("5") && _strObstYn.Equals("Y")))
						{
							intRtn = intRtn - Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP28' AND Gubun = 'E' ", "ApplyDate DESC")[0]["Point"]);
						}
					}
				}
				else
				{
					if (_intSealantSum > 0)
					{
						// 실란트

						decSealantSelfCalc = mfnReturnSealant();
					}

					// 재해인경우 조제료는 일부본인부담
					if (_strUnionType.Equals("4"))
					{
						if (_strPresFlag.Equals("N") && _strDrugFlag.Equals("Y"))
							intRtn = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP31' AND Gubun = 'B' ", "ApplyDate DESC")[0]["Point"]);   // 조제료
						else
							intRtn = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP30' AND Gubun = 'B' ", "ApplyDate DESC")[0]["Point"]);   // 원외처방료
					}
					else if (_strUnionType.Equals("5"))
					{
						// I90대체검사비는 면제
						if (_strPNote.Equals("V193"))
						{
							if (_strPresFlag.Equals("N") && _strDrugFlag.Equals("Y"))
								intRtn = 1500;
							else
								intRtn = 1000;
						}
						else if (_strUnionType.Equals("8") || _strSelfPayGubun.Equals("B011"))
						{
							// Within this branch UnionType is "5", so the 5% rule is reached
							// through SelfPayGubun "B011".
							intRtn = CalcFunc.CalcCut((_intTotalMoney - _intCTMoney) * 5 / 100, 1);
						}
						else
						{
							int intRateCT = Convert.ToInt32(ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + _strTreatDate + "' AND Code = 'IBP32' AND Gubun = 'B' ", "ApplyDate DESC")[0]["Point"]); //IB3202 CT/MRI
							// Cuts the shared CTMoney before splitting it off, so the CT share
							// added below uses the cut value.
							_intCTMoney = CalcFunc.CalcCut(_intCTMoney, 1);
							intRtn = CalcFunc.CalcCut((_intTotalMoney - _intCTMoney) * intRateCT / 100, 1);
						}

						// This zeroing runs before the CT and sealant shares are added, so those
						// shares are still charged.
						if (!_strHandicapDate.Equals("") || (Convert.ToInt32(_strTreatDate) >= 20151001 && _strUnionType.Equals("5") && _strObstYn.Equals("Y")))
							intRtn = 0;
					}
					else
						intRtn = 0;
				}

				if (_intCTMoney > 0 || decSealantSelfCalc > 0)
				{
					// Inside the cast the CT share uses integer division (20000 * 15 / 100 =
					// 3000). The sealant decimal is then added before the mode 1 cut.
					intRtn = intRtn + Convert.ToInt32(CalcFunc.CalcCut(Convert.ToDouble((decimal)(_intCTMoney * intMedi / 100) + decSealantSelfCalc), 1));
				}

				if (_strVetType.Equals("12") && _strVetDutyDiv.Equals("4"))
					intRtn = CalcFunc.CalcCut(intRtn * 10 / 100, 2);

				return intRtn;
			}
		}

		/// <summary>
		/// Backing fields are static, so every caller in the process shares one set of inputs, and
		/// values persist from one calculation to the next until assigned again.
		/// </summary>
		private static string _strUnionType = string.Empty;
		private static string _strSelfPayGubun = string.Empty;
		private static string _strHandicapDate = string.Empty;
		private static string _strDprtYn = string.Empty;
		private static string _strTreatDate = string.Empty;
		private static string _strInsUnionType = string.Empty;
		private static string _strPresFlag = string.Empty;
		private static string _strDrugFlag = string.Empty;
		private static string _strDutyInjury = string.Empty;
		private static string _strPCode = string.Empty;
		private static string _strPNote = string.Empty;
		private static int _intTotalMoney = 0;
		private static int _intCTMoney = 0;
		private static int _intDrugMoney = 0;
		private static int _intAge = 0;
		private static int _intDentSum = 0;
		private static int _intDentSum2 = 0;
		/// <summary>
		/// Has no property. Only mfnReturnReceiptRate and mfnCalcSelfFee load it; other methods
		/// read whatever was loaded last, or 0 before any load.
		/// </summary>
		private static int _intV193Rate = 0;
		private static string _strTreatFeeCode = string.Empty;
		/// <summary>
		/// Starts as "0", so the drug-exception rules stay off until DivisionLaborKind is set to
		/// "1".
		/// </summary>
		private static string _strDivisionLaborKind = "0";
		private static string _strQlfRestrictCd = "";
		private static int _intImpSum = 0;
		private static string _strObstYn = "";
		private static int _intSealantSum = 0;
		private static string _strPreInfant = "";
		private static int _intIB7Sum = 0;
		private static int _intIA1Sum = 0;
		private static string _strVetType = "";
		private static string _strVetDutyDiv = "";
		private static string _strslfPreprPrson = "";
		private static string _strsbdnDifcYn = "";
	}
}
