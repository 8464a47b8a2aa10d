using System;
using System.Windows.Forms;
using VALDATEC.IRO;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors;

namespace iProCloud.GALRERIA
{
	partial class CreateSugaSetting
	{
		private void InitializeComponentPart6()
		{            gridColumn19.Name = "gridColumn19";
            gridColumn19.OptionsColumn.AllowEdit = false;
            gridColumn19.OptionsColumn.FixedWidth = true;
            gridColumn19.Visible = true;
            gridColumn19.VisibleIndex = 2;
            gridColumn19.Width = 100;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn20.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn20.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn20.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn20.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn20.AppearanceHeader.Options.UseFont = true;
            this.gridColumn20.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn20.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn20.Caption = "금액";
            this.gridColumn20.DisplayFormat.FormatString = "###,###,##0";
            this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn20.FieldName = "Price";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.FixedWidth = true;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 3;
            this.gridColumn20.Width = 100;
            // 
            // gridColumn75
            // 
            this.gridColumn75.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn75.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn75.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn75.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn75.AppearanceHeader.Options.UseFont = true;
            this.gridColumn75.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn75.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn75.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn75.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn75.Caption = "적용일자";
            this.gridColumn75.FieldName = "ApplyDate";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.OptionsColumn.AllowEdit = false;
            this.gridColumn75.OptionsColumn.FixedWidth = true;
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 4;
            this.gridColumn75.Width = 100;
            // 
            // sidePanel7
            // 
            this.sidePanel7.Appearance.BackColor = System.Drawing.Color.White;
            this.sidePanel7.Appearance.Options.UseBackColor = true;
            this.sidePanel7.Controls.Add(this.txtFAct3);
            this.sidePanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.sidePanel7.Location = new System.Drawing.Point(0, 0);
            this.sidePanel7.Name = "sidePanel7";
            this.sidePanel7.Size = new System.Drawing.Size(185, 495);
            this.sidePanel7.TabIndex = 6;
            this.sidePanel7.Text = "sidePanel7";
            // 
            // txtFAct3
            // 
            this.txtFAct3.Location = new System.Drawing.Point(8, 3);
            this.txtFAct3.Name = "txtFAct3";
            this.txtFAct3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFAct3.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFAct3.Properties.Appearance.Options.UseBackColor = true;
            this.txtFAct3.Properties.Appearance.Options.UseFont = true;
            this.txtFAct3.Size = new System.Drawing.Size(168, 26);
            this.txtFAct3.TabIndex = 32;
            this.txtFAct3.EditValueChanged += new System.EventHandler(this.txtFAct3_EditValueChanged);
            // 
            // sidePanel14
            // 
            this.sidePanel14.Appearance.BackColor = System.Drawing.Color.White;
            this.sidePanel14.Appearance.Options.UseBackColor = true;
            this.sidePanel14.Controls.Add(this.grdAct3D);
            this.sidePanel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sidePanel14.Location = new System.Drawing.Point(0, 495);
            this.sidePanel14.Name = "sidePanel14";
            this.sidePanel14.Size = new System.Drawing.Size(1278, 190);
            this.sidePanel14.TabIndex = 11;
            this.sidePanel14.Text = "sidePanel14";
            // 
            // grdAct3D
            // 
            this.grdAct3D.Dock = System.Windows.Forms.DockStyle.Right;
            this.grdAct3D.Location = new System.Drawing.Point(898, 1);
            this.grdAct3D.MainView = this.gridView5;
            this.grdAct3D.Name = "grdAct3D";
            this.grdAct3D.Size = new System.Drawing.Size(380, 189);
            this.grdAct3D.TabIndex = 7;
            this.grdAct3D.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView5.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.gridView5.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.gridView5.Appearance.DetailTip.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.DetailTip.Options.UseFont = true;
            this.gridView5.Appearance.Empty.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.Empty.Options.UseFont = true;
            this.gridView5.Appearance.EvenRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.EvenRow.Options.UseFont = true;
            this.gridView5.Appearance.FilterCloseButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridView5.Appearance.FilterPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.FilterPanel.Options.UseFont = true;
            this.gridView5.Appearance.FixedLine.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.FixedLine.Options.UseFont = true;
            this.gridView5.Appearance.FocusedCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.FocusedCell.Options.UseFont = true;
            this.gridView5.Appearance.FocusedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView5.Appearance.FooterPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView5.Appearance.GroupButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.GroupButton.Options.UseFont = true;
            this.gridView5.Appearance.GroupFooter.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.GroupFooter.Options.UseFont = true;
            this.gridView5.Appearance.GroupPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.GroupPanel.Options.UseFont = true;
            this.gridView5.Appearance.GroupRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.GroupRow.Options.UseFont = true;
            this.gridView5.Appearance.HeaderPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView5.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView5.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView5.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView5.Appearance.HideSelectionRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridView5.Appearance.HorzLine.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.HorzLine.Options.UseFont = true;
            this.gridView5.Appearance.HotTrackedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.HotTrackedRow.Options.UseFont = true;
            this.gridView5.Appearance.OddRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.OddRow.Options.UseFont = true;
            this.gridView5.Appearance.Preview.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.Preview.Options.UseFont = true;
            this.gridView5.Appearance.Row.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.Row.Options.UseFont = true;
            this.gridView5.Appearance.RowSeparator.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.RowSeparator.Options.UseFont = true;
            this.gridView5.Appearance.SelectedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView5.Appearance.TopNewRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.TopNewRow.Options.UseFont = true;
            this.gridView5.Appearance.VertLine.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.VertLine.Options.UseFont = true;
            this.gridView5.Appearance.ViewCaption.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn79,
            this.gridColumn80,
            this.gridColumn81});
            this.gridView5.GridControl = this.grdAct3D;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.OptionsView.ShowIndicator = false;
            // 
            // gridColumn79
            // 
            this.gridColumn79.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn79.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn79.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn79.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn79.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn79.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn79.AppearanceHeader.Options.UseFont = true;
            this.gridColumn79.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn79.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn79.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn79.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn79.Caption = "적용일자";
            this.gridColumn79.FieldName = "ApplyDate";
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.OptionsColumn.AllowEdit = false;
            this.gridColumn79.OptionsColumn.FixedWidth = true;
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 0;
            this.gridColumn79.Width = 90;
            // 
            // gridColumn80
            // 
            this.gridColumn80.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn80.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn80.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn80.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn80.AppearanceHeader.Options.UseFont = true;
            this.gridColumn80.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn80.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn80.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn80.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn80.Caption = "상대가치";
            this.gridColumn80.FieldName = "Point";
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.OptionsColumn.AllowEdit = false;
            this.gridColumn80.Visible = true;
            this.gridColumn80.VisibleIndex = 1;
            this.gridColumn80.Width = 144;
            // 
            // gridColumn81
            // 
            this.gridColumn81.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn81.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn81.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn81.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn81.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn81.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn81.AppearanceHeader.Options.UseFont = true;
            this.gridColumn81.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn81.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn81.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn81.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn81.Caption = "금액";
            this.gridColumn81.DisplayFormat.FormatString = "###,###,##0";
            this.gridColumn81.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn81.FieldName = "Price";
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.OptionsColumn.AllowEdit = false;
            this.gridColumn81.Visible = true;
            this.gridColumn81.VisibleIndex = 2;
            this.gridColumn81.Width = 144;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Appearance.Header.Options.UseTextOptions = true;
            this.xtraTabPage4.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabPage4.Appearance.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.xtraTabPage4.Controls.Add(this.grdNonIns);
            this.xtraTabPage4.Controls.Add(this.sidePanel9);
            this.xtraTabPage4.Controls.Add(this.sidePanel3);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1278, 685);
            this.xtraTabPage4.Text = "비보험";
            // 
            // grdNonIns
            // 
            this.grdNonIns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNonIns.Location = new System.Drawing.Point(185, 0);
            this.grdNonIns.MainView = this.grdNonInsView;
            this.grdNonIns.Name = "grdNonIns";
            this.grdNonIns.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboGubun2,
            this.cboAddTreat,
            this.cboCalcFlag});
            this.grdNonIns.Size = new System.Drawing.Size(1093, 495);
            this.grdNonIns.TabIndex = 7;
            this.grdNonIns.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdNonInsView});
            this.grdNonIns.DoubleClick += new System.EventHandler(this.grid_DoubleClick);
            // 
            // grdNonInsView
            // 
            this.grdNonInsView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdNonInsView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdNonInsView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdNonInsView.Appearance.DetailTip.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.DetailTip.Options.UseFont = true;
            this.grdNonInsView.Appearance.Empty.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.Empty.Options.UseFont = true;
            this.grdNonInsView.Appearance.EvenRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.EvenRow.Options.UseFont = true;
            this.grdNonInsView.Appearance.FilterCloseButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdNonInsView.Appearance.FilterPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdNonInsView.Appearance.FixedLine.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.FixedLine.Options.UseFont = true;
            this.grdNonInsView.Appearance.FocusedCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdNonInsView.Appearance.FocusedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdNonInsView.Appearance.FooterPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdNonInsView.Appearance.GroupButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.GroupButton.Options.UseFont = true;
            this.grdNonInsView.Appearance.GroupFooter.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdNonInsView.Appearance.GroupPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdNonInsView.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.grdNonInsView.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdNonInsView.Appearance.GroupPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdNonInsView.Appearance.GroupRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.GroupRow.Options.UseFont = true;
            this.grdNonInsView.Appearance.HeaderPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdNonInsView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdNonInsView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdNonInsView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdNonInsView.Appearance.HideSelectionRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdNonInsView.Appearance.HorzLine.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.HorzLine.Options.UseFont = true;
            this.grdNonInsView.Appearance.HotTrackedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.HotTrackedRow.Options.UseFont = true;
            this.grdNonInsView.Appearance.OddRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.OddRow.Options.UseFont = true;
            this.grdNonInsView.Appearance.Preview.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.Preview.Options.UseFont = true;
            this.grdNonInsView.Appearance.Row.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.Row.Options.UseFont = true;
            this.grdNonInsView.Appearance.RowSeparator.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdNonInsView.Appearance.SelectedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdNonInsView.Appearance.TopNewRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdNonInsView.Appearance.VertLine.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.VertLine.Options.UseFont = true;
            this.grdNonInsView.Appearance.ViewCaption.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdNonInsView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdNonInsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn95,
            this.gridColumn85,
            this.gridColumn86,
            this.gridColumn91,
            this.gridColumn92,
            this.gridColumn93,
            this.gridColumn94,
            this.gridColumn114,
            this.gridColumn97,
            this.gridColumn98,
            this.gridColumn112});
            this.grdNonInsView.GridControl = this.grdNonIns;
            this.grdNonInsView.Name = "grdNonInsView";
            this.grdNonInsView.OptionsBehavior.Editable = false;
            this.grdNonInsView.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.grdNonInsView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.grdNonInsView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdNonInsView.OptionsView.ShowGroupPanel = false;
            this.grdNonInsView.OptionsView.ShowIndicator = false;
            this.grdNonInsView.RowHeight = 22;
            this.grdNonInsView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdNonInsView_FocusedRowChanged);
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn11.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn11.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn11.AppearanceHeader.Options.UseFont = true;
            this.gridColumn11.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn11.Caption = "코드";
            this.gridColumn11.FieldName = "Code";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.FixedWidth = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 0;
            this.gridColumn11.Width = 120;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn12.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn12.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn12.AppearanceHeader.Options.UseFont = true;
            this.gridColumn12.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn12.Caption = "이름";
            this.gridColumn12.FieldName = "Name";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            this.gridColumn12.Width = 273;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn13.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn13.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn13.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn13.AppearanceHeader.Options.UseFont = true;
            this.gridColumn13.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn13.Caption = "금액";
            this.gridColumn13.DisplayFormat.FormatString = "###,###,##0";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "Price";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.FixedWidth = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            this.gridColumn13.Width = 100;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn14.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn14.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn14.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn14.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn14.AppearanceHeader.Options.UseFont = true;
            this.gridColumn14.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn14.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn14.Caption = "기준일자";
            this.gridColumn14.FieldName = "ApplyDate";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.FixedWidth = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            this.gridColumn14.Width = 100;
            // 
            // gridColumn15
            // 
            this.gridColumn15.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn15.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn15.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn15.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn15.AppearanceHeader.Options.UseFont = true;
            this.gridColumn15.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn15.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn15.Caption = "계산기준";
            this.gridColumn15.ColumnEdit = this.cboCalcFlag;
            this.gridColumn15.FieldName = "CalcFlag";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.FixedWidth = true;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 3;
            this.gridColumn15.Width = 100;
            // 
            // cboCalcFlag
            // 
            this.cboCalcFlag.AutoHeight = false;
            this.cboCalcFlag.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCalcFlag.Name = "cboCalcFlag";
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn16.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn16.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn16.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn16.AppearanceHeader.Options.UseFont = true;
            this.gridColumn16.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn16.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn16.Caption = "구분1";
            this.gridColumn16.FieldName = "InsuranceDiv";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.FixedWidth = true;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 5;
            this.gridColumn16.Width = 100;
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn17.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn17.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn17.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn17.AppearanceHeader.Options.UseFont = true;
            this.gridColumn17.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn17.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn17.Caption = "구분2";
            this.gridColumn17.ColumnEdit = this.cboGubun2;
            this.gridColumn17.FieldName = "Gubun";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.OptionsColumn.FixedWidth = true;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 6;
            this.gridColumn17.Width = 100;
            // 
            // cboGubun2
            // 
            this.cboGubun2.AutoHeight = false;
            this.cboGubun2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGubun2.Name = "cboGubun2";
            // 
            // gridColumn95
            // 
            this.gridColumn95.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn95.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn95.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn95.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn95.AppearanceHeader.Options.UseFont = true;
            this.gridColumn95.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn95.Caption = "진료연결";
            this.gridColumn95.ColumnEdit = this.cboAddTreat;
            this.gridColumn95.FieldName = "AddTreat";
            this.gridColumn95.Name = "gridColumn95";
            this.gridColumn95.OptionsColumn.AllowEdit = false;
            this.gridColumn95.OptionsColumn.FixedWidth = true;
            this.gridColumn95.Visible = true;
            this.gridColumn95.VisibleIndex = 7;
            this.gridColumn95.Width = 100;
            // 
            // cboAddTreat
            // 
            this.cboAddTreat.AutoHeight = false;
            this.cboAddTreat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAddTreat.Name = "cboAddTreat";
            // 
            // gridColumn85
            // 
            this.gridColumn85.Caption = "AddTreat";
            this.gridColumn85.FieldName = "AddTreat";
            this.gridColumn85.Name = "gridColumn85";
            // 
            // gridColumn86
            // 
            this.gridColumn86.Caption = "VatFlag";
            this.gridColumn86.FieldName = "VatFlag";
            this.gridColumn86.Name = "gridColumn86";
            // 
            // gridColumn91
            // 
            this.gridColumn91.Caption = "Clause";
            this.gridColumn91.FieldName = "Clause";
            this.gridColumn91.Name = "gridColumn91";
            // 
            // gridColumn92
            // 
            this.gridColumn92.Caption = "ReceiptFlag";
            this.gridColumn92.FieldName = "ReceiptFlag";
            this.gridColumn92.Name = "gridColumn92";
            // 
            // gridColumn93
            // 
            this.gridColumn93.Caption = "StCode";
            this.gridColumn93.FieldName = "StCode";
            this.gridColumn93.Name = "gridColumn93";
            // 
            // gridColumn94
            // 
            this.gridColumn94.Caption = "StandardCode";
            this.gridColumn94.FieldName = "StandardCode";
            this.gridColumn94.Name = "gridColumn94";
            // 
            // gridColumn114
            // 
            this.gridColumn114.Caption = "StFiled";
            this.gridColumn114.FieldName = "StFiled";
            this.gridColumn114.Name = "gridColumn114";
            // 
            // gridColumn97
            // 
            this.gridColumn97.Caption = "ToothMark";
            this.gridColumn97.FieldName = "ToothMark";
            this.gridColumn97.Name = "gridColumn97";
            // 
            // gridColumn98
            // 
            this.gridColumn98.Caption = "ToothColor";
            this.gridColumn98.FieldName = "ToothColor";
            this.gridColumn98.Name = "gridColumn98";
            // 
            // gridColumn112
            // 
            this.gridColumn112.Caption = "SingoFlag";
            this.gridColumn112.FieldName = "SingoFlag";
            this.gridColumn112.Name = "gridColumn112";
            // 
            // sidePanel9
            // 
            this.sidePanel9.Appearance.BackColor = System.Drawing.Color.White;
            this.sidePanel9.Appearance.Options.UseBackColor = true;
            this.sidePanel9.Controls.Add(this.txtFNonIns);
            this.sidePanel9.Controls.Add(this.rdoNonIns);
            this.sidePanel9.Controls.Add(this.rdoNonIns2);
            this.sidePanel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.sidePanel9.Location = new System.Drawing.Point(0, 0);
            this.sidePanel9.Name = "sidePanel9";
            this.sidePanel9.Size = new System.Drawing.Size(185, 495);
            this.sidePanel9.TabIndex = 6;
            this.sidePanel9.Text = "sidePanel9";
            // 
            // txtFNonIns
            // 
            this.txtFNonIns.Location = new System.Drawing.Point(8, 3);
            this.txtFNonIns.Name = "txtFNonIns";
            this.txtFNonIns.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFNonIns.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFNonIns.Properties.Appearance.Options.UseBackColor = true;
            this.txtFNonIns.Properties.Appearance.Options.UseFont = true;
            this.txtFNonIns.Size = new System.Drawing.Size(168, 26);
            this.txtFNonIns.TabIndex = 32;
            this.txtFNonIns.EditValueChanged += new System.EventHandler(this.txtFNonIns_EditValueChanged);
            // 
            // rdoNonIns
            // 
            this.rdoNonIns.Location = new System.Drawing.Point(8, 33);
            this.rdoNonIns.Name = "rdoNonIns";
            this.rdoNonIns.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoNonIns.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.rdoNonIns.Properties.Appearance.Options.UseFont = true;
            this.rdoNonIns.Properties.Appearance.Options.UseForeColor = true;
            this.rdoNonIns.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "전체"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "행위"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "재료"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "약제")});
            this.rdoNonIns.Size = new System.Drawing.Size(168, 60);
            this.rdoNonIns.TabIndex = 12;
            this.rdoNonIns.SelectedIndexChanged += new System.EventHandler(this.rdoNonIns_SelectedIndexChanged);
            // 
            // rdoNonIns2
            // 
            this.rdoNonIns2.Location = new System.Drawing.Point(9, 93);
            this.rdoNonIns2.Name = "rdoNonIns2";
            this.rdoNonIns2.Properties.AllowMouseWheel = false;
            this.rdoNonIns2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoNonIns2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.rdoNonIns2.Properties.Appearance.Options.UseFont = true;
            this.rdoNonIns2.Properties.Appearance.Options.UseForeColor = true;
            this.rdoNonIns2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoNonIns2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "전체"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "임플란트"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "틀니"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "보철"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "보존"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "교정"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "소아"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "예방"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "방사선"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "주사/마취"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "기타"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "진료항목외"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "등재비급여")});
            this.rdoNonIns2.Properties.ItemVertAlignment = DevExpress.XtraEditors.RadioItemVertAlignment.Top;
            this.rdoNonIns2.Size = new System.Drawing.Size(161, 363);
            this.rdoNonIns2.TabIndex = 11;
            this.rdoNonIns2.SelectedIndexChanged += new System.EventHandler(this.rdoNonIns2_SelectedIndexChanged);
            // 
            // sidePanel3
            // 
            this.sidePanel3.Appearance.BackColor = System.Drawing.Color.White;
            this.sidePanel3.Appearance.Options.UseBackColor = true;
            this.sidePanel3.Controls.Add(this.chkSingo);
            this.sidePanel3.Controls.Add(this.chkVatFlag);
            this.sidePanel3.Controls.Add(this.labelControl16);
            this.sidePanel3.Controls.Add(this.btnNTimeDelete);
            this.sidePanel3.Controls.Add(this.btnNNew);
            this.sidePanel3.Controls.Add(this.btnNSave);
            this.sidePanel3.Controls.Add(this.btnNDelete);
            this.sidePanel3.Controls.Add(this.btnSetEtcCode);
            this.sidePanel3.Controls.Add(this.lblNColor);
            this.sidePanel3.Controls.Add(this.labelControl3);
            this.sidePanel3.Controls.Add(this.labelControl15);
            this.sidePanel3.Controls.Add(this.txtNTooth);
            this.sidePanel3.Controls.Add(this.cboInsuranceDiv);
            this.sidePanel3.Controls.Add(this.cboNAddTreat);
            this.sidePanel3.Controls.Add(this.txtStCode);
            this.sidePanel3.Controls.Add(this.btnCancelSt);
            this.sidePanel3.Controls.Add(this.txtStFiled);
            this.sidePanel3.Controls.Add(this.dteNonInsDate);
            this.sidePanel3.Controls.Add(this.cboR01);
            this.sidePanel3.Controls.Add(this.cboGubun);
            this.sidePanel3.Controls.Add(this.cboClause);
            this.sidePanel3.Controls.Add(this.cboCalcFlagN);
            this.sidePanel3.Controls.Add(this.labelControl14);
            this.sidePanel3.Controls.Add(this.labelControl22);
            this.sidePanel3.Controls.Add(this.txtNCode);
            this.sidePanel3.Controls.Add(this.labelControl46);
            this.sidePanel3.Controls.Add(this.labelControl2);
            this.sidePanel3.Controls.Add(this.labelControl4);
            this.sidePanel3.Controls.Add(this.txtNonPrice);
            this.sidePanel3.Controls.Add(this.labelControl6);
            this.sidePanel3.Controls.Add(this.labelControl18);
            this.sidePanel3.Controls.Add(this.labelControl19);
            this.sidePanel3.Controls.Add(this.txtNName);
            this.sidePanel3.Controls.Add(this.grdNonInsDetail);
            this.sidePanel3.Controls.Add(this.labelControl20);
            this.sidePanel3.Controls.Add(this.labelControl21);
            this.sidePanel3.Controls.Add(this.labelControl23);
            this.sidePanel3.Controls.Add(this.labelControl24);
            this.sidePanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sidePanel3.Location = new System.Drawing.Point(0, 495);
            this.sidePanel3.Name = "sidePanel3";
            this.sidePanel3.Size = new System.Drawing.Size(1278, 190);
            this.sidePanel3.TabIndex = 9;
            this.sidePanel3.Text = "0";
            // 
            // chkSingo
            // 
            this.chkSingo.AutoSize = true;
            this.chkSingo.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkSingo.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkSingo.Location = new System.Drawing.Point(940, 40);
            this.chkSingo.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkSingo.Name = "chkSingo";
            this.chkSingo.Size = new System.Drawing.Size(20, 21);
            this.chkSingo.TabIndex = 1320;
            this.chkSingo.ToolTip = null;
            this.chkSingo.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkSingo.UseVisualStyleBackColor = true;
            // 
            // chkVatFlag
            // 
            this.chkVatFlag.AutoSize = true;
            this.chkVatFlag.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkVatFlag.Location = new System.Drawing.Point(940, 11);
            this.chkVatFlag.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkVatFlag.Name = "chkVatFlag";
            this.chkVatFlag.Size = new System.Drawing.Size(20, 21);
            this.chkVatFlag.TabIndex = 1319;
            this.chkVatFlag.ToolTip = null;
            this.chkVatFlag.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkVatFlag.UseVisualStyleBackColor = true;
            this.chkVatFlag.CheckedChanged += new System.EventHandler(this.chkVatFlag_CheckedChanged);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Location = new System.Drawing.Point(797, 41);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(135, 20);
            this.labelControl16.TabIndex = 1318;
            this.labelControl16.Text = "의료비소득공제거부";
            // 
            // btnNTimeDelete
            // 
            this.btnNTimeDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnNTimeDelete.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnNTimeDelete.Appearance.Options.UseBackColor = true;
            this.btnNTimeDelete.Appearance.Options.UseFont = true;
            this.btnNTimeDelete.Location = new System.Drawing.Point(19, 151);
            this.btnNTimeDelete.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnNTimeDelete.Name = "btnNTimeDelete";
            this.btnNTimeDelete.Size = new System.Drawing.Size(145, 30);
            this.btnNTimeDelete.TabIndex = 1317;
            this.btnNTimeDelete.Text = "현재 시점 삭제";
            this.btnNTimeDelete.Click += new System.EventHandler(this.btnNTimeDelete_Click);
            // 
            // btnNNew
            // 
            this.btnNNew.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnNNew.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnNNew.Appearance.Options.UseBackColor = true;
            this.btnNNew.Appearance.Options.UseFont = true;
            this.btnNNew.Location = new System.Drawing.Point(819, 151);
            this.btnNNew.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnNNew.Name = "btnNNew";
            this.btnNNew.Size = new System.Drawing.Size(63, 30);
            this.btnNNew.TabIndex = 1316;
            this.btnNNew.Text = "신규";
            this.btnNNew.Click += new System.EventHandler(this.btnNNew_Click);
            // 
            // btnNSave
            // 
            this.btnNSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnNSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnNSave.Appearance.Options.UseBackColor = true;
            this.btnNSave.Appearance.Options.UseFont = true;
            this.btnNSave.Location = new System.Drawing.Point(885, 151);
            this.btnNSave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnNSave.Name = "btnNSave";
            this.btnNSave.Size = new System.Drawing.Size(116, 30);
            this.btnNSave.TabIndex = 1315;
            this.btnNSave.Text = "저장";
            this.btnNSave.Click += new System.EventHandler(this.btnNSave_Click);
            // 
            // btnNDelete
            // 
            this.btnNDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnNDelete.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
		}
	}
}
