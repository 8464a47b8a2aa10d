/*
 * Finishes building the detail receipt form by configuring grid combo editors, three context menus
 * and the window, then ending initialization and resuming layout.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace iProCloud.Receipt
{
    public partial class CreateDetailReceipt : XtraForm
    {
        /// <summary>
        /// The four print menu items all share tsmPrint1_Click as their handler.
        /// </summary>
        private void InitializeComponentPart7()
        {
            gridCboTreatGubun.SelectedIndexChanged += new EventHandler(gridCboTreatGubun_SelectedIndexChanged);
            gridCboCard.AutoHeight = false;
            gridCboCard.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            gridCboCard.Name = "gridCboCard";
            repReceiptGroup.AutoHeight = false;
            repReceiptGroup.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            repReceiptGroup.Name = "repReceiptGroup";
            repReceiptGroup.NullText = "";
            contReceiptDetail.Items.AddRange(new ToolStripItem[3]
            {
                수납취소ToolStripMenuItem,
                보험수납추가ToolStripMenuItem,
                수납추가ToolStripMenuItem
            });
            contReceiptDetail.Name = "contReceipt";
            contReceiptDetail.Size = new System.Drawing.Size(187, 76);
            수납취소ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25f);
            수납취소ToolStripMenuItem.Name = "수납취소ToolStripMenuItem";
            수납취소ToolStripMenuItem.Size = new System.Drawing.Size(186, 24);
            수납취소ToolStripMenuItem.Text = "수납삭제";
            수납취소ToolStripMenuItem.Click += new EventHandler(수납취소ToolStripMenuItem_Click);
            보험수납추가ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25f);
            보험수납추가ToolStripMenuItem.Name = "보험수납추가ToolStripMenuItem";
            보험수납추가ToolStripMenuItem.Size = new System.Drawing.Size(186, 24);
            보험수납추가ToolStripMenuItem.Text = "보험 수납추가";
            보험수납추가ToolStripMenuItem.Click += new EventHandler(보험수납추가ToolStripMenuItem_Click);
            수납추가ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25f);
            수납추가ToolStripMenuItem.Name = "수납추가ToolStripMenuItem";
            수납추가ToolStripMenuItem.Size = new System.Drawing.Size(186, 24);
            수납추가ToolStripMenuItem.Text = "비보험 수납추가";
            수납추가ToolStripMenuItem.Click += new EventHandler(수납추가ToolStripMenuItem_Click);
            contReceipt.Items.AddRange(new ToolStripItem[2]
            {
                TsmiReceiptNew,
                TsmiReceiptDel
            });
            contReceipt.Name = "contReceipt";
            contReceipt.Size = new System.Drawing.Size(181, 74);
            contReceipt.Opening += new System.ComponentModel.CancelEventHandler(contReceipt_Opening);
            TsmiReceiptNew.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)129);
            TsmiReceiptNew.Name = "TsmiReceiptNew";
            TsmiReceiptNew.Size = new System.Drawing.Size(180, 24);
            TsmiReceiptNew.Text = " 수납추가";
            TsmiReceiptNew.Visible = false;
            TsmiReceiptDel.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)129);
            TsmiReceiptDel.Name = "TsmiReceiptDel";
            TsmiReceiptDel.Size = new System.Drawing.Size(180, 24);
            TsmiReceiptDel.Text = " 수납삭제";
            TsmiReceiptDel.Click += new EventHandler(TsmiReceiptDel_Click);
            contPrint.Items.AddRange(new ToolStripItem[4]
            {
                tsmPrint1,
                tsmPrint2,
                tsmPrint3,
                tsmPrint4
            });
            contPrint.Name = "contReceipt";
            contPrint.Size = new System.Drawing.Size(267, 100);
            tsmPrint1.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)129);
            tsmPrint1.Name = "tsmPrint1";
            tsmPrint1.Size = new System.Drawing.Size(266, 24);
            tsmPrint1.Text = "일반영수증";
            tsmPrint1.Click += new EventHandler(tsmPrint1_Click);
            tsmPrint2.Font = new System.Drawing.Font("맑은 고딕", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)129);
            tsmPrint2.Name = "tsmPrint2";
            tsmPrint2.Size = new System.Drawing.Size(266, 24);
            tsmPrint2.Text = "일자별영수증";
            tsmPrint2.Click += new EventHandler(tsmPrint1_Click);
            tsmPrint3.Font = new System.Drawing.Font("맑은 고딕", 11.25f);
            tsmPrint3.Name = "tsmPrint3";
            tsmPrint3.Size = new System.Drawing.Size(266, 24);
            tsmPrint3.Text = "진료비세부산정내역";
            tsmPrint3.Click += new EventHandler(tsmPrint1_Click);
            tsmPrint4.Font = new System.Drawing.Font("맑은 고딕", 11.25f);
            tsmPrint4.Name = "tsmPrint4";
            tsmPrint4.Size = new System.Drawing.Size(266, 24);
            tsmPrint4.Text = "진료비납입확인서(연말정산)";
            tsmPrint4.Click += new EventHandler(tsmPrint1_Click);
            toolTipController1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11f);
            toolTipController1.Appearance.Options.UseFont = true;
            toolTipController1.Appearance.Options.UseTextOptions = true;
            toolTipController1.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            toolTipController1.AppearanceTitle.Font = new System.Drawing.Font("맑은 고딕", 11f, System.Drawing.FontStyle.Bold);
            toolTipController1.AppearanceTitle.Options.UseFont = true;
            base.Appearance.BackColor = System.Drawing.Color.White;
            base.Appearance.Options.UseBackColor = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new System.Drawing.Size(1580, 728);
            base.Controls.Add(panelControl5);
            base.Controls.Add(panelControl3);
            base.Controls.Add(panelControl4);
            base.Controls.Add(panelControl6);
            base.Controls.Add(panelControl2);
            base.Controls.Add(panelControl1);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.IconOptions.ShowIcon = false;
            base.Margin = new Padding(4);
            base.Name = "CreateDetailReceipt";
            Text = "상세수납";
            base.Shown += new EventHandler(CreateDetailReceipt_Shown);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            CmsCardPrint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GrdReceiptDetail).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit4).EndInit();
            xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdTreat).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)textEdit6.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkExemption.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkBiboSubstract.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDiscountPrice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMisu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit10.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTodayMisu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit7.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtReceiptPrice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit9.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit8.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSelfPrice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNonTreatPrice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtUnionPrice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtInsSelfPrice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTreatPrice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl4).EndInit();
            panelControl4.ResumeLayout(false);
            panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)GrdPlan).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView6).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtHealthAppPrice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtOnlinePriceSum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCashPriceSum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCardPriceSum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDiscountSum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtReceiptPriceSum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTreatPriceSum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl5).EndInit();
            panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl6).EndInit();
            panelControl6.ResumeLayout(false);
            panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkPlan.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkVat.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSingo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkDone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)GrdReceipt).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit3.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repDoctor).EndInit();
            ((System.ComponentModel.ISupportInitialize)repReceiptGubun).EndInit();
            ((System.ComponentModel.ISupportInitialize)repTxtPrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)repTxtReceiptPrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)repTxtPercent).EndInit();
            ((System.ComponentModel.ISupportInitialize)repCard).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repTxtText).EndInit();
            ((System.ComponentModel.ISupportInitialize)repChkPlan).EndInit();
            ((System.ComponentModel.ISupportInitialize)repReceiptor).EndInit();
            ((System.ComponentModel.ISupportInitialize)repTreatGubun).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemDateEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCboDoctor).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCboReceiptor).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCboGubun).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCboGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCboTreatGubun).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCboCard).EndInit();
            ((System.ComponentModel.ISupportInitialize)repReceiptGroup).EndInit();
            contReceiptDetail.ResumeLayout(false);
            contReceipt.ResumeLayout(false);
            contPrint.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
