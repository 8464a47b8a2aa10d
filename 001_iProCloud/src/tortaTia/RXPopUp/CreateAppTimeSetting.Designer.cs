namespace iProCloud.RXPopUp
{
    partial class CreateAppTimeSetting
    {
        private void InitializeComponent()
        {
            this.plBase = new DevExpress.XtraEditors.PanelControl();
            this.rdoB_60 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoB_30 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoB_20 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoB_15 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoB_10 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoB_5 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.plApp = new DevExpress.XtraEditors.PanelControl();
            this.rdoA_60 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.rdoA_30 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoA_15 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoA_20 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoA_5 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoA_10 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.plDayAppSetting = new DevExpress.XtraEditors.PanelControl();
            this.plHoli = new DevExpress.XtraEditors.PanelControl();
            this.chkWed = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkMon = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkTue = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkThur = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkFri = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkSat = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkSun = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkDinnerSun = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkDinnerSat = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkDinnerFri = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkDinnerThur = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkDinnerWed = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkDinnerTue = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkDinnerMon = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkLunchSun = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkLunchSat = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkLunchFri = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkLunchThur = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkLunchWed = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkLunchTue = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkLunchMon = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkSunApp = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkSatApp = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkFriApp = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkThurApp = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkWedApp = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkTueApp = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkMonApp = new iProCloud.iProControl.ComControl.ICheckBox();
            this.dteSunDinnerT = new DevExpress.XtraEditors.DateEdit();
            this.dteSatDinnerT = new DevExpress.XtraEditors.DateEdit();
            this.dteFriDinnerT = new DevExpress.XtraEditors.DateEdit();
            this.dteThurDinnerT = new DevExpress.XtraEditors.DateEdit();
            this.dteWedDinnerT = new DevExpress.XtraEditors.DateEdit();
            this.dteTueDinnerT = new DevExpress.XtraEditors.DateEdit();
            this.dteMonDinnerT = new DevExpress.XtraEditors.DateEdit();
            this.dteSunLunchT = new DevExpress.XtraEditors.DateEdit();
            this.dteSatLunchT = new DevExpress.XtraEditors.DateEdit();
            this.dteFriLunchT = new DevExpress.XtraEditors.DateEdit();
            this.dteThurLunchT = new DevExpress.XtraEditors.DateEdit();
            this.dteWedLunchT = new DevExpress.XtraEditors.DateEdit();
            this.dteTueLunchT = new DevExpress.XtraEditors.DateEdit();
            this.dteMonLunchT = new DevExpress.XtraEditors.DateEdit();
            this.dteSunEnd = new DevExpress.XtraEditors.DateEdit();
            this.dteSatEnd = new DevExpress.XtraEditors.DateEdit();
            this.dteFriEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.dteThurEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.dteWedEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.dteTueEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.dteMonEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.dteSunDinnerF = new DevExpress.XtraEditors.DateEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.dteSatDinnerF = new DevExpress.XtraEditors.DateEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.dteFriDinnerF = new DevExpress.XtraEditors.DateEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.dteThurDinnerF = new DevExpress.XtraEditors.DateEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.dteWedDinnerF = new DevExpress.XtraEditors.DateEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.dteTueDinnerF = new DevExpress.XtraEditors.DateEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.dteSunLunchF = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dteSatLunchF = new DevExpress.XtraEditors.DateEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.dteFriLunchF = new DevExpress.XtraEditors.DateEdit();
            this.dteMonDinnerF = new DevExpress.XtraEditors.DateEdit();
            this.dteThurLunchF = new DevExpress.XtraEditors.DateEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.dteWedLunchF = new DevExpress.XtraEditors.DateEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.dteSunStart = new DevExpress.XtraEditors.DateEdit();
            this.dteTueLunchF = new DevExpress.XtraEditors.DateEdit();
            this.dteSatStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.dteFriStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.dteThurStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.dteWedStart = new DevExpress.XtraEditors.DateEdit();
            this.dteMonLunchF = new DevExpress.XtraEditors.DateEdit();
            this.dteTueStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.dteMonStart = new DevExpress.XtraEditors.DateEdit();
            this.plTreat = new DevExpress.XtraEditors.PanelControl();
            this.rdoT_60 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.rdoT_15 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoT_30 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoT_10 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoT_5 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoT_20 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.plAppSetting = new DevExpress.XtraEditors.PanelControl();
            this.dteDinnerT = new DevExpress.XtraEditors.DateEdit();
            this.dteLunchT = new DevExpress.XtraEditors.DateEdit();
            this.dteEnd = new DevExpress.XtraEditors.DateEdit();
            this.dteDinnerF = new DevExpress.XtraEditors.DateEdit();
            this.dteLunchF = new DevExpress.XtraEditors.DateEdit();
            this.dteStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkDinner = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkLunch = new iProCloud.iProControl.ComControl.ICheckBox();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnSaveClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.plBase)).BeginInit();
            this.plBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plApp)).BeginInit();
            this.plApp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plDayAppSetting)).BeginInit();
            this.plDayAppSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plHoli)).BeginInit();
            this.plHoli.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunDinnerT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunDinnerT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatDinnerT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatDinnerT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriDinnerT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriDinnerT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurDinnerT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurDinnerT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedDinnerT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedDinnerT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueDinnerT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueDinnerT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonDinnerT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonDinnerT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunLunchT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunLunchT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatLunchT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatLunchT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriLunchT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriLunchT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurLunchT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurLunchT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedLunchT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedLunchT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueLunchT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueLunchT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonLunchT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonLunchT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunDinnerF.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunDinnerF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatDinnerF.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatDinnerF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriDinnerF.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriDinnerF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurDinnerF.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurDinnerF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedDinnerF.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedDinnerF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueDinnerF.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueDinnerF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunLunchF.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunLunchF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatLunchF.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatLunchF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriLunchF.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriLunchF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonDinnerF.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonDinnerF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurLunchF.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurLunchF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedLunchF.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedLunchF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueLunchF.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueLunchF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonLunchF.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonLunchF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plTreat)).BeginInit();
            this.plTreat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plAppSetting)).BeginInit();
            this.plAppSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteDinnerT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDinnerT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLunchT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLunchT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDinnerF.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDinnerF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLunchF.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLunchF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).BeginInit();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // plBase
            // 
            this.plBase.Controls.Add(this.rdoB_60);
            this.plBase.Controls.Add(this.rdoB_30);
            this.plBase.Controls.Add(this.rdoB_20);
            this.plBase.Controls.Add(this.rdoB_15);
            this.plBase.Controls.Add(this.rdoB_10);
            this.plBase.Controls.Add(this.rdoB_5);
            this.plBase.Controls.Add(this.labelControl1);
            this.plBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.plBase.Location = new System.Drawing.Point(0, 0);
            this.plBase.Name = "plBase";
            this.plBase.Size = new System.Drawing.Size(1071, 47);
            this.plBase.TabIndex = 0;
            // 
            // rdoB_60
            // 
            this.rdoB_60.AutoSize = true;
            this.rdoB_60.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoB_60.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoB_60.Location = new System.Drawing.Point(533, 12);
            this.rdoB_60.MinimumSize = new System.Drawing.Size(0, 23);
            this.rdoB_60.Name = "rdoB_60";
            this.rdoB_60.Size = new System.Drawing.Size(55, 24);
            this.rdoB_60.TabIndex = 6;
            this.rdoB_60.Text = "60분";
            this.rdoB_60.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoB_60.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoB_60.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoB_60.UseVisualStyleBackColor = true;
            // 
            // rdoB_30
            // 
            this.rdoB_30.AutoSize = true;
            this.rdoB_30.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoB_30.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoB_30.Location = new System.Drawing.Point(457, 12);
            this.rdoB_30.MinimumSize = new System.Drawing.Size(0, 23);
            this.rdoB_30.Name = "rdoB_30";
            this.rdoB_30.Size = new System.Drawing.Size(55, 24);
            this.rdoB_30.TabIndex = 5;
            this.rdoB_30.Text = "30분";
            this.rdoB_30.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoB_30.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoB_30.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoB_30.UseVisualStyleBackColor = true;
            // 
            // rdoB_20
            // 
            this.rdoB_20.AutoSize = true;
            this.rdoB_20.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoB_20.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoB_20.Location = new System.Drawing.Point(381, 12);
            this.rdoB_20.MinimumSize = new System.Drawing.Size(0, 23);
            this.rdoB_20.Name = "rdoB_20";
            this.rdoB_20.Size = new System.Drawing.Size(55, 24);
            this.rdoB_20.TabIndex = 4;
            this.rdoB_20.Text = "20분";
            this.rdoB_20.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoB_20.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoB_20.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoB_20.UseVisualStyleBackColor = true;
            // 
            // rdoB_15
            // 
            this.rdoB_15.AutoSize = true;
            this.rdoB_15.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoB_15.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoB_15.Location = new System.Drawing.Point(305, 12);
            this.rdoB_15.MinimumSize = new System.Drawing.Size(0, 23);
            this.rdoB_15.Name = "rdoB_15";
            this.rdoB_15.Size = new System.Drawing.Size(55, 24);
            this.rdoB_15.TabIndex = 3;
            this.rdoB_15.Text = "15분";
            this.rdoB_15.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoB_15.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoB_15.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoB_15.UseVisualStyleBackColor = true;
            // 
            // rdoB_10
            // 
            this.rdoB_10.AutoSize = true;
            this.rdoB_10.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoB_10.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoB_10.Location = new System.Drawing.Point(229, 12);
            this.rdoB_10.MinimumSize = new System.Drawing.Size(0, 23);
            this.rdoB_10.Name = "rdoB_10";
            this.rdoB_10.Size = new System.Drawing.Size(55, 24);
            this.rdoB_10.TabIndex = 2;
            this.rdoB_10.Text = "10분";
            this.rdoB_10.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoB_10.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoB_10.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoB_10.UseVisualStyleBackColor = true;
            // 
            // rdoB_5
            // 
            this.rdoB_5.AutoSize = true;
            this.rdoB_5.Checked = true;
            this.rdoB_5.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoB_5.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoB_5.Location = new System.Drawing.Point(162, 12);
            this.rdoB_5.MinimumSize = new System.Drawing.Size(0, 23);
            this.rdoB_5.Name = "rdoB_5";
            this.rdoB_5.Size = new System.Drawing.Size(47, 24);
            this.rdoB_5.TabIndex = 1;
            this.rdoB_5.TabStop = true;
            this.rdoB_5.Text = "5분";
            this.rdoB_5.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoB_5.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoB_5.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoB_5.UseVisualStyleBackColor = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 20);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "예약보기시간단위";
            // 
            // plApp
            // 
            this.plApp.Controls.Add(this.rdoA_60);
            this.plApp.Controls.Add(this.labelControl2);
            this.plApp.Controls.Add(this.rdoA_30);
            this.plApp.Controls.Add(this.rdoA_15);
            this.plApp.Controls.Add(this.rdoA_20);
            this.plApp.Controls.Add(this.rdoA_5);
            this.plApp.Controls.Add(this.rdoA_10);
            this.plApp.Controls.Add(this.labelControl44);
            this.plApp.Dock = System.Windows.Forms.DockStyle.Top;
            this.plApp.Location = new System.Drawing.Point(0, 47);
            this.plApp.Name = "plApp";
            this.plApp.Size = new System.Drawing.Size(1071, 47);
            this.plApp.TabIndex = 1;
            // 
            // rdoA_60
            // 
            this.rdoA_60.AutoSize = true;
            this.rdoA_60.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoA_60.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoA_60.Location = new System.Drawing.Point(533, 12);
            this.rdoA_60.MinimumSize = new System.Drawing.Size(0, 23);
            this.rdoA_60.Name = "rdoA_60";
            this.rdoA_60.Size = new System.Drawing.Size(55, 24);
            this.rdoA_60.TabIndex = 6;
            this.rdoA_60.Text = "60분";
            this.rdoA_60.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoA_60.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoA_60.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoA_60.UseVisualStyleBackColor = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(90, 20);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "예약시간단위";
            // 
            // rdoA_30
            // 
            this.rdoA_30.AutoSize = true;
            this.rdoA_30.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoA_30.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoA_30.Location = new System.Drawing.Point(457, 12);
            this.rdoA_30.MinimumSize = new System.Drawing.Size(0, 23);
            this.rdoA_30.Name = "rdoA_30";
            this.rdoA_30.Size = new System.Drawing.Size(55, 24);
            this.rdoA_30.TabIndex = 5;
            this.rdoA_30.Text = "30분";
            this.rdoA_30.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoA_30.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoA_30.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoA_30.UseVisualStyleBackColor = true;
            // 
            // rdoA_15
            // 
            this.rdoA_15.AutoSize = true;
            this.rdoA_15.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoA_15.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoA_15.Location = new System.Drawing.Point(305, 12);
            this.rdoA_15.MinimumSize = new System.Drawing.Size(0, 23);
            this.rdoA_15.Name = "rdoA_15";
            this.rdoA_15.Size = new System.Drawing.Size(55, 24);
            this.rdoA_15.TabIndex = 3;
            this.rdoA_15.Text = "15분";
            this.rdoA_15.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoA_15.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoA_15.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoA_15.UseVisualStyleBackColor = true;
            // 
            // rdoA_20
            // 
            this.rdoA_20.AutoSize = true;
            this.rdoA_20.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoA_20.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoA_20.Location = new System.Drawing.Point(381, 12);
            this.rdoA_20.MinimumSize = new System.Drawing.Size(0, 23);
            this.rdoA_20.Name = "rdoA_20";
            this.rdoA_20.Size = new System.Drawing.Size(55, 24);
            this.rdoA_20.TabIndex = 4;
            this.rdoA_20.Text = "20분";
            this.rdoA_20.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoA_20.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoA_20.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoA_20.UseVisualStyleBackColor = true;
            // 
            // rdoA_5
            // 
            this.rdoA_5.AutoSize = true;
            this.rdoA_5.Checked = true;
            this.rdoA_5.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoA_5.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoA_5.Location = new System.Drawing.Point(162, 12);
            this.rdoA_5.MinimumSize = new System.Drawing.Size(0, 23);
            this.rdoA_5.Name = "rdoA_5";
            this.rdoA_5.Size = new System.Drawing.Size(47, 24);
            this.rdoA_5.TabIndex = 1;
            this.rdoA_5.TabStop = true;
            this.rdoA_5.Text = "5분";
            this.rdoA_5.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoA_5.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoA_5.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoA_5.UseVisualStyleBackColor = true;
            // 
            // rdoA_10
            // 
            this.rdoA_10.AutoSize = true;
            this.rdoA_10.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoA_10.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoA_10.Location = new System.Drawing.Point(229, 12);
            this.rdoA_10.MinimumSize = new System.Drawing.Size(0, 23);
            this.rdoA_10.Name = "rdoA_10";
            this.rdoA_10.Size = new System.Drawing.Size(55, 24);
            this.rdoA_10.TabIndex = 2;
            this.rdoA_10.Text = "10분";
            this.rdoA_10.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoA_10.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoA_10.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoA_10.UseVisualStyleBackColor = true;
            // 
            // labelControl44
            // 
            this.labelControl44.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.labelControl44.Appearance.ForeColor = System.Drawing.Color.Silver;
            this.labelControl44.Appearance.Options.UseFont = true;
            this.labelControl44.Appearance.Options.UseForeColor = true;
            this.labelControl44.Location = new System.Drawing.Point(822, 5);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(239, 15);
            this.labelControl44.TabIndex = 7;
            this.labelControl44.Text = "예약 화면에 표시할 시간 단위를 설정합니다.";
            // 
            // plDayAppSetting
            // 
            this.plDayAppSetting.Controls.Add(this.plHoli);
            this.plDayAppSetting.Controls.Add(this.chkDinnerSun);
            this.plDayAppSetting.Controls.Add(this.chkDinnerSat);
            this.plDayAppSetting.Controls.Add(this.chkDinnerFri);
            this.plDayAppSetting.Controls.Add(this.chkDinnerThur);
            this.plDayAppSetting.Controls.Add(this.chkDinnerWed);
            this.plDayAppSetting.Controls.Add(this.chkDinnerTue);
            this.plDayAppSetting.Controls.Add(this.chkDinnerMon);
            this.plDayAppSetting.Controls.Add(this.chkLunchSun);
            this.plDayAppSetting.Controls.Add(this.chkLunchSat);
            this.plDayAppSetting.Controls.Add(this.chkLunchFri);
            this.plDayAppSetting.Controls.Add(this.chkLunchThur);
            this.plDayAppSetting.Controls.Add(this.chkLunchWed);
            this.plDayAppSetting.Controls.Add(this.chkLunchTue);
            this.plDayAppSetting.Controls.Add(this.chkLunchMon);
            this.plDayAppSetting.Controls.Add(this.chkSunApp);
            this.plDayAppSetting.Controls.Add(this.chkSatApp);
            this.plDayAppSetting.Controls.Add(this.chkFriApp);
            this.plDayAppSetting.Controls.Add(this.chkThurApp);
            this.plDayAppSetting.Controls.Add(this.chkWedApp);
            this.plDayAppSetting.Controls.Add(this.chkTueApp);
            this.plDayAppSetting.Controls.Add(this.chkMonApp);
            this.plDayAppSetting.Controls.Add(this.dteSunDinnerT);
            this.plDayAppSetting.Controls.Add(this.dteSatDinnerT);
            this.plDayAppSetting.Controls.Add(this.dteFriDinnerT);
            this.plDayAppSetting.Controls.Add(this.dteThurDinnerT);
            this.plDayAppSetting.Controls.Add(this.dteWedDinnerT);
            this.plDayAppSetting.Controls.Add(this.dteTueDinnerT);
            this.plDayAppSetting.Controls.Add(this.dteMonDinnerT);
            this.plDayAppSetting.Controls.Add(this.dteSunLunchT);
            this.plDayAppSetting.Controls.Add(this.dteSatLunchT);
            this.plDayAppSetting.Controls.Add(this.dteFriLunchT);
            this.plDayAppSetting.Controls.Add(this.dteThurLunchT);
            this.plDayAppSetting.Controls.Add(this.dteWedLunchT);
            this.plDayAppSetting.Controls.Add(this.dteTueLunchT);
            this.plDayAppSetting.Controls.Add(this.dteMonLunchT);
            this.plDayAppSetting.Controls.Add(this.dteSunEnd);
            this.plDayAppSetting.Controls.Add(this.dteSatEnd);
            this.plDayAppSetting.Controls.Add(this.dteFriEnd);
            this.plDayAppSetting.Controls.Add(this.labelControl43);
            this.plDayAppSetting.Controls.Add(this.dteThurEnd);
            this.plDayAppSetting.Controls.Add(this.labelControl39);
            this.plDayAppSetting.Controls.Add(this.dteWedEnd);
            this.plDayAppSetting.Controls.Add(this.labelControl35);
            this.plDayAppSetting.Controls.Add(this.dteTueEnd);
            this.plDayAppSetting.Controls.Add(this.labelControl31);
            this.plDayAppSetting.Controls.Add(this.dteMonEnd);
            this.plDayAppSetting.Controls.Add(this.labelControl42);
            this.plDayAppSetting.Controls.Add(this.labelControl27);
            this.plDayAppSetting.Controls.Add(this.labelControl38);
            this.plDayAppSetting.Controls.Add(this.labelControl5);
            this.plDayAppSetting.Controls.Add(this.labelControl34);
            this.plDayAppSetting.Controls.Add(this.labelControl23);
            this.plDayAppSetting.Controls.Add(this.labelControl30);
            this.plDayAppSetting.Controls.Add(this.dteSunDinnerF);
            this.plDayAppSetting.Controls.Add(this.labelControl17);
            this.plDayAppSetting.Controls.Add(this.dteSatDinnerF);
            this.plDayAppSetting.Controls.Add(this.labelControl26);
            this.plDayAppSetting.Controls.Add(this.dteFriDinnerF);
            this.plDayAppSetting.Controls.Add(this.labelControl16);
            this.plDayAppSetting.Controls.Add(this.dteThurDinnerF);
            this.plDayAppSetting.Controls.Add(this.labelControl41);
            this.plDayAppSetting.Controls.Add(this.labelControl22);
            this.plDayAppSetting.Controls.Add(this.labelControl37);
            this.plDayAppSetting.Controls.Add(this.dteWedDinnerF);
            this.plDayAppSetting.Controls.Add(this.labelControl33);
            this.plDayAppSetting.Controls.Add(this.labelControl15);
            this.plDayAppSetting.Controls.Add(this.labelControl29);
            this.plDayAppSetting.Controls.Add(this.dteTueDinnerF);
            this.plDayAppSetting.Controls.Add(this.labelControl25);
            this.plDayAppSetting.Controls.Add(this.dteSunLunchF);
            this.plDayAppSetting.Controls.Add(this.labelControl14);
            this.plDayAppSetting.Controls.Add(this.dteSatLunchF);
            this.plDayAppSetting.Controls.Add(this.labelControl21);
            this.plDayAppSetting.Controls.Add(this.dteFriLunchF);
            this.plDayAppSetting.Controls.Add(this.dteMonDinnerF);
            this.plDayAppSetting.Controls.Add(this.dteThurLunchF);
            this.plDayAppSetting.Controls.Add(this.labelControl40);
            this.plDayAppSetting.Controls.Add(this.labelControl19);
            this.plDayAppSetting.Controls.Add(this.labelControl36);
            this.plDayAppSetting.Controls.Add(this.dteWedLunchF);
            this.plDayAppSetting.Controls.Add(this.labelControl32);
            this.plDayAppSetting.Controls.Add(this.labelControl18);
            this.plDayAppSetting.Controls.Add(this.labelControl28);
            this.plDayAppSetting.Controls.Add(this.dteSunStart);
            this.plDayAppSetting.Controls.Add(this.dteTueLunchF);
            this.plDayAppSetting.Controls.Add(this.dteSatStart);
            this.plDayAppSetting.Controls.Add(this.labelControl24);
            this.plDayAppSetting.Controls.Add(this.dteFriStart);
            this.plDayAppSetting.Controls.Add(this.labelControl12);
            this.plDayAppSetting.Controls.Add(this.dteThurStart);
            this.plDayAppSetting.Controls.Add(this.labelControl20);
            this.plDayAppSetting.Controls.Add(this.dteWedStart);
            this.plDayAppSetting.Controls.Add(this.dteMonLunchF);
            this.plDayAppSetting.Controls.Add(this.dteTueStart);
            this.plDayAppSetting.Controls.Add(this.labelControl13);
            this.plDayAppSetting.Controls.Add(this.dteMonStart);
            this.plDayAppSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plDayAppSetting.Location = new System.Drawing.Point(0, 225);
            this.plDayAppSetting.Name = "plDayAppSetting";
            this.plDayAppSetting.Size = new System.Drawing.Size(1071, 349);
            this.plDayAppSetting.TabIndex = 4;
            // 
            // plHoli
            // 
            this.plHoli.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.plHoli.Controls.Add(this.chkWed);
            this.plHoli.Controls.Add(this.chkMon);
            this.plHoli.Controls.Add(this.chkTue);
            this.plHoli.Controls.Add(this.chkThur);
            this.plHoli.Controls.Add(this.chkFri);
            this.plHoli.Controls.Add(this.chkSat);
            this.plHoli.Controls.Add(this.chkSun);
            this.plHoli.Location = new System.Drawing.Point(50, 75);
            this.plHoli.Name = "plHoli";
            this.plHoli.Size = new System.Drawing.Size(30, 262);
            this.plHoli.TabIndex = 2;
            // 
            // chkWed
            // 
            this.chkWed.AutoSize = true;
            this.chkWed.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkWed.Location = new System.Drawing.Point(5, 83);
            this.chkWed.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkWed.Name = "chkWed";
            this.chkWed.Size = new System.Drawing.Size(20, 21);
            this.chkWed.TabIndex = 2;
            this.chkWed.TabStop = false;
            this.chkWed.ToolTip = null;
            this.chkWed.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkWed.UseVisualStyleBackColor = true;
            this.chkWed.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkHoliday_MouseUp);
            // 
            // chkMon
            // 
            this.chkMon.AutoSize = true;
            this.chkMon.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkMon.Location = new System.Drawing.Point(5, 11);
            this.chkMon.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkMon.Name = "chkMon";
            this.chkMon.Size = new System.Drawing.Size(20, 21);
            this.chkMon.TabIndex = 0;
            this.chkMon.TabStop = false;
            this.chkMon.ToolTip = null;
            this.chkMon.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkMon.UseVisualStyleBackColor = true;
            this.chkMon.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkHoliday_MouseUp);
            // 
            // chkTue
            // 
            this.chkTue.AutoSize = true;
            this.chkTue.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkTue.Location = new System.Drawing.Point(5, 47);
            this.chkTue.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkTue.Name = "chkTue";
            this.chkTue.Size = new System.Drawing.Size(20, 21);
            this.chkTue.TabIndex = 1;
            this.chkTue.TabStop = false;
            this.chkTue.ToolTip = null;
            this.chkTue.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkTue.UseVisualStyleBackColor = true;
            this.chkTue.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkHoliday_MouseUp);
            // 
            // chkThur
            // 
            this.chkThur.AutoSize = true;
            this.chkThur.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkThur.Location = new System.Drawing.Point(5, 119);
            this.chkThur.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkThur.Name = "chkThur";
            this.chkThur.Size = new System.Drawing.Size(20, 21);
            this.chkThur.TabIndex = 3;
            this.chkThur.TabStop = false;
            this.chkThur.ToolTip = null;
            this.chkThur.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkThur.UseVisualStyleBackColor = true;
            this.chkThur.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkHoliday_MouseUp);
            // 
            // chkFri
            // 
            this.chkFri.AutoSize = true;
            this.chkFri.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkFri.Location = new System.Drawing.Point(5, 155);
            this.chkFri.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkFri.Name = "chkFri";
            this.chkFri.Size = new System.Drawing.Size(20, 21);
            this.chkFri.TabIndex = 4;
            this.chkFri.TabStop = false;
            this.chkFri.ToolTip = null;
            this.chkFri.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkFri.UseVisualStyleBackColor = true;
            this.chkFri.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkHoliday_MouseUp);
            // 
            // chkSat
            // 
            this.chkSat.AutoSize = true;
            this.chkSat.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkSat.Location = new System.Drawing.Point(5, 191);
            this.chkSat.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkSat.Name = "chkSat";
            this.chkSat.Size = new System.Drawing.Size(20, 21);
            this.chkSat.TabIndex = 5;
            this.chkSat.TabStop = false;
            this.chkSat.ToolTip = null;
            this.chkSat.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkSat.UseVisualStyleBackColor = true;
            this.chkSat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkHoliday_MouseUp);
            // 
            // chkSun
            // 
            this.chkSun.AutoSize = true;
            this.chkSun.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkSun.Location = new System.Drawing.Point(5, 227);
            this.chkSun.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkSun.Name = "chkSun";
            this.chkSun.Size = new System.Drawing.Size(20, 21);
            this.chkSun.TabIndex = 6;
            this.chkSun.TabStop = false;
            this.chkSun.ToolTip = null;
            this.chkSun.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkSun.UseVisualStyleBackColor = true;
            this.chkSun.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chkHoliday_MouseUp);
            // 
            // chkDinnerSun
            // 
            this.chkDinnerSun.AutoSize = true;
            this.chkDinnerSun.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkDinnerSun.Location = new System.Drawing.Point(770, 301);
            this.chkDinnerSun.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkDinnerSun.Name = "chkDinnerSun";
            this.chkDinnerSun.Size = new System.Drawing.Size(20, 21);
            this.chkDinnerSun.TabIndex = 93;
            this.chkDinnerSun.TabStop = false;
            this.chkDinnerSun.ToolTip = null;
            this.chkDinnerSun.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkDinnerSun.UseVisualStyleBackColor = true;
            this.chkDinnerSun.CheckedChanged += new System.EventHandler(this.chkDinner_CheckedChanged);
            // 
            // chkDinnerSat
            // 
            this.chkDinnerSat.AutoSize = true;
            this.chkDinnerSat.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkDinnerSat.Location = new System.Drawing.Point(770, 265);
            this.chkDinnerSat.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkDinnerSat.Name = "chkDinnerSat";
            this.chkDinnerSat.Size = new System.Drawing.Size(20, 21);
            this.chkDinnerSat.TabIndex = 89;
            this.chkDinnerSat.TabStop = false;
            this.chkDinnerSat.ToolTip = null;
            this.chkDinnerSat.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkDinnerSat.UseVisualStyleBackColor = true;
            this.chkDinnerSat.CheckedChanged += new System.EventHandler(this.chkDinner_CheckedChanged);
            // 
            // chkDinnerFri
            // 
            this.chkDinnerFri.AutoSize = true;
            this.chkDinnerFri.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkDinnerFri.Location = new System.Drawing.Point(770, 229);
            this.chkDinnerFri.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkDinnerFri.Name = "chkDinnerFri";
            this.chkDinnerFri.Size = new System.Drawing.Size(20, 21);
            this.chkDinnerFri.TabIndex = 85;
            this.chkDinnerFri.TabStop = false;
            this.chkDinnerFri.ToolTip = null;
            this.chkDinnerFri.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkDinnerFri.UseVisualStyleBackColor = true;
            this.chkDinnerFri.CheckedChanged += new System.EventHandler(this.chkDinner_CheckedChanged);
            // 
            // chkDinnerThur
            // 
            this.chkDinnerThur.AutoSize = true;
            this.chkDinnerThur.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkDinnerThur.Location = new System.Drawing.Point(770, 193);
            this.chkDinnerThur.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkDinnerThur.Name = "chkDinnerThur";
            this.chkDinnerThur.Size = new System.Drawing.Size(20, 21);
            this.chkDinnerThur.TabIndex = 81;
            this.chkDinnerThur.TabStop = false;
            this.chkDinnerThur.ToolTip = null;
            this.chkDinnerThur.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkDinnerThur.UseVisualStyleBackColor = true;
            this.chkDinnerThur.CheckedChanged += new System.EventHandler(this.chkDinner_CheckedChanged);
            // 
            // chkDinnerWed
            // 
            this.chkDinnerWed.AutoSize = true;
            this.chkDinnerWed.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkDinnerWed.Location = new System.Drawing.Point(770, 157);
            this.chkDinnerWed.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkDinnerWed.Name = "chkDinnerWed";
            this.chkDinnerWed.Size = new System.Drawing.Size(20, 21);
            this.chkDinnerWed.TabIndex = 77;
            this.chkDinnerWed.TabStop = false;
            this.chkDinnerWed.ToolTip = null;
            this.chkDinnerWed.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkDinnerWed.UseVisualStyleBackColor = true;
            this.chkDinnerWed.CheckedChanged += new System.EventHandler(this.chkDinner_CheckedChanged);
            // 
            // chkDinnerTue
            // 
            this.chkDinnerTue.AutoSize = true;
            this.chkDinnerTue.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkDinnerTue.Location = new System.Drawing.Point(770, 121);
            this.chkDinnerTue.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkDinnerTue.Name = "chkDinnerTue";
            this.chkDinnerTue.Size = new System.Drawing.Size(20, 21);
            this.chkDinnerTue.TabIndex = 73;
            this.chkDinnerTue.TabStop = false;
            this.chkDinnerTue.ToolTip = null;
            this.chkDinnerTue.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkDinnerTue.UseVisualStyleBackColor = true;
            this.chkDinnerTue.CheckedChanged += new System.EventHandler(this.chkDinner_CheckedChanged);
            // 
            // chkDinnerMon
            // 
            this.chkDinnerMon.AutoSize = true;
            this.chkDinnerMon.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkDinnerMon.Location = new System.Drawing.Point(770, 85);
            this.chkDinnerMon.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkDinnerMon.Name = "chkDinnerMon";
            this.chkDinnerMon.Size = new System.Drawing.Size(20, 21);
            this.chkDinnerMon.TabIndex = 69;
            this.chkDinnerMon.TabStop = false;
            this.chkDinnerMon.ToolTip = null;
            this.chkDinnerMon.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkDinnerMon.UseVisualStyleBackColor = true;
            this.chkDinnerMon.CheckedChanged += new System.EventHandler(this.chkDinner_CheckedChanged);
            // 
            // chkLunchSun
            // 
            this.chkLunchSun.AutoSize = true;
            this.chkLunchSun.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkLunchSun.Location = new System.Drawing.Point(453, 301);
            this.chkLunchSun.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkLunchSun.Name = "chkLunchSun";
            this.chkLunchSun.Size = new System.Drawing.Size(20, 21);
            this.chkLunchSun.TabIndex = 64;
            this.chkLunchSun.TabStop = false;
            this.chkLunchSun.ToolTip = null;
            this.chkLunchSun.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkLunchSun.UseVisualStyleBackColor = true;
            this.chkLunchSun.CheckedChanged += new System.EventHandler(this.chkLunch_CheckedChanged);
            // 
            // chkLunchSat
            // 
            this.chkLunchSat.AutoSize = true;
            this.chkLunchSat.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkLunchSat.Location = new System.Drawing.Point(453, 265);
            this.chkLunchSat.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkLunchSat.Name = "chkLunchSat";
            this.chkLunchSat.Size = new System.Drawing.Size(20, 21);
            this.chkLunchSat.TabIndex = 60;
            this.chkLunchSat.TabStop = false;
            this.chkLunchSat.ToolTip = null;
            this.chkLunchSat.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkLunchSat.UseVisualStyleBackColor = true;
            this.chkLunchSat.CheckedChanged += new System.EventHandler(this.chkLunch_CheckedChanged);
            // 
            // chkLunchFri
            // 
            this.chkLunchFri.AutoSize = true;
            this.chkLunchFri.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkLunchFri.Location = new System.Drawing.Point(453, 229);
            this.chkLunchFri.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkLunchFri.Name = "chkLunchFri";
            this.chkLunchFri.Size = new System.Drawing.Size(20, 21);
            this.chkLunchFri.TabIndex = 56;
            this.chkLunchFri.TabStop = false;
            this.chkLunchFri.ToolTip = null;
            this.chkLunchFri.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkLunchFri.UseVisualStyleBackColor = true;
            this.chkLunchFri.CheckedChanged += new System.EventHandler(this.chkLunch_CheckedChanged);
            // 
            // chkLunchThur
            // 
            this.chkLunchThur.AutoSize = true;
            this.chkLunchThur.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkLunchThur.Location = new System.Drawing.Point(453, 193);
            this.chkLunchThur.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkLunchThur.Name = "chkLunchThur";
            this.chkLunchThur.Size = new System.Drawing.Size(20, 21);
            this.chkLunchThur.TabIndex = 52;
            this.chkLunchThur.TabStop = false;
            this.chkLunchThur.ToolTip = null;
            this.chkLunchThur.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkLunchThur.UseVisualStyleBackColor = true;
            this.chkLunchThur.CheckedChanged += new System.EventHandler(this.chkLunch_CheckedChanged);
            // 
            // chkLunchWed
            // 
            this.chkLunchWed.AutoSize = true;
            this.chkLunchWed.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkLunchWed.Location = new System.Drawing.Point(453, 157);
            this.chkLunchWed.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkLunchWed.Name = "chkLunchWed";
            this.chkLunchWed.Size = new System.Drawing.Size(20, 21);
            this.chkLunchWed.TabIndex = 48;
            this.chkLunchWed.TabStop = false;
            this.chkLunchWed.ToolTip = null;
            this.chkLunchWed.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkLunchWed.UseVisualStyleBackColor = true;
            this.chkLunchWed.CheckedChanged += new System.EventHandler(this.chkLunch_CheckedChanged);
            // 
            // chkLunchTue
            // 
            this.chkLunchTue.AutoSize = true;
            this.chkLunchTue.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkLunchTue.Location = new System.Drawing.Point(453, 121);
            this.chkLunchTue.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkLunchTue.Name = "chkLunchTue";
            this.chkLunchTue.Size = new System.Drawing.Size(20, 21);
            this.chkLunchTue.TabIndex = 44;
            this.chkLunchTue.TabStop = false;
            this.chkLunchTue.ToolTip = null;
            this.chkLunchTue.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkLunchTue.UseVisualStyleBackColor = true;
            this.chkLunchTue.CheckedChanged += new System.EventHandler(this.chkLunch_CheckedChanged);
            // 
            // chkLunchMon
            // 
            this.chkLunchMon.AutoSize = true;
            this.chkLunchMon.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkLunchMon.Location = new System.Drawing.Point(453, 85);
            this.chkLunchMon.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkLunchMon.Name = "chkLunchMon";
            this.chkLunchMon.Size = new System.Drawing.Size(20, 21);
            this.chkLunchMon.TabIndex = 40;
            this.chkLunchMon.TabStop = false;
            this.chkLunchMon.ToolTip = null;
            this.chkLunchMon.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkLunchMon.UseVisualStyleBackColor = true;
            this.chkLunchMon.CheckedChanged += new System.EventHandler(this.chkLunch_CheckedChanged);
            // 
            // chkSunApp
            // 
            this.chkSunApp.AutoSize = true;
            this.chkSunApp.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkSunApp.Location = new System.Drawing.Point(136, 301);
            this.chkSunApp.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkSunApp.Name = "chkSunApp";
            this.chkSunApp.Size = new System.Drawing.Size(20, 21);
            this.chkSunApp.TabIndex = 35;
            this.chkSunApp.TabStop = false;
            this.chkSunApp.ToolTip = null;
            this.chkSunApp.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkSunApp.UseVisualStyleBackColor = true;
            this.chkSunApp.CheckedChanged += new System.EventHandler(this.chkApp_CheckedChanged);
            // 
            // chkSatApp
            // 
            this.chkSatApp.AutoSize = true;
            this.chkSatApp.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkSatApp.Location = new System.Drawing.Point(136, 265);
            this.chkSatApp.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkSatApp.Name = "chkSatApp";
            this.chkSatApp.Size = new System.Drawing.Size(20, 21);
            this.chkSatApp.TabIndex = 31;
            this.chkSatApp.TabStop = false;
            this.chkSatApp.ToolTip = null;
            this.chkSatApp.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkSatApp.UseVisualStyleBackColor = true;
            this.chkSatApp.CheckedChanged += new System.EventHandler(this.chkApp_CheckedChanged);
            // 
            // chkFriApp
            // 
            this.chkFriApp.AutoSize = true;
            this.chkFriApp.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkFriApp.Location = new System.Drawing.Point(136, 229);
            this.chkFriApp.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkFriApp.Name = "chkFriApp";
            this.chkFriApp.Size = new System.Drawing.Size(20, 21);
            this.chkFriApp.TabIndex = 27;
            this.chkFriApp.TabStop = false;
            this.chkFriApp.ToolTip = null;
            this.chkFriApp.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkFriApp.UseVisualStyleBackColor = true;
            this.chkFriApp.CheckedChanged += new System.EventHandler(this.chkApp_CheckedChanged);
            // 
            // chkThurApp
            // 
            this.chkThurApp.AutoSize = true;
            this.chkThurApp.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkThurApp.Location = new System.Drawing.Point(136, 193);
            this.chkThurApp.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkThurApp.Name = "chkThurApp";
            this.chkThurApp.Size = new System.Drawing.Size(20, 21);
            this.chkThurApp.TabIndex = 23;
            this.chkThurApp.TabStop = false;
            this.chkThurApp.ToolTip = null;
            this.chkThurApp.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkThurApp.UseVisualStyleBackColor = true;
            this.chkThurApp.CheckedChanged += new System.EventHandler(this.chkApp_CheckedChanged);
            // 
            // chkWedApp
            // 
            this.chkWedApp.AutoSize = true;
            this.chkWedApp.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkWedApp.Location = new System.Drawing.Point(136, 157);
            this.chkWedApp.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkWedApp.Name = "chkWedApp";
            this.chkWedApp.Size = new System.Drawing.Size(20, 21);
            this.chkWedApp.TabIndex = 19;
            this.chkWedApp.TabStop = false;
            this.chkWedApp.ToolTip = null;
            this.chkWedApp.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkWedApp.UseVisualStyleBackColor = true;
            this.chkWedApp.CheckedChanged += new System.EventHandler(this.chkApp_CheckedChanged);
            // 
            // chkTueApp
            // 
            this.chkTueApp.AutoSize = true;
            this.chkTueApp.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkTueApp.Location = new System.Drawing.Point(136, 121);
            this.chkTueApp.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkTueApp.Name = "chkTueApp";
            this.chkTueApp.Size = new System.Drawing.Size(20, 21);
            this.chkTueApp.TabIndex = 15;
            this.chkTueApp.TabStop = false;
            this.chkTueApp.ToolTip = null;
            this.chkTueApp.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkTueApp.UseVisualStyleBackColor = true;
            this.chkTueApp.CheckedChanged += new System.EventHandler(this.chkApp_CheckedChanged);
            // 
            // chkMonApp
            // 
            this.chkMonApp.AutoSize = true;
            this.chkMonApp.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkMonApp.Location = new System.Drawing.Point(136, 85);
            this.chkMonApp.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkMonApp.Name = "chkMonApp";
            this.chkMonApp.Size = new System.Drawing.Size(20, 21);
            this.chkMonApp.TabIndex = 11;
            this.chkMonApp.TabStop = false;
            this.chkMonApp.ToolTip = null;
            this.chkMonApp.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkMonApp.UseVisualStyleBackColor = true;
            this.chkMonApp.CheckedChanged += new System.EventHandler(this.chkApp_CheckedChanged);
            // 
            // dteSunDinnerT
            // 
            this.dteSunDinnerT.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteSunDinnerT.Enabled = false;
            this.dteSunDinnerT.Location = new System.Drawing.Point(919, 299);
            this.dteSunDinnerT.Name = "dteSunDinnerT";
            this.dteSunDinnerT.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteSunDinnerT.Properties.Appearance.Options.UseFont = true;
            this.dteSunDinnerT.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteSunDinnerT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteSunDinnerT.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteSunDinnerT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteSunDinnerT.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteSunDinnerT.Size = new System.Drawing.Size(102, 26);
            this.dteSunDinnerT.TabIndex = 96;
            // 
            // dteSatDinnerT
            // 
            this.dteSatDinnerT.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteSatDinnerT.Enabled = false;
            this.dteSatDinnerT.Location = new System.Drawing.Point(919, 263);
            this.dteSatDinnerT.Name = "dteSatDinnerT";
            this.dteSatDinnerT.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteSatDinnerT.Properties.Appearance.Options.UseFont = true;
            this.dteSatDinnerT.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteSatDinnerT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteSatDinnerT.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteSatDinnerT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteSatDinnerT.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteSatDinnerT.Size = new System.Drawing.Size(102, 26);
            this.dteSatDinnerT.TabIndex = 92;
            // 
            // dteFriDinnerT
            // 
            this.dteFriDinnerT.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteFriDinnerT.Enabled = false;
            this.dteFriDinnerT.Location = new System.Drawing.Point(919, 227);
            this.dteFriDinnerT.Name = "dteFriDinnerT";
            this.dteFriDinnerT.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteFriDinnerT.Properties.Appearance.Options.UseFont = true;
            this.dteFriDinnerT.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteFriDinnerT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteFriDinnerT.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteFriDinnerT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteFriDinnerT.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteFriDinnerT.Size = new System.Drawing.Size(102, 26);
            this.dteFriDinnerT.TabIndex = 88;
            // 
            // dteThurDinnerT
            // 
            this.dteThurDinnerT.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteThurDinnerT.Enabled = false;
            this.dteThurDinnerT.Location = new System.Drawing.Point(919, 191);
            this.dteThurDinnerT.Name = "dteThurDinnerT";
            this.dteThurDinnerT.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteThurDinnerT.Properties.Appearance.Options.UseFont = true;
            this.dteThurDinnerT.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteThurDinnerT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteThurDinnerT.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteThurDinnerT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteThurDinnerT.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteThurDinnerT.Size = new System.Drawing.Size(102, 26);
            this.dteThurDinnerT.TabIndex = 84;
            // 
            // dteWedDinnerT
            // 
            this.dteWedDinnerT.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteWedDinnerT.Enabled = false;
            this.dteWedDinnerT.Location = new System.Drawing.Point(919, 155);
            this.dteWedDinnerT.Name = "dteWedDinnerT";
            this.dteWedDinnerT.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteWedDinnerT.Properties.Appearance.Options.UseFont = true;
            this.dteWedDinnerT.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteWedDinnerT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteWedDinnerT.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteWedDinnerT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteWedDinnerT.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteWedDinnerT.Size = new System.Drawing.Size(102, 26);
            this.dteWedDinnerT.TabIndex = 80;
            // 
            // dteTueDinnerT
            // 
            this.dteTueDinnerT.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteTueDinnerT.Enabled = false;
            this.dteTueDinnerT.Location = new System.Drawing.Point(919, 119);
            this.dteTueDinnerT.Name = "dteTueDinnerT";
            this.dteTueDinnerT.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteTueDinnerT.Properties.Appearance.Options.UseFont = true;
            this.dteTueDinnerT.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteTueDinnerT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteTueDinnerT.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteTueDinnerT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteTueDinnerT.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteTueDinnerT.Size = new System.Drawing.Size(102, 26);
            this.dteTueDinnerT.TabIndex = 76;
            // 
            // dteMonDinnerT
            // 
            this.dteMonDinnerT.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteMonDinnerT.Enabled = false;
            this.dteMonDinnerT.Location = new System.Drawing.Point(919, 83);
            this.dteMonDinnerT.Name = "dteMonDinnerT";
            this.dteMonDinnerT.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteMonDinnerT.Properties.Appearance.Options.UseFont = true;
            this.dteMonDinnerT.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteMonDinnerT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteMonDinnerT.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteMonDinnerT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteMonDinnerT.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteMonDinnerT.Size = new System.Drawing.Size(102, 26);
            this.dteMonDinnerT.TabIndex = 72;
            // 
            // dteSunLunchT
            // 
            this.dteSunLunchT.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteSunLunchT.Enabled = false;
            this.dteSunLunchT.Location = new System.Drawing.Point(602, 299);
            this.dteSunLunchT.Name = "dteSunLunchT";
            this.dteSunLunchT.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteSunLunchT.Properties.Appearance.Options.UseFont = true;
            this.dteSunLunchT.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteSunLunchT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteSunLunchT.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteSunLunchT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteSunLunchT.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteSunLunchT.Size = new System.Drawing.Size(102, 26);
            this.dteSunLunchT.TabIndex = 67;
            // 
            // dteSatLunchT
            // 
            this.dteSatLunchT.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteSatLunchT.Enabled = false;
            this.dteSatLunchT.Location = new System.Drawing.Point(602, 263);
            this.dteSatLunchT.Name = "dteSatLunchT";
            this.dteSatLunchT.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteSatLunchT.Properties.Appearance.Options.UseFont = true;
            this.dteSatLunchT.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteSatLunchT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteSatLunchT.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteSatLunchT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteSatLunchT.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteSatLunchT.Size = new System.Drawing.Size(102, 26);
            this.dteSatLunchT.TabIndex = 63;
            // 
            // dteFriLunchT
            // 
            this.dteFriLunchT.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteFriLunchT.Enabled = false;
            this.dteFriLunchT.Location = new System.Drawing.Point(602, 227);
            this.dteFriLunchT.Name = "dteFriLunchT";
            this.dteFriLunchT.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteFriLunchT.Properties.Appearance.Options.UseFont = true;
            this.dteFriLunchT.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteFriLunchT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteFriLunchT.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteFriLunchT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteFriLunchT.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteFriLunchT.Size = new System.Drawing.Size(102, 26);
            this.dteFriLunchT.TabIndex = 59;
            // 
            // dteThurLunchT
            // 
            this.dteThurLunchT.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteThurLunchT.Enabled = false;
            this.dteThurLunchT.Location = new System.Drawing.Point(602, 191);
            this.dteThurLunchT.Name = "dteThurLunchT";
            this.dteThurLunchT.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteThurLunchT.Properties.Appearance.Options.UseFont = true;
            this.dteThurLunchT.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteThurLunchT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteThurLunchT.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteThurLunchT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteThurLunchT.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteThurLunchT.Size = new System.Drawing.Size(102, 26);
            this.dteThurLunchT.TabIndex = 55;
            // 
            // dteWedLunchT
            // 
            this.dteWedLunchT.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteWedLunchT.Enabled = false;
            this.dteWedLunchT.Location = new System.Drawing.Point(602, 155);
            this.dteWedLunchT.Name = "dteWedLunchT";
            this.dteWedLunchT.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteWedLunchT.Properties.Appearance.Options.UseFont = true;
            this.dteWedLunchT.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteWedLunchT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteWedLunchT.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteWedLunchT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteWedLunchT.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteWedLunchT.Size = new System.Drawing.Size(102, 26);
            this.dteWedLunchT.TabIndex = 51;
            // 
            // dteTueLunchT
            // 
            this.dteTueLunchT.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteTueLunchT.Enabled = false;
            this.dteTueLunchT.Location = new System.Drawing.Point(602, 119);
            this.dteTueLunchT.Name = "dteTueLunchT";
            this.dteTueLunchT.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteTueLunchT.Properties.Appearance.Options.UseFont = true;
            this.dteTueLunchT.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteTueLunchT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteTueLunchT.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteTueLunchT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteTueLunchT.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteTueLunchT.Size = new System.Drawing.Size(102, 26);
            this.dteTueLunchT.TabIndex = 47;
            // 
            // dteMonLunchT
            // 
            this.dteMonLunchT.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteMonLunchT.Enabled = false;
            this.dteMonLunchT.Location = new System.Drawing.Point(602, 83);
            this.dteMonLunchT.Name = "dteMonLunchT";
            this.dteMonLunchT.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteMonLunchT.Properties.Appearance.Options.UseFont = true;
            this.dteMonLunchT.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteMonLunchT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteMonLunchT.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteMonLunchT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteMonLunchT.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteMonLunchT.Size = new System.Drawing.Size(102, 26);
            this.dteMonLunchT.TabIndex = 43;
            // 
            // dteSunEnd
            // 
            this.dteSunEnd.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteSunEnd.Enabled = false;
            this.dteSunEnd.Location = new System.Drawing.Point(285, 299);
            this.dteSunEnd.Name = "dteSunEnd";
            this.dteSunEnd.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteSunEnd.Properties.Appearance.Options.UseFont = true;
            this.dteSunEnd.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteSunEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteSunEnd.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteSunEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteSunEnd.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteSunEnd.Size = new System.Drawing.Size(102, 26);
            this.dteSunEnd.TabIndex = 38;
            // 
            // dteSatEnd
            // 
            this.dteSatEnd.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteSatEnd.Enabled = false;
            this.dteSatEnd.Location = new System.Drawing.Point(285, 263);
            this.dteSatEnd.Name = "dteSatEnd";
            this.dteSatEnd.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteSatEnd.Properties.Appearance.Options.UseFont = true;
            this.dteSatEnd.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteSatEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteSatEnd.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteSatEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteSatEnd.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteSatEnd.Size = new System.Drawing.Size(102, 26);
            this.dteSatEnd.TabIndex = 34;
            // 
            // dteFriEnd
            // 
            this.dteFriEnd.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteFriEnd.Enabled = false;
            this.dteFriEnd.Location = new System.Drawing.Point(285, 227);
            this.dteFriEnd.Name = "dteFriEnd";
            this.dteFriEnd.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteFriEnd.Properties.Appearance.Options.UseFont = true;
            this.dteFriEnd.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteFriEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteFriEnd.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteFriEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteFriEnd.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteFriEnd.Size = new System.Drawing.Size(102, 26);
            this.dteFriEnd.TabIndex = 30;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(904, 302);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(11, 20);
            this.labelControl43.TabIndex = 95;
            this.labelControl43.Text = "~";
            // 
            // dteThurEnd
            // 
            this.dteThurEnd.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteThurEnd.Enabled = false;
            this.dteThurEnd.Location = new System.Drawing.Point(285, 191);
            this.dteThurEnd.Name = "dteThurEnd";
            this.dteThurEnd.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteThurEnd.Properties.Appearance.Options.UseFont = true;
            this.dteThurEnd.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteThurEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteThurEnd.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteThurEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteThurEnd.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteThurEnd.Size = new System.Drawing.Size(102, 26);
            this.dteThurEnd.TabIndex = 26;
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(904, 266);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(11, 20);
            this.labelControl39.TabIndex = 91;
            this.labelControl39.Text = "~";
            // 
            // dteWedEnd
            // 
            this.dteWedEnd.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteWedEnd.Enabled = false;
            this.dteWedEnd.Location = new System.Drawing.Point(285, 155);
            this.dteWedEnd.Name = "dteWedEnd";
            this.dteWedEnd.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteWedEnd.Properties.Appearance.Options.UseFont = true;
            this.dteWedEnd.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteWedEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteWedEnd.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteWedEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteWedEnd.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteWedEnd.Size = new System.Drawing.Size(102, 26);
            this.dteWedEnd.TabIndex = 22;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(904, 230);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(11, 20);
            this.labelControl35.TabIndex = 87;
            this.labelControl35.Text = "~";
            // 
            // dteTueEnd
            // 
            this.dteTueEnd.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteTueEnd.Enabled = false;
            this.dteTueEnd.Location = new System.Drawing.Point(285, 119);
            this.dteTueEnd.Name = "dteTueEnd";
            this.dteTueEnd.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteTueEnd.Properties.Appearance.Options.UseFont = true;
            this.dteTueEnd.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteTueEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteTueEnd.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteTueEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteTueEnd.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteTueEnd.Size = new System.Drawing.Size(102, 26);
            this.dteTueEnd.TabIndex = 18;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(904, 194);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(11, 20);
            this.labelControl31.TabIndex = 83;
            this.labelControl31.Text = "~";
            // 
            // dteMonEnd
            // 
            this.dteMonEnd.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteMonEnd.Enabled = false;
            this.dteMonEnd.Location = new System.Drawing.Point(285, 83);
            this.dteMonEnd.Name = "dteMonEnd";
            this.dteMonEnd.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteMonEnd.Properties.Appearance.Options.UseFont = true;
            this.dteMonEnd.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteMonEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteMonEnd.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteMonEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteMonEnd.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteMonEnd.Size = new System.Drawing.Size(102, 26);
            this.dteMonEnd.TabIndex = 14;
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(587, 302);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(11, 20);
            this.labelControl42.TabIndex = 66;
            this.labelControl42.Text = "~";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(904, 158);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(11, 20);
            this.labelControl27.TabIndex = 79;
            this.labelControl27.Text = "~";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(587, 266);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(11, 20);
            this.labelControl38.TabIndex = 62;
            this.labelControl38.Text = "~";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(12, 14);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(150, 20);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "예약시간설정 (요일별)";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(587, 230);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(11, 20);
            this.labelControl34.TabIndex = 58;
            this.labelControl34.Text = "~";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(904, 122);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(11, 20);
            this.labelControl23.TabIndex = 75;
            this.labelControl23.Text = "~";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(587, 194);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(11, 20);
            this.labelControl30.TabIndex = 54;
            this.labelControl30.Text = "~";
            // 
            // dteSunDinnerF
            // 
            this.dteSunDinnerF.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteSunDinnerF.Enabled = false;
            this.dteSunDinnerF.Location = new System.Drawing.Point(796, 299);
            this.dteSunDinnerF.Name = "dteSunDinnerF";
            this.dteSunDinnerF.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteSunDinnerF.Properties.Appearance.Options.UseFont = true;
            this.dteSunDinnerF.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteSunDinnerF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteSunDinnerF.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteSunDinnerF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteSunDinnerF.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteSunDinnerF.Size = new System.Drawing.Size(102, 26);
            this.dteSunDinnerF.TabIndex = 94;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(877, 51);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 20);
            this.labelControl17.TabIndex = 68;
            this.labelControl17.Text = "저녁시간";
            // 
            // dteSatDinnerF
            // 
            this.dteSatDinnerF.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteSatDinnerF.Enabled = false;
            this.dteSatDinnerF.Location = new System.Drawing.Point(796, 263);
            this.dteSatDinnerF.Name = "dteSatDinnerF";
            this.dteSatDinnerF.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteSatDinnerF.Properties.Appearance.Options.UseFont = true;
            this.dteSatDinnerF.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteSatDinnerF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteSatDinnerF.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteSatDinnerF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteSatDinnerF.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteSatDinnerF.Size = new System.Drawing.Size(102, 26);
            this.dteSatDinnerF.TabIndex = 90;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(587, 158);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(11, 20);
            this.labelControl26.TabIndex = 50;
            this.labelControl26.Text = "~";
            // 
            // dteFriDinnerF
            // 
            this.dteFriDinnerF.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteFriDinnerF.Enabled = false;
            this.dteFriDinnerF.Location = new System.Drawing.Point(796, 227);
            this.dteFriDinnerF.Name = "dteFriDinnerF";
            this.dteFriDinnerF.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteFriDinnerF.Properties.Appearance.Options.UseFont = true;
            this.dteFriDinnerF.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteFriDinnerF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteFriDinnerF.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteFriDinnerF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteFriDinnerF.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteFriDinnerF.Size = new System.Drawing.Size(102, 26);
            this.dteFriDinnerF.TabIndex = 86;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(904, 86);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(11, 20);
            this.labelControl16.TabIndex = 71;
            this.labelControl16.Text = "~";
            // 
            // dteThurDinnerF
            // 
            this.dteThurDinnerF.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteThurDinnerF.Enabled = false;
            this.dteThurDinnerF.Location = new System.Drawing.Point(796, 191);
            this.dteThurDinnerF.Name = "dteThurDinnerF";
            this.dteThurDinnerF.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteThurDinnerF.Properties.Appearance.Options.UseFont = true;
            this.dteThurDinnerF.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteThurDinnerF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteThurDinnerF.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteThurDinnerF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteThurDinnerF.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteThurDinnerF.Size = new System.Drawing.Size(102, 26);
            this.dteThurDinnerF.TabIndex = 82;
            // 
            // labelControl41
            // 
            this.labelControl41.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl41.Appearance.Options.UseFont = true;
            this.labelControl41.Location = new System.Drawing.Point(20, 302);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(15, 20);
            this.labelControl41.TabIndex = 9;
            this.labelControl41.Text = "일";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(587, 122);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(11, 20);
            this.labelControl22.TabIndex = 46;
            this.labelControl22.Text = "~";
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl37.Appearance.Options.UseFont = true;
            this.labelControl37.Location = new System.Drawing.Point(20, 266);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(15, 20);
            this.labelControl37.TabIndex = 8;
            this.labelControl37.Text = "토";
            // 
            // dteWedDinnerF
            // 
            this.dteWedDinnerF.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteWedDinnerF.Enabled = false;
            this.dteWedDinnerF.Location = new System.Drawing.Point(796, 155);
            this.dteWedDinnerF.Name = "dteWedDinnerF";
            this.dteWedDinnerF.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteWedDinnerF.Properties.Appearance.Options.UseFont = true;
            this.dteWedDinnerF.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteWedDinnerF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteWedDinnerF.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteWedDinnerF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteWedDinnerF.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteWedDinnerF.Size = new System.Drawing.Size(102, 26);
            this.dteWedDinnerF.TabIndex = 78;
            // 
            // labelControl33
            // 
            this.labelControl33.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl33.Appearance.Options.UseFont = true;
            this.labelControl33.Location = new System.Drawing.Point(20, 230);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(15, 20);
            this.labelControl33.TabIndex = 7;
            this.labelControl33.Text = "금";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(560, 51);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 20);
            this.labelControl15.TabIndex = 39;
            this.labelControl15.Text = "점심시간";
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl29.Appearance.Options.UseFont = true;
            this.labelControl29.Location = new System.Drawing.Point(20, 194);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(15, 20);
            this.labelControl29.TabIndex = 6;
            this.labelControl29.Text = "목";
            // 
            // dteTueDinnerF
            // 
            this.dteTueDinnerF.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteTueDinnerF.Enabled = false;
            this.dteTueDinnerF.Location = new System.Drawing.Point(796, 119);
            this.dteTueDinnerF.Name = "dteTueDinnerF";
            this.dteTueDinnerF.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteTueDinnerF.Properties.Appearance.Options.UseFont = true;
            this.dteTueDinnerF.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteTueDinnerF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteTueDinnerF.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteTueDinnerF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteTueDinnerF.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteTueDinnerF.Size = new System.Drawing.Size(102, 26);
            this.dteTueDinnerF.TabIndex = 74;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Location = new System.Drawing.Point(20, 158);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(15, 20);
            this.labelControl25.TabIndex = 5;
            this.labelControl25.Text = "수";
            // 
            // dteSunLunchF
            // 
            this.dteSunLunchF.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteSunLunchF.Enabled = false;
            this.dteSunLunchF.Location = new System.Drawing.Point(479, 299);
            this.dteSunLunchF.Name = "dteSunLunchF";
            this.dteSunLunchF.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteSunLunchF.Properties.Appearance.Options.UseFont = true;
            this.dteSunLunchF.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteSunLunchF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteSunLunchF.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteSunLunchF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteSunLunchF.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteSunLunchF.Size = new System.Drawing.Size(102, 26);
            this.dteSunLunchF.TabIndex = 65;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(587, 86);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(11, 20);
            this.labelControl14.TabIndex = 42;
            this.labelControl14.Text = "~";
            // 
            // dteSatLunchF
            // 
            this.dteSatLunchF.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteSatLunchF.Enabled = false;
            this.dteSatLunchF.Location = new System.Drawing.Point(479, 263);
            this.dteSatLunchF.Name = "dteSatLunchF";
            this.dteSatLunchF.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteSatLunchF.Properties.Appearance.Options.UseFont = true;
            this.dteSatLunchF.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteSatLunchF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteSatLunchF.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteSatLunchF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteSatLunchF.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteSatLunchF.Size = new System.Drawing.Size(102, 26);
            this.dteSatLunchF.TabIndex = 61;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new System.Drawing.Point(20, 122);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(15, 20);
            this.labelControl21.TabIndex = 4;
            this.labelControl21.Text = "화";
            // 
            // dteFriLunchF
            // 
            this.dteFriLunchF.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteFriLunchF.Enabled = false;
            this.dteFriLunchF.Location = new System.Drawing.Point(479, 227);
            this.dteFriLunchF.Name = "dteFriLunchF";
            this.dteFriLunchF.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteFriLunchF.Properties.Appearance.Options.UseFont = true;
            this.dteFriLunchF.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteFriLunchF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteFriLunchF.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteFriLunchF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteFriLunchF.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteFriLunchF.Size = new System.Drawing.Size(102, 26);
            this.dteFriLunchF.TabIndex = 57;
            // 
            // dteMonDinnerF
            // 
            this.dteMonDinnerF.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteMonDinnerF.Enabled = false;
            this.dteMonDinnerF.Location = new System.Drawing.Point(796, 83);
            this.dteMonDinnerF.Name = "dteMonDinnerF";
            this.dteMonDinnerF.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteMonDinnerF.Properties.Appearance.Options.UseFont = true;
            this.dteMonDinnerF.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteMonDinnerF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteMonDinnerF.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteMonDinnerF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteMonDinnerF.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteMonDinnerF.Size = new System.Drawing.Size(102, 26);
            this.dteMonDinnerF.TabIndex = 70;
            // 
            // dteThurLunchF
            // 
            this.dteThurLunchF.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteThurLunchF.Enabled = false;
            this.dteThurLunchF.Location = new System.Drawing.Point(479, 191);
            this.dteThurLunchF.Name = "dteThurLunchF";
            this.dteThurLunchF.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteThurLunchF.Properties.Appearance.Options.UseFont = true;
            this.dteThurLunchF.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteThurLunchF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteThurLunchF.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteThurLunchF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteThurLunchF.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteThurLunchF.Size = new System.Drawing.Size(102, 26);
            this.dteThurLunchF.TabIndex = 53;
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(270, 302);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(11, 20);
            this.labelControl40.TabIndex = 37;
            this.labelControl40.Text = "~";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(20, 86);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(15, 20);
            this.labelControl19.TabIndex = 3;
            this.labelControl19.Text = "월";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(270, 266);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(11, 20);
            this.labelControl36.TabIndex = 33;
            this.labelControl36.Text = "~";
            // 
            // dteWedLunchF
            // 
            this.dteWedLunchF.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteWedLunchF.Enabled = false;
            this.dteWedLunchF.Location = new System.Drawing.Point(479, 155);
            this.dteWedLunchF.Name = "dteWedLunchF";
            this.dteWedLunchF.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteWedLunchF.Properties.Appearance.Options.UseFont = true;
            this.dteWedLunchF.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteWedLunchF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteWedLunchF.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteWedLunchF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteWedLunchF.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteWedLunchF.Size = new System.Drawing.Size(102, 26);
            this.dteWedLunchF.TabIndex = 49;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(270, 230);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(11, 20);
            this.labelControl32.TabIndex = 29;
            this.labelControl32.Text = "~";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new System.Drawing.Point(50, 51);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(30, 20);
            this.labelControl18.TabIndex = 1;
            this.labelControl18.Text = "휴진";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(270, 194);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(11, 20);
            this.labelControl28.TabIndex = 25;
            this.labelControl28.Text = "~";
            // 
            // dteSunStart
            // 
            this.dteSunStart.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteSunStart.Enabled = false;
            this.dteSunStart.Location = new System.Drawing.Point(162, 299);
            this.dteSunStart.Name = "dteSunStart";
            this.dteSunStart.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteSunStart.Properties.Appearance.Options.UseFont = true;
            this.dteSunStart.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteSunStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteSunStart.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteSunStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteSunStart.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteSunStart.Size = new System.Drawing.Size(102, 26);
            this.dteSunStart.TabIndex = 36;
            // 
            // dteTueLunchF
            // 
            this.dteTueLunchF.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteTueLunchF.Enabled = false;
            this.dteTueLunchF.Location = new System.Drawing.Point(479, 119);
            this.dteTueLunchF.Name = "dteTueLunchF";
            this.dteTueLunchF.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteTueLunchF.Properties.Appearance.Options.UseFont = true;
            this.dteTueLunchF.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteTueLunchF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteTueLunchF.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteTueLunchF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteTueLunchF.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteTueLunchF.Size = new System.Drawing.Size(102, 26);
            this.dteTueLunchF.TabIndex = 45;
            // 
            // dteSatStart
            // 
            this.dteSatStart.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteSatStart.Enabled = false;
            this.dteSatStart.Location = new System.Drawing.Point(162, 263);
            this.dteSatStart.Name = "dteSatStart";
            this.dteSatStart.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteSatStart.Properties.Appearance.Options.UseFont = true;
            this.dteSatStart.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteSatStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteSatStart.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteSatStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteSatStart.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteSatStart.Size = new System.Drawing.Size(102, 26);
            this.dteSatStart.TabIndex = 32;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(270, 158);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(11, 20);
            this.labelControl24.TabIndex = 21;
            this.labelControl24.Text = "~";
            // 
            // dteFriStart
            // 
            this.dteFriStart.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteFriStart.Enabled = false;
            this.dteFriStart.Location = new System.Drawing.Point(162, 227);
            this.dteFriStart.Name = "dteFriStart";
            this.dteFriStart.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteFriStart.Properties.Appearance.Options.UseFont = true;
            this.dteFriStart.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteFriStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteFriStart.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteFriStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteFriStart.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteFriStart.Size = new System.Drawing.Size(102, 26);
            this.dteFriStart.TabIndex = 28;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(243, 51);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 20);
            this.labelControl12.TabIndex = 10;
            this.labelControl12.Text = "예약시간";
            // 
            // dteThurStart
            // 
            this.dteThurStart.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteThurStart.Enabled = false;
            this.dteThurStart.Location = new System.Drawing.Point(162, 191);
            this.dteThurStart.Name = "dteThurStart";
            this.dteThurStart.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteThurStart.Properties.Appearance.Options.UseFont = true;
            this.dteThurStart.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteThurStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteThurStart.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteThurStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteThurStart.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteThurStart.Size = new System.Drawing.Size(102, 26);
            this.dteThurStart.TabIndex = 24;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(270, 122);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(11, 20);
            this.labelControl20.TabIndex = 17;
            this.labelControl20.Text = "~";
            // 
            // dteWedStart
            // 
            this.dteWedStart.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteWedStart.Enabled = false;
            this.dteWedStart.Location = new System.Drawing.Point(162, 155);
            this.dteWedStart.Name = "dteWedStart";
            this.dteWedStart.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteWedStart.Properties.Appearance.Options.UseFont = true;
            this.dteWedStart.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteWedStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteWedStart.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteWedStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteWedStart.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteWedStart.Size = new System.Drawing.Size(102, 26);
            this.dteWedStart.TabIndex = 20;
            // 
            // dteMonLunchF
            // 
            this.dteMonLunchF.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteMonLunchF.Enabled = false;
            this.dteMonLunchF.Location = new System.Drawing.Point(479, 83);
            this.dteMonLunchF.Name = "dteMonLunchF";
            this.dteMonLunchF.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteMonLunchF.Properties.Appearance.Options.UseFont = true;
            this.dteMonLunchF.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteMonLunchF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteMonLunchF.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteMonLunchF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteMonLunchF.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteMonLunchF.Size = new System.Drawing.Size(102, 26);
            this.dteMonLunchF.TabIndex = 41;
            // 
            // dteTueStart
            // 
            this.dteTueStart.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteTueStart.Enabled = false;
            this.dteTueStart.Location = new System.Drawing.Point(162, 119);
            this.dteTueStart.Name = "dteTueStart";
            this.dteTueStart.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteTueStart.Properties.Appearance.Options.UseFont = true;
            this.dteTueStart.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteTueStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteTueStart.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteTueStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteTueStart.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteTueStart.Size = new System.Drawing.Size(102, 26);
            this.dteTueStart.TabIndex = 16;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(270, 86);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(11, 20);
            this.labelControl13.TabIndex = 13;
            this.labelControl13.Text = "~";
            // 
            // dteMonStart
            // 
            this.dteMonStart.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteMonStart.Enabled = false;
            this.dteMonStart.Location = new System.Drawing.Point(162, 83);
            this.dteMonStart.Name = "dteMonStart";
            this.dteMonStart.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteMonStart.Properties.Appearance.Options.UseFont = true;
            this.dteMonStart.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteMonStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteMonStart.Properties.CalendarTimeProperties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteMonStart.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteMonStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteMonStart.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteMonStart.Properties.MaxValue = new System.DateTime(9999, 12, 31, 23, 59, 0, 0);
            this.dteMonStart.Size = new System.Drawing.Size(102, 26);
            this.dteMonStart.TabIndex = 12;
            // 
            // plTreat
            // 
            this.plTreat.Controls.Add(this.rdoT_60);
            this.plTreat.Controls.Add(this.labelControl3);
            this.plTreat.Controls.Add(this.rdoT_15);
            this.plTreat.Controls.Add(this.rdoT_30);
            this.plTreat.Controls.Add(this.rdoT_10);
            this.plTreat.Controls.Add(this.rdoT_5);
            this.plTreat.Controls.Add(this.rdoT_20);
            this.plTreat.Controls.Add(this.labelControl45);
            this.plTreat.Dock = System.Windows.Forms.DockStyle.Top;
            this.plTreat.Location = new System.Drawing.Point(0, 94);
            this.plTreat.Name = "plTreat";
            this.plTreat.Size = new System.Drawing.Size(1071, 47);
            this.plTreat.TabIndex = 2;
            // 
            // rdoT_60
            // 
            this.rdoT_60.AutoSize = true;
            this.rdoT_60.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoT_60.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoT_60.Location = new System.Drawing.Point(533, 12);
            this.rdoT_60.MinimumSize = new System.Drawing.Size(0, 23);
            this.rdoT_60.Name = "rdoT_60";
            this.rdoT_60.Size = new System.Drawing.Size(55, 24);
            this.rdoT_60.TabIndex = 6;
            this.rdoT_60.Text = "60분";
            this.rdoT_60.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoT_60.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoT_60.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoT_60.UseVisualStyleBackColor = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(12, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(90, 20);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "진료시간단위";
            // 
            // rdoT_15
            // 
            this.rdoT_15.AutoSize = true;
            this.rdoT_15.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoT_15.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoT_15.Location = new System.Drawing.Point(305, 12);
            this.rdoT_15.MinimumSize = new System.Drawing.Size(0, 23);
            this.rdoT_15.Name = "rdoT_15";
            this.rdoT_15.Size = new System.Drawing.Size(55, 24);
            this.rdoT_15.TabIndex = 3;
            this.rdoT_15.Text = "15분";
            this.rdoT_15.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoT_15.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoT_15.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoT_15.UseVisualStyleBackColor = true;
            // 
            // rdoT_30
            // 
            this.rdoT_30.AutoSize = true;
            this.rdoT_30.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoT_30.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoT_30.Location = new System.Drawing.Point(457, 12);
            this.rdoT_30.MinimumSize = new System.Drawing.Size(0, 23);
            this.rdoT_30.Name = "rdoT_30";
            this.rdoT_30.Size = new System.Drawing.Size(55, 24);
            this.rdoT_30.TabIndex = 5;
            this.rdoT_30.Text = "30분";
            this.rdoT_30.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoT_30.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoT_30.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoT_30.UseVisualStyleBackColor = true;
            // 
            // rdoT_10
            // 
            this.rdoT_10.AutoSize = true;
            this.rdoT_10.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoT_10.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoT_10.Location = new System.Drawing.Point(229, 12);
            this.rdoT_10.MinimumSize = new System.Drawing.Size(0, 23);
            this.rdoT_10.Name = "rdoT_10";
            this.rdoT_10.Size = new System.Drawing.Size(55, 24);
            this.rdoT_10.TabIndex = 2;
            this.rdoT_10.Text = "10분";
            this.rdoT_10.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoT_10.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoT_10.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoT_10.UseVisualStyleBackColor = true;
            // 
            // rdoT_5
            // 
            this.rdoT_5.AutoSize = true;
            this.rdoT_5.Checked = true;
            this.rdoT_5.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoT_5.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoT_5.Location = new System.Drawing.Point(162, 12);
            this.rdoT_5.MinimumSize = new System.Drawing.Size(0, 23);
            this.rdoT_5.Name = "rdoT_5";
            this.rdoT_5.Size = new System.Drawing.Size(47, 24);
            this.rdoT_5.TabIndex = 1;
            this.rdoT_5.TabStop = true;
            this.rdoT_5.Text = "5분";
            this.rdoT_5.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoT_5.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoT_5.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoT_5.UseVisualStyleBackColor = true;
            // 
            // rdoT_20
            // 
            this.rdoT_20.AutoSize = true;
            this.rdoT_20.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoT_20.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoT_20.Location = new System.Drawing.Point(381, 12);
            this.rdoT_20.MinimumSize = new System.Drawing.Size(0, 23);
            this.rdoT_20.Name = "rdoT_20";
            this.rdoT_20.Size = new System.Drawing.Size(55, 24);
            this.rdoT_20.TabIndex = 4;
            this.rdoT_20.Text = "20분";
            this.rdoT_20.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoT_20.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoT_20.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoT_20.UseVisualStyleBackColor = true;
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.labelControl45.Appearance.ForeColor = System.Drawing.Color.Silver;
            this.labelControl45.Appearance.Options.UseFont = true;
            this.labelControl45.Appearance.Options.UseForeColor = true;
            this.labelControl45.Location = new System.Drawing.Point(808, 5);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(255, 15);
            this.labelControl45.TabIndex = 7;
            this.labelControl45.Text = "환자를 예약할 때 진료 시간 단위를 설정합니다.";
            // 
            // plAppSetting
            // 
            this.plAppSetting.Controls.Add(this.dteDinnerT);
            this.plAppSetting.Controls.Add(this.dteLunchT);
            this.plAppSetting.Controls.Add(this.dteEnd);
            this.plAppSetting.Controls.Add(this.dteDinnerF);
            this.plAppSetting.Controls.Add(this.dteLunchF);
            this.plAppSetting.Controls.Add(this.dteStart);
            this.plAppSetting.Controls.Add(this.labelControl11);
            this.plAppSetting.Controls.Add(this.labelControl9);
            this.plAppSetting.Controls.Add(this.labelControl7);
            this.plAppSetting.Controls.Add(this.labelControl10);
            this.plAppSetting.Controls.Add(this.labelControl8);
            this.plAppSetting.Controls.Add(this.labelControl6);
            this.plAppSetting.Controls.Add(this.labelControl4);
            this.plAppSetting.Controls.Add(this.chkDinner);
            this.plAppSetting.Controls.Add(this.chkLunch);
            this.plAppSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.plAppSetting.Location = new System.Drawing.Point(0, 141);
            this.plAppSetting.Name = "plAppSetting";
            this.plAppSetting.Size = new System.Drawing.Size(1071, 84);
            this.plAppSetting.TabIndex = 3;
            // 
            // dteDinnerT
            // 
            this.dteDinnerT.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteDinnerT.Enabled = false;
            this.dteDinnerT.Location = new System.Drawing.Point(877, 44);
            this.dteDinnerT.Name = "dteDinnerT";
            this.dteDinnerT.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteDinnerT.Properties.Appearance.Options.UseFont = true;
            this.dteDinnerT.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteDinnerT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteDinnerT.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteDinnerT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteDinnerT.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteDinnerT.Size = new System.Drawing.Size(102, 26);
            this.dteDinnerT.TabIndex = 14;
            // 
            // dteLunchT
            // 
            this.dteLunchT.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteLunchT.Enabled = false;
            this.dteLunchT.Location = new System.Drawing.Point(576, 44);
            this.dteLunchT.Name = "dteLunchT";
            this.dteLunchT.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteLunchT.Properties.Appearance.Options.UseFont = true;
            this.dteLunchT.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteLunchT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteLunchT.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteLunchT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteLunchT.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteLunchT.Size = new System.Drawing.Size(102, 26);
            this.dteLunchT.TabIndex = 9;
            // 
            // dteEnd
            // 
            this.dteEnd.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteEnd.Location = new System.Drawing.Point(286, 44);
            this.dteEnd.Name = "dteEnd";
            this.dteEnd.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteEnd.Properties.Appearance.Options.UseFont = true;
            this.dteEnd.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteEnd.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteEnd.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteEnd.Size = new System.Drawing.Size(102, 26);
            this.dteEnd.TabIndex = 4;
            // 
            // dteDinnerF
            // 
            this.dteDinnerF.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteDinnerF.Enabled = false;
            this.dteDinnerF.Location = new System.Drawing.Point(753, 44);
            this.dteDinnerF.Name = "dteDinnerF";
            this.dteDinnerF.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteDinnerF.Properties.Appearance.Options.UseFont = true;
            this.dteDinnerF.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteDinnerF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteDinnerF.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteDinnerF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteDinnerF.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteDinnerF.Size = new System.Drawing.Size(102, 26);
            this.dteDinnerF.TabIndex = 12;
            // 
            // dteLunchF
            // 
            this.dteLunchF.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteLunchF.Enabled = false;
            this.dteLunchF.Location = new System.Drawing.Point(452, 44);
            this.dteLunchF.Name = "dteLunchF";
            this.dteLunchF.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteLunchF.Properties.Appearance.Options.UseFont = true;
            this.dteLunchF.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteLunchF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteLunchF.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteLunchF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteLunchF.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteLunchF.Size = new System.Drawing.Size(102, 26);
            this.dteLunchF.TabIndex = 7;
            // 
            // dteStart
            // 
            this.dteStart.EditValue = new System.DateTime(2023, 10, 27, 0, 0, 0, 0);
            this.dteStart.Location = new System.Drawing.Point(162, 44);
            this.dteStart.Name = "dteStart";
            this.dteStart.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteStart.Properties.Appearance.Options.UseFont = true;
            this.dteStart.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.dteStart.Properties.DisplayFormat.FormatString = "tt hh:mm";
            this.dteStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteStart.Properties.MaskSettings.Set("mask", "tt hh:mm");
            this.dteStart.Size = new System.Drawing.Size(102, 26);
            this.dteStart.TabIndex = 2;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(861, 47);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(11, 20);
            this.labelControl11.TabIndex = 13;
            this.labelControl11.Text = "~";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(560, 47);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(11, 20);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "~";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(270, 47);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(11, 20);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Text = "~";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(837, 12);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 20);
            this.labelControl10.TabIndex = 11;
            this.labelControl10.Text = "저녁시간";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(536, 12);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 20);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "점심시간";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(246, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 20);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "예약시간";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(12, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(90, 20);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "예약시간설정";
            // 
            // chkDinner
            // 
            this.chkDinner.AutoSize = true;
            this.chkDinner.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkDinner.Location = new System.Drawing.Point(811, 11);
            this.chkDinner.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkDinner.Name = "chkDinner";
            this.chkDinner.Size = new System.Drawing.Size(20, 21);
            this.chkDinner.TabIndex = 10;
            this.chkDinner.TabStop = false;
            this.chkDinner.ToolTip = null;
            this.chkDinner.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkDinner.UseVisualStyleBackColor = true;
            this.chkDinner.CheckedChanged += new System.EventHandler(this.chkDinner_CheckedChanged);
            // 
            // chkLunch
            // 
            this.chkLunch.AutoSize = true;
            this.chkLunch.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkLunch.Location = new System.Drawing.Point(510, 11);
            this.chkLunch.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkLunch.Name = "chkLunch";
            this.chkLunch.Size = new System.Drawing.Size(20, 21);
            this.chkLunch.TabIndex = 5;
            this.chkLunch.TabStop = false;
            this.chkLunch.ToolTip = null;
            this.chkLunch.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkLunch.UseVisualStyleBackColor = true;
            this.chkLunch.CheckedChanged += new System.EventHandler(this.chkLunch_CheckedChanged);
            // 
            // pnlButton
            // 
            this.pnlButton.BackColor = System.Drawing.Color.White;
            this.pnlButton.Controls.Add(this.btnSaveClose);
            this.pnlButton.Controls.Add(this.btnSave);
            this.pnlButton.Controls.Add(this.btnClose);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(0, 574);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(1071, 61);
            this.pnlButton.TabIndex = 5;
            this.pnlButton.Visible = false;
            // 
            // btnSaveClose
            // 
            this.btnSaveClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSaveClose.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSaveClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnSaveClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSaveClose.Appearance.Options.UseBackColor = true;
            this.btnSaveClose.Appearance.Options.UseBorderColor = true;
            this.btnSaveClose.Appearance.Options.UseFont = true;
            this.btnSaveClose.Appearance.Options.UseForeColor = true;
            this.btnSaveClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSaveClose.Location = new System.Drawing.Point(863, 11);
            this.btnSaveClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveClose.Name = "btnSaveClose";
            this.btnSaveClose.Size = new System.Drawing.Size(95, 40);
            this.btnSaveClose.TabIndex = 1;
            this.btnSaveClose.Text = "저장/닫기";
            this.btnSaveClose.Click += new System.EventHandler(this.btnSaveClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseBorderColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSave.Location = new System.Drawing.Point(760, 11);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 40);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnClose.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseBorderColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClose.Location = new System.Drawing.Point(966, 11);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 40);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CreateAppTimeSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1071, 635);
            this.Controls.Add(this.plDayAppSetting);
            this.Controls.Add(this.plAppSetting);
            this.Controls.Add(this.plTreat);
            this.Controls.Add(this.plApp);
            this.Controls.Add(this.plBase);
            this.Controls.Add(this.pnlButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateAppTimeSetting";
            this.Text = "진료시간";
            ((System.ComponentModel.ISupportInitialize)(this.plBase)).EndInit();
            this.plBase.ResumeLayout(false);
            this.plBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plApp)).EndInit();
            this.plApp.ResumeLayout(false);
            this.plApp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plDayAppSetting)).EndInit();
            this.plDayAppSetting.ResumeLayout(false);
            this.plDayAppSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plHoli)).EndInit();
            this.plHoli.ResumeLayout(false);
            this.plHoli.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunDinnerT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunDinnerT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatDinnerT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatDinnerT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriDinnerT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriDinnerT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurDinnerT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurDinnerT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedDinnerT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedDinnerT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueDinnerT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueDinnerT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonDinnerT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonDinnerT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunLunchT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunLunchT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatLunchT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatLunchT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriLunchT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriLunchT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurLunchT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurLunchT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedLunchT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedLunchT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueLunchT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueLunchT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonLunchT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonLunchT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunDinnerF.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunDinnerF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatDinnerF.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatDinnerF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriDinnerF.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriDinnerF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurDinnerF.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurDinnerF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedDinnerF.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedDinnerF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueDinnerF.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueDinnerF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunLunchF.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunLunchF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatLunchF.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatLunchF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriLunchF.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriLunchF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonDinnerF.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonDinnerF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurLunchF.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurLunchF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedLunchF.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedLunchF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSunStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueLunchF.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueLunchF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSatStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteFriStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteThurStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteWedStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonLunchF.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonLunchF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteTueStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteMonStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plTreat)).EndInit();
            this.plTreat.ResumeLayout(false);
            this.plTreat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plAppSetting)).EndInit();
            this.plAppSetting.ResumeLayout(false);
            this.plAppSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteDinnerT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDinnerT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLunchT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLunchT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDinnerF.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDinnerF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLunchF.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLunchF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart.Properties)).EndInit();
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
