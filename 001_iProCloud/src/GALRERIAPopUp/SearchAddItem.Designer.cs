using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.GALRERIAPopUp
{
    partial class SearchAddItem
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            TxtCode = new DevExpress.XtraEditors.TextEdit();
            TabItem = new DevExpress.XtraTab.XtraTabControl();
            TabPDCode = new DevExpress.XtraTab.XtraTabPage();
            grdViewDCode = new DevExpress.XtraGrid.GridControl();
            grdViewDCodeItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDiseaseChk = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            textEdit2 = new DevExpress.XtraEditors.TextEdit();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            btnSearch = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(TxtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TabItem)).BeginInit();
            TabItem.SuspendLayout();
            TabPDCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grdViewDCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdViewDCodeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit2.Properties)).BeginInit();
            SuspendLayout();
            // 
            // TxtCode
            // 
            TxtCode.Location = new System.Drawing.Point(101, 13);
            TxtCode.Name = "TxtCode";
            TxtCode.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            TxtCode.Properties.Appearance.Options.UseFont = true;
            TxtCode.Size = new System.Drawing.Size(287, 26);
            TxtCode.TabIndex = 0;
            TxtCode.KeyDown += new KeyEventHandler(TxtCode_KeyDown);
            // 
            // TabItem
            // 
            TabItem.Location = new System.Drawing.Point(-1, 54);
            TabItem.Name = "TabItem";
            TabItem.SelectedTabPage = TabPDCode;
            TabItem.Size = new System.Drawing.Size(604, 441);
            TabItem.TabIndex = 1;
            TabItem.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { TabPDCode });
            // 
            // TabPDCode
            // 
            TabPDCode.Controls.Add(grdViewDCode);
            TabPDCode.Name = "TabPDCode";
            TabPDCode.Size = new System.Drawing.Size(602, 408);
            TabPDCode.Text = "상병코드";
            // 
            // grdViewDCode
            // 
            grdViewDCode.Dock = System.Windows.Forms.DockStyle.Fill;
            grdViewDCode.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            grdViewDCode.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            grdViewDCode.Location = new System.Drawing.Point(0, 0);
            grdViewDCode.MainView = grdViewDCodeItem;
            grdViewDCode.Margin = new System.Windows.Forms.Padding(4);
            grdViewDCode.Name = "grdViewDCode";
            grdViewDCode.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit1 });
            grdViewDCode.Size = new System.Drawing.Size(602, 408);
            grdViewDCode.TabIndex = 28;
            grdViewDCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdViewDCodeItem });
            // 
            // grdViewDCodeItem
            // 
            grdViewDCodeItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colDiseaseChk, gridColumn19, gridColumn20, gridColumn21, gridColumn23, gridColumn24 });
            grdViewDCodeItem.DetailHeight = 397;
            grdViewDCodeItem.GridControl = grdViewDCode;
            grdViewDCodeItem.IndicatorWidth = 39;
            grdViewDCodeItem.Name = "grdViewDCodeItem";
            grdViewDCodeItem.OptionsBehavior.Editable = false;
            grdViewDCodeItem.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            grdViewDCodeItem.OptionsSelection.CheckBoxSelectorField = "Chk";
            grdViewDCodeItem.OptionsSelection.MultiSelect = true;
            grdViewDCodeItem.OptionsView.ShowGroupPanel = false;
            grdViewDCodeItem.OptionsView.ShowIndicator = false;
            grdViewDCodeItem.RowHeight = 28;
            grdViewDCodeItem.KeyDown += new KeyEventHandler(gridView_KeyDown);
            grdViewDCodeItem.DoubleClick += new EventHandler(gridView_DoubleClick);
            // 
            // colDiseaseChk
            // 
            colDiseaseChk.Caption = " ";
            colDiseaseChk.ColumnEdit = repositoryItemCheckEdit1;
            colDiseaseChk.FieldName = "Chk";
            colDiseaseChk.Name = "colDiseaseChk";
            colDiseaseChk.Width = 45;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            repositoryItemCheckEdit1.NullStyle = StyleIndeterminate.Unchecked;
            repositoryItemCheckEdit1.ValueChecked = "Y";
            repositoryItemCheckEdit1.ValueUnchecked = "N";
            repositoryItemCheckEdit1.CheckedChanged += new EventHandler(repositoryItemCheckEdit1_CheckedChanged);
            // 
            // gridColumn19
            // 
            gridColumn19.AppearanceCell.Options.UseTextOptions = true;
            gridColumn19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn19.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn19.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            gridColumn19.AppearanceHeader.Options.UseFont = true;
            gridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn19.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn19.Caption = "코드";
            gridColumn19.FieldName = "Code";
            gridColumn19.MinWidth = 26;
            gridColumn19.Name = "gridColumn19";
            gridColumn19.OptionsColumn.AllowEdit = false;
            gridColumn19.OptionsColumn.ReadOnly = true;
            gridColumn19.Visible = true;
            gridColumn19.VisibleIndex = 0;
            gridColumn19.Width = 100;
            // 
            // gridColumn20
            // 
            gridColumn20.AppearanceCell.Options.UseTextOptions = true;
            gridColumn20.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn20.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            gridColumn20.AppearanceHeader.Options.UseFont = true;
            gridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn20.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn20.Caption = "명칭";
            gridColumn20.FieldName = "Name";
            gridColumn20.MinWidth = 26;
            gridColumn20.Name = "gridColumn20";
            gridColumn20.OptionsColumn.AllowEdit = false;
            gridColumn20.Visible = true;
            gridColumn20.VisibleIndex = 1;
            gridColumn20.Width = 350;
            // 
            // gridColumn21
            // 
            gridColumn21.AppearanceCell.Options.UseTextOptions = true;
            gridColumn21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn21.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            gridColumn21.AppearanceHeader.Options.UseFont = true;
            gridColumn21.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn21.Caption = "성별구분";
            gridColumn21.FieldName = "GenderDiv";
            gridColumn21.Name = "gridColumn21";
            gridColumn21.OptionsColumn.AllowEdit = false;
            gridColumn21.Width = 105;
            // 
            // gridColumn23
            // 
            gridColumn23.Caption = "비고";
            gridColumn23.FieldName = "Note";
            gridColumn23.Name = "gridColumn23";
            gridColumn23.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn24
            // 
            gridColumn24.Caption = "불완전코드";
            gridColumn24.FieldName = "IncompleteCode";
            gridColumn24.Name = "gridColumn24";
            gridColumn24.OptionsColumn.AllowEdit = false;
            // 
            // textEdit2
            // 
            textEdit2.EditValue = "검 색";
            textEdit2.Enabled = false;
            textEdit2.Location = new System.Drawing.Point(13, 13);
            textEdit2.Margin = new System.Windows.Forms.Padding(4);
            textEdit2.Name = "textEdit2";
            textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            textEdit2.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(214, 219, 233);
            textEdit2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            textEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            textEdit2.Properties.Appearance.Options.UseBackColor = true;
            textEdit2.Properties.Appearance.Options.UseBorderColor = true;
            textEdit2.Properties.Appearance.Options.UseFont = true;
            textEdit2.Properties.Appearance.Options.UseForeColor = true;
            textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            textEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            textEdit2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            textEdit2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            textEdit2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            textEdit2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            textEdit2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            textEdit2.Properties.AppearanceDisabled.Options.UseFont = true;
            textEdit2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textEdit2.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            textEdit2.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            textEdit2.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            textEdit2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            textEdit2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            textEdit2.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            textEdit2.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            textEdit2.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            textEdit2.Properties.AutoHeight = false;
            textEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            textEdit2.Properties.ReadOnly = true;
            textEdit2.Size = new System.Drawing.Size(85, 26);
            textEdit2.TabIndex = 1275;
            // 
            // btnCancel
            // 
            btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            btnCancel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            btnCancel.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            btnCancel.Appearance.Options.UseBackColor = true;
            btnCancel.Appearance.Options.UseFont = true;
            btnCancel.Appearance.Options.UseForeColor = true;
            btnCancel.Location = new System.Drawing.Point(519, 499);
            btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(72, 35);
            btnCancel.TabIndex = 1284;
            btnCancel.Text = "닫기";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnConfirm
            // 
            btnConfirm.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            btnConfirm.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            btnConfirm.Appearance.Options.UseBackColor = true;
            btnConfirm.Appearance.Options.UseFont = true;
            btnConfirm.Location = new System.Drawing.Point(425, 499);
            btnConfirm.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnConfirm.Name = "btnConfirm";
            btnConfirm.Size = new System.Drawing.Size(86, 35);
            btnConfirm.TabIndex = 1282;
            btnConfirm.Text = "확인";
            btnConfirm.Click += new EventHandler(btnConfirm_Click);
            // 
            // btnSearch
            // 
            btnSearch.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            btnSearch.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            btnSearch.Appearance.Options.UseBackColor = true;
            btnSearch.Appearance.Options.UseFont = true;
            btnSearch.Location = new System.Drawing.Point(395, 13);
            btnSearch.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(48, 26);
            btnSearch.TabIndex = 1285;
            btnSearch.Text = "찾기";
            btnSearch.Click += new EventHandler(btnSearch_Click);
            // 
            // SearchAddItem
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(604, 538);
            Controls.Add(btnSearch);
            Controls.Add(btnCancel);
            Controls.Add(btnConfirm);
            Controls.Add(textEdit2);
            Controls.Add(TabItem);
            Controls.Add(TxtCode);
            IconOptions.ShowIcon = false;
            Name = "SearchAddItem";
            Text = "상병검색";
            ((System.ComponentModel.ISupportInitialize)(TxtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TabItem)).EndInit();
            TabItem.ResumeLayout(false);
            TabPDCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grdViewDCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdViewDCodeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit2.Properties)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit TxtCode;
        private DevExpress.XtraTab.XtraTabControl TabItem;
        private DevExpress.XtraTab.XtraTabPage TabPDCode;
        private DevExpress.XtraGrid.GridControl grdViewDCode;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewDCodeItem;
        private DevExpress.XtraGrid.Columns.GridColumn colDiseaseChk;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    }
}
