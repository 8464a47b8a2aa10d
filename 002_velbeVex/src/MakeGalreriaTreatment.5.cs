/*
 * Recomputes the consultation fee and the Saturday surcharge for the current visit, and keeps the
 * item table mdtTreatItems in line with them. ChangeTreatDiv adjusts the division code for age and
 * looks up the fee code with CalcTreat.FindTreatDivCode. It prices that code with
 * CalcTreatItem.mfnReturnAct, then calls mfnDisabledCodeAdd and mfnChangeSATGasan as the date,
 * time and items require. mfnChangeSATGasan either deletes every InsuranceDiv 8 row or inserts and
 * reconciles the surcharge row, and it leaves the surcharge total in mstrGaSan. Both methods share
 * the class's m-prefixed fields and the static CalcTreatItem settings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using welroRen;
using Newtonsoft.Json;

namespace velbeVex
{
    public partial class MakeGalreriaTreatment
    {
        /// <summary>
        /// Runs its steps in order: normalise the division, find and price the fee code, add
        /// disability codes, apply the Saturday surcharge, then refresh the price display.
        /// </summary>
        public void ChangeTreatDiv()
        {
            #region 변수 지정 (각 진료과 마다 달리 붙이는 코드가 다름)

            // From age 6 the two pediatric divisions switch to their adult counterparts before any
            // lookup, so the fee code found below follows the adjusted division.
            if (mintAge >= 6)
            {
                if (mstrTreatDiv == "019") //소아청소년 진찰료
                {
                    mstrTreatDiv = "022";
                }
                else if (mstrTreatDiv == "020") //소아청소년 재진료
                {
                    mstrTreatDiv = "023";
                }
            }
            // Both flags are cleared first, so when there is no patient ID they stay false rather
            // than keeping values from an earlier call.
            CalcTreat.DisableFlag = false;
            CalcTreat.ExamFlag = false;

            if (mstrPatientID.ToString() != "")
            {
                string strTreatDate = mstrTreatDate;


                #endregion

                #region 코드 넣기

                // Collects items whose codes start with UA, U15 or UB, excluding InsuranceDiv 4.
                // Later code only checks whether any exist, to decide if the surcharge must be
                // reworked.
                DataRow[] drDisable = mdtTreatItems.Select("(ItemsCode LIKE 'UA%' OR ItemsCode LIKE 'U15%' OR ItemsCode LIKE 'UB%') AND InsuranceDiv <> 4");

                CalcTreat.DisableFlag = mbolDisabled;
                CalcTreat.ExamFlag = mbolExamTreat;


                // An empty division or "000" means no consultation fee, so no lookup is made.
                if (mstrTreatDiv.Equals(""))
                {
                    mstrTreatFeeCode = "";
                }
                else if (mstrTreatDiv.Equals("000"))
                {
                    mstrTreatFeeCode = "";
                }
                else
                    mstrTreatFeeCode = CalcTreat.FindTreatDivCode(mstrTreatDiv, strTreatDate, VariableMgr.ClinicInfo.gClinicKind, mintAge, mstrTreatTime);

                // With no fee code the fee is zero. A surcharge amount or existing InsuranceDiv 8
                // rows are then cleared, and mfnChangeSATGasan reconciles the surcharge rows.
                if (mstrTreatFeeCode.Equals(""))
                {
                    mstrTreatFee = "0";
                    if (mstrGaSan != "0" || mdtTreatItems.Select("InsuranceDiv = '8'").Length != 0)
                    {
                        mstrGaSan = "0";
                        mfnChangeSATGasan();
                    }

                    // Disability codes are added when the patient is flagged disabled, or from a
                    // fixed cutoff date onward when any UH item is present.
                    if (mbolDisabled || (Convert.ToInt32(mstrTreatDate) >= 20240327 && mdtTreatItems.Select("ItemsCode LIKE 'UH%'").Length != 0)  )
                        mfnDisabledCodeAdd();

                }
                else
                {
                    DateTime time1;

                    // A surcharge already set is reworked on Saturdays for clinic kind "0" when
                    // UA/U15/UB items exist or the treat time is longer than 5 characters. In that
                    // last case mfnChangeSATGasan deletes the surcharge rows.
                    if (mstrGaSan != "0" && (drDisable.Length != 0 || mstrTreatTime.Length > 5))
                    {
                        if (Convert.ToInt32(strTreatDate) >= 20131001)
                        {
                            time1 = Convert.ToDateTime(strTreatDate.Substring(0, 4) + "-" + strTreatDate.Substring(4, 2) + "-" + strTreatDate.Substring(6, 2));
                            time1 = time1.Date;
                            if (time1.DayOfWeek == DayOfWeek.Saturday && VariableMgr.ClinicInfo.gClinicKind == "0")
                            {
                                mfnChangeSATGasan();
                            }
                        }
                    }
                    // The rate tables must be loaded before mfnReturnAct prices a code, so they
                    // are loaded when empty.
                    if (ItemProperty.InsDataSet._dtAct == null || ItemProperty.InsDataSet._dtAct.Rows.Count == 0)
                    {
                        mfnLoadDataSet();
                    }

                    CalcTreatItem.TreatDate = strTreatDate;
                    CalcTreatItem.Code = mstrTreatFeeCode;
                    CalcTreatItem.Cnt = 1;
                    CalcTreatItem.Day = 1;
                    CalcSelfFee.Age = mintAge;
                    CalcTreatItem.CodeCut = false;
                    CalcTreatItem.Handicap = false;

                    if (mstrTreatDivName.Equals(""))
                    {
                        // Only the third character of the fee code decides the visit name: '1'
                        // gives a first visit (초진), anything else a revisit (재진).
                        if (("00" + mstrTreatFeeCode.Substring(2, 1)).Equals("001"))
                            mstrTreatDivName = "초진";
                        else
                            mstrTreatDivName = "재진";
                    }

                    mstrTreatFee = Convert.ToString(CalcTreatItem.mfnReturnAct());


                    // Equivalent to: the name contains 장애인, or mbolHandiAdd or mbolDisabled is
                    // set, or the patient is not flagged disabled but UH items exist.
                    if (!(!mstrTreatDivName.Contains("장애인") && !mbolHandiAdd && !mbolDisabled) || 
                        (!mbolDisabled && mdtTreatItems.Select("ItemsCode LIKE 'UH%'").Length != 0))
                        mfnDisabledCodeAdd();
                    if (Convert.ToInt32(strTreatDate) >= 20131001)
                    {
                        time1 = Convert.ToDateTime(strTreatDate.Substring(0, 4) + "-" + strTreatDate.Substring(4, 2) + "-" + strTreatDate.Substring(6, 2));
                        time1 = time1.Date;
                        // The Saturday surcharge applies only when the treat time is shorter than
                        // 5 characters, the clinic kind is "0" and a day ID is present.
                        if (time1.DayOfWeek == DayOfWeek.Saturday && mstrTreatTime.Length < 5 && VariableMgr.ClinicInfo.gClinicKind == "0" )
                        {
                            if (!mstrGalreriaDayId.Equals(""))
                            {
                                // If disability UH rows were just added (AUD 'A') and a surcharge
                                // results, every AUD 'A' row is re-marked 'U'.
                                if (mstrTreatDivName.Contains("장애인") && mdtTreatItems.Select("ItemsCode LIKE 'UH%' AND AUD = 'A'").Length != 0)
                                {
                                    mfnChangeSATGasan();
                                    if (mstrGaSan != "0")
                                    {
                                        foreach (DataRow drD in mdtTreatItems.Select("AUD = 'A'"))
                                        {
                                            drD["AUD"] = "U";
                                        }
                                    }
                                }
                                else
                                    mfnChangeSATGasan();
                            }
                        }
                    }
                }
                
                // The price display is refreshed only when not driven by mbolButton and the table
                // has rows.
                if (!mbolButton && mdtTreatItems.Rows.Count > 0)
                {
                    mfnDisplayPrice(false);
                }

                #endregion
            }
        }
       
        /// <summary>
        /// Sets mstrGaSan to the total Saturday surcharge and keeps the InsuranceDiv 8 rows in
        /// step. It sets only Code, CodeCut and Handicap on CalcTreatItem, so pricing uses whatever
        /// date, count and day were set before the call.
        /// </summary>
        void mfnChangeSATGasan()
        {
            string sSanDiv = mstrTreatDiv;
            mstrGaSan = "0";

            if (mdtTreatItems.Rows.Count == 0)
                return;

            // Any of these conditions removes the surcharge entirely: division "000" or "018", a
            // long treat time, a 7th fee-code character of '5', or any IC01 item.
            if (mstrTreatDiv.Equals("000") || sSanDiv.Equals("018") || mstrTreatTime.Length > 5 ||
                (mstrTreatFeeCode.Length > 7 && mstrTreatFeeCode.Substring(6, 1).Equals("5")) ||
                mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("ItemsCode").Substring(0, 4) == "IC01").Count() > 0)
            {
                foreach (DataRow dr in mdtTreatItems.Select("InsuranceDiv = 8 "))
                {
                    mfnDeleteItems(dr["GalreriaTreatId"].ToString(), dr["ItemsCode"].ToString(), false);
                }

                mstrGaSan = "0";

                return;
            }
               


            // Only these divisions, plus 22 to 25, get a Saturday surcharge. For any other
            // division mstrGaSan stays "0" and existing rows are left untouched.
            if (sSanDiv.Equals("001") ||
                sSanDiv.Equals("002") || sSanDiv.Equals("007") ||
                sSanDiv.Equals("008") || sSanDiv.Equals("017") || sSanDiv.Equals("019") || sSanDiv.Equals("020") ||
                (Convert.ToInt32(sSanDiv) >= 22 && Convert.ToInt32(sSanDiv) <= 25))   //과별로 진료일자 검색중 |  보건소(22~25) 
            {
                // Passing "토요" as the time argument makes the lookup return the Saturday surcharge
                // code for the division.
                mstrTreatGasanCode = CalcTreat.FindTreatDivCode(sSanDiv, mstrTreatDate, VariableMgr.ClinicInfo.gClinicKind, mintAge, "토요"); //토요가산 코드

                #region 토요가산 계산

                if (!mstrTreatGasanCode.Equals(""))
                {
                    CalcTreatItem.Code = mstrTreatGasanCode;
                    CalcTreatItem.CodeCut = false;
                    CalcTreatItem.Handicap = false;
                    // This is the unit price. It is multiplied by the row count later.
                    mstrGaSan = Convert.ToString(CalcTreatItem.mfnReturnAct());

                    if (mdtTreatItems.Select("InsuranceDiv = 8").Length != 0)
                    {
                        if (mdtTreatItems.Select("InsuranceDiv = 8 AND  ItemsCode = '" + mstrTreatGasanCode + "' ").Length != 0)
                        {
                            // The surcharge is re-inserted only when a base AA row with the same
                            // Num exists and at most one matching surcharge row has that Num.
                            // mstrGalreriaTreatId is set to that AA row's id for InsertActData.
                            if (mdtTreatItems.Select("InsuranceDiv = 1 AND ItemsCode LIKE 'AA%' AND Num = '" + mstrNum + "'").Length != 0 &&
                                    mdtTreatItems.Select("InsuranceDiv = 8 AND ItemsCode = '" + mstrTreatGasanCode + "' AND Num = '" + mstrNum + "'").Length <= 1)
                            {
                                mstrGalreriaTreatId = mdtTreatItems.Select("InsuranceDiv = 1 AND ItemsCode LIKE 'AA%' AND Num = '" + mstrNum + "'")[0]["GalreriaTreatId"].ToString();
                                InsertActData(mstrTreatGasanCode, 1, 1, 8, "0");
                            }
                        }
                        else
                        {
                            InsertActData(mstrTreatGasanCode, 1, 1, 8, "0");
                            // After inserting the new code, the first InsuranceDiv 8 row in table
                            // order is deleted as the stale surcharge row.
                            DataRow dr = mdtTreatItems.AsEnumerable().Where(t => t.Field<int>("InsuranceDiv") == 8).First();
                            mfnDeleteItems(dr["GalreriaTreatId"].ToString(), dr["ItemsCode"].ToString(), false);

                            // When other items are pending as 'A' or 'U', new surcharge rows still
                            // marked 'A' are switched to 'U'.
                            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<int>("InsuranceDiv") != 8 &&
                                (t.Field<string>("AUD") == "A" || t.Field<string>("AUD") == "U")).Count() > 0)
                            {
                                foreach (DataRow row in mdtTreatItems.AsEnumerable().Where(t => t.Field<int>("InsuranceDiv") == 8 && t.Field<string>("AUD") == "A"))
                                {
                                    row["AUD"] = "U";
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no surcharge rows yet, a single row with count 1 and day 1 is
                        // inserted.
                        InsertActData(mstrTreatGasanCode, 1, 1, 8, "0");
                    }

                    // Total equals unit price times the summed Count of matching rows. For
                    // example, a unit price of 1000 with rows whose Count sums to 2 gives "2000".
                    mstrGaSan = Convert.ToString(Convert.ToInt32(mstrGaSan) * Convert.ToInt32(mdtTreatItems.Compute("SUM(Count)", "InsuranceDiv = 8 AND  ItemsCode = '" + mstrTreatGasanCode + "' ")));
                }
                #endregion
            }
        }
    }
}
