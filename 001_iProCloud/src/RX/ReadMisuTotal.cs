/*
 * Shows a grid of per-patient balances in the Misu column, loaded from the database and then
 * narrowed on the client. The read button starts a BackgroundWorker that runs query "Q" through
 * dbReceipt, while a modal waiting dialog blocks the form; the completion handler closes that
 * dialog and binds the returned DataTable to the grid. The name, amount and radio-group controls
 * only rebuild the grid's ActiveFilterString and never re-query. Focusing a row passes its ID to
 * the main form, and a custom draw colors Misu cells by sign.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.DBService;
using iProCloud.iProControl.ComControl;
using iProCloud.Interface;
using static iProCloud.Main;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.RX
{
    public class ReadMisuTotal : XtraForm
    {
        private string mstrDate;
        private iProCloud.DBService.dbReceipt _dbReceipt;
        /// <summary>
        /// Modal dialog for one query: a new one is created per run, then closed and disposed by
        /// the completion handler.
        /// </summary>
        private Wating wating;
        /// <summary>
        /// Created on the first query and reused, so the two handlers are attached only once.
        /// </summary>
        private BackgroundWorker backgroundWorker;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        public DevExpress.XtraGrid.GridControl GrdPatient;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colKwa;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDoctor;
        private DevExpress.XtraGrid.Columns.GridColumn colAddr;
        private DevExpress.XtraGrid.Columns.GridColumn colCellPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMisu;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalTreat;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalReceipt;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryItemMRUEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private iProCloud.iProControl.ComControl.ucSearchDate ucSearchDate1;
        private DevExpress.XtraEditors.RadioGroup rdoGubun;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatDate;
        private DevExpress.XtraEditors.SimpleButton btnRead;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtNonPrice;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton BtnFunctionExcel;
        private DevExpress.XtraEditors.ComboBoxEdit cboDate;
        private System.ComponentModel.IContainer components = null;

        public ReadMisuTotal()
        {
            InitializeComponent();
            _dbReceipt = new iProCloud.DBService.dbReceipt();
        }

        private void mfnCommonOpen()
        {
            if (this.backgroundWorker == null)
            {
                this.backgroundWorker = new BackgroundWorker();
                this.backgroundWorker.DoWork += new DoWorkEventHandler(this.BackgroundWorker_DoWork);
                this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BackgroundWorker_RunWorkerCompleted);
            }
            // While a query is still running, further clicks are ignored.
            if (!this.backgroundWorker.IsBusy)
            {
                this.wating = new Wating();
                this.wating.WatingCaption = "조회중입니다.";
                this.wating.StartPosition = FormStartPosition.CenterScreen;
                // The worker must start before ShowDialog, because ShowDialog blocks here until
                // RunWorkerCompleted closes the dialog. The combo index is boxed as the argument,
                // so DoWork gets the mode without reading the combo.
                this.backgroundWorker.RunWorkerAsync((object)this.cboDate.SelectedIndex);
                int num = (int)this.wating.ShowDialog();
            }
        }

        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.wating != null && this.wating.Visible)
            {
                this.wating.Close(); // closing (not only hiding) ends the modal loop and enables the windows it disabled
                this.wating.Dispose();
            }
            // Nulling the source before assigning detaches the previous table. If DoWork threw,
            // reading e.Result rethrows that error here, after the dialog is already closed.
            this.GrdPatient.DataSource = (object)null;
            this.GrdPatient.DataSource = (object)(e.Result as DataTable);
            GridObjectMgr.SetIndicatorWidth((object)this.gridView1);
            this.gridView1.MoveFirst();
        }

        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Mode 0 sends "" and "21000101" as the bounds, so the date picker is ignored and the
            // range is open. Mode 1 uses the picker's DTFrom and DTTo. For example, index 0 gives
            // ("", "21000101", 0).
            List<MySqlParameter> params_Renamed = new List<MySqlParameter>() { new MySqlParameter("@iDateF", (object)((int) e.Argument == 0 ? "" : this.ucSearchDate1.DTFrom)), new MySqlParameter("@iDateT", (object)((int) e.Argument == 0 ? "21000101" : this.ucSearchDate1.DTTo)), new MySqlParameter("@iGubun", (object)(int) e.Argument) };
            // The table placed in e.Result reaches BackgroundWorker_RunWorkerCompleted on the UI
            // thread.
            e.Result = (object)this._dbReceipt.ExecuteData(this.Name, "Q", params_Renamed);
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused, for example an empty grid or a group
            // row, so nothing is sent.
            if (this.gridView1.FocusedRowHandle < 0)
                return;
            ((ICommon)Program.MainForm).SendSearchedPatientInfo(this.gridView1.GetFocusedRowCellValue("ID").ToString());
        }

        private void gridView1_CustomDrawRowIndicator(
          object sender,
          RowIndicatorCustomDrawEventArgs e)
        {
            GridObjectMgr.SetIndicatorWidth((object)this.gridView1, e);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            this.mfnCommonOpen();
        }

        /// <summary>
        /// The picker is only enabled for mode 1, since DoWork ignores it in mode 0.
        /// </summary>
        private void cboDate_SelectedIndexChanged(object sender, EventArgs e) =>
            this.ucSearchDate1.Enabled = this.cboDate.SelectedIndex != 0;

        private void txtSearch_EditValueChanged(object sender, EventArgs e) =>
            this.ApplyFilter();

        /// <summary>
        /// Builds one criteria string from the search text and the amount, joined by AND. Each of
        /// the three inputs calls this method on every change.
        /// </summary>
        private void ApplyFilter()
        {
            string rowFilterString = "";
            // Doubling single quotes keeps a name with an apostrophe from ending the string
            // literal early.
            if (!string.IsNullOrWhiteSpace(this.txtSearch.Text))
                rowFilterString = string.Format(" ( ChartID LIKE '%{0}%' OR Name  LIKE '%{0}%' )   ", (object)this.txtSearch.Text.Replace("'", "''"));
            // The text "0" means no amount limit.
            if (!this.txtNonPrice.Text.Equals("0"))
            {
                if (rowFilterString.Length > 0)
                    rowFilterString += " AND ";
                // The mask shows thousands separators, so commas are stripped first. With "10,000"
                // and index 2, the filter is " Misu <= -10000"; with index 0 or 1 it is " Misu >=
                // 10000".
                rowFilterString += this.rdoGubun.SelectedIndex != 2 ? string.Format(" Misu >= {0}", (object)this.txtNonPrice.Text.Replace(",", "")) : string.Format(" Misu <= {0}", (object)(Convert.ToInt32(this.txtNonPrice.Text.Replace(",", "")) * -1));
            }
            // With no condition, the column filters are cleared instead of setting an empty
            // string.
            if (string.IsNullOrWhiteSpace(rowFilterString))
                this.gridView1.ClearColumnsFilter();
            else
                this.gridView1.ActiveFilterString = rowFilterString;
        }

        private void rdoGubun_SelectedIndexChanged(object sender, EventArgs e) => this.ApplyFilter();

        private void txtNonPrice_EditValueChanged(object sender, EventArgs e) =>
            this.ApplyFilter();

        private void BtnFunctionExcel_Click(object sender, EventArgs e) =>
            GridObjectMgr.FunctionExcel(this.GrdPatient, "", "");

        /// <summary>
        /// The check works on the cell's text: any "-" turns it blue, any other value except "0"
        /// turns it red, and "0" keeps the column's black.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (!e.Column.FieldName.Equals("Misu"))
                return;
            if (e.CellValue.ToString().Contains("-"))
                e.Appearance.ForeColor = Color.Blue;
            else if (!e.CellValue.ToString().Equals("0"))
                e.Appearance.ForeColor = Color.Red;
        }

        /// <summary>
        /// Moving from no selection to index 0 raises cboDate_SelectedIndexChanged, which disables
        /// the date picker at start-up.
        /// </summary>
        private void ReadMisuTotal_Load(object sender, EventArgs e) =>
            this.cboDate.SelectedIndex = 0;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the layout and hooks every event handler used above. The hidden gridColumn1
        /// binds the ID field read in gridView1_FocusedRowChanged. The footer and group summaries
        /// total Misu and the three amount columns, and count ChartID per group.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.cboDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.BtnFunctionExcel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtNonPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnRead = new DevExpress.XtraEditors.SimpleButton();
            this.rdoGubun = new DevExpress.XtraEditors.RadioGroup();
            this.ucSearchDate1 = new iProCloud.iProControl.ComControl.ucSearchDate();
            this.GrdPatient = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTreatDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoctor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCellPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMisu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalTreat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalReceipt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemMRUEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNonPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoGubun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.cboDate);
            this.panelControl3.Controls.Add(this.BtnFunctionExcel);
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Controls.Add(this.txtNonPrice);
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.txtSearch);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Controls.Add(this.btnRead);
            this.panelControl3.Controls.Add(this.rdoGubun);
            this.panelControl3.Controls.Add(this.ucSearchDate1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1200, 80);
            this.panelControl3.TabIndex = 0;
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
            serializableAppearanceObject1.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            serializableAppearanceObject1.Font = new System.Drawing.Font("맑은 고딕", 11F);
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            serializableAppearanceObject2.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject2.Options.UseBackColor = true;
            serializableAppearanceObject2.Options.UseBorderColor = true;
            serializableAppearanceObject3.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            serializableAppearanceObject3.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject3.Options.UseBackColor = true;
            serializableAppearanceObject3.Options.UseBorderColor = true;
            serializableAppearanceObject4.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            serializableAppearanceObject4.Font = new System.Drawing.Font("맑은 고딕", 11F);
            serializableAppearanceObject4.Options.UseBackColor = true;
            serializableAppearanceObject4.Options.UseFont = true;
            this.cboDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboDate.Properties.Items.AddRange(new object[] {
            "전체기간",
            "진료일자"});
            this.cboDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboDate.Size = new System.Drawing.Size(99, 26);
            this.cboDate.TabIndex = 0;
            this.cboDate.SelectedIndexChanged += new System.EventHandler(this.cboDate_SelectedIndexChanged);
            // 
            // BtnFunctionExcel
            // 
            this.BtnFunctionExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnFunctionExcel.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.BtnFunctionExcel.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.BtnFunctionExcel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.BtnFunctionExcel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnFunctionExcel.Appearance.Options.UseBackColor = true;
            this.BtnFunctionExcel.Appearance.Options.UseBorderColor = true;
            this.BtnFunctionExcel.Appearance.Options.UseFont = true;
            this.BtnFunctionExcel.Appearance.Options.UseForeColor = true;
            this.BtnFunctionExcel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnFunctionExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.BtnFunctionExcel.Location = new System.Drawing.Point(796, 8);
            this.BtnFunctionExcel.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.BtnFunctionExcel.Name = "BtnFunctionExcel";
            this.BtnFunctionExcel.Size = new System.Drawing.Size(81, 61);
            this.BtnFunctionExcel.TabIndex = 9;
            this.BtnFunctionExcel.Text = "엑셀";
            this.BtnFunctionExcel.Click += new System.EventHandler(this.BtnFunctionExcel_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(639, 46);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(50, 20);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "원 이상";
            // 
            // txtNonPrice
            // 
            this.txtNonPrice.EditValue = "0";
            this.txtNonPrice.Location = new System.Drawing.Point(518, 43);
            this.txtNonPrice.Name = "txtNonPrice";
            this.txtNonPrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNonPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNonPrice.Properties.Appearance.Options.UseFont = true;
            this.txtNonPrice.Properties.Appearance.Options.UseForeColor = true;
            this.txtNonPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNonPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtNonPrice.Properties.EditFormat.FormatString = "###,###,###";
            this.txtNonPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtNonPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtNonPrice.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtNonPrice.Properties.MaskSettings.Set("mask", "###,###,##0");
            this.txtNonPrice.Properties.UseMaskAsDisplayFormat = true;
            this.txtNonPrice.Size = new System.Drawing.Size(116, 26);
            this.txtNonPrice.TabIndex = 6;
            this.txtNonPrice.EditValueChanged += new System.EventHandler(this.txtNonPrice_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(480, 46);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 20);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "금액";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(887, 49);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(309, 17);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "진료일자 : 진료일 기준으로 미수/선수가 조회됩니다.";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(887, 32);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(208, 17);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "전체일자 : 총 미수금이 조회됩니다.";
            // 
            // txtSearch
            // 
            this.txtSearch.EditValue = "";
            this.txtSearch.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtSearch.Location = new System.Drawing.Point(136, 43);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSearch.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Properties.Appearance.Options.UseForeColor = true;
            this.txtSearch.Size = new System.Drawing.Size(105, 26);
            this.txtSearch.TabIndex = 3;
            this.txtSearch.EditValueChanged += new System.EventHandler(this.txtSearch_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(30, 46);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 20);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "이름/차트번호";
            // 
            // btnRead
            // 
            this.btnRead.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnRead.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnRead.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRead.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRead.Appearance.Options.UseBackColor = true;
            this.btnRead.Appearance.Options.UseBorderColor = true;
            this.btnRead.Appearance.Options.UseFont = true;
            this.btnRead.Appearance.Options.UseForeColor = true;
            this.btnRead.Location = new System.Drawing.Point(711, 8);
            this.btnRead.Margin = new System.Windows.Forms.Padding(4);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(81, 61);
            this.btnRead.TabIndex = 8;
            this.btnRead.Text = "조회";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // rdoGubun
            // 
            this.rdoGubun.EditValue = "P";
            this.rdoGubun.Location = new System.Drawing.Point(242, 41);
            this.rdoGubun.Margin = new System.Windows.Forms.Padding(4);
            this.rdoGubun.Name = "rdoGubun";
            this.rdoGubun.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.rdoGubun.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.rdoGubun.Properties.Appearance.Options.UseFont = true;
            this.rdoGubun.Properties.Appearance.Options.UseForeColor = true;
            this.rdoGubun.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "전체"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "미수금"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "선수금")});
            this.rdoGubun.Size = new System.Drawing.Size(219, 28);
            this.rdoGubun.TabIndex = 4;
            this.rdoGubun.SelectedIndexChanged += new System.EventHandler(this.rdoGubun_SelectedIndexChanged);
            // 
            // ucSearchDate1
            // 
            this.ucSearchDate1.AutoValidModified = true;
            this.ucSearchDate1.BackColor = System.Drawing.Color.Transparent;
            this.ucSearchDate1.BaseBackColor = System.Drawing.Color.Transparent;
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
            this.ucSearchDate1.Margin = new System.Windows.Forms.Padding(4);
            this.ucSearchDate1.MinimumSize = new System.Drawing.Size(0, 30);
            this.ucSearchDate1.Name = "ucSearchDate1";
            this.ucSearchDate1.SelectedType = "월";
            this.ucSearchDate1.SimpleMode = false;
            this.ucSearchDate1.Size = new System.Drawing.Size(552, 30);
            this.ucSearchDate1.TabIndex = 1;
            this.ucSearchDate1.Tag = "570, 30";
            this.ucSearchDate1.Title = "";
            this.ucSearchDate1.TitleBold = false;
            this.ucSearchDate1.TitleFontColor = System.Drawing.Color.Black;
            this.ucSearchDate1.TodayButtonVisible = false;
            this.ucSearchDate1.UseDevSkin = true;
            // 
            // GrdPatient
            // 
            this.GrdPatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrdPatient.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.GrdPatient.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GrdPatient.Location = new System.Drawing.Point(0, 80);
            this.GrdPatient.MainView = this.gridView1;
            this.GrdPatient.Margin = new System.Windows.Forms.Padding(4);
            this.GrdPatient.Name = "GrdPatient";
            this.GrdPatient.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemRadioGroup1,
            this.repositoryItemMRUEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemSpinEdit1});
            this.GrdPatient.Size = new System.Drawing.Size(1200, 801);
            this.GrdPatient.TabIndex = 1;
            this.GrdPatient.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTreatDate,
            this.colAddr,
            this.colReceiptDate,
            this.colName,
            this.colKwa,
            this.colDoctor,
            this.colCellPhone,
            this.colMisu,
            this.colTotalTreat,
            this.colTotalReceipt,
            this.colTotalDiscount,
            this.gridColumn1});
            this.gridView1.DetailHeight = 496;
            this.gridView1.FixedLineWidth = 1;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView1.GridControl = this.GrdPatient;
            this.gridView1.GroupPanelText = "그룹핑할 컬럼을 올려 놓으세요.";
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Misu", this.colMisu, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalTreat", this.colTotalTreat, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalReceipt", this.colTotalReceipt, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalDiscount", this.colTotalDiscount, "{0:n0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ChartID", null, "환자수: {0}")});
            this.gridView1.IndicatorWidth = 60;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 22;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colTreatDate
            // 
            this.colTreatDate.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTreatDate.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colTreatDate.AppearanceCell.Options.UseFont = true;
            this.colTreatDate.AppearanceCell.Options.UseForeColor = true;
            this.colTreatDate.AppearanceCell.Options.UseTextOptions = true;
            this.colTreatDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTreatDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTreatDate.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTreatDate.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colTreatDate.AppearanceHeader.Options.UseFont = true;
            this.colTreatDate.AppearanceHeader.Options.UseForeColor = true;
            this.colTreatDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colTreatDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTreatDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTreatDate.Caption = "진료일자";
            this.colTreatDate.FieldName = "TreatDate";
            this.colTreatDate.MinWidth = 26;
            this.colTreatDate.Name = "colTreatDate";
            this.colTreatDate.OptionsColumn.AllowEdit = false;
            this.colTreatDate.OptionsColumn.AllowFocus = false;
            this.colTreatDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colTreatDate.OptionsColumn.FixedWidth = true;
            this.colTreatDate.OptionsFilter.AllowFilter = false;
            this.colTreatDate.Visible = true;
            this.colTreatDate.VisibleIndex = 0;
            this.colTreatDate.Width = 109;
            // 
            // colAddr
            // 
            this.colAddr.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colAddr.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colAddr.AppearanceCell.Options.UseFont = true;
            this.colAddr.AppearanceCell.Options.UseForeColor = true;
            this.colAddr.AppearanceCell.Options.UseTextOptions = true;
            this.colAddr.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colAddr.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colAddr.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colAddr.AppearanceHeader.Options.UseFont = true;
            this.colAddr.AppearanceHeader.Options.UseForeColor = true;
            this.colAddr.AppearanceHeader.Options.UseTextOptions = true;
            this.colAddr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAddr.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colAddr.Caption = "진료일자";
            this.colAddr.FieldName = "TreatDate";
            this.colAddr.MinWidth = 26;
            this.colAddr.Name = "colAddr";
            this.colAddr.OptionsColumn.AllowEdit = false;
            this.colAddr.OptionsColumn.AllowFocus = false;
            this.colAddr.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colAddr.OptionsColumn.FixedWidth = true;
            this.colAddr.OptionsFilter.AllowFilter = false;
            this.colAddr.Width = 110;
            // 
            // colReceiptDate
            // 
            this.colReceiptDate.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colReceiptDate.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colReceiptDate.AppearanceCell.Options.UseFont = true;
            this.colReceiptDate.AppearanceCell.Options.UseForeColor = true;
            this.colReceiptDate.AppearanceCell.Options.UseTextOptions = true;
            this.colReceiptDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colReceiptDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colReceiptDate.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colReceiptDate.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colReceiptDate.AppearanceHeader.Options.UseFont = true;
            this.colReceiptDate.AppearanceHeader.Options.UseForeColor = true;
            this.colReceiptDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colReceiptDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colReceiptDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colReceiptDate.Caption = "최종수납일";
            this.colReceiptDate.FieldName = "ReceiptDate";
            this.colReceiptDate.MinWidth = 26;
            this.colReceiptDate.Name = "colReceiptDate";
            this.colReceiptDate.OptionsColumn.AllowEdit = false;
            this.colReceiptDate.OptionsColumn.AllowFocus = false;
            this.colReceiptDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colReceiptDate.OptionsColumn.FixedWidth = true;
            this.colReceiptDate.OptionsFilter.AllowFilter = false;
            this.colReceiptDate.Visible = true;
            this.colReceiptDate.VisibleIndex = 1;
            this.colReceiptDate.Width = 109;
            // 
            // colName
            // 
            this.colName.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colName.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colName.AppearanceCell.Options.UseFont = true;
            this.colName.AppearanceCell.Options.UseForeColor = true;
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colName.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colName.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colName.AppearanceHeader.Options.UseFont = true;
            this.colName.AppearanceHeader.Options.UseForeColor = true;
            this.colName.AppearanceHeader.Options.UseTextOptions = true;
            this.colName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colName.Caption = "환자이름";
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 26;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.AllowFocus = false;
            this.colName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            this.colName.Width = 120;
            // 
            // colKwa
            // 
            this.colKwa.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colKwa.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colKwa.AppearanceCell.Options.UseFont = true;
            this.colKwa.AppearanceCell.Options.UseForeColor = true;
            this.colKwa.AppearanceCell.Options.UseTextOptions = true;
            this.colKwa.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKwa.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colKwa.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colKwa.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colKwa.AppearanceHeader.Options.UseFont = true;
            this.colKwa.AppearanceHeader.Options.UseForeColor = true;
            this.colKwa.AppearanceHeader.Options.UseTextOptions = true;
            this.colKwa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKwa.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colKwa.Caption = "차트번호";
            this.colKwa.FieldName = "ChartID";
            this.colKwa.MinWidth = 26;
            this.colKwa.Name = "colKwa";
            this.colKwa.OptionsColumn.AllowEdit = false;
            this.colKwa.OptionsColumn.AllowFocus = false;
            this.colKwa.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colKwa.OptionsColumn.FixedWidth = true;
            this.colKwa.Visible = true;
            this.colKwa.VisibleIndex = 3;
            this.colKwa.Width = 120;
            // 
            // colDoctor
            // 
            this.colDoctor.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colDoctor.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colDoctor.AppearanceCell.Options.UseFont = true;
            this.colDoctor.AppearanceCell.Options.UseForeColor = true;
            this.colDoctor.AppearanceCell.Options.UseTextOptions = true;
            this.colDoctor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDoctor.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDoctor.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colDoctor.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colDoctor.AppearanceHeader.Options.UseFont = true;
            this.colDoctor.AppearanceHeader.Options.UseForeColor = true;
            this.colDoctor.AppearanceHeader.Options.UseTextOptions = true;
            this.colDoctor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDoctor.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDoctor.Caption = "주치의";
            this.colDoctor.FieldName = "Doctor";
            this.colDoctor.MinWidth = 26;
            this.colDoctor.Name = "colDoctor";
            this.colDoctor.OptionsColumn.AllowEdit = false;
            this.colDoctor.OptionsColumn.AllowFocus = false;
            this.colDoctor.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colDoctor.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colDoctor.Visible = true;
            this.colDoctor.VisibleIndex = 4;
            this.colDoctor.Width = 126;
            // 
            // colCellPhone
            // 
            this.colCellPhone.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colCellPhone.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colCellPhone.AppearanceCell.Options.UseFont = true;
            this.colCellPhone.AppearanceCell.Options.UseForeColor = true;
            this.colCellPhone.AppearanceCell.Options.UseTextOptions = true;
            this.colCellPhone.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCellPhone.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCellPhone.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colCellPhone.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colCellPhone.AppearanceHeader.Options.UseFont = true;
            this.colCellPhone.AppearanceHeader.Options.UseForeColor = true;
            this.colCellPhone.AppearanceHeader.Options.UseTextOptions = true;
            this.colCellPhone.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCellPhone.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCellPhone.Caption = "휴대전화";
            this.colCellPhone.FieldName = "CellPhone";
            this.colCellPhone.MinWidth = 26;
            this.colCellPhone.Name = "colCellPhone";
            this.colCellPhone.OptionsColumn.AllowEdit = false;
            this.colCellPhone.OptionsColumn.AllowFocus = false;
            this.colCellPhone.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colCellPhone.OptionsColumn.FixedWidth = true;
            this.colCellPhone.Visible = true;
            this.colCellPhone.VisibleIndex = 5;
            this.colCellPhone.Width = 141;
            // 
            // colMisu
            // 
            this.colMisu.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colMisu.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colMisu.AppearanceCell.Options.UseFont = true;
            this.colMisu.AppearanceCell.Options.UseForeColor = true;
            this.colMisu.AppearanceCell.Options.UseTextOptions = true;
            this.colMisu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMisu.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMisu.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colMisu.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colMisu.AppearanceHeader.Options.UseFont = true;
            this.colMisu.AppearanceHeader.Options.UseForeColor = true;
            this.colMisu.AppearanceHeader.Options.UseTextOptions = true;
            this.colMisu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMisu.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMisu.Caption = "미수(+)/선수(-)";
            this.colMisu.DisplayFormat.FormatString = "#,##0";
            this.colMisu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMisu.FieldName = "Misu";
            this.colMisu.MinWidth = 26;
            this.colMisu.Name = "colMisu";
            this.colMisu.OptionsColumn.AllowEdit = false;
            this.colMisu.OptionsColumn.AllowFocus = false;
            this.colMisu.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colMisu.OptionsFilter.AllowFilter = false;
            this.colMisu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Misu", "{0:n0}")});
            this.colMisu.Visible = true;
            this.colMisu.VisibleIndex = 6;
            this.colMisu.Width = 164;
            // 
            // colTotalTreat
            // 
            this.colTotalTreat.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTotalTreat.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colTotalTreat.AppearanceCell.Options.UseFont = true;
            this.colTotalTreat.AppearanceCell.Options.UseForeColor = true;
            this.colTotalTreat.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalTreat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalTreat.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTotalTreat.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTotalTreat.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colTotalTreat.AppearanceHeader.Options.UseFont = true;
            this.colTotalTreat.AppearanceHeader.Options.UseForeColor = true;
            this.colTotalTreat.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalTreat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalTreat.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTotalTreat.Caption = "진료비총액";
            this.colTotalTreat.DisplayFormat.FormatString = "#,##0";
            this.colTotalTreat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalTreat.FieldName = "TotalTreat";
            this.colTotalTreat.MinWidth = 26;
            this.colTotalTreat.Name = "colTotalTreat";
            this.colTotalTreat.OptionsColumn.AllowEdit = false;
            this.colTotalTreat.OptionsColumn.AllowFocus = false;
            this.colTotalTreat.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colTotalTreat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalTreat", "{0:n0}")});
            this.colTotalTreat.Visible = true;
            this.colTotalTreat.VisibleIndex = 7;
            this.colTotalTreat.Width = 94;
            // 
            // colTotalReceipt
            // 
            this.colTotalReceipt.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTotalReceipt.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colTotalReceipt.AppearanceCell.Options.UseFont = true;
            this.colTotalReceipt.AppearanceCell.Options.UseForeColor = true;
            this.colTotalReceipt.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalReceipt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalReceipt.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTotalReceipt.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTotalReceipt.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colTotalReceipt.AppearanceHeader.Options.UseFont = true;
            this.colTotalReceipt.AppearanceHeader.Options.UseForeColor = true;
            this.colTotalReceipt.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalReceipt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalReceipt.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTotalReceipt.Caption = "수납총액";
            this.colTotalReceipt.DisplayFormat.FormatString = "#,##0";
            this.colTotalReceipt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalReceipt.FieldName = "TotalReceipt";
            this.colTotalReceipt.MinWidth = 26;
            this.colTotalReceipt.Name = "colTotalReceipt";
            this.colTotalReceipt.OptionsColumn.AllowEdit = false;
            this.colTotalReceipt.OptionsColumn.AllowFocus = false;
            this.colTotalReceipt.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colTotalReceipt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalReceipt", "{0:n0}")});
            this.colTotalReceipt.Visible = true;
            this.colTotalReceipt.VisibleIndex = 8;
            this.colTotalReceipt.Width = 94;
            // 
            // colTotalDiscount
            // 
            this.colTotalDiscount.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTotalDiscount.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colTotalDiscount.AppearanceCell.Options.UseFont = true;
            this.colTotalDiscount.AppearanceCell.Options.UseForeColor = true;
            this.colTotalDiscount.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalDiscount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTotalDiscount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTotalDiscount.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTotalDiscount.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colTotalDiscount.AppearanceHeader.Options.UseFont = true;
            this.colTotalDiscount.AppearanceHeader.Options.UseForeColor = true;
            this.colTotalDiscount.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalDiscount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalDiscount.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTotalDiscount.Caption = "할인총액";
            this.colTotalDiscount.DisplayFormat.FormatString = "#,##0";
            this.colTotalDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalDiscount.FieldName = "TotalDiscount";
            this.colTotalDiscount.MinWidth = 26;
            this.colTotalDiscount.Name = "colTotalDiscount";
            this.colTotalDiscount.OptionsColumn.AllowEdit = false;
            this.colTotalDiscount.OptionsColumn.AllowFocus = false;
            this.colTotalDiscount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colTotalDiscount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalDiscount", "{0:n0}")});
            this.colTotalDiscount.Visible = true;
            this.colTotalDiscount.VisibleIndex = 9;
            this.colTotalDiscount.Width = 130;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn1.Caption = "ID";
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.MinWidth = 26;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 96;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // repositoryItemMRUEdit1
            // 
            this.repositoryItemMRUEdit1.AutoHeight = false;
            this.repositoryItemMRUEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMRUEdit1.Name = "repositoryItemMRUEdit1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // ReadMisuTotal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1200, 881);
            this.Controls.Add(this.GrdPatient);
            this.Controls.Add(this.panelControl3);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ReadMisuTotal";
            this.Text = "미수금현황";
            this.Load += new System.EventHandler(this.ReadMisuTotal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNonPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoGubun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMRUEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
