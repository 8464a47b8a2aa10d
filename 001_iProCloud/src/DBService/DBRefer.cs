/*
 * Routes referral-screen requests, keyed by a page id and an action tag, to fixed MySQL statements
 * for referrals between doctors and for reusable referral note texts. ExecuteData and
 * ExecuteNonQuery recognise only the page id "CreateRefer". An unknown page id or tag leaves the
 * switch and ends in NotImplementedException, as do the DataSet, insert-id and scalar entry
 * points. Most statements take the caller's id from @iUserID, so callers must bind it. Deletes are
 * soft: rows are flagged Valid = 'N', and the list queries keep only Valid = 'Y'.
 */
using System;
using System.Collections.Generic;
using System.Data;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    public class DBRefer : ISqlDataAccess
    {
        #region  Q DB

        /// <summary>
        /// Read dispatcher: tags Q1 to Q5 map to the five select helpers below. Q2 ignores param
        /// because the note list binds no parameters.
        /// </summary>
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param = null)
        {
            switch(pageid)
            {
                case "CreateRefer":
                    switch (tag)
                    {
                        case "Q1":
                            return getDoctorList(param);
                        case "Q2":
                            return getReferNote();
                        case "Q3" :
                            return getSendList(param);
                        case "Q4" :
                            return getReceiveList(param);
                        case "Q5":
                            return getReceiveDetail(param);
                    }
                    // The break falls through to the throw below, so an unmatched tag under
                    // CreateRefer fails the same way as an unknown page id.
                    break;
            }

            throw new NotImplementedException();
        }

        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Write dispatcher: A inserts, U updates and D soft-deletes. Suffix 1 targets ReferNote
        /// and suffix 2 targets Refer, while U3 flags a visit. The int from Sql.ExecuteNonQuery is
        /// returned unchanged.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                case "CreateRefer":
                    switch (tag)
                    {
                        case "A1":
                            return SaveReferNote(param);
                        case "A2":
                            return SaveRefer(param);
                        case "U2":
                            return UpdateRefer(param);
                        case "D2":
                            return DeleteRefer(param);
                        case "U3":
                            return UpdateVisit(param);
                        case "U1":
                            return UpdateReferNote(param);
                        case "D1":
                            return DeleteReferNote(param);
                    }
                    break;
            }

            throw new NotImplementedException();
        }

        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// Lists valid doctors other than the caller with Gubun '0' and WorkFlag '1', sorted by
        /// name. Kwa comes from an EtcCode lookup of kind A05 and becomes an empty string through
        /// ifnull when no code matches.
        /// </summary>
        private DataTable getDoctorList(List<MySqlParameter> param)
        {
            string QueryValue = @"Select 
	a.DoctorId
	, a.Name as DoctorName
	, ifnull((SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'GALRERIA' AND x.CodeKind = 'A05' AND x.Code = a.Kwa), '') as Kwa
From 
	Doctor a
Where
	Valid = 'Y'
	And DoctorId <> @iUserID
    And Gubun = '0'
    And WorkFlag = '1'
Order By Name;   ";
            
            return Sql.ExecuteData(QueryValue, param);
        }

        /// <summary>
        /// The constant empty Del column adds a blank column to each row. Passing null binds no
        /// parameters.
        /// </summary>
        private DataTable getReferNote()
        {
            string QueryValue = @" Select
    Seq    , Note    , '' Del 
From
    ReferNote
Where
    Valid = 'Y'
Order By Note;";

            return Sql.ExecuteData(QueryValue, null);
        }

        /// <summary>
        /// Lists referrals the caller sent, newest first. Names come from correlated subqueries, so
        /// a missing Patient or Doctor row gives a NULL name instead of dropping the referral.
        /// Teeth concatenates four columns: '11', '', '', '' gives '11', but one NULL column makes
        /// Teeth NULL.
        /// </summary>
        private DataTable getSendList(List<MySqlParameter> param)
        {
            string QueryValue = @"
            Select  ReferID
    , (Select Name From Patient x Where x.ID = a.ID) as PatientName
	, a.ID as PatientId
	, date_format(ReferDate, '%Y-%m-%d') as ReferDate
	, (Select Name From Doctor x Where x.DoctorId = a.ReceiveDoctorID) as ReceiveDoctorName
	, a.ReceiveDoctorID as ReceiveDoctorID
	, Note
	, VisitID
	, concat(Tooth1, Tooth2, Tooth3, Tooth4) as Teeth
    , TXKey
From
            Refer a
Where

    Valid = 'Y'

    And SendDoctorID = @iUserID
Order By ReferDate Desc; ";
            return Sql.ExecuteData(QueryValue, param);
        }

        private DataTable getReceiveList(List<MySqlParameter> param)
        {
            string QueryValue = @"
			select 
				  date_format(a.ReferDate ,'%Y-%m-%d') as ReferDate
				, (Select Name From Doctor x Where x.DoctorId = a.SendDoctorID) as SendDoctorName
				, a.ID as PatientId
				, b.Name as PatientName
				, b.ChartId
				, concat(Tooth1, Tooth2, Tooth3, Tooth4) as Teeth
				, a.Note
				, c.CloseFlag
				, a.VisitID
			From
				Refer a
				Join Patient b On a.ID = b.ID
				Join Visit c On a.VisitID = c.VisitID
			Where
				a.Valid = 'Y'
				And a.ReceiveDoctorID = @iUserID
				And a.ReferDate = case when @iToday = 'Y' then date_format(now(), '%Y%m%d') else a.ReferDate end
				AND ifnull(c.ExecuteFlag, 'N') <> 'Y' 
			Order By c.CloseFlag Asc, a.ReferDate Desc ; ";
            return Sql.ExecuteData(QueryValue, param);
        }

        private DataTable getReceiveDetail(List<MySqlParameter> param)
        {
            string QueryValue = @"Select

      date_format(ReferDate, '%Y-%m-%d') as ReferDate
	, (Select Name From Doctor x Where x.DoctorId = a.SendDoctorID) as SendDoctorName
	, (Select Name From Doctor x Where x.DoctorId = a.ReceiveDoctorID) as ReceiveDoctorName
	, concat(Tooth1, Tooth2, Tooth3, Tooth4) as Teeth
	, a.Note
From

    Refer a
Where

    a.Valid = 'Y'

    And a.ID = @iPatientID
Order By a.ReferDate Desc ; ";
            return Sql.ExecuteData(QueryValue, param);
        }


        #endregion

        #region Q NonQuery

        /// <summary>
        /// A new note starts valid, with the caller stored as both creator and last updater at the
        /// same Now().
        /// </summary>
        private int SaveReferNote(List<MySqlParameter> param)
        {
            string QueryValue = @"Insert Into ReferNote (Note, Valid, AddId, AddDate, UpdId, UpdDate )
                    Values ( @iNote, 'Y'
	                    , @iUserID
	                    , Now()	
	                    , @iUserID
	                    , Now() ) ; ";
            return Sql.ExecuteNonQuery(QueryValue, param);
        }

        private int UpdateReferNote(List<MySqlParameter> param)
        {
            string QueryValue = @"Update ReferNote
                                         Set Note = @iNote	, UpdId = @iUserID	, UpdDate = Now()	
                                         Where	Seq = @iSeq	; ";
            return Sql.ExecuteNonQuery(QueryValue, param);
        }

        /// <summary>
        /// Soft delete: the row stays in ReferNote, but getReferNote no longer lists it.
        /// </summary>
        private int DeleteReferNote(List<MySqlParameter> param)
        {
            string QueryValue = @"Update ReferNote
                                         Set  Valid = 'N'	, UpdId = @iUserID	, UpdDate = Now()	
                                         Where	Seq = @iSeq	; ";
            return Sql.ExecuteNonQuery(QueryValue, param);
        }

        private int SaveRefer(List<MySqlParameter> param)
        {
            string QueryValue = @"Insert Into Refer  (
	ID, ReferDate, SendDoctorID, ReceiveDoctorID, Note, Tooth1, Tooth2, Tooth3, Tooth4, VisitID, TXKey, Valid, AddId, AddDate, UpdId, UpdDate )
