/*
 * A search-range picker that holds a start and an end date, sets them to the current year, month,
 * week or day when a period radio button is chosen, and steps them by one period with the arrow
 * buttons. The DateEdit pair is the only date state; the radio buttons decide the step size. Arrow
 * clicks go through mfnAddDate, then mfnChanged, which raises DTDateChanged only when the compact
 * date strings differ from the last ones sent. The file also holds a small layout customization
 * form that hosts a single property grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.iProControl.ComControl
{
    /// <summary>
    /// The range is stored only in DteStart and DteEnd; the strings, the event payload and the step
    /// arithmetic are all derived from those two editors.
    /// </summary>
    public class ucSearchDate3 : UserControl
    {
        public ucSearchDate3() {
            InitializeComponent();
            // ShowRadio is read only here, so it takes effect with its initializer value, and a
            // later assignment leaves the radio buttons' visibility as is.
            rdoW.Visible = rdoY.Visible = rdoM.Visible = rdoD.Visible = ShowRadio;
        }

        /// <summary>
        /// Carries both dates as DateTime values and as the strings produced by DTFrom and DTTo.
        /// </summary>
        public struct SearchDateEventAgrs
        {
            public string DateFromString;
            public string DateToString;
            public DateTime DateFrom;
            public DateTime DateTo;
        }

        public delegate void KEventHandleChangedDate(object Sender, SearchDateEventAgrs e);
        public event KEventHandleChangedDate DTDateChanged;

        public string DTFrom 
        {
            // The short date with dashes removed, so a yyyy-MM-dd culture format yields yyyyMMdd;
            // other culture formats pass through with only their dashes removed.
            get { return DteStart.DateTime.ToShortDateString().Replace("-", ""); }
            set
            {
                // Blank input leaves the date unchanged; an 8-character value is first reformatted
                // by Util.Common.getDateFormat so that Convert.ToDateTime can parse it.
                if (string.IsNullOrWhiteSpace(value)) return; 
                if (value.Length == 8) value = Util.Common.getDateFormat(value, true);
                DteStart.DateTime = Convert.ToDateTime(value);
            }
        }
        public string DTTo {
            get { return DteEnd.DateTime.ToShortDateString().Replace("-", ""); }
            set
            {
                if (string.IsNullOrWhiteSpace(value)) return;
                if (value.Length == 8) value = Util.Common.getDateFormat(value, true);
                DteEnd.DateTime = Convert.ToDateTime(value);
            }
        }
        public string DateMode
        {
            // Checking a radio button runs rdoDate_CheckedChanged, so this also resets the range
            // to the current period; any other non-blank text selects the year button.
            set { 
                if(string.IsNullOrWhiteSpace(value)) return;
                if (value == "일") rdoD.Checked = true; 
                else if (value == "월") rdoM.Checked = true;
                else if (value == "주") rdoW.Checked = true;
                else rdoY.Checked = true;                
            }
        }
        public string Mode {
            get
            {
                if (rdoD.Checked) return "일";
                else if (rdoM.Checked) return "월";
                else if (rdoW.Checked) return "주";
                else return "년";
            }
        }
        public bool ShowRadio { get; set; } = true;
        /// <summary>
        /// Last strings passed to DTDateChanged, used to drop repeat notifications; they start as
        /// null, so the first arrow click that produces dates always notifies.
        /// </summary>
        private string m_TempFrom;
        private string m_TempTo;
        /// <summary>
        /// While true, mfnChanged returns without raising the event.
        /// </summary>
        private bool mIsLocked = false;

        private void btnLeft_Click(object sender, EventArgs e)
        {
            mfnAddDate(-1);
            mfnChanged();
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            mfnAddDate(1);
            mfnChanged();
        }

        private void rdoDate_CheckedChanged(object sender, EventArgs e)
        {
            // Switching buttons fires CheckedChanged for both the old and the new button; only the
            // newly checked one recomputes the range.
            if (!((RadioButton)sender).Checked) return;
            switch (((RadioButton)sender).Text)
            {
                case "전체":
                    break;
                case "년":
                    DteStart.DateTime = new DateTime(DateTime.Now.Year, 1, 1);
                    DteEnd.DateTime = new DateTime(DateTime.Now.Year, 12, 31);
                    break;
                case "월":
                    DteStart.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                    // First day of next month minus one day gives the last day of this month,
                    // handling 28 to 31 day months and leap years.
                    DteEnd.DateTime = DteStart.DateTime.AddMonths(1).AddDays(-1);
                    break;
                case "주":
                    DteStart.DateTime = mfnGetWeekStartDay(DateTime.Now);
                    DteEnd.DateTime = mfnGetWeekEndDay(DateTime.Now);
                    break;
                case "일":
                    DteStart.DateTime = DteEnd.DateTime = DateTime.Now;
                    break;
                default:
                    // The designer shows only the four period texts, so this case is reached only
                    // if a button text changes.
                    throw new Exception("컨트롤 내부 에러 : 날짜 구분값이 존제하지 않습니다");
            }
        }

        private void mfnAddDate(int p_tick)
        {
            // Saves the lock and holds it during the calculation, restoring the caller's value so
            // that mfnChanged, called next, still runs.
            bool mTemp = mIsLocked;
            mIsLocked = true;
            string DateType = string.Empty;
            if (rdoD.Checked) DateType = "일";
            else if (rdoM.Checked) DateType = "월";
            else if (rdoW.Checked) DateType = "주";
            else if (rdoY.Checked) DateType = "년";
            // If no button is checked, DateType stays empty and mfnCalcDate throws.
            mfnCalcDate(DateType, p_tick);
            mIsLocked = mTemp;
        }

        /// <summary>
        /// Raised only from the arrow handlers; radio changes, SetToday, property setters and leave
        /// handlers do not notify.
        /// </summary>
        private void mfnChanged()
        {
            if (mIsLocked) return;
            SearchDateEventAgrs v_return;
            v_return = new SearchDateEventAgrs();
            v_return.DateFrom = DteStart.DateTime;
            v_return.DateTo = DteEnd.DateTime;
            v_return.DateFromString = DTFrom;
            v_return.DateToString = DTTo;
            // Unchanged strings mean the same range, so no event is sent.
            if (m_TempFrom == v_return.DateFromString && m_TempTo == v_return.DateToString) return;
            m_TempFrom = v_return.DateFromString;
            m_TempTo = v_return.DateToString;
            if (DTDateChanged != null)
            {
                DTDateChanged(this, v_return);
            }
        }

        /// <summary>
        /// Moves the start by p_tick periods and snaps it to the period's first day, then derives
        /// the end from the start; the previous end is never read.
        /// </summary>
        private void mfnCalcDate(string selectedDateType, int p_tick)
        {
            switch (selectedDateType)
            {
                case "년":
                    DteStart.DateTime = DteStart.DateTime.AddYears(p_tick);
                    // AddYears keeps the month and day, so the year is snapped back to January 1
                    // and the end is set to December 31.
                    DteStart.DateTime = new DateTime(DteStart.DateTime.Year, 1, 1);
                    DteEnd.DateTime = new DateTime(DteStart.DateTime.Year, 12, 31);
                    break;
                case "월":
                    DteStart.DateTime = DteStart.DateTime.AddMonths(p_tick);
                    DteStart.DateTime = new DateTime(DteStart.DateTime.Year, DteStart.DateTime.Month, 1);
                    DteEnd.DateTime = DteStart.DateTime.AddMonths(1).AddDays(-1);
                    break;
                case "주":
                    // A start that is not a Sunday is only moved back to its week's Sunday without
                    // stepping; from a Sunday it moves by seven days times p_tick, and the end is
                    // six days later, the Saturday.
                    if (DteStart.DateTime.DayOfWeek != 0) DteStart.DateTime = mfnGetWeekStartDay(DteStart.DateTime);
                    else DteStart.DateTime = DteStart.DateTime.AddDays(p_tick * 7);
                    DteEnd.DateTime = DteStart.DateTime.AddDays(6);
                    break;
                case "일":
                    DteStart.DateTime = DteStart.DateTime.AddDays(p_tick);
                    DteEnd.DateTime = DteStart.DateTime;
                    break;
                default:
                    throw new Exception("컨트롤 내부 에러 : 날짜 구분값이 존제하지 않습니다");
            }
        }

        /// <summary>
        /// Steps back to the Sunday on or before the date, e.g. a Wednesday goes back 3 days.
        /// </summary>
        private DateTime mfnGetWeekStartDay(DateTime p_date)
        {
            switch (p_date.DayOfWeek)
            {
                case DayOfWeek.Sunday: return p_date.AddDays(0);
                case DayOfWeek.Monday: return p_date.AddDays(-1);
                case DayOfWeek.Tuesday: return p_date.AddDays(-2);
                case DayOfWeek.Wednesday: return p_date.AddDays(-3);
                case DayOfWeek.Thursday: return p_date.AddDays(-4);
                case DayOfWeek.Friday: return p_date.AddDays(-5);
                case DayOfWeek.Saturday: return p_date.AddDays(-6);
                default: return p_date;
            }
        }

        /// <summary>
        /// Steps forward to the Saturday on or after the date, e.g. a Wednesday goes forward 3
        /// days, so the pair with mfnGetWeekStartDay spans seven days.
        /// </summary>
        private DateTime mfnGetWeekEndDay(DateTime p_date)
        {
            switch (p_date.DayOfWeek)
            {
                case DayOfWeek.Sunday: return p_date.AddDays(6);
                case DayOfWeek.Monday: return p_date.AddDays(5);
                case DayOfWeek.Tuesday: return p_date.AddDays(4);
                case DayOfWeek.Wednesday: return p_date.AddDays(3);
                case DayOfWeek.Thursday: return p_date.AddDays(2);
                case DayOfWeek.Friday: return p_date.AddDays(1);
                case DayOfWeek.Saturday: return p_date.AddDays(0);
                default: return p_date;
            }
        }

        public void SetToday()
        {
            // Sets both editors and keeps the checked radio button, without raising DTDateChanged.
            DteStart.DateTime = DteEnd.DateTime = DateTime.Now;
        }

        private void DteStart_Leave(object sender, EventArgs e)
        {
            // When focus leaves the start editor, an end before the start is pulled up to match,
            // so start never exceeds end.
            if(DteEnd.DateTime < DteStart.DateTime) DteEnd.DateTime = DteStart.DateTime;
        }

        private void DteEnd_Leave(object sender, EventArgs e)
        {
            // The mirror rule: an end moved before the start pulls the start down to it.
            if(DteEnd.DateTime<DteStart.DateTime) DteStart.DateTime = DteEnd.DateTime;
        }

        private void ucSearchDate3_Load(object sender, EventArgs e)
        {
            // When Util.Common.Ratio exceeds 1, automatic height is turned off and the editors
            // take the arrow button height so the row stays aligned.
            if (Util.Common.Ratio > 1.0)
            {
                DteEnd.Properties.AutoHeight = DteStart.Properties.AutoHeight = false;
                DteEnd.Height = DteStart.Height = btnLeft.Height;
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSearchDate3));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            rdoY = new System.Windows.Forms.RadioButton();
            rdoM = new System.Windows.Forms.RadioButton();
            rdoW = new System.Windows.Forms.RadioButton();
            rdoD = new System.Windows.Forms.RadioButton();
            label1 = new System.Windows.Forms.Label();
            btnRight = new DevExpress.XtraEditors.SimpleButton();
            btnLeft = new DevExpress.XtraEditors.SimpleButton();
            DteEnd = new DevExpress.XtraEditors.DateEdit();
            DteStart = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(DteEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DteEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DteStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DteStart.Properties.CalendarTimeProperties)).BeginInit();
            SuspendLayout();
            // 
            // rdoY
            // 
            rdoY.AutoSize = true;
            rdoY.Checked = true;
            rdoY.Font = new Font("맑은 고딕", 11.25F);
            rdoY.Location = new Point(144, 6);
            rdoY.Name = "rdoY";
            rdoY.Size = new Size(42, 24);
            rdoY.TabIndex = 130;
            rdoY.TabStop = true;
            rdoY.Text = "년";
            rdoY.UseVisualStyleBackColor = true;
            rdoY.CheckedChanged += new EventHandler(rdoDate_CheckedChanged);
            // 
            // rdoM
            // 
            rdoM.AutoSize = true;
            rdoM.Font = new Font("맑은 고딕", 11.25F);
            rdoM.Location = new Point(98, 6);
            rdoM.Name = "rdoM";
            rdoM.Size = new Size(42, 24);
            rdoM.TabIndex = 129;
            rdoM.Text = "월";
            rdoM.UseVisualStyleBackColor = true;
            rdoM.CheckedChanged += new EventHandler(rdoDate_CheckedChanged);
            // 
            // rdoW
            // 
            rdoW.AutoSize = true;
            rdoW.Font = new Font("맑은 고딕", 11.25F);
            rdoW.Location = new Point(52, 6);
            rdoW.Name = "rdoW";
            rdoW.Size = new Size(42, 24);
            rdoW.TabIndex = 128;
            rdoW.Text = "주";
            rdoW.UseVisualStyleBackColor = true;
            rdoW.CheckedChanged += new EventHandler(rdoDate_CheckedChanged);
            // 
            // rdoD
            // 
            rdoD.AutoSize = true;
            rdoD.Font = new Font("맑은 고딕", 11.25F);
            rdoD.Location = new Point(6, 6);
            rdoD.Name = "rdoD";
            rdoD.Size = new Size(42, 24);
            rdoD.TabIndex = 127;
            rdoD.Text = "일";
            rdoD.UseVisualStyleBackColor = true;
            rdoD.CheckedChanged += new EventHandler(rdoDate_CheckedChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("맑은 고딕", 11F);
            label1.Location = new Point(352, 8);
            label1.Name = "label1";
            label1.Size = new Size(20, 20);
            label1.TabIndex = 126;
            label1.Text = "~";
            // 
            // btnRight
            // 
            btnRight.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            btnRight.ImageOptions.SvgImage = Properties.Resources.next;
            btnRight.ImageOptions.SvgImageSize = new Size(16, 16);
            btnRight.Location = new Point(516, 5);
            btnRight.Name = "btnRight";
            btnRight.Size = new Size(20, 26);
            btnRight.TabIndex = 123;
            btnRight.Click += new EventHandler(btnRight_Click);
            // 
            // btnLeft
            // 
            btnLeft.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            btnLeft.ImageOptions.SvgImage = Properties.Resources.prev;
            btnLeft.ImageOptions.SvgImageSize = new Size(16, 16);
            btnLeft.Location = new Point(189, 5);
            btnLeft.Name = "btnLeft";
            btnLeft.Size = new Size(20, 26);
            btnLeft.TabIndex = 122;
            btnLeft.Click += new EventHandler(btnLeft_Click);
            // 
            // DteEnd
            // 
            DteEnd.EditValue = new DateTime(2024, 12, 12, 0, 0, 0, 0);
            DteEnd.Location = new Point(377, 5);
            DteEnd.Name = "DteEnd";
            DteEnd.Properties.Appearance.BackColor = Color.White;
            DteEnd.Properties.Appearance.Font = new Font("맑은 고딕", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            DteEnd.Properties.Appearance.ForeColor = Color.Black;
            DteEnd.Properties.Appearance.Options.UseBackColor = true;
            DteEnd.Properties.Appearance.Options.UseFont = true;
            DteEnd.Properties.Appearance.Options.UseForeColor = true;
            DteEnd.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            DteEnd.Properties.AppearanceDisabled.Options.UseForeColor = true;
            DteEnd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new Size(16, 16);
            DteEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            DteEnd.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            DteEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            DteEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd(ddd)";
            DteEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            DteEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd(ddd)";
            DteEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            DteEnd.Properties.MaskSettings.Set("useAdvancingCaret", true);
            DteEnd.Properties.MaskSettings.Set("mask", "yyyy-MM-dd(ddd)");
            DteEnd.Size = new Size(138, 26);
            DteEnd.TabIndex = 132;
            DteEnd.Leave += new EventHandler(DteEnd_Leave);
            // 
            // DteStart
            // 
            DteStart.EditValue = new DateTime(2024, 12, 12, 0, 0, 0, 0);
            DteStart.Location = new Point(210, 5);
            DteStart.Name = "DteStart";
            DteStart.Properties.Appearance.BackColor = Color.White;
            DteStart.Properties.Appearance.Font = new Font("맑은 고딕", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            DteStart.Properties.Appearance.ForeColor = Color.Black;
            DteStart.Properties.Appearance.Options.UseBackColor = true;
            DteStart.Properties.Appearance.Options.UseFont = true;
            DteStart.Properties.Appearance.Options.UseForeColor = true;
            DteStart.Properties.AppearanceDisabled.ForeColor = Color.DimGray;
            DteStart.Properties.AppearanceDisabled.Options.UseForeColor = true;
            DteStart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
            editorButtonImageOptions2.SvgImageSize = new Size(16, 16);
            DteStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            DteStart.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            DteStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            DteStart.Properties.DisplayFormat.FormatString = "yyyy-MM-dd(ddd)";
            DteStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            DteStart.Properties.EditFormat.FormatString = "yyyy-MM-dd(ddd)";
            DteStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            DteStart.Properties.MaskSettings.Set("useAdvancingCaret", true);
            DteStart.Properties.MaskSettings.Set("mask", "yyyy-MM-dd(ddd)");
            DteStart.Size = new Size(138, 26);
            DteStart.TabIndex = 131;
            DteStart.Leave += new EventHandler(DteStart_Leave);
            // 
            // ucSearchDate3
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.White;
            Controls.Add(DteEnd);
            Controls.Add(DteStart);
            Controls.Add(rdoY);
            Controls.Add(rdoM);
            Controls.Add(rdoW);
            Controls.Add(rdoD);
            Controls.Add(btnRight);
            Controls.Add(label1);
            Controls.Add(btnLeft);
            Name = "ucSearchDate3";
            Size = new Size(541, 37);
            Load += new EventHandler(ucSearchDate3_Load);
            ((System.ComponentModel.ISupportInitialize)(DteEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DteEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DteStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DteStart.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.RadioButton rdoY;
        private System.Windows.Forms.RadioButton rdoM;
        private System.Windows.Forms.RadioButton rdoW;
        private System.Windows.Forms.RadioButton rdoD;
        private DevExpress.XtraEditors.SimpleButton btnRight;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnLeft;
        private DevExpress.XtraEditors.DateEdit DteStart;
        private DevExpress.XtraEditors.DateEdit DteEnd;
    }
    
    /// <summary>
    /// A layout customization form whose only content is one property grid docked at the top.
    /// </summary>
    public class ColumnChoice : DevExpress.XtraLayout.Customization.UserCustomizationForm
    {
        public ColumnChoice()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            customizationPropertyGrid1 = new DevExpress.XtraLayout.Customization.Controls.CustomizationPropertyGrid();

            SuspendLayout();

            customizationPropertyGrid1.Dock = DockStyle.Top;
            customizationPropertyGrid1.Location = new Point(0, 0);
            customizationPropertyGrid1.Name = "customizationPropertyGrid1";
            customizationPropertyGrid1.Size = new Size(314, 385);

            AutoScaleDimensions = new SizeF(9F, 17F);
            AutoScaleMode = AutoScaleMode.Font;

            ClientSize = new Size(314, 450);
            Controls.Add(customizationPropertyGrid1);
            MinimumSize = new Size(200, 96);
            Name = "ColumnChoice";
            Text = "ColumnChoice";
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.Customization.Controls.CustomizationPropertyGrid customizationPropertyGrid1;
    }
}
