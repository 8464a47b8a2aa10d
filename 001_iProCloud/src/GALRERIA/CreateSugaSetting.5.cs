/*
 * Lays out part of a form: a price-history grid, then a car insurance tab with a list grid, filter
 * box and edit panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Drawing;
using welroRen;
using ICSharpCode.SharpZipLib;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace iProCloud.GALRERIA
{
    public partial class CreateSugaSetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only sets properties and hooks events, so every control used here must already be
        /// constructed.
        /// </summary>
        private void InitializeComponentPart4()
    {
    	btnNonM.Appearance.Font = new Font("맑은 고딕",11f, FontStyle.Bold);
    	btnNonM.Appearance.Options.UseBackColor = true;
    	btnNonM.Appearance.Options.UseFont = true;
    	this.btnNonM.Location = new System.Drawing.Point(19, 113);
    	this.btnNonM.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
    	this.btnNonM.Name = "btnNonM";
    	this.btnNonM.Size = new System.Drawing.Size(145, 30);
    	this.btnNonM.TabIndex = 1309;
    	this.btnNonM.Text = "비급여 약제 추가";
    	this.btnNonM.Click += new System.EventHandler(this.btnNonM_Click);
    	// 
    	// simpleButton8
    	// 
    	this.simpleButton8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
    	this.simpleButton8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
    	this.simpleButton8.Appearance.Options.UseBackColor = true;
    	this.simpleButton8.Appearance.Options.UseFont = true;
    	this.simpleButton8.Location = new System.Drawing.Point(633, 151);
    	this.simpleButton8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
    	this.simpleButton8.Name = "simpleButton8";
    	this.simpleButton8.Size = new System.Drawing.Size(63, 30);
    	this.simpleButton8.TabIndex = 1308;
    	this.simpleButton8.Text = " 삭제";
    	this.simpleButton8.Visible = false;
    	//
    	// txtMedicine
    	//
    	this.txtMedicine.Location = new System.Drawing.Point(278, 38);
    	this.txtMedicine.Name = "txtMedicine";
    	this.txtMedicine.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F,FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.txtMedicine.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
    	this.txtMedicine.Properties.Appearance.Options.UseFont = true;
    	this.txtMedicine.Properties.Appearance.Options.UseForeColor = true;
    	this.txtMedicine.Properties.ReadOnly = true;
    	this.txtMedicine.Size = new System.Drawing.Size(400, 26);
    	this.txtMedicine.TabIndex = 46;
    	this.txtMedicine.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMedicine_KeyDown);
    	// 
    	// labelControl13
    	// 
    	this.labelControl13.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(129)));
    	this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Black;
    	this.labelControl13.Appearance.Options.UseFont = true;
    	this.labelControl13.Appearance.Options.UseForeColor = true;
    	this.labelControl13.Location = new System.Drawing.Point(240, 11);
    	this.labelControl13.Name = "labelControl13";
    	this.labelControl13.Size = new System.Drawing.Size(30, 20);
    	this.labelControl13.TabIndex = 44;
    	this.labelControl13.Text = "코드";
    	// 
    	// txtMedicineCode
    	// 
    	this.txtMedicineCode.Enabled = false;
    	this.txtMedicineCode.Location = new System.Drawing.Point(278, 8);
    	this.txtMedicineCode.Name = "txtMedicineCode";
    	this.txtMedicineCode.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
    	this.txtMedicineCode.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F,FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.txtMedicineCode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
    	this.txtMedicineCode.Properties.Appearance.Options.UseBackColor = true;
    	this.txtMedicineCode.Properties.Appearance.Options.UseFont = true;
    	this.txtMedicineCode.Properties.Appearance.Options.UseForeColor = true;
    	this.txtMedicineCode.Size = new System.Drawing.Size(150, 26);
    	this.txtMedicineCode.TabIndex = 43;
    	// 
    	// labelControl39
    	// 
    	this.labelControl39.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(129)));
    	this.labelControl39.Appearance.ForeColor = System.Drawing.Color.Black;
    	this.labelControl39.Appearance.Options.UseFont = true;
    	this.labelControl39.Appearance.Options.UseForeColor = true;
    	this.labelControl39.Location = new System.Drawing.Point(240, 40);
    	this.labelControl39.Name = "labelControl39";
    	this.labelControl39.Size = new System.Drawing.Size(30, 20);
    	this.labelControl39.TabIndex = 42;
    	this.labelControl39.Text = "이름";
    	// 
    	// grdMedicineD
    	// 
    	this.grdMedicineD.Dock = System.Windows.Forms.DockStyle.Right;
    	this.grdMedicineD.Location = new System.Drawing.Point(898, 1);
    	this.grdMedicineD.MainView = this.gridView13;
    	this.grdMedicineD.Name = "grdMedicineD";
    	this.grdMedicineD.RepositoryItems.Add(this.cboMedipayDivM2);
    	this.grdMedicineD.Size = new System.Drawing.Size(380, 189);
    	this.grdMedicineD.TabIndex = 6;
    	this.grdMedicineD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gridView13});
    	// 
    	// gridView13
    	// 
    	this.gridView13.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.ColumnFilterButton.Options.UseFont = true;
    	this.gridView13.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
    	this.gridView13.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.CustomizationFormHint.Options.UseFont = true;
    	this.gridView13.Appearance.DetailTip.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.DetailTip.Options.UseFont = true;
    	this.gridView13.Appearance.Empty.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.Empty.Options.UseFont = true;
    	this.gridView13.Appearance.EvenRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.EvenRow.Options.UseFont = true;
    this.gridView13.Appearance.FilterCloseButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    this.gridView13.Appearance.FilterCloseButton.Options.UseFont = true;
    this.gridView13.Appearance.FilterPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    this.gridView13.Appearance.FilterPanel.Options.UseFont = true;
    	this.gridView13.Appearance.FixedLine.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.FixedLine.Options.UseFont = true;
    	this.gridView13.Appearance.FocusedCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.FocusedCell.Options.UseFont = true;
    	this.gridView13.Appearance.FocusedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.FocusedRow.Options.UseFont = true;
    	this.gridView13.Appearance.FooterPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.FooterPanel.Options.UseFont = true;
    	this.gridView13.Appearance.GroupButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.GroupButton.Options.UseFont = true;
    	this.gridView13.Appearance.GroupFooter.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.GroupFooter.Options.UseFont = true;
    	this.gridView13.Appearance.GroupPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.GroupPanel.Options.UseFont = true;
    	this.gridView13.Appearance.GroupRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.GroupRow.Options.UseFont = true;
    	this.gridView13.Appearance.HeaderPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.HeaderPanel.Options.UseFont = true;
    	this.gridView13.Appearance.HeaderPanel.Options.UseTextOptions = true;
    	this.gridView13.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    	this.gridView13.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    	this.gridView13.Appearance.HideSelectionRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.HideSelectionRow.Options.UseFont = true;
    	this.gridView13.Appearance.HorzLine.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.HorzLine.Options.UseFont = true;
    	this.gridView13.Appearance.HotTrackedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.HotTrackedRow.Options.UseFont = true;
    	this.gridView13.Appearance.OddRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.OddRow.Options.UseFont = true;
    	this.gridView13.Appearance.Preview.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.Preview.Options.UseFont = true;
    	this.gridView13.Appearance.Row.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.Row.Options.UseFont = true;
    	this.gridView13.Appearance.RowSeparator.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.RowSeparator.Options.UseFont = true;
    	this.gridView13.Appearance.SelectedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.SelectedRow.Options.UseFont = true;
    	this.gridView13.Appearance.TopNewRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.TopNewRow.Options.UseFont = true;
    	this.gridView13.Appearance.VertLine.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.gridView13.Appearance.VertLine.Options.UseFont = true;
    this.gridView13.Appearance.ViewCaption.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    this.gridView13.Appearance.ViewCaption.Options.UseFont = true;
    	this.gridView13.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
    	this.gridColumn71,
    	this.gridColumn73,
    	this.gridColumn74});
    	this.gridView13.GridControl = this.grdMedicineD;
    	this.gridView13.Name = "gridView13";
    	this.gridView13.OptionsBehavior.Editable = false;
    	this.gridView13.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
    	this.gridView13.OptionsView.ShowGroupPanel = false;
    	this.gridView13.OptionsView.ShowIndicator = false;
    	// 
    	// gridColumn71
    	// 
    	this.gridColumn71.AppearanceCell.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn71.AppearanceCell.Options.UseForeColor = true;
    	this.gridColumn71.AppearanceCell.Options.UseTextOptions = true;
    	this.gridColumn71.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    	this.gridColumn71.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, FontStyle.Bold,GraphicsUnit.Point,((byte)(129)));
    	this.gridColumn71.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn71.AppearanceHeader.Options.UseFont = true;
    	this.gridColumn71.AppearanceHeader.Options.UseForeColor = true;
    	this.gridColumn71.AppearanceHeader.Options.UseTextOptions = true;
    	this.gridColumn71.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    	this.gridColumn71.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    	this.gridColumn71.Caption = "적용일자";
    	this.gridColumn71.FieldName = "ApplyDate";
    	this.gridColumn71.Name = "gridColumn71";
    	this.gridColumn71.OptionsColumn.AllowEdit = false;
    	this.gridColumn71.OptionsColumn.FixedWidth = true;
    	this.gridColumn71.Visible = true;
    	this.gridColumn71.VisibleIndex = 0;
    	this.gridColumn71.Width = 90;
    	// 
    	// gridColumn73
    	// 
    	this.gridColumn73.AppearanceCell.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn73.AppearanceCell.Options.UseForeColor = true;
    	this.gridColumn73.AppearanceCell.Options.UseTextOptions = true;
    	this.gridColumn73.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
    	this.gridColumn73.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, FontStyle.Bold,GraphicsUnit.Point,((byte)(129)));
    	this.gridColumn73.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn73.AppearanceHeader.Options.UseFont = true;
    	this.gridColumn73.AppearanceHeader.Options.UseForeColor = true;
    	this.gridColumn73.AppearanceHeader.Options.UseTextOptions = true;
    	this.gridColumn73.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    	this.gridColumn73.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    	this.gridColumn73.Caption = "금액";
    	this.gridColumn73.DisplayFormat.FormatString = "###,###,##0";
    	this.gridColumn73.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    	this.gridColumn73.FieldName = "Price";
    	this.gridColumn73.Name = "gridColumn73";
    	this.gridColumn73.OptionsColumn.AllowEdit = false;
    	this.gridColumn73.Visible = true;
    	this.gridColumn73.VisibleIndex = 1;
    	this.gridColumn73.Width = 188;
    	// 
    	// gridColumn74
    	// 
    	this.gridColumn74.AppearanceCell.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn74.AppearanceCell.Options.UseForeColor = true;
    	this.gridColumn74.AppearanceCell.Options.UseTextOptions = true;
    	this.gridColumn74.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    	this.gridColumn74.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, FontStyle.Bold,GraphicsUnit.Point,((byte)(129)));
    	this.gridColumn74.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn74.AppearanceHeader.Options.UseFont = true;
    	this.gridColumn74.AppearanceHeader.Options.UseForeColor = true;
    	this.gridColumn74.AppearanceHeader.Options.UseTextOptions = true;
    	this.gridColumn74.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    	this.gridColumn74.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    	this.gridColumn74.Caption = "급여구분";
    	this.gridColumn74.ColumnEdit = this.cboMedipayDivM2;
    	this.gridColumn74.FieldName = "MediPayDiv";
    	this.gridColumn74.Name = "gridColumn74";
    	this.gridColumn74.OptionsColumn.AllowEdit = false;
    	this.gridColumn74.OptionsColumn.FixedWidth = true;
    	this.gridColumn74.Visible = true;
    	this.gridColumn74.VisibleIndex = 2;
    	this.gridColumn74.Width = 144;
    	// 
    	// cboMedipayDivM2
    	// 
    	this.cboMedipayDivM2.AutoHeight = false;
    	this.cboMedipayDivM2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    	this.cboMedipayDivM2.Name = "cboMedipayDivM2";
    	this.xtraTabPage5.Appearance.Header.Options.UseTextOptions = true;
    	this.xtraTabPage5.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    	this.xtraTabPage5.Appearance.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    	this.xtraTabPage5.Controls.Add(this.grdCar);
    	this.xtraTabPage5.Controls.Add(this.sidePanel10);
    	this.xtraTabPage5.Controls.Add(this.sidePanel16);
    	this.xtraTabPage5.Name = "xtraTabPage5";
    	this.xtraTabPage5.Size = new System.Drawing.Size(1278, 685);
    	this.xtraTabPage5.Text = "자동차보험";
    	// 
    	// grdCar
    	// 
    	this.grdCar.Dock = System.Windows.Forms.DockStyle.Fill;
    	this.grdCar.Location = new System.Drawing.Point(185, 0);
    	this.grdCar.MainView = this.grdCarView;
    	this.grdCar.Name = "grdCar";
    	this.grdCar.RepositoryItems.Add(this.cboMedipayDivC);
    	this.grdCar.RepositoryItems.Add(this.cboCalcFlagC);
    	this.grdCar.Size = new System.Drawing.Size(1093, 495);
    	this.grdCar.TabIndex = 10;
    	this.grdCar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.grdCarView});
    	this.grdCar.DoubleClick += new System.EventHandler(this.grid_DoubleClick);
    	// 
    	// grdCarView
    	// 
    	this.grdCarView.Appearance.ColumnFilterButton.Options.UseFont = true;
    	this.grdCarView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
    	this.grdCarView.Appearance.CustomizationFormHint.Options.UseFont = true;
    	this.grdCarView.Appearance.DetailTip.Options.UseFont = true;
    	this.grdCarView.Appearance.Empty.Options.UseFont = true;
    	this.grdCarView.Appearance.EvenRow.Options.UseFont = true;
    this.grdCarView.Appearance.FilterCloseButton.Options.UseFont = true;
    this.grdCarView.Appearance.FilterPanel.Options.UseFont = true;
    	this.grdCarView.Appearance.FixedLine.Options.UseFont = true;
    	this.grdCarView.Appearance.FocusedCell.Options.UseFont = true;
    	this.grdCarView.Appearance.FocusedRow.Options.UseFont = true;
    	this.grdCarView.Appearance.FooterPanel.Options.UseFont = true;
    	this.grdCarView.Appearance.GroupButton.Options.UseFont = true;
    	this.grdCarView.Appearance.GroupFooter.Options.UseFont = true;
    	this.grdCarView.Appearance.GroupPanel.Options.UseFont = true;
    	this.grdCarView.Appearance.GroupRow.Options.UseFont = true;
    	this.grdCarView.Appearance.HeaderPanel.Options.UseFont = true;
    	this.grdCarView.Appearance.HeaderPanel.Options.UseTextOptions = true;
    	this.grdCarView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    	this.grdCarView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    	this.grdCarView.Appearance.HideSelectionRow.Options.UseFont = true;
    	this.grdCarView.Appearance.HorzLine.Options.UseFont = true;
    	this.grdCarView.Appearance.HotTrackedRow.Options.UseFont = true;
    	this.grdCarView.Appearance.OddRow.Options.UseFont = true;
    	this.grdCarView.Appearance.Preview.Options.UseFont = true;
    	this.grdCarView.Appearance.Row.Options.UseFont = true;
    	this.grdCarView.Appearance.RowSeparator.Options.UseFont = true;
    	this.grdCarView.Appearance.SelectedRow.Options.UseFont = true;
    	this.grdCarView.Appearance.TopNewRow.Options.UseFont = true;
    	this.grdCarView.Appearance.VertLine.Options.UseFont = true;
    this.grdCarView.Appearance.ViewCaption.Options.UseFont = true;
    	this.grdCarView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
    	this.gridColumn34,
    	this.gridColumn35,
    	this.gridColumn36,
    	this.gridColumn37,
    	this.gridColumn59,
    	this.gridColumn76,
    	this.gridColumn77,
    	this.gridColumn78,
    	this.gridColumn82});
    	this.grdCarView.GridControl = this.grdCar;
    	this.grdCarView.Name = "grdCarView";
    	this.grdCarView.OptionsBehavior.Editable = false;
    	this.grdCarView.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
    	this.grdCarView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
    	this.grdCarView.OptionsView.ShowGroupPanel = false;
    	this.grdCarView.OptionsView.ShowIndicator = false;
    	this.grdCarView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdActView_FocusedRowChanged);
    	// 
    	// gridColumn34
    	// 
    	this.gridColumn34.AppearanceCell.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn34.AppearanceCell.Options.UseForeColor = true;
    	this.gridColumn34.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, FontStyle.Bold,GraphicsUnit.Point,((byte)(129)));
    	this.gridColumn34.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn34.AppearanceHeader.Options.UseFont = true;
    	this.gridColumn34.AppearanceHeader.Options.UseForeColor = true;
    	this.gridColumn34.AppearanceHeader.Options.UseTextOptions = true;
    	this.gridColumn34.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    	this.gridColumn34.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    	this.gridColumn34.Caption = "코드";
    	this.gridColumn34.FieldName = "Code";
    	this.gridColumn34.Name = "gridColumn34";
    	this.gridColumn34.OptionsColumn.AllowEdit = false;
    	this.gridColumn34.OptionsColumn.FixedWidth = true;
    	this.gridColumn34.Visible = true;
    	this.gridColumn34.VisibleIndex = 0;
    	this.gridColumn34.Width = 120;
    	// 
    	// gridColumn35
    	// 
    	this.gridColumn35.AppearanceCell.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn35.AppearanceCell.Options.UseForeColor = true;
    	this.gridColumn35.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, FontStyle.Bold,GraphicsUnit.Point,((byte)(129)));
    	this.gridColumn35.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn35.AppearanceHeader.Options.UseFont = true;
    	this.gridColumn35.AppearanceHeader.Options.UseForeColor = true;
    	this.gridColumn35.AppearanceHeader.Options.UseTextOptions = true;
    	this.gridColumn35.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    	this.gridColumn35.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    	this.gridColumn35.Caption = "이름";
    	this.gridColumn35.FieldName = "Name";
    	this.gridColumn35.Name = "gridColumn35";
    	this.gridColumn35.OptionsColumn.AllowEdit = false;
    	this.gridColumn35.Visible = true;
    	this.gridColumn35.VisibleIndex = 1;
    	this.gridColumn35.Width = 173;
    	// 
    	// gridColumn36
    	// 
    	this.gridColumn36.AppearanceCell.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn36.AppearanceCell.Options.UseForeColor = true;
    	this.gridColumn36.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, FontStyle.Bold,GraphicsUnit.Point,((byte)(129)));
    	this.gridColumn36.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn36.AppearanceHeader.Options.UseFont = true;
    	this.gridColumn36.AppearanceHeader.Options.UseForeColor = true;
    	this.gridColumn36.Caption = "상대가치";
    	this.gridColumn36.FieldName = "Point";
    	this.gridColumn36.Name = "gridColumn36";
    	this.gridColumn36.OptionsColumn.AllowEdit = false;
    	this.gridColumn36.OptionsColumn.FixedWidth = true;
    	this.gridColumn36.Visible = true;
    	this.gridColumn36.VisibleIndex = 2;
    	this.gridColumn36.Width = 100;
    	// 
    	// gridColumn37
    	// 
    	this.gridColumn37.AppearanceCell.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn37.AppearanceCell.Options.UseForeColor = true;
    	this.gridColumn37.AppearanceCell.Options.UseTextOptions = true;
    	this.gridColumn37.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
    	this.gridColumn37.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, FontStyle.Bold,GraphicsUnit.Point,((byte)(129)));
    	this.gridColumn37.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn37.AppearanceHeader.Options.UseFont = true;
    	this.gridColumn37.AppearanceHeader.Options.UseForeColor = true;
    	this.gridColumn37.AppearanceHeader.Options.UseTextOptions = true;
    	this.gridColumn37.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    	this.gridColumn37.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    	this.gridColumn37.Caption = "금액";
    	this.gridColumn37.DisplayFormat.FormatString = "###,###,##0";
    	this.gridColumn37.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
    	this.gridColumn37.FieldName = "Price";
    	this.gridColumn37.Name = "gridColumn37";
    	this.gridColumn37.OptionsColumn.AllowEdit = false;
    	this.gridColumn37.OptionsColumn.FixedWidth = true;
    	this.gridColumn37.Visible = true;
    	this.gridColumn37.VisibleIndex = 3;
    	this.gridColumn37.Width = 100;
    	// 
    	// gridColumn59
    	// 
    	this.gridColumn59.AppearanceCell.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn59.AppearanceCell.Options.UseForeColor = true;
    	this.gridColumn59.AppearanceCell.Options.UseTextOptions = true;
    	this.gridColumn59.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    	this.gridColumn59.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, FontStyle.Bold,GraphicsUnit.Point,((byte)(129)));
    	this.gridColumn59.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn59.AppearanceHeader.Options.UseFont = true;
    	this.gridColumn59.AppearanceHeader.Options.UseForeColor = true;
    	this.gridColumn59.AppearanceHeader.Options.UseTextOptions = true;
    	this.gridColumn59.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    	this.gridColumn59.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    	this.gridColumn59.Caption = "적용일자";
    	this.gridColumn59.FieldName = "ApplyDate";
    	this.gridColumn59.Name = "gridColumn59";
    	this.gridColumn59.OptionsColumn.AllowEdit = false;
    	this.gridColumn59.OptionsColumn.FixedWidth = true;
    	this.gridColumn59.Visible = true;
    	this.gridColumn59.VisibleIndex = 4;
    	this.gridColumn59.Width = 100;
    	// 
    	// gridColumn76
    	// 
    	this.gridColumn76.AppearanceCell.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn76.AppearanceCell.Options.UseForeColor = true;
    	this.gridColumn76.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, FontStyle.Bold,GraphicsUnit.Point,((byte)(129)));
    	this.gridColumn76.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn76.AppearanceHeader.Options.UseFont = true;
    	this.gridColumn76.AppearanceHeader.Options.UseForeColor = true;
    	this.gridColumn76.AppearanceHeader.Options.UseTextOptions = true;
    	this.gridColumn76.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    	this.gridColumn76.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    	this.gridColumn76.Caption = "계산기준";
    	this.gridColumn76.ColumnEdit = this.cboCalcFlagC;
    	this.gridColumn76.FieldName = "CalcFlag";
    	this.gridColumn76.Name = "gridColumn76";
    	this.gridColumn76.OptionsColumn.AllowEdit = false;
    	this.gridColumn76.OptionsColumn.FixedWidth = true;
    	this.gridColumn76.Visible = true;
    	this.gridColumn76.VisibleIndex = 5;
    	this.gridColumn76.Width = 100;
    	// 
    	// cboCalcFlagC
    	// 
    	this.cboCalcFlagC.AutoHeight = false;
    	this.cboCalcFlagC.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    	this.cboCalcFlagC.Name = "cboCalcFlagC";
    	// 
    	// gridColumn77
    	// 
    	this.gridColumn77.AppearanceCell.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn77.AppearanceCell.Options.UseForeColor = true;
    	this.gridColumn77.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, FontStyle.Bold,GraphicsUnit.Point,((byte)(129)));
    	this.gridColumn77.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn77.AppearanceHeader.Options.UseFont = true;
    	this.gridColumn77.AppearanceHeader.Options.UseForeColor = true;
    	this.gridColumn77.AppearanceHeader.Options.UseTextOptions = true;
    	this.gridColumn77.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    	this.gridColumn77.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
    	this.gridColumn77.Caption = "구분";
    	this.gridColumn77.FieldName = "Gubun";
    	this.gridColumn77.Name = "gridColumn77";
    	this.gridColumn77.OptionsColumn.AllowEdit = false;
    	this.gridColumn77.OptionsColumn.FixedWidth = true;
    	this.gridColumn77.Visible = true;
    	this.gridColumn77.VisibleIndex = 6;
    	this.gridColumn77.Width = 100;
    	// 
    	// gridColumn78
    	// 
    	this.gridColumn78.AppearanceCell.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn78.AppearanceCell.Options.UseForeColor = true;
    	this.gridColumn78.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, FontStyle.Bold,GraphicsUnit.Point,((byte)(129)));
    	this.gridColumn78.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn78.AppearanceHeader.Options.UseFont = true;
    	this.gridColumn78.AppearanceHeader.Options.UseForeColor = true;
    	this.gridColumn78.Caption = "진료연결";
    	this.gridColumn78.Name = "gridColumn78";
    	this.gridColumn78.OptionsColumn.FixedWidth = true;
    	this.gridColumn78.Width = 100;
    	// 
    	// gridColumn82
    	// 
    	this.gridColumn82.AppearanceCell.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn82.AppearanceCell.Options.UseForeColor = true;
    	this.gridColumn82.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, FontStyle.Bold,GraphicsUnit.Point,((byte)(129)));
    	this.gridColumn82.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
    	this.gridColumn82.AppearanceHeader.Options.UseFont = true;
    	this.gridColumn82.AppearanceHeader.Options.UseForeColor = true;
    	this.gridColumn82.Caption = "급여구분";
    	this.gridColumn82.ColumnEdit = this.cboMedipayDivC;
    	this.gridColumn82.FieldName = "MediPayDiv";
    	this.gridColumn82.Name = "gridColumn82";
    	this.gridColumn82.OptionsColumn.AllowEdit = false;
    	this.gridColumn82.OptionsColumn.FixedWidth = true;
    	this.gridColumn82.Visible = true;
    	this.gridColumn82.VisibleIndex = 7;
    	this.gridColumn82.Width = 100;
    	// 
    	// cboMedipayDivC
    	// 
    	this.cboMedipayDivC.AutoHeight = false;
    	this.cboMedipayDivC.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    	this.cboMedipayDivC.Name = "cboMedipayDivC";
    	// 
    	// sidePanel10
    	// 
    	this.sidePanel10.Appearance.BackColor = System.Drawing.Color.White;
    	this.sidePanel10.Appearance.Options.UseBackColor = true;
    	this.sidePanel10.Controls.Add(this.txtFCar);
    	this.sidePanel10.Dock = System.Windows.Forms.DockStyle.Left;
    	this.sidePanel10.Location = new System.Drawing.Point(0, 0);
    	this.sidePanel10.Name = "sidePanel10";
    	this.sidePanel10.Size = new System.Drawing.Size(185, 495);
    	this.sidePanel10.TabIndex = 6;
    	this.sidePanel10.Text = "sidePanel10";
    	// 
    	// txtFCar
    	// 
    	this.txtFCar.Location = new System.Drawing.Point(8, 3);
    	this.txtFCar.Name = "txtFCar";
    	this.txtFCar.Properties.Appearance.BackColor = System.Drawing.Color.White;
    	this.txtFCar.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F,FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.txtFCar.Properties.Appearance.Options.UseBackColor = true;
    	this.txtFCar.Properties.Appearance.Options.UseFont = true;
    	this.txtFCar.Size = new System.Drawing.Size(168, 26);
    	this.txtFCar.TabIndex = 31;
    	this.txtFCar.EditValueChanged += new System.EventHandler(this.txtFCar_EditValueChanged);
    	// 
    	// sidePanel16
    	// 
    	this.sidePanel16.Appearance.BackColor = System.Drawing.Color.White;
    	this.sidePanel16.Appearance.Options.UseBackColor = true;
    	this.sidePanel16.Controls.Add(this.txtCarPrice);
    	this.sidePanel16.Controls.Add(this.labelControl34);
    	this.sidePanel16.Controls.Add(this.dteCarDate);
    	this.sidePanel16.Controls.Add(this.txtCName);
    	this.sidePanel16.Controls.Add(this.btnCTimeDelete);
    	this.sidePanel16.Controls.Add(this.btnCNew);
    	this.sidePanel16.Controls.Add(this.btnCSave);
    	this.sidePanel16.Controls.Add(this.cboCalcFlagCar);
    	this.sidePanel16.Controls.Add(this.labelControl30);
    	this.sidePanel16.Controls.Add(this.txtCCode);
    	this.sidePanel16.Controls.Add(this.labelControl31);
    	this.sidePanel16.Controls.Add(this.labelControl32);
    	this.sidePanel16.Controls.Add(this.labelControl33);
    	this.sidePanel16.Controls.Add(this.grdCarD);
    	this.sidePanel16.Dock = System.Windows.Forms.DockStyle.Bottom;
    	this.sidePanel16.Location = new System.Drawing.Point(0, 495);
    	this.sidePanel16.Name = "sidePanel16";
    	this.sidePanel16.Size = new System.Drawing.Size(1278, 190);
    	this.sidePanel16.TabIndex = 11;
    	this.sidePanel16.Text = "sidePanel16";
    	// 
    	// txtCarPrice
    	// 
    	this.txtCarPrice.EditValue = "0";
    	this.txtCarPrice.Location = new System.Drawing.Point(278, 126);
    	this.txtCarPrice.Name = "txtCarPrice";
    	this.txtCarPrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F,FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.txtCarPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
    	this.txtCarPrice.Properties.Appearance.Options.UseFont = true;
    	this.txtCarPrice.Properties.Appearance.Options.UseForeColor = true;
    	this.txtCarPrice.Properties.Appearance.Options.UseTextOptions = true;
    	this.txtCarPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
    	this.txtCarPrice.Properties.EditFormat.FormatString = "###,###,###";
    	this.txtCarPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
    	this.txtCarPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
    	this.txtCarPrice.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
    	this.txtCarPrice.Properties.MaskSettings.Set("mask", "###,###,##0");
    	this.txtCarPrice.Properties.UseMaskAsDisplayFormat = true;
    	this.txtCarPrice.Size = new System.Drawing.Size(116, 26);
    	this.txtCarPrice.TabIndex = 1335;
    	// 
    	// labelControl34
    	// 
    	this.labelControl34.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(129)));
    	this.labelControl34.Appearance.ForeColor = System.Drawing.Color.Black;
    	this.labelControl34.Appearance.Options.UseFont = true;
    	this.labelControl34.Appearance.Options.UseForeColor = true;
    	this.labelControl34.Location = new System.Drawing.Point(240, 129);
    	this.labelControl34.Name = "labelControl34";
    	this.labelControl34.Size = new System.Drawing.Size(30, 20);
    	this.labelControl34.TabIndex = 1334;
    	this.labelControl34.Text = "금액";
    	// 
    	// dteCarDate
    	// 
    	this.dteCarDate.EditValue = "2022-10-05";
    	this.dteCarDate.Location = new System.Drawing.Point(278, 97);
    	this.dteCarDate.Name = "dteCarDate";
    	this.dteCarDate.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(129)));
    	this.dteCarDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
    	this.dteCarDate.Properties.Appearance.Options.UseFont = true;
    	this.dteCarDate.Properties.Appearance.Options.UseForeColor = true;
    	this.dteCarDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    	this.dteCarDate.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
    	this.dteCarDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    	this.dteCarDate.Size = new System.Drawing.Size(116, 26);
    	this.dteCarDate.TabIndex = 1333;
    	// 
    	// txtCName
    	// 
    	this.txtCName.Enabled = false;
    	this.txtCName.Location = new System.Drawing.Point(278, 38);
    	this.txtCName.Name = "txtCName";
    	this.txtCName.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
    	this.txtCName.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F,FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.txtCName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
    	this.txtCName.Properties.Appearance.Options.UseBackColor = true;
    	this.txtCName.Properties.Appearance.Options.UseFont = true;
    	this.txtCName.Properties.Appearance.Options.UseForeColor = true;
    	this.txtCName.Size = new System.Drawing.Size(400, 26);
    	this.txtCName.TabIndex = 1332;
    	// 
    	// btnCTimeDelete
    	// 
    	this.btnCTimeDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
    	this.btnCTimeDelete.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
    	this.btnCTimeDelete.Appearance.Options.UseBackColor = true;
    	this.btnCTimeDelete.Appearance.Options.UseFont = true;
    	this.btnCTimeDelete.Location = new System.Drawing.Point(19, 151);
    	this.btnCTimeDelete.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
    	this.btnCTimeDelete.Name = "btnCTimeDelete";
    	this.btnCTimeDelete.Size = new System.Drawing.Size(145, 30);
    	this.btnCTimeDelete.TabIndex = 1331;
    	this.btnCTimeDelete.Text = "현재 시점 삭제";
    	this.btnCTimeDelete.Click += new System.EventHandler(this.btnCTimeDelete_Click);
    	// 
    	// btnCNew
    	// 
    	this.btnCNew.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
    	this.btnCNew.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
    	this.btnCNew.Appearance.Options.UseBackColor = true;
    	this.btnCNew.Appearance.Options.UseFont = true;
    	this.btnCNew.Location = new System.Drawing.Point(621, 151);
    	this.btnCNew.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
    	this.btnCNew.Name = "btnCNew";
    	this.btnCNew.Size = new System.Drawing.Size(75, 30);
    	this.btnCNew.TabIndex = 1330;
    	this.btnCNew.Text = "신규";
    	this.btnCNew.Click += new System.EventHandler(this.btnCNew_Click);
    	// 
    	// btnCSave
    	// 
    	this.btnCSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
    	this.btnCSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
    	this.btnCSave.Appearance.Options.UseBackColor = true;
    	this.btnCSave.Appearance.Options.UseFont = true;
    	this.btnCSave.Location = new System.Drawing.Point(700, 151);
    	this.btnCSave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
    	this.btnCSave.Name = "btnCSave";
    	this.btnCSave.Size = new System.Drawing.Size(145, 30);
    	this.btnCSave.TabIndex = 1329;
    	this.btnCSave.Text = "저장";
    	this.btnCSave.Click += new System.EventHandler(this.btnCSave_Click);
    	// 
    	// cboCalcFlagCar
    	// 
    	this.cboCalcFlagCar.AllowMouseWheel = true;
    	this.cboCalcFlagCar.AutoSize = true;
    	this.cboCalcFlagCar.BackColor = System.Drawing.Color.White;
    	this.cboCalcFlagCar.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
    	this.cboCalcFlagCar.ComboTextEdit = false;
    	this.cboCalcFlagCar.ComboWith = 217;
    	this.cboCalcFlagCar.DorpDownRows = 7;
    	this.cboCalcFlagCar.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
    	this.cboCalcFlagCar.ForeColor = System.Drawing.Color.Black;
    	this.cboCalcFlagCar.Location = new System.Drawing.Point(278, 68);
    	this.cboCalcFlagCar.Margin = new System.Windows.Forms.Padding(4);
    	this.cboCalcFlagCar.Name = "cboCalcFlagCar";
    	this.cboCalcFlagCar.PopupWidth = -1;
    	this.cboCalcFlagCar.SearchBgColor = System.Drawing.Color.White;
    	this.cboCalcFlagCar.SearchCode = "";
    	this.cboCalcFlagCar.SearchForeColor = System.Drawing.Color.Black;
    	this.cboCalcFlagCar.SearchIndex = 0;
    	this.cboCalcFlagCar.SearchName = "";
    	this.cboCalcFlagCar.Size = new System.Drawing.Size(150, 26);
    	this.cboCalcFlagCar.TabIndex = 1327;
    	// 
    	// labelControl30
    	// 
    	this.labelControl30.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
    	this.labelControl30.Appearance.ForeColor = System.Drawing.Color.Black;
    	this.labelControl30.Appearance.Options.UseFont = true;
    	this.labelControl30.Appearance.Options.UseForeColor = true;
    	this.labelControl30.Location = new System.Drawing.Point(240, 11);
    	this.labelControl30.Name = "labelControl30";
    	this.labelControl30.Size = new System.Drawing.Size(30, 20);
    	this.labelControl30.TabIndex = 1326;
    	this.labelControl30.Text = "코드";
    	// 
    	// txtCCode
    	// 
    	this.txtCCode.Enabled = false;
    	this.txtCCode.Location = new System.Drawing.Point(278, 8);
    	this.txtCCode.Name = "txtCCode";
    	this.txtCCode.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
    	this.txtCCode.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    	this.txtCCode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
    	this.txtCCode.Properties.Appearance.Options.UseBackColor = true;
    	this.txtCCode.Properties.Appearance.Options.UseFont = true;
    	this.txtCCode.Properties.Appearance.Options.UseForeColor = true;
    	this.txtCCode.Size = new System.Drawing.Size(150, 26);
    	this.txtCCode.TabIndex = 1325;
    	// 
    	// labelControl31
    	// 
    	this.labelControl31.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    	this.labelControl31.Appearance.ForeColor = System.Drawing.Color.Black;
    	this.labelControl31.Appearance.Options.UseFont = true;
    	this.labelControl31.Appearance.Options.UseForeColor = true;
    	this.labelControl31.Location = new System.Drawing.Point(210, 100);
    	this.labelControl31.Name = "labelControl31";
    	this.labelControl31.Size = new System.Drawing.Size(60, 20);
    	this.labelControl31.TabIndex = 1324;
    	this.labelControl31.Text = "적용일자";
    	// 
    	// labelControl32
    	// 
    	this.labelControl32.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
    	this.labelControl32.Appearance.ForeColor = System.Drawing.Color.Black;
    	this.labelControl32.Appearance.Options.UseFont = true;
    	this.labelControl32.Appearance.Options.UseForeColor = true;
    	this.labelControl32.Location = new System.Drawing.Point(210, 70);
    	this.labelControl32.Name = "labelControl32";
    	this.labelControl32.Size = new System.Drawing.Size(60, 20);
    	this.labelControl32.TabIndex = 1323;
    	this.labelControl32.Text = "계산기준";
    	// 
    	// labelControl33
    	// 
    	this.labelControl33.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
    	this.labelControl33.Appearance.ForeColor = System.Drawing.Color.Black;
    	this.labelControl33.Appearance.Options.UseFont = true;
    	this.labelControl33.Appearance.Options.UseForeColor = true;
    	this.labelControl33.Location = new System.Drawing.Point(240, 41);
    	this.labelControl33.Name = "labelControl33";
    	this.labelControl33.Size = new System.Drawing.Size(30, 20);
    	this.labelControl33.TabIndex = 1322;
    	this.labelControl33.Text = "이름";
    	// 
    	// grdCarD
    	// 
    	this.grdCarD.Dock = System.Windows.Forms.DockStyle.Right;
    	this.grdCarD.Location = new System.Drawing.Point(898, 1);
    	this.grdCarD.MainView = this.grdCarDetailView;
    	this.grdCarD.Name = "grdCarD";
    	this.grdCarD.RepositoryItems.Add(this.cboMediPayDivCD);
    	this.grdCarD.Size = new System.Drawing.Size(380, 189);
    	this.grdCarD.TabIndex = 41;
    	this.grdCarD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.grdCarDetailView});
    	// 
    	// grdCarDetailView
    	// 
    	this.grdCarDetailView.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.grdCarDetailView.Appearance.ColumnFilterButton.Options.UseFont = true;
    	this.grdCarDetailView.Appearance.ColumnFilterButtonActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.grdCarDetailView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
    	this.grdCarDetailView.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("맑은 고딕", 11.25F, FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
    	this.grdCarDetailView.Appearance.CustomizationFormHint.Options.UseFont = true;
}
    }
}
