using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace iProCloud.DBService
{
    internal class DBCRMSetting : ISqlDataAccess
    {
        #region public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param = null)
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param = null)
        {
            if (pageid == "Common")
            {
                if (tag == "P") return getPatientInfo(param);
            }
            else if (pageid == "CrmUser")
            {
                if (tag == "D") return getCrmUser();
                else if (tag == "S") return getCrmSetting();
            }
            else if (pageid == "CreateHappyCallSetting")
            {
                if (tag == "Q") return getHappyCallGubun();
                else if (tag == "NQ") return getCrmNote(param);
            }
            else if (pageid == "CreateHappyCallPopUp")
            {
                if (tag == "Q") return getHappyCall(param);
            }
            else if (pageid == "CreateCustomerOpinionPopUp")
            {
                if (tag == "Q") return getCustomer(param);
            }
            else if (pageid == "CreateHappyCall")
            {
                if (tag == "Q") return getHappyCallList(param);
            }
            else if (pageid == "CreateCustomerOpinion")
            {
                if (tag == "Q") return getCustomerList(param);
            }
            else if (pageid == "CreateRecallPopUp")
            {
                if (tag == "Q") return getRecallList(param);
                else if (tag == "N") return getRecallNote(param);
                else if (tag == "T") return getUseTime(param);
                else if (tag == "NC") return getRecallNurseCombo();
            }
            else if (pageid == "CreateRecall")
            {
                if (tag == "Q") return getRecall(param);
            }
            else if (pageid == "CreateCIDList")
            {
                if (tag == "Q") return getCIDList(param);
            }
            else if (pageid == "CreateCrmSetting")
            {
                if (tag == "Q") return getCrmSetting(param);
                else if (tag == "A") return getAreaSetting(param);
            }
            else if (pageid == "CreateRecallSetting")
            {
                if (tag == "Q") return getRecallColor();
            }
            else if (pageid == "CreateRecallContact")
            {
                if (tag == "O") return getRecallContact(param);
            }
            else if (pageid == "CreateSMSSendList")
            {
                if (tag == "S") return getSMSSendList(param);
                else if (tag == "L") return getSMSCnt(param);
            }
            else if (pageid == "CreateCIDPopup")
            {
                if (tag == "Q") return getCIDPopupList(param);
            }
            throw new NotImplementedException();
        }
        #endregion

        #region public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param = null)
        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param = null)
        {
            if (pageid == "CreateCustomerOpinionPopUp")
            {
                if (tag == "Q") return getCustomerOpinionCombo();
            }
            else if (pageid == "CreateHappyCall")
            {
                if (tag == "Q") return getHappyCallCombo();
            }
            else if (pageid == "CreateCustomerOpinion")
            {
                if (tag == "Q") return getCustomerCombo();
            }
            else if (pageid == "CreateRecallPopUp")
            {
                if (tag == "Q") return getRecallCombo();
            }
            else if (pageid == "CreateRecall")
            {
                if (tag == "Q") return getCreateRecallCombo();
            }
            else if (pageid == "CreateCIDList")
            {
                if (tag == "Q") return getCreateCIDListCombo();
            }
            else if (pageid == "CreateCrmSetting")
            {
                if (tag == "Q") return getCreateCrmSettingCombo();
            }
            else if (pageid == "CreateRecallSetting")
            {
                if (tag == "Q") return getRecallSetting();
            }
            else if (pageid == "CreateCrmPoint")
            {
                if (tag == "Q") return getCrmPoint();
            }
            else if(pageid == "CreateCustomerOPSetting")
            {
                return getCustomerOPSetting(tag);
            }
            throw new NotImplementedException();
        }
        #endregion

        #region public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateHappyCallSetting")
            {
                if (tag == "S") return saveHappyCallGubun(param);
                else if (tag == "U") return updateHappyCallGubun(param);
                else if (tag == "D") return deleteHappyCallGubun(param);
                else if (tag == "NS") return saveCrmNote(param);
                else if (tag == "NU") return updateCrmNote(param);
                else if (tag == "ND") return deleteCrmNote(param);
            }
            else if (pageid == "CreateHappyCallPopUp")
            {
                if (tag == "S") return saveHappyCall(param);
                else if (tag == "U") return updateHappyCall(param);
                else if (tag == "D") return deleteHappyCall(param);
            }
            else if(pageid == "CreateCustomerOpinionPopUp")
            {
                if (tag == "S") return saveCustomer(param);
                else if (tag == "U") return updateCustomer(param);
                else if (tag == "D") return deleteCustomer(param);
            }
            else if(pageid == "CreateRecallPopUp")
            {
                if (tag == "U") return updateRecall(param);
                else if (tag == "D") return deleteRecall(param);
            }
            else if (pageid == "CreateCrmSetting")
            {
                if (tag == "S") return saveCrmSetting(param);
                else if (tag == "U") return updateCrmSetting(param);
                else if (tag == "D") return deleteCrmSetting(param);
            }
            else if (pageid == "CreateRecallSetting")
            {
                if (tag == "I") return saveEtcCode(param);
                else if (tag == "U") return updateEtcCode(param);
                else if (tag == "D") return deleteEtcCode(param);
                else if (tag == "GI") return saveRecallGubun(param);
                else if (tag == "GU") return updateRecallGubun(param);
                else if (tag == "GD") return deleteRecallGubun(param);
                else if (tag == "UT") return updateUseTime(param);
            }
            else if (pageid == "CreateCrmPoint")
            {
                if (tag == "A") return InsertCrmOption(param);
                else if (tag == "U") return UpdateCrmOption(param);
                else if (tag == "D") return DeleteCrmOption(param);
                else if (tag == "AP") return UpdateCrmPoint(param);
            }
            else if (pageid == "CreateCustomerOPSetting")
            {
                if (tag == "I") return saveEtcCode(param);
                else if (tag == "U") return updateEtcCode(param);
                else if(tag == "D") return deleteEtcCode(param);
                else if (tag == "CI") return saveCrmNote(param);
                else if(tag == "CU") return updateCrmNote(param);
                else if (tag == "CD") return deleteCrmNote(param);
            }
            else if (pageid == "CreateCIDPopup")
            {
                if (tag == "I") return InsertCID(param);
            }
            else if (pageid == "CreateSMSSendList")
            {
                if (tag == "R") return InsertSMS(param);
            }
            throw new NotImplementedException();
        }
        public int ExecuteNonQuery(string pageid, string tag, ArrayList Params)
        {
            if(pageid == "CreateRecallSetting")
            {
                if (tag == "GS") return updateGubunSort(Params);
                else if (tag == "RS") return updateRecallSort(Params);
            }
            else if(pageid == "CreateRecallPopUp")
            {
                if (tag == "S") return saveRecall(Params);
            }
            else if(pageid == "CreateRecallContact")
            {
                if (tag == "S") return saveRecallContact(Params);
            }
            else if(pageid == "CreateRecall")
            {
                if (tag == "D") return deleteRecall(Params);
            }
            else if (pageid == "CreateHappyCallSetting")
            {
                if (tag == "O") return sortHappyCallGubun(Params);
                else if (tag == "NO") return sortCrmNote(Params);
            }
            else if (pageid == "CreateHappyCallPopUp")
            {
                if (tag == "RU") return updateHappyCallResult(Params);
                else if (tag == "RS") return saverHappyCall(Params);
            }
            else if (pageid == "CreateHappyCall")
            {
                if (tag == "D") return deleteHappyCallCustomer(Params);
                
            }
            else if (pageid == "CreateCustomerOpinionPopUp")
            {
                if (tag == "RU") return updateCustomerResult(Params);
                else if (tag == "RS") return saveCustomerOpinion(Params);
            }
            else if (pageid == "CreateCustomerOpinion")
            {
                if (tag == "D") return deleteHappyCallCustomer(Params);
            }
            else if (pageid == "CreateCIDList")
            {
                if (tag == "D") return deleteCIDList(Params);
            }
            else if (pageid == "CreateSMSSendList")
            {
                if (tag == "D") return deleteSMSSendList(Params);
            }
            else if (pageid == "CreateCrmManagerChoice")
            {
                if (tag == "U") return updateCrmManager(Params);
            }
            else if (pageid == "CreateCrmSetting")
            {
                if (tag == "CU") return updateCrmSetting(Params);
            }
            else if (pageid == "CreateCrmResult")
            {
                if (tag == "A") return saveCrmResult(Params);
            }
            else if (pageid == "CreateCustomerOPSetting")
            {
                if (tag == "RS") return updateRecallSort(Params);
                else if (tag == "GS") return updateGubunSort(Params);
            }
            throw new NotImplementedException();
        }
        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region 회원결과 카테고리 (getHappyCallGubun, saveHappyCallGubun, updateHappyCallGubun, deleteHappyCallGubun, sortHappyCallGubun)
        private DataTable getHappyCallGubun()
        {
            string query = @"SELECT HappyCallGubun as Code
                      	   , GubunName as CodeName
                           , Dw
                           , Term
                           , CASE WHEN Dw = 'Y' THEN CONCAT(Term, '년 후')
                      			WHEN Dw = 'M' THEN CONCAT(Term, '개월 후')
                                  WHEN Dw = 'W' THEN CONCAT(Term, '주 후')
                                  ELSE CONCAT(Term, '일 후') END AS Date
                           , DisSeq
                        FROM HappyCallGubun
                       WHERE Valid = 'Y'
                    ORDER BY DisSeq;";
            return Sql.ExecuteData(query, null);
        }
        private int saveHappyCallGubun(List<MySqlParameter> param)
        {
            string query = @"INSERT INTO HappyCallGubun ( GubunName
                                                        , Dw
                                                        , Term
                                                        , DisSeq
                                                        , Valid
                                                        , AddID
                                                        , AddDate
                                                        , UpdID
                                                        , UpdDate )
                                                 VALUES ( @iName
                                                        , @iDw
                                                        , @iTerm
                                                        , (SELECT Max(IFNULL(x.DisSeq, 0)) + 1 FROM HappyCallGubun x WHERE x.Valid = 'Y')
                                                        , 'Y'
                                                        , @iUserID
                                                        , Now()
                                                        , null
                                                        , null );";
            return Sql.ExecuteNonQuery(query, param);
        }

        private int updateHappyCallGubun(List<MySqlParameter> param)
        {
            string query = @"UPDATE HappyCallGubun 
                                SET GubunName = @iName
                                  , Dw = @iDw
                                  , Term = @iTerm
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE HappyCallGubun = @iGubun ;";
            return Sql.ExecuteNonQuery(query, param);
        }
        private int deleteHappyCallGubun(List<MySqlParameter> param)
        {
            string query = @"UPDATE HappyCallGubun 
                                SET Valid = 'N'
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE HappyCallGubun = @iGubun;";
            return Sql.ExecuteNonQuery(query, param);
        }

        private int sortHappyCallGubun(ArrayList param)
        {
            string query = @"UPDATE HappyCallGubun 
                                SET DisSeq = @iSeq
							      , UpdID = @iUserID 
								  , UpdDate = Now()
                              WHERE HappyCallGubun = @iGubun;";
            return Sql.ExecuteNonQuery(query, param);
        }
        #endregion
        #region 회원 결과 메모 (getCrmNote, saveCrmNote, updateCrmNote, deleteCrmNote, sortCrmNote)
        private DataTable getCrmNote(List<MySqlParameter> param)
        {
            string query = @"SELECT ID
                            	 , Gubun
                                 , Note
                                 , DisSeq
                              FROM CrmNote
                             WHERE Valid = 'Y'
                                  AND Gubun LIKE CONCAT( @iGubun, '%')
                          ORDER BY DisSeq;";
            return Sql.ExecuteData(query, param);
        }
        private int saveCrmNote(List<MySqlParameter> param)
        {
            string query = @"INSERT INTO CrmNote ( Gubun
                                                 , Note
                                                 , DisSeq
                                                 , Valid
                                                 , AddID
                                                 , AddDate
                                                 , UpdID
                                                 , UpdDate )
                                          VALUES ( @iGubun
                                                 , @iNote
                                                 , (SELECT Max(IFNULL(x.DisSeq, 0)) + 1 FROM CrmNote x WHERE x.Valid = 'Y' AND x.Gubun = @iGubun)
                                                 , 'Y'
                                                 , @iUserID
                                                 , Now()
                                                 , null
                                                 , null );";
            return Sql.ExecuteNonQuery(query, param);

        }
        private int updateCrmNote(List<MySqlParameter> param)
        {
            string query = @"UPDATE CrmNote 
                                SET Note = @iNote
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE ID = @iID ;";
            return Sql.ExecuteNonQuery(query, param);
        }
        private int deleteCrmNote(List<MySqlParameter> param)
        {
            string query = @"UPDATE CrmNote 
                                SET Valid = 'N'
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE ID = @iID;";
            return Sql.ExecuteNonQuery(query, param);
        }
        private int sortCrmNote(ArrayList param)
        {
            string query = @"UPDATE CrmNote 
                                SET DisSeq = @iSeq
							      , UpdID = @iUserID 
								  , UpdDate = Now()
                              WHERE ID = @iID;";
            return Sql.ExecuteNonQuery(query, param);
        }
        #endregion
        #region 회원 팝업 (getHappyCall, getCrmUser, getCrmSetting, saveHappyCall, updateHappyCall, deleteHappyCall)
        private DataTable getHappyCall(List<MySqlParameter> param)
        {

            string query = @"SELECT Seq
                      	   , ID
                           , DATE_FORMAT(WriteDate,  '%Y-%m-%d' ) as WriteDate
                           , Gubun
                           , b.HappyCallGubun as HCGubun
                           , b.GubunName
						   , a.HappyCallGubun
                           , HappyCallName
                           , CASE WHEN Confirm = 'N' THEN '미완료'
							      WHEN Confirm = 'Y' THEN '완료'
                                  ELSE '없음' END AS Confirm
                           , CASE WHEN ConfirmDate = '' THEN ''
                                  ELSE  DATE_FORMAT(ConfirmDate,  '%Y-%m-%d' ) END as ConfirmDate
                           , Result
                           , ConfirmID
                           , InputID
                        FROM HappyCall a
					    JOIN happycallgubun b on a.HappyCallGubun = b.HappyCallGubun
                       WHERE a.Valid = 'Y'
                         AND a.Gubun = 'H'
                         AND ID = @iID;";
            return Sql.ExecuteData(query, param);
        }
        private DataTable getCrmUser()
        {
            string query = @"SELECT ''  as Code, ''   as CodeName, -1 DisSeq union all
               SELECT A.DoctorID       as Code,   A.Name           as CodeName, IFNULL(b.DisSeq, 0)
	                FROM Doctor a left join ManagerSort b on a.DoctorId = b.DoctorID AND b.Gubun = 'CRM' 
                   WHERE a.Valid = 'Y'
                     AND a.WorkFlag = '1'
	                 AND a.CrmYN = (CASE WHEN (select INSTR(Doctors, 'CRM') from CrmSetting WHERE Seq = 1) > 0 THEN 'Y' ELSE a.CrmYN END )
                ORDER BY DisSeq, CodeName;   ";

            return Sql.ExecuteData(query, null);
        }
        private DataTable getCrmSetting()
        {
            string query = @"SELECT Seq, Gubun, Type, Title, UseToday, Days, Flag1, Doctors, Filter  FROM crmsetting WHERE Valid = 'Y';";
            return Sql.ExecuteData(query, null);
        }
        private int saveHappyCall(List<MySqlParameter> param)
        {
            string query = @"INSERT INTO HappyCall ( ID
                                                   , WriteDate
                                                   , Gubun
                                                   , HappyCallGubun
                                                   , HappyCallName
                                                   , DoctorID
                                                   , Dept
                                                   , Contact
                                                   , Kind
                                                   , VocDesc
                                                   , Indication
                                                   , Confirm
                                                   , ConfirmDate
                                                   , Result
                                                   , Valid
                                                   , AddID
                                                   , AddDate
                                                   , UpdID
                                                   , UpdDate
                                                   , ConfirmID, InputID)
                                            VALUES ( @iID
                                                   , @iWriteDate
                                                   , 'H'
                                                   , @iGubun
                                                   , @iName
                                                   , ''
                                                   , ''
                                                   , ''
                                                   , '' 
                                                   , '' 
                                                   , ''
                                                   , @iConfirm
                                                   , @iConfirmDate
                                                   , @iResult
                                                   , 'Y'
                                                   , @iUserID
                                                   , Now()
                                                   , null
                                                   , null
                                                   , @iConfirmID , @iInputID )";

            return Sql.ExecuteNonQuery(query, param);
        }
        private int updateHappyCall(List<MySqlParameter> param)
        {
            string query = @"UPDATE HappyCall
                                SET WriteDate = @iWriteDate
                                  , HappyCallGubun = @iGubun
                                  , HappyCallName = @iName
                                  , Confirm = @iConfirm
                                  , ConfirmDate = @iConfirmDate
                                  , Result = @iResult
                                  , ConfirmID = @iConfirmID
                                  , InputID = @iInputID
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE Seq = @iSeq;";

            return Sql.ExecuteNonQuery(query, param);
        }
        private int deleteHappyCall(List<MySqlParameter> param)
        {
            string query = @"UPDATE HappyCall
                                SET Valid = 'N'
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE Seq = @iSeq;";

            return Sql.ExecuteNonQuery(query, param);
        }
        private int updateHappyCallResult(ArrayList param)
        {
            string query = @"UPDATE HappyCall
                                SET Confirm = @iConfirm
                                  , ConfirmDate = @iConfirmDate
                                  , Result = @iResult
                                  , ConfirmID = @iConfirmID
                                  , CrmResult = @iCrmResult
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE Seq = @iSeq;";
            return Sql.ExecuteNonQuery(query, param);
        }
        private int saverHappyCall(ArrayList param)
        {
            string query = @"INSERT INTO HappyCall ( ID
                                                   , WriteDate
                                                   , Gubun
                                                   , HappyCallGubun
                                                   , HappyCallName
                                                   , DoctorID
                                                   , Dept
                                                   , Contact
                                                   , Kind
                                                   , VocDesc
                                                   , Indication
                                                   , Confirm
                                                   , ConfirmDate
                                                   , Result
                                                   , Valid
                                                   , AddID
                                                   , AddDate
                                                   , UpdID
                                                   , UpdDate
                                                   , ConfirmID
                                                   ,  CrmInput, InputID  )
                                            VALUES ( @iID
                                                   , @iWriteDate
                                                   , 'H'
                                                   , @iGubun
                                                   , @iName
                                                   , ''
                                                   , ''
                                                   , ''
                                                   , '' 
                                                   , '' 
                                                   , ''
                                                   , @iConfirm
                                                   , @iConfirmDate
                                                   , @iResult
                                                   , 'Y'
                                                   , @iUserID
                                                   , Now()
                                                   , null
                                                   , null
                                                   , @iConfirmID
                                                   , @iCrmInput ,  @iInputID  )";
            return Sql.ExecuteNonQuery(query, param);

        }
        #endregion

        #region 고객의 소리 (getCustomerOpinionCombo, getCustomer, saveCustomer, updateCustomer, deleteCustomer)
        private DataSet getCustomerOpinionCombo()
        {
            string query = @"SELECT Code
                      	   , CodeName
                           , Desc1
                        FROM EtcCode 
                       WHERE SystemID = 'RX' 
                         AND CodeKind = 'F03' 
                         AND UnUseYn <> 'Y'; #만족내역;

                      SELECT CodeName 
                       	   , Code
                           ,  DisSeq
                       	   , desc1 FROM EtcCode 
                       WHERE SystemID = 'RX' 
                         AND CodeKind = 'F01' 
                         AND UnUseYn <> 'Y' 
                    ORDER BY DisSeq, Code;  # 부서

                      SELECT CodeName
                           , Code
                           , DisSeq
                           , Desc1 
                        FROM EtcCode 
                       WHERE SystemID = 'RX' 
                         AND CodeKind = 'F02' 
                         AND UnUseYn <> 'Y' 
                    ORDER BY DisSeq, Code; # 접점


                      SELECT DoctorID       as Code
       , Name           as CodeName
       , DocTargetYN
    FROM Doctor
   WHERE Valid = 'Y'
     AND WorkFlag = '1'
     AND CASE WHEN (select Doctors like '%DocTarget%'
					  from CrmSetting 
					 where valid = 'Y' 
					 and seq = 1) = '1' THEN DocTargetYN = 'Y'
		 ELSE 1 = 1 END
ORDER BY Name; #대상

                      SELECT '' as Code
                           , '' as CodeName
                           , '' as DocTargetYN2
                   UNION ALL
                      SELECT DoctorID       as Code
                           , Name           as CodeName
                           , DocTargetYN2
                        FROM Doctor
                       WHERE Valid = 'Y'
                         AND DocTargetYN2 = 'Y'
                    ORDER BY CodeName; #처리자";
            return Sql.ExecuteDataSet(query, null);
            
        }
        private DataTable getCustomer(List<MySqlParameter> param)
        {
            string query = @"SELECT Seq
                      	   , ID
                           , DATE_FORMAT(WriteDate,  '%Y-%m-%d' ) as WriteDate
                           , Gubun
                           , DoctorID
                           , Dept
                           , Contact
                           , Kind
                           , CASE WHEN (SELECT x.Desc1 FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'F03' AND x.UnUseYn <> 'Y' AND x.Code = a.kind) = '1' THEN '만족'
							      ELSE '불만족' END as KindGubun
                           , VocDesc
                           , Indication
                           , CASE WHEN Confirm = 'N' THEN '미완료'
							      WHEN Confirm = 'Y' THEN '완료'
                                  ELSE '없음' END AS Confirm
                           , CASE WHEN ConfirmDate = '' THEN ''
                                  ELSE DATE_FORMAT(ConfirmDate,  '%Y-%m-%d' ) END as ConfirmDate
                           , Result
                           , ConfirmID
                           , InputID
                        FROM HappyCall a
                       WHERE Valid = 'Y'
                         AND Gubun = 'V'
                         AND ID = @iID;";

            return Sql.ExecuteData(query, param);
        }
        private DataTable getPatientInfo(List<MySqlParameter> param)
        {
            string query = @"SELECT ID
                           , ChartID
                           , Name
                           , DoctorID
                           , AutoSmsSend
                        FROM Patient a
                       WHERE ID = @iID;";

            return Sql.ExecuteData(query, param);
        }
            private int saveCustomer(List<MySqlParameter> param)
        {
            string query = @"INSERT INTO HappyCall ( ID
                                                   , WriteDate
                                                   , Gubun
                                                   , HappyCallGubun
                                                   , HappyCallName
                                                   , DoctorID
                                                   , Dept
                                                   , Contact
                                                   , Kind
                                                   , VocDesc
                                                   , Indication
                                                   , Confirm
                                                   , ConfirmDate
                                                   , Result
                                                   , Valid
                                                   , AddID
                                                   , AddDate
                                                   , UpdID
                                                   , UpdDate
                                                   , ConfirmID
                                                   ,  InputID  )
                                            VALUES ( @iID
                                                   , @iWriteDate
                                                   , 'V'
                                                   , ''
                                                   , ''
                                                   , @iDoctorID
                                                   , @iDept
                                                   , @iContact
                                                   , @iKind 
                                                   , @iVocDesc 
                                                   , @iIndication
                                                   , @iConfirm
                                                   , @iConfirmDate
                                                   , @iResult
                                                   , 'Y'
                                                   , @iUserID
                                                   , Now()
                                                   , null
                                                   , null
                                                   , @iConfirmID , @iInputID)";
            return Sql.ExecuteNonQuery(query, param);
        }
        private int updateCustomer(List<MySqlParameter> param)
        {
            string query = @"UPDATE HappyCall
                                SET WriteDate = @iWriteDate
                                  , DoctorID = @iDoctorID
                                  , Dept = @iDept
                                  , Contact = @iContact
                                  , Kind = @iKind
                                  , VocDesc = @iVocDesc
                                  , Indication = @iIndication
                                  , Confirm = @iConfirm
                                  , ConfirmDate = @iConfirmDate
                                  , Result = @iResult
                                  , ConfirmID = @iConfirmID
                                  , InputID = @iInputID
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE Seq = @iSeq;";
            return Sql.ExecuteNonQuery(query, param);
        }
        private int deleteCustomer(List<MySqlParameter> param)
        {
            string query = @"UPDATE HappyCall
                                SET Valid = 'N'
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE Seq = @iSeq;";
            return Sql.ExecuteNonQuery(query, param);
        }

        private DataTable getHappyCallList(List<MySqlParameter> param)
        {
            string query = @"
SELECT 'False' as Chk, a.Seq
	 , a.ID
	 , b.ChartID
	 , b.Name
	 , b.TelNo
	 , b.DoctorID
     , (SELECT x.Name FROM Doctor x WHERE x.DoctorID = b.DoctorID) as DoctorName
	 , DATE_FORMAT(a.WriteDate,  '%Y-%m-%d' ) as WriteDate
	 , (SELECT x.GubunName FROM HappyCallGubun x where x.HappyCallGubun = a.HappyCallGubun) as HappyCallGubun
     , (SELECT x.HappyCallGubun FROM HappyCallGubun x where x.HappyCallGubun = a.HappyCallGubun) as HappyCallGubunCode
	 , a.happycallName
	 , DATE_FORMAT(a.AddDate,  '%Y-%m-%d' ) as AddDate
	 , CASE WHEN a.Confirm = '' THEN '없음'
 			WHEN a.Confirm = 'N' THEN '미완료'
			ELSE '완료' END as Confirm
     , IFNULL(a.Confirm, '') as ConfirmCode
	 , CASE WHEN a.ConfirmDate = '' THEN ''
			ELSE DATE_FORMAT(a.ConfirmDate,  '%Y-%m-%d' ) END as ConfirmDate
	 , a.Result
	 , DATE_FORMAT(b.FirstDate,  '%Y-%m-%d' ) as FirstDate 
	 , DATE_FORMAT(b.LastDate,  '%Y-%m-%d' ) as LastDate 
	 , CONCAT(b.addr1, ' ', b.addr2) as Addr
	 , IFNULL((SELECT x.Desc1 FROM EtcCode x
				WHERE x.SystemID = 'RX' AND x.CodeKind = 'A07' AND x.Code = b.SogaeType2), '') as SogaeType1
	 , IFNULL((SELECT x.CodeName FROM EtcCode x
				WHERE x.SystemID = 'RX' AND x.CodeKind = 'A07' AND x.Code = b.SogaeType2), '') as SogaeType2
	 , b.CrmGubun
	 , b.Tendency
	 , '' as NextAppDate
	 , '' as NextRecallDate
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'A18' AND x.Code = b.CounselFlag), '') CounselFlag
	 , IFNULL((SELECT x.CodeName FROM SpecialType x WHERE x.Code = b.SpecialType1), '') as SpecialType1
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'A02' AND x.Code = b.SpecialType2), '') SpecialType2
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'A23' AND x.Code = b.SpecialType3), '') SpecialType3
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'A31' AND x.Code = b.SpecialType4), '') SpecialType4
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'A32' AND x.Code = b.SpecialType5), '') SpecialType5
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'A33' AND x.Code = b.SpecialType6), '') SpecialType6
	 , '' as BeforeDate
	 , IFNULL(a.InputID, '') InputID
     , IFNULL((SELECT x.Name FROM Doctor x WHERE x.DoctorID = a.InputID), '') InputName
	 , IFNULL(a.ConfirmID, '') ConfirmID
     , IFNULL((SELECT x.Name FROM Doctor x WHERE x.DoctorID = a.ConfirmID), '') ConfirmName
	 , DATE_FORMAT(b.BirthDate, '%Y-%m-%d') as BirthDate, AutoSmsSend, KaKaoSend, CellPhone, GSmsSend, GCellPhone
  FROM HappyCall a
  JOIN Patient b on a.ID = b.ID
 WHERE a.Valid = 'Y'
   AND a.Gubun = 'H'";

            if (param[0].Value.ToString() == "0") query += " AND a.WriteDate Between @iFrom AND @iTo";
            else if (param[0].Value.ToString() == "1") query += " AND  DATE_FORMAT(a.AddDate, '%Y%m%d') Between @iFrom AND @iTo";
            else query += " AND a.ConfirmDate Between @iFrom AND @iTo";

            query += @"
 ORDER BY a.WriteDate, b.ChartID;";
            return Sql.ExecuteData(query, param);
        }
        private DataSet getHappyCallCombo()
        {
            string query = @"SELECT '' as Code
                            , '전체' as CodeName
                            , '' as Dw
                            , '' as Term
                            , '' as Date
                            , '-1' as DisSeq
                    UNION ALL
                       SELECT HappyCallGubun as Code
                       	   , GubunName as CodeName
                            , Dw
                            , Term
                            , CASE WHEN Dw = 'Y' THEN CONCAT(Term, '년 후')
                       		  WHEN Dw = 'M' THEN CONCAT(Term, '개월 후')
                                   WHEN Dw = 'W' THEN CONCAT(Term, '주 후')
                                   ELSE CONCAT(Term, '일 후') END AS Date
                            , IFNULL(DisSeq, 0)  DisSeq
                         FROM HappyCallGubun
                        WHERE Valid = 'Y'
                     ORDER BY DisSeq, Code; ";
            return Sql.ExecuteDataSet(query, null);
        }
        private DataSet getCustomerCombo()
        {
            string query = @"SELECT ''      as Code
                           , '전체' as CodeName
                           , ''     as Desc1
                   UNION ALL
                      SELECT Code
                      	   , CodeName
                           , Desc1
                        FROM EtcCode 
                       WHERE SystemID = 'RX' 
                         AND CodeKind = 'F03' 
                         AND UnUseYn <> 'Y'; #만족내역;

                      SELECT '0'     as Code
                           , '전체' as CodeName
                           , '-1'   as DisSeq
                           , ''     as Desc1
                   UNION ALL
                      SELECT Code
                           , CodeName
                           , DisSeq
                           , Desc1 
                        FROM EtcCode 
                       WHERE SystemID = 'RX' 
                         AND CodeKind = 'F02' 
                         AND UnUseYn <> 'Y' 
                    ORDER BY DisSeq, Code; # 접점

                      SELECT '-1'     as Code
                           , '전체' as CodeName
                           , 'Y'   as DocTargetYN
                           , -1 DisSeq 
                   UNION ALL
                      SELECT DoctorID       as Code
                           , Name           as CodeName
                           , DocTargetYN
                           , 0 DisSeq 
                        FROM Doctor
                       WHERE Valid = 'Y'
                         AND WorkFlag = '1'
                         AND CASE WHEN (select Doctors like '%DocTarget%'
                    					  from CrmSetting 
                    					 where valid = 'Y' 
                    					 and seq = 1) = '1' THEN DocTargetYN = 'Y'
                    		 ELSE 1 = 1 END
                    ORDER BY DisSeq, CodeName; #대상   ";
            return Sql.ExecuteDataSet(query, null);
        }
        private DataTable getCustomerList(List<MySqlParameter> param)
        {
            string query = @"SELECT 'False' as Chk, a.Seq
                           , a.ID
                           , b.ChartID
                      	   , b.Name
                           , b.TelNo
                           , b.DoctorID as DocID
                           , (SELECT x.Name FROM Doctor x WHERE x.DoctorID = b.DoctorID) as DocName
                           , DATE_FORMAT(a.WriteDate,  '%Y-%m-%d' ) as WriteDate
                           , (SELECT x.GubunName FROM HappyCallGubun x where x.HappyCallGubun = a.HappyCallGubun) as HappyCallGubun
                           , a.happycallName
                           , a.DoctorID
                           , (SELECT x.Name FROM Doctor x WHERE x.DoctorID = a.DoctorID) as DoctorName
                           , (SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'F01' AND x.UnUseYN <> 'Y' AND x.Code = a.Dept) as Dept
                           , (SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'F02' AND x.UnUseYN <> 'Y' AND x.Code = a.Contact) as Contact
                           , (SELECT x.Code FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'F02' AND x.UnUseYN <> 'Y' AND x.Code = a.Contact) as ContactCode
                           , (SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'F03' AND x.UnUseYN <> 'Y' AND x.Code = a.kind) as Kind
                           , (SELECT x.Code FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'F03' AND x.UnUseYN <> 'Y' AND x.Code = a.kind) as KindCode
                           , CASE WHEN (SELECT x.Desc1 FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'F03' AND x.UnUseYn <> 'Y' AND x.Code = a.kind) = '1' THEN '만족'
							      ELSE '불만족' END as KindGubun
                           , (SELECT x.Desc1 FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'F03' AND x.UnUseYn <> 'Y' AND x.Code = a.kind) as KindGubunCode
                           , a.VocDesc
                           , a.Indication
                           , DATE_FORMAT(a.AddDate,  '%Y-%m-%d' ) as AddDate
                           , CASE WHEN a.Confirm = '' THEN '없음'
                                  WHEN a.Confirm = 'N' THEN '미완료'
                                  ELSE '완료' END as Confirm
                           , IFNULL(a.Confirm, '') as ConfirmCode
                           , DATE_FORMAT(a.ConfirmDate,  '%Y-%m-%d' ) as ConfirmDate
                           , a.Result
                           , DATE_FORMAT(b.FirstDate,  '%Y-%m-%d' ) as FirstDate 
                           , DATE_FORMAT(b.LastDate,  '%Y-%m-%d' ) as LastDate 
                           , CONCAT(b.addr1, ' ', b.addr2) as Addr
                           , IFNULL((SELECT x.Desc1 FROM EtcCode x WHERE x.SystemID = 'RX' 
                      			      AND x.CodeKind = 'A07' AND x.Code = b.SogaeType2), '') as SogaeType1
                           , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' 
                      			      AND x.CodeKind = 'A07' AND x.Code = b.SogaeType2), '') as SogaeType2
                           , b.CrmGubun
                           , b.Tendency
                           , '' as NextAppDate
                           , '' as NextRecallDate
                           , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' 
                      			      AND x.CodeKind = 'A18' AND x.Code = b.CounselFlag), '') as CounselFlag
                           , IFNULL((SELECT x.CodeName FROM SpecialType x WHERE x.Code = b.SpecialType1), '') as SpecialType1
                           , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' 
                      			      AND x.CodeKind = 'A02' AND x.Code = b.SpecialType2), '') as SpecialType2
                           , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' 
                      			      AND x.CodeKind = 'A23' AND x.Code = b.SpecialType3), '') as SpecialType3
                           , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' 
                      			      AND x.CodeKind = 'A31' AND x.Code = b.SpecialType4), '') as SpecialType4
                           , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' 
                      			      AND x.CodeKind = 'A32' AND x.Code = b.SpecialType5), '') as SpecialType5
                           , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' 
                      			      AND x.CodeKind = 'A33' AND x.Code = b.SpecialType6), '') as SpecialType6
                           #, IFNULL((SELECT date_format(MAX(VisitDate), '%Y-%m-%d') FROM Visit v WHERE v.id= b.id AND v.VisitDate <= a.writedate AND v.Valid = 'Y'), '') as BeforeDate
                           , '' as BeforeDate
                           , IFNULL(a.InputID, '') InputID
                           , IFNULL((SELECT x.Name FROM Doctor x WHERE x.DoctorID = a.InputID), '') InputName
                           , IFNULL(a.ConfirmID, '') ConfirmID
                           , IFNULL((SELECT x.Name FROM Doctor x WHERE x.DoctorID = a.ConfirmID), '') ConfirmName
                           , DATE_FORMAT(b.BirthDate,  '%Y-%m-%d' ) as BirthDate, AutoSmsSend, KaKaoSend, CellPhone, GSmsSend, GCellPhone
                        FROM HappyCall a
                        JOIN Patient b on a.ID = b.ID
                       WHERE a.Valid = 'Y'
                         AND a.Gubun = 'V'";
            switch (param[0].Value.ToString())
            {
                case "0":
                    query += " AND a.WriteDate Between @iFrom AND @iTo;";
                    break;
                case "1":
                    query += " AND  DATE_FORMAT(a.AddDate, '%Y%m%d') Between @iFrom AND @iTo;";
                    break;
                default:
                    query += " AND a.ConfirmDate Between @iFrom AND @iTo;";
                    break;
            }

            return Sql.ExecuteData(query, param);
        }
        private int updateCustomerResult(ArrayList param)
        {
            string query = @"UPDATE HappyCall
                                SET Confirm = @iConfirm
                                  , ConfirmDate = @iConfirmDate
                                  , Result = @iResult
                                  , Indication = @iIndication
                                  , ConfirmID = @iConfirmID
                                  , CrmResult = @iCrmResult
                                  , InputID = @iInputID
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE Seq = @iSeq;";
            return Sql.ExecuteNonQuery(query, param);
        }
        private int saveCustomerOpinion(ArrayList param)
        {
            string query = @"INSERT INTO HappyCall ( ID
                                                   , WriteDate
                                                   , Gubun
                                                   , HappyCallGubun
                                                   , HappyCallName
                                                   , DoctorID
                                                   , Dept
                                                   , Contact
                                                   , Kind
                                                   , VocDesc
                                                   , Indication
                                                   , Confirm
                                                   , ConfirmDate
                                                   , Result
                                                   , Valid
                                                   , AddID
                                                   , AddDate
                                                   , UpdID
                                                   , UpdDate
                                                   , ConfirmID
                                                   , CrmInput, InputID   )
                                            VALUES ( @iID
                                                   , @iWriteDate
                                                   , 'V'
                                                   , ''
                                                   , ''
                                                   , @iDoctorID
                                                   , @iDept
                                                   , @iContact
                                                   , @iKind 
                                                   , @iVocDesc 
                                                   , @iIndication
                                                   , @iConfirm
                                                   , @iConfirmDate
                                                   , @iResult
                                                   , 'Y'
                                                   , @iUserID
                                                   , Now()
                                                   , null
                                                   , null
                                                   , @iConfirmID, @iCrmInput, @iInputID)";
            return Sql.ExecuteNonQuery(query, param);
        }
        #endregion

        #region 회원 수정 사항 (getRecallNurseCombo, getRecallCombo, getRecallList, getRecallNote, saveRecall, updateRecall, deleteRecall)
        private DataTable getRecallNurseCombo()
        {
            string query = @"
                     SELECT '' as Code 
                          , '' as CodeName
                  UNION ALL 
                     SELECT DoctorID as Code
                          , Name as CodeName
                       FROM Doctor 
                      WHERE Valid = 'Y' 
                        AND Gubun = '3' 
                        AND RetireDate = '' 
                   Order By Code, CodeName;"; //치과위생사
          return Sql.ExecuteData(query, null);
        }
        private DataSet getRecallCombo()
        {
            string query = @"SELECT ''   as Code
						   , ''   as CodeName
                           , ''   as ShortName
                           , '-1' as DisSeq
                           , ''   as Desc1
                           , ''   as Desc2
                           , ''   as Desc3
                           , '0'   as Desc4
                   UNION ALL
                      SELECT Code
                           , CodeName
                           , ShortName
                           , DisSeq
                           , Desc1
                           , Desc2
                           , Desc3 
                           , IFNULL(Desc4, '0') as Desc4
                        FROM EtcCode
                       WHERE SystemID = 'RX'
                         AND CodeKind = 'A08'
                         AND IFNULL(UnUseYn,'') <> 'Y'
                    ORDER BY DisSeq; #리콜 종류
                     
                     SELECT '' as Code 
                          , '' as CodeName
                  UNION ALL 
                     SELECT DoctorID as Code
                          , Name as CodeName
                       FROM Doctor 
                      WHERE Valid = 'Y' 
                        AND Gubun = '3' 
                        AND RetireDate = '' 
                   Order By Code, CodeName; #치과위생사
/*
                    SELECT '' as Code
                         , '' as CodeName
                         ,0 as Sort
                 UNION ALL
                    SELECT a.DoctorId as Code
                         , a.Name as CodeName
                         ,IFNULL((SELECT DisSeq FROM ManagerSort WHERE doctorid = a.doctorid AND Gubun ='I'),999) as Sort    
                      FROM Doctor a   
                     WHERE a.WorkFlag = '1'     
                       AND IFNULL(a.Valid,'') <> 'N' 
                       AND IFNULL(a.InputYN,'') = CASE WHEN (SELECT COUNT(*) FROM Doctor WHERE InputYN = 'Y' AND Valid = 'Y') = 0
                    					               THEN IFNULL(a.InputYN,'')
                    					               ELSE 'Y' END
                       AND IFNULL(a.Gubun,'') <> CASE WHEN (SELECT COUNT(*) FROM Doctor WHERE InputYN = 'Y' AND Valid = 'Y') = 0
                    					              THEN '0'
                    					              ELSE '' END
                  ORDER BY Sort, CodeName; #등록자
*/

                   SELECT Seq
		                , DoctorID
                        , ChairName
                        , DisSeq
	                 FROM SetDoctorChair;

                  SELECT -- BaseAppTime -- 예정진료시간 ( 6개 정도 만들어서 바인딩)
                        TreatTerm
                       , UseRecallTime   -- Y이면 리콜 시간관련 보이고 N 이면 안보이고                
                       , StartAppTime    -- 리콜 예약 시간으로 보여아 하는 값 
                    FROM appointmentsetting;

                  SELECT 0 as Code
                       , '' as CodeName
                       , -1 as Color
               UNION ALL
                  SELECT Code
                       , CodeName
                       , Color 
                    FROM appcolor 
                   WHERE Valid = 'Y' 
                     AND Gubun = 'B';";
            return Sql.ExecuteDataSet(query, null);
        }
        private DataTable getRecallList(List<MySqlParameter> param)
        {
            string query = @"SELECT a.RecallID
                           , a.ID
                           , a.DoctorID
                           , (SELECT x.NAME FROM Doctor x where x.DoctorID = a.DoctorID) as DoctorName
                           , a.NurseID
                           , DATE_FORMAT(RecallDate,  '%Y-%m-%d' ) as RecallDate
                           , a.RecallTime
                           , a.Duration
                           , a.Slot
                           , a.InputID
                           , a.Type
                      	   , a.Todo
                           , a.AppColor
                           , a.SmsSendYN
                        FROM Recall a
                       WHERE a.Valid = 'Y'
                         AND a.ID = @iID;";

            return Sql.ExecuteData(query, param);
        }
        private DataTable getRecallNote(List<MySqlParameter> param)
        {
            string query = @"SELECT a.C34									MasterKey
                           , date_format(a.C45, '%Y-%m-%d')			MDate
	                  	   , a.C23 as DoctorNo
                           , a.C85 as FilterKindNo
                           , a.C85 as KindNo
                           , IFNULL(concat(A.Tooth1, a.Tooth2, a.Tooth3, a.Tooth4), '')  as Tooth
 	                  	   , IFNULL(a.C66, '') as ImageKey
	                    FROM TX0124 a
	                   WHERE a.C21 = @iID
	                     and a.C45 >=  @iDate 
	                     AND a.C85 = '0800'
	                     AND a.c76 = 'Y'
	                ORDER BY a.C45, a.C79 ;";

            return Sql.ExecuteData(query, param);
        }
        private int saveRecall(ArrayList param)
        {
            string query = @"INSERT INTO Recall ( ID
                                                , DoctorID
                                                , RecallDate
                                                , RecallTime
                                                , Duration
                                                , Slot
                                                , Contact
                                                , ConfirmID
                                                , Method
                                                , Result
                                                , Note
                                                , Type
                                                , Todo
                                                , ChangeDate
                                                , ChangeType
                                                , Valid
                                                , AddId
                                                , AddDate
                                                , UpdId
                                                , UpdDate
                                                , SmsSendYN
                                                , AppColor
                                                , AppColorF
                                                , NurseID
                                                , InputID
                                                , ExecFlag
                                                , Sort
                                                , KeyValue
                                                , ChangePreType
                                                , History , CrmInput)
                                         VALUES ( @iID
                                                , @iDocID
                                                , @iRecallDate
                                                , @iRecallTime
                                                , @iDuration
                                                , @iChair
                                                , ''
                                                , ''
                                                , '' 
                                                , '' 
                                                , ''
                                                , @iType
                                                , @iTodo
                                                , null
                                                , '1'
                                                , 'Y'
                                                , @iUserID
                                                , now()
                                                , null
                                                , null
                                                , CASE WHEN @iCount = 1 THEN @iSmsAuto
                                                       ELSE (SELECT x.AutoSmsSend FROM Patient x WHERE x.ID = @iID) END
                                                , @iColor
                                                , 0
                                                , @iNurse
                                                , @iInsert
                                                , null
                                                , 0
                                                , 0
                                                , ''
                                                , null , @iCrmInput );";
            return Sql.ExecuteNonQuery(query, param);
        }
        private int updateRecall(List<MySqlParameter> param)
        {
            string query = @"UPDATE Recall
                                SET DoctorID = @iDocID
                                  , NurseID = @iNurse
                                  , InputID = @iInsert
                                  , Type = @iType
                                  , RecallDate = @iRecallDate
                                  , RecallTime = @iRecallTime
                                  , Duration = @iDuration
                                  , Slot = @iChair
                                  , Todo = @iTodo
                                  , AppColor = @iColor
                                  , SmsSendYN = @iSmsAuto
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE RecallID = @iRecallID;";

            return Sql.ExecuteNonQuery(query, param);
        }
        private int deleteRecall(List<MySqlParameter> param)
        {
            string query = @"UPDATE Recall
                                SET Valid = 'N'
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE RecallID = @iRecallID;";

            return Sql.ExecuteNonQuery(query, param);
        }

        private DataSet getCreateRecallCombo()
        {
            string query = @"SELECT '' as Code 
                          , '전체' as CodeName
                  UNION ALL 
                     SELECT DoctorID as Code
                          , Name as CodeName
                       FROM Doctor 
                      WHERE Valid = 'Y' 
                        AND Gubun = '3' 
                        AND RetireDate = '' 
                   Order By Code, CodeName; #치과위생사

                      SELECT '' as Code
                           , '전체' as CodeName
                   UNION ALL
                      SELECT Code
                           , CodeName
                        FROM EtcCode
                       WHERE SystemID = 'RX'
                         AND CodeKind = 'A08'
                         AND IFNULL(UnUseYn,'') <> 'Y'; ";
            return Sql.ExecuteDataSet(query, null);
        }
        private DataTable getRecall(List<MySqlParameter> param)
        {
            string query = @"
SELECT 'False' as Chk
	 , a.RecallID
	 , b.ChartID
	 , b.Name
	 , a.ID
	 , (SELECT x.Name FROM Doctor x WHERE a.DoctorID = x.DoctorID) as DoctorID
	 , DATE_FORMAT(a.RecallDate,  '%Y-%m-%d' ) as RecallDate 
	 , a.RecallTime
	 , a.Duration
	 , a.Slot
	 , CASE WHEN a.Contact = '' THEN '없음'
	        WHEN a.Contact = 'N' THEN '연락없음'
	        ELSE '완료' END as Contact
	 , DATE_FORMAT(a.ContactDate,  '%Y-%m-%d' ) as ContactDate
	 , a.Result
	 , a.Note
	 , (SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'A08' AND IFNULL(UnUseYn,'') <> 'Y' AND x.Code = a.Type) as Type
	 , a.Todo
	 , a.AddDate
	 , a.SmsSendYN
	 , a.AppColor
	 , (SELECT x.Name FROM Doctor x WHERE b.NurseID = x.DoctorID) as NurseID
	 , DATE_FORMAT(b.FirstDate,  '%Y-%m-%d' ) as FirstDate 
	 , DATE_FORMAT(b.LastDate,  '%Y-%m-%d' ) as LastDate 
	 , CONCAT(b.addr1, ' ', b.addr2) as Addr
	 , IFNULL((SELECT x.Desc1 FROM EtcCode x WHERE x.SystemID = 'RX' 
	              AND x.CodeKind = 'A07' AND x.Code = b.SogaeType2), '') as SogaeType1
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' 
	              AND x.CodeKind = 'A07' AND x.Code = b.SogaeType2), '') as SogaeType2
	 , b.CrmGubun
	 , b.Tendency
	 , '' as AppDate
	 , '' as RecallDate
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' 
	              AND x.CodeKind = 'A18' AND x.Code = b.CounselFlag), '') CounselFlag
	 , IFNULL((SELECT x.CodeName FROM SpecialType x WHERE x.Code = b.SpecialType1), '') as SpecialType1
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'A02' AND x.Code = b.SpecialType2), '') SpecialType2
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'A23' AND x.Code = b.SpecialType3), '') SpecialType3
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'A31' AND x.Code = b.SpecialType4), '') SpecialType4
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'A32' AND x.Code = b.SpecialType5), '') SpecialType5
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.SystemID = 'RX' AND x.CodeKind = 'A33' AND x.Code = b.SpecialType6), '') SpecialType6
	 #, IFNULL((SELECT date_format(MAX(VisitDate), '%Y-%m-%d') FROM Visit v WHERE v.id = b.id AND v.VisitDate <= a.RecallDate AND v.Valid = 'Y'), '') as BeforeDate
	 #, DATE_FORMAT(MAX(v.VisitDate), '%Y-%m-%d') as BeforeDate
	 , '' as BeforeDate
	 #, IFNULL((SELECT COUNT(*) FROM RecallResult x WHERE x.RecallID = a.RecallID  AND x.Valid = 'Y'), '') AS Cnt
     , '0' AS Cnt
	 , IFNULL(a.InputID, '') InputID
	 , IFNULL((SELECT x.Name FROM Doctor x WHERE a.ConfirmID = x.DoctorID), '') as ConfirmID
	 , DATE_FORMAT(b.BirthDate,  '%Y-%m-%d' ) as BirthDate, AutoSmsSend, KaKaoSend, CellPhone, GSmsSend, GCellPhone
     , '' as NextAppDate
     , '' as NextRecallDate
  FROM Recall a
  JOIN Patient b on a.ID = b.ID
