/*
 * Holds one receipt plan record for the form, either blank for a new plan or filled from a saved
 * plan's data row. The row constructor copies the row's columns into fields and works out the
 * unpaid amount from the real price and the amount already received. Dates stored as eight-digit
 * strings are turned into DateTime values, with today as the fallback.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;

namespace iProCloud.Receipt
{
    public partial class CreateNewReceiptPlan : XtraForm
    {
        private class ReceiptPlan
        {
            public string PlanID;
            public string DoctorID;
            public string PlanName;
            public string ReceiptTypeCode;
            public string ReceiptTypeName;
            public DateTime StartDate;
            public int TotalPrice;
            public int DiscountPrice;
            public int DiscountRate;
            public string DiscountCode;
            public int RealPrice;
            public int Receipted;
            public int UnPayed;
            public string Remark;
            /// <summary>
            /// Being readonly, this can only be set in a constructor: false for a blank plan, true
            /// for one loaded from a row.
            /// </summary>
            public readonly bool IsSaved;
            public string OriPlanID;

            public ReceiptPlan()
            {
                IsSaved = false;

                PlanID = "";
                DoctorID = "";
                PlanName = "";
                ReceiptTypeCode = "";
                ReceiptTypeName = "";
                // A new plan starts on today's date, the same fallback used for unreadable saved
                // dates.
                StartDate = DateTime.Today;
                TotalPrice = 0;
                DiscountPrice = 0;
                DiscountCode = "";
                DiscountRate = 0;
                RealPrice = 0;
                Receipted = 0;
                UnPayed = 0;
                Remark = "";

                OriPlanID = "";
            }

            public ReceiptPlan(DataRow pPlanTableRow)
            {
                // A null row is rejected before any field is set.
                if (pPlanTableRow == null) throw new Exception("수납계획 데이터가 비었습니다.");

                IsSaved = true;

                PlanID = pPlanTableRow["PlanID"].ToString();
                DoctorID = pPlanTableRow["DoctorID"].ToString();
                PlanName = pPlanTableRow["PlanName"].ToString();

                StartDate = mfnConvertToDateTime(pPlanTableRow["StartDate"].ToString());
                // Convert.ToInt32 throws if a price column holds DBNull, so every price column
                // must have a value.
                TotalPrice = Convert.ToInt32(pPlanTableRow["TotalPrice"]);
                DiscountPrice = Convert.ToInt32(pPlanTableRow["DiscountPrice"]);
                DiscountRate = Convert.ToInt32(pPlanTableRow["DiscountRate"]);
                DiscountCode = pPlanTableRow["DiscountCode"].ToString();
                RealPrice = Convert.ToInt32(pPlanTableRow["RealPrice"]);
                Receipted = Convert.ToInt32(pPlanTableRow["ReceiptPrice"]);
                // Not read from the row but derived, so a real price of 50000 with 20000 received
                // gives 30000 unpaid.
                UnPayed = RealPrice - Receipted;
                Remark = pPlanTableRow["Remark"].ToString();

                OriPlanID = pPlanTableRow["OriPlanID"].ToString();
            }

            private DateTime mfnConvertToDateTime(string pDate)
            {
                // Only an eight-character yyyyMMdd string is parsed; any other length gives today.
                if (pDate.Length != 8) return DateTime.Today;

                DateTime dateValue;

                // Inserting at 6 before 4 keeps the second index on the original position, turning
                // yyyyMMdd into yyyy-MM-dd.
                if (DateTime.TryParse(pDate.Insert(6, "-").Insert(4, "-") + " 00:00:00", out dateValue))
                    return dateValue;

                return DateTime.Today;
            }
        }
    }
}
