/*
 * Builds the nested helper types behind the patient control. _SettingValues loads every combo
 * lookup table in its constructor, from one multi-statement MySQL batch plus a series of
 * str_ComboBind stored-procedure calls. _HelpForms hides open popups before showing one modally,
 * and _Flags holds per-patient edit state. AppVariables creates all of these together with the
 * patient and insurance managers. Because the _SettingValues constructor queries the database,
 * constructing AppVariables needs a working connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using iProCloud.DBService;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using VALDATEC.IRO;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucPatient : DevExpress.XtraEditors.XtraUserControl, ICommon, ISearchPatient, INewPatient
    {
        #region Private Class

        /// <summary>
        /// Cached lookup data for the control's combos and defaults, filled entirely in the
        /// constructor; DoctorInfo, ManagerSettingInfo, ManagerSortInfo, PictureSizeMode and
        /// UseMedicalExamImg are not assigned here.
        /// </summary>
        private class _SettingValues
        {
            internal DataTable CT_WorkDoctor, CT_Doctor, CT_Refer, CT_Nurse, CT_NewFavoriteAddress, CT_OldFavoriteAddress;
            internal string[] CT_Email;
            internal DataTable ct_SogaeType;
            internal DataTable CT_SogaeType
            {
                get { return ct_SogaeType; }
                set { ct_SogaeType = value; }
            }
            /// <summary>
            /// CT_InsTypeDisplay is declared alongside the others but the constructor does not fill
            /// it.
            /// </summary>
            internal DataTable CT_Tendency, CT_CrmGubun, CT_Counsel, CT_SpecialType1, CT_SpecialType2, CT_SpecialType3, CT_SpecialType4, CT_SpecialType5, CT_SpecialType6, CT_InsType, CT_InsTypeDisplay, CT_RST, CT_NewAddressSetting;
            internal List<DoctorData> DoctorInfo { get; set; }
            internal List<ManagerSetting> ManagerSettingInfo { get; set; }
            internal List<ManagerSort> ManagerSortInfo { get; set; }
            internal string PictureSizeMode; //사진 사이즈모드
            internal bool UseMedicalExamImg;
            internal string DefaultDoctorID;
            internal bool UseKDA;
            internal string ChartFormatType;



            /// <summary>
            /// Runs the batch once and maps result sets by position, so the statements in the batch
            /// and the Tables[n] indexes below must be kept in the same order.
            /// </summary>
            internal _SettingValues()
            {

                DBService_RX rxDBSvc = new DBService_RX();
                // Lines starting with # are MySQL comments and are not executed. Most lists
                // prepend a blank row so a combo can show an empty choice. The trailing ORDER BY
                // sorts the whole UNION, so the blank row lands where its sort values place it,
                // e.g. DisSeq 0 and Code '' ahead of other DisSeq 0 rows. Column names come from
                // the first SELECT, so in the first set the third column is named DisSeq but
                // carries SpecialType.Color.
                string sql = @"SELECT '' CodeName , '0' Code, -1 DisSeq, 0 OrderBy, 'N' UnUseYN UNION ALL 
                           SELECT CodeName , Code, Color, DisSeq OrderBy, CASE WHEN Valid = 'Y' THEN 'N' ELSE 'Y' END as UnUseYN FROM SpecialType ORDER BY OrderBy, Code ; #고객구분1

                           SELECT DoctorID Code, Name CodeName FROM Doctor WHERE Valid = 'Y' AND Gubun = '0' ORDER BY WorkFlag DESC, CodeName ;      # 신규등록시 외 의사

                           #CALL str_ComboBind ('E', 'RX', 'A02', ''); # 고객구분 2
                           #CALL str_ComboBind ('E', 'RX', 'A23', ''); # 고객구분 3
                           #CALL str_ComboBind ('E', 'RX', 'A03', ''); # 고객분류

                           #CALL str_ComboBind ('E', 'RX', 'A18', ''); # 상담구분
                           #CALL str_ComboBind ('E', 'RX', 'A10', ''); # 성향
                           #CALL str_ComboBind ('E', 'RX', 'A22', ''); # 피보험자와의 관계
                           #CALL str_ComboBind ('D', '', '0', '');     # 재직의사
                           #CALL str_ComboBind ('D', '', '3', '');     # 치과위생사

                           SELECT '' CodeName , '' Code, 0 DisSeq, '' Desc2, 'N' UnUseYN UNION ALL 
                           SELECT CodeName , Code, DisSeq, Desc2, UnUseYN FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'A07' ORDER BY DisSeq, Code;    # 내원유형

                           SELECT '' DongNStreet , '' ZipCode, '' Address, '' Si, '' Gu, '' Dong, '' BdNm  UNION ALL 
                           SELECT Dong AS DongNStreet , ZipCode, Address, Si, Gu, DongSt AS Dong, BdNm  FROM Address WHERE Valid = 'Y';  # 즐겨찾는 구 주소  AND IsNewYN = 'N' #20.02.13 통합으로

                           SELECT '' DongNStreet , '' ZipCode, '' Address UNION ALL 
                           SELECT Dong AS DongNStreet , ZipCode, Address FROM Address WHERE Valid = 'Y' AND IsNewYN = 'Y';  # 즐겨찾는 신 주소

                           SELECT UseFlag FROM KDASetting ;          # 구강검진

                           #SELECT PicOpt FROM PatientSetting ;       # 사진 사이즈모드

                           SELECT '' CodeName , '' Code, 0 DisSeq, '' UnUseYn, '' AS Desc4 UNION ALL      # 보험 종별구분
                           SELECT CodeName, Code, DisSeq, UnUseYn, IFNULL(Desc4, '')  AS Desc4 FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A02' ORDER BY DisSeq, Code ;

                           #SELECT 'Y' FROM dbSystem.dbo.tbMenuInfo WHERE FormId = 'CreateMedicalExamImg' AND IsVisible = '1';       # 문진표 사용유무

                           SELECT DoctorId FROM Doctor WHERE DefaultFlag = 'Y';

                           SELECT '' CodeName , '' Code, 0 DisSeq, 'N' UnUseYn, 'Y' AS Desc4 UNION ALL      # 보험 종별구분
                           SELECT CodeName, Code, DisSeq, UnUseYn, IFNULL(Desc4, '')  AS Desc4 FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A02' AND Desc4 = 'Y' ORDER BY DisSeq, Code ;

                           SELECT FormatType FROM ChartFormat;

                           SELECT IFNULL(MAX(Gubun),'API') AS SetName FROM AddrSearchGubun WHERE MacAddress = @MacAddress UNION ALL SELECT Desc1 AS SetName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'A28'  ; #주소검색 관련 설정";

                // Scopes the address-search setting in the last statement to this machine, using
                // the MAC address from ucPatient.GetMacAddress.
                List<MySqlParameter> macParam = new List<MySqlParameter>();
                macParam.Add(new MySqlParameter("@MacAddress", iProCloud.iProControl.RxControl.ucPatient.GetMacAddress()));

                DataSet ds = Util.Sql.ExecuteDataSet(sql, macParam);

                // Tables 0 and 1 map to the SpecialType list and the valid Gubun '0' doctors, in
                // the batch's statement order.
                CT_SpecialType1 = ds.Tables[0];
                CT_Doctor = ds.Tables[1];
                
                // One parameter list is reused for every str_ComboBind call; only the values are
                // changed between calls, so the index positions (1 = system ID, 2 = code kind)
                // must stay fixed.
                List<MySqlParameter> sqlParam = new List<MySqlParameter>();
                sqlParam.Add(new MySqlParameter("@iUnUseYn", ""));
                sqlParam.Add(new MySqlParameter("@iSystemID", "RX"));
                sqlParam.Add(new MySqlParameter("@iCodeKind", "A02"));


                
                CT_SpecialType2 = rxDBSvc.ExecuteData("str_ComboBind", "E", sqlParam);
                // Each reassignment of the code kind must come before its call, because the
                // previous value is still in the list.
                sqlParam[2].Value = "A23";
                CT_SpecialType3 = rxDBSvc.ExecuteData("str_ComboBind", "E", sqlParam);
                sqlParam[2].Value = "A31";
                CT_SpecialType4 = rxDBSvc.ExecuteData("str_ComboBind", "E", sqlParam);
                sqlParam[2].Value = "A32";
                CT_SpecialType5 = rxDBSvc.ExecuteData("str_ComboBind", "E", sqlParam);
                sqlParam[2].Value = "A33";
                CT_SpecialType6 = rxDBSvc.ExecuteData("str_ComboBind", "E", sqlParam);
                sqlParam[2].Value = "A03";
                CT_CrmGubun = rxDBSvc.ExecuteData("str_ComboBind", "E", sqlParam);
                sqlParam[2].Value = "A18";
                CT_Counsel = rxDBSvc.ExecuteData("str_ComboBind", "E", sqlParam);
                sqlParam[2].Value = "A10";
                CT_Tendency = rxDBSvc.ExecuteData("str_ComboBind", "E", sqlParam);
                sqlParam[2].Value = "A22";
                CT_RST = rxDBSvc.ExecuteData("str_ComboBind", "E", sqlParam);

                // The "D" calls come after all "E" calls because the system ID is cleared here and
                // is not restored.
                sqlParam[1].Value = "";
                sqlParam[2].Value = "0";                
                // CT_Refer and CT_WorkDoctor refer to the same DataTable instance, so editing rows
                // in one is visible through the other.
                CT_Refer = CT_WorkDoctor = rxDBSvc.ExecuteData("str_ComboBind", "D", sqlParam);
                sqlParam[2].Value = "3";
                CT_Nurse = rxDBSvc.ExecuteData("str_ComboBind", "D", sqlParam);
                // Tables 2 to 4 are the visit-type codes, all valid favourite addresses, and only
                // the IsNewYN = 'Y' addresses.
                CT_SogaeType = ds.Tables[2];
                CT_OldFavoriteAddress = ds.Tables[3];
                CT_NewFavoriteAddress = ds.Tables[4];
                // The first entry, "direct entry", is a choice for typing a domain by hand; the
                // rest are domain suffixes.
                CT_Email = new string[] { "직접입력", "naver.com", "gmail.com", "daum.net", "hanmail.net", "nate.com", "outlook.com" };

                // UseKDA becomes true whenever KDASetting has any row, whatever its UseFlag value;
                // otherwise it stays false.
                if (ds.Tables[5].Rows.Count > 0)             UseKDA = true;
                CT_InsType = ds.Tables[6];
                // DefaultDoctorID stays null when no doctor has DefaultFlag 'Y'. With several such
                // doctors, the first returned row wins, and with no ORDER BY that order is
                // unspecified.
                if (ds.Tables[7] != null && ds.Tables[7].Rows.Count > 0)                    DefaultDoctorID = ds.Tables[7].Rows[0]["DoctorId"].ToString();
                // Table 8, the Desc4 = 'Y' insurance list, is skipped. This line reads the first
                // row of ChartFormat, so that table needs at least one row or Rows[0] throws.
                ChartFormatType = ds.Tables[9].Rows[0][0].ToString();
                // The first row is MAX(Gubun) for this MAC address, or 'API' when none is stored,
                // and the following rows are the Desc1 values of RX/A28.
                CT_NewAddressSetting = ds.Tables[10];
            }

            /// <summary>
            /// 다량의 이력을 관리함으로, 자주 바뀔 일이 없는 즐찾 주소에 대해서는 Application에서 임시로 가지고 있도록 설정.
            /// </summary>
            internal void ReloadFavoriteAddress()
            {
                // Repeats the batch's old-address query, including the blank first row, so the
                // refreshed table keeps the same columns as Tables[3]; CT_NewFavoriteAddress is
                // not refreshed.
                string sql = "SELECT '' DongNStreet, '' ZipCode, '' Address, '' Si, '' Gu, '' Dong, '' BdNm " +
                             "UNION ALL " +
                             "SELECT Dong AS DongNStreet, ZipCode, Address, Si, Gu, DongSt AS Dong, BdNm " +
                             "FROM Address WHERE Valid = 'Y' ";

                // Replaces the cached table reference instead of merging into it, so anything
                // still bound to the previous DataTable keeps the old rows.
                DataTable ds = Util.Sql.ExecuteData(sql, (List<MySqlParameter>)null);

                CT_OldFavoriteAddress = ds;
            }
        }

        /// <summary>
        /// 팝업폼 Instance를 위한 class
        /// </summary>
        private class _HelpForms
        {
            internal RXPopUp.PatientChartIDChange ChartIDChange;
            internal RXPopUp.PatientNameChange NameChange;
            internal RXPopUp.AskInsCardNum InsCardNum;
            internal RXPopUp.RequestInsQR InsQR;
            internal RXPopUp.ReadPhone PhoneInput;
            internal SearchZipCode ZipCode;
            internal RXPopUp.PatientENameChange ENameChange;

            /// <summary>
            /// Hides whichever of the chart-ID, name, phone, zip-code and English-name popups is
            /// visible, so only one is on screen, then opens the requested form.
            /// </summary>
            internal void Show(Form p_helpForm)
            {
                if (ChartIDChange != null && ChartIDChange.Visible)
                    ChartIDChange.Hide();
                if (NameChange != null && NameChange.Visible)
                    NameChange.Hide();
                if (PhoneInput != null && PhoneInput.Visible)
                    PhoneInput.Hide();
                if (ZipCode != null && ZipCode.Visible)
                    ZipCode.Hide();
                if (ENameChange != null && ENameChange.Visible)
                    ENameChange.Hide();

                // ShowDialog blocks the caller until the user closes the popup.
                p_helpForm.ShowDialog();
            }

            /// <summary>
            /// Closes each of those five popups that has been created; a popup that was never
            /// created stays null and is skipped.
            /// </summary>
            internal void Close()
            {
                if (ChartIDChange != null)
                    ChartIDChange.Close();
                if (NameChange != null)
                    NameChange.Close();
                if (PhoneInput != null)
                    PhoneInput.Close();
                if (ZipCode != null)
                    ZipCode.Close();
                if (ENameChange != null)
                    ENameChange.Close();
            }
        }

        private class _Flags
        {
            internal bool RRNChecked;
            internal bool IsChanged;
            /// <summary>
            /// Starts at 1900-01-01, a fixed early date, rather than DateTime.MinValue.
            /// </summary>
            internal DateTime IsSujinjaDate = Convert.ToDateTime("1900-01-01");
            internal string AppSeq;
            internal bool IsLocked;
            internal bool IsUserChangeUnionType;
            internal bool IsInsCardNum;
        }

        #endregion

        #region Application Variables

        class AppVariables
        {
            internal _SettingValues Setting;
            internal _Flags Flag;
            internal PatientInfoMgr Patient;
            internal InsInfoMgr MediIns;
            internal _HelpForms HelpForms;

            /// <summary>
            /// The setting step inside this constructor runs the database queries, so an exception
            /// there makes the whole container fail to construct.
            /// </summary>
            internal AppVariables()
            {
                MediIns = new InsInfoMgr();
                Setting = new _SettingValues();
                HelpForms = new _HelpForms();
                Flag = new _Flags();
                Patient = new PatientInfoMgr();
            }
        }

        #endregion

        #region EventHandler

        internal class NameExistChangedEventArgs : EventArgs
        {
            internal bool NameExist;

            /// <summary>
            /// Carries only whether a name exists, for handlers of the EventHandleNameExistChanged
            /// delegate.
            /// </summary>
            internal NameExistChangedEventArgs(bool pExist)
            {
                this.NameExist = pExist;
            }
        }
        internal delegate void EventHandleNameExistChanged(object sender, NameExistChangedEventArgs e);

        internal class SettingLoadedEventArgs : EventArgs
        {
            internal bool UseKDA;

            /// <summary>
            /// Passes the loaded UseKDA setting to handlers once settings are available.
            /// </summary>
            internal SettingLoadedEventArgs(bool pUseKDA)
            {
                this.UseKDA = pUseKDA;
            }
        }
        internal delegate void EventHandleSettingLoaded(object sender, SettingLoadedEventArgs e);

        #endregion

        #region Private Class

        /// <summary>
        /// Address parts default to empty strings and NewAddress to false, so unset properties
        /// never return null.
        /// </summary>
        private class AddressDetail
        {
            private bool mNewAddress = false;
            public bool NewAddress { get => mNewAddress; set => mNewAddress = value; }

            private string mSi = string.Empty;
            public string Si { get { return mSi; } set { mSi = value; } }

            private string mGu = string.Empty;
            public string Gu { get { return mGu; } set { mGu = value; } }

            private string mDong = string.Empty;
            public string Dong { get { return mDong; } set { mDong = value; } }

            private string mBdNm = string.Empty;
            public string BdNm { get { return mBdNm; } set { mBdNm = value; } }

            public string Tag = string.Empty;
        }

        #endregion
    }

}