#  LEFT JOIN Visit v ON v.id = b.id
 WHERE a.Valid = 'Y'
#   AND v.VisitDate <= a.RecallDate AND v.Valid = 'Y'";
            if (!string.IsNullOrWhiteSpace(param[6].Value.ToString())) query += "\r\n   AND a.Todo like CONCAT('%', @" + param[6].ParameterName.TrimStart('@', '?') + ", '%')";
            if (!string.IsNullOrWhiteSpace(param[8].Value.ToString())) query += "\r\n   AND a.Result like CONCAT('%', @" + param[8].ParameterName.TrimStart('@', '?') + ", '%')";
            if (!string.IsNullOrWhiteSpace(param[9].Value.ToString())) query += "\r\n   AND a.Note like CONCAT('%', @" + param[9].ParameterName.TrimStart('@', '?') + ", '%')";
            if (!string.IsNullOrWhiteSpace(param[2].Value.ToString())) query += "\r\n   AND (b.ChartID LIKE CONCAT('%', @" + param[2].ParameterName.TrimStart('@', '?') + ", '%') OR b.Name LIKE CONCAT('%', @" + param[2].ParameterName.TrimStart('@', '?') + ", '%'))";
            query += param[1].Value.ToString() == "" ? "" : "\r\n   AND a.DoctorID = @iDoctor ";
            query += param[3].Value.ToString() == "" ? "" : "\r\n   AND a.NurseID = @iNurse ";
            query += param[4].Value.ToString() == "" ? "" : "\r\n   AND a.ConfirmID = @iContactID ";
            query += param[5].Value.ToString() == "" ? "" : "\r\n   AND a.Type = @iGubun ";
            switch (param[7].Value.ToString())
            {
                case "A":
                    query += "";
                    break;
                case "1":
                    query += "\r\n   AND a.Contact = 'N' ";
                    break;
                case "2":
                    query += "\r\n   AND a.Contact = 'Y' ";
                    break;
                default:
                    query += "\r\n   AND a.Contact = '' ";
                    break;
            }
            if (param[0].Value.ToString() == "0")
            {
                query += "\r\n   AND a.RecallDate Between @iFrom AND @iTo";
            }
            else if (param[0].Value.ToString() == "1")
            {
                query += "\r\n   AND DATE_FORMAT(a.AddDate, '%Y%m%d') Between @iFrom AND @iTo";
            }
            else
            {
                query += "\r\n   AND a.ContactDate Between @iFrom AND @iTo";
            }
            query += @"
