/*
 * Declares the data holders nested inside this partial form class: code and keyword entries, visit
 * ids with up to three disease pairs and a doctor id, priced items keyed by day and treat ids,
 * insurance details, and the report row. None of these classes has methods or constructors, so
 * every property starts at its default: null for strings, zero for ints and decimals. Money is
 * held as decimal and counts and ids as int, while dates such as ApplyDate, IssueDate and
 * TreatDate are plain strings.
 */
using DevExpress.XtraEditors;
using System;

namespace iProCloud.GALRERIA.EDI
{
    public partial class CreateNonTreatReport : DevExpress.XtraEditors.XtraForm
    {
        #region ##### [변수선언] #####

        /// <summary>
        /// Seq is the only numeric member. Text that looks numeric, such as ApplyDate, is held as a
        /// string, so sorting or comparing it goes by characters rather than by value.
        /// </summary>
        public class NonTreatCode
        {
            public string Code { get; set; }
            public string Name { get; set; }
            public string Clause { get; set; }
            public string ClauseNm { get; set; }
            public string AreaGubun { get; set; }
            public string Type { get; set; }
            public string Gubun { get; set; }
            public string GubunNm { get; set; }
            public string MidClass { get; set; }
            public string SubClass { get; set; }
            public string DetailClass { get; set; }
            public string TreatFiled { get; set; }
            public string Filed { get; set; }
            public int Seq { get; set; }

            public string ApplyDate { get; set; }
        }

        /// <summary>
        /// Uses the same Code, Name, Gubun and Seq member names as NonTreatCode, with a Keyword
        /// string added.
        /// </summary>
        public class NonTreatKeyword
        {
            public string Code { get; set; }
            public string Name { get; set; }
            public string Keyword { get; set; }

            public string Gubun { get; set; }
            public int Seq { get; set; }
        }

        public class TreatNum
        {
            /// <summary>
            /// GalreriaDayId together with GalreriaTreatId also appears in TreatDetail, so price lines can be
            /// joined to their visit on both ids.
            /// </summary>
            public int GalreriaDayId { get; set; }

            public int GalreriaTreatId { get; set; }

            /// <summary>
            /// Disease data comes as three code and kind pairs, numbered none, 2 and 3. Any of them
            /// can stay null when a visit has fewer diseases.
            /// </summary>
            public string DCode { get; set; }

            public string DiseaseKind { get; set; }

            public string DCode2 { get; set; }

            public string DiseaseKind2 { get; set; }
            public string DCode3 { get; set; }

            public string DiseaseKind3 { get; set; }

            public string DoctorID { get; set; }
        }

        /// <summary>
        /// Price is decimal, so adding up many item prices keeps exact fractional amounts without
        /// binary floating-point rounding.
        /// </summary>
        public class TreatDetail
        {
            public int GalreriaDayId { get; set; }
            public int GalreriaTreatId { get; set; }
            public string ItemsCode { get; set; }
            public decimal Price { get; set; }
        }

        public class InsInfo
        {
            public string ID { get; set; }

            public string IssueDate { get; set; }

            public string UnionType { get; set; }
        }

        /// <summary>
        /// Several fields pair a code with its display name, such as UnionType with UnionTypeNm and
        /// TreatDept with TreatDeptNm. Both halves of each pair must be filled separately.
        /// </summary>
        public class NonTreatReport
        {
            public string ClinicNo { get; set; }

            public string MgmtNo { get; set; }

            public string YyyyGen { get; set; }

            public string UnionTypeNm { get; set; }

            public string UnionType { get; set; }

            public string TreatDept { get; set; }

            public string AreaGubun { get; set; }

            public string Code { get; set; }

            public string Name { get; set; }

            public string ItemsCode { get; set; }

            public string ItemsName { get; set; }

            public string Clause { get; set; }

            public string Gubun { get; set; }

            /// <summary>
            /// TreatPrice, Cnt and Price are set independently. No member computes one of them from
            /// the others.
            /// </summary>
            public decimal TreatPrice { get; set; }

            public int Cnt { get; set; }

            public decimal Price { get; set; }

            public string Disease1 { get; set; }

            public string Disease2 { get; set; }

            public string MainTreat { get; set; }

            public string TreatDate { get; set; }

            public string ChartID { get; set; }

            public string PatientName { get; set; }

            public string ID { get; set; }

            public int C34 { get; set; }

            public string TreatDeptNm { get; set; }

            public string TreatID { get; set; }

            public string AUD { get; set; }

            /// <summary>
            /// OrderSeq is an int, so rows ordered by it sort numerically, with 10 placed after 9.
            /// </summary>
            public int OrderSeq { get; set; }
        }
        #endregion
    }
}
