/*
 * Lists drug report lines for a date range, as a DataSet with two tables, via one SQL batch. The
 * @iReportGubun parameter chooses the first statement. "PCM" reads purchase lines from DrugIO with
 * the supplier from MaterialCompany. Any other value reads prescription lines from DrugPatient
 * with patient data. A clinic reporter query always follows, so callers find the list in table 0
 * and the clinic row in table 1.
 */
using System;
using System.Data;
using System.Linq;
using VALDATEC.IRO;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using iProCloud.Util;
using welroRen;

namespace iProCloud.DBService
{
    partial class dbGALRERIAEdi : ISqlDataAccess
    {
        #region GetDrugNotifyList
        private DataSet GetDrugNotifyList(List<MySqlParameter> param)
        {
            string vSql = "";
            // @iReportGubun only picks which SQL to build; the whole list, including it, is still
            // passed to the query.
            var rFind = param.Where(p => p.ParameterName == "@iReportGubun");

            // With no @iReportGubun the method returns null rather than an empty DataSet, so
            // callers must check for null.
            if (rFind.Count() <= 0)
                return null;
            else
            {
                // The comparison is exact and case-sensitive, so "pcm", an empty value or any
                // other text all take the patient branch.
                if (rFind.First().Value.ToString() == "PCM")
                {
                    // An empty @iConfirm or @iReportType turns the LIKE into '%' and matches any
                    // non-null value. @iCode is a substring match on drug code, product code or
                    // drug name. BETWEEN includes both end dates. The LEFT JOIN keeps lines
                    // without a supplier, and BizName then becomes ''. ReportType '0' shows as
                    // new, '2' as change, and any other value as cancel.
                    vSql = @"SELECT  '0' as CK
								   , a.DrugCode
								   , Date_Format(a.BuyDate,'%Y-%m-%d') AS BuyDate
								   , IFNULL(c.Name,'') BizName
								   , a.StorageNo
								   , a.DrugName
								   , a.MinUnitAmount
								   , a.UnitAmount
								   , CASE WHEN a.ReportType = '0' THEN '신규' 
										  WHEN a.ReportType = '2' THEN '변경'  ELSE '취소' END AS ReportTypeNm
								   , a.Confirm
			   
								   , c.CompanyCode AS BizNo
								   , a.ComStorageNo
								   , c.ComHandlerNum
								   , a.ProductCode
								   , a.MakeNum
								   , a.DrugSerialNum
								   , a.Unit
								   , a.MinUnit
								   , a.ProMinUnitAmount
								   , a.TotalUnitAmount
								   , a.ReportType
								   , Date_Format(a.ExpirationDate,'%Y-%m-%d') AS ExpirationDate
								   , a.Note
								   , a.ReportSeq
								   , a.RefReportSeq
								   , a.ReportLineSeq
								   , a.MakeFileDate
								   , CASE WHEN IFNULL(a.FilePath,'') = '' THEN 'N' ELSE 'Y' END AS FileFlag
								   , IFNULL(a.FilePath,'') FilePath
							  FROM DrugIO a
							  LEFT JOIN MaterialCompany c ON a.CompanyCode = c.CompanyCode
							 WHERE a.Valid = 'Y'
							   AND a.BuyDate BETWEEN @iDateFrom AND @iDateTo
							   AND a.Confirm LIKE CONCAT(@iConfirm , '%')
							   AND a.ReportType LIKE CONCAT(@iReportType, '%')
							   AND (a.DrugCode LIKE concat('%', @iCode,'%') OR a.ProductCode LIKE concat('%',@iCode,'%') OR a.DrugName LIKE concat('%' ,@iCode,'%'))
						  ORDER BY a.BuyDate, a.ReportSeq, a.ReportLineSeq, a.DrugCode, a.ReportType; \
						  ";
                }
                else
                {
                    // The inner JOIN drops prescriptions with no matching Patient row. Here @iCode
                    // is matched only against PatientID. Doctor name and license come from
                    // subqueries and fall back to '' when no doctor matches.
                    vSql = @"SELECT  '0' CK
								  , a.DrugCode 
								  , date_format(a.PrescribeDate, '%Y-%m-%d') AS PrescribeDate
								  , b.ChartID
								  , b.Name AS PatientName
								  , IFNULL((SELECT Name FROM Doctor x WHERE x.DoctorID = a.DoctorID), '') AS Doctor
								  , a.DrugName
								  , a.TotalCount 
								  , a.OneTimeMediDose
								  , a.Count
								  , a.Days
								  , CASE WHEN a.ReportType = '0' THEN '신규'
										 WHEN a.ReportType = '2' THEN '변경' ELSE '취소' END AS ReportTypeNm
								  , a.Confirm  
								  , a.PatientID
								  , a.ReportType
								  , a.ProductCode 
								  , a.DCode
								  , a.DCode AS DName -- 코드만 보여주기로 함
								  , a.DoctorID
								  , IFNULL((SELECT LicenseNo FROM Doctor x WHERE x.DoctorID = a.DoctorID),'') AS LicenseNo
								  , a.StorageNo
								  , a.MakeNum 
								  , a.DrugSerialNum 
								  , a.MinUnit 
								  , a.UnitAmount 
								  , a.Unit
								  , a.ProMinUnitAmount 
								  , a.TotalUnitAmount 
								  , date_format(a.ExpirationDate, '%Y-%m-%d') AS ExpirationDate
								  , a.DisuseAmount 
								  , a.DisuseUnit
								  , a.ReportSeq 
								  , a.RefReportSeq 
								  , a.ReportLineSeq 
								  , a.Note 
								  , a.MakeFileDate
								  , IFNULL((SELECT Data FROM sdb_PatientSafe x WHERE x.ID = b.ID),'') AS Ssn
								  , CASE WHEN IFNULL(a.FilePath,'') = '' THEN 'N' ELSE 'Y' END AS FileFlag
								  , IFNULL(a.FilePath,'') FilePath
								  , b.ID
								  , IFNULL(b.ForeignerYN,'N') ForeignerYN
							  FROM DrugPatient a
							  JOIN Patient b ON a.PatientID = b.ID
							 WHERE a.Valid = 'Y'
							   AND a.PrescribeDate BETWEEN @iDateFrom AND @iDateTo
							   AND a.Confirm LIKE concat(@iConfirm,'%')
							   AND a.ReportType LIKE concat(@iReportType,'%')
							   AND a.PatientID LIKE concat('%',@iCode,'%')
						  ORDER BY a.PrescribeDate, a.ReportSeq, a.ReportLineSeq, a.DrugCode, a.ReportType; ";
                }

                // This query is appended after the list so that it always becomes the second
                // table. IFNULL turns missing clinic fields into empty strings.
                vSql = vSql + @"SELECT IFNULL(UID,'') AS UID
							  ,IFNULL(HandlerNum,'') AS HandlerNum
							  ,IFNULL(RegisterID,'') AS RegisterID
							  ,IFNULL(ReqCellPhone,'') AS ReqCellPhone
							  ,IFNULL(DrugPerson, '') AS RequestName
							  ,IFNULL(Reporter, '') AS Reporter
						  FROM Clinic; ";

                // Every entry in param is bound by name to the whole batch.
                return Sql.ExecuteDataSet(vSql, param);
            }
        }
        #endregion
    }

}
