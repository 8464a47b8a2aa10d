/*
 * Reads and writes threaded message-board posts in the Board table through MySQL, and uses a
 * second table, BoardAuth, to list doctors linked to a post. Callers go through the interface
 * methods, which choose a private query by a one-letter tag, and each query text is passed with
 * its parameters to Sql. Threading rests on two text columns: GroupID holds the root post's
 * BoardID zero-padded to eight digits, and Depth holds the padded IDs from the root down to the
 * post, joined by commas. New posts and replies are inserted first, and a second update then fills
 * in or extends these columns from the generated ID, so the two statements must run in that order.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using iProCloud.Util;
using MySql.Data;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    /// <summary>
    /// Implements ISqlDataAccess; pageid is ignored in every method, and only tag selects the
    /// query.
    /// </summary>
    public class DBBoard : ISqlDataAccess
    {       
        /// <summary>
        /// Tag F ignores param, so it may be null here; any tag other than Q, B, F, C, P, N and S
        /// throws NotImplementedException.
        /// </summary>
        public DataTable ExecuteData(String pageid, String tag, List<MySqlParameter> param = null)
        {
            if   (tag == "Q") return SelBoard(param);
            else if(tag == "B") return BoardAuthor(param);
            else if (tag == "F") return SelectFirstBoart();
            else if (tag == "C") return SelectCurBoart(param);
            else if (tag == "P") return SelectPrevBoard(param);
            else if (tag == "N") return SelectNextBoard(param);
            else if (tag == "S") return SelectSearchBoard(param);
            else                 throw new NotImplementedException();
        }

        /// <summary>
        /// No tag is supported, so every call throws.
        /// </summary>
        public DataSet ExecuteDataSet(String pageid, String tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// N creates a root post and R a reply; both return the value from
        /// Sql.ExecuteInsertReturnID that their follow-up update uses as the new BoardID.
        /// </summary>
        public int ExecuteInsertReturnID(String pageid, String tag, List<MySqlParameter> param)
        {
            if(tag == "N") return NewBoard(param);
            else if(tag== "R") return ReplyBoard(param);
            else throw new NotImplementedException();
        }

        /// <summary>
        /// D soft-deletes a post and U edits one, and both return the row count from Sql.
        /// </summary>
        public int ExecuteNonQuery(String pageid, String tag, List<MySqlParameter> param)
        {
            if (tag == "D") return DeleteBoard(param);
            else if(tag =="U") return UpdateBoard(param);
            else throw new NotImplementedException();
        }

        /// <summary>
        /// This overload takes an ArrayList instead of a MySqlParameter list and handles only tag
        /// A, which adds a BoardAuth row.
        /// </summary>
        public int ExecuteNonQuery(String pageid, String tag, ArrayList Params)
        {
            if (tag == "A") return InsertAuthor(Params);
            else throw new NotImplementedException();
        }

        /// <summary>
        /// Always throws, because no scalar query exists for boards.
        /// </summary>
        public int ExecuteScalar(String pageid, String tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        DataTable SelectSearchBoard(List<MySqlParameter> param)
        {
            // The comma count in Depth gives the reply level, so Depth
            // '00000012,00000015,00000020' has two commas and gets eight spaces before '☞ '. Roots
            // keep the plain title and get a RowNum numbered 1, 2, ... by ascending GroupID over
            // all roots, including ones whose Valid is 'N'; replies get ''. Rows sort newest
            // thread first and then by Depth, so each reply follows its parent, with at most 33
            // rows.
            string sql = @"
SELECT CASE WHEN LPAD(a.BoardID, 8, '0') = a.GROUPID THEN a.Title
			ELSE CONCAT(REPEAT('    ', CHAR_LENGTH(a.Depth) - CHAR_LENGTH(REPLACE(a.Depth, ',', ''))), '☞ ', a.Title) END as Title
	 , b.Name     as AddName
	 , DATE_FORMAT(a.AddDate, '%Y%m%d')  as AddDate
	 , a.ReadCnt  as ReadCnt
	 , a.BoardID  as BoardID
	 , a.Note     as Note
	 , a.GroupID  as GroupID
	 , a.Depth    as Depth
	 , a.AddID    as AddID
	 , a.ReadPart as ReadPart
     , CASE WHEN LPAD(a.BoardID, 8, '0') = a.GROUPID THEN  c.RowNum
			ELSE '' END as  RowNum
  FROM Board a
  LEFT JOIN Doctor b ON b.DoctorID = a.AddID
  LEFT JOIN (SELECT GroupID, ROW_NUMBER() OVER (ORDER BY GroupID) RowNum
			   FROM Board
			  WHERE INSTR(Depth, ',') = 0) c ON a.GroupID = c.GroupID
 WHERE IFNULL(a.Valid,'') <> 'N'
   AND CASE WHEN @iGubun = '1' THEN b.Name
			WHEN @iGubun = '2' THEN a.Title
			WHEN @iGubun = '3' THEN a.Note ELSE '' END LIKE CONCAT('%' ,@iSearch ,'%')
 ORDER BY GroupID desc, Depth  limit 33;";

         return Sql.ExecuteData(sql, param);
		}

        DataTable SelectNextBoard(List<MySqlParameter> param)
        {
            string sql = @"
SELECT CASE WHEN LPAD(a.BoardID, 8, '0') = a.GROUPID THEN a.Title
			ELSE CONCAT(REPEAT('    ', CHAR_LENGTH(a.Depth) - CHAR_LENGTH(REPLACE(a.Depth, ',', ''))), '☞ ', a.Title) END as Title
	 , b.Name     as AddName
	 , DATE_FORMAT(a.AddDate, '%Y%m%d')  as AddDate
	 , a.ReadCnt  as ReadCnt
	 , a.BoardID  as BoardID
	 , a.Note     as Note
	 , a.GroupID  as GroupID
	 , a.Depth    as Depth
	 , a.AddID    as AddID
	 , a.ReadPart as ReadPart
     , CASE WHEN LPAD(a.BoardID, 8, '0') = a.GROUPID THEN  c.RowNum
			ELSE '' END as  RowNum
  FROM Board a
  LEFT JOIN Doctor b ON b.DoctorID = a.AddID
  LEFT JOIN (SELECT GroupID, ROW_NUMBER() OVER (ORDER BY GroupID) RowNum
			   FROM Board
			  WHERE LPAD(BoardID, 8, '0') = GROUPID) c ON a.GroupID = c.GroupID
 WHERE IFNULL(a.Valid,'') <> 'N'
   AND (a.GroupID < @iCurGroupID or (a.GroupID = @iCurGroupID and a.Depth > @iCurDepth))
   AND CASE WHEN @iGubun = '1' THEN b.Name
			WHEN @iGubun = '2' THEN a.Title
			WHEN @iGubun = '3' THEN a.Note ELSE '' END LIKE CONCAT('%' ,@iSearch ,'%')
 ORDER BY GroupID desc, Depth limit 33;";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Returns rows before the cursor: newer threads, or earlier in the same thread. It keeps
        /// the descending order and the 33-row limit of the other lists, so it returns the first 33
        /// such rows counting from the top of the list.
        /// </summary>
        DataTable SelectPrevBoard(List<MySqlParameter> param)
        {
            string sql = @"
SELECT CASE WHEN LPAD(a.BoardID, 8, '0') = a.GROUPID THEN a.Title
			ELSE CONCAT(REPEAT('    ', CHAR_LENGTH(a.Depth) - CHAR_LENGTH(REPLACE(a.Depth, ',', ''))), '☞ ', a.Title) END as Title
	 , b.Name     as AddName
	 , DATE_FORMAT(a.AddDate, '%Y%m%d')  as AddDate
	 , a.ReadCnt  as ReadCnt
	 , a.BoardID  as BoardID
	 , a.Note     as Note
	 , a.GroupID  as GroupID
	 , a.Depth    as Depth
	 , a.AddID    as AddID
	 , a.ReadPart as ReadPart
     , CASE WHEN LPAD(a.BoardID, 8, '0') = a.GROUPID THEN  c.RowNum
			ELSE '' END as  RowNum
  FROM Board a
  LEFT JOIN Doctor b ON b.DoctorID = a.AddID
  LEFT JOIN (SELECT GroupID, ROW_NUMBER() OVER (ORDER BY GroupID) RowNum
			   FROM Board
			  WHERE LPAD(BoardID, 8, '0') = GROUPID) c ON a.GroupID = c.GroupID
 WHERE IFNULL(a.Valid,'') <> 'N'
   AND (a.GroupID > @iCurGroupID or (a.GroupID = @iCurGroupID and a.Depth < @iCurDepth))
   AND CASE WHEN @iGubun = '1' THEN b.Name
			WHEN @iGubun = '2' THEN a.Title
			WHEN @iGubun = '3' THEN a.Note ELSE '' END LIKE CONCAT('%' ,@iSearch ,'%')
 ORDER BY GroupID desc, Depth limit 33;";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Uses the same filter as SelectNextBoard but with Depth &gt;=, so the cursor row itself
        /// comes back first and the page is reloaded starting at it.
        /// </summary>
        DataTable SelectCurBoart(List<MySqlParameter> param)
        {
            string sql = @"
SELECT CASE WHEN LPAD(a.BoardID, 8, '0') = a.GROUPID THEN a.Title
			ELSE CONCAT(REPEAT('    ', CHAR_LENGTH(a.Depth) - CHAR_LENGTH(REPLACE(a.Depth, ',', ''))), '☞ ', a.Title) END as Title
	 , b.Name     as AddName
	 , DATE_FORMAT(a.AddDate, '%Y%m%d')  as AddDate
	 , a.ReadCnt  as ReadCnt
	 , a.BoardID  as BoardID
	 , a.Note     as Note
	 , a.GroupID  as GroupID
	 , a.Depth    as Depth
	 , a.AddID    as AddID
	 , a.ReadPart as ReadPart
     , CASE WHEN LPAD(a.BoardID, 8, '0') = a.GROUPID THEN  c.RowNum
			ELSE '' END as  RowNum
  FROM Board a
  LEFT JOIN Doctor b ON b.DoctorID = a.AddID
  LEFT JOIN (SELECT GroupID, ROW_NUMBER() OVER (ORDER BY GroupID) RowNum
			   FROM Board
			  WHERE LPAD(BoardID, 8, '0') = GROUPID) c ON a.GroupID = c.GroupID
 WHERE IFNULL(a.Valid,'') <> 'N'
   AND (a.GroupID < @iCurGroupID or (a.GroupID = @iCurGroupID and a.Depth >= @iCurDepth))
   AND CASE WHEN @iGubun = '1' THEN b.Name
			WHEN @iGubun = '2' THEN a.Title
			WHEN @iGubun = '3' THEN a.Note ELSE '' END LIKE CONCAT('%' ,@iSearch ,'%')
 ORDER BY GroupID desc, Depth  limit 33;";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Returns the first page with no search condition, so no parameter list is passed to
        /// Sql.ExecuteData.
        /// </summary>
        DataTable SelectFirstBoart()
        {
            string sql = @"
SELECT CASE WHEN LPAD(a.BoardID, 8, '0') = a.GROUPID THEN a.Title
			ELSE CONCAT(REPEAT('    ', CHAR_LENGTH(a.Depth) - CHAR_LENGTH(REPLACE(a.Depth, ',', ''))), '☞ ', a.Title) END as Title
	 , b.Name     as AddName
	 , DATE_FORMAT(a.AddDate, '%Y%m%d')  as AddDate
	 , a.ReadCnt  as ReadCnt
	 , a.BoardID  as BoardID
	 , a.Note     as Note
	 , a.GroupID  as GroupID
	 , a.Depth    as Depth
	 , a.AddID    as AddID
	 , a.ReadPart as ReadPart
     , CASE WHEN LPAD(a.BoardID, 8, '0') = a.GROUPID THEN  c.RowNum
			ELSE '' END as  RowNum
  FROM Board a
  LEFT JOIN Doctor b ON b.DoctorID = a.AddID
  LEFT JOIN (SELECT GroupID, ROW_NUMBER() OVER (ORDER BY GroupID) RowNum
			   FROM Board
			  WHERE LPAD(BoardID, 8, '0') = GROUPID) c ON a.GroupID = c.GroupID
 WHERE IFNULL(a.Valid,'') <> 'N'
 ORDER BY GroupID desc, Depth limit 33;";
            return Sql.ExecuteData(sql);
        }

        /// <summary>
        /// Increments ReadCnt before reading, counting NULL as 0, so every fetch counts as a view.
        /// The select has no Valid filter and returns the Valid column.
        /// </summary>
        DataTable SelBoard(List<MySqlParameter> param)
        {
            string sql = @"	UPDATE Board
	   SET ReadCnt = IFNULL(ReadCnt,0) + 1
	 WHERE BoardID = @iBoardID ;

	SELECT a.BoardID  as BoardID
		 , a.Title    as Title
		 , a.Note     as Note
		 , a.GroupID  as GroupID
		 , a.Depth    as Depth
		 , a.ReadCnt  as ReadCnt
		 , a.Valid    as Valid
	     , b.Name     as DoctorName
	     , a.ReadPart as ReadPart
	     , a.AddID    as AddID
	  FROM Board a
	       LEFT OUTER JOIN Doctor b
	                    ON (b.DoctorID = a.AddID)
	 WHERE BoardID = @iBoardID;         ";
            
            return Sql.ExecuteData(sql, param);
        }

        DataTable BoardAuthor(List<MySqlParameter> param)
        {
            string sql = @"
	SELECT DoctorID 
      FROM BoardAuth
	 WHERE BoardID  = @iBoardID  ;   ";

            return Sql.ExecuteData(sql, param);
        }

        int InsertAuthor(ArrayList param)
        {

            string sql = @"	INSERT INTO BoardAuth ( BoardID
						  , DoctorID
						  , AddID
						  , AddDate )
	               VALUES ( @iBoardID
	                      , @iDoctorId
	                      , @iUserId
	                      , Now() )  ;   ";
                          

            return Sql.ExecuteNonQuery(sql, param);
        }

        int NewBoard(List<MySqlParameter> param)
        {
            string sql = @"
	INSERT INTO Board (  Title
					  , Note
					  , GroupID
					  , Depth
                      , ReadPart
					  , ReadCnt
					  , Valid
					  , AddID
					  , AddDate
					  , UpdID
					  , UpdDate )
			   VALUES (@iTitle
					  , @iNote
					  , @wBoardID
					  , @wBoardID
                      , @iReadPart
					  , 0
					  , 'Y'
					  , @iUserId
					  , Now()
					  , NULL
					  , NULL ) ; ";

            // The generated ID drives the second statement. For example, ID 123 sets both GroupID
            // and Depth to '00000123', which marks the row as a root because its padded BoardID
            // equals its GroupID.
            var newBoardId = Sql.ExecuteInsertReturnID(sql, param);
            
            string sql1 = string.Format(@"UPDATE Board SET GROUPID = LPAD(BoardID, 8, '0'), DEPTH = LPAD(BoardID, 8, '0') WHERE BoardID = {0};", newBoardId);

            if(Sql.ExecuteNonQuery(sql1, param) > 0)
            {
            }

            // The ID is returned whatever row count the update reports.
            return newBoardId;
        }

        int ReplyBoard(List<MySqlParameter> param)
        {
            string sql = @"
INSERT INTO Board ( Title, Note, GroupID, Depth, ReadPart
	, ReadCnt, Valid, AddID, AddDate, UpdID, UpdDate )
SELECT  @iTitle, @iNote, a.GroupID, a.Depth, CASE WHEN @iReadPart = '' THEN ReadPart ELSE @iReadPart END
	, 0, 'Y', @iUserId, Now(), NULL, NULL
  FROM Board a
 WHERE a.BoardID = @iBoardID;";

            // A parent Depth of '00000012' and a new ID of 15 give '00000012,00000015', which
            // sorts the reply after its parent and its earlier siblings.
            var newBoardId = Sql.ExecuteInsertReturnID(sql, param);

            //Depth에 newBoardId 추가
            string sql1 = string.Format(@"UPDATE Board SET DEPTH = CONCAT(Depth, ',', LPAD(BoardID, 8, '0')) WHERE BoardID = {0};", newBoardId);

            if (Sql.ExecuteNonQuery(sql1, param) > 0)
            {
            }

            return newBoardId;
        }

        /// <summary>
        /// Overwrites Title, ReadPart and Note but leaves GroupID and Depth alone, so the post
        /// keeps its place in the thread.
        /// </summary>
        int UpdateBoard(List<MySqlParameter> param)
        {
            string sql = @"UPDATE Board
	   SET Title    = @iTitle
		 , ReadPart = @iReadPart
		 , Note     = @iNote
		 , UpdID    = @iUserId
		 , UpdDate  = Now()
	 WHERE BoardID  = @iBoardID; ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Sets only Valid to 'N', and replies keep their own Valid. The lists therefore hide this
        /// row while its replies still show under the same GroupID.
        /// </summary>
        int DeleteBoard(List<MySqlParameter> param)
        {
            string sql = @"
	UPDATE Board
	   SET Valid   = 'N'
		 , UpdID   = @iUserId
		 , UpdDate = Now()
	 WHERE BoardID = @iBoardID; ";

            return Sql.ExecuteNonQuery(sql, param);
        }
    }
}
