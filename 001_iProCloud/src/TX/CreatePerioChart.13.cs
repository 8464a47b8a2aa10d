/*
 * Sets up grid columns, editors and a view; checkboxes store "1" or an empty string.
 */
using DevExpress.XtraEditors;

namespace iProCloud.TX
{
    public partial class CreatePerioChart : XtraForm
    {
        private void InitializeComponentPart3()
        {
            this.colLPerio28.OptionsColumn.FixedWidth = true;
            this.colLPerio28.Visible = true;
            this.colLPerio28.VisibleIndex = 28;
            this.colLPerio28.Width = 22;
            // 
            // colLPerio29
            // 
            this.colLPerio29.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colLPerio29.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio29.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLPerio29.AppearanceCell.Options.UseBackColor = true;
            this.colLPerio29.AppearanceCell.Options.UseFont = true;
            this.colLPerio29.AppearanceCell.Options.UseForeColor = true;
            this.colLPerio29.AppearanceCell.Options.UseTextOptions = true;
            this.colLPerio29.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLPerio29.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLPerio29.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio29.AppearanceHeader.Options.UseFont = true;
            this.colLPerio29.Caption = "gridColumn97";
            this.colLPerio29.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLPerio29.FieldName = "Perio29";
            this.colLPerio29.Name = "colLPerio29";
            this.colLPerio29.OptionsColumn.FixedWidth = true;
            this.colLPerio29.Visible = true;
            this.colLPerio29.VisibleIndex = 29;
            this.colLPerio29.Width = 22;
            // 
            // colLPerio30
            // 
            this.colLPerio30.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colLPerio30.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio30.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLPerio30.AppearanceCell.Options.UseBackColor = true;
            this.colLPerio30.AppearanceCell.Options.UseFont = true;
            this.colLPerio30.AppearanceCell.Options.UseForeColor = true;
            this.colLPerio30.AppearanceCell.Options.UseTextOptions = true;
            this.colLPerio30.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLPerio30.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLPerio30.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio30.AppearanceHeader.Options.UseFont = true;
            this.colLPerio30.Caption = "gridColumn98";
            this.colLPerio30.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLPerio30.FieldName = "Perio30";
            this.colLPerio30.Name = "colLPerio30";
            this.colLPerio30.OptionsColumn.FixedWidth = true;
            this.colLPerio30.Visible = true;
            this.colLPerio30.VisibleIndex = 30;
            this.colLPerio30.Width = 22;
            // 
            // colLPerio31
            // 
            this.colLPerio31.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colLPerio31.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio31.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLPerio31.AppearanceCell.Options.UseBackColor = true;
            this.colLPerio31.AppearanceCell.Options.UseFont = true;
            this.colLPerio31.AppearanceCell.Options.UseForeColor = true;
            this.colLPerio31.AppearanceCell.Options.UseTextOptions = true;
            this.colLPerio31.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLPerio31.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLPerio31.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio31.AppearanceHeader.Options.UseFont = true;
            this.colLPerio31.Caption = "gridColumn99";
            this.colLPerio31.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLPerio31.FieldName = "Perio31";
            this.colLPerio31.Name = "colLPerio31";
            this.colLPerio31.OptionsColumn.FixedWidth = true;
            this.colLPerio31.Visible = true;
            this.colLPerio31.VisibleIndex = 31;
            this.colLPerio31.Width = 22;
            // 
            // colLPerio32
            // 
            this.colLPerio32.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colLPerio32.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio32.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLPerio32.AppearanceCell.Options.UseBackColor = true;
            this.colLPerio32.AppearanceCell.Options.UseFont = true;
            this.colLPerio32.AppearanceCell.Options.UseForeColor = true;
            this.colLPerio32.AppearanceCell.Options.UseTextOptions = true;
            this.colLPerio32.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLPerio32.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLPerio32.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio32.AppearanceHeader.Options.UseFont = true;
            this.colLPerio32.Caption = "gridColumn100";
            this.colLPerio32.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLPerio32.FieldName = "Perio32";
            this.colLPerio32.Name = "colLPerio32";
            this.colLPerio32.OptionsColumn.FixedWidth = true;
            this.colLPerio32.Visible = true;
            this.colLPerio32.VisibleIndex = 32;
            this.colLPerio32.Width = 22;
            // 
            // colLPerio33
            // 
            this.colLPerio33.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colLPerio33.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio33.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLPerio33.AppearanceCell.Options.UseBackColor = true;
            this.colLPerio33.AppearanceCell.Options.UseFont = true;
            this.colLPerio33.AppearanceCell.Options.UseForeColor = true;
            this.colLPerio33.AppearanceCell.Options.UseTextOptions = true;
            this.colLPerio33.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLPerio33.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLPerio33.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio33.AppearanceHeader.Options.UseFont = true;
            this.colLPerio33.Caption = "gridColumn101";
            this.colLPerio33.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLPerio33.FieldName = "Perio33";
            this.colLPerio33.Name = "colLPerio33";
            this.colLPerio33.OptionsColumn.FixedWidth = true;
            this.colLPerio33.Visible = true;
            this.colLPerio33.VisibleIndex = 33;
            this.colLPerio33.Width = 22;
            // 
            // colLPerio34
            // 
            this.colLPerio34.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colLPerio34.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio34.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLPerio34.AppearanceCell.Options.UseBackColor = true;
            this.colLPerio34.AppearanceCell.Options.UseFont = true;
            this.colLPerio34.AppearanceCell.Options.UseForeColor = true;
            this.colLPerio34.AppearanceCell.Options.UseTextOptions = true;
            this.colLPerio34.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLPerio34.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLPerio34.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio34.AppearanceHeader.Options.UseFont = true;
            this.colLPerio34.Caption = "gridColumn102";
            this.colLPerio34.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLPerio34.FieldName = "Perio34";
            this.colLPerio34.Name = "colLPerio34";
            this.colLPerio34.OptionsColumn.FixedWidth = true;
            this.colLPerio34.Visible = true;
            this.colLPerio34.VisibleIndex = 34;
            this.colLPerio34.Width = 22;
            // 
            // colLPerio35
            // 
            this.colLPerio35.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colLPerio35.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio35.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLPerio35.AppearanceCell.Options.UseBackColor = true;
            this.colLPerio35.AppearanceCell.Options.UseFont = true;
            this.colLPerio35.AppearanceCell.Options.UseForeColor = true;
            this.colLPerio35.AppearanceCell.Options.UseTextOptions = true;
            this.colLPerio35.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLPerio35.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLPerio35.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio35.AppearanceHeader.Options.UseFont = true;
            this.colLPerio35.Caption = "gridColumn103";
            this.colLPerio35.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLPerio35.FieldName = "Perio35";
            this.colLPerio35.Name = "colLPerio35";
            this.colLPerio35.OptionsColumn.FixedWidth = true;
            this.colLPerio35.Visible = true;
            this.colLPerio35.VisibleIndex = 35;
            this.colLPerio35.Width = 22;
            // 
            // colLPerio36
            // 
            this.colLPerio36.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colLPerio36.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio36.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLPerio36.AppearanceCell.Options.UseBackColor = true;
            this.colLPerio36.AppearanceCell.Options.UseFont = true;
            this.colLPerio36.AppearanceCell.Options.UseForeColor = true;
            this.colLPerio36.AppearanceCell.Options.UseTextOptions = true;
            this.colLPerio36.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLPerio36.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLPerio36.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio36.AppearanceHeader.Options.UseFont = true;
            this.colLPerio36.Caption = "gridColumn104";
            this.colLPerio36.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLPerio36.FieldName = "Perio36";
            this.colLPerio36.Name = "colLPerio36";
            this.colLPerio36.OptionsColumn.FixedWidth = true;
            this.colLPerio36.Visible = true;
            this.colLPerio36.VisibleIndex = 36;
            this.colLPerio36.Width = 22;
            // 
            // colLPerio37
            // 
            this.colLPerio37.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colLPerio37.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio37.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLPerio37.AppearanceCell.Options.UseBackColor = true;
            this.colLPerio37.AppearanceCell.Options.UseFont = true;
            this.colLPerio37.AppearanceCell.Options.UseForeColor = true;
            this.colLPerio37.AppearanceCell.Options.UseTextOptions = true;
            this.colLPerio37.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLPerio37.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLPerio37.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio37.AppearanceHeader.Options.UseFont = true;
            this.colLPerio37.Caption = "gridColumn105";
            this.colLPerio37.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLPerio37.FieldName = "Perio37";
            this.colLPerio37.Name = "colLPerio37";
            this.colLPerio37.OptionsColumn.FixedWidth = true;
            this.colLPerio37.Visible = true;
            this.colLPerio37.VisibleIndex = 37;
            this.colLPerio37.Width = 22;
            // 
            // colLPerio38
            // 
            this.colLPerio38.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colLPerio38.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio38.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLPerio38.AppearanceCell.Options.UseBackColor = true;
            this.colLPerio38.AppearanceCell.Options.UseFont = true;
            this.colLPerio38.AppearanceCell.Options.UseForeColor = true;
            this.colLPerio38.AppearanceCell.Options.UseTextOptions = true;
            this.colLPerio38.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLPerio38.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLPerio38.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio38.AppearanceHeader.Options.UseFont = true;
            this.colLPerio38.Caption = "gridColumn106";
            this.colLPerio38.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLPerio38.FieldName = "Perio38";
            this.colLPerio38.Name = "colLPerio38";
            this.colLPerio38.OptionsColumn.FixedWidth = true;
            this.colLPerio38.Visible = true;
            this.colLPerio38.VisibleIndex = 38;
            this.colLPerio38.Width = 22;
            // 
            // colLPerio39
            // 
            this.colLPerio39.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colLPerio39.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio39.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLPerio39.AppearanceCell.Options.UseBackColor = true;
            this.colLPerio39.AppearanceCell.Options.UseFont = true;
            this.colLPerio39.AppearanceCell.Options.UseForeColor = true;
            this.colLPerio39.AppearanceCell.Options.UseTextOptions = true;
            this.colLPerio39.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLPerio39.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLPerio39.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio39.AppearanceHeader.Options.UseFont = true;
            this.colLPerio39.Caption = "gridColumn107";
            this.colLPerio39.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLPerio39.FieldName = "Perio39";
            this.colLPerio39.Name = "colLPerio39";
            this.colLPerio39.OptionsColumn.FixedWidth = true;
            this.colLPerio39.Visible = true;
            this.colLPerio39.VisibleIndex = 39;
            this.colLPerio39.Width = 22;
            // 
            // colLPerio40
            // 
            this.colLPerio40.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colLPerio40.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio40.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLPerio40.AppearanceCell.Options.UseBackColor = true;
            this.colLPerio40.AppearanceCell.Options.UseFont = true;
            this.colLPerio40.AppearanceCell.Options.UseForeColor = true;
            this.colLPerio40.AppearanceCell.Options.UseTextOptions = true;
            this.colLPerio40.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLPerio40.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLPerio40.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio40.AppearanceHeader.Options.UseFont = true;
            this.colLPerio40.Caption = "gridColumn108";
            this.colLPerio40.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLPerio40.FieldName = "Perio40";
            this.colLPerio40.Name = "colLPerio40";
            this.colLPerio40.OptionsColumn.FixedWidth = true;
            this.colLPerio40.Visible = true;
            this.colLPerio40.VisibleIndex = 40;
            this.colLPerio40.Width = 22;
            // 
            // colLPerio41
            // 
            this.colLPerio41.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colLPerio41.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio41.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLPerio41.AppearanceCell.Options.UseBackColor = true;
            this.colLPerio41.AppearanceCell.Options.UseFont = true;
            this.colLPerio41.AppearanceCell.Options.UseForeColor = true;
            this.colLPerio41.AppearanceCell.Options.UseTextOptions = true;
            this.colLPerio41.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLPerio41.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLPerio41.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio41.AppearanceHeader.Options.UseFont = true;
            this.colLPerio41.Caption = "gridColumn109";
            this.colLPerio41.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLPerio41.FieldName = "Perio41";
            this.colLPerio41.Name = "colLPerio41";
            this.colLPerio41.OptionsColumn.FixedWidth = true;
            this.colLPerio41.Visible = true;
            this.colLPerio41.VisibleIndex = 41;
            this.colLPerio41.Width = 22;
            // 
            // colLPerio42
            // 
            this.colLPerio42.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colLPerio42.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio42.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLPerio42.AppearanceCell.Options.UseBackColor = true;
            this.colLPerio42.AppearanceCell.Options.UseFont = true;
            this.colLPerio42.AppearanceCell.Options.UseForeColor = true;
            this.colLPerio42.AppearanceCell.Options.UseTextOptions = true;
            this.colLPerio42.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLPerio42.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLPerio42.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio42.AppearanceHeader.Options.UseFont = true;
            this.colLPerio42.Caption = "gridColumn110";
            this.colLPerio42.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLPerio42.FieldName = "Perio42";
            this.colLPerio42.Name = "colLPerio42";
            this.colLPerio42.OptionsColumn.FixedWidth = true;
            this.colLPerio42.Visible = true;
            this.colLPerio42.VisibleIndex = 42;
            this.colLPerio42.Width = 22;
            // 
            // colLPerio43
            // 
            this.colLPerio43.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colLPerio43.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio43.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLPerio43.AppearanceCell.Options.UseBackColor = true;
            this.colLPerio43.AppearanceCell.Options.UseFont = true;
            this.colLPerio43.AppearanceCell.Options.UseForeColor = true;
            this.colLPerio43.AppearanceCell.Options.UseTextOptions = true;
            this.colLPerio43.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLPerio43.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLPerio43.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio43.AppearanceHeader.Options.UseFont = true;
            this.colLPerio43.Caption = "gridColumn111";
            this.colLPerio43.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLPerio43.FieldName = "Perio43";
            this.colLPerio43.Name = "colLPerio43";
            this.colLPerio43.OptionsColumn.FixedWidth = true;
            this.colLPerio43.Visible = true;
            this.colLPerio43.VisibleIndex = 43;
            this.colLPerio43.Width = 22;
            // 
            // colLPerio44
            // 
            this.colLPerio44.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colLPerio44.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio44.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLPerio44.AppearanceCell.Options.UseBackColor = true;
            this.colLPerio44.AppearanceCell.Options.UseFont = true;
            this.colLPerio44.AppearanceCell.Options.UseForeColor = true;
            this.colLPerio44.AppearanceCell.Options.UseTextOptions = true;
            this.colLPerio44.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLPerio44.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLPerio44.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio44.AppearanceHeader.Options.UseFont = true;
            this.colLPerio44.Caption = "gridColumn112";
            this.colLPerio44.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLPerio44.FieldName = "Perio44";
            this.colLPerio44.Name = "colLPerio44";
            this.colLPerio44.OptionsColumn.FixedWidth = true;
            this.colLPerio44.Visible = true;
            this.colLPerio44.VisibleIndex = 44;
            this.colLPerio44.Width = 22;
            // 
            // colLPerio45
            // 
            this.colLPerio45.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colLPerio45.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio45.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLPerio45.AppearanceCell.Options.UseBackColor = true;
            this.colLPerio45.AppearanceCell.Options.UseFont = true;
            this.colLPerio45.AppearanceCell.Options.UseForeColor = true;
            this.colLPerio45.AppearanceCell.Options.UseTextOptions = true;
            this.colLPerio45.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLPerio45.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLPerio45.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio45.AppearanceHeader.Options.UseFont = true;
            this.colLPerio45.Caption = "gridColumn113";
            this.colLPerio45.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLPerio45.FieldName = "Perio45";
            this.colLPerio45.Name = "colLPerio45";
            this.colLPerio45.OptionsColumn.FixedWidth = true;
            this.colLPerio45.Visible = true;
            this.colLPerio45.VisibleIndex = 45;
            this.colLPerio45.Width = 22;
            // 
            // colLPerio46
            // 
            this.colLPerio46.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colLPerio46.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio46.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLPerio46.AppearanceCell.Options.UseBackColor = true;
            this.colLPerio46.AppearanceCell.Options.UseFont = true;
            this.colLPerio46.AppearanceCell.Options.UseForeColor = true;
            this.colLPerio46.AppearanceCell.Options.UseTextOptions = true;
            this.colLPerio46.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLPerio46.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLPerio46.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio46.AppearanceHeader.Options.UseFont = true;
            this.colLPerio46.Caption = "gridColumn114";
            this.colLPerio46.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLPerio46.FieldName = "Perio46";
            this.colLPerio46.Name = "colLPerio46";
            this.colLPerio46.OptionsColumn.FixedWidth = true;
            this.colLPerio46.Visible = true;
            this.colLPerio46.VisibleIndex = 46;
            this.colLPerio46.Width = 22;
            // 
            // colLPerio47
            // 
            this.colLPerio47.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colLPerio47.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio47.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLPerio47.AppearanceCell.Options.UseBackColor = true;
            this.colLPerio47.AppearanceCell.Options.UseFont = true;
            this.colLPerio47.AppearanceCell.Options.UseForeColor = true;
            this.colLPerio47.AppearanceCell.Options.UseTextOptions = true;
            this.colLPerio47.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLPerio47.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLPerio47.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio47.AppearanceHeader.Options.UseFont = true;
            this.colLPerio47.Caption = "gridColumn116";
            this.colLPerio47.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLPerio47.FieldName = "Perio47";
            this.colLPerio47.Name = "colLPerio47";
            this.colLPerio47.OptionsColumn.FixedWidth = true;
            this.colLPerio47.Visible = true;
            this.colLPerio47.VisibleIndex = 47;
            this.colLPerio47.Width = 22;
            // 
            // colLPerio48
            // 
            this.colLPerio48.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colLPerio48.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio48.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colLPerio48.AppearanceCell.Options.UseBackColor = true;
            this.colLPerio48.AppearanceCell.Options.UseFont = true;
            this.colLPerio48.AppearanceCell.Options.UseForeColor = true;
            this.colLPerio48.AppearanceCell.Options.UseTextOptions = true;
            this.colLPerio48.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLPerio48.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colLPerio48.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colLPerio48.AppearanceHeader.Options.UseFont = true;
            this.colLPerio48.Caption = "gridColumn115";
            this.colLPerio48.ColumnEdit = this.repositoryItemTextEdit2;
            this.colLPerio48.FieldName = "Perio48";
            this.colLPerio48.Name = "colLPerio48";
            this.colLPerio48.OptionsColumn.FixedWidth = true;
            this.colLPerio48.Visible = true;
            this.colLPerio48.VisibleIndex = 48;
            this.colLPerio48.Width = 22;
            // 
            // gridColumn124
            // 
            this.gridColumn124.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn124.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn124.AppearanceCell.Options.UseFont = true;
            this.gridColumn124.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn124.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.gridColumn124.AppearanceHeader.Options.UseFont = true;
            this.gridColumn124.Caption = "Code[코드가 뒤에있는건 포커스 숨기기용도 같이 쓰기 위해]";
            this.gridColumn124.FieldName = "Code";
            this.gridColumn124.Name = "gridColumn124";
            this.gridColumn124.Width = 20;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.repositoryItemCheckEdit3.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.repositoryItemCheckEdit3.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Gainsboro;
            this.repositoryItemCheckEdit3.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Gainsboro;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.ValueChecked = "1";
            this.repositoryItemCheckEdit3.ValueUnchecked = "";
            this.repositoryItemCheckEdit3.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit_CheckedChanged);
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.repositoryItemCheckEdit4.CheckBoxOptions.SvgColorChecked = System.Drawing.Color.Blue;
            this.repositoryItemCheckEdit4.CheckBoxOptions.SvgColorGrayed = System.Drawing.Color.Gainsboro;
            this.repositoryItemCheckEdit4.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Gainsboro;
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            this.repositoryItemCheckEdit4.ValueChecked = "1";
            this.repositoryItemCheckEdit4.ValueUnchecked = "";
            // 
            // grdUpPerio
            // 
            this.grdUpPerio.Location = new System.Drawing.Point(16, 0);
            this.grdUpPerio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.grdUpPerio.MainView = this.grdUpPerioView;
            this.grdUpPerio.Name = "grdUpPerio";
            this.grdUpPerio.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.grdUpPerio.Size = new System.Drawing.Size(1247, 152);
            this.grdUpPerio.TabIndex = 0;
            this.grdUpPerio.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdUpPerioView});
            // 
            // grdUpPerioView
            // 
            this.grdUpPerioView.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.grdUpPerioView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdUpPerioView.Appearance.Row.Options.UseTextOptions = true;
            this.grdUpPerioView.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grdUpPerioView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPTitle1,
            this.colPerio1,
            this.colPerio2,
            this.colPerio3,
            this.colPerio4,
            this.colPerio5,
            this.colPerio6,
            this.colPerio7,
            this.colPerio8,
            this.colPerio9,
            this.colPerio10,
            this.colPerio11,
            this.colPerio12,
            this.colPerio13,
            this.colPerio14,
            this.colPerio15,
            this.colPerio16,
            this.colPerio17,
            this.colPerio18,
            this.colPerio19,
            this.colPerio20,
            this.colPerio21,
            this.colPerio22,
            this.colPerio23,
            this.colPerio24,
            this.colPerio25,
            this.colPerio26,
            this.colPerio27,
            this.colPerio28,
            this.colPerio29,
            this.colPerio30,
            this.colPerio31,
            this.colPerio32,
            this.colPerio33,
            this.colPerio34,
            this.colPerio35,
            this.colPerio36,
            this.colPerio37,
            this.colPerio38,
            this.colPerio39,
            this.colPerio40,
            this.colPerio41,
            this.colPerio42,
            this.colPerio43,
            this.colPerio44,
            this.colPerio45,
            this.colPerio46,
            this.colPerio47,
            this.colPerio48,
            this.gridColumn125});
            this.grdUpPerioView.GridControl = this.grdUpPerio;
            this.grdUpPerioView.Name = "grdUpPerioView";
            this.grdUpPerioView.OptionsNavigation.AutoMoveRowFocus = false;
            this.grdUpPerioView.OptionsNavigation.UseTabKey = false;
            this.grdUpPerioView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdUpPerioView.OptionsView.ColumnAutoWidth = false;
            this.grdUpPerioView.OptionsView.ShowColumnHeaders = false;
            this.grdUpPerioView.OptionsView.ShowGroupPanel = false;
            this.grdUpPerioView.OptionsView.ShowIndicator = false;
            this.grdUpPerioView.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            this.grdUpPerioView.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.grdUpPerioView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdUpPerioView_CustomDrawCell);
            this.grdUpPerioView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdUpPerioView_CustomRowCellEdit);
            this.grdUpPerioView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdUpPerioView_CellValueChanged);
            this.grdUpPerioView.GotFocus += new System.EventHandler(this.grdUpPerioView_GotFocus);
            // 
            // colPTitle1
            // 
            this.colPTitle1.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPTitle1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPTitle1.AppearanceCell.Options.UseFont = true;
            this.colPTitle1.AppearanceCell.Options.UseForeColor = true;
            this.colPTitle1.AppearanceCell.Options.UseTextOptions = true;
            this.colPTitle1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPTitle1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPTitle1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPTitle1.AppearanceHeader.Options.UseFont = true;
            this.colPTitle1.AppearanceHeader.Options.UseTextOptions = true;
            this.colPTitle1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPTitle1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPTitle1.Caption = "Code 이름";
            this.colPTitle1.FieldName = "Gubun";
            this.colPTitle1.Name = "colPTitle1";
            this.colPTitle1.OptionsColumn.AllowEdit = false;
            this.colPTitle1.OptionsColumn.AllowFocus = false;
            this.colPTitle1.Visible = true;
            this.colPTitle1.VisibleIndex = 0;
            this.colPTitle1.Width = 170;
            // 
            // colPerio1
            // 
            this.colPerio1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio1.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio1.AppearanceCell.Options.UseBackColor = true;
            this.colPerio1.AppearanceCell.Options.UseFont = true;
            this.colPerio1.AppearanceCell.Options.UseForeColor = true;
            this.colPerio1.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPerio1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio1.AppearanceHeader.Options.UseFont = true;
            this.colPerio1.Caption = "gridColumn1";
            this.colPerio1.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio1.FieldName = "Perio1";
            this.colPerio1.MinWidth = 21;
            this.colPerio1.Name = "colPerio1";
            this.colPerio1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio1.Visible = true;
            this.colPerio1.VisibleIndex = 1;
            this.colPerio1.Width = 22;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.repositoryItemTextEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.repositoryItemTextEdit1.MaskSettings.Set("mask", "f1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colPerio2
            // 
            this.colPerio2.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio2.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio2.AppearanceCell.Options.UseBackColor = true;
            this.colPerio2.AppearanceCell.Options.UseFont = true;
            this.colPerio2.AppearanceCell.Options.UseForeColor = true;
            this.colPerio2.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPerio2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio2.AppearanceHeader.Options.UseFont = true;
            this.colPerio2.Caption = "gridColumn2";
            this.colPerio2.FieldName = "Perio2";
            this.colPerio2.MinWidth = 21;
            this.colPerio2.Name = "colPerio2";
            this.colPerio2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio2.Visible = true;
            this.colPerio2.VisibleIndex = 2;
            this.colPerio2.Width = 22;
            // 
            // colPerio3
            // 
            this.colPerio3.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio3.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio3.AppearanceCell.Options.UseBackColor = true;
            this.colPerio3.AppearanceCell.Options.UseFont = true;
            this.colPerio3.AppearanceCell.Options.UseForeColor = true;
            this.colPerio3.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPerio3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio3.AppearanceHeader.Options.UseFont = true;
            this.colPerio3.Caption = "gridColumn3";
            this.colPerio3.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio3.FieldName = "Perio3";
            this.colPerio3.MinWidth = 21;
            this.colPerio3.Name = "colPerio3";
            this.colPerio3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio3.Visible = true;
            this.colPerio3.VisibleIndex = 3;
            this.colPerio3.Width = 22;
            // 
            // colPerio4
            // 
            this.colPerio4.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio4.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio4.AppearanceCell.Options.UseBackColor = true;
            this.colPerio4.AppearanceCell.Options.UseFont = true;
            this.colPerio4.AppearanceCell.Options.UseForeColor = true;
            this.colPerio4.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPerio4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio4.AppearanceHeader.Options.UseFont = true;
            this.colPerio4.Caption = "gridColumn4";
            this.colPerio4.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio4.FieldName = "Perio4";
            this.colPerio4.MinWidth = 21;
            this.colPerio4.Name = "colPerio4";
            this.colPerio4.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio4.Visible = true;
            this.colPerio4.VisibleIndex = 4;
            this.colPerio4.Width = 22;
            // 
            // colPerio5
            // 
            this.colPerio5.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio5.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio5.AppearanceCell.Options.UseBackColor = true;
            this.colPerio5.AppearanceCell.Options.UseFont = true;
            this.colPerio5.AppearanceCell.Options.UseForeColor = true;
            this.colPerio5.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPerio5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio5.AppearanceHeader.Options.UseFont = true;
            this.colPerio5.Caption = "gridColumn5";
            this.colPerio5.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio5.FieldName = "Perio5";
            this.colPerio5.MinWidth = 21;
            this.colPerio5.Name = "colPerio5";
            this.colPerio5.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio5.Visible = true;
            this.colPerio5.VisibleIndex = 5;
            this.colPerio5.Width = 22;
            // 
            // colPerio6
            // 
            this.colPerio6.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio6.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio6.AppearanceCell.Options.UseBackColor = true;
            this.colPerio6.AppearanceCell.Options.UseFont = true;
            this.colPerio6.AppearanceCell.Options.UseForeColor = true;
            this.colPerio6.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPerio6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio6.AppearanceHeader.Options.UseFont = true;
            this.colPerio6.Caption = "gridColumn6";
            this.colPerio6.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio6.FieldName = "Perio6";
            this.colPerio6.MinWidth = 21;
            this.colPerio6.Name = "colPerio6";
            this.colPerio6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio6.Visible = true;
            this.colPerio6.VisibleIndex = 6;
            this.colPerio6.Width = 22;
            // 
            // colPerio7
            // 
            this.colPerio7.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio7.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio7.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio7.AppearanceCell.Options.UseBackColor = true;
            this.colPerio7.AppearanceCell.Options.UseFont = true;
            this.colPerio7.AppearanceCell.Options.UseForeColor = true;
            this.colPerio7.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPerio7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio7.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio7.AppearanceHeader.Options.UseFont = true;
            this.colPerio7.Caption = "gridColumn7";
            this.colPerio7.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio7.FieldName = "Perio7";
            this.colPerio7.MinWidth = 21;
            this.colPerio7.Name = "colPerio7";
            this.colPerio7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio7.Visible = true;
            this.colPerio7.VisibleIndex = 7;
            this.colPerio7.Width = 22;
            // 
            // colPerio8
            // 
            this.colPerio8.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio8.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio8.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio8.AppearanceCell.Options.UseBackColor = true;
            this.colPerio8.AppearanceCell.Options.UseFont = true;
            this.colPerio8.AppearanceCell.Options.UseForeColor = true;
            this.colPerio8.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPerio8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio8.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio8.AppearanceHeader.Options.UseFont = true;
            this.colPerio8.Caption = "gridColumn8";
            this.colPerio8.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio8.FieldName = "Perio8";
            this.colPerio8.MinWidth = 21;
            this.colPerio8.Name = "colPerio8";
            this.colPerio8.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio8.Visible = true;
            this.colPerio8.VisibleIndex = 8;
            this.colPerio8.Width = 22;
            // 
            // colPerio9
            // 
            this.colPerio9.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio9.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio9.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio9.AppearanceCell.Options.UseBackColor = true;
            this.colPerio9.AppearanceCell.Options.UseFont = true;
            this.colPerio9.AppearanceCell.Options.UseForeColor = true;
            this.colPerio9.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPerio9.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio9.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio9.AppearanceHeader.Options.UseFont = true;
            this.colPerio9.Caption = "gridColumn9";
            this.colPerio9.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio9.FieldName = "Perio9";
            this.colPerio9.MinWidth = 21;
        }
    }
}
