/*
 * Lists one day's visits for the doctors chosen on a given PC, split into four status groups, by
 * building a four-SELECT MySQL batch and running it through Sql.ExecuteDataSet. QueryProc4 writes
 * the text into the mQueryString field, splices in an optional doctor filter, then passes the
 * caller's parameter list on unchanged. All four SELECTs return Status, Property, Name and
 * DoctorId in that order, so their tables share one shape. They differ only in status literal,
 * flag filter, elapsed-time source and sort order.
 */
namespace iProCloud.DBService
{
    using iProCloud.Util;
    using System.Collections.Generic;
    using System.Data;
    using MySql.Data.MySqlClient;
    using System.Windows.Forms;

    public partial class DBService_RX : ISqlDataAccess
    {       

        /// <summary>
        /// [str_ReadVisitStatus_New] 접수 현황(New)
        /// </summary>
        public partial class str_ReadVisitStatus_New : DataBase
        {
    
            private DataSet QueryProc4(List<MySqlParameter> param)
            {
                // Property joins ten fields with '§': patient ID, VisitID, BeforeDoctorId,
                // CallFlag (default 'N'), patient name, the Doctor name via NurseId, ChartID, the
                // earliest future valid AppTime date outside ChangeType '3', cell phone, and a
                // minute count. Only the first SELECT computes that count, from AddDate; the rest
                // send '-1'. Name appends a zero-padded bracketed count, VisitTime-based after the
                // first SELECT, showing '99' above 99 or for an earlier day. Added 09:05, now
                // 09:12 gives '[07]' and Property '7'; 130 minutes gives '[99]' but '130'. A
                // whitespace-only memo is omitted; otherwise it appears as ' (memo)', with CR
                // dropped and LF turned into a space.
                mQueryString = @"
				SELECT '대기' AS Status
					 , CONCAT(p.ID 
						 , '§', v.VisitID 
						 , '§', IFNULL(v.BeforeDoctorId,'') 
						 , '§', IFNULL(v.CallFlag,'N') 
						 , '§', p.Name 
						 , '§', IFNULL(CASE WHEN v.Gubun = 'A' THEN (SELECT dd.Name FROM AppTime at JOIN Doctor dd ON at.NurseId = dd.DoctorID WHERE at.Seq = v.AppTimeID )
										WHEN v.Gubun = 'R' THEN (SELECT dd.Name FROM Recall rc JOIN Doctor dd ON rc.NurseId = dd.DoctorID WHERE rc.RecallID = v.AppTimeID) ELSE '' END, '')
						 , '§', p.ChartID	
						 , '§' ,IFNULL((SELECT DATE_FORMAT(MIN(x.AppDate), '%Y-%m-%d')
														FROM AppTime x
													   WHERE x.ID = p.ID 
														 AND x.AppDate > DATE_FORMAT(NOW(), '%Y%m%d')
														 AND x.Valid = 'Y'
														 AND x.ChangeType != '3'), '')
						, '§', IFNULL(p.CellPhone, '')
						 , '§', CASE WHEN DATE_FORMAT(v.AddDate, '%Y%m%d') < DATE_FORMAT(NOW(), '%Y%m%d') THEN '99'
									 ELSE CONVERT(TIMESTAMPDIFF(MINUTE, CAST(DATE_FORMAT(v.AddDate, '%H:%i:%S') as TIME), CAST(DATE_FORMAT(NOW(), '%H:%i:%S') as TIME)), CHAR) END) AS Property

					 , CONCAT('  ', p.Name
						 , '[', CASE WHEN DATE_FORMAT(v.AddDate, '%Y%m%d') < DATE_FORMAT(NOW(), '%Y%m%d') THEN '99'
									  ELSE CASE WHEN TIMESTAMPDIFF(MINUTE, CAST(DATE_FORMAT(v.AddDate, '%H:%i:%S') as TIME), CAST(DATE_FORMAT(NOW(), '%H:%i:%S') as TIME)) > 99 THEN '99'
														WHEN TIMESTAMPDIFF(MINUTE, CAST(DATE_FORMAT(v.AddDate, '%H:%i:%S') as TIME), CAST(DATE_FORMAT(NOW(), '%H:%i:%S') as TIME)) < 10
														THEN CONCAT('0', CONVERT( TIMESTAMPDIFF(MINUTE, CAST(DATE_FORMAT(v.AddDate, '%H:%i:%S') as TIME), CAST(DATE_FORMAT(NOW(), '%H:%i:%S') as TIME)), CHAR))
														ELSE CONVERT(TIMESTAMPDIFF(MINUTE, CAST(DATE_FORMAT(v.AddDate, '%H:%i:%S') as TIME), CAST(DATE_FORMAT(NOW(), '%H:%i:%S') as TIME)), CHAR) END END, ']'
						 , CASE WHEN REPLACE(REPLACE(REPLACE(REPLACE((SELECT (CASE WHEN ap.VisitTodoFlag = 'Y'
																				   THEN REPLACE(v.Memo, CONCAT(CHAR(13), CHAR(10)), ' ')
																				   ELSE (CASE WHEN v.Gubun = 'A' THEN (SELECT at.Todo FROM AppTime at WHERE at.Seq = v.AppTimeID)
																							  WHEN v.Gubun = 'R' THEN (SELECT rc.Todo FROM Recall rc WHERE rc.RecallID = v.AppTimeID) ELSE ''
																						  END)
																			  END)
																		FROM AppointmentSetting AS ap), ' ', ''), char(13), ''), char(10), ''), char(9), '') = '' THEN ''
								ELSE CONCAT(' (', REPLACE(REPLACE((SELECT (CASE WHEN ap.VisitTodoFlag = 'Y'
																				  THEN REPLACE(v.Memo, CONCAT(CHAR(13), CHAR(10)), ' ')
																				  ELSE (CASE WHEN v.Gubun = 'A' THEN (SELECT at.Todo FROM AppTime at WHERE at.Seq = v.AppTimeID)
																							 WHEN v.Gubun = 'R' THEN (SELECT rc.Todo FROM Recall rc WHERE rc.RecallID = v.AppTimeID) ELSE ''
																						 END)
																			 END)
																	   FROM AppointmentSetting AS ap), char(13), ''), char(10), ' '), ')') END) AS `Name`
                     , sdc.Seq AS DoctorId
				  FROM Visit v
				  JOIN Patient p ON v.Id = p.Id 
				  JOIN Doctor d ON v.Doctorid = d.Doctorid AND d.Gubun = '0' " + (string.IsNullOrWhiteSpace(GetParamValue(param, "@iDoctorID")) ? "" : "AND d.DoctorID = @iDoctorID") + @"

                  JOIN DoctorChoice dc ON v.Doctorid = dc.Doctorid AND dc.Choice='Y' AND dc.Pcname = @iPCName AND dc.FormGubun = 'A'
				  JOIN SetDoctorChair sdc ON d.DoctorID = sdc.DoctorID
                  JOIN AppTime atat on atat.Seq = v.AppTimeID AND atat.DoctorID = v.DoctorID AND atat.Slot = sdc.seq
				 WHERE v.VisitDate = @iVisitDate
				   AND v.Valid = 'Y'
				   AND IFNULL(v.ExecuteFlag, '') <> 'Y'
				   AND v.VisitFlag = 'Y'
                   AND v.CloseFlag <> 'Y'
                   AND v.TreatFlag <> 'Y'
                   AND v.HomeFlag <> 'Y'
                   AND CASE WHEN v.Gubun = 'A' THEN CASE WHEN (SELECT 1 FROM AppTime x WHERE x.Seq = v.AppTimeID AND x.DoctorID = v.DoctorID) THEN 1 ELSE 0 END
							WHEN v.Gubun = 'R' THEN CASE WHEN (SELECT 1 FROM Recall x WHERE x.RecallID = v.AppTimeID AND x.DoctorID = v.DoctorID) THEN 1 ELSE 0 END
                            ELSE 0 END
				  ORDER BY v.DateSeq, v.VisitTime, v.VisitID;

		
                    
				SELECT Status, Property, `Name`, DoctorId
				  FROM (SELECT '진료' AS `Status`
							 , CONCAT(p.ID, '§',  v.VisitID, '§',  IFNULL(v.BeforeDoctorId,'') 
								  , '§',  IFNULL(v.CallFlag, 'N')
								  , '§',  p.Name
								  , '§',  IFNULL(CASE WHEN v.Gubun = 'A' THEN (SELECT dd.Name FROM AppTime at JOIN Doctor dd ON at.NurseId = dd.DoctorID WHERE at.Seq = v.AppTimeID )
													  WHEN v.Gubun = 'R' THEN (SELECT dd.Name FROM Recall rc JOIN Doctor dd ON rc.NurseId = dd.DoctorID WHERE rc.RecallID = v.AppTimeID) ELSE '' END, '')
								  , '§',  p.ChartID	
								  , '§',  IFNULL((SELECT Date_FORMAT(MIN(x.AppDate), '%Y-%m-%d')
													FROM AppTime x
												   WHERE x.ID = p.ID 
													 AND x.AppDate > DATE_FORMAT(NOW(), '%Y%m%d')
													 AND x.Valid = 'Y'
													 AND x.ChangeType != '3'), '')		
								  , '§',  IFNULL(p.CellPhone, '')	
								  , '§',  '-1')	AS Property 
							 , CONCAT('  ',  p.Name
								  , '[', (CASE WHEN v.VisitDate < DATE_FORMAT(NOW(), '%Y%m%d') THEN '99'
											   ELSE CASE WHEN TIMESTAMPDIFF(MINUTE, CAST(v.VisitTime as TIME), CAST(DATE_FORMAT(NOW(), '%H:%i:%S') as TIME)) > 99 THEN '99'
														 WHEN TIMESTAMPDIFF(MINUTE, CAST(v.VisitTime as TIME), CAST(DATE_FORMAT(NOW(), '%H:%i:%S') as TIME)) < 10
														 THEN CONCAT('0',  CONVERT(TIMESTAMPDIFF(MINUTE, CAST(v.VisitTime as TIME), CAST(DATE_FORMAT(NOW(), '%H:%i:%S') as TIME)), CHAR))
														 ELSE CONVERT(TIMESTAMPDIFF(MINUTE, CAST(v.VisitTime as TIME), CAST(DATE_FORMAT(NOW(), '%H:%i:%S') as TIME)), CHAR) END END), ']'
								  , (CASE WHEN REPLACE(REPLACE(REPLACE(REPLACE((SELECT (CASE WHEN ap.VisitTodoFlag = 'Y'
																						THEN REPLACE(v.Memo, CONCAT(CHAR(13), CHAR(10)), ' ')
																						ELSE (CASE WHEN v.Gubun = 'A' THEN (SELECT at.Todo FROM AppTime at WHERE at.Seq = v.AppTimeID)
																								   WHEN v.Gubun = 'R' THEN (SELECT rc.Todo FROM Recall rc WHERE rc.RecallID = v.AppTimeID) ELSE ''
																							   END)
																					   END)
																				 FROM AppointmentSetting AS ap), ' ', ''), char(13), ''), char(10), ''), char(9), '') = '' 
										THEN ''
										ELSE CONCAT(' (', REPLACE(REPLACE((SELECT (CASE WHEN ap.VisitTodoFlag = 'Y'
																						THEN REPLACE(v.Memo, CONCAT(CHAR(13), CHAR(10)), ' ')
																						ELSE (CASE WHEN v.Gubun = 'A' THEN (SELECT	at.Todo FROM AppTime at WHERE at.Seq = v.AppTimeID)
																								   WHEN v.Gubun = 'R' THEN (SELECT	rc.Todo FROM Recall rc WHERE rc.RecallID = v.AppTimeID) ELSE ''
																							   END)
																					   END) FROM AppointmentSetting AS ap), char(13), ''), char(10), ' '),  ')') END)) AS `Name`
                             , sdc.Seq	AS DoctorId
							 , v.VisitId	AS VisitId
							 , v.TreatTime AS StartTime
						 FROM Visit v
						 JOIN Patient p ON v.Id = p.Id 
				  JOIN Doctor d ON v.Doctorid = d.Doctorid AND d.Gubun = '0' " + (string.IsNullOrWhiteSpace(GetParamValue(param, "@iDoctorID")) ? "" : "AND d.DoctorID = @iDoctorID") + @"
				  JOIN DoctorChoice dc ON v.Doctorid = dc.Doctorid AND dc.Choice='Y' AND dc.Pcname = @iPCName AND dc.FormGubun = 'A'
				  JOIN SetDoctorChair sdc ON d.DoctorID = sdc.DoctorID
                  JOIN AppTime atat on atat.Seq = v.AppTimeID AND atat.DoctorID = v.DoctorID AND atat.Slot = sdc.seq
				 WHERE v.VisitDate = @iVisitDate
				   AND v.Valid = 'Y'
				   AND IFNULL(v.ExecuteFlag, '') <> 'Y'
				   AND v.TreatFlag = 'Y' AND v.CloseFlag <> 'Y' AND v.HomeFlag <> 'Y'
                   AND CASE WHEN v.Gubun = 'A' THEN CASE WHEN (SELECT 1 FROM AppTime x WHERE x.Seq = v.AppTimeID AND x.DoctorID = v.DoctorID) THEN 1 ELSE 0 END
							WHEN v.Gubun = 'R' THEN CASE WHEN (SELECT 1 FROM Recall x WHERE x.RecallID = v.AppTimeID AND x.DoctorID = v.DoctorID) THEN 1 ELSE 0 END
                            ELSE 0 END) AA
				 ORDER BY  StartTime, VisitID;


				SELECT Status, Property, `Name`, DoctorId
				  FROM (SELECT '진료완료' AS `Status`
							 , CONCAT(p.ID, '§', v.VisitID, '§', IFNULL(v.BeforeDoctorId,'')
								, '§', IFNULL(v.CallFlag, 'N'), '§', p.Name
								, '§', IFNULL(CASE WHEN v.Gubun = 'A' THEN (SELECT dd.Name FROM AppTime at JOIN Doctor dd ON at.NurseId = dd.DoctorID WHERE at.Seq = v.AppTimeID)
								                   WHEN v.Gubun = 'R' THEN (SELECT dd.Name FROM Recall rc JOIN Doctor dd ON rc.NurseId = dd.DoctorID WHERE rc.RecallID = v.AppTimeID) ELSE '' END, '')
								, '§', p.ChartID
								, '§', IFNULL((SELECT Date_FORMAT(MIN(x.AppDate), '%Y-%m-%d')
												 FROM AppTime x
												WHERE x.ID = p.ID
												  AND x.AppDate > DATE_FORMAT(NOW(), '%Y%m%d')
												  AND x.Valid = 'Y'
												  AND x.ChangeType != '3'), '')
								, '§', IFNULL(p.CellPhone, '') 
								, '§', '-1') AS `Property`

							 , CONCAT('  ', p.Name
								, '[', CASE WHEN v.VisitDate < DATE_FORMAT(NOW(), '%Y%m%d') THEN '99'
											   ELSE CASE WHEN TIMESTAMPDIFF(MINUTE, CAST(v.VisitTime as TIME), CAST(DATE_FORMAT(NOW(), '%H:%i:%S') as TIME)) > 99 THEN '99'
														 WHEN TIMESTAMPDIFF(MINUTE, CAST(v.VisitTime as TIME), CAST(DATE_FORMAT(NOW(), '%H:%i:%S') as TIME)) < 10 THEN
															CONCAT('0', CONVERT(TIMESTAMPDIFF(MINUTE, CAST(v.VisitTime as TIME), CAST(DATE_FORMAT(NOW(), '%H:%i:%S') as TIME)), CHAR))
														 ELSE CONVERT(TIMESTAMPDIFF(MINUTE, CAST(v.VisitTime as TIME), CAST(DATE_FORMAT(NOW(), '%H:%i:%S') as TIME)), CHAR) END END, ']'
								, CASE WHEN REPLACE(REPLACE(REPLACE(REPLACE((SELECT(CASE WHEN ap.VisitTodoFlag = 'Y'
																						 THEN REPLACE(v.Memo, CONCAT(CHAR(13), CHAR(10)), ' ')
																						 ELSE (CASE WHEN v.Gubun = 'A' THEN (SELECT at.Todo FROM AppTime at WHERE at.Seq = v.AppTimeID)
																									WHEN v.Gubun = 'R' THEN (SELECT rc.Todo FROM Recall rc WHERE rc.RecallID = v.AppTimeID) ELSE ''
																								END)
																						 END)
																		   FROM AppointmentSetting AS ap), ' ', ''), char(13), ''), char(10), ''), char(9), '') = '' THEN ''
									   ELSE CONCAT(' (', REPLACE(REPLACE((SELECT(CASE WHEN ap.VisitTodoFlag = 'Y'
																					  THEN REPLACE(v.Memo, CONCAT(CHAR(13), CHAR(10)), ' ')
																					  ELSE (CASE WHEN v.Gubun = 'A' THEN (SELECT at.Todo FROM AppTime at WHERE at.Seq = v.AppTimeID)
																								 WHEN v.Gubun = 'R' THEN (SELECT rc.Todo FROM Recall rc WHERE rc.RecallID = v.AppTimeID) ELSE ''
																							 END)
																				  END)
																		   FROM AppointmentSetting AS ap), char(13),'' ), char(10), ' '), ')') END) AS `Name`

                             , sdc.Seq	AS DoctorId
							 , v.CloseTime as `EndTime`
						  FROM Visit v
						  JOIN Patient p ON v.Id = p.Id 
				          JOIN Doctor d ON v.Doctorid = d.Doctorid AND d.Gubun = '0' " + (string.IsNullOrWhiteSpace(GetParamValue(param, "@iDoctorID")) ? "" : "AND d.DoctorID = @iDoctorID") + @"
				          JOIN DoctorChoice dc ON v.Doctorid = dc.Doctorid AND dc.Choice='Y' AND dc.Pcname = @iPCName AND dc.FormGubun = 'A'
				          JOIN SetDoctorChair sdc ON d.DoctorID = sdc.DoctorID
                          JOIN AppTime atat on atat.Seq = v.AppTimeID AND atat.DoctorID = v.DoctorID AND atat.Slot = sdc.seq
						 WHERE v.VisitDate = @iVisitDate
						   AND v.Valid = 'Y'
						   AND IFNULL(v.ExecuteFlag, '') <> 'Y'
						   AND (v.CloseFlag = 'Y' OR GalreriaCloseFlag = 'Y')
                           AND v.HomeFlag <> 'Y'
                   AND CASE WHEN v.Gubun = 'A' THEN CASE WHEN (SELECT 1 FROM AppTime x WHERE x.Seq = v.AppTimeID AND x.DoctorID = v.DoctorID) THEN 1 ELSE 0 END
							WHEN v.Gubun = 'R' THEN CASE WHEN (SELECT 1 FROM Recall x WHERE x.RecallID = v.AppTimeID AND x.DoctorID = v.DoctorID) THEN 1 ELSE 0 END
                            ELSE 0 END
						 GROUP BY p.ID, p.ChartID, p.Name, v.DoctorId, v.VisitId, v.VisitTime, v.TreatTime, v.CloseTime, v.VisitDate, v.CallFlag
							 , v.AppTimeID, p.FirstDate, v.Memo, v.BeforeDoctorId, v.CallFlag, p.CellPhone) AA
				 ORDER BY  EndTime, `Name`;

				SELECT Status, Property, `Name`, DoctorId
				  FROM (SELECT '완료' AS `Status`
							 , CONCAT(p.ID, '§', v.VisitID, '§', IFNULL(v.BeforeDoctorId,'')
								, '§', IFNULL(v.CallFlag, 'N'), '§', p.Name
								, '§', IFNULL(CASE WHEN v.Gubun = 'A' THEN (SELECT dd.Name FROM AppTime at JOIN Doctor dd ON at.NurseId = dd.DoctorID WHERE at.Seq = v.AppTimeID)
												   WHEN v.Gubun = 'R' THEN (SELECT dd.Name FROM Recall rc JOIN Doctor dd ON rc.NurseId = dd.DoctorID WHERE rc.RecallID = v.AppTimeID) ELSE '' END, '')
								, '§', p.ChartID
								, '§', IFNULL((SELECT Date_Format(MIN(x.AppDate), '%Y-%m-%d')
												 FROM AppTime x
												WHERE x.ID = p.ID
												  AND x.AppDate > DATE_FORMAT(NOW(), '%Y%m%d')
												  AND x.Valid = 'Y'
												  AND x.ChangeType != '3'), '')
								, '§', IFNULL(p.CellPhone, '') 
								, '§', '-1') AS `Property`

							 , CONCAT('  ', p.Name
								, '[', CASE WHEN v.VisitDate < DATE_FORMAT(NOW(), '%Y%m%d') THEN '99'
											   ELSE CASE WHEN TIMESTAMPDIFF(MINUTE, CAST(v.VisitTime as TIME), CAST(DATE_FORMAT(NOW(), '%H:%i:%S') as TIME)) > 99 THEN '99'
														 WHEN TIMESTAMPDIFF(MINUTE, CAST(v.VisitTime as TIME), CAST(DATE_FORMAT(NOW(), '%H:%i:%S') as TIME)) < 10 THEN
															CONCAT('0', CONVERT(TIMESTAMPDIFF(MINUTE, CAST(v.VisitTime as TIME), CAST(DATE_FORMAT(NOW(), '%H:%i:%S') as TIME)), CHAR))
														 ELSE CONVERT(TIMESTAMPDIFF(MINUTE, CAST(v.VisitTime as TIME), CAST(DATE_FORMAT(NOW(), '%H:%i:%S') as TIME)), CHAR) END END, ']'
								, CASE WHEN REPLACE(REPLACE(REPLACE(REPLACE((SELECT(CASE WHEN ap.VisitTodoFlag = 'Y'
																						 THEN REPLACE(v.Memo, CONCAT(CHAR(13), CHAR(10)), ' ')
																						 ELSE (CASE WHEN v.Gubun = 'A' THEN (SELECT at.Todo FROM AppTime at WHERE at.Seq = v.AppTimeID)
																									WHEN v.Gubun = 'R' THEN (SELECT rc.Todo FROM Recall rc WHERE rc.RecallID = v.AppTimeID) ELSE ''
																								END)
																						 END)
																		   FROM AppointmentSetting AS ap), ' ', ''), char(13), ''), char(10), ''), char(9), '') = '' THEN ''
									   ELSE CONCAT(' (', REPLACE(REPLACE((SELECT(CASE WHEN ap.VisitTodoFlag = 'Y'
																					  THEN REPLACE(v.Memo, CONCAT(CHAR(13), CHAR(10)), ' ')
																					  ELSE (CASE WHEN v.Gubun = 'A' THEN (SELECT at.Todo FROM AppTime at WHERE at.Seq = v.AppTimeID)
																								 WHEN v.Gubun = 'R' THEN (SELECT rc.Todo FROM Recall rc WHERE rc.RecallID = v.AppTimeID) ELSE ''
																							 END)
																				  END)
																		   FROM AppointmentSetting AS ap), char(13),'' ), char(10), ' '), ')') END) AS `Name`

                             , sdc.Seq	AS DoctorId
							 , v.HomeTime
						  FROM Visit v
						  JOIN Patient p ON v.Id = p.Id 
				          JOIN Doctor d ON v.Doctorid = d.Doctorid AND d.Gubun = '0' " + (string.IsNullOrWhiteSpace(GetParamValue(param, "@iDoctorID")) ? "" : "AND d.DoctorID = @iDoctorID") + @"
				          JOIN DoctorChoice dc ON v.Doctorid = dc.Doctorid AND dc.Choice='Y' AND dc.Pcname = @iPCName AND dc.FormGubun = 'A'
				          JOIN SetDoctorChair sdc ON d.DoctorID = sdc.DoctorID
                          JOIN AppTime atat on atat.Seq = v.AppTimeID AND atat.DoctorID = v.DoctorID AND atat.Slot = sdc.seq
						 WHERE v.VisitDate = @iVisitDate
						   AND v.Valid = 'Y'
						   AND IFNULL(v.ExecuteFlag, '') <> 'Y'
						   AND v.HomeFlag = 'Y'
                   AND CASE WHEN v.Gubun = 'A' THEN CASE WHEN (SELECT 1 FROM AppTime x WHERE x.Seq = v.AppTimeID AND x.DoctorID = v.DoctorID) THEN 1 ELSE 0 END
							WHEN v.Gubun = 'R' THEN CASE WHEN (SELECT 1 FROM Recall x WHERE x.RecallID = v.AppTimeID AND x.DoctorID = v.DoctorID) THEN 1 ELSE 0 END
                            ELSE 0 END
						 GROUP BY p.ID, p.ChartID, p.Name, v.DoctorId, v.VisitId, v.VisitTime, v.TreatTime, v.CloseTime, v.VisitDate, v.CallFlag
							 , v.AppTimeID, p.FirstDate, v.Memo, v.BeforeDoctorId, v.CallFlag, p.CellPhone) AA
				 ORDER BY HomeTime, `Name`;
				";

                // The batch's result sets come back in statement order. First come rows with
                // VisitFlag 'Y' and none of TreatFlag, CloseFlag or HomeFlag 'Y', sorted by
                // DateSeq, VisitTime, VisitID. Then TreatFlag 'Y', not closed or home, by
                // TreatTime and VisitID. Then CloseFlag or GalreriaCloseFlag 'Y', not home, by
                // CloseTime and Name. Last, HomeFlag 'Y', by HomeTime and Name. The last three
                // sort inside derived table AA so the outer SELECT can drop the sort column. A
                // NULL in any flag compared with <> 'Y' or = 'Y' fails that comparison; only
                // ExecuteFlag is wrapped in IFNULL.
                return Sql.ExecuteDataSet(mQueryString, param);
            }
        }
    }
}
