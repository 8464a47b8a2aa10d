/*
 * Builds a landscape A4 DevExpress report that prints one table row per record of a supplied
 * DataTable. The constructor runs InitializeComponent first, because that creates the title label
 * and cells it then fills in. It then builds the title from the given name and chart number, sets
 * the table as the report's DataSource and binds each detail cell's Text to a column. While
 * printing, the detail row's BeforePrint handler reads the current record's ChangeType and sets
 * that row's background color. The page header repeats the title, a column heading table, the
 * print date and page numbers on every page.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using DevExpress.XtraReports.UI;
using System.Collections.Generic;

namespace iProCloud.RX.Report
{
    public class PrintAppStatus : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        /// <summary>
        /// Heading table in the page header; its 14 cells have nearly the same weights as the 14
        /// detail cells of xrTable2, so headings line up over the data columns.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        /// <summary>
        /// Single-row table in the Detail band that is printed once per record of the DataSource.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrCellKind;
        private DevExpress.XtraReports.UI.XRTableCell xrCellAppDate;
        private DevExpress.XtraReports.UI.XRTableCell xrCellAppTime;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDuration;
        private DevExpress.XtraReports.UI.XRTableCell xrCellVisit;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDoctor;
        private DevExpress.XtraReports.UI.XRTableCell xrCellNurse;
        private DevExpress.XtraReports.UI.XRTableCell xrCellAppType;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDetailAppType2;
        private DevExpress.XtraReports.UI.XRTableCell xrCellMemo;
        private DevExpress.XtraReports.UI.XRTableCell xrCellInput;
        private DevExpress.XtraReports.UI.XRTableCell xrCellAddName;
        private DevExpress.XtraReports.UI.XRTableCell xrCellAddDate;
        private DevExpress.XtraReports.UI.XRTableCell xrCellCnt;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// p_set must contain every column bound below plus ChangeType, which BeforePrint reads;
        /// with p_name "N" and p_chartNum "42" the title becomes "N(42)" followed by the fixed
        /// suffix.
        /// </summary>
        public PrintAppStatus(DataTable p_set, string p_name, string p_chartNum)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // This overwrites the designer text of lblTitle rather than appending to it.
            lblTitle.Text = p_name;
            lblTitle.Text += "(" + p_chartNum + ")";
            lblTitle.Text += " 예약현황";

            // Set before the bindings, because each binding below passes DataSource as its source.
            DataSource = p_set;

            // Each cell's Text is bound to the named column, so the placeholder text set in
            // InitializeComponent is replaced by record values when the report prints.
            xrCellKind.DataBindings.Add("Text", DataSource, "Kind");
            xrCellAppDate.DataBindings.Add("Text", DataSource, "AppDate");
            xrCellAppTime.DataBindings.Add("Text", DataSource, "AppTime");
            xrCellDuration.DataBindings.Add("Text", DataSource, "Duration");
            xrCellVisit.DataBindings.Add("Text", DataSource, "Visit");
            xrCellDoctor.DataBindings.Add("Text", DataSource, "DoctorName");
            xrCellNurse.DataBindings.Add("Text", DataSource, "NurseName");
            xrCellAppType.DataBindings.Add("Text", DataSource, "AppType");
            xrCellDetailAppType2.DataBindings.Add("Text", DataSource, "DetailAppType");
            xrCellMemo.DataBindings.Add("Text", DataSource, "Todo");
            xrCellInput.DataBindings.Add("Text", DataSource, "InputName");
            xrCellAddName.DataBindings.Add("Text", DataSource, "AddIDName");
            xrCellAddDate.DataBindings.Add("Text", DataSource, "AddDate");
            xrCellCnt.DataBindings.Add("Text", DataSource, "Cnt");
        }

        /// <summary>
        /// Attached to xrTableRow2.BeforePrint in InitializeComponent, so it runs once for each
        /// detail row before it is rendered.
        /// </summary>
        private void xrTableRow2_BeforePrint(object sender, CancelEventArgs e)
        {
            // The value is cast straight to string, so ChangeType is expected to hold string
            // codes; they are compared as text, not numbers.
            string changeType = (string)GetCurrentColumnValue("ChangeType");
            // Codes "3", "9", "8" and "2" each get their own fixed background; any other value
            // falls through to the final branch.
            if (changeType == "3")
            {
                XRTableRow row = (sender as XRTableRow);
                row.BackColor = Color.FromArgb(157, 201, 253);
            }
            else if (changeType == "9")
            {
                XRTableRow row = (sender as XRTableRow);
                row.BackColor = Color.LightGray;
            }
            else if (changeType == "8")
            {
                XRTableRow row = (sender as XRTableRow);
                row.BackColor = Color.FromArgb(255, 224, 192);
            }
            else if (changeType == "2")
            {
                XRTableRow row = (sender as XRTableRow);
                row.BackColor = Color.FromArgb(253, 157, 220);
            }
            else
            {
                // The same row control is reused for every record, so without this reset a color
                // set for one record would carry over to the records after it.
                XRTableRow row = (sender as XRTableRow);
                row.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called from Dispose rather than
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrCellKind = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellAppDate = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellAppTime = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellDuration = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellVisit = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellDoctor = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellNurse = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellAppType = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellDetailAppType2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellMemo = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellInput = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellAddName = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellAddDate = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellCnt = new DevExpress.XtraReports.UI.XRTableCell();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable2 });
            Detail.HeightF = 25F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable2
            // 
            xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(4F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow2 });
            xrTable2.SizeF = new System.Drawing.SizeF(1122F, 25F);
            xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrCellKind, xrCellAppDate, xrCellAppTime, xrCellDuration, xrCellVisit, xrCellDoctor, xrCellNurse, xrCellAppType, xrCellDetailAppType2, xrCellMemo, xrCellInput, xrCellAddName, xrCellAddDate, xrCellCnt });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableRow2.Weight = 1D;
            xrTableRow2.BeforePrint += xrTableRow2_BeforePrint;
            // 
            // xrCellKind
            // 
            xrCellKind.BackColor = Color.Transparent;
            xrCellKind.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 8F);
            xrCellKind.Name = "xrCellKind";
            xrCellKind.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrCellKind.StylePriority.UseFont = false;
            xrCellKind.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrCellKind.Weight = 0.056939501779359432D;
            // 
            // xrCellAppDate
            // 
            xrCellAppDate.BackColor = Color.Transparent;
            xrCellAppDate.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 8F);
            xrCellAppDate.Name = "xrCellAppDate";
            xrCellAppDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrCellAppDate.StylePriority.UseFont = false;
            xrCellAppDate.Text = "예약일자";
            xrCellAppDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellAppDate.Weight = 0.097345766223622378D;
            // 
            // xrCellAppTime
            // 
            xrCellAppTime.BackColor = Color.Transparent;
            xrCellAppTime.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 8F);
            xrCellAppTime.Name = "xrCellAppTime";
            xrCellAppTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrCellAppTime.StylePriority.UseFont = false;
            xrCellAppTime.Text = "예약시간";
            xrCellAppTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellAppTime.Weight = 0.050415215543156416D;
            // 
            // xrCellDuration
            // 
            xrCellDuration.BackColor = Color.Transparent;
            xrCellDuration.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 8F);
            xrCellDuration.Name = "xrCellDuration";
            xrCellDuration.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrCellDuration.StylePriority.UseFont = false;
            xrCellDuration.Text = "예정";
            xrCellDuration.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellDuration.Weight = 0.068431161900856318D;
            // 
            // xrCellVisit
            // 
            xrCellVisit.BackColor = Color.Transparent;
            xrCellVisit.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 8F);
            xrCellVisit.Name = "xrCellVisit";
            xrCellVisit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrCellVisit.StylePriority.UseFont = false;
            xrCellVisit.Text = "이행여부";
            xrCellVisit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellVisit.Weight = 0.06227755292030415D;
            // 
            // xrCellDoctor
            // 
            xrCellDoctor.BackColor = Color.Transparent;
            xrCellDoctor.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 8F);
            xrCellDoctor.Name = "xrCellDoctor";
            xrCellDoctor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrCellDoctor.StylePriority.UseFont = false;
            xrCellDoctor.Text = "의사";
            xrCellDoctor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellDoctor.Weight = 0.062277770127265895D;
            // 
            // xrCellNurse
            // 
            xrCellNurse.BackColor = Color.Transparent;
            xrCellNurse.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 8F);
            xrCellNurse.Name = "xrCellNurse";
            xrCellNurse.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrCellNurse.StylePriority.UseFont = false;
            xrCellNurse.Text = "치위생사";
            xrCellNurse.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellNurse.Weight = 0.061165344672695174D;
            // 
            // xrCellAppType
            // 
            xrCellAppType.BackColor = Color.Transparent;
            xrCellAppType.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 8F);
            xrCellAppType.Name = "xrCellAppType";
            xrCellAppType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrCellAppType.StylePriority.UseFont = false;
            xrCellAppType.Text = "구분";
            xrCellAppType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellAppType.Weight = 0.041147768285350876D;
            // 
            // xrCellDetailAppType2
            // 
            xrCellDetailAppType2.BackColor = Color.Transparent;
            xrCellDetailAppType2.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 8F);
            xrCellDetailAppType2.Name = "xrCellDetailAppType2";
            xrCellDetailAppType2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrCellDetailAppType2.StylePriority.UseFont = false;
            xrCellDetailAppType2.Text = "종류";
            xrCellDetailAppType2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellDetailAppType2.Weight = 0.060498003433607645D;
            // 
            // xrCellMemo
            // 
            xrCellMemo.BackColor = Color.Transparent;
            xrCellMemo.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 8F);
            xrCellMemo.Name = "xrCellMemo";
            xrCellMemo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrCellMemo.StylePriority.UseFont = false;
            xrCellMemo.Text = "메모";
            xrCellMemo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellMemo.Weight = 0.23665485857220306D;
            // 
            // xrCellInput
            // 
            xrCellInput.BackColor = Color.Transparent;
            xrCellInput.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 8F);
            xrCellInput.Name = "xrCellInput";
            xrCellInput.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrCellInput.StylePriority.UseFont = false;
            xrCellInput.Text = "예약자";
            xrCellInput.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellInput.Weight = 0.055160088047014022D;
            // 
            // xrCellAddName
            // 
            xrCellAddName.BackColor = Color.Transparent;
            xrCellAddName.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 8F);
            xrCellAddName.Name = "xrCellAddName";
            xrCellAddName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrCellAddName.StylePriority.UseFont = false;
            xrCellAddName.Text = "작성자";
            xrCellAddName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellAddName.Weight = 0.055160142348754452D;
            // 
            // xrCellAddDate
            // 
            xrCellAddDate.BackColor = Color.Transparent;
            xrCellAddDate.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 8F);
            xrCellAddDate.Name = "xrCellAddDate";
            xrCellAddDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrCellAddDate.StylePriority.UseFont = false;
            xrCellAddDate.Text = "작성일시";
            xrCellAddDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellAddDate.Weight = 0.064056993803519813D;
            // 
            // xrCellCnt
            // 
            xrCellCnt.BackColor = Color.Transparent;
            xrCellCnt.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 8F);
            xrCellCnt.Name = "xrCellCnt";
            xrCellCnt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrCellCnt.StylePriority.UseFont = false;
            xrCellCnt.Text = "변경";
            xrCellCnt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellCnt.Weight = 0.026690472911685385D;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable1, xrPageInfo1, xrPageInfo2, lblTitle });
            PageHeader.HeightF = 96F;
            PageHeader.Name = "PageHeader";
            PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable1.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 8F);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(4F, 71F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new System.Drawing.SizeF(1122F, 25F);
            xrTable1.StylePriority.UseFont = false;
            xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell1, xrTableCell4, xrTableCell2, xrTableCell3, xrTableCell5, xrTableCell9, xrTableCell8, xrTableCell10, xrTableCell11, xrTableCell7, xrTableCell12, xrTableCell13, xrTableCell14, xrTableCell15 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.BackColor = Color.Yellow;
            xrTableCell1.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell1.Weight = 0.056939501779359432D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.BackColor = Color.Yellow;
            xrTableCell4.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.Text = "예약일자";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell4.Weight = 0.097345793374492587D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.BackColor = Color.Yellow;
            xrTableCell2.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.Text = "예약시간";
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell2.Weight = 0.050415215543156415D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.BackColor = Color.Yellow;
            xrTableCell3.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.Text = "예정";
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell3.Weight = 0.068431161900856318D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.BackColor = Color.Yellow;
            xrTableCell5.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.Text = "이행여부";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell5.Weight = 0.062277525769433933D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.BackColor = Color.Yellow;
            xrTableCell9.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.Text = "의사";
            xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell9.Weight = 0.062277661523785034D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.BackColor = Color.Yellow;
            xrTableCell8.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell8.StylePriority.UseFont = false;
            xrTableCell8.Text = "치위생사";
            xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell8.Weight = 0.06116545327617604D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.BackColor = Color.Yellow;
            xrTableCell10.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell10.StylePriority.UseFont = false;
            xrTableCell10.Text = "구분";
            xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell10.Weight = 0.04114773764382159D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.BackColor = Color.Yellow;
            xrTableCell11.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell11.StylePriority.UseFont = false;
            xrTableCell11.Text = "종류";
            xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell11.Weight = 0.060498115527747574D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.BackColor = Color.Yellow;
            xrTableCell7.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.Text = "메모";
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell7.Weight = 0.23665480427046262D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.BackColor = Color.Yellow;
            xrTableCell12.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell12.StylePriority.UseFont = false;
            xrTableCell12.Text = "예약자";
            xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell12.Weight = 0.055160142348754452D;
            // 
            // xrTableCell13
            // 
            xrTableCell13.BackColor = Color.Yellow;
            xrTableCell13.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell13.Name = "xrTableCell13";
            xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell13.StylePriority.UseFont = false;
            xrTableCell13.Text = "작성자";
            xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell13.Weight = 0.055160142348754452D;
            // 
            // xrTableCell14
            // 
            xrTableCell14.BackColor = Color.Yellow;
            xrTableCell14.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell14.Name = "xrTableCell14";
            xrTableCell14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell14.StylePriority.UseFont = false;
            xrTableCell14.Text = "작성일시";
            xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell14.Weight = 0.064056939501779357D;
            // 
            // xrTableCell15
            // 
            xrTableCell15.BackColor = Color.Yellow;
            xrTableCell15.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            xrTableCell15.Name = "xrTableCell15";
            xrTableCell15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell15.StylePriority.UseFont = false;
            xrTableCell15.Text = "변경";
            xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell15.Weight = 0.026690391459074734D;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(958F, 54F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.SizeF = new System.Drawing.SizeF(150F, 17F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrPageInfo1.TextFormatString = "      Page : {0 } / {1}";
            // 
            // xrPageInfo2
            // 
            xrPageInfo2.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9F);
            xrPageInfo2.ForeColor = Color.Black;
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(958F, 38F);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo2.SizeF = new System.Drawing.SizeF(150F, 17F);
            xrPageInfo2.StylePriority.UseFont = false;
            xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrPageInfo2.TextFormatString = "{0:\"Print Date: \"yyyy\"/\"MM\"/\"dd  }";
            // 
            // lblTitle
            // 
            lblTitle.Borders = DevExpress.XtraPrinting.BorderSide.None;
            lblTitle.Font = new DevExpress.Drawing.DXFont("맑은 고딕", 14.25F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Underline);
            lblTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            lblTitle.Name = "lblTitle";
            lblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            lblTitle.SizeF = new System.Drawing.SizeF(1108F, 25F);
            lblTitle.StylePriority.UseFont = false;
            lblTitle.Text = "예 약 현 황";
            lblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageFooter
            // 
            PageFooter.HeightF = 30F;
            PageFooter.Name = "PageFooter";
            PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // topMarginBand1
            // 
            topMarginBand1.HeightF = 20F;
            topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            bottomMarginBand1.HeightF = 20F;
            bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // PrintAppStatus
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, PageHeader, PageFooter, topMarginBand1, bottomMarginBand1 });
            Font = new DevExpress.Drawing.DXFont("맑은 고딕", 9.75F);
            Landscape = true;
            Margins = new DevExpress.Drawing.DXMargins(20F, 20F, 20F, 20F);
            PageHeight = 827;
            PageWidth = 1169;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();

        }
        #endregion
    }
}
