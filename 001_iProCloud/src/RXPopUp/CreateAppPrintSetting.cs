/*
 * Holds the appointment-print options: three Y/N flags, a font and size from the single settings
 * row, and a per-item grid with print, gap and word-wrap flags, all read and written through
 * DBAppNote under this form's Name. The host screen passes its scheduler with SetPrintOption and
 * wires the four events. mfnPrint asks the host for its saved settings, has it build the print
 * data, switches the scheduler to the print font, previews or prints, and switches back.
 * SavePrintSetting writes both tables and then tells the host to reload, so Load must have run
 * first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using welroRen;
using welroRen.Control;

namespace iProCloud.RXPopUp
{
    /// <summary>
    /// 예약표 출력 설정: 용지 방향, 배경색, 간단 출력, 글꼴/크기와 항목별 출력 여부(AppointmentSetting,
    /// AppointmentPrintSetting: DBAppnote CreateAppPrintSetting S). 예약 화면은 SetPrintOption 으로 출력할
    /// 날짜와 스케줄러를 넘기고 Print 로 바로 출력하거나 이 창을 띄워 미리보기/출력한다.
    /// </summary>
    public class CreateAppPrintSetting : XtraForm
    {
        /// <summary>
        /// Lets event handlers see which action is running: Print sets it only for one print, while
        /// Preview leaves it set until the hide-on-close path resets it to None.
        /// </summary>
        public enum ButtonState { None, Preview, Print }

        public delegate DataSet PrintDataAppType(bool p_v, bool p_n, bool p_e, bool p_d, bool p_r, bool p_p, string p_treatmentkind);
        /// <summary>
        /// Raised with false to read the host's saved settings and with true after a save so the
        /// host reloads them.
        /// </summary>
        public delegate AppointmentSetting PrintSettingData(bool p_save, ref List<AppointmentPrintSetting> p_printsetting);
        /// <summary>
        /// Raised with true before printing to apply the font and with false afterwards to undo it.
        /// </summary>
        public delegate void PreviewFont(bool p_use, string p_name, float p_size);
        public delegate void PreviewAfter();

        public event PrintDataAppType PrintDataAppTypeChanged;
        public event PrintSettingData EventGetPrintSettingData;
        public event PreviewFont SchedulerPreviewFont;
        public event PreviewAfter EventPreviewAfter;

        /// <summary>출력할 예약 화면의 그리기 처리기 (미리보기의 스케줄러가 같은 모양으로 그린다).</summary>
        public AppointmentImagesEventHandler mDMothodImages;
        public CustomDrawObjectEventHandler mDMothodDraw;
        public AppointmentViewInfoCustomizingEventHandler mDMothodInfo;
        public SchedulerStorage mSchedulerStorage;
        public bool mAppGrid = true;
        public bool VisiblePrint { get; set; }
        public ButtonState ButtonClick { get; private set; } = ButtonState.None;
        /// <summary>Print 때 예약 화면이 PrintDataAppTypeChanged 로 돌려준 출력 자료.</summary>
        public DataSet PrintData { get; private set; }

        DBAppNote mDB = new DBAppNote();
        DataTable mSetting, mItems;
        SchedulerControl mScheduler;
        string mDate = "", mViewMode = "", mDoctors = "";
        CheckEdit chkLand = new CheckEdit { Text = "가로 출력" }, chkBack = new CheckEdit { Text = "배경색 출력" }, chkSimple = new CheckEdit { Text = "간단 출력" };
        TextEdit txtFont = new TextEdit(), txtSize = new TextEdit();
        DevExpress.XtraGrid.GridControl grdItem = new DevExpress.XtraGrid.GridControl();
        DevExpress.XtraGrid.Views.Grid.GridView grdItemView = new DevExpress.XtraGrid.Views.Grid.GridView();
        SimpleButton btnPreview = new SimpleButton { Text = "미리보기" }, btnPrint = new SimpleButton { Text = "출력" }, btnSave = new SimpleButton { Text = "저장" }, btnClose = new SimpleButton { Text = "닫기" };

        public CreateAppPrintSetting()
        {
            Panel pnlTop = new Panel { Dock = DockStyle.Top, Height = 92 }, pnlButton = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            chkLand.SetBounds(8, 6, 110, 24); chkBack.SetBounds(122, 6, 110, 24); chkSimple.SetBounds(236, 6, 110, 24);
            pnlTop.Controls.Add(new LabelControl { Text = "글꼴", Location = new Point(10, 40) });
            txtFont.SetBounds(60, 36, 150, 24); txtSize.SetBounds(216, 36, 50, 24);
            pnlTop.Controls.AddRange(new Control[] { chkLand, chkBack, chkSimple, txtFont, txtSize });
            grdItem.MainView = grdItemView;
            grdItem.Dock = DockStyle.Fill;
            grdItemView.GridControl = grdItem;
            grdItemView.OptionsView.ShowGroupPanel = false;
            grdItemView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ItemName", Caption = "항목", Visible = true, VisibleIndex = 0, Width = 150 });
            grdItemView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "PrintYN", Caption = "출력", Visible = true, VisibleIndex = 1, Width = 50 });
            grdItemView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "GapYN", Caption = "간격", Visible = true, VisibleIndex = 2, Width = 50 });
            grdItemView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "WordWrapYN", Caption = "줄바꿈", Visible = true, VisibleIndex = 3, Width = 50 });
            grdItemView.Columns["ItemName"].OptionsColumn.AllowEdit = false;
            btnPreview.SetBounds(8, 5, 70, 30); btnPrint.SetBounds(82, 5, 70, 30); btnSave.SetBounds(156, 5, 70, 30); btnClose.SetBounds(230, 5, 70, 30);
            btnPreview.Click += (s, e) => { ButtonClick = ButtonState.Preview; mfnPrint(true); };
            btnPrint.Click += (s, e) => Print();
            btnSave.Click += (s, e) => { SavePrintSetting(); iProMessageBox.Show(VariableMgr.Message.MESSAGE_UPDATE); };
            btnClose.Click += (s, e) => this.Close();
            pnlButton.Controls.AddRange(new Control[] { btnPreview, btnPrint, btnSave, btnClose });
            // The Fill grid is added before the two docked panels, so WinForms docks the panels
            // first and the grid takes the space left between them.
            this.Controls.Add(grdItem);
            this.Controls.Add(pnlTop);
            this.Controls.Add(pnlButton);
            this.ClientSize = new Size(310, 400);
            this.Font = new Font("맑은 고딕", 9.75F);
            this.Text = "예약 출력 설정";
            this.Name = "CreateAppPrintSetting";
            // Load fires once per form instance, so a window that is hidden and shown again keeps
            // its on-screen values; the closing handler below hides only when the user closes a
            // top-level, non-modal window with VisiblePrint set, and otherwise the form closes
            // normally.
            this.Load += (s, e) => mfnOpen();
            // 예약 화면이 띄운 창은 닫아도 다시 쓰므로 숨기기만 한다.
            this.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.UserClosing && TopLevel && !Modal && VisiblePrint) { e.Cancel = true; Hide(); ButtonClick = ButtonState.None; } };
        }

        void mfnOpen()
        {
            // Tag S returns the settings in its first table and Q the item rows; mItems is bound
            // to the grid, so grid edits change it directly.
            DataSet ds = mDB.ExecuteDataSet(this.Name, "S", null);
            mSetting = ds.Tables[0];
            mItems = mDB.ExecuteData(this.Name, "Q", null);
            grdItem.DataSource = mItems;
            // With no settings row the controls keep their defaults and SavePrintSetting later
            // saves nothing.
            if (mSetting.Rows.Count == 0) return;
            DataRow row = mSetting.Rows[0];
            chkLand.Checked = row["AppLandScapeTrue"].ToString() == "Y";
            chkBack.Checked = row["PrintBackColor"].ToString() == "Y";
            chkSimple.Checked = row["AppSimple"].ToString() == "Y";
            txtFont.Text = row["AppPrintFont"].ToString();
            txtSize.Text = row["AppPrintFontSize"].ToString();
        }

        /// <summary>출력할 날짜(yyyy-MM-dd), 보기(Doctor/Chair), 의사들과 예약 화면의 스케줄러와 자료를 받는다.</summary>
        public void SetPrintOption(string p_date, string p_viewMode, string p_doctors, SchedulerControl p_scheduler,
            DataTable p_app, DataTable p_seq, DataTable p_grid, DataTable p_treatFilter)
        {
            // mScheduler is what mfnPrint previews or prints; without it mfnPrint still raises its
            // events but prints nothing.
            mDate = p_date; mViewMode = p_viewMode; mDoctors = p_doctors; mScheduler = p_scheduler;
        }

        /// <summary>저장된 설정으로 바로 출력한다.</summary>
        public void Print()
        {
            ButtonClick = ButtonState.Print;
            mfnPrint(false);
            ButtonClick = ButtonState.None;
        }

        void mfnPrint(bool p_preview)
        {
            List<AppointmentPrintSetting> items = null;
            AppointmentSetting setting = EventGetPrintSettingData?.Invoke(false, ref items);
            // Font and size come from the host's saved settings, falling back to the text boxes,
            // with 9 passed as the size fallback; when the window is on screen its current values
            // win, so a preview shows unsaved edits.
            string font = setting?.AppPrintFont ?? txtFont.Text;
            float size = (float)StringExplnce.ToDouble(setting?.AppPrintFontSize ?? txtSize.Text, 9d);
            if (this.Visible) { font = txtFont.Text; size = (float)StringExplnce.ToDouble(txtSize.Text, size); }
            if (PrintDataAppTypeChanged != null)
                PrintData = PrintDataAppTypeChanged(true, true, true, false, true, true, setting == null ? "" : setting.TreatmentKind.ToString());
            // An empty font name becomes 맑은 고딕 for the print pass only; the restoring call passes
            // the font as read.
            SchedulerPreviewFont?.Invoke(true, string.IsNullOrEmpty(font) ? "맑은 고딕" : font, size);
            if (mScheduler != null)
            {
                if (p_preview) mScheduler.ShowPrintPreview();
                else mScheduler.Print();
            }
            // Runs after the preview or print call on both paths, so the host gets its screen font
            // back.
            SchedulerPreviewFont?.Invoke(false, font, size);
            EventPreviewAfter?.Invoke();
        }

        /// <summary>화면의 설정(AppointmentSetting)과 항목별 출력 여부(AppointmentPrintSetting)를 저장한다.</summary>
        public void SavePrintSetting()
        {
            // VisitStatusPrint, AppAllAppPrint and TreatmentKind have no controls here, so their
            // loaded values are sent back unchanged.
            if (mSetting == null || mSetting.Rows.Count == 0) return;
            DataRow row = mSetting.Rows[0];
            mDB.ExecuteNonQuery(this.Name, "S", new List<MySqlParameter> {
                new MySqlParameter("@iLand", chkLand.Checked ? "Y" : "N"), new MySqlParameter("@iBack", chkBack.Checked ? "Y" : "N"),
                new MySqlParameter("@iSimple", chkSimple.Checked ? "Y" : "N"), new MySqlParameter("@iFont", txtFont.Text.Trim()),
                new MySqlParameter("@iSize", txtSize.Text.Trim()), new MySqlParameter("@iStatus", row["VisitStatusPrint"].ToString()),
                new MySqlParameter("@iApp", row["AppAllAppPrint"].ToString()), new MySqlParameter("@iTreat", row["TreatmentKind"].ToString()) });
            // Each item row becomes one parameter set keyed by PrintItem, sent in one batch call
            // under the same tag S; nothing is sent when there are no items.
            ArrayList param = new ArrayList();
            foreach (DataRow item in mItems.Rows)
                param.Add(new MySqlParameter[] { new MySqlParameter("@iPrintYN", item["PrintYN"].ToString()), new MySqlParameter("@iGap", item["GapYN"].ToString()),
                    new MySqlParameter("@iWrap", item["WordWrapYN"].ToString()), new MySqlParameter("@iItem", item["PrintItem"].ToString()) });
            if (param.Count > 0) mDB.ExecuteNonQuery(this.Name, "S", param);
            // 예약 화면이 저장된 설정을 다시 읽는다.
            List<AppointmentPrintSetting> items = null;
            EventGetPrintSettingData?.Invoke(true, ref items);
        }
    }
}
