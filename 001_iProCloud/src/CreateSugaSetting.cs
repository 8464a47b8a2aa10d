/*
 * Lays out part of the form: a read-only four-column price grid, material fields, and a medicine
 * tab whose grid, search box, radio filters and buttons are wired to handlers.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList.Nodes;
using welroRen;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace iProCloud
{
    namespace GALRERIA
    {
        public partial class CreateSugaSetting :	DevExpress.XtraEditors.XtraForm
		{
			#region Windows Form Designer generated code


			/// <summary>
			/// Only assigns properties and event handlers, so every control it touches must already
			/// be constructed before it runs.
			/// </summary>
			private void InitializeComponentPart3()
			{
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(145, 30);
            this.simpleButton2.TabIndex = (1305);
            this.simpleButton2.Text = (" 시점삭제");
            this.simpleButton2.Visible = (false);
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("맑은 고딕", (11.0F), System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.Options.UseBackColor = (true);
            this.simpleButton1.Appearance.Options.UseFont = (true);
            this.simpleButton1.Location = new System.Drawing.Point(700, 151);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(145, 30);
            this.simpleButton1.TabIndex = (1304);
            this.simpleButton1.Text = ("저장");
            this.simpleButton1.Visible = (false);
            this.grdMaterialDetail.Dock = DockStyle.Right;
            this.grdMaterialDetail.Location = new System.Drawing.Point(898, 1);
            this.grdMaterialDetail.MainView = this.gridView6;
            this.grdMaterialDetail.Name = "grdMaterialDetail";
            this.grdMaterialDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboMediPayDivTD});
            this.grdMaterialDetail.Size = new System.Drawing.Size(380, 189);
            this.grdMaterialDetail.TabIndex = (42);
            this.grdMaterialDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
            // 
            // gridView6
            // 
            this.gridView6.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.ColumnFilterButton.Options.UseFont = (true);
            this.gridView6.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.ColumnFilterButtonActive.Options.UseFont = (true);
            this.gridView6.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.CustomizationFormHint.Options.UseFont = (true);
            this.gridView6.Appearance.DetailTip.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.DetailTip.Options.UseFont = (true);
            this.gridView6.Appearance.Empty.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.Empty.Options.UseFont = (true);
            this.gridView6.Appearance.EvenRow.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.EvenRow.Options.UseFont = (true);
            this.gridView6.Appearance.FilterCloseButton.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.FilterCloseButton.Options.UseFont = (true);
            this.gridView6.Appearance.FilterPanel.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.FilterPanel.Options.UseFont = (true);
            this.gridView6.Appearance.FixedLine.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.FixedLine.Options.UseFont = (true);
            this.gridView6.Appearance.FocusedCell.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.FocusedCell.Options.UseFont = (true);
            this.gridView6.Appearance.FocusedRow.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.FocusedRow.Options.UseFont = (true);
            this.gridView6.Appearance.FooterPanel.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.FooterPanel.Options.UseFont = (true);
            this.gridView6.Appearance.GroupButton.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.GroupButton.Options.UseFont = (true);
            this.gridView6.Appearance.GroupFooter.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.GroupFooter.Options.UseFont = (true);
            this.gridView6.Appearance.GroupPanel.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.GroupPanel.Options.UseFont = (true);
            this.gridView6.Appearance.GroupRow.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.GroupRow.Options.UseFont = (true);
            this.gridView6.Appearance.HeaderPanel.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.HeaderPanel.Options.UseFont = (true);
            this.gridView6.Appearance.HeaderPanel.Options.UseTextOptions = (true);
            this.gridView6.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView6.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView6.Appearance.HideSelectionRow.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.HideSelectionRow.Options.UseFont = (true);
            this.gridView6.Appearance.HorzLine.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.HorzLine.Options.UseFont = (true);
            this.gridView6.Appearance.HotTrackedRow.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.HotTrackedRow.Options.UseFont = (true);
            this.gridView6.Appearance.OddRow.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.OddRow.Options.UseFont = (true);
            this.gridView6.Appearance.Preview.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.Preview.Options.UseFont = (true);
            this.gridView6.Appearance.Row.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.Row.Options.UseFont = (true);
            this.gridView6.Appearance.RowSeparator.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.RowSeparator.Options.UseFont = (true);
            this.gridView6.Appearance.SelectedRow.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.SelectedRow.Options.UseFont = (true);
            this.gridView6.Appearance.TopNewRow.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.TopNewRow.Options.UseFont = (true);
            this.gridView6.Appearance.VertLine.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.VertLine.Options.UseFont = (true);
            this.gridView6.Appearance.ViewCaption.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.ViewCaption.Options.UseFont = (true);
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn66,
            this.gridColumn67,
            this.gridColumn68,
            this.gridColumn69});
            this.gridView6.GridControl = this.grdMaterialDetail;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            this.gridView6.OptionsView.ShowIndicator = false;
            // 
            // gridColumn66
            // 
            this.gridColumn66.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn66.AppearanceCell.Options.UseForeColor = (true);
            this.gridColumn66.AppearanceCell.Options.UseTextOptions = (true);
            this.gridColumn66.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn66.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", (10.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn66.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn66.AppearanceHeader.Options.UseFont = (true);
            this.gridColumn66.AppearanceHeader.Options.UseForeColor = (true);
            this.gridColumn66.AppearanceHeader.Options.UseTextOptions = (true);
            this.gridColumn66.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn66.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn66.Caption = "적용일자";
            this.gridColumn66.FieldName = "ApplyDate";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.OptionsColumn.AllowEdit = false;
            this.gridColumn66.OptionsColumn.FixedWidth = true;
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 0;
            this.gridColumn66.Width = 90;
            // 
            // gridColumn67
            // 
            this.gridColumn67.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn67.AppearanceCell.Options.UseForeColor = (true);
            this.gridColumn67.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", (10.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn67.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn67.AppearanceHeader.Options.UseFont = (true);
            this.gridColumn67.AppearanceHeader.Options.UseForeColor = (true);
            this.gridColumn67.AppearanceHeader.Options.UseTextOptions = (true);
            this.gridColumn67.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn67.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn67.Caption = "상한가";
            this.gridColumn67.DisplayFormat.FormatString = "###,###,##0";
            this.gridColumn67.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn67.FieldName = "MaxPrice";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.OptionsColumn.AllowEdit = false;
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 1;
            this.gridColumn67.Width = 97;
            // 
            // gridColumn68
            // 
            this.gridColumn68.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn68.AppearanceCell.Options.UseForeColor = (true);
            this.gridColumn68.AppearanceCell.Options.UseTextOptions = (true);
            this.gridColumn68.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn68.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", (10.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn68.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn68.AppearanceHeader.Options.UseFont = (true);
            this.gridColumn68.AppearanceHeader.Options.UseForeColor = (true);
            this.gridColumn68.AppearanceHeader.Options.UseTextOptions = (true);
            this.gridColumn68.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn68.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn68.Caption = "금액";
            this.gridColumn68.DisplayFormat.FormatString = "###,###,##0";
            this.gridColumn68.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn68.FieldName = "Price";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.OptionsColumn.AllowEdit = false;
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 2;
            this.gridColumn68.Width = 101;
            // 
            // gridColumn69
            // 
            this.gridColumn69.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn69.AppearanceCell.Options.UseForeColor = (true);
            this.gridColumn69.AppearanceCell.Options.UseTextOptions = (true);
            this.gridColumn69.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn69.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", (10.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn69.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn69.AppearanceHeader.Options.UseFont = (true);
            this.gridColumn69.AppearanceHeader.Options.UseForeColor = (true);
            this.gridColumn69.AppearanceHeader.Options.UseTextOptions = (true);
            this.gridColumn69.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn69.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn69.Caption = "급여구분";
            this.gridColumn69.ColumnEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.cboMediPayDivTD));
            this.gridColumn69.FieldName = "MediPayDiv";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.OptionsColumn.AllowEdit = false;
            this.gridColumn69.OptionsColumn.FixedWidth = true;
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 3;
            this.gridColumn69.Width = 90;
            // 
            // cboMediPayDivTD
            // 
            this.cboMediPayDivTD.AutoHeight = false;
            this.cboMediPayDivTD.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMediPayDivTD.Name = "cboMediPayDivTD";
            this.cboCalcFlagT.AllowMouseWheel = (false);
            this.cboCalcFlagT.AutoSize = true;
            this.cboCalcFlagT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cboCalcFlagT.ComboFont = new System.Drawing.Font("맑은 고딕", (11.25F));
            this.cboCalcFlagT.ComboTextEdit = false;
            this.cboCalcFlagT.ComboWith = 217;
            this.cboCalcFlagT.DorpDownRows = 7;
            this.cboCalcFlagT.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboCalcFlagT.Location = new System.Drawing.Point(278, 68);
            this.cboCalcFlagT.Margin = new System.Windows.Forms.Padding(4);
            this.cboCalcFlagT.Name = "cboCalcFlagT";
            this.cboCalcFlagT.PopupWidth = -1;
            this.cboCalcFlagT.SearchBgColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cboCalcFlagT.SearchCode = "";
            this.cboCalcFlagT.SearchForeColor = System.Drawing.Color.Black;
            this.cboCalcFlagT.SearchIndex = 0;
            this.cboCalcFlagT.SearchName = "";
            this.cboCalcFlagT.Size = new System.Drawing.Size(150, 26);
            this.cboCalcFlagT.TabIndex = (41);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Appearance.Options.UseFont = (true);
            this.labelControl7.Appearance.Options.UseForeColor = (true);
            this.labelControl7.Location = new System.Drawing.Point(240, 11);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(30, 20);
            this.labelControl7.TabIndex = (40);
            this.labelControl7.Text = ("코드");
            // 
            // txtMaterialCode
            // 
            this.txtMaterialCode.Enabled = (false);
            this.txtMaterialCode.Location = new System.Drawing.Point(278, 8);
            this.txtMaterialCode.Name = "txtMaterialCode";
            this.txtMaterialCode.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtMaterialCode.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaterialCode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMaterialCode.Properties.Appearance.Options.UseBackColor = (true);
            this.txtMaterialCode.Properties.Appearance.Options.UseFont = (true);
            this.txtMaterialCode.Properties.Appearance.Options.UseForeColor = (true);
            this.txtMaterialCode.Size = new System.Drawing.Size(150, 26);
            this.txtMaterialCode.TabIndex = (39);
            // 
            // cboTreatMaterial
            // 
            this.cboTreatMaterial.EditValue = ("");
            this.cboTreatMaterial.Location = new System.Drawing.Point(278, 97);
            this.cboTreatMaterial.Name = "cboTreatMaterial";
            this.cboTreatMaterial.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTreatMaterial.Properties.Appearance.Options.UseFont = (true);
            this.cboTreatMaterial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTreatMaterial.Properties.Items.AddRange(new object[] {
            "임플란트",
            "틀니",
            "보철교정기타",
            "충전치료",
            "기타"});
            this.cboTreatMaterial.Size = new System.Drawing.Size(150, 26);
            this.cboTreatMaterial.TabIndex = (36);
            this.cboTreatMaterial.Visible = (false);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseFont = (true);
            this.labelControl8.Appearance.Options.UseForeColor = (true);
            this.labelControl8.Location = new System.Drawing.Point(210, 100);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 20);
            this.labelControl8.TabIndex = (35);
            this.labelControl8.Text = ("진료연결");
            this.labelControl8.Visible = (false);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Appearance.Options.UseFont = (true);
            this.labelControl9.Appearance.Options.UseForeColor = (true);
            this.labelControl9.Location = new System.Drawing.Point(210, 70);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 20);
            this.labelControl9.TabIndex = (34);
            this.labelControl9.Text = ("계산기준");
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl10.Appearance.Options.UseFont = (true);
            this.labelControl10.Appearance.Options.UseForeColor = (true);
            this.labelControl10.Location = new System.Drawing.Point(240, 40);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(30, 20);
            this.labelControl10.TabIndex = (33);
            this.labelControl10.Text = ("이름");
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl12.Appearance.Options.UseFont = (true);
            this.labelControl12.Appearance.Options.UseForeColor = (true);
            this.labelControl12.Location = new System.Drawing.Point(191, 129);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(80, 20);
            this.labelControl12.TabIndex = (30);
            this.labelControl12.Text = ("영수증 항목");
            this.labelControl12.Visible = (false);
            // 
            // cboReceiptItem
            // 
            this.cboReceiptItem.EditValue = ("전체");
            this.cboReceiptItem.Location = new System.Drawing.Point(278, 126);
            this.cboReceiptItem.Name = "cboReceiptItem";
            this.cboReceiptItem.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboReceiptItem.Properties.Appearance.Options.UseFont = (true);
            this.cboReceiptItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReceiptItem.Properties.Items.AddRange(new object[] {
            "진찰료",
            "입원료",
            "식대",
            "투약및조제료(행위)",
            "투약및조제료(약품)",
            "주사료(행위)",
            "주사료(약품)",
            "마취료",
            "처치및수술료",
            "검사료",
            "영상진단료",
            "치료재료대",
            "CT진단료",
            "보철료",
            "교정료",
            "임플란트",
            "비보험(기타)",
            "사용자설정"});
            this.cboReceiptItem.Size = new System.Drawing.Size(150, 26);
            this.cboReceiptItem.TabIndex = (28);
            this.cboReceiptItem.Visible = (false);
            // 
            // txtMaterialName
            // 
            this.txtMaterialName.Location = new System.Drawing.Point(278, 38);
            this.txtMaterialName.Name = "txtMaterialName";
            this.txtMaterialName.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtMaterialName.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaterialName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMaterialName.Properties.Appearance.Options.UseBackColor = (true);
            this.txtMaterialName.Properties.Appearance.Options.UseFont = (true);
            this.txtMaterialName.Properties.Appearance.Options.UseForeColor = (true);
            this.txtMaterialName.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtMaterialName.Size = new System.Drawing.Size(400, 26);
            this.txtMaterialName.TabIndex = (32);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Appearance.Header.Options.UseTextOptions = (true);
            this.xtraTabPage3.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabPage3.Appearance.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.xtraTabPage3.Controls.Add(this.grdMedicine);
            this.xtraTabPage3.Controls.Add(this.sidePanel6);
            this.xtraTabPage3.Controls.Add(this.sidePanel12);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1278, 685);
            this.xtraTabPage3.Text = ("약제");
            // 
            // grdMedicine
            // 
            this.grdMedicine.Dock = DockStyle.Fill;
            this.grdMedicine.Location = new System.Drawing.Point(185, 0);
            this.grdMedicine.MainView = this.grdMedicineView;
            this.grdMedicine.Name = "grdMedicine";
            this.grdMedicine.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboMedipayDivM});
            this.grdMedicine.Size = new System.Drawing.Size(1093, 495);
            this.grdMedicine.TabIndex = (10);
            this.grdMedicine.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdMedicineView});
            this.grdMedicine.DoubleClick += new EventHandler(this.grid_DoubleClick);
            // 
            // grdMedicineView
            // 
            this.grdMedicineView.Appearance.ColumnFilterButton.Options.UseFont = (true);
            this.grdMedicineView.Appearance.ColumnFilterButtonActive.Options.UseFont = (true);
            this.grdMedicineView.Appearance.CustomizationFormHint.Options.UseFont = (true);
            this.grdMedicineView.Appearance.DetailTip.Options.UseFont = (true);
            this.grdMedicineView.Appearance.Empty.Options.UseFont = (true);
            this.grdMedicineView.Appearance.EvenRow.Options.UseFont = (true);
            this.grdMedicineView.Appearance.FilterCloseButton.Options.UseFont = (true);
            this.grdMedicineView.Appearance.FilterPanel.Options.UseFont = (true);
            this.grdMedicineView.Appearance.FixedLine.Options.UseFont = (true);
            this.grdMedicineView.Appearance.FocusedCell.Options.UseFont = (true);
            this.grdMedicineView.Appearance.FocusedRow.Options.UseFont = (true);
            this.grdMedicineView.Appearance.FooterPanel.Options.UseFont = (true);
            this.grdMedicineView.Appearance.GroupButton.Options.UseFont = (true);
            this.grdMedicineView.Appearance.GroupFooter.Options.UseFont = (true);
            this.grdMedicineView.Appearance.GroupPanel.Options.UseFont = (true);
            this.grdMedicineView.Appearance.GroupRow.Options.UseFont = (true);
            this.grdMedicineView.Appearance.HeaderPanel.Options.UseFont = (true);
            this.grdMedicineView.Appearance.HeaderPanel.Options.UseTextOptions = (true);
            this.grdMedicineView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdMedicineView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdMedicineView.Appearance.HideSelectionRow.Options.UseFont = (true);
            this.grdMedicineView.Appearance.HorzLine.Options.UseFont = (true);
            this.grdMedicineView.Appearance.HotTrackedRow.Options.UseFont = (true);
            this.grdMedicineView.Appearance.OddRow.Options.UseFont = (true);
            this.grdMedicineView.Appearance.Preview.Options.UseFont = (true);
            this.grdMedicineView.Appearance.Row.Options.UseFont = (true);
            this.grdMedicineView.Appearance.RowSeparator.Options.UseFont = (true);
            this.grdMedicineView.Appearance.SelectedRow.Options.UseFont = (true);
            this.grdMedicineView.Appearance.TopNewRow.Options.UseFont = (true);
            this.grdMedicineView.Appearance.VertLine.Options.UseFont = (true);
            this.grdMedicineView.Appearance.ViewCaption.Options.UseFont = (true);
            this.grdMedicineView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn115,
            gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn70,
            this.gridColumn111
            });
            this.grdMedicineView.GridControl = this.grdMedicine;
            this.grdMedicineView.Name = "grdMedicineView";
            this.grdMedicineView.OptionsBehavior.Editable = (false);
            this.grdMedicineView.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            this.grdMedicineView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.grdMedicineView.OptionsView.ShowGroupPanel = false;
            this.grdMedicineView.OptionsView.ShowIndicator = false;
            this.grdMedicineView.RowHeight = 22;
            this.grdMedicineView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdMedicineView_FocusedRowChanged);
            // 
            // gridColumn27
            // 
            this.gridColumn27.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn27.AppearanceCell.Options.UseForeColor = (true);
            this.gridColumn27.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", (10.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn27.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn27.AppearanceHeader.Options.UseFont = (true);
            this.gridColumn27.AppearanceHeader.Options.UseForeColor = (true);
            this.gridColumn27.AppearanceHeader.Options.UseTextOptions = (true);
            this.gridColumn27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn27.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn27.Caption = "코드";
            this.gridColumn27.FieldName = "Code";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.OptionsColumn.FixedWidth = true;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 0;
            this.gridColumn27.Width = 120;
            // 
            // gridColumn28
            // 
            this.gridColumn28.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn28.AppearanceCell.Options.UseForeColor = (true);
            this.gridColumn28.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", (10.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn28.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn28.AppearanceHeader.Options.UseFont = (true);
            this.gridColumn28.AppearanceHeader.Options.UseForeColor = (true);
            this.gridColumn28.AppearanceHeader.Options.UseTextOptions = (true);
            this.gridColumn28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn28.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn28.Caption = "이름";
            this.gridColumn28.FieldName = "Name";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            this.gridColumn28.Width = 252;
            // 
            // gridColumn115
            // 
            this.gridColumn115.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn115.AppearanceHeader.Options.UseFont = (true);
            this.gridColumn115.AppearanceHeader.Options.UseTextOptions = (true);
            this.gridColumn115.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn115.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn115.Caption = "영문이름";
            this.gridColumn115.FieldName = "EngName";
            this.gridColumn115.Name = "gridColumn115";
            this.gridColumn115.OptionsColumn.AllowEdit = false;
            this.gridColumn115.Visible = true;
            this.gridColumn115.VisibleIndex = 2;
            this.gridColumn115.Width = 150;
            // 
            // gridColumn29
            // 
            this.gridColumn29.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn29.AppearanceCell.Options.UseForeColor = (true);
            this.gridColumn29.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", (10.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn29.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn29.AppearanceHeader.Options.UseFont = (true);
            this.gridColumn29.AppearanceHeader.Options.UseForeColor = (true);
            this.gridColumn29.Caption = "투여경로";
            this.gridColumn29.FieldName = "Type";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.OptionsColumn.FixedWidth = true;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 3;
            this.gridColumn29.Width = 100;
            // 
            // gridColumn30
            // 
            this.gridColumn30.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn30.AppearanceCell.Options.UseForeColor = (true);
            this.gridColumn30.AppearanceCell.Options.UseTextOptions = (true);
            this.gridColumn30.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn30.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", (10.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn30.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn30.AppearanceHeader.Options.UseFont = (true);
            this.gridColumn30.AppearanceHeader.Options.UseForeColor = (true);
            this.gridColumn30.AppearanceHeader.Options.UseTextOptions = (true);
            this.gridColumn30.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn30.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn30.Caption = "금액";
            this.gridColumn30.DisplayFormat.FormatString = "###,###,##0";
            this.gridColumn30.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn30.FieldName = "Price";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.OptionsColumn.FixedWidth = true;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 4;
            this.gridColumn30.Width = 100;
            // 
            // gridColumn31
            // 
            this.gridColumn31.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn31.AppearanceCell.Options.UseForeColor = (true);
            this.gridColumn31.AppearanceCell.Options.UseTextOptions = (true);
            this.gridColumn31.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn31.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", (10.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn31.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn31.AppearanceHeader.Options.UseFont = (true);
            this.gridColumn31.AppearanceHeader.Options.UseForeColor = (true);
            this.gridColumn31.AppearanceHeader.Options.UseTextOptions = (true);
            this.gridColumn31.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn31.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn31.Caption = "적용일자";
            this.gridColumn31.FieldName = "ApplyDate";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.OptionsColumn.FixedWidth = true;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 5;
            this.gridColumn31.Width = 100;
            // 
            // gridColumn32
            // 
            this.gridColumn32.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn32.AppearanceCell.Options.UseForeColor = (true);
            this.gridColumn32.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", (10.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn32.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn32.AppearanceHeader.Options.UseFont = (true);
            this.gridColumn32.AppearanceHeader.Options.UseForeColor = (true);
            this.gridColumn32.AppearanceHeader.Options.UseTextOptions = (true);
            this.gridColumn32.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn32.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn32.Caption = "주성분";
            this.gridColumn32.FieldName = "MajorComponent";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.OptionsColumn.FixedWidth = true;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 6;
            this.gridColumn32.Width = 100;
            // 
            // gridColumn33
            // 
            this.gridColumn33.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn33.AppearanceCell.Options.UseForeColor = (true);
            this.gridColumn33.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", (10.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn33.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn33.AppearanceHeader.Options.UseFont = (true);
            this.gridColumn33.AppearanceHeader.Options.UseForeColor = (true);
            this.gridColumn33.AppearanceHeader.Options.UseTextOptions = (true);
            this.gridColumn33.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn33.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn33.Caption = "분류";
            this.gridColumn33.FieldName = "Gubun";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowEdit = false;
            this.gridColumn33.OptionsColumn.FixedWidth = true;
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 7;
            this.gridColumn33.Width = 100;
            // 
            // gridColumn70
            // 
            this.gridColumn70.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn70.AppearanceCell.Options.UseForeColor = (true);
            this.gridColumn70.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", (10.75F), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn70.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn70.AppearanceHeader.Options.UseFont = (true);
            this.gridColumn70.AppearanceHeader.Options.UseForeColor = (true);
            this.gridColumn70.Caption = "급여구분";
            this.gridColumn70.ColumnEdit = ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.cboMedipayDivM));
            this.gridColumn70.FieldName = "MediPayDiv";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.OptionsColumn.AllowEdit = false;
            this.gridColumn70.OptionsColumn.FixedWidth = true;
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 8;
            this.gridColumn70.Width = 100;
            // 
            // cboMedipayDivM
            // 
            this.cboMedipayDivM.AutoHeight = false;
            this.cboMedipayDivM.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMedipayDivM.Name = "cboMedipayDivM";
            // 
            // gridColumn111
            // 
            this.gridColumn111.Caption = "제품코드";
            this.gridColumn111.FieldName = "ProductCode";
            this.gridColumn111.Name = "gridColumn111";
            // 
            // sidePanel6
            // 
            this.sidePanel6.Appearance.BackColor = System.Drawing.Color.White;
            this.sidePanel6.Appearance.Options.UseBackColor = (true);
            this.sidePanel6.Controls.Add(this.txtFMedicine);
            this.sidePanel6.Controls.Add(this.rdoGM1);
            this.sidePanel6.Controls.Add(this.rdoGM2);
            this.sidePanel6.Dock = DockStyle.Left;
            this.sidePanel6.Location = new System.Drawing.Point(0, 0);
            this.sidePanel6.Name = "sidePanel6";
            this.sidePanel6.Size = new System.Drawing.Size(185, 495);
            this.sidePanel6.TabIndex = (6);
            this.sidePanel6.Text = ("sidePanel6");
            // 
            // txtFMedicine
            // 
            this.txtFMedicine.Location = new System.Drawing.Point(8, 3);
            this.txtFMedicine.Name = "txtFMedicine";
            this.txtFMedicine.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtFMedicine.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFMedicine.Properties.Appearance.Options.UseBackColor = (true);
            this.txtFMedicine.Properties.Appearance.Options.UseFont = (true);
            this.txtFMedicine.Size = new System.Drawing.Size(168, 26);
            this.txtFMedicine.TabIndex = (30);
            this.txtFMedicine.EditValueChanged += new EventHandler(this.txtFMedicine_EditValueChanged);
            // 
            // rdoGM1
            // 
            this.rdoGM1.Location = new System.Drawing.Point(8, 33);
            this.rdoGM1.Name = "rdoGM1";
            this.rdoGM1.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGM1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.rdoGM1.Properties.Appearance.Options.UseFont = (true);
            this.rdoGM1.Properties.Appearance.Options.UseForeColor = (true);
            this.rdoGM1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "전체"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "내복"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "외용"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "주사")});
            this.rdoGM1.Size = new System.Drawing.Size(168, 60);
            this.rdoGM1.TabIndex = (10);
            this.rdoGM1.SelectedIndexChanged += new EventHandler(this.rdoGM1_SelectedIndexChanged);
            // 
            // rdoGM2
            // 
            this.rdoGM2.Location = new System.Drawing.Point(9, 93);
            this.rdoGM2.Name = "rdoGM2";
            this.rdoGM2.Properties.AllowMouseWheel = (false);
            this.rdoGM2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGM2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.rdoGM2.Properties.Appearance.Options.UseFont = (true);
            this.rdoGM2.Properties.Appearance.Options.UseForeColor = (true);
            this.rdoGM2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoGM2.Properties.ItemHorzAlignment = DevExpress.XtraEditors.RadioItemHorzAlignment.Near;
            this.rdoGM2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "전체"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "항생제"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "해열/진통/소염제"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "제산제"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "소화성궤양용제"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "치과구강용액"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "항히스타민제"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "항전간제"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "스테로이드"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "근이완제"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "국소마취제"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "전신마취제"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "최면진정제"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "지혈제"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "기타")});
            this.rdoGM2.Properties.ItemVertAlignment = DevExpress.XtraEditors.RadioItemVertAlignment.Top;
            this.rdoGM2.Size = new System.Drawing.Size(171, 397);
            this.rdoGM2.TabIndex = (9);
            this.rdoGM2.SelectedIndexChanged += new EventHandler(this.rdoGM2_SelectedIndexChanged);
            // 
            // sidePanel12
            // 
            this.sidePanel12.Appearance.BackColor = System.Drawing.Color.White;
            this.sidePanel12.Appearance.Options.UseBackColor = (true);
            this.sidePanel12.Controls.Add(this.btnMedicineSave);
            this.sidePanel12.Controls.Add(this.txtMedicineEng);
            this.sidePanel12.Controls.Add(this.labelControl29);
            this.sidePanel12.Controls.Add(this.btnNewMedicine);
            this.sidePanel12.Controls.Add(this.btnCreateMedicineNotify);
            this.sidePanel12.Controls.Add(this.btnNonM);
            this.sidePanel12.Controls.Add(this.simpleButton8);
            this.sidePanel12.Controls.Add(this.txtMedicine);
            this.sidePanel12.Controls.Add(this.labelControl13);
            this.sidePanel12.Controls.Add(this.txtMedicineCode);
            this.sidePanel12.Controls.Add(this.labelControl39);
            this.sidePanel12.Controls.Add(this.grdMedicineD);
            this.sidePanel12.Dock = DockStyle.Bottom;
            this.sidePanel12.Location = new System.Drawing.Point(0, 495);
            this.sidePanel12.Name = "sidePanel12";
            this.sidePanel12.Size = new System.Drawing.Size(1278, 190);
            this.sidePanel12.TabIndex = (11);
            this.sidePanel12.Text = ("sidePanel12");
            // 
            // btnMedicineSave
            // 
            this.btnMedicineSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnMedicineSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", (11.0F), System.Drawing.FontStyle.Bold);
            this.btnMedicineSave.Appearance.Options.UseBackColor = (true);
            this.btnMedicineSave.Appearance.Options.UseFont = (true);
            this.btnMedicineSave.Location = new System.Drawing.Point(700, 151);
            this.btnMedicineSave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnMedicineSave.Name = "btnMedicineSave";
            this.btnMedicineSave.Size = new System.Drawing.Size(145, 30);
            this.btnMedicineSave.TabIndex = (1314);
            this.btnMedicineSave.Text = ("저장");
            this.btnMedicineSave.Click += new EventHandler(this.btnMedicineSave_Click);
            // 
            // txtMedicineEng
            // 
            this.txtMedicineEng.Location = new System.Drawing.Point(278, 68);
            this.txtMedicineEng.Name = "txtMedicineEng";
            this.txtMedicineEng.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMedicineEng.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMedicineEng.Properties.Appearance.Options.UseFont = (true);
            this.txtMedicineEng.Properties.Appearance.Options.UseForeColor = (true);
            this.txtMedicineEng.Size = new System.Drawing.Size(400, 26);
            this.txtMedicineEng.TabIndex = (1313);
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Font = new System.Drawing.Font("맑은 고딕", (11.25F), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl29.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl29.Appearance.Options.UseFont = (true);
            this.labelControl29.Appearance.Options.UseForeColor = (true);
            this.labelControl29.Location = new System.Drawing.Point(210, 70);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(60, 20);
            this.labelControl29.TabIndex = (1312);
            this.labelControl29.Text = ("영문이름");
            // 
            // btnNewMedicine
            // 
            this.btnNewMedicine.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnNewMedicine.Appearance.Font = new System.Drawing.Font("맑은 고딕", (11.0F), System.Drawing.FontStyle.Bold);
            this.btnNewMedicine.Appearance.Options.UseBackColor = (true);
            this.btnNewMedicine.Appearance.Options.UseFont = (true);
            this.btnNewMedicine.Location = new System.Drawing.Point(19, 151);
            this.btnNewMedicine.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnNewMedicine.Name = "btnNewMedicine";
            this.btnNewMedicine.Size = new System.Drawing.Size(145, 30);
            this.btnNewMedicine.TabIndex = (1311);
            this.btnNewMedicine.Text = ("새 약제 추가");
            this.btnNewMedicine.Click += new EventHandler(this.btnNewMedicine_Click);
            // 
            // btnCreateMedicineNotify
            // 
            this.btnCreateMedicineNotify.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnCreateMedicineNotify.Appearance.Font = new System.Drawing.Font("맑은 고딕", (11.0F), System.Drawing.FontStyle.Bold);
            this.btnCreateMedicineNotify.Appearance.Options.UseBackColor = (true);
            this.btnCreateMedicineNotify.Appearance.Options.UseFont = (true);
            this.btnCreateMedicineNotify.Location = new System.Drawing.Point(19, 75);
            this.btnCreateMedicineNotify.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCreateMedicineNotify.Name = "btnCreateMedicineNotify";
            this.btnCreateMedicineNotify.Size = new System.Drawing.Size(145, 30);
            this.btnCreateMedicineNotify.TabIndex = (1310);
            this.btnCreateMedicineNotify.Text = ("구입내역 등록");
            this.btnCreateMedicineNotify.Click += new EventHandler(this.btnCreateMedicineNotify_Click);
            // 
            // btnNonM
            // 
            this.btnNonM.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
			}

			#endregion
		}
    }
}
