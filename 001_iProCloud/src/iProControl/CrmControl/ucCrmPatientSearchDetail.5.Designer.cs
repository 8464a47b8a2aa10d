using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Drawing;

namespace iProCloud.iProControl.CrmControl
{
    public partial class ucCrmPatientSearchDetail : UserControl
    {
        #region 내역 컨트롤

        public PanelControl pnl_Overlap;
        public GridControl GrdOverlap;
        public GridView GrdOverlapView;
        public DevExpress.XtraGrid.Columns.GridColumn ColChk;
        public GridColumn      ColChartID;
        public GridColumn      ColName;
        public GridColumn      ColGender;
        public GridColumn      ColCellPhone;
        public GridColumn      ColHphone;
        public GridColumn      ColRowNumber;
        public GridColumn      ColBirth;
        public SimpleButton    BtnOverlapOneCheck;
        public SimpleButton    BtnOverlapClose;
        public SimpleButton    BtnOverlapOK;
        public CheckEdit       ChkSeq;
        public GridColumn      ColIdx;
        public GridColumn      ColDays;
        public GridColumn      ColSuwonZ;
        public GridColumn      ColSuwonI;
        public GridColumn      ColPatientSMS;
        public GridColumn      ColAppSMS;
        public GridColumn      ColReSMS;
        public GridColumn      ColSeq;
        public GridColumn gridColumn53;
        public GridColumn gridColumn59;
        public GridColumn gridColumn60;
        public GridColumn gridColumn13;
        public GridColumn gridColumn54;
        public GridColumn gridColumn38;
        public GridColumn gridColumn12;
        public GridColumn gridColumn61;
        public GridColumn gridColumn62;
        public GridColumn ColReChart;
        public GridColumn ColAgreement;

        #endregion

