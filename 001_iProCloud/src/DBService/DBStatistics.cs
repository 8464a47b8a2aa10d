/*
 * Routes statistics and miscellaneous-receipt requests, keyed by a page id and a tag, to fixed
 * MySQL statements that read receipt lists and daily, monthly and yearly statistics. It also
 * maintains income and expense subject codes, miscellaneous receipts and the daily desk cash
 * close. The four public Execute methods choose a private method by pageid and tag, and any pair
 * with no match ends in NotImplementedException. Each private method passes the caller's parameter
 * list unchanged to Sql, so the list must hold every @i name that statement uses. Deletes only set
 * Valid to 'N', and reads and updates skip rows that are no longer 'Y'.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using iProCloud.Util;
using System.Data;

namespace iProCloud.DBService
{
    public partial class DBStatistics : ISqlDataAccess
    {
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
            // Tag "P" is checked before pageid, so any page asking with "P" gets the customer-name
            // lookup.
            if (tag == "P") return getCustList(param);
            else
            {
                if (pageid == "ReadStatisticsReceiptIN")
                {
                    if (tag == "QR") return getReceiptList(param);
                    else if (tag == "E") return getEtcReceiptIList(param);
                }
                else if (pageid == "ReadStatisticsReceiptOUT")
                {
                    if (tag == "QR") return getEtcReceiptList(param);
                }

                else if (pageid == "PopEtcReceiptInOut")
                {
                    if (tag == "EQ") return getEtcReceipt(param);
                }
                else if (RexPages.ContainsKey(pageid))
                {
                    if (tag == "Q") return getRexList(pageid, param);
                }
            }

            throw new NotImplementedException();
        }

        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "PopEtcSubject")
            {
                if (tag == "Q") return getEtcsubjectList(param);
            }
            if (pageid == "ReadStatisticsReceiptIN")
            {
                if (tag == "Q") return getStatisticsReceiptIN(param);
            }
            // This if/else is separate from the two checks above. Any pageid other than
            // ReadStatisticsReceiptOUT that has not already returned falls into the else branch,
            // where QD, QM and Q pick day, month and year statistics.
            if (pageid == "ReadStatisticsReceiptOUT")
            {
                if (tag == "Q") return getStatisticsReceiptOUT(param);
            }
            else
            {
                if (tag == "QD") return getStatisticDay(param);
                else if (tag == "QM") return getStatisticMon(param);
                else if (tag == "Q") return getStatisticYear(param);
            }

            throw new NotImplementedException();
        }

        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "PopEtcReceiptInOut")
            {
                if (tag == "A") return SaveEtcReceipt(param);
            }
            else if (pageid == "PopEtcSubject")
            {
                if (tag == "A") return SaveEtcSubject(param);
            }

            throw new NotImplementedException();
        }

        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "PopEtcReceiptInOut")
            {
                if (tag == "U") return UpdateEtcReceipt(param);
                else if (tag == "D") return DeleteEtcReceipt(param);
            }
            else if (pageid == "PopEtcSubject")
            {
                if (tag == "U") return UpdateEtcSubject(param);
                else if (tag == "D") return DeleteEtcSubject(param);
                else if (tag == "C") return UpdateEtcsubject(param);
            }
            else
            {
                if (tag == "A") return SaveDeskCashClose(param);
                else if (tag == "D") return DelDeskCashClose(param);
            }
            throw new NotImplementedException();
        }

        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            // Scalar requests have no route here, so every call throws.
            throw new NotImplementedException();
        }

        #region - method -

        private int DelDeskCashClose(List<MySqlParameter> param)
        {
            string sql = @"SELECT COUNT(*) FROM DeskCashClose WHERE CloseDate = @iCloseDate AND CloseFlag = 'Y';";

            int nRtnCnt = Sql.ExecuteScalar(sql, param);

            if (nRtnCnt == 0) return -2;

            sql = " UPDATE DeskCashClose "
                 + "    SET IOPrice = 0 "
                 + "       ,ClosePrice = 0"
                 + "       ,CloseFlag = 'N'"
                 + "       ,UpdId = @iUserId"
                 + "       ,UpdDate = Now() "
                 + " WHERE CloseDate = @iCloseDate "
                 + ";  ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Renames a subject. Only rows still Valid 'Y' are touched, so a deleted code yields 0.
        /// </summary>
        private int UpdateEtcSubject(List<MySqlParameter> param)
        {
            string sql = @"	UPDATE EtcSubjectCode
	   SET SubjectName = @iSubjectName
	   	  ,UpdId = @iUserId
	   	  ,UpdDate = Now()
     WHERE SubjectCode = @iSubjectCode
	   AND Valid = 'Y' " +
            @";  ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// A soft delete: the row stays but Valid becomes 'N'. A second delete of the same code
        /// affects 0 rows because of the Valid = 'Y' guard.
        /// </summary>
        private int DeleteEtcSubject(List<MySqlParameter> param)
        {
            string sql = @"		

	 UPDATE EtcSubjectCode
		   SET Valid = 'N'
	   		  ,UpdId = @iUserId
	   		  ,UpdDate = Now()
     WHERE SubjectCode = @iSubjectCode
	   AND Valid = 'Y' " +
            @";  ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Both sort columns are filled whatever the new subject's InOutGubun is. InOrdby is the
        /// highest InOrdby among 'I' rows plus one, and OutOrdby the same among 'O' rows. The
        /// maxima also count rows with Valid 'N'. Example: if the largest 'I' InOrdby is 4 and no
        /// 'O' rows exist, the new row gets InOrdby 5 and OutOrdby 0+1 = 1.
        /// </summary>
        private int SaveEtcSubject(List<MySqlParameter> param)
        {
            string sql = @"	INSERT INTO EtcSubjectCode	
				(  InOutGubun, SubjectName
				,UnUseFlag
				,Valid
				,InOrdby
				,OutOrdby
				,AddId
				,AddDate)
		SELECT 
			   @iInOutGubun
			  ,@iSubjectName
			  ,'N'
			  ,'Y'
			  , (SELECT  ifnull(MAX(InOrdby),0) + 1 FROM EtcSubjectCode WHERE InOutGubun = 'I')
			  , (SELECT  ifnull(MAX(OutOrdby),0) + 1 FROM EtcSubjectCode WHERE InOutGubun = 'O')
			  ,@iUserId
			  ,Now() " +
            @";  ";

            return Sql.ExecuteInsertReturnID(sql, param);
        }

        /// <summary>
        /// Missing or null parameters are stored as '' for text and 0 for amounts, so no column of
        /// the new row is NULL. Valid always starts as 'Y'.
        /// </summary>
        private int SaveEtcReceipt(List<MySqlParameter> param)
        {
            string sql = @"
		INSERT INTO EtcReceipt	
					(InOutGubun
					,EtcDate
					,DoctorId
					,EtcSubject
					,EtcCust
					,EtcDesc
					,CashPrice
					,CardPrice
                    ,OnlinePrice
					,DonePrice
					,DeskCashFlag
					,EtcSlip
					,EtcMemo
					,Valid
					,AddId
					,AddDate)
			SELECT	IFNULL(@iInOutGubun,'')		
					,IFNULL(@iEtcDate,'')			
					,IFNULL(@iDoctorId,'')			
					,IFNULL(@iEtcSubject,'')		
					,IFNULL(@iEtcCust,'')			
					,IFNULL(@iEtcDesc,'')			
					,IFNULL(@iCashPrice,0)			
					,IFNULL(@iCardPrice,0)			
                    ,IFNULL(@iOnlinePrice,0)		
					,IFNULL(@iDonePrice,0)			
					,IFNULL(@iDeskCashFlag,'')		
					,IFNULL(@iEtcSlip,'')			
					,IFNULL(@iEtcMemo,'')	
					,'Y'		
					,@iUserId	
					,Now()	; 	";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Soft delete by EtcID, guarded by Valid = 'Y' so an already deleted receipt reports 0
        /// rows.
        /// </summary>
        private int DeleteEtcReceipt(List<MySqlParameter> param)
        {
            string sql = @"		
	UPDATE EtcReceipt
	   SET Valid = 'N'
	   	    ,UpdId = @iUserId
	   	     ,UpdDate = Now()
     WHERE EtcID = @iEtcID AND Valid = 'Y'; ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Converts the checkbox value used by getEtcsubjectList back to a flag: '1' becomes 'Y',
        /// and any other value, null included, becomes 'N'.
        /// </summary>
        private int UpdateEtcsubject(List<MySqlParameter> param)
        {
            string sql = @"
	UPDATE EtcSubjectCode
	   SET UnUseFlag = (CASE WHEN @iUnUseFlag = '1' THEN 'Y' ELSE 'N' END)
	   	  ,UpdId = @iUserId
	   	  ,UpdDate = Now()
     WHERE SubjectCode = @iSubjectCode
	   AND Valid = 'Y'; ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Every column is overwritten. A null parameter blanks its column to '' or 0 rather than
        /// keeping the stored value, so callers must send the full record.
        /// </summary>
        private int UpdateEtcReceipt(List<MySqlParameter> param)
        {
            string sql = @"
           UPDATE	EtcReceipt
		   SET 	InOutGubun   = IFNULL(@iInOutGubun,'')
				,EtcDate	            = IFNULL(@iEtcDate,'')			
				,DoctorId	            = IFNULL(@iDoctorId,'')			
				,EtcSubject         = IFNULL(@iEtcSubject,'')		
				,EtcCust	            = IFNULL(@iEtcCust,'')			
				,EtcDesc	            = IFNULL(@iEtcDesc,'')			
				,CashPrice	= IFNULL(@iCashPrice,0)			
				,CardPrice	= IFNULL(@iCardPrice,0)			
                ,OnlinePrice = IFNULL(@iOnlinePrice,0)		
				,DonePrice	= IFNULL(@iDonePrice,0)			
				,DeskCashFlag = IFNULL(@iDeskCashFlag,'')		
				,EtcSlip	= IFNULL(@iEtcSlip,'')			
				,EtcMemo	= IFNULL(@iEtcMemo,'')	
				,UpdId		= @iUserId	
				,UpdDate	= Now()
		 WHERE EtcID = @iEtcID
		   AND Valid = 'Y';	";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// A day already closed (CloseFlag 'Y') cannot be changed, and the method returns -2.
        /// Otherwise the INSERT adds the row, and if it collides with an existing unique key, ON
        /// DUPLICATE KEY UPDATE rewrites that row's amounts, memo and flag instead.
        /// </summary>
        private int SaveDeskCashClose(List<MySqlParameter> param)
        {
            string sql = @"SELECT COUNT(*) FROM DeskCashClose WHERE CloseDate = @iCloseDate AND CloseFlag = 'Y';";

            int nRtnCnt = Sql.ExecuteScalar(sql, param);

            if (nRtnCnt > 0) return -2;    //이미 마감된 내역은 수정 불가입니다.
            sql = @"INSERT INTO  deskcashclose (CloseDate,InitPrice,IOPrice,OutPrice,ClosePrice,CloseMemo,CloseFlag,AddId,AddDate,UpdId,UpdDate)
				   VALUES( @iCloseDate, @iInitPrice, @iIOPrice,  @iOutPrice, @iClosePrice,  @iCloseMemo, @iCloseFlag, @iUserId, Now(), '', null ) 
                    ON DUPLICATE KEY  UPDATE InitPrice = @iInitPrice, OutPrice = @iOutPrice, IOPrice = @iIOPrice,ClosePrice =@iClosePrice,
											 CloseMemo = @iCloseMemo, CloseFlag = @iCloseFlag, UpdId = @iUserId,UpdDate = Now()  ; " ;

            return Sql.ExecuteNonQuery(sql, param);
        }
        private DataTable getEtcReceiptList(List<MySqlParameter> param)
        {
            string sql = @"	SELECT  date_format(EtcDate,'%Y-%m-%d') as ReceiptInDate,
			IFNULL(EtcCust,'') as OutPatientName,
			IFNULL(EtcDesc,'') as OUTTreatName,
			(CASE WHEN IFNULL(CashPrice,0) = 0 AND IFNULL(CardPrice,0) = 0 AND IFNULL(OnlinePrice,0) = 0 THEN ''
			   ELSE (SUBSTRING(concat((CASE WHEN IFNULL(CashPrice,0) <> 0 THEN ',현금' ELSE '' END) ,
				    (CASE WHEN IFNULL(CardPrice,0) <> 0 THEN ',카드' ELSE '' END) ,
				    (CASE WHEN IFNULL(OnlinePrice,0) <> 0 THEN ',온라인' ELSE '' END))
				    ,2,
				    length(concat((CASE WHEN IFNULL(CashPrice,0) <> 0 THEN ',현금' ELSE '' END) ,
				    (CASE WHEN IFNULL(CardPrice,0) <> 0 THEN ',카드' ELSE '' END) ,
				    (CASE WHEN IFNULL(OnlinePrice,0) <> 0 THEN ',온라인' ELSE '' END))) - 1)) END) as OUTPayKind,  
			IFNULL(CashPrice,0) + IFNULL(CardPrice,0) + IFNULL(OnlinePrice,0) as OUTTOTReceiptPrice,				    
			IFNULL((SELECT Name FROM Doctor WHERE DoctorId = a.DoctorId),'') as OUTReceiptor,
			'' as ID,
			EtcID as ReceiptID
	  FROM EtcReceipt a
	 WHERE a.EtcDate Between @iDateFROM AND @iDateTO
	   AND a.Valid = 'Y'
	   AND a.InOutGubun = 'O'		   
	   AND EtcSubject = (CASE WHEN @iGubunCode = 'ALL' THEN a.EtcSubject ELSE @iGubunCode END)
	 ORDER BY a.EtcDate   ;   ";

            return Sql.ExecuteData(sql, param);
        }

        private DataTable getReceiptList(List<MySqlParameter> param)
        {
            string sql = @"	SELECT  date_format(ReceiptDate,'%Y-%m-%d') as ReceiptInDate,
			concat(b.Name , '(' , b.ChartID , ')' ) as InPatientName,
			fn_GalreriaTreatNameDay(TreatDate,a.ID) as InTreatName,
			(CASE WHEN ifnull(CashPrice,0) = 0 AND ifnull(CardPrice,0) = 0 AND ifnull(OnlinePrice,0) = 0 THEN ''
			   ELSE (SUBSTRING( concat( (CASE WHEN ifnull(CashPrice,0) <> 0 THEN ',현금' ELSE '' END) ,
								(CASE WHEN ifnull(CardPrice ,0) <> 0 THEN ',카드' ELSE '' END) ,
								(CASE WHEN ifnull(OnlinePrice,0) <> 0 THEN ',온라인' ELSE '' END) )
				    ,2,
				    length(concat( (CASE WHEN ifnull(CashPrice,0) <> 0 THEN ',현금' ELSE '' END) ,
				    (CASE WHEN ifnull(CardPrice ,0) <> 0 THEN ',카드' ELSE '' END) ,
				    (CASE WHEN ifnull(OnlinePrice,0) <> 0 THEN ',온라인' ELSE '' END))) - 1)) END) as InPayKind,  
			ifnull(CashPrice,0) + ifnull(CardPrice,0) + ifnull(OnlinePrice,0) as InTOTReceiptPrice,				    
			ifnull((SELECT Name FROM Doctor WHERE DoctorId = a.AddID),'') as InReceiptor,
			a.ID,
			ReceiptID,	    
			'R' as Gubun
	  FROM Receipt a
	  JOIN Patient b ON a.ID = b.ID AND b.Valid = 'Y'
	 WHERE a.ReceiptDate Between @iDateFrom AND @iDateTo
	   AND a.Valid = 'Y'		
	   AND CASE WHEN a.ReceiptCode = '999' THEN '' ELSE a.ReceiptCode  END = @iGubunCode
	  -- AND a.HealthApp = case when  @iHealthApp = '' then a.HealthApp else  @iHealthApp end 
	 ORDER BY a.ReceiptDate ;";

            return Sql.ExecuteData(sql, param);
        }

        private DataTable getEtcReceiptIList(List<MySqlParameter> param)
        {
            string sql = @"	SELECT  date_format(EtcDate,'%Y-%m-%d') as ReceiptInDate,
		ifnull(EtcCust,'') as InPatientName,
			ifnull(EtcDesc,'') as InTreatName,
				(CASE WHEN ifnull(CashPrice,0) = 0 AND ifnull(CardPrice,0) = 0 AND ifnull(OnlinePrice,0) = 0 THEN ''
			   ELSE (SUBSTRING( concat( (CASE WHEN ifnull(CashPrice,0) <> 0 THEN ',현금' ELSE '' END) ,
								(CASE WHEN ifnull(CardPrice ,0) <> 0 THEN ',카드' ELSE '' END) ,
								(CASE WHEN ifnull(OnlinePrice,0) <> 0 THEN ',온라인' ELSE '' END) )
				    ,2,
				    length(concat( (CASE WHEN ifnull(CashPrice,0) <> 0 THEN ',현금' ELSE '' END) ,
				    (CASE WHEN ifnull(CardPrice,0) <> 0 THEN ',카드' ELSE '' END) ,
				    (CASE WHEN ifnull(OnlinePrice,0) <> 0 THEN ',온라인' ELSE '' END))) - 1)) END) as InPayKind,  
			ifnull(CashPrice,0) + ifnull(CardPrice,0) + ifnull(OnlinePrice,0) as InTOTReceiptPrice,				    
			ifnull((SELECT Name FROM Doctor WHERE DoctorId = a.DoctorId),'') as InReceiptor,
			'' ID,
			EtcID ReceiptID,	    
			'E' as Gubun
	  FROM EtcReceipt a
	 WHERE a.EtcDate Between @iDateFrom AND @iDateTo
	   AND a.Valid = 'Y'		AND a.InOutGubun = 'I'		
	   AND a.EtcSubject = @iGubunCode
	 ORDER BY a.EtcDate ;";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Loads one receipt for editing. A deleted or unknown EtcID gives an empty table.
        /// </summary>
        private DataTable getEtcReceipt(List<MySqlParameter> param)
        {
            string sql = @"	SELECT  IFNULL(EtcDate,'') as EtcDate
			,IFNULL(DoctorId,'') as DoctorId
			,IFNULL(EtcSubject,'') as EtcSubject
			,IFNULL(EtcCust,'') as EtcCust
			,IFNULL(EtcDesc,'') as EtcDesc
			,IFNULL(CashPrice,0) as CashPrice
			,IFNULL(CardPrice,0) as CardPrice
			,IFNULL(OnlinePrice,0) as OnlinePrice
			,IFNULL(DonePrice,0) as DonePrice
			,IFNULL(DeskCashFlag,'') as DeskCashFlag
			,IFNULL(EtcSlip,'') as EtcSlip
			,IFNULL(EtcMemo,'') as EtcMemo
	  FROM EtcReceipt
	 WHERE EtcID = @iEtcID
	   AND Valid = 'Y' ; ";

            return Sql.ExecuteData(sql, param);
        }

        private DataTable getCustList(List<MySqlParameter> param)
        {
            string sql = @"SELECT Name
	FROM
	(
	SELECT IFNULL(a.Name,'') as Name       
	  FROM MaterialCompany a
	 WHERE a.Name LIKE  concat('%' , @iEtcCust , '%' )
	   AND IFNULL(a.Valid,'') <> 'N'
	   AND IFNULL(a.Name,'') <> ''
	UNION ALL
	SELECT  IFNULL(EtcCust,'') 
	  FROM EtcReceipt
	 WHERE EtcCust LIKE concat('%' , @iEtcCust , '%' )
	   AND Valid = 'Y'
	   AND IFNULL(EtcCust,'') <> ''	) a
	GROUP BY Name
	ORDER BY Name; ";

            return Sql.ExecuteData(sql, param);
        }

        private DataSet getEtcsubjectList(List<MySqlParameter> param)
        {
            string sql = @"
	SELECT ifnull(SubjectName,'') as InSubjectName,
		   (CASE WHEN ifnull(UnUseFlag,'') = 'Y' THEN '1' ELSE '0' END) as InUnUseFlag,
		   ifnull(SubjectCode,'') as InSubjectCode,
		   ifnull(InOrdby,999) as Ordby
	  FROM EtcSubjectCode
	 WHERE InOutGubun = 'I'
	   AND Valid = 'Y' 
	   AND UnUseFlag = (CASE WHEN @iChkQueryIn = 'Y' THEN UnUseFlag ELSE 'N' END)
	 ORDER BY ifnull(InOrdby,999), ifnull(SubjectCode,'');

	SELECT ifnull(SubjectName,'') as OutSubjectName,
		   (CASE WHEN ifnull(UnUseFlag,'') = 'Y' THEN '1' ELSE '0' END) as OutUnUseFlag,
		   ifnull(SubjectCode,'') as OutSubjectCode,
		   ifnull(OutOrdby,999) as Ordby
	  FROM EtcSubjectCode
	 WHERE InOutGubun = 'O'
	   AND Valid = 'Y' 
	   AND UnUseFlag = (CASE WHEN @iChkQueryOut = 'Y' THEN UnUseFlag ELSE 'N' END)
	 ORDER BY ifnull(OutOrdby,999), ifnull(SubjectCode,''); ";

            return Sql.ExecuteDataSet(sql, param);
        }
        #endregion
    }
}
