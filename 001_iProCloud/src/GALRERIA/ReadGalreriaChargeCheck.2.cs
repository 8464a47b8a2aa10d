/*
 * Runs the pre-claim checks for the page named in mstrselectedPage over the loaded data set
 * mdsAll, and adds one ChkResultList warning to the shared ChkResult collection for each problem
 * found. Table 0 supplies insurance rows, Table 1 charge rows and Table 2 prescriptions; Table 3
 * is searched by ClinicNo and AddRate, and Table 4 rows become warnings as they stand. The
 * insurance list must be built first, because both the age list and the charge list are derived
 * from it. Each check then filters or groups the charge list by GalreriaDayID or GalreriaTreatID
 * and reports per row, per treatment or per visit. On the 청구오류 page the GenChk, MediChk and VetChk
 * flags are set last. Any exception stops the run and shows a message box.
 */
using DevExpress.XtraEditors;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.GALRERIA
{
	public partial class ReadGalreriaChargeCheck : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Runs as a BackgroundWorker DoWork handler. It does not set e.Result, so its output is
		/// only the form members it changes: entries appended to ChkResult and, on the 청구오류 page,
		/// the three flags GenChk, MediChk and VetChk. It reads mdsAll, mstrselectedPage and the
		/// clinic globals in welroRen.VariableMgr.ClinicInfo, and never clears ChkResult.
		/// </summary>
		private void Loadworker_DoWork(object sender, DoWorkEventArgs e)
		{
			// r is a scratch reference. Each check assigns a new ChkResultList to it before
			// filling the fields, and this first instance is never added to ChkResult.
			ChkResultList r = new ChkResultList();
			// Holds one entry per kept insurance row, with Age precomputed from BirthDate and
			// TreatDate. The age-based checks look a visit's age up here by GalreriaDayId instead
			// of recomputing it for each charge row.
			List<ChkTreatList> ltTreatChk = new List<ChkTreatList>();
			// Holds one entry per Table 1 row. This flat list is the input to nearly every check
			// below, which filter it, group it and re-query it by GalreriaDayID or
			// GalreriaTreatID.
			List<ChargeChkList> ltChargeChk = new List<ChargeChkList>();
			// Stays empty when Table 2 has no rows. The oral-exam check on the 청구오류 page then
			// finds no prescription for any visit, so that condition always holds.
			List<PrescriptionList> ltPrescription = new List<PrescriptionList>();

			// When either the insurance table or the charge table has no rows, nothing runs:
			// ChkResult and the three flags keep the values they had.
			if (mdsAll.Tables[0].Rows.Count > 0 && mdsAll.Tables[1].Rows.Count > 0)
			{
				// Table 0 is reduced to one row per GalreriaID: the row whose IssueDate sorts highest
				// as a string. A null IssueDate sorts lowest, so it is kept only when every row of
				// that GalreriaID lacks one. Visits whose GalreriaDayID belongs to a dropped row get no
				// entry here and no entry in ltTreatChk. The age-based checks below silently skip
				// such visits, because their lookup returns null. Each GalreriaDayID and each ChargeAge
				// result must parse as an integer, or the whole check aborts.
				try
				{
					//? 보험내역참조
					List<InsInfoList> InsInfoChk = mdsAll.Tables[0].AsEnumerable().GroupBy(g => g.Field<string>("GalreriaID"))
					.Select(o => o.OrderByDescending(i => i.Field<string>("IssueDate")).First())
					.Select(row => new InsInfoList
					{
						GalreriaDayId = Convert.ToInt32(row.Field<string>("GalreriaDayID")),
						TreatDate = row.Field<string>("TreatDate"),
						GalreriaID = row.Field<string>("GalreriaID"),
						ChartId = row.Field<string>("ChartId"),
						Name = row.Field<string>("Name"),
						BirthDate = row.Field<string>("BirthDate"),
						GalreriaUnionType = row.Field<string>("GalreriaUnionType") == null ? "" : row.Field<string>("GalreriaUnionType"),
                        GalreriaDutiDiv = row.Field<string>("GalreriaDutiDiv") == null ? "" : row.Field<string>("GalreriaDutiDiv"),
                        VetType = row.Field<string>("VetType") == null ? "" : row.Field<string>("VetType"),
                        VetDutyDiv = row.Field<string>("VetDutyDiv") == null ? "" : row.Field<string>("VetDutyDiv"),
						SelfFeeCode = row.Field<string>("SelfFeeCode") == null ? "" : row.Field<string>("SelfFeeCode"),
						Desc2 = row.Field<string>("Desc2") == null ? "" : row.Field<string>("Desc2"),
						Ssn = row.Field<string>("Data") == null ? "" : row.Field<string>("Data"),
						IssueDate = row.Field<string>("IssueDate") == null ? "" : row.Field<string>("IssueDate"),
						UnionType = row.Field<string>("UnionType") == null ? "" : row.Field<string>("UnionType"),
						UnionGiho = row.Field<string>("UnionGiho") == null ? "" : row.Field<string>("UnionGiho"),
						UnionGiho1 = row.Field<string>("UnionGiho1") == null ? "" : row.Field<string>("UnionGiho1"),
						UnionGiho2 = row.Field<string>("UnionGiho2") == null ? "" : row.Field<string>("UnionGiho2"),
                        CardNumber = row.Field<string>("CardNumber") == null ? "" : row.Field<string>("CardNumber"),
                        SelfPayGubun = row.Field<string>("SelfPayGubun") == null ? "" : row.Field<string>("SelfPayGubun"),
                        LossDate = row.Field<string>("LossDate") == null ? "" : row.Field<string>("LossDate"),
                        HandicapDate = row.Field<string>("HandicapDate") == null ? "" : row.Field<string>("HandicapDate"),
                        DprtYn = row.Field<string>("DprtYn") == null ? "" : row.Field<string>("DprtYn"),

                        DentTop = row.Field<string>("DentTop") == null ? "" : row.Field<string>("DentTop"),
						DentBottom = row.Field<string>("DentBottom") == null ? "" : row.Field<string>("DentBottom"),
						DentImpl1 = row.Field<string>("DentImpl1") == null ? "" : row.Field<string>("DentImpl1"),
						DentImpl2 = row.Field<string>("DentImpl2") == null ? "" : row.Field<string>("DentImpl2"),

						sangsilProcDt = row.Field<string>("sangsilProcDt") == null ? "" : row.Field<string>("sangsilProcDt"),
						qlfRestrictCd = row.Field<string>("qlfRestrictCd") == null ? "" : row.Field<string>("qlfRestrictCd"),
                        obstYn = row.Field<string>("obstYn") == null ? "" : row.Field<string>("obstYn"),
						PreInfant = row.Field<string>("PreInfant") == null ? "" : row.Field<string>("PreInfant"),
                        NtntType = row.Field<string>("NtntType") == null ? "" : row.Field<string>("NtntType"),
                        mdcareHsptHsptzYn = row.Field<string>("mdcareHsptHsptzYn") == null ? "" : row.Field<string>("mdcareHsptHsptzYn"),
                        mdcareHsptAdminSym = row.Field<string>("mdcareHsptAdminSym") == null ? "" : row.Field<string>("mdcareHsptAdminSym"),

                        slfPreprPrson = row.Field<string>("slfPreprPrson") == null ? "" : row.Field<string>("slfPreprPrson"),

						DisRegPrson1 = row.Field<string>("DisRegPrson1") == null ? "" : row.Field<string>("DisRegPrson1"),
                        DisRegPrson2 = row.Field<string>("DisRegPrson2") == null ? "" : row.Field<string>("DisRegPrson2"),
						DisRegPrson3 = row.Field<string>("DisRegPrson3") == null ? "" : row.Field<string>("DisRegPrson3"),
						DisRegPrson4 = row.Field<string>("DisRegPrson4") == null ? "" : row.Field<string>("DisRegPrson4"),
						DisRegPrson5 = row.Field<string>("DisRegPrson5") == null ? "" : row.Field<string>("DisRegPrson5"),
						DisRegPrson6 = row.Field<string>("DisRegPrson6") == null ? "" : row.Field<string>("DisRegPrson6"),
						DisRegPrson7 = row.Field<string>("DisRegPrson7") == null ? "" : row.Field<string>("DisRegPrson7"),
						DisRegPrson9 = row.Field<string>("DisRegPrson9") == null ? "" : row.Field<string>("DisRegPrson9"),
						DisRegPrson10 = row.Field<string>("DisRegPrson10") == null ? "" : row.Field<string>("DisRegPrson10"),
						DisRegPrson11 = row.Field<string>("DisRegPrson11") == null ? "" : row.Field<string>("DisRegPrson11"),
						DisRegPrson12 = row.Field<string>("DisRegPrson12") == null ? "" : row.Field<string>("DisRegPrson12"),
						DisRegPrson13 = row.Field<string>("DisRegPrson13") == null ? "" : row.Field<string>("DisRegPrson13"),
						DisRegPrson14 = row.Field<string>("DisRegPrson14") == null ? "" : row.Field<string>("DisRegPrson14"),
						DisRegPrson15 = row.Field<string>("DisRegPrson15") == null ? "" : row.Field<string>("DisRegPrson15"),
						DisRegPrson16 = row.Field<string>("DisRegPrson16") == null ? "" : row.Field<string>("DisRegPrson16"),
						DisRegPrson17 = row.Field<string>("DisRegPrson17") == null ? "" : row.Field<string>("DisRegPrson17"),
						DisRegPrson18 = row.Field<string>("DisRegPrson18") == null ? "" : row.Field<string>("DisRegPrson18"),
                        DisRegPrson19 = row.Field<string>("DisRegPrson19") == null ? "" : row.Field<string>("DisRegPrson19"),
                        DisRegPrson20 = row.Field<string>("DisRegPrson20") == null ? "" : row.Field<string>("DisRegPrson20")
					}).ToList();

					//? treatdate, inxdayID, galreriaID까지만 추출
					ltTreatChk = InsInfoChk.Select(i => new ChkTreatList
					{
						GalreriaDayId = i.GalreriaDayId,
						TreatDate = i.TreatDate,
						GalreriaID = i.GalreriaID,
						Age = Convert.ToInt32(Util.Common.ChargeAge(i.BirthDate, i.TreatDate.Replace("-", ""), ""))

                    }).ToList();

					//? 각행에 대한 검사 
					ltChargeChk = mdsAll.Tables[1].AsEnumerable().Select(row =>
					{
						// The match is on GalreriaDayID, within the one-row-per-GalreriaID list built above.
						// When the visit's insurance row was not the one kept, ob is null.
						// RealUnionType, VetType and VetDutyDiv then become empty, and the veteran
						// reporting rule below falls back to the row's own UnionType.
						InsInfoList ob = InsInfoChk.Where(i => i.GalreriaDayId == Convert.ToInt32(row.Field<string>("GalreriaDayID"))).OrderByDescending(order => order.IssueDate).FirstOrDefault();

						// Every string column is mapped with null turned into an empty string, so
						// the later tests can call Substring, Contains or StartsWith on these
						// fields without a null check. Count, InsuranceDiv and GalreriaTreatID are
						// read as non-nullable value types, so a DBNull in any of them throws and
						// ends the run in the catch. GalreriaDayID arrives as text and must parse
						// as an integer.
						return new ChargeChkList
						{
							TreatDate = row.Field<string>("TreatDate") == null ? "" : row.Field<string>("TreatDate"),
							NightTreatTime = row.Field<string>("NightTreatTime") == null ? "" : row.Field<string>("NightTreatTime"),
                            TreatDiv = row.Field<string>("TreatDiv") == null ? "" : row.Field<string>("TreatDiv"),
                            DoctorID = row.Field<string>("DoctorID") == null ? "" : row.Field<string>("DoctorID"),

                            DCode = row.Field<string>("DCode") == null ? "" : row.Field<string>("DCode"),
							Kind = row.Field<string>("DiseaseKind") == null ? "" : row.Field<string>("DiseaseKind"),
							DCode2 = row.Field<string>("DCode2") == null ? "" : row.Field<string>("DCode2"),
							Kind2 = row.Field<string>("DiseaseKind2") == null ? "" : row.Field<string>("DiseaseKind2"),
							DCode3 = row.Field<string>("DCode3") == null ? "" : row.Field<string>("DCode3"),
							Kind3 = row.Field<string>("DiseaseKind3") == null ? "" : row.Field<string>("DiseaseKind3"),

							ToothNumber = row.Field<string>("ToothNumber") == null ? "" : row.Field<string>("ToothNumber"),

							ItemsCode = row.Field<string>("ItemsCode") == null ? "" : row.Field<string>("ItemsCode"),
							ItemsName = row.Field<string>("ItemsName") == null ? "" : row.Field<string>("ItemsName"),
							Count = row.Field<decimal>("Count"),
							InsuranceDiv = row.Field<int>("InsuranceDiv"),
							Clause = row.Field<string>("Clause") == null ? "" : row.Field<string>("Clause"),
							Item = row.Field<string>("Item") == null ? "" : row.Field<string>("Item"),
							TreatNote = row.Field<string>("TreatNote") == null ? "" : row.Field<string>("TreatNote"),
							MT054 = row.Field<string>("MT054") == null ? "" : row.Field<string>("MT054"),
							MT066 = row.Field<string>("MT066") == null ? "" : row.Field<string>("MT066"),

							DentTop = row.Field<string>("DentTop") == null ? "" : row.Field<string>("DentTop"),
							DentBottom = row.Field<string>("DentBottom") == null ? "" : row.Field<string>("DentBottom"),
							DentImpl1 = row.Field<string>("DentImpl1") == null ? "" : row.Field<string>("DentImpl1"),
							DentImpl2 = row.Field<string>("DentImpl2") == null ? "" : row.Field<string>("DentImpl2"),

							JS002 = row.Field<string>("JS002") == null ? "" : row.Field<string>("JS002"),

							JS005 = row.Field<string>("JS005") == null ? "" : row.Field<string>("JS005"),
							JS006 = row.Field<string>("JS006") == null ? "" : row.Field<string>("JS006"),

							JXResin = row.Field<string>("JXResin") == null ? "" : row.Field<string>("JXResin"),

							GalreriaDayID = Convert.ToInt32(row.Field<string>("GalreriaDayID")),
							GalreriaTreatID = row.Field<int>("GalreriaTreatID"),
							ID = row.Field<string>("ID") == null ? "" : row.Field<string>("ID"),
							ChartID = row.Field<string>("ChartID") == null ? "" : row.Field<string>("ChartID"),
							Name = row.Field<string>("Name") == null ? "" : row.Field<string>("Name"),
							UnionType = row.Field<string>("UnionType") == null ? "" : row.Field<string>("UnionType"),

							RealUnionType = ob != null ? ob.UnionType : "",
							VetType = ob != null ? ob.VetType : "",
                            VetDutyDiv = ob != null ? ob.VetDutyDiv : ""
						};
					}).ToList();

					// Prescriptions are used only by the oral-exam check on the 청구오류 page. That
					// check matches them to charge rows by ID and TreatDate.
					if (mdsAll.Tables[2].Rows.Count > 0)
					{
						// Only TreatDate, ID, ChartId, Name and Seq are copied, and missing values
						// become empty strings. The check that reads this list compares just ID
						// and TreatDate.
						ltPrescription = mdsAll.Tables[2].AsEnumerable().Select(row => new PrescriptionList()
						{
                            TreatDate = row.Field<string>("TreatDate") == null ? "" : row.Field<string>("TreatDate"),

                            ID = row.Field<string>("ID") == null ? "" : row.Field<string>("ID"),
							ChartId = row.Field<string>("ChartId") == null ? "" : row.Field<string>("ChartId"),
							Name = row.Field<string>("Name") == null ? "" : row.Field<string>("Name"),
							
                            Seq = row.Field<string>("Seq") == null ? "" : row.Field<string>("Seq")
                        }).ToList();
					}

					// mstrselectedPage selects exactly one group of checks. 청구오류, 진료확인 and 상병확인
					// must match exactly, while the 내역설명 branch accepts any page name that
					// contains that word. Any other value builds the lists and then adds nothing.
					if (mstrselectedPage == "청구오류")
					{
						//? 성명이 다른 같은 주민번호를 가진 환자가 있는지 검사
						var DupSsn = InsInfoChk.AsEnumerable().GroupBy(group => group.Ssn).Where(group => group.Select(g => g.Name).Distinct().Count() > 1);
						// DupSsn groups the kept insurance rows by the stored value read from the
						// Data column, not by the decrypted number, and keeps the groups whose
						// rows carry more than one distinct Name. Example: three rows that share
						// one stored value, with names A, A and B, form one group with two
						// distinct names, so that group is reported.
						foreach(var g in DupSsn)
                        {
							// The break after the first Add reports each duplicate group once,
							// using its first member's visit, date and identity, rather than once
							// per patient in the group.
							foreach(var r1 in g)
                            {
								// r gets a fresh ChkResultList for every warning instead of
								// reusing one, so each entry added to ChkResult is filled on its
								// own.
								r = new ChkResultList();
								r.GalreriaDayID = r1.GalreriaDayId;
								r.Remark = "조회 기간 내에 같은 주민번호가 두건 이상입니다.";
								r.TreatDate = r1.TreatDate;
								r.ID = r1.GalreriaID;
								r.ChartID = r1.ChartId;
								r.Name = r1.Name;
								// Reporting rule used by every check: when GalreriaUnionType is "11" or
								// "12" and VetDutyDiv is "7", the warning carries the UnionType
								// from the insurance row. In all other cases it carries
								// GalreriaUnionType.
								r.UnionType = (r1.GalreriaUnionType == "11" || r1.GalreriaUnionType == "12") && r1.VetDutyDiv == "7" ? r1.UnionType : r1.GalreriaUnionType;
								ChkResult.Add(r); 
                                break;
                            }
                        }

						// Each kept insurance row passes through every test in this loop
						// independently. One row can therefore yield several warnings, for example
						// a missing-insurance entry and a malformed resident-number entry
						// together.
						foreach(var InsInfoList in InsInfoChk)
                        {
							//? 보험정보가 없는지 검사
							if (string.IsNullOrEmpty(InsInfoList.IssueDate))
							{
								r = new ChkResultList();
								r.GalreriaDayID = InsInfoList.GalreriaDayId;
								r.Remark = "보험정보가 없습니다.";
								r.TreatDate = InsInfoList.TreatDate;
								r.ID = InsInfoList.GalreriaID;
								r.ChartID = InsInfoList.ChartId;
								r.Name = InsInfoList.Name;
								// Here UnionType is copied straight from GalreriaUnionType,
								// without the 11/12 and VetDutyDiv 7 substitution that the
								// neighbouring checks in this loop apply.
								r.UnionType = InsInfoList.GalreriaUnionType;
								ChkResult.Add(r);
							}

							// The stored value is decrypted only when it is present. An empty
							// value stays empty, fails the length test that follows, and is
							// reported as a malformed resident number. The decrypted text must be
							// exactly 13 characters long; any other length, such as 12 or 14,
							// produces the warning.
							string Ssn = (InsInfoList.Ssn.Equals("") ? "" : CryptoHelper.Decrypt(InsInfoList.Ssn));
							
                            //? 주민번호가 13자 같은 지 검사
                            if (Ssn.Length != 13)
							{
								r = new ChkResultList();
								r.GalreriaDayID = InsInfoList.GalreriaDayId;
								r.Remark = "주민번호가 잘못되어있습니다.";
								r.TreatDate = InsInfoList.TreatDate;
								r.ID = InsInfoList.GalreriaID;
								r.ChartID = InsInfoList.ChartId;
								r.Name = InsInfoList.Name;
								r.UnionType = (InsInfoList.GalreriaUnionType == "11" || InsInfoList.GalreriaUnionType == "12") && InsInfoList.VetDutyDiv == "7" ? InsInfoList.UnionType : InsInfoList.GalreriaUnionType;
								ChkResult.Add(r);
							}

							// Desc2 decides which identifier is required. With Desc2 "2" an empty
							// UnionGiho is reported, and with Desc2 "1" an empty CardNumber is
							// reported by the next test. Any other Desc2 value skips both tests.
							if (InsInfoList.Desc2 == "2" && InsInfoList.UnionGiho.Equals(""))
							{
								r = new ChkResultList();
								r.GalreriaDayID = InsInfoList.GalreriaDayId;
								r.Remark = "보장기관기호가 누락되었습니다.";
								r.TreatDate = InsInfoList.TreatDate;
								r.ID = InsInfoList.GalreriaID;
								r.ChartID = InsInfoList.ChartId;
								r.Name = InsInfoList.Name;
								r.UnionType = (InsInfoList.GalreriaUnionType == "11" || InsInfoList.GalreriaUnionType == "12") && InsInfoList.VetDutyDiv == "7" ? InsInfoList.UnionType : InsInfoList.GalreriaUnionType;
								ChkResult.Add(r);
							}

							// Only Desc2 "1" reaches this test. Because Desc2 holds a single
							// value, one row can never trigger both this warning and the previous
							// one.
							if (InsInfoList.Desc2 == "1" && InsInfoList.CardNumber.Equals(""))
							{
								r = new ChkResultList();
								r.GalreriaDayID = InsInfoList.GalreriaDayId;
								r.Remark = "증번호가 누락되었습니다.";
								r.TreatDate = InsInfoList.TreatDate;
								r.ID = InsInfoList.GalreriaID;
								r.ChartID = InsInfoList.ChartId;
								r.Name = InsInfoList.Name;
								r.UnionType = (InsInfoList.GalreriaUnionType == "11" || InsInfoList.GalreriaUnionType == "12") && InsInfoList.VetDutyDiv == "7" ? InsInfoList.UnionType : InsInfoList.GalreriaUnionType;
								ChkResult.Add(r);
							}

                            // Reported when GalreriaDutiDiv is "C", DisRegPrson3, 4 and 5 are all
                            // non-empty, and the first non-space character of DisRegPrson3 is not
                            // "C". A DisRegPrson3 made only of spaces trims to empty, and then
                            // Substring(0, 1) throws into the catch. The order of the && terms
                            // matters: the emptiness test must run before Substring.
                            if (InsInfoList.GalreriaDutiDiv == "C" && InsInfoList.DisRegPrson3 != "" && InsInfoList.DisRegPrson3.TrimStart().Substring(0, 1) != "C"
								&& InsInfoList.DisRegPrson4 != "" && InsInfoList.DisRegPrson5 != "")
							{
								r = new ChkResultList();
								r.GalreriaDayID = InsInfoList.GalreriaDayId;
								r.Remark = "차상위코드가 환자 보험정보와 다릅니다. 보험내역을 재입력 해주세요.";
								r.TreatDate = InsInfoList.TreatDate;
								r.ID = InsInfoList.GalreriaID;
								r.ChartID = InsInfoList.ChartId;
								r.Name = InsInfoList.Name;
								r.UnionType = (InsInfoList.GalreriaUnionType == "11" || InsInfoList.GalreriaUnionType == "12") && InsInfoList.VetDutyDiv == "7" ? InsInfoList.UnionType : InsInfoList.GalreriaUnionType;
								ChkResult.Add(r);
							}

							// SelfFeeCode is searched for the letter M anywhere in it, and the
							// warning fires unless GalreriaUnionType is exactly "4". Example:
							// SelfFeeCode M001 with GalreriaUnionType 1 is reported, while the
							// same code with 4 is not.
							if (InsInfoList.SelfFeeCode.Contains("M") && InsInfoList.GalreriaUnionType != "4")
							{
								r = new ChkResultList();
								r.GalreriaDayID = InsInfoList.GalreriaDayId;
								r.Remark = "의료급여1종이 아닌 환자에게 본인부담면제 코드가 입력되어있습니다. 보험내역을 재입력 해주세요.";
								r.TreatDate = InsInfoList.TreatDate;
								r.ID = InsInfoList.GalreriaID;
								r.ChartID = InsInfoList.ChartId;
								r.Name = InsInfoList.Name;
								r.UnionType = (InsInfoList.GalreriaUnionType == "11" || InsInfoList.GalreriaUnionType == "12") && InsInfoList.VetDutyDiv == "7" ? InsInfoList.UnionType : InsInfoList.GalreriaUnionType;
								ChkResult.Add(r);
							}

							// Runs only when a SelfFeeCode is set and differs from SelfPayGubun.
							// The else-if chain below sets i on the first branch that matches, and
							// the warning is added at most once, however many branches could have
							// matched.
							if (InsInfoList.SelfFeeCode != "" && InsInfoList.SelfPayGubun != InsInfoList.SelfFeeCode)
							{
								bool i = false;
								// Each code list is one comma-joined string searched with
								// Contains, so this is a substring match. An empty SelfPayGubun is
								// contained in any string and therefore matches this first branch.
								if ("M003,M004,M006,M007,M008,B011,B014".Contains(InsInfoList.SelfPayGubun))
                                {
									i = true;
								}
								else if("M001,M002".Contains(InsInfoList.SelfPayGubun) && (InsInfoList.UnionGiho1 == welroRen.VariableMgr.ClinicInfo.gClinicNo || InsInfoList.UnionGiho2 == welroRen.VariableMgr.ClinicInfo.gClinicNo ))
                                {
                                    // Reached for M001 or M002 only when UnionGiho1 or UnionGiho2
                                    // equals the clinic number held in
                                    // welroRen.VariableMgr.ClinicInfo.gClinicNo.
                                    i = true;
                                }
								else if (InsInfoList.DisRegPrson2 != "" && InsInfoList.DisRegPrson2.Substring(19, 8).CompareTo(InsInfoList.TreatDate) >= 0 && InsInfoList.DisRegPrson2.Substring(17, 8).CompareTo(InsInfoList.TreatDate) < 0 && "M005,M015,M018".Contains(InsInfoList.SelfPayGubun))
								{
									// The DisRegPrson branches read two 8-character slices of the
									// registration string, at offsets 17 and 19, and compare them
									// with TreatDate as strings. The slice at 19 must be at or
									// after TreatDate and the slice at 17 before it. Any non-empty
									// DisRegPrson tested here must be at least 27 characters long,
									// or Substring throws into the catch. This branch accepts
									// M005, M015 or M018.
									i = true;
								}
								else if (InsInfoList.DisRegPrson4 != "" && InsInfoList.DisRegPrson4.Substring(19, 8).CompareTo(InsInfoList.TreatDate) >= 0 && InsInfoList.DisRegPrson4.Substring(17, 8).CompareTo(InsInfoList.TreatDate) < 0 && InsInfoList.SelfPayGubun == "M016")
								{
									// DisRegPrson4, and DisRegPrson5 in the next branch, accept
									// only M016, with the same two-slice window test.
									i = true;
								}
								else if (InsInfoList.DisRegPrson5 != "" && InsInfoList.DisRegPrson5.Substring(19, 8).CompareTo(InsInfoList.TreatDate) >= 0 && InsInfoList.DisRegPrson5.Substring(17, 8).CompareTo(InsInfoList.TreatDate) < 0 && InsInfoList.SelfPayGubun == "M016")
								{
									i = true;
								}
								else if (InsInfoList.DisRegPrson9 != "" && InsInfoList.DisRegPrson9.Substring(19, 8).CompareTo(InsInfoList.TreatDate) >= 0 && InsInfoList.DisRegPrson9.Substring(17, 8).CompareTo(InsInfoList.TreatDate) < 0 && "M015,M017".Contains(InsInfoList.SelfPayGubun))
								{
									// DisRegPrson9 accepts M015 or M017, using the full two-slice
									// window.
									i = true;
								}
								else if (InsInfoList.DisRegPrson10 != "" && InsInfoList.DisRegPrson10.Substring(19, 8).CompareTo(InsInfoList.TreatDate) >= 0 && "M015,M018".Contains(InsInfoList.SelfPayGubun))
								{
									// DisRegPrson10, and DisRegPrson11 in the next branch, test
									// only the slice at offset 19 against TreatDate. There is no
									// lower bound from offset 17, so any TreatDate up to that
									// slice passes.
									i = true;
								}
								else if (InsInfoList.DisRegPrson11 != "" && InsInfoList.DisRegPrson11.Substring(19, 8).CompareTo(InsInfoList.TreatDate) >= 0 && "M015,M018".Contains(InsInfoList.SelfPayGubun))
								{
									i = true;
								}
								else if (InsInfoList.DisRegPrson18 != "" && InsInfoList.DisRegPrson18.Substring(19, 8).CompareTo(InsInfoList.TreatDate) >= 0 && InsInfoList.DisRegPrson18.Substring(17, 8).CompareTo(InsInfoList.TreatDate) < 0 && "M015,M016,M019".Contains(InsInfoList.SelfPayGubun))
								{
									// DisRegPrson18 accepts M015, M016 or M019, using the full
									// two-slice window.
									i = true;
								}
								// i stays false when no branch matched, and then the differing
								// SelfFeeCode produces no warning.
								if (i)
                                {
									r = new ChkResultList();
									r.GalreriaDayID = InsInfoList.GalreriaDayId;
									r.Remark = "본인부담코드가 환자 보험정보와 다릅니다. 보험내역을 재입력 해주세요.";
									r.TreatDate = InsInfoList.TreatDate;
									r.ID = InsInfoList.GalreriaID;
									r.ChartID = InsInfoList.ChartId;
									r.Name = InsInfoList.Name;
									r.UnionType = (InsInfoList.GalreriaUnionType == "11" || InsInfoList.GalreriaUnionType == "12") && InsInfoList.VetDutyDiv == "7" ? InsInfoList.UnionType : InsInfoList.GalreriaUnionType;
									ChkResult.Add(r);
								}
							}
						}

						//? 부칙-2)
						if (welroRen.VariableMgr.ClinicInfo.gClinicKind == "5")
						{
							//? 부속 치과는 초진 진찰료 청구 불가
							var varFirstVisit = ltChargeChk.Where(t => t.ItemsCode.Substring(0, 3) == "AA1");
							// With gClinicKind "5", every charge row whose ItemsCode starts with
							// AA1 is reported, one warning per row. Two such rows in one visit
							// therefore give two entries.
							if (varFirstVisit.Any())
							{
								foreach (var inrow in varFirstVisit)
								{
									r = new ChkResultList();
									r.GalreriaDayID = inrow.GalreriaDayID;
									r.Remark = "부속 치과는 초진 진찰료를 청구할 수 없습니다.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									// For charge rows, the reporting rule reads UnionType and
									// VetDutyDiv from the charge row itself. It returns
									// RealUnionType, which is the kept insurance row's UnionType,
									// when UnionType is 11 or 12 and VetDutyDiv is 7. Otherwise it
									// returns the charge row's own UnionType. The many checks
									// below that build r.UnionType resolve it the same way.
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}
							}
						}
						else
						{
							// For any other clinic kind, each row whose code starts with AL needs
							// at least one InsuranceDiv 2 row in the same visit, or that AL row is
							// reported. ItemsCode cuts such as Substring(0, 2) run on every charge
							// row, so each code must be at least as long as the cut. A shorter
							// code throws into the catch and ends all later checks.
							var varAL = ltChargeChk.Where(a => a.ItemsCode.Substring(0, 2) == "AL");
							if (varAL.Any())
							{
								foreach (var inrow in varAL)
								{
									if (ltChargeChk.Where(t => t.GalreriaDayID == inrow.GalreriaDayID && t.InsuranceDiv == 2).Any() == false)
									{
										r = new ChkResultList();
										r.GalreriaDayID = inrow.GalreriaDayID;
										r.Remark = "앰플이 누락 되었음(의약품 관리료는 의약품 사용 시에만 청구 가능)";
										r.TreatDate = inrow.TreatDate;
										r.ID = inrow.ID;
										r.ChartID = inrow.ChartID;
										r.Name = inrow.Name;
										r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
										ChkResult.Add(r);
									}
								}
							}

						}

						//? 진료구분 검사 (야간)
						var varAA = ltChargeChk.Where(t => t.ItemsCode.Substring(0, 2).Equals("AA") && t.ItemsCode.Length >= 8 && "1, 2".Contains(t.ItemsCode.Substring(6, 1)));
						// varAA holds the AA rows at least 8 characters long whose seventh
						// character appears in the text "1, 2". Each such row is tested on its
						// own, first for a missing night time and then for a time outside the
						// night window.
						if (varAA.Any())
						{
							foreach (var chk in varAA)
							{
								// An empty NightTreatTime is reported here. The window test below
								// also requires a non-empty value, so an empty time yields only
								// this warning.
								if (chk.NightTreatTime == "")
								{
									r = new ChkResultList();
									r.GalreriaDayID = chk.GalreriaDayID;
									r.Remark = "야간 진료 시간이 누락되었음.";
									r.TreatDate = chk.TreatDate;
									r.ID = chk.ID;
									r.ChartID = chk.ChartID;
									r.Name = chk.Name;
									r.UnionType = (chk.UnionType == "11" || chk.UnionType == "12") && chk.VetDutyDiv == "7" ? chk.RealUnionType : (chk.UnionType == "11" || chk.UnionType == "12") && chk.VetDutyDiv == "7" ? chk.RealUnionType : chk.UnionType;
									ChkResult.Add(r);
								}

                                // DayOfWeek converts to 0 for Sunday through 6 for Saturday. So
                                // intWeek 6 selects the Saturday threshold of 12, and every other
                                // day uses 17. TreatDate must parse as a date, or
                                // Convert.ToDateTime throws into the catch, even when
                                // NightTreatTime is empty.
                                int intWeek = Convert.ToInt32(Convert.ToDateTime(chk.TreatDate).DayOfWeek);
								int DateTime = intWeek.Equals(6) ? 12 : 17;

								// The two characters at offset 3 of NightTreatTime are parsed as a
								// number, and the row is reported when that number lies from 9 up
								// to the day's threshold. Example: 15 on a Wednesday gives 9 ≤ 15
								// ≤ 17 and is reported; 15 on a Saturday exceeds 12 and passes; 8
								// is never reported. NightTreatTime needs at least five
								// characters.
								if (chk.NightTreatTime != "" && Convert.ToInt32(chk.NightTreatTime.Substring(3, 2)) >= 9 && !(Convert.ToInt32(chk.NightTreatTime.Substring(3, 2)) > DateTime))
								{
									r = new ChkResultList();
									r.GalreriaDayID = chk.GalreriaDayID;
									r.Remark = "야간 진료 외 시간에 야간 진료가 입력되었습니다.";
									r.TreatDate = chk.TreatDate;
									r.ID = chk.ID;
									r.ChartID = chk.ChartID;
									r.Name = chk.Name;
									r.UnionType = (chk.UnionType == "11" || chk.UnionType == "12") && chk.VetDutyDiv == "7" ? chk.RealUnionType : (chk.UnionType == "11" || chk.UnionType == "12") && chk.VetDutyDiv == "7" ? chk.RealUnionType : chk.UnionType;
									ChkResult.Add(r);
								}
							}
						}


						//? 진료구분 검사 (초진)
						var varAA1 = ltChargeChk.Where(t => t.ItemsCode.Substring(0, 2).Equals("AA"));
						if (varAA1.Any())
						{
							foreach (var def in varAA1)
							{
								// Each AA row's ItemsName keyword must agree with a fixed position
								// in its ItemsCode. 초진 needs a third character of 1 and 재진 needs
								// 2. 공휴 needs a seventh character of 5, 처방 a seventh of 9, and 야간
								// a seventh found in "1,2". 검진 needs an eighth found in "2,3". One
								// mismatch among the six is enough to report the row. The seventh-
								// and eighth-character tests run only when their keyword is
								// present, and then need codes of that length.
								if ((def.ItemsName.Contains("초진") && def.ItemsCode.Substring(2, 1) != "1") ||
									(def.ItemsName.Contains("재진") && def.ItemsCode.Substring(2, 1) != "2") ||
									(def.ItemsName.Contains("공휴") && def.ItemsCode.Substring(6, 1) != "5") ||
									(def.ItemsName.Contains("처방") && def.ItemsCode.Substring(6, 1) != "9") ||
									(def.ItemsName.Contains("야간") && !"1,2".Contains(def.ItemsCode.Substring(6, 1))) ||
									(def.ItemsName.Contains("검진") && !"2,3".Contains(def.ItemsCode.Substring(7, 1))))
								{
									r = new ChkResultList();
									r.GalreriaDayID = def.GalreriaDayID;
									r.Remark = "진료구분과 진찰료가 맞지 않습니다. 진료구분을 확인해 주세요.";
									r.TreatDate = def.TreatDate;
									r.ID = def.ID;
									r.ChartID = def.ChartID;
									r.Name = def.Name;
									r.UnionType = (def.UnionType == "11" || def.UnionType == "12") && def.VetDutyDiv == "7" ? def.RealUnionType : def.UnionType;
									ChkResult.Add(r);
								}
							}
						}

						//? 진료구분 검사 (아동/장애인)
						var varIB7 = ltChargeChk.Where(t => t.ItemsCode.Substring(0, 3) == "IB7");
						if (varIB7.Any())
						{
							foreach (var inrow in varIB7)
							{
								// The visit of an IB7 row is reported when it contains an AA row
								// and every row whose code does not contain IB7 has InsuranceDiv
								// 4, 7 or 8. The AA row itself must therefore fall in those
								// divisions. One warning is added per IB7 row of such a visit.
								if ((ltChargeChk.Where(i => i.GalreriaDayID == inrow.GalreriaDayID && i.ItemsCode.Substring(0, 2).Equals("AA")).Any() == true) &&
									ltChargeChk.Where(i => i.GalreriaDayID == inrow.GalreriaDayID && !i.ItemsCode.Contains("IB7") && !"4,7,8".Contains(i.InsuranceDiv.ToString())).Any() == false)
								{
									r = new ChkResultList();
									r.GalreriaDayID = inrow.GalreriaDayID;
									r.Remark = "아동/장애인 치과주치의만 입력 시 진찰료를 산정할 수 없습니다. 진료구분을 확인해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}
							}
						}

						//? 진료구분 검사 (구강검진)
						var varexam = ltChargeChk.Where(t => t.ItemsCode.Substring(0, 2).Equals("AA") && t.ItemsCode.Length >= 8 && "2, 3".Contains(t.ItemsCode.Substring(7, 1)));
						if (varexam.Any())
						{
							foreach (var inrow in varexam)
							{
								// The visit of an exam-type AA row is reported when none of its
								// rows has an InsuranceDiv other than 4, 7 or 8, and no
								// prescription shares the row's ID and TreatDate. InsuranceDiv is
								// turned into text and searched in "4,7,8", so only the values 4,
								// 7 and 8 count.
								if ((ltChargeChk.Where(t => t.GalreriaDayID == inrow.GalreriaDayID && !"4,7,8".Contains(t.InsuranceDiv.ToString())).Any() == false) &&
									ltPrescription.Where(p => p.ID == inrow.ID && p.TreatDate == inrow.TreatDate).Any() == false)
								{
									r = new ChkResultList();
									r.GalreriaDayID = inrow.GalreriaDayID;
									r.Remark = "구강검진 진찰료만 산정되었습니다. 보험 내역을 확인해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}
							}
						}

						// Rows whose TreatDiv is "000" are dropped before grouping. result then
						// keeps the rows of visits where no remaining row has InsuranceDiv 7, so a
						// visit whose only InsuranceDiv 7 row had TreatDiv "000" still qualifies.
						// SelectMany flattens the groups back into rows, so the loop below can
						// warn once per row rather than once per visit.
						var result = ltChargeChk.Where(t => t.TreatDiv != "000").GroupBy(group => group.GalreriaDayID).Where(t => t.All(i => i.InsuranceDiv != 7)).SelectMany(t => t);
						if (result.Any())
						{
							//? 일단 진찰료 검사
							HashSet<string> chkUcode = new HashSet<string>
							{
								"UA",
								"UB",
								"UD"
							};
							HashSet<string> chk3Code = new HashSet<string>
							{
								"U15",
								"IB7"
							};
							HashSet<string> chkNPCode = new HashSet<string>
							{
								"DNP01",
								"DNP03",
								"INP01"
							};

							foreach (var inrow in result)
							{
								// The visit passes when it has an InsuranceDiv 1 row that is a UA,
								// UB or UD code, a U15 or IB7 code, or any code other than exactly
								// DNP01, DNP03 or INP01. The last alternative accepts almost every
								// code. In practice the warning fires when the visit has no
								// InsuranceDiv 1 row, or only rows with those three codes. Every
								// ItemsCode in the visit needs at least three characters.
								if ((ltChargeChk.Where(t => t.GalreriaDayID == inrow.GalreriaDayID && t.InsuranceDiv == 1 &&
									(chkUcode.Contains(t.ItemsCode.Substring(0, 2)) || chk3Code.Contains(t.ItemsCode.Substring(0, 3)) || !chkNPCode.Contains(t.ItemsCode))).Any() == false))
								{
									r = new ChkResultList();
									r.GalreriaDayID = inrow.GalreriaDayID;
									r.Remark = "진찰료가 입력되지 않았습니다. 진찰료를 확인해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}
							}
						}


						//? 또 다른 검사1)
						//? 토요가산 검사
						var SaturAdd = ltChargeChk.Where(t => t.InsuranceDiv == 8);
						if (SaturAdd.Any())
						{
							foreach (var inrow in SaturAdd)
							{
								// itemCount sums Count over the visit's InsuranceDiv 8 rows, and
								// mainCount sums Count over its InsuranceDiv 1 or 7 rows whose
								// code starts with AA. Example: two AA rows with Count 1 each give
								// 2, and one InsuranceDiv 8 row with Count 1 gives 1, so the visit
								// is reported. The comparison runs once per InsuranceDiv 8 row, so
								// a visit with two such rows is reported twice.
								decimal itemCount = SaturAdd.Where(s => s.GalreriaDayID == inrow.GalreriaDayID).Sum(sum => sum.Count);
								decimal mainCount = ltChargeChk.Where(t => t.GalreriaDayID == inrow.GalreriaDayID &&
									(t.InsuranceDiv == 1 || t.InsuranceDiv == 7) && t.ItemsCode.StartsWith("AA")).Sum(sum => sum.Count);
								if (itemCount != mainCount)
                                {
									r = new ChkResultList();
									r.GalreriaDayID = inrow.GalreriaDayID;
									r.Remark = "진찰료 횟수와 토요가산 횟수가 맞지 않습니다. 진찰료를 확인해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r); 
								}
							}
						}

						//? 보호자 방문 검사
						var varMonitor = ltChargeChk.Where(t => t.ItemsCode.Substring(0, 2).Equals("AA") && t.ItemsCode.Length >= 8 && t.ItemsCode.Substring(5, 3) == "090");
						// Guardian-visit rows are AA codes of at least 8 characters whose sixth to
						// eighth characters are 090. Each one is reported when the same visit also
						// has an InsuranceDiv 8 row.
						if (varMonitor.Any())
						{
							foreach (var inrow in varMonitor)
							{
								if (ltChargeChk.Where(t => t.GalreriaDayID == inrow.GalreriaDayID && t.InsuranceDiv == 8).Any())
								{
									r = new ChkResultList();
									r.GalreriaDayID = inrow.GalreriaDayID;
									r.Remark = "보호자방문-처방전수령 진찰료 입력 시 토요가산은 산정할 수 없습니다. 진료구분을 확인해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}
							}
						}

						//? 비대면진료 검사
						var varIC01 = ltChargeChk.Where(t => t.ItemsCode.Substring(0, 4) == "IC01");
						if (varIC01.Any())
						{
							// Each IC01 row runs three independent tests on its visit. The tests
							// are for any InsuranceDiv 8 row, any InsuranceDiv 7 row whose code is
							// longer than five characters, and any row that is neither
							// InsuranceDiv 7 nor an IC01 code. One IC01 row can therefore yield up
							// to three warnings.
							foreach (var inrow in varIC01)
							{
								if (ltChargeChk.Where(t => t.GalreriaDayID == inrow.GalreriaDayID && t.InsuranceDiv == 8).Any())
								{
									r = new ChkResultList();
									r.GalreriaDayID = inrow.GalreriaDayID;
									r.Remark = "비대면진료 관리료 입력 시 토요가산은 산정할 수 없습니다. 진료구분을 확인해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}

								if (ltChargeChk.Where(t => t.GalreriaDayID == inrow.GalreriaDayID && t.InsuranceDiv == 7 && t.ItemsCode.Length > 5).Any())
								{
									r = new ChkResultList();
									r.GalreriaDayID = inrow.GalreriaDayID;
									r.Remark = "비대면진료 관리료 입력 시 진찰료에 가산을 산정할 수 없습니다. 진료구분을 확인해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}

								// Every ItemsCode in the visit needs at least four characters
								// here, because Substring(0, 4) runs on each row that is not
								// InsuranceDiv 7.
								if (ltChargeChk.Where(t => t.GalreriaDayID == inrow.GalreriaDayID && t.InsuranceDiv != 7 && !t.ItemsCode.Substring(0, 4).Equals("IC01")).Any())
								{
									r = new ChkResultList();
									r.GalreriaDayID = inrow.GalreriaDayID;
									r.Remark = "비대면진료 관리료 입력 시 행위를 산정할 수 없습니다. 진료 내역을 확인해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}
							}
						}

						//? 또 다른 검사2)
						//? 주상병 검사 P10.N
						var varDcode = ltChargeChk.GroupBy(d => d.GalreriaDayID);
						// A visit is reported when none of its rows marks any of the three
						// diagnosis slots with Kind "1". group.First() supplies the identity
						// fields, so each such visit gives one warning. Example: rows whose slots
						// carry Kind values 2, 2 and empty are reported, while a single 1 in any
						// slot clears the visit.
						var chkEmpty = varDcode.Where(group => group.All(d => d.Kind != "1" && d.Kind2 != "1" && d.Kind3 != "1"))
							.Select(group => group.First());

						if (chkEmpty.Any())
						{
							foreach (var inrow in chkEmpty.Distinct())
							{
								r = new ChkResultList();
								r.GalreriaDayID = inrow.GalreriaDayID;
								r.Remark = "주상병이 누락되었습니다.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}

						//? 복합상병 검사
						var query = from item in ltChargeChk
									from type in new[]
									{
											new { item.GalreriaDayID, item.TreatDate, item.ID, item.ChartID, item.Name, item.UnionType, item.RealUnionType, item.VetDutyDiv, item.DCode, item.Kind },
											new { item.GalreriaDayID, item.TreatDate, item.ID, item.ChartID, item.Name, item.UnionType, item.RealUnionType, item.VetDutyDiv, DCode = item.DCode2, Kind = item.Kind2 },
											new { item.GalreriaDayID, item.TreatDate, item.ID, item.ChartID, item.Name, item.UnionType, item.RealUnionType, item.VetDutyDiv, DCode = item.DCode3, Kind = item.Kind3 }
									}
									select type;

						// The query expands each charge row into three entries, one per diagnosis
						// slot. Each entry carries the row's identity and reporting fields
						// together with that slot's DCode and Kind, so all three slots can be
						// scanned as one sequence.
						var result2 = query.ToList();

						var primaryCodes = result2.Where(x => x.Kind == "1").GroupBy(group => new { group.GalreriaDayID, group.DCode }); // 주상병 코드별 그룹화
						var groupedPrimaryCodes = primaryCodes.GroupBy(group => group.Key.GalreriaDayID); // GalreriaDayID 별로 그룹화

						if (groupedPrimaryCodes.Any())
						{
							// primaryCodes holds one group per distinct primary DCode within a
							// visit, so a count above one means the visit names two different
							// primary codes. Example: K021 with Kind 1 on one row and K050 with
							// Kind2 1 on another give two keys and one warning. K021 marked
							// primary on two rows gives one key and no warning.
							foreach (var group in groupedPrimaryCodes)
							{
								if (primaryCodes.Where(d => d.Key.GalreriaDayID == group.Key).Count() > 1) // 같은 GalreriaDayID에 서로 다른 주상병이 두 개 이상
								{
									// The warning takes its identity and reporting fields from the
									// visit's first expanded entry, whichever slot that entry came
									// from.
									var inrow = result2.First(d => d.GalreriaDayID == group.Key);

									r = new ChkResultList();
									r.GalreriaDayID = inrow.GalreriaDayID;
									r.Remark = "주상병이 두개 이상입니다. 주상병을 확인 해주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}
							}
						}



						//? 주상병 구분 검사
						var chkpri = varDcode.Where(group => group.All(d =>
							(d.DCode != "" && d.Kind == "") ||
							(d.DCode2 != "" && d.Kind2 == "") ||
							(d.DCode3 != "" && d.Kind3 == ""))).Select(group => group.First());

						// A visit is reported only when every one of its rows has at least one
						// slot with a DCode but no Kind. A single fully classified row clears the
						// whole visit. Example: the rows (K021, empty) and (K021, 1) include one
						// row without the problem, so nothing is reported.
						if (chkpri.Any())
						{
							foreach (var inrow in chkpri.Distinct())
							{
								r = new ChkResultList();
								r.GalreriaDayID = inrow.GalreriaDayID;
								r.Remark = "상병 구분이 누락되었습니다.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}

						
						//? 또 다른 검사3)
						HashSet<string> ChkDCodeSet = new HashSet<string>
						{
							"K0026","K0027","K0028","K0041","K0042","K0043","K0045","K0046","K0060","K0061",
							"K0062","K0064","K0065","K0080","K0081","K0082","K0083","K0088","K0311","K0312",
							"K0313","K0320","K0321","K0322","K0323","K0324","K0328","K0329","K0680","K0688",
							"K0882","S0050","S0051","S0052","S0053","S0054","S0058","S0059","S0081","S0282",
							"S02820","S02821","S0329"
						};

						//? 치아구조와관계없는상병 검사
						var chkOut = varDcode.Where(group => group.All(d => ChkDCodeSet.Contains(d.DCode) || ChkDCodeSet.Contains(d.DCode2) || ChkDCodeSet.Contains(d.DCode3)))
							.Select(group => group.First());

						// A visit is reported when every row holds a code from ChkDCodeSet in at
						// least one slot. The match is exact, so a longer code that only starts
						// with a listed one does not count, and one row without a listed code
						// clears the visit.
						if (chkOut.Any())
						{
							foreach (var inrow in chkOut.Distinct())
							{
								r = new ChkResultList();
								r.GalreriaDayID = inrow.GalreriaDayID;
								r.Remark = "삭제 상병이 입력되었습니다.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}

						//? 또 다른 검사4)
						//? 의약분업 예외코드
						var chkJS002 = ltChargeChk.Where(t => t.InsuranceDiv == 2 && t.ItemsCode != "699900020" && t.JS002 == "");
						// Every InsuranceDiv 2 row without a JS002 value is reported, except rows
						// with the one excluded ItemsCode. One warning is added per row.
						if (chkJS002.Any())
						{
							foreach (var inrow in chkJS002.Distinct())
							{
								r = new ChkResultList();
								r.GalreriaDayID = inrow.GalreriaDayID;
								r.Remark = "의약분업예외코드(JS002)가 누락되었습니다.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}


						//? 무상수리 검사 (노인틀니, 임플란트 진료 시 진찰료는 산정되지 않습니다.)
						var chkIns = ltChargeChk
											.Where(t => t.ItemsCode.Substring(0, 2) == "UA" || t.ItemsCode.Substring(0, 2) == "UB" || t.ItemsCode.Substring(0, 3) == "U15").GroupBy(group => group.GalreriaDayID)
											.Select(group => group.First());
						if (chkIns.Any())
						{
							foreach (var inrow in chkIns.Distinct())
							{
								// chkIns takes the first UA, UB or U15 row of each visit and
								// reports the visit when it also holds DNP01, DNP03 or INP01 as an
								// exact code.
								if (ltChargeChk.Where(t => t.GalreriaDayID == inrow.GalreriaDayID && (t.ItemsCode == "DNP01" || t.ItemsCode == "DNP03" || t.ItemsCode == "INP01")).Any())
								{
									r = new ChkResultList();
									r.GalreriaDayID = inrow.GalreriaDayID;
									r.Remark = "노인틀니, 임플란트 진료 시 진찰료는 산정되지 않습니다. 무상수리 내역을 삭제해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}
							}
						}

						//? 무상수리 등록정보 검사
						//? 본인부담금이 100% 검사(단순 수리는 제외)
						var chkBreak = ltChargeChk
							.Where(t => t.ItemsCode.Substring(0, 2) == "UA" || t.ItemsCode.Substring(0, 2) == "UB")
							.GroupBy(group => new { group.GalreriaDayID, ItemsCode = group.ItemsCode.Substring(0, 2), group.Clause })
							.Select(group => new
							{
								group.Key.GalreriaDayID,
								group.Key.ItemsCode,
								group.Key.Clause,
								Count = group.Sum(x => x.Count),
								Item = group.First()
							});

						// chkBreak groups UA and UB rows by visit, two-letter prefix and Clause,
						// sums their Count, and keeps the first row as Item. The registration and
						// tooth fields are read only from that first row. Example: two UB rows in
						// one visit with the same Clause and Count 1 each form one group with
						// Count 2.
						if (chkBreak.Any())
						{
							foreach (var inrow in chkBreak)
							{
								if (inrow.ItemsCode.Contains("UA"))     // 틀니
								{
									char[] vartop = { '1', '2' };
									char[] varbottom = { '3', '4' };
									// A denture group is reported when DentTop and DentBottom are
									// both empty, when a tooth entry starting with 1 or 2 lacks
									// DentTop, or when one starting with 3 or 4 lacks DentBottom.
									// num[0] needs every comma-separated entry to be non-empty
									// whenever the first test does not already succeed. An empty
									// ToothNumber with one registration set throws into the catch.
									if ((inrow.Item.DentTop == "" && inrow.Item.DentBottom == "") ||
										(inrow.Item.ToothNumber.Split(',').Any(num => vartop.Contains(num[0])) && inrow.Item.DentTop == "") ||
										(inrow.Item.ToothNumber.Split(',').Any(num => varbottom.Contains(num[0])) && inrow.Item.DentBottom == ""))
									{
										r = new ChkResultList();
										r.GalreriaDayID = inrow.GalreriaDayID;
										r.Remark = "틀니 등록정보가 없습니다. 등록정보를 확인 후 입력해 주세요.";
										r.TreatDate = inrow.Item.TreatDate;
										r.ID = inrow.Item.ID;
										r.ChartID = inrow.Item.ChartID;
										r.Name = inrow.Item.Name;
										r.UnionType = (inrow.Item.UnionType == "11" || inrow.Item.UnionType == "12") && inrow.Item.VetDutyDiv == "7" ? inrow.Item.RealUnionType : (inrow.Item.UnionType == "11" || inrow.Item.UnionType == "12") && inrow.Item.VetDutyDiv == "7" ? inrow.Item.RealUnionType : inrow.Item.UnionType;
										ChkResult.Add(r);
									}
								}
								else if (inrow.ItemsCode.Contains("UB"))    // 임플란트
								{
									string[] Arr = inrow.Item.ToothNumber.Split(',');
									// With neither implant registration set, the group is
									// reported, and the tooth, count and Clause tests are skipped.
									if (inrow.Item.DentImpl1 == "" && inrow.Item.DentImpl2 == "")
									{
										r = new ChkResultList();
										r.GalreriaDayID = inrow.GalreriaDayID;
										r.Remark = "임플란트 등록정보가 없습니다. 등록정보를 확인 후 입력해 주세요.";
										r.TreatDate = inrow.Item.TreatDate;
										r.ID = inrow.Item.ID;
										r.ChartID = inrow.Item.ChartID;
										r.Name = inrow.Item.Name;
										r.UnionType = (inrow.Item.UnionType == "11" || inrow.Item.UnionType == "12") && inrow.Item.VetDutyDiv == "7" ? inrow.Item.RealUnionType : (inrow.Item.UnionType == "11" || inrow.Item.UnionType == "12") && inrow.Item.VetDutyDiv == "7" ? inrow.Item.RealUnionType : inrow.Item.UnionType;
										ChkResult.Add(r);
									}
									else 
									{
										if (inrow.Item.DentImpl1 != "" && inrow.Item.DentImpl2 != "")
										{
											// With both registrations set, the group is reported
											// only when neither one matches. Each value is
											// trimmed, and its second and third characters must
											// equal a whole tooth entry. Example: a trimmed value
											// whose second and third characters are 36 matches
											// ToothNumber "36,37" but not "46". Each set value
											// needs at least three characters after trimming.
											if (!Arr.Contains(inrow.Item.DentImpl1.TrimStart().Substring(1, 2)) && !Arr.Contains(inrow.Item.DentImpl2.TrimStart().Substring(1, 2)))
											{
												r = new ChkResultList();
												r.GalreriaDayID = inrow.GalreriaDayID;
												r.Remark = "임플란트 등록정보와 치아가 맞지 않습니다. 등록정보를 확인 후 입력해 주세요.";
												r.TreatDate = inrow.Item.TreatDate;
												r.ID = inrow.Item.ID;
												r.ChartID = inrow.Item.ChartID;
												r.Name = inrow.Item.Name;
												r.UnionType = (inrow.Item.UnionType == "11" || inrow.Item.UnionType == "12") && inrow.Item.VetDutyDiv == "7" ? inrow.Item.RealUnionType : (inrow.Item.UnionType == "11" || inrow.Item.UnionType == "12") && inrow.Item.VetDutyDiv == "7" ? inrow.Item.RealUnionType : inrow.Item.UnionType;
												ChkResult.Add(r);
											}
										}
										else
										{
											// countCh counts the single registration that is set,
											// unless it contains "*", so it is 0 or 1 in this
											// branch. The count test runs only when the tooth
											// matches. Example: DentImpl1 set without "*" and a
											// summed Count of 2 give 1 < 2, which is reported.
											// With "*" in it, countCh is 0 and any positive Count
											// is reported.
											int countCh = 0;
											countCh = countCh + ((inrow.Item.DentImpl1 != "" && !inrow.Item.DentImpl1.Contains("*")) ? 1 : 0);
											countCh = countCh + ((inrow.Item.DentImpl2 != "" && !inrow.Item.DentImpl2.Contains("*")) ? 1 : 0);
											if (inrow.Item.DentImpl1 != "" && !Arr.Contains(inrow.Item.DentImpl1.TrimStart().Substring(1, 2)))
											{
												r = new ChkResultList();
												r.GalreriaDayID = inrow.GalreriaDayID;
												r.Remark = "임플란트 등록정보와 치아가 맞지 않습니다. 등록정보를 확인 후 입력해 주세요.";
												r.TreatDate = inrow.Item.TreatDate;
												r.ID = inrow.Item.ID;
												r.ChartID = inrow.Item.ChartID;
												r.Name = inrow.Item.Name;
												r.UnionType = (inrow.Item.UnionType == "11" || inrow.Item.UnionType == "12") && inrow.Item.VetDutyDiv == "7" ? inrow.Item.RealUnionType : (inrow.Item.UnionType == "11" || inrow.Item.UnionType == "12") && inrow.Item.VetDutyDiv == "7" ? inrow.Item.RealUnionType : inrow.Item.UnionType;
												ChkResult.Add(r);
											}
											else if (inrow.Item.DentImpl2 != "" && !Arr.Contains(inrow.Item.DentImpl2.TrimStart().Substring(1, 2)))
											{
												r = new ChkResultList();
												r.GalreriaDayID = inrow.GalreriaDayID;
												r.Remark = "임플란트 등록정보와 치아가 맞지 않습니다. 등록정보를 확인 후 입력해 주세요.";
												r.TreatDate = inrow.Item.TreatDate;
												r.ID = inrow.Item.ID;
												r.ChartID = inrow.Item.ChartID;
												r.Name = inrow.Item.Name;
												r.UnionType = (inrow.Item.UnionType == "11" || inrow.Item.UnionType == "12") && inrow.Item.VetDutyDiv == "7" ? inrow.Item.RealUnionType : (inrow.Item.UnionType == "11" || inrow.Item.UnionType == "12") && inrow.Item.VetDutyDiv == "7" ? inrow.Item.RealUnionType : inrow.Item.UnionType;
												ChkResult.Add(r);
											}
											else if (countCh < inrow.Count)
											{
												r = new ChkResultList();
												r.GalreriaDayID = inrow.GalreriaDayID;
												r.Remark = "임플란트 등록정보갯수와 임플란트 입력 갯수가 맞지않습니다. 등록정보를 확인 후 입력해 주세요.";
												r.TreatDate = inrow.Item.TreatDate;
												r.ID = inrow.Item.ID;
												r.ChartID = inrow.Item.ChartID;
												r.Name = inrow.Item.Name;
												r.UnionType = (inrow.Item.UnionType == "11" || inrow.Item.UnionType == "12") && inrow.Item.VetDutyDiv == "7" ? inrow.Item.RealUnionType : (inrow.Item.UnionType == "11" || inrow.Item.UnionType == "12") && inrow.Item.VetDutyDiv == "7" ? inrow.Item.RealUnionType : inrow.Item.UnionType;
												ChkResult.Add(r);
											}

										}
										// The Clause test runs whenever at least one registration
										// is set, whatever the tooth and count results were. One
										// group can therefore yield two warnings.
										if (inrow.Item.Clause == "U")
										{
											r = new ChkResultList();
											r.GalreriaDayID = inrow.GalreriaDayID;
											r.Remark = "임플란트 행위가 본인부담 100분의 100으로 입력되었습니다. 등록정보를 확인 후 재입력해 주세요.";
											r.TreatDate = inrow.Item.TreatDate;
											r.ID = inrow.Item.ID;
											r.ChartID = inrow.Item.ChartID;
											r.Name = inrow.Item.Name;
											r.UnionType = (inrow.Item.UnionType == "11" || inrow.Item.UnionType == "12") && inrow.Item.VetDutyDiv == "7" ? inrow.Item.RealUnionType : (inrow.Item.UnionType == "11" || inrow.Item.UnionType == "12") && inrow.Item.VetDutyDiv == "7" ? inrow.Item.RealUnionType : inrow.Item.UnionType;
											ChkResult.Add(r);
										}
									}
								}
							}
						}

						//? 또 다른 검사5)
						//? 치면열구전색술(실란트)
						var sealchk = ltChargeChk.Where(t => t.ItemsCode.Substring(0, 5) == "U2390").GroupBy(group => group.GalreriaDayID)
											.Select(group => group.First());
						if (sealchk.Any())
						{
							foreach (var inrow in sealchk)
							{
								// Age comes from ltTreatChk. A visit with no entry there skips the
								// age test but still gets the diagnosis test below. Ages up to 18
								// pass, and 19 or more is reported.
								var ob1 = ltTreatChk.FirstOrDefault(p => p.GalreriaDayId == inrow.GalreriaDayID);
								if (ob1 != null)
								{
									if (ob1.Age > 18)
									{
										r = new ChkResultList();
										r.GalreriaDayID = inrow.GalreriaDayID;
										r.Remark = "치면열구전색술(실란트)는 만 18세 이하만 청구 가능합니다.";
										r.TreatDate = inrow.TreatDate;
										r.ID = inrow.ID;
										r.ChartID = inrow.ChartID;
										r.Name = inrow.Name;
										r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
										ChkResult.Add(r);
									}
								}

								//? 상병 검증 추가
								if (inrow.DCode != "Z298" && inrow.DCode2 != "Z298" && inrow.DCode3 != "Z298")
								{
									// Only the visit's first U2390 row is examined, so Z298 on a
									// later sealant row of the same visit does not clear the
									// warning.
									r = new ChkResultList();
									r.GalreriaDayID = inrow.GalreriaDayID;
									r.Remark = "치면열구전색술(실란트)의 경우 Z298[기타 명시된 예방적 조치] 상병으로만 청구 가능합니다.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}
							}
						}

						//? 소아가산 검사
						HashSet<string> chkGasan1 = new HashSet<string>
						{
							"U0010",
							"U0011",
							"U0012",
							"U0050",
							"U0060",
							"U0090",
							"U0101",
							"U0111",
							"U0116",
							"U0121",
							"U0126",
							"U0131",
							"U0132",
							"U0133",
							"U0134",
							"U0135",
							"U0136",
							"U0137",
							"U0138",
							"U0151",
							"U0152",
							"U0153",
							"U0154",
							"U0210",
							"U2390",
							"U0119"			//2022-04-29 추가
						};
						HashSet<string> chkGasan2 = new HashSet<string>
						{
							"L0800",
							"L0901",
							"L0902",
							"L0903",
							"L0904",
							"L0905"
						};
						// A row qualifies when its first five characters are in either set or its
						// code starts with G or H, its InsuranceDiv is not 4, and its sixth
						// character is 3. Substring(0, 5) runs before the length test, so every
						// ItemsCode needs at least five characters here. The warning fires for Age
						// 8 or more, while Age 7 passes.
						var gasanchk = ltChargeChk.Where(t => (chkGasan1.Contains(t.ItemsCode.Substring(0, 5)) || chkGasan2.Contains(t.ItemsCode.Substring(0, 5)) ||
												t.ItemsCode.Substring(0, 1) == "G" || t.ItemsCode.Substring(0, 1) == "H")  && t.InsuranceDiv != 4 && t.ItemsCode.Length > 5 && t.ItemsCode.Substring(5, 1) == "3");
						if (gasanchk.Any())
						{
							foreach (var inrow in gasanchk)
							{
								var ob1 = ltTreatChk.FirstOrDefault(p => p.GalreriaDayId == inrow.GalreriaDayID);
								if (ob1 != null)
								{
									if (ob1.Age >= 8)
									{
										r = new ChkResultList();
										r.GalreriaDayID = inrow.GalreriaDayID;
										r.Remark = "소아 가산 코드가 입력되었습니다. 보험 내역을 확인해 주세요.";
										r.TreatDate = inrow.TreatDate;
										r.ID = inrow.ID;
										r.ChartID = inrow.ChartID;
										r.Name = inrow.Name;
										r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
										ChkResult.Add(r);
									}
								}
							}
						}

						//? 70세 이상 검사
						var gasanchk1 = ltChargeChk.Where(t => chkGasan2.Contains(t.ItemsCode.Substring(0, 5)) && t.InsuranceDiv != 4 && t.ItemsCode.Length > 5 && t.ItemsCode.Substring(5, 1) == "4");
						// Only chkGasan2 codes with a sixth character of 4 and an InsuranceDiv
						// other than 4 are checked. Age below 70 is reported, and 70 itself
						// passes.
						if (gasanchk1.Any())
						{
							foreach (var inrow in gasanchk1)
							{
								var ob1 = ltTreatChk.FirstOrDefault(p => p.GalreriaDayId == inrow.GalreriaDayID);
								if (ob1 != null)
								{
									if (ob1.Age < 70)
									{
										r = new ChkResultList();
										r.GalreriaDayID = inrow.GalreriaDayID;
										r.Remark = "70세 이상 가산 코드가 입력되었습니다. 보험 내역을 확인해 주세요.";
										r.TreatDate = inrow.TreatDate;
										r.ID = inrow.ID;
										r.ChartID = inrow.ChartID;
										r.Name = inrow.Name;
										r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
										ChkResult.Add(r);
									}
								}
							}
						}

						HashSet<string> chkAA6 = new HashSet<string>
						{
							"6",
							"B"
						};
						HashSet<string> chkAA1 = new HashSet<string>
						{
							"1",
							"A"
						};
						// Only InsuranceDiv 7 codes of at least 8 characters are checked, and
						// their sixth character must be one of the four values held in chkAA6 and
						// chkAA1.
						var chkAACount = ltChargeChk.Where(t => t.InsuranceDiv == 7 && t.ItemsCode.Length >= 8 && (chkAA6.Contains(t.ItemsCode.Substring(5, 1)) || chkAA1.Contains(t.ItemsCode.Substring(5, 1))));
						if (chkAACount.Any())
						{
							foreach (var inrow in chkAACount)
							{
								var ob1 = ltTreatChk.FirstOrDefault(p => p.GalreriaDayId == inrow.GalreriaDayID);
								if (ob1 != null)
								{
									r = new ChkResultList();
									// The first matching rule wins. Age 6 or more with a sixth
									// character of 6 or B is reported under the under-6 message.
									// Otherwise, Age 1 or more with 1 or A is reported under the
									// under-1 message. Example: Age 7 with B fails the first rule,
									// Age 3 with A fails the second, and Age 0 with A matches
									// neither, so nothing is added.
									if (ob1.Age >= 6 && chkAA6.Contains(inrow.ItemsCode.Substring(5, 1))) r.Remark = "6세 미만 소아 진찰료가 입력되어 있습니다. 확인 후 재 입력해 주세요.";
									else if (ob1.Age >= 1 && chkAA1.Contains(inrow.ItemsCode.Substring(5, 1))) r.Remark = "1세 미만 소아 진찰료가 입력되어 있습니다. 확인 후 재 입력해 주세요.";
									// r is added only when one of the two rules set Remark. A row
									// that matched neither leaves its fresh object unused.
									if (r.Remark != null)
									{
										r.GalreriaDayID = inrow.GalreriaDayID;
										r.TreatDate = inrow.TreatDate;
										r.ID = inrow.ID;
										r.ChartID = inrow.ChartID;
										r.Name = inrow.Name;
										r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
										ChkResult.Add(r);
									}
								}
							}
						}

						//? 광중합형 복합 레진 충전 검사
						HashSet<string> chkResin = new HashSet<string>
						{
							"U0239",
							"U0240",
							"U0241"
						};
						var chkResinrow = ltChargeChk.Where(t => chkResin.Contains(t.ItemsCode.Substring(0, 5)) && t.InsuranceDiv != 4);
						if (chkResinrow.Any())
						{
							// Each resin row runs three independent tests: the JX999 detail, the
							// diagnosis and the age. One row can therefore give up to three
							// warnings.
							foreach (var inrow in chkResinrow)
							{
								if (string.IsNullOrEmpty(inrow.JXResin))
								{
									r = new ChkResultList();
									r.GalreriaDayID = inrow.GalreriaDayID;
									r.Remark = "광중합형 복합 레진 충전의 와동급수/충전면수 특정내역(JX999)이 입력되지 않았습니다. 확인 후 재입력 해주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}
								else if (!(inrow.JXResin.Length == 3 && inrow.JXResin.Contains("/") && int.TryParse(inrow.JXResin.Substring(0, 1), out int num1) && int.TryParse(inrow.JXResin.Substring(2, 1), out int num2)))
                                {
									// JXResin must be exactly three characters, with a digit
									// first, a digit third and a slash present. Example: 2/3
									// passes; 23/ fails because its third character is not a
									// digit; 2-3 fails because it has no slash.
									r = new ChkResultList();
									r.GalreriaDayID = inrow.GalreriaDayID;
									r.Remark = "광중합형 복합 레진 충전의 특정내역이 형식에 맞지 않습니다.(와동급수/충전면수) 확인 후 재입력 해주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}

								//? 상병 검증 추가
								if (!(inrow.DCode.StartsWith("K02") || inrow.DCode2.StartsWith("K02") || inrow.DCode3.StartsWith("K02")))
								{
									// The diagnosis test is a prefix match on K02 in any of the
									// three slots. An empty slot never matches, so a row with no
									// diagnosis at all is reported.
									r = new ChkResultList();
									r.GalreriaDayID = inrow.GalreriaDayID;
									r.Remark = "광중합형 복합 레진 충전의 경우 우식 상병(K020~K029)만 청구가 가능합니다.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}

								var ob1 = ltTreatChk.FirstOrDefault(p => p.GalreriaDayId == inrow.GalreriaDayID);
								if (ob1 != null)
								{
									// Only the upper bound is tested here: Age 13 or more is
									// reported, and 12 passes. The lower bound of 5 is tested on
									// the 진료확인 page.
									if (ob1.Age > 12)
									{
										r = new ChkResultList();
										r.GalreriaDayID = inrow.GalreriaDayID;
										r.Remark = "광중합형 복합 레진 충전은 만 5세부터 만 12세까지만 청구가 가능합니다.";
										r.TreatDate = inrow.TreatDate;
										r.ID = inrow.ID;
										r.ChartID = inrow.ChartID;
										r.Name = inrow.Name;
										r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
										ChkResult.Add(r);
									}
								}
							}
						}

						//? 치석제거 검사(전악)
						var sikchk = ltChargeChk.Where(t => t.ItemsCode == "U2233");
						if (sikchk.Any())
						{
							foreach (var inrow in sikchk)
							{
								// Sik sums Count over the visit's U2233 rows. A total above 1 is
								// reported once per U2233 row, so two rows with Count 1 each give
								// two identical warnings.
								decimal Sik = sikchk.Where(s => s.GalreriaDayID == inrow.GalreriaDayID).Sum(sum => sum.Count);

								if (Sik > 1)
								{
									r = new ChkResultList();
									r.GalreriaDayID = inrow.GalreriaDayID;
									r.Remark = "치석제거(전악)은 일일 최대 1회까지 산정 가능합니다.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}
							}
						}

						//? 등록번호 특정내역 검사
						var chkUD = ltChargeChk.Where(t => t.ItemsCode.Substring(0, 2) == "UD" && (t.MT054 == "" || t.MT054.Substring(1, 1) != t.ItemsCode.Substring(2, 1)));
						// UD rows are reported when MT054 is empty or its second character differs
						// from the code's third character. Example: a code whose third character
						// is 1 needs an MT054 with 1 in second place. A non-empty MT054 of one
						// character throws into the catch.
						if (chkUD.Any())
						{
							foreach (var inrow in chkUD)
							{
								r = new ChkResultList();
								r.GalreriaDayID = inrow.GalreriaDayID;
								r.Remark = inrow.ItemsName + "의 등록번호 특정내역(MT054)이 입력되지 않았습니다. 확인 후 재입력 해주세요.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}
						
						//? 진료의뢰(회송) 특정내역 검사
						var chkIA = ltChargeChk.Where(t => t.ItemsCode.Substring(0, 2) == "IA" && t.MT066 == "");
						// IA rows are reported whenever MT066 is empty. The content of a non-empty
						// MT066 is not checked.
						if (chkIA.Any())
						{
							foreach (var inrow in chkIA)
							{
								r = new ChkResultList();
								r.GalreriaDayID = inrow.GalreriaDayID;
								r.Remark = "진료의뢰(회송)번호 특정내역(MT066)이 입력되지 않았습니다. 확인 후 재입력 해주세요.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}

						//? 시설공동이용병원 종별가산율 설정 검사
						var chkJS006 = ltChargeChk.Where(t => t.JS006 != "");
						if (chkJS006.Any())
						{
							foreach (var inrow in chkJS006)
							{
								// The first eight characters of JS006 are matched against ClinicNo
								// in Table 3, and only clinics whose AddRate is the string "0" are
								// reported. The message uses the first match's ClinicName. A
								// non-empty JS006 shorter than eight characters throws into the
								// catch.
								var selCmt = mdsAll.Tables[3].AsEnumerable().Where(c => c.Field<string>("ClinicNo") == inrow.JS006.Substring(0, 8) && c.Field<string>("AddRate") == "0");
								
								if (selCmt.Any())
								{
									r = new ChkResultList();
									r.GalreriaDayID = inrow.GalreriaDayID;
									r.Remark = "시설공동이용병원 (" + selCmt.First().Field<string>("ClinicName") + ") 종별가산율이 설정되지 않았습니다. 위탁병원정보에서 종별가산율을 설정해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}
							}
						}

						//? 위탁검사 특정내역 검사
						var chkJS005 = ltChargeChk.Where(t => t.ItemsName.Contains("검사") && t.Count == 1.1M && t.JS005 == "");
						// A row is checked when its name contains the 검사 keyword, its Count is
						// exactly 1.1 and JS005 is empty. As decimals, 1.10 equals 1.1, while 1.0
						// does not.
						if (chkJS005.Any())
						{
							foreach (var inrow in chkJS005)
							{
								r = new ChkResultList();
								r.GalreriaDayID = inrow.GalreriaDayID;
								r.Remark = "검체검사위탁 특정내역(JS005)이 입력되지 않았습니다. 확인 후 재입력 해주세요.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}

						//? 위탁검사 1.1원
						//? 20240101부터 위탁검사 계산방식 변경
						var checkpres = ltChargeChk.Where(t => t.JS005 != "" && Convert.ToInt32(t.TreatDate.Replace("-", "")) >= 20240101 && (t.ItemsCode.Length <= 8 || (t.ItemsCode.Length > 8 && t.ItemsCode.Substring(8, 1) != "Z")));
						// For rows with a JS005 detail dated on or after the cutoff in the filter,
						// the row is reported unless its ItemsCode has at least nine characters
						// with Z as the ninth. The date test runs only for rows with JS005, and
						// their TreatDate, with dashes removed, must parse as an integer. Example:
						// an 8-character code is reported.
						if (checkpres.Any())
						{
							foreach(var inrow in checkpres)
                            {
								r = new ChkResultList();
								r.GalreriaDayID = inrow.GalreriaDayID;
								r.Remark = inrow.ItemsName + " 진료코드가 위탁검사 코드가 아닙니다. 확인 후 재입력 해주세요.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
                                ChkResult.Add(r);
							}
						}


						//? 치면세마
						var chkResin2 = ltChargeChk.Where(t => Convert.ToInt32(t.TreatDate.Replace("-", "")) >= 20220401 && t.ItemsCode.Substring(0, 5) == "U2231").GroupBy(group => group.GalreriaTreatID)
										.Select(group => group.First());
						// The date conversion runs before the code test, so every charge row's
						// TreatDate, with dashes removed, must parse as an integer, or the run
						// ends in the catch. Rows are reduced to one per GalreriaTreatID.
						if (chkResin2.Any())
						{
							foreach (var inrow in chkResin2)
							{
								var toothNum = inrow.ToothNumber.Split(',');
								// chkResin2 already holds one row per GalreriaTreatID, so this sum
								// equals that row's Count.
								var Count = chkResin2.Where(t => t.GalreriaTreatID == inrow.GalreriaTreatID).Sum(sum => sum.Count);

								// toothNum has at most one entry when ToothNumber has no comma,
								// and that includes an empty ToothNumber. Example: ToothNumber 11
								// with Count 1 is reported, while 11 with Count 0.5, or 11,12 with
								// any Count, is not.
								if (toothNum.Count() <= 1 && Count > 0.5M)
								{
									r = new ChkResultList();
									r.GalreriaDayID = inrow.GalreriaDayID;
									r.Remark = "1-2개 치아에 치면세마를 시행한 경우 50%만 산정 해야 합니다.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}
							}
						}

						//? 당일 보험내역이 2개이상인지 검사
						var chkList = ltChargeChk.GroupBy(group => new { group.ID, group.TreatDate })
							.Where(group => group.Select(t => t.GalreriaDayID).Distinct().Count() > 1);

						// Groups are keyed on ID and TreatDate. Every row of a patient-day with
						// more than one GalreriaDayID is reported, so a busy day yields many entries.
						if (chkList.Any())
						{
							foreach (var group in chkList)
							{
								foreach (var inrow in group)
								{
									r = new ChkResultList();
									r.GalreriaDayID = inrow.GalreriaDayID;
									r.Remark = "당일 보험내역이 1개이상입니다. 확인 후 재입력 해주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r); 
								}
							}
						}


						//? 진료확인번호가 누락되었을 때
						if (mdsAll.Tables.Count > 5)
						{
							// Each Table 4 row becomes one warning as it stands. UnionType is
							// copied without the veteran rule, and GalreriaDayID must parse as an
							// integer.
							foreach (DataRow dataRow in mdsAll.Tables[4].Rows)
							{
								r = new ChkResultList();
								r.GalreriaDayID = Convert.ToInt32(dataRow["GalreriaDayID"].ToString());
								r.Remark = dataRow["Gubun"].ToString() + "진료확인번호가 누락되었습니다.";
								r.TreatDate = dataRow["TreatDate"].ToString();
								r.ID = dataRow["ID"].ToString();
								r.ChartID = dataRow["ChartID"].ToString();
								r.Name = dataRow["Name"].ToString();
								r.UnionType = dataRow["UnionType"].ToString();
								ChkResult.Add(r);
							}
						}
						// Only entries with a real GalreriaDayID count towards these flags. Entries
						// from the other pages always carry -1 and never do. The flags are
						// computed only on this page. Each UnionType here must parse as an
						// integer, otherwise Convert.ToInt32 throws into the outer catch. Bands:
						// GenChk is below 4, MediChk is 4 to 8, VetChk is the strings "11" or
						// "12".
						GenChk = ChkResult.Where(c => c.GalreriaDayID != -1 && Convert.ToInt32(c.UnionType) < 4).Any();
						MediChk = ChkResult.Where(c => c.GalreriaDayID != -1 && Convert.ToInt32(c.UnionType) > 3 && Convert.ToInt32(c.UnionType) < 9).Any();
						VetChk = ChkResult.Where(c => c.GalreriaDayID != -1 && (c.UnionType == "11" || c.UnionType == "12")).Any();
					}
					else if (mstrselectedPage == "진료확인")
					{
						// result keeps the first UA, UB or U15 row of each visit. Each visit is
						// then tested once for an AA row and once for the implant stage codes.
						var result = ltChargeChk.Where(t => t.ItemsCode.Substring(0, 2) == "UA" || t.ItemsCode.Substring(0, 2) == "UB" || t.ItemsCode.Substring(0, 3) == "U15")
								.GroupBy(group => group.GalreriaDayID)
								.Select(group => group.First());

						if (result.Any())
						{
							foreach (var inrow in result.Distinct())
							{
								if (ltChargeChk.Where(d => d.GalreriaDayID == inrow.GalreriaDayID && d.ItemsCode.Substring(0, 2) == "AA").Any())
								{
									r = new ChkResultList();
									// Every warning on this page and on the 내역설명 and 상병확인 pages
									// uses GalreriaDayID -1. That keeps them out of the GenChk, MediChk
									// and VetChk flags, so they work as advisories rather than
									// claim errors.
									r.GalreriaDayID = -1;
									r.Remark = "노인틀니, 임플란트 진료 시 진찰료는 심사조정될 수 있습니다.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}

								// This counts rows, not Count values. Two or more rows starting
								// with UB11 or UB12 in the visit are reported, including two UB11
								// rows with no UB12.
								if (ltChargeChk.Where(d => d.GalreriaDayID == inrow.GalreriaDayID &&
									(d.ItemsCode.Substring(0, 4) == "UB11" || d.ItemsCode.Substring(0, 4) == "UB12")).Count() > 1)
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = "임플란트 1, 2단계 동시 시행시 심사조정 대상이 됩니다.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}
							}
						}

						//? X-Ray 등록코드 검사
						HashSet<string> ChkXRaySet = new HashSet<string>
						{
							"U4415","U4416","U4417","U1051","U1052","U4561","U4562","U4563","U4564"
						};

						HashSet<string> ChkXRayCode = new HashSet<string>
						{
							"G9101","G9102","G9103","G9104","G9105"
						};

						var chkXraycode = ltChargeChk.Where(t => ChkXRaySet.Contains(t.ItemsCode.Substring(0, 5)));
						if (chkXraycode.Any())
						{
							foreach (var inrow in chkXraycode)
							{
								// strTeeth holds the procedure row's tooth entries exactly as
								// split, for the whole-entry overlap test that follows.
								string[] strTeeth = inrow.ToothNumber.Split(',');
								// A procedure passes when its visit holds a row from ChkXRayCode
								// that shares at least one whole tooth entry with it, or any row
								// whose code contains G9701, whatever its teeth. Otherwise an
								// advisory is built.
								if (!ltChargeChk.Where(t => t.GalreriaDayID == inrow.GalreriaDayID && ChkXRayCode.Contains(t.ItemsCode.Substring(0, 5)) &&
									t.ToothNumber.Split(',').Intersect(strTeeth).Any()).Any() &&		// X-RAY 공통은 아니지만 청구코드에 포함됨.
									!ltChargeChk.Where(t => t.GalreriaDayID == inrow.GalreriaDayID && t.ItemsCode.Contains("G9701")).Any())    //기본 X-RAY를 찍어도 인정되므로 그러면 문제없슴.
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									string strRemark = "";
									// Every code that passes the filter has a case here, so
									// strRemark is set for each row that reaches this switch.
									switch (inrow.ItemsCode.Substring(0, 5))
									{
										case "U4415":
										case "U4416":
										case "U4417":
											strRemark = "매복발치 청구 시 X-Ray 촬영 필요";
											break;
										case "U1051":
										case "U1052":
											strRemark = "치은박리소파술 청구 시 X-Ray 촬영 필요";
											break;
										case "U4561":
										case "U4562":
										case "U4563":
										case "U4564":
											strRemark = "치근낭적출술 청구 시 X-Ray 촬영 필요";
											break;
									}

									if (strRemark != "")
									{
										r.Remark = strRemark;
										ChkResult.Add(r); 
									}
								}
							}
						}

						//? 즉일 충전 검사
						var chkNano = ltChargeChk.Where(t => t.ItemsCode.Substring(0, 5) == "U0060");
						if (chkNano.Any())
						{
							foreach (var inrow in chkNano)
							{
								// The filling material must be on the same GalreriaTreatID, as an
								// InsuranceDiv 3 row whose code starts with L. A material row
								// elsewhere in the visit does not count.
								if (!ltChargeChk.Where(t => t.GalreriaDayID == inrow.GalreriaDayID && t.GalreriaTreatID == inrow.GalreriaTreatID && t.InsuranceDiv == 3 &&
								t.ItemsCode.Substring(0, 1) == "L").Any())
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = "즉일 충전 청구 시 충전 재료가 필요합니다.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}

								string[] strTeeth = inrow.ToothNumber.Split(',');
								// A second U0060 row in the same visit, with a different
								// GalreriaTreatID and a shared tooth entry, is reported. Each row
								// of such a pair finds the other, so a pair yields two warnings.
								if (ltChargeChk.Where(t => t.GalreriaDayID == inrow.GalreriaDayID &&
												t.GalreriaTreatID != inrow.GalreriaTreatID &&
												t.ItemsCode.Substring(0, 5) == "U0060" &&
												t.ToothNumber.Split(',').Intersect(strTeeth).Any()).Any())
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = "즉일 충전 처치는 1일 1치당 1회만 산정 가능합니다.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}
							}
						}


						//? 1일 1회 검사 (수술후, 파노라마 등)
						var chkSuland = ltChargeChk.Where(t => t.ItemsCode.Substring(0, 5) == "G9701" || t.ItemsCode.Substring(0, 5) == "G9761" ||
						  t.ItemsCode.Substring(0, 4) == "U221" || t.ItemsCode.Substring(0, 4) == "U222");

						//? 치료상병상관없이 동일하게 조건이 붙기 때문에 조건을 찾아서 가져옴.
						if (chkSuland.Any())
						{
							// Rows are grouped per visit into G when the code contains 97, U1 when
							// it contains U221, and U2 otherwise. A G group summing above 1.5, or
							// a U group above 1.1, is over the limit. Example: G9701 with Count 1
							// plus G9761 with Count 1 sum to 2 in group G, which is over.
							var resultG = chkSuland.GroupBy(g => new { g.GalreriaDayID, Group = g.ItemsCode.Contains("97") ? "G" : g.ItemsCode.Contains("U221") ? "U1" : "U2" })
								.Select(g => new { g.Key.GalreriaDayID, g.Key.Group, SumCount = g.Sum(x => x.Count) })
								.Where(s => (s.Group == "G" && s.SumCount > 1.5M) || (s.Group.Contains("U") && s.SumCount > 1.1M));

							if (resultG.Any())
							{
								// Every chkSuland row of a visit with any over-limit group is
								// reported, labelled by that visit's first over-limit group.
								// Example: a visit with G rows summing to 2 and one U221 row with
								// Count 1 also reports the U221 row, under the 파노라마 label.
								foreach (var inrow in chkSuland)
								{
									var matchingRow = resultG.Where(t => t.GalreriaDayID == inrow.GalreriaDayID);

									if (matchingRow != null && matchingRow.Any())
                                    {
										string retStr = "";
										switch (matchingRow.First().Group)
										{
											case "G":
												retStr = "파노라마";
												break;
											case "U1":
												retStr = "수술후 처치";
												break;
											case "U2":
												retStr = "치주치료후 처치";
												break;
										}

										r = new ChkResultList();
										r.GalreriaDayID = -1;
										r.Remark = retStr + "1일 1회 초과 산정 시 심사 조정될 수 있습니다.";
										r.TreatDate = inrow.TreatDate;
										r.ID = inrow.ID;
										r.ChartID = inrow.ChartID;
										r.Name = inrow.Name;
										r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
										ChkResult.Add(r); 
									}
								}
							}
						}

						//? 치석제거(전악), 치근활택술, 치주소파술, 지각과민처치 검사
						HashSet<string> chkUXCode = new HashSet<string>
						{
							"U2232","U2233","U2240","U1010"
						};

						var chkUXTeeth = ltChargeChk.Where(t => chkUXCode.Contains(t.ItemsCode.Substring(0, 5)));
						if (chkUXTeeth.Any())
						{
							foreach (var inrow in chkUXTeeth)
							{
								// Each listed procedure row is reported when its visit also has
								// U0041 or UX001. The message asks for a site check, and its label
								// comes from the row's own code.
								if (ltChargeChk.Where(t => t.GalreriaDayID == inrow.GalreriaDayID && (t.ItemsCode.Substring(0, 5) == "U0041" || t.ItemsCode.Substring(0, 5) == "UX001")).Any())
								{
									string retStr = "";
									switch (inrow.ItemsCode.Substring(0, 5))
									{
										case "U2232":
										case "U2233":
											retStr = "치석제거";
											break;
										case "U2240":
											retStr = "치근활택술";
											break;
										case "U1010":
											retStr = "치주소파술";
											break;
									}

									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = retStr + "와(과) 지각과민처치가 같은 부위에 입력됐는지 확인해 주세요. (다른 부위 청구 가능, 동일 부위 시 " + retStr + "만 산정 가능)";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r); 
								}
							}
						}

						//? 치과전달마취(하치조신경블록크), 치과전달마취(후상치조신경블록크) 검사
						HashSet<string> chkAnesthesia = new HashSet<string>
						{
							"L0800","L0901","L0902","L0903","L0904","L0905"
						};

						// Count % 1 is the fractional part, so only counts ending in exactly .5
						// are reported. Example: 1.5 and 0.5 are reported, while 2 and 1.25 are
						// not.
						var chkAn = ltChargeChk.Where(t => chkAnesthesia.Contains(t.ItemsCode.Substring(0, 5)) && t.InsuranceDiv != 4 && t.Count % 1 == 0.5M);
						if (chkAn.Any())
						{
							foreach (var inrow in chkAn)
							{
								r = new ChkResultList();
								r.GalreriaDayID = -1;
								r.Remark = "마취 횟수와 앰플 횟수를 확인해 주세요.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r); 
							}
						}

						// L0905 rows are reported when no tooth entry starts with 3, 4, 7 or 8.
						// L0903 in the next test uses 1, 2, 5 or 6. Each tooth entry must be
						// non-empty for num[0].
						var chkAnterior = ltChargeChk.Where(t => t.ItemsCode.Substring(0, 5) == "L0905" &&
							!t.ToothNumber.Split(',').Any(num => "3478".Contains(num[0])));
						if (chkAnterior.Any())
						{
							foreach (var inrow in chkAnterior)
							{
								r = new ChkResultList();
								r.GalreriaDayID = -1;
								r.Remark = "상악 치아에 치과전달마취(하치조신경블록크)가 입력되었습니다. 보험 내역을 확인해 주세요.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r); 
							}
						}

						var chkPosterior = ltChargeChk.Where(t => t.ItemsCode.Substring(0, 5) == "L0903" &&
							!t.ToothNumber.Split(',').Any(num => "1256".Contains(num[0])));
						if (chkPosterior.Any())
						{
							foreach (var inrow in chkPosterior)
							{
								r = new ChkResultList();
								r.GalreriaDayID = -1;
								r.Remark = "하악 치아에 치과전달마취(후상치조신경블록크)가 입력되었습니다. 보험 내역을 확인해 주세요.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r); 
							}
						}

						//? 광중합형 복합 레진 충전 검사
						HashSet<string> chkResin = new HashSet<string>
						{
							"U0239",
							"U0240",
							"U0241"
						};

						var chkResinrow = ltChargeChk.Where(t => chkResin.Contains(t.ItemsCode.Substring(0, 5)) && t.InsuranceDiv != 4);
						if (chkResinrow.Any())
						{
							foreach (var inrow in chkResinrow)
							{
								// rubberCount sums Count over the visit's resin rows with an
								// InsuranceDiv other than 4. A total above 4 is reported once per
								// such row. Example: Counts 2, 2 and 1 give 5 and three warnings.
								decimal rubberCount = chkResinrow.Where(s => s.GalreriaDayID == inrow.GalreriaDayID).Sum(sum => sum.Count);
								if (rubberCount > 4)
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = "광중합형 복합레진 충전(1치당)은 일일 최대 4회까지 산정 가능합니다. 단, 상황에 따라 의사 소견서 제출 시 5회 이상 산정 가능합니다.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}
								var ob1 = ltTreatChk.FirstOrDefault(p => p.GalreriaDayId == inrow.GalreriaDayID);
								if (ob1 != null)
								{
									// This is the lower half of the 5-to-12 rule. The upper bound
									// is checked on the 청구오류 page with the real GalreriaDayID.
									if (ob1.Age < 5)
									{
										r = new ChkResultList();
										r.GalreriaDayID = -1;
										r.Remark = "광중합형 복합 레진 충전은 만 5세부터 만 12세까지만 청구가 가능합니다.";
										r.TreatDate = inrow.TreatDate;
										r.ID = inrow.ID;
										r.ChartID = inrow.ChartID;
										r.Name = inrow.Name;
										r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
										ChkResult.Add(r);
									}
								}
							}
						}

						//? 러버댐 검사
						var chkRubber = ltChargeChk.Where(t => t.ItemsCode.Substring(0, 5) == "U0140" && t.InsuranceDiv != 4);
						if (chkRubber.Any())
						{
							foreach (var inrow in chkRubber)
							{
								// The link is by GalreriaTreatID only, so the rubber dam and the resin
								// or sealant must be on the same treatment entry. The label
								// follows whichever matching row comes first.
								var selCmt = ltChargeChk.Where(t => t.GalreriaTreatID == inrow.GalreriaTreatID && (chkResin.Contains(t.ItemsCode.Substring(0, 5)) || t.ItemsCode.Substring(0, 5) == "U2390"));
								if (selCmt.Any())
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = (selCmt.First().ItemsCode.Substring(0, 5) == "U2390" ? "치면열구전색술(실란트)" : "광중합형 복합레진 충전") + "과 러버댐은 '같은 악'에 산정할 수 없습니다. (다른 악은 청구 가능합니다.) 같은 악에 입력된 러버댐은 삭제해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}
							}
						}

						//? 임플란트제거(복잡)와 치조골성형술 검사
						var chkUAUB = ltChargeChk.Where(t => Convert.ToInt32(t.TreatDate.Replace("-", "")) >= 20220401 && t.ItemsCode.Substring(0, 5) == "U4982");
						if (chkUAUB.Any())
						{
							foreach (var inrow in chkUAUB)
							{
								// After the cutoff, each U4982 row is reported when its visit also
								// has a U4430 row. The message starts with the U4982 row's
								// ItemsName. The date test runs first, so every row's TreatDate
								// must parse as an integer.
								if (ltChargeChk.Where(t => t.GalreriaDayID == inrow.GalreriaDayID && t.ItemsCode.Substring(0, 5) == "U4430").Any())
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = inrow.ItemsName + " 임플란트제거복잡과 치조골성형술이 같은 부위에 입력됐는지 확인해 주세요.(다른 부위 청구 가능, 동일 부위 시 임플란트제거복잡과 만 산정 가능)";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}
							}
						}

						//? 우식치료를 목적으로 시행하는 치은절제술
						var chk_U1040 = ltChargeChk.Where(t => Convert.ToInt32(t.TreatDate.Replace("-", "")) >= 20220401 && t.ItemsCode.Substring(0, 5) == "U1040" &&
						(t.DCode.StartsWith("K02") || t.DCode2.StartsWith("K02") || t.DCode3.StartsWith("K02")));
						// U1040 rows after the cutoff are reported when any slot starts with K02.
						// The date test runs first on every row, so each TreatDate must parse as
						// an integer.
						if (chk_U1040.Any())
						{
							foreach (var inrow in chk_U1040)
							{
								r = new ChkResultList();
								r.GalreriaDayID = -1;
								r.Remark = "우식치료를 목적으로 시행하는 치은절제술은 심사 조정됩니다.  확인 후 재입력 해주세요.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}

					}
					else if (mstrselectedPage.Contains("내역설명"))
					{
						//? 내역설명 검사1) : "초진에 )XXXXX시행 시 내역설명 필요."
						var chkAA1Treatnote = new HashSet<string>
						{
							"U0110",
							"U0111",
							"U0114",
							"U0115",
							"U0116",
							"U0119",
							"U0121",
							"U0126",
							"U0129",
							"U2212",
							"U0200",
							"U4420",
							"U1010",
							"U2221",
							"U1020",
							"U1051",
							"U1052",
							"U1060",
							"U1071",
							"U1072",
							"U1081",
							"U1082",
							"U1083",
							"U1090"
						};

						var varAA1 = ltChargeChk.Where(t => t.ItemsCode.Substring(0, 3) == "AA1");
						// Rows are searched once per AA1 row, so a visit with two AA1 rows reports
						// each listed row without a TreatNote twice.
						foreach (var varAA1Chk in varAA1)       // 초진청구일경우
						{
							// Only rows with an empty TreatNote whose first five characters are in
							// chkAA1Treatnote are reported.
							var result = ltChargeChk.Where(t => t.GalreriaDayID == varAA1Chk.GalreriaDayID &&
								chkAA1Treatnote.Contains(t.ItemsCode.Substring(0, 5)) && t.TreatNote == "");
							
							foreach (var inrow in result)
							{
								r = new ChkResultList();
								r.GalreriaDayID = -1;
								r.Remark = "초진에 " + inrow.ItemsName + "시행 시 내역설명이 필요합니다.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}

						//? 내역설명 검사3) : ClaimCharge테이블 Treatnote 에 입력되었는지 확인.
						var chList = new HashSet<string>
						{
							"G9701",
							"G9761",
							"U4414",
							"U4415",
							"U4416",
							"U4417",
							"U2232",
							"U2240",
							"UX001",
							"U4982",
							"U4561",
							"U4562",
							"U4563",
							"U4564",
							"U4591",
							"U4592",
							"UY101",
							"UY102",
							"UY103",
							"U2212",
							"U2214",
						};

						// Each listed row with an empty TreatNote is reported, on any visit, one
						// warning per row.
						var chkTreatnote = ltChargeChk.Where(t => chList.Contains(t.ItemsCode.Substring(0, 5)) && t.TreatNote == "");
						if (chkTreatnote.Any())
						{
							foreach (var inrow in chkTreatnote)
							{
								r = new ChkResultList();
								r.GalreriaDayID = -1;
								r.Remark = inrow.ItemsName + "입력 후 진료를 계속 이어가는 경우 내역설명이 필요합니다.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}

						// The ItemsCode must be exactly 00000, and the row is reported when its
						// TreatNote is empty.
						var chkOnlyCharge = ltChargeChk.Where(t => t.ItemsCode == "00000" && t.TreatNote == "");    //진찰료만 청구
						if (chkOnlyCharge.Any())
						{
							foreach (var inrow in chkOnlyCharge)
							{
								r = new ChkResultList();
								r.GalreriaDayID = -1;
								r.Remark = "진찰료만 산정 시 내역설명이 필요합니다.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}

						// Only InsuranceDiv 1 rows starting with HA4 and lacking a TreatNote are
						// reported.
						var chkCTscan = ltChargeChk.Where(t => t.InsuranceDiv == 1 && t.ItemsCode.Substring(0, 3) == "HA4" && t.TreatNote == "");    //Ct스캔 코드
						if (chkCTscan.Any())
						{
							foreach (var inrow in chkCTscan)
							{
								r = new ChkResultList();
								r.GalreriaDayID = -1;
								r.Remark = "CT촬영 입력 시 내역설명이 필요합니다.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}

						HashSet<string> chkU44xray = new HashSet<string>
						{
							"U4414",
							"U4415",
							"U4416",
							"U4417"
						};		//난발치 매몰치 

						var selU44Anota = ltChargeChk.Where(t => chkU44xray.Contains(t.ItemsCode.Substring(0, 5)) && t.TreatNote == "");
						if (selU44Anota.Any())
						{
							foreach (var inrow in selU44Anota)
							{
								// A listed extraction without a TreatNote is reported only when
								// its visit holds no code starting with G9. Any G9 row clears it,
								// whatever its teeth.
								if (!ltChargeChk.Where(t => t.GalreriaDayID == inrow.GalreriaDayID && t.ItemsCode.Substring(0, 2) == "G9").Any())
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = "이전에 촬영한 방사선을 참고하여 수술 발치를 시행한 경우 내역설명이 필요합니다.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}
							}
						}

						HashSet<string> chkCnt5 = new HashSet<string>
						{
							"U0110",
							"U0111"
						};		//5회이상 치근처치일경우 Treatnote 필요.

						var chkUI2 = ltChargeChk.Where(t => chkCnt5.Contains(t.ItemsCode.Substring(0, 5)) && t.TreatNote == "");
						if (chkUI2.Any())
						{
							foreach (var inrow in chkUI2)
							{
								// Count sums both codes across the visit, including rows that
								// already have a TreatNote. At 5 or more, every row lacking a note
								// is reported. Example: rows with Count 2, 2 and 1, one of them
								// noted, give 5 and two warnings.
								decimal Count = ltChargeChk.Where(t => t.GalreriaDayID == inrow.GalreriaDayID && chkCnt5.Contains(t.ItemsCode.Substring(0, 5))).Sum(sum => sum.Count);
								if (Count >= 5)
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = "근관세척을 5회 이상 시행한 경우 내역설명이 필요합니다.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}
							}
						}

						var chkChildTeeth = new HashSet<string>
						{
							"U0114",
							"U0116",
							"U0115",
							"U0119",
							"U0126",
							"U0129"
						};		//5,6,7,8 치 -> (유치) 갈떄까지유지, 발치, 근단부전색, 근관처치, 치수절단...

						char[] varCTeeth = { '5', '6', '7', '8' };
						// An InsuranceDiv 1 row with a listed code is reported when any tooth
						// entry starts with 5, 6, 7 or 8. Every entry must be non-empty.
						var chkPediaTeeth = ltChargeChk.Where(t => t.InsuranceDiv == 1 &&
											chkChildTeeth.Contains(t.ItemsCode.Substring(0, 5)) &&
											t.ToothNumber.Split(',').Any(num => varCTeeth.Contains(num[0])));
						if (chkPediaTeeth.Any())
						{
							foreach (var inrow in chkPediaTeeth)
							{
								r = new ChkResultList();
								r.GalreriaDayID = -1;
								r.Remark = "유치에 " + inrow.ItemsName + "을(를) 시행한 경우 내역설명이 필요합니다.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}
					}
					else if (mstrselectedPage == "상병확인")
					{
						//? 또 다른 검사1)
						//? 상병 & 치아 연결 확인 -상악 매복 검사
						var chkDcode = ltChargeChk.Where(d => d.DCode.Contains("K011") || d.DCode2.Contains("K011") || d.DCode3.Contains("K011"))
							.GroupBy(group => group.GalreriaTreatID).Select(group => group.First());
						// Rows are picked by a substring search for "K011", then reduced to the
						// first row per GalreriaTreatID. Only that row's ToothNumber and diagnosis
						// codes are tested against each K011x code.
						if (chkDcode.Any())
						{
							foreach (var inrow in chkDcode)
							{
								HashSet<string> varTeeth = new HashSet<string>();

								// Each K011x code has its own set, and the set is cleared before
								// refilling. Every code test below reads only this GalreriaTreatID's
								// first row.
								varTeeth.Add("11");
								varTeeth.Add("12");
								varTeeth.Add("21");
								varTeeth.Add("22");
								// Example: K0110 with ToothNumber "11,36" passes because 11 is in
								// the set, while 36 alone is reported. Entries are compared
								// exactly as split, without trimming, so "36, 11" yields " 11",
								// which does not match.
								if ((inrow.DCode == "K0110" || inrow.DCode2 == "K0110" || inrow.DCode3 == "K0110") &&
									!inrow.ToothNumber.Split(',').Any(num => varTeeth.Contains(num)))
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = "상악 절치의 매복(K0110) 상병에 맞는 치식이 없습니다. 상악 절치를 선택해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}

								varTeeth.Clear();
								varTeeth.Add("31");
								varTeeth.Add("32");
								varTeeth.Add("41");
								varTeeth.Add("42");
								// K0111 is satisfied by any of 31, 32, 41 or 42 in the row's tooth
								// entries.
								if ((inrow.DCode == "K0111" || inrow.DCode2 == "K0111" || inrow.DCode3 == "K0111") &&
									!inrow.ToothNumber.Split(',').Any(num => varTeeth.Contains(num)))
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = "하악 절치의 매복(K0111) 상병에 맞는 치식이 없습니다. 하악 절치를 선택해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}

								varTeeth.Clear();
								varTeeth.Add("13");
								varTeeth.Add("23");
								// K0112 and K0113 in the next test each accept two tooth entries,
								// one per side.
								if ((inrow.DCode == "K0112" || inrow.DCode2 == "K0112" || inrow.DCode3 == "K0112") &&
									!inrow.ToothNumber.Split(',').Any(num => varTeeth.Contains(num)))
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = "상악 견치의 매복(K0112) 상병에 맞는 치식이 없습니다. 상악 견치를 선택해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}

								varTeeth.Clear();
								varTeeth.Add("33");
								varTeeth.Add("43");
								if ((inrow.DCode == "K0113" || inrow.DCode2 == "K0113" || inrow.DCode3 == "K0113") &&
									!inrow.ToothNumber.Split(',').Any(num => varTeeth.Contains(num)))
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = "하악 견치의 매복(K0113) 상병에 맞는 치식이 없습니다. 하악 견치를 선택해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}

								varTeeth.Clear();
								varTeeth.Add("14");
								varTeeth.Add("15");
								varTeeth.Add("24");
								varTeeth.Add("25");
								// K0114 and K0115 in the next test each accept four entries, two
								// per side.
								if ((inrow.DCode == "K0114" || inrow.DCode2 == "K0114" || inrow.DCode3 == "K0114") &&
									!inrow.ToothNumber.Split(',').Any(num => varTeeth.Contains(num)))
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = "상악 소구치의 매복(K0114) 상병에 맞는 치식이 없습니다. 상악 소구치를 선택해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}

								varTeeth.Clear();
								varTeeth.Add("34");
								varTeeth.Add("35");
								varTeeth.Add("44");
								varTeeth.Add("45");
								if ((inrow.DCode == "K0115" || inrow.DCode2 == "K0115" || inrow.DCode3 == "K0115") &&
									!inrow.ToothNumber.Split(',').Any(num => varTeeth.Contains(num)))
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = "하악 소구치의 매복(K0115) 상병에 맞는 치식이 없습니다. 하악 소구치를 선택해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}

								varTeeth.Clear();
								varTeeth.Add("16");
								varTeeth.Add("26");
								// Codes K01161 to K01173 each accept exactly two tooth entries,
								// one per side, such as 16 and 26 here.
								if ((inrow.DCode == "K01161" || inrow.DCode2 == "K01161" || inrow.DCode3 == "K01161") &&
									!inrow.ToothNumber.Split(',').Any(num => varTeeth.Contains(num)))
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = "상악 제1대구치의 매복(K01161) 상병에 맞는 치식이 없습니다. 상악 제1대구치를 선택해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}

								varTeeth.Clear();
								varTeeth.Add("17");
								varTeeth.Add("27");
								if ((inrow.DCode == "K01162" || inrow.DCode2 == "K01162" || inrow.DCode3 == "K01162") &&
									!inrow.ToothNumber.Split(',').Any(num => varTeeth.Contains(num)))
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = "상악 제2대구치의 매복(K01162) 상병에 맞는 치식이 없습니다. 상악 제2대구치를 선택해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}

								varTeeth.Clear();
								varTeeth.Add("18");
								varTeeth.Add("28");
								if ((inrow.DCode == "K01163" || inrow.DCode2 == "K01163" || inrow.DCode3 == "K01163") &&
									!inrow.ToothNumber.Split(',').Any(num => varTeeth.Contains(num)))
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = "상악 제3대구치의 매복(K01163) 상병에 맞는 치식이 없습니다. 상악 제3대구치를 선택해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}

								varTeeth.Clear();
								varTeeth.Add("36");
								varTeeth.Add("46");
								if ((inrow.DCode == "K01171" || inrow.DCode2 == "K01171" || inrow.DCode3 == "K01171") &&
									!inrow.ToothNumber.Split(',').Any(num => varTeeth.Contains(num)))
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = "하악 제1대구치의 매복(K01171) 상병에 맞는 치식이 없습니다. 하악 제1대구치를 선택해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}

								varTeeth.Clear();
								varTeeth.Add("37");
								varTeeth.Add("47");
								if ((inrow.DCode == "K01172" || inrow.DCode2 == "K01172" || inrow.DCode3 == "K01172") &&
									!inrow.ToothNumber.Split(',').Any(num => varTeeth.Contains(num)))
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = "하악 제2대구치의 매복(K01172) 상병에 맞는 치식이 없습니다. 하악 제2대구치를 선택해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}

								varTeeth.Clear();
								varTeeth.Add("38");
								varTeeth.Add("48");
								if ((inrow.DCode == "K01173" || inrow.DCode2 == "K01173" || inrow.DCode3 == "K01173") &&
									!inrow.ToothNumber.Split(',').Any(num => varTeeth.Contains(num)))
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = "하악 제3대구치의 매복(K01173) 상병에 맞는 치식이 없습니다. 하악 제3대구치를 선택해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}
							}
						}
						
						//? <<치아와 상병 검사 >>
						//? 유치 상병 검사
						var chkCTeethDCode = new HashSet<string>
						{
							"K0063",
							"K0068"
						};

						char[] varCTeeth = { '5', '6', '7', '8' };
						// The row is kept only when none of its tooth entries starts with 5 to 8.
						// It is then reduced to one row per GalreriaTreatID.
						var chkWaste = ltChargeChk.Where(d => (chkCTeethDCode.Contains(d.DCode) || chkCTeethDCode.Contains(d.DCode2) || chkCTeethDCode.Contains(d.DCode3)) &&
							!d.ToothNumber.Split(',').Any(num => varCTeeth.Contains(num[0])))
							.GroupBy(group => group.GalreriaTreatID).Select(group => group.First());
						if (chkWaste.Any())
						{
							foreach (var inrow in chkWaste)
							{
								string retVal = "";
								// The label prefers K0063 when any slot holds it. Otherwise the
								// row was selected for K0068.
								if (inrow.DCode == "K0063" || inrow.DCode2 == "K0063" || inrow.DCode3 == "K0063") retVal = "잔존[지속성]유치(K0063) ";
								else retVal = "[탈락성]유치의조기탈락(K0068) ";

								r = new ChkResultList();
								r.GalreriaDayID = -1;
								r.Remark = retVal + "상병에 맞는 치식이 없습니다. 유치를 선택해 주세요.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}

						//? 과잉치 상병 검사
						var chkDCode = new HashSet<string>
						{
							"K0010",
							"K0011",
							"K0012"
						};

						// Rows are reduced to the first per GalreriaTreatID, as in the impaction check
						// above.
						var chkDCodeT = ltChargeChk.Where(d => (chkDCode.Contains(d.DCode) || chkDCode.Contains(d.DCode2)) || chkDCode.Contains(d.DCode3))
							.GroupBy(group => group.GalreriaTreatID).Select(group => group.First());
						if (chkDCodeT.Any())
						{
							foreach (var inrow in chkDCodeT)
							{
								// A fresh set per row. The three sets for K0010, K0011 and K0012
								// split tooth entries from quadrants 1 to 4 by their last digit: 1
								// to 3, 4 to 5, and 6 to 8.
								HashSet<string> varTeeth = new HashSet<string>();
								varTeeth.Add("11");
								varTeeth.Add("12");
								varTeeth.Add("13");
								varTeeth.Add("21");
								varTeeth.Add("22");
								varTeeth.Add("23");
								varTeeth.Add("31");
								varTeeth.Add("32");
								varTeeth.Add("33");
								varTeeth.Add("41");
								varTeeth.Add("42");
								varTeeth.Add("43");
								if ((inrow.DCode == "K0010" || inrow.DCode2 == "K0010" || inrow.DCode3 == "K0010") &&
									!inrow.ToothNumber.Split(',').Any(num => varTeeth.Contains(num)))
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = "전치부위의과잉치(정중과잉치)(K0010) 상병에 맞는 치식이 없습니다. 전치를 선택해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}

								varTeeth.Clear();
								varTeeth.Add("14");
								varTeeth.Add("15");
								varTeeth.Add("24");
								varTeeth.Add("25");
								varTeeth.Add("34");
								varTeeth.Add("35");
								varTeeth.Add("44");
								varTeeth.Add("45");
								if ((inrow.DCode == "K0011" || inrow.DCode2 == "K0011" || inrow.DCode3 == "K0011") &&
									!inrow.ToothNumber.Split(',').Any(num => varTeeth.Contains(num)))
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = "소구치부위의과잉치(K0011) 상병에 맞는 치식이 없습니다. 소구치를 선택해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}

								varTeeth.Clear();
								varTeeth.Add("16");
								varTeeth.Add("17");
								varTeeth.Add("18");
								varTeeth.Add("26");
								varTeeth.Add("27");
								varTeeth.Add("28");
								varTeeth.Add("36");
								varTeeth.Add("37");
								varTeeth.Add("38");
								varTeeth.Add("46");
								varTeeth.Add("47");
								varTeeth.Add("48");
								if ((inrow.DCode == "K0012" || inrow.DCode2 == "K0012" || inrow.DCode3 == "K0012") &&
									!inrow.ToothNumber.Split(',').Any(num => varTeeth.Contains(num)))
								{
									r = new ChkResultList();
									r.GalreriaDayID = -1;
									r.Remark = "대구치부위의과잉치(제4대구치)(K0012) 상병에 맞는 치식이 없습니다. 대구치를 선택해 주세요.";
									r.TreatDate = inrow.TreatDate;
									r.ID = inrow.ID;
									r.ChartID = inrow.ChartID;
									r.Name = inrow.Name;
									r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
									ChkResult.Add(r);
								}
							}
						}

						//? 보통처치검사
						var chkDcode2 = ltChargeChk.Where(d => d.InsuranceDiv == 1 && d.ItemsCode.Substring(0, 5) == "U0010" && new List<string>() { d.DCode, d.DCode2, d.DCode3 }
						.Where(dcode => !string.IsNullOrWhiteSpace(dcode)).ToList().All(k05 => k05.StartsWith("K05")));
						// Among an InsuranceDiv 1 U0010 row's non-blank diagnosis codes, at least
						// one must not start with K05. All() is true on an empty list, so a row
						// with all three slots blank is reported too. Example: K021 with K050
						// passes because K021 breaks the All, while K050 alone is reported.
						if (chkDcode2.Any())
						{
							foreach (var inrow in chkDcode2)
							{
								r = new ChkResultList();
								r.GalreriaDayID = -1;
								r.Remark = "보통처치는 경조직 처치입니다. 보존치료 상병을 적용해 주세요.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}

						//? 광중합형복합레진
						HashSet<string> varResincode = new HashSet<string>
						{
							"U0239",
							"U0240",
							"U0241"
						};

						var chkDcode3 = ltChargeChk.Where(d => d.InsuranceDiv == 1 && varResincode.Contains(d.ItemsCode.Substring(0, 5)) && new List<string>() { d.DCode, d.DCode2, d.DCode3 }
						.Where(dcode => !string.IsNullOrWhiteSpace(dcode)).ToList().All(k02 => !k02.StartsWith("K02")));
						// Reported when no non-blank slot starts with K02, including when every
						// slot is blank. Example: K021 passes, and K050 alone is reported.
						if (chkDcode3.Any())
						{
							foreach (var inrow in chkDcode3)
							{
								r = new ChkResultList();
								r.GalreriaDayID = -1;
								r.Remark = "광중합형복합레진 충전은 우식 상병으로만 산정 가능합니다.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}

						//? 치주과정련 검사
						HashSet<string> varPeriocode = new HashSet<string>
						{
							"E9020",
							"U2231",
							"U2232",
							"U2233",
							"U2240",
							"U1010",
							"U1051",
							"U1052",
							"U1020",
							"U1060",
							"U1071",
							"U1072",
							"U1073",
							"U1081",
							"U1082",
							"U1083",
							"U1090"
						};

						// Flagged when no non-blank code starts with K05, reported once per
						// GalreriaTreatID.
						var chkDon05 = ltChargeChk.Where(d => d.InsuranceDiv == 1 && varPeriocode.Contains(d.ItemsCode.Substring(0, 5)) && new List<string>() { d.DCode, d.DCode2, d.DCode3 }
						.Where(dcode => !string.IsNullOrWhiteSpace(dcode)).ToList().All(k05 => !k05.StartsWith("K05")))
							.GroupBy(group => group.GalreriaTreatID).Select(group => group.First());
						// Rows whose slots are all blank are reported here as well, because All()
						// is true on an empty sequence.
						if (chkDon05.Any())
						{
							foreach (var inrow in chkDon05)
							{
								r = new ChkResultList();
								r.GalreriaDayID = -1;
								r.Remark = "치주처치에 치주상병이 없습니다. 치주상병을 적용해 주세요.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}


						//? 근관처치검사
						HashSet<string> varRootcode = new HashSet<string>
						{
							"E9000 ",
							"U0012",
							"U0090",
							"U0210",
							"U0074",
							"U0075",
							"U0050",
							"U0101",
							"E9010",
							"U0111",
							"U0116",
							"U0119",
							"U0121",
							"U0126",
							"U0170",
							"U2245",
							"UX002"
						};

						var chkDon05Root = ltChargeChk.Where(d => d.InsuranceDiv == 1 && varRootcode.Contains(d.ItemsCode.Substring(0, 5)) && new List<string>() { d.DCode, d.DCode2, d.DCode3 }
						.Where(dcode => !string.IsNullOrWhiteSpace(dcode)).ToList().All(k05 => k05.StartsWith("K05"))).GroupBy(group => group.GalreriaTreatID).Select(group => group.First());
						// This is the opposite of the periodontal test. A root-canal row is
						// reported when every non-blank slot starts with K05, and also when all
						// slots are blank, once per GalreriaTreatID. Example: K050 with K047
						// passes, while K050 alone is reported.
						if (chkDon05Root.Any())
						{
							foreach (var inrow in chkDon05Root)
							{
								r = new ChkResultList();
								r.GalreriaDayID = -1;
								r.Remark = "근관처치에 치주상병만 적용되어있습니다. 상병을 확인해 주세요.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}


						//? 구강내소염수술 검사
						HashSet<string> varK052 = new HashSet<string>
						{
							"K0520",
							"K0522"
						};
						var chkDonK052 = ltChargeChk.Where(d => d.InsuranceDiv == 1 && d.ItemsCode.StartsWith("U4454") && new List<string>() { d.DCode, d.DCode2, d.DCode3 }
						.Where(dcode => !string.IsNullOrWhiteSpace(dcode)).ToList().All(k052 => !varK052.Contains(k052)));
						// Reported unless a non-blank slot is exactly K0520 or K0522. A code that
						// only starts with one of them does not count, and all-blank rows are
						// reported.
						if (chkDonK052.Any())
						{
							foreach (var inrow in chkDonK052)
							{
								r = new ChkResultList();
								r.GalreriaDayID = -1;
								r.Remark = "구강내소염수술(치은농양,치관주의 농양 절개) 시행 시 상병은 'K0520 동이 없는 잇몸 기원의 치주농양' 혹은 'K0522 급성치관주위염'로 적용해 주세요.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}

						var chkDonK056 = ltChargeChk.Where(d => d.InsuranceDiv == 1 && d.ItemsCode.StartsWith("U4456") && new List<string>() { d.DCode, d.DCode2, d.DCode3 }
						.Where(dcode => !string.IsNullOrWhiteSpace(dcode)).ToList().All(k047 => !k047.Equals("K047")));
						// Only an exact K047 in a non-blank slot clears a U4456 row, so K0470
						// would not.
						if (chkDonK056.Any())
						{
							foreach (var inrow in chkDonK056)
							{
								r = new ChkResultList();
								r.GalreriaDayID = -1;
								r.Remark = "구강내소염수술(치조농양 또는 구강농양 절개) 시행 시 상병은 'K047 동이 없는 근단주위농양'로 적용해 주세요.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}

						var chkDonK298 = ltChargeChk.Where(d => d.InsuranceDiv == 1 && d.ItemsCode.StartsWith("U2390") && new List<string>() { d.DCode, d.DCode2, d.DCode3 }
						.Where(dcode => !string.IsNullOrWhiteSpace(dcode)).ToList().All(z298 => !z298.Equals("Z298")));
						// Only an exact Z298 in a non-blank slot clears an InsuranceDiv 1 U2390
						// row.
						if (chkDonK298.Any())
						{
							foreach (var inrow in chkDonK298)
							{
								r = new ChkResultList();
								r.GalreriaDayID = -1;
								r.Remark = "치면열구전색술 시행 시 상병은 'Z298 기타 명시된 예방적 조치'로 적용해 주세요.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}

						var chk4420 = ltChargeChk.Where(d => d.InsuranceDiv == 1 && d.ItemsCode.StartsWith("U4420") && new List<string>() { d.DCode, d.DCode2, d.DCode3 }
						.Where(dcode => !string.IsNullOrWhiteSpace(dcode)).ToList().All(K103 => !K103.Equals("K103")));
						// Only an exact K103 in a non-blank slot clears an InsuranceDiv 1 U4420
						// row.
						if (chk4420.Any())
						{
							foreach (var inrow in chk4420)
							{
								r = new ChkResultList();
								r.GalreriaDayID = -1;
								r.Remark = "발치와재소파술 시행 시 상병은 'K103 턱의 치조염' 으로 적용해 주세요.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}

						var varDcode41 = new HashSet<string>();
						varDcode41.Add("K0044");
						varDcode41.Add("K035");
						// A U4414 row needs K0044 or K035, exactly, in at least one slot.
						var chkDonK036 = ltChargeChk.Where(d => d.InsuranceDiv == 1 && d.ItemsCode.StartsWith("U4414") && new List<string>() { d.DCode, d.DCode2, d.DCode3 }
						.Where(dcode => !string.IsNullOrWhiteSpace(dcode)).ToList().All(dCode => !varDcode41.Contains(dCode)));
						if (chkDonK036.Any())
						{
							foreach (var inrow in chkDonK036)
							{
								r = new ChkResultList();
								r.GalreriaDayID = -1;
								r.Remark = "난발치 시행 시 상병은 'K0044 만곡치' 혹은 'K035 치아의 강직증'으로 적용해 주세요.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}

						var chkDon0495 = ltChargeChk.Where(d => d.InsuranceDiv == 1 && (d.ItemsCode.StartsWith("UA") || d.ItemsCode.StartsWith("UB")) && new List<string>() { d.DCode, d.DCode2, d.DCode3 }
						.Where(dcode => !string.IsNullOrWhiteSpace(dcode)).ToList().All(K081 => !K081.Equals("K081")));
						// InsuranceDiv 1 rows starting with UA or UB need K081 exactly in one
						// slot. This filter uses StartsWith, so it does not depend on ItemsCode
						// length.
						if (chkDon0495.Any())
						{
							foreach (var inrow in chkDon0495)
							{
								r = new ChkResultList();
								r.GalreriaDayID = -1;
								r.Remark = "급여 틀니, 임플란트 시행 시 상병은 'K081 사고,추출 또는 국한성 치주병에 의한 치아상실'로 적용해 주세요.";
								r.TreatDate = inrow.TreatDate;
								r.ID = inrow.ID;
								r.ChartID = inrow.ChartID;
								r.Name = inrow.Name;
								r.UnionType = (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : (inrow.UnionType == "11" || inrow.UnionType == "12") && inrow.VetDutyDiv == "7" ? inrow.RealUnionType : inrow.UnionType;
								ChkResult.Add(r);
							}
						}

					}
				}
				catch (Exception fE)
				{
					// Any exception from the conversions, the Substring cuts or the decryption
					// lands here. The message names the page and the exception text, and the run
					// ends. Warnings already added to ChkResult stay. On the 청구오류 page the three
					// flags are set last, so they keep their earlier values.
					iProMessageBox.Show(mstrselectedPage + " 조회 중 오류 : " + fE.Message, "청구전점검", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
				}
			}
		}
	}
}
