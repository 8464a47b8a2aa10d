namespace iProCloud.CRM
{
    partial class CreateCIDList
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

        #region 코드생성

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlSearchHappyCall = new DevExpress.XtraEditors.PanelControl();
            btnColumnChoice = new DevExpress.XtraEditors.SimpleButton();
            btnSearch = new DevExpress.XtraEditors.SimpleButton();
            cboDoctor = new iProCloud.iProControl.ucDoctorCombo();
            cboResponse = new iProCloud.iProControl.ucCombo();
            cboConfirmID = new iProCloud.iProControl.ucCombo();
            cboCallGubun = new iProCloud.iProControl.ucCombo();
            cboBigo = new iProCloud.iProControl.ucCombo();
            cboNurse = new iProCloud.iProControl.ucCombo();
            btnClear = new iProCloud.iProControl.ComControl.IButton();
            ucSearchDate1 = new iProCloud.iProControl.ComControl.ucSearchDate();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl45 = new DevExpress.XtraEditors.LabelControl();
            labelControl46 = new DevExpress.XtraEditors.LabelControl();
            labelControl47 = new DevExpress.XtraEditors.LabelControl();
            txtNote = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtTelNo = new DevExpress.XtraEditors.TextEdit();
            labelControl50 = new DevExpress.XtraEditors.LabelControl();
            labelControl51 = new DevExpress.XtraEditors.LabelControl();
            txtNameChart = new DevExpress.XtraEditors.TextEdit();
            labelControl52 = new DevExpress.XtraEditors.LabelControl();
            labelControl53 = new DevExpress.XtraEditors.LabelControl();
            grdCID = new DevExpress.XtraGrid.GridControl();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            item_Patient = new System.Windows.Forms.ToolStripMenuItem();
            item_Recall = new System.Windows.Forms.ToolStripMenuItem();
            item_Happy = new System.Windows.Forms.ToolStripMenuItem();
            item_Customer = new System.Windows.Forms.ToolStripMenuItem();
            item_SMS = new System.Windows.Forms.ToolStripMenuItem();
            item_Copy = new System.Windows.Forms.ToolStripMenuItem();
            grdCIDView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)pnlSearchHappyCall).BeginInit();
            pnlSearchHappyCall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtNote.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTelNo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNameChart.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdCID).BeginInit();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdCIDView).BeginInit();
            SuspendLayout();
            // 
            // pnlSearchHappyCall
            // 
            pnlSearchHappyCall.Appearance.BackColor = System.Drawing.Color.White;
            pnlSearchHappyCall.Appearance.Options.UseBackColor = true;
            pnlSearchHappyCall.Controls.Add(btnColumnChoice);
            pnlSearchHappyCall.Controls.Add(btnSearch);
            pnlSearchHappyCall.Controls.Add(cboDoctor);
            pnlSearchHappyCall.Controls.Add(cboResponse);
            pnlSearchHappyCall.Controls.Add(cboConfirmID);
            pnlSearchHappyCall.Controls.Add(cboCallGubun);
            pnlSearchHappyCall.Controls.Add(cboBigo);
            pnlSearchHappyCall.Controls.Add(cboNurse);
            pnlSearchHappyCall.Controls.Add(btnClear);
            pnlSearchHappyCall.Controls.Add(ucSearchDate1);
            pnlSearchHappyCall.Controls.Add(labelControl1);
            pnlSearchHappyCall.Controls.Add(labelControl45);
            pnlSearchHappyCall.Controls.Add(labelControl46);
            pnlSearchHappyCall.Controls.Add(labelControl47);
            pnlSearchHappyCall.Controls.Add(txtNote);
            pnlSearchHappyCall.Controls.Add(labelControl2);
            pnlSearchHappyCall.Controls.Add(txtTelNo);
            pnlSearchHappyCall.Controls.Add(labelControl50);
            pnlSearchHappyCall.Controls.Add(labelControl51);
            pnlSearchHappyCall.Controls.Add(txtNameChart);
            pnlSearchHappyCall.Controls.Add(labelControl52);
            pnlSearchHappyCall.Controls.Add(labelControl53);
            pnlSearchHappyCall.Dock = System.Windows.Forms.DockStyle.Top;
            pnlSearchHappyCall.Location = new System.Drawing.Point(0, 0);
            pnlSearchHappyCall.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pnlSearchHappyCall.Name = "pnlSearchHappyCall";
            pnlSearchHappyCall.Size = new System.Drawing.Size(1400, 132);
            pnlSearchHappyCall.TabIndex = 93;
            // 
            // btnColumnChoice
            // 
            btnColumnChoice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnColumnChoice.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 127);
            btnColumnChoice.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            btnColumnChoice.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            btnColumnChoice.Appearance.ForeColor = System.Drawing.Color.Black;
            btnColumnChoice.Appearance.Options.UseBackColor = true;
            btnColumnChoice.Appearance.Options.UseBorderColor = true;
            btnColumnChoice.Appearance.Options.UseFont = true;
            btnColumnChoice.Appearance.Options.UseForeColor = true;
            btnColumnChoice.Location = new System.Drawing.Point(1305, 77);
            btnColumnChoice.Name = "btnColumnChoice";
            btnColumnChoice.Size = new System.Drawing.Size(90, 41);
            btnColumnChoice.TabIndex = 1250;
            btnColumnChoice.Text = "컬럼설정";
            btnColumnChoice.Click += new System.EventHandler(btnColumnChoice_Click);
            // 
            // btnSearch
            // 
            btnSearch.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 127);
            btnSearch.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            btnSearch.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            btnSearch.Appearance.ForeColor = System.Drawing.Color.Black;
            btnSearch.Appearance.Options.UseBackColor = true;
            btnSearch.Appearance.Options.UseBorderColor = true;
            btnSearch.Appearance.Options.UseFont = true;
            btnSearch.Appearance.Options.UseForeColor = true;
            btnSearch.Location = new System.Drawing.Point(1213, 53);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(80, 65);
            btnSearch.TabIndex = 1247;
            btnSearch.Text = "조회";
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            // 
            // cboDoctor
            // 
            cboDoctor.AutoSize = true;
            cboDoctor.Binding = false;
            cboDoctor.Date = "";
            cboDoctor.DorpDownRows = 7;
            cboDoctor.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboDoctor.ForeColor = System.Drawing.Color.Black;
            cboDoctor.Gubun = "D";
            cboDoctor.IncludeAll = false;
            cboDoctor.IncludeBlank = true;
            cboDoctor.IncludeDeflag = false;
            cboDoctor.Location = new System.Drawing.Point(338, 53);
            cboDoctor.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            cboDoctor.Name = "cboDoctor";
            cboDoctor.PopupWidth = -1;
            cboDoctor.SearchCode = "";
            cboDoctor.SearchIndex = 0;
            cboDoctor.SearchName = "";
            cboDoctor.Size = new System.Drawing.Size(110, 29);
            cboDoctor.TabIndex = 1233;
            cboDoctor.DTComboSelectedValue += cboDoctor_DTComboSelectedValue;
            // 
            // cboResponse
            // 
            cboResponse.AllowMouseWheel = true;
            cboResponse.AutoSize = true;
            cboResponse.BackColor = System.Drawing.SystemColors.Control;
            cboResponse.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            cboResponse.ComboTextEdit = false;
            cboResponse.ComboWith = 217;
            cboResponse.DorpDownRows = 7;
            cboResponse.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboResponse.ForeColor = System.Drawing.Color.Black;
            cboResponse.Location = new System.Drawing.Point(745, 89);
            cboResponse.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            cboResponse.Name = "cboResponse";
            cboResponse.PopupWidth = -1;
            cboResponse.SearchBgColor = System.Drawing.Color.White;
            cboResponse.SearchCode = "";
            cboResponse.SearchForeColor = System.Drawing.Color.Black;
            cboResponse.SearchIndex = 0;
            cboResponse.SearchName = "";
            cboResponse.Size = new System.Drawing.Size(110, 29);
            cboResponse.TabIndex = 1232;
            // 
            // cboConfirmID
            // 
            cboConfirmID.AllowMouseWheel = true;
            cboConfirmID.AutoSize = true;
            cboConfirmID.BackColor = System.Drawing.SystemColors.Control;
            cboConfirmID.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            cboConfirmID.ComboTextEdit = false;
            cboConfirmID.ComboWith = 217;
            cboConfirmID.DorpDownRows = 7;
            cboConfirmID.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboConfirmID.ForeColor = System.Drawing.Color.Black;
            cboConfirmID.Location = new System.Drawing.Point(745, 53);
            cboConfirmID.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            cboConfirmID.Name = "cboConfirmID";
            cboConfirmID.PopupWidth = -1;
            cboConfirmID.SearchBgColor = System.Drawing.Color.White;
            cboConfirmID.SearchCode = "";
            cboConfirmID.SearchForeColor = System.Drawing.Color.Black;
            cboConfirmID.SearchIndex = 0;
            cboConfirmID.SearchName = "";
            cboConfirmID.Size = new System.Drawing.Size(110, 29);
            cboConfirmID.TabIndex = 1232;
            // 
            // cboCallGubun
            // 
            cboCallGubun.AllowMouseWheel = true;
            cboCallGubun.AutoSize = true;
            cboCallGubun.BackColor = System.Drawing.SystemColors.Control;
            cboCallGubun.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            cboCallGubun.ComboTextEdit = false;
            cboCallGubun.ComboWith = 217;
            cboCallGubun.DorpDownRows = 7;
            cboCallGubun.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboCallGubun.ForeColor = System.Drawing.Color.Black;
            cboCallGubun.Location = new System.Drawing.Point(543, 89);
            cboCallGubun.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            cboCallGubun.Name = "cboCallGubun";
            cboCallGubun.PopupWidth = -1;
            cboCallGubun.SearchBgColor = System.Drawing.Color.White;
            cboCallGubun.SearchCode = "";
            cboCallGubun.SearchForeColor = System.Drawing.Color.Black;
            cboCallGubun.SearchIndex = 0;
            cboCallGubun.SearchName = "";
            cboCallGubun.Size = new System.Drawing.Size(110, 29);
            cboCallGubun.TabIndex = 1232;
            // 
            // cboBigo
            // 
            cboBigo.AllowMouseWheel = true;
            cboBigo.AutoSize = true;
            cboBigo.BackColor = System.Drawing.SystemColors.Control;
            cboBigo.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            cboBigo.ComboTextEdit = false;
            cboBigo.ComboWith = 217;
            cboBigo.DorpDownRows = 7;
            cboBigo.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboBigo.ForeColor = System.Drawing.Color.Black;
            cboBigo.Location = new System.Drawing.Point(543, 53);
            cboBigo.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            cboBigo.Name = "cboBigo";
            cboBigo.PopupWidth = -1;
            cboBigo.SearchBgColor = System.Drawing.Color.White;
            cboBigo.SearchCode = "";
            cboBigo.SearchForeColor = System.Drawing.Color.Black;
            cboBigo.SearchIndex = 0;
            cboBigo.SearchName = "";
            cboBigo.Size = new System.Drawing.Size(110, 29);
            cboBigo.TabIndex = 1232;
            // 
            // cboNurse
            // 
            cboNurse.AllowMouseWheel = true;
            cboNurse.AutoSize = true;
            cboNurse.BackColor = System.Drawing.SystemColors.Control;
            cboNurse.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            cboNurse.ComboTextEdit = false;
            cboNurse.ComboWith = 217;
            cboNurse.DorpDownRows = 7;
            cboNurse.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboNurse.ForeColor = System.Drawing.Color.Black;
            cboNurse.Location = new System.Drawing.Point(338, 89);
            cboNurse.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            cboNurse.Name = "cboNurse";
            cboNurse.PopupWidth = -1;
            cboNurse.SearchBgColor = System.Drawing.Color.White;
            cboNurse.SearchCode = "";
            cboNurse.SearchForeColor = System.Drawing.Color.Black;
            cboNurse.SearchIndex = 0;
            cboNurse.SearchName = "";
            cboNurse.Size = new System.Drawing.Size(110, 29);
            cboNurse.TabIndex = 1232;
            // 
            // btnClear
            // 
            btnClear.BackColor = System.Drawing.Color.FromArgb(66, 94, 127);
            btnClear.FlatAppearance.BorderSize = 0;
            btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnClear.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnClear.ForeColor = System.Drawing.Color.White;
            btnClear.Location = new System.Drawing.Point(1213, 8);
            btnClear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(80, 33);
            btnClear.TabIndex = 1206;
            btnClear.Text = "Clear";
            btnClear.UseVisualStyleBackColor = false;
            btnClear.Visible = false;
            btnClear.Click += btnClear_Click;
            // 
            // ucSearchDate1
            // 
            ucSearchDate1.AutoValidModified = true;
            ucSearchDate1.BaseBackColor = System.Drawing.Color.White;
            ucSearchDate1.BorderColor = System.Drawing.Color.Transparent;
            ucSearchDate1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            ucSearchDate1.BtnAllVisible = false;
            ucSearchDate1.BtnDayVisible = true;
            ucSearchDate1.BtnMonthVisible = true;
            ucSearchDate1.BtnWeekVisible = true;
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
            ucSearchDate1.Location = new System.Drawing.Point(6, 8);
            ucSearchDate1.LRButtonVisible = true;
            ucSearchDate1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ucSearchDate1.MinimumSize = new System.Drawing.Size(0, 30);
            ucSearchDate1.Name = "ucSearchDate1";
            ucSearchDate1.SelectedType = "일";
            ucSearchDate1.SimpleMode = false;
            ucSearchDate1.Size = new System.Drawing.Size(552, 30);
            ucSearchDate1.TabIndex = 117;
            ucSearchDate1.Tag = "570, 30";
            ucSearchDate1.Title = "조회기간";
            ucSearchDate1.TitleBold = false;
            ucSearchDate1.TitleFontColor = System.Drawing.Color.Black;
            ucSearchDate1.TodayButtonVisible = false;
            ucSearchDate1.UseDevSkin = true;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new System.Drawing.Point(477, 93);
            labelControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(60, 20);
            labelControl1.TabIndex = 111;
            labelControl1.Text = "통화구분";
            // 
            // labelControl45
            // 
            labelControl45.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            labelControl45.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl45.Appearance.Options.UseFont = true;
            labelControl45.Appearance.Options.UseForeColor = true;
            labelControl45.Location = new System.Drawing.Point(695, 56);
            labelControl45.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl45.Name = "labelControl45";
            labelControl45.Size = new System.Drawing.Size(45, 20);
            labelControl45.TabIndex = 113;
            labelControl45.Text = "작성자";
            // 
            // labelControl46
            // 
            labelControl46.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            labelControl46.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl46.Appearance.Options.UseFont = true;
            labelControl46.Appearance.Options.UseForeColor = true;
            labelControl46.Location = new System.Drawing.Point(477, 56);
            labelControl46.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            labelControl46.Name = "labelControl46";
            labelControl46.Size = new System.Drawing.Size(60, 20);
            labelControl46.TabIndex = 111;
            labelControl46.Text = "수신구분";
            // 
            // labelControl47
            // 
            labelControl47.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            labelControl47.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl47.Appearance.Options.UseFont = true;
            labelControl47.Appearance.Options.UseForeColor = true;
            labelControl47.Location = new System.Drawing.Point(229, 93);
            labelControl47.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            labelControl47.Name = "labelControl47";
            labelControl47.Size = new System.Drawing.Size(105, 20);
            labelControl47.TabIndex = 109;
            labelControl47.Text = "담당치과위생사";
            // 
            // txtNote
            // 
            txtNote.Location = new System.Drawing.Point(921, 53);
            txtNote.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtNote.Name = "txtNote";
            txtNote.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtNote.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            txtNote.Properties.Appearance.Options.UseFont = true;
            txtNote.Properties.Appearance.Options.UseForeColor = true;
            txtNote.Size = new System.Drawing.Size(276, 26);
            txtNote.TabIndex = 105;
            txtNote.EditValueChanged += textEdit_EditValueChanged;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseForeColor = true;
            labelControl2.Location = new System.Drawing.Point(887, 56);
            labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(30, 20);
            labelControl2.TabIndex = 104;
            labelControl2.Text = "내용";
            // 
            // txtTelNo
            // 
            txtTelNo.Location = new System.Drawing.Point(105, 89);
            txtTelNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtTelNo.Name = "txtTelNo";
            txtTelNo.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtTelNo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            txtTelNo.Properties.Appearance.Options.UseFont = true;
            txtTelNo.Properties.Appearance.Options.UseForeColor = true;
            txtTelNo.Size = new System.Drawing.Size(110, 26);
            txtTelNo.TabIndex = 105;
            txtTelNo.EditValueChanged += textEdit_EditValueChanged;
            // 
            // labelControl50
            // 
            labelControl50.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            labelControl50.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl50.Appearance.Options.UseFont = true;
            labelControl50.Appearance.Options.UseForeColor = true;
            labelControl50.Location = new System.Drawing.Point(40, 94);
            labelControl50.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl50.Name = "labelControl50";
            labelControl50.Size = new System.Drawing.Size(60, 20);
            labelControl50.TabIndex = 104;
            labelControl50.Text = "전화번호";
            // 
            // labelControl51
            // 
            labelControl51.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            labelControl51.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl51.Appearance.Options.UseFont = true;
            labelControl51.Appearance.Options.UseForeColor = true;
            labelControl51.Location = new System.Drawing.Point(274, 56);
            labelControl51.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            labelControl51.Name = "labelControl51";
            labelControl51.Size = new System.Drawing.Size(60, 20);
            labelControl51.TabIndex = 102;
            labelControl51.Text = "담당의사";
            // 
            // txtNameChart
            // 
            txtNameChart.Location = new System.Drawing.Point(105, 53);
            txtNameChart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtNameChart.Name = "txtNameChart";
            txtNameChart.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtNameChart.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            txtNameChart.Properties.Appearance.Options.UseFont = true;
            txtNameChart.Properties.Appearance.Options.UseForeColor = true;
            txtNameChart.Size = new System.Drawing.Size(110, 26);
            txtNameChart.TabIndex = 101;
            txtNameChart.EditValueChanged += textEdit_EditValueChanged;
            // 
            // labelControl52
            // 
            labelControl52.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            labelControl52.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl52.Appearance.Options.UseFont = true;
            labelControl52.Appearance.Options.UseForeColor = true;
            labelControl52.Location = new System.Drawing.Point(6, 56);
            labelControl52.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl52.Name = "labelControl52";
            labelControl52.Size = new System.Drawing.Size(96, 20);
            labelControl52.TabIndex = 100;
            labelControl52.Text = "이름/차트번호";
            // 
            // labelControl53
            // 
            labelControl53.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            labelControl53.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl53.Appearance.Options.UseFont = true;
            labelControl53.Appearance.Options.UseForeColor = true;
            labelControl53.Location = new System.Drawing.Point(681, 94);
            labelControl53.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            labelControl53.Name = "labelControl53";
            labelControl53.Size = new System.Drawing.Size(60, 20);
            labelControl53.TabIndex = 96;
            labelControl53.Text = "응답구분";
            // 
            // grdCID
            // 
            grdCID.ContextMenuStrip = contextMenuStrip1;
            grdCID.Dock = System.Windows.Forms.DockStyle.Fill;
            grdCID.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            grdCID.Location = new System.Drawing.Point(0, 132);
            grdCID.MainView = grdCIDView;
            grdCID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            grdCID.Name = "grdCID";
            grdCID.Size = new System.Drawing.Size(1400, 439);
            grdCID.TabIndex = 96;
            grdCID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdCIDView });
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { item_Patient, item_Recall, item_Happy, item_Customer, item_SMS, item_Copy });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(174, 148);
            contextMenuStrip1.Opening += contextMenuStrip1_Opening;
            // 
            // item_Patient
            // 
            item_Patient.Name = "item_Patient";
            item_Patient.Size = new System.Drawing.Size(173, 24);
            item_Patient.Text = "환자선택";
            item_Patient.Click += item_Click;
            // 
            // item_Recall
            // 
            item_Recall.Name = "item_Recall";
            item_Recall.Size = new System.Drawing.Size(173, 24);
            item_Recall.Text = "리콜";
            item_Recall.Click += item_Click;
            // 
            // item_Happy
            // 
            item_Happy.Name = "item_Happy";
            item_Happy.Size = new System.Drawing.Size(173, 24);
            item_Happy.Text = "해피콜";
            item_Happy.Click += item_Click;
            // 
            // item_Customer
            // 
            item_Customer.Name = "item_Customer";
            item_Customer.Size = new System.Drawing.Size(173, 24);
            item_Customer.Text = "고객신문고";
            item_Customer.Click += item_Click;
            // 
            // item_SMS
            // 
            item_SMS.Name = "item_SMS";
            item_SMS.Size = new System.Drawing.Size(173, 24);
            item_SMS.Text = "SMS";
            item_SMS.Click += item_Click;
            // 
            // item_Copy
            // 
            item_Copy.Name = "item_Copy";
            item_Copy.Size = new System.Drawing.Size(173, 24);
            item_Copy.Text = "전화번호 복사";
            item_Copy.Click += item_Click;
            // 
            // grdCIDView
            // 
            grdCIDView.Appearance.ColumnFilterButton.Options.UseFont = true;
            grdCIDView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            grdCIDView.Appearance.CustomizationFormHint.Options.UseFont = true;
            grdCIDView.Appearance.DetailTip.Options.UseFont = true;
            grdCIDView.Appearance.Empty.Options.UseFont = true;
            grdCIDView.Appearance.EvenRow.Options.UseFont = true;
            grdCIDView.Appearance.FilterCloseButton.Options.UseFont = true;
            grdCIDView.Appearance.FilterPanel.Options.UseFont = true;
            grdCIDView.Appearance.FixedLine.Options.UseFont = true;
            grdCIDView.Appearance.FocusedCell.Options.UseFont = true;
            grdCIDView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(210, 226, 246);
            grdCIDView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            grdCIDView.Appearance.FocusedRow.Options.UseBackColor = true;
            grdCIDView.Appearance.FocusedRow.Options.UseFont = true;
            grdCIDView.Appearance.FocusedRow.Options.UseForeColor = true;
            grdCIDView.Appearance.FooterPanel.Options.UseFont = true;
            grdCIDView.Appearance.GroupButton.Options.UseFont = true;
            grdCIDView.Appearance.GroupFooter.Options.UseFont = true;
            grdCIDView.Appearance.GroupPanel.Options.UseFont = true;
            grdCIDView.Appearance.GroupRow.Options.UseFont = true;
            grdCIDView.Appearance.HeaderPanel.Options.UseFont = true;
            grdCIDView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            grdCIDView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            grdCIDView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            grdCIDView.Appearance.HideSelectionRow.Options.UseFont = true;
            grdCIDView.Appearance.HorzLine.Options.UseFont = true;
            grdCIDView.Appearance.HotTrackedRow.Options.UseFont = true;
            grdCIDView.Appearance.OddRow.Options.UseFont = true;
            grdCIDView.Appearance.Preview.Options.UseFont = true;
            grdCIDView.Appearance.Row.Options.UseFont = true;
            grdCIDView.Appearance.RowSeparator.Options.UseFont = true;
            grdCIDView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(210, 226, 246);
            grdCIDView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            grdCIDView.Appearance.SelectedRow.Options.UseBackColor = true;
            grdCIDView.Appearance.SelectedRow.Options.UseFont = true;
            grdCIDView.Appearance.SelectedRow.Options.UseForeColor = true;
            grdCIDView.Appearance.TopNewRow.Options.UseFont = true;
            grdCIDView.Appearance.VertLine.Options.UseFont = true;
            grdCIDView.Appearance.ViewCaption.Options.UseFont = true;
            grdCIDView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn2, gridColumn3, gridColumn4, gridColumn25, gridColumn6, gridColumn5, gridColumn1, gridColumn9, gridColumn8, gridColumn7, gridColumn26, gridColumn10, gridColumn12, gridColumn29, gridColumn11, gridColumn13 });
            grdCIDView.DetailHeight = 412;
            grdCIDView.GridControl = grdCID;
            grdCIDView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            grdCIDView.IndicatorWidth = 50;
            grdCIDView.Name = "grdCIDView";
            grdCIDView.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            grdCIDView.OptionsSelection.CheckBoxSelectorField = "Chk";
            grdCIDView.OptionsSelection.MultiSelect = true;
            grdCIDView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            grdCIDView.OptionsView.ColumnAutoWidth = false;
            grdCIDView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            grdCIDView.OptionsView.ShowGroupPanel = false;
            grdCIDView.CustomDrawRowIndicator += grdCIDView_CustomDrawRowIndicator;
            grdCIDView.ShowCustomizationForm += grdCIDView_ShowCustomizationForm;
            grdCIDView.HideCustomizationForm += grdCIDView_HideCustomizationForm;
            grdCIDView.CustomColumnDisplayText += grdCIDView_CustomColumnDisplayText;
            grdCIDView.KeyDown += grdCIDView_KeyDown;
            grdCIDView.MouseUp += grdCIDView_MouseUp;
            grdCIDView.DoubleClick += grdCIDView_DoubleClick;
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn2.AppearanceCell.Options.UseForeColor = true;
            gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn2.AppearanceHeader.Options.UseFont = true;
            gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            gridColumn2.Caption = "날짜";
            gridColumn2.FieldName = "Date";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 110;
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn3.AppearanceCell.Options.UseForeColor = true;
            gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn3.AppearanceHeader.Options.UseFont = true;
            gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            gridColumn3.Caption = "시간";
            gridColumn3.FieldName = "Time";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.OptionsColumn.FixedWidth = true;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            gridColumn3.Width = 100;
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn4.AppearanceCell.Options.UseForeColor = true;
            gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn4.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn4.AppearanceHeader.Options.UseFont = true;
            gridColumn4.AppearanceHeader.Options.UseForeColor = true;
            gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn4.Caption = "이름";
            gridColumn4.FieldName = "Name";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.OptionsColumn.FixedWidth = true;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            gridColumn4.Width = 99;
            // 
            // gridColumn25
            // 
            gridColumn25.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn25.AppearanceCell.Options.UseForeColor = true;
            gridColumn25.AppearanceCell.Options.UseTextOptions = true;
            gridColumn25.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn25.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn25.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn25.AppearanceHeader.Options.UseFont = true;
            gridColumn25.AppearanceHeader.Options.UseForeColor = true;
            gridColumn25.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn25.Caption = "차트번호";
            gridColumn25.FieldName = "ChartID";
            gridColumn25.Name = "gridColumn25";
            gridColumn25.OptionsColumn.AllowEdit = false;
            gridColumn25.OptionsColumn.FixedWidth = true;
            gridColumn25.Visible = true;
            gridColumn25.VisibleIndex = 4;
            gridColumn25.Width = 100;
            // 
            // gridColumn6
            // 
            gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn6.AppearanceCell.Options.UseForeColor = true;
            gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn6.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn6.AppearanceHeader.Options.UseFont = true;
            gridColumn6.AppearanceHeader.Options.UseForeColor = true;
            gridColumn6.Caption = "전화번호";
            gridColumn6.FieldName = "PhoneNumber";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.AllowEdit = false;
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 5;
            gridColumn6.Width = 120;
            // 
            // gridColumn5
            // 
            gridColumn5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn5.AppearanceCell.Options.UseForeColor = true;
            gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn5.AppearanceHeader.Options.UseFont = true;
            gridColumn5.AppearanceHeader.Options.UseForeColor = true;
            gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn5.Caption = "주치의";
            gridColumn5.FieldName = "DoctorName";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.AllowEdit = false;
            gridColumn5.OptionsColumn.FixedWidth = true;
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 6;
            gridColumn5.Width = 100;
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn1.AppearanceCell.Options.UseForeColor = true;
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn1.AppearanceHeader.Options.UseFont = true;
            gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.Caption = "담당치과위생사";
            gridColumn1.FieldName = "NurseName";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.OptionsColumn.FixedWidth = true;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 10;
            gridColumn1.Width = 121;
            // 
            // gridColumn9
            // 
            gridColumn9.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn9.AppearanceCell.Options.UseForeColor = true;
            gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            gridColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn9.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn9.AppearanceHeader.Options.UseFont = true;
            gridColumn9.AppearanceHeader.Options.UseForeColor = true;
            gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn9.Caption = "예약의사";
            gridColumn9.FieldName = "AppDoc";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.OptionsColumn.AllowEdit = false;
            gridColumn9.OptionsColumn.FixedWidth = true;
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 7;
            gridColumn9.Width = 100;
            // 
            // gridColumn8
            // 
            gridColumn8.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn8.AppearanceCell.Options.UseForeColor = true;
            gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn8.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn8.AppearanceHeader.Options.UseFont = true;
            gridColumn8.AppearanceHeader.Options.UseForeColor = true;
            gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn8.Caption = "다음예약일";
            gridColumn8.FieldName = "AppDate";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.OptionsColumn.AllowEdit = false;
            gridColumn8.OptionsColumn.FixedWidth = true;
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 8;
            gridColumn8.Width = 132;
            // 
            // gridColumn7
            // 
            gridColumn7.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn7.AppearanceCell.Options.UseForeColor = true;
            gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn7.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn7.AppearanceHeader.Options.UseFont = true;
            gridColumn7.AppearanceHeader.Options.UseForeColor = true;
            gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn7.Caption = "예약메모";
            gridColumn7.FieldName = "Todo";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.OptionsColumn.AllowEdit = false;
            gridColumn7.OptionsColumn.FixedWidth = true;
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 9;
            gridColumn7.Width = 200;
            // 
            // gridColumn26
            // 
            gridColumn26.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn26.AppearanceCell.Options.UseForeColor = true;
            gridColumn26.AppearanceCell.Options.UseTextOptions = true;
            gridColumn26.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn26.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn26.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn26.AppearanceHeader.Options.UseFont = true;
            gridColumn26.AppearanceHeader.Options.UseForeColor = true;
            gridColumn26.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn26.Caption = "수신구분";
            gridColumn26.FieldName = "Bigo";
            gridColumn26.Name = "gridColumn26";
            gridColumn26.OptionsColumn.AllowEdit = false;
            gridColumn26.Visible = true;
            gridColumn26.VisibleIndex = 11;
            gridColumn26.Width = 109;
            // 
            // gridColumn10
            // 
            gridColumn10.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn10.AppearanceCell.Options.UseForeColor = true;
            gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn10.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn10.AppearanceHeader.Options.UseFont = true;
            gridColumn10.AppearanceHeader.Options.UseForeColor = true;
            gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn10.Caption = "작성자";
            gridColumn10.FieldName = "ConfirmName";
            gridColumn10.Name = "gridColumn10";
            gridColumn10.OptionsColumn.AllowEdit = false;
            gridColumn10.OptionsColumn.AllowSize = false;
            gridColumn10.Visible = true;
            gridColumn10.VisibleIndex = 12;
            gridColumn10.Width = 90;
            // 
            // gridColumn12
            // 
            gridColumn12.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn12.AppearanceCell.Options.UseForeColor = true;
            gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            gridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn12.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn12.AppearanceHeader.Options.UseFont = true;
            gridColumn12.AppearanceHeader.Options.UseForeColor = true;
            gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn12.Caption = "통화구분";
            gridColumn12.FieldName = "CallGubun";
            gridColumn12.Name = "gridColumn12";
            gridColumn12.OptionsColumn.AllowEdit = false;
            gridColumn12.OptionsColumn.AllowSize = false;
            gridColumn12.OptionsColumn.FixedWidth = true;
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 13;
            gridColumn12.Width = 100;
            // 
            // gridColumn29
            // 
            gridColumn29.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn29.AppearanceCell.Options.UseForeColor = true;
            gridColumn29.AppearanceCell.Options.UseTextOptions = true;
            gridColumn29.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn29.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn29.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn29.AppearanceHeader.Options.UseFont = true;
            gridColumn29.AppearanceHeader.Options.UseForeColor = true;
            gridColumn29.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn29.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn29.Caption = "내용";
            gridColumn29.FieldName = "Note";
            gridColumn29.Name = "gridColumn29";
            gridColumn29.OptionsColumn.AllowEdit = false;
            gridColumn29.Visible = true;
            gridColumn29.VisibleIndex = 14;
            gridColumn29.Width = 158;
            // 
            // gridColumn11
            // 
            gridColumn11.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn11.AppearanceCell.Options.UseForeColor = true;
            gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn11.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn11.AppearanceHeader.Options.UseFont = true;
            gridColumn11.AppearanceHeader.Options.UseForeColor = true;
            gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn11.Caption = "응답구분";
            gridColumn11.FieldName = "ResponseYN";
            gridColumn11.Name = "gridColumn11";
            gridColumn11.OptionsColumn.AllowEdit = false;
            gridColumn11.OptionsColumn.AllowSize = false;
            gridColumn11.Visible = true;
            gridColumn11.VisibleIndex = 15;
            gridColumn11.Width = 100;
            // 
            // gridColumn13
            // 
            gridColumn13.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn13.AppearanceCell.Options.UseForeColor = true;
            gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            gridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn13.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn13.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn13.AppearanceHeader.Options.UseFont = true;
            gridColumn13.AppearanceHeader.Options.UseForeColor = true;
            gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn13.Caption = "수신전화";
            gridColumn13.FieldName = "Callee";
            gridColumn13.Name = "gridColumn13";
            gridColumn13.OptionsColumn.AllowEdit = false;
            gridColumn13.OptionsColumn.AllowSize = false;
            gridColumn13.Visible = true;
            gridColumn13.VisibleIndex = 16;
            gridColumn13.Width = 120;
            // 
            // CreateCIDList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(1400, 571);
            Controls.Add(grdCID);
            Controls.Add(pnlSearchHappyCall);
            IconOptions.ShowIcon = false;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CreateCIDList";
            Text = "CreateCIDList";
            Shown += CreateCIDList_Shown;
            ((System.ComponentModel.ISupportInitialize)pnlSearchHappyCall).EndInit();
            pnlSearchHappyCall.ResumeLayout(false);
            pnlSearchHappyCall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtNote.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTelNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNameChart.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdCID).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdCIDView).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlSearchHappyCall;

        #region 검색영역
        private iProCloud.iProControl.ucDoctorCombo cboDoctor;
        private iProCloud.iProControl.ucCombo cboConfirmID;
        private iProCloud.iProControl.ucCombo cboBigo;
        private iProCloud.iProControl.ucCombo cboNurse;
        private iProCloud.iProControl.ComControl.ucSearchDate ucSearchDate1;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.TextEdit txtTelNo;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.TextEdit txtNameChart;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        #endregion

        #region 검색 그리드
        private DevExpress.XtraGrid.GridControl grdCID;
        private DevExpress.XtraGrid.Views.Grid.GridView grdCIDView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private iProCloud.iProControl.ucCombo cboResponse;
        private iProCloud.iProControl.ucCombo cboCallGubun;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtNote;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private iProControl.ComControl.IButton btnClear;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem item_Patient;
        private System.Windows.Forms.ToolStripMenuItem item_Recall;
        private System.Windows.Forms.ToolStripMenuItem item_Happy;
        private System.Windows.Forms.ToolStripMenuItem item_Customer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnColumnChoice;
        private System.Windows.Forms.ToolStripMenuItem item_SMS;
        private System.Windows.Forms.ToolStripMenuItem item_Copy;
        #endregion
    }
}
