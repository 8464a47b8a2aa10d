/*
 * Finishes form setup by styling controls and wiring button clicks, then ends initialization and
 * resumes layout once every property is set.
 */
using System;
using System.Windows.Forms;

namespace iProCloud.OralExam
{
    public partial class CreateExamCharge : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart5()
        {
            this.textEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit9.Properties.Appearance.Options.UseFont = true;
            this.textEdit9.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit9.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.textEdit9.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit9.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit9.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit9.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.textEdit9.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEdit9.Properties.AutoHeight = false;
            this.textEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;

            this.textEdit9.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEdit9.Properties.MaskSettings.Set("allowBlankInput", true);
            this.textEdit9.Properties.MaskSettings.Set("mask", "[0-9]+");

            this.textEdit9.Properties.ReadOnly = true;
            this.textEdit9.Size = new System.Drawing.Size(97, 36);
            this.textEdit9.TabIndex = 1154;

            this.ucSearchDateSExam.AutoValidModified = false;
            this.ucSearchDateSExam.BaseBackColor = System.Drawing.Color.White;
            this.ucSearchDateSExam.BorderColor = System.Drawing.Color.Transparent;
            this.ucSearchDateSExam.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ucSearchDateSExam.BtnAllVisible = false;
            this.ucSearchDateSExam.BtnDayVisible = false;
            this.ucSearchDateSExam.BtnMonthVisible = false;
            this.ucSearchDateSExam.BtnWeekVisible = false;
            this.ucSearchDateSExam.BtnYearVisible = false;
            this.ucSearchDateSExam.ButtonAlign = DevExpress.Utils.HorzAlignment.Near;
            this.ucSearchDateSExam.DateControlWidth = 111;
            this.ucSearchDateSExam.DoubleLayer = false;
            this.ucSearchDateSExam.EnableAllButton = true;
            this.ucSearchDateSExam.EnableDayButton = true;
            this.ucSearchDateSExam.EnableErrorCheck = true;
            this.ucSearchDateSExam.EnableMessageBox = false;
            this.ucSearchDateSExam.EnableMonthButton = true;
            this.ucSearchDateSExam.EnableWeekButton = true;
            this.ucSearchDateSExam.EnableYearButton = true;
            this.ucSearchDateSExam.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.ucSearchDateSExam.LayerPadding = 7;
            this.ucSearchDateSExam.Location = new System.Drawing.Point(9, 5);
            this.ucSearchDateSExam.LRButtonVisible = true;
            this.ucSearchDateSExam.MinimumSize = new System.Drawing.Size(0, 31);
            this.ucSearchDateSExam.Name = "ucSearchDateSExam";
            this.ucSearchDateSExam.SelectedType = "년";
            this.ucSearchDateSExam.SimpleMode = false;
            this.ucSearchDateSExam.Size = new System.Drawing.Size(396, 31);
            this.ucSearchDateSExam.TabIndex = 3;
            this.ucSearchDateSExam.Tag = "570, 30";
            this.ucSearchDateSExam.Title = "조회 기간";
            this.ucSearchDateSExam.TitleBold = true;
            this.ucSearchDateSExam.TitleFontColor = System.Drawing.Color.Black;
            this.ucSearchDateSExam.TodayButtonVisible = false;
            this.ucSearchDateSExam.UseDevSkin = true;

            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnClose);
            this.panelControl2.Controls.Add(this.btnPreANDSet);
            this.panelControl2.Controls.Add(this.btnExel);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 660);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1200, 60);
            this.panelControl2.TabIndex = 2;

            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(1088, 8);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(104, 42);
            this.btnClose.TabIndex = 1306;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            this.btnPreANDSet.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnPreANDSet.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnPreANDSet.Appearance.Options.UseBackColor = true;
            this.btnPreANDSet.Appearance.Options.UseFont = true;
            this.btnPreANDSet.Location = new System.Drawing.Point(122, 8);
            this.btnPreANDSet.Margin = new System.Windows.Forms.Padding(4);
            this.btnPreANDSet.Name = "btnPreANDSet";
            this.btnPreANDSet.Size = new System.Drawing.Size(225, 42);
            this.btnPreANDSet.TabIndex = 1305;
            this.btnPreANDSet.Text = "이전 청구파일 생성내역 보기";
            this.btnPreANDSet.Click += new System.EventHandler(this.btnPreANDSet_Click);

            this.btnExel.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnExel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnExel.Appearance.Options.UseBackColor = true;
            this.btnExel.Appearance.Options.UseFont = true;
            this.btnExel.Location = new System.Drawing.Point(10, 8);
            this.btnExel.Margin = new System.Windows.Forms.Padding(4);
            this.btnExel.Name = "btnExel";
            this.btnExel.Size = new System.Drawing.Size(104, 42);
            this.btnExel.TabIndex = 1304;
            this.btnExel.Text = "엑셀";
            this.btnExel.Click += new System.EventHandler(this.btnExel_Click);

            this.gridColumn73.Caption = "LocationCode";
            this.gridColumn73.FieldName = "LocationCode";
            this.gridColumn73.Name = "gridColumn73";

            base.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            base.ClientSize = new System.Drawing.Size(1200, 720);
            base.Controls.Add(this.tabGroup);
            base.Controls.Add(this.panelControl2);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.IconOptions.ShowIcon = false;
            base.MaximizeBox = false;
            base.Name = "CreateExamCharge";
            this.Text = "구강검진 조회/청구";
            base.Load += new System.EventHandler(this.CreateExamCharge_Load);

            ((System.ComponentModel.ISupportInitialize)(this.tabGroup)).EndInit();
            this.tabGroup.ResumeLayout(false);
            this.tabLoad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdExam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdgrdExamView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoExamLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoExamGubun.Properties)).EndInit();
            this.tabCharge.ResumeLayout(false);
            this.tabCharge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkChargeChk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdChargeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMediCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMediCnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMedi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGenCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGenCnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit52.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit44.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit43.Properties)).EndInit();
            this.tabSCharge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSExam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSExamView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGr6Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGr5Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGr4Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGr3Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGr2Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSExamTotalPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGr1Price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGr6Cnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGr6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGr5Cnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGr5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGr4Cnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGr4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGr3Cnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGr2Cnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSExamTotalCnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGr1Cnt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
