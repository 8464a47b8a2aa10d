/*
 * Lets a user move treatment chart records to another date and time and reassign their doctor and
 * dental hygienist, or, in a plan mode, just pick a replacement date. The constructor used decides
 * the mode, and which controls it hides then acts as the mode flags: the apply logic checks
 * control visibility to decide which values to change. On apply, mfnChangeTX walks the chosen rows
 * and sends each one down one of three paths by KindNo. Rows with KindNo "1000" are updated in
 * place. Rows with KindNo "0810" or "0830" are copied through mfnUpdateTxPlan. Other rows are
 * rewritten through TXCommon.updateMaster, and mfnCopyDetail then moves their detail rows to the
 * new master key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using MySql.Data.MySqlClient;
using iProCloud.Model;
using iProCloud.iProControl;
using welroRen.Control;
using iProCloud.Util;

namespace iProCloud.TXPopUp
{
    public partial class TxChangeDoctor : DevExpress.XtraEditors.XtraForm
    {
        public TxChangeDoctor()
        {
            InitializeComponent();
        }

        #region >> 전역변수 <<

        /// <summary>
        /// Rows the apply step may rewrite; only set by the chart constructor, so it stays null in
        /// plan mode.
        /// </summary>
        private List<TXChart> txChartList;

        /// <summary>
        /// The row the dialog was opened for; it stays null in plan mode, which is how
        /// TxChangeDoctor_Load tells the two modes apart.
        /// </summary>
        private TXChart selectChart;

        /// <summary>
        /// 마스터키
        /// </summary>
        private int _masterKey = -1;

        /// <summary>
        /// 변경된 새로운 마스터키
        /// </summary>
        private int _newMasterKey = -1;

        /// <summary>
        /// Doctor of the selected row, used to preselect cboDoctor on load and, with _treatDate, to
        /// limit which rows mfnChangeTX rewrites.
        /// </summary>
        private string _treatDoctorId = string.Empty;

        /// <summary>
        /// 진료일
        /// </summary>
        private string _treatDate = string.Empty;

        private DataView _changeData = null ; 

        /// <summary>
        /// True only for the plan constructor; btnApply_Click then returns the picked date in Tag
        /// and skips every database update.
        /// </summary>
        private bool callPlan = false;
        #endregion

        #region >> 사용자함수 <<

        /// <summary>
        /// Plan mode hides the doctor, nurse, time and whole-day controls, leaving only the current
        /// date label and the new date editor, and shrinks the form to 180 pixels high.
        /// </summary>
        public TxChangeDoctor(int masterKey, string date) : this()
        {
            _masterKey = masterKey;
            callPlan = true;

            lblDTitle.Visible = lblDTitle2.Visible = lblNTitle.Visible = lblNTitle2.Visible = false;
            lblDoctor.Visible = lblNurse.Visible = ucNurseCombo1.Visible = cboDoctor.Visible = false;
            chkChangeDay.Visible = timeEdit_New.Visible = false;
            lblTTitle.Text = "현재 진료일자";
            lblTTitle2.Text = "변경 진료일자";
            lblDateTime.Text = date;
            dteChangeDate.DateTime = DateTime.Now;
            Height = 180;
        }

        /// <summary>
        /// 진료기록변경 Constructor
        /// </summary>
        /// <param name="selectRow">선택된 진료기록</param>
        /// <param name="dataView">진료기록 목록</param>
        /// <param name="gubun">변경 구분</param>
        public TxChangeDoctor(TXChart selectRow, List<TXChart> dataView, string gubun = "") : this()
        {
            _masterKey = selectRow.MasterKey;
            txChartList = dataView;
            _treatDate = selectRow.MDate;
            _treatDoctorId = selectRow.DoctorNo;
            selectChart = selectRow;

            // "D" hides the date and time editors so only the doctor and hygienist change, with
            // the hygienist combo capped at 5 choices and filtered by the current doctor. "T"
            // hides the doctor and hygienist controls. Any other value shows both groups.
            if(gubun == "D")
            {
                lblTTitle.Visible = lblTTitle2.Visible = false;
                lblDateTime.Visible = false;
                dteChangeDate.Visible = timeEdit_New.Visible = false;
                ucNurseCombo1.MaxCount = 5;
                ucNurseCombo1.DoctorID = _treatDoctorId;
                this.Height = this.Height - 50;
            }
            else if(gubun == "T")
            {
                lblEtc.Visible = true;
                lblDTitle.Visible = lblDTitle2.Visible = lblNTitle.Visible = lblNTitle2.Visible = false;
                lblDoctor.Visible = lblNurse.Visible = ucNurseCombo1.Visible = cboDoctor.Visible = false;
                this.Height = this.Height - 120;

                // For a KindNo "1000" row in time mode the date editor is disabled, so only the
                // time can be changed for it.
                if (selectChart != null && selectChart.KindNo.Equals("1000"))
                    dteChangeDate.Enabled = false;
            }

            // Assumes MTime has at least five characters, e.g. MDate "2023-06-19" and MTime
            // "15:35:00" give "2023-06-19 15:35". That label text is then parsed to seed both
            // editors with the current value.
            lblDateTime.Text = string.Format("{0} {1}", selectRow.MDate, selectRow.MTime.Substring(0, 5));
            dteChangeDate.DateTime = Convert.ToDateTime(lblDateTime.Text);
            timeEdit_New.Time = Convert.ToDateTime(lblDateTime.Text);
            chkChangeDay.Visible = true;
            chkChangeDay.Text = _treatDate + "일자 진료기록 전체 변경";
            
            // Splitting on each character of the newline pair leaves an empty entry between lines.
            // For "Dr A\r\nN1\r\nN2" this gives ["Dr A","","N1","","N2"], so the doctor is element
            // 0 and the hygienist names start at element 2. The empty entries only add extra
            // spaces to the nurse label.
            string[] str = selectRow.Doctor.Split(Environment.NewLine.ToCharArray());
            
            lblDoctor.Text = str[0];
            lblNurse.Text = "";
            if (str.Length > 2)
            {
                for (int i = 2; i < str.Length; i++)
                {
                    lblNurse.Text += str[i];
                    lblNurse.Text += " ";
                }              
            }


            cboDoctor.DTComboBind();
            // Picking another doctor rebinds the hygienist combo filtered by that doctor's code.
            cboDoctor.DTComboSelectedValue += CboDoctor_DTComboSelectedValue;
            ucNurseCombo1.DTComboBind();           
        }

        private void CboDoctor_DTComboSelectedValue(object sender, ucDoctorCombo.ComboBoxEventArgs e)
        {
            // SearchCode holds the selected doctor's code, which becomes the nurse combo's filter
            // before it is rebound.
            ucNurseCombo1.DoctorID = cboDoctor.SearchCode;
            ucNurseCombo1.DTComboBind();
        }

        /// <summary>
        /// 진료기록 변경 Apply Button Event
        /// </summary>
        /// <param name="sender">보낸개체</param>
        /// <param name="e">이벤트</param>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (callPlan)
            {
                // With a short date format such as 2023-06-19, the Tag becomes "20230619". The
                // caller reads it after the OK result.
                Tag = dteChangeDate.DateTime.ToShortDateString().Replace("-", "");
                DialogResult = DialogResult.OK;
                return;
            }

            // Validation only applies to visible editors, so time mode never requires a doctor.
            if (cboDoctor.Visible && cboDoctor.SearchCode.Equals(""))
            {
                iProMessageBox.Show("변경할 진료의사를 선택해주세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                return;
            }

            // An empty editor is detected by its default DateTime showing as 0001-01-01 in a
            // yyyy-MM-dd short date format.
            if (dteChangeDate.Visible && dteChangeDate.DateTime.ToShortDateString().Equals("0001-01-01"))
            {
                iProMessageBox.Show("변경할 진료일자를 선택해주세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                return;
            }

            mfnChangeTX();
        }
        private void mfnChangeTX()
        {
            var txList = new List<TXChart>();
            // Unchecked limits the change to rows sharing the selected row's MasterKey. Checked
            // takes every row in the list passed to the constructor.
            if (chkChangeDay.Checked == false)
                txList = txChartList.Where(t => t.MasterKey == selectChart.MasterKey).ToList();
            else
                txList = txChartList.ToList();

            foreach (TXChart SelectRow in txList)
            {
                // These kind codes are left untouched.
                if (SelectRow.KindNo.Equals("0097") || SelectRow.KindNo.Equals("0098") || SelectRow.KindNo.Equals("9040")
                    || SelectRow.KindNo.Equals("8900") || SelectRow.KindNo.Equals("1100"))
                {
                    //해당 없는 것들임 
                }
                else if (SelectRow.KindNo.Equals("1000"))
                {
                    //보험은 진료기록 마스터에 진료의사 안들어감.
                    // 보험시술 일자/진료의사만 바꿔주자..
                    if (dteChangeDate.Visible)
                    {
                        // AddDate is taken wholly from timeEdit_New.Time in yyyy-MM-dd HH:mm:ss
                        // form. Its date part is whatever timeEdit_New holds, which the
                        // constructor seeded from the original record's date and time.
                        string qry = "UPDATE GalreriaTreatNum SET AddDate = @addDate  , UpdID = @userId , UpdDate = Now() WHERE GalreriaTreatId =  @detailKey;";
                        var parameters = new List<MySqlParameter>
                        {
                            new MySqlParameter("@addDate", timeEdit_New.Time.ToString("yyyy-MM-dd HH:mm:ss")),
                            new MySqlParameter("@userId", LoginInfo.UserID),
                            new MySqlParameter("@detailKey", SelectRow.DetailKey)
                        };
                        var result = Sql.ExecuteNonQuery(qry, parameters);
                        // A work log entry is written only when the update touched at least one
                        // row.
                        if (result > 0)
                            Main.MakeWorkLog(this.Text, SelectRow.PatientID, SelectRow.ChartID, "보험 진료시간 변경", 501, Convert.ToInt32(SelectRow.DetailKey));
                    }

                    // This runs whenever a doctor code is present. A hidden doctor or nurse combo
                    // falls back to the row's own DoctorNo and NurseID, so those values stay
                    // unchanged.
                    if (!string.IsNullOrWhiteSpace(cboDoctor.SearchCode))
                    {
                        string qry = "UPDATE GalreriaTreatNum SET DoctorID = @doctorId , NurseID = @nurseId , UpdID = @userId , UpdDate = Now() WHERE GalreriaTreatId =  @detailKey;";
                        var parameters = new List<MySqlParameter>
                        {
                            new MySqlParameter("@doctorId", cboDoctor.Visible ? cboDoctor.SearchCode : SelectRow.DoctorNo),
                            new MySqlParameter("@nurseId", ucNurseCombo1.Visible ? ucNurseCombo1.DTSelectCodes : SelectRow.NurseID),
                            new MySqlParameter("@userId", LoginInfo.UserID),
                            new MySqlParameter("@detailKey", SelectRow.DetailKey)
                        };
                        var result = Sql.ExecuteNonQuery(qry, parameters);
                        if (result > 0)
                            Main.MakeWorkLog(this.Text, SelectRow.PatientID, SelectRow.ChartID, "보험 진료의사, 치과위생사 변경", 501, Convert.ToInt32(SelectRow.DetailKey));
                    }

                }
                else
                {
                    // Only rows with the original date and doctor are rewritten. With the
                    // whole-day box checked, rows belonging to other doctors are passed over.
                    if (_treatDate == SelectRow.MDate && _treatDoctorId == SelectRow.DoctorNo)
                    //해당 차트인 경우만.
                    {
                        _masterKey = SelectRow.MasterKey;
                        if (SelectRow.KindNo.Equals("0810") || SelectRow.KindNo.Equals("0830"))
                        {
                            // For these kinds, EtcMemos holds the plan master key before the first
                            // '/'. If that part is not numeric, Convert.ToInt32 throws and the
                            // loop stops.
                            string[] keys = SelectRow.EtcMemos.Split('/');
                            _masterKey = Convert.ToInt32(keys[0]);
                            mfnUpdateTxPlan(_masterKey);
                            StringBuilder sb = new StringBuilder();
                            // The log text is built from the parts that differ and always ends
                            // with the change word.
                            if (SelectRow.MDate != dteChangeDate.DateTime.ToShortDateString())
                                sb.Append("치료계획 일시 ");
                            if (SelectRow.DoctorNo != cboDoctor.SearchCode)
                                sb.Append("치료계획 의사");
                            sb.Append("변경");
                            Main.MakeWorkLog(this.Text, SelectRow.PatientID, SelectRow.ChartID, sb.ToString(), 401, _masterKey);
                        }
                        else
                        {
                            TXMaster txMaster = new TXMaster();
                            txMaster.MasterKey = SelectRow.MasterKey;
                            // Dates are stored without dashes, e.g. "2023-06-19" becomes
                            // "20230619". The time is stored as e.g. "20230619 15:35:00:000".
                            // Hidden editors keep the row's own values.
                            txMaster.MDate = dteChangeDate.Visible ? dteChangeDate.DateTime.ToShortDateString().Replace("-", "") : SelectRow.MDate.Replace("-", "");
                            txMaster.MTime = dteChangeDate.Visible ? timeEdit_New.Time.ToString("yyyyMMdd HH:mm:ss:fff") : SelectRow.MTime.Replace("-", "");
                            txMaster.PatientID = SelectRow.PatientID;
                            txMaster.ChartID = SelectRow.ChartID;
                            txMaster.DoctorID = cboDoctor.Visible ? cboDoctor.SearchCode : SelectRow.DoctorNo;
                            // NurseID follows cboDoctor.Visible. Each constructor shows or hides
                            // the two combos together, so this matches ucNurseCombo1.Visible.
                            txMaster.NurseID = cboDoctor.Visible ? ucNurseCombo1.DTSelectCodes : SelectRow.NurseID;
                            txMaster.Kind = SelectRow.KindNo;
                            txMaster.Memo = SelectRow.TxMemo;
                            txMaster.Tooth1 = SelectRow.Tooth1;
                            txMaster.Tooth2 = SelectRow.Tooth2;
                            txMaster.Tooth3 = SelectRow.Tooth3;
                            txMaster.Tooth4 = SelectRow.Tooth4;
                            txMaster.C37 = SelectRow.DetailKey;
                            txMaster.C58 = SelectRow.EtcMemos;
                            txMaster.Age = SelectRow.Age;
                            txMaster.ImportantYN = SelectRow.ImportantYN;
                            txMaster.TreatImportPop = SelectRow.TreatImportPop;
                            txMaster.LastYN = SelectRow.LastShow;
                            txMaster.SignYN = "N";
                            // 마스터키 값을 반환반음
                            _newMasterKey = TXCommon.updateMaster(txMaster);

                            // A key of 0 or less is treated as a failed update, so no log is
                            // written, no detail copy is made and no craft row is changed.
                            if (_newMasterKey > 0)
                            {
                                StringBuilder sb = new StringBuilder();
                                // The time comparison uses the same yyyyMMdd HH:mm:ss:fff form
                                // that was written to MTime.
                                if (dteChangeDate.Visible && (SelectRow.MDate != dteChangeDate.DateTime.ToShortDateString() || SelectRow.MTime != timeEdit_New.Time.ToString("yyyyMMdd HH:mm:ss:fff")))
                                    sb.Append("진료일시 ");
                                if (cboDoctor.Visible && SelectRow.DoctorNo != cboDoctor.SearchCode)
                                    sb.Append("진료의사 ");
                                if (ucNurseCombo1.Visible && SelectRow.NurseID != ucNurseCombo1.DTSelectCodes)
                                    sb.Append("진료위생사 ");
                                sb.Append("변경");
                                Main.MakeWorkLog(this.Text, SelectRow.PatientID, SelectRow.ChartID, sb.ToString(), 401, SelectRow.MasterKey);
                                // 기존꺼 복사붙여넣기 
                                mfnCopyDetail(txMaster.MasterKey);

                                if (SelectRow.KindNo.Equals("9030"))
                                {
                                    // Kind "9030" rows also update the Craft row whose Seq equals
                                    // the row's DetailKey, pointing its TXKey at the new master.
                                    string qry_Craft = @"UPDATE Craft SET DoctorID = @doctorId ,  IssueDate = @issueDate
                                       , UpdID = @userId , UpdDate = Now() , TXKey = @txKey
                                        WHERE Seq =  @detailKey;";
                                    var parameters = new List<MySqlParameter>
                                    {
                                        new MySqlParameter("@doctorId", cboDoctor.Visible ? cboDoctor.SearchCode : SelectRow.DoctorNo),
                                        new MySqlParameter("@issueDate", dteChangeDate.Visible ? dteChangeDate.DateTime.ToShortDateString().Replace("-", "") : SelectRow.MDate),
                                        new MySqlParameter("@userId", LoginInfo.UserID),
                                        new MySqlParameter("@detailKey", SelectRow.DetailKey),
                                        new MySqlParameter("@txKey", _newMasterKey)
                                    };
                                    int result = Sql.ExecuteNonQuery(qry_Craft, parameters);
                                }
                            }

                        }
                    }
                }


            }

            // The OK result is returned even if some row updates affected nothing.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 진료기록을 새로운 테이블에 Insert하기
        /// </summary>
        /// <param name="oldKey">기존 마스터키</param>
        private void mfnCopyDetail(int oldKey)
        {
            // {0} (new master key) and {1} (old key) are integers placed straight into the SQL;
            // only the user id is a parameter. Each of TX1686, TX0520 and TXEXAM is first copied
            // under the new key with its update columns reset, then its old rows are flagged 'N'.
            // The copy must run first: TX1686.C14 and TX0520.C74 are copied from the source rows,
            // so flagging first would give the copies the 'N' value too. TXEXAM copies get Valid
            // 'Y' explicitly.
            string qry = string.Format(@"
INSERT INTO TX1686 (C34, C47, C79, C11, C44, C55, C19, C69, C13, C01, C16, C87, C14, C96, C97, C98, C99) 
	SELECT {0}	AS C34
		  ,C47
		  ,C79 
		  ,C11
		  ,C44
		  ,C55
		  ,C19
		  ,C69
		  ,C13
		  ,C01
		  ,C16 
		  ,C87
		  ,C14
		  ,C96
		  ,C97
		  ,@iUser		AS C98
		  ,NOW()	AS C99
	  FROM TX1686
	  WHERE C34 ={1};

	Update Tx1686  
	Set  C14 = 'N'
		,C98 = @iUser
		,C99 = NOW()
	Where
		 C34 = {1};
INSERT TX0520
		(C34
		,C70
		,C62
		,C68
		,C69
		,C16
		,C23
		,C74
		,C96
		,C97
		,C98
		,C99
		,C85
		,C86
		,C87
		,C88
		,C89
		,C90
		,C91
		,C92
		,C93, C94 )
	SELECT {0}
		  ,C70		        AS C70
		  ,C62
		  ,C68
		  ,C69
		  ,C16
		  ,C23
		  ,C74
		  ,C96 
		  ,C97
		  ,@iUser		AS C98
		  ,NOW()	AS C99
		  ,C85
		  ,C86
		  ,C87
		  ,C88
		  ,C89
		  ,C90
		  ,C91
		  ,C92
          ,C93 , C94
	  FROM TX0520
	  WHERE C34 =  {1};


	Update Tx0520 
	   Set C74 = 'N'
		  ,C98 = @iUser
		  ,C99 = NOW()
	 Where C34 = {1}; 


INSERT TXEXAM
		( ExamType,  TXKEY, Tooth, DisSeq, Data, SelectOption, Valid, Addid, AddDate, UpdID, UpdDate )
	SELECT ExamType,  {0}, Tooth, DisSeq, Data, SelectOption, 'Y', Addid, AddDate, @iUser, NOW()		
	  FROM TXEXAM
	  WHERE TXKEY =  {1};

	Update TXEXAM 
	   Set Valid = 'N'
		  ,UpdID = @iUser
		  ,UpdDate = NOW()
	 Where TXKEY = {1};  "
            ,_newMasterKey, oldKey);

            var parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@iUser", LoginInfo.UserID)
            };
            int result = Sql.ExecuteNonQuery(qry, parameters);
        }

        /// <summary>
        /// 치료계획리스트 수정
        /// </summary>
        /// <param name="oldKey">기존마스터키</param>
        private void mfnUpdateTxPlan(int oldKey)
        {
            // The TX2223 plan row with the old key is copied, swapping in the new doctor and date
            // only when those parameters are non-empty. LAST_INSERT_ID() then gives the key
            // generated for that insert, so the TX1435 child copies point at the new plan.
            // Finally, the old plan and child rows are flagged C10 'N' after the copy, so the
            // copies keep their original C10.
            string qry = string.Format(@"
/*
SET @wMasterKey = 0;
SELECT IFNULL(MAX(C45), 0) + 1 
INTO @wMasterKey
FROM TX2223;
*/

	INSERT INTO TX2223 (C20,C02,C35,C61
						,C77,C12,C84,C53,C50,C10
						,C96,C97,C98,C99,C40,C51
						,C21,C52,C70,C71,C72,C73
						,C60,C34  ) 
	SELECT C20,C02,CASE WHEN @doctorId = '' THEN C35 ELSE @doctorId  END, CASE WHEN @changeDate = '' THEN C61 ELSE @changeDate  END 
		 ,C77,C12,C84,C53,C50,C10
		 ,C96,C97, @userId,NOW(),C40,C51
		 ,C21,C52,C70,C71,C72,C73
		 ,C60,C34
	  FROM TX2223
	  WHERE C45 = {0};

