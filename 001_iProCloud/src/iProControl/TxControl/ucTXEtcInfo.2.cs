/*
 * Loads the side panels of this control from MySQL around a selected patient: the visit list for a
 * chosen day, the appointment list for a chosen day, the patient's family group, receipt totals
 * with the outstanding balance, the ten latest appointments, the latest chart image and exam rows.
 * The Open methods run their own SQL through Sql.ExecuteData, Sql.ExecuteDataSet or _dbEtcInfo and
 * bind the result to a grid or picture box. Most of them read the shared patientInfo field and
 * return early when it is null or its ID is blank. The visit and appointment lists narrow rows
 * client-side, first by status check boxes, then by the doctors in SelectDoctors, and finally
 * focus the row whose ID matches patientInfo.ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using iProCloud.Util;
using iProCloud.Model;

namespace iProCloud.iProControl.TxControl
{
    public partial class ucTXEtcInfo : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Loads the visits for the date in dteVisit into GrdVisit, narrows them by state and
        /// doctor, and re-focuses the current patient. It returns true on every path.
        /// </summary>
        private bool visitOpen()
        {

            // Subquery b keeps valid visits of the day whose ExecuteFlag is not Y. Its DelayTime
            // is the number of minutes from the booked appointment or recall time to the visit
            // time, for example booked 10:00 and visited 10:25 gives 25, and it is '0' when there
            // is no AppTimeID. StateOrder ranks waiting 1, treating 2, treatment closed 3 and gone
            // home 4, so the ORDER BY lists waiting patients first. Status splits new and
            // returning patients by whether FirstDate equals VisitDate, and booked and same-day
            // visits by AppTimeID > 0.
            string sSql = 
                @"	SELECT	a.ID
		,	a.ChartID
		,	a.Name
		, b.VisitTime
        , b.VisitDate
		,	(	SELECT	Name
				  FROM	Doctor x
				 WHERE	x.DoctorID = b.DoctorID)   Doctor	
		,	(	SELECT	Name
				  FROM	Doctor x
				 WHERE	x.DoctorID = b.NurseID)   Nurse	

		,	( SELECT ( CASE	WHEN VisitTodoFlag = 'Y'
							THEN REPLACE(b.Memo, CHAR(13)+CHAR(10), ' ')
							ELSE ( CASE	WHEN  b.Gubun = 'A'
										THEN (	SELECT	REPLACE(c.Todo, CHAR(13)+CHAR(10), ' ')
												  FROM	AppTime c
												 WHERE	c.Seq = b.AppTimeID )
										WHEN  b.Gubun = 'B'  
										THEN (	SELECT	REPLACE(c.Todo, CHAR(13)+CHAR(10), ' ')
												  FROM	Recall c
												 WHERE c.RecallID = b.AppTimeID )
										ELSE '' END )
							END )
			   FROM	AppointmentSetting )							ToDo
		,	VisitID
		,	IFNULL(b.DoctorID, '')									DoctorID
		, AppTimeID
        , Gubun 
        , CASE WHEN  HomeFlag = 'Y' THEN  '완료'
                    WHEN  CloseFlag = 'Y' THEN '진료완료'
                    WHEN  TreatFlag = 'Y' THEN '진료'
                    ELSE '대기'  END State
        , CASE WHEN  HomeFlag = 'Y' THEN  4
                    WHEN  CloseFlag = 'Y' THEN 3
                    WHEN  TreatFlag = 'Y' THEN 2
                    ELSE 1  END StateOrder
        , VisitFlag, TreatFlag, CloseFlag, HomeFlag
        , a.CellPhone 
	    , CONCAT('(', CONVERT(FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS SIGNED) - CAST(a.BirthDate AS SIGNED)) / 10000), CHAR), '세', CASE WHEN Gender ='M' THEN ', 남' ELSE ', 여' END, ')') AS  Pinpo
        , CASE WHEN a.FirstDate <> VisitDate THEN (CASE WHEN AppTimeID > 0 THEN  '예약구환' ELSE '당일구환' END)
                 ELSE (CASE WHEN AppTimeID > 0 THEN  '예약신환' ELSE '당일신환' END) END Status
     , (CASE Gubun WHEN 'A' THEN (SELECT (SELECT y.ChairName FROM SetDoctorChair y WHERE y.DoctorID = b.DoctorID AND y.Seq = x.Slot) FROM AppTime x WHERE x.Seq = b.AppTimeID)
				   WHEN 'R' THEN (SELECT (SELECT y.ChairName FROM SetDoctorChair y WHERE y.DoctorID = b.DoctorID AND y.Seq = x.Slot) FROM Recall x WHERE x.RecallID = b.AppTimeID)
                   ELSE '' END) Slot #체어명
  FROM (				
		SELECT	VisitID
			 , ID
			 , VisitDate
			 , VisitTime
			 , AppTimeID
			 , IFNULL(DoctorID,'')		DoctorID
			 , DateSeq
			 , Memo
			 , VisitNewColor as VisitColor
			 , (CASE WHEN IFNULL(FirstPcName,'')= '' THEN PcName ELSE FirstPcName END  ) as PcName
			 , IFNULL(NurseID,'')		NurseID
             , VisitFlag, TreatFlag, CloseFlag, HomeFlag, Gubun
			 , CONVERT((CASE	WHEN IFNULL(AppTimeID, 0) = 0 THEN '0'
								ELSE (CASE	Gubun WHEN 'A'
											THEN TIMESTAMPDIFF(MINUTE, CONVERT((SELECT CONCAT(DATE_FORMAT(appdate, '%Y-%m-%d'), ' ', apptime) FROM apptime WHERE seq = AppTimeID), DATETIME)
																			, CONVERT(CONCAT(DATE_FORMAT(VisitDate, '%Y-%m-%d'), ' ', VisitTime), DateTime))
											ELSE TIMESTAMPDIFF(MINUTE, CONVERT((SELECT CONCAT(DATE_FORMAT(RecallDate, '%Y-%m-%d'), ' ', RecallTime) FROM recall WHERE recallID = AppTimeID), DATETIME)
																			, CONVERT(CONCAT(DATE_FORMAT(VisitDate, '%Y-%m-%d'), ' ', VisitTime), DateTime))
											END )
								END ) ,char(5)) as DelayTime 
		  FROM Visit
		 WHERE VisitDate = @VisitDate
		   AND Valid = 'Y'
		   AND IFNULL(ExecuteFlag, '') <> 'Y' ) b
  JOIN Patient a ON a.ID = b.ID AND a.Valid = 'Y'
 ORDER BY StateOrder, b.DateSeq, VisitTime, VisitID	;";

            // The visit date is sent as the short date text with dashes removed. With a short date
            // pattern such as yyyy-MM-dd this gives an eight-digit yyyyMMdd string.
            DataTable dt = Sql.ExecuteData(sSql, new List<MySqlParameter>()
            {
                new MySqlParameter("@VisitDate", dteVisit.Value.ToShortDateString().Replace("-", "")),
            });

            // Builds a comma-terminated list of the checked state boxes, so Split always leaves an
            // empty last element. No boxes gives one element, one box gives two and all four give
            // five. For example, boxes 1 and 3 give "1,3," and the elements "1", "3" and "".
            string removed = ((this.chkVisit0.Checked ? "0," : "") + (this.chkVisit1.Checked ? "1," : "") + (this.chkVisit2.Checked ? "2," : "") + (this.chkVisit3.Checked ? "3," : "")).ToString();
            string[] arry = removed.Split(',');

            // With no box checked the whole day's list is bound unfiltered.
            if (arry.Length == 1)
            {
                GrdVisit.DataSource = dt;
            }
            else
            {
                // All four boxes checked also means no filter; the later ToTable then copies every
                // row.
                if (arry.Length == 5) GrdVisit.DataSource = dt;
                else if (arry.Length == 2)
                {
                    // With one box checked, the filter mirrors the State CASE in the SQL: 0
                    // waiting, 1 treating, 2 treatment closed, 3 gone home.
                    if (arry[0].Equals("0")) dt.DefaultView.RowFilter = string.Format("VisitFlag = 'Y' AND  CloseFlag <> 'Y' AND  TreatFlag <> 'Y' AND HomeFlag <> 'Y' ");
                    if (arry[0].Equals("1")) dt.DefaultView.RowFilter = string.Format("CloseFlag <> 'Y' AND  TreatFlag = 'Y' AND HomeFlag <> 'Y' " );
                    if (arry[0].Equals("2")) dt.DefaultView.RowFilter = string.Format("CloseFlag = 'Y'  AND HomeFlag <>  'Y'  ");
                    if (arry[0].Equals("3")) dt.DefaultView.RowFilter = string.Format("HomeFlag = 'Y'  ");
                }
                else
                {
                    // With two or three boxes checked the same per-state conditions are joined
                    // with OR. The loop stops before the trailing empty element, so "1,3," becomes
                    // the treating condition OR ( HomeFlag = 'Y' ).
                    string where = "";
                    for (int i = 0; i < arry.Length - 1; i++)
                    {
                        if (where.Length > 0) where += " OR ";

                        if (arry[i] == "0") where += "( VisitFlag = 'Y' AND  CloseFlag<> 'Y' AND  TreatFlag<> 'Y' AND HomeFlag <> 'Y' )";
                        if (arry[i] == "1") where += "( CloseFlag<> 'Y' AND  TreatFlag = 'Y' AND HomeFlag <> 'Y' )";
                        if (arry[i] == "2") where += "( CloseFlag = 'Y'  AND HomeFlag <>  'Y'  )";
                        if (arry[i] == "3") where += "( HomeFlag = 'Y' )";

                    }
                    dt.DefaultView.RowFilter = where;
                }

                // ToTable copies only the rows passing the filter into a new table, so the doctor
                // filter below starts from that narrowed set.
                GrdVisit.DataSource = dt.DefaultView.ToTable();
            }

            // 진료의 필터
            if (!string.IsNullOrWhiteSpace(ucVisitDoc.SelectDoctors))
            {
                // SelectDoctors is a comma list that is rewritten into a quoted IN list. For
                // example "D1,D2" becomes DoctorID IN ( 'D1','D2' ).
                dt = (DataTable)GrdVisit.DataSource;
                dt.DefaultView.RowFilter = string.Format("DoctorID IN ( '{0}' ) ", ucVisitDoc.SelectDoctors.Replace(",", "','"));
                GrdVisit.DataSource = dt.DefaultView.ToTable();
            }

            GridObjectMgr.SetIndicatorWidthUseFont(GrdVisitView);

            // 선택된 줄의 포커스
            if (patientInfo != null && !string.IsNullOrWhiteSpace(patientInfo.ID))
            {
                // Scans the visible rows and focuses the first whose ID equals the current
                // patient's, so the selection survives a reload.
                for (int i = 0; i < GrdVisitView.RowCount; i++)
                {
                    if (GrdVisitView.GetRowCellValue(i, "ID").ToString().Equals(patientInfo.ID))
                    {
                        GrdVisitView.FocusedRowHandle = i;
                        break;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Fills GrdFamily with the other valid patients who share the current patient's GroupCode.
        /// </summary>
        private void familyOpen()
        {
            if (patientInfo == null) return;
            // The grid is cleared before the query, so a patient with a blank ID shows an empty
            // family list instead of the previous patient's.
            GrdFamily.DataSource = null;

            if (string.IsNullOrWhiteSpace(patientInfo.ID))
            {
                GrdFamily.DataSource = null;
                return;
            }
            else
            {
                // Patients with an empty GroupCode get no family, and the patient itself is
                // excluded. Age subtracts yyyyMMdd numbers and divides by 10000, which drops the
                // month-and-day part, so a difference of 339895 floors to 33 and the age only
                // rises once the birthday is reached.
                string sSql =
                 @"
			SELECT  a.ID
					 , a.ChartID
					 , a.Name
					 , a.Ssn AS Ssn
                     , ( CASE	WHEN Gender = 'M' THEN '남'
								WHEN Gender = 'F' THEN '여'
								ELSE '-'
								END )										Gender
                     , FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS SIGNED) - CAST(a.BirthDate AS SIGNED)) / 10000) as Age 
					 , STR_TO_DATE(a.BirthDate, '%Y%m%d')     BirthDate
					 , a.GroupCode
					 , CASE WHEN IFNULL(UseNewAddrYN, '') = 'Y'
							THEN CONCAT(a.NAddr1 , ' ' , a.NAddr2)
						 	ELSE CONCAT(a.Addr1 , ' ' , a.Addr2) END AS Addr
					 , a.SpecialType1
					 , a.LastDate
					 , a.DoctorID
				  FROM Patient a
				 WHERE a.Valid = 'Y'  
				   AND a.GroupCode = (SELECT GroupCode FROM Patient a  WHERE ID = @iPatientID) 
                   AND a.GroupCode <> ''
                   AND a.ID <> @iPatientID  ORDER BY Age DESC  ; ";
                GrdFamily.DataSource = Sql.ExecuteData(sSql, new List<MySqlParameter>()
                {
                    new MySqlParameter("@iPatientID", patientInfo.ID),
                });
                return;
            }
        }

        /// <summary>
        /// Shows the patient's receipts summed per treatment date in GrdReceipt and the outstanding
        /// or prepaid balance in lblMisu.
        /// </summary>
        private void receiptOpen()
        {

            if (patientInfo == null) return;
            GrdReceipt.DataSource = null;
            
                if (string.IsNullOrWhiteSpace(patientInfo.ID))
                    return;
                else
                {
                    // Two statements run in one call. The first sums the cash, card and online
                    // amounts of the valid receipts per TreatDate, newest first. The second
                    // returns the single balance value from fn_PatientMisu for today.
                    string sSql = @"
				   SELECT date_format(TreatDate, '%Y-%m-%d')  ReceiptDate 
			    , SUM((b.CashPrice + b.CardPrice +  b.OnlinePrice))		RealPrice	
                FROM Patient a     
		          JOIN Receipt b ON a.ID = b.ID AND a.ID = @iPatientID
					AND b.Valid= 'Y'  GROUP BY b.TreatDate ORDER BY ReceiptDate DESC ; 
              -- 미수금
				SELECT  fn_PatientMisu( @iPatientID,  @Today) as Blance; ";

                    // The DataSet's tables follow the statement order: table 0 holds the receipt
                    // rows and table 1 the one-row balance.
                    DataSet ds = Sql.ExecuteDataSet(sSql, new List<MySqlParameter>()
                    {
                        new MySqlParameter("@iPatientID", patientInfo.ID),
                        new MySqlParameter("@Today", DateTime.Now.ToShortDateString().Replace("-", "")),
                    });
                    GrdReceipt.DataSource = ds.Tables[0];
                    GridObjectMgr.SetIndicatorWidthUseFont(GrdViewReceipt);

                    // Reads the first cell of the balance result as a double.
                    double fBlance = Convert.ToDouble(ds.Tables[1].Rows[0][0]);
                    
                    // A positive balance is money owed (fn_PatientMisu counts what is unpaid) and is shown red. Zero or negative is
                    // prepayment and is shown blue.
                    lblMisu.ForeColor = fBlance > 0 ? System.Drawing.Color.Red : System.Drawing.Color.Blue;
                    lblMisu.Text = fBlance > 0 ? "총 미수금: " : "총 선수금: " ;
                    // The label text already says whether the amount is owed or prepaid, so the
                    // amount is shown as a positive number; -50000 shows as "총 선수금: 50,000".
                    if (fBlance < 0) fBlance = fBlance * (-1);

                    // "#,##0" adds thousands separators and no decimals, so 1234567.4 shows as
                    // 1,234,567.
                    lblMisu.Text += fBlance.ToString("#,##0");
                    ds.Dispose();
                }

        }
        
        /// <summary>
        /// Fills grdRAppTime with the patient's ten latest appointments and counts how many fall
        /// after today.
        /// </summary>
        private void recentApptimeOpen()
        {
            if (patientInfo == null) return;
            grdRAppTime.DataSource = null;

            if (string.IsNullOrWhiteSpace(patientInfo.ID))
            {
                grdRAppTime.DataSource = null;
                return;
            }
            else
            {
                // Rows come from AppTime with ChangeType 3 excluded and are sorted by AppDate
                // descending, limited to 10. The left join to Visit keeps appointments that have
                // no visit; these get VisitID 0 and ExecuteFlag 'N'. Visit is a label: ChangeType
                // 1 with no ExecuteFlag is one label, ChangeType 9 is either of two labels
                // depending on the joined visit's ExecuteFlag, and the remaining rows get BA, CA
                // or an empty string from ExecuteFlag.
                string sSql =
                 @"SELECT date_format(AppDate, '%Y-%m-%d')  AppDate
         , AppTime
        , ifnull((SELECT  Name FROM Doctor WHERE DoctorID = a.DoctorID), '') as Doctor
         , Concat(a.Duration,  '분' )						Duration
        , ifnull((SELECT  Name FROM Doctor WHERE DoctorID = a.InputID), '') as Input
        , ifnull((SELECT  Name FROM Doctor WHERE DoctorID = a.NurseID), '') as Nurse
        , ifnull((SELECT  ChairName FROM SetDoctorChair x WHERE x.DoctorID = a.DoctorID AND x.Seq = a.Slot), '') as SlotName
	    , a.Todo
        , a.AppNote
		, a.Seq
         , ( CASE	WHEN a.ChangeType = '1' AND IFNULL(a.ExecuteFlag, 'N') = 'N' THEN '미이행' 
                     WHEN a.ChangeType = '9' THEN ( CASE WHEN (ifnull(v.ExecuteFlag, 'N') <> 'Y' ) THEN '접수' ELSE '이행' END )
			            ELSE ( CASE WHEN a.ExecuteFlag = 'B' THEN 'BA'
						            WHEN a.ExecuteFlag = 'C' THEN 'CA' ELSE '' END ) END )	  Visit
		,	a.DoctorID		, a.NurseID, a.Name
        , 'A' Gubun
        , a.ID, a.AppType, AppColor, AppColorF, InputID, TreatmentKind, ChangeType, a.SmsSendYN, a.Slot, a.NonePatientPhone, ifnull(v.ExecuteFlag, 'N') ExecuteFlag
        , ifnull(v.VisitID, 0)  VisitID
           FROM AppTime a  
           left join Visit v ON a.Seq = v.AppTimeID AND v.Valid= 'Y'  
          WHERE a.ID = @iPatientID  AND a.Valid= 'Y'  AND a.ChangeType != 3  ORDER BY a.AppDate Desc Limit 10 ;  ";

                DataTable dt;
                dt = Sql.ExecuteData(sSql, new List<MySqlParameter>()
                {
                    new MySqlParameter("@iPatientID", patientInfo.ID),
                });

                grdRAppTime.DataSource = dt;

                //그리드의 오늘 이후 예약 건수 카운팅
                int iCount = dt.AsEnumerable().Where(r => r.Field<string>("AppDate").CompareTo(DateTime.Now.ToShortDateString()) > 0).Count();

                // The tab title shows the count only when there is at least one later appointment.
                if (iCount > 0)
                    tabPageRApp.Text = string.Format("최근예약(오늘 이후 {0}건)", iCount.ToString());
                else
                    tabPageRApp.Text = "최근예약";
            }
        }

        /// <summary>
        /// Loads every appointment on dteAppDate into GrdAppData, narrows it by the Visit label and
        /// by doctor, and re-focuses the current patient.
        /// </summary>
        private void apptimeOpen()
        {
            // The left join to Patient keeps appointments for people without a patient record; for
            // these Name falls back to the appointment's name and CellPhone to NonePatientPhone.
            // VisitOrder ranks ChangeType 1 with no ExecuteFlag as 1, rows with a non-empty
            // ExecuteFlag as 2 and ChangeType 9 as 3, and the result is sorted by it and then by
            // AppTime.
            string sSql = 
                 @"SELECT STR_TO_DATE(AppDate, '%Y%m%d')  AppDate
         , AppTime
         -- , ifnull(v.VisitTime , '') VisitTime
         , ifnull((SELECT  Name FROM Doctor WHERE DoctorID = a.DoctorID), '') as DoctorName
         , ifnull((SELECT  Name FROM Doctor WHERE DoctorID = a.NurseID), '') as NurseName
         , ifnull((SELECT  Name FROM Doctor WHERE DoctorID = a.InputID), '') as InputName
         , Concat(a.Duration,  '분' )						Duration
         , ( CASE	WHEN a.ChangeType = '1' AND IFNULL(a.ExecuteFlag, 'N') = 'N' THEN '미이행' 
                     WHEN a.ChangeType = '9' THEN ( CASE WHEN (ifnull(v.ExecuteFlag, 'N') <> 'Y' ) THEN '접수' ELSE '이행' END )
			            ELSE ( CASE WHEN a.ExecuteFlag = 'B' THEN 'BA'
						            WHEN a.ExecuteFlag = 'C' THEN 'CA' ELSE '' END ) END )	  Visit
			,	( CASE	WHEN a.ChangeType = '3' THEN '보류예약'
						ELSE ifnull ( (	SELECT	CodeName
										  FROM	EtcCode
										 WHERE	SystemID = 'RX'
										   AND	CodeKind = 'A12'
										   AND	Code = a.AppType) , '')
						END )												AppTypeName
			,	ifnull((SELECT	Remark FROM	AppointmentType WHERE Code = a.DetailAppType and Valid = 'Y' ) , '')					AppTreatTypeName
			,	a.Todo
           ,	    a.AppNote
			,	a.Seq
            ,   v.VisitID
			,	a.DoctorID		, a.NurseID, a.KeyValue
         , ( CASE	WHEN a.ChangeType = '1' AND IFNULL(a.ExecuteFlag, 'N') = 'N' THEN 1
                     WHEN a.ChangeType = '9' THEN 3
			            ELSE ( CASE WHEN a.ExecuteFlag <> '' THEN 2 ELSE 1 END ) END )	  VisitOrder				
         , p.ChartID, IFNULL(p.Name , a.Name) Name, a.ID, a.AppType, AppColor, AppColorF, InputID, TreatmentKind, ChangeType, a.SmsSendYN, a.Slot, a.NonePatientPhone, ifnull(v.ExecuteFlag, 'N') ExecuteFlag
         , 'A'  Gubun 
         , date_format(p.LastDate, '%Y-%m-%d') LastDate
        , ifnull((SELECT  ChairName FROM SetDoctorChair x WHERE x.DoctorID = a.DoctorID AND x.Seq = a.Slot), '') as SlotName
        , CASE WHEN p.ID is not null THEN p.CellPhone ELSE  a.NonePatientPhone END CellPhone
	    , CONCAT('(', CONVERT(FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS SIGNED) - CAST(p.BirthDate AS SIGNED)) / 10000), CHAR), '세', CASE WHEN Gender ='M' THEN ', 남' ELSE ', 여' END, ')') AS  Pinpo
           FROM AppTime a  
           left join Patient p ON a.ID = p.ID AND p.Valid = 'Y'
           left join Visit v ON a.Seq = v.AppTimeID AND v.Valid= 'Y'  
          WHERE a.AppDate = @AppDate  AND a.Valid= 'Y'  AND a.ChangeType != 3
/*
          union all
                  SELECT STR_TO_DATE(RecallDate, '%Y%m%d')  AppDate
				,	RecallTime	 AppTime	
                -- , ifnull(v.VisitTime , '') VisitTime
                , ifnull((SELECT  Name FROM Doctor WHERE DoctorID = a.DoctorID), '') as DoctorName
         , ifnull((SELECT  Name FROM Doctor WHERE DoctorID = a.NurseID), '') as NurseName
         , ifnull((SELECT  Name FROM Doctor WHERE DoctorID = a.InputID), '') as InputName
                , Concat(a.Duration,  '분' )						Duration
                , ( CASE	WHEN a.ChangeType = '1'  THEN '미이행' 
                            WHEN a.ChangeType = '9' THEN ( CASE WHEN (ifnull(v.ExecuteFlag, 'N') <> 'Y' ) THEN '접수' ELSE '이행' END )
				            ELSE '' END )	  Visit
				,	''												AppTypeName
				,	''					AppTreatTypeName
				,	a.Todo
	            ,	'' AppNote
				,	RecallID
                ,   v.VisitID
				,	a.DoctorID		, a.NurseID, a.KeyValue
                , ( CASE	WHEN a.ChangeType = '1'  THEN 1
                            WHEN a.ChangeType = '9' THEN 3
				            ELSE 1 END )	  VisitOrder				
                , p.ChartID, p.Name  , a.ID, '' AppType, AppColor, AppColorF, InputID, '' TreatmentKind, ChangeType,  a.SmsSendYN, a.Slot, '', 'N'
                ,  'R' Gubun  
                , date_format(p.LastDate, '%Y-%m-%d') LastDate
                , ifnull((SELECT  ChairName FROM SetDoctorChair x WHERE x.DoctorID = a.DoctorID AND x.Seq = a.Slot), '') as SlotName
                , p.CellPhone 
				 , CONCAT('(', CONVERT(FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS SIGNED) - CAST(p.BirthDate AS SIGNED)) / 10000), CHAR), '세', CASE WHEN Gender ='M' THEN ', 남' ELSE ', 여' END, ')') AS  Pinpo
                  FROM Recall a  
                  join Patient p ON a.ID = p.ID AND p.Valid = 'Y'
                  left join Visit v ON a.RecallID = v.VisitID AND v.Valid= 'Y'  
                 WHERE a.RecallDate = @AppDate  AND a.Valid= 'Y'  */
               ORDER BY VisitOrder, AppTime ;  ";


            DataTable dt;
            // Same yyyyMMdd date conversion as the visit list.
            dt = Sql.ExecuteData(sSql, new List<MySqlParameter>()
            {
                new MySqlParameter("@AppDate", dteAppDate.Value.ToShortDateString().Replace("-", "")),
            });

            // Same comma-terminated scheme as the visit list, with three boxes, so all three
            // checked gives four elements.
            string removed = ((this.chkApp0.Checked ? "0," : "") + (this.chkApp1.Checked ? "1," : "") + (this.chkApp2.Checked ? "2," : "")).ToString();
            string[] arry = removed.Split(',');


            if (arry.Length == 0)
            {
                GrdAppData.DataSource = dt;
            }
            else
            {
                if (arry.Length == 4)  //4개면 다 체크되어있음
                {
                    GrdAppData.DataSource = dt;
                }
                else if (arry.Length == 2)
                {
                    // One box checked: box 0 keeps the ChangeType 1 no-show label, box 1 keeps the
                    // two ChangeType 9 labels, and box 2 keeps every other label.
                    if (arry[0].Equals("0")) dt.DefaultView.RowFilter = string.Format("Visit = '미이행'  ");
                    if (arry[0].Equals("1")) dt.DefaultView.RowFilter = string.Format("Visit = '접수' OR Visit = '이행'  " );
                    if (arry[0].Equals("2")) dt.DefaultView.RowFilter = string.Format("Visit <> '접수' AND Visit <> '이행'  AND Visit <> '미이행'    " );
                }
                else
                {
                    // Two boxes checked give an OR of their conditions. With no box checked the
                    // loop runs zero times and the empty filter leaves every row.
                    string where = "";
                    for (int i = 0; i < arry.Length - 1; i++)
                    {
                        if (where.Length > 0) where += " OR ";

                        if (arry[i] == "0") where += "(Visit = '미이행' )";
                        if (arry[i] == "1") where += "( Visit = '접수' OR  Visit = '이행'  )";
                        if (arry[i] == "2") where += "( Visit <> '접수' AND Visit <> '이행'  AND Visit <> '미이행' )";
                    }
                    dt.DefaultView.RowFilter = where;
                }

                // Materialises the filtered rows into a new table so the doctor filter acts on
                // them.
                GrdAppData.DataSource = dt.DefaultView.ToTable();

                // 진료의 필터
                if (!string.IsNullOrWhiteSpace(ucAppDoc.SelectDoctors))
                {
                    // Same doctor narrowing as the visit list, using this panel's own ucAppDoc
                    // selection.
                    dt = (DataTable)GrdAppData.DataSource;
                    dt.DefaultView.RowFilter = string.Format("DoctorID IN ( '{0}' ) ", ucAppDoc.SelectDoctors.Replace(",", "','"));
                    GrdAppData.DataSource = dt.DefaultView.ToTable();
                }

            }




            GridObjectMgr.SetIndicatorWidthUseFont(GrdAppDataView);

            // 선택된 줄의 포커스
            if (patientInfo != null && !string.IsNullOrWhiteSpace(patientInfo.ID))
            {
                // Focuses the first appointment row of the current patient, as in the visit list.
                for (int i = 0; i < GrdAppDataView.RowCount; i++)
                {
                    if (GrdAppDataView.GetRowCellValue(i, "ID").ToString().Equals(patientInfo.ID))
                    {
                        GrdAppDataView.FocusedRowHandle = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the image of the first row that query Q1 returns for the patient in picImage, and
        /// keeps its chart data in picImage.Tag.
        /// </summary>
        private void txPICOpen()
        {
            if (patientInfo != null)
            {
                List<MySqlParameter> list = new List<MySqlParameter>()
                {
                    new MySqlParameter("@iPatientID", patientInfo.ID),
                };

                // Only the first row of the result is used.
                DataTable dt = _dbEtcInfo.ExecuteData("ucTXEtcInfo", "Q1", list);

                if (dt.Rows.Count > 0)
                {
                    // If the picture already shows the row with the same MasterKey, the method
                    // returns without downloading the image again.
                    if (picImage.Tag != null && ((TXChart)picImage.Tag).MasterKey == (int)dt.Rows[0]["MasterKey"])
                        return;

                    var imageInfo = new TXChart();

                    imageInfo.MasterKey = (int)dt.Rows[0]["MasterKey"];
                    imageInfo.MDate = dt.Rows[0]["MDate"].ToString();
                    imageInfo.KindNo = dt.Rows[0]["KindNo"].ToString();
                    imageInfo.DoctorNo = dt.Rows[0]["DoctorNo"].ToString();
                    imageInfo.NurseID = dt.Rows[0]["NurseID"].ToString();
                    imageInfo.FilterKindNo = dt.Rows[0]["FilterKindNo"].ToString();
                    imageInfo.MobileYN = dt.Rows[0]["MobileYN"].ToString();
                    imageInfo.AnnotationFtpName = dt.Rows[0]["AnnotationFtpName"].ToString();
                    imageInfo.ThumbnailFtpName = dt.Rows[0]["ThumbnailFtpName"].ToString();
                    imageInfo.ImageKey = dt.Rows[0]["ImageKey"].ToString();
                    imageInfo.OriginalFtpName = dt.Rows[0]["ImageFtpName"].ToString();
                    // The TXChart is marked as a fixed picture for the chart that receives it on
                    // double-click.
                    imageInfo.FixPic = "Y";
                    imageInfo.CallFixPic = true;
                    imageInfo.SaveGubun = dt.Rows[0]["C94"].ToString();

                    // Tag is set before the download, so the double-click handler reads the
                    // metadata of the image that is shown.
                    picImage.Tag = imageInfo;

                    string filePath = string.Empty;
                    // For MobileYN C or S the thumbnail file is shown; any other value shows the
                    // original image file.
                    if (dt.Rows[0]["MobileYN"].ToString().Equals("C") || dt.Rows[0]["MobileYN"].ToString().Equals("S"))
                        filePath = dt.Rows[0]["ThumbnailFtpName"].ToString();
                    else
                        filePath = dt.Rows[0]["ImageFtpName"].ToString();

                    // Fetches the file from the SCAN/ folder using the row's C94 value as the save
                    // type.
                    this.picImage.Image = CloudMgr.DownloadFile(filePath, "SCAN/", imageInfo.SaveGubun );
                }
                else
                {
                    // With no row, or with no patient, both the image and the Tag are cleared, so
                    // a later double-click does nothing.
                    picImage.Tag = null;
                    this.picImage.Image = null;
                }
            }
            else
            {
                picImage.Tag = null;
                this.picImage.Image = null;
            }

        }

        /// <summary>
        /// Passes the shown image's TXChart to DTDoubleClickRow subscribers, doing nothing when no
        /// image is shown or nobody subscribes.
        /// </summary>
        private void picImage_DoubleClick(object sender, EventArgs e)
        {
            if (picImage.Image == null) return;

            if (DTDoubleClickRow != null)
            {
                // The event is raised with a null sender; subscribers get the chart data only
                // through the event args.
                ucChart.ChartRowEventArgs ev = new ucChart.ChartRowEventArgs((TXChart)picImage.Tag);
                DTDoubleClickRow(null, ev);
            }
        }

		/// <summary>
		/// Loads the patient's exam rows from query Q2 into grdExam, clearing the grid first and
		/// stopping when the ID is blank.
		/// </summary>
		private void txExamOpen()
		{
			if (patientInfo != null)
			{
                grdExam.DataSource = null;

                if (string.IsNullOrWhiteSpace(patientInfo.ID))
                    return;

                List<MySqlParameter> list = new List<MySqlParameter>()
				{
					new MySqlParameter("@iPatientID", patientInfo.ID), 
				};

				// The kind filter is reapplied after binding, so the combo selection still holds
				// when the patient changes.
				grdExam.DataSource = _dbEtcInfo.ExecuteData("ucTXEtcInfo", "Q2", list);

                ApplyExamFilter();
			}
        }

        /// <summary>
        /// Builds a grid filter from cboTreatKind: index 0 clears the column filters, and any other
        /// entry filters KindName by its text, so the text X gives KindName Like '%X%'.
        /// </summary>
        private void ApplyExamFilter()
        {
            string filter = "";

            if (cboTreatKind.SelectedIndex != 0)
                filter += string.Format("KindName Like '%{0}%' ", cboTreatKind.Text);

            if (string.IsNullOrWhiteSpace(filter))
                grdExamView.ClearColumnsFilter();
            else
                grdExamView.ActiveFilterString = filter;
        }

        /// <summary>
        /// Reapplies the exam filter whenever the kind selection changes.
        /// </summary>
        private void CboTreatKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            ApplyExamFilter();
        }
    }
}
