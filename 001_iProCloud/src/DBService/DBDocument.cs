/*
 * Serves as the data-access handler for patient documents and their preset note texts. Callers
 * pass a page id, a short tag and a list of MySQL parameters, and ExecuteData,
 * ExecuteInsertReturnID and ExecuteNonQuery route that pair to one private method holding a fixed
 * SQL text. Reads return DataTables through Sql.ExecuteData, while writes go through
 * Sql.ExecuteNonQuery or Sql.ExecuteInsertReturnID. Each Document row carries a running number per
 * issue date, DocSeq, which is computed inside the same SQL batch as the insert or update. The
 * list queries show only rows that have such a number or a YearSeq, and deletes only set Valid to
 * 'N'.
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace iProCloud.DBService
{
	public class DBDocument : ISqlDataAccess
	{
		/// <summary>
		/// The checks do not exclude each other. A pageid of ucDocument or ReadDocument with a tag
		/// other than Q falls through to the else branch below, so only the two note pages are kept
		/// away from the QS, QD, QP, QI and Q5 tags. Any unmatched pair ends in
		/// NotImplementedException.
		/// </summary>
		public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
		{
			if (pageid == "ucDocument")
			{
				if (tag == "Q") return getDocumentList(param);
			}
			if(pageid == "ReadDocument")
            {
				if (tag == "Q") return getDocumentList2(param);
			}
			if (pageid == "SelectDocumentNote" || pageid == "CreateDocumentNote")
			{
				if (tag == "Q") return getCommentList(param);
			}
			else
			{
				if (tag == "QS") return getDocSeq(param);
				if (tag == "QD") return getDocument(param);
				if (tag == "QP") return getDocumentPrint(param);
				if (tag == "QI") return getInsinfo(param);
				if (tag == "Q5") return getTreatList(param);
			}
			throw new System.NotImplementedException();
		}

		public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
		{
			throw new System.NotImplementedException();
		}

		/// <summary>
		/// Ignores pageid. Only tag A is handled, and it inserts a Document row.
		/// </summary>
		public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
		{
			if (tag == "A") return InsertDocument(param);
			else throw new System.NotImplementedException();
		}

		public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
		{
			// CreateDocumentNote writes PaperComment rows. Every other pageid sends U and D to the
			// Document table; inserting a Document goes through ExecuteInsertReturnID instead.
			if (pageid == "CreateDocumentNote")
			{
				if (tag == "A") return InsertDocumentNote(param);
				if (tag == "U") return UpdateDocumentNote(param);
				if (tag == "D") return DeleteDocumentNote(param);
			}
			else
			{
				if (tag == "U") return UpdateDocument(param);
				if (tag == "D") return DeleteDocument(param);
			}
			throw new System.NotImplementedException();
		}

		public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
		{
			throw new System.NotImplementedException();
		}


		#region Get Method

		private DataTable getDocSeq(List<MySqlParameter> param)
		{
			string Qry = @"SELECT concat(@iIssueDate, '-', LPAD( IFNULL(max(DocSeq), 0) + 1, '5', '0') ) Seq 
							 FROM Document 
							WHERE IssueDate = @iIssueDate ; ";

			return Sql.ExecuteData(Qry, param);
		}

		private DataTable getDocument(List<MySqlParameter> param)
		{
			string Qry = @"SELECT *
							 FROM Document 
							WHERE Seq = @iSeq ; ";

			return Sql.ExecuteData(Qry, param);
		}

		private DataTable getDocumentPrint(List<MySqlParameter> param)
		{
			// This is an inner join, so a document whose DoctorID has no Doctor row yields no row
			// at all. Only LicenseNo is defaulted to ''.
			string Qry = @"SELECT a.*, ifnull(b.LicenseNo, '') LicenseNo, b.JikinPYN, b.JikinData, b.Name 
                                   , b.EName
                              FROM Document a, Doctor b 
                             WHERE a.DoctorID = b.DoctorID
                               AND a.Seq = @iSeq ; ";

			return Sql.ExecuteData(Qry, param);
		}

		private DataTable getInsinfo(List<MySqlParameter> param)
		{
			
			// The LEFT JOIN keeps a row for the patient even without a valid InsInfo record, and
			// the IFNULLs then turn the three columns into ''. More than one valid InsInfo row for
			// the ID yields more than one row.
			string Qry = @"    SELECT ifnull(I.UnionGiho,'') AS UnionGiho
		                            , ifnull(I.UnionName,'') AS UnionName
		                            , ifnull(I.Pibohum,'')   AS Pibohum
		                        FROM Patient a
	                             LEFT JOIN InsInfo i ON i.ID = a.ID
                                                    AND i.Valid = 'Y'
		                       WHERE a.ID = @iID	; ";
			return Sql.ExecuteData(Qry, param);
		}

		private DataTable getDocumentList2(List<MySqlParameter> param)
		{

			// DocSeq shows YearSeq when it is set, otherwise the issue date joined to DocSeq. A
			// row whose DocSeq was stored as '' through a MakeDocSeq other than 'Y', and which has
			// no YearSeq, never appears.
			string Qry = @" SELECT * FROM (
SELECT	date_format(b.IssueDate, '%Y-%m-%d')			IssueDate 
	,	(	SELECT	CodeName 
			FROM	EtcCode 
			WHERE SystemID = 'RX' 
			AND CodeKind = 'A11' 
			AND Code = DocType
		)    DocTypeNm
    ,   a.ChartID
    ,   a.Name
    ,   a.ID
	,	IFNULL((	SELECT Name FROM	Doctor x WHERE x.DoctorID = b.DoctorID )  , '')  Doctor
    ,   b.UseMethod
	,	b.DocType
    ,   CASE WHEN doctype = 16 THEN '' ELSE b.Note END Note
	,	CASE WHEN YearSeq is null  THEN  CONCAT(date_format(b.IssueDate, '%Y-%m-%d'),  '-',  b.DocSeq)
                  ELSE b.YearSeq END   DocSeq
    , b.Seq 
    , b.DoctorID
  FROM	Patient a, Document b
 WHERE  a.ID = b.ID AND b.IssueDate BETWEEN @iDateF AND @iDateT AND a.Valid = 'Y' AND b.Valid = 'Y' AND b.DocType <> 7
     AND  ( b.DocSeq <> '' OR b.YearSeq is not null) 
UNION ALL
SELECT	date_format(b.PrintDate, '%Y-%m-%d')			IssueDate 
	,	'영수증'    DocTypeNm
    ,   a.ChartID
    ,   a.Name
    ,   a.ID
	,	IFNULL((	SELECT Name FROM	Doctor x WHERE x.DoctorID = b.DoctorID )  , '')  Doctor
    ,   '' UseMethod
	,	7 DocType
    ,   concat(date_format(b.TreatDateF, '%Y-%m-%d'), ' ~ ', date_format(b.TreatDateT, '%Y-%m-%d')) Note
	,   CONCAT(date_format(b.PrintDate, '%Y-%m-%d') , '-' , ReceiptNo) as DocSeq
	,	b.Seq 
    , b.DoctorID
  FROM	Patient a, Document2 b
 WHERE  a.ID = b.ID AND b.PrintDate  BETWEEN @iDateF AND @iDateT  AND a.Valid = 'Y' AND b.Valid = 'Y'
UNION ALL
SELECT	date_format(b.PrintDate, '%Y-%m-%d')			IssueDate 
	,	'일자별영수증'    DocTypeNm
    ,   a.ChartID
    ,   a.Name
    ,   a.ID
    ,   '' Doctor
    ,   '' UseMethod
	,	19 DocType
    ,   Concat(date_format(MIN(b.TreatDate), '%Y-%m-%d'), ' ~ ', date_format(MAX(b.TreatDate), '%Y-%m-%d')) Note
	,   date_format(b.PrintDate, '%Y-%m-%d') as DocSeq
	,	b.Seq 
    ,   '' DoctorID
  FROM	Patient a, Document3 b
 WHERE a.ID = b.ID AND b.PrintDate  BETWEEN @iDateF AND @iDateT  AND a.Valid = 'Y' AND b.Valid = 'Y'
GROUP BY  b.PrintDate, b.Seq
UNION ALL
SELECT	date_format(b.PrintDate, '%Y-%m-%d')			IssueDate 
	,	'진료비세부산정'    DocTypeNm
    ,   a.ChartID
    ,   a.Name
    ,   a.ID
    ,   '' Doctor
    ,   '' UseMethod
	,	21 DocType
    ,   Concat(date_format(MIN(b.TreatDate), '%Y-%m-%d'), ' ~ ', date_format(MAX(b.TreatDate), '%Y-%m-%d')) Note
	,   date_format(b.PrintDate, '%Y-%m-%d') as DocSeq
	,	b.Seq 
    ,   '' DoctorID
  FROM	Patient a, Document4 b
 WHERE a.ID = b.ID AND  b.PrintDate  BETWEEN @iDateF AND @iDateT AND a.Valid = 'Y' AND b.Valid = 'Y'
GROUP BY  b.PrintDate, b.Seq  ) b
 ";

			StringBuilder strWhere = new StringBuilder();
			// A filter is added whenever its parameter is present, whatever the value. Each later
			// filter prefixes AND only if text already exists, so any subset yields valid SQL;
			// with only @iDocType given, the tail becomes WHERE b.DocType = @iDocType.
			if (param.Where(T => T.ParameterName == "@iPatientID").Count() > 0) strWhere.Append(" b.ID = @iPatientID ");

			if (param.Where(T => T.ParameterName == "@iDocType").Count() > 0)
			{
				if (strWhere.Length > 0) strWhere.Append(" AND ");
				strWhere.Append(" b.DocType = @iDocType ");
			}

			// The Document3 and Document4 branches carry DoctorID '', so this filter drops them
			// unless @iDoctorID is ''.
			if (param.Where(T => T.ParameterName == "@iDoctorID").Count() > 0)
			{
				if (strWhere.Length > 0) strWhere.Append(" AND ");
				strWhere.Append(" b.DoctorID = @iDoctorID ");
			}
			if (strWhere.Length > 0) Qry += " WHERE " + strWhere.ToString();
			// This is appended after the optional WHERE and relies on the trailing space of the
			// last condition, or on the whitespace ending the base query, to separate it.
			Qry += "ORDER BY IssueDate, DocSeq  ;";
			return Sql.ExecuteData(Qry, param);
		}

		private DataTable getDocumentList(List<MySqlParameter> param)
		{

			string Qry = @"
SELECT	date_format(b.IssueDate, '%Y-%m-%d')			IssueDate 
	,	(	SELECT	CodeName 
			FROM	EtcCode 
			WHERE SystemID = 'RX' 
			AND CodeKind = 'A11' 
			AND Code = DocType
		)    DocTypeNm
    ,   b.UseMethod
	,	b.DocType
    ,   CASE WHEN doctype = 16 THEN '' ELSE b.Note END Note
	,	CASE WHEN YearSeq is null  THEN  CONCAT(date_format(b.IssueDate, '%Y-%m-%d'),  '-',  b.DocSeq)
                  ELSE b.YearSeq END   DocSeq
    , b.Seq 
  FROM	Document b
 WHERE  b.ID = @iPatientID AND Valid = 'Y'  AND  ( b.DocSeq <> '' OR b.YearSeq is not null) 
UNION ALL
SELECT	date_format(b.PrintDate, '%Y-%m-%d')			IssueDate 
	,	'영수증'    DocTypeNm
    ,   '' UseMethod
	,	7 DocType
    ,   concat(date_format(b.TreatDateF, '%Y-%m-%d'), ' ~ ', date_format(b.TreatDateT, '%Y-%m-%d')) Note
	,   CONCAT(date_format(b.PrintDate, '%Y-%m-%d') , '-' , ReceiptNo) as DocSeq
	,	b.Seq 
  FROM	Document2 b
 WHERE  b.ID = @iPatientID AND Valid = 'Y' 
UNION ALL
SELECT	date_format(b.PrintDate, '%Y-%m-%d')			IssueDate 
	,	'일자별영수증'    DocTypeNm
    ,   '' UseMethod
	,	19 DocType
    ,   Concat(date_format(MIN(b.TreatDate), '%Y-%m-%d'), ' ~ ', date_format(MAX(b.TreatDate), '%Y-%m-%d')) Note
	,   date_format(b.PrintDate, '%Y-%m-%d') as DocSeq
	,	b.Seq 
  FROM	Document3 b
 WHERE  b.ID = @iPatientID AND Valid = 'Y' 
GROUP BY  b.PrintDate, b.Seq
UNION ALL
SELECT	date_format(b.PrintDate, '%Y-%m-%d')			IssueDate 
	,	'진료비세부산정'    DocTypeNm
    ,   '' UseMethod
	,	21 DocType
    ,   Concat(date_format(MIN(b.TreatDate), '%Y-%m-%d'), ' ~ ', date_format(MAX(b.TreatDate), '%Y-%m-%d')) Note
	,   date_format(b.PrintDate, '%Y-%m-%d') as DocSeq
	,	b.Seq 
  FROM	Document4 b
 WHERE  b.ID = @iPatientID AND Valid = 'Y' 
GROUP BY  b.PrintDate, b.Seq 
ORDER BY IssueDate, DocSeq;";

			return Sql.ExecuteData(Qry, param);
		}


		private DataTable getTreatList(List<MySqlParameter> param)
		{
			string Qry = @"
	SELECT 'Y' AS Chk 
		, TreatDate, max(TreatDept) TreatDept
	  FROM (
	SELECT 'Y' AS Chk 
		, date_format(a.TreatDate, '%Y-%m-%d')	TreatDate
        , B.TreatDept
	  FROM GalreriaTreatDay a, GalreriaTreatNum b
	 WHERE a.GalreriaDayId = b.GalreriaDayID AND a.ID = @iID
	   AND a.TreatDate BETWEEN @iFromDate AND @iToDate AND a.Valid = 'Y' AND b.Valid = 'Y'

   UNION ALL
   	SELECT 'Y' AS Chk 
		, date_format(a.C45, '%Y-%m-%d')	TreatDate
        , b.Kwa         TreatDept
	  FROM TX0124 a, Doctor b
	 WHERE a.c23 = b.DoctorID AND a.C21 = @iID
	   AND a.C45 BETWEEN @iFromDate AND @iToDate AND a.C76 = 'Y' AND  a.C85 NOT IN ('2090', '0070') ) Tmp
	GROUP BY  TreatDate ORDER BY TreatDate ;    ";

			return Sql.ExecuteData(Qry, param);
		}

		#endregion

		#region Insert Method


		private int InsertDocument(List<MySqlParameter> param)
		{
			// Adds @iMakeDocSeq = 'Y' to the caller's own list when it is missing, so a document
			// is numbered by default. A caller sending 'N', or any other value, gets DocSeq ''.
			if (param.Where(p => p.ParameterName == "@iMakeDocSeq").FirstOrDefault() == null) param.Add(new MySqlParameter("@iMakeDocSeq", "Y"));

			return Sql.ExecuteInsertReturnID(@"
	SET @wDocSeq = '' ;

	SELECT   LPAD( IFNULL( max(DocSeq) , 0) + 1, '5', '0')
    INTO @wDocSeq
	FROM Document  WHERE IssueDate = @iIssueDate    ;

		INSERT INTO Document
			(
					ID
				,	DocType
				,	IssueDate
				,	DocSeq
				,	DoctorId
				,	Age
				,	Address
				,	DxCode
				,	DxName
				,	DxGubun
				,	BeginDate
				,	Note
				,	Bigo
				,	Title1
				,	Title2
				,	Title3
				,	Title4
				,	Title5
				,	Title6
				,	Title7
				,	Title8
				,	Title9
				,	Title10
				,	StartTxDate
				,	FromTreatTerm
				,	ToTreatTerm
				,	FirstTxDate
				,	Valid
				,	AddId
				,	AddDate 
				,	ToothNo
				,	ForeignPrint
				,	DxCode2
				,	DxName2 
				,	ToDate
				,	ToothNo2
				,	UseMethod
				,	AddFileName
				,	DxCode3  
				,	DxCode4
				,	DxCode5
				,	DxDiv1
				,	DxDiv2
				,	DxDiv3
				,	DxDiv4
				,	DxDiv5
				,	DxDivName1
				,	DxDivName2
				,	DxDivName3
				,	DxDivName4
				,	DxDivName5
				,	DoctorGubun
				,	HospitalDate
				,	leaveDate
				,	DecodeDate	
			)
			VALUES
			(
					@iID
				,	@iDocType
				,	@iIssueDate
				,	CASE WHEN @iMakeDocSeq = 'Y' THEN  @wDocSeq ELSE '' END 
				,	@iDoctorID
				,	@iAge
				,	@iAddress
				,	@iDxCode
				,	@iDxName
				,	@iDxGubun
				,	@iBeginDate
				,	@iNote
				,	@iBigo
				,	@iTitle1
				,	@iTitle2
				,	@iTitle3
				,	@iTitle4
				,	@iTitle5
				,	@iTitle6
				,	@iTitle7
				,	@iTitle8
				,	@iTitle9
				,	@iTitle10
				,	@iStartTxDate
				,	@iFromTreatTerm
				,	@iToTreatTerm
				,	@iFirstTxDate
				,	'Y'
				,	@iUserID
				,	Now() 
				,	@iToothNo
				,	@iForeignPrint
				,	@iDxCode2
				,	@iDxName2
				,	@iToDate
				,	@iToothNo2
				,	@iUseMethod
				,	@iAddFileName	
				,	@iDxCode3		
				,	@iDxCode4
				,	@iDxCode5
				,	@iDxDiv1
				,	@iDxDiv2
				,	@iDxDiv3
				,	@iDxDiv4
				,	@iDxDiv5
				,	(CASE WHEN @iDxDiv1 = 'Y' THEN @iDxDivName1 ELSE '' END)
				,	(CASE WHEN @iDxDiv2 = 'Y' THEN @iDxDivName2 ELSE '' END)
				,	(CASE WHEN @iDxDiv3 = 'Y' THEN @iDxDivName3 ELSE '' END)
				,	(CASE WHEN @iDxDiv4 = 'Y' THEN @iDxDivName4 ELSE '' END)
				,	(CASE WHEN @iDxDiv5 = 'Y' THEN @iDxDivName5 ELSE '' END)
				,	@iDoctorGubun	
				,	@iHospitalDate	
				,	@ileaveDate				
				,   @iDecodeDate      		);   ", param);
		}

		#endregion

		#region Update Method

		private int UpdateDocument(List<MySqlParameter> param)
		{
			// This is the same default as in InsertDocument, so without the parameter the existing
			// number is kept or renewed instead of cleared. Passing 'N' clears DocSeq, which hides
			// the row from both list queries unless YearSeq is set.
			if (param.Where(p => p.ParameterName == "@iMakeDocSeq").FirstOrDefault() == null) param.Add(new MySqlParameter("@iMakeDocSeq", "Y"));

			return Sql.ExecuteNonQuery(@"
	SET @wDocSeq = '' ;

	SELECT   LPAD( IFNULL( max(DocSeq) , 0) + 1, '5', '0')
    INTO @wDocSeq
	FROM Document  WHERE DocType =  @iDocType AND IssueDate = @iIssueDate AND @iIssueDate_Old  <> @iIssueDate;

UPDATE	Document
			   SET	DoctorId		= @iDoctorID
				,	Address			= @iAddress
				,	DocSeq           = CASE WHEN @iMakeDocSeq = 'N' THEN '' 
                                                    ELSE  (CASE WHEN @wDocSeq <> '' AND  @iIssueDate_Old  <> @iIssueDate THEN @wDocSeq ELSE  DocSeq  END) END
				,	DxCode			= @iDxCode
				,	DxName			= @iDxName
				,	DxGubun			= @iDxGubun
				,	BeginDate		= @iBeginDate
				,	Note			= @iNote
				,	Bigo			= @iBigo
				,	Title1			= @iTitle1
				,	Title2			= @iTitle2
				,	Title3			= @iTitle3
				,	Title4			= @iTitle4
				,	Title5			= @iTitle5
				,	Title6			= @iTitle6
				,	Title7			= @iTitle7
				,	Title8			= @iTitle8
				,	Title9			= @iTitle9
				,	Title10			= @iTitle10
				,	StartTxDate		= @iStartTxDate
				,	FromTreatTerm	= @iFromTreatTerm
				,	ToTreatTerm		= @iToTreatTerm
				,	FirstTxDate		= @iFirstTxDate
				,	IssueDate		= @iIssueDate
				,	UpdId			= @iUserID
				,	UpdDate			= Now()
				,	ToothNo			= @iToothNo
				,	ForeignPrint	= @iForeignPrint
				,	DxCode2			= @iDxCode2
				,	DxName2			= @iDxName2
				,	ToDate			= @iToDate
				,	ToothNo2		= @iToothNo2
				,	UseMethod		= @iUseMethod
				,	AddFileName		= @iAddFileName
				,	DxCode3			= @iDxCode3
				,	DxCode4			= @iDxCode4
				,	DxCode5			= @iDxCode5
                
				,	DxDiv1			= @iDxDiv1
				,	DxDiv2			= @iDxDiv2
				,	DxDiv3			= @iDxDiv3
				,	DxDiv4			= @iDxDiv4
				,	DxDiv5			= @iDxDiv5
				,	DxDivName1		= (CASE WHEN @iDxDiv1 = 'Y' THEN @iDxDivName1 ELSE '' END)
				,	DxDivName2		= (CASE WHEN @iDxDiv2 = 'Y' THEN @iDxDivName2 ELSE '' END)
				,	DxDivName3		= (CASE WHEN @iDxDiv3 = 'Y' THEN @iDxDivName3 ELSE '' END)
				,	DxDivName4		= (CASE WHEN @iDxDiv4 = 'Y' THEN @iDxDivName4 ELSE '' END)
				,	DxDivName5		= (CASE WHEN @iDxDiv5 = 'Y' THEN @iDxDivName5 ELSE '' END)
				,	DoctorGubun		= @iDoctorGubun
				,	HospitalDate	= CASE WHEN @iHospitalDate = '00010101' THEN '' ELSE @iHospitalDate END 
				,	leaveDate		= CASE WHEN @ileaveDate = '00010101' THEN '' ELSE  @ileaveDate END
				,	DecodeDate		= @iDecodeDate	
			 WHERE		Seq				= @iSeq   ;   ", param);
		}




		/// <summary>
		/// Performs a soft delete. The row stays and keeps its DocSeq, so max(DocSeq) still counts
		/// it when later numbers are made, while the list queries skip it through Valid = 'Y'.
		/// </summary>
		private int DeleteDocument(List<MySqlParameter> param)
		{
			return Sql.ExecuteNonQuery(@"
	UPDATE	Document
			   SET	Valid = 'N'
				,	UpdId			= @iUserID
				,	UpdDate			= Now()
			 WHERE		Seq				= @iSeq   ;   ", param);
		}

		#endregion

		private DataTable getCommentList(List<MySqlParameter> param)
		{
			string Qry = @"	SELECT Seq, Comment
	  FROM  PaperComment
	 WHERE Valid = 'Y'	 AND DocType = @iDocType AND Gubun = @iGubun
	ORDER BY DisSeq, Seq  ; ";

			return Sql.ExecuteData(Qry, param);
		}

		/// <summary>
		/// An INSERT from an aggregate SELECT always inserts exactly one row. DisSeq is the largest
		/// across the whole PaperComment table plus one, spanning every DocType, Gubun and deleted
		/// row, so a new comment sorts last in its group; an empty table gives 1.
		/// </summary>
		private int InsertDocumentNote(List<MySqlParameter> param)
		{
			string Qry = @"

	 INSERT INTO PaperComment ( Comment
					 , DocType
                     , Gubun
					 , Valid
					 , AddID
					 , AddDate
					 , DisSeq )
			  SELECT @iComment
					 , @iDocType
                     , @iGubun
					 , 'Y'
					 , @iUserID
					 , Now()
					 , IFNULL(MAX(DisSeq),0) + 1
				FROM PaperComment  ;  ";

			return Sql.ExecuteNonQuery(Qry, param);
		}

		/// <summary>
		/// Changes only the text; DocType, Gubun and DisSeq stay as they are.
		/// </summary>
		private int UpdateDocumentNote(List<MySqlParameter> param)
		{
			string Qry = @"
			UPDATE PaperComment SET Comment = @iComment, UpdID  = @iUserID , UpdDate = Now()
				WHERE Seq = @iSeq;  ";

			return Sql.ExecuteNonQuery(Qry, param);
		}

		/// <summary>
		/// Performs a soft delete: getCommentList hides the row, but its DisSeq still counts toward
		/// the next insert.
		/// </summary>
		private int DeleteDocumentNote(List<MySqlParameter> param)
		{
			string Qry = @"
			UPDATE PaperComment SET Valid = 'N' , UpdID  = @iUserID , UpdDate = Now()
				WHERE Seq = @iSeq;  ";

			return Sql.ExecuteNonQuery(Qry, param);
		}
	}
}