        #region 부분 Design
        private void InitializeComponentPart8()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.chkReSearch.Properties.ValueChecked = "Y";
            this.chkReSearch.Properties.ValueUnchecked = "N";
            this.chkReSearch.Size = new System.Drawing.Size(112, 27);
            this.chkReSearch.TabIndex = 7;
            this.chkReSearch.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            this.chkReSearch.MouseHover += new System.EventHandler(this.chkReSearch_MouseHover);
            // 
            // grdSearch
            // 
            this.grdSearch.ContextMenuStrip = this.contextMenuStrip1;
            this.grdSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSearch.Location = new System.Drawing.Point(0, 258);
            this.grdSearch.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdSearch.MainView = this.grdSearchView;
            this.grdSearch.Name = "grdSearch";
            this.grdSearch.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rtchk});
            this.grdSearch.Size = new System.Drawing.Size(1212, 330);
            this.grdSearch.TabIndex = 3;
            this.grdSearch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdSearchView});        

            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.item_Patient,
            this.item_Recall,
            this.item_Happy,
            this.item_Customer,
            this.item_SMS
            });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(154, 124);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // item_Patient
            // 
            this.item_Patient.Name = "item_Patient";
            this.item_Patient.Size = new System.Drawing.Size(153, 24);
            this.item_Patient.Text = "환자선택";
            this.item_Patient.Click += new System.EventHandler(this.item_Click);
            // 
            // item_Recall
            // 
            this.item_Recall.Name = "item_Recall";
            this.item_Recall.Size = new System.Drawing.Size(153, 24);
            this.item_Recall.Text = "리콜";
            this.item_Recall.Click += new System.EventHandler(this.item_Click);
            // 
            // item_Happy
            // 
            this.item_Happy.Name = "item_Happy";
            this.item_Happy.Size = new System.Drawing.Size(153, 24);
            this.item_Happy.Text = "해피콜";
            this.item_Happy.Click += new System.EventHandler(this.item_Click);
            // 
            // item_Customer
            // 
            this.item_Customer.Name = "item_Customer";
            this.item_Customer.Size = new System.Drawing.Size(153, 24);
            this.item_Customer.Text = "고객신문고";
            this.item_Customer.Click += new System.EventHandler(this.item_Click);
            // 
            // item_SMS
            // 
            this.item_SMS.Name = "item_SMS";
            this.item_SMS.Size = new System.Drawing.Size(153, 24);
            this.item_SMS.Text = "SMS";
            this.item_SMS.Click += new System.EventHandler(this.item_Click);
            this.grdSearchView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(246)))));
            this.grdSearchView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdSearchView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdSearchView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdSearchView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(246)))));
            this.grdSearchView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdSearchView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdSearchView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdSearchView.ColumnPanelRowHeight = 35;
            this.grdSearchView.GridControl = this.grdSearch;
            this.grdSearchView.Name = "grdSearchView";
            this.grdSearchView.OptionsMenu.EnableFooterMenu = false;
            this.grdSearchView.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdSearchView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdSearchView.OptionsView.ColumnAutoWidth = false;
            this.grdSearchView.OptionsView.ShowGroupPanel = false;
            this.grdSearchView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdSearchView_CustomDrawRowIndicator);
            this.grdSearchView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdSearchView_CustomDrawCell);
            this.grdSearchView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdSearchView_KeyUp);
            this.grdSearchView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdSearchView_MouseDown);
            this.grdSearchView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdSearchView_MouseUp);
            this.grdSearchView.Click += new System.EventHandler(this.grdSearchView_Click);
            this.grdSearchView.DoubleClick += new System.EventHandler(this.grdSearchView_DoubleClick);
            // 
            // rtchk
            // 
            this.rtchk.AutoHeight = false;
            this.rtchk.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.rtchk.Name = "rtchk";
            this.rtchk.ValueChecked = "Y";
            this.rtchk.ValueUnchecked = "N";
            this.rtchk.CheckedChanged += new System.EventHandler(this.rtchk_CheckedChanged);
            // 
            // pnlOutput
            // 
            this.pnlOutput.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlOutput.Controls.Add(this.prgT00);
            this.pnlOutput.Controls.Add(this.pnl_Overlap);
            this.pnlOutput.Controls.Add(this.grdSearch);
            this.pnlOutput.Controls.Add(this.panelControl11);
            this.pnlOutput.Controls.Add(this.pnlSearchCondition);
            this.pnlOutput.Controls.Add(this.tabMsgGubun);
            this.pnlOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOutput.Location = new System.Drawing.Point(0, 0);
            this.pnlOutput.Name = "pnlOutput";
            this.pnlOutput.Size = new System.Drawing.Size(1212, 588);
            this.pnlOutput.TabIndex = 4;
            // 
            // pnl_Overlap
            // 
            this.pnl_Overlap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Overlap.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pnl_Overlap.Controls.Add(this.GrdOverlap);
            this.pnl_Overlap.Controls.Add(this.BtnOverlapOneCheck);
            this.pnl_Overlap.Controls.Add(this.BtnOverlapOK);
            this.pnl_Overlap.Controls.Add(this.BtnOverlapClose);
            this.pnl_Overlap.Location = new System.Drawing.Point(399, 263);
            this.pnl_Overlap.Name = "pnl_Overlap";
            this.pnl_Overlap.Size = new System.Drawing.Size(561, 344);
            this.pnl_Overlap.TabIndex = 4;
            this.pnl_Overlap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl_Overlap_MouseDown);
            this.pnl_Overlap.MouseLeave += new System.EventHandler(this.pnl_Overlap_MouseLeave);
            this.pnl_Overlap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_Overlap_MouseMove);
            this.pnl_Overlap.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnl_Overlap_MouseUp);
            // 
            // GrdOverlap
            // 
            this.GrdOverlap.Dock = System.Windows.Forms.DockStyle.Top;
            gridLevelNode1.RelationName = "Level1";
            this.GrdOverlap.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GrdOverlap.Location = new System.Drawing.Point(2, 2);
            this.GrdOverlap.MainView = this.GrdOverlapView;
            this.GrdOverlap.Name = "GrdOverlap";
            this.GrdOverlap.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.GrdOverlap.Size = new System.Drawing.Size(557, 306);
            this.GrdOverlap.TabIndex = 0;
            this.GrdOverlap.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GrdOverlapView});
            // 
            // GrdOverlapView
            // 
            this.GrdOverlapView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(246)))));
            this.GrdOverlapView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.GrdOverlapView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.GrdOverlapView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.GrdOverlapView.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(236)))));
            this.GrdOverlapView.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(209)))), ((int)(((byte)(241)))));
            this.GrdOverlapView.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(236)))));
            this.GrdOverlapView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.DarkBlue;
            this.GrdOverlapView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.GrdOverlapView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.GrdOverlapView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.GrdOverlapView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(246)))));
            this.GrdOverlapView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.GrdOverlapView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.GrdOverlapView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.GrdOverlapView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.GrdOverlapView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColChk,
            this.ColChartID,
            this.ColName,
            this.gridColumn52,
            this.ColRowNumber,
            this.gridColumn59,
            this.gridColumn60,
            this.gridColumn13,
            this.gridColumn54,
            this.gridColumn38,
            this.gridColumn12,
            });
            this.GrdOverlapView.GridControl = this.GrdOverlap;
            this.GrdOverlapView.IndicatorWidth = 25;
            this.GrdOverlapView.Name = "GrdOverlapView";
            this.GrdOverlapView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.GrdOverlapView.OptionsFilter.AllowFilterEditor = false;
            this.GrdOverlapView.OptionsFilter.AllowMRUFilterList = false;
            this.GrdOverlapView.OptionsFilter.ColumnFilterPopupMaxRecordsCount = 0;
            this.GrdOverlapView.OptionsFilter.ColumnFilterPopupRowCount = 4;
            this.GrdOverlapView.OptionsFilter.MRUColumnFilterListCount = 0;
            this.GrdOverlapView.OptionsFilter.MRUFilterListCount = 0;
            this.GrdOverlapView.OptionsFilter.MRUFilterListPopupCount = 0;
            this.GrdOverlapView.OptionsMenu.EnableColumnMenu = false;
            this.GrdOverlapView.OptionsView.ColumnAutoWidth = false;
            this.GrdOverlapView.OptionsView.ShowGroupPanel = false;
            this.GrdOverlapView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdSearchView_CustomDrawRowIndicator);
            // 
            // ColChk
            // 
            this.ColChk.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColChk.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColChk.AppearanceCell.Options.UseFont = true;
            this.ColChk.AppearanceCell.Options.UseForeColor = true;
            this.ColChk.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.ColChk.AppearanceHeader.Options.UseFont = true;
            this.ColChk.Caption = " ";
            this.ColChk.ColumnEdit = this.repositoryItemCheckEdit1;
            this.ColChk.FieldName = "Chk";
            this.ColChk.Name = "ColChk";
            this.ColChk.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ColChk.OptionsColumn.AllowMove = false;
            this.ColChk.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ColChk.OptionsFilter.AllowFilter = false;
            this.ColChk.Visible = true;
            this.ColChk.VisibleIndex = 0;
            this.ColChk.Width = 20;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(236)))));
            this.repositoryItemCheckEdit1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(209)))), ((int)(((byte)(241)))));
            this.repositoryItemCheckEdit1.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(192)))), ((int)(((byte)(236)))));
            this.repositoryItemCheckEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemCheckEdit1.Appearance.Options.UseBorderColor = true;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repositoryItemCheckEdit1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.repositoryItemCheckEdit1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "Y";
            this.repositoryItemCheckEdit1.ValueUnchecked = "N";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // ColChartID
            // 
            this.ColChartID.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColChartID.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColChartID.AppearanceCell.Options.UseFont = true;
            this.ColChartID.AppearanceCell.Options.UseForeColor = true;
            this.ColChartID.AppearanceCell.Options.UseTextOptions = true;
            this.ColChartID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColChartID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColChartID.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.ColChartID.AppearanceHeader.Options.UseFont = true;
            this.ColChartID.AppearanceHeader.Options.UseTextOptions = true;
            this.ColChartID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColChartID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColChartID.Caption = "차트번호";
            this.ColChartID.FieldName = "ChartID";
            this.ColChartID.Name = "ColChartID";
            this.ColChartID.OptionsColumn.AllowEdit = false;
            this.ColChartID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ColChartID.OptionsColumn.AllowMove = false;
            this.ColChartID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ColChartID.OptionsFilter.AllowFilter = false;
            this.ColChartID.Visible = true;
            this.ColChartID.VisibleIndex = 1;
            this.ColChartID.Width = 100;
            // 
            // ColName
            // 
            this.ColName.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColName.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColName.AppearanceCell.Options.UseFont = true;
            this.ColName.AppearanceCell.Options.UseForeColor = true;
            this.ColName.AppearanceCell.Options.UseTextOptions = true;
            this.ColName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColName.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.ColName.AppearanceHeader.Options.UseFont = true;
            this.ColName.AppearanceHeader.Options.UseTextOptions = true;
            this.ColName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColName.Caption = "환자이름";
            this.ColName.FieldName = "Name";
            this.ColName.Name = "ColName";
            this.ColName.OptionsColumn.AllowEdit = false;
            this.ColName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ColName.OptionsColumn.AllowMove = false;
            this.ColName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ColName.OptionsFilter.AllowFilter = false;
            this.ColName.Visible = true;
            this.ColName.VisibleIndex = 2;
            this.ColName.Width = 80;
            // 
            // gridColumn52
            // 
            this.gridColumn52.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn52.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn52.AppearanceCell.Options.UseFont = true;
            this.gridColumn52.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn52.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn52.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn52.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn52.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn52.AppearanceHeader.Options.UseFont = true;
            this.gridColumn52.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn52.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn52.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn52.Caption = "휴대전화";
            this.gridColumn52.FieldName = "CellPhone";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.OptionsColumn.AllowEdit = false;
            this.gridColumn52.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn52.OptionsColumn.AllowMove = false;
            this.gridColumn52.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn52.OptionsFilter.AllowFilter = false;
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 3;
            this.gridColumn52.Width = 95;
            // 
            // ColRowNumber
            // 
            this.ColRowNumber.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColRowNumber.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColRowNumber.AppearanceCell.Options.UseFont = true;
            this.ColRowNumber.AppearanceCell.Options.UseForeColor = true;
            this.ColRowNumber.AppearanceCell.Options.UseTextOptions = true;
            this.ColRowNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColRowNumber.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColRowNumber.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.ColRowNumber.AppearanceHeader.Options.UseFont = true;
            this.ColRowNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.ColRowNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColRowNumber.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColRowNumber.Caption = "RowNumber(Hidden)";
            this.ColRowNumber.FieldName = "RowNumber";
            this.ColRowNumber.Name = "ColRowNumber";
            this.ColRowNumber.OptionsColumn.AllowEdit = false;
            this.ColRowNumber.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ColRowNumber.OptionsColumn.AllowMove = false;
            this.ColRowNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ColRowNumber.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn59
            // 
            this.gridColumn59.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn59.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn59.AppearanceCell.Options.UseFont = true;
            this.gridColumn59.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn59.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn59.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn59.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn59.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn59.AppearanceHeader.Options.UseFont = true;
            this.gridColumn59.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn59.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn59.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn59.Caption = "나이";
            this.gridColumn59.FieldName = "Age";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.OptionsColumn.AllowEdit = false;
            this.gridColumn59.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn59.OptionsColumn.AllowMove = false;
            this.gridColumn59.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn59.OptionsFilter.AllowFilter = false;
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 4;
            this.gridColumn59.Width = 45;
            // 
            // gridColumn60
            // 
            this.gridColumn60.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn60.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn60.AppearanceCell.Options.UseFont = true;
            this.gridColumn60.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn60.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn60.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn60.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn60.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn60.AppearanceHeader.Options.UseFont = true;
            this.gridColumn60.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn60.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn60.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn60.Caption = "성별";
            this.gridColumn60.FieldName = "Gender";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.OptionsColumn.AllowEdit = false;
            this.gridColumn60.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn60.OptionsColumn.AllowMove = false;
            this.gridColumn60.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn60.OptionsFilter.AllowFilter = false;
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 5;
            this.gridColumn60.Width = 45;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn13.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn13.AppearanceCell.Options.UseFont = true;
            this.gridColumn13.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn13.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn13.AppearanceHeader.Options.UseFont = true;
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn13.Caption = "환자";
            this.gridColumn13.FieldName = "PatSMS";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn13.OptionsColumn.AllowMove = false;
            this.gridColumn13.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn13.OptionsFilter.AllowFilter = false;
            this.gridColumn13.ToolTip = "환자SMS 허용";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 6;
            this.gridColumn13.Width = 50;
            // 
            // gridColumn54
            // 
            this.gridColumn54.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn54.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn54.AppearanceCell.Options.UseFont = true;
            this.gridColumn54.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn54.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn54.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn54.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn54.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn54.AppearanceHeader.Options.UseFont = true;
            this.gridColumn54.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn54.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn54.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn54.Caption = "예약";
            this.gridColumn54.FieldName = "AppSMS";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.OptionsColumn.AllowEdit = false;
            this.gridColumn54.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn54.OptionsColumn.AllowMove = false;
            this.gridColumn54.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn54.OptionsFilter.AllowFilter = false;
            this.gridColumn54.ToolTip = "예약SMS 허용";
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 7;
            this.gridColumn54.Width = 50;
            // 
            // gridColumn38
            // 
            this.gridColumn38.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn38.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn38.AppearanceCell.Options.UseFont = true;
            this.gridColumn38.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn38.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn38.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn38.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn38.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn38.AppearanceHeader.Options.UseFont = true;
            this.gridColumn38.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn38.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn38.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn38.Caption = "리콜";
            this.gridColumn38.FieldName = "ReSMS";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowEdit = false;
            this.gridColumn38.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn38.OptionsColumn.AllowMove = false;
            this.gridColumn38.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn38.OptionsFilter.AllowFilter = false;
            this.gridColumn38.ToolTip = "리콜SMS 허용";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 8;
            this.gridColumn38.Width = 50;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn12.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn12.AppearanceCell.Options.UseFont = true;
            this.gridColumn12.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn12.AppearanceHeader.Options.UseFont = true;
            this.gridColumn12.Caption = "Seq";
            this.gridColumn12.FieldName = "Seq";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.OptionsColumn.AllowMove = false;
            this.gridColumn12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.OptionsFilter.AllowFilter = false;
            // 
            // BtnOverlapOneCheck
            // 
            this.BtnOverlapOneCheck.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.BtnOverlapOneCheck.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnOverlapOneCheck.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnOverlapOneCheck.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnOverlapOneCheck.Appearance.Options.UseBackColor = true;
            this.BtnOverlapOneCheck.Appearance.Options.UseBorderColor = true;
            this.BtnOverlapOneCheck.Appearance.Options.UseFont = true;
            this.BtnOverlapOneCheck.Appearance.Options.UseForeColor = true;
            this.BtnOverlapOneCheck.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnOverlapOneCheck.Location = new System.Drawing.Point(3, 311);
            this.BtnOverlapOneCheck.Name = "BtnOverlapOneCheck";
            this.BtnOverlapOneCheck.Size = new System.Drawing.Size(72, 22);
            this.BtnOverlapOneCheck.TabIndex = 1;
            this.BtnOverlapOneCheck.Text = "첫번째선택";
            this.BtnOverlapOneCheck.ToolTip = "중복번호중 조회된 첫번째만 체크한다";
            this.BtnOverlapOneCheck.Click += new System.EventHandler(this.BtnOverlapOneCheck_Click);
            // 
            // BtnOverlapOK
            // 
            this.BtnOverlapOK.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.BtnOverlapOK.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnOverlapOK.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnOverlapOK.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnOverlapOK.Appearance.Options.UseBackColor = true;
            this.BtnOverlapOK.Appearance.Options.UseBorderColor = true;
            this.BtnOverlapOK.Appearance.Options.UseFont = true;
            this.BtnOverlapOK.Appearance.Options.UseForeColor = true;
            this.BtnOverlapOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnOverlapOK.Location = new System.Drawing.Point(168, 311);
            this.BtnOverlapOK.Name = "BtnOverlapOK";
            this.BtnOverlapOK.Size = new System.Drawing.Size(72, 22);
            this.BtnOverlapOK.TabIndex = 2;
            this.BtnOverlapOK.Text = "적용하기";
            this.BtnOverlapOK.Click += new System.EventHandler(this.BtnOverlapOK_Click);
            // 
            // BtnOverlapClose
            // 
            this.BtnOverlapClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.BtnOverlapClose.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnOverlapClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnOverlapClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnOverlapClose.Appearance.Options.UseBackColor = true;
            this.BtnOverlapClose.Appearance.Options.UseBorderColor = true;
            this.BtnOverlapClose.Appearance.Options.UseFont = true;
            this.BtnOverlapClose.Appearance.Options.UseForeColor = true;
            this.BtnOverlapClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnOverlapClose.Location = new System.Drawing.Point(246, 311);
            this.BtnOverlapClose.Name = "BtnOverlapClose";
            this.BtnOverlapClose.Size = new System.Drawing.Size(72, 22);
            this.BtnOverlapClose.TabIndex = 3;
            this.BtnOverlapClose.Text = "닫기";
            this.BtnOverlapClose.Click += new System.EventHandler(this.BtnOverlapClose_Click);
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.chk02ExecuteSend);
            this.panelControl11.Controls.Add(this.panel1);
            this.panelControl11.Controls.Add(this.prgInsInfo);
            this.panelControl11.Controls.Add(this.prgMisuInfo);
            this.panelControl11.Controls.Add(this.prgReInfo);
            this.panelControl11.Controls.Add(this.prgAppInfo);
            this.panelControl11.Controls.Add(this.prgPatInfo);
            this.panelControl11.Controls.Add(this.btnGridClear);
            this.panelControl11.Controls.Add(this.btnTabClear);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl11.Location = new System.Drawing.Point(0, 231);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(1212, 27);
            this.panelControl11.TabIndex = 2;
            // 
            // chk02ExecuteSend
            // 
            this.chk02ExecuteSend.Dock = System.Windows.Forms.DockStyle.Left;
            this.chk02ExecuteSend.EditValue = "N";
            this.chk02ExecuteSend.Location = new System.Drawing.Point(254, 2);
            this.chk02ExecuteSend.Name = "chk02ExecuteSend";
            this.chk02ExecuteSend.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.chk02ExecuteSend.Properties.Appearance.Options.UseFont = true;
            this.chk02ExecuteSend.Properties.Caption = "예약 미이행 전송";
            this.chk02ExecuteSend.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCaption;
            this.chk02ExecuteSend.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chk02ExecuteSend.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chk02ExecuteSend.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chk02ExecuteSend.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chk02ExecuteSend.Properties.ValueChecked = "Y";
            this.chk02ExecuteSend.Properties.ValueUnchecked = "N";
            this.chk02ExecuteSend.Size = new System.Drawing.Size(118, 23);
            this.chk02ExecuteSend.TabIndex = 14;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(245, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(9, 23);
            this.panel1.TabIndex = 15;
            // 
            // prgInsInfo
            // 
            this.prgInsInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.prgInsInfo.Appearance.Options.UseBackColor = true;
            this.prgInsInfo.Caption = "환자 보험정보";
            this.prgInsInfo.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.prgInsInfo.Location = new System.Drawing.Point(1023, 2);
            this.prgInsInfo.Name = "prgInsInfo";
            this.prgInsInfo.ShowDescription = false;
            this.prgInsInfo.Size = new System.Drawing.Size(165, 23);
            this.prgInsInfo.TabIndex = 5;
            this.prgInsInfo.Visible = false;
            // 
            // prgMisuInfo
            // 
            this.prgMisuInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.prgMisuInfo.Appearance.Options.UseBackColor = true;
            this.prgMisuInfo.Caption = "총 미수금";
            this.prgMisuInfo.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.prgMisuInfo.Location = new System.Drawing.Point(852, 3);
            this.prgMisuInfo.Name = "prgMisuInfo";
            this.prgMisuInfo.ShowDescription = false;
            this.prgMisuInfo.Size = new System.Drawing.Size(165, 23);
            this.prgMisuInfo.TabIndex = 5;
            this.prgMisuInfo.Visible = false;
            // 
            // prgReInfo
            // 
            this.prgReInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.prgReInfo.Appearance.Options.UseBackColor = true;
            this.prgReInfo.Caption = "환자 리콜정보";
            this.prgReInfo.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.prgReInfo.Location = new System.Drawing.Point(680, 3);
            this.prgReInfo.Name = "prgReInfo";
            this.prgReInfo.ShowDescription = false;
            this.prgReInfo.Size = new System.Drawing.Size(165, 23);
            this.prgReInfo.TabIndex = 5;
            this.prgReInfo.Visible = false;
            // 
            // prgAppInfo
            // 
            this.prgAppInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.prgAppInfo.Appearance.Options.UseBackColor = true;
            this.prgAppInfo.Caption = "예약정보 동기화";
            this.prgAppInfo.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.prgAppInfo.Location = new System.Drawing.Point(516, 2);
            this.prgAppInfo.Name = "prgAppInfo";
            this.prgAppInfo.ShowDescription = false;
            this.prgAppInfo.Size = new System.Drawing.Size(165, 23);
            this.prgAppInfo.TabIndex = 5;
            this.prgAppInfo.Visible = false;
            // 
            // prgPatInfo
            // 
            this.prgPatInfo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.prgPatInfo.Appearance.Options.UseBackColor = true;
            this.prgPatInfo.Caption = "환자 정보";
            this.prgPatInfo.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.prgPatInfo.Location = new System.Drawing.Point(344, 2);
            this.prgPatInfo.Name = "prgPatInfo";
            this.prgPatInfo.ShowDescription = false;
            this.prgPatInfo.Size = new System.Drawing.Size(165, 23);
            this.prgPatInfo.TabIndex = 5;
            this.prgPatInfo.Visible = false;
            // 
            // btnGridClear
            // 
            this.btnGridClear.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.btnGridClear.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnGridClear.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Bold);
            this.btnGridClear.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnGridClear.Appearance.Options.UseBackColor = true;
            this.btnGridClear.Appearance.Options.UseBorderColor = true;
            this.btnGridClear.Appearance.Options.UseFont = true;
            this.btnGridClear.Appearance.Options.UseForeColor = true;
            this.btnGridClear.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnGridClear.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGridClear.Location = new System.Drawing.Point(124, 2);
            this.btnGridClear.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnGridClear.Name = "btnGridClear";
            this.btnGridClear.Size = new System.Drawing.Size(121, 23);
            this.btnGridClear.TabIndex = 13;
            this.btnGridClear.Text = "결과 목록 초기화";
            this.btnGridClear.Click += new System.EventHandler(this.btnGridClear_Click);
            // 
            // btnTabClear
            // 
            this.btnTabClear.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.btnTabClear.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnTabClear.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnTabClear.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnTabClear.Appearance.Options.UseBackColor = true;
            this.btnTabClear.Appearance.Options.UseBorderColor = true;
            this.btnTabClear.Appearance.Options.UseFont = true;
            this.btnTabClear.Appearance.Options.UseForeColor = true;
            this.btnTabClear.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnTabClear.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTabClear.Location = new System.Drawing.Point(2, 2);
            this.btnTabClear.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnTabClear.Name = "btnTabClear";
            this.btnTabClear.Size = new System.Drawing.Size(122, 23);
            this.btnTabClear.TabIndex = 12;
            this.btnTabClear.Text = "조회 조건 초기화";
            this.btnTabClear.Click += new System.EventHandler(this.btnTabClear_Click);
            // 
            // pnlSearchCondition
            // 
            this.pnlSearchCondition.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSearchCondition.Controls.Add(this.chkPatientSearch);
            this.pnlSearchCondition.Controls.Add(this.chkPlanB);
            this.pnlSearchCondition.Controls.Add(this.chkExecPopup);
            this.pnlSearchCondition.Controls.Add(this.btnchkDel);
            this.pnlSearchCondition.Controls.Add(this.chkSearchTime);
            this.pnlSearchCondition.Controls.Add(this.simpleButton1);
            this.pnlSearchCondition.Controls.Add(this.ChkAll);
            this.pnlSearchCondition.Controls.Add(this.chkAddYN);
            this.pnlSearchCondition.Controls.Add(this.chkReSearch);
            this.pnlSearchCondition.Controls.Add(this.chkOverlap);
            this.pnlSearchCondition.Controls.Add(this.chkMisuAdd);
            this.pnlSearchCondition.Controls.Add(this.chkAgreement);
            this.pnlSearchCondition.Controls.Add(this.btnSearch);
            this.pnlSearchCondition.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearchCondition.Location = new System.Drawing.Point(0, 204);
            this.pnlSearchCondition.Name = "pnlSearchCondition";
            this.pnlSearchCondition.Size = new System.Drawing.Size(1212, 27);
            this.pnlSearchCondition.TabIndex = 1;
            // 
            // chkPatientSearch
            // 
            this.chkPatientSearch.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkPatientSearch.EditValue = "Y";
            this.chkPatientSearch.Location = new System.Drawing.Point(177, 0);
            this.chkPatientSearch.Name = "chkPatientSearch";
            this.chkPatientSearch.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.chkPatientSearch.Properties.Appearance.Options.UseFont = true;
            this.chkPatientSearch.Properties.AutoWidth = true;
            this.chkPatientSearch.Properties.Caption = "환자 선택";
            this.chkPatientSearch.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCaption;
            this.chkPatientSearch.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chkPatientSearch.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chkPatientSearch.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chkPatientSearch.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkPatientSearch.Properties.ValueChecked = "Y";
            this.chkPatientSearch.Properties.ValueUnchecked = "N";
            this.chkPatientSearch.Size = new System.Drawing.Size(79, 27);
            this.chkPatientSearch.TabIndex = 12;
            this.chkPatientSearch.ToolTip = "더블클릭 시 환자선택";
            // 
            // chkPlanB
            // 
            this.chkPlanB.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkPlanB.EditValue = "N";
            this.chkPlanB.Location = new System.Drawing.Point(398, 0);
            this.chkPlanB.Name = "chkPlanB";
            this.chkPlanB.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.chkPlanB.Properties.Appearance.Options.UseFont = true;
            this.chkPlanB.Properties.Caption = "PlanB";
            this.chkPlanB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkPlanB.Properties.ValueChecked = "Y";
            this.chkPlanB.Properties.ValueUnchecked = "N";
            this.chkPlanB.Size = new System.Drawing.Size(56, 27);
            this.chkPlanB.TabIndex = 3;
            this.chkPlanB.Visible = false;
            // 
            // chkExecPopup
            // 
            this.chkExecPopup.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkExecPopup.EditValue = "N";
            this.chkExecPopup.Location = new System.Drawing.Point(131, 0);
            this.chkExecPopup.Name = "chkExecPopup";
            this.chkExecPopup.Properties.AutoWidth = true;
            this.chkExecPopup.Properties.Caption = "sql";
            this.chkExecPopup.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCaption;
            this.chkExecPopup.Properties.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Black;
            this.chkExecPopup.Properties.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Yellow;
            this.chkExecPopup.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.chkExecPopup.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkExecPopup.Properties.ValueChecked = "Y";
            this.chkExecPopup.Properties.ValueUnchecked = "N";
            this.chkExecPopup.Size = new System.Drawing.Size(46, 27);
            this.chkExecPopup.TabIndex = 2;
            this.chkExecPopup.ToolTip = "테스트용: 조회하는 Exec Sql 띄우기";
            this.chkExecPopup.Visible = false;
            // 
            // btnchkDel
            // 
            this.btnchkDel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.btnchkDel.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnchkDel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnchkDel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnchkDel.Appearance.Options.UseBackColor = true;
            this.btnchkDel.Appearance.Options.UseBorderColor = true;
            this.btnchkDel.Appearance.Options.UseFont = true;
            this.btnchkDel.Appearance.Options.UseForeColor = true;
            this.btnchkDel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnchkDel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnchkDel.Location = new System.Drawing.Point(454, 0);
            this.btnchkDel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnchkDel.Name = "btnchkDel";
            this.btnchkDel.Size = new System.Drawing.Size(92, 27);
            this.btnchkDel.TabIndex = 4;
            this.btnchkDel.Visible = false;
        }
        #endregion

    }
}
