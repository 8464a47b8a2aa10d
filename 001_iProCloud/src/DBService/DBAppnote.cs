/*
 * Routes appointment-setting reads and writes through the ISqlDataAccess entry points. Each entry
 * point matches a (pageid, tag) pair to one private method, and that method holds a MySQL
 * statement that it hands to Sql together with the caller's parameter list. Reads return a
 * DataTable, or a DataSet with one table per SELECT in statement order when a query has several
 * statements. Writes return the int from Sql.ExecuteNonQuery. Most deletes are soft and set Valid
 * = 'N', plus UnUseYn = 'Y' for EtcCode rows, and the readers filter on those flags. New rows take
 * their display order, and in some tables their code, from MAX over the existing rows plus a step.
 * The class keeps no state between calls.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.Data;
using System.Data.Common;
using iProCloud.Util;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    /// <summary>
    /// Implements ISqlDataAccess with pageid and tag routing only. Every SQL statement is a literal
    /// inside one of the private methods, and the only outside dependency is the static Sql helper.
    /// </summary>
    public class DBAppNote : ISqlDataAccess
    {
        #region ISqlDataAccess 멤버

        /// <summary>
        /// Dispatches single-table reads. pageid and tag are compared with case-sensitive ==, so
        /// "q" does not match "Q". Any pair without a branch reaches the throw at the end. Methods
        /// that need no parameters (getAppointmentType, getSettingColor) ignore param.
        /// </summary>
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateAppNote")
            {
                if (tag == "Q")
                    return this.getEtcNote(param);
                if (tag == "N")
                    return this.getNote(param);
            }
            if (pageid == "CreateAppPrintSetting")
            {
                if (tag == "Q")
                    return this.getPrintSetting(param);
                if (tag == "T")
                    return this.getAppointmentType();
            }
            if (pageid == "CreateAppColor")
            {
                if (tag == "Q")
                    return this.getColor(param);
                if (tag == "C")
                    return this.getSettingColor();
            }
            if (pageid == "CreateSpecialType")
            {
                if (tag == "Q")
                    return this.getSpecialType(param);
                if (tag == "Q2")
                    return this.getSpecialTypeSub(param);
            }
            if (pageid == "CreateVisitColor")
            {
                if (tag == "Q")
                    return this.getVisitColor(param);
            }
            // This block has no branch, so every CreateAppCancel call to ExecuteData falls through
            // to the NotImplementedException below. Cancel data is read through ExecuteDataSet
            // instead.
            if (pageid == "CreateAppCancel")
            {
                
            }
            // Reached for any unknown pageid or any tag that has no branch under its pageid.
            throw new NotImplementedException();
        }
        /// <summary>
        /// Dispatches reads that return several result sets. The same tag can mean different things
        /// under different pageids: "Q" here loads the five EtcCode kinds for CreateSpecialType,
        /// while ExecuteData maps "Q" to single-table reads.
        /// </summary>
        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateSpecialType")
            {
                if (tag == "Q")
                    return this.getSpecialTypeSubAll();
                if (tag == "QC")
                    return this.getSpecialTypeCode(param);
            }
            if (pageid == "CreateAppPrintSetting")
            {
                if (tag == "S")
                    return this.getAppPrintSetting();
            }
            if (pageid == "CreateAppCancel")
            {
                if (tag == "S")
                    return this.getAppCancel();
                // "K" and "N" both go to the overload that takes the tag. Inside that overload,
                // "K" selects code kind X01 and "N" selects X02.
                if (tag == "K" || tag == "N")
                    return this.getAppCancel(tag);
            }
            if (pageid == "CreateAppNote")
            {
                if (tag == "Q1")
                    return this.getAppNote(param);
            }
                throw new NotImplementedException();
        }
        /// <summary>
        /// This member and ExecuteScalar throw for every input. No pageid of this class returns an
        /// inserted ID or a scalar.
        /// </summary>
        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Dispatches single-statement writes that take a List&lt;MySqlParameter&gt;. The int
        /// returned is whatever Sql.ExecuteNonQuery returns for that statement. Tags are scoped by
        /// pageid, so "U" updates a different table under each page.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateAppNote")
            {
                if (tag == "S")
                    return this.saveAppNote(param);
                if (tag == "U")
                    return this.updateAppNote(param);
                if (tag == "D")
                    return this.deleteAppNote(param);
                if (tag == "GS")
                    return this.saveAppGubun(param);
                if (tag == "GU")
                    return this.updateAppGubun(param);
                if (tag == "GD")
                    return this.deleteAppGubun(param);
            }
            if (pageid == "CreateAppColor")
            {
                if (tag == "S")
                    return this.saveAppColor(param);
                if (tag == "U")
                    return this.updateAppColor(param);
                if (tag == "D")
                    return this.deleteAppColor(param);
                if (tag == "CU")
                    return this.updateTimeColor(param);
            }
            if (pageid == "CreateSpecialType")
            {
                if (tag == "S")
                    return this.saveSpecialType(param);
                if (tag == "U")
                    return this.updateSpecialType(param);
                if (tag == "D")
                    return this.deleteSpecialType(param);
                if (tag == "SS")
                    return this.saveSubSpecialType(param);
                if (tag == "SU")
                    return this.updateSubSpecialType(param);
                if (tag == "SD")
                    return this.deleteSubSpecialType(param);
            }
            if (pageid == "CreateAppPrintSetting")
            {
                if (tag == "S")
                    return this.saveAppPrintSetting(param);
            }
            if (pageid == "CreateAppCancel")
            {
                if (tag == "I")
                    return this.saveAppCancel(param);
                if (tag == "U")
                    return this.updateAppCancel(param);
                if (tag == "D")
                    return this.deleteAppCancel(param);
                if (tag == "CU")
                    return this.UpdateUseCancel(param);
            }
            if (pageid == "CreateVisitColor")
            {
                if (tag == "D")
                    return this.DeleteVisitColorSort(param);
                if (tag == "U")
                    return this.updateVisitColor(param);
                if (tag == "S")
                    return this.SaveVisitColor(param);
            }
            throw new NotImplementedException();
        }
        /// <summary>
        /// Overload for reorder and batch writes. The ArrayList is passed unchanged to the
        /// ArrayList overload of Sql.ExecuteNonQuery, together with one UPDATE statement keyed by
        /// the row's ID or code.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, ArrayList Params)
        {
            if (pageid == "CreateAppNote")
            {
                if (tag == "QS")
                    return this.updateSort(Params);
                if (tag == "QD")
                    return this.updateGSort(Params);
                if (tag == "QG")
                    return this.updateAppGubunSort(Params);
            }
            if (pageid == "CreateAppPrintSetting")
            {
                if (tag == "S")
                    return this.savePrintSetting(Params);
            }
            if (pageid == "CreateAppColor")
            {
                if (tag == "O")
                    return this.updateColorSort(Params);
            }
            if (pageid == "CreateSpecialType")
            {
                if (tag == "O")
                    return this.updateTypeSort(Params);
                if (tag == "SO")
                    return this.updateSubTypeSort(Params);
            }
            if (pageid == "CreateAppCancel")
            {
                if (tag == "QS")
                    return this.updateAppCancelSort(Params);
            }
            if (pageid == "CreateVisitColor")
            {
                if (tag == "O")
                    return this.updateVisitColorSort(Params);
            }
            throw new NotImplementedException();
        }
        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region 멤버 함수
        /// <summary>
        /// Builds the group-code list for a combo box. The first SELECT adds a fixed row with empty
        /// Code and CodeName, DisSeq 0 and ComboName '전체'. UNION ALL takes its column names from
        /// that first SELECT, so the real rows' CodeName shows up as ComboName. Under ORDER BY
        /// DisSeq, Code the fixed row comes first unless a code has a negative DisSeq: a real row
        /// with DisSeq 0 ties, and then '' sorts before any non-empty Code. param is passed
        /// through, but the query uses no parameter.
        /// </summary>
        private DataTable getEtcNote(List<MySqlParameter> param)
        {
            string query = @"SELECT '' AS CodeName
						   , '' AS Code
						   , 0  AS DisSeq
						   , '전체' AS ComboName 
				   UNION ALL  
					  SELECT CodeName
						   , Code
						   , DisSeq
						   , CodeName  FROM etcCode  
				       WHERE  SystemId = 'RX' 
						 AND CodeKind = 'A17' 
						 AND Valid = 'Y' 
						 AND UnUseYn = 'N'
                    ORDER BY DisSeq, Code; ";

            return Sql.ExecuteData(query, param);
        }
        /// <summary>
        /// Returns the valid notes of the reserved group '000'. string.Format has no arguments
        /// here, so the text is used as written. param is passed along, but the query reads none of
        /// it.
        /// </summary>
        private DataTable getNote(List<MySqlParameter> param)
        {
            string query = string.Format(@"
SELECT A.ID
     , A.Note
     , A.DisSeq
  FROM AppNote A
 WHERE A.Valid = 'Y' AND A.Gubun = '000'
 ORDER BY A.DisSeq;");

            return Sql.ExecuteData(query, param);
        }
        private DataSet getAppNote(List<MySqlParameter> param)
        {
            // param[0] must exist and have a non-null Value, or this line throws before any SQL
            // runs. An empty first value orders by the global DisSeq, and any other value orders
            // by the in-group GDisSeq. For example, "" gives ORDER BY A.DisSeq, and "002" gives
            // ORDER BY A.GDisSeq.
            string temp = param[0].Value.ToString() == "" ?  "A.DisSeq" : "A.GDisSeq";
            // Only the chosen column name is formatted into the SQL text; the group value itself
            // is still bound as @iGubun. The CASE lets one query serve both cases: when @iGubun is
            // '' the condition becomes a.Gubun = a.Gubun.
            string query =
                string.Format(@"SELECT A.ID
						   , A.Note
						   , A.DisSeq
						   , A.GDisSeq
                           , A.Gubun
						FROM AppNote A
					   WHERE a.Gubun = CASE WHEN @iGubun = '' THEN a.Gubun 
											ELSE @iGubun END
						 AND A.Valid = 'Y'
                         AND A.Gubun != '000'
					ORDER BY {0}; 

                SELECT A.ID
						   , A.Note
						   , A.DisSeq
						FROM AppNote A
					   WHERE A.Valid = 'Y' AND A.Gubun = '000'
					ORDER BY {0};   ", temp);


            return Sql.ExecuteDataSet(query, param);
        }

        /// <summary>
        /// Inserts a valid note. DisSeq is one past the largest DisSeq in the whole table, and
        /// GDisSeq is one past the largest GDisSeq within the same Gubun. For example, with a table
        /// maximum DisSeq of 7 and group '002' at a maximum GDisSeq of 3, a new '002' note gets 8
        /// and 4. An empty table or group gets 1. Soft-deleted rows still count toward both maxima.
        /// </summary>
        private int saveAppNote(List<MySqlParameter> param)
        {
            string query = @"INSERT INTO AppNote ( Gubun
												, Note
												, DisSeq
												, GDisSeq
												, Valid
												, AddId
						         , AddDate
												, UpdId
												, UpdDate)
						  Values ( @iGubun
												, @iNote
											     , (SELECT IFNULL(MAX(x.DisSeq), 0) + 1 FROM AppNote x)
												, (SELECT IFNULL(MAX(x.GDisSeq), 0) + 1 FROM AppNote x where x.Gubun = @iGubun)
											     , 'Y'
											 	 , @iUserID
												, now()
												, null
												, null);";




            return Sql.ExecuteNonQuery(query, param);
        }
        /// <summary>
        /// Rewrites the text and group of one note by ID. DisSeq and GDisSeq are left as they were,
        /// including when Gubun changes.
        /// </summary>
        private int updateAppNote(List<MySqlParameter> param)
        {
            string query = @"UPDATE AppNote 
							    SET Note = @iNote 
								  , Gubun = @iGubun
								  , UpdID = @iUserID
								  , UpdDate = Now() 
							  WHERE ID = @iNoteID ; ";

            return Sql.ExecuteNonQuery(query, param);
        }
        /// <summary>
        /// Soft delete: the row stays in the table but drops out of every reader here, because they
        /// all require Valid = 'Y'.
        /// </summary>
        private int deleteAppNote(List<MySqlParameter> param)
        {
            string query = @"UPDATE AppNote 
								SET Valid = 'N'
							      , UpdID = @iUserID 
								  , UpdDate = Now()  
							  WHERE ID = @iNoteID;";

            return Sql.ExecuteNonQuery(query, param);
        }
        /// <summary>
        /// Sets the display order of one note group. Groups are the RX/A17 EtcCode rows that
        /// getEtcNote lists.
        /// </summary>
        private int updateAppGubunSort(ArrayList param)
        {
            string query = @"
        UPDATE ETCCODE
                SET DisSeq =  @iDisSeq, UpdID = @iUserID , UpdDate = Now()
          WHERE SystemID =  'RX' AND CodeKind = 'A17' AND Code = @iCode ; ";

            return Sql.ExecuteNonQuery(query, param);
        }
        private int updateAppGubun(List<MySqlParameter> param)
        {
            string query = @"
        UPDATE ETCCODE
                SET CodeName =  @iCodeName, UpdID = @iUserID , UpdDate = Now()
          WHERE SystemID =  'RX' AND CodeKind = 'A17' AND Code = @iCode ; ";

            return Sql.ExecuteNonQuery(query, param);
        }
        /// <summary>
        /// Marks an A17 group both unused and invalid, and getEtcNote excludes either state.
        /// AppNote rows that carry this Gubun are not changed.
        /// </summary>
        private int deleteAppGubun(List<MySqlParameter> param)
        {
            string query = @"
        UPDATE ETCCODE
                SET UnUseYN =  'Y',  Valid = 'N', UpdID = @iUserID , UpdDate = Now()
          WHERE SystemID =  'RX' AND CodeKind = 'A17' AND Code = @iCode ; ";

            return Sql.ExecuteNonQuery(query, param);
        }
        /// <summary>
        /// Adds an A17 group. The new Code is the highest existing code plus one, left-padded to
        /// three characters with '0': a highest code of '004' gives '005', and no rows gives '001'.
        /// DisSeq steps by 10 over the current maximum, so 30 becomes 40. Both maxima cover every
        /// A17 row, including deleted ones.
        /// </summary>
        private int saveAppGubun(List<MySqlParameter> param)
        {
            string query = @"
        INSERT INTO ETCCODE(SystemID
								, CodeKind
								, Code
								, CodeName
                                 , ShortName
                                 , DisSeq
                                 ,UnUseYn
								, UserContorlCode
								, Desc1, Desc2, Desc3, Desc4, Desc5, Desc6, Desc7
                                , Valid
								, AddId
								, AddDate)
					 SELECT 'RX'
							, 'A17'
                            ,  (SELECT LPAD(ifnull(MAX(Code), 0) + 1, '3', '0') FROM EtcCode WHERE SystemID =  'RX' AND CodeKind = 'A17')
                            , @iCodeName
							, ''
							,  (SELECT ifnull(MAX(DisSeq), 0) + 10 FROM EtcCode WHERE SystemID =  'RX' AND CodeKind = 'A17')
							, 'N'
							,  0
							, '', '', '', '', '', '', ''
							, 'Y'
							, @iUserID
							, Now() ; ";

            return Sql.ExecuteNonQuery(query, param);
        }
        /// <summary>
        /// Writes the global DisSeq of one note. This is the column getAppNote orders by when no
        /// group filter is given.
        /// </summary>
        private int updateSort(ArrayList param)
        {
            string query = @"UPDATE AppNote 
								SET DisSeq = @iSeq
							      , UpdID = @iUserID 
								  , UpdDate = Now()  
							  WHERE ID = @iNoteID;";

            return Sql.ExecuteNonQuery(query, param);
        }
        private DataTable getDoctorChair(List<MySqlParameter> param)
        {
            string query = @"SELECT DoctorID
                                	 , Seq
                                     , ChairName
                                     , DisSeq
                                  FROM SetDoctorChair
                                 WHERE DoctorID = @iDocID
                              ORDER BY DisSeq, Seq;";

            return Sql.ExecuteData(query, param);
        }
        private int saveChair(List<MySqlParameter> param)
        {
            string query = @"INSERT INTO SetDoctorChair( DoctorID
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

            return Sql.ExecuteNonQuery(query, param);
        }
        /// <summary>
        /// Writes the in-group GDisSeq of one note. This is the order getAppNote uses when a group
        /// is given.
        /// </summary>
        private int updateGSort(ArrayList param)
        {
            string query = @"UPDATE AppNote 
								SET GDisSeq = @iGSeq
							      , UpdID = @iUserID 
								  , UpdDate = Now()  
							  WHERE ID = @iNoteID;";

            return Sql.ExecuteNonQuery(query, param);
        }
        private int updateChair(List<MySqlParameter> param)
        {
            string query = @"UPDATE SetDoctorChair 
							    SET ChairName = @iChairName
								  , UpdID = @iUserID
								  , UpdDate = Now() 
							  WHERE DoctorID = @iDoc
                                AND Seq = @iChairID; ";

            return Sql.ExecuteNonQuery(query, param);
        }
        /// <summary>
        /// Deletes the chair row outright. Unlike the other deletes in this class, it does not just
        /// set a flag.
        /// </summary>
        private int deleteChair(List<MySqlParameter> param)
        {
            string query = @"DELETE FROM SetDoctorChair  
							       WHERE DoctorID = @iDoc
                                     AND Seq = @iChair;";

            return Sql.ExecuteNonQuery(query, param);
        }
        private int updateChairSort(ArrayList param)
        {
            string query = @"UPDATE SetDoctorChair 
								SET DisSeq = @iSeq
							      , UpdID = @iUserID 
								  , UpdDate = Now()  
							  WHERE DoctorID = @iDoc
                                AND Seq = @iChair;";

            return Sql.ExecuteNonQuery(query, param);
        }

        private DataSet getAppSetting(List<MySqlParameter> param)
        {
            string query = @"SELECT IFNULL(AppType, 'G') as AppType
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
                                AND Code IN ('001','003', '004', '007', '008');";

            return Sql.ExecuteDataSet(query, param);
        }
        /// <summary>
        /// Has no WHERE clause, so every AppointmentSetting row receives these values. The readers
        /// also read the table without a filter.
        /// </summary>
        private int updateAppSetting(List<MySqlParameter> param)
        {
            string query = @"UPDATE AppointmentSetting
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

            return Sql.ExecuteNonQuery(query, param);
        }
        /// <summary>
        /// Writes Desc1 of one D03 code. A code that is invalid or marked unused is matched by no
        /// row, and nothing changes.
        /// </summary>
        private int updateAppSettingEtc(ArrayList param)
        {
            string query = @"UPDATE EtcCode 
								SET Desc1 = @iDesc 
							  WHERE Code  = @iCode
                                AND SystemID = 'RX'
                                AND CodeKind = 'D03'
                                AND Valid    = 'Y'
                                AND UnUseYn  = 'N';";

            return Sql.ExecuteNonQuery(query, param);
        }
        /// <summary>
        /// Adds the per-PC flag row. updatePlusSetting only changes an existing row, so the empty
        /// or filled table 1 from getAppSetting is what tells insert from update for a PC.
        /// </summary>
        private int insertPlusSetting(List<MySqlParameter> param)
        {
            string query = @"INSERT INTO AppPlusSetting (PcName, UseFlag) Values (@iAppPlusFlagName, @iAppPlusFlagYN);";

            return Sql.ExecuteNonQuery(query, param);
        }
        private int updatePlusSetting(List<MySqlParameter> param)
        {
            string query = @"UPDATE AppPlusSetting
                                SET UseFlag = @iAppPlusFlagYN
                              WHERE PcName = @iAppPlusFlagName;";

            return Sql.ExecuteNonQuery(query, param);
        }
        /// <summary>
        /// Lists valid appointment types with Code above 10, exposing Remark under the name
        /// CodeName. The query is sent with null parameters.
        /// </summary>
        private DataTable getAppointmentType()
        {
            string query = @"SELECT Code
                                     , Alphabet
                                     , Remark CodeName
                                     , ForeColor
                                     , BackColor
                                     , BoxBackColor
                                     , BoxForeColor
                                     , DisSeq
                                  FROM AppointmentType
                                 WHERE Valid = 'Y'
                                   AND Code > 10
                              ORDER BY DisSeq;";

            return Sql.ExecuteData(query, null);
        }
        /// <summary>
        /// Returns two result sets. Table 0 holds the print options from AppointmentSetting, with a
        /// default for each NULL column. VisitStatusPrint and AppAllAppPrint default to
        /// slash-separated flag strings of five and three entries. ColorLine comes back as
        /// ColorLine1. Table 1 holds every AppointmentPrintSetting row, unfiltered.
        /// </summary>
        private DataSet getAppPrintSetting()
        {
            string query = @"SELECT IFNULL(AppLandScapeTrue, 'Y') as AppLandScapeTrue
                                  , IFNULL(PrintBackColor, 'Y') as PrintBackColor
                                  , IFNULL(AppSimple, 'Y') as AppSimple
	                              , IFNULL(AppPrintFont, '맑은 고딕') as AppPrintFont
                                  , IFNULL(AppPrintFontSize, '9') as AppPrintFontSize
                                  , IFNULL(VisitStatusPrint, 'N/N/N/N/N') as VisitStatusPrint
                                  , IFNULL(AppAllAppPrint, 'Y/Y/Y') as AppAllAppPrint
                                  , IFNULL(TreatmentKind, '-1') as TreatmentKind
                                  , IFNULL(ColorCell1, -1) as ColorCell1
                                  , IFNULL(ColorCell2, -1) as ColorCell2
                                  , IFNULL(ColorLine, -1) as ColorLine1
                                  , IFNULL(ColorLine2, -1) as ColorLine2
                               FROM AppointmentSetting;
   
                             SELECT * 
                               FROM AppointmentPrintSetting;";

            return Sql.ExecuteDataSet(query, null);
        }
        private DataTable getPrintSetting(List<MySqlParameter> param)
        {
            string query = @"SELECT PrintItem
	 , CASE WHEN PrintItem = 'Summary'	THEN 'Summary'
			WHEN PrintItem = 'AppType'	THEN '진료종류'
			WHEN PrintItem = 'Name'		THEN '환자이름(성명)'
			WHEN PrintItem = 'Phone'	THEN '휴대전화(전화번호)'
			WHEN PrintItem = 'ChartID'	THEN '차트번호'
			WHEN PrintItem = 'Duration'	THEN '진료시간'
			WHEN PrintItem = 'ToDo'		THEN '노트'
			WHEN PrintItem = 'AppNote'	THEN '참고사항'
			ELSE '' END  ItemName
	 , PrintYN
	 , GapYN
	 , WordWrapYN
	 , '' AUD
  FROM AppointmentPrintSetting
 ORDER BY CASE WHEN PrintItem = 'Summary' THEN 0
			   WHEN PrintItem = 'AppType' THEN 1
			   WHEN PrintItem = 'Name' THEN 2
			   WHEN PrintItem = 'Phone' THEN 3
			   WHEN PrintItem = 'ChartID' THEN 4
			   WHEN PrintItem = 'Duration' THEN 5
			   WHEN PrintItem = 'ToDo' THEN 6
			   WHEN PrintItem = 'AppNote' THEN 7
			   ELSE 99 END;";

            return Sql.ExecuteData(query, param);
        }
        /// <summary>
        /// Updates the flags of print items that already exist, matched by name. An item with no
        /// AppointmentPrintSetting row is not inserted.
        /// </summary>
        private int savePrintSetting(ArrayList param)
        {
            string query = @"UPDATE AppointmentPrintSetting
	                            SET PrintYN    = @iPrintYN
		                          , GapYN      = @iGap
		                          , WordWrapYN = @iWrap
	                          WHERE PrintItem  = @iItem";

            return Sql.ExecuteNonQuery(query, param);
        }
        /// <summary>
        /// Writes the print options that getAppPrintSetting reads, except the color columns. It has
        /// no WHERE clause, so every AppointmentSetting row is updated.
        /// </summary>
        private int saveAppPrintSetting(List<MySqlParameter> param)
        {
            string query = @"UPDATE AppointmentSetting
                                SET AppLandScapeTrue = @iLand
                                  , PrintBackColor = @iBack
                                  , AppSimple = @iSimple
                                  , AppPrintFont = @iFont
                                  , AppPrintFontSize = @iSize
                                  , VisitStatusPrint = @iStatus
                                  , AppAllAppPrint = @iApp
                                  , TreatmentKind = @iTreat;";

            return Sql.ExecuteNonQuery(query, param);
        }


        private DataTable getColor(List<MySqlParameter> param)
        {
            string query = @"SELECT Code
                           , Gubun
                           , CodeName
                           , Remark
                           , Color
                           , DisSeq
                        FROM AppColor
                       WHERE Valid = 'Y'
                         AND CASE WHEN  @iGubun = '' THEN Gubun = Gubun
                                  ELSE  Gubun = @iGubun END
                    ORDER BY DisSeq; ";


            return Sql.ExecuteData(query, param);
        }

        /// <summary>
        /// Lists the valid visit colors by DisSeq. string.Format has no arguments, and param is not
        /// used by the text.
        /// </summary>
        private DataTable getVisitColor(List<MySqlParameter> param)
        {
            string query = string.Format(@"
SELECT `Code`
	 , CodeName
	 , Remark
	 , Color
	 , DisSeq
  FROM VisitNewColor
 WHERE VALID = 'Y'
 ORDER BY DisSeq;; ");


            return Sql.ExecuteData(query, param);
        }

        private int updateVisitColorSort(ArrayList param)
        {
            string query = string.Format(@"
UPDATE VisitNewColor 
   SET DisSeq = @iDisSeq
	 , UpdID = @iUserID 
	 , UpdDate = Now()  
 WHERE Code = @iCode;");

            return Sql.ExecuteNonQuery(query, param);
        }

        private int DeleteVisitColorSort(List<MySqlParameter> param)
        {
            string query = string.Format(@"
UPDATE VisitNewColor 
   SET Valid = 'N', UpdID = @iUserID, UpdDate = NOW()
 WHERE Code = @iCode;");

            return Sql.ExecuteNonQuery(query, param);
        }

        private int updateVisitColor(List<MySqlParameter> param)
        {
            string query = string.Format(@"
UPDATE VisitNewColor 
   SET CodeName = @iCodeName
     , Remark = @iRemark
     , Color = @iColor
     , UpdID = @iUserID
     , UpdDate = Now() 
 WHERE Code = @iCode;");

            return Sql.ExecuteNonQuery(query, param);
        }

        /// <summary>
        /// Adds a visit color. Code is one past the numeric maximum of the existing codes, padded
        /// to three digits: '009' becomes '010', and an empty table gives '001'. DisSeq is one past
        /// the overall maximum. Both maxima include rows with Valid = 'N'.
        /// </summary>
        private int SaveVisitColor(List<MySqlParameter> param)
        {
            string query = string.Format(@"
INSERT INTO VisitNewColor(Code
     , CodeName
     , Remark
     , Color
     , Valid
     , AddId
     , AddDate
     , UpdId
     , UpdDate
     , DisSeq)
Values ((SELECT LPad(IFNULL(MAX(x.Code), 0) + 1, 3, '0') FROM VisitNewColor x)
     , @iCodeName
     , @iRemark
     , @iColor
     , 'Y'
     , @iUserID
     , NOW()
     , null
     , null
     , (SELECT IFNULL(MAX(x.DisSeq), 0) + 1 FROM VisitNewColor x));");

            return Sql.ExecuteNonQuery(query, param);
        }
        private int saveAppColor(List<MySqlParameter> param)
        {
            string query = @"INSERT INTO AppColor( Gubun
												, CodeName
												, Remark
												, Color
												, Valid
												, AddId
						         , AddDate
												, UpdId
												, UpdDate
                                                 , DisSeq)
						  Values ( @iGubun
												, @iCodeName
											     , @iRemark
												, @iColor
											     , 'Y'
											 	 , @iUserID
												, now()
												, null
												, null
                                                 , (SELECT IFNULL(MAX(x.DisSeq), 0) + 1 FROM AppColor x));";

            return Sql.ExecuteNonQuery(query, param);
        }
        private int updateAppColor(List<MySqlParameter> param)
        {
            string query = @"UPDATE AppColor 
							    SET CodeName = @iCodeName
                                  , Remark = @iRemark
                                  , Color = @iColor
								  , UpdID = @iUserID
								  , UpdDate = Now() 
							  WHERE Code = @iCode ; ";

            return Sql.ExecuteNonQuery(query, param);
        }
        private int deleteAppColor(List<MySqlParameter> param)
        {
            string query = @"UPDATE AppColor 
								SET Valid = 'N'
							      , UpdID = @iUserID 
								  , UpdDate = Now()  
							  WHERE Code = @iCode;";

            return Sql.ExecuteNonQuery(query, param);
        }
        /// <summary>
        /// Reorders one AppColor row by Code. Because saveAppColor numbers DisSeq across every
        /// Gubun, the order is shared by all groups.
        /// </summary>
        private int updateColorSort(ArrayList param)
        {
            string query = @"UPDATE AppColor 
								SET DisSeq = @iSeq
							      , UpdID = @iUserID 
								  , UpdDate = Now()  
							  WHERE Code = @iCode;";

            return Sql.ExecuteNonQuery(query, param);
        }
        /// <summary>
        /// Reads the lunch, dinner and two extra colors, each with a fixed default when NULL. The
        /// query takes no parameters.
        /// </summary>
        private DataTable getSettingColor()
        {
            string query = @"SELECT IFNULL(LunchColor, '-1') as LunchColor
                   , IFNULL(DinnerColor, '-1') as DinnerColor
                   , IFNULL(LunchColorF, '-16777216') as LunchColorF
                   , IFNULL(DinnerColorF, '-16777216') as DinnerColorF
                   , IFNULL(EtcColor12, '-1') as EtcColor12
                   , IFNULL(EtcColor13, '-1') as EtcColor13
                FROM AppointmentSetting;";

            return Sql.ExecuteData(query, null);
        }
        /// <summary>
        /// Writes the six columns that getSettingColor reads, plus the updater and update time. It
        /// has no WHERE clause, so it applies to every AppointmentSetting row.
        /// </summary>
        private int updateTimeColor(List<MySqlParameter> param)
        {
            string query = @"UPDATE AppointmentSetting 
					    SET LunchColor = @iLunchB
                          , DinnerColor = @iDinnerB
                          , LunchColorF = @iLunchF
                          , DinnerColorF = @iDinnerF
                          , EtcColor12 = @iEtc12
                          , EtcColor13 = @iEtc13
						  , UpdID = @iUserID
						  , UpdDate = Now(); ";

            return Sql.ExecuteNonQuery(query, param);
        }
        /// <summary>
        /// Lists the valid special types by DisSeq. param is forwarded, but the query takes no
        /// parameters.
        /// </summary>
        private DataTable getSpecialType(List<MySqlParameter> param)
        {
            string query = @"SELECT Code
                           , CodeName
                           , Remark
                           , Color
                           , DisSeq
                        FROM SpecialType
                       WHERE Valid = 'Y'
                    ORDER BY DisSeq; ";


            return Sql.ExecuteData(query, param);
        }
        private int updateTypeSort(ArrayList param)
        {
            string query = @"UPDATE SpecialType 
								SET DisSeq = @iSeq
							      , UpdID = @iUserID 
								  , UpdDate = Now()  
							  WHERE Code = @iCode;";

            return Sql.ExecuteNonQuery(query, param);
        }
        /// <summary>
        /// Adds a special type without a Code. DisSeq is one past the maximum over every row,
        /// deleted rows included.
        /// </summary>
        private int saveSpecialType(List<MySqlParameter> param)
        {
            string query = @"INSERT INTO SpecialType( CodeName
												, Remark
												, Color
												, Valid
												, AddId
						         , AddDate
												, UpdId
												, UpdDate
                                                 , DisSeq)
						  Values ( @iCodeName
											     , @iRemark
												, @iColor
											     , 'Y'
											 	 , @iUserID
												, now()
												, null
												, null
                                                 , (SELECT IFNULL(MAX(x.DisSeq), 0) + 1 FROM SpecialType x));";

            return Sql.ExecuteNonQuery(query, param);
        }
        private int updateSpecialType(List<MySqlParameter> param)
        {
            string query = @"UPDATE SpecialType 
							    SET CodeName = @iCodeName
                                  , Remark = @iRemark
                                  , Color = @iColor
								  , UpdID = @iUserID
								  , UpdDate = Now() 
							  WHERE Code = @iCode ; ";

            return Sql.ExecuteNonQuery(query, param);
        }
        private int deleteSpecialType(List<MySqlParameter> param)
        {
            string query = @"UPDATE SpecialType 
								SET Valid = 'N'
							      , UpdID = @iUserID 
								  , UpdDate = Now()  
							  WHERE Code = @iCode;";

            return Sql.ExecuteNonQuery(query, param);
        }
        /// <summary>
        /// Returns five tables in a fixed order: index 0 is A02, then A23, A31, A32 and A33. Each
        /// table holds the RX codes of that kind that are valid and in use, ordered by DisSeq.
        /// </summary>
        private DataSet getSpecialTypeSubAll()
        {
            string query = @"select * from etccode where SystemId = 'RX' AND CodeKind = 'A02' AND UnUseYn = 'N' AND Valid = 'Y' ORDER BY DisSeq;
                             select * from etccode where SystemId = 'RX' AND CodeKind = 'A23' AND UnUseYn = 'N' AND Valid = 'Y' ORDER BY DisSeq;
                             select * from etccode where SystemId = 'RX' AND CodeKind = 'A31' AND UnUseYn = 'N' AND Valid = 'Y' ORDER BY DisSeq;
                             select * from etccode where SystemId = 'RX' AND CodeKind = 'A32' AND UnUseYn = 'N' AND Valid = 'Y' ORDER BY DisSeq;
                             select * from etccode where SystemId = 'RX' AND CodeKind = 'A33' AND UnUseYn = 'N' AND Valid = 'Y' ORDER BY DisSeq;";

            return Sql.ExecuteDataSet(query, null);
        }
        private DataTable getSpecialTypeSub(List<MySqlParameter> param)
        {
            string query = @"SELECT * 
                        FROM ETCCode 
                       WHERE SystemId = 'RX' 
                         AND CodeKind = @iKind
                         AND UnUseYn = 'N'
                         AND Valid = 'Y'
                        ORDER BY DisSeq; ";


            return Sql.ExecuteData(query, param);
        }
        private int saveSubSpecialType(List<MySqlParameter> param)
        {
            string query = @"INSERT INTO ETCCode( SystemID
								, CodeKind
								, Code
								, CodeName
								, ShortName
						        , DisSeq
								, UnUseYn
								, UserContorlCode
                                                 , Desc1
                                                 , Desc2
                                                 , Desc3
                                                 , Desc4
                                                 , Desc5
                                                 , Desc6
                                                 , Valid
                                                 , AddId
                                                 , AddDate
                                                 , UpdId
                                                 , UpdDate
                                                 , Desc7)
						  Values ( 'RX'
							     , @iKind
								, @iCode
							     , @iCodeName
							 	 , ''
								, @iDisSeq
								, 'N'
								, ''
                                                 , @iDesc
                                                 , ''
                                                 , ''
                                                 , ''
                                                 , ''
                                                 , ''
                                                 , 'Y'
                                                 , @iUserID
                                                 , Now()
                                                 , null
                                                 , null
                                                 , '');";

            return Sql.ExecuteNonQuery(query, param);
        }
        private DataSet getSpecialTypeCode(List<MySqlParameter> param)
        {
            string query = @"SELECT lpad(IFNULL(MAX(code + 1), 1), 3 , 0) as Code from ETCCode WHERE SystemId = 'RX' AND CodeKind = @iKind;
                             SELECT COUNT(*) + 1 as DisSeq from ETCCode WHERE SystemId = 'RX' AND CodeKind = @iKind;";

            return Sql.ExecuteDataSet(query, param);
        }
        /// <summary>
        /// Renames an RX code and rewrites its Desc1. The row is identified by Code and CodeKind
        /// together, since the same Code can exist under several kinds.
        /// </summary>
        private int updateSubSpecialType(List<MySqlParameter> param)
        {
            string query = @"UPDATE ETCCode 
							    SET CodeName = @iCodeName
                                  , Desc1 = @iDesc1
								  , UpdID = @iUserID
								  , UpdDate = Now() 
							  WHERE Code = @iCode 
                                AND SystemId = 'RX'
                                AND CodeKind = @iKind; ";

            return Sql.ExecuteNonQuery(query, param);
        }
        /// <summary>
        /// Sets both Valid = 'N' and UnUseYn = 'Y', so the row disappears from getSpecialTypeSub
        /// and getSpecialTypeSubAll, which require both flags.
        /// </summary>
        private int deleteSubSpecialType(List<MySqlParameter> param)
        {
            string query = @"UPDATE ETCCode 
								SET Valid = 'N'
                                  , UnUseYn = 'Y'
							      , UpdID = @iUserID 
								  , UpdDate = Now()  
							  WHERE SystemID = 'RX'
                                AND Code = @iCode
                                AND CodeKind = @iKind;";

            return Sql.ExecuteNonQuery(query, param);
        }
        /// <summary>
        /// Sets the order of one RX code within its kind. Code alone does not identify a row here.
        /// </summary>
        private int updateSubTypeSort(ArrayList param)
        {
            string query = @"UPDATE ETCCode 
								SET DisSeq = @iSeq
							      , UpdID = @iUserID 
								  , UpdDate = Now()  
							  WHERE SystemID = 'RX'
                                AND CodeKind = @iKind
                                AND Code = @iCode;";

            return Sql.ExecuteNonQuery(query, param);
        }

        /// <summary>
        /// Table 0 holds the UseCancel flag, defaulting to 'N'. Table 1 holds the valid cancel
        /// reasons: Gubun '001' is reported as 'CA', and any other value, including NULL, is
        /// reported as 'BA'.
        /// </summary>
        private DataSet getAppCancel()
        {
            string query = @"SELECT IFNULL(UseCancel, 'N') as UseCancel
                               FROM appointmentsetting;
   
                             SELECT ID
                                  , CASE WHEN Gubun = '001' THEN 'CA'
                                         ELSE 'BA' END as Gubun
                                  , Note
                             	  , DisSeq
                             	  , GDisSeq
                               FROM AppCancel
                              WHERE Valid = 'Y'
                           ORDER BY DisSeq, GDisSeq;";

            return Sql.ExecuteDataSet(query, null);
        }

        /// <summary>
        /// Returns the same two-table shape as the parameterless overload, so a consumer can read
        /// either one. ID comes from Desc1, Gubun is always 'KA', and GDisSeq is always 0. "K"
        /// selects kind X01, and any other value selects X02. Only one of these two constants is
        /// formatted into the SQL text. Rows are filtered on UnUseYn only, not on Valid.
        /// </summary>
        private DataSet getAppCancel(string p_type)
        {
            string kind = p_type.Equals("K") ? "X01" : "X02";

            string query =
                string.Format(@"
SELECT IFNULL(UseCancel, 'N') as UseCancel
  FROM appointmentsetting;

SELECT Desc1 as ID
	 , 'KA' as Gubun
	 , CodeName as Note
	 , DisSeq
	 , 0 as GDisSeq
  FROM ETCCODE
 WHERE SYSTEMID = 'RX'
   AND CodeKind = '{0}'
   AND UnUseYn = 'N'
 ORDER BY DisSeq;", kind);

            return Sql.ExecuteDataSet(query, null);
        }

        private int saveAppCancel(List<MySqlParameter> param)
        {
            string query = @"INSERT INTO AppCancel ( Gubun
												, Note
												, DisSeq
												, GDisSeq
												, Valid
												, AddId
						         , AddDate
												, UpdId
												, UpdDate)
						  Values ( @iGubun
												, @iNote
											     , (SELECT IFNULL(MAX(x.DisSeq), 0) + 1 FROM AppCancel x)
												, (SELECT IFNULL(MAX(x.GDisSeq), 0) + 1 FROM AppCancel x where x.Gubun = @iGubun)
											     , 'Y'
											 	 , @iUserID
												, now()
												, null
												, null);";




            return Sql.ExecuteNonQuery(query, param);
        }
        /// <summary>
        /// Changes the text and group of one reason by ID. DisSeq and GDisSeq stay unchanged.
        /// </summary>
        private int updateAppCancel(List<MySqlParameter> param)
        {
            string query = @"UPDATE AppCancel 
							    SET Note = @iNote 
								  , Gubun = @iGubun
								  , UpdID = @iUserID
								  , UpdDate = Now() 
							  WHERE ID = @iNoteID ; ";

            return Sql.ExecuteNonQuery(query, param);
        }
        private int deleteAppCancel(List<MySqlParameter> param)
        {
            string query = @"UPDATE AppCancel 
								SET Valid = 'N'
							      , UpdID = @iUserID 
								  , UpdDate = Now()  
							  WHERE ID = @iNoteID;";

            return Sql.ExecuteNonQuery(query, param);
        }
        /// <summary>
        /// Only DisSeq is written. getAppCancel orders by DisSeq first, so GDisSeq only matters
        /// between rows that share a DisSeq.
        /// </summary>
        private int updateAppCancelSort(ArrayList param)
        {
            string query = @"UPDATE AppCancel 
								SET DisSeq = @iSeq
							      , UpdID = @iUserID 
								  , UpdDate = Now()  
							  WHERE ID = @iNoteID;";

            return Sql.ExecuteNonQuery(query, param);
        }
        /// <summary>
        /// Sets the UseCancel flag that both getAppCancel overloads return as table 0. It has no
        /// WHERE clause, so every AppointmentSetting row is updated.
        /// </summary>
        private int UpdateUseCancel(List<MySqlParameter> param)
        {
            string query = @"UPDATE AppointmentSetting 
							    SET UseCancel = @iUse; ";

            return Sql.ExecuteNonQuery(query, param);
        }
        #endregion
    }
}
