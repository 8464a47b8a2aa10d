/*
 * Builds a landscape A4 DevExpress report of claim detail lines per patient from a two-table
 * DataSet. The data constructor first checks the set and fills the header labels once from the
 * first row of table 0. It then makes table 1 the data source and binds each detail cell and each
 * footer total cell to its columns. The chained parameterless constructor must run
 * InitializeComponent first, because every control field is null until then.
 */
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using welroRen.Control;

namespace iProCloud.GALRERIA.EDIResult.Report
{
    public class PrintjudgeDecisionSupplyment : DevExpress.XtraReports.UI.XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private XRLabel xrTitle;
        private XRLabel xrAcceptanceNum;
        private XRLabel xrLabel4;
        private XRLabel xrYYMM;
        private XRLabel xrLabel3;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell12;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        /// <summary>
        /// xrTotalCount2 sits at x=824, after the JiBulSum amount, and xrTotalCount1 sits at
        /// x=1039, after the SakgamSum amount; the constructor fills them from TotalCount1 and
        /// TotalCount2 respectively.
        /// </summary>
        private XRLabel xrTotalCount1;
        private XRLabel xrLabel2;
        private XRLabel xrSakgamSum;
        private XRLabel xrTotalCount2;
        private XRLabel xrLabel6;
        private XRLabel xrJiBulSum;
        private XRLabel xrLabel1;
        private XRLabel xrJudgeNum;
        private XRLabel xrLabel7;
        private XRLabel xrImformDate;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrDetailsSerialNum;
        private XRTableCell xrPatientName;
        private XRTableCell xrhiraFirstHospiDate;
        private XRTableCell xrDemandFee;
        private XRTableCell xrhiraDeclarDecidedFee;
        private XRTableCell xrhiraAdjustAmountI;
        private XRTableCell xrhiraAdjustAmountII;
        private XRTableCell xrCode;
        private XRTableCell xrCodeName;
        private XRTableCell xrAdjustAmount;
        private XRTableCell xrNote;
        private XRTableRow xrTableRow6;
        private XRTableCell xrChartID;
        private XRTableCell xrSsn;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        private XRTableCell xrAdjustReason;
        private XRTableCell xrAdjustReasonNM;
        /// <summary>
        /// Thin band holding xrLine3, whose visibility the BeforePrint and AfterPrint handlers
        /// switch.
        /// </summary>
        private GroupFooterBand GroupFooter1;
        private XRLine xrLine3;
        private ReportFooterBand ReportFooter;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell25;
        /// <summary>
        /// Total cells are bound to the same columns as the matching detail cells; each has an
        /// XRSummary with Running = Report, formatted {0:#,#}, that skips nulls.
        /// </summary>
        private XRTableCell xrDemandFeeSum;
        private XRTableCell xrhiraDeclarDecidedFeeSum;
        private XRTableCell xrhiraAdjustAmountISum;
        private XRTableCell xrhiraAdjustAmountIISum;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell34;
        private XRTableCell xrAdjustAmountSum;
        private XRTableCell xrTableCell36;
        private XRLine xrLine2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// On its own this only builds the layout, giving an unbound report whose header labels
        /// keep their placeholder text.
        /// </summary>
        public PrintjudgeDecisionSupplyment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Table 0 must carry one row with YYMM, JudgeNum, AcceptanceNum, ImformDate, JiBulSum,
        /// SakgamSum, TotalCount1 and TotalCount2; table 1 holds the detail rows.
        /// </summary>
        public PrintjudgeDecisionSupplyment(DataSet ds, string strWorkingFlag) : this()
        {
            // A null set, an empty table 0 or a blank first cell all count as nothing to print.
            if (ds == null || ds.Tables[0].Rows.Count <= 0 || ds.Tables[0].Rows[0][0].ToString() == "")
            {
                garsaVikMessageBox.Show("출력할 내역이 없습니다. 심사차수와 접수번호(통보구분)를 올바르게 선택해 주세요", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                // The object is still constructed, but with no data source and placeholder header
                // texts.
                return;
            }

            // Any other flag keeps the designer's title, which matches the F020 text.
            if (strWorkingFlag == "F020")
            {
                xrTitle.Text = "요양급여 보완청구 환자";
            }
            else if (strWorkingFlag == "F060")
            {
                xrTitle.Text = "의료급여 보완청구 환자";
            }
            // Only the first row of table 0 is read; any further rows are ignored.
            xrYYMM.Text = ds.Tables[0].Rows[0]["YYMM"].ToString();
            xrJudgeNum.Text = ds.Tables[0].Rows[0]["JudgeNum"].ToString();
            xrAcceptanceNum.Text = ds.Tables[0].Rows[0]["AcceptanceNum"].ToString();
            xrImformDate.Text = ds.Tables[0].Rows[0]["ImformDate"].ToString();
            // The all-# format groups thousands, so 1234567 becomes "1,234,567", while 0 (or 0.4,
            // which rounds to 0) becomes an empty string; a blank or non-numeric value makes
            // double.Parse throw.
            xrJiBulSum.Text = string.Format("{0:###,###,###}", double.Parse(ds.Tables[0].Rows[0]["JiBulSum"].ToString()));
            // Counts get a leading space and the 건 suffix: 12 becomes " 12건", and 0 becomes " 건".
            xrTotalCount2.Text = " " + string.Format("{0:###,###,###}", double.Parse(ds.Tables[0].Rows[0]["TotalCount1"].ToString())) + "건";
            xrSakgamSum.Text = string.Format("{0:###,###,###}", double.Parse(ds.Tables[0].Rows[0]["SakgamSum"].ToString()));
            xrTotalCount1.Text = " " + string.Format("{0:###,###,###}", double.Parse(ds.Tables[0].Rows[0]["TotalCount2"].ToString())) + "건";

            // The detail band repeats once per row of table 1, and every binding below refers to
            // this same DataTable.
            DataSource = ds.Tables[1];
            xrDetailsSerialNum.DataBindings.Add("Text", DataSource, "DetailsSerialNum");
            xrPatientName.DataBindings.Add("Text", DataSource, "PatientName");
            xrChartID.DataBindings.Add("Text", DataSource, "ChartID");
            xrSsn.DataBindings.Add("Text", DataSource, "Ssn");
            xrhiraFirstHospiDate.DataBindings.Add("Text", DataSource, "hiraFirstHospiDate");
            xrDemandFee.DataBindings.Add("Text", DataSource, "DemandFee");
            xrhiraDeclarDecidedFee.DataBindings.Add("Text", DataSource, "hiraDeclarDecidedFee");
            xrhiraAdjustAmountI.DataBindings.Add("Text", DataSource, "hiraAdjustAmountI");
            xrhiraAdjustAmountII.DataBindings.Add("Text", DataSource, "hiraAdjustAmountII");
            xrAdjustReason.DataBindings.Add("Text", DataSource, "AdjustReason");
            xrAdjustReasonNM.DataBindings.Add("Text", DataSource, "AdjustReasonNM");
            xrCode.DataBindings.Add("Text", DataSource, "Code");
            xrCodeName.DataBindings.Add("Text", DataSource, "CodeName");
            xrAdjustAmount.DataBindings.Add("Text", DataSource, "AdjustAmount");
            xrNote.DataBindings.Add("Text", DataSource, "Note");
            xrDemandFeeSum.DataBindings.Add("Text", DataSource, "DemandFee");
            xrhiraDeclarDecidedFeeSum.DataBindings.Add("Text", DataSource, "hiraDeclarDecidedFee");
            xrhiraAdjustAmountISum.DataBindings.Add("Text", DataSource, "hiraAdjustAmountI");
            xrhiraAdjustAmountIISum.DataBindings.Add("Text", DataSource, "hiraAdjustAmountII");
            xrAdjustAmountSum.DataBindings.Add("Text", DataSource, "AdjustAmount");
        }

        /// <summary>
        /// Hides the separator again once the footer has printed.
        /// </summary>
        private void GroupFooter1_AfterPrint(object sender, System.EventArgs e)
        {
            xrLine3.Visible = false;
        }

        /// <summary>
        /// Together with the AfterPrint handler, this keeps xrLine3 visible only while this band
        /// renders.
        /// </summary>
        private void GroupFooter1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            xrLine3.Visible = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Detail cells in xrTable2 carry the same weights as the header cells in xrTable1, for
        /// example 0.0742 for the first column and 0.3617 for the reason-name column, so the
        /// columns line up; change a width in both tables together. The footer's 합계 cell, at weight
        /// 0.2353, spans roughly the first three columns.
        /// </summary>
        private void InitializeComponent()
        {
            XRSummary xrSummary1 = new XRSummary();
            XRSummary xrSummary2 = new XRSummary();
            XRSummary xrSummary3 = new XRSummary();
            XRSummary xrSummary4 = new XRSummary();
            XRSummary xrSummary5 = new XRSummary();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            Detail = new DetailBand();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrDetailsSerialNum = new XRTableCell();
            xrPatientName = new XRTableCell();
            xrhiraFirstHospiDate = new XRTableCell();
            xrDemandFee = new XRTableCell();
            xrhiraDeclarDecidedFee = new XRTableCell();
            xrhiraAdjustAmountI = new XRTableCell();
            xrhiraAdjustAmountII = new XRTableCell();
            xrCode = new XRTableCell();
            xrCodeName = new XRTableCell();
            xrAdjustAmount = new XRTableCell();
            xrNote = new XRTableCell();
            xrTableRow6 = new XRTableRow();
            xrChartID = new XRTableCell();
            xrSsn = new XRTableCell();
            xrTableCell61 = new XRTableCell();
            xrTableCell62 = new XRTableCell();
            xrTableCell63 = new XRTableCell();
            xrTableCell64 = new XRTableCell();
            xrTableCell65 = new XRTableCell();
            xrAdjustReason = new XRTableCell();
            xrAdjustReasonNM = new XRTableCell();
            ReportHeader = new ReportHeaderBand();
            xrTitle = new XRLabel();
            xrAcceptanceNum = new XRLabel();
            xrLabel4 = new XRLabel();
            xrYYMM = new XRLabel();
            xrLabel3 = new XRLabel();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell11 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTableCell7 = new XRTableCell();
            xrTableCell1 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            xrTableCell9 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            xrTableCell12 = new XRTableCell();
            xrTableRow5 = new XRTableRow();
            xrTableCell3 = new XRTableCell();
            xrTableCell40 = new XRTableCell();
            xrTableCell41 = new XRTableCell();
            xrTableCell42 = new XRTableCell();
            xrTableCell43 = new XRTableCell();
            xrTableCell44 = new XRTableCell();
            xrTableCell45 = new XRTableCell();
            xrTableCell46 = new XRTableCell();
            xrTableCell47 = new XRTableCell();
            xrTotalCount1 = new XRLabel();
            xrLabel2 = new XRLabel();
            xrSakgamSum = new XRLabel();
            xrTotalCount2 = new XRLabel();
            xrLabel6 = new XRLabel();
            xrJiBulSum = new XRLabel();
            xrLabel1 = new XRLabel();
            xrJudgeNum = new XRLabel();
            xrLabel7 = new XRLabel();
            xrImformDate = new XRLabel();
            GroupFooter1 = new GroupFooterBand();
            xrLine3 = new XRLine();
            ReportFooter = new ReportFooterBand();
            xrTable3 = new XRTable();
            xrTableRow3 = new XRTableRow();
            xrTableCell25 = new XRTableCell();
            xrDemandFeeSum = new XRTableCell();
            xrhiraDeclarDecidedFeeSum = new XRTableCell();
            xrhiraAdjustAmountISum = new XRTableCell();
            xrhiraAdjustAmountIISum = new XRTableCell();
            xrTableCell32 = new XRTableCell();
            xrTableCell34 = new XRTableCell();
            xrAdjustAmountSum = new XRTableCell();
            xrTableCell36 = new XRTableCell();
            xrLine2 = new XRLine();
            ((System.ComponentModel.ISupportInitialize)xrTable2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrTable3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 30F;
            TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 19.20834F;
            BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { xrTable2 });
            Detail.HeightF = 50F;
            Detail.Name = "Detail";
            // 
            // xrTable2
            // 
            xrTable2.LocationFloat = new PointFloat(7F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow2, xrTableRow6 });
            xrTable2.SizeF = new SizeF(1092F, 50F);
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrDetailsSerialNum, xrPatientName, xrhiraFirstHospiDate, xrDemandFee, xrhiraDeclarDecidedFee, xrhiraAdjustAmountI, xrhiraAdjustAmountII, xrCode, xrCodeName, xrAdjustAmount, xrNote });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 0.5D;
            // 
            // xrDetailsSerialNum
            // 
            xrDetailsSerialNum.BackColor = Color.White;
            xrDetailsSerialNum.Borders = BorderSide.Left | BorderSide.Right;
            xrDetailsSerialNum.Font = new DXFont("굴림체", 10F);
            xrDetailsSerialNum.Name = "xrDetailsSerialNum";
            xrDetailsSerialNum.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrDetailsSerialNum.StylePriority.UseBorders = false;
            xrDetailsSerialNum.TextAlignment = TextAlignment.MiddleCenter;
            xrDetailsSerialNum.Weight = 0.07417582417582418D;
            // 
            // xrPatientName
            // 
            xrPatientName.BackColor = Color.White;
            xrPatientName.Borders = BorderSide.Right;
            xrPatientName.Font = new DXFont("굴림체", 10F);
            xrPatientName.Name = "xrPatientName";
            xrPatientName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPatientName.StylePriority.UseBorders = false;
            xrPatientName.TextAlignment = TextAlignment.MiddleCenter;
            xrPatientName.Weight = 0.08791208791208792D;
            // 
            // xrhiraFirstHospiDate
            // 
            xrhiraFirstHospiDate.BackColor = Color.White;
            xrhiraFirstHospiDate.Borders = BorderSide.Right;
            xrhiraFirstHospiDate.Font = new DXFont("굴림체", 10F);
            xrhiraFirstHospiDate.Name = "xrhiraFirstHospiDate";
            xrhiraFirstHospiDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrhiraFirstHospiDate.StylePriority.UseBorders = false;
            xrhiraFirstHospiDate.TextAlignment = TextAlignment.MiddleCenter;
            xrhiraFirstHospiDate.Weight = 0.07431168027673916D;
            // 
            // xrDemandFee
            // 
            xrDemandFee.BackColor = Color.White;
            xrDemandFee.Borders = BorderSide.Right;
            xrDemandFee.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "") });
            xrDemandFee.Font = new DXFont("굴림체", 10F);
            xrDemandFee.Name = "xrDemandFee";
            xrDemandFee.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrDemandFee.StylePriority.UseBorders = false;
            xrDemandFee.TextAlignment = TextAlignment.MiddleRight;
            xrDemandFee.TextFormatString = "{0:#,#}";
            xrDemandFee.Weight = 0.08165110381661188D;
            // 
            // xrhiraDeclarDecidedFee
            // 
            xrhiraDeclarDecidedFee.BackColor = Color.White;
            xrhiraDeclarDecidedFee.Borders = BorderSide.Right;
            xrhiraDeclarDecidedFee.Font = new DXFont("굴림체", 10F);
            xrhiraDeclarDecidedFee.Name = "xrhiraDeclarDecidedFee";
            xrhiraDeclarDecidedFee.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrhiraDeclarDecidedFee.StylePriority.UseBorders = false;
            xrhiraDeclarDecidedFee.TextAlignment = TextAlignment.MiddleRight;
            xrhiraDeclarDecidedFee.TextFormatString = "{0:#,#}";
            xrhiraDeclarDecidedFee.Weight = 0.0834859600470725D;
            // 
            // xrhiraAdjustAmountI
            // 
            xrhiraAdjustAmountI.BackColor = Color.White;
            xrhiraAdjustAmountI.Borders = BorderSide.Right;
            xrhiraAdjustAmountI.Font = new DXFont("굴림체", 10F);
            xrhiraAdjustAmountI.Name = "xrhiraAdjustAmountI";
            xrhiraAdjustAmountI.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrhiraAdjustAmountI.StylePriority.UseBorders = false;
            xrhiraAdjustAmountI.TextAlignment = TextAlignment.MiddleRight;
            xrhiraAdjustAmountI.TextFormatString = "{0:#,#}";
            xrhiraAdjustAmountI.Weight = 0.08165110381661188D;
            // 
            // xrhiraAdjustAmountII
            // 
            xrhiraAdjustAmountII.BackColor = Color.White;
            xrhiraAdjustAmountII.Borders = BorderSide.Right;
            xrhiraAdjustAmountII.Font = new DXFont("굴림체", 10F);
            xrhiraAdjustAmountII.Name = "xrhiraAdjustAmountII";
            xrhiraAdjustAmountII.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrhiraAdjustAmountII.StylePriority.UseBorders = false;
            xrhiraAdjustAmountII.TextAlignment = TextAlignment.MiddleRight;
            xrhiraAdjustAmountII.TextFormatString = "{0:#,#}";
            xrhiraAdjustAmountII.Weight = 0.08256853193184219D;
            // 
            // xrCode
            // 
            xrCode.BackColor = Color.White;
            xrCode.Borders = BorderSide.Right;
            xrCode.Font = new DXFont("굴림체", 10F);
            xrCode.Name = "xrCode";
            xrCode.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrCode.StylePriority.UseBorders = false;
            xrCode.StylePriority.UseTextAlignment = false;
            xrCode.TextAlignment = TextAlignment.MiddleCenter;
            xrCode.Weight = 0.07339425216150886D;
            // 
            // xrCodeName
            // 
            xrCodeName.BackColor = Color.White;
            xrCodeName.Borders = BorderSide.Right;
            xrCodeName.Font = new DXFont("굴림체", 10F);
            xrCodeName.Name = "xrCodeName";
            xrCodeName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrCodeName.StylePriority.UseBorders = false;
            xrCodeName.TextAlignment = TextAlignment.MiddleLeft;
            xrCodeName.Weight = 0.18348562340435104D;
            // 
            // xrAdjustAmount
            // 
            xrAdjustAmount.BackColor = Color.White;
            xrAdjustAmount.Borders = BorderSide.Right;
            xrAdjustAmount.Font = new DXFont("굴림체", 10F);
            xrAdjustAmount.Name = "xrAdjustAmount";
            xrAdjustAmount.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrAdjustAmount.StylePriority.UseBorders = false;
            xrAdjustAmount.TextAlignment = TextAlignment.MiddleRight;
            xrAdjustAmount.TextFormatString = "{0:#,#}";
            xrAdjustAmount.Weight = 0.0834859600470725D;
            // 
            // xrNote
            // 
            xrNote.BackColor = Color.White;
            xrNote.Borders = BorderSide.Right;
            xrNote.Font = new DXFont("굴림체", 10F);
            xrNote.Name = "xrNote";
            xrNote.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrNote.StylePriority.UseBorders = false;
            xrNote.TextAlignment = TextAlignment.MiddleCenter;
            xrNote.Weight = 0.09570937424177972D;
            // 
            // xrTableRow6
            // 
            xrTableRow6.Cells.AddRange(new XRTableCell[] { xrChartID, xrSsn, xrTableCell61, xrTableCell62, xrTableCell63, xrTableCell64, xrTableCell65, xrAdjustReason, xrAdjustReasonNM });
            xrTableRow6.Name = "xrTableRow6";
            xrTableRow6.Weight = 0.5D;
            // 
            // xrChartID
            // 
            xrChartID.BackColor = Color.White;
            xrChartID.BorderColor = Color.Black;
            xrChartID.Borders = BorderSide.All;
            xrChartID.Font = new DXFont("굴림체", 10F);
            xrChartID.Name = "xrChartID";
            xrChartID.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrChartID.StylePriority.UseBorders = false;
            xrChartID.TextAlignment = TextAlignment.MiddleCenter;
            xrChartID.Weight = 0.07417582417582418D;
            // 
            // xrSsn
            // 
            xrSsn.BackColor = Color.White;
            xrSsn.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrSsn.Font = new DXFont("굴림체", 10F);
            xrSsn.Name = "xrSsn";
            xrSsn.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrSsn.StylePriority.UseBorders = false;
            xrSsn.TextAlignment = TextAlignment.MiddleCenter;
            xrSsn.Weight = 0.08791208791208792D;
            // 
            // xrTableCell61
            // 
            xrTableCell61.BackColor = Color.White;
            xrTableCell61.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell61.Font = new DXFont("굴림체", 9.75F);
            xrTableCell61.Name = "xrTableCell61";
            xrTableCell61.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell61.StylePriority.UseBorders = false;
            xrTableCell61.Weight = 0.07326007326007326D;
            // 
            // xrTableCell62
            // 
            xrTableCell62.BackColor = Color.White;
            xrTableCell62.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell62.Font = new DXFont("굴림체", 9.75F);
            xrTableCell62.Name = "xrTableCell62";
            xrTableCell62.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell62.StylePriority.UseBorders = false;
            xrTableCell62.Weight = 0.08241758241758242D;
            // 
            // xrTableCell63
            // 
            xrTableCell63.BackColor = Color.White;
            xrTableCell63.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell63.Font = new DXFont("굴림체", 9.75F);
            xrTableCell63.Name = "xrTableCell63";
            xrTableCell63.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell63.StylePriority.UseBorders = false;
            xrTableCell63.Weight = 0.08333333333333333D;
            // 
            // xrTableCell64
            // 
            xrTableCell64.BackColor = Color.White;
            xrTableCell64.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell64.Font = new DXFont("굴림체", 9.75F);
            xrTableCell64.Name = "xrTableCell64";
            xrTableCell64.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell64.StylePriority.UseBorders = false;
            xrTableCell64.Weight = 0.0815018315018315D;
            // 
            // xrTableCell65
            // 
            xrTableCell65.BackColor = Color.White;
            xrTableCell65.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell65.Font = new DXFont("굴림체", 9.75F);
            xrTableCell65.Name = "xrTableCell65";
            xrTableCell65.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell65.StylePriority.UseBorders = false;
            xrTableCell65.Weight = 0.08241758241758242D;
            // 
            // xrAdjustReason
            // 
            xrAdjustReason.BackColor = Color.White;
            xrAdjustReason.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrAdjustReason.Font = new DXFont("굴림체", 10F);
            xrAdjustReason.Name = "xrAdjustReason";
            xrAdjustReason.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrAdjustReason.TextAlignment = TextAlignment.MiddleCenter;
            xrAdjustReason.Weight = 0.07326007326007326D;
            // 
            // xrAdjustReasonNM
            // 
            xrAdjustReasonNM.BackColor = Color.White;
            xrAdjustReasonNM.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrAdjustReasonNM.Font = new DXFont("굴림체", 10F);
            xrAdjustReasonNM.Name = "xrAdjustReasonNM";
            xrAdjustReasonNM.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrAdjustReasonNM.TextAlignment = TextAlignment.MiddleCenter;
            xrAdjustReasonNM.Weight = 0.3617216117216117D;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] { xrTitle, xrAcceptanceNum, xrLabel4, xrYYMM, xrLabel3, xrTable1, xrTotalCount1, xrLabel2, xrSakgamSum, xrTotalCount2, xrLabel6, xrJiBulSum, xrLabel1, xrJudgeNum, xrLabel7, xrImformDate });
            ReportHeader.HeightF = 125F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrTitle
            // 
            xrTitle.Font = new DXFont("굴림", 14F, DXFontStyle.Bold);
            xrTitle.LocationFloat = new PointFloat(7F, 8F);
            xrTitle.Name = "xrTitle";
            xrTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTitle.SizeF = new SizeF(1092F, 25F);
            xrTitle.Text = "요양급여 보완청구 환자";
            xrTitle.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrAcceptanceNum
            // 
            xrAcceptanceNum.BorderColor = Color.Black;
            xrAcceptanceNum.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrAcceptanceNum.Font = new DXFont("굴림체", 10F);
            xrAcceptanceNum.LocationFloat = new PointFloat(407F, 42F);
            xrAcceptanceNum.Name = "xrAcceptanceNum";
            xrAcceptanceNum.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrAcceptanceNum.SizeF = new SizeF(90F, 25F);
            xrAcceptanceNum.Text = " ";
            xrAcceptanceNum.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            xrLabel4.BorderColor = Color.Black;
            xrLabel4.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrLabel4.Font = new DXFont("굴림", 10F, DXFontStyle.Bold);
            xrLabel4.LocationFloat = new PointFloat(339F, 42F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new SizeF(70F, 25F);
            xrLabel4.Text = "접수번호  ";
            xrLabel4.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrYYMM
            // 
            xrYYMM.BorderColor = Color.Black;
            xrYYMM.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrYYMM.Font = new DXFont("굴림체", 10F);
            xrYYMM.LocationFloat = new PointFloat(75F, 42F);
            xrYYMM.Name = "xrYYMM";
            xrYYMM.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrYYMM.SizeF = new SizeF(100F, 25F);
            xrYYMM.Text = " ";
            xrYYMM.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            xrLabel3.BorderColor = Color.Black;
            xrLabel3.Borders = BorderSide.All;
            xrLabel3.Font = new DXFont("굴림", 10F, DXFontStyle.Bold);
            xrLabel3.LocationFloat = new PointFloat(7F, 42F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new SizeF(70F, 25F);
            xrLabel3.Text = "청구년월";
            xrLabel3.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            xrTable1.LocationFloat = new PointFloat(7F, 75F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1, xrTableRow5 });
            xrTable1.SizeF = new SizeF(1092F, 50F);
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell11, xrTableCell4, xrTableCell7, xrTableCell1, xrTableCell8, xrTableCell5, xrTableCell9, xrTableCell2, xrTableCell10, xrTableCell6, xrTableCell12 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 0.5D;
            // 
            // xrTableCell11
            // 
            xrTableCell11.BackColor = Color.FromArgb(224, 224, 224);
            xrTableCell11.Borders = BorderSide.All;
            xrTableCell11.Font = new DXFont("굴림체", 10F);
            xrTableCell11.Name = "xrTableCell11";
            xrTableCell11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell11.Text = "명일련";
            xrTableCell11.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell11.Weight = 0.07417582417582418D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.BackColor = Color.FromArgb(224, 224, 224);
            xrTableCell4.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrTableCell4.Font = new DXFont("굴림체", 10F);
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell4.Text = "수진자명";
            xrTableCell4.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell4.Weight = 0.08791208791208792D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.BackColor = Color.FromArgb(224, 224, 224);
            xrTableCell7.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell7.Font = new DXFont("굴림체", 10F);
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell7.Text = "진료개시일";
            xrTableCell7.TextAlignment = TextAlignment.BottomCenter;
            xrTableCell7.Weight = 0.07431168027673916D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.BackColor = Color.FromArgb(224, 224, 224);
            xrTableCell1.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell1.Font = new DXFont("굴림체", 10F);
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell1.Text = "청구액";
            xrTableCell1.TextAlignment = TextAlignment.BottomCenter;
            xrTableCell1.Weight = 0.08165110381661188D;
            // 
            // xrTableCell8
            // 
            xrTableCell8.BackColor = Color.FromArgb(224, 224, 224);
            xrTableCell8.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell8.Font = new DXFont("굴림체", 10F);
            xrTableCell8.Name = "xrTableCell8";
            xrTableCell8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell8.Text = "심사결정액";
            xrTableCell8.TextAlignment = TextAlignment.BottomCenter;
            xrTableCell8.Weight = 0.0834859600470725D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.BackColor = Color.FromArgb(224, 224, 224);
            xrTableCell5.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell5.Font = new DXFont("굴림체", 10F);
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell5.Text = "조정소계I";
            xrTableCell5.TextAlignment = TextAlignment.BottomCenter;
            xrTableCell5.Weight = 0.08165110381661188D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.BackColor = Color.FromArgb(224, 224, 224);
            xrTableCell9.Borders = BorderSide.Top | BorderSide.Right;
            xrTableCell9.Font = new DXFont("굴림체", 10F);
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell9.Text = "조정소계II";
            xrTableCell9.TextAlignment = TextAlignment.BottomCenter;
            xrTableCell9.Weight = 0.08256853193184219D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.BackColor = Color.FromArgb(224, 224, 224);
            xrTableCell2.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrTableCell2.Font = new DXFont("굴림체", 10F);
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell2.Text = "코드";
            xrTableCell2.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell2.Weight = 0.07339425216150886D;
            // 
            // xrTableCell10
            // 
            xrTableCell10.BackColor = Color.FromArgb(224, 224, 224);
            xrTableCell10.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrTableCell10.Font = new DXFont("굴림체", 10F);
            xrTableCell10.Name = "xrTableCell10";
            xrTableCell10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell10.Text = "코드명";
            xrTableCell10.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell10.Weight = 0.18348562340435104D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.BackColor = Color.FromArgb(224, 224, 224);
            xrTableCell6.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrTableCell6.Font = new DXFont("굴림체", 10F);
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell6.Text = "조정금액";
            xrTableCell6.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell6.Weight = 0.0834859600470725D;
            // 
            // xrTableCell12
            // 
            xrTableCell12.BackColor = Color.FromArgb(224, 224, 224);
            xrTableCell12.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrTableCell12.Font = new DXFont("굴림체", 10F);
            xrTableCell12.Name = "xrTableCell12";
            xrTableCell12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell12.Text = "비고";
            xrTableCell12.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell12.Weight = 0.09570937424177972D;
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new XRTableCell[] { xrTableCell3, xrTableCell40, xrTableCell41, xrTableCell42, xrTableCell43, xrTableCell44, xrTableCell45, xrTableCell46, xrTableCell47 });
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 0.5D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.BackColor = Color.FromArgb(224, 224, 224);
            xrTableCell3.BorderColor = Color.Black;
            xrTableCell3.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
            xrTableCell3.Font = new DXFont("굴림체", 10F);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell3.StylePriority.UseBorders = false;
            xrTableCell3.Text = "차트번호";
            xrTableCell3.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell3.Weight = 0.07417582417582418D;
            // 
            // xrTableCell40
            // 
            xrTableCell40.BackColor = Color.FromArgb(224, 224, 224);
            xrTableCell40.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell40.Font = new DXFont("굴림체", 10F);
            xrTableCell40.Name = "xrTableCell40";
            xrTableCell40.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell40.StylePriority.UseBorders = false;
            xrTableCell40.Text = "주민번호";
            xrTableCell40.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell40.Weight = 0.08791208791208792D;
            // 
            // xrTableCell41
            // 
            xrTableCell41.BackColor = Color.FromArgb(224, 224, 224);
            xrTableCell41.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell41.Name = "xrTableCell41";
            xrTableCell41.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell41.StylePriority.UseBorders = false;
            xrTableCell41.Weight = 0.07326007326007326D;
            // 
            // xrTableCell42
            // 
            xrTableCell42.BackColor = Color.FromArgb(224, 224, 224);
            xrTableCell42.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell42.Name = "xrTableCell42";
            xrTableCell42.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell42.StylePriority.UseBorders = false;
            xrTableCell42.Weight = 0.08241758241758242D;
            // 
            // xrTableCell43
            // 
            xrTableCell43.BackColor = Color.FromArgb(224, 224, 224);
            xrTableCell43.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell43.Name = "xrTableCell43";
            xrTableCell43.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell43.StylePriority.UseBorders = false;
            xrTableCell43.Weight = 0.08241758241758242D;
            // 
            // xrTableCell44
            // 
            xrTableCell44.BackColor = Color.FromArgb(224, 224, 224);
            xrTableCell44.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell44.Name = "xrTableCell44";
            xrTableCell44.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell44.StylePriority.UseBorders = false;
            xrTableCell44.Weight = 0.08241758241758242D;
            // 
            // xrTableCell45
            // 
            xrTableCell45.BackColor = Color.FromArgb(224, 224, 224);
            xrTableCell45.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell45.Name = "xrTableCell45";
            xrTableCell45.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell45.StylePriority.UseBorders = false;
            xrTableCell45.Weight = 0.08241758241758242D;
            // 
            // xrTableCell46
            // 
            xrTableCell46.BackColor = Color.FromArgb(224, 224, 224);
            xrTableCell46.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell46.Font = new DXFont("굴림체", 10F);
            xrTableCell46.Name = "xrTableCell46";
            xrTableCell46.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell46.StylePriority.UseBorders = false;
            xrTableCell46.Text = "조정사유";
            xrTableCell46.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell46.Weight = 0.07326007326007326D;
            // 
            // xrTableCell47
            // 
            xrTableCell47.BackColor = Color.FromArgb(224, 224, 224);
            xrTableCell47.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableCell47.Font = new DXFont("굴림체", 10F);
            xrTableCell47.Name = "xrTableCell47";
            xrTableCell47.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell47.StylePriority.UseBorders = false;
            xrTableCell47.Text = "사유명";
            xrTableCell47.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell47.Weight = 0.3617216117216117D;
            // 
            // xrTotalCount1
            // 
            xrTotalCount1.BorderColor = Color.Black;
            xrTotalCount1.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrTotalCount1.Font = new DXFont("굴림체", 10F);
            xrTotalCount1.LocationFloat = new PointFloat(1039F, 42F);
            xrTotalCount1.Name = "xrTotalCount1";
            xrTotalCount1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTotalCount1.SizeF = new SizeF(60F, 25F);
            xrTotalCount1.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel2
            // 
            xrLabel2.BorderColor = Color.Black;
            xrLabel2.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrLabel2.Font = new DXFont("굴림", 10F, DXFontStyle.Bold);
            xrLabel2.LocationFloat = new PointFloat(882F, 42F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new SizeF(70F, 25F);
            xrLabel2.Text = "삭감내역";
            xrLabel2.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrSakgamSum
            // 
            xrSakgamSum.BorderColor = Color.Black;
            xrSakgamSum.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrSakgamSum.Font = new DXFont("굴림체", 10F);
            xrSakgamSum.LocationFloat = new PointFloat(951F, 42F);
            xrSakgamSum.Name = "xrSakgamSum";
            xrSakgamSum.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrSakgamSum.SizeF = new SizeF(90F, 25F);
            xrSakgamSum.Text = " ";
            xrSakgamSum.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrTotalCount2
            // 
            xrTotalCount2.BorderColor = Color.Black;
            xrTotalCount2.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrTotalCount2.Font = new DXFont("굴림체", 10F);
            xrTotalCount2.LocationFloat = new PointFloat(824F, 42F);
            xrTotalCount2.Name = "xrTotalCount2";
            xrTotalCount2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTotalCount2.SizeF = new SizeF(60F, 25F);
            xrTotalCount2.Text = " ";
            xrTotalCount2.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel6
            // 
            xrLabel6.BorderColor = Color.Black;
            xrLabel6.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrLabel6.Font = new DXFont("굴림", 10F, DXFontStyle.Bold);
            xrLabel6.LocationFloat = new PointFloat(666F, 42F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new SizeF(70F, 25F);
            xrLabel6.Text = "지불불능";
            xrLabel6.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrJiBulSum
            // 
            xrJiBulSum.BorderColor = Color.Black;
            xrJiBulSum.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrJiBulSum.Font = new DXFont("굴림체", 10F);
            xrJiBulSum.LocationFloat = new PointFloat(734F, 42F);
            xrJiBulSum.Name = "xrJiBulSum";
            xrJiBulSum.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrJiBulSum.SizeF = new SizeF(90F, 25F);
            xrJiBulSum.Text = " ";
            xrJiBulSum.TextAlignment = TextAlignment.MiddleRight;
            // 
            // xrLabel1
            // 
            xrLabel1.BorderColor = Color.Black;
            xrLabel1.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrLabel1.Font = new DXFont("굴림", 10F, DXFontStyle.Bold);
            xrLabel1.LocationFloat = new PointFloat(174F, 42F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(70F, 25F);
            xrLabel1.Text = "심사차수 ";
            xrLabel1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrJudgeNum
            // 
            xrJudgeNum.BorderColor = Color.Black;
            xrJudgeNum.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrJudgeNum.Font = new DXFont("굴림체", 10F);
            xrJudgeNum.LocationFloat = new PointFloat(244F, 42F);
            xrJudgeNum.Name = "xrJudgeNum";
            xrJudgeNum.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrJudgeNum.SizeF = new SizeF(95F, 25F);
            xrJudgeNum.Text = " ";
            xrJudgeNum.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrLabel7
            // 
            xrLabel7.BorderColor = Color.Black;
            xrLabel7.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrLabel7.Font = new DXFont("굴림", 10F, DXFontStyle.Bold);
            xrLabel7.LocationFloat = new PointFloat(497F, 42F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new SizeF(70F, 25F);
            xrLabel7.Text = "도착일자";
            xrLabel7.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // xrImformDate
            // 
            xrImformDate.BorderColor = Color.Black;
            xrImformDate.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrImformDate.Font = new DXFont("굴림체", 10F);
            xrImformDate.LocationFloat = new PointFloat(566F, 42F);
            xrImformDate.Name = "xrImformDate";
            xrImformDate.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrImformDate.SizeF = new SizeF(100F, 25F);
            xrImformDate.Text = " ";
            xrImformDate.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new XRControl[] { xrLine3 });
            GroupFooter1.HeightF = 2.083333F;
            GroupFooter1.Name = "GroupFooter1";
            GroupFooter1.BeforePrint += new BeforePrintEventHandler(GroupFooter1_BeforePrint);
            GroupFooter1.AfterPrint += new System.EventHandler(GroupFooter1_AfterPrint);
            // 
            // xrLine3
            // 
            xrLine3.LineWidth = 2F;
            xrLine3.LocationFloat = new PointFloat(7F, 0F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new SizeF(1092F, 2.083333F);
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new XRControl[] { xrTable3, xrLine2 });
            ReportFooter.HeightF = 229F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrTable3
            // 
            xrTable3.LocationFloat = new PointFloat(7F, 3F);
            xrTable3.Name = "xrTable3";
            xrTable3.Rows.AddRange(new XRTableRow[] { xrTableRow3 });
            xrTable3.SizeF = new SizeF(1092F, 27F);
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell25, xrDemandFeeSum, xrhiraDeclarDecidedFeeSum, xrhiraAdjustAmountISum, xrhiraAdjustAmountIISum, xrTableCell32, xrTableCell34, xrAdjustAmountSum, xrTableCell36 });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell25
            // 
            xrTableCell25.Borders = BorderSide.All;
            xrTableCell25.Font = new DXFont("굴림체", 10F);
            xrTableCell25.Name = "xrTableCell25";
            xrTableCell25.Padding = new PaddingInfo(2, 2, 0, 3, 100F);
            xrTableCell25.StylePriority.UseBorders = false;
            xrTableCell25.Text = "합계";
            xrTableCell25.TextAlignment = TextAlignment.BottomCenter;
            xrTableCell25.Weight = 0.23534798534798534D;
            // 
            // xrDemandFeeSum
            // 
            xrDemandFeeSum.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrDemandFeeSum.Font = new DXFont("굴림체", 10F);
            xrDemandFeeSum.Name = "xrDemandFeeSum";
            xrDemandFeeSum.Padding = new PaddingInfo(2, 2, 0, 3, 100F);
            xrDemandFeeSum.StylePriority.UseBorders = false;
            xrSummary1.FormatString = "{0:#,#}";
            xrSummary1.IgnoreNullValues = true;
            xrSummary1.Running = SummaryRunning.Report;
            xrDemandFeeSum.Summary = xrSummary1;
            xrDemandFeeSum.Text = " ";
            xrDemandFeeSum.TextAlignment = TextAlignment.BottomRight;
            xrDemandFeeSum.Weight = 0.08241758241758242D;
            // 
            // xrhiraDeclarDecidedFeeSum
            // 
            xrhiraDeclarDecidedFeeSum.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrhiraDeclarDecidedFeeSum.Font = new DXFont("굴림체", 10F);
            xrhiraDeclarDecidedFeeSum.Name = "xrhiraDeclarDecidedFeeSum";
            xrhiraDeclarDecidedFeeSum.Padding = new PaddingInfo(2, 2, 0, 3, 100F);
            xrhiraDeclarDecidedFeeSum.StylePriority.UseBorders = false;
            xrSummary2.FormatString = "{0:#,#}";
            xrSummary2.IgnoreNullValues = true;
            xrSummary2.Running = SummaryRunning.Report;
            xrhiraDeclarDecidedFeeSum.Summary = xrSummary2;
            xrhiraDeclarDecidedFeeSum.Text = " ";
            xrhiraDeclarDecidedFeeSum.TextAlignment = TextAlignment.BottomRight;
            xrhiraDeclarDecidedFeeSum.Weight = 0.08241758241758242D;
            // 
            // xrhiraAdjustAmountISum
            // 
            xrhiraAdjustAmountISum.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrhiraAdjustAmountISum.Font = new DXFont("굴림체", 10F);
            xrhiraAdjustAmountISum.Name = "xrhiraAdjustAmountISum";
            xrhiraAdjustAmountISum.Padding = new PaddingInfo(2, 2, 0, 3, 100F);
            xrhiraAdjustAmountISum.StylePriority.UseBorders = false;
            xrSummary3.FormatString = "{0:#,#}";
            xrSummary3.IgnoreNullValues = true;
            xrSummary3.Running = SummaryRunning.Report;
            xrhiraAdjustAmountISum.Summary = xrSummary3;
            xrhiraAdjustAmountISum.Text = " ";
            xrhiraAdjustAmountISum.TextAlignment = TextAlignment.BottomRight;
            xrhiraAdjustAmountISum.Weight = 0.08241758241758242D;
            // 
            // xrhiraAdjustAmountIISum
            // 
            xrhiraAdjustAmountIISum.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrhiraAdjustAmountIISum.Font = new DXFont("굴림체", 10F);
            xrhiraAdjustAmountIISum.Name = "xrhiraAdjustAmountIISum";
            xrhiraAdjustAmountIISum.Padding = new PaddingInfo(2, 2, 0, 3, 100F);
            xrhiraAdjustAmountIISum.StylePriority.UseBorders = false;
            xrSummary4.FormatString = "{0:#,#}";
            xrSummary4.IgnoreNullValues = true;
            xrSummary4.Running = SummaryRunning.Report;
            xrhiraAdjustAmountIISum.Summary = xrSummary4;
            xrhiraAdjustAmountIISum.Text = " ";
            xrhiraAdjustAmountIISum.TextAlignment = TextAlignment.BottomRight;
            xrhiraAdjustAmountIISum.Weight = 0.08241758241758242D;
            // 
            // xrTableCell32
            // 
            xrTableCell32.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrTableCell32.Font = new DXFont("굴림체", 10F);
            xrTableCell32.Name = "xrTableCell32";
            xrTableCell32.Padding = new PaddingInfo(2, 2, 0, 3, 100F);
            xrTableCell32.StylePriority.UseBorders = false;
            xrTableCell32.Text = " ";
            xrTableCell32.TextAlignment = TextAlignment.BottomCenter;
            xrTableCell32.Weight = 0.07326007326007326D;
            // 
            // xrTableCell34
            // 
            xrTableCell34.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrTableCell34.Font = new DXFont("굴림체", 10F);
            xrTableCell34.Name = "xrTableCell34";
            xrTableCell34.Padding = new PaddingInfo(2, 2, 0, 3, 100F);
            xrTableCell34.StylePriority.UseBorders = false;
            xrTableCell34.Text = " ";
            xrTableCell34.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell34.Weight = 0.18315018315018314D;
            // 
            // xrAdjustAmountSum
            // 
            xrAdjustAmountSum.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrAdjustAmountSum.Font = new DXFont("굴림체", 10F);
            xrAdjustAmountSum.Name = "xrAdjustAmountSum";
            xrAdjustAmountSum.Padding = new PaddingInfo(2, 2, 0, 3, 100F);
            xrAdjustAmountSum.StylePriority.UseBorders = false;
            xrSummary5.FormatString = "{0:#,#}";
            xrSummary5.IgnoreNullValues = true;
            xrSummary5.Running = SummaryRunning.Report;
            xrAdjustAmountSum.Summary = xrSummary5;
            xrAdjustAmountSum.Text = " ";
            xrAdjustAmountSum.TextAlignment = TextAlignment.BottomRight;
            xrAdjustAmountSum.Weight = 0.08241758241758242D;
            // 
            // xrTableCell36
            // 
            xrTableCell36.Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom;
            xrTableCell36.Font = new DXFont("굴림체", 10F);
            xrTableCell36.Name = "xrTableCell36";
            xrTableCell36.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrTableCell36.StylePriority.UseBorders = false;
            xrTableCell36.Text = " ";
            xrTableCell36.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell36.Weight = 0.09615384615384616D;
            // 
            // xrLine2
            // 
            xrLine2.BorderWidth = 2F;
            xrLine2.LocationFloat = new PointFloat(7F, 2F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new SizeF(1092F, 2F);
            // 
            // PrintjudgeDecisionSupplyment
            // 
            Bands.AddRange(new Band[] { TopMargin, BottomMargin, Detail, ReportHeader, GroupFooter1, ReportFooter });
            Font = new DXFont("굴림체", 9.75F);
            Landscape = true;
            Margins = new DXMargins(30F, 30F, 30F, 19.20834F);
            Padding = new PaddingInfo(4, 4, 2, 2, 100F);
            PageHeight = 827;
            PageWidth = 1169;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            ShowPrintMarginsWarning = false;
            Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)xrTable2).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable1).EndInit();
            ((System.ComponentModel.ISupportInitialize)xrTable3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
