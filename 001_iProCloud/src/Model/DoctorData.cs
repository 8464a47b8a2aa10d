/*
 * Loads the valid doctor rows of the DOCTOR table, ordered by DoctorID, into a list of DoctorData
 * objects whose role and feature flags are plain strings. Data calls GetData when the list is null
 * or empty. GetData clears and refills the same list, so an existing reference sees the fresh
 * rows. The query result is disposed once it has been copied, and most flags get an 'N' default in
 * SQL.
 */
using System.Collections.Generic;
using System.Data;
using iProCloud.Util;

namespace iProCloud.Model
{
    /// <Summary>
    /// 의사정보 데이터모델
    /// </Summary>
    /// <Date>2024-09-12</Date>
    public class DoctorData
    {
        /// <summary>
        /// Cached list of rows. Each item created by GetData has its own mData left null, so
        /// calling Data on an item queries again.
        /// </summary>
        private List<DoctorData> mData;

        public List<DoctorData> Data
        {
            get
            {
                // With no valid doctors the list stays empty, and every read of Data repeats the
                // query.
                if (mData == null || mData.Count == 0)
                    GetData();

                return mData;
            }
        }

        /// <summary>
        /// 의사아이디
        /// </summary>
        public string DoctorID
        {
            get; set;
        }

        /// <summary>
        /// 이름
        /// </summary>
        public string Name
        {
            get; set;
        }

        /// <summary>
        /// 기본의사여부
        /// </summary>
        public string DefaultFlag
        {
            get; set;
        }

        /// <summary>
        /// 근무여부
        /// </summary>
        public string Workflag
        {
            get; set;
        }

        /// <summary>
        /// 원장여부
        /// </summary>
        public string ManagerYN
        {
            get; set;
        }

        /// <summary>
        /// 의사구분
        /// </summary>
        public string Gubun
        {
            get; set;
        }

        /// <summary>
        /// 접수그룹
        /// </summary>
        public string ReceiptGroup
        {
            get; set;
        }

        /// <summary>
        /// 담당의여부
        /// </summary>
        public string AssignedYN
        {
            get; set;
        }

        /// <summary>
        /// 간호사여부
        /// </summary>
        public string NurseYN
        {
            get; set;
        }

        /// <summary>
        /// 입력담당여부
        /// </summary>
        public string InputYN
        {
            get; set;
        }

        /// <summary>
        /// 접수담당여부
        /// </summary>
        public string ReceiptYN
        {
            get; set;
        }

        /// <summary>
        /// 치료계획여부
        /// </summary>
        public string TreatPlanYN
        {
            get; set;
        }

        /// <summary>
        /// 통계담당여부
        /// </summary>
        public string StatisticsDoctorYN
        {
            get; set;
        }

        /// <summary>
        /// 타겟담당여부
        /// </summary>
        public string DocTargetYN
        {
            get; set;
        }

        /// <summary>
        /// 메모담당여부
        /// </summary>
        public string MemoYN
        {
            get; set;
        }

        /// <summary>
        /// 간호사순서
        /// </summary>
        public string NurseSort
        {
            // NurseSort is a string, and its SQL default is '0' rather than 'N'.
            get; set;
        }

        /// <summary>
        /// 해피콜여부
        /// </summary>
        public string HappyCallYN
        {
            get; set;
        }

        /// <summary>
        /// 리콜사용여부
        /// </summary>
        public string RecallYN
        {
            get; set;
        }

        /// <summary>
        /// 타겟담당여부2
        /// </summary>
        public string DocTargetYN2
        {
            get; set;
        }

        /// <summary>
        /// CIDYN
        /// </summary>
        public string CIDYN
        {
            get; set;
        }

        /// <summary>
        /// CRM사용여부
        /// </summary>
        public string CRMYN
        {
            get; set;
        }

        /// <summary>
        /// 데이터 가져오기
        /// </summary>
        public void GetData()
        {
            // Clearing instead of replacing keeps the list instance that callers already got from
            // Data.
            if (mData == null)
                mData = new List<DoctorData>();
            else
                mData.Clear();
            // The using block disposes the DataTable once the rows are copied into strings, so no
            // table is cached here, unlike the mdtData field of the other models. IFNULL gives 'N'
            // to every flag column and '0' to NurseSort. DoctorID, Name, DefaultFlag, Workflag,
            // ManagerYN, Gubun and ReceiptGroup have no default, so a NULL there arrives as an
            // empty string.
            using (DataTable dtDoctor = Sql.ExecuteData(@"
SELECT DoctorID, Name, DefaultFlag, Workflag, ManagerYN, Gubun, ReceiptGroup
, IFNULL(AssignedYN, 'N') as AssignedYN
, IFNULL(NurseYN, 'N') as NurseYN
, IFNULL(InputYN, 'N') as InputYN
, IFNULL(ReceiptYN, 'N') as ReceiptYN
, IFNULL(TreatPlanYN, 'N') as TreatPlanYN
, IFNULL(StatisticsDoctorYN, 'N') as StatisticsDoctorYN
, IFNULL(DocTargetYN, 'N') as DocTargetYN
, IFNULL(MemoYN, 'N') as MemoYN
, IFNULL(NurseSort, '0') as NurseSort
, IFNULL(HappyCallYN, 'N') as HappyCallYN
, IFNULL(RecallYN, 'N') as RecallYN
, IFNULL(DocTargetYN2, 'N') as DocTargetYN2
, IFNULL(CIDYN, 'N') as CIDYN
, IFNULL(CRMYN , 'N') as CRMYN 
FROM DOCTOR WHERE VALID = 'Y' ORDER BY DOCTORID;", null))
            {

                // The row order set by ORDER BY DOCTORID is kept in the list.
                foreach (DataRow drDoctor in dtDoctor.Rows)
                {
                    // DoctorID is read with the name "DoctorId". DataTable column lookup falls
                    // back to a case-insensitive match, so this finds the DoctorID column as long
                    // as no other column differs from it only in case.
                    mData.Add(new DoctorData()
                    {
                        DoctorID = drDoctor["DoctorId"].ToString(),
                        Name = drDoctor["Name"].ToString(),
                        DefaultFlag = drDoctor["DefaultFlag"].ToString(),
                        Workflag = drDoctor["Workflag"].ToString(),
                        ManagerYN = drDoctor["ManagerYN"].ToString(),
                        Gubun = drDoctor["Gubun"].ToString(),
                        ReceiptGroup = drDoctor["ReceiptGroup"].ToString(),
                        AssignedYN = drDoctor["AssignedYN"].ToString(),
                        NurseYN = drDoctor["NurseYN"].ToString(),
                        InputYN = drDoctor["InputYN"].ToString(),
                        ReceiptYN = drDoctor["ReceiptYN"].ToString(),
                        TreatPlanYN = drDoctor["TreatPlanYN"].ToString(),
                        StatisticsDoctorYN = drDoctor["StatisticsDoctorYN"].ToString(),
                        DocTargetYN = drDoctor["DocTargetYN"].ToString(),
                        MemoYN = drDoctor["MemoYN"].ToString(),
                        NurseSort = drDoctor["NurseSort"].ToString(),
                        HappyCallYN = drDoctor["HappyCallYN"].ToString(),
                        RecallYN = drDoctor["RecallYN"].ToString(),
                        DocTargetYN2 = drDoctor["DocTargetYN2"].ToString(),
                        CIDYN = drDoctor["CIDYN"].ToString(),
                        CRMYN = drDoctor["CRMYN"].ToString()
                    });
                }
            }
        }
    }
}
