using System;
using System.Windows.Forms;

namespace iProCloud.REX
{
    public partial class ReadStatisticsDay
    {
        private void InitializeComponentPart8()
        {
            this.labelControl38.Appearance.Options.UseTextOptions = true;
            this.labelControl38.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl38.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl38.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl38.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl38.Location = new System.Drawing.Point(47, 72);
            this.labelControl38.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(41, 23);
            this.labelControl38.TabIndex = 275;
            this.labelControl38.Text = "당일";
            this.labelControl38.ToolTip = "예약없이 접수";
            this.labelControl38.ToolTipTitle = "당일접수";
            // 
            // Sheet4NonAppVisit
            // 
            this.Sheet4NonAppVisit.EditValue = "0";
            this.Sheet4NonAppVisit.Location = new System.Drawing.Point(87, 72);
            this.Sheet4NonAppVisit.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet4NonAppVisit.Name = "Sheet4NonAppVisit";
            this.Sheet4NonAppVisit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet4NonAppVisit.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet4NonAppVisit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet4NonAppVisit.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet4NonAppVisit.Properties.Appearance.Options.UseFont = true;
            this.Sheet4NonAppVisit.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet4NonAppVisit.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet4NonAppVisit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet4NonAppVisit.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet4NonAppVisit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet4NonAppVisit.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet4NonAppVisit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet4NonAppVisit.Properties.AutoHeight = false;
            this.Sheet4NonAppVisit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet4NonAppVisit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet4NonAppVisit.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet4NonAppVisit.Properties.ReadOnly = true;
            this.Sheet4NonAppVisit.Size = new System.Drawing.Size(46, 23);
            this.Sheet4NonAppVisit.TabIndex = 274;
            this.Sheet4NonAppVisit.Tag = "";
            // 
            // labelControl39
            // 
            this.labelControl39.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.labelControl39.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl39.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.labelControl39.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl39.Appearance.Options.UseBackColor = true;
            this.labelControl39.Appearance.Options.UseBorderColor = true;
            this.labelControl39.Appearance.Options.UseFont = true;
            this.labelControl39.Appearance.Options.UseForeColor = true;
            this.labelControl39.Appearance.Options.UseTextOptions = true;
            this.labelControl39.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl39.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl39.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl39.Location = new System.Drawing.Point(47, 50);
            this.labelControl39.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(41, 23);
            this.labelControl39.TabIndex = 273;
            this.labelControl39.Text = "예약";
            this.labelControl39.ToolTip = "예약 후 접수";
            this.labelControl39.ToolTipTitle = "예약접수";
            // 
            // Sheet4AppVisit
            // 
            this.Sheet4AppVisit.EditValue = "0";
            this.Sheet4AppVisit.Location = new System.Drawing.Point(87, 50);
            this.Sheet4AppVisit.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet4AppVisit.Name = "Sheet4AppVisit";
            this.Sheet4AppVisit.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet4AppVisit.Properties.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.Sheet4AppVisit.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet4AppVisit.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet4AppVisit.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet4AppVisit.Properties.Appearance.Options.UseBorderColor = true;
            this.Sheet4AppVisit.Properties.Appearance.Options.UseFont = true;
            this.Sheet4AppVisit.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet4AppVisit.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet4AppVisit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet4AppVisit.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet4AppVisit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet4AppVisit.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet4AppVisit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet4AppVisit.Properties.AutoHeight = false;
            this.Sheet4AppVisit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet4AppVisit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet4AppVisit.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet4AppVisit.Properties.ReadOnly = true;
            this.Sheet4AppVisit.Size = new System.Drawing.Size(46, 23);
            this.Sheet4AppVisit.TabIndex = 272;
            this.Sheet4AppVisit.Tag = "";
            // 
            // Sheet4OldPatientPer
            // 
            this.Sheet4OldPatientPer.EditValue = "0%";
            this.Sheet4OldPatientPer.Location = new System.Drawing.Point(132, 24);
            this.Sheet4OldPatientPer.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet4OldPatientPer.Name = "Sheet4OldPatientPer";
            this.Sheet4OldPatientPer.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet4OldPatientPer.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet4OldPatientPer.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet4OldPatientPer.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet4OldPatientPer.Properties.Appearance.Options.UseFont = true;
            this.Sheet4OldPatientPer.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet4OldPatientPer.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet4OldPatientPer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet4OldPatientPer.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Sheet4OldPatientPer.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.Sheet4OldPatientPer.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet4OldPatientPer.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet4OldPatientPer.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.Sheet4OldPatientPer.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet4OldPatientPer.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet4OldPatientPer.Properties.AutoHeight = false;
            this.Sheet4OldPatientPer.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet4OldPatientPer.Properties.ReadOnly = true;
            this.Sheet4OldPatientPer.Size = new System.Drawing.Size(55, 23);
            this.Sheet4OldPatientPer.TabIndex = 268;
            this.Sheet4OldPatientPer.Tag = "";
            // 
            // Sheet4NewPatientPer
            // 
            this.Sheet4NewPatientPer.EditValue = "0%";
            this.Sheet4NewPatientPer.Location = new System.Drawing.Point(132, 2);
            this.Sheet4NewPatientPer.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet4NewPatientPer.Name = "Sheet4NewPatientPer";
            this.Sheet4NewPatientPer.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet4NewPatientPer.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet4NewPatientPer.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet4NewPatientPer.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet4NewPatientPer.Properties.Appearance.Options.UseFont = true;
            this.Sheet4NewPatientPer.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet4NewPatientPer.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet4NewPatientPer.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet4NewPatientPer.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Sheet4NewPatientPer.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.Sheet4NewPatientPer.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet4NewPatientPer.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet4NewPatientPer.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.Sheet4NewPatientPer.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet4NewPatientPer.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet4NewPatientPer.Properties.AutoHeight = false;
            this.Sheet4NewPatientPer.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet4NewPatientPer.Properties.ReadOnly = true;
            this.Sheet4NewPatientPer.Size = new System.Drawing.Size(55, 23);
            this.Sheet4NewPatientPer.TabIndex = 267;
            this.Sheet4NewPatientPer.Tag = "";
            // 
            // Sheet4TotPatient
            // 
            this.Sheet4TotPatient.EditValue = "0";
            this.Sheet4TotPatient.Location = new System.Drawing.Point(207, 2);
            this.Sheet4TotPatient.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet4TotPatient.Name = "Sheet4TotPatient";
            this.Sheet4TotPatient.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.Sheet4TotPatient.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet4TotPatient.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet4TotPatient.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet4TotPatient.Properties.Appearance.Options.UseFont = true;
            this.Sheet4TotPatient.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet4TotPatient.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet4TotPatient.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet4TotPatient.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet4TotPatient.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet4TotPatient.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet4TotPatient.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet4TotPatient.Properties.AutoHeight = false;
            this.Sheet4TotPatient.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet4TotPatient.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet4TotPatient.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet4TotPatient.Properties.ReadOnly = true;
            this.Sheet4TotPatient.Size = new System.Drawing.Size(41, 45);
            this.Sheet4TotPatient.TabIndex = 269;
            this.Sheet4TotPatient.Tag = "";
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.labelControl34.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl34.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.labelControl34.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl34.Appearance.Options.UseBackColor = true;
            this.labelControl34.Appearance.Options.UseBorderColor = true;
            this.labelControl34.Appearance.Options.UseFont = true;
            this.labelControl34.Appearance.Options.UseForeColor = true;
            this.labelControl34.Appearance.Options.UseTextOptions = true;
            this.labelControl34.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl34.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl34.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl34.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl34.Location = new System.Drawing.Point(47, 24);
            this.labelControl34.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(41, 23);
            this.labelControl34.TabIndex = 266;
            this.labelControl34.Text = "구환";
            // 
            // Sheet4OldPatient
            // 
            this.Sheet4OldPatient.EditValue = "0";
            this.Sheet4OldPatient.Location = new System.Drawing.Point(87, 24);
            this.Sheet4OldPatient.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet4OldPatient.Name = "Sheet4OldPatient";
            this.Sheet4OldPatient.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet4OldPatient.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet4OldPatient.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet4OldPatient.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet4OldPatient.Properties.Appearance.Options.UseFont = true;
            this.Sheet4OldPatient.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet4OldPatient.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet4OldPatient.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet4OldPatient.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet4OldPatient.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet4OldPatient.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet4OldPatient.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet4OldPatient.Properties.AutoHeight = false;
            this.Sheet4OldPatient.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet4OldPatient.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet4OldPatient.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet4OldPatient.Properties.ReadOnly = true;
            this.Sheet4OldPatient.Size = new System.Drawing.Size(46, 23);
            this.Sheet4OldPatient.TabIndex = 265;
            this.Sheet4OldPatient.Tag = "";
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(238)))), ((int)(((byte)(250)))));
            this.labelControl35.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.labelControl35.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.labelControl35.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl35.Appearance.Options.UseBackColor = true;
            this.labelControl35.Appearance.Options.UseBorderColor = true;
            this.labelControl35.Appearance.Options.UseFont = true;
            this.labelControl35.Appearance.Options.UseForeColor = true;
            this.labelControl35.Appearance.Options.UseTextOptions = true;
            this.labelControl35.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl35.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl35.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl35.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl35.Location = new System.Drawing.Point(47, 2);
            this.labelControl35.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(41, 23);
            this.labelControl35.TabIndex = 264;
            this.labelControl35.Text = "신환";
            // 
            // Sheet4NewPatient
            // 
            this.Sheet4NewPatient.EditValue = "0";
            this.Sheet4NewPatient.Location = new System.Drawing.Point(87, 2);
            this.Sheet4NewPatient.Margin = new System.Windows.Forms.Padding(0);
            this.Sheet4NewPatient.Name = "Sheet4NewPatient";
            this.Sheet4NewPatient.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Sheet4NewPatient.Properties.Appearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.Sheet4NewPatient.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet4NewPatient.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Sheet4NewPatient.Properties.Appearance.Options.UseBackColor = true;
            this.Sheet4NewPatient.Properties.Appearance.Options.UseBorderColor = true;
            this.Sheet4NewPatient.Properties.Appearance.Options.UseFont = true;
            this.Sheet4NewPatient.Properties.Appearance.Options.UseForeColor = true;
            this.Sheet4NewPatient.Properties.Appearance.Options.UseTextOptions = true;
            this.Sheet4NewPatient.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Sheet4NewPatient.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.Sheet4NewPatient.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sheet4NewPatient.Properties.AppearanceDisabled.Options.UseFont = true;
            this.Sheet4NewPatient.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.Sheet4NewPatient.Properties.AutoHeight = false;
            this.Sheet4NewPatient.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Sheet4NewPatient.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.Sheet4NewPatient.Properties.MaskSettings.Set("mask", "n0");
            this.Sheet4NewPatient.Properties.ReadOnly = true;
            this.Sheet4NewPatient.Size = new System.Drawing.Size(46, 23);
            this.Sheet4NewPatient.TabIndex = 263;
            this.Sheet4NewPatient.Tag = "";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 430);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1165, 387);
            this.panel2.TabIndex = 4;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panelControl7);
            this.splitContainer1.Panel1.Controls.Add(this.panel3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panelControl8);
            this.splitContainer1.Panel2.Controls.Add(this.panel4);
            this.splitContainer1.Size = new System.Drawing.Size(1165, 387);
            this.splitContainer1.SplitterDistance = 593;
            this.splitContainer1.TabIndex = 0;
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.grdInReceiptDetail);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl7.Location = new System.Drawing.Point(0, 21);
            this.panelControl7.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(593, 366);
            this.panelControl7.TabIndex = 1;
            // 
            // grdInReceiptDetail
            // 
            this.grdInReceiptDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInReceiptDetail.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.grdInReceiptDetail.Location = new System.Drawing.Point(2, 2);
            this.grdInReceiptDetail.MainView = this.grdInReceiptDetailView;
            this.grdInReceiptDetail.Margin = new System.Windows.Forms.Padding(0);
            this.grdInReceiptDetail.Name = "grdInReceiptDetail";
            this.grdInReceiptDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemTextEdit1});
            this.grdInReceiptDetail.Size = new System.Drawing.Size(589, 362);
            this.grdInReceiptDetail.TabIndex = 17;
            this.grdInReceiptDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdInReceiptDetailView});
            this.grdInReceiptDetail.DoubleClick += new System.EventHandler(this.grdInReceiptDetail_DoubleClick);
            // 
            // grdInReceiptDetailView
            // 
            this.grdInReceiptDetailView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(246)))));
            this.grdInReceiptDetailView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdInReceiptDetailView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdInReceiptDetailView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdInReceiptDetailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn3,
            this.gridColumn29,
            this.gridColumn2,
            this.gridColumn6,
            this.gridColumn5,
            this.gridColumn8,
            this.gridColumn27,
            this.gridColumn23,
            this.gridColumn22,
            this.gridColumn19,
            this.gridColumn26,
            this.gridColumn16,
            this.gridColumn14,
            this.gridColumn15});
            this.grdInReceiptDetailView.GridControl = this.grdInReceiptDetail;
            this.grdInReceiptDetailView.IndicatorWidth = 40;
            this.grdInReceiptDetailView.Name = "grdInReceiptDetailView";
            this.grdInReceiptDetailView.OptionsBehavior.Editable = false;
            this.grdInReceiptDetailView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdInReceiptDetailView.OptionsView.ColumnAutoWidth = false;
            this.grdInReceiptDetailView.OptionsView.ShowGroupPanel = false;
            this.grdInReceiptDetailView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdInReceiptDetailView_CustomDrawRowIndicator);
            this.grdInReceiptDetailView.Click += new System.EventHandler(this.grdInReceiptDetailView_Click);
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn4.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "항목";
            this.gridColumn4.FieldName = "ReceiptInSubject";
            this.gridColumn4.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 70;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "환자/거래처";
            this.gridColumn3.FieldName = "InCustNo";
            this.gridColumn3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 80;
            // 
            // gridColumn29
            // 
            this.gridColumn29.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn29.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn29.AppearanceCell.Options.UseFont = true;
            this.gridColumn29.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn29.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn29.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn29.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn29.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn29.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn29.AppearanceHeader.Options.UseFont = true;
            this.gridColumn29.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn29.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn29.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn29.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn29.Caption = "수납구분/수입내용";
            this.gridColumn29.FieldName = "InReceiptGubun";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 2;
            this.gridColumn29.Width = 116;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "현금";
            this.gridColumn2.DisplayFormat.FormatString = "#,##0";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "InCashPrice";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CardPriceI", "{0:n0}")});
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 65;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceCell.Options.UseFont = true;
            this.gridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn6.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "카드";
            this.gridColumn6.DisplayFormat.FormatString = "#,##0";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "InCardPrice";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CardPriceN", "{0:n0}")});
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 65;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "온라인";
            this.gridColumn5.DisplayFormat.FormatString = "#,##0";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "InOnlinePrice";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OnlinePriceI", "{0:n0}")});
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 65;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn8.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn8.AppearanceCell.Options.UseFont = true;
            this.gridColumn8.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn8.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.Caption = "총금액";
            this.gridColumn8.DisplayFormat.FormatString = "#,##0";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "InTOTReceiptPrice";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OnlinePriceN", "{0:n0}")});
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            this.gridColumn8.Width = 65;
            // 
            // gridColumn27
            // 
            this.gridColumn27.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn27.AppearanceCell.Options.UseFont = true;
            this.gridColumn27.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn27.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn27.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn27.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn27.AppearanceHeader.Options.UseFont = true;
            this.gridColumn27.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn27.Caption = "건생비";
            this.gridColumn27.DisplayFormat.FormatString = "#,##0";
            this.gridColumn27.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn27.FieldName = "HealthAppPrice";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HealthAppPrice", "{0:n0}")});
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 7;
            this.gridColumn27.Width = 65;
            // 
            // gridColumn23
            // 
            this.gridColumn23.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn23.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn23.AppearanceCell.Options.UseFont = true;
            this.gridColumn23.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn23.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn23.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn23.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn23.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn23.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn23.AppearanceHeader.Options.UseFont = true;
            this.gridColumn23.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn23.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn23.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn23.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn23.Caption = "증빙발급";
            this.gridColumn23.FieldName = "EtcSlip";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 8;
            // 
            // gridColumn22
            // 
            this.gridColumn22.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn22.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn22.AppearanceCell.Options.UseFont = true;
            this.gridColumn22.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn22.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn22.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn22.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn22.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn22.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn22.AppearanceHeader.Options.UseFont = true;
            this.gridColumn22.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn22.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn22.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn22.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn22.Caption = "현금장부포함";
            this.gridColumn22.FieldName = "DeskCashFlag";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 9;
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn19.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn19.AppearanceCell.Options.UseFont = true;
            this.gridColumn19.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn19.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn19.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn19.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn19.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn19.AppearanceHeader.Options.UseFont = true;
            this.gridColumn19.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn19.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn19.Caption = "메모";
            this.gridColumn19.FieldName = "Memo";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 10;
            this.gridColumn19.Width = 100;
            // 
            // gridColumn26
            // 
            this.gridColumn26.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn26.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn26.AppearanceCell.Options.UseFont = true;
            this.gridColumn26.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn26.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn26.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn26.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn26.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn26.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn26.AppearanceHeader.Options.UseFont = true;
            this.gridColumn26.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn26.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn26.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn26.Caption = "수납자";
            this.gridColumn26.FieldName = "Receiptor";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 11;
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn16.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn16.AppearanceCell.Options.UseFont = true;
            this.gridColumn16.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn16.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn16.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn16.AppearanceHeader.Options.UseFont = true;
            this.gridColumn16.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn16.Caption = "ID";
            this.gridColumn16.FieldName = "ID";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Width = 60;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn14.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn14.AppearanceCell.Options.UseFont = true;
            this.gridColumn14.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn14.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn14.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn14.AppearanceHeader.Options.UseFont = true;
            this.gridColumn14.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn14.Caption = "ReceiptID";
            this.gridColumn14.FieldName = "ReceiptID";
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn15
            // 
            this.gridColumn15.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn15.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn15.AppearanceCell.Options.UseFont = true;
            this.gridColumn15.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn15.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.25F);
            this.gridColumn15.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn15.AppearanceHeader.Options.UseFont = true;
            this.gridColumn15.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn15.Caption = "Gubun";
            this.gridColumn15.FieldName = "Gubun";
            this.gridColumn15.Name = "gridColumn15";
        }
    }
}
