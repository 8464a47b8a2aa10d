/*
 * Sets the appearance, position and events of the receipt form's controls: read-only caption
 * editors, a right-docked read-only payment plan grid with an add button, save and close buttons,
 * and a bottom panel of hidden sum editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using welroRen;
using DevExpress.XtraGrid.Columns;
using System.Net.Sockets;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using Formatting = Newtonsoft.Json.Formatting;
using Newtonsoft.Json;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrintingLinks;

namespace iProCloud.Receipt
{
    public partial class CreateDetailReceipt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sum editors use an n0 numeric mask as their display format, so a value of 1234567 shows
        /// as 1,234,567 with no decimals.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.textEdit5.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.textEdit5.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.textEdit5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit5.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit5.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit5.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit5.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit5.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit5.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.textEdit5.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.textEdit5.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit5.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEdit5.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit5.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit5.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit5.Properties.ReadOnly = true;
            this.textEdit5.Size = new System.Drawing.Size(102, 26);
            this.textEdit5.TabIndex = 195;

            // 
            // txtTreatPrice
            // 
            this.txtTreatPrice.EditValue = "1,234,567,89";
            this.txtTreatPrice.Location = new System.Drawing.Point(109, 12);
            this.txtTreatPrice.Margin = new System.Windows.Forms.Padding(4);
            this.txtTreatPrice.MinimumSize = new System.Drawing.Size(110, 26);
            this.txtTreatPrice.Name = "txtTreatPrice";
            this.txtTreatPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTreatPrice.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.txtTreatPrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtTreatPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTreatPrice.Properties.Appearance.Options.UseBackColor = true;
            this.txtTreatPrice.Properties.Appearance.Options.UseBorderColor = true;
            this.txtTreatPrice.Properties.Appearance.Options.UseFont = true;
            this.txtTreatPrice.Properties.Appearance.Options.UseForeColor = true;
            this.txtTreatPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTreatPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTreatPrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.txtTreatPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtTreatPrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtTreatPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTreatPrice.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtTreatPrice.Properties.AppearanceReadOnly.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.txtTreatPrice.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtTreatPrice.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtTreatPrice.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
            this.txtTreatPrice.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtTreatPrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtTreatPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTreatPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtTreatPrice.Properties.MaskSettings.Set("mask", "n0");
            this.txtTreatPrice.Properties.ReadOnly = true;
            this.txtTreatPrice.Size = new System.Drawing.Size(110, 26);
            this.txtTreatPrice.TabIndex = 194;
            this.txtTreatPrice.Tag = "";

            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = "총진료비";
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(9, 12);
            this.textEdit2.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit2.MinimumSize = new System.Drawing.Size(102, 24);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.textEdit2.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.textEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.Appearance.Options.UseBorderColor = true;
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.textEdit2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.textEdit2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit2.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit2.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.textEdit2.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.textEdit2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit2.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.textEdit2.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit2.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit2.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(102, 26);
            this.textEdit2.TabIndex = 193;

            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl4.Controls.Add(this.btnPlanAdd);
            this.panelControl4.Controls.Add(this.GrdPlan);
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl4.Location = new System.Drawing.Point(1199, 42);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(381, 403);
            this.panelControl4.TabIndex = 5;

            // 
            // btnPlanAdd
            // 
            this.btnPlanAdd.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnPlanAdd.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btnPlanAdd.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnPlanAdd.Appearance.Options.UseFont = true;
            this.btnPlanAdd.Appearance.Options.UseForeColor = true;
            this.btnPlanAdd.Appearance.Options.UseTextOptions = true;
            this.btnPlanAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnPlanAdd.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnPlanAdd.Location = new System.Drawing.Point(350, 5);
            this.btnPlanAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnPlanAdd.Name = "btnPlanAdd";
            this.btnPlanAdd.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnPlanAdd.Size = new System.Drawing.Size(26, 24);
            this.btnPlanAdd.TabIndex = 1202;
            this.btnPlanAdd.Text = "＋";
            this.btnPlanAdd.Click += new System.EventHandler(this.btnPlanAdd_Click);

            // 
            // GrdPlan
            // 
            this.GrdPlan.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GrdPlan.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.GrdPlan.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdPlan.Location = new System.Drawing.Point(2, 37);
            this.GrdPlan.MainView = this.gridView6;
            this.GrdPlan.Margin = new System.Windows.Forms.Padding(0);
            this.GrdPlan.Name = "GrdPlan";
            this.GrdPlan.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.GrdPlan.Size = new System.Drawing.Size(377, 364);
            this.GrdPlan.TabIndex = 1201;
            this.GrdPlan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
            // 
            // gridView6
            // 
            this.gridView6.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(246)))));
            this.gridView6.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView6.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView6.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView6.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(246)))));
            this.gridView6.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView6.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView6.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView6.ColumnPanelRowHeight = 25;
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn7,
            this.gridColumn10,
            this.gridColumn45});
            this.gridView6.DetailHeight = 397;
            this.gridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView6.GridControl = this.GrdPlan;
            this.gridView6.IndicatorWidth = 39;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsBehavior.Editable = false;
            this.gridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView6.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView6.OptionsView.AllowCellMerge = true;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            this.gridView6.OptionsView.ShowIndicator = false;
            this.gridView6.RowHeight = 25;
            this.gridView6.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView6_RowCellStyle);

            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn9.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn9.AppearanceCell.Options.UseFont = true;
            this.gridColumn9.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn9.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn9.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn9.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn9.AppearanceHeader.Options.UseFont = true;
            this.gridColumn9.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn9.Caption = "수납계획명";
            this.gridColumn9.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn9.FieldName = "PlanName";
            this.gridColumn9.MinWidth = 26;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.AllowFocus = false;
            this.gridColumn9.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn9.OptionsColumn.AllowMove = false;
            this.gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn9.Width = 187;

            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";

            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn7.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn7.AppearanceCell.Options.UseFont = true;
            this.gridColumn7.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn7.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn7.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn7.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn7.Caption = "일자";
            this.gridColumn7.FieldName = "PlanDate";
            this.gridColumn7.MinWidth = 26;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            this.gridColumn7.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 110;

            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn10.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn10.AppearanceCell.Options.UseFont = true;
            this.gridColumn10.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn10.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn10.AppearanceHeader.BackColor = System.Drawing.Color.White;
            this.gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn10.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn10.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn10.AppearanceHeader.Options.UseFont = true;
            this.gridColumn10.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn10.Caption = "금액";
            this.gridColumn10.DisplayFormat.FormatString = "#,##0";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "TotalPrice";
            this.gridColumn10.MinWidth = 26;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.AllowFocus = false;
            this.gridColumn10.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn10.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn10.OptionsColumn.AllowSize = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn10.Width = 78;

            // 
            // gridColumn45
            // 
            this.gridColumn45.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn45.AppearanceHeader.Options.UseFont = true;
            this.gridColumn45.Caption = "PlanID";
            this.gridColumn45.FieldName = "PlanID";
            this.gridColumn45.MinWidth = 26;
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Width = 96;

            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(6, 9);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 20);
            this.labelControl3.TabIndex = 1200;
            this.labelControl3.Text = "수납계획";

            // 
            // btnSaveClose
            // 
            this.btnSaveClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSaveClose.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSaveClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnSaveClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSaveClose.Appearance.Options.UseBackColor = true;
            this.btnSaveClose.Appearance.Options.UseBorderColor = true;
            this.btnSaveClose.Appearance.Options.UseFont = true;
            this.btnSaveClose.Appearance.Options.UseForeColor = true;
            this.btnSaveClose.Location = new System.Drawing.Point(1341, 11);
            this.btnSaveClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveClose.Name = "btnSaveClose";
            this.btnSaveClose.Size = new System.Drawing.Size(86, 33);
            this.btnSaveClose.TabIndex = 1201;
            this.btnSaveClose.Text = "저장/닫기";
            this.btnSaveClose.Click += new System.EventHandler(this.btnSaveClose_Click);

            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnClose.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseBorderColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(1503, 11);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 33);
            this.btnClose.TabIndex = 1202;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.Options.UseBorderColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.txtHealthAppPrice);
            this.panelControl2.Controls.Add(this.btnCardPrint);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.txtOnlinePriceSum);
            this.panelControl2.Controls.Add(this.txtCashPriceSum);
            this.panelControl2.Controls.Add(this.btnCardModify);
            this.panelControl2.Controls.Add(this.txtCardPriceSum);
            this.panelControl2.Controls.Add(this.txtDiscountSum);
            this.panelControl2.Controls.Add(this.txtReceiptPriceSum);
            this.panelControl2.Controls.Add(this.txtTreatPriceSum);
            this.panelControl2.Controls.Add(this.btnKiosk);
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Controls.Add(this.btnClose);
            this.panelControl2.Controls.Add(this.btnSaveClose);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 674);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1580, 54);
            this.panelControl2.TabIndex = 4;

            // 
            // txtHealthAppPrice
            // 
            this.txtHealthAppPrice.EditValue = "0";
            this.txtHealthAppPrice.Location = new System.Drawing.Point(825, 16);
            this.txtHealthAppPrice.Margin = new System.Windows.Forms.Padding(4);
            this.txtHealthAppPrice.Name = "txtHealthAppPrice";
            this.txtHealthAppPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtHealthAppPrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtHealthAppPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtHealthAppPrice.Properties.Appearance.Options.UseBackColor = true;
            this.txtHealthAppPrice.Properties.Appearance.Options.UseFont = true;
            this.txtHealthAppPrice.Properties.Appearance.Options.UseForeColor = true;
            this.txtHealthAppPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtHealthAppPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtHealthAppPrice.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.txtHealthAppPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtHealthAppPrice.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtHealthAppPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtHealthAppPrice.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gray;
            this.txtHealthAppPrice.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtHealthAppPrice.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtHealthAppPrice.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtHealthAppPrice.Properties.AutoHeight = false;
            this.txtHealthAppPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtHealthAppPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtHealthAppPrice.Properties.MaskSettings.Set("mask", "n0");
            this.txtHealthAppPrice.Properties.ReadOnly = true;
            this.txtHealthAppPrice.Size = new System.Drawing.Size(97, 24);
            this.txtHealthAppPrice.TabIndex = 1213;
            this.txtHealthAppPrice.Tag = "";
            this.txtHealthAppPrice.Visible = false;

            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(255, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 20);
            this.labelControl1.TabIndex = 1211;
            this.labelControl1.Text = "실수납금";
            this.labelControl1.Visible = false;

            // 
            // txtOnlinePriceSum
            // 
            this.txtOnlinePriceSum.EditValue = "0";
            this.txtOnlinePriceSum.Location = new System.Drawing.Point(675, 14);
            this.txtOnlinePriceSum.Margin = new System.Windows.Forms.Padding(4);
            this.txtOnlinePriceSum.Name = "txtOnlinePriceSum";
            this.txtOnlinePriceSum.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOnlinePriceSum.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtOnlinePriceSum.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtOnlinePriceSum.Properties.Appearance.Options.UseBackColor = true;
            this.txtOnlinePriceSum.Properties.Appearance.Options.UseFont = true;
            this.txtOnlinePriceSum.Properties.Appearance.Options.UseForeColor = true;
            this.txtOnlinePriceSum.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOnlinePriceSum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOnlinePriceSum.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.txtOnlinePriceSum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtOnlinePriceSum.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtOnlinePriceSum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtOnlinePriceSum.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtOnlinePriceSum.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtOnlinePriceSum.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtOnlinePriceSum.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtOnlinePriceSum.Properties.AutoHeight = false;
            this.txtOnlinePriceSum.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtOnlinePriceSum.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtOnlinePriceSum.Properties.MaskSettings.Set("mask", "n0");
            this.txtOnlinePriceSum.Properties.ReadOnly = true;
            this.txtOnlinePriceSum.Size = new System.Drawing.Size(97, 24);
            this.txtOnlinePriceSum.TabIndex = 1210;
            this.txtOnlinePriceSum.Tag = "";
            this.txtOnlinePriceSum.Visible = false;

            // 
            // txtCashPriceSum
            // 
            this.txtCashPriceSum.EditValue = "0";
            this.txtCashPriceSum.Location = new System.Drawing.Point(577, 14);
            this.txtCashPriceSum.Margin = new System.Windows.Forms.Padding(4);
            this.txtCashPriceSum.Name = "txtCashPriceSum";
            this.txtCashPriceSum.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCashPriceSum.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtCashPriceSum.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCashPriceSum.Properties.Appearance.Options.UseBackColor = true;
            this.txtCashPriceSum.Properties.Appearance.Options.UseFont = true;
            this.txtCashPriceSum.Properties.Appearance.Options.UseForeColor = true;
            this.txtCashPriceSum.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCashPriceSum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCashPriceSum.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.txtCashPriceSum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtCashPriceSum.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtCashPriceSum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCashPriceSum.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtCashPriceSum.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtCashPriceSum.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtCashPriceSum.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtCashPriceSum.Properties.AutoHeight = false;
            this.txtCashPriceSum.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCashPriceSum.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtCashPriceSum.Properties.MaskSettings.Set("mask", "n0");
            this.txtCashPriceSum.Properties.ReadOnly = true;
            this.txtCashPriceSum.Size = new System.Drawing.Size(97, 24);
            this.txtCashPriceSum.TabIndex = 1209;
            this.txtCashPriceSum.Tag = "";
            this.txtCashPriceSum.Visible = false;

            // 
            // txtCardPriceSum
            // 
            this.txtCardPriceSum.EditValue = "0";
            this.txtCardPriceSum.Location = new System.Drawing.Point(409, 14);
            this.txtCardPriceSum.Margin = new System.Windows.Forms.Padding(4);
            this.txtCardPriceSum.Name = "txtCardPriceSum";
            this.txtCardPriceSum.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCardPriceSum.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtCardPriceSum.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCardPriceSum.Properties.Appearance.Options.UseBackColor = true;
            this.txtCardPriceSum.Properties.Appearance.Options.UseFont = true;
            this.txtCardPriceSum.Properties.Appearance.Options.UseForeColor = true;
            this.txtCardPriceSum.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCardPriceSum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCardPriceSum.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.txtCardPriceSum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtCardPriceSum.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtCardPriceSum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCardPriceSum.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtCardPriceSum.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtCardPriceSum.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtCardPriceSum.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtCardPriceSum.Properties.AutoHeight = false;
            this.txtCardPriceSum.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCardPriceSum.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtCardPriceSum.Properties.MaskSettings.Set("mask", "n0");
            this.txtCardPriceSum.Properties.ReadOnly = true;
            this.txtCardPriceSum.Size = new System.Drawing.Size(97, 24);
            this.txtCardPriceSum.TabIndex = 1208;
            this.txtCardPriceSum.Tag = "";
            this.txtCardPriceSum.Visible = false;

            // 
            // txtDiscountSum
            // 
            this.txtDiscountSum.EditValue = "0";
            this.txtDiscountSum.Location = new System.Drawing.Point(512, 8);
            this.txtDiscountSum.Margin = new System.Windows.Forms.Padding(4);
            this.txtDiscountSum.Name = "txtDiscountSum";
            this.txtDiscountSum.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDiscountSum.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtDiscountSum.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtDiscountSum.Properties.Appearance.Options.UseBackColor = true;
            this.txtDiscountSum.Properties.Appearance.Options.UseFont = true;
            this.txtDiscountSum.Properties.Appearance.Options.UseForeColor = true;
            this.txtDiscountSum.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDiscountSum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDiscountSum.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.txtDiscountSum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtDiscountSum.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtDiscountSum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDiscountSum.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtDiscountSum.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtDiscountSum.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtDiscountSum.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtDiscountSum.Properties.AutoHeight = false;
            this.txtDiscountSum.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDiscountSum.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtDiscountSum.Properties.MaskSettings.Set("mask", "n0");
            this.txtDiscountSum.Properties.ReadOnly = true;
            this.txtDiscountSum.Size = new System.Drawing.Size(73, 24);
            this.txtDiscountSum.TabIndex = 1207;
            this.txtDiscountSum.Tag = "";
            this.txtDiscountSum.Visible = false;

            // 
            // txtReceiptPriceSum
            // 
            this.txtReceiptPriceSum.EditValue = "123,456,78";
            this.txtReceiptPriceSum.Location = new System.Drawing.Point(320, 8);
            this.txtReceiptPriceSum.Margin = new System.Windows.Forms.Padding(4);
            this.txtReceiptPriceSum.Name = "txtReceiptPriceSum";
            this.txtReceiptPriceSum.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtReceiptPriceSum.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtReceiptPriceSum.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtReceiptPriceSum.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceiptPriceSum.Properties.Appearance.Options.UseFont = true;
            this.txtReceiptPriceSum.Properties.Appearance.Options.UseForeColor = true;
            this.txtReceiptPriceSum.Properties.Appearance.Options.UseTextOptions = true;
            this.txtReceiptPriceSum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtReceiptPriceSum.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.txtReceiptPriceSum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtReceiptPriceSum.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtReceiptPriceSum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtReceiptPriceSum.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtReceiptPriceSum.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtReceiptPriceSum.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtReceiptPriceSum.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtReceiptPriceSum.Properties.AutoHeight = false;
            this.txtReceiptPriceSum.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtReceiptPriceSum.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtReceiptPriceSum.Properties.MaskSettings.Set("mask", "n0");
            this.txtReceiptPriceSum.Properties.ReadOnly = true;
            this.txtReceiptPriceSum.Size = new System.Drawing.Size(93, 24);
            this.txtReceiptPriceSum.TabIndex = 1206;
            this.txtReceiptPriceSum.Tag = "";
            this.txtReceiptPriceSum.Visible = false;

            // 
            // txtTreatPriceSum
            // 
            this.txtTreatPriceSum.EditValue = "0";
            this.txtTreatPriceSum.Location = new System.Drawing.Point(414, 8);
            this.txtTreatPriceSum.Margin = new System.Windows.Forms.Padding(4);
            this.txtTreatPriceSum.Name = "txtTreatPriceSum";
            this.txtTreatPriceSum.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTreatPriceSum.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtTreatPriceSum.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTreatPriceSum.Properties.Appearance.Options.UseBackColor = true;
            this.txtTreatPriceSum.Properties.Appearance.Options.UseFont = true;
            this.txtTreatPriceSum.Properties.Appearance.Options.UseForeColor = true;
            this.txtTreatPriceSum.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTreatPriceSum.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTreatPriceSum.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.txtTreatPriceSum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtTreatPriceSum.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtTreatPriceSum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTreatPriceSum.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtTreatPriceSum.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.txtTreatPriceSum.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtTreatPriceSum.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtTreatPriceSum.Properties.AutoHeight = false;
            this.txtTreatPriceSum.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTreatPriceSum.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtTreatPriceSum.Properties.MaskSettings.Set("mask", "n0");
            this.txtTreatPriceSum.Properties.ReadOnly = true;
            this.txtTreatPriceSum.Size = new System.Drawing.Size(97, 24);
            this.txtTreatPriceSum.TabIndex = 1205;
            this.txtTreatPriceSum.Tag = "";
            this.txtTreatPriceSum.Visible = false;

            // 
            // btnKiosk
            // 
            this.btnKiosk.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
        }
    }
}
