/*
 * Builds and runs one MySQL query that returns the rows of an appointment schedule for a single
 * date or a date range. The rows come from four sources: patient appointments from AppTime,
 * non-patient entries from AppTimeEtc, optional recalls from Recall, and generated lunch and
 * dinner break rows. SelData picks SQL text fragments from the request parameters and from the
 * clinic's AppointmentSetting, and the parameters it reads include @iGubun (view W, D, N or C),
 * @iUserid, @iDate and @iDateTo. It stacks the sources with UNION ALL inside a derived table TMP,
 * so every branch lists the same columns in the same order; UNION ALL matches columns by position
 * and takes their names from the first branch. The outer query numbers rows within each time cell,
 * drops duplicate etc and break rows through EtcCnt, and sorts the result before it goes to
 * Sql.ExecuteData.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.IO.Compression;
using MySql.Data.MySqlClient;

using iProCloud.Model;
using iProCloud.Util;

namespace iProCloud.DBService
{
    public partial class DBService_RX : ISqlDataAccess
	{
		#region -. 진료 시간표 조회 .-
		public partial class str_AppTimeTest : DataBase
		{
			/// <summary>
			/// Reads each value by name through GetParamValue and uses it to choose text fragments.
			/// The same list is later passed to the executor, so the @ placeholders left in the SQL
			/// get their values there.
			/// </summary>
			private DataTable SelData(List<MySqlParameter> param)
			{
				// Loaded once and used in two places. TimeGubun decides whether display times are
				// formatted as 12-hour text. The per-weekday lunch, dinner and end times decide
				// whether break rows are added.
				AppointmentSetting setting = new AppointmentSetting(true);
				// Stays empty when @iUserid converts to empty text. Otherwise it holds a JOIN to
				// derived table F, which lists the doctors chosen for that PcName on form 'A' and
				// exposes their Orderby as DoctorOrderSeq. The same text is spliced into the
				// AppTime, AppTimeEtc and Recall branches, so all three are limited to one doctor
				// set.
				string doctorJoin = "";
				if (IsNull.ToStr(GetParamValue(param, "@iUserid"), "", false) != "")
				{
					// Opens the subquery and leaves its WHERE clause open. The Gubun condition and
					// the closing FormGubun filter are appended below, before the alias F and the
					// ON clause.
					doctorJoin = "\r\n\t\t\t  JOIN (SELECT a.DoctorID, a.Orderby AS DoctorOrderSeq\r\n\t\t\t\t\t  FROM DoctorChoice a\r\n\t\t\t\t\t  JOIN Doctor b ON a.DoctorID = b.DoctorID\r\n\t\t\t\t\t WHERE a.PcName = @iUserid\r\n\t\t\t\t\t   AND a.Choice = 'Y' ";
					// In the nurse view (N), the filter depends on whether any valid Doctor row
					// has NurseYN 'Y'. When none does, only Gubun '3' entries pass; when at least
					// one does, only NurseYN 'Y' entries pass. In both cases Gubun '0' and empty
					// are excluded. Every other view keeps only Gubun '0'.
					if (GetParamValue(param, "@iGubun").Equals("N"))
					{
						doctorJoin += "\r\n\t\t\t\t\t   AND IFNULL(b.Gubun, '') = CASE WHEN (SELECT COUNT(*) FROM Doctor WHERE NurseYN = 'Y' AND Valid = 'Y') = 0\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t  THEN '3' ELSE IFNULL(b.Gubun,'') END\r\n\t\t\t\t\t   AND IFNULL(b.NurseYN, '') = CASE WHEN (SELECT COUNT(*) FROM Doctor WHERE NurseYN = 'Y' AND Valid = 'Y') = 0\r\n\t\t\t  \t\t\t\t\t\t\t\t\t\t\tTHEN IFNULL(b.NurseYN,'') ELSE 'Y' END\r\n\t\t\t\t\t   AND IFNULL(b.Gubun, '') NOT IN ('0', '')";
					}
					else
					{
						// The space before AND comes from the trailing space left after Choice =
						// 'Y' in the base text.
						doctorJoin += "AND IFNULL(b.Gubun,'') = '0'";
					}
					// Closes the subquery with the form filter and names it F. In the nurse view,
					// appointments are matched to the list through NurseID; in every other view
					// they are matched through DoctorID.
					doctorJoin = doctorJoin + "\r\n\t\t\t\t\t   AND a.FormGubun = 'A') AS F ON " + (GetParamValue(param, "@iGubun").Equals("N") ? "a.NurseID" : "a.DoctorID") + " = F.DoctorID";
				}
				// Filled by the @iGubun switches below. breakPartition and dateCondition start
				// with single-day, per-doctor defaults that the W and C views override.
				string partitionColumns = "";
				string orderColumns = "";
				string etcPartition = "";
				string breakPartition = "m.DoctorID, a.LunchF ORDER BY m.Seq";
				// Reused in every branch's WHERE clause and in the Receipt and Visit subqueries,
				// so the week view's BETWEEN widens all of these date filters together.
				string dateCondition = "= @iDate";
				// Adds a doctor filter only when @iDoctorID has a value. The fragment keeps the
				// @iDoctorID placeholder, so the value itself is bound as a parameter.
				string doctorCondition = (string.IsNullOrEmpty(GetParamValue(param, "@iDoctorID")) ? "" : "AND a.DoctorID = @iDoctorID");
				// Appended verbatim after "in", so "(1,2)" becomes AND a.TreatmentKind in(1,2).
				// The same prefixed text is later split on commas to decide whether recall rows
				// join the result.
				string treatmentKinds = GetParamValue(param, "@iTreatmentKindMake");
				if (!string.IsNullOrEmpty(treatmentKinds))
				{
					treatmentKinds = "\r\n\t\t\t   AND a.TreatmentKind in" + treatmentKinds;
				}
				// Treated as an open condition. "AND (" goes in front of it here, and "OR AppType
				// = '11')" closes it in the outer WHERE. Etc and break rows all carry AppType
				// '11', so they pass whatever condition the caller sends.
				string appTypes = GetParamValue(param, "@iAppTypeMake");
				if (!string.IsNullOrEmpty(appTypes))
				{
					appTypes = "\r\n\t\t\t   AND (" + appTypes;
				}
				// For each view, partitionColumns and orderColumns shape the outer DisSeq
				// numbering, and etcPartition decides which AppTimeEtc rows count as duplicates of
				// one another.
				switch (GetParamValue(param, "@iGubun"))
				{
					case "W":
						partitionColumns = "`Date`,";
						orderColumns = "AppSeq, `Date`, DoctorOrderSeq, DisSeq2,";
						etcPartition = "a.Name, a.Duration, a.Todo, a.AppDate, a.AppTime ORDER BY a.Apptime";
						break;
					case "D":
						partitionColumns = "DoctorID,";
						orderColumns = "AppSeq, DoctorId, DisSeq2,";
						etcPartition = "a.Name, a.DoctorId, a.Apptime, a.Todo ORDER BY a.Duration DESC";
						break;
					// Groups the same way as the D view, but on NurseId instead of DoctorId.
					case "N":
						partitionColumns = "NurseId,";
						orderColumns = "AppSeq, DoctorId, DisSeq2,";
						etcPartition = "a.Name, a.NurseId, a.Apptime, a.Todo ORDER BY a.Duration DESC";
						break;
					// Adds Slot to both partitions, so each chair keeps its own numbering and its
					// own copy of an etc entry.
					case "C":
						partitionColumns = "DoctorId, Slot,";
						orderColumns = "AppSeq, DoctorId, DisSeq2,";
						etcPartition = "a.Name, a.DoctorId, a.Apptime , a.Todo, a.slot ORDER BY a.Duration DESC";
						break;
				}
				// Second switch on the same value. W widens the date filter to the whole
				// @iDate..@iDateTo range and keeps one break row per date instead of one per
				// doctor. C adds m.Seq, so each chair keeps its own break row.
				switch (GetParamValue(param, "@iGubun"))
				{
					case "W":
						dateCondition = "Between @iDate AND @iDateTo";
						breakPartition = "wDate, a.LunchF ORDER BY m.Seq";
						break;
					case "C":
						breakPartition = "m.DoctorID, a.LunchF, m.Seq ORDER BY m.Seq";
						break;
				}
				// The outer SELECT numbers rows into DisSeq within each time cell of the chosen
				// view. TreatmentKind 2 comes first, then rows are ordered by RealAppTime, Sort,
				// DisSeq3 and the view's columns, with ID as the final tiebreak. When CellDivision
				// is 'N', AppTime is rebuilt from its hour prefix and the minutes run through
				// BaseAppTime. With TimeGubun "12", AppTimePC is wrapped in DATE_FORMAT '%p
				// %I:%i', so 13:30 reads PM 01:30. LPAD turns 9:30 into 09:30 so that times sort
				// correctly as text.
				string query = "\r\n\tSELECT *\r\n         , ROW_NUMBER() OVER(PARTITION BY " + partitionColumns + " Apptime\r\n\t\t\t\t\t\tORDER BY (CASE WHEN IFNULL(TreatmentKind, 0) = 2 THEN 1 ELSE 2 END), RealAppTime, Sort, DisSeq3, " + orderColumns + " Apptime, ID) DisSeq\r\n\t  FROM (\r\n\t\t\tSELECT a.Seq\r\n\t\t\t\t , (SELECT CASE WHEN x.CellDivision = 'N'\r\n\t\t\t\t\t\t\t\tTHEN CONCAT(SUBSTRING(a.AppTime,1,3), (CASE WHEN (SUBSTRING(a.AppTime,4,2) / x.BaseAppTime) * x.BaseAppTime = 0 \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tTHEN '00'\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tELSE CONVERT((SUBSTRING(a.AppTime,4,2) / x.BaseAppTime) * x.BaseAppTime, CHAR) END))\r\n\t\t\t\t\t\t\t\tELSE a.AppTime END\r\n\t\t\t\t\t  FROM AppointmentSetting x) AS AppTime\r\n\t\t\t\t , " + ((!setting.TimeGubun.Equals("12")) ? "" : "DATE_FORMAT(CAST(") + "(SELECT CASE WHEN x.CellDivision = 'N'\r\n\t\t\t\t\t\t\t\tTHEN CONCAT(SUBSTRING(a.AppTime,1,3), (CASE WHEN (SUBSTRING(a.AppTime, 4, 2) / x.BaseAppTime) * x.BaseAppTime = 0 \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tTHEN '00'\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tELSE CONVERT((SUBSTRING(a.AppTime,4,2) / x.BaseAppTime) * x.BaseAppTime, CHAR) END))\r\n\t\t\t\t\t\t\t\tELSE a.AppTime END\r\n\t\t\t\t\t  FROM AppointmentSetting x)" + ((!setting.TimeGubun.Equals("12")) ? "" : " as TIME), '%p %I:%i')") + " as AppTimePC\r\n\t\t\t\t , LPAD(AppTime, 5, '0') AS RealAppTime\t#셀 합쳤을 때 원래 시간을 가지고 있는다.  \r\n\t\t\t\t , AppDate AS `Date`\r\n\t\t\t\t , a.ID\r\n\t\t\t\t #, CONCAT((CASE WHEN IFNULL(p.Name, '') = '' THEN a.Name ELSE p.Name END), CASE WHEN a.AppType = '9' THEN '(미등록환자)' WHEN a.AppType = '0' THEN '/' ELSE '' END, IFNULL(p.ChartID, '')) as `Name`\r\n\r\n\t\t\t\t , CASE WHEN a.AppType = '0' THEN CONCAT(IFNULL(p.Name,''), '/', p.ChartID)\r\n\t\t\t\t\t\tWHEN a.AppType = '9'  THEN CONCAT(CASE WHEN Instr(a.Name, '[') > 0 THEN LEFT(a.Name, Instr(a.Name, '[') - 1) ELSE a.Name END,'(미등록환자)')\r\n\t\t\t\t\t\tWHEN a.AppType = '11' THEN '그 외 예약(?)' END as `Name`\r\n\t\t\t\t , a.DoctorID\r\n\t\t\t\t , a.NurseID\r\n\t\t\t\t , a.InputID\r\n\t\t\t\t , IFNULL((SELECT Name FROM Doctor WHERE DoctorId = a.InputId), '') InputName\r\n\t\t\t\t , f.DoctorOrderSeq\r\n\t\t\t\t , Duration\r\n\r\n\t\t\t\t , (SELECT CASE WHEN IFNULL(xx.UseOldApp, 'N') = 'Y' THEN REPLACE(a.Todo, '/', '&&') ELSE a.Todo END\r\n\t\t\t\t\t  FROM AppointmentSetting xx) as Todo\r\n\t\t\t\t , c.Seq as Slot\r\n\t\t\t\t , IFNULL(c.ChairName, '') as SlotName\r\n\t\t\t\t #, CASE WHEN a.AppType = '11' THEN \r\n\t\t\t\t#\t\t\t (CASE WHEN EtcAppType = 112 THEN (SELECT EtcColor12 FROM AppointmentSetting)\r\n\t\t\t\t#\t\t\t\t   WHEN EtcAppType = 113 THEN (SELECT EtcColor13 FROM AppointmentSetting)\r\n\t\t\t\t#\t\t\t\t   WHEN EtcAppType = 0   THEN (SELECT EtcColor13 FROM AppointmentSetting)\r\n\t\t\t\t#\t\t\t\t   ELSE IFNULL(sc.Color,0) END)\r\n\t\t\t\t#\t\tWHEN a.ChangeType = '9' THEN 9\r\n\t\t\t\t#\t\tWHEN a.AppType = '9' THEN (SELECT EtcColor12 FROM AppointmentSetting )\r\n\t\t\t\t#\t\tELSE IFNULL((SELECT Color FROM SpecialType y WHERE P.SpecialType1 = y.Code), 0) END SpecialType\r\n\t\t\t\t , e.Cnt\r\n\t\t\t\t , IFNULL(p.ChartID, '')   ChartID\r\n\t\t\t\t , CASE WHEN IFNULL(p.Name, '') = '' THEN a.Name ELSE p.Name END  Name2\r\n\t\t\t\t , IFNULL(p.TelNo, '')     TelNo\r\n\t\t\t\t , IFNULL((CASE WHEN a.ID = '' AND a.AppType = '9' THEN NonePatientPhone ELSE p.CellPhone END ), '') CellPhone\r\n\t\t\t\t , IFNULL((CASE WHEN a.ID = '' AND a.AppType = '9' THEN NonePatientPhone ELSE p.GCellPhone END ), '') GCellPhone\r\n\t\t\t\t , IFNULL(p.CrmGubun, '')  CrmGubun\r\n\t\t\t\t , (SELECT IFNULL(n.Name, '') FROM Doctor n WHERE p.NurseID = n.DoctorID) as Nurse\r\n\t\t\t\t , Duration / (SELECT BaseAppTime FROM AppointmentSetting) MergeCnt\r\n\t\t\t\t , AppType\r\n\t\t\t\t , ChangeType\r\n\t\t\t\t , TreatmentKind\r\n\t\t\t\t , NonePatientPhone \r\n";
				// Rest of the AppTime branch. IsReceipted is 'Y' when a valid Receipt exists for
				// the patient on that date. Cnt is the highest visit code: HomeFlag gives 6,
				// CloseFlag 3, TreatFlag 2, and otherwise 5 or 4 depending on ExecuteFlag.
				// ToothStatus2 counts only Craft rows whose article has already been received.
				// DisSeq3 takes the AddDate of the row named by KeyValue, so a linked row sorts by
				// its parent's creation time. Sort orders by Slot, then Sort with NULL treated as
				// 999, then AddDate.
				query += "\r\n\t\t\t\t , (SELECT DisSeq FROM SetDoctorChair WHERE Seq = a.Slot AND DoctorID = a.DoctorID)    AS DisSeq2\r\n\t\t\t\t , (SELECT ChairName FROM SetDoctorChair WHERE Seq = a.Slot AND DoctorID = a.DoctorID) AS ChairName\r\n\t\t\t\t , CASE WHEN a.AppType = '11' THEN 0 ELSE 1 END AS AppSeq\r\n\t\t\t\t , CASE WHEN R.ReceiptDate is NULL or R.ReceiptDate = '' THEN 'N' ELSE 'Y' END  AS IsReceipted\r\n\t\t\t\t , IFNULL((SELECT Count(ID) FROM Craft WHERE ID = a.ID AND AppointmentDate = a.AppDate And Valid = 'Y'), 0) as ToothStatus\r\n\t\t\t\t , IFNULL((SELECT Count(x1.ID) FROM Craft x1 JOIN CraftArticle x2 on x1.Seq = x2.Cseq WHERE x1.ID = a.ID AND x1.AppointmentDate = a.AppDate\r\n\t\t\t\t\t\t\t  AND x1.Valid = 'Y' AND x2.ReceiveDate <= x1.AppointmentDate AND x2.ReceiveDate <> '' AND x2.Valid = 'Y'), 0) as ToothStatus2\r\n\t\t\t\t , a.KeyValue\r\n\t\t\t\t , CASE WHEN IFNULL(a.ExecuteFlag, '') = '' THEN 'N' ELSE a.ExecuteFlag END AS ExecuteFlag\r\n\t\t\t\t , SmsSendYN \r\n\t\t\t\t , IFNULL(p.AutoSmsSend, 'N') AutoSmsSend\r\n\t\t\t\t , IFNULL(p.KakaoSend, 'N') AS KakaoSend\r\n\t\t\t\t , IFNULL(p.GSmsSend, '') GSmsSend \r\n\t\t\t\t , a.AddDate\r\n\t\t\t\t , IFNULL(a.AppColor, 0) AppColor\r\n\t\t\t\t , IFNULL(a.AppColorF, 0) AppColorF\r\n\t\t\t\t , '1'\t\t\t\tas `EtcCnt`\r\n\t\t\t\t , IFNULL(a.AppNote, '')\t\tas `AppNote`\r\n\t\t\t\t , (CASE WHEN IFNULL(a.KeyValue, 0) = 0 THEN a.AddDate ELSE (SELECT x.AddDate FROM AppTime x WHERE x.Seq = a.KeyValue) END) AS DisSeq3\r\n\t\t\t\t , IFNULL(GoodocAppFlag, '')\tas `GoodocAppFlag`\r\n\t\t\t\t , IFNULL(bot_type, '')\t\t\tas `bot_type`\r\n\t\t\t\t #, CONCAT(Date_Format(P.BirthDate , '%Y-%m-%d'), '(', fn_PatientAge(P.ID), '세', CASE WHEN Gender ='M' THEN ', 남' ELSE ', 여' END, ')') AS  Pinpo\r\n\t\t\t\t , Date_Format(p.BirthDate, '%Y-%m-%d') as BirthDate\r\n\t\t\t\t , CONCAT('(', CONVERT(FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS SIGNED) - CAST(p.BirthDate AS SIGNED)) / 10000), CHAR), '세', CASE WHEN Gender ='M' THEN ', 남' ELSE ', 여' END, ')') AS  Pinpo\r\n\t\t\t\t , ROW_NUMBER() Over(partition by a.AppDate, a.AppTime, a.DoctorID Order by a.Slot, IFNULL(a.Sort, 999), a.adddate) as Sort\r\n\t\t\t\t , p.ForeignerYN\r\n\t\t\t\t , Substring(p.ssn, 1,7) as PKey\r\n\t\t\t\t , 'A' as AppGubun\r\n\t\t\t\t , p.Tendency as Tendency\r\n\t\t\t\t , IFNULL(p.SpecialType1, '0') as SpecialType1\r\n\t\t\t\t , IFNULL(p.SpecialType2, '') as SpecialType2\r\n\t\t\t\t , IFNULL(p.SpecialType3, '') as SpecialType3\r\n\t\t\t\t , IFNULL(p.SpecialType4, '') as SpecialType4\r\n\t\t\t\t , IFNULL(p.SpecialType5, '') as SpecialType5\r\n\t\t\t\t , IFNULL(p.SpecialType6, '') as SpecialType6\r\n\t\t\t\t , IFNULL(a.EtcAppType, '0') as EtcAppType\r\n\t\t\t\t , '' as Next\r\n\t\t\t\t , '' as NextAppDate\r\n\t\t\t\t , IFNULL(DATE_FORMAT(p.FirstDate, '%Y-%m-%d'), '') FirstDate\r\n\t\t\t\t , IFNULL(DATE_FORMAT(p.LastDate, '%Y-%m-%d'), '') LastDate\r\n\t\t\t\t , IFNULL((SELECT GROUP_CONCAT(IFNULL(q.HiddenYn, 'N'), '§', q.Alert, '§', q.Remark, '§', q.ImgIndex SEPARATOR '∮') as MedicalAlert\r\n\t\t\t\t\t\t\t FROM (SELECT ar.ID, q.Alert, ar.Remark, q.HiddenYn, q.ImgIndex\r\n\t\t\t\t\t\t\t\t\t FROM AlertResult ar\r\n\t\t\t\t\t\t\t\t\t LEFT JOIN QuestionAlert q ON q.AlertId = ar.AlertID AND q.Valid = 'Y'\r\n\t\t\t\t\t\t\t\t\tWHERE ar.Valid = 'Y') q\r\n\t\t\t\t\t\t\tWHERE q.ID = a.ID), '') as MedicalAlert\r\n\t\t\t\t , p.AlertAppPrint as AlertAppPrint\r\n\t\t\t  FROM AppTime a\r\n\t\t\t  JOIN SetDoctorChair c ON a.DoctorID = c.DoctorID AND c.Seq = a.Slot\r\n\t\t\t  LEFT JOIN AppSetColor sc\tON a.EtcAppType = sc.Code\r\n\t\t\t  LEFT JOIN Patient P\t\tON a.ID = P.ID \r\n\t\t\t  LEFT JOIN (SELECT ReceiptDate, Id\r\n\t\t\t\t\t\t   FROM Receipt\r\n\t\t\t\t\t\t  WHERE ReceiptDate " + dateCondition + "\r\n\t\t\t\t\t\t\tAND Valid = 'Y'\r\n\t\t\t\t\t\t  GROUP BY ReceiptDate, Id) R ON A.id = R.id AND A.AppDate = R.ReceiptDate\r\n\t\t\t  LEFT JOIN (SELECT\tAppTimeID\r\n\t\t\t\t\t\t\t  , MAX(CASE WHEN HomeFlag = 'Y' THEN 6\r\n\t\t\t\t\t\t\t\t\t\t WHEN CloseFlag = 'Y' THEN 3\r\n\t\t\t\t\t\t\t\t\t\t WHEN TreatFlag = 'Y' THEN 2\r\n\t\t\t\t\t\t\t\t\t\t ELSE ( CASE WHEN IFNULL(ExecuteFlag, '') = 'Y'\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t THEN 5 ELSE 4 END) END) as `Cnt`\r\n\t\t\t\t\t\t   FROM Visit\r\n\t\t\t\t\t\t  WHERE VisitDate " + dateCondition + "\r\n\t\t\t\t\t\t\tAND Valid = 'Y'\r\n\t\t\t\t\t\t  GROUP BY AppTimeID) E ON a.Seq = E.AppTimeID " + doctorJoin + "\r\n\r\n\t\t\t WHERE a.AppDate " + dateCondition + "\r\n\t\t\t   " + doctorCondition;
				if (!string.IsNullOrEmpty(treatmentKinds))
				{
					query += treatmentKinds;
				}
				// Rows with ChangeType '2' are kept whatever their Valid flag is. All other rows
				// need Valid 'Y'. Only ChangeType 1, 9 and 2 pass.
				query += "\r\n\t\t\t   AND CASE WHEN a.ChangeType = '2' THEN 'Y' ELSE IFNULL(a.Valid,'N') END = 'Y' \r\n\t\t\t   AND a.ChangeType IN ('1','9','2')";
				// AppTimeEtc branch. Each row gets AppType '11', TreatmentKind 9 and Cnt 5, and
				// every patient column is blanked. Its Seq is prefixed with 'E' so it stays
				// distinct from the numeric AppTime Seq values. EtcCnt is a ROW_NUMBER over
				// etcPartition, and the outer filter EtcCnt = '1' keeps only the first row of each
				// group.
				query += "\r\n\t\t\tUNION ALL\r\n\r\n\t\t\tSELECT CONCAT('E', a.Seq)\r\n\t\t\t\t , (SELECT CASE WHEN x.CellDivision = 'N'\r\n\t\t\t\t\t\t\t\tTHEN CONCAT(SUBSTRING(a.AppTime,1,3), (CASE WHEN (SUBSTRING(a.AppTime,4,2) / x.BaseAppTime) * x.BaseAppTime = 0 \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tTHEN '00'\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tELSE CONVERT((SUBSTRING(a.AppTime,4,2) / x.BaseAppTime) * x.BaseAppTime, CHAR) END))\r\n\t\t\t\t\t\t\t\tELSE a.AppTime END\r\n\t\t\t\t\t  FROM AppointmentSetting x) AS AppTime\r\n\t\t\t\t , " + ((!setting.TimeGubun.Equals("12")) ? "" : "DATE_FORMAT(CAST(") + "(SELECT CASE WHEN x.CellDivision = 'N'\r\n\t\t\t\t\t\t\t\tTHEN CONCAT(SUBSTRING(a.AppTime,1,3), (CASE WHEN (SUBSTRING(a.AppTime, 4, 2) / x.BaseAppTime) * x.BaseAppTime = 0 \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tTHEN '00'\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tELSE CONVERT((SUBSTRING(a.AppTime,4,2) / x.BaseAppTime) * x.BaseAppTime, CHAR) END))\r\n\t\t\t\t\t\t\t\tELSE a.AppTime END\r\n\t\t\t\t\t  FROM AppointmentSetting x)" + ((!setting.TimeGubun.Equals("12")) ? "" : " as TIME), '%p %I:%i')") + " as AppTimePC\r\n\t\t\t\t , LPAD(AppTime, 5, '0') AS RealAppTime\t#셀 합쳤을 때 원래 시간을 가지고 있는다.  \r\n\t\t\t\t , AppDate AS `Date`\r\n\t\t\t\t , '' as ID\r\n\t\t\t\t , '' as `Name`\r\n\t\t\t\t , a.DoctorId\r\n\t\t\t\t , a.NurseId\r\n\t\t\t\t , a.InputId\r\n\t\t\t\t , IFNULL((SELECT Name FROM Doctor WHERE DoctorId = a.InputId), '') InputName\r\n\t\t\t\t , 0 as DoctorOrderSeq\r\n\t\t\t\t , Duration\r\n\r\n\t\t\t\t , a.Todo as Todo\r\n\t\t\t\t , c.Seq as Slot\r\n\t\t\t\t , IFNULL(c.ChairName, '') as SlotName\r\n\t\t\t\t #, CASE WHEN EtcAppType = 112 THEN (SELECT EtcColor12 FROM AppointmentSetting)\r\n\t\t\t\t#\t\tWHEN EtcAppType = 113 THEN (SELECT EtcColor13 FROM AppointmentSetting)\r\n\t\t\t\t#\t\tWHEN EtcAppType = 0 THEN (SELECT EtcColor13 FROM AppointmentSetting)\r\n\t\t\t\t#\t\tELSE IFNULL(sc.Color,0) END SpecialType\r\n\t\t\t\t , 5 Cnt\r\n\t\t\t\t , '' ChartID\r\n\t\t\t\t , '' Name2\r\n\t\t\t\t , '' TelNo\r\n\t\t\t\t , '' CellPhone\r\n\t\t\t\t , '' GCellPhone\r\n\t\t\t\t , '' CrmGubun\r\n\r\n\t\t\t\t , (SELECT IFNULL(n.Name, '') FROM Doctor n WHERE a.NurseID = n.DoctorID) as Nurse\r\n\t\t\t\t , Duration / (SELECT BaseAppTime FROM AppointmentSetting) MergeCnt\r\n\t\t\t\t , '11' as AppType\r\n\t\t\t\t , a.ChangeType ChangeType\r\n\t\t\t\t , 9 TreatmentKind\r\n\t\t\t\t , '' NonePatientPhone \r\n\r\n\t\t\t\t , (SELECT DisSeq FROM SetDoctorChair WHERE Seq = a.Slot AND DoctorID = a.DoctorID)    AS DisSeq2\r\n\t\t\t\t , (SELECT ChairName FROM SetDoctorChair WHERE Seq = a.Slot AND DoctorID = a.DoctorID) AS ChairName\r\n\t\t\t\t , 0 AS AppSeq\r\n\t\t\t\t , 'N' AS IsReceipted\r\n\t\t\t\t , '0' as ToothStatus\r\n\t\t\t\t , '0' as ToothStatus2\r\n\t\t\t\t , a.KeyValue\r\n\t\t\t\t , CASE WHEN IFNULL(a.ExecuteFlag, '') = '' THEN 'N' ELSE a.ExecuteFlag END AS ExecuteFlag\r\n\t\t\t\t , 'N' SmsSendYN \r\n\t\t\t\t , 'N' AutoSmsSend\r\n\t\t\t\t , 'N' AS KakaoSend\r\n\t\t\t\t , '' GSmsSend \r\n\t\t\t\t , a.AddDate\r\n\t\t\t\t , IFNULL(a.AppColor, 0) AppColor\r\n\t\t\t\t , IFNULL(a.AppColorF, 0) AppColorF\r\n\t\t\t\t #, '1'\t\t\t\tas `EtcCnt`\r\n\t\t\t\t , ROW_NUMBER() OVER(PARTITION BY " + etcPartition + " ) as `EtcCnt`\r\n\t\t\t\t , IFNULL(a.AppNote, '')\t\tas `AppNote`\r\n\t\t\t\t , (CASE WHEN IFNULL(a.KeyValue, 0) = 0 THEN a.AddDate ELSE (SELECT x.AddDate FROM AppTime x WHERE x.Seq = a.KeyValue) END) AS DisSeq3\r\n\t\t\t\t , '' as `GoodocAppFlag`\r\n\t\t\t\t , '' as `bot_type`\r\n\t\t\t\t , '' as BirthDate\r\n\t\t\t\t , '' as Pinpo\r\n\t\t\t\t , ROW_NUMBER() Over(partition by a.AppDate, a.AppTime, a.DoctorID Order by a.Slot, IFNULL(a.Sort, 999), a.adddate) as Sort\r\n\t\t\t\t , '' as ForeignerYN\r\n\t\t\t\t , '' as PKey\r\n\t\t\t\t , 'A' as AppGubun\r\n\t\t\t\t , '' as Tendency\r\n\t\t\t\t , '0' as SpecialType1\r\n\t\t\t\t , '' as SpecialType2\r\n\t\t\t\t , '' as SpecialType3\r\n\t\t\t\t , '' as SpecialType4\r\n\t\t\t\t , '' as SpecialType5\r\n\t\t\t\t , '' as SpecialType6\r\n\t\t\t\t , IFNULL(a.EtcAppType, '0') as EtcAppType\r\n\t\t\t\t , '' as Next\r\n\t\t\t\t , '' as NextAppDate\r\n\t\t\t\t , '' as FirstDate\r\n\t\t\t\t , '' as LastDate\r\n\t\t\t\t , '' as MedicalAlert\r\n\t\t\t\t , '' as AlertAppPrint\r\n\t\t\t  FROM AppTimeEtc a " + doctorJoin + "\r\n\t\t\t  JOIN SetDoctorChair c ON a.DoctorID = c.DoctorID AND c.Seq = a.Slot\r\n\t\t\t  LEFT JOIN AppSetColor sc\tON a.EtcAppType = sc.Code\r\n\t\t\t  #JOIN AppointmentSetting c ON 1 = 1\r\n\r\n\t\t\t WHERE a.AppDate " + dateCondition + "\r\n\t\t\t   AND a.AppType = '11'\r\n\t\t\t   " + doctorCondition;
				// Applies the same ChangeType and Valid filter as the AppTime branch to AppTimeEtc
				// rows.
				query += "\r\n\t\t\t   AND CASE WHEN a.ChangeType = '2' THEN 'Y' ELSE IFNULL(a.Valid,'N') END = 'Y' \r\n\t\t\t   AND a.ChangeType IN ('1','9','2')";
				// Collects the optional recall and break branches plus the closing of the outer
				// query. query and tail are joined only when the SQL is handed over for execution.
				string tail = "";
				// The recall branch is added only when one comma-separated piece of the prefixed
				// treatment-kind text is exactly "2". For "(1,2,3)" the pieces are "...in(1", "2"
				// and "3)", so the middle piece matches.
				if (Enumerable.Contains(treatmentKinds.Split(new char[1]
				{
					','
				}), "2"))
				{
					// Recall branch. Rows get AppType '0', TreatmentKind 2 and AppGubun 'R', so
					// the outer DisSeq places them first in their cell. Even when built, the
					// branch returns rows only if @iRecall is 'Y', and it excludes ChangeType '3'.
					// Receipts and visits are matched on RecallDate and RecallID. MedicalAlert, as
					// in the AppTime branch, joins each valid alert's fields with '§' and
					// separates alerts with '∮'.
					tail = "\r\n\t\t\tUNION ALL\r\n\r\n\t\t\tSELECT RecallID as `Seq`\r\n\t\t\t\t , (SELECT CASE WHEN x.CellDivision = 'N'\r\n\t\t\t\t\t\t\t\tTHEN CONCAT(SUBSTRING(a.RecallTime,1,3), (CASE WHEN (SUBSTRING(a.RecallTime,4,2) / x.BaseAppTime) * x.BaseAppTime = 0 THEN '00'\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ELSE CONVERT((SUBSTRING(a.RecallTime,4,2) / x.BaseAppTime) * x.BaseAppTime, CHAR) END))\r\n\t\t\t\t\t\t\t\t ELSE a.RecallTime END\r\n\t\t\t\t\t   FROM AppointmentSetting x) AS `AppTime`\t#모바일용\r\n\t\t\t\t , " + ((!setting.TimeGubun.Equals("12")) ? "" : "DATE_FORMAT(CAST(") + "(SELECT CASE WHEN x.CellDivision = 'N'\r\n\t\t\t\t\t\t\t\tTHEN CONCAT(SUBSTRING(a.RecallTime,1,3), (CASE WHEN (SUBSTRING(a.RecallTime, 4, 2) / x.BaseAppTime) * x.BaseAppTime = 0 THEN '00'\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t   ELSE CONVERT((SUBSTRING(a.RecallTime,4,2) / x.BaseAppTime) * x.BaseAppTime, CHAR) END))\r\n\t\t\t\t\t\t\t\tELSE a.RecallTime END\r\n\t\t\t\t\t  FROM AppointmentSetting x)" + ((!setting.TimeGubun.Equals("12")) ? "" : " as TIME), '%p %I:%i')") + " as AppTimePC\r\n\t\t\t\t , LPAD(RecallTime, 5, '0') as `RealAppTime`\r\n\t\t\t\t , RecallDate as `Date`\r\n\t\t\t\t , a.ID\r\n\t\t\t\t , CONCAT(IFNULL(p.Name, ''), '/', IFNULL(p.ChartID, '')) as `Name`\r\n\t\t\t\t , a.DoctorId\r\n\t\t\t\t , a.NurseId\r\n\t\t\t\t , a.InputId\r\n\t\t\t\t , IFNULL((SELECT Name FROM Doctor WHERE DoctorId = a.InputId), '') InputName\r\n\t\t\t\t , f.DoctorOrderSeq\r\n\t\t\t\t , Duration\r\n\r\n\t\t\t\t , (SELECT CASE WHEN IFNULL(xx.UseOldApp, 'N') = 'Y' THEN REPLACE(a.Todo, '/', '&&') ELSE a.Todo END\r\n\t\t\t\t\t  FROM AppointmentSetting xx) as Todo\r\n\t\t\t\t , c.Seq as Slot\r\n\t\t\t\t , IFNULL(c.ChairName, '') as SlotName\r\n\t\t\t\t #, (CASE WHEN a.ChangeType = '9' THEN 9\r\n\t\t\t\t#\t\t ELSE IFNULL((SELECT Color FROM SpecialType s WHERE p.SpecialType1 = s.Code), 0) END) as `SpecialType`\r\n\t\t\t\t , e.Cnt\r\n\t\t\t\t , IFNULL(p.ChartID, '')\tChartID\r\n\t\t\t\t , IFNULL(p.Name, '')\t\tName2\r\n\t\t\t\t , IFNULL(p.TelNo, '')\t\tTelNo\r\n\t\t\t\t , IFNULL(p.CellPhone, '')\tCellPhone\r\n\t\t\t\t , IFNULL(p.GCellPhone, '')\tCellPhone\r\n\t\t\t\t , IFNULL(p.CrmGubun, '')\tCrmGubun\r\n\t\t\t\t , IFNULL((SELECT y.Name FROM Doctor y WHERE p.NurseID = y.DoctorID), '') Nurse\r\n\t\t\t\t , Duration / (SELECT BaseAppTime FROM AppointmentSetting) MergeCnt\r\n\t\t\t\t , '0' AppType\r\n\t\t\t\t , ChangeType\r\n\t\t\t\t , 2 TreatmentKind\r\n\t\t\t\t , '' NonePatientPhone\r\n\t\t\t\t , (SELECT DisSeq FROM SetDoctorChair WHERE Seq = a.Slot AND DoctorID = a.DoctorID)                    as DisSeq2\r\n\t\t\t\t , (SELECT ChairName FROM SetDoctorChair WHERE Seq = a.Slot AND DoctorID = a.DoctorID)                 as ChairName\r\n\t\t\t\t , 1 AS AppSeq\r\n\t\t\t\t , CASE WHEN R.ReceiptDate is NULL or R.ReceiptDate = '' THEN 'N' ELSE 'Y' END\tAS IsReceipted\r\n\t\t\t\t , IFNULL((SELECT Count(ID) FROM Craft WHERE ID = a.ID AND AppointmentDate = a.RecallDate And Valid = 'Y'), 0) as ToothStatus\r\n\t\t\t\t , IFNULL((SELECT Count(x1.ID) FROM Craft x1 JOIN CraftArticle x2 on x1.Seq = x2.Cseq WHERE x1.ID = a.ID AND x1.AppointmentDate = a.RecallDate\r\n\t\t\t\t\t\t\t  AND x1.Valid = 'Y' AND x2.ReceiveDate <= x1.AppointmentDate AND x2.ReceiveDate <> '' AND x2.Valid = 'Y'), 0) as ToothStatus2\r\n\t\t\t\t , a.KeyValue\r\n\t\t\t\t , 'N' ExecuteFlag \r\n\t\t\t\t , a.SmsSendYN SmsSendYN\r\n\t\t\t\t , IFNULL(p.AutoSmsSend, 'N')  AutoSmsSend\r\n\t\t\t\t , IFNULL(p.KakaoSend, 'N') AS KakaoSend\r\n\t\t\t\t , IFNULL(p.GSmsSend, '')  GSmsSend \r\n\t\t\t\t , a.AddDate\r\n\t\t\t\t , IFNULL(a.AppColor, 0)\t\t`AppColor`\r\n\t\t\t\t , IFNULL(a.AppColorF, 0)\t\t`AppColorF`\r\n\t\t\t\t , '1'\t\t\t\t\t\t\t`EtcCnt`\r\n\t\t\t\t , a.Note\t\t\t\t\t\t`AppNote`\r\n\t\t\t\t , (CASE WHEN IFNULL(a.KeyValue, 0) = 0 THEN a.AddDate ELSE (SELECT x.AddDate FROM Recall x WHERE x.RecallID = a.KeyValue )  END)  AS DisSeq3\r\n\t\t\t\t , ''\t\t\t\t\t\t\t`GoodocAppFlag`\r\n\t\t\t\t , ''\t\t\t\t\t\t\t`bot_type`\r\n\t\t\t\t , Date_Format(p.BirthDate, '%Y-%m-%d') as BirthDate\r\n\t\t\t\t , CONCAT('(', CONVERT(FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS SIGNED) - CAST(p.BirthDate AS SIGNED)) / 10000), CHAR), '세', CASE WHEN Gender ='M' THEN ', 남' ELSE ', 여' END, ')') AS  Pinpo\r\n\t\t\t\t , ROW_NUMBER() Over(partition by a.RecallDate, a.RecallTime, a.DoctorID Order by a.Slot, IFNULL(a.Sort, 999), a.adddate) as Sort\r\n\t\t\t\t , p.ForeignerYN\r\n\t\t\t\t , Substring(p.ssn, 1,7) as PKey\r\n\t\t\t\t , 'R' as AppGubun\r\n\t\t\t\t , p.Tendency as Tendency\r\n\t\t\t\t , IFNULL(P.SpecialType1, '0') as SpecialType1\r\n\t\t\t\t , IFNULL(P.SpecialType2, '') as SpecialType2\r\n\t\t\t\t , IFNULL(P.SpecialType3, '') as SpecialType3\r\n\t\t\t\t , IFNULL(p.SpecialType4, '') as SpecialType4\r\n\t\t\t\t , IFNULL(p.SpecialType5, '') as SpecialType5\r\n\t\t\t\t , IFNULL(p.SpecialType6, '') as SpecialType6\r\n\t\t\t\t , '0' as EtcAppType\r\n\t\t\t\t , '' as Next\r\n\t\t\t\t , '' as NextAppDate\r\n\t\t\t\t , IFNULL(DATE_FORMAT(p.FirstDate, '%Y-%m-%d'), '') as FirstDate\r\n\t\t\t\t , IFNULL(DATE_FORMAT(p.LastDate, '%Y-%m-%d'), '') LastDate\r\n\t\t\t\t , IFNULL((SELECT GROUP_CONCAT(IFNULL(q.HiddenYn, 'N'), '§', q.Alert, '§', q.Remark, '§', q.ImgIndex SEPARATOR '∮') as MedicalAlert\r\n\t\t\t\t\t\t\t FROM (SELECT ar.ID, q.Alert, ar.Remark, q.HiddenYn, q.ImgIndex\r\n\t\t\t\t\t\t\t\t\t FROM AlertResult ar\r\n\t\t\t\t\t\t\t\t\t LEFT JOIN QuestionAlert q ON q.AlertId = ar.AlertID AND q.Valid = 'Y'\r\n\t\t\t\t\t\t\t\t\tWHERE ar.Valid = 'Y') q\r\n\t\t\t\t\t\t\tWHERE q.ID = a.ID), '') as MedicalAlert\r\n\t\t\t\t , p.AlertAppPrint as AlertAppPrint\r\n\t\t\t  FROM Recall a\r\n\t\t\t  JOIN SetDoctorChair c ON a.DoctorID = c.DoctorID AND c.Seq = a.Slot\r\n\t\t\t  LEFT JOIN Patient P ON a.ID = P.ID \r\n\t\t\t  LEFT JOIN (SELECT ReceiptDate, Id\r\n\t\t\t\t\t\t   FROM Receipt\r\n\t\t\t\t\t\t  WHERE ReceiptDate " + dateCondition + "\r\n\t\t\t\t\t\t\tAND Valid = 'Y'\r\n\t\t\t\t\t\t  GROUP BY ReceiptDate, Id) R ON A.id = R.id AND A.RecallDate = R.ReceiptDate\r\n\t\t\t  LEFT JOIN (SELECT\tAppTimeID\r\n\t\t\t\t\t\t\t  ,\tMAX(CASE WHEN HomeFlag = 'Y' THEN 6\r\n\t\t\t\t\t\t\t\t\t\t WHEN CloseFlag = 'Y' THEN 3\r\n\t\t\t\t\t\t\t\t\t\t WHEN TreatFlag = 'Y' THEN 2\r\n\t\t\t\t\t\t\t\t\t\t ELSE (CASE WHEN IFNULL(ExecuteFlag, '') = 'Y'\r\n\t\t\t\t \t\t\t\t\t\t\t\t\tTHEN 5 ELSE 4 END) END) `Cnt`\r\n\t\t\t\t\t\t   FROM Visit\r\n\t\t\t\t\t\t  WHERE VisitDate " + dateCondition + "\r\n\t\t\t\t\t\t\tAND Valid = 'Y'\r\n\t\t\t\t\t\t  GROUP BY AppTimeID) E\tON a.RecallID = E.AppTimeID" + doctorJoin + "\r\n\r\n\t\t\t WHERE a.RecallDate " + dateCondition + "\r\n\t\t\t   " + doctorCondition + "\r\n\t\t\t   AND\t'Y' = @iRecall\r\n\t\t\t   AND\ta.ChangeType <> '3' ";
					// Recall rows then pass through the same ChangeType and Valid filter as the
					// other branches.
					tail += "\r\n\t\t\t   AND CASE WHEN a.ChangeType = '2' THEN 'Y' ELSE IFNULL(a.Valid,'N') END = 'Y' \r\n\t\t\t   AND a.ChangeType IN ('1','9','2')";
				}
				// Whether break rows are added is decided from the weekday of @iDate alone, even
				// when a range is requested.
				string lunchFrom = "";
				string dinnerFrom = "";
				string endTime = "";
				// Expects eight digits in yyyyMMdd form. Inserting the dash at index 6 before the
				// one at index 4 leaves index 4 unshifted, which gives yyyy-MM-dd for
				// DateTime.Parse.
				string dateFrom = GetParamValue(param, "@iDate");
				string dateFromText = dateFrom.Insert(6, "-").Insert(4, "-");
				string dateTo = GetParamValue(param, "@iDateTo");
				// Set to minus the weekday index, so adding it to @iDate lands on the Sunday that
				// starts that week; a Wednesday gets -3 and steps back three days.
				int dayOffset = 0;
				DayOfWeek dayOfWeek = DateTime.Parse(dateFromText).DayOfWeek;
				switch (dayOfWeek)
				{
					case DayOfWeek.Sunday:
						lunchFrom = setting.SunLunchF;
						dinnerFrom = setting.SunNightF;
						endTime = setting.SunEndAppTime;
						dayOffset = 0;
						break;
					case DayOfWeek.Monday:
						lunchFrom = setting.MonLunchF;
						dinnerFrom = setting.MonNightF;
						endTime = setting.MonEndAppTime;
						dayOffset = -1;
						break;
					case DayOfWeek.Tuesday:
						lunchFrom = setting.TueLunchF;
						dinnerFrom = setting.TueNightF;
						endTime = setting.TueEndAppTime;
						dayOffset = -2;
						break;
					case DayOfWeek.Wednesday:
						lunchFrom = setting.WedLunchF;
						dinnerFrom = setting.WedNightF;
						endTime = setting.WedEndAppTime;
						dayOffset = -3;
						break;
					case DayOfWeek.Thursday:
						lunchFrom = setting.ThurLunchF;
						dinnerFrom = setting.ThurNightF;
						endTime = setting.ThurEndAppTime;
						dayOffset = -4;
						break;
					case DayOfWeek.Friday:
						lunchFrom = setting.FriLunchF;
						dinnerFrom = setting.FriNightF;
						endTime = setting.FriEndAppTime;
						dayOffset = -5;
						break;
					case DayOfWeek.Saturday:
						lunchFrom = setting.SatLunchF;
						dinnerFrom = setting.SatNightF;
						endTime = setting.SatEndAppTime;
						dayOffset = -6;
						break;
					default:
						lunchFrom = setting.LunchF;
						dinnerFrom = setting.DinnerF;
						endTime = setting.EndAppTime;
						dayOffset = 0;
						break;
				}
				// When a weekday has no lunch, dinner or end time of its own, it falls back to the
				// general LunchF, DinnerF and EndAppTime.
				lunchFrom = ((!string.IsNullOrEmpty(lunchFrom)) ? lunchFrom : setting.LunchF);
				dinnerFrom = ((!string.IsNullOrEmpty(dinnerFrom)) ? dinnerFrom : setting.DinnerF);
				endTime = ((!string.IsNullOrEmpty(endTime)) ? endTime : setting.EndAppTime);
				// Break rows are needed when a lunch start exists and the day ends at or after it,
				// and the same test applies to dinner. The values are parsed as clock times, so an
				// end of 18:00 with lunch at 12:30 sets hasBreak.
				bool hasBreak = (!string.IsNullOrEmpty(lunchFrom) && DateTime.Parse(endTime).CompareTo(DateTime.Parse(lunchFrom)) >= 0)
					|| (!string.IsNullOrEmpty(dinnerFrom) && DateTime.Parse(endTime).CompareTo(DateTime.Parse(dinnerFrom)) >= 0);
				// Builds crossJoin, an inline table of wDate values that each break definition is
				// crossed with, and then the break branch itself.
				if (hasBreak)
				{
					string crossJoin = " ";
					// A missing @iDateTo is treated as a single day.
					dateTo = ((!string.IsNullOrEmpty(dateTo)) ? dateTo : dateFrom);
					DateTime startDate = DateTime.Parse(dateFrom.Insert(6, "-").Insert(4, "-"));
					DateTime endDate = DateTime.Parse(dateTo.Insert(6, "-").Insert(4, "-"));
					// When the two dates are equal, the inline table holds one row with that date.
					if ((endDate - startDate).Days.Equals(0))
					{
						// The date comes from ToShortDateString with dashes removed, so wDate is
						// eight-digit text like @iDate when the short date format uses dashes.
						crossJoin = crossJoin + "CROSS JOIN (SELECT '" + startDate.Date.ToShortDateString().Replace("-", "") + "' as wDate) b ";
					}
					else
					{
						// A range longer than zero days yields the seven dates from Sunday to
						// Saturday of @iDate's week, however far @iDateTo reaches.
						DateTime weekStart = DateTime.Parse(dateFromText).AddDays(dayOffset);
						// At i = 0 the loop opens the derived table, and at i = 6 it closes it
						// with alias b. Every other row ends in UNION ALL.
						for (int i = 0; i <= 6; i++)
						{
							if (i == 0)
							{
								crossJoin += "CROSS JOIN (";
							}
							if (i == 6)
							{
								crossJoin = crossJoin + "SELECT '" + weekStart.Date.AddDays(i).ToShortDateString().Replace("-", "") + "' as wDate) b ";
							}
							else
							{
								crossJoin = crossJoin + "SELECT '" + weekStart.Date.AddDays(i).ToShortDateString().Replace("-", "") + "' as wDate UNION ALL ";
							}
						}
					}
					// Break branch: each chair of each doctor chosen for @iUserid on form 'A'
					// (alias m) is crossed with the break definitions (alias a), giving one row
					// per chair, date and break. Seq joins the break code with a running number,
					// so lunch row 3 becomes "-13". Duration is the minutes from LunchF to LunchT,
					// and MergeCnt divides that by BaseAppTime: 12:30 to 13:30 with a base of 10
					// gives 60 and 6. EtcCnt numbers rows over Subject and breakPartition.
					tail = tail + "\r\n\t\t\tUNION ALL\r\n\r\n\t\t\tSELECT CONCAT(a.Seq, row_number() OVER(ORDER BY m.DoctorID)) as Seq\r\n\t\t\t\t , a.LunchF as AppTime\r\n\t\t\t\t #, a.LunchF as AppTimePC\r\n\t\t\t\t , " + ((!setting.TimeGubun.Equals("12")) ? "" : "DATE_FORMAT(CAST(") + "(SELECT CASE WHEN x.CellDivision = 'N'\r\n\t\t\t\t\t\t\t\tTHEN CONCAT(SUBSTRING(a.LunchF,1,3), (CASE WHEN (SUBSTRING(a.LunchF, 4, 2) / x.BaseAppTime) * x.BaseAppTime = 0 \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tTHEN '00'\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tELSE CONVERT((SUBSTRING(a.LunchF,4,2) / x.BaseAppTime) * x.BaseAppTime, CHAR) END))\r\n\t\t\t\t\t\t\t\tELSE a.LunchF END\r\n\t\t\t\t\t  FROM AppointmentSetting x)" + ((!setting.TimeGubun.Equals("12")) ? "" : " as TIME), '%p %I:%i')") + " as AppTimePC\r\n\t\t\t\t , LPAD(a.LunchF, 5, '0') as `RealAppTime`\r\n\t\t\t\t , wDate as `Date`\r\n\t\t\t\t , '' as ID\r\n\t\t\t\t , a.Subject as `Name`\r\n\t\t\t\t , m.DoctorID as DoctorId\r\n\t\t\t\t , '' as NurseId\r\n\t\t\t\t , '' as InputId\r\n\t\t\t\t , '' as  InputName\r\n\t\t\t\t , 0 as DoctorOrderSeq\r\n\t\t\t\t , TIMESTAMPDIFF(minute, CONCAT(Date_Format(wDate, '%Y-%m-%d'), ' ', a.LunchF), CONCAT(Date_Format(wDate, '%Y-%m-%d'), ' ', a.LunchT)) as Duration\r\n\r\n\t\t\t\t , a.Subject as Todo\r\n\t\t\t\t , m.Seq as Slot\r\n\t\t\t\t , m.ChairName as SlotName\r\n\t\t\t\t #, 0 as `SpecialType`\r\n\t\t\t\t , 0\r\n\t\t\t\t , '' as ChartID\r\n\t\t\t\t , '' as Name2\r\n\t\t\t\t , '' as TelNo\r\n\t\t\t\t , '' as CellPhone\r\n\t\t\t\t , '' as GCellPhone\r\n\t\t\t\t , '' as CrmGubun\r\n\t\t\t\t , '' as  Nurse\r\n\t\t\t\t , (TIMESTAMPDIFF(minute, CONCAT(Date_Format(wDate, '%Y-%m-%d'), ' ', a.LunchF), CONCAT(Date_Format(wDate, '%Y-%m-%d'), ' ',a.LunchT)) / a.BaseAppTime) as MergeCnt\r\n\t\t\t\t , '11' AppType\r\n\t\t\t\t , '1' ChangeType\r\n\t\t\t\t , 9 TreatmentKind\r\n\t\t\t\t , '' NonePatientPhone\r\n\t\t\t\t , '' as DisSeq2\r\n\t\t\t\t , '' as ChairName\r\n\t\t\t\t , 0 AS AppSeq\r\n\t\t\t\t , 'N' AS IsReceipted\r\n\t\t\t\t , 0 as ToothStatus\r\n\t\t\t\t , 0 as ToothStatus2\r\n\t\t\t\t , 0 as KeyValue\r\n\t\t\t\t , 'N' AS ExecuteFlag\r\n\t\t\t\t , '' SmsSendYN\r\n\t\t\t\t , 'N' as AutoSmsSend\r\n\t\t\t\t , 'N' AS KakaoSend\r\n\t\t\t\t , 'N' as GSmsSend \r\n\t\t\t\t , NOW() as AddDate\r\n\t\t\t\t , 0 as `AppColor`\r\n\t\t\t\t , 0 as `AppColorF`\r\n\t\t\t\t , ROW_NUMBER() OVER(PARTITION BY a.Subject, " + breakPartition + " ) as `EtcCnt`\r\n\t\t\t\t , '' `AppNote`\r\n\t\t\t\t , '' AS DisSeq3\r\n\t\t\t\t , '' `GoodocAppFlag`\r\n\t\t\t\t , '' `bot_type`\r\n\t\t\t\t , '' as BirthDate\r\n\t\t\t\t , '' as Pinpo\r\n\t\t\t\t , 0 as Sort\r\n\t\t\t\t , ''\r\n\t\t\t\t , '' as PKey\r\n\t\t\t\t , 'A' as AppGubun\r\n\t\t\t\t , '' as Tendency\r\n\t\t\t\t , '0' as SpecialType1\r\n\t\t\t\t , '' as SpecialType2\r\n\t\t\t\t , '' as SpecialType3\r\n\t\t\t\t , '' as SpecialType4\r\n\t\t\t\t , '' as SpecialType5\r\n\t\t\t\t , '' as SpecialType6\r\n\t\t\t\t , '0' as EtcAppType\r\n\t\t\t\t , '' as Next\r\n\t\t\t\t , '' as NextAppDate\r\n\t\t\t\t , '' as FirstDate\r\n\t\t\t\t , '' as LastDate\r\n\t\t\t\t , '' as MedicalAlert\r\n\t\t\t\t , '' as AlertAppPrint\r\n\t\t\t  FROM (SELECT d.DoctorID, x.Name as DName, d.Seq, d.ChairName\r\n\t\t\t\t\t  FROM (SELECT DoctorID, PcName, FormGubun, Choice, orderby FROM doctorchoice m) m\r\n\t\t\t\t\t  LEFT JOIN SetDoctorChair d on m.DoctorID = d.DoctorID\r\n\t\t\t\t\t  LEFT JOIN Doctor x on x.DoctorID = m.Doctorid\r\n\t\t\t\t\t WHERE m.PcName = @iUserid\r\n\t\t\t\t\t   AND m.FormGubun = 'A'\r\n\t\t\t\t\t   AND m.Choice = 'Y'\r\n\t\t\t\t\t ORDER BY m.DoctorID, m.Orderby, d.Disseq, d.Seq ) m\r\n\t\t\t  CROSS JOIN (";
					// Lunch definition, with Seq -1. MySQL DAYOFWEEK returns 1 for Sunday through
					// 7 for Saturday. IF uses the weekday column when it is truthy and otherwise
					// the general LunchF and LunchT.
					if (!string.IsNullOrEmpty(lunchFrom) && DateTime.Parse(endTime).CompareTo(DateTime.Parse(lunchFrom)) >= 0)
					{
						tail = tail + "\r\n\t\t\t\t\t\t\tSELECT -1 as Seq, wDate\r\n\t\t\t, CASE DAYOFWEEK(CONVERT(wDate, DATE)) WHEN '2' THEN IF(MonLunchF, MonLunchF, LunchF) WHEN '3' THEN IF(TueLunchF, TueLunchF, LunchF) WHEN '4' THEN IF(WedLunchF, WedLunchF, LunchF) WHEN '5' THEN IF(ThurLunchF, ThurLunchF, LunchF) WHEN '6' THEN IF(FriLunchF, FriLunchF, LunchF) WHEN '7' THEN IF(SatLunchF, SatLunchF, LunchF) WHEN '1' THEN IF(SunLunchF, SunLunchF, LunchF) ELSE LunchF END LunchF\r\n\t\t\t, CASE DAYOFWEEK(CONVERT(wDate, DATE)) WHEN '2' THEN IF(MonLunchT, MonLunchT, LunchT) WHEN '3' THEN IF(TueLunchT, TueLunchT, LunchT) WHEN '4' THEN IF(WedLunchT, WedLunchT, LunchT) WHEN '5' THEN IF(ThurLunchT, ThurLunchT, LunchT) WHEN '6' THEN IF(FriLunchT, FriLunchT, LunchT) WHEN '7' THEN IF(SatLunchT, SatLunchT, LunchT) WHEN '1' THEN IF(SunLunchT, SunLunchT, LunchT) ELSE LunchT END LunchT\r\n\t\t\t, '점심시간' Subject, BaseAppTime FROM AppointmentSetting a" + crossJoin;
					}
					// Dinner definition, with Seq -2. It is built from the Night and Dinner
					// columns but keeps the aliases LunchF and LunchT, so the break SELECT reads
					// both kinds of break through the same names.
					if (!string.IsNullOrEmpty(dinnerFrom) && DateTime.Parse(endTime).CompareTo(DateTime.Parse(dinnerFrom)) >= 0)
					{
						// Stacks the dinner definition after the lunch one inside the same derived
						// table.
						if (!string.IsNullOrEmpty(lunchFrom))
						{
							tail += "\r\n\t\t\t  UNION ALL";
						}
						tail = tail + "\r\n\t\t\t\t\t\t\tSELECT -2 as Seq, wDate\r\n\t\t\t, CASE DAYOFWEEK(CONVERT(wDate, DATE)) WHEN '2' THEN IF(MonNightF, MonNightF, DinnerF) WHEN '3' THEN IF(TueNightF, TueNightF, DinnerF) WHEN '4' THEN IF(WedNightF, WedNightF, DinnerF) WHEN '5' THEN IF(ThurNightF, ThurNightF, DinnerF) WHEN '6' THEN IF(FriNightF, FriNightF, DinnerF) WHEN '7' THEN IF(SatNightF, SatNightF, DinnerF) WHEN '1' THEN IF(SunNightF, SunNightF, DinnerF) ELSE DinnerF END LunchF\r\n\t\t\t, CASE DAYOFWEEK(CONVERT(wDate, DATE)) WHEN '2' THEN IF(MonNightT, MonNightT, DinnerT) WHEN '3' THEN IF(TueNightT, TueNightT, DinnerT) WHEN '4' THEN IF(WedNightT, WedNightT, DinnerT) WHEN '5' THEN IF(ThurNightT, ThurNightT, DinnerT) WHEN '6' THEN IF(FriNightT, FriNightT, DinnerT) WHEN '7' THEN IF(SatNightT, SatNightT, DinnerT) WHEN '1' THEN IF(SunNightT, SunNightT, DinnerT) ELSE DinnerT END LunchT\r\n\t\t\t, '저녁시간' Subject, BaseAppTime FROM AppointmentSetting a" + crossJoin;
					}
					// Closes the CROSS JOIN derived table that the break SELECT opened, giving it
					// alias a.
					tail += ") a";
				}
				// Closes TMP and keeps rows whose EtcCnt is '1'. AppTime and Recall rows carry a
				// constant '1', so this filter only thins out etc and break rows.
				tail += ") TMP\r\n\t WHERE TMP.EtcCnt = '1'";
				// The app-type condition follows the EtcCnt filter, and its opening parenthesis is
				// closed in this same append.
				if (!string.IsNullOrEmpty(appTypes))
				{
					tail = tail + appTypes + "\r\n\t   OR AppType = '11')";
				}
				// The week view sorts by date first and the other views by doctor. After that,
				// rows sort by padded time, DisSeq, chair name, slot and ID.
				tail = tail + "\r\n\t ORDER BY " + ((GetParamValue(param, "@iGubun").Equals("W")) ? "`Date`" : "DoctorId") + ", RealAppTime, DisSeq, ChairName, Slot, ID";
				// Receives the complete SQL text together with the parameter list before
				// execution.
				ParameterConvertionQuery(param, query + tail);
				// Runs the same concatenated text with param supplying the @ placeholders (@iDate,
				// @iDateTo, @iDoctorID, @iUserid, @iRecall) and returns the resulting DataTable.
				return iProCloud.Util.Sql.ExecuteData(query + tail, param);
			}
		}
		#endregion .-
    }
}
