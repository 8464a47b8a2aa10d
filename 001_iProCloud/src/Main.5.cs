/*
 * Writes audit rows to the worklog, loginlog and personallog tables, and loads startup
 * configuration into shared state: treatment settings, treatment option flags, submenu entries and
 * imaging-program entries, which are then turned into a context menu. Each loader queries the
 * database through Sql and maps the rows into model lists. If the matching child view (chartMain
 * or galreriaMain) is already open, the loader hands it the new list and asks it to reload.
 * GetXRaySetting must run before MakeXRayMenu, because the menu is built only from XRaySettings.
 * The imaging list merges per-machine registry values with database codes, and it writes newly
 * found database entries back to the registry.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraGrid;
using iProCloud.GALRERIA;
using iProCloud.iProControl;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Model;
using static welroRen.VariableMgr;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace iProCloud
{
    public partial class Main : FluentDesignForm, ICommon, ISelectSubMenu, ITXRefresh, ITXSendHistory, IVisit, IRefreshSetting, ISearchPatient, INewPatient, IPatientIdentification, ISelectTabMenu, ITXRefreshTeethStatus, ISelectTitleBarMenu
    {
        /// <summary>
        /// Imaging program entries, in the order GetXRaySetting found them; MakeXRayMenu builds
        /// contXRay from this list. It must already hold a list before GetXRaySetting first runs,
        /// because that method calls Clear on it before anything else.
        /// </summary>
        public static List<XRaySetting> XRaySettings;
        /// <summary>
        /// SubMenu rows that GetMenuInfo keeps after dropping the CallFormIDs hidden for the
        /// current edition and permission.
        /// </summary>
        public static List<MenuInfo> MenuInfos;
        /// <summary>
        /// Written into the PcName column of worklog and personallog rows; loginlog uses
        /// Environment.MachineName instead.
        /// </summary>
        public static string ClientName;
        /// <summary>
        /// Compared by MakeWorkLog and MakeLoginLog against a fixed list to decide whether to skip
        /// logging. It must be non-null when those methods run, because string.Contains throws
        /// ArgumentNullException on a null argument.
        /// </summary>
        private static string MacNo;

        /// <summary>
        /// Base key under HKEY_LOCAL_MACHINE; GetXRaySetting opens its XRay subkey to read and
        /// write the per-machine imaging entries.
        /// </summary>
        public static string RegistryPath { get; set; } = @"SOFTWARE\WOW6432Node\ZalvoDex\iPro6 6.0";

        /// <summary>
        /// Inserts one worklog row stamped with the server's Now(), the logged-in UserID and the
        /// client IP, unless this machine's MacNo appears in the fixed list below. Text values go
        /// in as parameters, while workType and tableID are ints placed straight into the SQL text;
        /// workType 3 and tableID 0 give "Values(..., 3, 0, ...)". workDetail is passed as an
        /// object, so its runtime type decides how the connector stores it.
        /// </summary>
        public static void MakeWorkLog(string formName, string patientID, string chartID, string workData, int workType = -1, int tableID = 0, object workDetail = null)
        {
            // 장비는 log 처리를 안한다.
           
            string MacNos = "1C1B0DDE13C0,04421AED1D4C,7824AF423272,04421A0674F0";
            // Contains is a substring test on the comma-joined string, so a MacNo that matches
            // only part of one entry also returns early and writes nothing. An empty MacNo matches
            // as well, because every string contains the empty string.
            if (MacNos.Contains(Main.MacNo))
                return;

            List<MySqlParameter> sqlParams = new List<MySqlParameter>();
            sqlParams.Add(new MySqlParameter("@iWorkData", workData));
            sqlParams.Add(new MySqlParameter("@iWorkDetail", workDetail));
            // Interpolating with $"{...}" turns a null value into an empty string, so a missing
            // user, patient or chart ID is stored as '' rather than NULL.
            sqlParams.Add(new MySqlParameter("@iLoginID", $"{LoginInfo.UserID}"));
            sqlParams.Add(new MySqlParameter("@iPatientID", $"{patientID}"));
            sqlParams.Add(new MySqlParameter("@iChartID", $"{chartID}"));
            // ClientIP must be set before any log call, since ToString is called on it directly.
            sqlParams.Add(new MySqlParameter("@iIP", ClientIP.ToString()));
            sqlParams.Add(new MySqlParameter("@iPcName", $"{ClientName}"));
            sqlParams.Add(new MySqlParameter("@iFormName", $"{formName}"));
            // The interpolation fills in only workType and tableID. string.Format then gets no
            // arguments and returns the text unchanged.
            string sql = string.Format($@"INSERT INTO worklog (WorkTime, LoginID, PatientID, ChartID, Type, TableID, WorkData, WorkDetail, IP , PcName, FormName)
            Values ( Now(), @iLoginID,  @iPatientID, @iChartID, {workType},  {tableID},  @iWorkData, @iWorkDetail,  @iIP ,  @iPcName , @iFormName ) ;     ");
            // WorkTime comes from the database's Now(), so it follows the server clock, not this
            // PC's clock.
            Sql.ExecuteNonQuery(sql, sqlParams);
        }

        /// <summary>
        /// Inserts one loginlog row with the login type code, LoginInfo.LoginID (not UserID as in
        /// the other two logs), this PC's name and IP, and optional free text. Like MakeWorkLog, it
        /// does nothing on machines in the fixed list.
        /// </summary>
        public static void MakeLoginLog(int loginType, string loginData = "")
        {
            string MacNos = "1C1B0DDE13C0,04421AED1D4C,7824AF423272,04421A0674F0";
            // This is the same substring test as in MakeWorkLog, but the two lists are separate
            // literals, so a change to the list has to be made in both methods.
            if (MacNos.Contains(Main.MacNo))
                return;

            List<MySqlParameter> sqlParams = new List<MySqlParameter>();
            sqlParams.Add(new MySqlParameter("@iLoginID", LoginInfo.LoginID));
            sqlParams.Add(new MySqlParameter("@iLoginType", loginType));
            // Uses Environment.MachineName directly, not ClientName as the worklog and personallog
            // rows do.
            sqlParams.Add(new MySqlParameter("@iPCName", Environment.MachineName));
            sqlParams.Add(new MySqlParameter("@iIP", ClientIP.ToString()));
            sqlParams.Add(new MySqlParameter("@iLoginData", loginData));

            // LoginTime uses the server's Now(); every other value, including loginType, is bound
            // as a parameter.
            string sql = @"INSERT INTO loginlog (LoginType, LoginTime, LoginID, IP, PcName, LoginData)
                           VALUES(@iLoginType, Now(), @iLoginID, @iIP, @iPCName, @iLoginData) ";
            Sql.ExecuteNonQuery(sql, sqlParams);
        }

        // ----------------------------------------------------------------------------------
        // * Personal log 테이블
        public static void MakePersonalLog(string patientID, string chartID, string workData, int workType = -1, int tableID = 0, object workDetail = null)
        {
            // Writes one personallog row with the same user, patient, chart, IP and PcName values
            // as MakeWorkLog. It has no machine check and stores no table ID, detail or form name.
            // workType goes into Type and workData into Data; tableID and workDetail are accepted
            // but not written.
            List<MySqlParameter> sqlParams = new List<MySqlParameter>();
            sqlParams.Add(new MySqlParameter("@iWorkData", workData));
            sqlParams.Add(new MySqlParameter("@iLoginID", $"{LoginInfo.UserID}"));
            sqlParams.Add(new MySqlParameter("@iPatientID", $"{patientID}"));
            sqlParams.Add(new MySqlParameter("@iChartID", $"{chartID}"));
            sqlParams.Add(new MySqlParameter("@iIP", ClientIP.ToString()));
            sqlParams.Add(new MySqlParameter("@iPcName", $"{ClientName}"));

            // workType is the only value placed into the SQL text; every other column is a
            // parameter or Now().
            string sql = string.Format($@"INSERT INTO personallog (WorkTime, LoginID, PatientID, ChartID, Type, Data, IP, PcName)  
            Values ( Now(), @iLoginID,  @iPatientID,   @iChartID, {workType},   @iWorkData, @iIP,   @iPcName ) ;     ");
            Sql.ExecuteNonQuery(sql, sqlParams);
        }

        /// <summary>
        /// Rebuilds TxSettingItems from three result sets joined with UNION ALL. If the chart view
        /// is open, it hands that view the new list and reloads it. Rows keep the order the
        /// database returns; nothing here sorts by Sort.
        /// </summary>
        private void LoadTXSetting()
        {
            // First part: settings of Gubun 0 doctors who either have Workflag 1, or have Workflag
            // 0 with an empty RetireDate or one not before today, compared as text in yymmdd form.
            // Second part: the rows under DoctorID 'Default'. Third part: nine fixed EtcCode codes
            // turned into rows with DoctorID '', Gubun 'T', InputType 0, ChartShowYn 'N' and
            // ListColor -1. Columns match by position, so Valid fills UseYn, Desc2 fills
            // KindColor, DisSeq fills Sort and Desc5 fills DefaultSetUse.
            string sql = string.Format(@"SELECT a.DoctorID,  a.Gubun, Code, CodeName, InputType, ChartShowYn, UseYn, KindColor, ListColor, SetValue, Sort , DefaultSetUse, a.FilterYn, IFNULL(a.DefaultUse, 'N') DefaultUse
FROM TxSetting a , Doctor b  WHERE a.DoctorID=b.DoctorID  AND b.Gubun = 0 AND (Workflag = 1 OR (Workflag = 0 AND (ifnull(RetireDate, '') = '' or RetireDate >= date_format(now(), '%y%m%d')) ) )
UNION ALL SELECT  DoctorID,  Gubun, Code, CodeName, InputType, ChartShowYn, UseYn, KindColor, ListColor, SetValue, Sort , DefaultSetUse, FilterYn, IFNULL(DefaultUse, 'N') FROM TxSetting WHERE DoctorID = 'Default'
UNION ALL SELECT '', 'T', Code, CodeName, 0, 'N', Valid, Desc2, -1, '', DisSeq, Desc5 DefaultSetUse , '' FilterYn, '' DefaultUse  FROM EtcCode WHERE SystemID = 'TX' AND CodeKind= 'J01' AND Code in ( '003', '035', '042', '009', '033', '044', '045', '046', '047')   ; ");

            DataTable dt = Sql.ExecuteData(sql, null);

            TxSettingItems = new List<TxSettingItem>();

            // Each text column is read with ToString, so a NULL becomes an empty string. Sort is
            // the exception: Convert.ToInt32 throws InvalidCastException on DBNull, so every row
            // must have a Sort value.
            TxSettingItems = (from DataRow dr in dt.Rows
                          select new TxSettingItem
                          {
                              DoctorID = dr["DoctorID"].ToString(),
                              Gubun = dr["Gubun"].ToString(),
                              Code = dr["Code"].ToString(),
                              CodeName = dr["CodeName"].ToString(),
                              InputType = dr["InputType"].ToString(),
                              ChartShowYn = dr["ChartShowYn"].ToString(),
                              UseYn = dr["UseYn"].ToString(),
                              FilterYn = dr["FilterYn"].ToString(),
                              KindColor = dr["KindColor"].ToString(),
                              ListColor = dr["ListColor"].ToString(),
                              SetValue = dr["SetValue"].ToString(),
                              Sort = Convert.ToInt32(dr["Sort"]),
                              DefaultSetUse = dr["DefaultSetUse"].ToString(),
                              DefaultUse = dr["DefaultUse"].ToString()

                          }).ToList();

            // The rows have already been copied into TxSettingItem objects, so the table can be
            // released here.
            dt.Dispose();

            // chartMain is null until that view is created. Once it exists, it receives the same
            // list reference as TxSettingItems, and LoadSetting then applies it.
            if (chartMain != null)
            {
                chartMain.txSettingItems = TxSettingItems;
                chartMain.LoadSetting();
               
            }

        }

        /// <summary>
        /// Loads treatment option flags into GalreriaSettingItems, one item per GalreriaSetting
        /// row, and pushes them to the view when it is open.
        /// </summary>
        private void LoadGalreriaTreatSetting()
        {
            // The second statement returns the default values 'N' and 'YYNY' once for each
            // GalreriaSetting row. If GalreriaSetting is empty, both result sets are empty and
            // GalreriaSettingItems ends up as an empty list.
            string sql = @"SELECT IFNULL(AddTreat, 'N') AddTreat, IFNULL(ShowAlert, 'YYNY') as ShowAlert  FROM GalreriaSetting; ";
            sql += @"SELECT 'N' AddTreat, 'YYNY' ShowAlert FROM GalreriaSetting; ";

            // Both SELECT statements are sent as one batch and come back as two tables, in the
            // order they were written.
            DataSet ds = Sql.ExecuteDataSet(sql, null);
            DataTable dt = null;
            if (ds.Tables[0].Rows.Count > 0)
                dt = ds.Tables[0];
            else
                dt = ds.Tables[1];

            GalreriaSettingItems = (from DataRow dr in dt.Rows
                              select new GalreriaTreatSetting
                              {
                                  // A flag is true only for an exact "Y". ShowAlert holds one
                                  // letter per flag by position, so "YYNY" gives SilkUseChk true,
                                  // BurrUseChk true, DentImpChk false and MedicineChk true. IFNULL
                                  // covers only NULL, so a stored ShowAlert shorter than four
                                  // characters makes Substring throw ArgumentOutOfRangeException.
                                  AddTreat = dr["AddTreat"].ToString().Equals("Y"),
                                  SilkUseChk = dr["ShowAlert"].ToString().Substring(0, 1).Equals("Y"),
                                  BurrUseChk = dr["ShowAlert"].ToString().Substring(1, 1).Equals("Y"),
                                  DentImpChk = dr["ShowAlert"].ToString().Substring(2, 1).Equals("Y"),
                                  MedicineChk = dr["ShowAlert"].ToString().Substring(3, 1).Equals("Y")

                              }).ToList();

            dt.Dispose();

            // galreriaMain is null until the infection-control treatment view exists. The view is
            // refreshed only if it is already open.
            if (galreriaMain != null)
            {
                galreriaMain.GalreriaSettingItems = GalreriaSettingItems;
                galreriaMain.mfnTreatOptionSet();
            }

        }

        /// <summary>
        /// Fills MenuInfos from every SubMenu row except those whose CallFormID is found in the
        /// comma-joined string formID. In editions whose gVersion ends in 'S', a fixed set of chart
        /// and upload forms plus ReadCustomerSql is excluded. Other editions exclude only
        /// ReadCustomerSql, and only when REXAuthor.CustomerSql is false.
        /// </summary>
        private void GetMenuInfo()
        {
            DataTable dt = Sql.ExecuteData("SELECT * FROM SubMenu; ", null);
            if (ClinicInfo.gVersion.EndsWith("S"))
            {
                string formID = "CreateOrthoChart,CreateRefer,CreateTxPlan,CreateOral,CreatePerioChart,CreatePulpTest,CreateRootPipeTreat,CreateUploadImageFile,ReadCustomerSql";
                // formID.Contains is a substring test, so a CallFormID that is only part of a
                // listed name is dropped too; a CallFormID of "Create", for example, would be
                // excluded. Field<string> returns null for a NULL CallFormID, and Contains then
                // throws ArgumentNullException.
                MenuInfos = (from DataRow dr in dt.Rows where !formID.Contains(dr.Field<string>("CallFormID"))
                             select new MenuInfo
                             {
                                 MenuID = dr["FormID"].ToString(),
                                 CallFormID = dr["CallFormID"].ToString(),
                                 CallFormName = dr["CallFormName"].ToString(),
                                 MenuType = dr["MenuType"].ToString(),
                                 Sort = Convert.ToInt32(dr["Sort"])
                             }).ToList();
            }
            else
            {
                // When CustomerSql is allowed, formID stays empty. Then only rows whose CallFormID
                // is itself empty are filtered out, because an empty string contains nothing but
                // the empty string.
                string formID = string.Empty;
                if (!REXAuthor.CustomerSql)
                    formID = "ReadCustomerSql";

                MenuInfos = (from DataRow dr in dt.Rows where !formID.Contains(dr.Field<string>("CallFormID"))
                             select new MenuInfo
                             {
                                 MenuID = dr["FormID"].ToString(),
                                 CallFormID = dr["CallFormID"].ToString(),
                                 CallFormName = dr["CallFormName"].ToString(),
                                 MenuType = dr["MenuType"].ToString(),
                                 Sort = Convert.ToInt32(dr["Sort"])
                             }).ToList();
            }

        }
        /// <summary>
        /// Builds XRaySettings for this PC. Without an XRay registry key, the list comes straight
        /// from EtcCode rows with SystemID 'JX' and CodeKind 'E02'. With the key, each registry
        /// value XRayNNN that exists adds one entry, in the fixed order below. After that, database
        /// codes not yet in the list are added if their program file exists, and they are copied
        /// into the registry.
        /// </summary>
        private void GetXRaySetting()
        {
            // In both branches, Desc1 holds the program path and Desc2 to Desc4 hold the extra
            // values. The query runs before the registry check because both branches use its rows.
            DataTable dt = Sql.ExecuteData("SELECT Code, CodeName, Desc1, Desc2, Desc3, Desc4, Desc5, Desc6 FROM EtcCode WHERE SystemID = 'JX'  AND CodeKind = 'E02'; ", null);

            // The key is opened writable because the database fallback at the end writes values
            // back. OpenSubKey throws SecurityException if the process lacks write access to this
            // HKEY_LOCAL_MACHINE key.
            RegistryKey rKey = Registry.LocalMachine.OpenSubKey(RegistryPath + "\\XRay", true);

            // Clear runs before the null check, so the list is emptied in both branches; the
            // no-key branch then replaces the list object itself.
            XRaySettings.Clear();

            if(rKey == null)
            {
                // Every database row is taken as it is, without checking that its Desc1 path
                // exists. Desc5 and Desc6 are selected but not mapped.
                XRaySettings = (from DataRow dr in dt.Rows
                                select new XRaySetting
                                {
                                    Code = dr["Code"].ToString(),
                                    Name = dr["CodeName"].ToString(),
                                    Path = dr["Desc1"].ToString(),
                                    EtcInfo1 = dr["Desc2"].ToString(),
                                    EtcInfo2 = dr["Desc3"].ToString(),
                                    EtcInfo3 = dr["Desc4"].ToString()

                                }).ToList();
            }
            else
            {
                // Entry 001 only records that the value exists: its Path stays empty, and
                // MakeXRayMenu leaves code 001 out of the menu.
                Object obj = rKey.GetValue("XRay001");
                if (obj != null)
                {
                    XRaySetting pmDent = new XRaySetting();
                    pmDent.Code = "001";
                    pmDent.Name = "Dentian";
                    pmDent.Path = "";
                    XRaySettings.Add(pmDent);
                }
                // Each block below follows one pattern. If the value XRayNNN exists, its data
                // becomes Path and the entry is added with a fixed Name. Optional XRayNNNEtc1 to
                // Etc3 values, where a block reads them, fill EtcInfo1 to EtcInfo3.
                obj = rKey.GetValue("XRay000");
                if (obj != null)
                {                   
                    XRaySetting pmImage = new XRaySetting();
                    pmImage.Code = "000";
                    pmImage.Name = "이미지 촬영";
                    pmImage.Path = obj.ToString();
                    XRaySettings.Add(pmImage);
                }
                obj = rKey.GetValue("XRay002");
                if (obj != null)
                {
                   
                    XRaySetting pmPiView = new XRaySetting();
                    pmPiView.Code = "002";
                    pmPiView.Name = "PiView";
                    pmPiView.Path = obj.ToString();
                    XRaySettings.Add(pmPiView);
                }
                   
                obj = rKey.GetValue("XRay003");
                if (obj != null)
                {                    
                    XRaySetting pmTrophy = new XRaySetting();
                    pmTrophy.Code = "003";
                    pmTrophy.Name = "Trophy";
                    pmTrophy.Path = obj.ToString();
                    // A missing extra value becomes an empty string, so the EtcInfo fields read
                    // here are never null for this code.
                    obj = rKey.GetValue("XRay003Etc1");
                    pmTrophy.EtcInfo1 = obj == null ? "" :obj.ToString();
                    obj = rKey.GetValue("XRay003Etc2");
                    pmTrophy.EtcInfo2 = obj == null ? "" : obj.ToString();
                    obj = rKey.GetValue("XRay003Etc3");
                    pmTrophy.EtcInfo3 = obj == null ? "" : obj.ToString();
                    XRaySettings.Add(pmTrophy);
                }
                   
                obj = rKey.GetValue("XRay010");
                if (obj != null)
                {
                    XRaySetting pmTrophy = new XRaySetting();
                    pmTrophy.Code = "010";
                    pmTrophy.Name = "Trophy";
                    pmTrophy.Path = obj.ToString();
                    obj = rKey.GetValue("XRay010Etc1");
                    pmTrophy.EtcInfo1 = obj == null ? "" : obj.ToString();
                    obj = rKey.GetValue("XRay010Etc2");
                    pmTrophy.EtcInfo2 = obj == null ? "" : obj.ToString();
                    obj = rKey.GetValue("XRay010Etc3");
                    pmTrophy.EtcInfo3 = obj == null ? "" : obj.ToString();                  
                }

                obj = rKey.GetValue("XRay004");
                if (obj != null)
                {
                   
                    XRaySetting pmPlanMeca = new XRaySetting();
                    pmPlanMeca.Code = "004";
                    pmPlanMeca.Name = "PlanMeca";
                    pmPlanMeca.Path = obj.ToString();
                    XRaySettings.Add(pmPlanMeca);
                }   
                   
                obj = rKey.GetValue("XRay005");
                if (obj != null)
                {

                    XRaySetting ramySine = new XRaySetting();
                    ramySine.Code = "005";
                    ramySine.Name = "RamyPACS";
                    ramySine.Path = obj.ToString();
                    XRaySettings.Add(ramySine);
                }
                                        
                obj = rKey.GetValue("XRay006");
                if (obj != null)
                {
                   
                    XRaySetting pointNix = new XRaySetting();
                    pointNix.Code = "006";
                    pointNix.Name = "PointNix";
                    pointNix.Path = obj.ToString();
                    XRaySettings.Add(pointNix);
                }
                    
                obj = rKey.GetValue("XRay007");
                if (obj != null)
                {
                    
                    
                    XRaySetting sidexis = new XRaySetting();
                    sidexis.Code = "007";
                    sidexis.Name = "Sidexis";
                    sidexis.Path = obj.ToString();

                    // This code reads only two extra values; EtcInfo3 is not set here.
                    obj = rKey.GetValue("XRay007Etc1");
                    sidexis.EtcInfo1 = obj == null ? "" : obj.ToString();
                    obj = rKey.GetValue("XRay007Etc2");
                    sidexis.EtcInfo2 = obj == null ? "" : obj.ToString();
                    XRaySettings.Add(sidexis);
                   
                }

                obj = rKey.GetValue("XRay008");
                if (obj != null)
                {                    
                    XRaySetting cliniView = new XRaySetting();
                    cliniView.Code = "008";
                    cliniView.Name = "CliniView";
                    cliniView.Path = obj.ToString();
                    XRaySettings.Add(cliniView);
                                    
                }

                obj = rKey.GetValue("XRay009");
                if (obj != null)
                {
                   
                    XRaySetting digiX = new XRaySetting();
                    digiX.Code = "009";
                    digiX.Name = "Digi-X";
                    digiX.Path = obj.ToString();

                    obj = rKey.GetValue("XRay009Etc1");
                    digiX.EtcInfo1 = obj == null ? "" : obj.ToString();
                    XRaySettings.Add(digiX);

                }
               
                obj = rKey.GetValue("XRay011");
                if (obj != null)
                {                    
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "011";
                    cbo.Name = "Genoray";
                    cbo.Path = obj.ToString();
                    obj = rKey.GetValue("XRay011Etc1");
                    cbo.EtcInfo1 = obj == null ? "" : obj.ToString();
                    XRaySettings.Add(cbo);
                }
                
                obj = rKey.GetValue("XRay019");
                if (obj != null)
                {
                   
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "019";
                    cbo.Name = "VCeph";
                    cbo.Path = obj.ToString();
                    XRaySettings.Add(cbo);
                }
                   
                obj = rKey.GetValue("XRay020");
                if (obj != null)
                {                    
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "020";
                    cbo.Name = "PapayaOP";
                    cbo.Path = obj.ToString();
                    XRaySettings.Add(cbo);
                }
                    
                obj = rKey.GetValue("XRay012");
                if (obj != null)
                {
                   
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "012";
                    cbo.Name = "DicomGateway";
                    cbo.Path = obj.ToString();
                    XRaySettings.Add(cbo);
                }
                    
                obj = rKey.GetValue("XRay013");
                if (obj != null)
                {                  
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "013";
                    cbo.Name = "EasyDent4";
                    cbo.Path = obj.ToString();
                    obj = rKey.GetValue("XRay013Etc1");
                    cbo.EtcInfo1 = obj != null ? obj.ToString() : "";
                    XRaySettings.Add(cbo);

                }
                
                obj = rKey.GetValue("XRay014");
                if (obj != null)
                {
                    
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "014";
                    cbo.Name = "WillMaster";
                    cbo.Path = obj.ToString();
                    obj = rKey.GetValue("XRay014Etc1");
                    cbo.EtcInfo1 = obj != null ? obj.ToString() : "";
                    XRaySettings.Add(cbo);

                }
                    
                obj = rKey.GetValue("XRay015");
                if (obj != null)
                {                   
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "015";
                    cbo.Name = "SUNI(SDR)";
                    cbo.Path = obj.ToString();
                    XRaySettings.Add(cbo);                    
                }
                   
                obj = rKey.GetValue("XRay016");
                if (obj != null)
                {
                    
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "016";
                    cbo.Name = "DIGORA";
                    cbo.Path = obj.ToString();
                    XRaySettings.Add(cbo);

                }
                    
                obj = rKey.GetValue("XRay017");
                if (obj != null)
                {
                    
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "017";
                    cbo.Name = "Pax-i";
                    cbo.Path = obj.ToString();
                    XRaySettings.Add(cbo);

                }
                   
                obj = rKey.GetValue("XRay018");
                if (obj != null)
                {
                   
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "018";
                    cbo.Name = "Gendex";
                    cbo.Path = obj.ToString();
                    XRaySettings.Add(cbo);

                }
                
                obj = rKey.GetValue("XRay021");
                if (obj != null)
                {                    
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "021";
                    cbo.Name = "JellaView";
                    cbo.Path = obj.ToString();
                    XRaySettings.Add(cbo);
                }                  
                    
                obj = rKey.GetValue("XRay022");
                if (obj != null)
                {
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "022";
                    cbo.Name = "Ray SmartDent";
                    cbo.Path = obj.ToString();
                    obj = rKey.GetValue("XRay022Etc1");
                    cbo.EtcInfo1 = obj != null ? obj.ToString() : "";
                    // EtcInfo2 is filled from the Etc3 value, not the Etc2 value, and defaults to
                    // "N" instead of an empty string when that value is absent.
                    obj = rKey.GetValue("XRay022Etc3");
                    cbo.EtcInfo2 = obj == null ? "N" : obj.ToString();

                    XRaySettings.Add(cbo);
                }
                      
                obj = rKey.GetValue("XRay023");
                if (obj != null)
                {
                  
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "023";
                    cbo.Name = "XVision";
                    cbo.Path = obj.ToString();
                    XRaySettings.Add(cbo);
                }
                    
                obj = rKey.GetValue("XRay024");
                if (obj != null)
                {
                    
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "024";
                    cbo.Name = "Rainbow";
                    cbo.Path = obj.ToString();
                    XRaySettings.Add(cbo);
                }
                   
                obj = rKey.GetValue("XRay025");
                if (obj != null)
                {
                    
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "025";
                    cbo.Name = "INFINITT_ZENROZO";
                    cbo.Path = obj.ToString();
                    XRaySettings.Add(cbo);
                }

                obj = rKey.GetValue("XRay026");
                if (obj != null)
                {                   
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "026";
                    cbo.Name = "Carestream";
                    cbo.Path = obj.ToString();
                    obj = rKey.GetValue("XRay026Etc1");
                    cbo.EtcInfo1 = obj != null ? obj.ToString() : "";
                    XRaySettings.Add(cbo);

                }

                obj = rKey.GetValue("XRay027");
                if (obj != null)
                {
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "027";
                    cbo.Name = "One2";
                    cbo.Path = obj.ToString();
                    XRaySettings.Add(cbo);

                }

                obj = rKey.GetValue("XRay028");
                if (obj != null)
                {
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "028";
                    cbo.Name = "Medit";
                    cbo.Path = obj.ToString();
                    XRaySettings.Add(cbo);
                }

                // Codes 0221 to 0225 take their display name from an XRayNNNName value instead of
                // a fixed name. That value must exist whenever the path value does, because
                // ToString is called on it without a null check.
                obj = rKey.GetValue("XRay0221");
                if (obj != null)
                {
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "0221";                   
                    cbo.Path = obj.ToString();
                    obj = rKey.GetValue("XRay0221Name");
                    cbo.Name = obj.ToString();
                    obj = rKey.GetValue("XRay0221Etc1");
                    cbo.EtcInfo1 = obj != null ? obj.ToString() : "";
                    XRaySettings.Add(cbo);
                }
                obj = rKey.GetValue("XRay0222");
                if (obj != null)
                {
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "0222";
                    cbo.Path = obj.ToString();
                    obj = rKey.GetValue("XRay0222Name");
                    cbo.Name = obj.ToString();
                    obj = rKey.GetValue("XRay0222Etc1");
                    cbo.EtcInfo1 = obj != null ? obj.ToString() : "";
                    XRaySettings.Add(cbo);
                }
                obj = rKey.GetValue("XRay0223");
                if (obj != null)
                {
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "0223";
                    cbo.Path = obj.ToString();
                    obj = rKey.GetValue("XRay0223Name");
                    cbo.Name = obj.ToString();
                    obj = rKey.GetValue("XRay0223Etc1");
                    cbo.EtcInfo1 = obj != null ? obj.ToString() : "";
                    XRaySettings.Add(cbo);
                }

                obj = rKey.GetValue("XRay0224");
                if (obj != null)
                {
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "0224";                   
                    cbo.Path = obj.ToString();
                    obj = rKey.GetValue("XRay0224Name");
                    cbo.Name = obj.ToString();
                    obj = rKey.GetValue("XRay0224Etc1");
                    cbo.EtcInfo1 = obj != null ? obj.ToString() : "";
                    XRaySettings.Add(cbo);
                }

                obj = rKey.GetValue("XRay0225");
                if (obj != null)
                {
                    XRaySetting cbo = new XRaySetting();
                    cbo.Code = "0225";
                    cbo.Path = obj.ToString();
                    obj = rKey.GetValue("XRay0225Name");
                    cbo.Name = obj.ToString();
                    obj = rKey.GetValue("XRay0225Etc1");
                    cbo.EtcInfo1 = obj != null ? obj.ToString() : "";
                    XRaySettings.Add(cbo);
                }

                // Adds database codes the registry did not supply; registry entries win for any
                // shared Code. For example, a row with Code 004 is skipped if XRay004 was read
                // above. Otherwise, if its Desc1 names an existing file, it is added at the end of
                // the list and written back as XRay004 and XRay004Etc1 to Etc3.
                foreach (DataRow dr in dt.Rows)
                {
                    if (XRaySettings.Where(x => x.Code == dr["Code"].ToString()).Count() == 0)
                    {
                        // A row whose Desc1 is not an existing file is skipped, so it reaches
                        // neither the menu nor the registry.
                        if (File.Exists(dr["Desc1"].ToString()))
                        {
                            XRaySetting cbo = new XRaySetting();
                            cbo.Code = dr["Code"].ToString();
                            cbo.Name = dr["CodeName"].ToString();
                            cbo.Path = dr["Desc1"].ToString();
                            cbo.EtcInfo1 = dr["Desc2"].ToString();
                            cbo.EtcInfo2 = dr["Desc3"].ToString();
                            cbo.EtcInfo3 = dr["Desc4"].ToString();
                            XRaySettings.Add(cbo);

                            // After this write-back, the next load reads this code in the registry
                            // branch; the Etc values are stored even when they are empty.
                            rKey.SetValue("XRay" + dr["Code"].ToString(), cbo.Path);
                            rKey.SetValue("XRay" + dr["Code"].ToString() + "Etc1", cbo.EtcInfo1);
                            rKey.SetValue("XRay" + dr["Code"].ToString() + "Etc2", cbo.EtcInfo2);
                            rKey.SetValue("XRay" + dr["Code"].ToString() + "Etc3", cbo.EtcInfo3);
                        }

                    }
                }
            }           
           
            // rKey is null in the database-only branch, which is why the check comes before
            // Dispose.
            if(rKey != null)
                rKey.Dispose();
            

        }
        /// <summary>
        /// Rebuilds the contXRay menu from XRaySettings in list order, one item per entry except
        /// code 001. Each item shows Name, uses Name as its control name, stores Code in Tag and
        /// shares the XrayMenu_Click handler. Clear runs first so that repeated calls do not
        /// duplicate items.
        /// </summary>
        private void MakeXRayMenu()
        {
            contXRay.Items.Clear();

            foreach (XRaySetting xs in XRaySettings)
            {
                if (xs.Code == "001")
                    continue;
                else
                {
                    ToolStripMenuItem item = new ToolStripMenuItem(xs.Name);
                    item.Name = xs.Name;
                    // Tag carries the code that XrayMenu_Click passes on. Name alone may not
                    // identify an entry, because codes 0221 to 0225 take their names from the
                    // registry.
                    item.Tag = xs.Code;
                    item.Click += new EventHandler(XrayMenu_Click);
                    item.Font = fontMenu;
                    contXRay.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Handles a click on any imaging menu item by passing its visible text and the code from
        /// Tag to AnotherImgExe. An item without a Tag does nothing.
        /// </summary>
        private void XrayMenu_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;

            if (item.Tag == null) return;
            AnotherImgExe(item.Text, item.Tag.ToString());
        }
    }
}
