/*
 * Edits one send time per weekday and returns them as a NAME/TIME table. The constructor builds
 * seven rows, MON to SUN, and copies in the first matching TIME from pDayofweekTime. btnOK_Click
 * normalises each time, rejects one not in HHmm or already used for that day or TOT in
 * pFilterTime, and only when every row passes puts a copy without DAY in Tag and returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using welroRen.Control;

namespace iProCloud.SMS.Setting
{
    /// <summary>
    /// 요일별 전송 시간: 월~일 한 줄씩 시간(HHmm, 비우면 그 요일은 쓰지 않음)을 넣는다. 이미 다른 자동전송이
    /// 쓰는 시간(FilterTime 의 그 요일 또는 TOT)은 받지 않는다. [확인]하면 Tag 에 NAME/TIME 표를 담아 OK.
    /// </summary>
    public class CreateDayofweekSendTime : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Days and DayNames are parallel by index; Days gives the NAME key and DayNames the shown
        /// DAY caption.
        /// </summary>
        static readonly string[] Days = { "MON", "TUE", "WED", "THU", "FRI", "SAT", "SUN" };
        static readonly string[] DayNames = { "월", "화", "수", "목", "금", "토", "일" };
        readonly DataTable mTimes, mFilter;
        DevExpress.XtraGrid.GridControl grdTime = new DevExpress.XtraGrid.GridControl();
        DevExpress.XtraGrid.Views.Grid.GridView grdTimeView = new DevExpress.XtraGrid.Views.Grid.GridView();

        public CreateDayofweekSendTime(DataTable pDayofweekTime, DataTable pFilterTime)
        {
            mFilter = pFilterTime;
            mTimes = new DataTable();
            mTimes.Columns.Add("NAME", typeof(string));
            mTimes.Columns.Add("TIME", typeof(string));
            mTimes.Columns.Add("DAY", typeof(string));
            for (int i = 0; i < Days.Length; i++)
            {
                // A null table, or no row for that day, leaves the time blank.
                DataRow[] old = pDayofweekTime == null ? new DataRow[0] : pDayofweekTime.Select("NAME = '" + Days[i] + "'");
                mTimes.Rows.Add(Days[i], old.Length > 0 ? old[0]["TIME"].ToString() : "", DayNames[i]);
            }
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Panel pnlButton = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            DevExpress.XtraEditors.SimpleButton btnOK = new DevExpress.XtraEditors.SimpleButton { Text = "확인" };
            DevExpress.XtraEditors.SimpleButton btnClose = new DevExpress.XtraEditors.SimpleButton { Text = "닫기" };
            btnOK.SetBounds(96, 7, 70, 30); btnOK.Click += btnOK_Click;
            btnClose.SetBounds(172, 7, 70, 30); btnClose.Click += (s, e) => this.Close();
            pnlButton.Controls.AddRange(new Control[] { btnOK, btnClose });
            grdTime.MainView = grdTimeView;
            grdTime.Dock = DockStyle.Fill;
            grdTimeView.GridControl = grdTime;
            grdTimeView.OptionsView.ShowGroupPanel = false;
            grdTimeView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "DAY", Caption = "요일", Visible = true, VisibleIndex = 0 });
            grdTimeView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "TIME", Caption = "시간(HHmm)", Visible = true, VisibleIndex = 1 });
            grdTimeView.Columns["DAY"].OptionsColumn.AllowEdit = false;
            grdTime.DataSource = mTimes;
            this.Controls.Add(grdTime);
            this.Controls.Add(pnlButton);
            this.ClientSize = new System.Drawing.Size(250, 300);
            this.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Text = "요일별 전송 시간";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so its text is in mTimes before the check.
            grdTimeView.CloseEditor();
            grdTimeView.UpdateCurrentRow();
            foreach (DataRow row in mTimes.Rows)
            {
                // "09:30" becomes "0930"; the cleaned value is written back, so Tag holds it
                // without the colon.
                string time = row["TIME"].ToString().Replace(":", "").Trim();
                row["TIME"] = time;
                if (time == "") continue;
                // A value that is not 4 characters, or that fails HHmm such as "2460", stops the
                // whole save with a message.
                if (time.Length != 4 || !DateTime.TryParseExact(time, "HHmm", null, System.Globalization.DateTimeStyles.None, out DateTime _))
                {
                    iProMessageBox.Show(row["DAY"] + "요일 시간을 HHmm 으로 넣어 주세요.");
                    return;
                }
                if (mFilter != null && mFilter.Select("NAME IN ('TOT','" + row["NAME"] + "') AND TIME = '" + time + "'").Length > 0)
                {
                    iProMessageBox.Show(row["DAY"] + "요일 " + time + " 은 다른 자동전송이 쓰는 시간입니다.");
                    // The first bad row ends the check; rows before it have already been
                    // normalised in place.
                    return;
                }
            }
            DataTable result = mTimes.Copy();
            result.Columns.Remove("DAY");
            this.Tag = result;
            this.DialogResult = DialogResult.OK;
        }
    }
}
