/*
 * Reads and maintains referral links in a MySQL Introducer table, where each valid row records
 * that InterID introduced ID, with InterGubun choosing whether InterID is a Patient ('001'),
 * Doctor ('003') or NonPatient ('005'). The three Query methods return DataTables directly: a
 * referral tree around one person, the same tree seen from the person, and one person's contact
 * and money details. DelProc, IntroducerUpdate and AddProc write rows, report problems by setting
 * @wStatus in the caller's parameter list and return through EndStep. Every method first
 * overwrites the shared mQueryString field and then runs it through Sql with that same list.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MySql.Data;
using MySql.Data.MySqlClient;

using iProCloud.Util;

namespace iProCloud.DBService
{
	public partial class DBService_RX
    {
		public partial class str_CreatePatient05 : DataBase
		{
			private DataTable QueryProc(List<MySqlParameter> param)
			{
				// SuNab adds cash, card and online amounts from valid receipts and subtracts
				// CalcPrice for valid ReceiptCalc rows with CalcGubun '1'; receipt codes listed
				// under RX/B01 with Desc1 'N' are skipped, and a NULL Desc1 counts as 'Y', so
				// those codes are kept. Worked example: 10000 cash + 5000 card + 0 online, less
				// one 2000 adjustment, gives 13000. Adjustments only count when receipts exist,
				// because the LEFT JOIN starts from the receipt totals; a person with no receipts
				// gets 0 through IFNULL.
				mQueryString = @"
WITH TempA AS (
WITH RECURSIVE Intro AS (
	SELECT ID
		 , InterID
		 , InterGubun
		 , CONVERT(InterID + ID, Char) as Sort
		 , 1 as Depth
		 , IntroID
		 , IntroID as OriIntroID
	  FROM Introducer
	 WHERE Interid = @iInterID
	   AND InterGubun IN (SELECT InterGubun 
							  FROM Introducer
							 WHERE Interid = @iInterID
							   AND Valid = 'Y'
							   AND ID = @iID)
	   AND ID = @iID ## 본인만
	   AND valid = 'Y'
	UNION ALL
	SELECT A.ID
		 , A.InterID
		 , A.InterGubun 
		 , CONVERT(B.Sort + B.ID, Char)
		 , Depth + 1
		 , B.IntroID
		 , A.IntroID	AS OriIntroID
	  FROM Introducer a 
	  JOIN Intro B  ON a.interid = B.ID AND A.IntroID <> B.IntroID  AND a.InterGubun = '001' -- 테스트해보기
	 WHERE a.Valid = 'Y'
	   AND a.InterID = @iID ) ## 본인이 소개자로


	SELECT CASE WHEN InterGubun = '001'
                THEN (SELECT CONCAT(Name, '(', ChartID, ')') FROM Patient x WHERE x.ID = a.InterID)
                WHEN InterGubun = '003'
                THEN (SELECT CONCAT(Name, '(', DoctorID, ')') FROM Doctor x WHERE x.DoctorID = a.InterID)
                WHEN InterGubun = '005'
                THEN (SELECT CONCAT(Name, '(', NonID, ')') FROM NonPatient x WHERE x.NonID = a.InterID) ELSE '' END Name
          , InterID    ID
          , ''         InterID
          , 0          Depth
          , IntroID
		  , IntroID AS OriIntroID
          , InterGubun 
          , fn_gfnTypeChangeTwo(IFNULL((SELECT IFNULL(X.RealPrice, 0) + IFNULL(Y.CalcPrice, 0)                         RealPrice
										  FROM (SELECT r.ID, SUM(IFNULL(r.CashPrice, 0)) + SUM(IFNULL(r.CardPrice, 0)) + SUM(IFNULL(r.OnlinePrice, 0)) RealPrice
												  FROM Receipt r
												 WHERE r.ID        = a.InterID               
												   AND r.Valid     = 'Y'
												   AND r.ReceiptCode NOT IN (SELECT Code FROM EtcCode WHERE SystemId = 'RX' AND CodeKind = 'B01' AND IFNULL(Desc1, 'Y') = 'N')
												GROUP BY ID ) X 
										   LEFT JOIN
											   (SELECT c.ID, SUM(IFNULL(CASE WHEN c.CalcGubun = '1' THEN c.CalcPrice * -1 ELSE 0 END, 0))   CalcPrice
												  FROM ReceiptCalc c
												 WHERE c.ID = a.InterID
												   AND c.Valid = 'Y' 
												GROUP BY c.ID) Y ON X.ID = Y.ID), 0), -1, 'Y')   SuNab
          , fn_gfnTypeChangeTwo(fn_PatientMisu(@iInterID, '99999999'), -1, 'Y') as Misu 
	  FROM Introducer a
	 WHERE a.ID = @iID
       AND a.Valid = 'Y'

	UNION ALL

	SELECT DISTINCT CONCAT(Name, '(', ChartID, ')')   Name
		 , a.ID
         , InterID
         , Depth
         , IntroID
		 , OriIntroID
         , InterGubun 
         , fn_gfnTypeChangeTwo(IFNULL((	SELECT IFNULL(X.RealPrice, 0) + IFNULL(Y.CalcPrice, 0)                         RealPrice
										  FROM (SELECT r.ID, SUM(IFNULL(r.CashPrice, 0)) + SUM(IFNULL(r.CardPrice, 0)) + SUM(IFNULL(r.OnlinePrice, 0)) RealPrice
												  FROM Receipt r
												 WHERE r.ID = a.ID               
												   AND r.Valid = 'Y'
												   AND r.ReceiptCode NOT IN (SELECT Code 
																				   FROM EtcCode 
																				  WHERE SystemId = 'RX' AND CodeKind = 'B01' AND IFNULL(Desc1, 'Y') = 'N')
												GROUP BY ID ) X 
										   LEFT JOIN
											   (SELECT c.ID, SUM(IFNULL(CASE WHEN c.CalcGubun = '1' THEN c.CalcPrice * -1 ELSE 0 END, 0))   CalcPrice
												  FROM ReceiptCalc c
												 WHERE c.ID = a.ID
												   AND c.Valid = 'Y' 
												GROUP BY c.ID)Y
											 ON X.ID = Y.ID),0), -1, 'Y')   SuNab
          , fn_gfnTypeChangeTwo(fn_PatientMisu(a.ID, '99999999'), -1, 'Y')	                Misu 
	  FROM Intro a
      JOIN Patient b
		ON b.ID = a.ID AND b.Valid = 'Y')
        
SELECT A.Name
	 , A.ID
	 , MAX(A.InterID)		AS InterID
	 , MAX(A.Depth)			AS Depth
	 , MAX(A.IntroID)		AS IntroID
	 , MAX(A.OriIntroID)	AS OriIntroID
	 , MAX(A.InterGubun)	AS InterGubun
	 , MAX(A.Misu)			AS Misu
	 , IFNULL(MAX(d.color), 0) AS Color
	 , CASE WHEN MAX(A.Depth) = 0 AND MAX(A.InterGubun) <> '001' THEN 'N'
			ELSE 'Y' END    AS PatientYn
  FROM TempA A
  JOIN (SELECT ID, MIN(Depth) AS Depth
		  FROM TempA GROUP BY ID) B ON A.ID = B.ID AND A.Depth = B.Depth
  LEFT JOIN patient c ON A.ID = c.ID 
  LEFT JOIN specialtype d ON c.specialtype1 = d.code
 GROUP BY a.Name, a.ID 
 ORDER BY a.Depth
;";

				// Grouping by Name and ID keeps only the rows at each ID's smallest Depth.
				// PatientYn is 'N' only for a Depth 0 introducer whose type is not '001'. Colour
				// falls back to 0 when the patient has no matching specialtype.
				return Sql.ExecuteData(mQueryString, param);
			}

			private DataTable QueryProcQs(List<MySqlParameter> param)
			{
				// The first UNION branch adds a placeholder row with ID 'None', Depth 0 and empty
				// strings. In the final CASE it gets PatientYn 'N', because Depth is 0 and its
				// empty InterGubun is not '001'. The recursive step follows only valid '001' links
				// whose InterID equals @iID and whose IntroID differs from the parent's.
				mQueryString = @"WITH TempB as (
WITH RECURSIVE Intro AS (
SELECT  convert(ID, CHAR) AS ID
	  , convert('99999999', CHAR) AS InterID
	  , convert('001', CHAR) AS InterGubun
	  , 1 AS Depth
	  , convert('', CHAR) AS IntroID
	  , convert('', CHAR) AS OriIntroID
  FROM Patient
 WHERE ID = @iID
UNION ALL
SELECT a.ID
	 , a.InterID
	 , a.InterGubun 
	 , Depth + 1
	 , B.IntroID
	 , A.IntroID	AS OriIntroID
  FROM Introducer a
  JOIN Intro B ON a.interid = B.ID
   AND A.IntroID <> B.IntroID
 WHERE a.Valid = 'Y'
   AND a.InterGubun IN ('001')
   AND a.InterID = @iID )

SELECT  ''		AS Name
	  , 'None'	AS ID
	  , ''		AS InterID
	  , 0		AS Depth
	  , ''		AS IntroID
	  , ''		AS OriIntroID
	  , ''		AS InterGubun
	  , ''		AS SuNab
	  , ''		AS Misu
UNION ALL
SELECT CASE WHEN InterGubun = '001'
			THEN (SELECT CONCAT(IFNULL(Name, ''), '(', ChartID, ')') FROM Patient x WHERE x.ID = a.ID)
			WHEN InterGubun = '003'
			THEN (SELECT CONCAT(IFNULL(Name, ''), '(', DoctorID, ')') FROM Doctor x WHERE x.DoctorID = a.ID)
			WHEN InterGubun = '005'
			THEN (SELECT CONCAT(IFNULL(Name, ''), '(', NonID, ')') FROM NonPatient x WHERE x.NonID = a.ID) ELSE '' END Name
	  , a.ID
	  , a.InterID
	  , Depth
	  , IntroID
	  , OriIntroID
	  , InterGubun 
	  , fn_gfnTypeChangeTwo(IFNULL((SELECT IFNULL(X.RealPrice, 0) + IFNULL(Y.CalcPrice, 0) RealPrice
									 FROM (SELECT r.ID, SUM(IFNULL(r.CashPrice, 0)) + SUM(IFNULL(r.CardPrice, 0)) + SUM(IFNULL(r.OnlinePrice, 0)) RealPrice
											 FROM Receipt r
											WHERE r.ID        = a.ID
											  AND r.Valid     = 'Y'
											  AND r.ReceiptCode NOT IN (SELECT Code FROM EtcCode WHERE SystemId = 'RX' AND CodeKind = 'B01' AND IFNULL(Desc1, 'Y') = 'N')
											GROUP BY ID ) X 
								 LEFT JOIN
									(SELECT c.ID, SUM(IFNULL(CASE WHEN c.CalcGubun = '1' THEN c.CalcPrice * -1 ELSE 0 END, 0))   CalcPrice
										FROM ReceiptCalc c
										WHERE c.ID        = a.ID
										AND c.Valid     = 'Y'
									GROUP BY c.ID)Y
									ON X.ID = Y.ID), 0), -1, 'Y') SuNab
	  , fn_gfnTypeChangeTwo(fn_PatientMisu(a.ID, '99999999'), -1, 'Y') Misu
  FROM Intro a
  JOIN Patient b
	ON a.ID = b.ID AND b.Valid = 'Y')

SELECT A.Name
	 , A.ID
	 , MAX(A.InterID)		AS InterID
	 , MAX(A.Depth)			AS Depth
	 , MAX(A.IntroID)		AS IntroID
	 , MAX(A.OriIntroID)	AS OriIntroID
	 , MAX(A.InterGubun)	AS InterGubun
	 , MAX(A.SuNab)			AS SuNab
	 , MAX(A.Misu)			AS Misu
	 , IFNULL(MAX(d.color), 0) AS Color
	 , CASE WHEN MAX(A.Depth) = 0 AND MAX(A.InterGubun) <> '001' THEN 'N'
			WHEN MAX(A.InterGubun) = '001' THEN 'Y'
			ELSE '' END    AS PatientYn
  FROM TempB A
  JOIN (SELECT ID, MIN(Depth) AS Depth
		  FROM TempB
	  GROUP BY ID) B
	ON A.ID = B.ID
   AND A.Depth = B.Depth
  LEFT JOIN patient c ON A.ID = c.ID 
  LEFT JOIN specialtype d ON c.specialtype1 = d.code	
 GROUP BY a.Name, a.ID
;";

				// Unlike QueryProc this result also carries SuNab and has no ORDER BY, so row
				// order is left to the server.
				return Sql.ExecuteData(mQueryString, param);

			}

			/// <summary>
			/// Returns one person's contact fields, SuNab and Misu. It searches Patient, Doctor and
			/// NonPatient together, tagging the rows '001', '003' and '005'.
			/// </summary>
			private DataTable QueryProc2(List<MySqlParameter> param)
			{
				// Only Patient rows get a real SuNab, the sum of ReceiptPrice less both discounts
				// over valid receipts, or '0' when there are none. Doctor and NonPatient rows get
				// '0' for SuNab and Misu. Rst reads the first row with @iIntroID, while IntroNote
				// also needs InterID = @iID. If no row matches, either subquery yields NULL, since
				// the inner IFNULL only covers a NULL column.
				mQueryString = @"
SELECT ID 
     , Name             Name
     , Ssn              Ssn
     , BirthDate        BirthDate
     , Gender           Gender
     , ZipCode          ZipCode
     , Addr1            Addr1
     , Addr2            Addr2
     , TelNo            TelNo
     , CellPhone        CellPhone   
     , CTelNo           CTelNo
     , SuNab
     , Misu
     , (SELECT IFNULL(Rst, '') AS Rst				FROM Introducer WHERE IntroID = @iIntroID Limit 1) AS Rst
     , (SELECT IFNULL(IntroNote, '') AS IntroNote	FROM Introducer WHERE IntroID = @iIntroID AND InterID = @iID Limit 1) AS IntroNote
  FROM (SELECT ID 
				, Name             Name
				, Ssn              Ssn
				, BirthDate        BirthDate
				, Gender           Gender
				, ZipCode          ZipCode
				, Addr1            Addr1
				, Addr2            Addr2
				, TelNo            TelNo
				, CellPhone        CellPhone   
				, CTelNo           CTelNo
				, (SELECT IFNULL(fn_gfnTypeChangeTwo(SUM(ReceiptPrice - DiscountPrice - AdddisPrice), -1, 'Y'), '0')  
					FROM Receipt 
					WHERE ID = @iID
					AND Valid = 'Y')   SuNab
				, fn_gfnTypeChangeTwo(Balance , -1, 'Y')  Misu
				, '001' as Gubun
			FROM Patient 
		UNION ALL
        SELECT DoctorID 
				, Name             Name
				, Ssn              Ssn
				, BirthDate        BirthDate
				, Gender           Gender
				, ZipCode          ZipCode
				, Addr1            Addr1
				, Addr2            Addr2
				, TelNo            TelNo
				, CellPhone        CellPhone   
				, CTelNo           CTelNo
				, '0' SuNab
				, '0' Misu
				, '003' Gubun
			FROM Doctor 
		UNION ALL
        SELECT NonID 
				, Name             Name
				, Ssn              Ssn
				, BirthDate        BirthDate
				, Gender           Gender
				, ZipCode          ZipCode
				, Addr1            Addr1
				, Addr2            Addr2
				, TelNo            TelNo
				, CellPhone        CellPhone   
				, CTelNo           CTelNo
				, '0'   SuNab
				, '0'   Misu
				, '005' Gubun
			FROM NonPatient ) a
	WHERE ID = @iID " + (string.IsNullOrEmpty(GetParamValue(param, "@iGubun")) ? ";" : "AND Gubun = @iGubun;");

				// The SQL text itself changes here: an empty @iGubun ends the statement after the
				// ID filter, so an ID shared by two tables can return two rows.
				return Sql.ExecuteData(mQueryString, param);
			}

			private DataTable DelProc(List<MySqlParameter> param)
			{
				// An empty @iIntroID skips the UPDATE entirely. @wStatus then carries a message
				// asking the user to select an introducer first.
				if (string.IsNullOrEmpty(GetParamValue(param, "@iIntroID")))
				{
					SetParamValue(param, "@wStatus", "선택한 소개자가 없습니다. 선택하신 후 진행해주십시오.");
				}
				else
				{
					mQueryString = @"
	UPDATE Introducer SET Valid = 'N'
         , UpdId	= @iUserID
         , UpdDate	= NOW()
	 WHERE IntroID	= @iIntroID ;";

					// Zero affected rows, for example an IntroID that does not exist, counts as a
					// failure, and the message includes the IntroID.
					if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
						SetParamValue(param, "@wStatus", "소개자 삭제시 오류 발생. : " + GetParamValue(param, "@iIntroID"));
				}

				return EndStep(param);
			}
			
			private DataTable IntroducerUpdate(List<MySqlParameter> param)
			{
				mQueryString = @"
	UPDATE	Introducer
	   SET	UpdId = @iUserID
		  , Rst = @iCRMRst
		  , IntroNote = @iIntroNote
		  , UpdDate = NOW()
	 WHERE  IntroID = @iIntroID;";

				// The affected-row count of this first UPDATE is not checked, so only the person
				// update below can set @wStatus.
				Sql.ExecuteNonQuery(mQueryString, param);

				if(GetParamValue(param, "@iGubun").Equals("001"))
				{
					// Phone numbers for patients go through fn_GetTelNo2, while the Doctor branch
					// below stores them as given and also writes Ssn.
					mQueryString = @"
			UPDATE Patient 
			   SET BirthDate	= @iBirthDate
				 , Gender		= @iGender
				 , Addr1		= @iAddress
				 , Addr2		= @iAddress2
				 , ZipCode		= @iZipCode
				 , TelNo		= fn_GetTelNo2(@iTelNo)
				 , CTelNo		= fn_GetTelNo2(@iCTelNo)
				 , CellPhone	= fn_GetTelNo2(@iCellPhone)
				 , UpdId   = @iUserID
				 , UpdDate = NOW()
			 WHERE ID      = @iInterID;";

					if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
						SetParamValue(param, "@wStatus", "Patient 수정시 오류 발생");
				}
				else if (GetParamValue(param, "@iGubun").Equals("003"))
				{
					mQueryString = @"
			UPDATE Doctor 
			   SET Ssn			= @iSsn
				 , BirthDate	= @iBirthDate
				 , Gender		= @iGender
				 , Addr1		= @iAddress
				 , Addr2		= @iAddress2
				 , ZipCode		= @iZipCode
				 , TelNo		= @iTelNo
				 , CTelNo		= @iCTelNo
				 , CellPhone	= @iCellPhone
				 , UpdId   = @iUserID
				 , UpdDate = NOW()
			 WHERE DoctorID      = @iInterID;";

					if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
						SetParamValue(param, "@wStatus", "Doctor 수정시 오류 발생");
				}

				return EndStep(param);
			}

			private DataTable AddProc(List<MySqlParameter> param)
			{
				// 소개한 사람은 소개자가 될 수 없음 (소개자를 거슬러 올라가다가 본인이 있는경우 소개자로 지정할 수 없음.)
				if (ExecuteExists(@"
WITH RECURSIVE InterCount AS (
SELECT ID
	 , InterID
	 , InterGubun
	 , IntroID
  FROM Introducer
 WHERE Valid = 'Y'
  AND InterID = @iID
UNION ALL
SELECT a.ID
	 , a.InterID
	 , a.InterGubun
	 , a.IntroID
  FROM Introducer a
  JOIN InterCount b ON (b.ID = a.InterID)
 WHERE A.IntroID <> B.IntroID
   AND a.Valid = 'Y')
SELECT *
  FROM InterCount
WHERE ID = @iInterID;", param))
				{
					// The recursive query walks down from @iID through everyone @iID introduced,
					// directly or indirectly, and rejects the request if @iInterID appears among
					// them. Example: if A introduced B and B introduced C, then asking for C as
					// A's introducer finds B, then C, and stops here.
					SetParamValue(param, "@wStatus", "소개 한 사람을 소개자로 지정할 수 없습니다.");
					return EndStep(param);
				}
				else
				{
					//Introducer 테이블의 IntroID 생성
					mQueryString = @"
	SELECT CONCAT(DATE_FORMAT(NOW(), '%Y%m%d'), fn_CharSeqMake(IFNULL(MAX(REPLACE(IntroID, DATE_FORMAT(NOW(), '%Y%m%d'),'')), 0) + 1, 4))
	  FROM Introducer
	 WHERE IntroID LIKE CONCAT(DATE_FORMAT(NOW(), '%Y%m%d'), '%');";

					// A new IntroID is today's date as yyyymmdd followed by fn_CharSeqMake applied
					// to the next number: the date prefix is removed from today's IDs, the largest
					// remainder is taken and 1 is added. With no IDs yet today, IFNULL gives 0, so
					// the number is 1. The aggregate always returns one row, so Rows[0] exists.
					string introID = Sql.ExecuteData(mQueryString, param).Rows[0][0].ToString();

					SetParamValue(param, "@wIntroID", introID);

					// A valid row already linking @iID to @iInterID is updated rather than
					// duplicated. Otherwise a new row is inserted with the generated @wIntroID.
					if (ExecuteExists("SELECT ID FROM Introducer WHERE ID = @iID AND InterID = @iInterID AND Valid = 'Y'", param))
					{
						mQueryString = @"
			UPDATE	Introducer
			   SET	UpdId = @iUserID
				  , Rst = @iCRMRst
				  , UpdDate = NOW()
			 WHERE  IntroID = @iIntroID;";

						Sql.ExecuteNonQuery(mQueryString, param);
					}
					else
					{
						// The new row starts valid, with AddId set to the user, UpdId set to an
						// empty string and both dates set to NOW().
						mQueryString = @"
			INSERT INTO Introducer
					(IntroID   , ID		, InterID,
				     InterGubun, Valid  , Rst	 ,
					 AddId	   , AddDate, UpdId  ,
					 UpdDate   , IntroNote)
			VALUES (@wIntroID, @IID		, @iInterID, 
					@iGubun  , 'Y'		, @iCRMRst ,
					@iUserID , NOW(), '' , 
					NOW(), @iIntroNote);";

						// The person updates below run whether or not the insert succeeded, and a
						// later failure sets @wStatus again.
						if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
							SetParamValue(param, "@wStatus", "소개자 저장 오류");
					}

					//소개자 등록 후 본인에 대한 업데이트 처리
					if (GetParamValue(param, "@iGubun").Equals("001"))
					{
						// Here UpdDate gets the date formatted as yyyymmdd text rather than NOW()
						// as in IntroducerUpdate. The Doctor branch below does the same.
						mQueryString = @"
			UPDATE Patient
			   SET BirthDate	= @iBirthDate
				 , Gender		= @iGender
				 , Addr1		= @iAddress
				 , Addr2		= @iAddress2
				 , ZipCode		= @iZipCode
				 , TelNo		= fn_GetTelNo2(@iTelNo)
				 , CTelNo		= fn_GetTelNo2(@iCTelNo)
				 , CellPhone	= fn_GetTelNo2(@iCellPhone)
				 , UpdId   = @iUserID
				 , UpdDate = DATE_FORMAT(NOW(), '%Y%m%d')
			 WHERE ID      = @iInterID;";

						if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
							SetParamValue(param, "@wStatus", "Patient 수정시 오류 발생(소개자수)");
					}
					else if (GetParamValue(param, "@iGubun").Equals("003"))
					{
						mQueryString = @"
			UPDATE Doctor 
			   SET Ssn			= @iSsn
				 , BirthDate	= @iBirthDate
				 , Gender		= @iGender
				 , Addr1		= @iAddress
				 , Addr2		= @iAddress2
				 , ZipCode		= @iZipCode
				 , TelNo		= @iTelNo
				 , CTelNo		= @iCTelNo
				 , CellPhone	= @iCellPhone
				 , UpdId   = @iUserID
				 , UpdDate = DATE_FORMAT(NOW(), '%Y%m%d')
			 WHERE DoctorID      = @iInterID;";

						if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
							SetParamValue(param, "@wStatus", "Doctor 수정 오류");
					}
					else if (GetParamValue(param, "@iGubun").Equals("005"))
					{
						// For a NonPatient introducer, IntroducedCount goes up by one, with NULL
						// counted as 0. Point becomes the text of the current Point, or 0 when
						// NULL, followed by @wPer, because CONCAT joins strings and does not add.
						mQueryString = @"
			UPDATE NonPatient
			   SET IntroducedCount = IFNULL(IntroducedCount, 0) + 1
                 , Point   = CONCAT(IFNULL(Point,0), @wPer)
				 , UpdId   = @iUserID
				 , Ssn			= @iSsn
				 , BirthDate	= @iBirthDate
				 , Gender		= @iGender
				 , Addr1		= @iAddress 
				 , Addr2		= @iAddress2
				 , ZipCode		= @iZipCode
				 , TelNo		= @iTelNo
				 , CTelNo		= @iCTelNo
				 , CellPhone	= @iCellPhone
				 , UpdDate = NOW()
			 WHERE NonID = @iInterID;";

						if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
							SetParamValue(param, "@wStatus", "Patient 수정 오류");
					}

					// Every path that passes the cycle check ends here, so @wStatus holds the last
					// failure message set, if any.
					return EndStep(param);
				}
			}
		}
    }
}
