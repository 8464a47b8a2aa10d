/*
 * Re-saves an existing appointment or recall when its change type restores it from, deletes it
 * from, or sends it to the hold box. It first copies the edit values into the form's mAppData,
 * mDoctorID_old and mAppGubun state, then rewrites the database rows. Each path first runs an
 * UPDATE that marks the current valid row as invalid, moves its ChangeType into ChangePreType and
 * writes a history label. Restore and send-to-hold then insert a fresh valid copy of that same row
 * carrying the new ChangeType. AppGubun "A" works by SEQ on AppTime or AppTimeEtc; any other value
 * works by RecallID and copies into Recall.
 */
using iProCloud.Model;
using iProCloud.Util;
using iProCloudAPI;
using velbeVex;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace iProCloud.RXPopUp
{
    public partial class CreateSetApp : DevExpress.XtraEditors.XtraForm
    {
        internal string mfnReSaveAppTime(string pAppSeq, string pAppDate, string pAppTime, string pID, string pName, string pDoctorID
                                  , int pDuration, string pToDo, string pAppType, string pChairID, string pTreatmentKind, string pChangeType
                                  , string pCellPhone, string pEtcApp, string pExecuteFlag, int pAppColor, int pAppColorF
                                  , string pAppNote, string pNurseID, string pInputID
                                  , string pappLinkFlag, string plinkey
                                  , string p_appgubun,string p_etcAppType
                                  , string p_smssendyn, bool p_new )
        {
            // Every value is stored on the form before any check runs, so the state stays updated
            // even when the method returns early or a query fails.
            mAppData.Seq = pAppSeq;
            mAppData.AppDate = pAppDate;
            mAppData.ApTime = pAppTime;
            mAppData.ID = pID;
            mAppData.Name = pName;
            mAppData.DoctorID = pDoctorID;
            mDoctorID_old = pDoctorID;
            mAppData.Duration = pDuration;
            mAppData.Todo = pToDo;
            mAppData.AppType = pAppType;
            mAppData.Slot = pChairID;
            mAppData.TreatmentKind = pTreatmentKind;
            mAppData.ChangeType = pChangeType;
            mAppData.NonePatientPhone = pCellPhone;
            mAppData.EtcAppType = pEtcApp;
            mAppData.ExecuteFlag = pExecuteFlag;
            mAppData.SMSSendYN = p_smssendyn;
            // Negative colour values are clamped to 0, so -1 becomes 0 while 0 and positive values
            // pass through unchanged.
            mAppData.AppColor = pAppColor < 0 ? 0 : pAppColor;
            mAppData.AppColorF = pAppColorF < 0 ? 0 : pAppColorF;
            mAppData.AppNote = pAppNote;
            mAppData.NurseID = pNurseID;
            mAppData.InputID = pInputID;
            // EtcAppType is assigned a second time here, so the value kept in mAppData and sent as
            // @iEtcApp and @iEtcAppType is p_etcAppType, not pEtcApp.
            mAppData.EtcAppType = p_etcAppType;

            mAppGubun = p_appgubun;

            // A restore request with p_new set returns an empty string before any SQL runs. The
            // non-short-circuit & evaluates both sides, but for two bools it gives the same result
            // as &&.
            if (mAppData.ChangeType.Equals("1") & p_new) return "";

            List<MySqlParameter> lstParams = new List<MySqlParameter>();
            lstParams.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            lstParams.Add(new MySqlParameter("@iSeq", mAppData.Seq));
            lstParams.Add(new MySqlParameter("@iAppDate", mAppData.AppDate));
            lstParams.Add(new MySqlParameter("@iAppTime", mAppData.ApTime));
            lstParams.Add(new MySqlParameter("@iID", mAppData.ID));
            // The name goes through IsNull.ToStr with an empty default, and the "(미등록환자)" label is
            // then removed from it, so "Kim(미등록환자)" is sent as "Kim".
            lstParams.Add(new MySqlParameter("@iName", iProCloud.Util.IsNull.ToStr(mAppData.Name, "").Replace("(미등록환자)", "")));
            lstParams.Add(new MySqlParameter("@iDoctorID", mAppData.DoctorID));
            lstParams.Add(new MySqlParameter("@iDuration", mAppData.Duration.ToString()));
            // Normalises line breaks in the to-do text. CRLF pairs are parked under a marker
            // string, lone CR and LF are dropped, and then the pairs are restored, so "a\nb\r\nc"
            // becomes "ab\r\nc".
            lstParams.Add(new MySqlParameter("@iToDo", mAppData.Todo.Replace("\r\n", "&^%$#@!").Replace("\r", "").Replace("\n", "").Replace("&^%$#@!", "\r\n")));
            lstParams.Add(new MySqlParameter("@iAppType", mAppData.AppType));
            lstParams.Add(new MySqlParameter("@iSlot", mAppData.Slot));
            lstParams.Add(new MySqlParameter("@iTreatmentKind", mAppData.TreatmentKind));
            lstParams.Add(new MySqlParameter("@iChangeType", mAppData.ChangeType));
            lstParams.Add(new MySqlParameter("@iRecallType", ""));
            lstParams.Add(new MySqlParameter("@iNonPatientPhone", mAppData.NonePatientPhone));
            lstParams.Add(new MySqlParameter("@iEtcApp", mAppData.EtcAppType));
            lstParams.Add(new MySqlParameter("@iAppGubun", mAppGubun));
            lstParams.Add(new MySqlParameter("@iExecuteFlag", mAppData.ExecuteFlag));
            lstParams.Add(new MySqlParameter("@iSMSSendYN", mAppData.SMSSendYN));
            lstParams.Add(new MySqlParameter("@iAppColor", mAppData.AppColor < 0 ? 0 : mAppData.AppColor));
            lstParams.Add(new MySqlParameter("@iAppFontColor", mAppData.AppColorF < 0 ? 0 : mAppData.AppColorF));
            lstParams.Add(new MySqlParameter("@iAppNote", mAppData.AppNote));
            lstParams.Add(new MySqlParameter("@iEtcAppType", mAppData.EtcAppType));
            lstParams.Add(new MySqlParameter("@iNurseID", mAppData.NurseID));
            lstParams.Add(new MySqlParameter("@iInputID", mAppData.InputID));

            // AppType "11" selects the AppTimeEtc table and any other type selects AppTime; this
            // name is used by the UPDATE below and by the "A" inserts.
            string tableNm = "AppTime" + (mAppData.AppType.Equals("11") ? "Etc" : "");
            // In MySQL the SET list is applied left to right, so ChangePreType receives the row's
            // old ChangeType before ChangeType becomes '4'. The {0} placeholder is filled by
            // string.Format with the history label of each branch. Only a row with Valid = 'Y' is
            // touched, so repeating the call on an already invalidated key updates nothing.
            string query = "Update " + tableNm + " SET ChangePreType = ChangeType, Valid = 'N', UpdId = @iUserID, Upddate = NOW(), ChangeType = '4', ChangeDate = NOW(), History = '{0}' WHERE " + (mAppGubun.Equals("A") ? "SEQ" : "RecallID") + " = @iSeq AND Valid = 'Y';";
            int result = 0;

            // The early return above has already handled a restore with p_new set, so p_new is
            // always false when this branch runs.
            if (mAppData.ChangeType.Equals("1"))//기존예약으로복원 
            {
                if (p_new == false)
                {
                    // The INSERT must follow this UPDATE. It copies the same key, and its AddDate
                    // is read from UpdDate, which this UPDATE has just set to NOW().
                    if (Sql.ExecuteNonQuery(string.Format(query, "보류에서 기존예약으로 복원"), lstParams) > 0)//있던 테이블에서 지우
                    {
                        if (mAppGubun.Equals("A"))
                        {
                             // Restores by cloning the row that was just invalidated, with
                             // ChangeType '1', Valid 'Y' and an empty UpdId. UpdDate is set to a
                             // fixed 1900-01-01 value. A KeyValue of 0 is replaced by the old SEQ,
                             // so the copy stays linked to the row it came from.
                             query = @"
INSERT INTO " + tableNm + @" (
		AppDate
     ,	AppTime
 	 ,	ID
 	 ,	Name
 	 ,	DoctorId
 	 ,	Duration
 	 ,	Todo
 	 ,	AppType
 	 ,	ChangeDate
 	 ,	ChangeType
 	 ,	ExecFlag
 	 ,	Slot
 	 ,	VisitDate
 	 ,	Valid
 	 ,	KeyValue
 	 ,	AddId
 	 ,	AddDate
 	 ,	UpdId
 	 ,	UpdDate
 	 ,	ChangePreType
 	 ,	TreatmentKind
 	 ,	EtcAppType
 	 ,	NonePatientPhone
 	 ,	DetailAppType
 	 ,	ExecuteFlag
 	 ,	EtcAppSeq
 	 ,	SMSSendYN
 	 ,	AppColor
 	 ,	AppColorF
 	 ,	AppNote
 	 ,	NurseID
 	 ,	InputID
 	 ,	GoodocAppFlag
 	 ,	bot_type
 	 ,	Sort)
SELECT	AppDate                 AppDate
	 , AppTime                 AppTime
	 , ID                      ID
	 , Name                    Name
	 , DoctorId                DoctorId
	 , Duration                Duration
	 , Todo                    Todo
	 , AppType                 AppType
	 , null             ChangeDate
	 , '1'                     ChangeType
	 , ExecFlag                ExecFlag
	 , Slot                    Slot
	 , VisitDate               VisitDate
	 , 'Y'                   Valid
	 , CASE WHEN KeyValue = 0 THEN @iSeq ELSE KeyValue END  KeyValue
	 , @iUserID                AddId
	 , UpdDate                   AddDate
	 , ''                      UpdId
	 , CONVERT('1900-01-01 00:00:00.000', DATETIME) as UpdDate
	 , ChangePreType           ChangePreType
	 , TreatmentKind           TreatmentKind
	 , EtcAppType              EtcAppType
	 , NonePatientPhone        NonePatientPhone
	 , DetailAppType           DetailAppType
	 , ExecuteFlag             ExecuteFlag
	 , EtcAppSeq               EtcAppSeq
	 , SMSSendYN               SMSSendYN
	 , AppColor                AppColor
	 , AppColorF               AppColorF
	 , AppNote                 AppNote
	 , NurseID                 NurseID
	 , InputID                 InputID
	 , GoodocAppFlag           GoodocAppFlag
	 , bot_type                bot_type
	 , Sort                    Sort
  FROM " + tableNm + @"
 WHERE SEQ = @iSeq;";
                        }
                        else
                        {
                            // The recall restore clones the recall row in the same way. It reads
                            // the source columns EtcAppType and AppNote into Recall's Type and
                            // Note columns.
                            query = @"
INSERT INTO Recall
(   ID
,	RecallDate
,	RecallTime
,	DoctorId
,	Duration
,	Todo

,	ChangeDate
,	ChangeType
,	Slot
,	Valid
,	KeyValue
,	AddId
,	AddDate
,	UpdId
,	UpdDate
,	ChangePreType

,	Type
,	ExecFlag
,	SmsSendYN
,	AppColor
,	AppColorF
,	Note
,	NurseID
,	InputID
,	Sort
)
SELECT ID
    ,	RecallDate
    ,	RecallTime
    ,	DoctorId
    ,	Duration
    ,	Todo

    ,	null
    ,	'1' ChangeType
    ,	Slot
    ,	'Y'
    ,	CASE WHEN KeyValue = 0 THEN @iSeq ELSE KeyValue END
    , @iUserID AddId
    , UpdDate AddDate
    ,	''
    , CONVERT('1900-01-01 00:00:00.000', DATETIME) as UpdDate
    ,	ChangePreType

    ,	EtcAppType
    ,	ExecFlag
    ,	SmsSendYN
    ,	AppColor
    ,	AppColorF
    ,	AppNote
    ,	NurseID
    ,	InputID
    ,	Sort
	    FROM Recall
    WHERE RecallID = @iSeq;";
                        }
                    }
                    else
                    {
                        // If the UPDATE affected no row, nothing is inserted and "ERR" is
                        // returned.
                        return "ERR";
                    }

                    try
                    {
                        // The value returned by the insert helper is taken as the new row's key;
                        // zero or less is treated as failure.
                        result = Convert.ToInt32(iProCloud.Util.Sql.ExecuteInsertReturnID(query, lstParams));
                        if (result <= 0) return "ERR"; //sql 실행 안됨
                    }
                    catch (Exception ex)
                    {
                        // A thrown error is only shown in a message box. result then keeps its
                        // earlier value, so the method goes on to return "0".
                        iProMessageBox.Show(ex.Message);
                    }
                }
            }
            else if (mAppData.ChangeType.Equals("2"))//보류건 삭제
            {
                // Deleting from the hold box only invalidates the row, so a successful delete
                // returns "0" because result is never set.
                if (Sql.ExecuteNonQuery(string.Format(query, "보류건 삭제"), lstParams) <= 0) return "ERROR2";
            }
            else if (mAppData.ChangeType.Equals("3"))//보류함으로 보내기
            {
                // Sending to hold also starts by invalidating the current row. If nothing was
                // updated, the method stops before any copy is made.
                if (Sql.ExecuteNonQuery(string.Format(query, "보류함으로 보내기"), lstParams) <= 0)//예약정보의 데이터를 갱시타임 테이블에 백업후 지우기 
                {
                    return "ERROR3a";
                }//보류함에 넣고

                if (mAppGubun.Equals("A"))
                {
                    // Same clone as the restore insert, but it writes ChangeType '3' so the new
                    // valid row is the held entry. Its key becomes the return value.
                    query = @"INSERT INTO " + tableNm + @"
(
	AppDate
,	AppTime
,	ID
,	Name
,	DoctorId
,	Duration
,	Todo
,	AppType
,	ChangeDate
,	ChangeType
,	ExecFlag
,	Slot
,	VisitDate
,	Valid
,	KeyValue
,	AddId
,	AddDate
,	UpdId
,	UpdDate
,	ChangePreType
,	TreatmentKind
,	EtcAppType
,	NonePatientPhone
,	DetailAppType
,	ExecuteFlag
,	EtcAppSeq
,	SMSSendYN
,	AppColor
,	AppColorF
,	AppNote
,	NurseID
,	InputID
,	GoodocAppFlag
,	bot_type
,	Sort)
SELECT	AppDate                 AppDate
      , AppTime                 AppTime
      , ID                      ID
      , Name                    Name
      , DoctorId                DoctorId
      , Duration                Duration
      , Todo                    Todo
      , AppType                 AppType
      , null                    ChangeDate
      , '3'                     ChangeType
      , ExecFlag                ExecFlag
      , Slot                    Slot
      , VisitDate               VisitDate
      , 'Y'                     Valid
      , CASE WHEN KeyValue = 0 THEN @iSeq ELSE KeyValue END as KeyValue
      , @iUserID    AddId
      , UpdDate     AddDate
      , ''                      UpdId
      , CONVERT('1900-01-01 00:00:00.000', DATETIME) as UpdDate
      , ChangePreType           ChangePreType
      , TreatmentKind           TreatmentKind
      , EtcAppType              EtcAppType
      , NonePatientPhone        NonePatientPhone
      , DetailAppType           DetailAppType
      , ExecuteFlag             ExecuteFlag
      , EtcAppSeq               EtcAppSeq
      , SMSSendYN               SMSSendYN
      , AppColor                AppColor
      , AppColorF               AppColorF
      , AppNote                 AppNote
      , NurseID                 NurseID
      , InputID                 InputID
      , GoodocAppFlag           GoodocAppFlag
      , bot_type                bot_type
      , Sort                    Sort
  FROM " + tableNm + @" WHERE SEQ = @iSeq;";

                    result = Sql.ExecuteInsertReturnID(query, lstParams);
                    if (result <= 0)
                    {
                        return "ERROR3a1";
                    }
                }
                else
                {
                    // The recall version copies Type and Note straight across and also writes
                    // ChangeType '3'. It returns "ERROR3r1" when the insert reports no new key.
                    query = @"
INSERT INTO Recall
(
       RecallDate
     , RecallTime
     , ID
     , DoctorId
     , Duration
     , Todo
     , ChangeDate
     , ChangeType
     , Slot
     , Valid
     , KeyValue
     , AddId
     , AddDate
     , UpdId
     , UpdDate
     , ChangePreType
     , Type
     , ExecFlag
     , SmsSendYN
     , AppColor
     , AppColorF
     , Note
     , NurseID
     , InputID
     , Sort
     )
SELECT	
       RecallDate
     , RecallTime
     , ID
     , DoctorId
     , Duration
     , Todo
     , null as ChangeDate
     , '3' as ChangeType
     , Slot
     , 'Y'
     , CASE WHEN KeyValue = 0 THEN @iSeq ELSE KeyValue END as KeyValue
     , @iUserID as AddId
     , UpdDate    as AddDate
     , ''       as UpdId
     , CONVERT('1900-01-01 00:00:00.000', DATETIME) as UpdDate
     , ChangePreType
     , Type	
     , ExecFlag
     , SmsSendYN
     , AppColor
     , AppColorF
     , Note
     , NurseID
     , InputID
     , Sort
  FROM Recall
 WHERE RecallID = @iSeq;";

                    result = Sql.ExecuteInsertReturnID(query, lstParams);
                    if (result <= 0)
                    {
                        return "ERROR3r1";
                    }
                }
            }

            // Returns the new row's key as text after a successful restore or send-to-hold. It
            // returns "0" for a delete, for a caught restore error, or for any ChangeType other
            // than "1", "2" or "3", which run no SQL.
            return result.ToString();
        }

    }
}
