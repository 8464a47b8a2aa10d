/*
 * Sets layout, styling, field bindings and click handlers for the grids, top tooth panel and
 * bottom panels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.TX
{
    public partial class CreatePerioChart : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart5()
        {
            this.colPerio41.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio41.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio41.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio41.AppearanceCell.Options.UseBackColor = true;
            this.colPerio41.AppearanceCell.Options.UseFont = true;
            this.colPerio41.AppearanceCell.Options.UseForeColor = true;
            this.colPerio41.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio41.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio41.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio41.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio41.AppearanceHeader.Options.UseFont = true;
            this.colPerio41.Caption = "gridColumn41";
            this.colPerio41.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio41.FieldName = "Perio41";
            this.colPerio41.MinWidth = 21;
            this.colPerio41.Name = "colPerio41";
            this.colPerio41.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio41.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio41.Visible = true;
            this.colPerio41.VisibleIndex = 41;
            this.colPerio41.Width = 22;
            this.colPerio42.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio42.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio42.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio42.AppearanceCell.Options.UseBackColor = true;
            this.colPerio42.AppearanceCell.Options.UseFont = true;
            this.colPerio42.AppearanceCell.Options.UseForeColor = true;
            this.colPerio42.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio42.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio42.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio42.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio42.AppearanceHeader.Options.UseFont = true;
            this.colPerio42.Caption = "gridColumn42";
            this.colPerio42.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio42.FieldName = "Perio42";
            this.colPerio42.MinWidth = 21;
            this.colPerio42.Name = "colPerio42";
            this.colPerio42.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio42.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio42.Visible = true;
            this.colPerio42.VisibleIndex = 42;
            this.colPerio42.Width = 22;
            this.colPerio43.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio43.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio43.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio43.AppearanceCell.Options.UseBackColor = true;
            this.colPerio43.AppearanceCell.Options.UseFont = true;
            this.colPerio43.AppearanceCell.Options.UseForeColor = true;
            this.colPerio43.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio43.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio43.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio43.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio43.AppearanceHeader.Options.UseFont = true;
            this.colPerio43.Caption = "gridColumn43";
            this.colPerio43.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio43.FieldName = "Perio43";
            this.colPerio43.MinWidth = 21;
            this.colPerio43.Name = "colPerio43";
            this.colPerio43.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio43.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio43.Visible = true;
            this.colPerio43.VisibleIndex = 43;
            this.colPerio43.Width = 22;
            this.colPerio44.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio44.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio44.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio44.AppearanceCell.Options.UseBackColor = true;
            this.colPerio44.AppearanceCell.Options.UseFont = true;
            this.colPerio44.AppearanceCell.Options.UseForeColor = true;
            this.colPerio44.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio44.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio44.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio44.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio44.AppearanceHeader.Options.UseFont = true;
            this.colPerio44.Caption = "gridColumn44";
            this.colPerio44.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio44.FieldName = "Perio44";
            this.colPerio44.MinWidth = 21;
            this.colPerio44.Name = "colPerio44";
            this.colPerio44.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio44.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio44.Visible = true;
            this.colPerio44.VisibleIndex = 44;
            this.colPerio44.Width = 22;
            this.colPerio45.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio45.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio45.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio45.AppearanceCell.Options.UseBackColor = true;
            this.colPerio45.AppearanceCell.Options.UseFont = true;
            this.colPerio45.AppearanceCell.Options.UseForeColor = true;
            this.colPerio45.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio45.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio45.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio45.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio45.AppearanceHeader.Options.UseFont = true;
            this.colPerio45.Caption = "gridColumn45";
            this.colPerio45.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio45.FieldName = "Perio45";
            this.colPerio45.MinWidth = 21;
            this.colPerio45.Name = "colPerio45";
            this.colPerio45.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio45.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio45.Visible = true;
            this.colPerio45.VisibleIndex = 45;
            this.colPerio45.Width = 22;
            this.colPerio46.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio46.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio46.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio46.AppearanceCell.Options.UseBackColor = true;
            this.colPerio46.AppearanceCell.Options.UseFont = true;
            this.colPerio46.AppearanceCell.Options.UseForeColor = true;
            this.colPerio46.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio46.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio46.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio46.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio46.AppearanceHeader.Options.UseFont = true;
            this.colPerio46.Caption = "gridColumn46";
            this.colPerio46.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio46.FieldName = "Perio46";
            this.colPerio46.MinWidth = 21;
            this.colPerio46.Name = "colPerio46";
            this.colPerio46.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio46.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio46.Visible = true;
            this.colPerio46.VisibleIndex = 46;
            this.colPerio46.Width = 22;
            this.colPerio47.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio47.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio47.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio47.AppearanceCell.Options.UseBackColor = true;
            this.colPerio47.AppearanceCell.Options.UseFont = true;
            this.colPerio47.AppearanceCell.Options.UseForeColor = true;
            this.colPerio47.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio47.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio47.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio47.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio47.AppearanceHeader.Options.UseFont = true;
            this.colPerio47.Caption = "gridColumn47";
            this.colPerio47.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio47.FieldName = "Perio47";
            this.colPerio47.MinWidth = 21;
            this.colPerio47.Name = "colPerio47";
            this.colPerio47.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio47.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio47.Visible = true;
            this.colPerio47.VisibleIndex = 47;
            this.colPerio47.Width = 22;
            this.colPerio48.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio48.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio48.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio48.AppearanceCell.Options.UseBackColor = true;
            this.colPerio48.AppearanceCell.Options.UseFont = true;
            this.colPerio48.AppearanceCell.Options.UseForeColor = true;
            this.colPerio48.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio48.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio48.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio48.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio48.AppearanceHeader.Options.UseFont = true;
            this.colPerio48.Caption = "gridColumn48";
            this.colPerio48.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio48.FieldName = "Perio48";
            this.colPerio48.MinWidth = 21;
            this.colPerio48.Name = "colPerio48";
            this.colPerio48.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio48.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio48.Visible = true;
            this.colPerio48.VisibleIndex = 48;
            this.colPerio48.Width = 22;
            this.gridColumn125.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn125.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn125.AppearanceCell.Options.UseFont = true;
            this.gridColumn125.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn125.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn125.AppearanceHeader.Options.UseFont = true;
            this.gridColumn125.Caption = "Code [코드가 뒤에있는건 포커스 숨기기용도 같이 쓰기 위해]";
            this.gridColumn125.FieldName = "Code";
            this.gridColumn125.Name = "gridColumn125";
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.repositoryItemCheckEdit1.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.repositoryItemCheckEdit1.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Gainsboro;
            this.repositoryItemCheckEdit1.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Gainsboro;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueGrayed = "";
            this.repositoryItemCheckEdit1.ValueUnchecked = "";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle2;
            this.repositoryItemCheckEdit2.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Blue;
            this.repositoryItemCheckEdit2.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Gainsboro;
            this.repositoryItemCheckEdit2.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Gainsboro;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "";
            // 
            // pnlTeeth
            // 
            this.pnlTeeth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTeeth.Controls.Add(this.btnPlusThree);
            this.pnlTeeth.Controls.Add(this.btnPlusTwo);
            this.pnlTeeth.Controls.Add(this.btnPlusOne);
            this.pnlTeeth.Controls.Add(this.btnMinus);
            this.pnlTeeth.Controls.Add(this.grdTeeth);
            this.pnlTeeth.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTeeth.Location = new System.Drawing.Point(0, 0);
            this.pnlTeeth.Name = "pnlTeeth";
            this.pnlTeeth.Size = new System.Drawing.Size(1248, 82);
            this.pnlTeeth.TabIndex = 0;
            // 
            // btnPlusThree
            // 
            this.btnPlusThree.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnPlusThree.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(75)))), ((int)(((byte)(149)))));
            this.btnPlusThree.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPlusThree.Appearance.Options.UseBackColor = true;
            this.btnPlusThree.Appearance.Options.UseBorderColor = true;
            this.btnPlusThree.Appearance.Options.UseFont = true;
            this.btnPlusThree.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPlusThree.Location = new System.Drawing.Point(40, 34);
            this.btnPlusThree.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnPlusThree.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnPlusThree.Name = "btnPlusThree";
            this.btnPlusThree.Size = new System.Drawing.Size(37, 26);
            this.btnPlusThree.TabIndex = 5;
            this.btnPlusThree.Text = "+++";
            this.btnPlusThree.Click += new System.EventHandler(this.btnPlusThree_Click);
            // 
            // btnPlusTwo
            // 
            this.btnPlusTwo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnPlusTwo.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(75)))), ((int)(((byte)(149)))));
            this.btnPlusTwo.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPlusTwo.Appearance.Options.UseBackColor = true;
            this.btnPlusTwo.Appearance.Options.UseBorderColor = true;
            this.btnPlusTwo.Appearance.Options.UseFont = true;
            this.btnPlusTwo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPlusTwo.Location = new System.Drawing.Point(1, 34);
            this.btnPlusTwo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnPlusTwo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnPlusTwo.Name = "btnPlusTwo";
            this.btnPlusTwo.Size = new System.Drawing.Size(37, 26);
            this.btnPlusTwo.TabIndex = 6;
            this.btnPlusTwo.Text = "++";
            this.btnPlusTwo.Click += new System.EventHandler(this.btnPlusTwo_Click);
            // 
            // btnPlusOne
            // 
            this.btnPlusOne.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnPlusOne.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(75)))), ((int)(((byte)(149)))));
            this.btnPlusOne.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPlusOne.Appearance.Options.UseBackColor = true;
            this.btnPlusOne.Appearance.Options.UseBorderColor = true;
            this.btnPlusOne.Appearance.Options.UseFont = true;
            this.btnPlusOne.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPlusOne.Location = new System.Drawing.Point(40, 5);
            this.btnPlusOne.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnPlusOne.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnPlusOne.Name = "btnPlusOne";
            this.btnPlusOne.Size = new System.Drawing.Size(37, 26);
            this.btnPlusOne.TabIndex = 7;
            this.btnPlusOne.Text = "+";
            this.btnPlusOne.Click += new System.EventHandler(this.btnPlusOne_Click);
            // 
            // btnMinus
            // 
            this.btnMinus.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnMinus.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(75)))), ((int)(((byte)(149)))));
            this.btnMinus.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMinus.Appearance.Options.UseBackColor = true;
            this.btnMinus.Appearance.Options.UseBorderColor = true;
            this.btnMinus.Appearance.Options.UseFont = true;
            this.btnMinus.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnMinus.Location = new System.Drawing.Point(1, 5);
            this.btnMinus.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnMinus.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(37, 26);
            this.btnMinus.TabIndex = 8;
            this.btnMinus.Text = "-";
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // grdTeeth
            // 
            this.grdTeeth.Dock = System.Windows.Forms.DockStyle.Right;
            this.grdTeeth.Location = new System.Drawing.Point(83, 0);
            this.grdTeeth.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.grdTeeth.MainView = this.grdTeethView;
            this.grdTeeth.Name = "grdTeeth";
            this.grdTeeth.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit3});
            this.grdTeeth.Size = new System.Drawing.Size(1163, 80);
            this.grdTeeth.TabIndex = 0;
            this.grdTeeth.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdTeethView});
            // 
            // grdTeethView
            // 
            this.grdTeethView.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.grdTeethView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdTeethView.Appearance.Row.Options.UseTextOptions = true;
            this.grdTeethView.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grdTeethView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTTitle,
            this.colTeeth1,
            this.colTeeth2,
            this.colTeeth3,
            this.colTeeth4,
            this.colTeeth5,
            this.colTeeth6,
            this.colTeeth7,
            this.colTeeth8,
            this.colTeeth9,
            this.colTeeth10,
            this.colTeeth11,
            this.colTeeth12,
            this.colTeeth13,
            this.colTeeth14,
            this.colTeeth15,
            this.colTeeth16,
            this.gridColumn123});
            this.grdTeethView.GridControl = this.grdTeeth;
            this.grdTeethView.Name = "grdTeethView";
            this.grdTeethView.OptionsBehavior.SmartVertScrollBar = false;
            this.grdTeethView.OptionsNavigation.AutoMoveRowFocus = false;
            this.grdTeethView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdTeethView.OptionsView.ColumnAutoWidth = false;
            this.grdTeethView.OptionsView.ShowColumnHeaders = false;
            this.grdTeethView.OptionsView.ShowGroupPanel = false;
            this.grdTeethView.OptionsView.ShowIndicator = false;
            this.grdTeethView.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            this.grdTeethView.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.grdTeethView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdTeethView_CellValueChanged);
            this.grdTeethView.GotFocus += new System.EventHandler(this.grdTeethView_GotFocus);
            // 
            // colTTitle
            // 
            this.colTTitle.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTTitle.AppearanceCell.Options.UseFont = true;
            this.colTTitle.AppearanceCell.Options.UseTextOptions = true;
            this.colTTitle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTTitle.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTTitle.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colTTitle.AppearanceHeader.Options.UseFont = true;
            this.colTTitle.AppearanceHeader.Options.UseTextOptions = true;
            this.colTTitle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTTitle.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTTitle.Caption = "Code 이름";
            this.colTTitle.FieldName = "Gubun";
            this.colTTitle.Name = "colTTitle";
            this.colTTitle.OptionsColumn.AllowEdit = false;
            this.colTTitle.OptionsColumn.AllowFocus = false;
            this.colTTitle.Visible = true;
            this.colTTitle.VisibleIndex = 0;
            this.colTTitle.Width = 103;
            // 
            // colTeeth1
            // 
            this.colTeeth1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colTeeth1.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTeeth1.AppearanceCell.Options.UseBackColor = true;
            this.colTeeth1.AppearanceCell.Options.UseFont = true;
            this.colTeeth1.AppearanceCell.Options.UseTextOptions = true;
            this.colTeeth1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTeeth1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTeeth1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colTeeth1.AppearanceHeader.Options.UseFont = true;
            this.colTeeth1.Caption = "gridColumn51";
            this.colTeeth1.ColumnEdit = this.repositoryItemTextEdit3;
            this.colTeeth1.FieldName = "Tooth1";
            this.colTeeth1.Name = "colTeeth1";
            this.colTeeth1.Visible = true;
            this.colTeeth1.VisibleIndex = 1;
            this.colTeeth1.Width = 66;
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // colTeeth2
            // 
            this.colTeeth2.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colTeeth2.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTeeth2.AppearanceCell.Options.UseBackColor = true;
            this.colTeeth2.AppearanceCell.Options.UseFont = true;
            this.colTeeth2.AppearanceCell.Options.UseTextOptions = true;
            this.colTeeth2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTeeth2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTeeth2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colTeeth2.AppearanceHeader.Options.UseFont = true;
            this.colTeeth2.Caption = "gridColumn52";
            this.colTeeth2.ColumnEdit = this.repositoryItemTextEdit3;
            this.colTeeth2.FieldName = "Tooth2";
            this.colTeeth2.Name = "colTeeth2";
            this.colTeeth2.Visible = true;
            this.colTeeth2.VisibleIndex = 2;
            this.colTeeth2.Width = 66;
            // 
            // colTeeth3
            // 
            this.colTeeth3.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colTeeth3.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTeeth3.AppearanceCell.Options.UseBackColor = true;
            this.colTeeth3.AppearanceCell.Options.UseFont = true;
            this.colTeeth3.AppearanceCell.Options.UseTextOptions = true;
            this.colTeeth3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTeeth3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTeeth3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colTeeth3.AppearanceHeader.Options.UseFont = true;
            this.colTeeth3.Caption = "gridColumn53";
            this.colTeeth3.ColumnEdit = this.repositoryItemTextEdit3;
            this.colTeeth3.FieldName = "Tooth3";
            this.colTeeth3.Name = "colTeeth3";
            this.colTeeth3.Visible = true;
            this.colTeeth3.VisibleIndex = 3;
            this.colTeeth3.Width = 66;
            // 
            // colTeeth4
            // 
            this.colTeeth4.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colTeeth4.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTeeth4.AppearanceCell.Options.UseBackColor = true;
            this.colTeeth4.AppearanceCell.Options.UseFont = true;
            this.colTeeth4.AppearanceCell.Options.UseTextOptions = true;
            this.colTeeth4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTeeth4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTeeth4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colTeeth4.AppearanceHeader.Options.UseFont = true;
            this.colTeeth4.Caption = "gridColumn54";
            this.colTeeth4.ColumnEdit = this.repositoryItemTextEdit3;
            this.colTeeth4.FieldName = "Tooth4";
            this.colTeeth4.Name = "colTeeth4";
            this.colTeeth4.Visible = true;
            this.colTeeth4.VisibleIndex = 4;
            this.colTeeth4.Width = 66;
            // 
            // colTeeth5
            // 
            this.colTeeth5.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colTeeth5.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTeeth5.AppearanceCell.Options.UseBackColor = true;
            this.colTeeth5.AppearanceCell.Options.UseFont = true;
            this.colTeeth5.AppearanceCell.Options.UseTextOptions = true;
            this.colTeeth5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTeeth5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTeeth5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colTeeth5.AppearanceHeader.Options.UseFont = true;
            this.colTeeth5.Caption = "gridColumn55";
            this.colTeeth5.ColumnEdit = this.repositoryItemTextEdit3;
            this.colTeeth5.FieldName = "Tooth5";
            this.colTeeth5.Name = "colTeeth5";
            this.colTeeth5.Visible = true;
            this.colTeeth5.VisibleIndex = 5;
            this.colTeeth5.Width = 66;
            // 
            // colTeeth6
            // 
            this.colTeeth6.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colTeeth6.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTeeth6.AppearanceCell.Options.UseBackColor = true;
            this.colTeeth6.AppearanceCell.Options.UseFont = true;
            this.colTeeth6.AppearanceCell.Options.UseTextOptions = true;
            this.colTeeth6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTeeth6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTeeth6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colTeeth6.AppearanceHeader.Options.UseFont = true;
            this.colTeeth6.Caption = "gridColumn56";
            this.colTeeth6.ColumnEdit = this.repositoryItemTextEdit3;
            this.colTeeth6.FieldName = "Tooth6";
            this.colTeeth6.Name = "colTeeth6";
            this.colTeeth6.Visible = true;
            this.colTeeth6.VisibleIndex = 6;
            this.colTeeth6.Width = 66;
            // 
            // colTeeth7
            // 
            this.colTeeth7.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colTeeth7.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTeeth7.AppearanceCell.Options.UseBackColor = true;
            this.colTeeth7.AppearanceCell.Options.UseFont = true;
            this.colTeeth7.AppearanceCell.Options.UseTextOptions = true;
            this.colTeeth7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTeeth7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTeeth7.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colTeeth7.AppearanceHeader.Options.UseFont = true;
            this.colTeeth7.Caption = "gridColumn57";
            this.colTeeth7.ColumnEdit = this.repositoryItemTextEdit3;
            this.colTeeth7.FieldName = "Tooth7";
            this.colTeeth7.Name = "colTeeth7";
            this.colTeeth7.Visible = true;
            this.colTeeth7.VisibleIndex = 7;
            this.colTeeth7.Width = 66;
            // 
            // colTeeth8
            // 
            this.colTeeth8.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colTeeth8.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTeeth8.AppearanceCell.Options.UseBackColor = true;
            this.colTeeth8.AppearanceCell.Options.UseFont = true;
            this.colTeeth8.AppearanceCell.Options.UseTextOptions = true;
            this.colTeeth8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTeeth8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTeeth8.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colTeeth8.AppearanceHeader.Options.UseFont = true;
            this.colTeeth8.Caption = "gridColumn58";
            this.colTeeth8.ColumnEdit = this.repositoryItemTextEdit3;
            this.colTeeth8.FieldName = "Tooth8";
            this.colTeeth8.Name = "colTeeth8";
            this.colTeeth8.Visible = true;
            this.colTeeth8.VisibleIndex = 8;
            this.colTeeth8.Width = 66;
            // 
            // colTeeth9
            // 
            this.colTeeth9.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colTeeth9.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTeeth9.AppearanceCell.Options.UseBackColor = true;
            this.colTeeth9.AppearanceCell.Options.UseFont = true;
            this.colTeeth9.AppearanceCell.Options.UseTextOptions = true;
            this.colTeeth9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTeeth9.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTeeth9.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colTeeth9.AppearanceHeader.Options.UseFont = true;
            this.colTeeth9.Caption = "gridColumn59";
            this.colTeeth9.ColumnEdit = this.repositoryItemTextEdit3;
            this.colTeeth9.FieldName = "Tooth9";
            this.colTeeth9.Name = "colTeeth9";
            this.colTeeth9.Visible = true;
            this.colTeeth9.VisibleIndex = 9;
            this.colTeeth9.Width = 66;
            // 
            // colTeeth10
            // 
            this.colTeeth10.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colTeeth10.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTeeth10.AppearanceCell.Options.UseBackColor = true;
            this.colTeeth10.AppearanceCell.Options.UseFont = true;
            this.colTeeth10.AppearanceCell.Options.UseTextOptions = true;
            this.colTeeth10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTeeth10.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTeeth10.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colTeeth10.AppearanceHeader.Options.UseFont = true;
            this.colTeeth10.Caption = "gridColumn60";
            this.colTeeth10.ColumnEdit = this.repositoryItemTextEdit3;
            this.colTeeth10.FieldName = "Tooth10";
            this.colTeeth10.Name = "colTeeth10";
            this.colTeeth10.Visible = true;
            this.colTeeth10.VisibleIndex = 10;
            this.colTeeth10.Width = 66;
            // 
            // colTeeth11
            // 
            this.colTeeth11.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colTeeth11.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTeeth11.AppearanceCell.Options.UseBackColor = true;
            this.colTeeth11.AppearanceCell.Options.UseFont = true;
            this.colTeeth11.AppearanceCell.Options.UseTextOptions = true;
            this.colTeeth11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTeeth11.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTeeth11.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colTeeth11.AppearanceHeader.Options.UseFont = true;
            this.colTeeth11.Caption = "gridColumn61";
            this.colTeeth11.ColumnEdit = this.repositoryItemTextEdit3;
            this.colTeeth11.FieldName = "Tooth11";
            this.colTeeth11.Name = "colTeeth11";
            this.colTeeth11.Visible = true;
            this.colTeeth11.VisibleIndex = 11;
            this.colTeeth11.Width = 66;
            // 
            // colTeeth12
            // 
            this.colTeeth12.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colTeeth12.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTeeth12.AppearanceCell.Options.UseBackColor = true;
            this.colTeeth12.AppearanceCell.Options.UseFont = true;
            this.colTeeth12.AppearanceCell.Options.UseTextOptions = true;
            this.colTeeth12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTeeth12.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTeeth12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colTeeth12.AppearanceHeader.Options.UseFont = true;
            this.colTeeth12.Caption = "gridColumn62";
            this.colTeeth12.ColumnEdit = this.repositoryItemTextEdit3;
            this.colTeeth12.FieldName = "Tooth12";
            this.colTeeth12.Name = "colTeeth12";
            this.colTeeth12.Visible = true;
            this.colTeeth12.VisibleIndex = 12;
            this.colTeeth12.Width = 66;
            // 
            // colTeeth13
            // 
            this.colTeeth13.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colTeeth13.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTeeth13.AppearanceCell.Options.UseBackColor = true;
            this.colTeeth13.AppearanceCell.Options.UseFont = true;
            this.colTeeth13.AppearanceCell.Options.UseTextOptions = true;
            this.colTeeth13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTeeth13.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTeeth13.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colTeeth13.AppearanceHeader.Options.UseFont = true;
            this.colTeeth13.Caption = "gridColumn63";
            this.colTeeth13.ColumnEdit = this.repositoryItemTextEdit3;
            this.colTeeth13.FieldName = "Tooth13";
            this.colTeeth13.Name = "colTeeth13";
            this.colTeeth13.Visible = true;
            this.colTeeth13.VisibleIndex = 13;
            this.colTeeth13.Width = 66;
            // 
            // colTeeth14
            // 
            this.colTeeth14.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colTeeth14.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTeeth14.AppearanceCell.Options.UseBackColor = true;
            this.colTeeth14.AppearanceCell.Options.UseFont = true;
            this.colTeeth14.AppearanceCell.Options.UseTextOptions = true;
            this.colTeeth14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTeeth14.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTeeth14.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colTeeth14.AppearanceHeader.Options.UseFont = true;
            this.colTeeth14.Caption = "gridColumn64";
            this.colTeeth14.ColumnEdit = this.repositoryItemTextEdit3;
            this.colTeeth14.FieldName = "Tooth14";
            this.colTeeth14.Name = "colTeeth14";
            this.colTeeth14.Visible = true;
            this.colTeeth14.VisibleIndex = 14;
            this.colTeeth14.Width = 66;
            // 
            // colTeeth15
            // 
            this.colTeeth15.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colTeeth15.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTeeth15.AppearanceCell.Options.UseBackColor = true;
            this.colTeeth15.AppearanceCell.Options.UseFont = true;
            this.colTeeth15.AppearanceCell.Options.UseTextOptions = true;
            this.colTeeth15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTeeth15.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTeeth15.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colTeeth15.AppearanceHeader.Options.UseFont = true;
            this.colTeeth15.Caption = "gridColumn65";
            this.colTeeth15.ColumnEdit = this.repositoryItemTextEdit3;
            this.colTeeth15.FieldName = "Tooth15";
            this.colTeeth15.Name = "colTeeth15";
            this.colTeeth15.Visible = true;
            this.colTeeth15.VisibleIndex = 15;
            this.colTeeth15.Width = 66;
            // 
            // colTeeth16
            // 
            this.colTeeth16.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colTeeth16.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTeeth16.AppearanceCell.Options.UseBackColor = true;
            this.colTeeth16.AppearanceCell.Options.UseFont = true;
            this.colTeeth16.AppearanceCell.Options.UseTextOptions = true;
            this.colTeeth16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTeeth16.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTeeth16.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colTeeth16.AppearanceHeader.Options.UseFont = true;
            this.colTeeth16.Caption = "gridColumn66";
            this.colTeeth16.ColumnEdit = this.repositoryItemTextEdit3;
            this.colTeeth16.FieldName = "Tooth16";
            this.colTeeth16.Name = "colTeeth16";
            this.colTeeth16.Visible = true;
            this.colTeeth16.VisibleIndex = 16;
            this.colTeeth16.Width = 66;
            // 
            // gridColumn123
            // 
            this.gridColumn123.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn123.AppearanceCell.Options.UseFont = true;
            this.gridColumn123.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn123.AppearanceHeader.Options.UseFont = true;
            this.gridColumn123.Caption = "Code [코드가 뒤에있는건 포커스 숨기기용도 같이 쓰기 위해]";
            this.gridColumn123.FieldName = "Code";
            this.gridColumn123.Name = "gridColumn123";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCallNote);
            this.pnlBottom.Controls.Add(this.txtMemo);
            this.pnlBottom.Controls.Add(this.panel1);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(118, 672);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1248, 148);
            this.pnlBottom.TabIndex = 3;
            // 
            // btnCallNote
            // 
            this.btnCallNote.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.btnCallNote.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnCallNote.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCallNote.Appearance.Options.UseBackColor = true;
            this.btnCallNote.Appearance.Options.UseBorderColor = true;
            this.btnCallNote.Appearance.Options.UseFont = true;
            this.btnCallNote.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCallNote.Location = new System.Drawing.Point(716, 8);
            this.btnCallNote.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnCallNote.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCallNote.Name = "btnCallNote";
            this.btnCallNote.Size = new System.Drawing.Size(50, 130);
            this.btnCallNote.TabIndex = 26;
            this.btnCallNote.Text = "상용구";
            this.btnCallNote.Click += new System.EventHandler(this.btnCallNote_Click);
            // 
            // txtMemo
            // 
            this.txtMemo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Top) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMemo.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtMemo.Location = new System.Drawing.Point(58, 8);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMemo.Properties.Appearance.Options.UseFont = true;
            this.txtMemo.Size = new System.Drawing.Size(652, 130);
            this.txtMemo.TabIndex = 18;
            this.txtMemo.Enter += new System.EventHandler(this.txtMemo_Enter);
            this.txtMemo.Leave += new System.EventHandler(this.txtMemo_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.BtnNum13);
            this.panel1.Controls.Add(this.BtnNum12);
            this.panel1.Controls.Add(this.BtnNum10);
            this.panel1.Controls.Add(this.BtnNum11);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.BtnFocusLeft);
            this.panel1.Controls.Add(this.BtnNumC);
            this.panel1.Controls.Add(this.cBtnDot);
            this.panel1.Controls.Add(this.BtnNum1);
            this.panel1.Controls.Add(this.BtnNum2);
            this.panel1.Controls.Add(this.BtnFocusRight);
            this.panel1.Controls.Add(this.BtnNum4);
            this.panel1.Controls.Add(this.BtnNum0);
            this.panel1.Controls.Add(this.BtnNum3);
            this.panel1.Controls.Add(this.BtnNum9);
            this.panel1.Controls.Add(this.BtnNum7);
            this.panel1.Controls.Add(this.BtnNum8);
            this.panel1.Controls.Add(this.BtnNum5);
            this.panel1.Controls.Add(this.BtnNum6);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(865, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(383, 148);
            this.panel1.TabIndex = 14;
            // 
            // btnClear
            // 
            this.btnClear.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.btnClear.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
        }
    }
}
