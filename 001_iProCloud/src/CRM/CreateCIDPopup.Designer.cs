namespace iProCloud.CRM
{
    partial class CreateCIDPopup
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
            iProCloud.Model.PatientInfo patientInfo1 = new iProCloud.Model.PatientInfo();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateCIDPopup));
            iProCloud.Model.PatientInfo patientInfo2 = new iProCloud.Model.PatientInfo();
            this.ucPatientTabInfo = new iProCloud.iProControl.CrmControl.ucCrmPatientInfo();
            this.pnlInfo = new DevExpress.XtraEditors.PanelControl();
            this.pnlCIDInfo = new DevExpress.XtraEditors.PanelControl();
            this.mmoNote = new DevExpress.XtraEditors.MemoEdit();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnTextList = new DevExpress.XtraEditors.SimpleButton();
            this.cboResponse = new iProCloud.iProControl.ucCombo();
            this.cboCallGubun = new iProCloud.iProControl.ucCombo();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.cboConfirmID = new iProCloud.iProControl.ucCombo();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.lblBigo = new DevExpress.XtraEditors.LabelControl();
            this.lblDateTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.pnlPatientInfo = new DevExpress.XtraEditors.PanelControl();
            this.ucPatientInfo = new iProCloud.iProControl.CrmControl.ucCrmPatientInfo();
            this.pnlCallHistory = new DevExpress.XtraEditors.PanelControl();
            this.grdCID = new DevExpress.XtraGrid.GridControl();
            this.grdCIDView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInfo)).BeginInit();
            this.pnlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCIDInfo)).BeginInit();
            this.pnlCIDInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmoNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPatientInfo)).BeginInit();
            this.pnlPatientInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCallHistory)).BeginInit();
            this.pnlCallHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCIDView)).BeginInit();
            this.SuspendLayout();
            // 
            // ucPatientTabInfo
            // 
            this.ucPatientTabInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPatientTabInfo.Location = new System.Drawing.Point(0, 393);
            this.ucPatientTabInfo.Name = "ucPatientTabInfo";
            this.ucPatientTabInfo.PatientID = "";
            patientInfo1.Addr = "";
            patientInfo1.Age = 0;
            patientInfo1.AlertAppPrint = "";
            patientInfo1.AutoSmsSend = "";
            patientInfo1.BirthDate = "";
            patientInfo1.CellPhone = "";
            patientInfo1.ChartID = "";
            patientInfo1.Color = 0;
            patientInfo1.Counsel = "";
            patientInfo1.CrmGrade = "";
            patientInfo1.CrmGubun = "";
            patientInfo1.Data = "";
            patientInfo1.DoctorID = "";
            patientInfo1.DoctorName = "";
            patientInfo1.EName = "";
            patientInfo1.ER = false;
            patientInfo1.FirstDate = "";
            patientInfo1.GCellPhone = "";
            patientInfo1.Gender = "";
            patientInfo1.GSmsSend = "";
            patientInfo1.ID = "";
            patientInfo1.InsName = "";
            patientInfo1.KaKaoSend = "";
            patientInfo1.LastDate = "";
            patientInfo1.Name = "";
            patientInfo1.NurseID = "";
            patientInfo1.NurseName = "";
            patientInfo1.Parent = false;
            patientInfo1.SAge = "";
            patientInfo1.ShowApp = "";
            patientInfo1.ShowPres = "";
            patientInfo1.ShowTreat = "";
            patientInfo1.ShowVisit = "";
            patientInfo1.Si = "";
            patientInfo1.SogaeType = "";
            patientInfo1.SpecialType1 = "";
            patientInfo1.SpecialType2 = "";
            patientInfo1.SpecialType2_S = "";
            patientInfo1.SpecialType3 = "";
            patientInfo1.SpecialType3_S = "";
            patientInfo1.SpecialType4 = "";
            patientInfo1.SpecialType5 = "";
            patientInfo1.SpecialType6 = "";
            patientInfo1.Ssn = "";
            patientInfo1.TelNo = "";
            patientInfo1.Tendency = "";
            patientInfo1.Tendency_S = "";
            patientInfo1.Todo = "";
            patientInfo1.UnionType = "";
            patientInfo1.UnionTypeS = "";
            patientInfo1.VisitDoctorID = "";
            patientInfo1.VisitID = -1;
            patientInfo1.VisitStatus = "";
            patientInfo1.VisitTime = "";
            this.ucPatientTabInfo.SelectPatient = patientInfo1;
            this.ucPatientTabInfo.Size = new System.Drawing.Size(1046, 254);
            this.ucPatientTabInfo.TabIndex = 1;
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.pnlCIDInfo);
            this.pnlInfo.Controls.Add(this.pnlPatientInfo);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(603, 393);
            this.pnlInfo.TabIndex = 0;
            // 
            // pnlCIDInfo
            // 
            this.pnlCIDInfo.Controls.Add(this.mmoNote);
            this.pnlCIDInfo.Controls.Add(this.btnDelete);
            this.pnlCIDInfo.Controls.Add(this.btnSave);
            this.pnlCIDInfo.Controls.Add(this.btnClear);
            this.pnlCIDInfo.Controls.Add(this.btnTextList);
            this.pnlCIDInfo.Controls.Add(this.cboResponse);
            this.pnlCIDInfo.Controls.Add(this.cboCallGubun);
            this.pnlCIDInfo.Controls.Add(this.labelControl4);
            this.pnlCIDInfo.Controls.Add(this.labelControl53);
            this.pnlCIDInfo.Controls.Add(this.cboConfirmID);
            this.pnlCIDInfo.Controls.Add(this.labelControl5);
            this.pnlCIDInfo.Controls.Add(this.labelControl45);
            this.pnlCIDInfo.Controls.Add(this.lblBigo);
            this.pnlCIDInfo.Controls.Add(this.lblDateTime);
            this.pnlCIDInfo.Controls.Add(this.labelControl52);
            this.pnlCIDInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCIDInfo.Location = new System.Drawing.Point(2, 202);
            this.pnlCIDInfo.Name = "pnlCIDInfo";
            this.pnlCIDInfo.Size = new System.Drawing.Size(599, 189);
            this.pnlCIDInfo.TabIndex = 3;
            // 
            // mmoNote
            // 
            this.mmoNote.EditValue = resources.GetString("mmoNote.EditValue");
            this.mmoNote.Location = new System.Drawing.Point(72, 79);
            this.mmoNote.Name = "mmoNote";
            this.mmoNote.Size = new System.Drawing.Size(423, 102);
            this.mmoNote.TabIndex = 1240;
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Location = new System.Drawing.Point(502, 152);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(87, 29);
            this.btnDelete.TabIndex = 1239;
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(502, 115);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 30);
            this.btnSave.TabIndex = 1239;
            this.btnSave.Text = "저장/닫기";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnClear.Appearance.Options.UseBackColor = true;
            this.btnClear.Location = new System.Drawing.Point(502, 79);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(87, 29);
            this.btnClear.TabIndex = 1239;
            this.btnClear.Text = "입력 초기화";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnTextList
            // 
            this.btnTextList.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnTextList.Appearance.Options.UseBackColor = true;
            this.btnTextList.Location = new System.Drawing.Point(502, 43);
            this.btnTextList.Name = "btnTextList";
            this.btnTextList.Size = new System.Drawing.Size(87, 29);
            this.btnTextList.TabIndex = 1239;
            this.btnTextList.Text = "상용구";
            this.btnTextList.Visible = false;
            this.btnTextList.Click += new System.EventHandler(this.btnTextList_Click);
            // 
            // cboResponse
            // 
            this.cboResponse.AllowMouseWheel = true;
            this.cboResponse.AutoSize = true;
            this.cboResponse.BackColor = System.Drawing.SystemColors.Control;
            this.cboResponse.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboResponse.ComboTextEdit = false;
            this.cboResponse.ComboWith = 217;
            this.cboResponse.DorpDownRows = 7;
            this.cboResponse.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboResponse.ForeColor = System.Drawing.Color.Black;
            this.cboResponse.Location = new System.Drawing.Point(406, 43);
            this.cboResponse.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.cboResponse.Name = "cboResponse";
            this.cboResponse.PopupWidth = -1;
            this.cboResponse.SearchBgColor = System.Drawing.Color.White;
            this.cboResponse.SearchCode = "";
            this.cboResponse.SearchForeColor = System.Drawing.Color.Black;
            this.cboResponse.SearchIndex = 0;
            this.cboResponse.SearchName = "";
            this.cboResponse.Size = new System.Drawing.Size(89, 29);
            this.cboResponse.TabIndex = 1237;
            // 
            // cboCallGubun
            // 
            this.cboCallGubun.AllowMouseWheel = true;
            this.cboCallGubun.AutoSize = true;
            this.cboCallGubun.BackColor = System.Drawing.SystemColors.Control;
            this.cboCallGubun.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboCallGubun.ComboTextEdit = false;
            this.cboCallGubun.ComboWith = 217;
            this.cboCallGubun.DorpDownRows = 7;
            this.cboCallGubun.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCallGubun.ForeColor = System.Drawing.Color.Black;
            this.cboCallGubun.Location = new System.Drawing.Point(239, 43);
            this.cboCallGubun.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.cboCallGubun.Name = "cboCallGubun";
            this.cboCallGubun.PopupWidth = -1;
            this.cboCallGubun.SearchBgColor = System.Drawing.Color.White;
            this.cboCallGubun.SearchCode = "";
            this.cboCallGubun.SearchForeColor = System.Drawing.Color.Black;
            this.cboCallGubun.SearchIndex = 0;
            this.cboCallGubun.SearchName = "";
            this.cboCallGubun.Size = new System.Drawing.Size(89, 29);
            this.cboCallGubun.TabIndex = 1238;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(173, 47);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 20);
            this.labelControl4.TabIndex = 1236;
            this.labelControl4.Text = "통화구분";
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl53.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl53.Appearance.Options.UseFont = true;
            this.labelControl53.Appearance.Options.UseForeColor = true;
            this.labelControl53.Location = new System.Drawing.Point(340, 48);
            this.labelControl53.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(60, 20);
            this.labelControl53.TabIndex = 1235;
            this.labelControl53.Text = "응답구분";
            // 
            // cboConfirmID
            // 
            this.cboConfirmID.AllowMouseWheel = true;
            this.cboConfirmID.AutoSize = true;
            this.cboConfirmID.BackColor = System.Drawing.SystemColors.Control;
            this.cboConfirmID.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboConfirmID.ComboTextEdit = false;
            this.cboConfirmID.ComboWith = 217;
            this.cboConfirmID.DorpDownRows = 7;
            this.cboConfirmID.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboConfirmID.ForeColor = System.Drawing.Color.Black;
            this.cboConfirmID.Location = new System.Drawing.Point(72, 43);
            this.cboConfirmID.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.cboConfirmID.Name = "cboConfirmID";
            this.cboConfirmID.PopupWidth = -1;
            this.cboConfirmID.SearchBgColor = System.Drawing.Color.White;
            this.cboConfirmID.SearchCode = "";
            this.cboConfirmID.SearchForeColor = System.Drawing.Color.Black;
            this.cboConfirmID.SearchIndex = 0;
            this.cboConfirmID.SearchName = "";
            this.cboConfirmID.Size = new System.Drawing.Size(89, 29);
            this.cboConfirmID.TabIndex = 1234;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(36, 80);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(30, 20);
            this.labelControl5.TabIndex = 1233;
            this.labelControl5.Text = "내용";
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl45.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl45.Appearance.Options.UseFont = true;
            this.labelControl45.Appearance.Options.UseForeColor = true;
            this.labelControl45.Location = new System.Drawing.Point(21, 46);
            this.labelControl45.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(45, 20);
            this.labelControl45.TabIndex = 1233;
            this.labelControl45.Text = "작성자";
            // 
            // lblBigo
            // 
            this.lblBigo.Location = new System.Drawing.Point(230, 9);
            this.lblBigo.Name = "lblBigo";
            this.lblBigo.Size = new System.Drawing.Size(31, 20);
            this.lblBigo.TabIndex = 102;
            this.lblBigo.Text = "bigo";
            // 
            // lblDateTime
            // 
            this.lblDateTime.Location = new System.Drawing.Point(91, 9);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(116, 20);
            this.lblDateTime.TabIndex = 102;
            this.lblDateTime.Text = "2024-12-02 18:13";
            // 
            // labelControl52
            // 
            this.labelControl52.Appearance.Font = new System.Drawing.Font("맑은 고딕", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl52.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl52.Appearance.Options.UseFont = true;
            this.labelControl52.Appearance.Options.UseForeColor = true;
            this.labelControl52.Location = new System.Drawing.Point(8, 4);
            this.labelControl52.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(72, 25);
            this.labelControl52.TabIndex = 101;
            this.labelControl52.Text = "CID 정보";
            // 
            // pnlPatientInfo
            // 
            this.pnlPatientInfo.Controls.Add(this.ucPatientInfo);
            this.pnlPatientInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPatientInfo.Location = new System.Drawing.Point(2, 2);
            this.pnlPatientInfo.Name = "pnlPatientInfo";
            this.pnlPatientInfo.Size = new System.Drawing.Size(599, 200);
            this.pnlPatientInfo.TabIndex = 0;
            // 
            // ucPatientInfo
            // 
            this.ucPatientInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucPatientInfo.Location = new System.Drawing.Point(2, -2);
            this.ucPatientInfo.Name = "ucPatientInfo";
            this.ucPatientInfo.PatientID = "";
            patientInfo2.Addr = "";
            patientInfo2.Age = 0;
            patientInfo2.AlertAppPrint = "";
            patientInfo2.AutoSmsSend = "";
            patientInfo2.BirthDate = "";
            patientInfo2.CellPhone = "";
            patientInfo2.ChartID = "";
            patientInfo2.Color = 0;
            patientInfo2.Counsel = "";
            patientInfo2.CrmGrade = "";
            patientInfo2.CrmGubun = "";
            patientInfo2.Data = "";
            patientInfo2.DoctorID = "";
            patientInfo2.DoctorName = "";
            patientInfo2.EName = "";
            patientInfo2.ER = false;
            patientInfo2.FirstDate = "";
            patientInfo2.GCellPhone = "";
            patientInfo2.Gender = "";
            patientInfo2.GSmsSend = "";
            patientInfo2.ID = "";
            patientInfo2.InsName = "";
            patientInfo2.KaKaoSend = "";
            patientInfo2.LastDate = "";
            patientInfo2.Name = "";
            patientInfo2.NurseID = "";
            patientInfo2.NurseName = "";
            patientInfo2.Parent = false;
            patientInfo2.SAge = "";
            patientInfo2.ShowApp = "";
            patientInfo2.ShowPres = "";
            patientInfo2.ShowTreat = "";
            patientInfo2.ShowVisit = "";
            patientInfo2.Si = "";
            patientInfo2.SogaeType = "";
            patientInfo2.SpecialType1 = "";
            patientInfo2.SpecialType2 = "";
            patientInfo2.SpecialType2_S = "";
            patientInfo2.SpecialType3 = "";
            patientInfo2.SpecialType3_S = "";
            patientInfo2.SpecialType4 = "";
            patientInfo2.SpecialType5 = "";
            patientInfo2.SpecialType6 = "";
            patientInfo2.Ssn = "";
            patientInfo2.TelNo = "";
            patientInfo2.Tendency = "";
            patientInfo2.Tendency_S = "";
            patientInfo2.Todo = "";
            patientInfo2.UnionType = "";
            patientInfo2.UnionTypeS = "";
            patientInfo2.VisitDoctorID = "";
            patientInfo2.VisitID = -1;
            patientInfo2.VisitStatus = "";
            patientInfo2.VisitTime = "";
            this.ucPatientInfo.SelectPatient = patientInfo2;
            this.ucPatientInfo.Size = new System.Drawing.Size(595, 200);
            this.ucPatientInfo.TabIndex = 2;
            // 
            // pnlCallHistory
            // 
            this.pnlCallHistory.Controls.Add(this.grdCID);
            this.pnlCallHistory.Controls.Add(this.labelControl1);
            this.pnlCallHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCallHistory.Location = new System.Drawing.Point(603, 0);
            this.pnlCallHistory.Name = "pnlCallHistory";
            this.pnlCallHistory.Size = new System.Drawing.Size(443, 393);
            this.pnlCallHistory.TabIndex = 4;
            // 
            // grdCID
            // 
            this.grdCID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCID.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdCID.Location = new System.Drawing.Point(2, 26);
            this.grdCID.MainView = this.grdCIDView;
            this.grdCID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdCID.Name = "grdCID";
            this.grdCID.Size = new System.Drawing.Size(439, 365);
            this.grdCID.TabIndex = 102;
            this.grdCID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdCIDView});
            // 
            // grdCIDView
            // 
            this.grdCIDView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdCIDView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdCIDView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdCIDView.Appearance.DetailTip.Options.UseFont = true;
            this.grdCIDView.Appearance.Empty.Options.UseFont = true;
            this.grdCIDView.Appearance.EvenRow.Options.UseFont = true;
            this.grdCIDView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdCIDView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdCIDView.Appearance.FixedLine.Options.UseFont = true;
            this.grdCIDView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdCIDView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdCIDView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdCIDView.Appearance.GroupButton.Options.UseFont = true;
            this.grdCIDView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdCIDView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdCIDView.Appearance.GroupRow.Options.UseFont = true;
            this.grdCIDView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdCIDView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdCIDView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdCIDView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdCIDView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdCIDView.Appearance.HorzLine.Options.UseFont = true;
            this.grdCIDView.Appearance.HotTrackedRow.Options.UseFont = true;
            this.grdCIDView.Appearance.OddRow.Options.UseFont = true;
            this.grdCIDView.Appearance.Preview.Options.UseFont = true;
            this.grdCIDView.Appearance.Row.Options.UseFont = true;
            this.grdCIDView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdCIDView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdCIDView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdCIDView.Appearance.VertLine.Options.UseFont = true;
            this.grdCIDView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdCIDView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn26,
            this.gridColumn10,
            this.gridColumn12,
            this.gridColumn11,
            this.gridColumn29});
            this.grdCIDView.DetailHeight = 412;
            this.grdCIDView.GridControl = this.grdCID;
            this.grdCIDView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grdCIDView.IndicatorWidth = 40;
            this.grdCIDView.Name = "grdCIDView";
            this.grdCIDView.OptionsBehavior.Editable = false;
            this.grdCIDView.OptionsView.ShowGroupPanel = false;
            this.grdCIDView.OptionsView.ShowIndicator = false;
            this.grdCIDView.Click += new System.EventHandler(this.grdCIDView_Click);
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn2.Caption = "일자";
            this.gridColumn2.FieldName = "Date";
            this.gridColumn2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn3.Caption = "시간";
            this.gridColumn3.FieldName = "Time";
            this.gridColumn3.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowMove = false;
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 74;
            // 
            // gridColumn26
            // 
            this.gridColumn26.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn26.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn26.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn26.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn26.AppearanceHeader.Options.UseFont = true;
            this.gridColumn26.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn26.Caption = "수신구분";
            this.gridColumn26.FieldName = "Bigo";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.Width = 100;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn10.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn10.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn10.AppearanceHeader.Options.UseFont = true;
            this.gridColumn10.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn10.Caption = "작성자";
            this.gridColumn10.FieldName = "ConfirmID";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Width = 100;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn12.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn12.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn12.AppearanceHeader.Options.UseFont = true;
            this.gridColumn12.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn12.Caption = "통화구분";
            this.gridColumn12.FieldName = "CallGubun";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.FixedWidth = true;
            this.gridColumn12.Width = 100;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn11.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn11.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn11.AppearanceHeader.Options.UseFont = true;
            this.gridColumn11.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn11.Caption = "응답구분";
            this.gridColumn11.FieldName = "ResponseYN";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Width = 100;
            // 
            // gridColumn29
            // 
            this.gridColumn29.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn29.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn29.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn29.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn29.AppearanceHeader.Options.UseFont = true;
            this.gridColumn29.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn29.Caption = "내용";
            this.gridColumn29.FieldName = "Note";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.OptionsColumn.AllowMove = false;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 2;
            this.gridColumn29.Width = 261;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(2, 2);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(439, 24);
            this.labelControl1.TabIndex = 101;
            this.labelControl1.Text = "통화기록";
            // 
            // CreateCIDPopup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1046, 647);
            this.Controls.Add(this.pnlCallHistory);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.ucPatientTabInfo);
            this.IconOptions.ShowIcon = false;
            this.Name = "CreateCIDPopup";
            this.Text = "CID";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CreateCIDPopup_FormClosed);
            this.Shown += new System.EventHandler(this.CreateCIDPopup_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlInfo)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCIDInfo)).EndInit();
            this.pnlCIDInfo.ResumeLayout(false);
            this.pnlCIDInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmoNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPatientInfo)).EndInit();
            this.pnlPatientInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCallHistory)).EndInit();
            this.pnlCallHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCIDView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private iProCloud.iProControl.CrmControl.ucCrmPatientInfo ucPatientTabInfo;
        private DevExpress.XtraEditors.PanelControl pnlInfo;
        private DevExpress.XtraEditors.PanelControl pnlPatientInfo;
        private DevExpress.XtraEditors.PanelControl pnlCIDInfo;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.PanelControl pnlCallHistory;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl grdCID;
        private DevExpress.XtraGrid.Views.Grid.GridView grdCIDView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraEditors.LabelControl lblBigo;
        private DevExpress.XtraEditors.LabelControl lblDateTime;
        private iProCloud.iProControl.ucCombo cboConfirmID;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private iProCloud.iProControl.ucCombo cboResponse;
        private iProCloud.iProControl.ucCombo cboCallGubun;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnTextList;
        private DevExpress.XtraEditors.MemoEdit mmoNote;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private iProCloud.iProControl.CrmControl.ucCrmPatientInfo ucPatientInfo;
    }
}