# GROUP BY a.RecallID, b.ChartID, b.Name, a.ID, a.DoctorID, a.RecallDate, a.RecallTime, a.Duration, a.Slot, a.Contact, a.ContactDate, a.Result, a.Note, a.Type, a.Todo
#		 , a.AddDate, a.SmsSendYN, a.AppColor, a.NurseID, b.FirstDate , b.LastDate, b.addr1, b.addr2, b.SogaeType2, b.CrmGubun, b.Tendency, b.CounselFlag
#		 , SpecialType1, SpecialType2, SpecialType3, SpecialType4, SpecialType5, SpecialType6, a.InputID, a.ConfirmID, b.BirthDate, AutoSmsSend, KaKaoSend, CellPhone, GSmsSend, GCellPhone
 ORDER BY RecallDate, b.ChartID;";
            return Sql.ExecuteData(query, param);
        }
        private int saveRecallContact(ArrayList param)
        {
            string query = @"UPDATE Recall
                                SET Contact = @iContact
                                  , ContactDate = @iDate
                                  , ConfirmID = @iContactID
                                  , Result = @iNote
                                  , CrmResult = @iCrmResult
                                  , Note = @iBigo
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE RecallID = @iRecallID;";
            return Sql.ExecuteNonQuery(query, param);
        }
        private DataTable getRecallContact(List<MySqlParameter> param)
        {
            string query = @"SELECT * 
                               FROM Recall
                              WHERE Valid = 'Y'
                                AND recallid = @iRecallID;";
            return Sql.ExecuteData(query, param);
        }
        #endregion
        #region 문자 발송 내역 (getSMSSendList, getSMSCnt, deleteSMSSendList)
        private DataTable getSMSSendList(List<MySqlParameter> param)
        {
            string query = @"
SELECT 'False' as Chk
	 , IFNULL(b.ID, '') ID
     , IFNULL(b.ChartID, '미등록환자') ChartID
     , CASE WHEN IFNULL(b.Name, '') <> '' THEN b.Name
            ELSE IFNULL((SELECT MAX(x.NAME) FROM AppTime x WHERE  X.ID = '' AND x.NonePatientPhone = a.CellPhone AND AppDate BETWEEN @iDateF AND @iDateT), '') END AS Name
	 , a.TranKey
	 , a.CellPhone
     , replace(IFNULL(a.cellPhone, ''), '-', '') as NonHypen
	 , a.SendTelNo
	 , a.SendCondition
	 , a.SendCondition2
	-- , CONCAT(a.SendDate, '(', (CASE DAYOFWEEK(a.SendDate) WHEN 1 THEN '일' WHEN 2 THEN '월' WHEN 3 THEN '화' WHEN 4 THEN '수'
	--							-- WHEN 5 THEN '목' WHEN 6 THEN '금' WHEN 7 THEN '토' ELSE '' END), ')' ) as SendDate
, Concat(DATE_Format(a.SendDate, '%Y-%m-%d'),'(', (CASE DAYOFWEEK(a.SendDate) WHEN 1 THEN '일' WHEN 2 THEN '월' WHEN 3 THEN '화' WHEN 4 THEN '수'
								WHEN 5 THEN '목' WHEN 6 THEN '금' WHEN 7 THEN '토' ELSE '' END), ')', 
                    ' ', CASE Date_Format(a.SendDate, '%p')  WHEN 'AM' THEN '오전'
				        ELSE '오후' END, ' ', Date_Format(a.SendDate, '%h:%i') ) as SendDate
	 , a.ResultDate
	 , a.ReportDate
	 , a.Result
	 , a.Result2
	 , a.Msg
	 , a.SMSType
	 , a.SendType
	 , a.AddDate
	 , UseType
	 , SeqNo
	 , 'N' AS AUD
     , DATE_FORMAT(b.FirstDate, '%Y-%m-%d') as FirstDate 
     , DATE_FORMAT(b.LastDate, '%Y-%m-%d') as LastDate 
     , DATE_FORMAT(b.BirthDate, '%Y-%m-%d') as BirthDate, AutoSmsSend, KaKaoSend, GSmsSend, GCellPhone
  FROM (
		SELECT 'X' Chk
			 , CONCAT(Rphone1, '-',Rphone2, '-',Rphone3) AS CellPhone
			 , CONCAT(Sphone1, '-',Sphone2, '-',Sphone3) AS SendTelNo
			 , RecvName								AS ID
			 , SeqNo								AS TranKey
			 , CASE WHEN Rdate = '00000000' THEN CONCAT(Date_Format(InDate, '%Y-%m-%d'), ' ', LEFT(InTime, 2), ':', SUBSTRING(InTime,3,2))
					ELSE CONCAT(Date_Format(Rdate, '%Y-%m-%d'), ' ', LEFT(Rtime, 2), ':', SUBSTRING(rTime, 3, 2)) END as SendDate
			 , null AS ResultDate
			 , null AS ReportDate
			 , Msg
			 , CASE WHEN Result = '0' THEN '발송전'
			        WHEN Result = 'Y' THEN '발송성공'
				    WHEN Result = 'N' THEN '발송실패'
				    WHEN Result = 'Z' THEN '삭제'
				    ELSE '' END as SendCondition
		     , '' AS SendCondition2
			 , CASE WHEN ErrCode = '67' THEN '잔액 부족'
			        WHEN ErrCode = '67' THEN '고객사 사용자 ID 이상'
				    WHEN ErrCode = '73' THEN '미등록 회원 또는 기본료 미납'
				    WHEN ErrCode = '77' THEN '메세지 미등록'
				    WHEN ErrCode = '78' THEN '국번 혹은 전화번호 뒤 4자리 이상'
				    WHEN ErrCode = '80' THEN '이통사 번호 이상'
				    WHEN ErrCode = '82' THEN '700, 800 금지업체'
				    WHEN ErrCode = '84' THEN '예약일자 이상'
				    WHEN ErrCode = '85' THEN '호출 URL 이 없음'
				    WHEN ErrCode = '99' THEN '기타오류'
				    ELSE '' END as Result
			 , '' AS Result2
             , SeqNo
             , 'SMS' as SMSType
             , '재전송불가' as SendType
			 , Rdate as AddDate
			 , 'SureM' AS UseType
		  FROM SmsData S 
		 WHERE Result <> 'Z'
		   AND CASE WHEN @iSelectFlag = 'W'
					THEN CASE WHEN Rdate = '00000000' THEN InDate ELSE Rdate END
					ELSE InDate END BETWEEN @iDateF AND @iDateT
	UNION ALL
	SELECT 'N' Chk
		 , fn_GetTelNo2(a.dstaddr) AS CellPhone #수신자전화번호
		 , fn_GetTelNo2(a.callback) AS SendTelNo #송신자전화번호
		 , a.Opt_ID AS ID
		 , a.MSeq AS TranKey		
		 , CONVERT(a.request_time, char) as SendDate
		 , a.report_time AS ResultDate #핸드폰에 전달된 시간
		 , a.tcprecv_time AS ReportDate #결과 수신시간
		 , REPLACE(REPLACE(REPLACE(a.text, CONCAT(CHAR(13), CHAR(10)), ' '), CHAR(9), ' '), CHAR(10), ' ')   AS Msg
		 , CASE WHEN a.stat = 0 THEN '전송전'
				WHEN a.stat = 1 THEN '전송중'
				WHEN a.stat = 2 THEN '전송완료'
				WHEN a.stat = 3 AND (a.Result = '100' OR IFNULL(a.result, '') = '') THEN '결과수신완료'
				WHEN a.stat = 3 AND a.Result != '100' AND IFNULL(a.result, '') != '' THEN '전송실패'
				WHEN a.Stat = 5 THEN '스팸차단중'
				WHEN a.stat > 3 THEN '전송오류'	# 4: 삭제됨
			ELSE '전송 오류' END AS SendCondition	 #메세지 상태
		 , CASE WHEN IFNULL(a.stat2, '') = '' THEN ''
				WHEN a.stat2 = 0 THEN '전송전'
				WHEN a.stat2 = 1 THEN '전송중'
				WHEN a.stat2 = 2 THEN '전송완료'
				WHEN a.stat2 = 3 AND (a.Result2 = '100' OR IFNULL(a.result2, '') = '') THEN '결과수신완료'
				WHEN a.stat2 = 3 AND a.Result2 != '100' AND IFNULL(a.result2, '') != '' THEN '전송실패'
				WHEN a.Stat2 = 5 THEN '스팸차단중'
				WHEN a.stat2 > 3 THEN '전송오류'	#4: 삭제됨
				ELSE '전송 오류' END AS SendCondition2 #재전송 내역상태
		 , CASE WHEN a.result = '100' THEN '전송 성공' 
				WHEN IFNULL(a.result, '') = '' THEN ''
				WHEN a.result = '400' THEN '시스템 장애'
				WHEN a.result = '403' THEN '시스템 BUSY'
				WHEN a.result = '200' THEN '메시지 형식 오류'
				WHEN a.result = '201' THEN '착신 미가입자'
				WHEN a.result = '202' THEN 'Content-Length 오류'
				WHEN a.result = '203' THEN 'MIME 형식 오류(Content Object, Size, Type등 오류)'
				WHEN a.result = '206' THEN '멀티미디어 BODY 오류'
				WHEN a.result = '207' THEN '지원하지 않는 미디어'
				WHEN a.result = '208' THEN '사용정지된 번호'
				WHEN a.result = '209' THEN '발신 번호 형식 미준수'
				WHEN a.result = '210' THEN '발신 번호 사전 미등록'
				WHEN a.result = '211' THEN '변작 신고 접수 발신 번호'
				WHEN a.result = '212' THEN '발신 번호 도용 차단 서비스 가입 번호'
				WHEN a.result = '213' THEN '카카오 SD KEY 가 미 존재 또는 자릿수가 안맞는 경우'
				WHEN a.result = '300' THEN 'MMS를 미 지원 단말'
				WHEN a.result = '301' THEN '메시지 FULL'
				WHEN a.result = '302' THEN '단말기 전원 꺼짐, 음영지역, 이통사 TIME OUT'
				WHEN a.result = '304' THEN '핸드폰 꺼짐'
				WHEN a.result = '305' THEN '음영지역'
				WHEN a.result = '306' THEN '기타 오류'
				WHEN a.result = '500' THEN '번호이동 에러'
				WHEN a.result = '501' THEN '잔액부족 (선불제)'
				WHEN a.result = '502' THEN '10초당 메시지 전송량 초과(재전송 필요)'
				WHEN a.result = '503' THEN '스펨 처리'
				WHEN a.result = '504' THEN '일일 최대 전송량 초과'
				WHEN a.result = '505' THEN '월별 최대 전송량 초과'
				WHEN a.result = '506' THEN '발송 유효시간 오류'
				WHEN a.result = '507' THEN '중복 전송 오류'
				WHEN a.result = '508' THEN '스팸 Text 에러'
				WHEN a.result = '509' THEN '일월 잔여한도 잔액 여신 ) 부족'
				WHEN a.result = '600' THEN '발신번호가 명의도용방지 부가서비스에 가입'
				WHEN a.result = '800' THEN '파일 확장자 오류(MMS)'
				WHEN a.result = '801' THEN '파일 사이즈 오류(MMS)'
				WHEN a.result = '802' THEN '동보 개수 오류'
				WHEN a.result = '803' THEN 'Block 테이블에 등록된 번호'
				WHEN a.result = '804' THEN '캐릭터 셋 오류'
				WHEN a.result = '805' THEN '착신번호 길이 오류'
				WHEN a.result = '806' THEN '파일 미존재'
				WHEN a.result = '900' THEN '결과 수신 오류'
				WHEN a.result = '901' THEN '결과 대기 시간 초과'
				WHEN a.result = '910' THEN '동보 전송'
				WHEN a.result = '920' THEN '알림톡 템플릿 코드 누락'
				WHEN a.result = '921' THEN 'Text 크기 오류 ( text:1000 , text/img:'
				WHEN a.result = '922' THEN '알림톡 파일 전송 불가'
				WHEN a.result = '924' THEN '대체발송시 text2 필드 누락'
				WHEN a.result = '925' THEN '카카오 버튼 타입 값 이 지정되지 않음'
				WHEN a.result = '926' THEN '카카오 버튼 타입 값의 포맷이 올바르지 않음(1,2,3,4,5 숫자값 필요)'
				WHEN a.result = '931' THEN 'attach 정보 json 파싱 중 에러 발생 시'
				WHEN a.result = '932' THEN 'json 내 ""attachment"" 항목이 누락된 경우'
				WHEN a.result = '933' THEN 'json 내 ""button"" 항목이 누락된 경우'
				WHEN a.result = '934' THEN 'json 내 버튼 ""name"" 항목이 누락된 경우'
				WHEN a.result = '935' THEN 'json 내 버튼 ""type"" 항목이 누락된 경우'
				WHEN a.result = '936' THEN 'json 내 image 항목 은 있으나 이미지파일이 누락된 경우'

				WHEN a.result = '1001' THEN 'Request Body가 Json 형식이 아님'
				WHEN a.result = '1002' THEN '허브파트너 키가 유효하지 않음'
				WHEN a.result = '1003' THEN '발신프로필 키가 유효하지 않음'
				WHEN a.result = '1004' THEN 'Request Body(Json)에서 name 을 찾을 수 없음'
				WHEN a.result = '1005' THEN '발신프로필을 찾을 수 없음'
				WHEN a.result = '1006' THEN '삭제된 발신프로필 . 메시지 사업 담당자에게 문의'
				WHEN a.result = '1007' THEN '차단상태의 발신프로필 . 메시지 사업 담당자에게 문의'
				WHEN a.result = '1008' THEN '차단상태의 옐로아이디 . 옐로아이 디 홈에서 확인'
				WHEN a.result = '1009' THEN '닫힘상태의 옐로아이디 . 옐로아이디 홈에서 확인'
				WHEN a.result = '1010' THEN '삭제된 옐로아이디 . 옐로아이디 홈에서 확인'
				WHEN a.result = '1011' THEN '계약정보를 찾을 수 없음 . 메시지 사업 담당자에게 문의'
				WHEN a.result = '1012' THEN '잘못된 형식의 유저키 요청'
				WHEN a.result = '1030' THEN '잘못된 파라메터 요청'
				WHEN a.result = '2003' THEN '메시지 전송 실패 테스트 서버에서 친구관계가 아닌 경우'
				WHEN a.result = '2004' THEN '템플릿 일치 확인시 오류 발생 내부 오류 발생'
				
				WHEN a.result = '3000' THEN '예기치 않은 오류 발생'
				WHEN a.result = '3005' THEN '메시지를 발송했으나 수신확인 안됨 성공불확실 -서버에는 암호화 되어 보관되며 30 일 이내 수신 가능'
				WHEN a.result = '3006' THEN '내부시스템 오류로 메시지 전송 실패'
				WHEN a.result = '3008' THEN '전화번호 오류'
				WHEN a.result = '3010' THEN 'Json파싱 오류'
				WHEN a.result = '3011' THEN '메시지가 존재하지 않음'
				WHEN a.result = '3012' THEN '메시지 일련번호가 중복됨-메시지 일련번호는 CS 처리를 위해 고유한 값이 부여되어야 함'
				WHEN a.result = '3013' THEN '메시지가 비어 있음'
				WHEN a.result = '3014' THEN '메시지 길이 제한 오류(1000 자 초과)'
				WHEN a.result = '3015' THEN '템플릿을 찾을 수 없음'
				WHEN a.result = '3016' THEN '메시지 내용이 템플릿과 일치하지 않음'
				WHEN a.result = '3018' THEN '메시지를 전송할 수 없음(친구톡의 경우 친구가 아닌 경우 등)'
				WHEN a.result = '3019' THEN '메시지가 발송되지 않은 상태'
				WHEN a.result = '3020' THEN '메시지확인 정보를 찾을 수 없음'
				WHEN a.result = '3022' THEN '메시지 발송 가능한 시간이 아님(친구톡 / 마케팅 메시지는 08 시부터 20 시까지 발송 가능)'
				WHEN a.result = '3023' THEN '메시지 그룹 정보를 찾을 수 없음'
				WHEN a.result = '3024' THEN '메시지에 포함된 이미지를 전송할 수 없음'
				WHEN a.result = '4000' THEN '메시지 전송 결과를 찾을 수 없음'
				WHEN a.result = '4000' THEN '알수 없는 메시지 상태'
				WHEN a.result = '7103' THEN '메시지 길이 제한 오류 메시지 제한 길이 및 1000 자 초과'
				WHEN a.result = '7104' THEN '메시지 내용이 템플릿과 일치하지 않음'
				WHEN a.result = '7109' THEN '사용자에게 메시지를 발송했으나 수신여부 불투명 성공불확실 비과금'
				WHEN a.result = '7110' THEN '카카오 내부시스템 오류로 메시지 전송실패'
				WHEN a.result = '7111' THEN '카카오 서버와 연결되어 있지 않는 카카오톡 사용자'
				WHEN a.result = '7115' THEN '전화번호 오류'
				WHEN a.result = '7188' THEN '친구톡 발송가능 시간이 아님'
				WHEN a.result = '7199' THEN '친구톡 이미지 발송에러'
				WHEN a.result = '7403' THEN '카카오 메시지상태 unknown Error'
				WHEN a.result = '7405' THEN 'IMAGE 업로드 권한 없음'
				WHEN a.result = '7600' THEN 'IMAGE 업로드 파라미터 오류'
				WHEN a.result = '7103' THEN '이미지 용량초과 , 발송할 수 없는 이미지 사이즈 , 지원하지 않는 이미지형식'
				WHEN a.result = '8XXX' THEN '카카오HTTP 에러코드'
				WHEN a.result = '9001' THEN '세종텔레콤 내부 처리 오류'
				WHEN a.result = '9400' THEN 'JSON전송 오류'
				WHEN a.result = '9998' THEN '미제공 서비스'
				WHEN a.result = '9999' THEN '기타 오류'
				ELSE '기타 오류' END AS Result #결과 

		 , CASE WHEN a.result2 = '100' THEN '전송 성공'
				WHEN IFNULL(a.result2, '') = '' THEN ''
				WHEN a.result2 = '400' THEN '시스템 장애'
				WHEN a.result2 = '403' THEN '시스템 BUSY'
				WHEN a.result2 = '200' THEN '메시지 형식 오류'
				WHEN a.result2 = '201' THEN '착신 미가입자'
				WHEN a.result2 = '202' THEN 'Content-Length 오류'
				WHEN a.result2 = '203' THEN 'MIME 형식 오류(Content Object, Size, Type등 오류)'
				WHEN a.result2 = '206' THEN '멀티미디어 BODY 오류'
				WHEN a.result2 = '207' THEN '지원하지 않는 미디어'
				WHEN a.result2 = '208' THEN '사용정지된 번호'
				WHEN a.result2 = '209' THEN '발신 번호 형식 미준수'
				WHEN a.result2 = '210' THEN '발신 번호 사전 미등록'
				WHEN a.result2 = '211' THEN '변작 신고 접수 발신 번호'
				WHEN a.result2 = '212' THEN '발신 번호 도용 차단 서비스 가입 번호'
				WHEN a.result2 = '213' THEN '카카오 SD KEY 가 미 존재 또는 자릿수가 안맞는 경우'
				WHEN a.result2 = '300' THEN 'MMS를 미 지원 단말'
				WHEN a.result2 = '301' THEN '메시지 FULL'
				WHEN a.result2 = '302' THEN '단말기 전원 꺼짐, 음영지역, 이통사 TIME OUT'
				WHEN a.result2 = '304' THEN '핸드폰 꺼짐'
				WHEN a.result2 = '305' THEN '음영지역'
				WHEN a.result2 = '306' THEN '기타 오류'
				WHEN a.result2 = '500' THEN '번호이동 에러'
				WHEN a.result2 = '501' THEN '잔액부족 (선불제)'
				WHEN a.result2 = '502' THEN '10초당 메시지 전송량 초과(재전송 필요)'
				WHEN a.result2 = '503' THEN '스펨 처리'
				WHEN a.result2 = '504' THEN '일일 최대 전송량 초과'
				WHEN a.result2 = '505' THEN '월별 최대 전송량 초과'
				WHEN a.result2 = '506' THEN '발송 유효시간 오류'
				WHEN a.result2 = '507' THEN '중복 전송 오류'
				WHEN a.result2 = '508' THEN '스팸 Text 에러'
				WHEN a.result2 = '509' THEN '일월 잔여한도 잔액 여신 ) 부족'
				WHEN a.result2 = '600' THEN '발신번호가 명의도용방지 부가서비스에 가입'
				WHEN a.result2 = '800' THEN '파일 확장자 오류(MMS)'
				WHEN a.result2 = '801' THEN '파일 사이즈 오류(MMS)'
				WHEN a.result2 = '802' THEN '동보 개수 오류'
				WHEN a.result2 = '803' THEN 'Block 테이블에 등록된 번호'
				WHEN a.result2 = '804' THEN '캐릭터 셋 오류'
				WHEN a.result2 = '805' THEN '착신번호 길이 오류'
				WHEN a.result2 = '806' THEN '파일 미존재'
				WHEN a.result2 = '900' THEN '결과 수신 오류'
				WHEN a.result2 = '901' THEN '결과 대기 시간 초과'
				WHEN a.result2 = '910' THEN '동보 전송'
				WHEN a.result2 = '920' THEN '알림톡 템플릿 코드 누락'
				WHEN a.result2 = '921' THEN 'Text 크기 오류 ( text:1000 , text/img:'
				WHEN a.result2 = '922' THEN '알림톡 파일 전송 불가'
				WHEN a.result2 = '924' THEN '대체발송시 text2 필드 누락'
				WHEN a.result2 = '925' THEN '카카오 버튼 타입 값 이 지정되지 않음'
				WHEN a.result2 = '926' THEN '카카오 버튼 타입 값의 포맷이 올바르지 않음(1,2,3,4,5 숫자값 필요)'
				WHEN a.result2 = '931' THEN 'attach 정보 json 파싱 중 에러 발생 시'
				WHEN a.result2 = '932' THEN 'json 내 ""attachment"" 항목이 누락된 경우'
				WHEN a.result2 = '933' THEN 'json 내 ""button"" 항목이 누락된 경우'
				WHEN a.result2 = '934' THEN 'json 내 버튼 ""name"" 항목이 누락된 경우'
				WHEN a.result2 = '935' THEN 'json 내 버튼 ""type"" 항목이 누락된 경우'
				WHEN a.result2 = '936' THEN 'json 내 image 항목 은 있으나 이미지파일이 누락된 경우'

				WHEN a.result2 = '1001' THEN 'Request Body가 Json 형식이 아님'
				WHEN a.result2 = '1002' THEN '허브파트너 키가 유효하지 않음'
				WHEN a.result2 = '1003' THEN '발신프로필 키가 유효하지 않음'
				WHEN a.result2 = '1004' THEN 'Request Body(Json)에서 name 을 찾을 수 없음'
				WHEN a.result2 = '1005' THEN '발신프로필을 찾을 수 없음'
				WHEN a.result2 = '1006' THEN '삭제된 발신프로필 . 메시지 사업 담당자에게 문의'
				WHEN a.result2 = '1007' THEN '차단상태의 발신프로필 . 메시지 사업 담당자에게 문의'
				WHEN a.result2 = '1008' THEN '차단상태의 옐로아이디 . 옐로아이 디 홈에서 확인'
				WHEN a.result2 = '1009' THEN '닫힘상태의 옐로아이디 . 옐로아이디 홈에서 확인'
				WHEN a.result2 = '1010' THEN '삭제된 옐로아이디 . 옐로아이디 홈에서 확인'
				WHEN a.result2 = '1011' THEN '계약정보를 찾을 수 없음 . 메시지 사업 담당자에게 문의'
				WHEN a.result2 = '1012' THEN '잘못된 형식의 유저키 요청'
				WHEN a.result2 = '1030' THEN '잘못된 파라메터 요청'
				WHEN a.result2 = '2003' THEN '메시지 전송 실패 테스트 서버에서 친구관계가 아닌 경우'
				WHEN a.result2 = '2004' THEN '템플릿 일치 확인시 오류 발생 내부 오류 발생'

				WHEN a.result2 = '3000' THEN '예기치 않은 오류 발생'
				WHEN a.result2 = '3005' THEN '메시지를 발송했으나 수신확인 안됨 성공불확실 -서버에는 암호화 되어 보관되며 30 일 이내 수신 가능'
				WHEN a.result2 = '3006' THEN '내부시스템 오류로 메시지 전송 실패'
				WHEN a.result2 = '3008' THEN '전화번호 오류'
				WHEN a.result2 = '3010' THEN 'Json파싱 오류'
				WHEN a.result2 = '3011' THEN '메시지가 존재하지 않음'
				WHEN a.result2 = '3012' THEN '메시지 일련번호가 중복됨-메시지 일련번호는 CS 처리를 위해 고유한 값이 부여되어야 함'
				WHEN a.result2 = '3013' THEN '메시지가 비어 있음'
				WHEN a.result2 = '3014' THEN '메시지 길이 제한 오류(1000 자 초과)'
				WHEN a.result2 = '3015' THEN '템플릿을 찾을 수 없음'
				WHEN a.result2 = '3016' THEN '메시지 내용이 템플릿과 일치하지 않음'
				WHEN a.result2 = '3018' THEN '메시지를 전송할 수 없음(친구톡의 경우 친구가 아닌 경우 등)'
				WHEN a.result2 = '3019' THEN '메시지가 발송되지 않은 상태'
				WHEN a.result2 = '3020' THEN '메시지확인 정보를 찾을 수 없음'
				WHEN a.result2 = '3022' THEN '메시지 발송 가능한 시간이 아님(친구톡 / 마케팅 메시지는 08 시부터 20 시까지 발송 가능)'
				WHEN a.result2 = '3023' THEN '메시지 그룹 정보를 찾을 수 없음'
				WHEN a.result2 = '3024' THEN '메시지에 포함된 이미지를 전송할 수 없음'
				WHEN a.result2 = '4000' THEN '메시지 전송 결과를 찾을 수 없음'
				WHEN a.result2 = '4000' THEN '알수 없는 메시지 상태'
				WHEN a.result2 = '7103' THEN '메시지 길이 제한 오류 메시지 제한 길이 및 1000 자 초과'
				WHEN a.result2 = '7104' THEN '메시지 내용이 템플릿과 일치하지 않음'
				WHEN a.result2 = '7109' THEN '사용자에게 메시지를 발송했으나 수신여부 불투명 성공불확실 비과금'
				WHEN a.result2 = '7110' THEN '카카오 내부시스템 오류로 메시지 전송실패'
				WHEN a.result2 = '7111' THEN '카카오 서버와 연결되어 있지 않는 카카오톡 사용자'
				WHEN a.result2 = '7115' THEN '전화번호 오류'
				WHEN a.result2 = '7188' THEN '친구톡 발송가능 시간이 아님'
				WHEN a.result2 = '7199' THEN '친구톡 이미지 발송에러'
				WHEN a.result2 = '7403' THEN '카카오 메시지상태 unknown Error'
				WHEN a.result2 = '7405' THEN 'IMAGE 업로드 권한 없음'
				WHEN a.result2 = '7600' THEN 'IMAGE 업로드 파라미터 오류'
				WHEN a.result2 = '7103' THEN '이미지 용량초과 , 발송할 수 없는 이미지 사이즈 , 지원하지 않는 이미지형식'
				WHEN a.result2 = '8XXX' THEN '카카오HTTP 에러코드'
				WHEN a.result2 = '9001' THEN '세종텔레콤 내부 처리 오류'
				WHEN a.result2 = '9400' THEN 'JSON전송 오류'
				WHEN a.result2 = '9998' THEN '미제공 서비스'
				WHEN a.result2 = '9999' THEN '기타 오류'
				ELSE CONCAT('기타 오류(', a.result2, ')') END AS Result2 #대체발송 결과 
		 , a.MSeq AS SeqNo
		 , CASE WHEN a.msg_type = '3' AND FileCnt > 0 THEN 'MMS'
				WHEN a.msg_type = '3' THEN 'LMS'
				WHEN a.msg_type = '6'
				THEN CONCAT('알림톡', (CASE WHEN a.msg_type2 = '3' AND a.FileCnt2 > 0 THEN '(M)'
										  WHEN a.msg_type2 = '3' THEN '(L)'
										  WHEN a.msg_type2 = '1' THEN '(S)'
										  ELSE '' END))
				ELSE 'SMS' END	AS SMSType	#메세지종류(MMS, LMS, 알림톡, SMS)
		 , opt_post as SendType
		 , a.insert_time AS AddDate	#작성일자및시간
		 , 'Onse' AS UseType
	  FROM (SELECT MAX(Opt_ID) as Opt_ID, a.MSeq, MAX(dstaddr) as dstaddr, MAX(callback) as callback, MAX(Stat) as STAT
				 , MAX(request_time) as request_time, MAX(report_time) as report_time, MAX(tcprecv_time) as tcprecv_time, MAX(Result) as Result, MAX(Subject) as Subject
				 , MAX(Text_Type) as Text_Type, MAX(Text) as Text, MAX(opt_post) as opt_post, MAX(msg_type) as msg_type, MAX(insert_time) as insert_time
				 , MAX(FileCnt) as FileCnt, MAX(Stat2) as Stat2, MAX(Result2) as Result2, MAX(Subject2) as Subject2
				 , MAX(Text_Type2) as Text_Type2, MAX(Text2) as Text2, MAX(FileCnt2) as FileCnt2, MAX(msg_type2) as msg_type2
			  FROM (SELECT Opt_ID, MSeq, dstaddr, callback, Stat
						 , request_time, report_time, tcprecv_time, Result, Subject
						 , Text_Type, Text, opt_post, msg_type, insert_time
						 , FileCnt, '' as Stat2, '' as Result2, '' as Subject2
						 , '' as Text_Type2, '' as Text2, 0 as FileCnt2, '' as Msg_Type2
					  FROM MSG_Result
					 WHERE IFNULL(PSeq,'') = ''
					   AND stat != 4 #삭제가 아닌것
					   AND CASE WHEN @iSelectFlag = 'W' THEN DATE_FORMAT(insert_time, '%Y%m%d')
								ELSE DATE_FORMAT(request_time, '%Y%m%d')
							END BETWEEN @iDateF AND @iDateT

					UNION ALL

					SELECT '', PSeq, '', '', ''
						 , null, null, null, '', ''
						 , '', '', '', '', null
						 , 0, Stat, Result, Subject
						 , Text_Type, Text, FileCnt, Msg_Type
					  FROM MSG_Result
					 WHERE IFNULL(PSeq,'') <> ''
					   AND stat != 4
					   AND CASE WHEN @iSelectFlag = 'W' THEN DATE_FORMAT(insert_time, '%Y%m%d')
								ELSE DATE_FORMAT(request_time, '%Y%m%d')
							END BETWEEN @iDateF AND @iDateT

					UNION ALL

					SELECT Opt_ID, MSeq, dstaddr, callback, Stat
						 , request_time, report_time, tcprecv_time, Result, Subject
						 , Text_Type, Text, opt_post, msg_type, insert_time
						 , FileCnt, '' as Stat2, '' as Result2, '' as Subject2
						 , '' as Text_Type2, '' as Text2, 0 as FileCnt2, '' as Msg_Type2
					  FROM MSG_Queue
					 WHERE IFNULL(PSeq,'') = ''
					   AND stat != 4
					   AND CASE WHEN @iSelectFlag = 'W' THEN DATE_FORMAT(insert_time, '%Y%m%d')
								ELSE DATE_FORMAT(request_time, '%Y%m%d')
							END BETWEEN @iDateF AND @iDateT

					UNION ALL

					SELECT '', PSeq, '', '', ''
						 , null, null, null, '', ''
						 , '', '', '', '', null
						 , 0, Stat, Result, Subject
						 , Text_Type, Text, 0 as FileCnt2, '' as Msg_Type2
					  FROM MSG_Queue
					 WHERE IFNULL(PSeq,'') <> ''
					   AND stat != 4 #삭제가 아닌것
					   AND CASE WHEN @iSelectFlag = 'W' THEN DATE_FORMAT(insert_time, '%Y%m%d')
								ELSE DATE_FORMAT(request_time, '%Y%m%d')
							END BETWEEN @iDateF AND @iDateT) a
			  GROUP BY MSEQ
			) a
		) a
  LEFT JOIN Patient b ON a.ID = b.ID
 ORDER BY SendDate DESC;";
            return Sql.ExecuteData(query, param);
        }
        private DataTable getSMSCnt(List<MySqlParameter> param)
        {
              string query = @"
	SELECT IFNULL(SUM(CntSms),0) CntSms
		 , IFNULL(SUM(CntLms),0) CntLms
		 , IFNULL(SUM(CntMms),0) CntMms
		 , IFNULL(SUM(CntKms),0) CntKms
		 , (SELECT Desc1 FROM EtcCode a WHERE a.SystemID = 'JX' AND a.Codekind = 'J12' AND a.Code = '001') Desc1
	  FROM(
			SELECT IFNULL(SUM(CASE WHEN Msg_Type = '1' AND IFNULL(RESULT, '') in ('100', '') THEN 1 ELSE 0 END),0) CntSms
				 , IFNULL(SUM(CASE WHEN Msg_Type = '3' AND IFNULL(RESULT, '') in ('100', '') AND FileCnt = 0 THEN 1 ELSE 0 END),0) CntLms
				 , IFNULL(SUM(CASE WHEN Msg_Type = '3' AND IFNULL(RESULT, '') in ('100', '') AND FileCnt > 0 THEN 1 ELSE 0 END),0) CntMms
				 , IFNULL(SUM(CASE WHEN Msg_Type = '6' AND RESULT = '100' THEN 1 ELSE 0 END),0) CntKms
			  FROM Msg_Queue
			 WHERE Request_Time >= CONVERT(@iDateF, DATETIME)	#이번달 01일
			   AND Request_Time < CONVERT(@iDateT, DATETIME)	#다음달 01일
			   AND Stat NOT IN ('0', '5')	#'전송전, 스팸차단중'은 온세까지 넘어가지 않으니
			 UNION ALL
			SELECT IFNULL(SUM(CASE WHEN Msg_Type = '1' AND IFNULL(RESULT, '') in ('100', '') THEN 1 ELSE 0 END),0) CntSms
				 , IFNULL(SUM(CASE WHEN Msg_Type = '3' AND IFNULL(RESULT, '') in ('100', '') AND FileCnt = 0 THEN 1 ELSE 0 END),0) CntLms
				 , IFNULL(SUM(CASE WHEN Msg_Type = '3' AND IFNULL(RESULT, '') in ('100', '') AND FileCnt > 0 THEN 1 ELSE 0 END),0) CntMms
				 , IFNULL(SUM(CASE WHEN Msg_Type = '6' AND RESULT = '100' THEN 1 ELSE 0 END),0) CntKms
			  FROM Msg_Result
			 WHERE Request_Time >= CONVERT(@iDateF, DATETIME)	#이번달 01일
			   AND Request_Time < CONVERT(@iDateT, DATETIME)	#다음달 01일
			   AND Stat NOT IN ('0', '5')	#'전송전, 스팸차단중'은 온세까지 넘어가지 않으니
		   ) A
;";
            return Sql.ExecuteData(query, param);
        }

        private int deleteSMSSendList(ArrayList param)
        {
            string query = @"
SET @wSendAddDate = NOW();

	#전송전, 스팸차단은 그냥 DELETE
	DELETE FROM Msg_Queue 
		WHERE MSeq = @iTranKey
		AND Stat IN ('0','5');

	#전송전, 스팸차단은 그냥 DELETE
	DELETE FROM Msg_Result
		WHERE MSeq = @iTranKey
		AND Stat IN ('0','5');

	#1. 이미 전송된 데이터 건은 tran_status = 4 로 삭제를 알린다.
	UPDATE Msg_Result
		SET Stat = '4'
			, opt_cmp = CONCAT(@wSendAddDate, ' Delete')
			, Save_Time = NOW()
		WHERE MSeq = @iTranKey
		AND Stat IN ('1','2','3');

	#2번과 3번은 전송 전 데이터 삭제 처리 할 경우 ~
	#2. Msg_Queue에 있는 데이터 tran_status = 4 로 하여 Msg_Result에 INSERT
	INSERT INTO Msg_Result
		(	MSeq,			Msg_Type,		Send_Type,		DKey,			DCnt,
			DstAddr,		CallBack,		Stat,			Subject,		Text_Type,
			Text,			ExpireTime,		FileCnt,		FileLoc1,		FileSize1,
			FileLoc2,		FileSize2,		FileLoc3,		FileSize3,		FileLoc4,
			FileSize4,		FileLoc5,		FileSize5,		FileCnt_CheckUp,Insert_Time,
			Request_Time,	Send_Time,		Report_Time,	Tcprecv_Time,	Save_Time,
			Telecom,		Result,			RepCnt,			Server_ID,		Opt_ID,
			Opt_Cmp,		Opt_Post,		Opt_Name,		Ext_Col0,		Ext_Col1,
			Ext_Col2,		Ext_Col3,
			text2,		    sender_key,		k_template_code,k_next_type)
	SELECT	MSeq,			Msg_Type,		Send_Type,		DKey,			DCnt,
			DstAddr,		CallBack,		'4',			Subject,		Text_Type,
			Text,			ExpireTime,		FileCnt,		FileLoc1,		FileSize1,
			FileLoc2,		FileSize2,		FileLoc3,		FileSize3,		FileLoc4,
			FileSize4,		FileLoc5,		FileSize5,		FileCnt_CheckUp,Insert_Time,
			Request_Time,	Send_Time,		Report_Time,	Tcprecv_Time,	NOW(), 
			Telecom,		Result,			RepCnt,			Server_ID,		Opt_ID, 
			CONCAT(@wSendAddDate, ' Delete'),		Opt_Post,		Opt_Name,		Ext_Col0,		Ext_Col1,
			Ext_Col2, Ext_Col3,
			text2,		    sender_key,		k_template_code,k_next_type
		FROM Msg_Queue
		WHERE MSeq = @iTranKey
		AND Stat IN ('1','2','3');

	INSERT INTO Msg_Result
			(	MSeq,			Msg_Type,		Send_Type,		DKey,			DCnt,
				DstAddr,		CallBack,		Stat,			Subject,		Text_Type,
				Text,			ExpireTime,		FileCnt,		FileLoc1,		FileSize1,
				FileLoc2,		FileSize2,		FileLoc3,		FileSize3,		FileLoc4,
				FileSize4,		FileLoc5,		FileSize5,		FileCnt_CheckUp,Insert_Time,
				Request_Time,	Send_Time,		Report_Time,	Tcprecv_Time,	Save_Time,
				Telecom,		Result,			RepCnt,			Server_ID,		Opt_ID,
				Opt_Cmp,		Opt_Post,		Opt_Name,		Ext_Col0,		Ext_Col1,
				Ext_Col2,		Ext_Col3,
				text2,		    pSeq,		    sender_key,		k_template_code,k_next_type)

		SELECT	pSeq,			Msg_Type,		Send_Type,		DKey,			DCnt,
				DstAddr,		CallBack,		'4',			Subject,		Text_Type,
				Text,			ExpireTime,		FileCnt,		FileLoc1,		FileSize1,
				FileLoc2,		FileSize2,		FileLoc3,		FileSize3,		FileLoc4,
				FileSize4,		FileLoc5,		FileSize5,		FileCnt_CheckUp,Insert_Time,
				Request_Time,	Send_Time,		Report_Time,	Tcprecv_Time,	Save_Time,
				Telecom,		Result,			RepCnt,			Server_ID,		Opt_ID,
				Opt_Cmp,		Opt_Post,		Opt_Name,		Ext_Col0,		Ext_Col1,
				Ext_Col2,		Ext_Col3,
				text2,		    MSeq,		    sender_key,		k_template_code,k_next_type
			FROM	MSG_QUEUE
			WHERE	pSeq = @iTranKey
			AND	Stat IN ('1','2','3')
			AND	pSeq is not null;

	#3. Msg_Result에 다 넘겼으니 이젠 DELETE
	DELETE FROM Msg_Queue
		WHERE MSeq = @iTranKey
		AND Stat IN ('1','2','3');

	DELETE FROM Msg_Queue
		WHERE pSeq = @iTranKey
		AND Stat IN ('1','2','3')
		AND	pSeq is not null;
";
            return Sql.ExecuteNonQuery(query, param);
        }
        #endregion
        #region CID (getCIDList, getCreateCIDListCombo, getCIDPopupList, deleteRecall, deleteHappyCallCustomer, InsertSMS)
        private DataTable getCIDList(List<MySqlParameter> param)
        {
            string query = @"select z.* from 
(SELECT 'False' as Chk
                                  , a.Seq as Seq
	                              , date_format(a.Date, '%Y-%m-%d') as Date
	                              , a.Time
                                  , a.PhoneNumber
	                              , b.Name
	                              , b.ChartID
	                              , (SELECT x.Name FROM Doctor x WHERE b.DoctorID = x.DoctorID) as DoctorName
								  , (SELECT x.Name FROM Doctor x WHERE b.NurseID = x.DoctorID) as NurseName
								  , b.DoctorID 
 								  , b.NurseID 
								  , CASE WHEN IFNULL(a.KTSeq, '') = '' THEN ''
										 ELSE CASE a.Result
											  WHEN 200 THEN '호처리성공'
											  WHEN 201 THEN '호처리중'
											  WHEN 202 THEN '부재중'
											  WHEN 203 THEN '부재중'
											  WHEN 401 THEN '결번'
											  WHEN 404 THEN '통화중'
											  WHEN 405 THEN '무응답'
											  WHEN 407 THEN '발신자 호포기'
											  WHEN 408 THEN '착신자 호포시'
											  WHEN 701 THEN 'SHOW CID 무선 회선 호 연결중'
											  WHEN 700 THEN 'SHOW CID 무선 회선 호 연결됨'
											  WHEN 904 THEN 'SHOW CID 무선 회선 부재중'
											  WHEN 905 THEN 'SHOW CID 무선 회선 부재중'
											  WHEN 906 THEN 'SHOW CID 무선 회선 부재중'
											  WHEN 907 THEN 'SHOW CID 무선 회선 부재중' 
											  WHEN null THEN ''
											  ELSE CONCAT('기타(' , a.Result , ')') END 
									END AS Bigo
								  , ConfirmID
                                  , (SELECT x.Name FROM Doctor x WHERE a.ConfirmID = x.DoctorID) as ConfirmName
								  , a.Note
								  , CASE WHEN ResponseYN = 'N' THEN '미완료'
                                         WHEN ResponseYN = 'Y' THEN  '완료'
                                         ELSE '없음' END as ResponseYN
								  , Callee
								  , (SELECT x.CodeName FROM EtcCode x 
                                                      WHERE x.SystemID = 'RX' AND x.CodeKind = 'A34' AND x.Valid = 'Y' AND x.Code = a.CallGubun) as CallGubun
                                  , a.CallGubun as CallCode
								  , b.ID
								  , DATE_FORMAT(b.FirstDate, '%Y-%m-%d' ) as FirstDate 
								  , DATE_FORMAT(b.LastDate, '%Y-%m-%d' ) as LastDate 
								  , DATE_FORMAT(b.BirthDate, '%Y-%m-%d' ) as BirthDate
                                  , AutoSmsSend, KaKaoSend, CellPhone, GSmsSend, GCellPhone
                                  , a.Gubun
 from CID a
 join (SELECT COALESCE(
            MAX(CASE WHEN x.Result = 200 THEN x.Seq ELSE NULL END),
            COALESCE( CASE WHEN x.Result not in ('200', '201') THEN x.Seq ELSE NULL END  , MAX(x.Seq) )
        ) as Seq
						                  FROM CID x
						                 WHERE x.Date  Between @iFrom AND @iTo AND   x.Valid = 'Y'
									       AND x.Gubun = 'P'
									  GROUP BY x.Date, x.Time, x.PhoneNumber) c on a.seq = c.seq  and a.Date  Between @iFrom AND @iTo 
left join Patient b on a.PatientId = b.ID

union all

   SELECT 'False' as Chk
       , COALESCE(
            MAX(CASE WHEN a.Result = 200 THEN a.Seq ELSE NULL END),
            COALESCE( CASE WHEN a.Result not in ('200', '201') THEN a.Seq ELSE NULL END  , MAX(a.Seq) )
            ) as Seq
       , date_format(a.Date, '%Y-%m-%d') as Date
       , a.Time
       , a.PhoneNumber
       , CASE WHEN a.Gubun = 'U' THEN IFNULL(b.name, '')
              WHEN a.Gubun = 'N' THEN '미방문자'
              WHEN a.Gubun = 'C' THEN  IFNULL((SELECT Name FROM materialcompany WHERE CompanyCode = a.PatientID), '') -- '거래처'
              WHEN a.Gubun = 'D' THEN  IFNULL((SELECT Name FROM doctor WHERE DoctorID = a.PatientID), '') -- '직원'
              ELSE '' END as Name
       , CASE WHEN a.Gubun = 'U' THEN '미등록환자'
              ELSE '' END as ChartID
       , '' as DoctorName
					  , '' as NurseName
					  , '' as DoctorID
						  , '' as NurseID
					  , CASE WHEN IFNULL(a.KTSeq, '') = '' THEN ''
						 ELSE CASE a.Result
							  WHEN 200 THEN '호처리성공'
							  WHEN 201 THEN '호처리중'
							  WHEN 202 THEN '부재중'
							  WHEN 203 THEN '부재중'
							  WHEN 401 THEN '결번'
							  WHEN 404 THEN '통화중'
							  WHEN 405 THEN '무응답'
							  WHEN 407 THEN '발신자 호포기'
							  WHEN 408 THEN '착신자 호포시'
							  WHEN 701 THEN 'SHOW CID 무선 회선 호 연결중'
							  WHEN 700 THEN 'SHOW CID 무선 회선 호 연결됨'
							  WHEN 904 THEN 'SHOW CID 무선 회선 부재중'
							  WHEN 905 THEN 'SHOW CID 무선 회선 부재중'
							  WHEN 906 THEN 'SHOW CID 무선 회선 부재중'
							  WHEN 907 THEN 'SHOW CID 무선 회선 부재중' 
							  WHEN null THEN ''
							  ELSE CONCAT('기타(' , a.Result , ')') END 
						END AS Bigo
					  , ConfirmID
       , (SELECT x.Name FROM Doctor x WHERE a.ConfirmID = x.DoctorID) as ConfirmName
					  , a.Note
					  , CASE WHEN ResponseYN = 'N' THEN '미완료'
              WHEN ResponseYN = 'Y' THEN  '완료'
              ELSE '없음' END as ResponseYN
					  , Callee
					  , (SELECT x.CodeName FROM EtcCode x 
                           WHERE x.SystemID = 'RX' AND x.CodeKind = 'A34' AND x.Valid = 'Y' AND x.Code = a.CallGubun) as CallGubun
       , a.CallGubun as CallCode
					  , '' as ID
					  , '' as FirstDate 
					  , '' as LastDate 
					  , '' as BirthDate
       , '' as AutoSmsSend
       , '' as KaKaoSend
       , '' as CellPhone
       , '' as GSmsSend
       , '' as GCellPhone
       , a.Gubun
    FROM CID a
LEFT JOIN AppTime b on a.PhoneNumber =  REPLACE(b.NonePatientPhone, '-', '') AND NonePatientPhone <> ''
   WHERE a.Date Between @iFrom AND @iTo AND  a.Valid = 'Y'
     AND Gubun <> 'P'
GROUP BY a.Date, a.Time, a.PhoneNumber) z
 -- where date_format(z.Date, '%Y%m%d') Between @iFrom AND @iTo
ORDER BY Date, Time";
            return Sql.ExecuteData(query, param);
        }
        private DataSet getCreateCIDListCombo()
        {
            string query = @"
                     SELECT '' as Code 
                          , '' as CodeName
                  UNION ALL 
                     SELECT a.DoctorId as Code
	                      , a.Name     as CodeName
	                   FROM Doctor a
	                  WHERE a.WorkFlag = '1' 
                        AND IFNULL(a.Gubun,'') = CASE WHEN (SELECT COUNT(*) FROM Doctor WHERE NurseYN = 'Y' AND Valid = 'Y') = 0 THEN '3'
	                  		  				  		    ELSE IFNULL(a.Gubun,'') END
	                    AND IFNULL(a.NurseYN,'') = CASE WHEN (SELECT COUNT(*) FROM Doctor WHERE NurseYN = 'Y' AND Valid = 'Y') = 0 THEN IFNULL(a.NurseYN,'') 
														ELSE 'Y' END;
                    

                      SELECT '' as Code
                           , '' as CodeName
                   UNION ALL
                      SELECT Code
                           , CodeName 
                        FROM EtcCode 
                       WHERE SystemID = 'RX' 
                         AND CodeKind = 'A34' 
                         AND Valid = 'Y';

                      SELECT ''  as Code, ''   as CodeName, -1 DisSeq union all
               SELECT A.DoctorID       as Code,   A.Name           as CodeName, IFNULL(b.DisSeq, 0)
	                FROM Doctor a left join ManagerSort b on a.DoctorId = b.DoctorID AND b.Gubun = 'CID' 
                   WHERE a.Valid = 'Y'
	                 AND a.CIDYN = (CASE WHEN (select INSTR(Doctors, 'CID') from CrmSetting WHERE Seq = 1) > 0 THEN 'Y' ELSE a.CIDYN END )
                     AND a.Workflag = '1'
                ORDER BY DisSeq, CodeName; ";
            return Sql.ExecuteDataSet(query, null);
        }
        private DataTable getCIDPopupList(List<MySqlParameter> param)
        {
            string query = @"SELECT 'False' as Chk
                                  , z1.Seq
	                              , date_format(z1.Date, '%Y-%m-%d') as Date
	                              , z1.Time
                                  , z1.PhoneNumber
	                              , b.Name
	                              , b.ChartID
	                              , (SELECT x.Name FROM Doctor x WHERE b.DoctorID = x.DoctorID) as DoctorName
								  , (SELECT x.Name FROM Doctor x WHERE b.NurseID = x.DoctorID) as NurseName
								  , b.DoctorID 
 								  , b.NurseID 
								  , CASE WHEN IFNULL(z1.KTSeq, '') = '' THEN ''
										 ELSE CASE z1.Result
											  WHEN 200 THEN '호처리성공'
											  WHEN 201 THEN '호처리중'
											  WHEN 202 THEN '부재중'
											  WHEN 203 THEN '부재중'
											  WHEN 401 THEN '결번'
											  WHEN 404 THEN '통화중'
											  WHEN 405 THEN '무응답'
											  WHEN 407 THEN '발신자 호포기'
											  WHEN 408 THEN '착신자 호포시'
											  WHEN 701 THEN 'SHOW CID 무선 회선 호 연결중'
											  WHEN 700 THEN 'SHOW CID 무선 회선 호 연결됨'
											  WHEN 904 THEN 'SHOW CID 무선 회선 부재중'
											  WHEN 905 THEN 'SHOW CID 무선 회선 부재중'
											  WHEN 906 THEN 'SHOW CID 무선 회선 부재중'
											  WHEN 907 THEN 'SHOW CID 무선 회선 부재중' 
											  WHEN null THEN ''
											  ELSE CONCAT('기타(' , z1.Result , ')') END 
									END AS Bigo
								  , ConfirmID
								  , z1.Note
								  , CASE WHEN ResponseYN = 'N' THEN '미완료'
                                         WHEN ResponseYN = 'Y' THEN  '완료'
                                         ELSE '' END as ResponseYN
								  , Callee
								  , (SELECT x.CodeName FROM EtcCode x 
                                                      WHERE x.SystemID = 'RX' AND x.CodeKind = 'A34' AND x.Valid = 'Y' AND x.Code = z1.CallGubun) as CallGubun
								  , b.ID
								  , DATE_FORMAT(b.FirstDate, '%Y-%m-%d' ) as FirstDate 
								  , DATE_FORMAT(b.LastDate, '%Y-%m-%d' ) as LastDate 
								  , DATE_FORMAT(b.BirthDate, '%Y-%m-%d' ) as BirthDate
                                  , AutoSmsSend, KaKaoSend, CellPhone, GSmsSend, GCellPhone
                                  , z1.Gubun
                                  , '' as AppDate
                                  , '' as Todo
                             FROM CID z1
						   join ( SELECT COALESCE(
                                                  MAX(CASE WHEN a.Result = 200 THEN a.Seq ELSE NULL END),
                                                  COALESCE(CASE WHEN a.Result not in ('200', '201') THEN a.Seq ELSE NULL END  , MAX(a.Seq) ) 
                                                 ) as Seq
                               FROM CID a
                              WHERE a.Valid = 'Y'
                                AND a.Gubun = 'P'
                                AND a.Date Between @iFrom AND @iTo
								GROUP BY a.Date, a.Time, a.PhoneNumber
                              UNION ALL
                              SELECT COALESCE(
                                               MAX(CASE WHEN a.Result = 200 THEN a.Seq ELSE NULL END),
                                               COALESCE( CASE WHEN a.Result not in ('200', '201') THEN a.Seq ELSE NULL END  , MAX(a.Seq) ) 
                                             ) as Seq
                               FROM CID a
                              WHERE a.Valid = 'Y'
                                AND Gubun <> 'P'
                                AND a.Date Between @iFrom AND @iTo
                                GROUP BY a.Date, a.Time, a.PhoneNumber) z2 on z1.seq = z2.seq
							     left join patient b  on z1.PatientId = b.ID
                                WHERE  CASE WHEN @iID = '' THEN z1.PhoneNumber = @iPhone
								 ELSE z1.PatientId = @iID END
                                  ORDER BY Date, Time;";
            return Sql.ExecuteData(query, param);
        }
        private int deleteRecall(ArrayList param)
        {
            string query = @"
SET @wCrmKey = 0;
SELECT CrmInput INTO @wCrmKey FROM Recall WHERE RecallID = @iRecallID;
                            UPDATE Recall
                                SET Valid = 'N'
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE RecallID = @iRecallID;
DELETE FROM crmautoresult WHERE CrmKey= @wCrmKey AND  ID = @iID AND Type = 'R'  AND  WriteDate = @iRecallDate  ;
UPDATE Recall SET Result = '', ContactDate = '' , Contact = '', ConfirmID = '' , CrmResult = 0 WHERE ID = @iID AND ContactDate = @iWriteDate AND CrmResult = 3 ;
UPDATE HappyCall SET Result = '', ConfirmDate = '' , Confirm = '', ConfirmID = '', CrmResult = 0  WHERE ID = @iID AND ConfirmDate = @iWriteDate AND CrmResult = 6 ;
UPDATE HappyCall SET Result = '', ConfirmDate = '' , Confirm = '', ConfirmID = '', CrmResult = 0  WHERE ID = @iID AND ConfirmDate = @iWriteDate AND CrmResult = 7 ;
";
            return Sql.ExecuteNonQuery(query, param);
        }
        private int deleteHappyCallCustomer(ArrayList param)
        {
            string query = @"
SET @wCrmKey = 0;
SELECT CrmInput INTO @wCrmKey FROM HappyCall WHERE Seq = @iSeq;
                        UPDATE HappyCall
                                SET Valid = 'N'
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE Seq = @iSeq;

DELETE FROM crmautoresult WHERE CrmKey= @wCrmKey AND ID = @iID AND Type = @iType AND WriteDate = @iWriteDate  ;

UPDATE Recall SET Result = '', ContactDate = '' , Contact = '', ConfirmID = '' , CrmResult = 0 WHERE ID = @iID AND ContactDate = @iWriteDate AND CrmResult = 3 ;
UPDATE HappyCall SET Result = '', ConfirmDate = '' , Confirm = '', ConfirmID = '' , CrmResult = 0 WHERE ID = @iID AND ConfirmDate = @iWriteDate AND CrmResult = 6 ;
UPDATE HappyCall SET Result = '', ConfirmDate = '' , Confirm = '', ConfirmID = '' , CrmResult = 0 WHERE ID = @iID AND ConfirmDate = @iWriteDate AND CrmResult = 7 ;
";
            return Sql.ExecuteNonQuery(query, param);
        }
        private int InsertSMS(List<MySqlParameter> param)
        {
            string query = @"INSERT INTO Msg_Queue 
                      ( Msg_Type,		-- '1' SMS, '3' LMS, MMS
		                DstAddr,		-- 수신자번호 
		                CallBack,		-- 발신자번호
		                Subject,		-- 제목
		                Text,			
		                FileCnt,	
		                FileLoc1, 
		                Request_Time,	
		                Opt_ID,		
		                Opt_Cmp,	
		                Opt_Post,
                        
		                #알림톡 추가
		                text2,
		                sender_key,
		                k_template_code,
		                k_next_type,
                        Ext_Col0,
                        Ext_Col2,
                        Ext_Col3 ) ";

            if (param[0].ToString() == "Q")
            {
                query += @"SELECT
		                          Msg_Type,		-- '1' SMS, '3' LMS, MMS
		                          DstAddr,		-- 수신자번호 
		                          CallBack,		-- 발신자번호
		                          Subject,		-- 제목
		                          Text,			
		                          FileCnt,	
		                          FileLoc1, 
		                          -- Request_Time,	
                                  now(),
		                          Opt_ID,		
		                          Opt_Cmp,	
		                          Opt_Post,
                                  
		                          #알림톡 추가
		                          text2,
		                          sender_key,
		                          k_template_code,
		                          k_next_type,
                                  Ext_Col0,
                                  Ext_Col2,
                                  Ext_Col3
                             FROM MSG_Queue 
                            WHERE MSeq = @iSeq;";

            }
            else
            {
                query += @"SELECT
		                          Msg_Type,		-- '1' SMS, '3' LMS, MMS
		                          DstAddr,		-- 수신자번호 
		                          CallBack,		-- 발신자번호
		                          Subject,		-- 제목
		                          Text,			
		                          FileCnt,	
		                          FileLoc1, 
		                          -- Request_Time,
                                  now(),
		                          Opt_ID,		
		                          Opt_Cmp,	
		                          Opt_Post,
                                  
		                          #알림톡 추가
		                          text2,
		                          sender_key,
		                          k_template_code,
		                          k_next_type,
                                  Ext_Col0,
                                  Ext_Col2,
                                  Ext_Col3
                             FROM Msg_Result 
                            WHERE MSeq = @iSeq;";
            }

            return Sql.ExecuteNonQuery(query, param);
        }
        private int InsertCID(List<MySqlParameter> param)
        {
            string query = "";
            if( IsNull.ToStr(param[0], "0", false).Equals("0"))
            {
                query = @"
INSERT INTO CID ( PhoneNumber ,
Type ,
Date ,
Time ,
Gubun ,
PatientID ,

ResponseYN ,
ResponseGubun ,
Note ,
KTSeq ,
ConfirmID ,
Result ,
Callee ,

Valid ,
AddId ,
AddDate ,
UpdId ,
UpdDate ,
CallGubun)

VALUES ( @iSeq,
'',
DATE_FORMAT(NOW(), '%Y%m%d'),
DATE_FORMAT(NOW(), '%H:%i'),
'P',
@iPatientID,

@iResponseYN,
null,
@iNote,
null,
@iConfirmID,
null,
null,

'Y',
@iUserID,
NOW(),
null,
null,
@iCallGubun);";
            }
            else
            {
                query = @"
UPDATE CID
   SET ConfirmID = @iConfirmID
     , CallGubun = @iCallGubun
     , ResponseYN = @iResponseYN
     , Note = @iNote

     , UpdID = @iUserID
     , UpdDate = Now()
 WHERE Seq = @iSeq;
";
            }

            return Sql.ExecuteNonQuery(query, param);
        }
        private int deleteCIDList(ArrayList param)
        {
            string query = @"
UPDATE CID
   SET Valid = @iValid
     , UpdID = @iUserID
     , UpdDate = Now()
 WHERE Seq = @iSeq;
";
            return Sql.ExecuteNonQuery(query, param);
        }
        #endregion
        #region CRM 기본설정 (updateCrmManager, getCreateCrmSettingCombo, saveCrmSetting, getCrmSetting, updateCrmSetting, deleteCrmSetting)
        private int updateCrmManager(ArrayList param)
        {
            string query = @"UPDATE Doctor SET CRMYN = CASE WHEN @iCRMYN = '' THEN CRMYN ELSE @iCRMYN END,
                                            DocTargetYN = CASE WHEN @iDocTargetYN = '' THEN DocTargetYN ELSE  @iDocTargetYN END,  
                                            CIDYN = CASE WHEN @iCIDYN = '' THEN CIDYN ELSE @iCIDYN END , 
                                            UpdId = @iUserID, UpdDate = Now() WHERE DoctorID = @iDoctorID ; ";
            return Sql.ExecuteNonQuery(query, param);
        }
        private DataSet getCreateCrmSettingCombo()
        {
            string query = @"SELECT DoctorID
	                       , Name
						   , Gubun
						FROM Doctor
					   WHERE Valid = 'Y'
						 AND Gubun = '0'; 

                      SELECT Code
                     	   , Remark CodeName
                        FROM appointmenttype 
                       WHERE  valid = 'Y' 
                    ORDER BY DisSeq;

                    SELECT DISTINCT Si as CodeName
                         , Si Code
                      FROM Patient
                     WHERE Valid = 'Y'
                       AND Si <> ''
                  ORDER BY Si;";
            return Sql.ExecuteDataSet(query, null);
        }
        private int saveCrmSetting(List<MySqlParameter> param)
        {
            string query = @"INSERT INTO CrmSetting ( Gubun
                                                    , Type
                                                    , Title
                                                    , UseToday
                                                    , Days
                                                    , Flag1
                                                    , Doctors
                                                    , Filter
                                                    , Valid
                                                    , AddID
                                                    , AddDate
                                                    , UpdID
                                                    , UpdDate )
                                             VALUES ( @iGubun
                                                    , @iType
                                                    , @iTitle
                                                    , @iToday
                                                    , @iDays
                                                    , @iFlag
                                                    , @iDoctor
                                                    , @iFilter
                                                    , 'Y' 
                                                    , @iUserID
                                                    , Now()
                                                    , null
                                                    , null )";
            return Sql.ExecuteNonQuery(query, param);
        }

        private DataTable getCrmSetting(List<MySqlParameter> param)
        {
            string query = @"SELECT *
                               FROM CrmSetting
                              WHERE CASE WHEN @iGubun <> '' THEN Gubun = @iGubun AND Valid = 'Y'
                                    ELSE 1 = 1 END 
                                AND Type = @iType
                           ORDER BY Seq; "; 
            return Sql.ExecuteData(query, param);
        }
        private int updateCrmSetting(List<MySqlParameter> param)
        {
            string query = @"UPDATE CrmSetting
                                SET Title = @iTitle
                                  , UseToDay = @iToday
                                  , Flag1 = @iFlag
                                  , Days = @iDays
                                  , Doctors = @iDoctor
                                  , Filter = @iFilter
                                  , UpdID = @iUserID
                                  , UpdDate = now()
                              WHERE Seq = @iSeq;";
            return Sql.ExecuteNonQuery(query, param);
        }
        private int deleteCrmSetting(List<MySqlParameter> param)
        {
            string query = @"UPDATE CrmSetting
                                SET Valid = 'N'
                                  , UpdID = @iUserID
                                  , UpdDate = now()
                              WHERE Seq = @iSeq;";
            return Sql.ExecuteNonQuery(query, param);
        }
        private int updateCrmSetting(ArrayList param)
        {
            string query = @"UPDATE CrmSetting
                                SET UseToday = @iToday
                                  , Days = @iDays
                                  , Flag1 = @iFlag
                                  #, Filter = @iFilter
                                  , Valid = @iValid
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE Gubun = @iGubun
                                AND Type = 'A';";
            return Sql.ExecuteNonQuery(query, param);
        }
        private DataTable getAreaSetting(List<MySqlParameter> param)
        {
            string query = @"SELECT '' as CodeName
                                  , '' as Code
                          UNION ALL
                             SELECT DISTINCT CASE WHEN @iType = 'S' THEN Gu
                                                  WHEN @iType = 'G' THEN Dong
                                                  WHEN @iType = 'D' THEN Bdnm END as CodeName
                                  , CASE WHEN @iType = 'S' THEN Gu
                                         WHEN @iType = 'G' THEN Dong
                                         WHEN @iType = 'D' THEN Bdnm END as Code
                               FROM Patient
                              WHERE CASE WHEN @iType = 'S' THEN Si = @iSi
                                         WHEN @iType = 'G' THEN Si = @iSi AND Gu = @iGu
                                         WHEN @iType = 'D' THEN Si = @iSi AND Gu = @iGu AND Dong = @iDong END 
                           ORDER BY CodeName; ";

            return Sql.ExecuteData(query, param);
        }
        #endregion

        #region CRM 분석(saveCrmResult)
        private int saveCrmResult(ArrayList param)
        {
            string query = @"INSERT INTO HappyCall ( ID
                                                   , WriteDate
                                                   , Gubun
                                                   , HappyCallGubun
                                                   , HappyCallName
                                                   , DoctorID
                                                   , Dept
                                                   , Contact
                                                   , Kind
                                                   , VocDesc
                                                   , Indication
                                                   , Confirm
                                                   , ConfirmDate
                                                   , Result
                                                   , Valid
                                                   , AddID
                                                   , AddDate
                                                   , UpdID
                                                   , UpdDate
                                                   , ConfirmID, CrmResult ,InputID)
                                            VALUES ( @iID
                                                   , @iWriteDate
                                                   , 'A'
                                                   , ''
                                                   , ''
                                                   , ''
                                                   , ''
                                                   , ''
                                                   , ''
                                                   , ''
                                                   , ''
                                                   , @iConfirm
                                                   , @iConfirmDate
                                                   , @iResult
                                                   , 'Y'
                                                   , @iUserID
                                                   , Now()
                                                   , null
                                                   , null
                                                   , @iConfirmID, @iCrmInput, '')";
            return Sql.ExecuteNonQuery(query, param);
        }
        #endregion

        #region 리콜 설정 (saveEtcCode, deleteEtcCode, updateEtcCode, saveRecallGubun, deleteRecallGubun, updateRecallGubun)
        private int saveEtcCode(List<MySqlParameter> param)
        {
            string query = @"INSERT INTO EtcCode ( SystemID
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
                                                 , Desc7
                                                 , Valid
                                                 , AddID
                                                 , AddDate
                                                 , UpdID
                                                 , UpdDate )
                                          VALUES ( 'RX'
                                                 ,  @iCodeKind
                                                 , (SELECT IFNULL(CAST(Max(LPAD(x.Code, '3', '0')) AS UNSIGNED), 0) + 1 FROM EtcCode X WHERE x.SystemID = 'RX' AND x.CodeKind = @iCodeKind)
                                                 , @iCodeName
                                                 , @iCodeName
                                                 , (SELECT Max(x.DisSeq) + 10 FROM EtcCode X WHERE x.SystemID = 'RX' AND x.Valid = 'Y' AND x.CodeKind = @iCodeKind)
                                                 , 'N'
                                                 , ''
                                                 , @iDesc1 
                                                 , @iDesc2
                                                 , @iDesc3
                                                 , @iDesc4
                                                 , ''
                                                 , ''
                                                 , ''
                                                 , 'Y'
                                                 , @iUserID
                                                 , Now()
                                                 , null
                                                 , null );";
            return Sql.ExecuteNonQuery(query, param);
        }
        private int deleteEtcCode(List<MySqlParameter> param)
        {
            string query = @"UPDATE EtcCode
                                SET Valid = 'N'
                                  , UnUseYn = 'Y'
                                  , UpdID = @iUserID
                                  , UpdDate = now()
                              WHERE SystemID = 'RX'
                                AND CodeKind = @iCodeKind AND  Code = @iCode ;";
            return Sql.ExecuteNonQuery(query, param);
        }
        private int updateEtcCode(List<MySqlParameter> param)
        {
            string query = @"UPDATE EtcCode
                                SET CodeName = @iCodeName
                                  , ShortName = @iCodeName
                                  , Desc1 = @iDesc1
                                  , Desc2 = @iDesc2
                                  , Desc3 = @iDesc3
                                  , Desc4 = @iDesc4
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE  SystemID = 'RX'
                                AND CodeKInd = @iCodeKind  AND Code = @iCode  ;";

            return Sql.ExecuteNonQuery(query, param);
        }
        private int saveRecallGubun(List<MySqlParameter> param)
        {
            string query = @"INSERT INTO CrmNote ( Gubun
                                                 , Note
                                                 , DisSeq
                                                 , Valid
                                                 , AddID
                                                 , AddDate
                                                 , UpdID
                                                 , UpdDate )
                                          VALUES ( 'R'
                                                 , @iNote
                                                 , (SELECT Max(x.DisSeq) + 1 FROM CrmNote X WHERE x.Gubun = 'R')
                                                 , 'Y'
                                                 , @iUserID
                                                 , Now()
                                                 , null
                                                 , null );";

            return Sql.ExecuteNonQuery(query, param);
        }
        private int deleteRecallGubun(List<MySqlParameter> param)
        {
            string query = @"UPDATE CrmNote
                                SET Valid = 'N'
                                  , UpdID = @iUserID
                                  , UpdDate = now()
                              WHERE ID = @iID
                                AND Gubun = 'R';";
            return Sql.ExecuteNonQuery(query, param);
        }
        private int updateRecallGubun(List<MySqlParameter> param)
        {
            string query = @"UPDATE CrmNote
                                SET Note = @iNote
                                  , UpdID = @iUserID
                                  , UpdDate = Now()
                              WHERE ID = @iID
                                AND Gubun = 'R';";
            return Sql.ExecuteNonQuery(query, param);
        }
        private int updateUseTime(List<MySqlParameter> param)
        {
            string query = @"UPDATE AppointmentSetting
                                SET UseRecallTime = @iUseTime;";
            return Sql.ExecuteNonQuery(query, param);
        }
        private int updateGubunSort(ArrayList param)
        {
            string query = @"UPDATE CrmNote 
								SET DisSeq = @iSeq
							      , UpdID = @iUserID 
								  , UpdDate = Now()  
							  WHERE ID = @iID
                                AND Gubun = @iGubun;";
            return Sql.ExecuteNonQuery(query, param);
        }
        private int updateRecallSort(ArrayList param)
        {
            string query = @"UPDATE EtcCode 
								SET DisSeq = @iSeq
							      , UpdID = @iUserID 
								  , UpdDate = Now()  
							  WHERE Code = @iCode
                                AND SystemID = 'RX'
                                AND CodeKind = @iCodeKind ;";
            return Sql.ExecuteNonQuery(query, param);
        }
        private DataTable getUseTime(List<MySqlParameter> param)
        {
            string query = @"SELECT UseRecallTime
	                    FROM AppointmentSetting;";
            return Sql.ExecuteData(query, param);
        }
        private DataTable getRecallColor()
        {
            string query = @"SELECT '' as Code
                                  , '' as CodeName
                                  , '' as Color
                          UNION ALL
                             SELECT Code
                                  , CodeName
                                  , Color 
                               FROM appcolor 
                              WHERE Valid = 'Y' 
                                AND Gubun = 'B';";
            return Sql.ExecuteData(query, null);
        }
        private DataSet getRecallSetting()
        {
            string query = @"SELECT Code
                           , CodeName
                           , DisSeq
                           , Desc1
                           , Desc2
                           , Desc3
                           , Desc4
                        FROM EtcCode
                       WHERE SystemID = 'RX'
                         AND CodeKind = 'A08'
                         AND IFNULL(UnUseYn,'') <> 'Y'
                         AND Valid = 'Y'
                    ORDER BY DisSeq;

                      SELECT ID
                      	   , Gubun
                           , Note
                           , DisSeq
                        FROM CrmNote
                       WHERE Valid = 'Y'
                         AND Gubun = 'R'
                    ORDER BY DisSeq;

                      SELECT UseRecallTime
	                    FROM AppointmentSetting;";
            return Sql.ExecuteDataSet(query, null);
        }
        #endregion

        #region CRM 포인트 ( getCrmPoint, InsertCrmOption, UpdateCrmOption, DeleteCrmOption, UpdateCrmPoint)
        private DataSet getCrmPoint()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT CrmCode\r\n     , CrmGrade\r\n     , Point\r\n  FROM CrmOption\r\n WHERE Valid = 'Y'\r\n  ORDER BY Point DESC;\r\n\r\n\r\n    SELECT PerPoint\r\n         , MoneyPoint\r\n         , PerMoneyPoint\r\n      FROM CrmPoint;");
            return Sql.ExecuteDataSet(sb.ToString(), null);
        }

        private int InsertCrmOption(List<MySqlParameter> param)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("	INSERT INTO	CrmOption \r\n				(	CrmCode,   CrmGrade,   Point ,Valid,   AddID, 	    AddDate 	)\r\n                SELECT 		(SELECT LPAD(IFNULL(CAST(Max(x.CrmCode) AS UNSIGNED), 0) + 1, '3', '0') FROM CrmOption X ),\r\n					@iCrmGrade, @iPoint, 	'Y',@iUserID, 	    Now(); ");
            return Sql.ExecuteNonQuery(sb.ToString(), param);
        }
        private int UpdateCrmOption(List<MySqlParameter> param)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("	UPDATE 	CrmOption\r\n	SET 	CrmGrade   = @iCrmGrade, Point      = @iPoint, UpdID      = @iUserID, UpdDate    = Now()\r\n	WHERE 	CrmCode    = @iCrmCode  ; ");
            return Sql.ExecuteNonQuery(sb.ToString(), param);
        }
        private int DeleteCrmOption(List<MySqlParameter> param)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("	UPDATE 	CrmOption\r\n	SET 	Valid = 'N', UpdID      = @iUserID, UpdDate    = Now()\r\n	WHERE 	CrmCode    = @iCrmCode  ; ");
            return Sql.ExecuteNonQuery(sb.ToString(), param);
        }
        private int UpdateCrmPoint(List<MySqlParameter> param)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("DELETE FROM crmpoint;\r\n            INSERT INTO	CrmPoint \r\n						(	PerPoint,  MoneyPoint, PerMoneyPoint, AddID, AddDate,UpdID, 	    UpdDate )\r\n			VALUES 		(	 @iPerPoint, @iMoneyPoint,  @iPerMoneyPoint,  '', 	    null,  @iUserID, 	    Now() ) ; ");
            return Sql.ExecuteNonQuery(sb.ToString(), param);
        }
        #endregion
        #region 고객의 소리 설정 ( getCustomerOPSetting )
        private DataSet getCustomerOPSetting(string tag)
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            StringBuilder sb3 = new StringBuilder();
            sb.Append("   \r\n              SELECT CodeName \r\n                       \t   , Code\r\n                           ,  DisSeq\r\n                       \t   , desc1 FROM EtcCode \r\n                       WHERE SystemID = 'RX' \r\n                         AND CodeKind = 'F01' \r\n                         AND UnUseYn <> 'Y' \r\n                    ORDER BY DisSeq, Code;  # 부서");
            sb2.Append("\r\n                      SELECT CodeName\r\n                           , Code\r\n                           , DisSeq\r\n                           , Desc1 \r\n                        FROM EtcCode \r\n                       WHERE SystemID = 'RX' \r\n                         AND CodeKind = 'F02' \r\n                         AND UnUseYn <> 'Y' \r\n                    ORDER BY DisSeq, Code; # 접점  ");
            sb3.Append(" \r\n                         SELECT CASE WHEN Desc1 = '1' THEN '만족'\r\n                                     ELSE '불만족' END as Gubun\r\n                           , Code\r\n                      \t   , CodeName\r\n                           , Desc1\r\n                        FROM EtcCode \r\n                       WHERE SystemID = 'RX' \r\n                         AND CodeKind = 'F03' \r\n                         AND UnUseYn <> 'Y'\r\n                         and valid = 'Y';  ");
            if (tag == "A") return Sql.ExecuteDataSet(sb.ToString() + sb2.ToString() + sb3.ToString(), null);
            else if (tag == "F01") return Sql.ExecuteDataSet(sb.ToString(), null);
            else if (tag == "F02") return Sql.ExecuteDataSet(sb2.ToString(), null);
            else return Sql.ExecuteDataSet(sb3.ToString(), null);
        }
        #endregion
    }
}
