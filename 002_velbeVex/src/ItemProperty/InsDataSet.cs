using System.Data;
using MySql.Data.MySqlClient;


namespace velbeVex.ItemProperty
{
    /// <summary>
    /// 심평Statement.
    /// 또 보험심평지침 검색 (인포맥스, 본인부담기준등).
    /// </summary>
    public class InsDataSet
    {
        /// <summary>
        /// All members are static, so an instance of this class carries no state; the tables are
        /// shared process-wide caches.
        /// </summary>
        public InsDataSet() { }

        /// <summary>
        /// 현황테이블 (insapply)
        /// </summary>
        public static DataTable _dtAct = null;
        /// <summary>
        /// 현황테이블 (insapply)
        /// </summary>
        public static DataTable _dtMedicine = null;
        /// <summary>
        /// 현황테이블 (insapply)
        /// </summary>
        public static DataTable _dtMedicineQ = null;

        /// <summary>
        /// 현황테이블 (insapply)
        /// </summary>
        public static DataTable _dtMaterial = null;
        /// <summary>
        /// 현황테이블 (inapply)
        /// </summary>
        public static DataTable _dtMaterialIO = null;

        /// <summary>
        /// 현황테이블 (nonins)
        /// </summary>
        public static DataTable _dtNonIns = null;


        /// <summary>
        /// 약가기준 의료보험심평지침 테이블 검색
        /// </summary>
        public static DataTable _dtInsStandard = null;
        public static DataTable _dtInsStandard2 = null;
        public static DataTable _dtInsStandard3 = null;
        
        public static DataTable _dtCalcBasic = null;
        public static DataTable _dtJS = null;
        /// <summary>
        /// Unlike the other tables, _dtDoctor starts as an empty DataTable rather than null.
        /// </summary>
        public static DataTable _dtDoctor = new DataTable();
        
        public static string _strInsUnionType = string.Empty;
        /// <summary>
        /// 원외약제배반
        /// </summary>
        public static string _strPresFlag = string.Empty;
        /// <summary>
        /// 산재여부
        /// </summary>
        public static string _strDutyInjury = string.Empty;
    }
}
