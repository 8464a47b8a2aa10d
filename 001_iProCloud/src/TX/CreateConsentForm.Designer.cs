namespace iProCloud.TX
{
    partial class CreateConsentForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            pnlMainLeft = new DevExpress.XtraEditors.PanelControl();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            grdSignedConsentList = new DevExpress.XtraGrid.GridControl();
            grdSignedConsentListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel1 = new System.Windows.Forms.Panel();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            BtnRead = new DevExpress.XtraEditors.SimpleButton();
            tablet2 = new iProControl.TabletControl.Tablet();
            grdConsentList = new DevExpress.XtraGrid.GridControl();
            grdConsentListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            panel2 = new System.Windows.Forms.Panel();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            pnlMainRight = new DevExpress.XtraEditors.PanelControl();
            pnlImageView = new System.Windows.Forms.Panel();
            picImage = new DevExpress.XtraEditors.PictureEdit();
            PnlBottom = new DevExpress.XtraEditors.PanelControl();
            BtnPrint = new DevExpress.XtraEditors.SimpleButton();
            BtnSign = new DevExpress.XtraEditors.SimpleButton();
            BtnDelete = new DevExpress.XtraEditors.SimpleButton();
            BtnClose = new DevExpress.XtraEditors.SimpleButton();
            lblTopTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)pnlMainLeft).BeginInit();
            pnlMainLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdSignedConsentList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdSignedConsentListView).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdConsentList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdConsentListView).BeginInit();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlMainRight).BeginInit();
            pnlMainRight.SuspendLayout();
            pnlImageView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picImage.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PnlBottom).BeginInit();
            PnlBottom.SuspendLayout();
            SuspendLayout();
            // 
            // pnlMainLeft
            // 
            pnlMainLeft.Controls.Add(splitContainerControl1);
            pnlMainLeft.Dock = System.Windows.Forms.DockStyle.Left;
            pnlMainLeft.Location = new System.Drawing.Point(0, 0);
            pnlMainLeft.Margin = new System.Windows.Forms.Padding(4);
            pnlMainLeft.Name = "pnlMainLeft";
            pnlMainLeft.Size = new System.Drawing.Size(485, 836);
            pnlMainLeft.TabIndex = 0;
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            splitContainerControl1.Margin = new System.Windows.Forms.Padding(4);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(grdSignedConsentList);
            splitContainerControl1.Panel1.Controls.Add(panel1);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(tablet2);
            splitContainerControl1.Panel2.Controls.Add(grdConsentList);
            splitContainerControl1.Panel2.Controls.Add(panel2);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(481, 832);
            splitContainerControl1.SplitterPosition = 445;
            splitContainerControl1.TabIndex = 7;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grdSignedConsentList
            // 
            grdSignedConsentList.Dock = System.Windows.Forms.DockStyle.Fill;
            grdSignedConsentList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            grdSignedConsentList.Location = new System.Drawing.Point(0, 51);
            grdSignedConsentList.MainView = grdSignedConsentListView;
            grdSignedConsentList.Margin = new System.Windows.Forms.Padding(4);
            grdSignedConsentList.Name = "grdSignedConsentList";
            grdSignedConsentList.Size = new System.Drawing.Size(481, 394);
            grdSignedConsentList.TabIndex = 0;
            grdSignedConsentList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdSignedConsentListView });
            grdSignedConsentList.Click += grdSignedConsentList_Click;
            grdSignedConsentList.KeyUp += grdSignedConsentList_KeyUp;
            // 
            // grdSignedConsentListView
            // 
            grdSignedConsentListView.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            grdSignedConsentListView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            grdSignedConsentListView.Appearance.FocusedCell.Options.UseBackColor = true;
            grdSignedConsentListView.Appearance.FocusedCell.Options.UseForeColor = true;
            grdSignedConsentListView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            grdSignedConsentListView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            grdSignedConsentListView.Appearance.FocusedRow.Options.UseBackColor = true;
            grdSignedConsentListView.Appearance.FocusedRow.Options.UseForeColor = true;
            grdSignedConsentListView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            grdSignedConsentListView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            grdSignedConsentListView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            grdSignedConsentListView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            grdSignedConsentListView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn12, gridColumn4, gridColumn5, gridColumn6, gridColumn7, gridColumn9, gridColumn13, gridColumn14, gridColumn15, gridColumn17 });
            grdSignedConsentListView.DetailHeight = 496;
            grdSignedConsentListView.GridControl = grdSignedConsentList;
            grdSignedConsentListView.Name = "grdSignedConsentListView";
            grdSignedConsentListView.OptionsBehavior.Editable = false;
            grdSignedConsentListView.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdSignedConsentListView.OptionsSelection.EnableAppearanceFocusedRow = false;
            grdSignedConsentListView.OptionsView.ShowGroupPanel = false;
            grdSignedConsentListView.OptionsView.ShowIndicator = false;
            grdSignedConsentListView.RowHeight = 25;
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn1.AppearanceCell.Options.UseForeColor = true;
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn1.AppearanceHeader.Options.UseFont = true;
            gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn1.Caption = "날짜";
            gridColumn1.FieldName = "ConsentDate";
            gridColumn1.MinWidth = 26;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 96;
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn2.AppearanceCell.Options.UseForeColor = true;
            gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn2.AppearanceHeader.Options.UseFont = true;
            gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn2.Caption = "동의서명";
            gridColumn2.FieldName = "ConsentName";
            gridColumn2.MinWidth = 26;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 219;
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn3.AppearanceCell.Options.UseForeColor = true;
            gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn3.AppearanceHeader.Options.UseFont = true;
            gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn3.Caption = "의사";
            gridColumn3.FieldName = "Doctor";
            gridColumn3.MinWidth = 26;
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            gridColumn3.Width = 90;
            // 
            // gridColumn12
            // 
            gridColumn12.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn12.AppearanceCell.Options.UseForeColor = true;
            gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            gridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn12.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn12.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn12.AppearanceHeader.Options.UseFont = true;
            gridColumn12.AppearanceHeader.Options.UseForeColor = true;
            gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn12.Caption = "입력";
            gridColumn12.FieldName = "InputDevice";
            gridColumn12.MinWidth = 26;
            gridColumn12.Name = "gridColumn12";
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 3;
            gridColumn12.Width = 64;
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn4.AppearanceCell.Options.UseForeColor = true;
            gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn4.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn4.AppearanceHeader.Options.UseFont = true;
            gridColumn4.AppearanceHeader.Options.UseForeColor = true;
            gridColumn4.Caption = "동의서이미지";
            gridColumn4.FieldName = "ConsentData";
            gridColumn4.MinWidth = 26;
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Width = 96;
            // 
            // gridColumn5
            // 
            gridColumn5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn5.AppearanceCell.Options.UseForeColor = true;
            gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn5.AppearanceHeader.Options.UseFont = true;
            gridColumn5.AppearanceHeader.Options.UseForeColor = true;
            gridColumn5.Caption = "이미지MasterKey";
            gridColumn5.FieldName = "ConsentKey";
            gridColumn5.MinWidth = 26;
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Width = 96;
            // 
            // gridColumn6
            // 
            gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn6.AppearanceCell.Options.UseForeColor = true;
            gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn6.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn6.AppearanceHeader.Options.UseFont = true;
            gridColumn6.AppearanceHeader.Options.UseForeColor = true;
            gridColumn6.Caption = "이미지파일명";
            gridColumn6.FieldName = "ConsentFileName";
            gridColumn6.MinWidth = 26;
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Width = 96;
            // 
            // gridColumn7
            // 
            gridColumn7.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn7.AppearanceCell.Options.UseForeColor = true;
            gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn7.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn7.AppearanceHeader.Options.UseFont = true;
            gridColumn7.AppearanceHeader.Options.UseForeColor = true;
            gridColumn7.Caption = "동의서Annotation";
            gridColumn7.FieldName = "AnnotationData";
            gridColumn7.MinWidth = 26;
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Width = 96;
            // 
            // gridColumn9
            // 
            gridColumn9.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn9.AppearanceCell.Options.UseForeColor = true;
            gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn9.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn9.AppearanceHeader.Options.UseFont = true;
            gridColumn9.AppearanceHeader.Options.UseForeColor = true;
            gridColumn9.Caption = "Gubun";
            gridColumn9.FieldName = "Gubun";
            gridColumn9.MinWidth = 26;
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Width = 96;
            // 
            // gridColumn13
            // 
            gridColumn13.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn13.AppearanceCell.Options.UseForeColor = true;
            gridColumn13.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            gridColumn13.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn13.AppearanceHeader.Options.UseFont = true;
            gridColumn13.AppearanceHeader.Options.UseForeColor = true;
            gridColumn13.Caption = "이미지DetailKey";
            gridColumn13.FieldName = "ImageKey";
            gridColumn13.MinWidth = 26;
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Width = 96;
            // 
            // gridColumn14
            // 
            gridColumn14.Caption = "ConsentSpdName";
            gridColumn14.FieldName = "ConsentSpdName";
            gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn15
            // 
            gridColumn15.Caption = "Size";
            gridColumn15.FieldName = "Size";
            gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn17
            // 
            gridColumn17.Caption = "SaveGubun";
            gridColumn17.FieldName = "SaveGubun";
            gridColumn17.Name = "gridColumn17";
            // 
            // panel1
            // 
            panel1.Controls.Add(labelControl1);
            panel1.Controls.Add(BtnRead);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Margin = new System.Windows.Forms.Padding(4);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(481, 51);
            panel1.TabIndex = 7;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new System.Drawing.Point(14, 16);
            labelControl1.Margin = new System.Windows.Forms.Padding(4);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(130, 20);
            labelControl1.TabIndex = 1;
            labelControl1.Text = "서명된 동의서 목록";
            // 
            // BtnRead
            // 
            BtnRead.Appearance.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            BtnRead.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            BtnRead.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            BtnRead.Appearance.Options.UseBackColor = true;
            BtnRead.Appearance.Options.UseBorderColor = true;
            BtnRead.Appearance.Options.UseFont = true;
            BtnRead.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            BtnRead.Location = new System.Drawing.Point(388, 11);
            BtnRead.Margin = new System.Windows.Forms.Padding(4);
            BtnRead.Name = "BtnRead";
            BtnRead.Size = new System.Drawing.Size(78, 33);
            BtnRead.TabIndex = 4;
            BtnRead.Text = "조회";
            BtnRead.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            BtnRead.Visible = false;
            BtnRead.Click += BtnRead_Click;
            // 
            // tablet2
            // 
            tablet2.Location = new System.Drawing.Point(222, 230);
            tablet2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tablet2.MenuBarHeight = 49;
            tablet2.Name = "tablet2";
            tablet2.Size = new System.Drawing.Size(8, 8);
            tablet2.TabIndex = 10;
            tablet2.VisibleToolBar = true;
            // 
            // grdConsentList
            // 
            grdConsentList.Dock = System.Windows.Forms.DockStyle.Fill;
            grdConsentList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            grdConsentList.Location = new System.Drawing.Point(0, 51);
            grdConsentList.MainView = grdConsentListView;
            grdConsentList.Margin = new System.Windows.Forms.Padding(4);
            grdConsentList.Name = "grdConsentList";
            grdConsentList.Size = new System.Drawing.Size(481, 326);
            grdConsentList.TabIndex = 8;
            grdConsentList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdConsentListView });
            grdConsentList.Click += grdConsentList_Click;
            grdConsentList.KeyUp += grdConsentList_KeyUp;
            // 
            // grdConsentListView
            // 
            grdConsentListView.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            grdConsentListView.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            grdConsentListView.Appearance.FocusedCell.Options.UseBackColor = true;
            grdConsentListView.Appearance.FocusedCell.Options.UseForeColor = true;
            grdConsentListView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            grdConsentListView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            grdConsentListView.Appearance.FocusedRow.Options.UseBackColor = true;
            grdConsentListView.Appearance.FocusedRow.Options.UseForeColor = true;
            grdConsentListView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            grdConsentListView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            grdConsentListView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            grdConsentListView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            grdConsentListView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn8, gridColumn10, gridColumn11, gridColumn16 });
            grdConsentListView.DetailHeight = 496;
            grdConsentListView.GridControl = grdConsentList;
            grdConsentListView.Name = "grdConsentListView";
            grdConsentListView.OptionsBehavior.Editable = false;
            grdConsentListView.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdConsentListView.OptionsSelection.EnableAppearanceFocusedRow = false;
            grdConsentListView.OptionsView.ColumnAutoWidth = false;
            grdConsentListView.OptionsView.ShowGroupPanel = false;
            grdConsentListView.OptionsView.ShowIndicator = false;
            grdConsentListView.RowHeight = 25;
            // 
            // gridColumn8
            // 
            gridColumn8.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn8.AppearanceCell.Options.UseForeColor = true;
            gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            gridColumn8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn8.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn8.AppearanceHeader.Options.UseFont = true;
            gridColumn8.AppearanceHeader.Options.UseForeColor = true;
            gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn8.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn8.Caption = "동의서명";
            gridColumn8.FieldName = "PictureName";
            gridColumn8.MinWidth = 26;
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 0;
            gridColumn8.Width = 468;
            // 
            // gridColumn10
            // 
            gridColumn10.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn10.AppearanceCell.Options.UseForeColor = true;
            gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn10.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn10.AppearanceHeader.Options.UseFont = true;
            gridColumn10.AppearanceHeader.Options.UseForeColor = true;
            gridColumn10.Caption = "동의서이미지";
            gridColumn10.FieldName = "PicData";
            gridColumn10.MinWidth = 26;
            gridColumn10.Name = "gridColumn10";
            gridColumn10.Width = 96;
            // 
            // gridColumn11
            // 
            gridColumn11.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn11.AppearanceCell.Options.UseForeColor = true;
            gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn11.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn11.AppearanceHeader.Options.UseFont = true;
            gridColumn11.AppearanceHeader.Options.UseForeColor = true;
            gridColumn11.Caption = "이미지Key";
            gridColumn11.FieldName = "KeyID";
            gridColumn11.MinWidth = 26;
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Width = 96;
            // 
            // gridColumn16
            // 
            gridColumn16.Caption = "PreviewYN";
            gridColumn16.FieldName = "PreviewYN";
            gridColumn16.Name = "gridColumn16";
            // 
            // panel2
            // 
            panel2.Controls.Add(labelControl3);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Margin = new System.Windows.Forms.Padding(4);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(481, 51);
            panel2.TabIndex = 9;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Appearance.Options.UseForeColor = true;
            labelControl3.Location = new System.Drawing.Point(14, 17);
            labelControl3.Margin = new System.Windows.Forms.Padding(4);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(80, 20);
            labelControl3.TabIndex = 1;
            labelControl3.Text = "동의서 목록";
            // 
            // pnlMainRight
            // 
            pnlMainRight.Controls.Add(pnlImageView);
            pnlMainRight.Controls.Add(lblTopTitle);
            pnlMainRight.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlMainRight.Location = new System.Drawing.Point(485, 0);
            pnlMainRight.Margin = new System.Windows.Forms.Padding(4);
            pnlMainRight.Name = "pnlMainRight";
            pnlMainRight.Size = new System.Drawing.Size(631, 836);
            pnlMainRight.TabIndex = 1;
            // 
            // pnlImageView
            // 
            pnlImageView.Controls.Add(picImage);
            pnlImageView.Controls.Add(PnlBottom);
            pnlImageView.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlImageView.Location = new System.Drawing.Point(2, 46);
            pnlImageView.Margin = new System.Windows.Forms.Padding(4);
            pnlImageView.Name = "pnlImageView";
            pnlImageView.Size = new System.Drawing.Size(627, 788);
            pnlImageView.TabIndex = 3;
            // 
            // picImage
            // 
            picImage.Dock = System.Windows.Forms.DockStyle.Fill;
            picImage.Location = new System.Drawing.Point(0, 0);
            picImage.Name = "picImage";
            picImage.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            picImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            picImage.Size = new System.Drawing.Size(627, 739);
            picImage.TabIndex = 17;
            // 
            // PnlBottom
            // 
            PnlBottom.Controls.Add(BtnPrint);
            PnlBottom.Controls.Add(BtnSign);
            PnlBottom.Controls.Add(BtnDelete);
            PnlBottom.Controls.Add(BtnClose);
            PnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            PnlBottom.Location = new System.Drawing.Point(0, 739);
            PnlBottom.Margin = new System.Windows.Forms.Padding(4);
            PnlBottom.Name = "PnlBottom";
            PnlBottom.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            PnlBottom.Size = new System.Drawing.Size(627, 49);
            PnlBottom.TabIndex = 0;
            // 
            // BtnPrint
            // 
            BtnPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            BtnPrint.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            BtnPrint.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            BtnPrint.Appearance.ForeColor = System.Drawing.Color.White;
            BtnPrint.Appearance.Options.UseBackColor = true;
            BtnPrint.Appearance.Options.UseBorderColor = true;
            BtnPrint.Appearance.Options.UseFont = true;
            BtnPrint.Appearance.Options.UseForeColor = true;
            BtnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            BtnPrint.Location = new System.Drawing.Point(377, 2);
            BtnPrint.Margin = new System.Windows.Forms.Padding(4);
            BtnPrint.Name = "BtnPrint";
            BtnPrint.Size = new System.Drawing.Size(81, 45);
            BtnPrint.TabIndex = 12;
            BtnPrint.Text = "인쇄";
            BtnPrint.Click += BtnPrint_Click;
            // 
            // BtnSign
            // 
            BtnSign.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            BtnSign.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            BtnSign.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            BtnSign.Appearance.ForeColor = System.Drawing.Color.White;
            BtnSign.Appearance.Options.UseBackColor = true;
            BtnSign.Appearance.Options.UseBorderColor = true;
            BtnSign.Appearance.Options.UseFont = true;
            BtnSign.Appearance.Options.UseForeColor = true;
            BtnSign.Dock = System.Windows.Forms.DockStyle.Right;
            BtnSign.Location = new System.Drawing.Point(458, 2);
            BtnSign.Margin = new System.Windows.Forms.Padding(4);
            BtnSign.Name = "BtnSign";
            BtnSign.Size = new System.Drawing.Size(81, 45);
            BtnSign.TabIndex = 14;
            BtnSign.Text = "서명";
            BtnSign.Click += BtnSign_Click;
            // 
            // BtnDelete
            // 
            BtnDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            BtnDelete.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            BtnDelete.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            BtnDelete.Appearance.ForeColor = System.Drawing.Color.White;
            BtnDelete.Appearance.Options.UseBackColor = true;
            BtnDelete.Appearance.Options.UseBorderColor = true;
            BtnDelete.Appearance.Options.UseFont = true;
            BtnDelete.Appearance.Options.UseForeColor = true;
            BtnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            BtnDelete.Location = new System.Drawing.Point(7, 2);
            BtnDelete.Margin = new System.Windows.Forms.Padding(4);
            BtnDelete.Name = "BtnDelete";
            BtnDelete.Size = new System.Drawing.Size(81, 45);
            BtnDelete.TabIndex = 13;
            BtnDelete.Text = "삭제";
            BtnDelete.Click += BtnDelete_Click;
            // 
            // BtnClose
            // 
            BtnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            BtnClose.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            BtnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            BtnClose.Appearance.ForeColor = System.Drawing.Color.Black;
            BtnClose.Appearance.Options.UseBackColor = true;
            BtnClose.Appearance.Options.UseBorderColor = true;
            BtnClose.Appearance.Options.UseFont = true;
            BtnClose.Appearance.Options.UseForeColor = true;
            BtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            BtnClose.Location = new System.Drawing.Point(539, 2);
            BtnClose.Margin = new System.Windows.Forms.Padding(4);
            BtnClose.Name = "BtnClose";
            BtnClose.Size = new System.Drawing.Size(81, 45);
            BtnClose.TabIndex = 11;
            BtnClose.Text = "닫기";
            BtnClose.Click += BtnClose_Click;
            // 
            // lblTopTitle
            // 
            lblTopTitle.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            lblTopTitle.Appearance.ForeColor = System.Drawing.Color.Black;
            lblTopTitle.Appearance.Options.UseFont = true;
            lblTopTitle.Appearance.Options.UseForeColor = true;
            lblTopTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblTopTitle.Dock = System.Windows.Forms.DockStyle.Top;
            lblTopTitle.Location = new System.Drawing.Point(2, 2);
            lblTopTitle.Margin = new System.Windows.Forms.Padding(4);
            lblTopTitle.Name = "lblTopTitle";
            lblTopTitle.Padding = new System.Windows.Forms.Padding(13, 0, 0, 0);
            lblTopTitle.Size = new System.Drawing.Size(627, 44);
            lblTopTitle.TabIndex = 2;
            lblTopTitle.Text = "미리보기";
            // 
            // CreateConsentForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(1116, 836);
            Controls.Add(pnlMainRight);
            Controls.Add(pnlMainLeft);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CreateConsentForm";
            Text = "동의서";
            FormClosing += CreateMobileConsentForm_FormClosing;
            Load += CreateMobileConsentForm_Load;
            ((System.ComponentModel.ISupportInitialize)pnlMainLeft).EndInit();
            pnlMainLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdSignedConsentList).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdSignedConsentListView).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grdConsentList).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdConsentListView).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pnlMainRight).EndInit();
            pnlMainRight.ResumeLayout(false);
            pnlImageView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picImage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)PnlBottom).EndInit();
            PnlBottom.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlMainLeft;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl grdSignedConsentList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdSignedConsentListView;
        private DevExpress.XtraEditors.PanelControl pnlMainRight;
        private DevExpress.XtraEditors.LabelControl lblTopTitle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.SimpleButton BtnRead;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl grdConsentList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdConsentListView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Panel pnlImageView;
        private DevExpress.XtraEditors.PanelControl PnlBottom;
        private DevExpress.XtraEditors.SimpleButton BtnSign;
        private DevExpress.XtraEditors.SimpleButton BtnDelete;
        private DevExpress.XtraEditors.SimpleButton BtnPrint;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private iProControl.TabletControl.Tablet tablet2;
        private DevExpress.XtraEditors.PictureEdit picImage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
    }
}
