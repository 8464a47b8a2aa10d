namespace iProCloud.CRM.CRMSetting
{
    partial class CreateRecallSetting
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

        private void InitializeComponent()
        {
            this.grpGubun = new DevExpress.XtraEditors.GroupControl();
            this.grpType = new DevExpress.XtraEditors.GroupControl();
            this.grdType = new DevExpress.XtraGrid.GridControl();
            this.grdTypeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeDesc1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeDesc2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeDesc3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlType = new System.Windows.Forms.Panel();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblTerm = new DevExpress.XtraEditors.LabelControl();
            this.spinTerm = new System.Windows.Forms.NumericUpDown();
            this.cboTermUnit = new System.Windows.Forms.ComboBox();
            this.lblColor = new DevExpress.XtraEditors.LabelControl();
            this.cboColor = new System.Windows.Forms.ComboBox();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.spinCount = new System.Windows.Forms.NumericUpDown();
            this.lblCycle = new DevExpress.XtraEditors.LabelControl();
            this.spinCycle = new System.Windows.Forms.NumericUpDown();
            this.cboCycleUnit = new System.Windows.Forms.ComboBox();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.txtNote = new DevExpress.XtraEditors.TextEdit();
            this.btnTypeAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnTypeUpd = new DevExpress.XtraEditors.SimpleButton();
            this.btnTypeDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnTypeUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnTypeDown = new DevExpress.XtraEditors.SimpleButton();
            this.grdGubun = new DevExpress.XtraGrid.GridControl();
            this.grdGubunView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGubunNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlGubun = new System.Windows.Forms.Panel();
            this.txtGubun = new DevExpress.XtraEditors.TextEdit();
            this.btnGubunAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnGubunUpd = new DevExpress.XtraEditors.SimpleButton();
            this.btnGubunDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnGubunUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnGubunDown = new DevExpress.XtraEditors.SimpleButton();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.chkUseTime = new DevExpress.XtraEditors.CheckEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTypeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGubun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGubunView)).BeginInit();
            this.SuspendLayout();
            // 
            // grpGubun
            // 
            this.grpGubun.Controls.Add(this.grdGubun);
            this.grpGubun.Controls.Add(this.pnlGubun);
            this.grpGubun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGubun.Text = "리콜 구분 문구";
            this.grpGubun.Name = "grpGubun";
            // 
            // grpType
            // 
            this.grpType.Controls.Add(this.grdType);
            this.grpType.Controls.Add(this.pnlType);
            this.grpType.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpType.Size = new System.Drawing.Size(720, 380);
            this.grpType.Text = "리콜 종류";
            this.grpType.Name = "grpType";
            // 
            // grdType
            // 
            this.grdType.MainView = this.grdTypeView;
            this.grdType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdTypeView });
            this.grdType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdType.Name = "grdType";
            // 
            // grdTypeView
            // 
            this.grdTypeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colTypeName, this.colTypeDesc1, this.colTypeDesc2, this.colTypeDesc3 });
            this.grdTypeView.GridControl = this.grdType;
            this.grdTypeView.OptionsView.ShowGroupPanel = false;
            this.grdTypeView.OptionsBehavior.Editable = false;
            this.grdTypeView.Name = "grdTypeView";
            this.grdTypeView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdTypeView_FocusedRowChanged);
            // 
            // colTypeName
            // 
            this.colTypeName.Caption = "리콜 종류";
            this.colTypeName.FieldName = "CodeName";
            this.colTypeName.OptionsColumn.AllowEdit = false;
            this.colTypeName.Visible = true;
            this.colTypeName.VisibleIndex = 0;
            this.colTypeName.Width = 160;
            this.colTypeName.Name = "colTypeName";
            // 
            // colTypeDesc1
            // 
            this.colTypeDesc1.Caption = "기간";
            this.colTypeDesc1.FieldName = "Desc1";
            this.colTypeDesc1.OptionsColumn.AllowEdit = false;
            this.colTypeDesc1.Visible = true;
            this.colTypeDesc1.VisibleIndex = 1;
            this.colTypeDesc1.Width = 80;
            this.colTypeDesc1.Name = "colTypeDesc1";
            // 
            // colTypeDesc2
            // 
            this.colTypeDesc2.Caption = "반복(횟수/주기)";
            this.colTypeDesc2.FieldName = "Desc2";
            this.colTypeDesc2.OptionsColumn.AllowEdit = false;
            this.colTypeDesc2.Visible = true;
            this.colTypeDesc2.VisibleIndex = 2;
            this.colTypeDesc2.Width = 120;
            this.colTypeDesc2.Name = "colTypeDesc2";
            // 
            // colTypeDesc3
            // 
            this.colTypeDesc3.Caption = "메모";
            this.colTypeDesc3.FieldName = "Desc3";
            this.colTypeDesc3.OptionsColumn.AllowEdit = false;
            this.colTypeDesc3.Visible = true;
            this.colTypeDesc3.VisibleIndex = 3;
            this.colTypeDesc3.Width = 200;
            this.colTypeDesc3.Name = "colTypeDesc3";
            // 
            // pnlType
            // 
            this.pnlType.Controls.Add(this.lblName);
            this.pnlType.Controls.Add(this.txtName);
            this.pnlType.Controls.Add(this.lblTerm);
            this.pnlType.Controls.Add(this.spinTerm);
            this.pnlType.Controls.Add(this.cboTermUnit);
            this.pnlType.Controls.Add(this.lblColor);
            this.pnlType.Controls.Add(this.cboColor);
            this.pnlType.Controls.Add(this.lblCount);
            this.pnlType.Controls.Add(this.spinCount);
            this.pnlType.Controls.Add(this.lblCycle);
            this.pnlType.Controls.Add(this.spinCycle);
            this.pnlType.Controls.Add(this.cboCycleUnit);
            this.pnlType.Controls.Add(this.lblNote);
            this.pnlType.Controls.Add(this.txtNote);
            this.pnlType.Controls.Add(this.btnTypeAdd);
            this.pnlType.Controls.Add(this.btnTypeUpd);
            this.pnlType.Controls.Add(this.btnTypeDel);
            this.pnlType.Controls.Add(this.btnTypeUp);
            this.pnlType.Controls.Add(this.btnTypeDown);
            this.pnlType.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlType.Size = new System.Drawing.Size(720, 130);
            this.pnlType.Name = "pnlType";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 12);
            this.lblName.Text = "종류명";
            this.lblName.Name = "lblName";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(80, 8);
            this.txtName.Size = new System.Drawing.Size(150, 26);
            this.txtName.Name = "txtName";
            // 
            // lblTerm
            // 
            this.lblTerm.Location = new System.Drawing.Point(250, 12);
            this.lblTerm.Text = "기간";
            this.lblTerm.Name = "lblTerm";
            // 
            // spinTerm
            // 
            this.spinTerm.Location = new System.Drawing.Point(300, 8);
            this.spinTerm.Size = new System.Drawing.Size(60, 26);
            this.spinTerm.Name = "spinTerm";
            // 
            // cboTermUnit
            // 
            this.cboTermUnit.Location = new System.Drawing.Point(365, 8);
            this.cboTermUnit.Size = new System.Drawing.Size(70, 26);
            this.cboTermUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTermUnit.Items.AddRange(new object[] { "일", "주", "개월", "년" });
            this.cboTermUnit.Name = "cboTermUnit";
            // 
            // lblColor
            // 
            this.lblColor.Location = new System.Drawing.Point(460, 12);
            this.lblColor.Text = "색상";
            this.lblColor.Name = "lblColor";
            // 
            // cboColor
            // 
            this.cboColor.Location = new System.Drawing.Point(510, 8);
            this.cboColor.Size = new System.Drawing.Size(120, 26);
            this.cboColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboColor.Name = "cboColor";
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(12, 48);
            this.lblCount.Text = "반복";
            this.lblCount.Name = "lblCount";
            // 
            // spinCount
            // 
            this.spinCount.Location = new System.Drawing.Point(80, 44);
            this.spinCount.Size = new System.Drawing.Size(60, 26);
            this.spinCount.Minimum = 1;
            this.spinCount.Name = "spinCount";
            // 
            // lblCycle
            // 
            this.lblCycle.Location = new System.Drawing.Point(145, 48);
            this.lblCycle.Text = "회 / 주기";
            this.lblCycle.Name = "lblCycle";
            // 
            // spinCycle
            // 
            this.spinCycle.Location = new System.Drawing.Point(220, 44);
            this.spinCycle.Size = new System.Drawing.Size(60, 26);
            this.spinCycle.Name = "spinCycle";
            // 
            // cboCycleUnit
            // 
            this.cboCycleUnit.Location = new System.Drawing.Point(285, 44);
            this.cboCycleUnit.Size = new System.Drawing.Size(70, 26);
            this.cboCycleUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCycleUnit.Items.AddRange(new object[] { "주", "개월", "년" });
            this.cboCycleUnit.Name = "cboCycleUnit";
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(12, 84);
            this.lblNote.Text = "메모";
            this.lblNote.Name = "lblNote";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(80, 80);
            this.txtNote.Size = new System.Drawing.Size(350, 26);
            this.txtNote.Name = "txtNote";
            // 
            // btnTypeAdd
            // 
            this.btnTypeAdd.Location = new System.Drawing.Point(450, 80);
            this.btnTypeAdd.Size = new System.Drawing.Size(60, 30);
            this.btnTypeAdd.Text = "추가";
            this.btnTypeAdd.Name = "btnTypeAdd";
            this.btnTypeAdd.Click += new System.EventHandler(this.btnTypeSave_Click);
            // 
            // btnTypeUpd
            // 
            this.btnTypeUpd.Location = new System.Drawing.Point(515, 80);
            this.btnTypeUpd.Size = new System.Drawing.Size(60, 30);
            this.btnTypeUpd.Text = "수정";
            this.btnTypeUpd.Name = "btnTypeUpd";
            this.btnTypeUpd.Click += new System.EventHandler(this.btnTypeSave_Click);
            // 
            // btnTypeDel
            // 
            this.btnTypeDel.Location = new System.Drawing.Point(580, 80);
            this.btnTypeDel.Size = new System.Drawing.Size(60, 30);
            this.btnTypeDel.Text = "삭제";
            this.btnTypeDel.Name = "btnTypeDel";
            this.btnTypeDel.Click += new System.EventHandler(this.btnTypeDel_Click);
            // 
            // btnTypeUp
            // 
            this.btnTypeUp.Location = new System.Drawing.Point(645, 44);
            this.btnTypeUp.Size = new System.Drawing.Size(30, 30);
            this.btnTypeUp.Text = "▲";
            this.btnTypeUp.Name = "btnTypeUp";
            this.btnTypeUp.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnTypeDown
            // 
            this.btnTypeDown.Location = new System.Drawing.Point(680, 44);
            this.btnTypeDown.Size = new System.Drawing.Size(30, 30);
            this.btnTypeDown.Text = "▼";
            this.btnTypeDown.Name = "btnTypeDown";
            this.btnTypeDown.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // grdGubun
            // 
            this.grdGubun.MainView = this.grdGubunView;
            this.grdGubun.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdGubunView });
            this.grdGubun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGubun.Name = "grdGubun";
            // 
            // grdGubunView
            // 
            this.grdGubunView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colGubunNote });
            this.grdGubunView.GridControl = this.grdGubun;
            this.grdGubunView.OptionsView.ShowGroupPanel = false;
            this.grdGubunView.OptionsBehavior.Editable = false;
            this.grdGubunView.Name = "grdGubunView";
            this.grdGubunView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdGubunView_FocusedRowChanged);
            // 
            // colGubunNote
            // 
            this.colGubunNote.Caption = "문구";
            this.colGubunNote.FieldName = "Note";
            this.colGubunNote.OptionsColumn.AllowEdit = false;
            this.colGubunNote.Visible = true;
            this.colGubunNote.VisibleIndex = 0;
            this.colGubunNote.Width = 500;
            this.colGubunNote.Name = "colGubunNote";
            // 
            // pnlGubun
            // 
            this.pnlGubun.Controls.Add(this.txtGubun);
            this.pnlGubun.Controls.Add(this.btnGubunAdd);
            this.pnlGubun.Controls.Add(this.btnGubunUpd);
            this.pnlGubun.Controls.Add(this.btnGubunDel);
            this.pnlGubun.Controls.Add(this.btnGubunUp);
            this.pnlGubun.Controls.Add(this.btnGubunDown);
            this.pnlGubun.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlGubun.Size = new System.Drawing.Size(720, 46);
            this.pnlGubun.Name = "pnlGubun";
            // 
            // txtGubun
            // 
            this.txtGubun.Location = new System.Drawing.Point(12, 8);
            this.txtGubun.Size = new System.Drawing.Size(400, 26);
            this.txtGubun.Name = "txtGubun";
            // 
            // btnGubunAdd
            // 
            this.btnGubunAdd.Location = new System.Drawing.Point(420, 6);
            this.btnGubunAdd.Size = new System.Drawing.Size(60, 30);
            this.btnGubunAdd.Text = "추가";
            this.btnGubunAdd.Name = "btnGubunAdd";
            this.btnGubunAdd.Click += new System.EventHandler(this.btnGubunSave_Click);
            // 
            // btnGubunUpd
            // 
            this.btnGubunUpd.Location = new System.Drawing.Point(485, 6);
            this.btnGubunUpd.Size = new System.Drawing.Size(60, 30);
            this.btnGubunUpd.Text = "수정";
            this.btnGubunUpd.Name = "btnGubunUpd";
            this.btnGubunUpd.Click += new System.EventHandler(this.btnGubunSave_Click);
            // 
            // btnGubunDel
            // 
            this.btnGubunDel.Location = new System.Drawing.Point(550, 6);
            this.btnGubunDel.Size = new System.Drawing.Size(60, 30);
            this.btnGubunDel.Text = "삭제";
            this.btnGubunDel.Name = "btnGubunDel";
            this.btnGubunDel.Click += new System.EventHandler(this.btnGubunDel_Click);
            // 
            // btnGubunUp
            // 
            this.btnGubunUp.Location = new System.Drawing.Point(645, 6);
            this.btnGubunUp.Size = new System.Drawing.Size(30, 30);
            this.btnGubunUp.Text = "▲";
            this.btnGubunUp.Name = "btnGubunUp";
            this.btnGubunUp.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnGubunDown
            // 
            this.btnGubunDown.Location = new System.Drawing.Point(680, 6);
            this.btnGubunDown.Size = new System.Drawing.Size(30, 30);
            this.btnGubunDown.Text = "▼";
            this.btnGubunDown.Name = "btnGubunDown";
            this.btnGubunDown.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.chkUseTime);
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Size = new System.Drawing.Size(720, 46);
            this.pnlBottom.Name = "pnlBottom";
            // 
            // chkUseTime
            // 
            this.chkUseTime.Location = new System.Drawing.Point(12, 10);
            this.chkUseTime.Size = new System.Drawing.Size(200, 24);
            this.chkUseTime.Text = "리콜 시간 사용";
            this.chkUseTime.Name = "chkUseTime";
            this.chkUseTime.CheckedChanged += new System.EventHandler(this.chkUseTime_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(630, 8);
            this.btnClose.Size = new System.Drawing.Size(76, 30);
            this.btnClose.Text = "닫기";
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CreateRecallSetting
            // 
            this.ClientSize = new System.Drawing.Size(720, 760);
            this.Text = "리콜 설정";
            this.Controls.Add(this.grpGubun);
            this.Controls.Add(this.grpType);
            this.Controls.Add(this.pnlBottom);
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.Name = "CreateRecallSetting";
            this.Load += new System.EventHandler(this.CreateRecallSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTypeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGubun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGubunView)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl grpGubun;
        private DevExpress.XtraEditors.GroupControl grpType;
        private DevExpress.XtraGrid.GridControl grdType;
        private DevExpress.XtraGrid.Views.Grid.GridView grdTypeView;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeDesc1;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeDesc2;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeDesc3;
        private System.Windows.Forms.Panel pnlType;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblTerm;
        private System.Windows.Forms.NumericUpDown spinTerm;
        private System.Windows.Forms.ComboBox cboTermUnit;
        private DevExpress.XtraEditors.LabelControl lblColor;
        private System.Windows.Forms.ComboBox cboColor;
        private DevExpress.XtraEditors.LabelControl lblCount;
        private System.Windows.Forms.NumericUpDown spinCount;
        private DevExpress.XtraEditors.LabelControl lblCycle;
        private System.Windows.Forms.NumericUpDown spinCycle;
        private System.Windows.Forms.ComboBox cboCycleUnit;
        private DevExpress.XtraEditors.LabelControl lblNote;
        private DevExpress.XtraEditors.TextEdit txtNote;
        private DevExpress.XtraEditors.SimpleButton btnTypeAdd;
        private DevExpress.XtraEditors.SimpleButton btnTypeUpd;
        private DevExpress.XtraEditors.SimpleButton btnTypeDel;
        private DevExpress.XtraEditors.SimpleButton btnTypeUp;
        private DevExpress.XtraEditors.SimpleButton btnTypeDown;
        private DevExpress.XtraGrid.GridControl grdGubun;
        private DevExpress.XtraGrid.Views.Grid.GridView grdGubunView;
        private DevExpress.XtraGrid.Columns.GridColumn colGubunNote;
        private System.Windows.Forms.Panel pnlGubun;
        private DevExpress.XtraEditors.TextEdit txtGubun;
        private DevExpress.XtraEditors.SimpleButton btnGubunAdd;
        private DevExpress.XtraEditors.SimpleButton btnGubunUpd;
        private DevExpress.XtraEditors.SimpleButton btnGubunDel;
        private DevExpress.XtraEditors.SimpleButton btnGubunUp;
        private DevExpress.XtraEditors.SimpleButton btnGubunDown;
        private System.Windows.Forms.Panel pnlBottom;
        private DevExpress.XtraEditors.CheckEdit chkUseTime;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
