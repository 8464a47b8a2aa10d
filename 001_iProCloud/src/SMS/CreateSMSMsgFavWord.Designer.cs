using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace iProCloud.SMS
{
    partial class CreateSMSMsgFavWord
    {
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CreateSMSMsgFavWord));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode = new DevExpress.XtraGrid.GridLevelNode();
            this.pnlGridView = new DevExpress.XtraEditors.PanelControl();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.grdMsg = new DevExpress.XtraGrid.GridControl();
            this.grdMsgView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGubunS = new iProCloud.iProControl.ucCombo();
            this.btnGuideList = new DevExpress.XtraEditors.SimpleButton();
            this.rdoKind = new DevExpress.XtraEditors.RadioGroup();
            this.BtnMsgDown = new DevExpress.XtraEditors.SimpleButton();
            this.BtnMsgUp = new DevExpress.XtraEditors.SimpleButton();
            this.pnlBottomMenu = new DevExpress.XtraEditors.PanelControl();
            this.btnOkClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.BtnPreView = new DevExpress.XtraEditors.SimpleButton();
            this.pnlDetailInfo = new DevExpress.XtraEditors.PanelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.txtFilePath = new DevExpress.XtraEditors.ButtonEdit();
            this.cboGubunI = new iProCloud.iProControl.ucCombo();
            this.btngubun = new DevExpress.XtraEditors.SimpleButton();
            this.TxtByte2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.TxtByte1 = new DevExpress.XtraEditors.TextEdit();
            this.pnlWord = new DevExpress.XtraEditors.PanelControl();
            this.BtnName = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNextApp = new DevExpress.XtraEditors.SimpleButton();
            this.BtnLastDate = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaketingNumber = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTodayReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaketingCode = new DevExpress.XtraEditors.SimpleButton();
            this.BtnReCallTime = new DevExpress.XtraEditors.SimpleButton();
            this.BtnMisu = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNextAppTime = new DevExpress.XtraEditors.SimpleButton();
            this.BtnReCall = new DevExpress.XtraEditors.SimpleButton();
            this.BtnnAppTime = new DevExpress.XtraEditors.SimpleButton();
            this.BtnWeekDays = new DevExpress.XtraEditors.SimpleButton();
            this.BtnBirthDate = new DevExpress.XtraEditors.SimpleButton();
            this.btnMaketing = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAppDate = new DevExpress.XtraEditors.SimpleButton();
            this.btnSoge = new DevExpress.XtraEditors.SimpleButton();
            this.btnClinic = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisitDate = new DevExpress.XtraEditors.SimpleButton();
            this.TxtSendTelNo = new DevExpress.XtraEditors.TextEdit();
            this.mmoComments = new DevExpress.XtraEditors.MemoEdit();
            this.TxtSubject = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.pnlPreview = new DevExpress.XtraEditors.PanelControl();
            this.lblAlimtalk = new DevExpress.XtraEditors.TextEdit();
            this.PicImg = new DevExpress.XtraEditors.PictureEdit();
            this.lblDFormat = new DevExpress.XtraEditors.LabelControl();
            this.lblTFormat = new DevExpress.XtraEditors.LabelControl();
            this.lblDaysFormat = new DevExpress.XtraEditors.LabelControl();
            this.rdoDFormat = new DevExpress.XtraEditors.RadioGroup();
            this.rdoTFormat = new DevExpress.XtraEditors.RadioGroup();
            this.rdoDaysFormat = new DevExpress.XtraEditors.RadioGroup();
            this.smsPreView = new iProCloud.SMS.ucSMSPreView();
            this.grpGubunSetting = new DevExpress.XtraEditors.GroupControl();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.btngubunDown = new DevExpress.XtraEditors.SimpleButton();
            this.btngubunUp = new DevExpress.XtraEditors.SimpleButton();
            this.btngubunDel = new DevExpress.XtraEditors.SimpleButton();
            this.grdGubunSetting = new DevExpress.XtraGrid.GridControl();
            this.grdGubundView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BtngubunClose = new DevExpress.XtraEditors.SimpleButton();
            this.BtngubunNew = new DevExpress.XtraEditors.SimpleButton();
            this.BtngubunOk = new DevExpress.XtraEditors.SimpleButton();
            this.txtCodeName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGridView)).BeginInit();
            this.pnlGridView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMsgView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomMenu)).BeginInit();
            this.pnlBottomMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetailInfo)).BeginInit();
            this.pnlDetailInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtByte2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtByte1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlWord)).BeginInit();
            this.pnlWord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSendTelNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmoComments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPreview)).BeginInit();
            this.pnlPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblAlimtalk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicImg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoDFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoTFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoDaysFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGubunSetting)).BeginInit();
            this.grpGubunSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGubunSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGubundView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGridView
            // 
            this.pnlGridView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGridView.Controls.Add((System.Windows.Forms.Control)this.textEdit5);
            this.pnlGridView.Controls.Add((System.Windows.Forms.Control)this.grdMsg);
            this.pnlGridView.Controls.Add((System.Windows.Forms.Control)this.cboGubunS);
            this.pnlGridView.Controls.Add((System.Windows.Forms.Control)this.btnGuideList);
            this.pnlGridView.Controls.Add((System.Windows.Forms.Control)this.rdoKind);
            this.pnlGridView.Controls.Add((System.Windows.Forms.Control)this.BtnMsgDown);
            this.pnlGridView.Controls.Add((System.Windows.Forms.Control)this.BtnMsgUp);
            this.pnlGridView.Dock = DockStyle.Fill;
            this.pnlGridView.Location = new System.Drawing.Point(0, 0);
            this.pnlGridView.Margin = new Padding(3, 4, 3, 4);
            this.pnlGridView.Name = "pnlGridView";
            this.pnlGridView.Size = new System.Drawing.Size(515, 584);
            this.pnlGridView.TabIndex = 0;
            // 
            // textEdit5
            // 
            this.textEdit5.EditValue = (object)"구 분";
            this.textEdit5.Enabled = false;
            this.textEdit5.Location = new System.Drawing.Point(11, 8);
            this.textEdit5.Margin = new Padding(3, 4, 3, 4);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.textEdit5.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.textEdit5.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f, FontStyle.Bold);
            this.textEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit5.Properties.Appearance.Options.UseBorderColor = true;
            this.textEdit5.Properties.Appearance.Options.UseFont = true;
            this.textEdit5.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit5.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit5.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(206, 220, 233);
            this.textEdit5.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9f);
            this.textEdit5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit5.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit5.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit5.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit5.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit5.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit5.Properties.AutoHeight = false;
            this.textEdit5.Properties.BorderStyle = BorderStyles.Simple;
            this.textEdit5.Properties.ReadOnly = true;
            this.textEdit5.Size = new System.Drawing.Size(45, 28);
            this.textEdit5.TabIndex = 44;
            // 
            // grdMsg
            // 
            this.grdMsg.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.grdMsg.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            this.grdMsg.Location = new System.Drawing.Point(12, 43);
            this.grdMsg.MainView = (DevExpress.XtraGrid.Views.Base.BaseView)this.grdMsgView;
            this.grdMsg.Margin = new Padding(3, 4, 3, 4);
            this.grdMsg.Name = "grdMsg";
            this.grdMsg.Size = new System.Drawing.Size(473, 535);
            this.grdMsg.TabIndex = 0;
            this.grdMsg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
            {
        (DevExpress.XtraGrid.Views.Base.BaseView) this.grdMsgView
            });
            // 
            // grdMsgView
            // 
            this.grdMsgView.ColumnPanelRowHeight = 30;
            this.grdMsgView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[17]
            {
        this.gridColumn1,
        this.gridColumn2,
        this.gridColumn18,
        this.gridColumn20,
        this.gridColumn19,
        this.gridColumn3,
        this.gridColumn5,
        this.gridColumn7,
        this.gridColumn8,
        this.gridColumn9,
        this.gridColumn4,
        this.gridColumn11,
        this.gridColumn12,
        this.gridColumn16,
        this.gridColumn14,
        this.gridColumn17,
        this.gridColumn15
            });
            this.grdMsgView.DetailHeight = 408;
            this.grdMsgView.GridControl = this.grdMsg;
            this.grdMsgView.Name = "grdMsgView";
            this.grdMsgView.OptionsBehavior.Editable = false;
            this.grdMsgView.OptionsScrollAnnotations.ShowSelectedRows = DefaultBoolean.True;
            this.grdMsgView.OptionsView.ShowGroupPanel = false;
            this.grdMsgView.OptionsView.ShowIndicator = false;
            this.grdMsgView.RowHeight = 25;
            this.grdMsgView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdMsgView_CustomDrawCell);
            this.grdMsgView.KeyDown += new KeyEventHandler(this.grdViewMsg_KeyDown);
            this.grdMsgView.Click += new System.EventHandler(this.grdMsgView_Click);
            this.grdMsgView.DoubleClick += new System.EventHandler(this.grdViewMsg_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, FontStyle.Bold);
            this.gridColumn1.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.Caption = "제목";
            this.gridColumn1.FieldName = "MsgSubject";
            this.gridColumn1.Fixed = FixedStyle.Left;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 110;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.AppearanceHeader.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, FontStyle.Bold);
            this.gridColumn2.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.Caption = "내용";
            this.gridColumn2.FieldName = "Comments";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 240;
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn18.AppearanceCell.Options.UseFont = true;
            this.gridColumn18.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, FontStyle.Bold);
            this.gridColumn18.AppearanceHeader.Options.UseFont = true;
            this.gridColumn18.FieldName = "Kind";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Width = 105;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn20.AppearanceCell.Options.UseFont = true;
            this.gridColumn20.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn20.AppearanceHeader.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridColumn20.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, FontStyle.Bold);
            this.gridColumn20.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn20.AppearanceHeader.Options.UseFont = true;
            this.gridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn20.Caption = "구분";
            this.gridColumn20.FieldName = "MsgGubunName";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn20.OptionsColumn.AllowMove = false;
            this.gridColumn20.OptionsColumn.AllowSize = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 2;
            this.gridColumn20.Width = 40;
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn19.AppearanceCell.Options.UseFont = true;
            this.gridColumn19.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn19.AppearanceHeader.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridColumn19.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, FontStyle.Bold);
            this.gridColumn19.AppearanceHeader.Options.UseBackColor = true;
            this.gridColumn19.AppearanceHeader.Options.UseFont = true;
            this.gridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn19.Caption = "종류";
            this.gridColumn19.FieldName = "KindName";
            this.gridColumn19.Fixed = FixedStyle.Right;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn19.OptionsColumn.AllowMove = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 3;
            this.gridColumn19.Width = 77;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.Caption = "이미지";
            this.gridColumn3.FieldName = "IMGYN";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.AllowMove = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Width = 60;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, FontStyle.Bold);
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.Caption = "SEQ(kMsgID)";
            this.gridColumn5.FieldName = "SEQ";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.AllowMove = false;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn7.AppearanceCell.Options.UseFont = true;
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, FontStyle.Bold);
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.Caption = "FilePath";
            this.gridColumn7.FieldName = "FilePath";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn7.OptionsColumn.AllowMove = false;
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn8.AppearanceCell.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, FontStyle.Bold);
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.Caption = "LMSYN (X)";
            this.gridColumn8.FieldName = "LMSYN";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn8.OptionsColumn.AllowMove = false;
            this.gridColumn8.OptionsFilter.AllowFilter = false;
            this.gridColumn8.Tag = (object)"";
            this.gridColumn8.ToolTip = "전체 옵션 따라가서 안씀";
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn9.AppearanceCell.Options.UseFont = true;
            this.gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, FontStyle.Bold);
            this.gridColumn9.AppearanceHeader.Options.UseFont = true;
            this.gridColumn9.Caption = "DisSeq";
            this.gridColumn9.FieldName = "DisSeq";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn9.OptionsColumn.AllowMove = false;
            this.gridColumn9.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, FontStyle.Bold);
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.Caption = "SendTelNo";
            this.gridColumn4.FieldName = "SendTelNo";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.AllowMove = false;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn11.AppearanceCell.Options.UseFont = true;
            this.gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, FontStyle.Bold);
            this.gridColumn11.AppearanceHeader.Options.UseFont = true;
            this.gridColumn11.Caption = "MsgGubun(k_MsgGubun)";
            this.gridColumn11.FieldName = "MsgGubun";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn12.AppearanceCell.Options.UseFont = true;
            this.gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, FontStyle.Bold);
            this.gridColumn12.AppearanceHeader.Options.UseFont = true;
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.Caption = "구분(k_MsgGubunName)";
            this.gridColumn12.FieldName = "MsgGubunName";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Width = 72;
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn16.AppearanceCell.Options.UseFont = true;
            this.gridColumn16.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, FontStyle.Bold);
            this.gridColumn16.AppearanceHeader.Options.UseFont = true;
            this.gridColumn16.Caption = "gridColumn16";
            this.gridColumn16.FieldName = "NextType";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowMove = false;
            this.gridColumn16.Tag = (object)"";
            this.gridColumn16.ToolTip = "전체 설정 따라 가고, 알림톡 그대로 대체문구로 발송";
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn14.AppearanceCell.Options.UseFont = true;
            this.gridColumn14.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, FontStyle.Bold);
            this.gridColumn14.AppearanceHeader.Options.UseFont = true;
            this.gridColumn14.Caption = "TemplateCode\r\n";
            this.gridColumn14.FieldName = "TemplateCode\r\n";
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn17.AppearanceCell.Options.UseFont = true;
            this.gridColumn17.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, FontStyle.Bold);
            this.gridColumn17.AppearanceHeader.Options.UseFont = true;
            this.gridColumn17.Caption = "날짜 형식";
            this.gridColumn17.FieldName = "DFormat";
            this.gridColumn17.Name = "gridColumn17";
            // 
            // gridColumn15
            // 
            this.gridColumn15.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn15.AppearanceCell.Options.UseFont = true;
            this.gridColumn15.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, FontStyle.Bold);
            this.gridColumn15.AppearanceHeader.Options.UseFont = true;
            this.gridColumn15.Caption = "시간 형식";
            this.gridColumn15.FieldName = "TFormat\r\n";
            this.gridColumn15.Name = "gridColumn15";
            // 
            // cboGubunS
            // 
            this.cboGubunS.AllowMouseWheel = true;
            this.cboGubunS.AutoSize = true;
            this.cboGubunS.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.cboGubunS.BackColor = System.Drawing.SystemColors.Control;
            this.cboGubunS.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25f);
            this.cboGubunS.ComboTextEdit = false;
            this.cboGubunS.ComboWith = 134;
            this.cboGubunS.DorpDownRows = 7;
            this.cboGubunS.Font = new System.Drawing.Font("맑은 고딕", 9f);
            this.cboGubunS.ImeMode = ImeMode.Hangul;
            this.cboGubunS.Location = new System.Drawing.Point(55, 8);
            this.cboGubunS.Margin = new Padding(4, 5, 4, 5);
            this.cboGubunS.Name = "cboGubunS";
            this.cboGubunS.PopupWidth = -1;
            this.cboGubunS.SearchBgColor = System.Drawing.Color.Empty;
            this.cboGubunS.SearchCode = "";
            this.cboGubunS.SearchForeColor = System.Drawing.Color.Black;
            this.cboGubunS.SearchIndex = 0;
            this.cboGubunS.SearchName = "";
            this.cboGubunS.Size = new System.Drawing.Size(101, 28);
            this.cboGubunS.TabIndex = 45;
            this.cboGubunS.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(this.cboGubunS_DTComboSelectedValue);
            // 
            // btnGuideList
            // 
            this.btnGuideList.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.btnGuideList.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnGuideList.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnGuideList.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
            this.btnGuideList.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnGuideList.Appearance.Options.UseBackColor = true;
            this.btnGuideList.Appearance.Options.UseBorderColor = true;
            this.btnGuideList.Appearance.Options.UseFont = true;
            this.btnGuideList.Appearance.Options.UseForeColor = true;
            this.btnGuideList.ButtonStyle = BorderStyles.HotFlat;
            this.btnGuideList.Location = new System.Drawing.Point(410, 8);
            this.btnGuideList.Margin = new Padding(3, 4, 3, 4);
            this.btnGuideList.Name = "btnGuideList";
            this.btnGuideList.Size = new System.Drawing.Size(75, 29);
            this.btnGuideList.TabIndex = 9;
            this.btnGuideList.Text = "예제 문구";
            this.btnGuideList.ToolTip = "활용예제 목록을 확인합니다.";
            this.btnGuideList.Click += new System.EventHandler(this.btnGuideList_Click);
            // 
            // rdoKind
            // 
            this.rdoKind.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.rdoKind.EditValue = (object)"A";
            this.rdoKind.Location = new System.Drawing.Point(165, 8);
            this.rdoKind.Name = "rdoKind";
            this.rdoKind.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f);
            this.rdoKind.Properties.Appearance.Options.UseFont = true;
            this.rdoKind.Properties.BorderStyle = BorderStyles.NoBorder;
            this.rdoKind.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[3]
            {
        new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "A", "전체"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "S", "상용구"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "K", "알림톡")
            });
            this.rdoKind.Size = new System.Drawing.Size(239, 28);
            this.rdoKind.TabIndex = 11;
            this.rdoKind.SelectedIndexChanged += new System.EventHandler(this.rdoKind_SelectedIndexChanged);
            // 
            // BtnMsgDown
            // 
            this.BtnMsgDown.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.BtnMsgDown.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.BtnMsgDown.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnMsgDown.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
            this.BtnMsgDown.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnMsgDown.Appearance.Options.UseBackColor = true;
            this.BtnMsgDown.Appearance.Options.UseBorderColor = true;
            this.BtnMsgDown.Appearance.Options.UseFont = true;
            this.BtnMsgDown.Appearance.Options.UseForeColor = true;
            this.BtnMsgDown.ButtonStyle = BorderStyles.HotFlat;
            this.BtnMsgDown.Location = new System.Drawing.Point(489, 149);
            this.BtnMsgDown.Margin = new Padding(3, 4, 3, 4);
            this.BtnMsgDown.Name = "BtnMsgDown";
            this.BtnMsgDown.Size = new System.Drawing.Size(21, 24);
            this.BtnMsgDown.TabIndex = 2;
            this.BtnMsgDown.Text = "▼";
            this.BtnMsgDown.Click += new System.EventHandler(this.BtnMsgDown_Click);
            // 
            // BtnMsgUp
            // 
            this.BtnMsgUp.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.BtnMsgUp.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.BtnMsgUp.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnMsgUp.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
            this.BtnMsgUp.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnMsgUp.Appearance.Options.UseBackColor = true;
            this.BtnMsgUp.Appearance.Options.UseBorderColor = true;
            this.BtnMsgUp.Appearance.Options.UseFont = true;
            this.BtnMsgUp.Appearance.Options.UseForeColor = true;
            this.BtnMsgUp.ButtonStyle = BorderStyles.HotFlat;
            this.BtnMsgUp.Location = new System.Drawing.Point(489, 111);
            this.BtnMsgUp.Margin = new Padding(3, 4, 3, 4);
            this.BtnMsgUp.Name = "BtnMsgUp";
            this.BtnMsgUp.Size = new System.Drawing.Size(21, 24);
            this.BtnMsgUp.TabIndex = 1;
            this.BtnMsgUp.Text = "▲";
            this.BtnMsgUp.Click += new System.EventHandler(this.BtnMsgUp_Click);
            // 
            // pnlBottomMenu
            // 
            this.pnlBottomMenu.BorderStyle = BorderStyles.NoBorder;
            this.pnlBottomMenu.Controls.Add((System.Windows.Forms.Control)this.btnOkClose);
            this.pnlBottomMenu.Controls.Add((System.Windows.Forms.Control)this.btnDelete);
            this.pnlBottomMenu.Controls.Add((System.Windows.Forms.Control)this.btnNew);
            this.pnlBottomMenu.Controls.Add((System.Windows.Forms.Control)this.btnNewSave);
            this.pnlBottomMenu.Controls.Add((System.Windows.Forms.Control)this.btnSave);
            this.pnlBottomMenu.Dock = DockStyle.Bottom;
            this.pnlBottomMenu.Location = new System.Drawing.Point(0, 584);
            this.pnlBottomMenu.Margin = new Padding(3, 4, 3, 4);
            this.pnlBottomMenu.Name = "pnlBottomMenu";
            this.pnlBottomMenu.Size = new System.Drawing.Size(1000, 36);
            this.pnlBottomMenu.TabIndex = 3;
            // 
            // btnOkClose
            // 
            this.btnOkClose.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.btnOkClose.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnOkClose.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnOkClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
            this.btnOkClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnOkClose.Appearance.Options.UseBackColor = true;
            this.btnOkClose.Appearance.Options.UseBorderColor = true;
            this.btnOkClose.Appearance.Options.UseFont = true;
            this.btnOkClose.Appearance.Options.UseForeColor = true;
            this.btnOkClose.ButtonStyle = BorderStyles.HotFlat;
            this.btnOkClose.Location = new System.Drawing.Point(925, 5);
            this.btnOkClose.Margin = new Padding(3, 4, 3, 4);
            this.btnOkClose.Name = "btnOkClose";
            this.btnOkClose.Size = new System.Drawing.Size(67, 27);
            this.btnOkClose.TabIndex = 3;
            this.btnOkClose.Text = "닫기";
            this.btnOkClose.Visible = false;
            this.btnOkClose.Click += new System.EventHandler(this.BtnOkClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnDelete.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
            this.btnDelete.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.ButtonStyle = BorderStyles.HotFlat;
            this.btnDelete.Location = new System.Drawing.Point(224, 5);
            this.btnDelete.Margin = new Padding(3, 4, 3, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(58, 27);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // btnNew
            // 
            this.btnNew.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnNew.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
            this.btnNew.Appearance.ForeColor = System.Drawing.Color.ForestGreen;
            this.btnNew.Appearance.Options.UseBackColor = true;
            this.btnNew.Appearance.Options.UseFont = true;
            this.btnNew.Appearance.Options.UseForeColor = true;
            this.btnNew.ButtonStyle = BorderStyles.HotFlat;
            this.btnNew.Location = new System.Drawing.Point(12, 5);
            this.btnNew.Margin = new Padding(3, 4, 3, 4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(58, 27);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "신규";
            this.btnNew.Click += new System.EventHandler(this.BtnNew_Click);
            // 
            // btnNewSave
            // 
            this.btnNewSave.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnNewSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
            this.btnNewSave.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.btnNewSave.Appearance.Options.UseBackColor = true;
            this.btnNewSave.Appearance.Options.UseFont = true;
            this.btnNewSave.Appearance.Options.UseForeColor = true;
            this.btnNewSave.ButtonStyle = BorderStyles.HotFlat;
            this.btnNewSave.Location = new System.Drawing.Point(74, 5);
            this.btnNewSave.Margin = new Padding(3, 4, 3, 4);
            this.btnNewSave.Name = "btnNewSave";
            this.btnNewSave.Size = new System.Drawing.Size(86, 27);
            this.btnNewSave.TabIndex = 1;
            this.btnNewSave.Text = "신규저장";
            this.btnNewSave.ToolTip = "현재 입력된 상용구로 새로 저장합니다.";
            this.btnNewSave.Click += new System.EventHandler(this.btnNewSave_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.ButtonStyle = BorderStyles.HotFlat;
            this.btnSave.Location = new System.Drawing.Point(163, 5);
            this.btnSave.Margin = new Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(58, 27);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnPreView
            // 
            this.BtnPreView.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.BtnPreView.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnPreView.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
            this.BtnPreView.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnPreView.Appearance.Options.UseBackColor = true;
            this.BtnPreView.Appearance.Options.UseBorderColor = true;
            this.BtnPreView.Appearance.Options.UseFont = true;
            this.BtnPreView.Appearance.Options.UseForeColor = true;
            this.BtnPreView.ButtonStyle = BorderStyles.HotFlat;
            this.BtnPreView.Location = new System.Drawing.Point(6, 6);
            this.BtnPreView.Margin = new Padding(3, 4, 3, 4);
            this.BtnPreView.Name = "BtnPreView";
            this.BtnPreView.Size = new System.Drawing.Size(210, 27);
            this.BtnPreView.TabIndex = 3;
            this.BtnPreView.Text = "미리보기";
            this.BtnPreView.ToolTip = "버튼 클릭 시 입력한 문자 내용이 미리 보기 항목으로 보입니다. 한번 더 클릭 시 빈 화면이 보입니다.";
            this.BtnPreView.Click += new System.EventHandler(this.BtnPreView_Click);
            // 
            // pnlDetailInfo
            // 
            this.pnlDetailInfo.BorderStyle = BorderStyles.NoBorder;
            this.pnlDetailInfo.Controls.Add((System.Windows.Forms.Control)this.textEdit3);
            this.pnlDetailInfo.Controls.Add((System.Windows.Forms.Control)this.txtFilePath);
            this.pnlDetailInfo.Controls.Add((System.Windows.Forms.Control)this.cboGubunI);
            this.pnlDetailInfo.Controls.Add((System.Windows.Forms.Control)this.btngubun);
            this.pnlDetailInfo.Controls.Add((System.Windows.Forms.Control)this.TxtByte2);
            this.pnlDetailInfo.Controls.Add((System.Windows.Forms.Control)this.textEdit7);
            this.pnlDetailInfo.Controls.Add((System.Windows.Forms.Control)this.TxtByte1);
            this.pnlDetailInfo.Controls.Add((System.Windows.Forms.Control)this.pnlWord);
            this.pnlDetailInfo.Controls.Add((System.Windows.Forms.Control)this.TxtSendTelNo);
            this.pnlDetailInfo.Controls.Add((System.Windows.Forms.Control)this.mmoComments);
            this.pnlDetailInfo.Controls.Add((System.Windows.Forms.Control)this.TxtSubject);
            this.pnlDetailInfo.Controls.Add((System.Windows.Forms.Control)this.textEdit4);
            this.pnlDetailInfo.Controls.Add((System.Windows.Forms.Control)this.textEdit6);
            this.pnlDetailInfo.Controls.Add((System.Windows.Forms.Control)this.textEdit2);
            this.pnlDetailInfo.Controls.Add((System.Windows.Forms.Control)this.textEdit1);
            this.pnlDetailInfo.Dock = DockStyle.Right;
            this.pnlDetailInfo.Location = new System.Drawing.Point(515, 0);
            this.pnlDetailInfo.Margin = new Padding(3, 4, 3, 4);
            this.pnlDetailInfo.Name = "pnlDetailInfo";
            this.pnlDetailInfo.Size = new System.Drawing.Size(262, 584);
            this.pnlDetailInfo.TabIndex = 1;
            // 
            // textEdit3
            // 
            this.textEdit3.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.textEdit3.EditValue = (object)"이미지";
            this.textEdit3.Enabled = false;
            this.textEdit3.Location = new System.Drawing.Point(8, 344);
            this.textEdit3.Margin = new Padding(3, 4, 3, 4);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.textEdit3.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f);
            this.textEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit3.Properties.Appearance.Options.UseBorderColor = true;
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit3.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit3.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(206, 220, 233);
            this.textEdit3.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9f);
            this.textEdit3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit3.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit3.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit3.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit3.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit3.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit3.Properties.AutoHeight = false;
            this.textEdit3.Properties.BorderStyle = BorderStyles.Simple;
            this.textEdit3.Properties.ReadOnly = true;
            this.textEdit3.Size = new System.Drawing.Size(72, 27);
            this.textEdit3.TabIndex = 9;
            // 
            // txtFilePath
            // 
            this.txtFilePath.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.txtFilePath.Location = new System.Drawing.Point(79, 344);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Properties.AutoHeight = false;
            this.txtFilePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
            {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "ImageAdd", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", (object) null, (DevExpress.Utils.SuperToolTip) null, DevExpress.Utils.ToolTipAnchor.Default),
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "imageRemove", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", (object) null, (DevExpress.Utils.SuperToolTip) null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.txtFilePath.Properties.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(176, 27);
            this.txtFilePath.TabIndex = 46;
            this.txtFilePath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtFilePath_ButtonClick);
            // 
            // cboGubunI
            // 
            this.cboGubunI.AllowMouseWheel = true;
            this.cboGubunI.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.cboGubunI.AutoSize = true;
            this.cboGubunI.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.cboGubunI.BackColor = System.Drawing.SystemColors.Control;
            this.cboGubunI.ComboFont = new System.Drawing.Font("맑은 고딕", 9f);
            this.cboGubunI.ComboTextEdit = false;
            this.cboGubunI.ComboWith = 134;
            this.cboGubunI.DorpDownRows = 7;
            this.cboGubunI.Font = new System.Drawing.Font("맑은 고딕", 9f);
            this.cboGubunI.ImeMode = ImeMode.Hangul;
            this.cboGubunI.Location = new System.Drawing.Point(79, 315);
            this.cboGubunI.Margin = new Padding(4, 5, 4, 5);
            this.cboGubunI.Name = "cboGubunI";
            this.cboGubunI.PopupWidth = -1;
            this.cboGubunI.SearchBgColor = System.Drawing.Color.Empty;
            this.cboGubunI.SearchCode = "";
            this.cboGubunI.SearchForeColor = System.Drawing.Color.Black;
            this.cboGubunI.SearchIndex = 0;
            this.cboGubunI.SearchName = "";
            this.cboGubunI.Size = new System.Drawing.Size(141, 27);
            this.cboGubunI.TabIndex = 45;
            // 
            // btngubun
            // 
            this.btngubun.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.btngubun.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btngubun.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btngubun.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            this.btngubun.Appearance.Options.UseBackColor = true;
            this.btngubun.Appearance.Options.UseBorderColor = true;
            this.btngubun.Appearance.Options.UseFont = true;
            this.btngubun.BackgroundImageLayout = ImageLayout.Stretch;
            this.btngubun.ButtonStyle = BorderStyles.UltraFlat;
            this.btngubun.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btngubun.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btngubun.ImageOptions.SvgImage");
            this.btngubun.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btngubun.Location = new System.Drawing.Point(230, 317);
            this.btngubun.Margin = new Padding(3, 4, 3, 4);
            this.btngubun.Name = "btngubun";
            this.btngubun.Size = new System.Drawing.Size(23, 23);
            this.btngubun.TabIndex = 43;
            this.btngubun.Click += new System.EventHandler(this.btngubun_Click);
            // 
            // TxtByte2
            // 
            this.TxtByte2.EditValue = (object)"0000";
            this.TxtByte2.Location = new System.Drawing.Point(22, 206);
            this.TxtByte2.Margin = new Padding(3, 4, 3, 4);
            this.TxtByte2.Name = "TxtByte2";
            this.TxtByte2.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.TxtByte2.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.TxtByte2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f);
            this.TxtByte2.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.TxtByte2.Properties.Appearance.Options.UseBackColor = true;
            this.TxtByte2.Properties.Appearance.Options.UseBorderColor = true;
            this.TxtByte2.Properties.Appearance.Options.UseFont = true;
            this.TxtByte2.Properties.Appearance.Options.UseForeColor = true;
            this.TxtByte2.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtByte2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TxtByte2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TxtByte2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(206, 220, 233);
            this.TxtByte2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 10f);
            this.TxtByte2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.TxtByte2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TxtByte2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TxtByte2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.TxtByte2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(206, 220, 233);
            this.TxtByte2.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 10f);
            this.TxtByte2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.TxtByte2.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.TxtByte2.Properties.BorderStyle = BorderStyles.NoBorder;
            this.TxtByte2.Properties.ReadOnly = true;
            this.TxtByte2.Size = new System.Drawing.Size(44, 22);
            this.TxtByte2.TabIndex = 5;
            // 
            // textEdit7
            // 
            this.textEdit7.EditValue = (object)"내  용";
            this.textEdit7.Enabled = false;
            this.textEdit7.Location = new System.Drawing.Point(9, 163);
            this.textEdit7.Margin = new Padding(3, 4, 3, 4);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(206, 220, 233);
            this.textEdit7.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 10f);
            this.textEdit7.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.textEdit7.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit7.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit7.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit7.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit7.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit7.Properties.BorderStyle = BorderStyles.NoBorder;
            this.textEdit7.Properties.ReadOnly = true;
            this.textEdit7.Size = new System.Drawing.Size(70, 24);
            this.textEdit7.TabIndex = 5;
            // 
            // TxtByte1
            // 
            this.TxtByte1.EditValue = (object)"0000 /";
            this.TxtByte1.Location = new System.Drawing.Point(22, 189);
            this.TxtByte1.Margin = new Padding(3, 4, 3, 4);
            this.TxtByte1.Name = "TxtByte1";
            this.TxtByte1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.TxtByte1.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.TxtByte1.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f);
            this.TxtByte1.Properties.Appearance.Options.UseBackColor = true;
            this.TxtByte1.Properties.Appearance.Options.UseBorderColor = true;
            this.TxtByte1.Properties.Appearance.Options.UseFont = true;
            this.TxtByte1.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtByte1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TxtByte1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TxtByte1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(206, 220, 233);
            this.TxtByte1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 10f);
            this.TxtByte1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.TxtByte1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.TxtByte1.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(206, 220, 233);
            this.TxtByte1.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 10f);
            this.TxtByte1.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.TxtByte1.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.TxtByte1.Properties.BorderStyle = BorderStyles.NoBorder;
            this.TxtByte1.Properties.ReadOnly = true;
            this.TxtByte1.Size = new System.Drawing.Size(48, 22);
            this.TxtByte1.TabIndex = 5;
            // 
            // pnlWord
            // 
            this.pnlWord.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.pnlWord.BorderStyle = BorderStyles.NoBorder;
            this.pnlWord.Controls.Add((System.Windows.Forms.Control)this.BtnName);
            this.pnlWord.Controls.Add((System.Windows.Forms.Control)this.BtnNextApp);
            this.pnlWord.Controls.Add((System.Windows.Forms.Control)this.BtnLastDate);
            this.pnlWord.Controls.Add((System.Windows.Forms.Control)this.btnMaketingNumber);
            this.pnlWord.Controls.Add((System.Windows.Forms.Control)this.BtnTodayReceipt);
            this.pnlWord.Controls.Add((System.Windows.Forms.Control)this.btnMaketingCode);
            this.pnlWord.Controls.Add((System.Windows.Forms.Control)this.BtnReCallTime);
            this.pnlWord.Controls.Add((System.Windows.Forms.Control)this.BtnMisu);
            this.pnlWord.Controls.Add((System.Windows.Forms.Control)this.BtnNextAppTime);
            this.pnlWord.Controls.Add((System.Windows.Forms.Control)this.BtnReCall);
            this.pnlWord.Controls.Add((System.Windows.Forms.Control)this.BtnnAppTime);
            this.pnlWord.Controls.Add((System.Windows.Forms.Control)this.BtnWeekDays);
            this.pnlWord.Controls.Add((System.Windows.Forms.Control)this.BtnBirthDate);
            this.pnlWord.Controls.Add((System.Windows.Forms.Control)this.btnMaketing);
            this.pnlWord.Controls.Add((System.Windows.Forms.Control)this.BtnAppDate);
            this.pnlWord.Controls.Add((System.Windows.Forms.Control)this.btnSoge);
            this.pnlWord.Controls.Add((System.Windows.Forms.Control)this.btnClinic);
            this.pnlWord.Controls.Add((System.Windows.Forms.Control)this.btnVisitDate);
            this.pnlWord.Location = new System.Drawing.Point(8, 404);
            this.pnlWord.Margin = new Padding(3, 4, 3, 4);
            this.pnlWord.Name = "pnlWord";
            this.pnlWord.Size = new System.Drawing.Size(247, 173);
            this.pnlWord.TabIndex = 15;
            // 
            // BtnName
            // 
            this.BtnName.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.BtnName.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnName.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            this.BtnName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnName.Appearance.Options.UseBackColor = true;
            this.BtnName.Appearance.Options.UseBorderColor = true;
            this.BtnName.Appearance.Options.UseFont = true;
            this.BtnName.Appearance.Options.UseForeColor = true;
            this.BtnName.ButtonStyle = BorderStyles.HotFlat;
            this.BtnName.Location = new System.Drawing.Point(0, 1);
            this.BtnName.Margin = new Padding(3, 4, 3, 4);
            this.BtnName.Name = "BtnName";
            this.BtnName.Size = new System.Drawing.Size(81, 27);
            this.BtnName.TabIndex = 0;
            this.BtnName.Text = "이름";
            this.BtnName.Click += new System.EventHandler(this.btnText_Click);
            // 
            // BtnNextApp
            // 
            this.BtnNextApp.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.BtnNextApp.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnNextApp.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            this.BtnNextApp.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnNextApp.Appearance.Options.UseBackColor = true;
            this.BtnNextApp.Appearance.Options.UseBorderColor = true;
            this.BtnNextApp.Appearance.Options.UseFont = true;
            this.BtnNextApp.Appearance.Options.UseForeColor = true;
            this.BtnNextApp.ButtonStyle = BorderStyles.HotFlat;
            this.BtnNextApp.Location = new System.Drawing.Point(0, 59);
            this.BtnNextApp.Margin = new Padding(3, 4, 3, 4);
            this.BtnNextApp.Name = "BtnNextApp";
            this.BtnNextApp.Size = new System.Drawing.Size(81, 27);
            this.BtnNextApp.TabIndex = 6;
            this.BtnNextApp.Text = "다음예약";
            this.BtnNextApp.Click += new System.EventHandler(this.btnText_Click);
            // 
            // BtnLastDate
            // 
            this.BtnLastDate.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.BtnLastDate.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnLastDate.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            this.BtnLastDate.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnLastDate.Appearance.Options.UseBackColor = true;
            this.BtnLastDate.Appearance.Options.UseBorderColor = true;
            this.BtnLastDate.Appearance.Options.UseFont = true;
            this.BtnLastDate.Appearance.Options.UseForeColor = true;
            this.BtnLastDate.ButtonStyle = BorderStyles.HotFlat;
            this.BtnLastDate.Location = new System.Drawing.Point(166, 88);
            this.BtnLastDate.Margin = new Padding(3, 4, 3, 4);
            this.BtnLastDate.Name = "BtnLastDate";
            this.BtnLastDate.Size = new System.Drawing.Size(81, 27);
            this.BtnLastDate.TabIndex = 11;
            this.BtnLastDate.Text = "최종내원일";
            this.BtnLastDate.Click += new System.EventHandler(this.btnText_Click);
            // 
            // btnMaketingNumber
            // 
            this.btnMaketingNumber.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnMaketingNumber.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnMaketingNumber.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            this.btnMaketingNumber.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnMaketingNumber.Appearance.Options.UseBackColor = true;
            this.btnMaketingNumber.Appearance.Options.UseBorderColor = true;
            this.btnMaketingNumber.Appearance.Options.UseFont = true;
            this.btnMaketingNumber.Appearance.Options.UseForeColor = true;
            this.btnMaketingNumber.Appearance.Options.UseTextOptions = true;
            this.btnMaketingNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnMaketingNumber.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnMaketingNumber.ButtonStyle = BorderStyles.HotFlat;
            this.btnMaketingNumber.Location = new System.Drawing.Point(166, 146);
            this.btnMaketingNumber.Margin = new Padding(3, 4, 3, 4);
            this.btnMaketingNumber.Name = "btnMaketingNumber";
            this.btnMaketingNumber.Size = new System.Drawing.Size(81, 27);
            this.btnMaketingNumber.TabIndex = 17;
            this.btnMaketingNumber.Text = "상점코드";
            this.btnMaketingNumber.Click += new System.EventHandler(this.btnText_Click);
            // 
            // BtnTodayReceipt
            // 
            this.BtnTodayReceipt.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.BtnTodayReceipt.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnTodayReceipt.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            this.BtnTodayReceipt.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnTodayReceipt.Appearance.Options.UseBackColor = true;
            this.BtnTodayReceipt.Appearance.Options.UseBorderColor = true;
            this.BtnTodayReceipt.Appearance.Options.UseFont = true;
            this.BtnTodayReceipt.Appearance.Options.UseForeColor = true;
            this.BtnTodayReceipt.Appearance.Options.UseTextOptions = true;
            this.BtnTodayReceipt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BtnTodayReceipt.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BtnTodayReceipt.ButtonStyle = BorderStyles.HotFlat;
            this.BtnTodayReceipt.Location = new System.Drawing.Point(166, 117);
            this.BtnTodayReceipt.Margin = new Padding(3, 4, 3, 4);
            this.BtnTodayReceipt.Name = "BtnTodayReceipt";
            this.BtnTodayReceipt.Size = new System.Drawing.Size(81, 27);
            this.BtnTodayReceipt.TabIndex = 14;
            this.BtnTodayReceipt.Text = "수납금";
            this.BtnTodayReceipt.Click += new System.EventHandler(this.btnText_Click);
            // 
            // btnMaketingCode
            // 
            this.btnMaketingCode.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnMaketingCode.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnMaketingCode.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            this.btnMaketingCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnMaketingCode.Appearance.Options.UseBackColor = true;
            this.btnMaketingCode.Appearance.Options.UseBorderColor = true;
            this.btnMaketingCode.Appearance.Options.UseFont = true;
            this.btnMaketingCode.Appearance.Options.UseForeColor = true;
            this.btnMaketingCode.ButtonStyle = BorderStyles.HotFlat;
            this.btnMaketingCode.Location = new System.Drawing.Point(83, 146);
            this.btnMaketingCode.Margin = new Padding(3, 4, 3, 4);
            this.btnMaketingCode.Name = "btnMaketingCode";
            this.btnMaketingCode.Size = new System.Drawing.Size(81, 27);
            this.btnMaketingCode.TabIndex = 16;
            this.btnMaketingCode.Text = "080번호";
            this.btnMaketingCode.Click += new System.EventHandler(this.btnText_Click);
            // 
            // BtnReCallTime
            // 
            this.BtnReCallTime.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.BtnReCallTime.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnReCallTime.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            this.BtnReCallTime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnReCallTime.Appearance.Options.UseBackColor = true;
            this.BtnReCallTime.Appearance.Options.UseBorderColor = true;
            this.BtnReCallTime.Appearance.Options.UseFont = true;
            this.BtnReCallTime.Appearance.Options.UseForeColor = true;
            this.BtnReCallTime.ButtonStyle = BorderStyles.HotFlat;
            this.BtnReCallTime.Location = new System.Drawing.Point(83, 88);
            this.BtnReCallTime.Margin = new Padding(3, 4, 3, 4);
            this.BtnReCallTime.Name = "BtnReCallTime";
            this.BtnReCallTime.Size = new System.Drawing.Size(81, 27);
            this.BtnReCallTime.TabIndex = 10;
            this.BtnReCallTime.Text = "리콜시간";
            this.BtnReCallTime.Click += new System.EventHandler(this.btnText_Click);
            // 
            // BtnMisu
            // 
            this.BtnMisu.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.BtnMisu.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnMisu.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            this.BtnMisu.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnMisu.Appearance.Options.UseBackColor = true;
            this.BtnMisu.Appearance.Options.UseBorderColor = true;
            this.BtnMisu.Appearance.Options.UseFont = true;
            this.BtnMisu.Appearance.Options.UseForeColor = true;
            this.BtnMisu.ButtonStyle = BorderStyles.HotFlat;
            this.BtnMisu.Location = new System.Drawing.Point(83, 117);
            this.BtnMisu.Margin = new Padding(3, 4, 3, 4);
            this.BtnMisu.Name = "BtnMisu";
            this.BtnMisu.Size = new System.Drawing.Size(81, 27);
            this.BtnMisu.TabIndex = 13;
            this.BtnMisu.Text = "미수금";
            this.BtnMisu.Click += new System.EventHandler(this.btnText_Click);
            // 
            // BtnNextAppTime
            // 
            this.BtnNextAppTime.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.BtnNextAppTime.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnNextAppTime.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            this.BtnNextAppTime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnNextAppTime.Appearance.Options.UseBackColor = true;
            this.BtnNextAppTime.Appearance.Options.UseBorderColor = true;
            this.BtnNextAppTime.Appearance.Options.UseFont = true;
            this.BtnNextAppTime.Appearance.Options.UseForeColor = true;
            this.BtnNextAppTime.ButtonStyle = BorderStyles.HotFlat;
            this.BtnNextAppTime.Location = new System.Drawing.Point(83, 59);
            this.BtnNextAppTime.Margin = new Padding(3, 4, 3, 4);
            this.BtnNextAppTime.Name = "BtnNextAppTime";
            this.BtnNextAppTime.Size = new System.Drawing.Size(81, 27);
            this.BtnNextAppTime.TabIndex = 7;
            this.BtnNextAppTime.Text = "다음시간";
            this.BtnNextAppTime.Click += new System.EventHandler(this.btnText_Click);
            // 
            // BtnReCall
            // 
            this.BtnReCall.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.BtnReCall.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnReCall.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            this.BtnReCall.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnReCall.Appearance.Options.UseBackColor = true;
            this.BtnReCall.Appearance.Options.UseBorderColor = true;
            this.BtnReCall.Appearance.Options.UseFont = true;
            this.BtnReCall.Appearance.Options.UseForeColor = true;
            this.BtnReCall.ButtonStyle = BorderStyles.HotFlat;
            this.BtnReCall.Location = new System.Drawing.Point(0, 88);
            this.BtnReCall.Margin = new Padding(3, 4, 3, 4);
            this.BtnReCall.Name = "BtnReCall";
            this.BtnReCall.Size = new System.Drawing.Size(81, 27);
            this.BtnReCall.TabIndex = 9;
            this.BtnReCall.Text = "리콜날짜";
            this.BtnReCall.Click += new System.EventHandler(this.btnText_Click);
            // 
            // BtnnAppTime
            // 
            this.BtnnAppTime.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.BtnnAppTime.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnnAppTime.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            this.BtnnAppTime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnnAppTime.Appearance.Options.UseBackColor = true;
            this.BtnnAppTime.Appearance.Options.UseBorderColor = true;
            this.BtnnAppTime.Appearance.Options.UseFont = true;
            this.BtnnAppTime.Appearance.Options.UseForeColor = true;
            this.BtnnAppTime.ButtonStyle = BorderStyles.HotFlat;
            this.BtnnAppTime.Location = new System.Drawing.Point(83, 30);
            this.BtnnAppTime.Margin = new Padding(3, 4, 3, 4);
            this.BtnnAppTime.Name = "BtnnAppTime";
            this.BtnnAppTime.Size = new System.Drawing.Size(81, 27);
            this.BtnnAppTime.TabIndex = 4;
            this.BtnnAppTime.Text = "예약시간";
            this.BtnnAppTime.Click += new System.EventHandler(this.btnText_Click);
            // 
            // BtnWeekDays
            // 
            this.BtnWeekDays.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.BtnWeekDays.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnWeekDays.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            this.BtnWeekDays.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnWeekDays.Appearance.Options.UseBackColor = true;
            this.BtnWeekDays.Appearance.Options.UseBorderColor = true;
            this.BtnWeekDays.Appearance.Options.UseFont = true;
            this.BtnWeekDays.Appearance.Options.UseForeColor = true;
            this.BtnWeekDays.ButtonStyle = BorderStyles.HotFlat;
            this.BtnWeekDays.Location = new System.Drawing.Point(166, 30);
            this.BtnWeekDays.Margin = new Padding(3, 4, 3, 4);
            this.BtnWeekDays.Name = "BtnWeekDays";
            this.BtnWeekDays.Size = new System.Drawing.Size(81, 27);
            this.BtnWeekDays.TabIndex = 5;
            this.BtnWeekDays.Text = "요일";
            this.BtnWeekDays.Click += new System.EventHandler(this.btnText_Click);
            // 
            // BtnBirthDate
            // 
            this.BtnBirthDate.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.BtnBirthDate.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnBirthDate.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            this.BtnBirthDate.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnBirthDate.Appearance.Options.UseBackColor = true;
            this.BtnBirthDate.Appearance.Options.UseBorderColor = true;
            this.BtnBirthDate.Appearance.Options.UseFont = true;
            this.BtnBirthDate.Appearance.Options.UseForeColor = true;
            this.BtnBirthDate.ButtonStyle = BorderStyles.HotFlat;
            this.BtnBirthDate.Location = new System.Drawing.Point(83, 1);
            this.BtnBirthDate.Margin = new Padding(3, 4, 3, 4);
            this.BtnBirthDate.Name = "BtnBirthDate";
            this.BtnBirthDate.Size = new System.Drawing.Size(81, 27);
            this.BtnBirthDate.TabIndex = 1;
            this.BtnBirthDate.Text = "생일";
            this.BtnBirthDate.Click += new System.EventHandler(this.btnText_Click);
            // 
            // btnMaketing
            // 
            this.btnMaketing.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnMaketing.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnMaketing.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            this.btnMaketing.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnMaketing.Appearance.Options.UseBackColor = true;
            this.btnMaketing.Appearance.Options.UseBorderColor = true;
            this.btnMaketing.Appearance.Options.UseFont = true;
            this.btnMaketing.Appearance.Options.UseForeColor = true;
            this.btnMaketing.ButtonStyle = BorderStyles.HotFlat;
            this.btnMaketing.Location = new System.Drawing.Point(0, 146);
            this.btnMaketing.Margin = new Padding(3, 4, 3, 4);
            this.btnMaketing.Name = "btnMaketing";
            this.btnMaketing.Size = new System.Drawing.Size(81, 27);
            this.btnMaketing.TabIndex = 15;
            this.btnMaketing.Text = "광고";
            this.btnMaketing.Click += new System.EventHandler(this.btnText_Click);
            // 
            // BtnAppDate
            // 
            this.BtnAppDate.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.BtnAppDate.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnAppDate.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            this.BtnAppDate.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnAppDate.Appearance.Options.UseBackColor = true;
            this.BtnAppDate.Appearance.Options.UseBorderColor = true;
            this.BtnAppDate.Appearance.Options.UseFont = true;
            this.BtnAppDate.Appearance.Options.UseForeColor = true;
            this.BtnAppDate.ButtonStyle = BorderStyles.HotFlat;
            this.BtnAppDate.Location = new System.Drawing.Point(0, 30);
            this.BtnAppDate.Margin = new Padding(3, 4, 3, 4);
            this.BtnAppDate.Name = "BtnAppDate";
            this.BtnAppDate.Size = new System.Drawing.Size(81, 27);
            this.BtnAppDate.TabIndex = 3;
            this.BtnAppDate.Text = "예약날짜";
            this.BtnAppDate.Click += new System.EventHandler(this.btnText_Click);
            // 
            // btnSoge
            // 
            this.btnSoge.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnSoge.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSoge.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            this.btnSoge.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSoge.Appearance.Options.UseBackColor = true;
            this.btnSoge.Appearance.Options.UseBorderColor = true;
            this.btnSoge.Appearance.Options.UseFont = true;
            this.btnSoge.Appearance.Options.UseForeColor = true;
            this.btnSoge.ButtonStyle = BorderStyles.HotFlat;
            this.btnSoge.Location = new System.Drawing.Point(0, 117);
            this.btnSoge.Margin = new Padding(3, 4, 3, 4);
            this.btnSoge.Name = "btnSoge";
            this.btnSoge.Size = new System.Drawing.Size(81, 27);
            this.btnSoge.TabIndex = 12;
            this.btnSoge.Text = "소개받은자";
            this.btnSoge.Click += new System.EventHandler(this.btnText_Click);
            // 
            // btnClinic
            // 
            this.btnClinic.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnClinic.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClinic.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            this.btnClinic.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnClinic.Appearance.Options.UseBackColor = true;
            this.btnClinic.Appearance.Options.UseBorderColor = true;
            this.btnClinic.Appearance.Options.UseFont = true;
            this.btnClinic.Appearance.Options.UseForeColor = true;
            this.btnClinic.ButtonStyle = BorderStyles.HotFlat;
            this.btnClinic.Location = new System.Drawing.Point(166, 1);
            this.btnClinic.Margin = new Padding(3, 4, 3, 4);
            this.btnClinic.Name = "btnClinic";
            this.btnClinic.Size = new System.Drawing.Size(81, 27);
            this.btnClinic.TabIndex = 2;
            this.btnClinic.Text = "치과명";
            this.btnClinic.Click += new System.EventHandler(this.btnText_Click);
            // 
            // btnVisitDate
            // 
            this.btnVisitDate.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btnVisitDate.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnVisitDate.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            this.btnVisitDate.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnVisitDate.Appearance.Options.UseBackColor = true;
            this.btnVisitDate.Appearance.Options.UseBorderColor = true;
            this.btnVisitDate.Appearance.Options.UseFont = true;
            this.btnVisitDate.Appearance.Options.UseForeColor = true;
            this.btnVisitDate.ButtonStyle = BorderStyles.HotFlat;
            this.btnVisitDate.Location = new System.Drawing.Point(166, 59);
            this.btnVisitDate.Margin = new Padding(3, 4, 3, 4);
            this.btnVisitDate.Name = "btnVisitDate";
            this.btnVisitDate.Size = new System.Drawing.Size(81, 27);
            this.btnVisitDate.TabIndex = 8;
            this.btnVisitDate.Text = "내원일";
            this.btnVisitDate.Click += new System.EventHandler(this.btnText_Click);
            // 
            // TxtSendTelNo
            // 
            this.TxtSendTelNo.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.TxtSendTelNo.Location = new System.Drawing.Point(79, 373);
            this.TxtSendTelNo.Margin = new Padding(3, 4, 3, 4);
            this.TxtSendTelNo.Name = "TxtSendTelNo";
            this.TxtSendTelNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtSendTelNo.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9f);
            this.TxtSendTelNo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtSendTelNo.Properties.Appearance.Options.UseFont = true;
            this.TxtSendTelNo.Properties.AutoHeight = false;
            this.TxtSendTelNo.Size = new System.Drawing.Size(176, 27);
            this.TxtSendTelNo.TabIndex = 14;
            this.TxtSendTelNo.KeyPress += new KeyPressEventHandler(this.TxtSendTelNo_KeyPress);
            // 
            // mmoComments
            // 
            this.mmoComments.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left));
            this.mmoComments.EditValue = (object)resources.GetString("mmoComments.EditValue");
            this.mmoComments.Location = new System.Drawing.Point(79, 35);
            this.mmoComments.Margin = new Padding(3, 4, 3, 4);
            this.mmoComments.Name = "mmoComments";
            this.mmoComments.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9f);
            this.mmoComments.Properties.Appearance.Options.UseFont = true;
            this.mmoComments.Size = new System.Drawing.Size(176, 278);
            this.mmoComments.TabIndex = 3;
            this.mmoComments.EditValueChanged += new System.EventHandler(this.mmoComments_EditValueChanged);
            this.mmoComments.Click += new System.EventHandler(this.mmoComments_Click);
            this.mmoComments.KeyUp += new KeyEventHandler(this.mmoComments_KeyUp);
            this.mmoComments.Leave += new System.EventHandler(this.mmoComments_Leave);
            // 
            // TxtSubject
            // 
            this.TxtSubject.Location = new System.Drawing.Point(79, 6);
            this.TxtSubject.Margin = new Padding(3, 4, 3, 4);
            this.TxtSubject.Name = "TxtSubject";
            this.TxtSubject.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9f);
            this.TxtSubject.Properties.Appearance.Options.UseFont = true;
            this.TxtSubject.Properties.AutoHeight = false;
            this.TxtSubject.Size = new System.Drawing.Size(176, 27);
            this.TxtSubject.TabIndex = 1;
            // 
            // textEdit4
            // 
            this.textEdit4.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.textEdit4.EditValue = (object)"구 분";
            this.textEdit4.Enabled = false;
            this.textEdit4.Location = new System.Drawing.Point(8, 315);
            this.textEdit4.Margin = new Padding(3, 4, 3, 4);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.textEdit4.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.textEdit4.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f);
            this.textEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit4.Properties.Appearance.Options.UseBorderColor = true;
            this.textEdit4.Properties.Appearance.Options.UseFont = true;
            this.textEdit4.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit4.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit4.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(206, 220, 233);
            this.textEdit4.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9f);
            this.textEdit4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit4.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit4.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit4.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit4.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit4.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit4.Properties.AutoHeight = false;
            this.textEdit4.Properties.BorderStyle = BorderStyles.Simple;
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new System.Drawing.Size(72, 27);
            this.textEdit4.TabIndex = 44;
            // 
            // textEdit6
            // 
            this.textEdit6.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.textEdit6.EditValue = (object)"발신번호";
            this.textEdit6.Enabled = false;
            this.textEdit6.Location = new System.Drawing.Point(8, 373);
            this.textEdit6.Margin = new Padding(3, 4, 3, 4);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.textEdit6.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.textEdit6.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f);
            this.textEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit6.Properties.Appearance.Options.UseBorderColor = true;
            this.textEdit6.Properties.Appearance.Options.UseFont = true;
            this.textEdit6.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit6.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit6.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(206, 220, 233);
            this.textEdit6.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9f);
            this.textEdit6.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit6.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit6.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit6.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit6.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit6.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit6.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit6.Properties.AutoHeight = false;
            this.textEdit6.Properties.BorderStyle = BorderStyles.Simple;
            this.textEdit6.Properties.ReadOnly = true;
            this.textEdit6.Size = new System.Drawing.Size(72, 27);
            this.textEdit6.TabIndex = 13;
            // 
            // textEdit2
            // 
            this.textEdit2.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left));
            this.textEdit2.EditValue = (object)"";
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(8, 35);
            this.textEdit2.Margin = new Padding(3, 4, 3, 4);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.textEdit2.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f);
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.Appearance.Options.UseBorderColor = true;
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(206, 220, 233);
            this.textEdit2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9f);
            this.textEdit2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit2.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit2.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit2.Properties.AutoHeight = false;
            this.textEdit2.Properties.BorderStyle = BorderStyles.Simple;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(72, 278);
            this.textEdit2.TabIndex = 2;
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = (object)"제 목";
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(8, 6);
            this.textEdit1.Margin = new Padding(3, 4, 3, 4);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.textEdit1.Properties.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f);
            this.textEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit1.Properties.Appearance.Options.UseBorderColor = true;
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(206, 220, 233);
            this.textEdit1.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 9f);
            this.textEdit1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit1.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit1.Properties.AutoHeight = false;
            this.textEdit1.Properties.BorderStyle = BorderStyles.Simple;
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(72, 27);
            this.textEdit1.TabIndex = 0;
            // 
            // pnlPreview
            // 
            this.pnlPreview.BorderStyle = BorderStyles.NoBorder;
            this.pnlPreview.Controls.Add((System.Windows.Forms.Control)this.lblAlimtalk);
            this.pnlPreview.Controls.Add((System.Windows.Forms.Control)this.PicImg);
            this.pnlPreview.Controls.Add((System.Windows.Forms.Control)this.lblDFormat);
            this.pnlPreview.Controls.Add((System.Windows.Forms.Control)this.lblTFormat);
            this.pnlPreview.Controls.Add((System.Windows.Forms.Control)this.lblDaysFormat);
            this.pnlPreview.Controls.Add((System.Windows.Forms.Control)this.rdoDFormat);
            this.pnlPreview.Controls.Add((System.Windows.Forms.Control)this.rdoTFormat);
            this.pnlPreview.Controls.Add((System.Windows.Forms.Control)this.rdoDaysFormat);
            this.pnlPreview.Controls.Add((System.Windows.Forms.Control)this.BtnPreView);
            this.pnlPreview.Controls.Add((System.Windows.Forms.Control)this.smsPreView);
            this.pnlPreview.Dock = DockStyle.Right;
            this.pnlPreview.Location = new System.Drawing.Point(777, 0);
            this.pnlPreview.Margin = new Padding(3, 4, 3, 4);
            this.pnlPreview.Name = "pnlPreview";
            this.pnlPreview.Size = new System.Drawing.Size(223, 584);
            this.pnlPreview.TabIndex = 2;
            // 
            // lblAlimtalk
            // 
            this.lblAlimtalk.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.lblAlimtalk.EditValue = (object)"알림톡";
            this.lblAlimtalk.Enabled = false;
            this.lblAlimtalk.Location = new System.Drawing.Point(6, 384);
            this.lblAlimtalk.Margin = new Padding(4);
            this.lblAlimtalk.Name = "lblAlimtalk";
            this.lblAlimtalk.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 225, 0);
            this.lblAlimtalk.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11f, FontStyle.Bold);
            this.lblAlimtalk.Properties.Appearance.Options.UseBackColor = true;
            this.lblAlimtalk.Properties.Appearance.Options.UseFont = true;
            this.lblAlimtalk.Properties.Appearance.Options.UseTextOptions = true;
            this.lblAlimtalk.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblAlimtalk.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblAlimtalk.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(250, 225, 0);
            this.lblAlimtalk.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11f, FontStyle.Bold);
            this.lblAlimtalk.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.lblAlimtalk.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.lblAlimtalk.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lblAlimtalk.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.lblAlimtalk.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.lblAlimtalk.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lblAlimtalk.Properties.AutoHeight = false;
            this.lblAlimtalk.Size = new System.Drawing.Size(209, 57);
            this.lblAlimtalk.TabIndex = 1169;
            this.lblAlimtalk.Visible = false;
            // 
            // PicImg
            // 
            this.PicImg.EditValue = resources.GetObject("PicImg.EditValue");
            this.PicImg.Location = new System.Drawing.Point(3, 269);
            this.PicImg.Margin = new Padding(3, 4, 3, 4);
            this.PicImg.Name = "PicImg";
            this.PicImg.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PicImg.Properties.Appearance.Options.UseBackColor = true;
            this.PicImg.Properties.BorderStyle = BorderStyles.NoBorder;
            this.PicImg.Properties.ShowMenu = false;
            this.PicImg.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.PicImg.Size = new System.Drawing.Size(213, 86);
            this.PicImg.TabIndex = 13;
            this.PicImg.Visible = false;
            // 
            // lblDFormat
            // 
            this.lblDFormat.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.lblDFormat.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f);
            this.lblDFormat.Appearance.Options.UseFont = true;
            this.lblDFormat.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDFormat.BorderStyle = BorderStyles.Simple;
            this.lblDFormat.Location = new System.Drawing.Point(6, 384);
            this.lblDFormat.Name = "lblDFormat";
            this.lblDFormat.Size = new System.Drawing.Size(209, 22);
            this.lblDFormat.TabIndex = 12;
            this.lblDFormat.Text = " 일자 표시 형식";
            // 
            // lblTFormat
            // 
            this.lblTFormat.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.lblTFormat.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f);
            this.lblTFormat.Appearance.Options.UseFont = true;
            this.lblTFormat.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTFormat.BorderStyle = BorderStyles.Simple;
            this.lblTFormat.Location = new System.Drawing.Point(6, 452);
            this.lblTFormat.Name = "lblTFormat";
            this.lblTFormat.Size = new System.Drawing.Size(209, 22);
            this.lblTFormat.TabIndex = 12;
            this.lblTFormat.Text = " 시간 표시 형식";
            // 
            // lblDaysFormat
            // 
            this.lblDaysFormat.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.lblDaysFormat.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f);
            this.lblDaysFormat.Appearance.Options.UseFont = true;
            this.lblDaysFormat.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDaysFormat.BorderStyle = BorderStyles.Simple;
            this.lblDaysFormat.Location = new System.Drawing.Point(6, 520);
            this.lblDaysFormat.Name = "lblDaysFormat";
            this.lblDaysFormat.Size = new System.Drawing.Size(209, 22);
            this.lblDaysFormat.TabIndex = 12;
            this.lblDaysFormat.Text = " 요일 표시 형식";
            // 
            // rdoDFormat
            // 
            this.rdoDFormat.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.rdoDFormat.EditValue = (object)"002";
            this.rdoDFormat.Location = new System.Drawing.Point(6, 405);
            this.rdoDFormat.Name = "rdoDFormat";
            this.rdoDFormat.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.rdoDFormat.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f);
            this.rdoDFormat.Properties.Appearance.Options.UseBackColor = true;
            this.rdoDFormat.Properties.Appearance.Options.UseFont = true;
            this.rdoDFormat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[2]
            {
        new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "001", "MM-DD"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "002", "M월D일")
            });
            this.rdoDFormat.Size = new System.Drawing.Size(209, 36);
            this.rdoDFormat.TabIndex = 11;
            // 
            // rdoTFormat
            // 
            this.rdoTFormat.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.rdoTFormat.EditValue = (object)"002";
            this.rdoTFormat.Location = new System.Drawing.Point(6, 473);
            this.rdoTFormat.Name = "rdoTFormat";
            this.rdoTFormat.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.rdoTFormat.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f);
            this.rdoTFormat.Properties.Appearance.Options.UseBackColor = true;
            this.rdoTFormat.Properties.Appearance.Options.UseFont = true;
            this.rdoTFormat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[2]
            {
        new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "001", "24시간제"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "002", "오전/오후")
            });
            this.rdoTFormat.Size = new System.Drawing.Size(209, 36);
            this.rdoTFormat.TabIndex = 11;
            // 
            // rdoDaysFormat
            // 
            this.rdoDaysFormat.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.rdoDaysFormat.EditValue = (object)"001";
            this.rdoDaysFormat.Location = new System.Drawing.Point(6, 541);
            this.rdoDaysFormat.Name = "rdoDaysFormat";
            this.rdoDaysFormat.Properties.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.rdoDaysFormat.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10f);
            this.rdoDaysFormat.Properties.Appearance.Options.UseBackColor = true;
            this.rdoDaysFormat.Properties.Appearance.Options.UseFont = true;
            this.rdoDaysFormat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[2]
            {
        new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "001", "한글"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem((object) "002", "영문 약어")
            });
            this.rdoDaysFormat.Size = new System.Drawing.Size(209, 36);
            this.rdoDaysFormat.TabIndex = 11;
            this.rdoDaysFormat.ToolTipTitle = "<한글 : 월> <영문약어 : Mon>";
            // 
            // smsPreView
            // 
            this.smsPreView.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.smsPreView.Appearance.Options.UseBorderColor = true;
            this.smsPreView.Location = new System.Drawing.Point(2, 31);
            this.smsPreView.Margin = new Padding(4, 5, 4, 5);
            this.smsPreView.Name = "smsPreView";
            this.smsPreView.Size = new System.Drawing.Size(220, 324);
            this.smsPreView.TabIndex = 1;
            // 
            // grpGubunSetting
            // 
            this.grpGubunSetting.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
            this.grpGubunSetting.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9f);
            this.grpGubunSetting.Appearance.Options.UseFont = true;
            this.grpGubunSetting.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 11f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
            this.grpGubunSetting.AppearanceCaption.Options.UseFont = true;
            this.grpGubunSetting.Controls.Add((System.Windows.Forms.Control)this.txtCode);
            this.grpGubunSetting.Controls.Add((System.Windows.Forms.Control)this.btngubunDown);
            this.grpGubunSetting.Controls.Add((System.Windows.Forms.Control)this.btngubunUp);
            this.grpGubunSetting.Controls.Add((System.Windows.Forms.Control)this.btngubunDel);
            this.grpGubunSetting.Controls.Add((System.Windows.Forms.Control)this.grdGubunSetting);
            this.grpGubunSetting.Controls.Add((System.Windows.Forms.Control)this.BtngubunClose);
            this.grpGubunSetting.Controls.Add((System.Windows.Forms.Control)this.BtngubunNew);
            this.grpGubunSetting.Controls.Add((System.Windows.Forms.Control)this.BtngubunOk);
            this.grpGubunSetting.Controls.Add((System.Windows.Forms.Control)this.txtCodeName);
            this.grpGubunSetting.Controls.Add((System.Windows.Forms.Control)this.labelControl27);
            this.grpGubunSetting.Location = new System.Drawing.Point(885, 83);
            this.grpGubunSetting.Margin = new Padding(3, 4, 3, 4);
            this.grpGubunSetting.Name = "grpGubunSetting";
            this.grpGubunSetting.Size = new System.Drawing.Size(374, 429);
            this.grpGubunSetting.TabIndex = 9;
            this.grpGubunSetting.Text = "상용구 구분 생성";
            this.grpGubunSetting.Visible = false;
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(2, 37);
            this.txtCode.Margin = new Padding(3, 4, 3, 4);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9f);
            this.txtCode.Properties.Appearance.Options.UseFont = true;
            this.txtCode.Properties.PasswordChar = '*';
            this.txtCode.Size = new System.Drawing.Size(13, 22);
            this.txtCode.TabIndex = 12;
            this.txtCode.Visible = false;
            // 
            // btngubunDown
            // 
            this.btngubunDown.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btngubunDown.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btngubunDown.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
            this.btngubunDown.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btngubunDown.Appearance.Options.UseBackColor = true;
            this.btngubunDown.Appearance.Options.UseBorderColor = true;
            this.btngubunDown.Appearance.Options.UseFont = true;
            this.btngubunDown.Appearance.Options.UseForeColor = true;
            this.btngubunDown.ButtonStyle = BorderStyles.HotFlat;
            this.btngubunDown.Location = new System.Drawing.Point(344, 36);
            this.btngubunDown.Margin = new Padding(3, 4, 3, 4);
            this.btngubunDown.Name = "btngubunDown";
            this.btngubunDown.Size = new System.Drawing.Size(21, 26);
            this.btngubunDown.TabIndex = 11;
            this.btngubunDown.Text = "▼";
            this.btngubunDown.Click += new System.EventHandler(this.BtngubunDown_Click);
            // 
            // btngubunUp
            // 
            this.btngubunUp.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btngubunUp.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btngubunUp.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
            this.btngubunUp.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btngubunUp.Appearance.Options.UseBackColor = true;
            this.btngubunUp.Appearance.Options.UseBorderColor = true;
            this.btngubunUp.Appearance.Options.UseFont = true;
            this.btngubunUp.Appearance.Options.UseForeColor = true;
            this.btngubunUp.ButtonStyle = BorderStyles.HotFlat;
            this.btngubunUp.Location = new System.Drawing.Point(319, 36);
            this.btngubunUp.Margin = new Padding(3, 4, 3, 4);
            this.btngubunUp.Name = "btngubunUp";
            this.btngubunUp.Size = new System.Drawing.Size(21, 26);
            this.btngubunUp.TabIndex = 10;
            this.btngubunUp.Text = "▲";
            this.btngubunUp.Click += new System.EventHandler(this.BtngubunUp_Click);
            // 
            // btngubunDel
            // 
            this.btngubunDel.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.btngubunDel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11f, FontStyle.Bold);
            this.btngubunDel.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btngubunDel.Appearance.Options.UseBackColor = true;
            this.btngubunDel.Appearance.Options.UseFont = true;
            this.btngubunDel.Appearance.Options.UseForeColor = true;
            this.btngubunDel.ButtonStyle = BorderStyles.HotFlat;
            this.btngubunDel.Location = new System.Drawing.Point(220, 393);
            this.btngubunDel.Margin = new Padding(3, 4, 3, 4);
            this.btngubunDel.Name = "btngubunDel";
            this.btngubunDel.Size = new System.Drawing.Size(71, 30);
            this.btngubunDel.TabIndex = 9;
            this.btngubunDel.Text = "삭 제";
            this.btngubunDel.Click += new System.EventHandler(this.btngubunDel_Click);
            // 
            // grdGubunSetting
            // 
            this.grdGubunSetting.EmbeddedNavigator.Margin = new Padding(3, 4, 3, 4);
            this.grdGubunSetting.Font = new System.Drawing.Font("맑은 고딕", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            gridLevelNode.RelationName = "Level1";
            this.grdGubunSetting.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[1]
            {
        gridLevelNode
            });
            this.grdGubunSetting.Location = new System.Drawing.Point(7, 68);
            this.grdGubunSetting.MainView = (DevExpress.XtraGrid.Views.Base.BaseView)this.grdGubundView;
            this.grdGubunSetting.Margin = new Padding(3, 4, 3, 4);
            this.grdGubunSetting.Name = "grdGubunSetting";
            this.grdGubunSetting.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[2]
            {
        (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemCheckEdit1,
        (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemSpinEdit1
            });
            this.grdGubunSetting.Size = new System.Drawing.Size(359, 318);
            this.grdGubunSetting.TabIndex = 8;
            this.grdGubunSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
            {
        (DevExpress.XtraGrid.Views.Base.BaseView) this.grdGubundView
            });
            // 
            // grdGubundView
            // 
            this.grdGubundView.ColumnPanelRowHeight = 30;
            this.grdGubundView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[3]
            {
        this.gridColumn6,
        this.gridColumn10,
        this.gridColumn13
            });
            this.grdGubundView.DetailHeight = 408;
            this.grdGubundView.GridControl = this.grdGubunSetting;
            this.grdGubundView.Name = "grdGubundView";
            this.grdGubundView.OptionsBehavior.Editable = false;
            this.grdGubundView.OptionsCustomization.AllowGroup = false;
            this.grdGubundView.OptionsView.ShowGroupPanel = false;
            this.grdGubundView.OptionsView.ShowIndicator = false;
            this.grdGubundView.Click += new System.EventHandler(this.grdGubunView_Click);
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn6.AppearanceCell.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, FontStyle.Bold);
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.Caption = "코드(Hidden)";
            this.gridColumn6.FieldName = "Code";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn10.AppearanceCell.Options.UseFont = true;
            this.gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, FontStyle.Bold);
            this.gridColumn10.AppearanceHeader.Options.UseFont = true;
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.Caption = "기본코드명";
            this.gridColumn10.FieldName = "CodeName";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 279;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.gridColumn13.AppearanceCell.Options.UseFont = true;
            this.gridColumn13.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75f, FontStyle.Bold);
            this.gridColumn13.AppearanceHeader.Options.UseFont = true;
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.Caption = "순서";
            this.gridColumn13.ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.repositoryItemSpinEdit1;
            this.gridColumn13.FieldName = "DisSeq";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn13.Width = 68;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
        new DevExpress.XtraEditors.Controls.EditorButton()
            });
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "#,##0";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemSpinEdit1.Mask.EditMask = "#,##0";
            this.repositoryItemSpinEdit1.MaxValue = new decimal(100);
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.repositoryItemCheckEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = (object)"1";
            this.repositoryItemCheckEdit1.ValueUnchecked = (object)"0";
            // 
            // BtngubunClose
            // 
            this.BtngubunClose.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.BtngubunClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11f, FontStyle.Bold);
            this.BtngubunClose.Appearance.Options.UseBackColor = true;
            this.BtngubunClose.Appearance.Options.UseFont = true;
            this.BtngubunClose.ButtonStyle = BorderStyles.HotFlat;
            this.BtngubunClose.Location = new System.Drawing.Point(294, 393);
            this.BtngubunClose.Margin = new Padding(3, 4, 3, 4);
            this.BtngubunClose.Name = "BtngubunClose";
            this.BtngubunClose.Size = new System.Drawing.Size(71, 30);
            this.BtngubunClose.TabIndex = 5;
            this.BtngubunClose.Text = "닫 기";
            this.BtngubunClose.Click += new System.EventHandler(this.BtngubunClose_Click);
            // 
            // BtngubunNew
            // 
            this.BtngubunNew.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.BtngubunNew.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11f, FontStyle.Bold);
            this.BtngubunNew.Appearance.ForeColor = System.Drawing.Color.ForestGreen;
            this.BtngubunNew.Appearance.Options.UseBackColor = true;
            this.BtngubunNew.Appearance.Options.UseFont = true;
            this.BtngubunNew.Appearance.Options.UseForeColor = true;
            this.BtngubunNew.ButtonStyle = BorderStyles.HotFlat;
            this.BtngubunNew.Location = new System.Drawing.Point(72, 393);
            this.BtngubunNew.Margin = new Padding(3, 4, 3, 4);
            this.BtngubunNew.Name = "BtngubunNew";
            this.BtngubunNew.Size = new System.Drawing.Size(71, 30);
            this.BtngubunNew.TabIndex = 4;
            this.BtngubunNew.Text = "신 규";
            this.BtngubunNew.Click += new System.EventHandler(this.BtngubunNew_Click);
            // 
            // BtngubunOk
            // 
            this.BtngubunOk.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.BtngubunOk.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11f, FontStyle.Bold);
            this.BtngubunOk.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtngubunOk.Appearance.Options.UseBackColor = true;
            this.BtngubunOk.Appearance.Options.UseFont = true;
            this.BtngubunOk.Appearance.Options.UseForeColor = true;
            this.BtngubunOk.ButtonStyle = BorderStyles.HotFlat;
            this.BtngubunOk.Location = new System.Drawing.Point(146, 393);
            this.BtngubunOk.Margin = new Padding(3, 4, 3, 4);
            this.BtngubunOk.Name = "BtngubunOk";
            this.BtngubunOk.Size = new System.Drawing.Size(71, 30);
            this.BtngubunOk.TabIndex = 4;
            this.BtngubunOk.Text = "저 장";
            this.BtngubunOk.Click += new System.EventHandler(this.BtngubunOk_Click);
            // 
            // txtCodeName
            // 
            this.txtCodeName.Location = new System.Drawing.Point(73, 36);
            this.txtCodeName.Margin = new Padding(3, 4, 3, 4);
            this.txtCodeName.Name = "txtCodeName";
            this.txtCodeName.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.txtCodeName.Properties.Appearance.Options.UseFont = true;
            this.txtCodeName.Size = new System.Drawing.Size(242, 26);
            this.txtCodeName.TabIndex = 1;
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11f);
            this.labelControl27.Appearance.Options.UseFont = true;
            this.labelControl27.Location = new System.Drawing.Point(24, 40);
            this.labelControl27.Margin = new Padding(3, 4, 3, 4);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(45, 20);
            this.labelControl27.TabIndex = 0;
            this.labelControl27.Text = "코드명";
            // 
            // CreateSMSMsgFavWord
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.Controls.Add((System.Windows.Forms.Control)this.grpGubunSetting);
            this.Controls.Add((System.Windows.Forms.Control)this.pnlGridView);
            this.Controls.Add((System.Windows.Forms.Control)this.pnlDetailInfo);
            this.Controls.Add((System.Windows.Forms.Control)this.pnlPreview);
            this.Controls.Add((System.Windows.Forms.Control)this.pnlBottomMenu);
            this.Font = new System.Drawing.Font("맑은 고딕", 9f);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1000, 650);
            this.Name = "CreateSMSMsgFavWord";
            this.Tag = (object)"1002, 622";
            this.Text = "상용구 설정";
            this.Shown += new System.EventHandler(this.CreateSMSMsgFavWord_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGridView)).EndInit();
            this.pnlGridView.ResumeLayout(false);
            this.pnlGridView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMsgView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomMenu)).EndInit();
            this.pnlBottomMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetailInfo)).EndInit();
            this.pnlDetailInfo.ResumeLayout(false);
            this.pnlDetailInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtByte2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtByte1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlWord)).EndInit();
            this.pnlWord.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtSendTelNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmoComments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPreview)).EndInit();
            this.pnlPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblAlimtalk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicImg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoDFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoTFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoDaysFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGubunSetting)).EndInit();
            this.grpGubunSetting.ResumeLayout(false);
            this.grpGubunSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGubunSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGubundView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeName.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
