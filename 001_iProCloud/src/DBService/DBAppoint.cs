/*
 * Routes appointment-configuration requests to MySQL statements. Each public Execute method first
 * matches a page id, then a tag string, and hands the parameter list to one private method. That
 * method builds the SQL and runs it through the Sql helper. Reads come back as a DataTable or
 * DataSet, and writes return the helper's integer result. Any unmatched page/tag pair ends in
 * NotImplementedException, as does every call to ExecuteInsertReturnID. AppointmentSetting
 * statements carry no WHERE clause, so each read returns, and each update changes, every row of
 * that table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;

using iProCloud.Properties;
using iProCloud.Util;
using welroRen;

namespace iProCloud.DBService
{
    public class DBAppoint
      : ISqlDataAccess
    {
        /// <summary>
        /// Read dispatcher. The page id selects a group and the tag selects the query inside it. A
        /// known page id with an unknown tag does not match any later block, so it also reaches the
        /// throw at the end.
        /// </summary>
        public DataTable ExecuteData(String pageid, String tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateAppTimeSetting")
            {
                // Q returns the weekly time grid and Q1 returns the automatic holiday names; both
                // ignore param.
                if (tag == "Q")
                    return getAppTime();
                else if (tag == "Q1")
                    return getHoliDay();
            }
            if (pageid == "CreateEtcApp")
            {
                if (tag == "Q")
                    return getEtcColor();
            }
            if (pageid == "CreateAppBoardView")
            {
                // S ignores param, while Q and D need @iGubun, and Q also needs @iDoc.
                if (tag == "S")
                    return getAppBoardView();
                if (tag == "Q")
                    return getBoardView(param);
                else if (tag == "G")
                    return getUserGubun();
                else if (tag == "D")
                    return getUserData(param);
            }
            if (pageid == "CreateChair")
            {
                if (tag == "S")
                    return getDoctor();
                else if (tag == "Q")
                    return getDoctorChair(param);
            }
            if (pageid == "CreateSpecialTypeView")
            {
                if (tag == "Q")
                    return getAppointmentType();
            }

            // Reached for every page/tag pair not handled above.
            throw new System.NotImplementedException();
        }
        #region GetData

        /// <summary>
        /// Returns the general time setup plus one start/end, lunch and night window per weekday,
        /// followed by the seven weekday holiday flags. saveAppointmentSetting writes these same
        /// columns back.
        /// </summary>
        private DataTable getAppTime()
        {
            string sSql = @"SELECT BaseAppTime
                             	  , AppTerm
                                  , TreatTerm
                             	  , StartAppTime, EndAppTime, LunchF, LunchT, DinnerF, DinnerT
                                  , MonStartAppTime, MonEndAppTime, MonLunchF, MonLunchT, MonNightF, MonNightT
                                  , TueStartAppTime, TueEndAppTime, TueLunchF, TueLunchT, TueNightF, TueNightT
                                  , WedStartAppTime, WedEndAppTime, WedLunchF, WedLunchT, WedNightF, WedNightT
                                  , ThurStartAppTime, ThurEndAppTime, ThurLunchF, ThurLunchT, ThurNightF, ThurNightT
                                  , FriStartAppTime, FriEndAppTime, FriLunchF, FriLunchT, FriNightF, FriNightT
                                  , SatStartAppTime, SatEndAppTime, SatLunchF, SatLunchT, SatNightF, SatNightT
                                  , SunStartAppTime, SunEndAppTime, SunLunchF, SunLunchT, SunNightF, SunNightT
                                  , MonHoliday, TueHoliday, WedHoliday, ThurHoliday, FriHoliday, SatHoliday, SunHoliday 
                               FROM AppointmentSetting;";

            return Sql.ExecuteData(sSql, null);

        }

        /// <summary>
        /// GROUP BY collapses every date sharing a name into one row. If two dates are both named
        /// X, one X row comes back, which matches deleteHoliDay removing by name.
        /// </summary>
        private DataTable getHoliDay()
        {
            string sSql = @"SELECT HolName
                               FROM holiday 
                              WHERE AutoYN = 'Y'
                           GROUP BY holName";

            return Sql.ExecuteData(sSql, null);
        }

        /// <summary>
        /// Only rows with Valid = 'Y' appear, so entries soft-deleted by deleteEtcColor drop out.
        /// DisSeq gives the display order that updateEtcSort rewrites.
        /// </summary>
        private DataTable getEtcColor()
        {
            string sSql = @"SELECT Code
                                  , CodeName
                                  , Color
                                  , FontColor
                                  , DisSeq
                               FROM AppSetColor
                              WHERE Valid = 'Y'
                           ORDER BY DisSeq; ";

            return Sql.ExecuteData(sSql, null);

        }

        private DataTable getUserGubun()
        {
            string sSql = @"SELECT 'A'	   as Code
								 , '전체'  as CodeName
							 UNION ALL
                                SELECT Code
	                                 , CodeName
								  FROM etccode
								 WHERE SystemId = 'JX'
								   AND CodeKind = 'J06'
								   AND Valid = 'Y';";

            return Sql.ExecuteData(sSql, null);

        }

        private DataTable getUserData(List<MySqlParameter> param)
        {
            string sSql = @"SELECT 'A'	   as DocID
									 , '전체'  as DocName
									 , ''      as Gubun  
							 UNION ALL
                                SELECT DoctorID as DocID
	                                 , Name as DocName
									 , Gubun
								  FROM Doctor
								 WHERE Valid = 'Y'
								   AND Gubun = CASE WHEN @iGubun = 'A' THEN Gubun
														ELSE @iGubun END;";

            return Sql.ExecuteData(sSql, param);

        }

        /// <summary>
        /// Both filters use the same CASE pattern: 'A' leaves that column unfiltered, and any other
        /// value must match exactly. Manager is a display label: ManagerYN 'N' gets one label and
        /// any other value, NULL included, falls to ELSE. Granted keeps the raw flag that
        /// updateManager writes.
        /// </summary>
        private DataTable getBoardView(List<MySqlParameter> param)
        {
            string sSql = @"SELECT doctorid as DocID
                                     , name as DocName
                                     , Gubun
                                     , CASE WHEN ManagerYN = 'N' THEN '일반'
						    ELSE '관리자' END AS Manager
                                     , ManagerYN as Granted
                                  FROM Doctor
                                 WHERE valid = 'Y'
                                   AND Gubun = CASE WHEN @iGubun = 'A' THEN Gubun
									ELSE @iGubun END
                                   AND DoctorId = CASE WHEN @iDoc = 'A' THEN DoctorId
									ELSE @iDoc END;";

            return Sql.ExecuteData(sSql, param);
        }
        /// <summary>
        /// Reads the board-view switch that updateAppBoardView sets.
        /// </summary>
        private DataTable getAppBoardView()
        {
            string sSql = @"SELECT AppBoardView
                                  FROM AppointmentSetting;";

            return Sql.ExecuteData(sSql, null);

        }

        /// <summary>
        /// Adds a 'Default' pseudo-doctor ahead of the valid doctors whose Gubun is '0'. The chair
        /// screen lists these as owners to choose from.
        /// </summary>
        private DataTable getDoctor()
        {
            string sSql = @"SELECT 'Default'  as DocID
									 , 'Default'  as DocName
							 UNION ALL
                                SELECT DoctorID as DocID
	                                 , Name     as DocName
								  FROM Doctor
								 WHERE Valid = 'Y'
								   AND Gubun = '0'";

            return Sql.ExecuteData(sSql, null);

        }

        /// <summary>
        /// DisSeq sets the order, and Seq breaks ties between chairs sharing a DisSeq.
        /// </summary>
        private DataTable getDoctorChair(List<MySqlParameter> param)
        {
            string sSql = @"SELECT DoctorID
                                	 , Seq
                                     , ChairName
                                     , DisSeq
                                  FROM SetDoctorChair
                                 WHERE DoctorID = @iDocID
                              ORDER BY DisSeq, Seq;";

            return Sql.ExecuteData(sSql, param);

        }

        #region 예약방식설정
        private DataSet getAppSetting(List<MySqlParameter> param)
        {
            string sSql = @"SELECT IFNULL(AppType, 'G') as AppType
                                  , DefaultFlag
                             	  , WeekSundayFlag
                                  , TimeGubun
                                  , ColorCell1
                                  , ColorCell2
                                  , ShowRTime
                                  , AppPatientCount
                                  , DefaultRecall
                                  , ApplyEditTodo
                                  , AppDuplicateFlag
                                  , AlertAppPrint
                               FROM AppointmentSetting;

                             SELECT PcName
	                              , UseFlag 
                               FROM AppPlusSetting
                              WHERE PcName = @iAppPlusFlagName;

                             SELECT SystemID
                                  , CodeKind
                                  , Code
                                  , CodeName
                                  , Desc1
                                  , DisSeq
                               FROM EtcCode
                              WHERE CodeKind = 'D03'
                                AND Code IN ('001','003', '004', '007', '008');

                             SELECT PcName
	                              , UseFlag ,ElapsedTime , UseVisit  , VisitType 
                              FROM apppopupsetting
                              WHERE PcName = @iAppPlusFlagName;  ";

            return Sql.ExecuteDataSet(sSql, param);

        }

        private int updateAppSetting(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE AppointmentSetting
                                SET AppType = @iAppType
                                  , defaultflag = @iDefault
                                  , WeekSundayFlag = @iSunYN
                                  , TimeGubun = @iTime
                                  , ColorCell1 = @iColor1
                                  , ColorCell2 = @iColor2
                                  , ShowRTime = @iRTime
                                  , AppPatientCount = @iCount
                                  , DefaultRecall = @iRecall
                                  , ApplyEditTodo = @iMemo
                                  , AppDuplicateFlag = @iDuplicate
                                  , AlertAppPrint = @iPrint;";
            // Matches by exact parameter name, so a caller that omits @iUseVisit leaves
            // apppopupsetting untouched.
            if (param.Where(p => p.ParameterName == "@iUseVisit").Count() > 0)
            {

                // When the insert collides with an existing unique key, that row's flag, time and
                // visit fields are overwritten instead of a new row being added.
                sSql += @"  INSERT INTO apppopupsetting (PcName, UseFlag, ElapsedTime, UseVisit, VisitType) 
                                    VALUES ( @iAppPlusFlagName, @iUseAlarm,  @iElapsedTime, @iUseVisit, @iVisitType )
                                   ON DUPLICATE KEY UPDATE UseFlag = @iUseAlarm, ElapsedTime =  @iElapsedTime, UseVisit =  @iUseVisit,  VisitType  = @iVisitType ;";
            }

            return Sql.ExecuteNonQuery(sSql, param);
        }
        private int updateAppSettingEtc(ArrayList param)
        {
            string sSql = @"UPDATE EtcCode 
									SET Desc1 = @iDesc 
							  WHERE Code  = @iCode
                                AND SystemID = 'RX'
                                AND CodeKind = 'D03'
                                AND Valid    = 'Y'
                                AND UnUseYn  = 'N';";

            return Sql.ExecuteNonQuery(sSql, param);

        }
        /// <summary>
        /// Plain INSERT with no duplicate handling, unlike the popup upsert. The caller picks tag
        /// PI here or PU for updatePlusSetting.
        /// </summary>
        private int insertPlusSetting(List<MySqlParameter> param)
        {
            string sSql = @"INSERT INTO AppPlusSetting (PcName, UseFlag) Values (@iAppPlusFlagName, @iAppPlusFlagYN);";

            return Sql.ExecuteNonQuery(sSql, param);

        }

        private int updatePlusSetting(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE AppPlusSetting
                                SET UseFlag = @iAppPlusFlagYN
                              WHERE PcName = @iAppPlusFlagName;";

            return Sql.ExecuteNonQuery(sSql, param);

        }
        #endregion

        #endregion
        #region DML

        /// <summary>
        /// param[0].Value is inserted as text straight after VALUES. It must therefore hold one or
        /// more parenthesized tuples with the twelve listed columns in order. An empty list throws
        /// at param[0]. On a duplicate key only UpdID, UpdDate and Valid = 'Y' change, so the
        /// stored name and other fields of that row stay as they were.
        /// </summary>
        private int saveHoliDay(List<MySqlParameter> param)
        {
            string sSql = string.Format(@"INSERT INTO Holiday (HolDate, HolName, Remarks, SundayYN, Valid, AddID, AddDate, UpdID, UpdDate, GalreriaTreatFlag, AutoYN, HolTemp)
                                                        VALUES {0} 
                                           ON DUPLICATE KEY UPDATE UpdID = @iUserID, UpdDate = Now(), Valid = 'Y';", param[0].Value.ToString());

            return Sql.ExecuteNonQuery(sSql, param);

        }

        private int deleteHoliDay(List<MySqlParameter> param)
        {
            string sSql = @"DELETE FROM Holiday
                                   WHERE HolName = @iDay 
                                     AND AutoYN = 'Y';";

            return Sql.ExecuteNonQuery(sSql, param);
        }

        private int updateHoliDay(List<MySqlParameter> param)
        {
            string sSql = string.Format(@"UPDATE AppointmentSetting 
							    SET {0} = @iCheck
							 	  , UpdID = @iUserID
							 	  , UpdDate = Now(); ", param[0].Value.ToString());

            return Sql.ExecuteNonQuery(sSql, param);

        }

        /// <summary>
        /// Writes back every column that getAppTime reads, with no WHERE clause. Note that the F/T
        /// and LunF/DinF parameter names map onto the Start/End, Lunch and Night columns.
        /// </summary>
        private int saveAppointmentSetting(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE AppointmentSetting 
							    SET BaseAppTime = @iBaseTime
                                  , AppTerm = @iAppTime
                                  , TreatTerm = @iTreatTime
                                  , StartAppTime = @iStart, EndAppTime = @iEnd, LunchF = @iLunchF, LunchT = @iLunchT, DinnerF = @iDinnerF, DinnerT = @iDinnerT
                                  , MonStartAppTime = @iMonAppF, MonEndAppTime = @iMonAppT, MonLunchF = @iMonLunF, MonLunchT = @iMonLunT, MonNightF = @iMonDinF, MonNightT = @iMonDinT
                                  , TueStartAppTime = @iTueAppF, TueEndAppTime = @iTueAppT, TueLunchF = @iTueLunF, TueLunchT = @iTueLunT, TueNightF = @iTueDinF, TueNightT = @iTueDinT
                                  , WedStartAppTime = @iWedAppF, WedEndAppTime = @iWedAppT, WedLunchF = @iWedLunF, WedLunchT = @iWedLunT, WedNightF = @iWedDinF, WedNightT = @iWedDinT
                                  , ThurStartAppTime = @iThurAppF, ThurEndAppTime = @iThurAppT, ThurLunchF = @iThurLunF, ThurLunchT = @iThurLunT, ThurNightF = @iThurDinF, ThurNightT = @iThurDinT
                                  , FriStartAppTime = @iFriAppF, FriEndAppTime = @iFriAppT, FriLunchF = @iFriLunF, FriLunchT = @iFriLunT, FriNightF = @iFriDinF, FriNightT = @iFriDinT
                                  , SatStartAppTime = @iSatAppF, SatEndAppTime = @iSatAppT, SatLunchF = @iSatLunF, SatLunchT = @iSatLunT, SatNightF = @iSatDinF, SatNightT = @iSatDinT
                                  , SunStartAppTime = @iSunAppF, SunEndAppTime = @iSunAppT, SunLunchF = @iSunLunF, SunLunchT = @iSunLunT, SunNightF = @iSunDinF, SunNightT = @iSunDinT
                                  , MonHoliday = @iMon
                                  , TueHoliday = @iTue
                                  , WedHoliday = @iWed
                                  , ThurHoliday = @iThur
                                  , FriHoliday = @iFri
                                  , SatHoliday = @iSat
                                  , SunHoliday = @iSun
							 	  , UpdID = @iUserID
							 	  , UpdDate = Now(); ";

            return Sql.ExecuteNonQuery(sSql, param);

        }

        /// <summary>
        /// Code is not in the column list, so it comes from the column default. DisSeq goes to the
        /// end of the list: existing DisSeq values 1, 2 and 5 give 6, and an empty table gives
        /// IFNULL(NULL, 0) + 1 = 1. Soft-deleted rows still count toward the MAX.
        /// </summary>
        private int saveEtcColor(List<MySqlParameter> param)
        {
            string sSql = @"INSERT INTO AppSetColor( CodeName
								 						 , Color
														 , FontColor
														 , Valid
														 , AddId
														 , AddDate
														 , UpdId
														 , UpdDate
                                                         , DisSeq)
									  Values ( @iCodeName
										     , @iColor
											 , @iFont
										     , 'Y'
											 , @iUserID
											 , now()
											 , null
											 , null
                                             , (SELECT IFNULL(MAX(x.DisSeq), 0) + 1 FROM AppSetColor x))
                                  ON DUPLICATE KEY UPDATE CodeName = @iCodeName , Color = @iColor, FontColor = @iFont, Valid = 'Y', UpdID = @iUserID, UpdDate = Now();";

            return Sql.ExecuteNonQuery(sSql, param);

        }

        /// <summary>
        /// Leaves Valid and DisSeq unchanged; only the name and colors move.
        /// </summary>
        private int updateEtcColor(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE AppSetColor 
							    SET CodeName = @iCodeName
                                  , Color = @iColor
                                  , FontColor = @iFont
							 	  , UpdID = @iUserID
							 	  , UpdDate = Now() 
							  WHERE Code = @iCode ; ";

            return Sql.ExecuteNonQuery(sSql, param);

        }

        /// <summary>
        /// Soft delete. The row stays in the table, so it still counts toward the next DisSeq in
        /// saveEtcColor.
        /// </summary>
        private int deleteEtcColor(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE AppSetColor 
								SET Valid = 'N'
							      , UpdID = @iUserID 
								  , UpdDate = Now()  
							  WHERE Code = @iCode;";

            return Sql.ExecuteNonQuery(sSql, param);

        }

        private int updateEtcSort(ArrayList param)
        {
            string sSql = @"UPDATE AppSetColor 
								SET DisSeq = @iSeq
							      , UpdID = @iUserID 
								  , UpdDate = Now()  
							  WHERE Code = @iCode;";

            return Sql.ExecuteNonQuery(sSql, param);

        }

        /// <summary>
        /// Seq is not supplied and comes from the column default. DisSeq is numbered per doctor, so
        /// a doctor's first chair gets 1 and the next gets 2, whatever other doctors hold.
        /// </summary>
        private int saveChair(List<MySqlParameter> param)
        {
            string sSql = @"INSERT INTO SetDoctorChair( DoctorID
														 , ChairName
														 , DisSeq
														 , AddID
														 , AddDate
														 , UpdId
														 , UpdDate)
									  Values ( @iDoc
												 , @iChair
											     , (SELECT IFNULL(MAX(x.DisSeq), 0) + 1 FROM SetDoctorChair x WHERE x.DoctorID = @iDoc)
											 	 , @iUserID
											 	 , now()
											 	 , null
											 	 , null );";

            return Sql.ExecuteNonQuery(sSql, param);

        }
        private int updateChair(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE SetDoctorChair 
							    SET ChairName = @iChairName
								  , UpdID = @iUserID
								  , UpdDate = Now() 
							  WHERE DoctorID = @iDoc
                                AND Seq = @iChairID;";

            return Sql.ExecuteNonQuery(sSql, param);

        }
        /// <summary>
        /// Sets the flag that getBoardView shows as Granted and as the Manager label.
        /// </summary>
        private int updateManager(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE Doctor 
								SET ManagerYN = @iManager
							      , UpdID = @iUserID 
								  , UpdDate = Now()  
							  WHERE DoctorID = @iDocID;";

            return Sql.ExecuteNonQuery(sSql, param);

        }

        /// <summary>
        /// Sets AppBoardView on every AppointmentSetting row.
        /// </summary>
        private int updateAppBoardView(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE AppointmentSetting 
							    SET AppBoardView = @iUse; ";

            return Sql.ExecuteNonQuery(sSql, param);

        }

        private int deleteChair(List<MySqlParameter> param)
        {
            string sSql = @"Select 1 From Apptime Where DoctorID = @iDoc And Slot = @iChair AND Valid = 'Y';";

            // This check runs before any write, so a blocked delete leaves AppTime and the chair
            // untouched.
            if (Sql.ExecuteScalar(sSql, param) > 0)
                return -2;

            // Looks only at invalid appointments with ChangeType '2' on this chair.
            if (Sql.ExecuteScalar(@"SELECT 1 FROM AppTime a
 WHERE a.Valid		= 'N'
   AND a.ChangeType = '2'
   AND a.Slot		= @iChair
   AND a.DoctorID	= @iDoc", param) > 0)
            {
                // Moves those rows to ChangeType '8' and appends a marker to History. CONCAT
                // returns NULL if History is NULL.
                sSql = @"
UPDATE AppTime a SET a.ChangeType = '8', a.History = CONCAT(a.History, ' [체어삭제] 예약삭제 >> 예약제거')
 WHERE a.Valid		= 'N'
   AND a.ChangeType = '2'
   AND a.Slot		= @iChair
   AND a.DoctorID	= @iDoc";
                Sql.ExecuteNonQuery(sSql, param);
            }

            // Runs on both paths that reach it, whether or not invalid appointments were
            // relabelled.
            sSql = @"DELETE FROM SetDoctorChair WHERE DoctorID = @iDoc AND Seq = @iChair;";

            return Sql.ExecuteNonQuery(sSql, param);

        }

        private int updateChairSort(ArrayList param)
        {
            string sSql = @"UPDATE SetDoctorChair 
								SET DisSeq = @iSeq
							      , UpdID = @iUserID 
								  , UpdDate = Now()  
							  WHERE DoctorID = @iDoc
                                AND Seq = @iChair;";

            return Sql.ExecuteNonQuery(sSql, param);

        }

        /// <summary>
        /// Only CreateAppSetting/Q is handled; it returns the four-table set from getAppSetting.
        /// </summary>
        public DataSet ExecuteDataSet(String pageid, String tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateAppSetting")
            {
                if (tag == "Q")
                    return getAppSetting(param);
            }
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Throws on every call.
        /// </summary>
        public int ExecuteInsertReturnID(String pageid, String tag, List<MySqlParameter> param)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Write dispatcher for List parameters. Tags are local to each page: S saves times on
        /// CreateAppTimeSetting but upserts colors on CreateEtcApp, and D soft-deletes a color but
        /// can refuse a chair delete with -2.
        /// </summary>
        public int ExecuteNonQuery(String pageid, String tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateAppTimeSetting")
            {
                if (tag == "S")
                    return saveAppointmentSetting(param);
                else if (tag == "H")
                    return saveHoliDay(param);
                else if (tag == "HD")
                    return deleteHoliDay(param);
                else if (tag == "HU")
                    return updateHoliDay(param);
            }
            if (pageid == "CreateEtcApp")
            {
                if (tag == "S")
                    return saveEtcColor(param);
                else if (tag == "U")
                    return updateEtcColor(param);
                else if (tag == "D")
                    return deleteEtcColor(param);
            }
            if (pageid == "CreateAppBoardView")
            {
                if (tag == "U")
                    return updateManager(param);
                else if (tag == "CU")
                    return updateAppBoardView(param);
            }
            if (pageid == "CreateChair")
            {
                if (tag == "I")
                    return saveChair(param);
                else if (tag == "U")
                    return updateChair(param);
                else if (tag == "D")
                    return deleteChair(param);
            }
            if (pageid == "CreateAppSetting")
            {
                if (tag == "S")
                    return updateAppSetting(param);
                else if (tag == "PI")
                    return insertPlusSetting(param);
                else if (tag == "PU")
                    return updatePlusSetting(param);
            }
            if (pageid == "CreateSpecialTypeView")
            {
                if (tag == "I")
                    return saveAppointmentType(param);
                else if (tag == "U")
                    return updateAppointmentType(param);
                else if (tag == "D")
                    return deleteAppointmentType(param);
            }
            if(pageid == "CreateAppInfo")
            {
                if(tag == "U")
                    return updateAppInfo(param);
            }

            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Overload for ArrayList input, used by the ordering updates and the RX/D03 description
        /// update. Its page/tag pairs do not overlap with the List overload, apart from shared page
        /// ids.
        /// </summary>
        public int ExecuteNonQuery(String pageid, String tag, ArrayList Params)
        {
            if (pageid == "CreateEtcApp")
            {
                if (tag == "O")
                    return updateEtcSort(Params);
            }
            if (pageid == "CreateChair")
            {
                if (tag == "O")
                    return updateChairSort(Params);
            }
            if (pageid == "CreateAppSetting")
            {
                if (tag == "U")
                    return updateAppSettingEtc(Params);
            }
            if (pageid == "CreateSpecialTypeView")
            {
                if (tag == "S")
                    return updateAppointmentTypeSort(Params);
            }

            throw new System.NotImplementedException();
        }

        /// <summary>
        /// CreateSpecialTypeView/DC returns how many AppTime rows use an appointment type.
        /// </summary>
        public int ExecuteScalar(String pageid, String tag, List<MySqlParameter> param)
        {
            if(pageid == "CreateSpecialTypeView")
            {
                if(tag == "DC")
                    return GetdelAppointmentTypeCount(param);
            }             

            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Hides invalid types, and Code 2 is always left out of the list.
        /// </summary>
        private DataTable getAppointmentType()
        {
            string sSql = @"SELECT Code
                                     , Alphabet
                                     , Remark
                                     , ForeColor
                                     , BackColor
                                     , BoxBackColor
                                     , BoxForeColor
                                     , DisSeq
                                  FROM AppointmentType
                                 WHERE Valid = 'Y'
                                   AND Code <> 2
                              ORDER BY DisSeq;";

            return Sql.ExecuteData(sSql, null);
        }
        /// <summary>
        /// Code starts at 11: when MAX(Code) + 1 is below 12 the code is '11'. For example, a
        /// maximum of 5 gives 6, which is below 12, so the code is 11; maxima of 11 and 15 give 12
        /// and 16. DisSeq is one past the highest valid DisSeq. UpdId is stored as '' and UpdDate
        /// as NULL.
        /// </summary>
        private int saveAppointmentType(List<MySqlParameter> param)
        {
            string sSql = @"INSERT INTO AppointmentType ( Code
                                                         , Alphabet
                                                         , Remark
                                                         , ForeColor
                                                         , BackColor
                                                         , Valid
                                                         , AddId
                                                         , AddDate
                                                         , UpdId
                                                         , UpdDate
                                                         , DisSeq
                                                         , BoxBackColor
                                                         , BoxForeColor )
                                                  VALUES ( CASE WHEN (SELECT MAX(x.Code) + 1 FROM AppointmentType x) < 12 THEN '11'
                                                                ELSE (SELECT MAX(x.Code) + 1 FROM AppointmentType x) END
                                                         , @iAlphabet
                                                         , @iRemark
                                                         , @iFore
                                                         , @iBack
                                                         , 'Y'
                                                         , @iUserID
                                                         , Now()
                                                         , ''
                                                         , null
                                                         , (SELECT MAX(x.DisSeq) + 1 FROM AppointmentType x WHERE x.Valid = 'Y')
                                                         , @iBoxBack
                                                         , @iBoxFore )";
            return Sql.ExecuteNonQuery(sSql, param);

        }
        private int updateAppointmentType(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE AppointmentType
                                SET Alphabet = @iAlphabet
                                  , Remark = @iRemark
                                  , ForeColor = @iFore
                                  , BackColor = @iBack
                                  , BoxBackColor = @iBoxBack
                                  , BoxForeColor = @iBoxFore
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE Code = @iCode;";

            return Sql.ExecuteNonQuery(sSql, param);

        }

        /// <summary>
        /// Counts every AppTime row with this TreatmentKind, valid or not. A non-zero count tells
        /// the caller the type is in use.
        /// </summary>
        private int GetdelAppointmentTypeCount(List<MySqlParameter> param)
        {
            string sSql = @"SELECT COUNT(*) FROM AppTime WHERE TreatmentKind = @iCode;";

            return Sql.ExecuteScalar(sSql, param);

        }


        /// <summary>
        /// Soft delete, so the type stays in the table and still counts toward MAX(Code) for the
        /// next insert.
        /// </summary>
        private int deleteAppointmentType(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE AppointmentType
                                SET Valid = 'N'
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE Code = @iCode;";

            return Sql.ExecuteNonQuery(sSql, param);

        }

        private int updateAppointmentTypeSort(ArrayList param)
        {
            string sSql = @"UPDATE AppointmentType 
								SET DisSeq = @iSeq
							      , UpdID = @iUserID 
								  , UpdDate = Now()  
							  WHERE Code = @iCode;";

            return Sql.ExecuteNonQuery(sSql, param);

        }
        #endregion
        #region 예약환자정보설정

        private int updateAppInfo(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE AppointmentSetting
								SET CellOneLine = @iCellOneLine
							      , AppCellChartIDVisible = @iAppCellChartIDVisible
							      , AppCellPinfoVisible = @iAppCellPinfoVisible
							      , AppCellBirthDayVisible = @iAppCellBirthDayVisible
							      , AppCellPhoneVisible = @iAppCellPhoneVisible
							      , AppCellMedicalAlertVisible = @iAppCellMedicalAlertVisible
							      , AppCellPatientGubunVisivle = @iAppCellPatientGubunVisivle
							      , AppCellTendencyVisible = @iAppCellTendencyVisible
							      , AppCellPSpecialType1Visible = @iAppCellPSpecialType1Visible
							      , AppCellPSpecialType2Visible = @iAppCellPSpecialType2Visible
							      , AppCellPSpecialType3Visible = @iAppCellPSpecialType3Visible
							      , AppCellPSpecialType4Visible = @iAppCellPSpecialType4Visible
							      , AppCellPSpecialType5Visible = @iAppCellPSpecialType5Visible
							      , AppCellPSpecialType6Visible = @iAppCellPSpecialType6Visible
							      , AppDoctorVisible = @iAppDoctorVisible
							      , AppCellChairVisible = @iAppCellChairVisible
							      , AppCellNurseVisible = @iAppCellNurseVisible
							      , AppCellTodoVisible = @iAppCellTodoVisible
							      , AppCellInputVisible = @iAppCellInputVisible
							      , AppCellDurVisible = @iAppCellDurVisible
							      , AppCellNoteVisible = @iAppCellNoteVisible
							      , UseTooltipSec = @iUseTooltipSec";

            for(int i=0; i<param.Count; i++)
            {
                // Only the first @iUseTooltipSec entry is examined, because break leaves the loop.
                // A null Value on that entry throws at ToString; entries with other names are
                // skipped before Value is read.
                if(param[i].ParameterName.Equals("@iUseTooltipSec") && param[i].Value.ToString().Equals("Y"))
                {
                    sSql += @"
                                  , TooltipSec = @iTooltipSec";
                    break;
                }
            }

            // Appended after the optional clause, so the statement ends with one semicolon whether
            // or not TooltipSec was added.
            sSql += @";";

            return Sql.ExecuteNonQuery(sSql, param);

        }
        #endregion

    }
}
