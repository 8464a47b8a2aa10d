/*
 * Shows one patient's CRM summary: a left panel with name, chart number, birth and age, phones,
 * address, doctors, CRM and medical-alert labels and a photo, plus a tab control where each page
 * lists one kind of record for that patient. Open loads only the grid of the currently selected
 * tab, then refreshes the left panel. Changing tabs calls Open again, so each page is queried when
 * it is shown. The patient ID lives on SelectPatient, and Clear swaps in an empty PatientInfo and
 * unbinds everything. PatientTabOnly and PatientInfoOnly hide one half and display a
 * caller-supplied patient object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.Util;
using welroRen;
using iProCloud.DBService;

namespace iProCloud.iProControl.CrmControl
{
    public partial class ucCrmPatientInfo : UserControl
    {
        /// <summary>
        /// Runs the str_CreatePatient stored procedure for GetDataTable.
        /// </summary>
        DBService_RX _dbService = new DBService_RX();
        /// <summary>
        /// Reads and writes SelectPatient.ID. When SelectPatient is null, both accessors call Clear
        /// first, so reading the ID before any patient is set returns an empty string instead of
        /// throwing. Clear assigns SelectPatient before it sets PatientID, so the two do not
        /// recurse.
        /// </summary>
        public string PatientID
        {
            get
            {
                if (SelectPatient == null) Clear();
                return SelectPatient.ID;
            }
            set
            {
                if (SelectPatient == null) Clear();
                SelectPatient.ID = value;
            }
        }

        public Model.PatientInfo SelectPatient { get; set; }
        /// <summary>
        /// When true, getPatientInfo shows SelectPatient as the caller supplied it instead of
        /// rebuilding it from PatientID. Nothing in this class sets it back to false.
        /// </summary>
        private bool NoPatientBind = false;
        public ucCrmPatientInfo()
        {
            InitializeComponent();
        }
        public void Clear()
        {
            SelectPatient = new Model.PatientInfo();
            // The chained assignment also sets PatientID to "" through the setter on the new
            // SelectPatient. A later Open therefore sees an empty ID and only clears again.
            PatientID = lblName.Text = lblChartID.Text = lblBirth.Text = lblCellPhone.Text = lblAddr.Text = lblDoctor.Text
                = lblCrm.Text = lblMA.Text = "";
            // Every grid is unbound, not just the visible one, because Open reloads only the
            // selected tab and would otherwise leave another patient's rows on the other pages.
            grdAll.DataSource = grdAppData.DataSource = 
            grdRecell.DataSource = grdHappyCall.DataSource = grdVoc.DataSource = grdCID.DataSource = grdSMS.DataSource = grdIntro.DataSource = null; ;
            ucSimpleChart1.Clear();
            picPatient.Image = null;
        }
        public void Open()
        {
            // Null or empty ID clears the whole control and skips every query.
            if(string.IsNullOrEmpty(PatientID))
            {
                Clear();
            }
            else
            {
                // PatientInfoOnly hides the tabs, so in that mode only the left panel loads.
                if(tabGroup.Visible)
                {
                    // The indexes follow the page order in the designer's TabPages.AddRange: 0
                    // all, 1 appointments, 2 recall, 3 happy call, 4 VOC, 5 CID, 6 SMS, 7
                    // introductions, 8 treatment summary. Reordering pages means renumbering these
                    // cases.
                    switch (tabGroup.SelectedTabPageIndex)
                    {
                        case 0:
                            getAll();
                            break;
                        case 1:
                            // The tag selects which result set the stored procedure returns for
                            // this patient.
                            grdAppData.DataSource = GetDataTable("A");
                            break;
                        case 2: //리콜
                            grdRecell.DataSource = GetDataTable("R");
                            break;
                        case 3: //해피콜
                            getHappyCall("H");
                            break;
                        case 4: //고객신문고
                            getHappyCall("V");
                            break;
                        case 5: //CID수신내역
                            getCIidList();
                            break;
                        case 6: //SMS전송내역
                            grdSMS.DataSource = GetDataTable("M");
                            break;
                        case 7:
                            getIntroList();
                            break;
                        case 8: //진료요약
                            // The chart control gets its ID set before Open because it loads by
                            // its own PatientID.
                            ucSimpleChart1.PatientID = PatientID;
                            ucSimpleChart1.Open();
                            break;
                    }
                }
                // Runs after the tab load. It returns at once when the panel is hidden, as in
                // PatientTabOnly.
                getPatientInfo();
            }
        }
        /// <summary>
        /// The order matters here. Clear replaces SelectPatient, so the caller's object is assigned
        /// after Clear, and then Open loads the selected tab for it.
        /// </summary>
        public void PatientTabOnly(Model.PatientInfo p_patient)
        {
            NoPatientBind = true;
            pnlPatientInfo.Visible = false;
            Clear();
            SelectPatient = p_patient;
            Open();
        }
        /// <summary>
        /// The panel is docked to Fill so it takes the space of the hidden tab control. Open then
        /// loads only the panel.
        /// </summary>
        public void PatientInfoOnly(Model.PatientInfo p_patient)
        {
            NoPatientBind = true;
            tabGroup.Visible = false;
            pnlPatientInfo.Dock = DockStyle.Fill;
            Clear();
            SelectPatient = p_patient;
            Open();
        }
        void getPatientInfo()
        {
            if (!pnlPatientInfo.Visible) return;
            if(!NoPatientBind)
            SelectPatient = new Model.PatientInfo(PatientID);    
            lblName.Text = SelectPatient.Name;           
            lblChartID.Text = $"{SelectPatient.ChartID}({SelectPatient.UnionType})";
            // The chart label moves right with the name length at 15 px per character. For
            // example, a 3-character name gives x = 160 + 45 = 205.
            lblChartID.Location = new Point(160 + lblName.Text.Length * 15, 19);
            // The birth line is shown as date(age/gender), with the age computed by
            // Util.Common.DisplayAge.
            lblBirth.Text = $"{SelectPatient.BirthDate}({Util.Common.DisplayAge(SelectPatient.BirthDate, "")}/{SelectPatient.Gender})";
            lblCellPhone.Text = $"{SelectPatient.CellPhone}({SelectPatient.GCellPhone})";
            lblAddr.Text = $"{SelectPatient.Addr}";
            try
            {
                // First throws when no doctor matches. The empty catch then leaves the label's
                // current text unchanged.
                lblDoctor.Text = CommonFunction.DoctorList.Where(d => d.DoctorID == SelectPatient.DoctorID).First().Name;
            }catch {}

            try
            {
                // The nurse name is appended after a slash only when a matching entry exists in
                // the same doctor list.
                lblDoctor.Text += "/" + CommonFunction.DoctorList.Where(d => d.DoctorID == SelectPatient.NurseID).First().Name;
            }
            catch { }

            // Only the first element of the medical-alert result is shown.
            lblMA.Text = TXCommon.getMedicalAlert(PatientID)[0];
            try
            {
                List<MySqlParameter> Parameter = new List<MySqlParameter>() { new MySqlParameter("@iID", PatientID) };
                // Rows[0] throws when no valid picture row exists, and the cast fails if the
                // column is not bytes. Either case falls to the catch, which clears the image so
                // the editor's NullText appears.
                object obj = Sql.ExecuteData(@"SELECT Picture FROM Picture WHERE ID = @iID AND Valid = 'Y' ; ", Parameter).Rows[0][0];
                picPatient.Image = Image.FromStream(new System.IO.MemoryStream((byte[])obj));
            }
            catch (Exception) { picPatient.Image = null; }

        }
        void getAppList()
        {
            DataTable tb = GetDataTable("A");
        }
        /// <summary>
        /// Lists the patients whose Introducer row names this patient as InterId. ReceiptPrice is
        /// each introduced patient's sum of valid receipts, or 0 when there are none, and the grid
        /// footer sums that column.
        /// </summary>
        void getIntroList()
        {
            List<MySqlParameter> Parameter = new List<MySqlParameter>() { new MySqlParameter("@iID", PatientID) };
            string sql = @"SELECT DATE_FORMAT(a.FirstDate, '%Y-%m-%d') FirstDate, a.Name, a.ChartID
                                , b.Rst, b.IntroNote, DATE_FORMAT(a.LastDate, '%Y-%m-%d') LastDate 
                                , IFNULL((SELECT SUM(ReceiptPrice) FROM Receipt x WHERE x.Id = a.ID AND x.Valid = 'Y'), 0) ReceiptPrice
                                , a.ID
  FROM Patient a, (
select ID, Rst, IntroNote  from Introducer WHERE InterId = @iID AND Valid = 'Y' ) B
 WHERE a.Id = b.ID; ";
            grdIntro.DataSource = Sql.ExecuteData(sql, Parameter);
        }
        void getHappyCall(string gubun)
        {
            List<MySqlParameter> Parameter = new List<MySqlParameter>() { new MySqlParameter("@iID", PatientID),new MySqlParameter("@iGubun", gubun)};
            string sql = string.Empty;
            // Both queries return the same column names so one column layout fits either grid. The
            // happy-call query fills Kind and KindType with empty strings.
            if (gubun == "H")
                sql = @"SELECT Date_Format(WriteDate, '%Y-%m-%d') WriteDate, Result
                 ,IFNULL((SELECT x.GubunName FROM  happyCallGubun x WHERE x.HappycallGubun = a.HappycallGubun), '') HappycallGubun
                 , HappycallName, CASE WHEN Confirm = 'N' THEN '미완료' WHEN Confirm = 'Y' THEN '완료' ELSE '없음' END Confirm,  Result
                , IFNULL((SELECT x.Name FROM Doctor x WHERE x.DoctorID = a.ConfirmID), '') ConfirmID
                 , '' Kind
                 , '' KindType
            FROM happycall a WHERE ID = @iID AND Gubun = @iGubun AND Valid = 'Y' ;  ";
            else
                sql = @"SELECT Date_Format(WriteDate, '%Y-%m-%d') WriteDate, Result
                     ,IFNULL((SELECT y.GubunName FROM  happyCallGubun y WHERE y.HappycallGubun = a.HappycallGubun), '') HappycallGubun
                     , VocDesc , CASE WHEN Confirm = 'N' THEN '미완료' WHEN Confirm = 'Y' THEN '완료' ELSE '없음' END Confirm,  Result
                    , IFNULL((SELECT x.Name FROM Doctor x WHERE x.DoctorID = a.ConfirmID), '') ConfirmID
                     , x.CodeName Kind
                     , CASE WHEN x.Desc1 = '0' THEN '불만족' ELSE '만족' END KindType
                FROM happycall a , EtcCode x WHERE ID = @iID AND Gubun = @iGubun AND a.Valid = 'Y' AND x.SystemId = 'RX' AND x.CodeKind = 'F03' AND a.Kind = x.Code ;  ";
            if (gubun == "H")
                grdHappyCall.DataSource = Sql.ExecuteData(sql, Parameter);
            else
                grdVoc.DataSource = Sql.ExecuteData(sql, Parameter);
        }
        void getCIidList()
        {
            List<MySqlParameter> Parameter = new List<MySqlParameter>();
            Parameter.Add(new MySqlParameter("@iID", PatientID));
            // The subquery keeps only the highest Seq per Date, Time and PhoneNumber among valid
            // 'P' rows, so repeated entries for one call collapse to a single row. ResponseYN 'Y'
            // shows as complete, and anything else as incomplete.
            string sql = @"SELECT a.Seq
                                     , date_format(a.Date,  '%Y-%m-%d' ) as Date
                                     , a.Time
                                     , a.Gubun
                                     , a.PatientID
                                	 , b.Name
                                     , b.DoctorID as DocName
                                     , CASE WHEN a.ResponseYN = '' THEN '미완료' WHEN a.ResponseYN = 'Y' THEN '완료' ELSE '미완료' END  ResponseYN
                                     , a.Note
                                     , a.Result
                                     , IFNULL((SELECT Name FROM Doctor x WHERE x.DoctorID = a.ConfirmID), '') ConfirmID
                                     ,IFNULL((SELECT CodeName FROM  EtcCode x WHERE x.SystemId = 'RX' AND CodeKind = 'A34' AND x.Code = a.CallGubun), '') ResponseGubun
                                  FROM CID a
                                  join Patient b on a.PatientID = b.ID AND PatientID= @iID AND a.Valid = 'Y'
                                  join (SELECT MAX(x.seq) as Seq
                                		  FROM CID x
                                		 WHERE PatientID= @iID AND x.Valid = 'Y'
                                	       AND x.Gubun = 'P'
                                	  GROUP BY x.Date, x.Time, x.PhoneNumber) c on a.seq = c.seq
                              GROUP BY a.Date, a.Time, a.PhoneNumber;";
            grdCID.DataSource = Sql.ExecuteData(sql, Parameter);
        }
        void getAll()
        {
            // Merges appointments, unbooked visits, CID calls, happy calls and VOC, recalls, sent
            // messages and introductions into one Date/Gubun/Note list, sorted by the formatted
            // date in the first column.
            List<MySqlParameter> Parameter = new List<MySqlParameter>();
            Parameter.Add(new MySqlParameter("@iID", PatientID));
            // The cutoff is one year before now as a culture-dependent short date with dashes
            // removed. For example, a yyyy-MM-dd short date becomes yyyyMMdd.
            Parameter.Add(new MySqlParameter("@iDate", DateTime.Now.AddYears(-1).ToShortDateString().Replace("-","")));
            string sql = @"
            SELECT date_format(AppDate,'%Y-%m-%d')  as Date
                     , ( CASE	WHEN a.ChangeType = '9'
				                THEN ( CASE WHEN (IFNULL(V.ExecuteFlag, 'N') <> 'Y' ) THEN '접수'
                                            ELSE '이행' END)
				                ELSE ( CASE WHEN a.ExecuteFlag = 'B' THEN 'BA'
						                WHEN a.ExecuteFlag = 'C' THEN 'CA'
						                ELSE '' END) END)	  Gubun
	                 , Todo Note
                  FROM AppTime a
                  LEFT JOIN Visit v
                    ON a.Seq = v.AppTimeID
                   AND v.Valid = 'Y'
                 WHERE a.ID = @iID AND a.AppDate>= @iDate  
                   AND IFNULL(a.ValId,'') <> 'N'
                   AND IFNULL(a.ChangeType,'') <> '4'
UNION ALL
 SELECT date_format(V.VisitDate, '%Y-%m-%d')
	        , '미예약방문'
	        , Memo as Todo
        FROM Visit V
        WHERE V.ID = @iID
        AND V.AppTimeID = ''
        AND V.Valid = 'Y'
UNION ALL
SELECT  date_format(a.Date,  '%Y-%m-%d') as Date
            , 'CID' Gubun
            , a.Note
        FROM CID a
        join (SELECT MAX(x.seq) as Seq
	    						  FROM CID x
	    						 WHERE PatientID= @iID  AND x.Valid = 'Y'
	    					       AND x.Gubun = 'P'
	    					  GROUP BY x.Date, x.Time, x.PhoneNumber) b on a.seq = b.seq
        WHERE a.PatientID= @iID AND a.Date >= @iDate AND a.Valid = 'Y' 
    UNION ALL
    SELECT  Date_Format(WriteDate, '%Y-%m-%d') WriteDate
    , CASE WHEN Gubun = 'H' THEN '해피콜' ELSE '신문고' END  Gubun
    , HappycallName Note
    FROM happycall a 
WHERE a.ID= @iID AND a.WriteDate >= @iDate AND a.Valid = 'Y' AND a.Gubun IN ('H', 'V')
    UNION ALL
    SELECT  Date_Format(RecallDate, '%Y-%m-%d') WriteDate
    , '리콜'  Gubun
    , Result Note
    FROM Recall a 
WHERE a.ID= @iID AND a.RecallDate>= @iDate AND a.Valid = 'Y' 
    UNION ALL
    SELECT date_format(a.request_time,  '%Y-%m-%d') as request_time
    , CASE WHEN a.msg_type = '3' AND FileCnt > 0 AND FileSize1 > 0
			THEN 'MMS'
			WHEN a.msg_type = '3'
			THEN 'LMS'
			WHEN a.msg_type = '6'
			THEN '알림톡'
			ELSE 'SMS' END	 Gubun
    , REPLACE(REPLACE(REPLACE(a.text, CONCAT(CHAR(13), CHAR(10)), ' '), CHAR(9), ' '), CHAR(10), ' ') Note    FROM MSG_Result a 
WHERE a.opt_ID= @iID AND a.request_time>= @iDate  
UNION ALL
SELECT DATE_FORMAT(a.FirstDate, '%Y-%m-%d') FirstDate
            , '소개내역' Gubun
            , concat(a.Name, ' [' , a.ChartID, ']', b.Rst)
  FROM Patient a, (
select ID, Rst, IntroNote  from Introducer WHERE InterId = @iID AND Valid = 'Y' ) B
 WHERE a.Id = b.ID and DATE_FORMAT(a.FirstDate, '%Y-%m-%d')  >= @iDate  
order by 1 ; ";

            grdAll.DataSource = Sql.ExecuteData(sql, Parameter);
        }

        /// <summary>
        /// Sends the tag and the patient ID to the str_CreatePatient procedure and returns its
        /// table as it comes back.
        /// </summary>
        DataTable GetDataTable(string tag)
        {
            List<MySqlParameter> Parameter = new List<MySqlParameter>();
            Parameter.Add(new MySqlParameter("@iID", PatientID));
            return _dbService.ExecuteData("str_CreatePatient", tag, Parameter); ;
        }

        /// <summary>
        /// Selecting a page re-runs Open, which loads that page's grid and also refreshes the left
        /// panel.
        /// </summary>
        private void tabGroup_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            Open();
        }
    }
}