Values
(
	@iPatientID
	, date_format( Now(), '%Y%m%d')
	, @iUserID
	, @iReceiveDoctorID
	, @iNote
	, @iToot1
	, @iToot2
	, @iToot3
	, @iToot4
	, @iVisitID
	, @iTXKey
	, 'Y'
	, @iUserID
	, Now()	
	, @iUserID
	, Now() )  ; ";
            return Sql.ExecuteNonQuery(QueryValue, param);
        }

        private int UpdateRefer(List<MySqlParameter> param)
        {
            string QueryValue = @"
Update Refer
Set
	Note = @iNote, Tooth1 = @iToot1, Tooth2 = @iToot2, Tooth3 = @iToot3, Tooth4 = @iToot4, UpdId = @iUserID	, UpdDate = Now()	
Where
	ReferID = @iReferID ;

Update TX0124 
Set
	C66 = @iMemo, Tooth1 = @iToot1, Tooth2 = @iToot2, Tooth3 = @iToot3, Tooth4 = @iToot4
	, C98 = @iUserID
	, C99 = Now()	
Where
	C34 = @iTXKey;    ";
            return Sql.ExecuteNonQuery(QueryValue, param);

        }

        private int DeleteRefer(List<MySqlParameter> param)
        {
            string QueryValue = @"
	Update Refer
	Set
		Valid = 'N'
		, UpdId = @iUserID
		, UpdDate = Now()	
	Where
		ReferID = @iReferID ;
Update TX0124 
Set
	C76 = 'N'
	, C98 = @iUserID
	, C99 = Now()	
Where
	C34 = @iTXKey;  

	Update Visit 
	Set
		Valid = 'N'
		, UpdId = @iUserID
		, UpdDate = Now()	
	Where
		VisitID = @iVisitID;   ";
            return Sql.ExecuteNonQuery(QueryValue, param);
        }

        /// <summary>
        /// Sets TreatFlag = 'Y' on one visit; no statement here sets it back.
        /// </summary>
        private int UpdateVisit(List<MySqlParameter> param)
        {
            string QueryValue = @"
	Update Visit 
	Set
		TreatFlag = 'Y'
		, UpdId = @iUserID
		, UpdDate = Now()	
	Where
		VisitID = @iVisitID;   ";
            return Sql.ExecuteNonQuery(QueryValue, param);

        }

        private int UpdateISQ(List<MySqlParameter> param)
        {
            string QueryValue = @"
UPDATE TxExam 
        SET TxKey = @iTXKey, Data = @iData , SelectOption = @iSelectOption, UpdID = @iUserID, UpdDate = Now()
 WHERE Seq = @iSeq ;  
";
            return Sql.ExecuteNonQuery(QueryValue, param);
        }

        private int DeleteISQ(List<MySqlParameter> param)
        {
            string QueryValue = @"
UPDATE TX0124
    SET C76 = 'N',
        C98 = @iUserID,
	    C99 = Now()
    WHERE C34 = @iMaster;

UPDATE txexam
   SET Valid = 'N',
       UpdID =  @iUserID,
	   UpdDate = Now()
 WHERE TXKey = @iMaster ; ";
            return Sql.ExecuteNonQuery(QueryValue, param);
        }
        #endregion
    }
}
