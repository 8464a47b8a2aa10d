/*
 * Finishes the form's designer setup by styling the read-only memo box and setting the window's
 * size and title, then ends batched initialization and layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using System.Drawing.Imaging;
using Newtonsoft.Json.Linq;

namespace iProCloud.REX
{
    public partial class ReadStatisticsDay : DevExpress.XtraEditors.XtraForm
    {

        #region InitializeComponent

        /// <summary>
        /// Belongs at the end of setup, since EndInit and ResumeLayout only apply deferred layout
        /// once every property is set.
        /// </summary>
        private void InitializeComponentPart10()
        {
            this.memoEdit1.Properties.AppearanceDisabled.BackColor = Color.FromArgb(230, 238, 250);
            this.memoEdit1.Properties.AppearanceDisabled.Font = new Font("맑은 고딕", 9F);
            this.memoEdit1.Properties.AppearanceDisabled.ForeColor = Color.Gray;
            this.memoEdit1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.memoEdit1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.memoEdit1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.memoEdit1.Properties.AppearanceReadOnly.BackColor = Color.FromArgb(230, 238, 250);
            this.memoEdit1.Properties.AppearanceReadOnly.Font = new Font("맑은 고딕", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit1.Properties.AppearanceReadOnly.ForeColor = Color.Blue;
            this.memoEdit1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.memoEdit1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.memoEdit1.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.memoEdit1.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.memoEdit1.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Properties.ScrollBars = ScrollBars.None;
            this.memoEdit1.Size = new Size(96, 100);
            this.memoEdit1.TabIndex = 271;

            this.imageList1.ColorDepth = ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new Size(16, 16);
            this.imageList1.TransparentColor = Color.Transparent;

            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(1884, 817);
            this.Controls.Add(this.splitContainerExpend);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new Font("맑은 고딕", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.Name = "ReadStatisticsDay";
            this.Text = "일별 장부";
            this.Shown += new EventHandler(this.ReadStatisticsDay_Shown);
            
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOutReceiptTot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInReceiptTot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Sheet1ReceiptHealthCashPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet3CloseMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet3ClosePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet3OutPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet3IOPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet3InitPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet2TodayInOutTot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet2ReceiptCardFeePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet2ReceiptCardFeePricePer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet2OutOnlinePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet2OutCardPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet2OutCashPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet2ReceiptVatPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet2OutOnlinePricePer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet2OutCardPricePer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet2OutCashPricePer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet2OutTotPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet1OnlinePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet1CardPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet1CashPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet1UnionFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet1OnlinePricePer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet1CardPricePer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet1CashPricePer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet1TotPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet1DonePrice.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReceiptGubun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReceiptGubunView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet6NotDoneCashPriceIPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet6NotDoneCashPriceI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet6NotDoneCashPriceNPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet6NotDoneCashPriceN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet6DoneCashPriceIPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet6DoneCashPriceI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet6DoneCashPriceNPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet6DoneCashPriceN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet6TotPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet6CardPriceIPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet6CardPriceI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet6CardPriceNPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet6CardPriceN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet5EtcOnlinePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet5EtcOnlinePricePer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet5EtcCardPricePer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet5EtcCashPricePer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet5ReceiptOnlinePricePer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet5ReceiptCardPricePer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet5ReceiptCashPricePer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet5TotPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet5DonePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet5EtcCardPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet5EtcCashPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet5ReceiptOnlinePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet5ReceiptCardPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet5ReceiptCashPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Sheet4NonVisitAppPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet4BAAppPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet4TotApp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet4NonVisitApp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet4BAApp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet4CAAppPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet4VisitAppPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet4CAApp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet4VisitApp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet4NonAppVisitPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet4AppVisitPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet4TotVisit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet4NonAppVisit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet4AppVisit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet4OldPatientPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet4NewPatientPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet4TotPatient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet4OldPatient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sheet4NewPatient.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdInReceiptDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInReceiptDetailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkZeroReceipt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOutReceiptDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOutReceiptDetailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            this.splitContainerExpend.Panel1.ResumeLayout(false);
            this.splitContainerExpend.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerExpend)).EndInit();
            this.splitContainerExpend.ResumeLayout(false);
            this.pnlGraph.ResumeLayout(false);
            this.splitContainerALL.Panel1.ResumeLayout(false);
            this.splitContainerALL.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerALL)).EndInit();
            this.splitContainerALL.ResumeLayout(false);
            this.splitContainerLEFT.Panel1.ResumeLayout(false);
            this.splitContainerLEFT.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerLEFT)).EndInit();
            this.splitContainerLEFT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartBarGubunReceipt)).EndInit();
            this.splitContainerRIGHT.Panel1.ResumeLayout(false);
            this.splitContainerRIGHT.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerRIGHT)).EndInit();
            this.splitContainerRIGHT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartDoughnut)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLabelVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();

            this.ResumeLayout(false);
        }
        #endregion
    }
}
