/*
 * Prints a scheduler day view on A4: date headers, resource headers and time cells are stacked in
 * one Detail band with a time ruler on the left, covering 09:00 to 18:00 by default. Appointment
 * text is blanked, and appointment images, view-info customizing and appointment drawing are
 * passed to delegates the host assigns; each call is skipped when its delegate is null. Time cells
 * are painted in alternating row colors taken from public color fields, and the ruler relabels its
 * tick texts. Public properties forward to the inner day view or time cells, so callers set scale,
 * visible range, days and resources on this object.
 */
namespace iProCloud.RX.XtraScheduler.Reporting
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraScheduler;
    using DevExpress.XtraScheduler.Drawing;
    using DevExpress.XtraScheduler.Reporting;

    /// <summary>
    /// Provides a base for custom reports that display 
    /// an <see cref="T:DevExpress.XtraScheduler.Reporting.ISchedulerReportControl">report control</see> on the report form.
    /// </summary>
    public class Report : DevExpress.XtraScheduler.Reporting.XtraSchedulerReport
    {
        #region variable
        /// <summary>
        /// These signatures match the DevExpress event handlers they forward, so a host can attach
        /// its existing scheduler handlers to the fields below.
        /// </summary>
        public delegate void AppointmentImages(object sender, AppointmentImagesEventArgs e);
        public delegate void CustomDraw(object sender, CustomDrawObjectEventArgs e);
        public delegate void InfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e);

        public AppointmentImages mDInitAppointmentImages;
        public CustomDraw mDCustomDrawAppointment;
        public InfoCustomizing mDAppointmentViewInfoCustomizing;
        #endregion

        private DetailBand Detail;
        private HorizontalDateHeaders horizontalDateHeaders1;
        private HorizontalResourceHeaders horizontalResourceHeaders1;
        private DayViewTimeCells dayViewTimeCells1;
        private DayViewTimeRuler dayViewTimeRuler1;
        private ReportDayView reportDayView1;
        private System.ComponentModel.Container components = null;

        public Report()
        {
            InitializeComponent();
        }

        private void DayViewTimeCells1_InitAppointmentDisplayText(object sender, DevExpress.XtraScheduler.AppointmentDisplayTextEventArgs e)
        {
            // A single space replaces every appointment's text, so no default text is printed
            // inside appointments.
            e.Text = " ";
        }


        private void DayViewTimeCells1_AppointmentViewInfoCustomizing(object sender, DevExpress.XtraScheduler.AppointmentViewInfoCustomizingEventArgs e)
        {
            if (mDAppointmentViewInfoCustomizing != null)
                mDAppointmentViewInfoCustomizing(sender, e);
        }

        private void DayViewTimeCells1_InitAppointmentImages(object sender, AppointmentImagesEventArgs e)
        {
            if (mDInitAppointmentImages != null)
                mDInitAppointmentImages(sender, e);
        }

        #region Printing ----------------------------------------------------------
        private void DayViewTimeCells1_CustomDrawAppointment(object sender, DevExpress.XtraScheduler.CustomDrawObjectEventArgs e)
        {
            if (mDCustomDrawAppointment != null)
                mDCustomDrawAppointment(sender, e);
        }


        #region 그리기
        public Color mBackColor1 = Color.Empty;
        public Color mBackColor2 = Color.Empty;
        public Color mCellLine = Color.Empty;
        public Color mCellLine2 = Color.Empty;

        private void DayViewTimeCells1_CustomDrawTimeCell(object sender, DevExpress.XtraScheduler.CustomDrawObjectEventArgs e)
        {
            TimeCell cell = e.ObjectInfo as TimeCell;
            if (cell != null)
            {
                // Cells without a resource return before Handled is set, so the scheduler's
                // default drawing applies to them.
                if (cell.Resource == ResourceBase.Empty)
                    return;
                // The fill is inset by one unit on the left and top, so it does not cover those
                // edges of the cell.
                Rectangle backRect = e.Bounds;
                backRect.X += 1;
                backRect.Y += 1;
                backRect.Width -= 1;
                backRect.Height -= 1;

                // Row parity picks the stripe: an even RowHandle such as 2 uses mBackColor1, and
                // an odd one such as 3 uses mBackColor2. Both colors are Color.Empty until the
                // host sets them.
                int rowHandle = int.Parse(cell.Resource.RowHandle.ToString());

                var fillColor = (rowHandle % 2 == 0)? mBackColor1 : mBackColor2;
                e.Cache.FillRectangle(fillColor, backRect);

                // A cell starting at minute 50 gets mCellLine along its bottom edge, and every
                // other cell gets mCellLine2; with a 10-minute TimeScale, that is the last cell of
                // each hour.
                var linePen = new Pen((e.ObjectInfo as SelectableIntervalViewInfo).Interval.Start.Minute == 50 ? mCellLine : mCellLine2);
                e.Cache.DrawLine(linePen, new Point(e.Bounds.Left, e.Bounds.Bottom), new Point(e.Bounds.Right, e.Bounds.Bottom));
            }
            // Handled is also set for objects that are not a TimeCell, so nothing at all is drawn
            // for them.
            e.Handled = true;
        }

        private void DayViewTimeRuler1_CustomDrawDayViewTimeRuler(object sender, DevExpress.XtraScheduler.CustomDrawObjectEventArgs e)
        {
            TimeRulerViewInfo vvInfo = e.ObjectInfo as TimeRulerViewInfo;
            foreach (var item in vvInfo.Items)
            {
                if (item is ViewInfoTextItem)
                {
                    ViewInfoTextItem txts = item as ViewInfoTextItem;
                    txts.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;

                    // Empty or "00" texts take the report font size. An on-the-hour tick shows 오후
                    // when its hour is 12 or later and 오전 otherwise; any other tick shows its
                    // minute, so 09:30 shows "30". All remaining text items are set to 20 points.
                    if (string.IsNullOrEmpty(txts.Text) || txts.Text.Equals("00"))
                    {
                        txts.Appearance.Font = new Font(txts.Appearance.Font.FontFamily, this.Font.Size);

                        if((txts as TimeRulerTickmarkTextItem).TimeOfDay.Minutes.Equals(0))
                            txts.Text = (txts as TimeRulerTickmarkTextItem).TimeOfDay.Hours >= 12 ? "오후" : "오전";
                        else
                            txts.Text = (txts as TimeRulerTickmarkTextItem).TimeOfDay.Minutes.ToString();
                    }
                    else
                    {
                        txts.Appearance.Font = new Font(txts.Appearance.Font.FontFamily, 20);
                    }                  
                }
            }
        }

        #endregion
        #endregion Printing ----------------------------------------------------------

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.dayViewTimeCells1 = new DevExpress.XtraScheduler.Reporting.DayViewTimeCells();
            this.horizontalResourceHeaders1 = new DevExpress.XtraScheduler.Reporting.HorizontalResourceHeaders();
            this.horizontalDateHeaders1 = new DevExpress.XtraScheduler.Reporting.HorizontalDateHeaders();
            this.reportDayView1 = new DevExpress.XtraScheduler.Reporting.ReportDayView();
            this.dayViewTimeRuler1 = new DevExpress.XtraScheduler.Reporting.DayViewTimeRuler();
            ((System.ComponentModel.ISupportInitialize)(this.reportDayView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.horizontalDateHeaders1,
            this.horizontalResourceHeaders1,
            this.dayViewTimeCells1,
            this.dayViewTimeRuler1});
            this.Detail.HeightF = 942f;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // dayViewTimeCells1
            // 
            this.dayViewTimeCells1.HorizontalHeaders = this.horizontalResourceHeaders1;
            this.dayViewTimeCells1.LocationFloat = new DevExpress.Utils.PointFloat(80F, 60f);
            this.dayViewTimeCells1.Name = "dayViewTimeCells1";
            this.dayViewTimeCells1.SizeF = new System.Drawing.SizeF(680f, 1000f);
            this.dayViewTimeCells1.View = this.reportDayView1;
            this.dayViewTimeCells1.VisibleTime = new DevExpress.XtraScheduler.TimeOfDayInterval(System.TimeSpan.Parse("09:00:00"), System.TimeSpan.Parse("18:00:00"));
            this.dayViewTimeCells1.VisibleTimeSnapMode = false;
            this.dayViewTimeCells1.InitAppointmentDisplayText += DayViewTimeCells1_InitAppointmentDisplayText;
            this.dayViewTimeCells1.AppointmentViewInfoCustomizing += DayViewTimeCells1_AppointmentViewInfoCustomizing;
            this.dayViewTimeCells1.InitAppointmentImages += new DevExpress.XtraScheduler.AppointmentImagesEventHandler(this.DayViewTimeCells1_InitAppointmentImages);
            this.dayViewTimeCells1.ShowAllDayArea = false;

            // 인쇄 ----------------------------------------------------------
            this.dayViewTimeCells1.CustomDrawAppointment += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.DayViewTimeCells1_CustomDrawAppointment);
            this.dayViewTimeCells1.CustomDrawTimeCell += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.DayViewTimeCells1_CustomDrawTimeCell);
            // 인쇄 ----------------------------------------------------------
            // 
            // horizontalResourceHeaders1
            // 
            this.horizontalResourceHeaders1.HorizontalHeaders = this.horizontalDateHeaders1;
            this.horizontalResourceHeaders1.LocationFloat = new DevExpress.Utils.PointFloat(80F, 35f);
            this.horizontalResourceHeaders1.Name = "horizontalResourceHeaders1";
            this.horizontalResourceHeaders1.SizeF = new System.Drawing.SizeF(680f, 25f);
            this.horizontalResourceHeaders1.View = this.reportDayView1;
            // 
            // horizontalDateHeaders1
            // 
            this.horizontalDateHeaders1.LocationFloat = new DevExpress.Utils.PointFloat(80F, 10f);
            this.horizontalDateHeaders1.Name = "horizontalDateHeaders1";
            this.horizontalDateHeaders1.SizeF = new System.Drawing.SizeF(680f, 25f);
            this.horizontalDateHeaders1.View = this.reportDayView1;
            // 
            // dayViewTimeRuler1
            // 
            this.dayViewTimeRuler1.Corners.Top = 50;

            this.dayViewTimeRuler1.LocationFloat = new DevExpress.Utils.PointFloat(5F, 10f);
            this.dayViewTimeRuler1.Name = "dayViewTimeRuler1";
            this.dayViewTimeRuler1.SizeF = new System.Drawing.SizeF(75f, 1050f);
            this.dayViewTimeRuler1.TimeCells = this.dayViewTimeCells1;
            this.dayViewTimeRuler1.View = this.reportDayView1;

            // 인쇄 ----------------------------------------------------------
            this.dayViewTimeRuler1.CustomDrawDayViewTimeRuler += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.DayViewTimeRuler1_CustomDrawDayViewTimeRuler);
            // 인쇄 ----------------------------------------------------------

            // 
            // Report
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail});
            this.PrintAllAppointments = false;
            this.Margins = new DevExpress.Drawing.DXMargins(30f, 30f, 50f, 50f);
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "22.2";
            this.Views.AddRange(new DevExpress.XtraScheduler.Reporting.ReportViewBase[] {
            this.reportDayView1});
            ((System.ComponentModel.ISupportInitialize)(this.reportDayView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        /// <summary>
        /// These properties hold no state of their own; each one reads and writes reportDayView1 or
        /// dayViewTimeCells1 directly.
        /// </summary>
        public DevExpress.XtraScheduler.SchedulerGroupType GroupType
        {
            get { return reportDayView1.GroupType; }
            set { reportDayView1.GroupType = value; }
        }
        public int VisibleResourceCount
        {
            get
            {
                return reportDayView1.VisibleResourceCount;
            }
            set
            {
                reportDayView1.VisibleResourceCount = value;
            }
        }
        public TimeSpan TimeScale
        {
            get { return this.dayViewTimeCells1.TimeScale; }
            set { this.dayViewTimeCells1.TimeScale = value; }
        }
        public TimeOfDayInterval VisibleTime
        {
            get { return this.dayViewTimeCells1.VisibleTime; }
            set { this.dayViewTimeCells1.VisibleTime = value; }
        }
        /// <summary>
        /// Maps to the time cells' ExtraCells visibility; InitializeComponent sets it to false.
        /// </summary>
        public bool PrintAllAppointments
        {
            get { return this.dayViewTimeCells1.ExtraCells.Visible; }
            set { this.dayViewTimeCells1.ExtraCells.Visible = value; }
        }
        public int VisibleDayCount
        {
            get { return this.reportDayView1.VisibleDayCount; }
            set { this.reportDayView1.VisibleDayCount = value; }
        }

        /// <summary>
        /// Write-only. True widens the cells and headers to 1025, shortens the cells to 675 and the
        /// ruler to 725, and sets 40-unit top and bottom margins. False changes nothing, and page
        /// orientation itself is not set here.
        /// </summary>
        public bool mLandscape
        {
            set
            {
                if (value)
                {
                    dayViewTimeCells1.SizeF = new Size(1025, 675);
                    horizontalResourceHeaders1.SizeF = new Size(1025, 25);
                    horizontalDateHeaders1.SizeF = new Size(1025, 25);
                    dayViewTimeRuler1.SizeF = new Size(75, 725);
                    Margins = new DevExpress.Drawing.DXMargins(30f, 30f, 40f, 40f);//가로
                }
            }
        }
    }
}
