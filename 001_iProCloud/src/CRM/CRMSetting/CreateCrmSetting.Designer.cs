using System;

namespace iProCloud.CRM.CRMSetting
{
    partial class CreateCrmSetting
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdNoInput = new DevExpress.XtraGrid.GridControl();
            this.grdNoInputView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage16 = new DevExpress.XtraTab.XtraTabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.spinNoV = new DevExpress.XtraEditors.SpinEdit();
            this.rdoNoV_N = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoNoV_Y = new iProCloud.iProControl.ComControl.IRadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.spinIntro = new DevExpress.XtraEditors.SpinEdit();
            this.rdoIntro_N = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoIntro_Y = new iProCloud.iProControl.ComControl.IRadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.spinRecall = new DevExpress.XtraEditors.SpinEdit();
            this.rdoRecall_N = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoRecall_Y = new iProCloud.iProControl.ComControl.IRadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.spinNew = new DevExpress.XtraEditors.SpinEdit();
            this.rdoNew_N = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoNew_Y = new iProCloud.iProControl.ComControl.IRadioButton();
            this.labelControl205 = new DevExpress.XtraEditors.LabelControl();
            this.chkFlag = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkNoV = new iProCloud.iProControl.ComControl.ICheckBox();
            this.labelControl183 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl158 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl152 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl197 = new DevExpress.XtraEditors.LabelControl();
            this.chkIntro = new iProCloud.iProControl.ComControl.ICheckBox();
            this.labelControl172 = new DevExpress.XtraEditors.LabelControl();
            this.chkRecall = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkVoc = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkHappy = new iProCloud.iProControl.ComControl.ICheckBox();
            this.labelControl127 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl122 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.chkNew = new iProCloud.iProControl.ComControl.ICheckBox();
            this.xtraTabPage18 = new DevExpress.XtraTab.XtraTabPage();
            this.sidePanel7 = new DevExpress.XtraEditors.SidePanel();
            this.cboTreatmentKind = new iProCloud.iProControl.ucCombo();
            this.cboDoc = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.spinAfter = new DevExpress.XtraEditors.SpinEdit();
            this.rdoAfter = new iProCloud.iProControl.ComControl.IRadioButton();
            this.spinBefore = new DevExpress.XtraEditors.SpinEdit();
            this.rdoBefore = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoToday = new iProCloud.iProControl.ComControl.IRadioButton();
            this.labelControl196 = new DevExpress.XtraEditors.LabelControl();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl64 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl63 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl147 = new DevExpress.XtraEditors.LabelControl();
            this.txtTodo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl148 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl135 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl134 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl146 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage23 = new DevExpress.XtraTab.XtraTabPage();
            this.btnPlanDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPlanAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnPlanNew = new DevExpress.XtraEditors.SimpleButton();
            this.cboPlanDoc = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.panel10 = new System.Windows.Forms.Panel();
            this.rdoPlan_3 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoPlan_2 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoPlan_1 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.spinPlan = new DevExpress.XtraEditors.SpinEdit();
            this.rdoPlanAfter = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoPlanToday = new iProCloud.iProControl.ComControl.IRadioButton();
            this.labelControl130 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl61 = new DevExpress.XtraEditors.LabelControl();
            this.txtPlanTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl90 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl92 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl201 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl151 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage24 = new DevExpress.XtraTab.XtraTabPage();
            this.btnTxSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnTxNew = new DevExpress.XtraEditors.SimpleButton();
            this.cboTxGubun = new iProCloud.iProControl.ucCombo();
            this.cboTxDoc = new iProCloud.iProControl.ucDoctorCombo();
            this.grdTx = new DevExpress.XtraGrid.GridControl();
            this.grdTxView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnTxAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnTxClear = new DevExpress.XtraEditors.SimpleButton();
            this.panel11 = new System.Windows.Forms.Panel();
            this.spinTx = new DevExpress.XtraEditors.SpinEdit();
            this.rdoTxAfter = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoTxToday = new iProCloud.iProControl.ComControl.IRadioButton();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl85 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl74 = new DevExpress.XtraEditors.LabelControl();
            this.txtTxGubunDetail = new DevExpress.XtraEditors.TextEdit();
            this.txtTxTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl75 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl81 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage27 = new DevExpress.XtraTab.XtraTabPage();
            this.cboBdnm = new iProCloud.iProControl.ucCombo();
            this.cboDong = new iProCloud.iProControl.ucCombo();
            this.cboGu = new iProCloud.iProControl.ucCombo();
            this.cboSi = new iProCloud.iProControl.ucCombo();
            this.btnAreaDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAreaSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnAreaClear = new DevExpress.XtraEditors.SimpleButton();
            this.cboAreaDoc = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.panel8 = new System.Windows.Forms.Panel();
            this.rdoArea_N = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoArea_Y = new iProCloud.iProControl.ComControl.IRadioButton();
            this.labelControl180 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl181 = new DevExpress.XtraEditors.LabelControl();
            this.panel7 = new System.Windows.Forms.Panel();
            this.spinArea = new DevExpress.XtraEditors.SpinEdit();
            this.rdoAreaAfter = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoAreaToday = new iProCloud.iProControl.ComControl.IRadioButton();
            this.labelControl132 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl93 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl94 = new DevExpress.XtraEditors.LabelControl();
            this.txtAreaTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl124 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl129 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl203 = new DevExpress.XtraEditors.LabelControl();
            this.grdArea = new DevExpress.XtraGrid.GridControl();
            this.grdAreaView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnAreaAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnAreaNew = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl161 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage28 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnNoInput = new DevExpress.XtraEditors.SimpleButton();
            this.btnInput = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.grdInput = new DevExpress.XtraGrid.GridControl();
            this.grdInputView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtNoInput = new DevExpress.XtraEditors.TextEdit();
            this.txtInput = new DevExpress.XtraEditors.TextEdit();
            this.txtLastTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnLastSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnLastClear = new DevExpress.XtraEditors.SimpleButton();
            this.cboTxGubun2 = new iProCloud.iProControl.ucCombo();
            this.labelControl185 = new DevExpress.XtraEditors.LabelControl();
            this.spinLastInput = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl186 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl187 = new DevExpress.XtraEditors.LabelControl();
            this.spinLastInputDays = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl188 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.chkNext = new iProCloud.iProControl.ComControl.ICheckBox();
            this.spinLastDays = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl204 = new DevExpress.XtraEditors.LabelControl();
            this.chkApptime = new iProCloud.iProControl.ComControl.ICheckBox();
            this.spinLast = new DevExpress.XtraEditors.SpinEdit();
            this.chkLast = new iProCloud.iProControl.ComControl.ICheckBox();
            this.labelControl160 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl76 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grdCrmSetting = new DevExpress.XtraGrid.GridControl();
            this.grdCrmSettingView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoInputView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage16.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinNoV.Properties)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinIntro.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinRecall.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinNew.Properties)).BeginInit();
            this.xtraTabPage18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sidePanel7)).BeginInit();
            this.sidePanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDoc.Properties)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinAfter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBefore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTodo.Properties)).BeginInit();
            this.xtraTabPage23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPlanDoc.Properties)).BeginInit();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinPlan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanTitle.Properties)).BeginInit();
            this.xtraTabPage24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTxView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinTx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxGubunDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxTitle.Properties)).BeginInit();
            this.xtraTabPage27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAreaDoc.Properties)).BeginInit();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAreaView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.xtraTabPage28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInputView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLastInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLastInputDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLastDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinLast.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCrmSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCrmSettingView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemButtonEdit4
            // 
            this.repositoryItemButtonEdit4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.repositoryItemButtonEdit4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.repositoryItemButtonEdit4.Appearance.Options.UseFont = true;
            this.repositoryItemButtonEdit4.Appearance.Options.UseForeColor = true;
            this.repositoryItemButtonEdit4.AutoHeight = false;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Maroon;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "삭제", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit4.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            this.repositoryItemButtonEdit4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit4.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit4_ButtonClick);
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "진료명";
            this.gridColumn10.FieldName = "ItemsName";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 249;
            // 
            // gridColumn12
            // 
            this.gridColumn12.ColumnEdit = this.repositoryItemButtonEdit3;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 1;
            this.gridColumn12.Width = 50;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.repositoryItemButtonEdit3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.repositoryItemButtonEdit3.Appearance.Options.UseFont = true;
            this.repositoryItemButtonEdit3.Appearance.Options.UseForeColor = true;
            this.repositoryItemButtonEdit3.AutoHeight = false;
            serializableAppearanceObject5.ForeColor = System.Drawing.Color.Maroon;
            serializableAppearanceObject5.Options.UseForeColor = true;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "삭제", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit3.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit3_ButtonClick);
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "ItemsCode";
            this.gridColumn15.FieldName = "ItemsCode";
            this.gridColumn15.Name = "gridColumn15";
            // 
            // grdNoInput
            // 
            this.grdNoInput.Location = new System.Drawing.Point(666, 81);
            this.grdNoInput.MainView = this.grdNoInputView;
            this.grdNoInput.Name = "grdNoInput";
            this.grdNoInput.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit3});
            this.grdNoInput.Size = new System.Drawing.Size(277, 85);
            this.grdNoInput.TabIndex = 1215;
            this.grdNoInput.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdNoInputView});
            // 
            // grdNoInputView
            // 
            this.grdNoInputView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdNoInputView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdNoInputView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdNoInputView.Appearance.DetailTip.Options.UseFont = true;
            this.grdNoInputView.Appearance.Empty.Options.UseFont = true;
            this.grdNoInputView.Appearance.EvenRow.Options.UseFont = true;
            this.grdNoInputView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdNoInputView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdNoInputView.Appearance.FixedLine.Options.UseFont = true;
            this.grdNoInputView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdNoInputView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdNoInputView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdNoInputView.Appearance.GroupButton.Options.UseFont = true;
            this.grdNoInputView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdNoInputView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdNoInputView.Appearance.GroupRow.Options.UseFont = true;
            this.grdNoInputView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdNoInputView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdNoInputView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdNoInputView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdNoInputView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdNoInputView.Appearance.HorzLine.Options.UseFont = true;
            this.grdNoInputView.Appearance.HotTrackedRow.Options.UseFont = true;
            this.grdNoInputView.Appearance.OddRow.Options.UseFont = true;
            this.grdNoInputView.Appearance.Preview.Options.UseFont = true;
            this.grdNoInputView.Appearance.Row.Options.UseFont = true;
            this.grdNoInputView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdNoInputView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdNoInputView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdNoInputView.Appearance.VertLine.Options.UseFont = true;
            this.grdNoInputView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdNoInputView.ColumnPanelRowHeight = 22;
            this.grdNoInputView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21});
            this.grdNoInputView.GridControl = this.grdNoInput;
            this.grdNoInputView.GroupRowHeight = 20;
            this.grdNoInputView.IndicatorWidth = 40;
            this.grdNoInputView.Name = "grdNoInputView";
            this.grdNoInputView.OptionsView.ColumnAutoWidth = false;
            this.grdNoInputView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.grdNoInputView.OptionsView.ShowColumnHeaders = false;
            this.grdNoInputView.OptionsView.ShowGroupPanel = false;
            this.grdNoInputView.OptionsView.ShowIndicator = false;
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn19.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn19.Caption = "진료명";
            this.gridColumn19.FieldName = "ItemsName";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 0;
            this.gridColumn19.Width = 200;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn20.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn20.ColumnEdit = this.repositoryItemButtonEdit3;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 1;
            this.gridColumn20.Width = 50;
            // 
            // gridColumn21
            // 
            this.gridColumn21.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn21.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn21.Caption = "ItemsCode";
            this.gridColumn21.FieldName = "ItemsCode";
            this.gridColumn21.Name = "gridColumn21";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "진료명";
            this.gridColumn9.FieldName = "ItemsName";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn9.Width = 249;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "gridColumn14";
            this.gridColumn14.FieldName = "ItemsCode";
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn13
            // 
            this.gridColumn13.ColumnEdit = this.repositoryItemButtonEdit4;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            this.gridColumn13.Width = 50;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.xtraTabControl2.Appearance.Options.UseFont = true;
            this.xtraTabControl2.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.xtraTabControl2.AppearancePage.Header.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.xtraTabControl2.AppearancePage.Header.Options.UseBackColor = true;
            this.xtraTabControl2.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl2.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl2.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.xtraTabControl2.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            this.xtraTabControl2.AppearancePage.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.xtraTabControl2.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.xtraTabControl2.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.xtraTabControl2.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl2.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.xtraTabControl2.AppearancePage.HeaderHotTracked.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.xtraTabControl2.AppearancePage.HeaderHotTracked.Options.UseForeColor = true;
            this.xtraTabControl2.AppearancePage.PageClient.BackColor = System.Drawing.Color.White;
            this.xtraTabControl2.AppearancePage.PageClient.Options.UseBackColor = true;
            this.xtraTabControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTabControl2.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 50);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage16;
            this.xtraTabControl2.Size = new System.Drawing.Size(1062, 337);
            this.xtraTabControl2.TabIndex = 3;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage16,
            this.xtraTabPage18,
            this.xtraTabPage23,
            this.xtraTabPage24,
            this.xtraTabPage27,
            this.xtraTabPage28});
            this.xtraTabControl2.TabPageWidth = 70;
            this.xtraTabControl2.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl2_SelectedPageChanged);
            // 
            // xtraTabPage16
            // 
            this.xtraTabPage16.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.xtraTabPage16.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage16.Controls.Add(this.panel5);
            this.xtraTabPage16.Controls.Add(this.panel4);
            this.xtraTabPage16.Controls.Add(this.panel3);
            this.xtraTabPage16.Controls.Add(this.panel2);
            this.xtraTabPage16.Controls.Add(this.labelControl205);
            this.xtraTabPage16.Controls.Add(this.chkFlag);
            this.xtraTabPage16.Controls.Add(this.chkNoV);
            this.xtraTabPage16.Controls.Add(this.labelControl183);
            this.xtraTabPage16.Controls.Add(this.labelControl158);
            this.xtraTabPage16.Controls.Add(this.labelControl152);
            this.xtraTabPage16.Controls.Add(this.labelControl197);
            this.xtraTabPage16.Controls.Add(this.chkIntro);
            this.xtraTabPage16.Controls.Add(this.labelControl172);
            this.xtraTabPage16.Controls.Add(this.chkRecall);
            this.xtraTabPage16.Controls.Add(this.chkVoc);
            this.xtraTabPage16.Controls.Add(this.chkHappy);
            this.xtraTabPage16.Controls.Add(this.labelControl127);
            this.xtraTabPage16.Controls.Add(this.labelControl122);
            this.xtraTabPage16.Controls.Add(this.labelControl7);
            this.xtraTabPage16.Controls.Add(this.chkNew);
            this.xtraTabPage16.Name = "xtraTabPage16";
            this.xtraTabPage16.Size = new System.Drawing.Size(1060, 301);
            this.xtraTabPage16.Text = "CRM";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.spinNoV);
            this.panel5.Controls.Add(this.rdoNoV_N);
            this.panel5.Controls.Add(this.rdoNoV_Y);
            this.panel5.Location = new System.Drawing.Point(253, 186);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(206, 33);
            this.panel5.TabIndex = 106;
            // 
            // spinNoV
            // 
            this.spinNoV.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinNoV.Location = new System.Drawing.Point(109, 4);
            this.spinNoV.Name = "spinNoV";
            this.spinNoV.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinNoV.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinNoV.Properties.Appearance.Options.UseFont = true;
            this.spinNoV.Properties.Appearance.Options.UseForeColor = true;
            this.spinNoV.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinNoV.Properties.MaskSettings.Set("mask", "n0");
            this.spinNoV.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinNoV.Size = new System.Drawing.Size(47, 26);
            this.spinNoV.TabIndex = 104;
            // 
            // rdoNoV_N
            // 
            this.rdoNoV_N.AutoSize = true;
            this.rdoNoV_N.BackColor = System.Drawing.Color.White;
            this.rdoNoV_N.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoNoV_N.ForeColor = System.Drawing.Color.Black;
            this.rdoNoV_N.Location = new System.Drawing.Point(90, 5);
            this.rdoNoV_N.MinimumSize = new System.Drawing.Size(0, 21);
            this.rdoNoV_N.Name = "rdoNoV_N";
            this.rdoNoV_N.Size = new System.Drawing.Size(104, 24);
            this.rdoNoV_N.TabIndex = 103;
            this.rdoNoV_N.Text = "         일 후";
            this.rdoNoV_N.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoNoV_N.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoNoV_N.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoNoV_N.UseVisualStyleBackColor = false;
            this.rdoNoV_N.CheckedChanged += new System.EventHandler(this.rdoNew_N_CheckedChanged);
            // 
            // rdoNoV_Y
            // 
            this.rdoNoV_Y.AutoSize = true;
            this.rdoNoV_Y.BackColor = System.Drawing.Color.White;
            this.rdoNoV_Y.Checked = true;
            this.rdoNoV_Y.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoNoV_Y.ForeColor = System.Drawing.Color.Black;
            this.rdoNoV_Y.Location = new System.Drawing.Point(4, 5);
            this.rdoNoV_Y.MinimumSize = new System.Drawing.Size(0, 21);
            this.rdoNoV_Y.Name = "rdoNoV_Y";
            this.rdoNoV_Y.Size = new System.Drawing.Size(54, 24);
            this.rdoNoV_Y.TabIndex = 102;
            this.rdoNoV_Y.TabStop = true;
            this.rdoNoV_Y.Text = "당일";
            this.rdoNoV_Y.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoNoV_Y.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoNoV_Y.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoNoV_Y.UseVisualStyleBackColor = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.spinIntro);
            this.panel4.Controls.Add(this.rdoIntro_N);
            this.panel4.Controls.Add(this.rdoIntro_Y);
            this.panel4.Location = new System.Drawing.Point(253, 147);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(206, 33);
            this.panel4.TabIndex = 105;
            // 
            // spinIntro
            // 
            this.spinIntro.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinIntro.Location = new System.Drawing.Point(109, 4);
            this.spinIntro.Name = "spinIntro";
            this.spinIntro.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinIntro.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinIntro.Properties.Appearance.Options.UseFont = true;
            this.spinIntro.Properties.Appearance.Options.UseForeColor = true;
            this.spinIntro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinIntro.Properties.MaskSettings.Set("mask", "n0");
            this.spinIntro.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinIntro.Size = new System.Drawing.Size(47, 26);
            this.spinIntro.TabIndex = 104;
            // 
            // rdoIntro_N
            // 
            this.rdoIntro_N.AutoSize = true;
            this.rdoIntro_N.BackColor = System.Drawing.Color.White;
            this.rdoIntro_N.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoIntro_N.ForeColor = System.Drawing.Color.Black;
            this.rdoIntro_N.Location = new System.Drawing.Point(90, 5);
            this.rdoIntro_N.MinimumSize = new System.Drawing.Size(0, 21);
            this.rdoIntro_N.Name = "rdoIntro_N";
            this.rdoIntro_N.Size = new System.Drawing.Size(104, 24);
            this.rdoIntro_N.TabIndex = 103;
            this.rdoIntro_N.Text = "         일 후";
            this.rdoIntro_N.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoIntro_N.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoIntro_N.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoIntro_N.UseVisualStyleBackColor = false;
            this.rdoIntro_N.CheckedChanged += new System.EventHandler(this.rdoNew_N_CheckedChanged);
            // 
            // rdoIntro_Y
            // 
            this.rdoIntro_Y.AutoSize = true;
            this.rdoIntro_Y.BackColor = System.Drawing.Color.White;
            this.rdoIntro_Y.Checked = true;
            this.rdoIntro_Y.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoIntro_Y.ForeColor = System.Drawing.Color.Black;
            this.rdoIntro_Y.Location = new System.Drawing.Point(4, 5);
            this.rdoIntro_Y.MinimumSize = new System.Drawing.Size(0, 21);
            this.rdoIntro_Y.Name = "rdoIntro_Y";
            this.rdoIntro_Y.Size = new System.Drawing.Size(54, 24);
            this.rdoIntro_Y.TabIndex = 102;
            this.rdoIntro_Y.TabStop = true;
            this.rdoIntro_Y.Text = "당일";
            this.rdoIntro_Y.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoIntro_Y.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoIntro_Y.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoIntro_Y.UseVisualStyleBackColor = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.spinRecall);
            this.panel3.Controls.Add(this.rdoRecall_N);
            this.panel3.Controls.Add(this.rdoRecall_Y);
            this.panel3.Location = new System.Drawing.Point(253, 110);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(206, 33);
            this.panel3.TabIndex = 104;
            // 
            // spinRecall
            // 
            this.spinRecall.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinRecall.Location = new System.Drawing.Point(109, 4);
            this.spinRecall.Name = "spinRecall";
            this.spinRecall.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinRecall.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinRecall.Properties.Appearance.Options.UseFont = true;
            this.spinRecall.Properties.Appearance.Options.UseForeColor = true;
            this.spinRecall.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinRecall.Properties.MaskSettings.Set("mask", "n0");
            this.spinRecall.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinRecall.Size = new System.Drawing.Size(47, 26);
            this.spinRecall.TabIndex = 104;
            // 
            // rdoRecall_N
            // 
            this.rdoRecall_N.AutoSize = true;
            this.rdoRecall_N.BackColor = System.Drawing.Color.White;
            this.rdoRecall_N.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoRecall_N.ForeColor = System.Drawing.Color.Black;
            this.rdoRecall_N.Location = new System.Drawing.Point(90, 5);
            this.rdoRecall_N.MinimumSize = new System.Drawing.Size(0, 21);
            this.rdoRecall_N.Name = "rdoRecall_N";
            this.rdoRecall_N.Size = new System.Drawing.Size(104, 24);
            this.rdoRecall_N.TabIndex = 103;
            this.rdoRecall_N.Text = "         일 후";
            this.rdoRecall_N.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoRecall_N.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoRecall_N.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoRecall_N.UseVisualStyleBackColor = false;
            this.rdoRecall_N.CheckedChanged += new System.EventHandler(this.rdoNew_N_CheckedChanged);
            // 
            // rdoRecall_Y
            // 
            this.rdoRecall_Y.AutoSize = true;
            this.rdoRecall_Y.BackColor = System.Drawing.Color.White;
            this.rdoRecall_Y.Checked = true;
            this.rdoRecall_Y.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoRecall_Y.ForeColor = System.Drawing.Color.Black;
            this.rdoRecall_Y.Location = new System.Drawing.Point(4, 5);
            this.rdoRecall_Y.MinimumSize = new System.Drawing.Size(0, 21);
            this.rdoRecall_Y.Name = "rdoRecall_Y";
            this.rdoRecall_Y.Size = new System.Drawing.Size(54, 24);
            this.rdoRecall_Y.TabIndex = 102;
            this.rdoRecall_Y.TabStop = true;
            this.rdoRecall_Y.Text = "당일";
            this.rdoRecall_Y.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoRecall_Y.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoRecall_Y.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoRecall_Y.UseVisualStyleBackColor = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.spinNew);
            this.panel2.Controls.Add(this.rdoNew_N);
            this.panel2.Controls.Add(this.rdoNew_Y);
            this.panel2.Location = new System.Drawing.Point(253, 73);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(206, 33);
            this.panel2.TabIndex = 103;
            // 
            // spinNew
            // 
            this.spinNew.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinNew.Location = new System.Drawing.Point(109, 4);
            this.spinNew.Name = "spinNew";
            this.spinNew.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinNew.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinNew.Properties.Appearance.Options.UseFont = true;
            this.spinNew.Properties.Appearance.Options.UseForeColor = true;
            this.spinNew.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinNew.Properties.MaskSettings.Set("mask", "n0");
            this.spinNew.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinNew.Size = new System.Drawing.Size(47, 26);
            this.spinNew.TabIndex = 104;
            // 
            // rdoNew_N
            // 
            this.rdoNew_N.AutoSize = true;
            this.rdoNew_N.BackColor = System.Drawing.Color.White;
            this.rdoNew_N.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoNew_N.ForeColor = System.Drawing.Color.Black;
            this.rdoNew_N.Location = new System.Drawing.Point(90, 5);
            this.rdoNew_N.MinimumSize = new System.Drawing.Size(0, 21);
            this.rdoNew_N.Name = "rdoNew_N";
            this.rdoNew_N.Size = new System.Drawing.Size(104, 24);
            this.rdoNew_N.TabIndex = 103;
            this.rdoNew_N.Text = "         일 후";
            this.rdoNew_N.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoNew_N.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoNew_N.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoNew_N.UseVisualStyleBackColor = false;
            this.rdoNew_N.CheckedChanged += new System.EventHandler(this.rdoNew_N_CheckedChanged);
            // 
            // rdoNew_Y
            // 
            this.rdoNew_Y.AutoSize = true;
            this.rdoNew_Y.BackColor = System.Drawing.Color.White;
            this.rdoNew_Y.Checked = true;
            this.rdoNew_Y.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoNew_Y.ForeColor = System.Drawing.Color.Black;
            this.rdoNew_Y.Location = new System.Drawing.Point(4, 5);
            this.rdoNew_Y.MinimumSize = new System.Drawing.Size(0, 21);
            this.rdoNew_Y.Name = "rdoNew_Y";
            this.rdoNew_Y.Size = new System.Drawing.Size(54, 24);
            this.rdoNew_Y.TabIndex = 102;
            this.rdoNew_Y.TabStop = true;
            this.rdoNew_Y.Text = "당일";
            this.rdoNew_Y.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoNew_Y.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoNew_Y.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoNew_Y.UseVisualStyleBackColor = false;
            // 
            // labelControl205
            // 
            this.labelControl205.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl205.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl205.Appearance.Options.UseFont = true;
            this.labelControl205.Appearance.Options.UseForeColor = true;
            this.labelControl205.Location = new System.Drawing.Point(15, 15);
            this.labelControl205.Name = "labelControl205";
            this.labelControl205.Size = new System.Drawing.Size(174, 20);
            this.labelControl205.TabIndex = 101;
            this.labelControl205.Text = "CRM 자동 조회 사용 설정";
            // 
            // chkFlag
            // 
            this.chkFlag.AutoSize = true;
            this.chkFlag.BackColor = System.Drawing.Color.White;
            this.chkFlag.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkFlag.ForeColor = System.Drawing.Color.Black;
            this.chkFlag.Location = new System.Drawing.Point(464, 190);
            this.chkFlag.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkFlag.Name = "chkFlag";
            this.chkFlag.Size = new System.Drawing.Size(294, 24);
            this.chkFlag.TabIndex = 93;
            this.chkFlag.Text = "미내원일 이후에 예약이 있는 경우 제외";
            this.chkFlag.ToolTip = null;
            this.chkFlag.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkFlag.UseVisualStyleBackColor = false;
            // 
            // chkNoV
            // 
            this.chkNoV.AutoSize = true;
            this.chkNoV.BackColor = System.Drawing.Color.White;
            this.chkNoV.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkNoV.ForeColor = System.Drawing.Color.Black;
            this.chkNoV.Location = new System.Drawing.Point(28, 190);
            this.chkNoV.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkNoV.Name = "chkNoV";
            this.chkNoV.Size = new System.Drawing.Size(189, 24);
            this.chkNoV.TabIndex = 91;
            this.chkNoV.Text = "[미내원] 자동 조회 사용";
            this.chkNoV.ToolTip = null;
            this.chkNoV.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkNoV.UseVisualStyleBackColor = false;
            // 
            // labelControl183
            // 
            this.labelControl183.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl183.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl183.Appearance.Options.UseFont = true;
            this.labelControl183.Appearance.Options.UseForeColor = true;
            this.labelControl183.Location = new System.Drawing.Point(297, 268);
            this.labelControl183.Name = "labelControl183";
            this.labelControl183.Size = new System.Drawing.Size(75, 20);
            this.labelControl183.TabIndex = 89;
            this.labelControl183.Text = "시행예정일";
            // 
            // labelControl158
            // 
            this.labelControl158.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl158.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl158.Appearance.Options.UseFont = true;
            this.labelControl158.Appearance.Options.UseForeColor = true;
            this.labelControl158.Location = new System.Drawing.Point(297, 230);
            this.labelControl158.Name = "labelControl158";
            this.labelControl158.Size = new System.Drawing.Size(75, 20);
            this.labelControl158.TabIndex = 88;
            this.labelControl158.Text = "시행예정일";
            // 
            // labelControl152
            // 
            this.labelControl152.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl152.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl152.Appearance.Options.UseFont = true;
            this.labelControl152.Appearance.Options.UseForeColor = true;
            this.labelControl152.Location = new System.Drawing.Point(846, 43);
            this.labelControl152.Name = "labelControl152";
            this.labelControl152.Size = new System.Drawing.Size(65, 20);
            this.labelControl152.TabIndex = 87;
            this.labelControl152.Text = "자동 문자";
            // 
            // labelControl197
            // 
            this.labelControl197.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl197.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl197.Appearance.Options.UseFont = true;
            this.labelControl197.Appearance.Options.UseForeColor = true;
            this.labelControl197.Location = new System.Drawing.Point(559, 43);
            this.labelControl197.Name = "labelControl197";
            this.labelControl197.Size = new System.Drawing.Size(30, 20);
            this.labelControl197.TabIndex = 82;
            this.labelControl197.Text = "비고";
            // 
            // chkIntro
            // 
            this.chkIntro.AutoSize = true;
            this.chkIntro.BackColor = System.Drawing.Color.White;
            this.chkIntro.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkIntro.ForeColor = System.Drawing.Color.Black;
            this.chkIntro.Location = new System.Drawing.Point(28, 152);
            this.chkIntro.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkIntro.Name = "chkIntro";
            this.chkIntro.Size = new System.Drawing.Size(189, 24);
            this.chkIntro.TabIndex = 78;
            this.chkIntro.Text = "[소개자] 자동 조회 사용";
            this.chkIntro.ToolTip = null;
            this.chkIntro.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkIntro.UseVisualStyleBackColor = false;
            // 
            // labelControl172
            // 
            this.labelControl172.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl172.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl172.Appearance.Options.UseFont = true;
            this.labelControl172.Appearance.Options.UseForeColor = true;
            this.labelControl172.Location = new System.Drawing.Point(87, 43);
            this.labelControl172.Name = "labelControl172";
            this.labelControl172.Size = new System.Drawing.Size(30, 20);
            this.labelControl172.TabIndex = 73;
            this.labelControl172.Text = "구분";
            // 
            // chkRecall
            // 
            this.chkRecall.AutoSize = true;
            this.chkRecall.BackColor = System.Drawing.Color.White;
            this.chkRecall.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkRecall.ForeColor = System.Drawing.Color.Black;
            this.chkRecall.Location = new System.Drawing.Point(28, 114);
            this.chkRecall.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkRecall.Name = "chkRecall";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
        #endregion
    }
}
