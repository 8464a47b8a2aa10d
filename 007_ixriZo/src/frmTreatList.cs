/*
 * Lists treated patients for a chosen date range from MySQL, and passes a picked patient's ID to a
 * form that is created by reflection from iProCloud.exe. The D/W/M/Y radio buttons set the two
 * date pickers through GetDatePeriodRadio, and the arrow buttons step them through
 * GetDatePeriodArrow. Neither of these queries anything, so the grid changes only when Search
 * runs, which happens at construction or on the search button. Search fills the static dt,
 * GridData_Setting reformats it and adds a weekday column, and only then is it bound and styled by
 * GridSetting_Common, which finds columns by the query's Korean aliases. A double-click or the
 * context-menu item ends in ExecutePatientSelection, and the help panel draws its text with a
 * small renderer that knows only br, b and font tags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Globalization;
using MySql.Data.MySqlClient;
using ixriZo;

namespace ixriZo
{
    public class frmTreatList : Form
    {
        /// <summary>
        /// Holds the result of the last Search. It is static, so every instance of this form shares
        /// and replaces the same table.
        /// </summary>
        static DataTable dt;

        /// <summary>
        /// These three are set once in the constructor: type is the class taken from asm, and frm
        /// is the instance on which ExecutePatientSelection invokes GetPatientID.
        /// </summary>
        Assembly asm;
        Type type;
        Form frm;

        private System.Windows.Forms.Panel pnlSearchPanel;
        private System.Windows.Forms.RadioButton rdoY;
        private System.Windows.Forms.RadioButton rdoM;
        private System.Windows.Forms.RadioButton rdoW;
        private System.Windows.Forms.RadioButton rdoD;
        private System.Windows.Forms.DateTimePicker dteDateT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dteDateF;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView grdData;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Button btnInformation;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlInfomation;

        /// <summary>
        /// Attached to grdData in CreateegrdDataMenu. Its single item leads to the same selection
        /// path as a double-click.
        /// </summary>
        ContextMenuStrip gridMenu = new ContextMenuStrip();

        private System.ComponentModel.IContainer components = null;

        public frmTreatList()
        {
            InitializeComponent();

            // 프로젝트 DLL Load
            asm = System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "iProCloud.exe"));
            // 프로젝트 Class 연결
            type = asm.GetType("iProCloud.REX.ReadCustomerSql");
            // CreateInstance with null arguments uses the parameterless constructor, and the cast
            // throws if the class is not a Form. The instance is never shown here and only serves
            // as the target of GetPatientID. A missing file or type makes the constructor itself
            // throw.
            frm = (System.Windows.Forms.Form)System.Activator.CreateInstance(type, null);

            // Hooks up the context menu and mouse handlers before the first Search binds any rows.
            CreateegrdDataMenu();

            // Both ends start at today, which matches rdoD. The designer checks rdoD before
            // attaching its handler, so no CheckedChanged fires, and the first Search lists today
            // only.
            dteDateF.Value = DateTime.Now;
            dteDateT.Value = DateTime.Now;
            this.Search();
        }

        private void rdoDate_CheckedChanged(object sender, EventArgs e)
        {
            // Runs both for the radio being cleared and for the one being set, so one switch calls
            // it twice. Both calls read the now-checked radio and give the same range. Only the
            // pickers change; the grid waits for Search.
            string flag = "D";
            if (rdoD.Checked)
                flag = "D";
            else if (rdoW.Checked)
                flag = "W";
            else if (rdoM.Checked)
                flag = "M";
            else if (rdoY.Checked)
                flag = "Y";

            DateTime[] result = GetDatePeriodRadio(flag);

            this.dteDateF.Value = result[0];
            this.dteDateT.Value = result[1];
        }

        /// <summary>
        /// Builds the period that contains today for the flag, and an unknown flag returns today
        /// for both ends. The time of day is kept for D and W but is midnight for M and Y, which
        /// makes no difference because Search formats only yyyyMMdd.
        /// </summary>
        private static DateTime[] GetDatePeriodRadio(string rdoflag)
        {
            DateTime tDate = DateTime.Now;

            DayOfWeek dayOfWeek = tDate.DayOfWeek;

            DateTime datef = tDate;
            DateTime datet = tDate;

            if (rdoflag == "D")  // 일
            {
                datef = DateTime.Now;
                datet = DateTime.Now;
            }
            else if (rdoflag == "W")  // 주
            {
                // DayOfWeek counts Sunday as 0. On a Wednesday (3) this goes back 2 days to
                // Monday, and the end is the Sunday six days later. On a Sunday (0) it goes
                // forward 1 day to the following Monday.
                datef = tDate.AddDays(-(int)dayOfWeek + 1);
                datet = datef.AddDays(6);
            }
            else if (rdoflag == "M")  // 월
            {
                datef = new DateTime(tDate.Year, tDate.Month, 1);
                // Gives the last day of the month. For a 30-day month, the 1st plus one month
                // minus one day is the 30th, and February's length is handled the same way.
                datet = datef.AddMonths(1).AddDays(-1);
            }
            else if (rdoflag == "Y")  // 년
            {
                datef = new DateTime(tDate.Year, 1, 1);
                datet = new DateTime(tDate.Year, 12, 31);
            }

            return new DateTime[] { datef, datet };
        }

        /// <summary>
        /// 좌우 화살표 버튼으로 이전/다음 기간의 시작, 종료 날짜를 얻기 위한 함수
        /// </summary>
        /// <param name="strarrow">LEFT, RIGHT</param>
        /// <param name="rdoflag">D, W, M, Y</param>
        /// <param name="strdatef">현재 시작 날짜</param>
        /// <param name="strdatet">현재 종료 날짜</param>
        /// <returns>시작 날짜, 종료 날짜 배열</returns>
        private static DateTime[] GetDatePeriodArrow(string strarrow, string rdoflag, DateTime strdatef, DateTime strdatet)
        {
            // LEFT reads only the end date. RIGHT reads the start for D and W and the end for M
            // and Y. The step is therefore taken from whatever the pickers hold, even a range
            // typed by hand, and an unknown arrow or flag returns both inputs unchanged.
            DateTime datef = strdatef;
            DateTime datet = strdatet;

            if (strarrow == "LEFT")
            {
                if (rdoflag == "D")  // 일
                {
                    // Sets both ends to one day before the current end, so a multi-day range
                    // collapses to a single day.
                    datef = datet.AddDays(-1);
                    datet = datet.AddDays(-1);
                }
                else if (rdoflag == "W")  // 주
                {
                    // A Monday–Sunday week ends on a Sunday (0), so this goes back exactly 7 days
                    // to the previous Sunday, and the start becomes that week's Monday.
                    datet = datet.AddDays(-(int)datet.DayOfWeek - 7);
                    datef = datet.AddDays(-6);
                }
                else if (rdoflag == "M")  // 월
                {
                    // The start is the 1st of the month before the end's month, and the end is the
                    // day before the 1st of the end's month, i.e. the last day of that previous
                    // month.
                    datef = new DateTime(datet.Year, datet.Month, 1).AddMonths(-1);
                    datet = new DateTime(datet.Year, datet.Month, 1).AddDays(-1);
                }
                else if (rdoflag == "Y")  // 년
                {
                    datef = new DateTime(datet.Year - 1, 1, 1);
                    datet = new DateTime(datet.Year - 1, 12, 31);
                }
            }
            else if (strarrow == "RIGHT")
            {
                if (rdoflag == "D")  // 일
                {
                    // Moves to the day after the current start and sets the end equal to it, so a
                    // multi-day range also collapses to one day.
                    datef = datef.AddDays(1);
                    datet = datef.AddDays(0);
                }
                else if (rdoflag == "W")  // 주
                {
                    // Combines the end date with the start's weekday. For a Monday start (1) and a
                    // Sunday end this adds 7 days to reach the next Sunday, and the start is again
                    // the Monday six days earlier.
                    datet = datet.AddDays(-(int)datef.DayOfWeek + 8);
                    datef = datet.AddDays(-6);
                }
                else if (rdoflag == "M")  // 월
                {
                    // Covers the month after the end's month, from its 1st to its last day.
                    datef = new DateTime(datet.Year, datet.Month, 1).AddMonths(1);
                    datet = datef.AddMonths(1).AddDays(-1);
                }
                else if (rdoflag == "Y")  // 년
                {
                    datef = new DateTime(datet.Year + 1, 1, 1);
                    datet = new DateTime(datet.Year + 1, 12, 31);
                }
            }

            return new DateTime[] { datef, datet };
        }

        /// <summary>
        /// Uses the same flag mapping as rdoDate_CheckedChanged and steps the pickers back one
        /// period without querying.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            DateTime datef = dteDateF.Value;
            DateTime datet = dteDateT.Value;

            string flag = "D";
            if (rdoD.Checked)
                flag = "D";
            else if (rdoW.Checked)
                flag = "W";
            else if (rdoM.Checked)
                flag = "M";
            else if (rdoY.Checked)
                flag = "Y";

            DateTime[] result = GetDatePeriodArrow("LEFT", flag, datef, datet);

            this.dteDateF.Value = result[0];
            this.dteDateT.Value = result[1];
        }

        /// <summary>
        /// Mirror of btnLeft_Click that steps the pickers forward one period, also without
        /// querying.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            DateTime datef = dteDateF.Value;
            DateTime datet = dteDateT.Value;

            string flag = "D";
            if (rdoD.Checked)
                flag = "D";
            else if (rdoW.Checked)
                flag = "W";
            else if (rdoM.Checked)
                flag = "M";
            else if (rdoY.Checked)
                flag = "Y";

            DateTime[] result = GetDatePeriodArrow("RIGHT", flag, datef, datet);

            this.dteDateF.Value = result[0];
            this.dteDateT.Value = result[1];
        }

        //그리드 우클릭메뉴 Create
        private void CreateegrdDataMenu()
        {
            // This single menu item shares ExecutePatientSelection with the double-click handler.
            ToolStripMenuItem mnuSelectPatient = new ToolStripMenuItem("환자선택");
            mnuSelectPatient.Click += new EventHandler(SelectPatientMenu_Click);
            gridMenu.Items.Add(mnuSelectPatient);

            grdData.ContextMenuStrip = gridMenu;

            // 우클릭 시 해당 행을 선택
            grdData.CellMouseDown += new DataGridViewCellMouseEventHandler(grdData_CellMouseDown);
            // 더블클릭시 환자선택
            grdData.CellDoubleClick += new DataGridViewCellEventHandler(grdData_CellDoubleClick);

        }

        private void grdData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return; // 헤더 클릭 방지

            grdData.ClearSelection();
            grdData.Rows[e.RowIndex].Selected = true;
            // Setting CurrentCell moves CurrentRow to the clicked row, which is what
            // ExecutePatientSelection reads. A click on the row header (column -1) falls back to
            // the first cell.
            grdData.CurrentCell = grdData.Rows[e.RowIndex].Cells[e.ColumnIndex >= 0 ? e.ColumnIndex : 0];
            this.ExecutePatientSelection();
        }

        private void grdData_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // 우클릭 처리
            if (e.Button == MouseButtons.Right)
            {
                // The grid does not change its selection on a right-click by itself. Without the
                // selection below, the menu would act on whichever row was current before.
                if (e.RowIndex < 0) return; // 헤더 클릭 방지

                grdData.ClearSelection();
                grdData.Rows[e.RowIndex].Selected = true;
                grdData.CurrentCell = grdData.Rows[e.RowIndex].Cells[e.ColumnIndex >= 0 ? e.ColumnIndex : 0];
            }
        }

        private void SelectPatientMenu_Click(object sender, EventArgs e)
        {
            this.ExecutePatientSelection();
        }

        /// <summary>
        /// Does nothing when there is no current row or the ID is empty. GetPatientID is looked up
        /// by name on the reflected type on every call and invoked on frm with the ID as a string.
        /// Any exception, including one thrown inside the called method, is discarded by the empty
        /// catch.
        /// </summary>
        private void ExecutePatientSelection()
        {
            if (grdData.CurrentRow != null)
            {
                // ID is the first query column. GridSetting_Common hides it, but it stays in the
                // row.
                string patientId = grdData.CurrentRow.Cells["ID"].Value?.ToString();

                try
                {
                    System.Reflection.MethodInfo methodInfo = type.GetMethod("GetPatientID");
                    if (methodInfo == null) return;

                    if (!string.IsNullOrEmpty(patientId))
                    {
                        methodInfo.Invoke(frm, new object[] { patientId });
                    }
                }
                catch { }
            }
        }

        private void Search()
        {
            // Both ends are sent as yyyyMMdd strings, so BETWEEN compares text. That matches date
            // order because the format is fixed-width and starts with the year.
            string dtF = this.dteDateF.Value.ToString("yyyyMMdd");
            string dtT = this.dteDateT.Value.ToString("yyyyMMdd");

            List<MySqlParameter> paramList = new List<MySqlParameter>
            {
                  new MySqlParameter("@iDateF", dtF)
                , new MySqlParameter("@iDateT", dtT)
            };

            // Returns one row per patient and treatment day. Subquery a groups the C76 = 'Y' rows
            // by C21 and C45 and keeps the smallest C23, which picks the doctor. The Visit and
            // AppTime subqueries keep the earliest times per ID and date, and IFNULL turns
            // all-null groups into ''. Rows without a visit or appointment get NULL from the LEFT
            // JOINs. @age is set in the select list and reused in the CASE: 37 gives FLOOR(3.7)*10
            // = '30대', and 7 gives '10대 미만'. The aliases become the DataTable column names that
            // the grid code looks up.
            string strQuery = String.Format(@"
SELECT a.C21 AS ID, a.c45 AS '진료일', c.Name '의사이름', b.Name '환자이름', b.ChartId '차트번호'
     , b.BirthDate '생년월일'
     , @age := TIMESTAMPDIFF(YEAR, STR_TO_DATE(b.BirthDate, '%Y%m%d'), STR_TO_DATE(a.c45, '%Y%m%d')) AS `나이`
     , CASE 
        WHEN @age < 10 THEN '10대 미만'
        ELSE CONCAT(FLOOR(@age / 10) * 10, '대')
		END AS `연령대`
     , CASE WHEN b.Gender = 'M' THEN '남' WHEN b.Gender = 'F' THEN '여' ELSE '' END '성별'
	 , b.CellPhone '휴대전화'
     , e.AppTime '예약시간', d.VisitTime '접수시간', d.TreatTime '진료시작', d.CloseTime '진료완료', d.HomeTime '완료시간'
  FROM (SELECT C21, C45, MIN(c23) C23 FROM Tx0124 WHERE C45 BETWEEN @iDateF AND @iDateT AND C76 ='Y' GROUP BY C21, C45) a
  JOIN Patient b ON a.C21 = b.ID AND b.Valid ='Y'
  LEFT JOIN Doctor c ON a.c23 = c.DoctorID
  LEFT JOIN (
			  SELECT ID, VisitDate, IFNULL(MIN(VisitTime),'') VisitTime, IFNULL(MIN(TreatTime),'') TreatTime, IFNULL(MIN(CloseTime),'') CloseTime, IFNULL(MIN(HomeTime),'') HomeTime
				FROM Visit  
			   WHERE VisitDate BETWEEN @iDateF AND @iDateT
				 AND Valid = 'Y' 
			  GROUP BY ID, VisitDate
		  ) d ON a.c45 = d.VisitDate AND a.c21 = d.ID
  LEFT JOIN (
			  SELECT ID, AppDate, IFNULL(MIN(AppTime),'') AppTime
			    FROM AppTime 
               WHERE AppDate BETWEEN @iDateF AND @iDateT
                 AND Valid = 'Y' 
			   GROUP BY ID, AppDate
		  ) e ON a.C45 = e.AppDate AND a.C21 = e.ID
 WHERE a.C45 BETWEEN @iDateF AND @iDateT
 ORDER BY a.c45, b.Name;
");
            // The query is parameterised. dt is replaced, so GridData_Setting always works on
            // freshly loaded rows.
            dt = ixriZo.Util.Sql.ExecuteData(strQuery, paramList);


            // Must run before binding, because it inserts the 요일 column that GridSetting_Common
            // sizes by name and rewrites the dates in the table itself.
            this.GridData_Setting();
            
            // Each search rebinds the grid through a new BindingSource, so the column settings are
            // applied again after each bind.
            BindingSource bindingSource1 = new BindingSource();
            bindingSource1.DataSource = dt;

            grdData.DataSource = bindingSource1;
            GridSetting_Common();
        }

        private void GridData_Setting()
        {

            // Ordinal 2 places the weekday right after ID and 진료일. Rows whose dates fail to parse
            // keep their original text and leave 요일 as DBNull.
            DataColumn col = dt.Columns.Add("요일", typeof(string));
            col.SetOrdinal(2);

            foreach (DataRow row in dt.Rows)
            {
                string strDate = row["진료일"].ToString();
                if (DateTime.TryParseExact(strDate, "yyyyMMdd", null, DateTimeStyles.None, out DateTime date))
                {
                    row["진료일"] = date.ToString("yyyy-MM-dd");
                    // The ko-KR abbreviated weekday is a single character, such as 수.
                    row["요일"] = date.ToString("ddd", new CultureInfo("ko-KR"));
                }

                string bir = row["생년월일"].ToString();
                if (DateTime.TryParseExact(bir, "yyyyMMdd", null, DateTimeStyles.None, out DateTime br))
                {
                    row["생년월일"] = br.ToString("yyyy-MM-dd");
                }
            }
        }

        private void GridSetting_Common()
        {
            grdData.ReadOnly = true;
            // This must be off before RowCount is read below; otherwise the empty new-row
            // placeholder would be counted.
            grdData.AllowUserToAddRows = false;
            grdData.AllowUserToDeleteRows = false;
            grdData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grdData.SelectionMode = DataGridViewSelectionMode.FullRowSelect; // 행 전체 선택
            grdData.MultiSelect = false; // 다중 선택 방지 (더블클릭 선택을 명확하게 하기 위함)

            grdData.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//=> 셀 중앙 정렬
            grdData.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font(grdData.Font, FontStyle.Bold);
            grdData.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            grdData.GridColor = System.Drawing.Color.FromArgb(235, 235, 235);
            grdData.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal; // 라인만 표시

            // 선택 색상 설정
            grdData.DefaultCellStyle.SelectionBackColor = Color.FromArgb(220, 235, 252);
            grdData.DefaultCellStyle.SelectionForeColor = Color.Black;

            grdData.RowTemplate.Height = 30; // 30px 
            grdData.Font = new System.Drawing.Font("맑은 고딕", 11f);

            if (grdData.Columns.Contains("ID"))
            {
                // Hidden rather than removed, because ExecutePatientSelection reads it by name.
                grdData.Columns["ID"].Visible = false;
            }

            grdData.RowHeadersWidth = 50; // 너비를 크게 설정
            grdData.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // The top-left header shows how many result rows there are.
            grdData.TopLeftHeaderCell.Value = grdData.RowCount.ToString();

            if (grdData.Columns.Contains("나이"))
                grdData.Columns["나이"].ToolTipText = "진료일 기준 만 나이를 표시합니다.";

            if (grdData.Columns.Contains("연령대"))
                grdData.Columns["연령대"].ToolTipText = "진료일 기준 만 나이의 연령대를 표시합니다.";

            if (grdData.Columns.Contains("의사이름"))
                grdData.Columns["의사이름"].ToolTipText = "환자가 하루에 여러 의사에게 진료를 해도 한 건만 표시(순서 랜덤)";

            if (grdData.Columns.Contains("예약시간"))
                grdData.Columns["예약시간"].ToolTipText = "진료일 기준 가장 빠른 예약시간 표시";

            if (grdData.Columns.Contains("접수시간"))
                grdData.Columns["접수시간"].ToolTipText = "진료일 기준 가장 빠른 접수시간 표시";

            if (grdData.Columns.Contains("진료시작"))
                grdData.Columns["진료시작"].ToolTipText = "진료일 기준 가장 빠른 진료시작시간 표시";

            if (grdData.Columns.Contains("진료완료"))
                grdData.Columns["진료완료"].ToolTipText = "진료일 기준 가장 빠른 진료완료시간 표시";

            if (grdData.Columns.Contains("완료시간"))
                grdData.Columns["완료시간"].ToolTipText = "진료일 기준 가장 빠른 완료시간 표시";

            // These four lookups have no Contains check, so the query and GridData_Setting must
            // keep producing 요일, 나이, 연령대 and 성별. The fixed 80 px widths take them out of Fill
            // sizing.
            grdData.Columns["요일"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            grdData.Columns["요일"].Width = 80;

            grdData.Columns["나이"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            grdData.Columns["나이"].Width = 80;

            grdData.Columns["연령대"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            grdData.Columns["연령대"].Width = 80;

            grdData.Columns["성별"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            grdData.Columns["성별"].Width = 80;
        }


        /// <summary>
        /// For each painted row, draws a 1-based number centred over the row header. It uses the
        /// form's font and the 50 px header width set in GridSetting_Common.
        /// </summary>
        private void grdData_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // 행 번호 그리기
            string rowNumber = (e.RowIndex + 1).ToString();
            using (SolidBrush b = new SolidBrush(grdData.RowHeadersDefaultCellStyle.ForeColor))
            {
                StringFormat format = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                };

                Rectangle headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grdData.RowHeadersWidth, e.RowBounds.Height);
                e.Graphics.DrawString(rowNumber, this.Font, b, headerBounds, format);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.Search();
        }

        /// <summary>
        /// Entry point for callers outside this form. The title is the form caption plus a
        /// yyyyMMddHHmm timestamp, and FunctionExcel's return value is passed back unchanged.
        /// </summary>
        public int ReturnExcel()
        {
            string strTitle = String.Format("{0}_{1}", this.Text, DateTime.Now.ToString("yyyyMMddHHmm"));
            return ixriZo.Util.Common.FunctionExcel(grdData, this.Text, strTitle);
        }

        /// <summary>
        /// Toggles the help panel. The yellow back colour marks it as open, and the system colour
        /// restores the closed look.
        /// </summary>
        private void btnInformation_Click(object sender, EventArgs e)
        {
            if (!pnlInfomation.Visible)
            {
                pnlInfomation.Visible = true;
                btnInformation.BackColor = Color.LightYellow;
            }
            else
            {
                pnlInfomation.Visible = false;
                btnInformation.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// The message uses only the tags that DrawInformationHtmlText understands: br, b, and font
        /// with color and size.
        /// </summary>
        private void pnlInfomation_Paint(object sender, PaintEventArgs e)
        {
            // HTML 텍스트 조각 (태그 포함)
            string msg = @"<b><font color='#425E80' size='11'>■ 조회조건</font></b><br>- 전자차트가 입력된 환자의 목록<br>- 한 환자는 <b>하루에 한 건</b>만 조회가 됩니다.<br><br><b><font color='#425E80' size='11'>■ 컬럼 설명</font></b><br><b>나이/연령대:</b> 진료일 기준 <b>만 나이</b> 표시<br><b>의사이름:</b> 진료일 기준으로 한 환자에게는 <b>한 명의 의사</b>만 표시(순서 랜덤)<br><b>시간정보:</b> 예약/접수/진료/완료 등 진료일 기준으로 <b>가장 빠른 시간</b> 표시<br><br><b><font color='#425E80' size='11'>■ 환자선택 방법</font></b><br>- <b>우클릭</b> 후 '환자선택' 메뉴 클릭<br>- 리스트 해당 행 <b>더블클릭</b>";

            // 패널 테두리 그리기
            using (Pen p = new Pen(Color.FromArgb(220, 220, 220)))
            {
                // Width - 1 and Height - 1 keep the right and bottom edges of the border inside
                // the panel.
                e.Graphics.DrawRectangle(p, 0, 0, pnlInfomation.Width - 1, pnlInfomation.Height - 1);
            }

            // Leaves a 10 px inset on each side. The renderer uses only the rectangle's left and
            // top, because it neither wraps nor clips.
            Rectangle textRect = new Rectangle(10, 10, pnlInfomation.Width - 20, pnlInfomation.Height - 20);

            // HTML 텍스트 그리기
            DrawInformationHtmlText(e.Graphics, msg, this.Font, Color.FromArgb(50, 50, 50), textRect);
        }

        /// <summary>
        /// Walks the text once, tracking a pen position and the current font and colour. Tags
        /// change that state, and each plain segment is drawn and then measured to move X along.
        /// Lines break only at br, never at the width of the bounds.
        /// </summary>
        private void DrawInformationHtmlText(Graphics g, string text, Font baseFont, Color baseColor, Rectangle bounds)
        {
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            // The capturing group makes Split keep each tag as its own element: '<b>A</b>' gives
            // '', '<b>', 'A', '</b>', ''. The empty pieces are skipped below.
            string[] segments = System.Text.RegularExpressions.Regex.Split(text, @"(<[^>]+>)",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);

            PointF currentPos = new PointF(bounds.X, bounds.Y);
            Font currentFont = baseFont;
            Color currentColor = baseColor;

            // 스타일/색상 스택 (중첩된 태그 처리용)
            Stack<Font> fontStack = new Stack<Font>();
            // Both <b> and <font> push onto fontStack, so closing tags must come in the reverse
            // order of opening. Every </font> needs a matching <font>, because its Pop has no
            // count check.
            Stack<Color> colorStack = new Stack<Color>();

            using (StringFormat sf = StringFormat.GenericTypographic)
            {
                // Includes trailing spaces in the measured width, so a segment like '- 한 환자는 '
                // moves X past its final space and the following bold run does not touch it.
                sf.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;

                foreach (string segment in segments)
                {
                    if (string.IsNullOrEmpty(segment)) continue;

                    string lowerTag = segment.ToLower();

                    // 1. 줄바꿈
                    if (lowerTag.StartsWith("<br"))
                    {
                        currentPos.X = bounds.X;
                        // The line height comes from the font active at the break, plus 4 px.
                        currentPos.Y += currentFont.Height + 4;
                        continue;
                    }

                    // 2. 볼드 처리
                    if (lowerTag == "<b>")
                    {
                        fontStack.Push(currentFont);
                        // ORs Bold into the existing style, so bold inside a sized font keeps that
                        // size.
                        currentFont = new Font(currentFont, currentFont.Style | FontStyle.Bold);
                        continue;
                    }
                    if (lowerTag == "</b>")
                    {
                        if (fontStack.Count > 0) currentFont = fontStack.Pop();
                        continue;
                    }

                    // 3. 글자색 처리 (font color='#...')
                    if (lowerTag.StartsWith("<font")) // <font color='red' size='15'> 처럼 color, size 속성을 함께 사용 가능
                    {
                        // Pushes both colour and font even when the tag has neither attribute, so
                        // the matching </font> always has something to pop.
                        colorStack.Push(currentColor);
                        fontStack.Push(currentFont); // 커스텀 폰트 사이즈 복원용

                        //<font color='red' size='15'> 와 같이 태그에서 글자색, 사이즈 값을 추출
                        var colorMatch = System.Text.RegularExpressions.Regex.Match(segment, @"color=['""]?([^'""\s>]+)['""]?", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                        var sizeMatch = System.Text.RegularExpressions.Regex.Match(segment, @"size=['""]?([^'""\s>]+)['""]?", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                        if (colorMatch.Success)
                            currentColor = ColorTranslator.FromHtml(colorMatch.Groups[1].Value);

                        if (sizeMatch.Success)
                            currentFont = new Font(currentFont.FontFamily, float.Parse(sizeMatch.Groups[1].Value), currentFont.Style);

                        continue;
                    }
                    if (lowerTag == "</font>")
                    {
                        if (colorStack.Count > 0) currentColor = colorStack.Pop();
                        Font oldF = fontStack.Pop();
                        if (oldF != null) currentFont = oldF;
                        continue;
                    }

                    // 4. 텍스트 본문 그리기
                    if (!lowerTag.StartsWith("<"))
                    {
                        // Any other tag is ignored. Text is drawn at the pen position, then
                        // measured with the same font and format, and X moves by that width; Y
                        // changes only at br.
                        using (Brush b = new SolidBrush(currentColor))
                        {
                            g.DrawString(segment, currentFont, b, currentPos, sf);
                        }

                        SizeF segmentSize = g.MeasureString(segment, currentFont, 0, sf);
                        currentPos.X += segmentSize.Width;
                    }
                }
            }
        }

        /// <summary>
        /// Standard designer disposal. base.Dispose then releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTreatList));
            this.pnlSearchPanel = new System.Windows.Forms.Panel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnLeft = new System.Windows.Forms.Button();
            this.dteDateF = new System.Windows.Forms.DateTimePicker();
            this.rdoD = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.rdoW = new System.Windows.Forms.RadioButton();
            this.dteDateT = new System.Windows.Forms.DateTimePicker();
            this.rdoY = new System.Windows.Forms.RadioButton();
            this.btnRight = new System.Windows.Forms.Button();
            this.rdoM = new System.Windows.Forms.RadioButton();
            this.btnInformation = new System.Windows.Forms.Button();
            this.grdData = new System.Windows.Forms.DataGridView();
            this.pnlInfomation = new System.Windows.Forms.Panel();
            this.pnlSearchPanel.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSearchPanel
            // 
            this.pnlSearchPanel.Controls.Add(this.flowLayoutPanel3);
            this.pnlSearchPanel.Controls.Add(this.panel1);
            this.pnlSearchPanel.Controls.Add(this.btnInformation);
            this.pnlSearchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearchPanel.Location = new System.Drawing.Point(0, 0);
            this.pnlSearchPanel.Name = "pnlSearchPanel";
            this.pnlSearchPanel.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.pnlSearchPanel.Size = new System.Drawing.Size(1884, 54);
            this.pnlSearchPanel.TabIndex = 0;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnSearch);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(584, 5);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(202, 44);
            this.flowLayoutPanel3.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSearch.BackColor = Color.FromArgb(66, 94, 128);
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(5, 5);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 35);
            this.btnSearch.TabIndex = 121;
            this.btnSearch.Text = "조 회";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnLeft);
            this.panel1.Controls.Add(this.dteDateF);
            this.panel1.Controls.Add(this.rdoD);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.rdoW);
            this.panel1.Controls.Add(this.dteDateT);
            this.panel1.Controls.Add(this.rdoY);
            this.panel1.Controls.Add(this.btnRight);
            this.panel1.Controls.Add(this.rdoM);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(10, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(574, 44);
            this.panel1.TabIndex = 125;
            // 
            // btnLeft
            // 
            this.btnLeft.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnLeft.FlatAppearance.BorderSize = 0;
            this.btnLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLeft.Font = new System.Drawing.Font("돋움", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLeft.Location = new System.Drawing.Point(177, 9);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(20, 27);
            this.btnLeft.TabIndex = 121;
            this.btnLeft.Text = "◀";
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // dteDateF
            // 
            this.dteDateF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dteDateF.CustomFormat = "yyyy-MM-dd (ddd)";
            this.dteDateF.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteDateF.Location = new System.Drawing.Point(203, 9);
            this.dteDateF.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.dteDateF.Name = "dteDateF";
            this.dteDateF.Size = new System.Drawing.Size(150, 27);
            this.dteDateF.TabIndex = 115;
            // 
            // rdoD
            // 
            this.rdoD.Checked = true;
            this.rdoD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoD.Location = new System.Drawing.Point(12, 9);
            this.rdoD.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.rdoD.Name = "rdoD";
            this.rdoD.Size = new System.Drawing.Size(35, 27);
            this.rdoD.TabIndex = 118;
            this.rdoD.TabStop = true;
            this.rdoD.Text = "일";
            this.rdoD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoD.UseVisualStyleBackColor = false;
            this.rdoD.CheckedChanged += new System.EventHandler(this.rdoDate_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(359, 12);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 20);
            this.label1.TabIndex = 117;
            this.label1.Text = "~";
            // 
            // rdoW
            // 
            this.rdoW.Location = new System.Drawing.Point(53, 9);
            this.rdoW.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.rdoW.Name = "rdoW";
            this.rdoW.Size = new System.Drawing.Size(35, 27);
            this.rdoW.TabIndex = 119;
            this.rdoW.Text = "주";
            this.rdoW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoW.UseVisualStyleBackColor = true;
            this.rdoW.CheckedChanged += new System.EventHandler(this.rdoDate_CheckedChanged);
            // 
            // dteDateT
            // 
            this.dteDateT.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dteDateT.CustomFormat = "yyyy-MM-dd (ddd)";
            this.dteDateT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteDateT.Location = new System.Drawing.Point(385, 9);
            this.dteDateT.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.dteDateT.Name = "dteDateT";
            this.dteDateT.Size = new System.Drawing.Size(150, 27);
            this.dteDateT.TabIndex = 116;
            // 
            // rdoY
            // 
            this.rdoY.Location = new System.Drawing.Point(135, 9);
            this.rdoY.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.rdoY.Name = "rdoY";
            this.rdoY.Size = new System.Drawing.Size(35, 27);
            this.rdoY.TabIndex = 121;
            this.rdoY.Text = "년";
            this.rdoY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoY.UseVisualStyleBackColor = true;
            this.rdoY.CheckedChanged += new System.EventHandler(this.rdoDate_CheckedChanged);
            // 
            // btnRight
            // 
            this.btnRight.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRight.FlatAppearance.BorderSize = 0;
            this.btnRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRight.Font = new System.Drawing.Font("돋움", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRight.Location = new System.Drawing.Point(541, 9);
            this.btnRight.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(20, 27);
            this.btnRight.TabIndex = 122;
            this.btnRight.Text = "▶";
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // rdoM
            // 
            this.rdoM.Location = new System.Drawing.Point(94, 9);
            this.rdoM.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.rdoM.Name = "rdoM";
            this.rdoM.Size = new System.Drawing.Size(35, 27);
            this.rdoM.TabIndex = 120;
            this.rdoM.Text = "월";
            this.rdoM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoM.UseVisualStyleBackColor = true;
            this.rdoM.CheckedChanged += new System.EventHandler(this.rdoDate_CheckedChanged);
            // 
            // btnInformation
            // 
            this.btnInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInformation.BackColor = System.Drawing.SystemColors.Control;
            this.btnInformation.FlatAppearance.BorderSize = 0;
            this.btnInformation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInformation.Font = new System.Drawing.Font("돋움", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnInformation.Image = ((System.Drawing.Image)(resources.GetObject("btnInformation.Image")));
            this.btnInformation.Location = new System.Drawing.Point(1841, 13);
            this.btnInformation.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.btnInformation.Name = "btnInformation";
            this.btnInformation.Size = new System.Drawing.Size(30, 30);
            this.btnInformation.TabIndex = 124;
            this.btnInformation.UseVisualStyleBackColor = false;
            this.btnInformation.Click += new System.EventHandler(this.btnInformation_Click);
            // 
            // grdData
            // 
            this.grdData.BackgroundColor = System.Drawing.Color.White;
            this.grdData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdData.Location = new System.Drawing.Point(0, 54);
            this.grdData.Name = "grdData";
            this.grdData.RowTemplate.Height = 23;
            this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdData.Size = new System.Drawing.Size(1354, 907);
            this.grdData.TabIndex = 1;
            this.grdData.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.grdData_RowPostPaint);
            // 
            // pnlInfomation
            // 
            this.pnlInfomation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlInfomation.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlInfomation.Location = new System.Drawing.Point(1354, 54);
            this.pnlInfomation.Name = "pnlInfomation";
            this.pnlInfomation.Padding = new System.Windows.Forms.Padding(3);
            this.pnlInfomation.Size = new System.Drawing.Size(530, 907);
            this.pnlInfomation.TabIndex = 3;
            this.pnlInfomation.Visible = false;
            this.pnlInfomation.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlInfomation_Paint);
            // 
            // frmTreatList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1884, 961);
            this.Controls.Add(this.grdData);
            this.Controls.Add(this.pnlInfomation);
            this.Controls.Add(this.pnlSearchPanel);
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmTreatList";
            this.ShowIcon = false;
            this.Text = "진료환자목록";
            this.pnlSearchPanel.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.ResumeLayout(false);

        }



        #endregion
    }
}
