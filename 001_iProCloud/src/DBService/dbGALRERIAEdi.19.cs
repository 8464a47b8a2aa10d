/*
 * Builds the data for a twice-yearly treatment price report. It runs a single multi-statement
 * MySQL query that returns three tables, in order: treatment rows, insurance records and
 * prescription detail lines. All three keep only valid treatment days dated in June or December of
 * the year passed as @iYear.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Linq;

namespace iProCloud.DBService
{
    partial class dbGALRERIAEdi : ISqlDataAccess
    {
		// 재청구서 항목 추가
		private System.Data.DataSet GetTreatPriceReportList(List<MySqlParameter> param)
		{
			// Each date bound is built by appending a month-day string to @iYear, so a year of
			// yyyy gives the ranges yyyy0601–yyyy0630 and yyyy1201–yyyy1231. AllSelfPrice and
			// SelectPrice are always returned as 0. Patients whose sdb_patientsafe Data is NULL or
			// empty are dropped from the first table only, so the other two tables can hold rows
			// for patients missing from it. The InsInfo table yields one row for each pair of
			// treatment day and insurance record issued on or before that day, so a patient can
			// appear more than once.
			string query = $@"
						-- TreatList -----------------------------------------------------------------
								SELECT a.ID, p.ChartID, p.Name, DATE_FORMAT(a.TreatDate, '%Y-%m-%d') as TreatDate, a.TotalTreatFee as TotalPrice, a.SelfFee as SelfPrice, a.UnionFee as UnionPrice, 0 AllSelfPrice, 0 SelectPrice, a.NonInsuranceAmount as NonInsPrice, a.GalreriaDayID, b.Data as Ssn
								  FROM GalreriaTreatDay a
								  JOIN Patient p ON a.ID = p.ID AND p.Valid = 'Y'
								  JOIN sdb_patientsafe b ON p.ID = b.ID 
								 WHERE a.Valid = 'Y'
								   AND (a.TreatDate BETWEEN CONCAT(@iYear, '0601') AND CONCAT(@iYear, '0630')
									  OR a.TreatDate BETWEEN CONCAT(@iYear, '1201') AND CONCAT(@iYear, '1231'))
								   AND IFNULL(b.Data, '') != '';

								-- InsInfo -----------------------------------------------------------------
								 SELECT b.*
								   FROM GalreriaTreatDay a
								   JOIN InsInfo b ON a.ID = b.ID 
								  WHERE a.Valid = 'Y'
									AND (a.TreatDate BETWEEN CONCAT(@iYear, '0601') AND CONCAT(@iYear, '0630')
									  OR a.TreatDate BETWEEN CONCAT(@iYear, '1201') AND CONCAT(@iYear, '1231'))
									AND b.IssueDate <= a.TreatDate;
    
								-- Detail -----------------------------------------------------------------    
								SELECT a.ID, a.TreatDate, a.GalreriaDayID, b.GalreriaTreatId, a.DutyInjuryDiv, a.NightTreatTime, a.UnionType, 
									   b.DCode as DCode1, b.DiseaseKind as DKind1, b.DCode2 as DCode2, b.DiseaseKind2 as DKind2, b.DCode3 as DCode3, b.DiseaseKind3 as DKind3,
									   c.ItemsCode, c.ItemsName, c.Count, c.OneTimeMediDose, c.Days, c.Price, c.InsuranceDiv, c.MediPayDiv, c.OneTwoDiv, c.Clause, c.Item, c.AllUnderFlag
								  FROM GalreriaTreatDay a
								  JOIN GalreriaTreatNum b ON a.GalreriaDayId = b.GalreriaDayID AND b.Valid = 'Y'
								  JOIN GalreriaTreatDetail c ON a.GalreriaDayID = c.GalreriaDayID AND b.GalreriaTreatID = c.GalreriaTreatID AND c.Valid = 'Y'
								 WHERE a.Valid = 'Y'
								   AND (a.TreatDate BETWEEN CONCAT(@iYear, '0601') AND CONCAT(@iYear, '0630')
									  OR a.TreatDate BETWEEN CONCAT(@iYear, '1201') AND CONCAT(@iYear, '1231'));";

			// The caller receives the three result sets as tables 0, 1 and 2 of the DataSet, in
			// the order of the statements above.
			return iProCloud.Util.Sql.ExecuteDataSet(query, param);
        }
    }
}
