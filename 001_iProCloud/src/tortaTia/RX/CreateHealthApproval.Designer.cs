using DevExpress.XtraEditors.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.RX
{
    partial class CreateHealthApproval
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private IContainer components = null;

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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.RdoFlag = new DevExpress.XtraEditors.RadioGroup();
            this.cboDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnRead = new DevExpress.XtraEditors.SimpleButton();
            this.BtnFunctionExcel = new DevExpress.XtraEditors.SimpleButton();
            this.ucSearchDate1 = new iProCloud.iProControl.ComControl.ucSearchDate();
            this.ucTextHelpPatient1 = new iProCloud.iProControl.ComControl.ucTextHelpPatient();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.GrdPatient = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColCellPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColTelNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColChartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColSsn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColDentFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColDoctor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColNurse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColAge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.환자선택ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.승인취ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RdoFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(255)))));
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.Controls.Add(this.RdoFlag);
            this.panelControl4.Controls.Add(this.cboDate);
            this.panelControl4.Controls.Add(this.labelControl1);
            this.panelControl4.Controls.Add(this.btnRead);
            this.panelControl4.Controls.Add(this.BtnFunctionExcel);
            this.panelControl4.Controls.Add(this.ucSearchDate1);
            this.panelControl4.Controls.Add(this.ucTextHelpPatient1);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1231, 80);
            this.panelControl4.TabIndex = 0;
            // 
            // RdoFlag
            // 
            this.RdoFlag.Location = new System.Drawing.Point(323, 43);
            this.RdoFlag.Name = "RdoFlag";
            this.RdoFlag.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.RdoFlag.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.RdoFlag.Properties.Appearance.Options.UseFont = true;
            this.RdoFlag.Properties.Appearance.Options.UseForeColor = true;
            this.RdoFlag.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "전체"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "승인"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "승인취소")});
            this.RdoFlag.Size = new System.Drawing.Size(263, 28);
            this.RdoFlag.TabIndex = 4;
            this.RdoFlag.TabStop = false;
            this.RdoFlag.SelectedIndexChanged += new System.EventHandler(this.RdoFlag_SelectedIndexChanged);
            // 
            // cboDate
            // 
            this.cboDate.Location = new System.Drawing.Point(30, 9);
            this.cboDate.Name = "cboDate";
            this.cboDate.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.cboDate.Properties.Appearance.Options.UseFont = true;
            this.cboDate.Properties.AppearanceDropDown.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.cboDate.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboDate.Properties.AppearanceItemDisabled.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.cboDate.Properties.AppearanceItemDisabled.Options.UseFont = true;
            editorButtonImageOptions1.EnableTransparency = false;
            serializableAppearanceObject1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            serializableAppearanceObject1.Font = new System.Drawing.Font("맑은 고딕", 11F);
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject3.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject3.Options.UseBackColor = true;
            serializableAppearanceObject3.Options.UseBorderColor = true;
            serializableAppearanceObject4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject4.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject4.Options.UseBackColor = true;
            serializableAppearanceObject4.Options.UseBorderColor = true;
            serializableAppearanceObject5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            serializableAppearanceObject5.Font = new System.Drawing.Font("맑은 고딕", 11F);
            serializableAppearanceObject5.Options.UseBackColor = true;
            serializableAppearanceObject5.Options.UseFont = true;
            this.cboDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject3, serializableAppearanceObject4, serializableAppearanceObject5, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboDate.Properties.Items.AddRange(new object[] {
            "전체기간",
            "승인일자",
            "진료일자",
            "취소일자"});
            this.cboDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboDate.Size = new System.Drawing.Size(99, 26);
            this.cboDate.TabIndex = 0;
            this.cboDate.TabStop = false;
            this.cboDate.SelectedIndexChanged += new System.EventHandler(this.cboDate_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(30, 46);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 20);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "이름/차트번호";
            // 
            // btnRead
            // 
            this.btnRead.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnRead.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnRead.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRead.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRead.Appearance.Options.UseBackColor = true;
            this.btnRead.Appearance.Options.UseBorderColor = true;
            this.btnRead.Appearance.Options.UseFont = true;
            this.btnRead.Appearance.Options.UseForeColor = true;
            this.btnRead.Location = new System.Drawing.Point(593, 8);
            this.btnRead.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(81, 62);
            this.btnRead.TabIndex = 5;
            this.btnRead.TabStop = false;
            this.btnRead.Text = "조회";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // BtnFunctionExcel
            // 
            this.BtnFunctionExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnFunctionExcel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.BtnFunctionExcel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.BtnFunctionExcel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnFunctionExcel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnFunctionExcel.Appearance.Options.UseBackColor = true;
            this.BtnFunctionExcel.Appearance.Options.UseBorderColor = true;
            this.BtnFunctionExcel.Appearance.Options.UseFont = true;
            this.BtnFunctionExcel.Appearance.Options.UseForeColor = true;
            this.BtnFunctionExcel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnFunctionExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.BtnFunctionExcel.Location = new System.Drawing.Point(1141, 10);
            this.BtnFunctionExcel.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.BtnFunctionExcel.Name = "BtnFunctionExcel";
            this.BtnFunctionExcel.Size = new System.Drawing.Size(81, 61);
            this.BtnFunctionExcel.TabIndex = 6;
            this.BtnFunctionExcel.TabStop = false;
            this.BtnFunctionExcel.Text = "엑셀";
            this.BtnFunctionExcel.Visible = false;
            this.BtnFunctionExcel.Click += new System.EventHandler(this.BtnFunctionExcel_Click);
            // 
            // ucSearchDate1
            // 
            this.ucSearchDate1.AutoValidModified = true;
            this.ucSearchDate1.BackColor = System.Drawing.Color.Transparent;
            this.ucSearchDate1.BaseBackColor = System.Drawing.Color.White;
            this.ucSearchDate1.BorderColor = System.Drawing.Color.Transparent;
            this.ucSearchDate1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ucSearchDate1.BtnAllVisible = false;
            this.ucSearchDate1.BtnDayVisible = true;
            this.ucSearchDate1.BtnMonthVisible = true;
            this.ucSearchDate1.BtnWeekVisible = true;
            this.ucSearchDate1.BtnYearVisible = true;
            this.ucSearchDate1.ButtonAlign = DevExpress.Utils.HorzAlignment.Near;
            this.ucSearchDate1.DateControlWidth = 111;
            this.ucSearchDate1.DoubleLayer = false;
            this.ucSearchDate1.EnableAllButton = true;
            this.ucSearchDate1.EnableDayButton = true;
            this.ucSearchDate1.EnableErrorCheck = true;
            this.ucSearchDate1.EnableMessageBox = false;
            this.ucSearchDate1.EnableMonthButton = true;
            this.ucSearchDate1.EnableWeekButton = true;
            this.ucSearchDate1.EnableYearButton = true;
            this.ucSearchDate1.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.ucSearchDate1.LayerPadding = 7;
            this.ucSearchDate1.Location = new System.Drawing.Point(62, 6);
            this.ucSearchDate1.LRButtonVisible = true;
            this.ucSearchDate1.MinimumSize = new System.Drawing.Size(0, 31);
            this.ucSearchDate1.Name = "ucSearchDate1";
            this.ucSearchDate1.SelectedType = "일";
            this.ucSearchDate1.SimpleMode = false;
            this.ucSearchDate1.Size = new System.Drawing.Size(552, 31);
            this.ucSearchDate1.TabIndex = 0;
            this.ucSearchDate1.Tag = "570, 30";
            this.ucSearchDate1.Title = "";
            this.ucSearchDate1.TitleBold = false;
            this.ucSearchDate1.TitleFontColor = System.Drawing.Color.Black;
            this.ucSearchDate1.TodayButtonVisible = false;
            this.ucSearchDate1.UseDevSkin = true;
            this.ucSearchDate1.DTDateChanged += new iProCloud.iProControl.ComControl.ucSearchDate.KEventHandleChangedDate(this.ucSearchDate1_DTDateChanged);
            // 
            // ucTextHelpPatient1
            // 
            this.ucTextHelpPatient1.BackColor = System.Drawing.Color.Transparent;
            this.ucTextHelpPatient1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ucTextHelpPatient1.Location = new System.Drawing.Point(68, 41);
            this.ucTextHelpPatient1.Name = "ucTextHelpPatient1";
            this.ucTextHelpPatient1.SearchBgColor = System.Drawing.Color.White;
            this.ucTextHelpPatient1.SearchChartID = "";
            this.ucTextHelpPatient1.SearchID = "";
            this.ucTextHelpPatient1.SearchName = "";
            this.ucTextHelpPatient1.SearchRow = null;
            this.ucTextHelpPatient1.SearchTitle = "";
            this.ucTextHelpPatient1.SearchWidth = 70;
            this.ucTextHelpPatient1.Size = new System.Drawing.Size(276, 28);
            this.ucTextHelpPatient1.TabIndex = 3;
            this.ucTextHelpPatient1.TabStop = false;
            this.ucTextHelpPatient1.DTSelectedValue += new iProCloud.iProControl.ComControl.ucTextHelpPatient.PatientHelpEventHandler(this.ucTextHelpPatient1_DTSelectedValue);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(255)))));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.GrdPatient);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 80);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1231, 452);
            this.panelControl1.TabIndex = 1;
            // 
            // GrdPatient
            // 
            this.GrdPatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrdPatient.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GrdPatient.Location = new System.Drawing.Point(0, 0);
            this.GrdPatient.MainView = this.gridView1;
            this.GrdPatient.Name = "GrdPatient";
            this.GrdPatient.Size = new System.Drawing.Size(1231, 452);
            this.GrdPatient.TabIndex = 0;
            this.GrdPatient.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColCellPhone,
            this.ColTelNo,
            this.gridColumn11,
            this.ColChartID,
            this.ColSsn,
            this.ColName,
            this.ColDentFlag,
            this.ColDoctor,
            this.ColNurse,
            this.ColAge,
            this.gridColumn5});
            this.gridView1.FixedLineWidth = 1;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView1.GridControl = this.GrdPatient;
            this.gridView1.IndicatorWidth = 40;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 22;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // ColCellPhone
            // 
            this.ColCellPhone.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColCellPhone.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColCellPhone.AppearanceCell.Options.UseFont = true;
            this.ColCellPhone.AppearanceCell.Options.UseForeColor = true;
            this.ColCellPhone.AppearanceCell.Options.UseTextOptions = true;
            this.ColCellPhone.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColCellPhone.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColCellPhone.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.ColCellPhone.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColCellPhone.AppearanceHeader.Options.UseFont = true;
            this.ColCellPhone.AppearanceHeader.Options.UseForeColor = true;
            this.ColCellPhone.AppearanceHeader.Options.UseTextOptions = true;
            this.ColCellPhone.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColCellPhone.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColCellPhone.Caption = "진료일자";
            this.ColCellPhone.FieldName = "TreatDate";
            this.ColCellPhone.Name = "ColCellPhone";
            this.ColCellPhone.OptionsColumn.AllowEdit = false;
            this.ColCellPhone.OptionsColumn.AllowFocus = false;
            this.ColCellPhone.Visible = true;
            this.ColCellPhone.VisibleIndex = 0;
            this.ColCellPhone.Width = 111;
            // 
            // ColTelNo
            // 
            this.ColTelNo.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColTelNo.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColTelNo.AppearanceCell.Options.UseFont = true;
            this.ColTelNo.AppearanceCell.Options.UseForeColor = true;
            this.ColTelNo.AppearanceCell.Options.UseTextOptions = true;
            this.ColTelNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColTelNo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColTelNo.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.ColTelNo.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColTelNo.AppearanceHeader.Options.UseFont = true;
            this.ColTelNo.AppearanceHeader.Options.UseForeColor = true;
            this.ColTelNo.AppearanceHeader.Options.UseTextOptions = true;
            this.ColTelNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColTelNo.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColTelNo.Caption = "승인일자";
            this.ColTelNo.FieldName = "AppDate";
            this.ColTelNo.Name = "ColTelNo";
            this.ColTelNo.OptionsColumn.AllowEdit = false;
            this.ColTelNo.OptionsColumn.AllowFocus = false;
            this.ColTelNo.Visible = true;
            this.ColTelNo.VisibleIndex = 1;
            this.ColTelNo.Width = 100;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn11.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn11.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn11.AppearanceHeader.Options.UseFont = true;
            this.gridColumn11.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.Caption = "취소일자";
            this.gridColumn11.FieldName = "CancelDate";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.AllowFocus = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Width = 110;
            // 
            // ColChartID
            // 
            this.ColChartID.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColChartID.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColChartID.AppearanceCell.Options.UseFont = true;
            this.ColChartID.AppearanceCell.Options.UseForeColor = true;
            this.ColChartID.AppearanceCell.Options.UseTextOptions = true;
            this.ColChartID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColChartID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColChartID.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.ColChartID.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColChartID.AppearanceHeader.Options.UseFont = true;
            this.ColChartID.AppearanceHeader.Options.UseForeColor = true;
            this.ColChartID.AppearanceHeader.Options.UseTextOptions = true;
            this.ColChartID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColChartID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColChartID.Caption = "차트번호";
            this.ColChartID.FieldName = "ChartID";
            this.ColChartID.Name = "ColChartID";
            this.ColChartID.OptionsColumn.AllowEdit = false;
            this.ColChartID.OptionsColumn.AllowFocus = false;
            this.ColChartID.OptionsColumn.FixedWidth = true;
            this.ColChartID.Visible = true;
            this.ColChartID.VisibleIndex = 3;
            this.ColChartID.Width = 120;
            // 
            // ColSsn
            // 
            this.ColSsn.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColSsn.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColSsn.AppearanceCell.Options.UseFont = true;
            this.ColSsn.AppearanceCell.Options.UseForeColor = true;
            this.ColSsn.AppearanceCell.Options.UseTextOptions = true;
            this.ColSsn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColSsn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColSsn.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.ColSsn.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColSsn.AppearanceHeader.Options.UseFont = true;
            this.ColSsn.AppearanceHeader.Options.UseForeColor = true;
            this.ColSsn.AppearanceHeader.Options.UseTextOptions = true;
            this.ColSsn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColSsn.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColSsn.Caption = "주민등록번호";
            this.ColSsn.FieldName = "ReceiveSsn";
            this.ColSsn.Name = "ColSsn";
            this.ColSsn.OptionsColumn.AllowEdit = false;
            this.ColSsn.OptionsColumn.AllowFocus = false;
            this.ColSsn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ColSsn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ColSsn.OptionsColumn.FixedWidth = true;
            this.ColSsn.OptionsFilter.AllowFilter = false;
            this.ColSsn.Width = 139;
            // 
            // ColName
            // 
            this.ColName.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColName.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColName.AppearanceCell.Options.UseFont = true;
            this.ColName.AppearanceCell.Options.UseForeColor = true;
            this.ColName.AppearanceCell.Options.UseTextOptions = true;
            this.ColName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColName.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.ColName.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColName.AppearanceHeader.Options.UseFont = true;
            this.ColName.AppearanceHeader.Options.UseForeColor = true;
            this.ColName.AppearanceHeader.Options.UseTextOptions = true;
            this.ColName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColName.Caption = "환자이름";
            this.ColName.FieldName = "Name";
            this.ColName.Name = "ColName";
            this.ColName.OptionsColumn.AllowEdit = false;
            this.ColName.OptionsColumn.AllowFocus = false;
            this.ColName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ColName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ColName.OptionsColumn.FixedWidth = true;
            this.ColName.OptionsFilter.AllowFilter = false;
            this.ColName.Visible = true;
            this.ColName.VisibleIndex = 4;
            this.ColName.Width = 130;
            // 
            // ColDentFlag
            // 
            this.ColDentFlag.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColDentFlag.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColDentFlag.AppearanceCell.Options.UseFont = true;
            this.ColDentFlag.AppearanceCell.Options.UseForeColor = true;
            this.ColDentFlag.AppearanceCell.Options.UseTextOptions = true;
            this.ColDentFlag.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColDentFlag.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColDentFlag.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.ColDentFlag.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColDentFlag.AppearanceHeader.Options.UseFont = true;
            this.ColDentFlag.AppearanceHeader.Options.UseForeColor = true;
            this.ColDentFlag.AppearanceHeader.Options.UseTextOptions = true;
            this.ColDentFlag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColDentFlag.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColDentFlag.Caption = "구분";
            this.ColDentFlag.FieldName = "DentFlag";
            this.ColDentFlag.Name = "ColDentFlag";
            this.ColDentFlag.OptionsColumn.AllowEdit = false;
            this.ColDentFlag.OptionsColumn.FixedWidth = true;
            this.ColDentFlag.Visible = true;
            this.ColDentFlag.VisibleIndex = 5;
            this.ColDentFlag.Width = 85;
            // 
            // ColDoctor
            // 
            this.ColDoctor.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColDoctor.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColDoctor.AppearanceCell.Options.UseFont = true;
            this.ColDoctor.AppearanceCell.Options.UseForeColor = true;
            this.ColDoctor.AppearanceCell.Options.UseTextOptions = true;
            this.ColDoctor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColDoctor.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColDoctor.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.ColDoctor.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColDoctor.AppearanceHeader.Options.UseFont = true;
            this.ColDoctor.AppearanceHeader.Options.UseForeColor = true;
            this.ColDoctor.AppearanceHeader.Options.UseTextOptions = true;
            this.ColDoctor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColDoctor.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColDoctor.Caption = "진료확인번호";
            this.ColDoctor.FieldName = "CfhcCfrNo";
            this.ColDoctor.Name = "ColDoctor";
            this.ColDoctor.OptionsColumn.AllowEdit = false;
            this.ColDoctor.OptionsColumn.AllowFocus = false;
            this.ColDoctor.Visible = true;
            this.ColDoctor.VisibleIndex = 6;
            this.ColDoctor.Width = 220;
            // 
            // ColNurse
            // 
            this.ColNurse.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColNurse.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColNurse.AppearanceCell.Options.UseFont = true;
            this.ColNurse.AppearanceCell.Options.UseForeColor = true;
            this.ColNurse.AppearanceCell.Options.UseTextOptions = true;
            this.ColNurse.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColNurse.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColNurse.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.ColNurse.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColNurse.AppearanceHeader.Options.UseFont = true;
            this.ColNurse.AppearanceHeader.Options.UseForeColor = true;
            this.ColNurse.AppearanceHeader.Options.UseTextOptions = true;
            this.ColNurse.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColNurse.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColNurse.Caption = "본인일부부담금";
            this.ColNurse.DisplayFormat.FormatString = "#,##0";
            this.ColNurse.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColNurse.FieldName = "SelfPartMoney";
            this.ColNurse.Name = "ColNurse";
            this.ColNurse.OptionsColumn.AllowEdit = false;
            this.ColNurse.OptionsColumn.AllowFocus = false;
            this.ColNurse.Visible = true;
            this.ColNurse.VisibleIndex = 7;
            this.ColNurse.Width = 121;
            // 
            // ColAge
            // 
            this.ColAge.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColAge.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColAge.AppearanceCell.Options.UseFont = true;
            this.ColAge.AppearanceCell.Options.UseForeColor = true;
            this.ColAge.AppearanceCell.Options.UseTextOptions = true;
            this.ColAge.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColAge.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColAge.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.ColAge.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColAge.AppearanceHeader.Options.UseFont = true;
            this.ColAge.AppearanceHeader.Options.UseForeColor = true;
            this.ColAge.AppearanceHeader.Options.UseTextOptions = true;
            this.ColAge.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColAge.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColAge.Caption = "건강생활유지비청구액";
            this.ColAge.DisplayFormat.FormatString = "#,##0";
            this.ColAge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColAge.FieldName = "HealthMoney";
            this.ColAge.Name = "ColAge";
            this.ColAge.OptionsColumn.AllowEdit = false;
            this.ColAge.OptionsColumn.AllowFocus = false;
            this.ColAge.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ColAge.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.ColAge.OptionsFilter.AllowFilter = false;
            this.ColAge.Visible = true;
            this.ColAge.VisibleIndex = 8;
            this.ColAge.Width = 165;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn5.Caption = "ID";
            this.gridColumn5.FieldName = "ID";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.환자선택ToolStripMenuItem,
            this.승인취ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(144, 52);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // 환자선택ToolStripMenuItem
            // 
            this.환자선택ToolStripMenuItem.Name = "환자선택ToolStripMenuItem";
            this.환자선택ToolStripMenuItem.Size = new System.Drawing.Size(143, 24);
            this.환자선택ToolStripMenuItem.Text = "환자 선택";
            this.환자선택ToolStripMenuItem.Click += new System.EventHandler(this.환자선택ToolStripMenuItem_Click);
            // 
            // 승인취ToolStripMenuItem
            // 
            this.승인취ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.승인취ToolStripMenuItem.Name = "승인취ToolStripMenuItem";
            this.승인취ToolStripMenuItem.Size = new System.Drawing.Size(143, 24);
            this.승인취ToolStripMenuItem.Text = "승인 취소";
            this.승인취ToolStripMenuItem.Click += new System.EventHandler(this.승인취ToolStripMenuItem_Click);
            // 
            // CreateHealthApproval
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1231, 532);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl4);
            this.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IconOptions.ShowIcon = false;
            this.Name = "CreateHealthApproval";
            this.Text = "진료내역승인";
            this.Activated += new System.EventHandler(this.CreateHealthApproval_Activated);
            this.Load += new System.EventHandler(this.CreateHealthApproval_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RdoFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrdPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.RadioGroup RdoFlag;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraGrid.GridControl GrdPatient;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn ColChartID;
        private DevExpress.XtraGrid.Columns.GridColumn ColSsn;
        private DevExpress.XtraGrid.Columns.GridColumn ColName;
        private DevExpress.XtraGrid.Columns.GridColumn ColDoctor;
        private DevExpress.XtraGrid.Columns.GridColumn ColNurse;
        private DevExpress.XtraGrid.Columns.GridColumn ColAge;
        private DevExpress.XtraGrid.Columns.GridColumn ColTelNo;
        private DevExpress.XtraGrid.Columns.GridColumn ColCellPhone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private iProCloud.iProControl.ComControl.ucTextHelpPatient ucTextHelpPatient1;
        private iProCloud.iProControl.ComControl.ucSearchDate ucSearchDate1;
        private DevExpress.XtraGrid.Columns.GridColumn ColDentFlag;
        private DevExpress.XtraEditors.SimpleButton BtnFunctionExcel;
        private DevExpress.XtraEditors.SimpleButton btnRead;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 승인취ToolStripMenuItem;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cboDate;
        private System.Windows.Forms.ToolStripMenuItem 환자선택ToolStripMenuItem;
    }
}
