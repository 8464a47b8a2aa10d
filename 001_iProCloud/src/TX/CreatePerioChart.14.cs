/*
 * Finishes colPerio9 and sets up columns 10 to 40, banded white and gray in threes, all sharing
 * one text editor.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace iProCloud.TX {
    public partial class CreatePerioChart : DevExpress.XtraEditors.XtraForm {

        private void InitializeComponentPart4() {



            this.colPerio9.Name = "colPerio9";
            this.colPerio9.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio9.Visible = true;
            this.colPerio9.VisibleIndex = 9;
            this.colPerio9.Width = 22;
            // 
            // colPerio10
            // 
            this.colPerio10.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio10.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio10.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio10.AppearanceCell.Options.UseBackColor = true;
            this.colPerio10.AppearanceCell.Options.UseFont = true;
            this.colPerio10.AppearanceCell.Options.UseForeColor = true;
            this.colPerio10.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio10.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio10.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio10.AppearanceHeader.Options.UseFont = true;
            this.colPerio10.Caption = "gridColumn10";
            this.colPerio10.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio10.FieldName = "Perio10";
            this.colPerio10.MinWidth = 21;
            this.colPerio10.Name = "colPerio10";
            this.colPerio10.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio10.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio10.Visible = true;
            this.colPerio10.VisibleIndex = 10;
            this.colPerio10.Width = 22;
            // 
            // colPerio11
            // 
            this.colPerio11.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio11.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio11.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio11.AppearanceCell.Options.UseBackColor = true;
            this.colPerio11.AppearanceCell.Options.UseFont = true;
            this.colPerio11.AppearanceCell.Options.UseForeColor = true;
            this.colPerio11.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio11.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio11.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio11.AppearanceHeader.Options.UseFont = true;
            this.colPerio11.Caption = "gridColumn11";
            this.colPerio11.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio11.FieldName = "Perio11";
            this.colPerio11.MinWidth = 21;
            this.colPerio11.Name = "colPerio11";
            this.colPerio11.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio11.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio11.Visible = true;
            this.colPerio11.VisibleIndex = 11;
            this.colPerio11.Width = 22;
            // 
            // colPerio12
            // 
            this.colPerio12.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio12.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio12.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio12.AppearanceCell.Options.UseBackColor = true;
            this.colPerio12.AppearanceCell.Options.UseFont = true;
            this.colPerio12.AppearanceCell.Options.UseForeColor = true;
            this.colPerio12.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio12.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio12.AppearanceHeader.Options.UseFont = true;
            this.colPerio12.Caption = "gridColumn12";
            this.colPerio12.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio12.FieldName = "Perio12";
            this.colPerio12.MinWidth = 21;
            this.colPerio12.Name = "colPerio12";
            this.colPerio12.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio12.Visible = true;
            this.colPerio12.VisibleIndex = 12;
            this.colPerio12.Width = 22;
            // 
            // colPerio13
            // 
            this.colPerio13.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio13.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio13.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio13.AppearanceCell.Options.UseBackColor = true;
            this.colPerio13.AppearanceCell.Options.UseFont = true;
            this.colPerio13.AppearanceCell.Options.UseForeColor = true;
            this.colPerio13.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio13.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio13.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio13.AppearanceHeader.Options.UseFont = true;
            this.colPerio13.Caption = "gridColumn13";
            this.colPerio13.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio13.FieldName = "Perio13";
            this.colPerio13.MinWidth = 21;
            this.colPerio13.Name = "colPerio13";
            this.colPerio13.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio13.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio13.Visible = true;
            this.colPerio13.VisibleIndex = 13;
            this.colPerio13.Width = 22;
            // 
            // colPerio14
            // 
            this.colPerio14.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio14.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio14.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio14.AppearanceCell.Options.UseBackColor = true;
            this.colPerio14.AppearanceCell.Options.UseFont = true;
            this.colPerio14.AppearanceCell.Options.UseForeColor = true;
            this.colPerio14.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio14.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio14.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio14.AppearanceHeader.Options.UseFont = true;
            this.colPerio14.Caption = "gridColumn14";
            this.colPerio14.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio14.FieldName = "Perio14";
            this.colPerio14.MinWidth = 21;
            this.colPerio14.Name = "colPerio14";
            this.colPerio14.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio14.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio14.Visible = true;
            this.colPerio14.VisibleIndex = 14;
            this.colPerio14.Width = 22;
            // 
            // colPerio15
            // 
            this.colPerio15.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio15.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio15.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio15.AppearanceCell.Options.UseBackColor = true;
            this.colPerio15.AppearanceCell.Options.UseFont = true;
            this.colPerio15.AppearanceCell.Options.UseForeColor = true;
            this.colPerio15.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio15.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio15.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio15.AppearanceHeader.Options.UseFont = true;
            this.colPerio15.Caption = "gridColumn15";
            this.colPerio15.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio15.FieldName = "Perio15";
            this.colPerio15.MinWidth = 21;
            this.colPerio15.Name = "colPerio15";
            this.colPerio15.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio15.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio15.Visible = true;
            this.colPerio15.VisibleIndex = 15;
            this.colPerio15.Width = 22;
            // 
            // colPerio16
            // 
            this.colPerio16.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio16.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio16.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio16.AppearanceCell.Options.UseBackColor = true;
            this.colPerio16.AppearanceCell.Options.UseFont = true;
            this.colPerio16.AppearanceCell.Options.UseForeColor = true;
            this.colPerio16.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio16.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio16.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio16.AppearanceHeader.Options.UseFont = true;
            this.colPerio16.Caption = "gridColumn16";
            this.colPerio16.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio16.FieldName = "Perio16";
            this.colPerio16.MinWidth = 21;
            this.colPerio16.Name = "colPerio16";
            this.colPerio16.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio16.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio16.Visible = true;
            this.colPerio16.VisibleIndex = 16;
            this.colPerio16.Width = 22;
            // 
            // colPerio17
            // 
            this.colPerio17.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio17.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio17.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio17.AppearanceCell.Options.UseBackColor = true;
            this.colPerio17.AppearanceCell.Options.UseFont = true;
            this.colPerio17.AppearanceCell.Options.UseForeColor = true;
            this.colPerio17.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio17.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio17.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio17.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio17.AppearanceHeader.Options.UseFont = true;
            this.colPerio17.Caption = "gridColumn17";
            this.colPerio17.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio17.FieldName = "Perio17";
            this.colPerio17.MinWidth = 21;
            this.colPerio17.Name = "colPerio17";
            this.colPerio17.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio17.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio17.Visible = true;
            this.colPerio17.VisibleIndex = 17;
            this.colPerio17.Width = 22;
            // 
            // colPerio18
            // 
            this.colPerio18.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio18.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio18.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio18.AppearanceCell.Options.UseBackColor = true;
            this.colPerio18.AppearanceCell.Options.UseFont = true;
            this.colPerio18.AppearanceCell.Options.UseForeColor = true;
            this.colPerio18.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio18.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio18.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio18.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio18.AppearanceHeader.Options.UseFont = true;
            this.colPerio18.Caption = "gridColumn18";
            this.colPerio18.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio18.FieldName = "Perio18";
            this.colPerio18.MinWidth = 21;
            this.colPerio18.Name = "colPerio18";
            this.colPerio18.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio18.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio18.Visible = true;
            this.colPerio18.VisibleIndex = 18;
            this.colPerio18.Width = 22;
            // 
            // colPerio19
            // 
            this.colPerio19.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio19.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio19.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio19.AppearanceCell.Options.UseBackColor = true;
            this.colPerio19.AppearanceCell.Options.UseFont = true;
            this.colPerio19.AppearanceCell.Options.UseForeColor = true;
            this.colPerio19.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio19.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio19.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio19.AppearanceHeader.Options.UseFont = true;
            this.colPerio19.Caption = "gridColumn19";
            this.colPerio19.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio19.FieldName = "Perio19";
            this.colPerio19.MinWidth = 21;
            this.colPerio19.Name = "colPerio19";
            this.colPerio19.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio19.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio19.Visible = true;
            this.colPerio19.VisibleIndex = 19;
            this.colPerio19.Width = 22;
            // 
            // colPerio20
            // 
            this.colPerio20.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio20.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio20.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio20.AppearanceCell.Options.UseBackColor = true;
            this.colPerio20.AppearanceCell.Options.UseFont = true;
            this.colPerio20.AppearanceCell.Options.UseForeColor = true;
            this.colPerio20.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio20.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio20.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio20.AppearanceHeader.Options.UseFont = true;
            this.colPerio20.Caption = "gridColumn20";
            this.colPerio20.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio20.FieldName = "Perio20";
            this.colPerio20.MinWidth = 21;
            this.colPerio20.Name = "colPerio20";
            this.colPerio20.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio20.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio20.Visible = true;
            this.colPerio20.VisibleIndex = 20;
            this.colPerio20.Width = 22;
            // 
            // colPerio21
            // 
            this.colPerio21.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio21.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio21.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio21.AppearanceCell.Options.UseBackColor = true;
            this.colPerio21.AppearanceCell.Options.UseFont = true;
            this.colPerio21.AppearanceCell.Options.UseForeColor = true;
            this.colPerio21.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio21.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio21.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio21.AppearanceHeader.Options.UseFont = true;
            this.colPerio21.Caption = "gridColumn21";
            this.colPerio21.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio21.FieldName = "Perio21";
            this.colPerio21.MinWidth = 21;
            this.colPerio21.Name = "colPerio21";
            this.colPerio21.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio21.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio21.Visible = true;
            this.colPerio21.VisibleIndex = 21;
            this.colPerio21.Width = 22;
            // 
            // colPerio22
            // 
            this.colPerio22.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio22.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio22.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio22.AppearanceCell.Options.UseBackColor = true;
            this.colPerio22.AppearanceCell.Options.UseFont = true;
            this.colPerio22.AppearanceCell.Options.UseForeColor = true;
            this.colPerio22.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio22.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio22.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio22.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio22.AppearanceHeader.Options.UseFont = true;
            this.colPerio22.Caption = "gridColumn22";
            this.colPerio22.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio22.FieldName = "Perio22";
            this.colPerio22.MinWidth = 21;
            this.colPerio22.Name = "colPerio22";
            this.colPerio22.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio22.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio22.Visible = true;
            this.colPerio22.VisibleIndex = 22;
            this.colPerio22.Width = 22;
            // 
            // colPerio23
            // 
            this.colPerio23.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio23.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio23.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio23.AppearanceCell.Options.UseBackColor = true;
            this.colPerio23.AppearanceCell.Options.UseFont = true;
            this.colPerio23.AppearanceCell.Options.UseForeColor = true;
            this.colPerio23.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio23.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio23.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio23.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio23.AppearanceHeader.Options.UseFont = true;
            this.colPerio23.Caption = "gridColumn23";
            this.colPerio23.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio23.FieldName = "Perio23";
            this.colPerio23.MinWidth = 21;
            this.colPerio23.Name = "colPerio23";
            this.colPerio23.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio23.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio23.Visible = true;
            this.colPerio23.VisibleIndex = 23;
            this.colPerio23.Width = 22;
            // 
            // colPerio24
            // 
            this.colPerio24.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio24.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio24.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio24.AppearanceCell.Options.UseBackColor = true;
            this.colPerio24.AppearanceCell.Options.UseFont = true;
            this.colPerio24.AppearanceCell.Options.UseForeColor = true;
            this.colPerio24.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio24.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio24.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio24.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio24.AppearanceHeader.Options.UseFont = true;
            this.colPerio24.Caption = "gridColumn24";
            this.colPerio24.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio24.FieldName = "Perio24";
            this.colPerio24.MinWidth = 21;
            this.colPerio24.Name = "colPerio24";
            this.colPerio24.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio24.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio24.Visible = true;
            this.colPerio24.VisibleIndex = 24;
            this.colPerio24.Width = 22;
            // 
            // colPerio25
            // 
            this.colPerio25.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio25.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio25.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio25.AppearanceCell.Options.UseBackColor = true;
            this.colPerio25.AppearanceCell.Options.UseFont = true;
            this.colPerio25.AppearanceCell.Options.UseForeColor = true;
            this.colPerio25.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio25.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio25.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio25.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio25.AppearanceHeader.Options.UseFont = true;
            this.colPerio25.Caption = "gridColumn25";
            this.colPerio25.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio25.FieldName = "Perio25";
            this.colPerio25.MinWidth = 21;
            this.colPerio25.Name = "colPerio25";
            this.colPerio25.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio25.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio25.Visible = true;
            this.colPerio25.VisibleIndex = 25;
            this.colPerio25.Width = 22;
            // 
            // colPerio26
            // 
            this.colPerio26.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio26.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio26.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio26.AppearanceCell.Options.UseBackColor = true;
            this.colPerio26.AppearanceCell.Options.UseFont = true;
            this.colPerio26.AppearanceCell.Options.UseForeColor = true;
            this.colPerio26.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio26.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio26.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio26.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio26.AppearanceHeader.Options.UseFont = true;
            this.colPerio26.Caption = "gridColumn26";
            this.colPerio26.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio26.FieldName = "Perio26";
            this.colPerio26.MinWidth = 21;
            this.colPerio26.Name = "colPerio26";
            this.colPerio26.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio26.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio26.Visible = true;
            this.colPerio26.VisibleIndex = 26;
            this.colPerio26.Width = 22;
            // 
            // colPerio27
            // 
            this.colPerio27.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio27.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio27.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio27.AppearanceCell.Options.UseBackColor = true;
            this.colPerio27.AppearanceCell.Options.UseFont = true;
            this.colPerio27.AppearanceCell.Options.UseForeColor = true;
            this.colPerio27.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio27.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio27.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio27.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio27.AppearanceHeader.Options.UseFont = true;
            this.colPerio27.Caption = "gridColumn27";
            this.colPerio27.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio27.FieldName = "Perio27";
            this.colPerio27.MinWidth = 21;
            this.colPerio27.Name = "colPerio27";
            this.colPerio27.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio27.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio27.Visible = true;
            this.colPerio27.VisibleIndex = 27;
            this.colPerio27.Width = 22;
            // 
            // colPerio28
            // 
            this.colPerio28.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio28.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio28.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio28.AppearanceCell.Options.UseBackColor = true;
            this.colPerio28.AppearanceCell.Options.UseFont = true;
            this.colPerio28.AppearanceCell.Options.UseForeColor = true;
            this.colPerio28.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio28.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio28.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio28.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio28.AppearanceHeader.Options.UseFont = true;
            this.colPerio28.Caption = "gridColumn28";
            this.colPerio28.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio28.FieldName = "Perio28";
            this.colPerio28.MinWidth = 21;
            this.colPerio28.Name = "colPerio28";
            this.colPerio28.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio28.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio28.Visible = true;
            this.colPerio28.VisibleIndex = 28;
            this.colPerio28.Width = 22;
            // 
            // colPerio29
            // 
            this.colPerio29.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio29.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio29.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio29.AppearanceCell.Options.UseBackColor = true;
            this.colPerio29.AppearanceCell.Options.UseFont = true;
            this.colPerio29.AppearanceCell.Options.UseForeColor = true;
            this.colPerio29.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio29.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio29.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio29.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio29.AppearanceHeader.Options.UseFont = true;
            this.colPerio29.Caption = "gridColumn29";
            this.colPerio29.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio29.FieldName = "Perio29";
            this.colPerio29.MinWidth = 21;
            this.colPerio29.Name = "colPerio29";
            this.colPerio29.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio29.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio29.Visible = true;
            this.colPerio29.VisibleIndex = 29;
            this.colPerio29.Width = 22;
            // 
            // colPerio30
            // 
            this.colPerio30.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio30.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio30.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio30.AppearanceCell.Options.UseBackColor = true;
            this.colPerio30.AppearanceCell.Options.UseFont = true;
            this.colPerio30.AppearanceCell.Options.UseForeColor = true;
            this.colPerio30.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio30.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio30.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio30.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio30.AppearanceHeader.Options.UseFont = true;
            this.colPerio30.Caption = "gridColumn30";
            this.colPerio30.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio30.FieldName = "Perio30";
            this.colPerio30.MinWidth = 21;
            this.colPerio30.Name = "colPerio30";
            this.colPerio30.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio30.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio30.Visible = true;
            this.colPerio30.VisibleIndex = 30;
            this.colPerio30.Width = 22;
            // 
            // colPerio31
            // 
            this.colPerio31.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio31.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio31.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio31.AppearanceCell.Options.UseBackColor = true;
            this.colPerio31.AppearanceCell.Options.UseFont = true;
            this.colPerio31.AppearanceCell.Options.UseForeColor = true;
            this.colPerio31.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio31.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio31.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio31.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio31.AppearanceHeader.Options.UseFont = true;
            this.colPerio31.Caption = "gridColumn31";
            this.colPerio31.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio31.FieldName = "Perio31";
            this.colPerio31.MinWidth = 21;
            this.colPerio31.Name = "colPerio31";
            this.colPerio31.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio31.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio31.Visible = true;
            this.colPerio31.VisibleIndex = 31;
            this.colPerio31.Width = 22;
            // 
            // colPerio32
            // 
            this.colPerio32.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio32.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio32.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio32.AppearanceCell.Options.UseBackColor = true;
            this.colPerio32.AppearanceCell.Options.UseFont = true;
            this.colPerio32.AppearanceCell.Options.UseForeColor = true;
            this.colPerio32.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio32.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio32.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio32.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio32.AppearanceHeader.Options.UseFont = true;
            this.colPerio32.Caption = "gridColumn32";
            this.colPerio32.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio32.FieldName = "Perio32";
            this.colPerio32.MinWidth = 21;
            this.colPerio32.Name = "colPerio32";
            this.colPerio32.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio32.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio32.Visible = true;
            this.colPerio32.VisibleIndex = 32;
            this.colPerio32.Width = 22;
            // 
            // colPerio33
            // 
            this.colPerio33.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio33.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio33.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio33.AppearanceCell.Options.UseBackColor = true;
            this.colPerio33.AppearanceCell.Options.UseFont = true;
            this.colPerio33.AppearanceCell.Options.UseForeColor = true;
            this.colPerio33.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio33.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio33.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio33.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio33.AppearanceHeader.Options.UseFont = true;
            this.colPerio33.Caption = "gridColumn33";
            this.colPerio33.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio33.FieldName = "Perio33";
            this.colPerio33.MinWidth = 21;
            this.colPerio33.Name = "colPerio33";
            this.colPerio33.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio33.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio33.Visible = true;
            this.colPerio33.VisibleIndex = 33;
            this.colPerio33.Width = 22;
            // 
            // colPerio34
            // 
            this.colPerio34.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio34.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio34.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio34.AppearanceCell.Options.UseBackColor = true;
            this.colPerio34.AppearanceCell.Options.UseFont = true;
            this.colPerio34.AppearanceCell.Options.UseForeColor = true;
            this.colPerio34.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio34.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio34.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio34.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio34.AppearanceHeader.Options.UseFont = true;
            this.colPerio34.Caption = "gridColumn34";
            this.colPerio34.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio34.FieldName = "Perio34";
            this.colPerio34.MinWidth = 21;
            this.colPerio34.Name = "colPerio34";
            this.colPerio34.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio34.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio34.Visible = true;
            this.colPerio34.VisibleIndex = 34;
            this.colPerio34.Width = 22;
            // 
            // colPerio35
            // 
            this.colPerio35.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio35.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio35.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio35.AppearanceCell.Options.UseBackColor = true;
            this.colPerio35.AppearanceCell.Options.UseFont = true;
            this.colPerio35.AppearanceCell.Options.UseForeColor = true;
            this.colPerio35.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio35.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio35.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio35.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio35.AppearanceHeader.Options.UseFont = true;
            this.colPerio35.Caption = "gridColumn35";
            this.colPerio35.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio35.FieldName = "Perio35";
            this.colPerio35.MinWidth = 21;
            this.colPerio35.Name = "colPerio35";
            this.colPerio35.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio35.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio35.Visible = true;
            this.colPerio35.VisibleIndex = 35;
            this.colPerio35.Width = 22;
            // 
            // colPerio36
            // 
            this.colPerio36.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio36.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio36.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio36.AppearanceCell.Options.UseBackColor = true;
            this.colPerio36.AppearanceCell.Options.UseFont = true;
            this.colPerio36.AppearanceCell.Options.UseForeColor = true;
            this.colPerio36.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio36.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio36.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio36.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio36.AppearanceHeader.Options.UseFont = true;
            this.colPerio36.Caption = "gridColumn36";
            this.colPerio36.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio36.FieldName = "Perio36";
            this.colPerio36.MinWidth = 21;
            this.colPerio36.Name = "colPerio36";
            this.colPerio36.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio36.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio36.Visible = true;
            this.colPerio36.VisibleIndex = 36;
            this.colPerio36.Width = 22;
            // 
            // colPerio37
            // 
            this.colPerio37.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio37.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio37.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio37.AppearanceCell.Options.UseBackColor = true;
            this.colPerio37.AppearanceCell.Options.UseFont = true;
            this.colPerio37.AppearanceCell.Options.UseForeColor = true;
            this.colPerio37.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio37.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio37.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio37.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio37.AppearanceHeader.Options.UseFont = true;
            this.colPerio37.Caption = "gridColumn37";
            this.colPerio37.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio37.FieldName = "Perio37";
            this.colPerio37.MinWidth = 21;
            this.colPerio37.Name = "colPerio37";
            this.colPerio37.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio37.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio37.Visible = true;
            this.colPerio37.VisibleIndex = 37;
            this.colPerio37.Width = 22;
            // 
            // colPerio38
            // 
            this.colPerio38.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio38.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio38.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio38.AppearanceCell.Options.UseBackColor = true;
            this.colPerio38.AppearanceCell.Options.UseFont = true;
            this.colPerio38.AppearanceCell.Options.UseForeColor = true;
            this.colPerio38.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio38.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio38.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio38.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio38.AppearanceHeader.Options.UseFont = true;
            this.colPerio38.Caption = "gridColumn38";
            this.colPerio38.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio38.FieldName = "Perio38";
            this.colPerio38.MinWidth = 21;
            this.colPerio38.Name = "colPerio38";
            this.colPerio38.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio38.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio38.Visible = true;
            this.colPerio38.VisibleIndex = 38;
            this.colPerio38.Width = 22;
            // 
            // colPerio39
            // 
            this.colPerio39.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.colPerio39.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio39.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio39.AppearanceCell.Options.UseBackColor = true;
            this.colPerio39.AppearanceCell.Options.UseFont = true;
            this.colPerio39.AppearanceCell.Options.UseForeColor = true;
            this.colPerio39.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio39.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio39.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio39.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio39.AppearanceHeader.Options.UseFont = true;
            this.colPerio39.Caption = "gridColumn39";
            this.colPerio39.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio39.FieldName = "Perio39";
            this.colPerio39.MinWidth = 21;
            this.colPerio39.Name = "colPerio39";
            this.colPerio39.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio39.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio39.Visible = true;
            this.colPerio39.VisibleIndex = 39;
            this.colPerio39.Width = 22;
            // 
            // colPerio40
            // 
            this.colPerio40.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colPerio40.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colPerio40.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPerio40.AppearanceCell.Options.UseBackColor = true;
            this.colPerio40.AppearanceCell.Options.UseFont = true;
            this.colPerio40.AppearanceCell.Options.UseForeColor = true;
            this.colPerio40.AppearanceCell.Options.UseTextOptions = true;
            this.colPerio40.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPerio40.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPerio40.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.colPerio40.AppearanceHeader.Options.UseFont = true;
            this.colPerio40.Caption = "gridColumn40";
            this.colPerio40.ColumnEdit = this.repositoryItemTextEdit1;
            this.colPerio40.FieldName = "Perio40";
            this.colPerio40.MinWidth = 21;
            this.colPerio40.Name = "colPerio40";
            this.colPerio40.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio40.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPerio40.Visible = true;
            this.colPerio40.VisibleIndex = 40;
            this.colPerio40.Width = 22;
        }



    }
}
