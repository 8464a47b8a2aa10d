/*
 * Runs the chart screen's database work. Each call is routed by a page id and a tag to one fixed
 * MySQL batch, which is handed with the caller's parameter list to the Sql helper. The five public
 * entry points differ only in the result they return: a DataTable, a DataSet, a new row ID, a row
 * count or a scalar. Each throws NotImplementedException when no page/tag pair matches. Reads
 * gather one patient's treatment, image, prescription and document rows into multi-table DataSets.
 * Writes flip Y/N flag columns or copy rows under a new master key, and no state is kept between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;
using System.Collections;
using iProCloud.Util;
using welroRen;

namespace iProCloud.DBService
{
    public class DBChartMain : ISqlDataAccess
    {
        #region ISqlDataAccess 멤버

        /// <summary>
        /// A tag means something only together with its entry point. "QD" here returns the document
        /// list, while the same "QD" passed to ExecuteDataSet returns the date-filtered chart.
        /// </summary>
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
            // Ordinal string comparison, so page ids and tags must match case exactly; "ucchart"
            // falls through to the exception.
            if (pageid == "ucChart")
            {
                if (tag == "IQ")
                    return getXRayList(param);
                else if (tag == "QD")
                    return getDocumentList(param);
            }
            else if (pageid == "SelectTxTreat")
            {
                if (tag == "Q10")
                    return getChartDocument(param);

            }

            // Reached for an unknown page id, an unknown tag, or a known page id with an unhandled
            // tag. For example, ("ucChart", "Q") throws here although ExecuteDataSet accepts it.
            throw new NotImplementedException();
        }
        /// <summary>
        /// Every branch returns a DataSet whose tables come one per SELECT in the batch, in
        /// statement order. Moving or adding a statement shifts the index of every later table.
        /// </summary>
        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "ucChart")
            {
                if (tag == "Q")
                    return getPatientChart(param);
                else if (tag == "QS")
                    return getPatientSignChart(param);
                else if (tag == "QSD")
                    return getPatientSignChartDetail(param);
                else if (tag == "QD")
                    return getPatientChartDate(param);
                else if (tag == "T")
                    return getPatientToolTipChart(param);

            }
            
            // Plain if rather than else-if, but the two page ids differ, so at most one block can
            // return.
            if (pageid == "ucSimpleChart")
            {
                if (tag == "Q")
                    return getPatientSimpleChart(param);

            }
            // Also reached for ("ucSimpleChart", anything other than "Q").
            throw new NotImplementedException();
        }

        /// <summary>
        /// 신규로 입력 후 ID를 가져오기
        /// </summary>
        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            // Both tags insert a new TX0124 row built from an existing one and return the ID
            // reported by Sql.ExecuteInsertReturnID. The detail copies (tags CD, CD2, CPD of
            // ExecuteNonQuery) need that ID as @iNewMasterKey.
            if (pageid == "ucChart")
            {
                if (tag == "C")
                    return copyMaster(param);
                else if (tag == "CP")
                    return changePatient(param);
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// Overload taking a generic parameter list. The ArrayList overload below has its own tag
        /// set, and the C# compiler picks between them by the static type of the third argument. So
        /// "UI" means updateImportYN here but the Galreria print flag there.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "ucChart")
            {
                // D flags a whole treatment in four tables, while DM flags only the TX0124 master
                // row.
                if (tag == "D")
                    return deleteTx(param);
                else if (tag == "UI")
                    return updateImportYN(param);
                else if (tag == "UL")
                    return updateLastYN(param);
                else if (tag == "A5")
                    return insertImage(param);
                else if (tag == "CD")
                    return copyDeetail(param);
                else if (tag == "CD2")
                    return copyDetail1686(param);
                else if (tag == "CPD")
                    return copyChangeDetail(param);
                else if (tag == "DD")
                    return deleteDocXray(param);
                else if (tag == "DM")
                    return deleteMaster(param);
            }
            else if (pageid == "CreateTxPrint")
            {
                if (tag == "P")
                    return SaveDocument(param);

            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// Print-flag updates for the CreateTxPrint page. Each sets a Y flag plus updater and time
        /// on a different table.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, ArrayList Params)
        {
            if (pageid == "CreateTxPrint")
            {
                if (tag == "U")
                    return UpdatePrintFlag(Params);
                else if (tag == "UP")
                    return UpdatePlanPrintFlag(Params);
                else if (tag == "UI")
                    return UpdateGalreriaPrintFlag(Params);
                else if (tag == "UPR")
                    return UpdatePresPrintFlag(Params);
            }
            throw new NotImplementedException();
        }
        /// <summary>
        /// Unlike the == comparisons elsewhere, tag.Equals throws NullReferenceException when tag
        /// is null instead of falling through to NotImplementedException.
        /// </summary>
        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "ucChart")
            {
                if (tag.Equals("C"))
                {
                    // The count is of TX0124 rows with this key that still have C76 = 'Y'. It is 0
                    // once deleteMaster or deleteTx has run for the key.
                    return checkDelete(param);
                }
            }
            throw new NotImplementedException();
        }
        #endregion


        #region 메소드
        /// <summary>
        /// 엑스레이 입력 
        /// </summary>
        private int insertImage(List<MySqlParameter> param)
        {
            // Adds @iC69 bound to null when the caller did not send it, so the placeholder in the
            // INSERT always has a value. This Add changes the caller's own list, so a second call
            // with the same list finds the entry already present.
            if (System.Linq.Enumerable.Count(
                    System.Linq.Enumerable.Where(param, p => p.ParameterName.Equals("@iC69"))) == 0)
                param.Add(new MySqlParameter("@iC69", null));

            // Defaults @iC94 to "L" when VariableMgr.ClinicInfo.gLocalVersion is true and "C"
            // otherwise. A caller-supplied @iC94 is left untouched.
            if (System.Linq.Enumerable.Count(
                    System.Linq.Enumerable.Where(param, p => p.ParameterName.Equals("@iC94"))) == 0)
                param.Add(new MySqlParameter("@iC94", VariableMgr.ClinicInfo.gLocalVersion ? "L" : "C"));

            // Inserts one TX0520 row under @iMasterKey. C74 is written as 'Y', the flag every
            // chart read filters on, so the row is visible at once. C70 is fixed at 1, and C16 and
            // C68 are null. C98 and C93 get empty strings, and C97 and C99 both get NOW().
            // @iImageSize fills C90.
            string sSql =
                                @"
                               INSERT INTO TX0520
                                    (
                                          C34
                                        , C70
                                        , C62
                                        , C68
                                        , C69
                                        , C16
                                        , C23
                                        , C74
                                        , C96
                                        , C97
                                        , C98
                                        , C99
                                        , C85
                                        , C86
                                        , C87
                                        , C88
                                        , C89
                                        , C90
                                        , C91
                                        , C92
                                        , C93
                                        , C94
                                    ) VALUES (
                                      @iMasterKey
                                     ,1
                                     ,@iImageKey
                                     ,null
                                     ,@iC69
                                     ,null
                                     ,@iC23
                                     ,'Y'
                                     ,@iUserID
                                     ,NOW()
                                     ,''
                                     ,NOW()
									, @iC85
									, @iC86
									, @iC87
									, @iC88
									, @iC89
									, @iImageSize
									, @iC91
									, @iC92
                                     ,''
									, @iC94 );   ";
            // When @iOldMasterKey is supplied, an UPDATE is appended to the same batch. It sets
            // C74 = 'N' on every TX0520 row of the old master key and needs an @iAddId parameter.
            // It runs after the INSERT, so if @iOldMasterKey equals @iMasterKey the new row is
            // flagged 'N' too.
            if (param.Where(p => p.ParameterName.Equals("@iOldMasterKey")).ToList().Count > 0)
                sSql += " UPDATE tx0520 SET C74 = 'N' " +
                        " , C98 = @iAddId	, C99 = NOW() WHERE C34 = @iOldMasterKey;  ";

            // The INSERT and the optional UPDATE go to the server as one multi-statement string.
            return Sql.ExecuteNonQuery(sSql, param);
        }

        private int updateImportYN(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE Tx0124
                SET  C16 = @iImportYN , C94 = null, C95 = null 
	                ,C98 = @iUserID
	                ,C99 = NOW()
                Where
                    C34 = @iMasterKey ; "
            ;
            return Sql.ExecuteNonQuery(sSql, param);
        }

        private int updateLastYN(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE Tx0124
                SET  C65 = @iLastYN
	                ,C98 = @iUserID
	                ,C99 = NOW()
                Where
                    C34 =  @iMasterKey  ; "
            ;
            return Sql.ExecuteNonQuery(sSql, param);
        }

        /// <summary>
        /// Retires only the TX0124 master row. Its TX1686, TX0520 and TxExam rows keep their own
        /// flags, but the chart reads join through a.C76 = 'Y', so they stop appearing there as
        /// well.
        /// </summary>
        private int deleteMaster(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE Tx0124
                SET  C76 = 'N'
	                , C98 = @iUserID
	                , C99 = NOW()
                Where
                    C34 = @iMasterKey ; "
            ;
            return Sql.ExecuteNonQuery(sSql, param);
        }

        private int deleteTx(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE Tx0124
                SET  C76 = 'N'
	                , C98 = @iUserID
	                , C99 = NOW()
                Where
                    C34 = @iMasterKey ; 
                Update Tx1686
                Set
	                C14 = 'N'
	                , C98 = @iUserID
	                , C99 = NOW()
                Where
	                C34 =  @iMasterKey ; 
                Update Tx0520
                Set
	                C74= 'N'
	                , C98 = @iUserID
	                , C99 = NOW()
                Where
	                C34 =  @iMasterKey ; 
               Update TxExam
                Set
	                Valid = 'N'
	                , UpdID = @iUserID
	                , UpdDate = NOW()
                Where
	                TxKey =  @iMasterKey ; "
            ;
            return Sql.ExecuteNonQuery(sSql, param);
        }

        private int deleteDocXray(List<MySqlParameter> param)
        {
            string sSql = @"UPDATE Document  
				Set Valid = 'N'
	                , UpdID = @iUserID
	                , UpdDate = NOW()
                Where
	                Seq =  @iMasterKey ; "
            ;
            return Sql.ExecuteNonQuery(sSql, param);
        }
        /// <summary>
        /// Returns the number of active master rows for the key, so 0 means missing or already
        /// retired. Count(C34) ignores NULLs, and that cannot matter here because C34 is compared
        /// for equality.
        /// </summary>
        private int checkDelete(List<MySqlParameter> param)
        {
            return Sql.ExecuteScalar(
                @"SELECT Count(C34) FROM TX0124 WHERE C34 = @iMasterKey  AND C76 = 'Y'  ; ", param);
        }

        private int copyMaster(List<MySqlParameter> param)
        {
            string wTreatDate = string.Empty;

            // @iTreatDate is optional. When it is absent, wTreatDate stays empty, and the SQL then
            // stamps the copy with today's date instead.
            if (param.Where(p => p.ParameterName.Equals("@iTreatDate")).Count() > 0)
                wTreatDate = param.Where(p => p.ParameterName.Equals("@iTreatDate")).FirstOrDefault().Value.ToString();

            // The copy keeps @wTreatDate out of the caller's list, unlike insertImage, which adds
            // to the list it receives.
            List<MySqlParameter> sqlParam = new List<MySqlParameter>(param);
            sqlParam.Add(new MySqlParameter("@wTreatDate", wTreatDate));

            // With an empty @wTreatDate, C45 becomes today as yyyyMMdd and C79 becomes NOW(3) as
            // text with only the hyphens removed. The time part keeps its space, colons and
            // milliseconds. With a date, C45 takes that date and C79 keeps the source value. C76
            // is copied, not forced to 'Y', and C93 is set to -1. If @iMasterKey matches no row,
            // the SELECT yields nothing and no row is inserted.
            string sSql =
                @"
				INSERT Tx0124 (C45,C79,C21,C20,C12,C73,C23,C22,C88,C85,C66,C58,C37,C16,C76,C96,C97, Tooth1, Tooth2, Tooth3, Tooth4, C93)
				SELECT  CASE WHEN @wTreatDate = '' then date_format(Now(), '%Y%m%d') ELSE @wTreatDate END
					, CASE WHEN @wTreatDate = '' then  REPLACE(CONVERT(NOW(3), char), '-', '')  ELSE C79 END
					,  C21
					,  C20
					,  C12
					,  C73
					,  C23
					,  C22
					,  C88
					,  C85
					,  C66
					,  C58
					,  C37
					,  C16
					,  C76
					,  @iUserID
					,  Now()
                    , Tooth1, Tooth2, Tooth3, Tooth4, -1
				  FROM Tx0124
				 WHERE C34 = @iMasterKey  ;    
";
            return Sql.ExecuteInsertReturnID(sSql, sqlParam);
        }
        private int changePatient(List<MySqlParameter> param)
        {
            string sSql = @"
INSERT Tx0124 (C45, C79, C21, C20, C12, C73, C23, C22, C88, C85, C66, C58, C37, C16, C76, C96, C97, C98, C99, C01 ,C65 ,C02, C49, C93, C04)
SELECT C45 ,C79 , @iPatientID ,@iChartID ,fn_PatientAge(@iPatientID) ,C73 , C23 ,C22, C88 ,C85 , C66 , C58, C37 ,C16 ,C76 
      ,@iUserID AS C96 ,Now() AS C97 ,C98 ,C99, C01 ,C65 ,C02, 'N'
      , Case WHEN C34 = C93   THEN C34 ELSE C93 END 
	  , C04
  FROM Tx0124
 WHERE C34 = @iMasterKey ;     ";
            return Sql.ExecuteInsertReturnID(sSql, param);
        }

        private int copyDeetail(List<MySqlParameter> param)
        {
            string sSql = @"
INSERT INTO TX1686 (C34, C47, C79, C11, C44, C55, C19, C69, C13, C01, C16, C87, C14, C96, C97, C98, C99) 
	SELECT @iNewMasterKey AS C34
		  ,C47
		  ,C79 
		  ,C11
		  ,C44
		  ,C55
		  ,C19
		  ,C69
		  ,C13
		  ,C01
		  ,C16 
		  ,C87
		  ,C14
		  ,C96
		  ,C97
		  ,@iUser	AS C98
		  ,NOW()	AS C99
	  FROM TX1686
	  WHERE C34 =@iMasterKey ;


	INSERT TX0520
		(C34
		,C70
		,C62
		,C68
		,C69
		,C16
		,C23
		,C74
		,C96
		,C97
		,C98
		,C99
		,C85
		,C86
		,C87
		,C88
		,C89
		,C90
		,C91
		,C92
		,C93 )
	SELECT @iNewMasterKey  
		  ,C70		        AS C70
		  ,C62
		  ,C68
		  ,C69
		  ,C16
		  ,C23
		  ,C74
		  ,C96 
		  ,C97
		  ,@iUser		AS C98
		  ,NOW()	AS C99
		  ,C85
		  ,C86
		  ,C87
		  ,C88
		  ,C89
		  ,C90
		  ,C91
		  ,C92
          ,C93 
	  FROM TX0520
	  WHERE C34 = @iMasterKey; 
  ";
            return Sql.ExecuteNonQuery(sSql, param);
        }
        private int copyDetail1686(List<MySqlParameter> param)
        {
            string sSql = @"
INSERT INTO TX1686 (C34, C47, C79, C11, C44, C55, C19, C69, C13, C01, C16, C87, C14, C96, C97, C98, C99) 
	SELECT @iNewMasterKey AS C34
		  ,C47
		  ,C79 
		  ,C11
		  ,C44
		  ,C55
		  ,C19
		  ,C69
		  ,C13
		  ,C01
		  ,C16 
		  ,C87
		  ,C14
		  ,C96
		  ,C97
		  ,@iUser	AS C98
		  ,NOW()	AS C99
	  FROM TX1686
	  WHERE C34 =@iMasterKey ;   ";
            return Sql.ExecuteNonQuery(sSql, param);
        }
        private int copyChangeDetail(List<MySqlParameter> param)
        {
            string sSql = @"
	Update Tx0124
	Set  C76 = 'N'
		,C98 = @iUserID
		,C99 = NOW()
	Where
		 C34 = @iMasterKey; 


	INSERT TX0520
		(C34
		,C70
		,C62
		,C68
		,C69
		,C16
		,C23
		,C74
		,C96
		,C97
		,C98
		,C99
		,C85
		,C86
		,C87
		,C88
		,C89
		,C90
		,C91
		,C92
		,C93 )
	SELECT @iNewMasterKey  
		  ,C70		        AS C70
		  ,C62
		  ,C68
		  ,C69
		  ,C16
		  ,C23
		  ,'Y'
		  ,C96 
		  ,C97
		  ,@iUserID		AS C98
		  ,NOW()	AS C99
		  ,C85
		  ,C86
		  ,C87
		  ,C88
		  ,C89
		  ,C90
		  ,C91
		  ,C92
          ,C93 
	  FROM TX0520
	  WHERE C34 = @iMasterKey; 

	Update Tx0520 
	   Set C74 = 'N'
		  ,C98 = @iUserID
		  ,C99 = NOW()
	 Where C34 = @iMasterKey;     ";
            return Sql.ExecuteNonQuery(sSql, param);
        }

        private DataSet getPatientToolTipChart(List<MySqlParameter> param)
        {
            string sSql = @"SELECT  a.HistoryDate    ,  a.HistoryKind
	,  a.HistoryText
	,  a.HistoryTooth
   -- ,  rank() OVER (ORDER BY a.HistorySeq) - 1 as HistorySeq
    , ToothMark
  from (
  SELECT  concat('[' , date_format(a.C45, '%Y-%m-%d'),  ']') AS HistoryDate
   ,  '진료'      AS HistoryKind
   ,  concat(b.C11 ,
      CASE WHEN a.C85 = '2000' AND ifnull(b.C55, 1) > 1 THEN concat('(' , b.C55 , ')' ) ELSE '' END ) AS HistoryText
   ,  concat(a.tooth1, a.tooth2, a.tooth3, a.tooth4) HistoryTooth
  -- ,  rank() OVER (ORDER BY a.C45 DESC, a.C79 DESC, a.C34 DESC) - 1 as HistorySeq
   , ROW_NUMBER() OVER(partition by a.C34, a.C85 ORDER BY b.c47) ROWNUM
   , ifnull((select case when ToothMark <> '' then concat( ToothMark,'|' , toothcolor) else '' end FROM TxTreeCode x WHERE x.TreatKind = a.C85 AND x.TXKey = b.C79), '')  ToothMark
    FROM TX0124 a 
    JOIN TX1686 b  
     ON a.C34 = b.C34 AND a.C21 = @iPatientID  AND a.C45 = case when @iTreatDate = '' then a.C45 else  @iTreatDate  end  AND a.C76 = 'Y' AND b.C14 = 'Y'
   WHERE a.C85 IN ('2000', '3000', '0032' )  ) a   WHERE RowNum = 1
union all

-- SELECT a.HistoryDate
--     ,  a.HistoryKind
-- 	,  group_concat(a.HistoryText ) HistoryText
-- 	,  group_concat(a.HistoryTooth) HistoryTooth
    -- ,  ifnull(group_concat(ToothMark), '') ToothMark
 --  from (
  SELECT distinct concat('[' , date_format(a.TreatDate, '%Y-%m-%d'),  ']') AS HistoryDate
   ,  '보험'    AS HistoryKind
   , (SELECT x.GroupName FROM BundleGroupCode x WHERE x.GroupId = c.GroupID) AS HistoryText
   ,  concat(b.tooth1, b.tooth2, b.tooth3, b.tooth4) HistoryTooth
   -- ,  rank() OVER (ORDER BY a.TreatDate DESC, a.GalreriaDayID DESC) - 1 as HistorySeq
   , IFNULL((select case when ToothMark <> '' then concat( ToothMark,'|' , toothcolor) else '' end FROM GalreriaToothMark x WHERE x.Code = c.ItemsCode), '')  ToothMark
    FROM inxtreatday a 
    JOIN inxtreatnum b  
     ON a.INXDAYID = b.INXDAYID  AND a.ID =  @iPatientID AND a.treatdate = case when @iTreatDate = '' then a.treatdate else @iTreatDate end
    JOIN inxtreatdetail c  
     ON  b.GalreriaDayId = c.GalreriaDayID AND b.GalreriaTreatID = c.GalreriaTreatID 
     AND a.Valid = 'Y' AND b.Valid= 'Y'  AND c.Valid= 'Y' --  ) a
order by HistoryDate;     ";
            return Sql.ExecuteDataSet(sSql, param);
        }
        /// <summary>
        /// Returns eight result tables for one patient, in this order: master list, TX1686 details,
        /// TX0520 rows, Galreria treatments, prescriptions, txexam, craft, documents. The first
        /// table is a UNION ALL. Its column names come from the TX0124 branch, so the other
        /// branches must keep the same column count and order.
        /// </summary>
        private DataSet getPatientChart(List<MySqlParameter> param)
        {
            string sSql = "";
            // Chooses the SQL only by how many parameters were sent. Exactly one means the full
            // history keyed by @PatientID. Any other count runs the filtered form, which also
            // expects @iTreatDate and @iDoctorID.
            if(param.Count == 1)
            sSql = @" SELECT C34, C45, C79, C21, C20, C12, C73, C23, C22, C88, C85, C66, C58, C37, C16, Tooth1, Tooth2, Tooth3, Tooth4, Price, TreatPrice, DcRate, DcPrice, C76, C96, C97, C98, C99,C01, C78
     , CASE WHEN ifnull(C65, '') = '' THEN 'N' ELSE C65 END C65 , C02
     , C35, C03,  CASE WHEN ifnull(C04, '') = '' THEN 'N' ELSE C04 END  C04, C49, C93, C95, C94, C60, C67 
     , 0 DetailOrder, AddTreat
    FROM TX0124 a WHERE a.C21 = @PatientID AND a.C76 = 'Y'
                                                    UNION all
                                                     SELECT 140000000 + row_number() over(order by a.C45, b.C81 ) c34, C61 treatdate, '' C79, c20, '', '', 0, a.C35, '', IFNULL(a.C51, '') C88
                                                    , CASE WHEN b.C85 <> '' THEN '0830' ELSE '0810' END C85
                                                    , concat(b.C62, ifnull(b.C35, '')) C66, concat( b.C45 , '/' ,  b.C76 , '/' , b.C81 )  C58 
                                                    , b.C06 C37,  C16,
                                                    b.Tooth1, b.Tooth2, b.Tooth3, b.Tooth4, b.C41, b.C41, 0, 0, b.C10, b.C96, b.C97, b.C98, b.C99,
CASE WHEN IFNULL(a.C70, '') = '' THEN '000' ELSE a.C70 END   C01, 'N' C78, CASE WHEN ifnull(b.C65, '') = '' THEN 'N' ELSE b.C65 END C65, '' C02, 
'' C35, '' C03,  CASE WHEN ifnull(b.C04, '') = '' THEN 'N' ELSE b.C04 END C04, b.C49, -1 C93, b.C95, b.C94, b.C60, 
concat(b.C85, '/' , b.C86 , '/' , b.C87)  C67  , b.C82 DetailOrder, '' AddTreat
                                                    FROM TX2223 a, TX1435 b 
                                                    WHERE a.C45= b.C45 AND a.C77 = b.C76 
                                                    AND a.c20 = @PatientID AND a.C10 = 'Y'  AND b.C10 = 'Y' 
    UNION all
                                                    SELECT 170000000 +  ROW_NUMBER() OVER(ORDER BY a.Image_Date) c34, REPLACE(Image_Date, '-', ''), max(AddDate), Patient_ID, '', '', 0, '' doctorid , '', '', '8900','', concat(Image_ID, '.', Image_Ext)  C58, '' C37,  '',
                                                    '' Tooth1, '' Tooth2, '' Tooth3, '' Tooth4, 0 , 0, 0, 0, 
                                                    max(valid), max(addid), max(AddDate), max(updid), max(UpdDate) , '', '', 'N', '', '', '', '', '', '', 0, 0, '', '', 0 DetailOrder, '' AddTreat
                                                    FROM Images a
                                                    WHERE a.Patient_ID =@PatientID AND a.Valid = 'Y'   group by Patient_ID, Image_Date
                                                    ORDER BY C45, C85;

                                                SELECT b.* , CASE WHEN a.C85 = '0032' or a.C85 = '2000'
                                                                               THEN  ifnull((select  concat(ToothMark, '|', ifnull(ToothColor, -1))  FROM TxTreeCode x WHERE x.TreatKind = a.C85 AND x.TXKey = b.C79), '') ELSE '' END  ToothMark 
                                                  FROM TX0124 a , TX1686 b WHERE a.C34 = b.C34 AND a.C21 = @PatientID AND a.C76 = 'Y' AND b.C14 = 'Y';
                                                SELECT b.* FROM TX0124 a,  TX0520 b WHERE  a.C21 = @PatientID AND a.C34 = b.C34  AND a.C76 = 'Y' AND b.C74 = 'Y' ; 

   SELECT b.GalreriaTreatId C34,  TreatDate, id, b.DoctorID, a.TreatDiv,  b.GalreriaDayID, b.GalreriaTreatID, row_number() over(partition by a.TreatDate, b.GalreriaTreatId order by a.TreatDate, b.InxtreatID, c.listindex ) as num
         , b.Tooth1, b.Tooth2, b.Tooth3, b.Tooth4, a.selffee, a.selffee, b.DCode, b.DName, b.DCode2, b.DName2, b.DCode3, b.DName3, ItemsName,  0 DetailOrder, c.Count, NightTreatTime, b.AddDate, b.TreatNote, c.InsuranceDiv
        , IFNULL((SELECT CASE WHEN IFNULL(x.TreatName, '') = '' THEN y.GroupName ELSE x.TreatName END FROM BundleGroupCode y, Bundletreat x WHERE y.GroupID = x.GroupID AND x.GroupID = c.GroupID ), '') GroupName
        , IFNULL(b.NurseID, '') NurseID, IFNULL(b.Note, '') Note , IFNULL(b.PrintYN, 'N') PrintYN  , IFNULL(c.Prefixed, '') Prefixed, IFNULL(c.ActAdd1, '') ActAdd1, IFNULL(c.ActAdd2, '') ActAdd2, b.SignSeq,  a.ExamFlag
   FROM GalreriaTreatDay a, GalreriaTreatNum b , GalreriaTreatDetail c WHERE a.GalreriaDayId = b.GalreriaDayId AND b.GalreriaDayid = c.GalreriaDayId
       AND b.GalreriaTreatId = c.GalreriaTreatID AND a.ID = @PatientID AND a.Valid = 'Y' AND b.Valid  ='Y' AND c.Valid = 'Y'  ORDER  BY a.TreatDate, b.InxtreatID, c.listindex  ;
					  SELECT * ,
					row_number() over(partition by a.TreatDate, a.Seq order by a.TreatDate, a.Seq, a.ListIndex  ) as num  , SignSeq
                       FROM prescription a  WHERE a.id = @PatientID AND a.valid = 'Y' ;

        SELECT b.* FROM TX0124 a , txexam b WHERE a.C34 = b.TxKey 
                AND a.C21 = @PatientID AND a.C76 = 'Y' AND b.Valid = 'Y'; 
        SELECT b.* FROM TX0124 a , craft b WHERE a.C34 = b.TxKey AND a.C21 = b.ID 
            AND a.C21 = @PatientID  AND a.C76 = 'Y' AND b.Valid = 'Y';  
        SELECT a.ID, a.Age, a.DocType, a.IssueDate,  a.DocSeq, a.YearSeq, a.DoctorID, a.Seq, a.SignSeq FROM Document a  WHERE  a.ID = @PatientID AND a.Valid = 'Y' AND ( a.DocSeq <> '' OR a.YearSeq is not null)  ;   ";
            else
                sSql = @" SELECT C34, C45, C79, C21, C20, C12, C73, C23, C22, C88, C85, C66, C58, C37, C16, Tooth1, Tooth2, Tooth3, Tooth4, Price, TreatPrice, DcRate, DcPrice, C76, C96, C97, C98, C99,C01, C78
     , CASE WHEN ifnull(C65, '') = '' THEN 'N' ELSE C65 END C65 , C02
     , C35, C03,  CASE WHEN ifnull(C04, '') = '' THEN 'N' ELSE C04 END  C04, C49, C93, C95, C94, C60, C67
     , 0 DetailOrder, AddTreat
	FROM TX0124 a 
	WHERE a.C21 = @PatientID AND a.C45 = @iTreatDate AND a.C23 = @iDoctorID AND a.C76 = 'Y' 
                                                    UNION all
                                                     SELECT 140000000 + row_number() over(order by a.C45, b.C81 ) c34, C61 treatdate, '' C79, c20, '', '', 0, a.C35, '', IFNULL(a.C51, '') C88
                                                    , CASE WHEN b.C85 <> '' THEN '0830' ELSE '0810' END C85
                                                    , concat(b.C62, ifnull(b.C35, '')) C66, concat( b.C45 , '/' ,  b.C76 , '/' , b.C81 )  C58 
                                                    , b.C06 C37,  C16,
                                                    b.Tooth1, b.Tooth2, b.Tooth3, b.Tooth4, b.C41, b.C41, 0, 0, b.C10, b.C96, b.C97, b.C98, b.C99,
CASE WHEN IFNULL(a.C70, '000') = '' THEN '000' ELSE   IFNULL(a.C70, '000')  END  C01, 'N' C78, CASE WHEN ifnull(b.C65, '') = '' THEN 'N' ELSE b.C65 END C65, '' C02, 
'' C35, '' C03,  CASE WHEN ifnull(b.C04, '') = '' THEN 'N' ELSE b.C04 END C04, b.C49, -1 C93, b.C95, b.C94, b.C60, 
concat(b.C85, '/' , b.C86 , '/' , b.C87)  C67  , b.C82 DetailOrder, '' AddTreat
                                                    FROM TX2223 a, TX1435 b 
                                                    WHERE a.C45= b.C45 AND a.C77 = b.C76 
                                                    AND a.c20 = @PatientID AND a.C61 = @iTreatDate AND a.C35  = @iDoctorID  AND a.C10 = 'Y'  AND b.C10 = 'Y' 
						UNION all
                                                    SELECT 170000000 +  ROW_NUMBER() OVER(ORDER BY a.Image_Date) c34, Image_Date, max(AddDate), Patient_ID, '', '', 0, '' doctorid , '', '', '8900','', '' C58, '' C37,  '',
                                                    '' Tooth1, '' Tooth2, '' Tooth3, '' Tooth4, 0 , 0, 0, 0, 
                                                    max(valid), max(addid), max(AddDate), max(updid), max(UpdDate) , '', '', '', '', '', '', '', '', '', 0, 0, '', '', 0 DetailOrder, '' AddTreat
                                                    FROM Images a
                                                    WHERE a.Patient_ID = @PatientID AND a.Valid = 'Y'   group by Patient_ID, Image_Date
                                                    ORDER BY C45, C85;

                                                SELECT b.* , CASE WHEN   a.C85 = '0032' or a.C85 = '2000'
                                                                               THEN  ifnull((select  concat(ToothMark, '|', ifnull(ToothColor, -1))  FROM TxTreeCode x WHERE x.TreatKind = LEFT(b.C79, 4) AND x.TXKey = b.C79), '') ELSE '' END  ToothMark 
                                                FROM TX0124 a , TX1686 b WHERE  a.C21 = @PatientID AND a.C45 = @iTreatDate AND  a.C34 = b.C34 AND a.C23 = @iDoctorID  AND a.C76 = 'Y' AND b.C14 = 'Y';
                                                SELECT b.* FROM TX0124 a,  TX0520 b WHERE  a.C21 = @PatientID AND a.C34 = b.C34 AND a.C45 = @iTreatDate AND a.C23 = @iDoctorID  AND a.C76 = 'Y' AND b.C74 = 'Y' ; 


   SELECT b.GalreriaTreatId C34,  TreatDate, id, b.DoctorID, a.TreatDiv,  b.GalreriaDayID, b.GalreriaTreatID,  row_number() over(partition by a.TreatDate, b.GalreriaTreatId order by a.TreatDate, b.InxtreatID, c.listindex ) as num  , 
         b.Tooth1, b.Tooth2, b.Tooth3, b.Tooth4, a.selffee, a.selffee, b.DCode, b.DName,  b.DCode2, b.DName2, b.DCode3, b.DName3,  ItemsName,  0 DetailOrder, c.Count, NightTreatTime, b.AddDate, b.TreatNote, c.InsuranceDiv
        , IFNULL((SELECT CASE WHEN IFNULL(x.TreatName, '') = '' THEN y.GroupName ELSE x.TreatName END FROM BundleGroupCode y, Bundletreat x WHERE y.GroupID = x.GroupID AND x.GroupID = c.GroupID ), '') GroupName
        , IFNULL(b.NurseID, '') NurseID, IFNULL(b.Note, '') Note, IFNULL(b.PrintYN, 'N') PrintYN  , IFNULL(c.Prefixed, '') Prefixed, IFNULL(c.ActAdd1, '') ActAdd1, IFNULL(c.ActAdd2, '') ActAdd2,  b.SignSeq,  a.ExamFlag
   FROM GalreriaTreatDay a, GalreriaTreatNum b , GalreriaTreatDetail c WHERE a.GalreriaDayId = b.GalreriaDayId AND b.GalreriaDayid = c.GalreriaDayId
       AND b.GalreriaTreatId = c.GalreriaTreatID AND a.ID = @PatientID  AND a.TreatDate = @iTreatDate AND b.DoctorID = @iDoctorID AND a.Valid = 'Y' AND b.Valid  ='Y' AND c.Valid = 'Y'  ORDER  BY a.TreatDate, b.InxtreatID, c.listindex  ;
					  SELECT * ,
					row_number() over(partition by a.TreatDate, a.Seq order by a.TreatDate, a.Seq, a.ListIndex  ) as num  , SignSeq
                       FROM prescription a  WHERE a.id = @PatientID AND a.TreatDate = @iTreatDate AND a.DoctorID = @iDoctorID AND a.valid = 'Y' ;
            SELECT b.* FROM TX0124 a , txexam b WHERE  a.C21 = @PatientID AND a.C45 = @iTreatDate AND a.C34 = b.TxKey
                    AND a.C23 = @iDoctorID  AND a.C76 = 'Y' AND b.Valid = 'Y';  
            SELECT b.* FROM TX0124 a , craft b WHERE a.C34 = b.TxKey AND a.C21 = b.ID 
                    AND a.C21 = @PatientID AND a.C45 = @iTreatDate AND a.C23 = @iDoctorID  AND a.C76 = 'Y' AND b.Valid = 'Y';
            SELECT a.ID, a.Age, a.DocType, a.IssueDate,  a.DocSeq, a.YearSeq, a.DoctorID, a.Seq, a.SignSeq   FROM Document a  WHERE  a.ID = @PatientID AND a.IssueDate = @iTreatDate AND  a.DoctorID = @iDoctorID  AND a.Valid = 'Y'  AND  ( a.DocSeq <> '' OR a.YearSeq is not null)  ;  ;   ";
            // In both forms, rows from TX2223/TX1435 get C34 = 140000000 plus their row number, so
            // the third such row is 140000003. Image dates get 170000000 plus their row number.
            // C85 is '0830' or '0810' for the second branch and '8900' for images. ORDER BY C45,
            // C85 sorts the whole union. In the full form, image dates have their hyphens removed
            // so they compare like the yyyyMMdd C45 values.
            return Sql.ExecuteDataSet(sSql, param);
        }



        /// <summary>
        /// Collects signed master rows into a per-connection temporary table, then returns the same
        /// eight tables as getPatientChart, restricted to those rows. Tmp_TX0124 starts with the
        /// active (C76 'Y') signed (C78 'Y') keys. Tmp_TX0124_2 adds MAX(C34) per C93 among retired
        /// signed rows, as limited by its NOT IN clause. The detail, image, exam and craft tables
        /// join Tmp_TX0124 without checking their own flags. Galreria, prescription and document
        /// rows instead need SignSeq = 'Y', Sign = 'Y' and SignSeq &gt; 0 respectively.
        /// </summary>
        private DataSet getPatientSignChart(List<MySqlParameter> param)
        {
            string sSql = "";
            sSql = @" 
                             CREATE TEMPORARY TABLE Tmp_TX0124 (C34 int);
INSERT INTO Tmp_TX0124
	SELECT c34
	  FROM tx0124 a
	 WHERE C21 = @PatientID
	   AND C76 = 'Y'
	   AND C78 = 'Y' ;

CREATE TEMPORARY TABLE Tmp_TX0124_2 (C34 int);

INSERT INTO Tmp_TX0124_2
SELECT MAX(C34)
FROM tx0124 a
WHERE C21 = @PatientID
AND C76 = 'N'
AND C78 = 'Y'
and C93 not in (select C93 from Tmp_TX0124 x ) group by c93 ;

	INSERT INTO Tmp_TX0124
	SELECT A.c34
	  FROM TX0124 a ,Tmp_TX0124_2 b
	 WHERE a.c34 = b.c34 ;

SELECT a.C34, C45, C79, C21, C20, C12, C73, C23, C22, C88, C85, C66, C58, C37, C16, Tooth1, Tooth2, Tooth3, Tooth4, Price, TreatPrice, DcRate, DcPrice, C76, C96, C97, C98, C99,C01, C78
     , CASE WHEN ifnull(C65, '') = '' THEN 'N' ELSE C65 END C65 , C02
     , C35, C03,  CASE WHEN ifnull(C04, '') = '' THEN 'N' ELSE C04 END  C04, C49, C93, C95, C94, C60, C67 
     , 0 DetailOrder, AddTreat
	, IFNULL((SELECT COUNT(1) FROM TX0124 x 
	        WHERE x.C21 = @PatientID 
	            AND x.C76 = 'N'
	            AND x.C78 = 'Y'
	            AND x.C93 = IFNULL(a.C93, a.C34) 
	            AND x.C34 <> x.C93  ), 0) HistoryCnt
   FROM TX0124 a, Tmp_TX0124 b WHERE a.C34= b.C34 
    ORDER BY C45, C85;

SELECT b.* , CASE WHEN a.C85 = '0032' or a.C85 = '2000'
                                THEN  ifnull((select  concat(ToothMark, '|', ifnull(ToothColor, -1))  FROM TxTreeCode x WHERE x.TreatKind = a.C85 AND x.TXKey = b.C79), '') ELSE '' END  ToothMark 
    FROM TX0124 a , TX1686 b, Tmp_TX0124 c WHERE a.C34 = c.C34 AND a.C34 = b.C34 ;

SELECT b.* FROM TX0124 a,  TX0520 b, Tmp_TX0124 c WHERE  a.C34 = c.C34 AND a.C34 = b.C34   ; 

   SELECT b.GalreriaTreatId C34,  TreatDate, id, b.DoctorID, a.TreatDiv,  b.GalreriaDayID, b.GalreriaTreatID, row_number() over(partition by a.TreatDate, b.GalreriaTreatId order by a.TreatDate, b.InxtreatID, c.listindex )  as num  , 
         b.Tooth1, b.Tooth2, b.Tooth3, b.Tooth4, a.selffee, a.selffee, b.DCode, b.DName, b.DName, b.DCode2, b.DName2, b.DCode3, b.DName3,  ItemsName,  0 DetailOrder, c.Count, NightTreatTime, b.AddDate, b.TreatNote, c.InsuranceDiv
        , IFNULL((SELECT CASE WHEN IFNULL(x.TreatName, '') = '' THEN y.GroupName ELSE x.TreatName END FROM BundleGroupCode y, Bundletreat x WHERE y.GroupID = x.GroupID AND x.GroupID = c.GroupID ), '') GroupName
        , IFNULL(b.NurseID, '') NurseID, IFNULL(b.Note, '') Note, IFNULL(c.Prefixed, '') Prefixed, IFNULL(c.ActAdd1, '') ActAdd1, IFNULL(c.ActAdd2, '') ActAdd2,  b.SignSeq, IFNULL(b.PrintYN, 'N') PrintYN,  a.ExamFlag
   FROM GalreriaTreatDay a, GalreriaTreatNum b , GalreriaTreatDetail c WHERE a.GalreriaDayId = b.GalreriaDayId AND b.GalreriaDayid = c.GalreriaDayId
       AND b.GalreriaTreatId = c.GalreriaTreatID AND a.ID = @PatientID AND a.Valid = 'Y' AND b.Valid  ='Y' AND c.Valid = 'Y'   AND b.SignSeq = 'Y'  ORDER  BY a.TreatDate, b.InxtreatID, c.listindex  ;
					  SELECT * ,
					row_number() over(partition by a.TreatDate, a.Seq order by a.TreatDate, a.Seq, a.ListIndex  ) as num  ,  SignSeq
                       FROM prescription a  WHERE a.id = @PatientID  AND a.valid = 'Y'  AND Sign = 'Y' ;

        SELECT b.* FROM TX0124 a , txexam b, Tmp_TX0124 c WHERE  a.C34 = c.C34 AND a.C34 = b.TxKey ; 
        SELECT b.* FROM TX0124 a , craft b , Tmp_TX0124 c WHERE  a.C34 = c.C34 AND  a.C34 = b.TxKey AND a.C21 = b.ID ;  
        SELECT a.ID, a.Age, a.DocType, a.IssueDate,  a.DocSeq, a.YearSeq, a.DoctorID, a.Seq,  a.SignSeq FROM Document a  
         WHERE  a.ID = @PatientID  AND a.Valid = 'Y' AND ( a.DocSeq <> '' OR a.YearSeq is not null) AND  SignSeq > 0 ; 
DROP TEMPORARY TABLE Tmp_TX0124; 
DROP TEMPORARY TABLE Tmp_TX0124_2; ";
            // HistoryCnt counts retired signed rows of the same C93 chain, skipping the row whose
            // C34 equals C93. For a chain of rows 10 (N), 11 (N) and 12 (Y), all with C93 10, row
            // 12 gets 1. The final DROPs matter because MySQL temporary tables live as long as the
            // connection, and a second CREATE of the same name on it fails.
            return Sql.ExecuteDataSet(sSql, param);
        }

        private DataSet getPatientSignChartDetail(List<MySqlParameter> param)
        {
            string sSql = "";
            sSql = @" 
CREATE TEMPORARY TABLE Tmp_TX0124 (C34 int);

INSERT INTO Tmp_TX0124
	SELECT c34
	  FROM tx0124 a
	 WHERE C21 = @PatientID
	   AND IFNULL(C93, C34) = @C93 ;

	INSERT INTO Tmp_TX0124
	SELECT A.c34
	  FROM TX0124 a ,Tmp_TX0124_2 b
	 WHERE a.c34 = b.c34 ;

SELECT a.C34, C45, C79, C21, C20, C12, C73, C23, C22, C88, C85, C66, C58, C37, C16, Tooth1, Tooth2, Tooth3, Tooth4, Price, TreatPrice, DcRate, DcPrice, C76, C96, C97, C98, C99,C01, C78
     , CASE WHEN ifnull(C65, '') = '' THEN 'N' ELSE C65 END C65 , C02
     , C35, C03,  CASE WHEN ifnull(C04, '') = '' THEN 'N' ELSE C04 END  C04, C49, C93, C95, C94, C60, C67 
     , 0 DetailOrder, AddTreat
   FROM TX0124 a, Tmp_TX0124 b WHERE a.C34= b.C34 
    ORDER BY C45, C85;

SELECT b.* , CASE WHEN a.C85 = '0032' or a.C85 = '2000'
                                THEN  ifnull((select  concat(ToothMark, '|', ifnull(ToothColor, -1))  FROM TxTreeCode x WHERE x.TreatKind = a.C85 AND x.TXKey = b.C79), '') ELSE '' END  ToothMark 
    FROM TX0124 a , TX1686 b, Tmp_TX0124 c WHERE a.C34 = c.C34 AND a.C34 = b.C34 ;
SELECT b.* FROM TX0124 a,  TX0520 b, Tmp_TX0124 c WHERE  a.C34 = c.C34 AND a.C34 = b.C34   ; 

   SELECT b.GalreriaTreatId C34,  TreatDate, id, b.DoctorID, a.TreatDiv,  b.GalreriaDayID, b.GalreriaTreatID, row_number() over(partition by a.TreatDate, b.GalreriaTreatId order by a.TreatDate, b.InxtreatID, c.listindex )  as num  , 
         b.Tooth1, b.Tooth2, b.Tooth3, b.Tooth4, a.selffee, a.selffee, b.DCode, b.DName, b.DName, b.DCode2, b.DName2, b.DCode3, b.DName3,  ItemsName,  0 DetailOrder, c.Count, NightTreatTime, b.AddDate, b.TreatNote, c.InsuranceDiv
        , IFNULL((SELECT CASE WHEN IFNULL(x.TreatName, '') = '' THEN y.GroupName ELSE x.TreatName END FROM BundleGroupCode y, Bundletreat x WHERE y.GroupID = x.GroupID AND x.GroupID = c.GroupID ), '') GroupName
        , IFNULL(b.NurseID, '') NurseID, IFNULL(b.Note, '') Note, IFNULL(c.Prefixed, '') Prefixed, IFNULL(c.ActAdd1, '') ActAdd1, IFNULL(c.ActAdd2, '') ActAdd2,  b.SignSeq,  a.ExamFlag
   FROM GalreriaTreatDay a, GalreriaTreatNum b , GalreriaTreatDetail c WHERE a.GalreriaDayId = b.GalreriaDayId AND b.GalreriaDayid = c.GalreriaDayId
       AND b.GalreriaTreatId = c.GalreriaTreatID AND a.ID = @PatientID AND a.Valid = 'Y' AND b.Valid  ='Y' AND c.Valid = 'Y'  ORDER  BY a.TreatDate, b.InxtreatID, c.listindex  ;
					  SELECT * ,
					row_number() over(partition by a.TreatDate, a.Seq order by a.TreatDate, a.Seq, a.ListIndex  ) as num  ,  SignSeq
                       FROM prescription a  WHERE a.id = '' AND a.valid = 'Y'  AND Sign = 'Y' ;

        SELECT b.* FROM TX0124 a , txexam b, Tmp_TX0124 c WHERE  a.C34 = c.C34 AND a.C34 = b.TxKey ; 
        SELECT b.* FROM TX0124 a , craft b , Tmp_TX0124 c WHERE  a.C34 = c.C34 AND  a.C34 = b.TxKey AND a.C21 = b.ID ;  
        SELECT a.ID, a.Age, a.DocType, a.IssueDate,  a.DocSeq, a.YearSeq, a.DoctorID, a.Seq,  SignSeq FROM Document a  WHERE  a.ID = '' AND a.Valid = 'Y' AND ( a.DocSeq <> '' OR a.YearSeq is not null)  ; 
DROP TEMPORARY TABLE Tmp_TX0124;   ";
            return Sql.ExecuteDataSet(sSql, param);
        }

        private DataSet getPatientChartDate(List<MySqlParameter> param)
        {
            string sSql = "";
            sSql = @" SELECT C34, C45, C79, C21, C20, C12, C73, C23, C22, C88, C85, C66, C58, C37, C16, Tooth1, Tooth2, Tooth3, Tooth4, Price, TreatPrice, DcRate, DcPrice, C76, C96, C97, C98, C99,C01, C78
     , CASE WHEN ifnull(C65, '') = '' THEN 'N' ELSE C65 END C65 , C02
     , C35, C03,  CASE WHEN ifnull(C04, '') = '' THEN 'N' ELSE C04 END  C04, C49, C93, C95, C94, C60, C67 
     , 0 DetailOrder, AddTreat
    FROM TX0124 a WHERE a.C21 = @PatientID AND a.C45 = @iTreatDate AND a.C76 = 'Y' 
                                                    UNION all
                                                     SELECT 140000000 + row_number() over(order by a.C45, b.C81 ) c34, C61 treatdate, '' C79, c20, '', '', 0, a.C35, '', ''
                                                    , CASE WHEN b.C85 <> '' THEN '0830' ELSE '0810' END C85
                                                    , concat(b.C62, ifnull(b.C35, '')) C66, concat( b.C45 , '/' ,  b.C76 , '/' , b.C81 )  C58 
                                                    , b.C06 C37,  C16,
                                                    b.Tooth1, b.Tooth2, b.Tooth3, b.Tooth4, b.C41, b.C41, 0, 0, b.C10, b.C96, b.C97, b.C98, b.C99,
'' C01, 'N' C78, CASE WHEN ifnull(b.C65, '') = '' THEN 'N' ELSE b.C65 END C65, '' C02, 
'' C35, '' C03,  CASE WHEN ifnull(b.C04, '') = '' THEN 'N' ELSE b.C04 END C04, b.C49, -1 C93, b.C95, b.C94, b.C60, 
concat(b.C85, '/' , b.C86 , '/' , b.C87)  C67  , b.C82 DetailOrder, '' AddTreat
                                                    FROM TX2223 a, TX1435 b 
                                                    WHERE a.C45= b.C45 AND a.C77 = b.C76 
                                                    AND a.c20 = @PatientID AND  C61 = @iTreatDate   AND a.C10 = 'Y'  AND b.C10 = 'Y' 
    UNION all
                                                    SELECT 175000000 +  ROW_NUMBER() OVER(ORDER BY a.Image_Date) c34, REPLACE(Image_Date, '-', ''), max(AddDate), Patient_ID, '', '', 0, '' doctorid , '', '', '8900','', '' C58, '' C37,  '',
                                                    '' Tooth1, '' Tooth2, '' Tooth3, '' Tooth4, 0 , 0, 0, 0, 
                                                    max(valid), max(addid), max(AddDate), max(updid), max(UpdDate) , '', '', 'N', '', '', '', '', '', '', 0, 0, '', '', 0 DetailOrder, '' AddTreat
                                                    FROM Images a
                                                    WHERE a.Patient_ID = @PatientID AND  REPLACE(Image_Date, '-', '') = @iTreatDate AND a.Valid = 'Y'   group by Patient_ID, Image_Date
                                                    ORDER BY C45, C85;

                                                SELECT b.* , CASE WHEN a.C85 = '0032' or a.C85 = '2000'
                                                                               THEN  ifnull((select  concat(ToothMark, '|', ifnull(ToothColor, -1))  FROM TxTreeCode x WHERE x.TreatKind = a.C85 AND x.TXKey = b.C79), '') ELSE '' END  ToothMark 
                                                  FROM TX0124 a , TX1686 b WHERE a.C34 = b.C34 AND a.C21 = @PatientID  AND  a.C45 = @iTreatDate AND a.C76 = 'Y' AND b.C14 = 'Y';
                                                SELECT b.* FROM TX0124 a,  TX0520 b WHERE a.C34 = b.C34  AND  a.C21 = @PatientID AND  a.C45 = @iTreatDate AND a.C76 = 'Y' AND b.C74 = 'Y' ; 


   SELECT b.GalreriaTreatId C34,  TreatDate, id, b.DoctorID, a.TreatDiv,  b.GalreriaDayID, b.GalreriaTreatID, row_number() over(partition by a.TreatDate, b.GalreriaTreatId order by a.TreatDate, b.InxtreatID, c.listindex )  as num  , 
         b.Tooth1, b.Tooth2, b.Tooth3, b.Tooth4, a.selffee, a.selffee, b.DCode, b.DName, b.DName, b.DCode2, b.DName2, b.DCode3, b.DName3,  ItemsName,  0 DetailOrder, c.Count, NightTreatTime, b.AddDate, b.TreatNote, c.InsuranceDiv
        , IFNULL((SELECT CASE WHEN IFNULL(x.TreatName, '') = '' THEN y.GroupName ELSE x.TreatName END FROM BundleGroupCode y, Bundletreat x WHERE y.GroupID = x.GroupID AND x.GroupID = c.GroupID ), '') GroupName
        , IFNULL(b.NurseID, '') NurseID, IFNULL(b.Note, '') Note, IFNULL(b.PrintYN, 'N') PrintYN  , IFNULL(c.Prefixed, '') Prefixed, IFNULL(c.ActAdd1, '') ActAdd1, IFNULL(c.ActAdd2, '') ActAdd2,  b.SignSeq,  a.ExamFlag
   FROM GalreriaTreatDay a, GalreriaTreatNum b , GalreriaTreatDetail c WHERE a.GalreriaDayId = b.GalreriaDayId AND b.GalreriaDayid = c.GalreriaDayId
       AND b.GalreriaTreatId = c.GalreriaTreatID AND a.ID = @PatientID AND a.TreatDate = @iTreatDate  AND a.Valid = 'Y' AND b.Valid  ='Y' AND c.Valid = 'Y'  ORDER  BY a.TreatDate, b.InxtreatID, c.listindex  ;

					  SELECT * ,
					row_number() over(partition by a.TreatDate, a.Seq order by a.TreatDate, a.Seq, a.ListIndex  ) as num  , SignSeq
                       FROM prescription a  WHERE a.id = @PatientID AND  a.TreatDate = @iTreatDate  AND a.valid = 'Y' ;

                            SELECT b.* FROM TX0124 a , txexam b WHERE a.C34 = b.TxKey 
                                 AND a.C21 = @PatientID AND  a.C45 = @iTreatDate AND a.C76 = 'Y' AND b.Valid = 'Y'; 
                           SELECT b.* FROM TX0124 a , craft b WHERE a.C34 = b.TxKey AND a.C21 = b.ID 
                                AND a.C21 = @PatientID AND  a.C45 = @iTreatDate   AND a.C76 = 'Y' AND b.Valid = 'Y';   
 SELECT a.ID, a.Age, a.DocType, a.IssueDate,  a.DocSeq, a.YearSeq, a.DoctorID, a.Seq , SignSeq FROM Document a  WHERE a.ID = @PatientID AND a.IssueDate = @iTreatDate  AND a.Valid = 'Y' AND (a.DocSeq<> '' OR a.YearSeq is not null);  ";
            return Sql.ExecuteDataSet(sSql, param);
        }


        /// <summary>
        /// Returns two tables: one line per active TX0124 row and one per Galreria treatment.
        /// Tooth1 to Tooth4 take the largest value per column, compared as the server compares that
        /// column's type. Names are joined with commas, and GROUP_CONCAT output is cut at the
        /// server's group_concat_max_len. Detail rows whose C79 starts with '6' are left out of the
        /// first table.
        /// </summary>
        private DataSet getPatientSimpleChart(List<MySqlParameter> param)
        {
            string sSql = "";
            sSql = @"SELECT a.C34, a.C45, a.C21,  MAX(Tooth1) Tooth1, MAX(Tooth2) Tooth2, MAX(Tooth3) Tooth3, MAX(Tooth4) Tooth4, GROUP_CONCAT(DISTINCT(b.C11) SEPARATOR ',')    GroupName
	FROM TX0124 a , TX1686 b WHERE a.C34 = b.C34 AND a.C21 = @PatientID AND a.C76 = 'Y' AND b.C14 = 'Y' AND LEFT(b.C79, 1) <> '6'
Group By a.C34, a.C45, a.C21
ORDER BY a.C45;

select b.GalreriaTreatId C34, a.TreatDate, b.galreriaTreatID,  MAX(b.Tooth1) Tooth1, MAX(b.Tooth2) Tooth2, MAX(b.Tooth3) Tooth3, MAX(b.Tooth4) Tooth4, GROUP_CONCAT(DISTINCT(d.GroupName) SEPARATOR ',')  GroupName
 from inxtreatday a, GalreriaTreatNum b, GalreriaTreatDetail c  , bundlegroupcode d
 WHERE a.GalreriaDayid = b.GalreriaDayid AND a.GalreriaDayid = c.GalreriaDayid AND b.GalreriaTreatId = c.GalreriaTreatID 
 AND a.ID = @PatientID AND a.Valid = 'Y' AND b.Valid = 'Y' AND c.Valid = 'Y' AND c.GroupID = d.GroupID 
 GROUP BY a.TreatDate,   b.galreriaTreatID;  ";
            return Sql.ExecuteDataSet(sSql, param);
        }



        /// <summary>
        /// 원무에서 작성한 문서 사용.
        /// </summary>
        private DataTable getDocumentList(List<MySqlParameter> param)
        {
            // Same document filter as the last table of getPatientChart, without SignSeq, keyed by
            // @iPatientID. Rows made by SaveDocument always qualify, because it writes a non-empty
            // DocSeq.
            string sSql = "SELECT a.ID, a.Age, a.DocType, a.IssueDate,  a.DocSeq, a.YearSeq, a.DoctorID, a.Seq FROM Document a  WHERE  a.ID = @iPatientID AND a.Valid = 'Y'  AND (a.DocSeq<> '' OR a.YearSeq is not null) ;  ";
            return Sql.ExecuteData(sSql, param);
        }

        /// <summary>
        /// 영상리스트
        /// </summary>
        private DataTable getXRayList(List<MySqlParameter> param)
        {
            // Image_Date is compared to @iDate as stored, with no hyphen removal as in
            // getPatientChartDate, so the caller must pass the stored format.
            string sSql = @"SELECT * FROM Images 
    WHERE Patient_ID = @iPatientID AND Image_Date = @iDate AND Valid = 'Y'  ORDER BY Image_time  ; ";

            return Sql.ExecuteData(sSql, param);
        }
        /// <summary>
        /// 진단명 확인 화면
        /// </summary>
        private DataTable getChartDocument(List<MySqlParameter> param)
        {
            // Produces one list from two sources, both limited to @iDateFrom to @iDateTo
            // inclusive; an empty @iUserID matches every doctor. The first half LEFT JOINs TX1686,
            // so a master without active details still appears once with MedicalName ''. A master
            // with three active details gives three rows, all with OrdNo 0. The WHERE OrdNo = 1
            // belongs only to the second SELECT. It keeps the first detail per Galreria treatment
            // and skips InsuranceDiv 7 and 8. DName comes from the first of the three disease
            // slots whose kind is 1.
            string sSql = @"SELECT a.C34												MasterKey
         , date_format(a.C45, '%Y%m%d')						MDate
     , concat(ifnull(a.Tooth1, ''), ifnull(a.Tooth2, ''), ifnull(a.Tooth3, ''), ifnull(a.Tooth4, ''))  Tooth
	 , concat(ifnull(b.C11 , ''),
			Case When a.C85 = '2000' And ifnull(b.C55, 1) > 1 Then concat('(' , b.C55, ')') Else '' End ) as MedicalName                   
     , a.C66 as ImageKey
     , a.C85 as KindNo
     , '' as KindName
     , a.C23 as DoctorID
, 0 as OrdNo
      FROM TX0124 a
      left JOIN TX1686 b  On a.C34 = b.C34 and a.C76 = 'Y' and b.C14 = 'Y'
      WHERE a.C21 = @iPatientID
	   and a.C45 BETWEEN  @iDateFrom AND @iDateTo
	   AND a.C23 = CASE WHEN @iUserID = '' THEN  a.C23 ELSE  @iUserID END
	   AND a.c76 = 'Y' 
union all

SELECT MasterKey, MDate, Tooth, CONCAT(GroupName, ' ', DName) MedicalName, '', KindNo, '' as KindName, DoctorID, OrdNo
  FROM (
SELECT b.GalreriaTreatID												MasterKey
         , date_format(a.TreatDate, '%Y%m%d')						MDate
     , concat(ifnull(b.Tooth1, ''), ifnull(b.Tooth2, ''), ifnull(b.Tooth3, ''), ifnull(b.Tooth4, ''))  Tooth
	 , CASE WHEN b.DiseaseKind = 1 THEN CONCAT(b.DCode, ' ', b.DName) WHEN b.DiseaseKind2 = 1 THEN CONCAT(b.DCode2, ' ', b.DName2) WHEN b.DiseaseKind3 = 1 THEN CONCAT(b.DCode3, ' ',b.DName3) ELSE '' END  DName             
	 , IFNULL((SELECT CASE WHEN IFNULL(x.TreatName, '') = '' THEN y.GroupName ELSE x.TreatName END FROM BundleGroupCode y, Bundletreat x WHERE y.GroupID = x.GroupID AND x.GroupID = c.GroupID ), '') GroupName
     , '1000' as KindNo
     
     , b.DoctorID 
     , row_number() over(partition by b.GalreriaTreatID order by c.GalreriaTreatID)  as OrdNo
  FROM GalreriaTreatDay a join GalreriaTreatNum b on a.GalreriaDayId = b.GalreriaDayID and a.Valid = 'Y' and b.Valid= 'Y'
  JOIN GalreriaTreatDetail c  On b.GalreriaTreatID = c.GalreriaTreatID and c.Valid = 'Y'   AND c.InsuranceDiv not in (7,8)
  WHERE  a.ID = @iPatientID
	   and a.TreatDate BETWEEN  @iDateFrom AND @iDateTo
	   AND b.DoctorID = CASE WHEN @iUserID = '' THEN  b.DoctorID ELSE  @iUserID END  ) tmp
 WHERE OrdNo = 1 
 ORDER BY MDate ; ";

            return Sql.ExecuteData(sSql, param);
        }


        private int SaveDocument(List<MySqlParameter> param)
        {
            string sSql = @"
	SET @wDocSeq = '';

	SELECT   LPAD( IFNULL( max(DocSeq) , 0) + 1, '5', '0')
    INTO @wDocSeq
	FROM Document  WHERE DocType = 22 AND IssueDate = @iIssueDate;

INSERT INTO Document
			(
					ID
				,	DocType
				,	DocSeq
				,	IssueDate
				,	DoctorId
				,	Age
				,	Address
				,	DxCode			,	DxName			,	DxGubun				,	BeginDate
				,	Note				,	Bigo
				,	Title1				,	Title2				,	Title3				,	Title4				,	Title5
				,	Title6				,	Title7				,	Title8				,	Title9				,	Title10
				,	StartTxDate		,	FromTreatTerm				,	ToTreatTerm				,	FirstTxDate
				,	Valid				,	AddId				 ,	AddDate 
				,	ToothNo			,	ForeignPrint
				,	DxCode2			,	DxName2 
				,	ToDate				,	ToothNo2		 ,	UseMethod				,	AddFileName 
				,	DxCode3     	,	DxCode4			 ,	DxCode5
				,	DxDiv1				,	DxDiv2				 ,	DxDiv3				,	DxDiv4				,	DxDiv5
				,	DxDivName1	,	DxDivName2				,	DxDivName3				,	DxDivName4				,	DxDivName5
				,	DoctorGubun	,	HospitalDate				,	leaveDate				,	DecodeDate	 
				,	YearSeq)  
			VALUES
			(
					@iID
				,	@iDocType
				,	@wDocSeq
				,	@iIssueDate
				,	@iDoctorID
				,	@iAge
				,	''				,	''				,	''				,	''				,	''
				,	''
				,	''				,	''
				,	''				,	''				,	''				,	''				,	''				,	''
				,	''				,	''				,	''				,	''				,	''
				,	''				,	''				,	''				,	''				,	''
				,	'Y'
				,	@iUserID
				,	Now() 
				,	''				,	''				,	''				,	''				,	''				,	''
				,	''				,	@iAddFileName			,	''				,	''				,	''
				,	''				,	''				,	''				,	''				,	''
				,	''				,	''				,	''				,	''				,	''
				,	''				,	''				,	''				,	''				,	''				
                ,	''				,	''				,	''				,   ''				,	null 			) ";
            return Sql.ExecuteNonQuery(sSql, param);
        }

        /// <summary>
        /// Marks a TX0124 master row printed by setting C49 = 'Y'. changePatient writes 'N' into
        /// the same column for its copy.
        /// </summary>
        private int UpdatePrintFlag(ArrayList param)
        {
            string sSql = @"
 UPDATE TX0124
      SET  C49 = 'Y', C98 = @iUserID, C99 = Now()
	 WHERE C34 = @iMasterKey; ";
            return Sql.ExecuteNonQuery(sSql, param);
        }

        /// <summary>
        /// TX1435 rows are addressed by three columns, C45, C76 and C81. These are the values
        /// getPatientChart joins as "C45/C76/C81" into C58 for those rows.
        /// </summary>
        private int UpdatePlanPrintFlag(ArrayList param)
        {
            string sSql = @"
 UPDATE TX1435
      SET  C49 = 'Y',  C98 = @iUserID, C99 = Now()
	 WHERE C45 = @iMasterKey	 And C76 = @iDetailKey  And C81 = @iDetailSeq ; ";
            return Sql.ExecuteNonQuery(sSql, param);
        }
        /// <summary>
        /// Sets PrintYN = 'Y' on every inxtreatnum row with the given GalreriaTreatId, with updater
        /// and time.
        /// </summary>
        private int UpdateGalreriaPrintFlag(ArrayList param)
        {
            string sSql = @"
 UPDATE inxtreatnum
      SET  PrintYN = 'Y',  UpdID = @iUserID, UpdDate = Now()
	 WHERE GalreriaTreatId = @iMasterKey ; ";
            return Sql.ExecuteNonQuery(sSql, param);
        }

        private int UpdatePresPrintFlag(ArrayList param)
        {
            string sSql = @"
 UPDATE prescription
      SET  PrintYN = 'Y',  UpdID = @iUserID, UpdDate = Now()
	 WHERE TreatDate = @iTreatDate AND ID = @iID AND Valid = 'Y' ; ";
            return Sql.ExecuteNonQuery(sSql, param);
        }


        #endregion
    }
}
