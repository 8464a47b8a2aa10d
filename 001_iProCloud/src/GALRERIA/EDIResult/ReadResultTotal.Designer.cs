namespace iProCloud.GALRERIA.EDIResult
{
    partial class ReadResultTotal
    {
        private System.Windows.Forms.Label label1;

        private DevExpress.XtraEditors.SimpleButton btn3Year;

        private DevExpress.XtraEditors.SimpleButton btnHira;

        private DevExpress.XtraEditors.SimpleButton btnErrCode;

        private DevExpress.XtraEditors.SimpleButton btnFilePull;

        private DevExpress.XtraEditors.SimpleButton BtnLoad;

        private iProControl.ComControl.ucCheckCombo cboGubun;

        private iProControl.ComControl.ucSearchDate ucSearchDate1;

        private System.Windows.Forms.Label label2;

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            label1 = new System.Windows.Forms.Label();
            btn3Year = new DevExpress.XtraEditors.SimpleButton();
            btnHira = new DevExpress.XtraEditors.SimpleButton();
            btnErrCode = new DevExpress.XtraEditors.SimpleButton();
            btnFilePull = new DevExpress.XtraEditors.SimpleButton();
            BtnLoad = new DevExpress.XtraEditors.SimpleButton();
            cboGubun = new iProControl.ComControl.ucCheckCombo();
            ucSearchDate1 = new iProControl.ComControl.ucSearchDate();
            label2 = new System.Windows.Forms.Label();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(label1);
            panelControl1.Controls.Add(btn3Year);
            panelControl1.Controls.Add(btnHira);
            panelControl1.Controls.Add(btnErrCode);
            panelControl1.Controls.Add(btnFilePull);
            panelControl1.Controls.Add(BtnLoad);
            panelControl1.Controls.Add(cboGubun);
            panelControl1.Controls.Add(ucSearchDate1);
            panelControl1.Controls.Add(label2);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1311, 53);
            panelControl1.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(17, 16);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(69, 20);
            label1.TabIndex = 1301;
            label1.Text = "진료년월";
            // 
            // btn3Year
            // 
            btn3Year.AllowFocus = false;
            btn3Year.Appearance.BackColor = System.Drawing.Color.White;
            btn3Year.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            btn3Year.Appearance.Options.UseBackColor = true;
            btn3Year.Appearance.Options.UseFont = true;
            btn3Year.Appearance.Options.UseForeColor = true;
            btn3Year.Appearance.Options.UseTextOptions = true;
            btn3Year.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            btn3Year.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            btn3Year.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            btn3Year.Location = new System.Drawing.Point(89, 13);
            btn3Year.Name = "btn3Year";
            btn3Year.Size = new System.Drawing.Size(62, 26);
            btn3Year.TabIndex = 1300;
            btn3Year.Text = "최근3년";
            btn3Year.Click += btn3Year_Click;
            btn3Year.MouseEnter += btn3Year_MouseEnter;
            btn3Year.MouseLeave += btn3Year_MouseLeave;
            // 
            // btnHira
            // 
            btnHira.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            btnHira.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            btnHira.Appearance.Options.UseBackColor = true;
            btnHira.Appearance.Options.UseFont = true;
            btnHira.Location = new System.Drawing.Point(1106, 13);
            btnHira.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnHira.MinimumSize = new System.Drawing.Size(0, 26);
            btnHira.Name = "btnHira";
            btnHira.Size = new System.Drawing.Size(171, 26);
            btnHira.TabIndex = 1298;
            btnHira.Text = "진료비청구프로그램";
            btnHira.Click += btnHira_Click;
            // 
            // btnErrCode
            // 
            btnErrCode.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            btnErrCode.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            btnErrCode.Appearance.ForeColor = System.Drawing.Color.Black;
            btnErrCode.Appearance.Options.UseBackColor = true;
            btnErrCode.Appearance.Options.UseFont = true;
            btnErrCode.Appearance.Options.UseForeColor = true;
            btnErrCode.Location = new System.Drawing.Point(918, 13);
            btnErrCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnErrCode.MinimumSize = new System.Drawing.Size(0, 26);
            btnErrCode.Name = "btnErrCode";
            btnErrCode.Size = new System.Drawing.Size(89, 26);
            btnErrCode.TabIndex = 1297;
            btnErrCode.Text = "사유코드";
            btnErrCode.Click += btnErrCode_Click;
            // 
            // btnFilePull
            // 
            btnFilePull.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            btnFilePull.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            btnFilePull.Appearance.Options.UseBackColor = true;
            btnFilePull.Appearance.Options.UseFont = true;
            btnFilePull.Location = new System.Drawing.Point(1012, 13);
            btnFilePull.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnFilePull.MinimumSize = new System.Drawing.Size(0, 26);
            btnFilePull.Name = "btnFilePull";
            btnFilePull.Size = new System.Drawing.Size(89, 26);
            btnFilePull.TabIndex = 1296;
            btnFilePull.Text = "통보서수신";
            btnFilePull.Click += btnFilePull_Click;
            // 
            // BtnLoad
            // 
            BtnLoad.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            BtnLoad.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            BtnLoad.Appearance.Options.UseBackColor = true;
            BtnLoad.Appearance.Options.UseFont = true;
            BtnLoad.Location = new System.Drawing.Point(566, 13);
            BtnLoad.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            BtnLoad.MinimumSize = new System.Drawing.Size(0, 26);
            BtnLoad.Name = "BtnLoad";
            BtnLoad.Size = new System.Drawing.Size(72, 26);
            BtnLoad.TabIndex = 1295;
            BtnLoad.Text = "조회";
            BtnLoad.Click += BtnLoad_Click;
            // 
            // cboGubun
            // 
            cboGubun.Appearance.ForeColor = System.Drawing.Color.Black;
            cboGubun.Appearance.Options.UseForeColor = true;
            cboGubun.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            cboGubun.Location = new System.Drawing.Point(730, 13);
            cboGubun.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            cboGubun.Name = "cboGubun";
            cboGubun.Size = new System.Drawing.Size(169, 26);
            cboGubun.TabIndex = 1267;
            cboGubun.DTComboSelectedValue += cboGubun_DTComboSelectedValue;
            // 
            // ucSearchDate1
            // 
            ucSearchDate1.AutoValidModified = true;
            ucSearchDate1.BaseBackColor = System.Drawing.Color.White;
            ucSearchDate1.BorderColor = System.Drawing.Color.Transparent;
            ucSearchDate1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ucSearchDate1.BtnAllVisible = true;
            ucSearchDate1.BtnDayVisible = false;
            ucSearchDate1.BtnMonthVisible = true;
            ucSearchDate1.BtnWeekVisible = false;
            ucSearchDate1.BtnYearVisible = true;
            ucSearchDate1.ButtonAlign = DevExpress.Utils.HorzAlignment.Near;
            ucSearchDate1.DateControlWidth = 111;
            ucSearchDate1.DoubleLayer = false;
            ucSearchDate1.EnableAllButton = true;
            ucSearchDate1.EnableDayButton = true;
            ucSearchDate1.EnableErrorCheck = true;
            ucSearchDate1.EnableMessageBox = false;
            ucSearchDate1.EnableMonthButton = true;
            ucSearchDate1.EnableWeekButton = true;
            ucSearchDate1.EnableYearButton = true;
            ucSearchDate1.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            ucSearchDate1.LayerPadding = 7;
            ucSearchDate1.Location = new System.Drawing.Point(77, 10);
            ucSearchDate1.LRButtonVisible = true;
            ucSearchDate1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ucSearchDate1.MinimumSize = new System.Drawing.Size(0, 30);
            ucSearchDate1.Name = "ucSearchDate1";
            ucSearchDate1.SelectedType = "일";
            ucSearchDate1.SimpleMode = false;
            ucSearchDate1.Size = new System.Drawing.Size(513, 30);
            ucSearchDate1.TabIndex = 1266;
            ucSearchDate1.Tag = "570, 30";
            ucSearchDate1.Title = "";
            ucSearchDate1.TitleBold = false;
            ucSearchDate1.TitleFontColor = System.Drawing.Color.Black;
            ucSearchDate1.TodayButtonVisible = false;
            ucSearchDate1.UseDevSkin = true;
            ucSearchDate1.DTDateChanged += ucSearchDate1_DTDateChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Location = new System.Drawing.Point(688, 16);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(39, 20);
            label2.TabIndex = 1265;
            label2.Text = "구분";
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridControl1.Location = new System.Drawing.Point(0, 53);
            gridControl1.MainView = gridView1;
            gridControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1311, 831);
            gridControl1.TabIndex = 1;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridControl1.DoubleClick += gridControl1_DoubleClick;
            // 
            // gridView1
            // 
            gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(210, 226, 246);
            gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn13, gridColumn5, gridColumn6, gridColumn4, gridColumn12, gridColumn7, gridColumn8, gridColumn9, gridColumn10, gridColumn11 });
            gridView1.DetailHeight = 412;
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceCell.Options.UseFont = true;
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            gridColumn1.AppearanceHeader.Options.UseFont = true;
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn1.Caption = "구분";
            gridColumn1.FieldName = "Gubun";
            gridColumn1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 141;
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceCell.Options.UseFont = true;
            gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            gridColumn2.AppearanceHeader.Options.UseFont = true;
            gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn2.Caption = "문서제목";
            gridColumn2.FieldName = "FileName";
            gridColumn2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 250;
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceCell.Options.UseFont = true;
            gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            gridColumn3.AppearanceHeader.Options.UseFont = true;
            gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn3.Caption = "지원/보험사";
            gridColumn3.FieldName = "JudgeApply";
            gridColumn3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            gridColumn3.Width = 130;
            // 
            // gridColumn13
            // 
            gridColumn13.AppearanceCell.Options.UseFont = true;
            gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            gridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn13.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn13.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            gridColumn13.AppearanceHeader.Options.UseFont = true;
            gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn13.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn13.Caption = "진료년월";
            gridColumn13.FieldName = "TreatYearMonth";
            gridColumn13.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 3;
            gridColumn13.Width = 120;
            // 
            // gridColumn5
            // 
            gridColumn5.AppearanceCell.Options.UseFont = true;
            gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            gridColumn5.AppearanceHeader.Options.UseFont = true;
            gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn5.Caption = "청구번호";
            gridColumn5.FieldName = "DemandNum";
            gridColumn5.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            gridColumn5.Width = 124;
            // 
            // gridColumn6
            // 
            gridColumn6.AppearanceCell.Options.UseFont = true;
            gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            gridColumn6.AppearanceHeader.Options.UseFont = true;
            gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn6.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn6.Caption = "접수번호";
            gridColumn6.FieldName = "AcceptanceNum";
            gridColumn6.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 5;
            gridColumn6.Width = 126;
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceCell.Options.UseFont = true;
            gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            gridColumn4.AppearanceHeader.Options.UseFont = true;
            gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn4.Caption = "접수/통보일자";
            gridColumn4.FieldName = "InformDate";
            gridColumn4.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 6;
            gridColumn4.Width = 140;
            // 
            // gridColumn12
            // 
            gridColumn12.AppearanceCell.Options.UseFont = true;
            gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            gridColumn12.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            gridColumn12.AppearanceHeader.Options.UseFont = true;
            gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn12.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn12.Caption = "참조란";
            gridColumn12.FieldName = "Reference";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 7;
            gridColumn12.Width = 276;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "심사차수";
            gridColumn7.FieldName = "JudgeNum";
            gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "정산연번";
            gridColumn8.FieldName = "CalcNum";
            gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "보험자구분";
            gridColumn9.FieldName = "InsuredDiv";
            gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            gridColumn10.Caption = "일련번호";
            gridColumn10.FieldName = "SerialNum";
            gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            gridColumn11.Caption = "서식번호";
            gridColumn11.FieldName = "FileNum";
            gridColumn11.Name = "gridColumn11";
            // 
            // ReadResultTotal
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(1311, 884);
            Controls.Add(gridControl1);
            Controls.Add(panelControl1);
            IconOptions.ShowIcon = false;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "ReadResultTotal";
            Text = "결과보기";
            Load += ReadResultTotal_Load;
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;

    }

}
