/*
 * Sets up the #14–#18 tooth check buttons and a fixed-width grid, wiring both to shared event
 * handlers.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace iProCloud.TX {
    public partial class CreatePerioChart : DevExpress.XtraEditors.XtraForm
    {
        #region 자동 생성 코드


        /// <summary>
        /// Column backgrounds switch between gray and white every three columns: Perio1–3 gray,
        /// Perio4–6 white.
        /// </summary>
        private void InitializeComponentPart2()
        {
           
            // 
            // cbtnL4
            // 
            cbtnL4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            cbtnL4.LookAndFeel.UseDefaultLookAndFeel = false;
            cbtnL4.Name = "cbtnL4";
            cbtnL4.Size = new System.Drawing.Size(62, 23);
            cbtnL4.TabIndex = 16;
            cbtnL4.Text = "#14";
            cbtnL4.CheckedChanged += SelectedTeethChkBottons_CheckedChanged;
            // 
            // cbtnL5
            // 
            cbtnL5.Appearance.BackColor = Color.FromArgb(146, 174, 207);
            cbtnL5.Appearance.BorderColor = Color.LightSteelBlue;
            cbtnL5.Appearance.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 129);
            cbtnL5.Appearance.Options.UseBackColor = true;
            cbtnL5.Appearance.Options.UseBorderColor = true;
            cbtnL5.Appearance.Options.UseFont = true;
            cbtnL5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            cbtnL5.Location = new System.Drawing.Point(205, 3);
            cbtnL5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            cbtnL5.LookAndFeel.UseDefaultLookAndFeel = false;
            cbtnL5.Name = "cbtnL5";
            cbtnL5.Size = new System.Drawing.Size(62, 23);
            cbtnL5.TabIndex = 16;
            cbtnL5.Text = "#15";
            cbtnL5.CheckedChanged += SelectedTeethChkBottons_CheckedChanged;
            // 
            // cbtnL6
            // 
            cbtnL6.Appearance.BackColor = Color.FromArgb(146, 174, 207);
            cbtnL6.Appearance.BorderColor = Color.LightSteelBlue;
            cbtnL6.Appearance.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 129);
            cbtnL6.Appearance.Options.UseBackColor = true;
            cbtnL6.Appearance.Options.UseBorderColor = true;
            cbtnL6.Appearance.Options.UseFont = true;
            cbtnL6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            cbtnL6.Location = new System.Drawing.Point(139, 3);
            cbtnL6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            cbtnL6.LookAndFeel.UseDefaultLookAndFeel = false;
            cbtnL6.Name = "cbtnL6";
            cbtnL6.Size = new System.Drawing.Size(62, 23);
            cbtnL6.TabIndex = 16;
            cbtnL6.Text = "#16";
            cbtnL6.CheckedChanged += SelectedTeethChkBottons_CheckedChanged;
            cbtnL6.EnabledChanged += SelectedTeethChkBottons_EnabledChanged;
            // 
            // cbtnL7
            // 
            cbtnL7.Appearance.BackColor = Color.FromArgb(146, 174, 207);
            cbtnL7.Appearance.BorderColor = Color.LightSteelBlue;
            cbtnL7.Appearance.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 129);
            cbtnL7.Appearance.Options.UseBackColor = true;
            cbtnL7.Appearance.Options.UseBorderColor = true;
            cbtnL7.Appearance.Options.UseFont = true;
            cbtnL7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            cbtnL7.Location = new System.Drawing.Point(73, 3);
            cbtnL7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            cbtnL7.LookAndFeel.UseDefaultLookAndFeel = false;
            cbtnL7.Name = "cbtnL7";
            cbtnL7.Size = new System.Drawing.Size(62, 23);
            cbtnL7.TabIndex = 16;
            cbtnL7.Text = "#17";
            cbtnL7.CheckedChanged += SelectedTeethChkBottons_CheckedChanged;
            cbtnL7.EnabledChanged += SelectedTeethChkBottons_EnabledChanged;
            // 
            // cbtnL8
            // 
            cbtnL8.Appearance.BackColor = Color.FromArgb(146, 174, 207);
            cbtnL8.Appearance.BorderColor = Color.LightSteelBlue;
            cbtnL8.Appearance.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 129);
            cbtnL8.Appearance.Options.UseBackColor = true;
            cbtnL8.Appearance.Options.UseBorderColor = true;
            cbtnL8.Appearance.Options.UseFont = true;
            cbtnL8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            cbtnL8.Location = new System.Drawing.Point(7, 3);
            cbtnL8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            cbtnL8.LookAndFeel.UseDefaultLookAndFeel = false;
            cbtnL8.Name = "cbtnL8";
            cbtnL8.Size = new System.Drawing.Size(62, 23);
            cbtnL8.TabIndex = 16;
            cbtnL8.Text = "#18";
            cbtnL8.CheckedChanged += SelectedTeethChkBottons_CheckedChanged;
            cbtnL8.EnabledChanged += SelectedTeethChkBottons_EnabledChanged;
            // 
            // grdLowPerio
            // 
            grdLowPerio.Location = new System.Drawing.Point(16, 383);
            grdLowPerio.MainView = grdLowPerioView;
            grdLowPerio.Name = "grdLowPerio";
            grdLowPerio.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit3, repositoryItemCheckEdit4 });
            grdLowPerio.Size = new System.Drawing.Size(1309, 152);
            grdLowPerio.TabIndex = 1;
            grdLowPerio.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdLowPerioView });
            // 
            // grdLowPerioView
            // 
            grdLowPerioView.Appearance.FocusedCell.BackColor = Color.FromArgb(192, 192, 255);
            grdLowPerioView.Appearance.FocusedCell.Options.UseBackColor = true;
            grdLowPerioView.Appearance.Row.Options.UseTextOptions = true;
            grdLowPerioView.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            grdLowPerioView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colPTitle2, colLPerio1, colLPerio2, colLPerio3, colLPerio4, colLPerio5, colLPerio6, colLPerio7, colLPerio8, colLPerio9, colLPerio10, colLPerio11, colLPerio12, colLPerio13, colLPerio14, colLPerio15, colLPerio16, colLPerio17, colLPerio18, colLPerio19, colLPerio20, colLPerio21, colLPerio22, colLPerio23, colLPerio24, colLPerio25, colLPerio26, colLPerio27, colLPerio28, colLPerio29, colLPerio30, colLPerio31, colLPerio32, colLPerio33, colLPerio34, colLPerio35, colLPerio36, colLPerio37, colLPerio38, colLPerio39, colLPerio40, colLPerio41, colLPerio42, colLPerio43, colLPerio44, colLPerio45, colLPerio46, colLPerio47, colLPerio48, gridColumn124 });
            grdLowPerioView.GridControl = grdLowPerio;
            grdLowPerioView.Name = "grdLowPerioView";
            grdLowPerioView.OptionsSelection.EnableAppearanceFocusedRow = false;
            grdLowPerioView.OptionsView.ColumnAutoWidth = false;
            grdLowPerioView.OptionsView.ShowColumnHeaders = false;
            grdLowPerioView.OptionsView.ShowGroupPanel = false;
            grdLowPerioView.OptionsView.ShowIndicator = false;
            grdLowPerioView.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            grdLowPerioView.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            grdLowPerioView.CustomDrawCell += grdLowPerioView_CustomDrawCell;
            grdLowPerioView.CustomRowCellEdit += grdLowPerioView_CustomRowCellEdit;
            grdLowPerioView.CellValueChanged += grdLowPerioView_CellValueChanged;
            grdLowPerioView.GotFocus += grdLowPerioView_GotFocus;
            // 
            // colPTitle2
            // 
            colPTitle2.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colPTitle2.AppearanceCell.ForeColor = Color.Black;
            colPTitle2.AppearanceCell.Options.UseFont = true;
            colPTitle2.AppearanceCell.Options.UseForeColor = true;
            colPTitle2.AppearanceCell.Options.UseTextOptions = true;
            colPTitle2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colPTitle2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPTitle2.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colPTitle2.AppearanceHeader.Options.UseFont = true;
            colPTitle2.AppearanceHeader.Options.UseTextOptions = true;
            colPTitle2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colPTitle2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colPTitle2.Caption = "Code 이름";
            colPTitle2.FieldName = "Gubun";
            colPTitle2.Name = "colPTitle2";
            colPTitle2.OptionsColumn.AllowEdit = false;
            colPTitle2.OptionsColumn.AllowFocus = false;
            colPTitle2.OptionsColumn.FixedWidth = true;
            colPTitle2.Visible = true;
            colPTitle2.VisibleIndex = 0;
            colPTitle2.Width = 170;
            // 
            // colLPerio1
            // 
            colLPerio1.AppearanceCell.BackColor = Color.FromArgb(240, 240, 240);
            colLPerio1.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio1.AppearanceCell.ForeColor = Color.Black;
            colLPerio1.AppearanceCell.Options.UseBackColor = true;
            colLPerio1.AppearanceCell.Options.UseFont = true;
            colLPerio1.AppearanceCell.Options.UseForeColor = true;
            colLPerio1.AppearanceCell.Options.UseTextOptions = true;
            colLPerio1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio1.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio1.AppearanceHeader.Options.UseFont = true;
            colLPerio1.Caption = "gridColumn69";
            colLPerio1.ColumnEdit = repositoryItemTextEdit2;
            colLPerio1.FieldName = "Perio1";
            colLPerio1.Name = "colLPerio1";
            colLPerio1.OptionsColumn.FixedWidth = true;
            colLPerio1.Visible = true;
            colLPerio1.VisibleIndex = 1;
            colLPerio1.Width = 22;
            // 
            // colLPerio2
            // 
            colLPerio2.AppearanceCell.BackColor = Color.FromArgb(240, 240, 240);
            colLPerio2.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio2.AppearanceCell.ForeColor = Color.Black;
            colLPerio2.AppearanceCell.Options.UseBackColor = true;
            colLPerio2.AppearanceCell.Options.UseFont = true;
            colLPerio2.AppearanceCell.Options.UseForeColor = true;
            colLPerio2.AppearanceCell.Options.UseTextOptions = true;
            colLPerio2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio2.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio2.AppearanceHeader.Options.UseFont = true;
            colLPerio2.Caption = "gridColumn70";
            colLPerio2.ColumnEdit = repositoryItemTextEdit2;
            colLPerio2.FieldName = "Perio2";
            colLPerio2.Name = "colLPerio2";
            colLPerio2.OptionsColumn.FixedWidth = true;
            colLPerio2.Visible = true;
            colLPerio2.VisibleIndex = 2;
            colLPerio2.Width = 22;
            // 
            // colLPerio3
            // 
            colLPerio3.AppearanceCell.BackColor = Color.FromArgb(240, 240, 240);
            colLPerio3.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio3.AppearanceCell.ForeColor = Color.Black;
            colLPerio3.AppearanceCell.Options.UseBackColor = true;
            colLPerio3.AppearanceCell.Options.UseFont = true;
            colLPerio3.AppearanceCell.Options.UseForeColor = true;
            colLPerio3.AppearanceCell.Options.UseTextOptions = true;
            colLPerio3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio3.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio3.AppearanceHeader.Options.UseFont = true;
            colLPerio3.Caption = "gridColumn71";
            colLPerio3.ColumnEdit = repositoryItemTextEdit2;
            colLPerio3.FieldName = "Perio3";
            colLPerio3.Name = "colLPerio3";
            colLPerio3.OptionsColumn.FixedWidth = true;
            colLPerio3.Visible = true;
            colLPerio3.VisibleIndex = 3;
            colLPerio3.Width = 22;
            // 
            // colLPerio4
            // 
            colLPerio4.AppearanceCell.BackColor = Color.White;
            colLPerio4.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio4.AppearanceCell.ForeColor = Color.Black;
            colLPerio4.AppearanceCell.Options.UseBackColor = true;
            colLPerio4.AppearanceCell.Options.UseFont = true;
            colLPerio4.AppearanceCell.Options.UseForeColor = true;
            colLPerio4.AppearanceCell.Options.UseTextOptions = true;
            colLPerio4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio4.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio4.AppearanceHeader.Options.UseFont = true;
            colLPerio4.Caption = "gridColumn72";
            colLPerio4.ColumnEdit = repositoryItemTextEdit2;
            colLPerio4.FieldName = "Perio4";
            colLPerio4.Name = "colLPerio4";
            colLPerio4.OptionsColumn.FixedWidth = true;
            colLPerio4.Visible = true;
            colLPerio4.VisibleIndex = 4;
            colLPerio4.Width = 22;
            // 
            // colLPerio5
            // 
            colLPerio5.AppearanceCell.BackColor = Color.White;
            colLPerio5.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio5.AppearanceCell.ForeColor = Color.Black;
            colLPerio5.AppearanceCell.Options.UseBackColor = true;
            colLPerio5.AppearanceCell.Options.UseFont = true;
            colLPerio5.AppearanceCell.Options.UseForeColor = true;
            colLPerio5.AppearanceCell.Options.UseTextOptions = true;
            colLPerio5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio5.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio5.AppearanceHeader.Options.UseFont = true;
            colLPerio5.Caption = "gridColumn73";
            colLPerio5.ColumnEdit = repositoryItemTextEdit2;
            colLPerio5.FieldName = "Perio5";
            colLPerio5.Name = "colLPerio5";
            colLPerio5.OptionsColumn.FixedWidth = true;
            colLPerio5.Visible = true;
            colLPerio5.VisibleIndex = 5;
            colLPerio5.Width = 22;
            // 
            // colLPerio6
            // 
            colLPerio6.AppearanceCell.BackColor = Color.White;
            colLPerio6.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio6.AppearanceCell.ForeColor = Color.Black;
            colLPerio6.AppearanceCell.Options.UseBackColor = true;
            colLPerio6.AppearanceCell.Options.UseFont = true;
            colLPerio6.AppearanceCell.Options.UseForeColor = true;
            colLPerio6.AppearanceCell.Options.UseTextOptions = true;
            colLPerio6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio6.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio6.AppearanceHeader.Options.UseFont = true;
            colLPerio6.Caption = "gridColumn74";
            colLPerio6.ColumnEdit = repositoryItemTextEdit2;
            colLPerio6.FieldName = "Perio6";
            colLPerio6.Name = "colLPerio6";
            colLPerio6.OptionsColumn.FixedWidth = true;
            colLPerio6.Visible = true;
            colLPerio6.VisibleIndex = 6;
            colLPerio6.Width = 22;
            // 
            // colLPerio7
            // 
            colLPerio7.AppearanceCell.BackColor = Color.FromArgb(240, 240, 240);
            colLPerio7.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio7.AppearanceCell.ForeColor = Color.Black;
            colLPerio7.AppearanceCell.Options.UseBackColor = true;
            colLPerio7.AppearanceCell.Options.UseFont = true;
            colLPerio7.AppearanceCell.Options.UseForeColor = true;
            colLPerio7.AppearanceCell.Options.UseTextOptions = true;
            colLPerio7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio7.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio7.AppearanceHeader.Options.UseFont = true;
            colLPerio7.Caption = "gridColumn75";
            colLPerio7.ColumnEdit = repositoryItemTextEdit2;
            colLPerio7.FieldName = "Perio7";
            colLPerio7.Name = "colLPerio7";
            colLPerio7.OptionsColumn.FixedWidth = true;
            colLPerio7.Visible = true;
            colLPerio7.VisibleIndex = 7;
            colLPerio7.Width = 22;
            // 
            // colLPerio8
            // 
            colLPerio8.AppearanceCell.BackColor = Color.FromArgb(240, 240, 240);
            colLPerio8.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio8.AppearanceCell.ForeColor = Color.Black;
            colLPerio8.AppearanceCell.Options.UseBackColor = true;
            colLPerio8.AppearanceCell.Options.UseFont = true;
            colLPerio8.AppearanceCell.Options.UseForeColor = true;
            colLPerio8.AppearanceCell.Options.UseTextOptions = true;
            colLPerio8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio8.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio8.AppearanceHeader.Options.UseFont = true;
            colLPerio8.Caption = "gridColumn76";
            colLPerio8.ColumnEdit = repositoryItemTextEdit2;
            colLPerio8.FieldName = "Perio8";
            colLPerio8.Name = "colLPerio8";
            colLPerio8.OptionsColumn.FixedWidth = true;
            colLPerio8.Visible = true;
            colLPerio8.VisibleIndex = 8;
            colLPerio8.Width = 22;
            // 
            // colLPerio9
            // 
            colLPerio9.AppearanceCell.BackColor = Color.FromArgb(240, 240, 240);
            colLPerio9.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio9.AppearanceCell.ForeColor = Color.Black;
            colLPerio9.AppearanceCell.Options.UseBackColor = true;
            colLPerio9.AppearanceCell.Options.UseFont = true;
            colLPerio9.AppearanceCell.Options.UseForeColor = true;
            colLPerio9.AppearanceCell.Options.UseTextOptions = true;
            colLPerio9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio9.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio9.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio9.AppearanceHeader.Options.UseFont = true;
            colLPerio9.Caption = "gridColumn77";
            colLPerio9.ColumnEdit = repositoryItemTextEdit2;
            colLPerio9.FieldName = "Perio9";
            colLPerio9.Name = "colLPerio9";
            colLPerio9.OptionsColumn.FixedWidth = true;
            colLPerio9.Visible = true;
            colLPerio9.VisibleIndex = 9;
            colLPerio9.Width = 22;
            // 
            // colLPerio10
            // 
            colLPerio10.AppearanceCell.BackColor = Color.White;
            colLPerio10.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio10.AppearanceCell.ForeColor = Color.Black;
            colLPerio10.AppearanceCell.Options.UseBackColor = true;
            colLPerio10.AppearanceCell.Options.UseFont = true;
            colLPerio10.AppearanceCell.Options.UseForeColor = true;
            colLPerio10.AppearanceCell.Options.UseTextOptions = true;
            colLPerio10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio10.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio10.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio10.AppearanceHeader.Options.UseFont = true;
            colLPerio10.Caption = "gridColumn78";
            colLPerio10.ColumnEdit = repositoryItemTextEdit2;
            colLPerio10.FieldName = "Perio10";
            colLPerio10.Name = "colLPerio10";
            colLPerio10.OptionsColumn.FixedWidth = true;
            colLPerio10.Visible = true;
            colLPerio10.VisibleIndex = 10;
            colLPerio10.Width = 22;
            // 
            // colLPerio11
            // 
            colLPerio11.AppearanceCell.BackColor = Color.White;
            colLPerio11.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio11.AppearanceCell.ForeColor = Color.Black;
            colLPerio11.AppearanceCell.Options.UseBackColor = true;
            colLPerio11.AppearanceCell.Options.UseFont = true;
            colLPerio11.AppearanceCell.Options.UseForeColor = true;
            colLPerio11.AppearanceCell.Options.UseTextOptions = true;
            colLPerio11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio11.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio11.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio11.AppearanceHeader.Options.UseFont = true;
            colLPerio11.Caption = "gridColumn79";
            colLPerio11.ColumnEdit = repositoryItemTextEdit2;
            colLPerio11.FieldName = "Perio11";
            colLPerio11.Name = "colLPerio11";
            colLPerio11.OptionsColumn.FixedWidth = true;
            colLPerio11.Visible = true;
            colLPerio11.VisibleIndex = 11;
            colLPerio11.Width = 22;
            // 
            // colLPerio12
            // 
            colLPerio12.AppearanceCell.BackColor = Color.White;
            colLPerio12.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio12.AppearanceCell.ForeColor = Color.Black;
            colLPerio12.AppearanceCell.Options.UseBackColor = true;
            colLPerio12.AppearanceCell.Options.UseFont = true;
            colLPerio12.AppearanceCell.Options.UseForeColor = true;
            colLPerio12.AppearanceCell.Options.UseTextOptions = true;
            colLPerio12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio12.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio12.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio12.AppearanceHeader.Options.UseFont = true;
            colLPerio12.Caption = "gridColumn80";
            colLPerio12.ColumnEdit = repositoryItemTextEdit2;
            colLPerio12.FieldName = "Perio12";
            colLPerio12.Name = "colLPerio12";
            colLPerio12.OptionsColumn.FixedWidth = true;
            colLPerio12.Visible = true;
            colLPerio12.VisibleIndex = 12;
            colLPerio12.Width = 22;
            // 
            // colLPerio13
            // 
            colLPerio13.AppearanceCell.BackColor = Color.FromArgb(240, 240, 240);
            colLPerio13.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio13.AppearanceCell.ForeColor = Color.Black;
            colLPerio13.AppearanceCell.Options.UseBackColor = true;
            colLPerio13.AppearanceCell.Options.UseFont = true;
            colLPerio13.AppearanceCell.Options.UseForeColor = true;
            colLPerio13.AppearanceCell.Options.UseTextOptions = true;
            colLPerio13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio13.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio13.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio13.AppearanceHeader.Options.UseFont = true;
            colLPerio13.Caption = "gridColumn81";
            colLPerio13.ColumnEdit = repositoryItemTextEdit2;
            colLPerio13.FieldName = "Perio13";
            colLPerio13.Name = "colLPerio13";
            colLPerio13.OptionsColumn.FixedWidth = true;
            colLPerio13.Visible = true;
            colLPerio13.VisibleIndex = 13;
            colLPerio13.Width = 22;
            // 
            // colLPerio14
            // 
            colLPerio14.AppearanceCell.BackColor = Color.FromArgb(240, 240, 240);
            colLPerio14.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio14.AppearanceCell.ForeColor = Color.Black;
            colLPerio14.AppearanceCell.Options.UseBackColor = true;
            colLPerio14.AppearanceCell.Options.UseFont = true;
            colLPerio14.AppearanceCell.Options.UseForeColor = true;
            colLPerio14.AppearanceCell.Options.UseTextOptions = true;
            colLPerio14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio14.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio14.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio14.AppearanceHeader.Options.UseFont = true;
            colLPerio14.Caption = "gridColumn82";
            colLPerio14.ColumnEdit = repositoryItemTextEdit2;
            colLPerio14.FieldName = "Perio14";
            colLPerio14.Name = "colLPerio14";
            colLPerio14.OptionsColumn.FixedWidth = true;
            colLPerio14.Visible = true;
            colLPerio14.VisibleIndex = 14;
            colLPerio14.Width = 22;
            // 
            // colLPerio15
            // 
            colLPerio15.AppearanceCell.BackColor = Color.FromArgb(240, 240, 240);
            colLPerio15.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio15.AppearanceCell.ForeColor = Color.Black;
            colLPerio15.AppearanceCell.Options.UseBackColor = true;
            colLPerio15.AppearanceCell.Options.UseFont = true;
            colLPerio15.AppearanceCell.Options.UseForeColor = true;
            colLPerio15.AppearanceCell.Options.UseTextOptions = true;
            colLPerio15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio15.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio15.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio15.AppearanceHeader.Options.UseFont = true;
            colLPerio15.Caption = "gridColumn83";
            colLPerio15.ColumnEdit = repositoryItemTextEdit2;
            colLPerio15.FieldName = "Perio15";
            colLPerio15.Name = "colLPerio15";
            colLPerio15.OptionsColumn.FixedWidth = true;
            colLPerio15.Visible = true;
            colLPerio15.VisibleIndex = 15;
            colLPerio15.Width = 22;
            // 
            // colLPerio16
            // 
            colLPerio16.AppearanceCell.BackColor = Color.White;
            colLPerio16.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio16.AppearanceCell.ForeColor = Color.Black;
            colLPerio16.AppearanceCell.Options.UseBackColor = true;
            colLPerio16.AppearanceCell.Options.UseFont = true;
            colLPerio16.AppearanceCell.Options.UseForeColor = true;
            colLPerio16.AppearanceCell.Options.UseTextOptions = true;
            colLPerio16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio16.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio16.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio16.AppearanceHeader.Options.UseFont = true;
            colLPerio16.Caption = "gridColumn84";
            colLPerio16.ColumnEdit = repositoryItemTextEdit2;
            colLPerio16.FieldName = "Perio16";
            colLPerio16.Name = "colLPerio16";
            colLPerio16.OptionsColumn.FixedWidth = true;
            colLPerio16.Visible = true;
            colLPerio16.VisibleIndex = 16;
            colLPerio16.Width = 22;
            // 
            // colLPerio17
            // 
            colLPerio17.AppearanceCell.BackColor = Color.White;
            colLPerio17.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio17.AppearanceCell.ForeColor = Color.Black;
            colLPerio17.AppearanceCell.Options.UseBackColor = true;
            colLPerio17.AppearanceCell.Options.UseFont = true;
            colLPerio17.AppearanceCell.Options.UseForeColor = true;
            colLPerio17.AppearanceCell.Options.UseTextOptions = true;
            colLPerio17.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio17.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio17.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio17.AppearanceHeader.Options.UseFont = true;
            colLPerio17.Caption = "gridColumn85";
            colLPerio17.ColumnEdit = repositoryItemTextEdit2;
            colLPerio17.FieldName = "Perio17";
            colLPerio17.Name = "colLPerio17";
            colLPerio17.OptionsColumn.FixedWidth = true;
            colLPerio17.Visible = true;
            colLPerio17.VisibleIndex = 17;
            colLPerio17.Width = 22;
            // 
            // colLPerio18
            // 
            colLPerio18.AppearanceCell.BackColor = Color.White;
            colLPerio18.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio18.AppearanceCell.ForeColor = Color.Black;
            colLPerio18.AppearanceCell.Options.UseBackColor = true;
            colLPerio18.AppearanceCell.Options.UseFont = true;
            colLPerio18.AppearanceCell.Options.UseForeColor = true;
            colLPerio18.AppearanceCell.Options.UseTextOptions = true;
            colLPerio18.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio18.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio18.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio18.AppearanceHeader.Options.UseFont = true;
            colLPerio18.Caption = "gridColumn86";
            colLPerio18.ColumnEdit = repositoryItemTextEdit2;
            colLPerio18.FieldName = "Perio18";
            colLPerio18.Name = "colLPerio18";
            colLPerio18.OptionsColumn.FixedWidth = true;
            colLPerio18.Visible = true;
            colLPerio18.VisibleIndex = 18;
            colLPerio18.Width = 22;
            // 
            // colLPerio19
            // 
            colLPerio19.AppearanceCell.BackColor = Color.FromArgb(240, 240, 240);
            colLPerio19.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio19.AppearanceCell.ForeColor = Color.Black;
            colLPerio19.AppearanceCell.Options.UseBackColor = true;
            colLPerio19.AppearanceCell.Options.UseFont = true;
            colLPerio19.AppearanceCell.Options.UseForeColor = true;
            colLPerio19.AppearanceCell.Options.UseTextOptions = true;
            colLPerio19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio19.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio19.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio19.AppearanceHeader.Options.UseFont = true;
            colLPerio19.Caption = "gridColumn87";
            colLPerio19.ColumnEdit = repositoryItemTextEdit2;
            colLPerio19.FieldName = "Perio19";
            colLPerio19.Name = "colLPerio19";
            colLPerio19.OptionsColumn.FixedWidth = true;
            colLPerio19.Visible = true;
            colLPerio19.VisibleIndex = 19;
            colLPerio19.Width = 22;
            // 
            // colLPerio20
            // 
            colLPerio20.AppearanceCell.BackColor = Color.FromArgb(240, 240, 240);
            colLPerio20.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio20.AppearanceCell.ForeColor = Color.Black;
            colLPerio20.AppearanceCell.Options.UseBackColor = true;
            colLPerio20.AppearanceCell.Options.UseFont = true;
            colLPerio20.AppearanceCell.Options.UseForeColor = true;
            colLPerio20.AppearanceCell.Options.UseTextOptions = true;
            colLPerio20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio20.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio20.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio20.AppearanceHeader.Options.UseFont = true;
            colLPerio20.Caption = "gridColumn88";
            colLPerio20.ColumnEdit = repositoryItemTextEdit2;
            colLPerio20.FieldName = "Perio20";
            colLPerio20.Name = "colLPerio20";
            colLPerio20.OptionsColumn.FixedWidth = true;
            colLPerio20.Visible = true;
            colLPerio20.VisibleIndex = 20;
            colLPerio20.Width = 22;
            // 
            // colLPerio21
            // 
            colLPerio21.AppearanceCell.BackColor = Color.FromArgb(240, 240, 240);
            colLPerio21.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio21.AppearanceCell.ForeColor = Color.Black;
            colLPerio21.AppearanceCell.Options.UseBackColor = true;
            colLPerio21.AppearanceCell.Options.UseFont = true;
            colLPerio21.AppearanceCell.Options.UseForeColor = true;
            colLPerio21.AppearanceCell.Options.UseTextOptions = true;
            colLPerio21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio21.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio21.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio21.AppearanceHeader.Options.UseFont = true;
            colLPerio21.Caption = "gridColumn89";
            colLPerio21.ColumnEdit = repositoryItemTextEdit2;
            colLPerio21.FieldName = "Perio21";
            colLPerio21.Name = "colLPerio21";
            colLPerio21.OptionsColumn.FixedWidth = true;
            colLPerio21.Visible = true;
            colLPerio21.VisibleIndex = 21;
            colLPerio21.Width = 22;
            // 
            // colLPerio22
            // 
            colLPerio22.AppearanceCell.BackColor = Color.White;
            colLPerio22.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio22.AppearanceCell.ForeColor = Color.Black;
            colLPerio22.AppearanceCell.Options.UseBackColor = true;
            colLPerio22.AppearanceCell.Options.UseFont = true;
            colLPerio22.AppearanceCell.Options.UseForeColor = true;
            colLPerio22.AppearanceCell.Options.UseTextOptions = true;
            colLPerio22.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio22.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio22.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio22.AppearanceHeader.Options.UseFont = true;
            colLPerio22.Caption = "gridColumn90";
            colLPerio22.ColumnEdit = repositoryItemTextEdit2;
            colLPerio22.FieldName = "Perio22";
            colLPerio22.Name = "colLPerio22";
            colLPerio22.OptionsColumn.FixedWidth = true;
            colLPerio22.Visible = true;
            colLPerio22.VisibleIndex = 22;
            colLPerio22.Width = 22;
            // 
            // colLPerio23
            // 
            colLPerio23.AppearanceCell.BackColor = Color.White;
            colLPerio23.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio23.AppearanceCell.ForeColor = Color.Black;
            colLPerio23.AppearanceCell.Options.UseBackColor = true;
            colLPerio23.AppearanceCell.Options.UseFont = true;
            colLPerio23.AppearanceCell.Options.UseForeColor = true;
            colLPerio23.AppearanceCell.Options.UseTextOptions = true;
            colLPerio23.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio23.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio23.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio23.AppearanceHeader.Options.UseFont = true;
            colLPerio23.Caption = "gridColumn91";
            colLPerio23.ColumnEdit = repositoryItemTextEdit2;
            colLPerio23.FieldName = "Perio23";
            colLPerio23.Name = "colLPerio23";
            colLPerio23.OptionsColumn.FixedWidth = true;
            colLPerio23.Visible = true;
            colLPerio23.VisibleIndex = 23;
            colLPerio23.Width = 22;
            // 
            // colLPerio24
            // 
            colLPerio24.AppearanceCell.BackColor = Color.White;
            colLPerio24.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio24.AppearanceCell.ForeColor = Color.Black;
            colLPerio24.AppearanceCell.Options.UseBackColor = true;
            colLPerio24.AppearanceCell.Options.UseFont = true;
            colLPerio24.AppearanceCell.Options.UseForeColor = true;
            colLPerio24.AppearanceCell.Options.UseTextOptions = true;
            colLPerio24.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio24.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio24.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio24.AppearanceHeader.Options.UseFont = true;
            colLPerio24.Caption = "gridColumn92";
            colLPerio24.ColumnEdit = repositoryItemTextEdit2;
            colLPerio24.FieldName = "Perio24";
            colLPerio24.Name = "colLPerio24";
            colLPerio24.OptionsColumn.FixedWidth = true;
            colLPerio24.Visible = true;
            colLPerio24.VisibleIndex = 24;
            colLPerio24.Width = 22;
            // 
            // colLPerio25
            // 
            colLPerio25.AppearanceCell.BackColor = Color.FromArgb(240, 240, 240);
            colLPerio25.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio25.AppearanceCell.ForeColor = Color.Black;
            colLPerio25.AppearanceCell.Options.UseBackColor = true;
            colLPerio25.AppearanceCell.Options.UseFont = true;
            colLPerio25.AppearanceCell.Options.UseForeColor = true;
            colLPerio25.AppearanceCell.Options.UseTextOptions = true;
            colLPerio25.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio25.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio25.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio25.AppearanceHeader.Options.UseFont = true;
            colLPerio25.Caption = "gridColumn93";
            colLPerio25.ColumnEdit = repositoryItemTextEdit2;
            colLPerio25.FieldName = "Perio25";
            colLPerio25.Name = "colLPerio25";
            colLPerio25.OptionsColumn.FixedWidth = true;
            colLPerio25.Visible = true;
            colLPerio25.VisibleIndex = 25;
            colLPerio25.Width = 22;
            // 
            // colLPerio26
            // 
            colLPerio26.AppearanceCell.BackColor = Color.FromArgb(240, 240, 240);
            colLPerio26.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio26.AppearanceCell.ForeColor = Color.Black;
            colLPerio26.AppearanceCell.Options.UseBackColor = true;
            colLPerio26.AppearanceCell.Options.UseFont = true;
            colLPerio26.AppearanceCell.Options.UseForeColor = true;
            colLPerio26.AppearanceCell.Options.UseTextOptions = true;
            colLPerio26.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio26.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio26.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio26.AppearanceHeader.Options.UseFont = true;
            colLPerio26.Caption = "gridColumn94";
            colLPerio26.ColumnEdit = repositoryItemTextEdit2;
            colLPerio26.FieldName = "Perio26";
            colLPerio26.Name = "colLPerio26";
            colLPerio26.OptionsColumn.FixedWidth = true;
            colLPerio26.Visible = true;
            colLPerio26.VisibleIndex = 26;
            colLPerio26.Width = 22;
            // 
            // colLPerio27
            // 
            colLPerio27.AppearanceCell.BackColor = Color.FromArgb(240, 240, 240);
            colLPerio27.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio27.AppearanceCell.ForeColor = Color.Black;
            colLPerio27.AppearanceCell.Options.UseBackColor = true;
            colLPerio27.AppearanceCell.Options.UseFont = true;
            colLPerio27.AppearanceCell.Options.UseForeColor = true;
            colLPerio27.AppearanceCell.Options.UseTextOptions = true;
            colLPerio27.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio27.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio27.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio27.AppearanceHeader.Options.UseFont = true;
            colLPerio27.Caption = "gridColumn95";
            colLPerio27.ColumnEdit = repositoryItemTextEdit2;
            colLPerio27.FieldName = "Perio27";
            colLPerio27.Name = "colLPerio27";
            colLPerio27.OptionsColumn.FixedWidth = true;
            colLPerio27.Visible = true;
            colLPerio27.VisibleIndex = 27;
            colLPerio27.Width = 22;
            // 
            // colLPerio28
            // 
            colLPerio28.AppearanceCell.BackColor = Color.White;
            colLPerio28.AppearanceCell.Font = new Font("맑은 고딕", 9.75F);
            colLPerio28.AppearanceCell.ForeColor = Color.Black;
            colLPerio28.AppearanceCell.Options.UseBackColor = true;
            colLPerio28.AppearanceCell.Options.UseFont = true;
            colLPerio28.AppearanceCell.Options.UseForeColor = true;
            colLPerio28.AppearanceCell.Options.UseTextOptions = true;
            colLPerio28.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colLPerio28.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLPerio28.AppearanceHeader.Font = new Font("맑은 고딕", 9.75F);
            colLPerio28.AppearanceHeader.Options.UseFont = true;
            colLPerio28.Caption = "gridColumn96";
            colLPerio28.ColumnEdit = repositoryItemTextEdit2;
            colLPerio28.FieldName = "Perio28";
            colLPerio28.Name = "colLPerio28";
        }
        #endregion
    }
}