SET @wMasterKey = 0;
               
SELECT LAST_INSERT_ID() INTO @wMasterKey;
select @wMasterKey;

	INSERT INTO TX1435 ( C45								, C76								, C81								, C23								, C41
		, C35								, C10								, C96								, C97
		, C62								, C06								, C65								, C82
		, C51                               , Tooth1                          , Tooth2                          , Tooth3                          , Tooth4
        , C16                               , C04, C49, C60
        , C94 , C95, C85,  C29,  C80,  C86,  C87,  C88,  C89,  C90 , C98, C99 ) 
	SELECT @wMasterKey	AS C45, C76								, C81								, C23								, C41
		, C35								, C10								, C96								, C97
		, C62								, C06								, C65								, C82
		, C51                               , Tooth1                          , Tooth2                          , Tooth3                          , Tooth4
        , C16                               , C04, C49, C60
        , C94 , C95, C85,  C29,  C80,  C86,  C87,  C88,  C89,  C90, @userId,NOW()
	  FROM TX1435
	  WHERE C45 =  {0};


	UPDATE Tx2223
	SET
		  C10 = 'N'
		, C98 =  @userId
		, C99 = NOW()
	Where
	    C45 =  {0};


	Update Tx1435
	Set
		C10 = 'N'
		, C98 = @userId
		, C99 = NOW()
	Where
		C45 = {0}; ",oldKey);

            var parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@doctorId", cboDoctor.SearchCode ?? ""),
                new MySqlParameter("@userId", LoginInfo.UserID),
                new MySqlParameter("@changeDate", dteChangeDate.Visible ? dteChangeDate.DateTime.ToShortDateString().Replace("-","") : "")
            };
            int result = Sql.ExecuteNonQuery(qry, parameters);
        }


        #endregion

        private void lblDateTime_Click(object sender, EventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }



        private void TxChangeDoctor_Load(object sender, EventArgs e)
        {
            // Preselects the current doctor; in plan mode _treatDoctorId is still empty.
            cboDoctor.DTSetComboCode(_treatDoctorId);

            if (selectChart == null) return;

            // The hygienist selection is restored only when the row has one recorded.
            if (!selectChart.NurseID.Equals(""))
                ucNurseCombo1.DTSelectCodes = selectChart.NurseID;
        }
    }
}
