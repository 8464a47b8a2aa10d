/*
 * Runs a filtered query for treatment records on a background worker and shows the rows in a list
 * grid, with a modal waiting dialog open until the query finishes. The filters are the search date
 * range, the doctor combo and three combo boxes, which are turned into MySQL parameters in
 * BackgroundWorker_DoWork. The result goes into the shared dtPatientList field on the worker
 * thread and is bound to grdTreatList in the completion handler. Focusing a list row sends its ID
 * to the main form and loads details. Focusing a detail row rewrites the header labels.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using iProCloud.Util;
using iProCloud.Model;
using iProCloud.DBService;
using iProCloud.iProControl.ComControl;
using MySql.Data.MySqlClient;
using iProCloud.Interface;

namespace iProCloud.GALRERIA
{
    /// <summary>
    /// 보험기록작성폼
    /// </summary>
    public partial class ReadGalreriaTreatment : XtraForm
    {
        /// <summary>
        /// Created once in the constructor; BackgroundWorker_DoWork runs every list query through
        /// it.
        /// </summary>
        private dbGalreriaEtc _dbGalreriaEtc;
        /// <summary>
        /// Created on the first btnOpen click and reused after that, so its DoWork and
        /// RunWorkerCompleted handlers are attached only once.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        /// <summary>
        /// Modal waiting dialog shown for the length of a query; a new one is created per query and
        /// disposed in RunWorkerCompleted.
        /// </summary>
        private Wating wating;
        private StringBuilder sbSignFilter;
        PatientInfo patientInfo;
        /// <summary>
        /// Hands the query result from the worker thread (DoWork writes it) to the UI thread
        /// (RunWorkerCompleted binds it).
        /// </summary>
        DataTable dtPatientList;

        private System.Windows.Forms.Panel panel1;
        private ucSearchDate ucSearchDate1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private ucTextHelpPatient ucTextHelpPatient1;
        private DevExpress.XtraGrid.GridControl grdTreatList;
        private GridView grdTreatListView;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private LabelControl lblChart;
        private LabelControl lblName;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private iProCloud.iProControl.TxControl.ucChart ucChart1;
        private DevExpress.XtraGrid.GridControl grdDetail;
        private GridView grdDetailView;
        private DevExpress.XtraGrid.Columns.GridColumn TreatDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTooth1;
        private DevExpress.XtraGrid.Columns.GridColumn colTooth2;
        private DevExpress.XtraGrid.Columns.GridColumn colTooth3;
        private DevExpress.XtraGrid.Columns.GridColumn colTooth4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn DKind;
        private DevExpress.XtraGrid.Columns.GridColumn SangByung;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colSelectTooth2;
        private DevExpress.XtraGrid.Columns.GridColumn colDoctor;
        private DevExpress.XtraGrid.Columns.GridColumn GubunB;
        private DevExpress.XtraGrid.Columns.GridColumn ItemsName;
        private DevExpress.XtraGrid.Columns.GridColumn colOneTimeMediDose;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn Price;
        private DevExpress.XtraGrid.Columns.GridColumn colGubunChoJaeJin;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn colTooth;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private LabelControl labelControl22;
        private ComboBoxEdit cboTreatDiv;
        private LabelControl labelControl1;
        private ComboBoxEdit cboUnionType;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private iProCloud.iProControl.ucDoctorCombo ucDoctorCombo1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip contExcel;
        private System.Windows.Forms.ToolStripMenuItem tsmList;
        private System.Windows.Forms.ToolStripMenuItem tsmGalreria;
        private System.Windows.Forms.ToolStripMenuItem tsmGalreriaAll;
        private System.Windows.Forms.ToolStripMenuItem tsmConfirm;
        private ComboBoxEdit cboConfirm;
        private LabelControl labelControl4;
        private System.Windows.Forms.ToolStripMenuItem tsmConfirmN;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.ContextMenuStrip contChange;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private SimpleButton btnPrint;
        private SimpleButton btnGalreriaCharge;
        private SimpleButton btnChange;
        private SimpleButton btnExcel;
        private SimpleButton btnOpen;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private IRadioButton rdoDate;
        private IRadioButton rdoAll;
        private System.Windows.Forms.ToolStripMenuItem tsmTreatNote;
        private System.Windows.Forms.ToolStripMenuItem tsmTreatNoteN;
        private System.Windows.Forms.ToolStripMenuItem tsmDCode;

        /// <summary>
        /// 시술설정항목 리스트
        /// </summary> 
        public List<TxSettingItem> TxSettingItems { get; set; }

        string preDoctorID = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 생성자
        /// </summary>
        public ReadGalreriaTreatment()
        {
            // The lines below use controls that InitializeComponent creates, so it has to run
            // first.
            InitializeComponent();
            _dbGalreriaEtc = new dbGalreriaEtc();
            ucChart1.ShowWating = false;
            ucChart1.NoShowGalreria = true;
            // Right-clicking the detail grid opens contextMenuStrip1.
            grdDetail.ContextMenuStrip = contextMenuStrip1;
            // The doctor combo gets an "all" entry and no blank entry, set before DTComboBind is
            // called.
            ucDoctorCombo1.IncludeBlank = false;
            ucDoctorCombo1.IncludeAll = true;
            ucDoctorCombo1.DTComboBind();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Both grids are emptied before the query starts, so rows from the previous search are
            // not shown while the new one loads.
            grdTreatList.DataSource = null;
            grdDetail.DataSource = null;

            // Adding the handlers on every click would run each of them once per click made so
            // far.
            if (backgroundWorker == null)
            {
                backgroundWorker = new System.ComponentModel.BackgroundWorker();
                backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker_DoWork);
                backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker_RunWorkerCompleted);
            }

            // RunWorkerAsync throws InvalidOperationException while the worker is busy, so a click
            // during a running query does nothing.
            if (backgroundWorker.IsBusy != true)
            {
                wating = new Wating();
                wating.WatingCaption = "보험기록을 불러오는 중입니다.";
                wating.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                // The worker starts before ShowDialog because ShowDialog blocks this handler until
                // RunWorkerCompleted closes the dialog.
                backgroundWorker.RunWorkerAsync();
                wating.ShowDialog();
            }
        }

        private void BackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The worker was started from the UI thread, so this handler runs there, and binding
            // the grid and closing the dialog happen on the UI thread.
            grdTreatList.DataSource = dtPatientList;
            GridObjectMgr.SetIndicatorWidth(grdTreatListView);

            // The dialog is closed and disposed only while it is still showing.
            if (wating != null && wating.Visible)
            {
                wating.Close();
                wating.Dispose();
            }
        }

        private void BackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The date range is always sent; the doctor, union type and treatment-division
            // parameters are added only when a filter is chosen.
            List<MySqlParameter> parms = new List<MySqlParameter>
            {
                 new MySqlParameter("@iDateF", ucSearchDate1.DTFrom),
                 new MySqlParameter("@iDateT", ucSearchDate1.DTTo),
            };

            // A blank or whitespace SearchCode sends no doctor parameter.
            if (!String.IsNullOrWhiteSpace(ucDoctorCombo1.SearchCode)) parms.Add(new MySqlParameter("@iDoctorID", ucDoctorCombo1.SearchCode));
            // Index 0 sends no union-type parameter. Indexes 1 to 5 each pick a quoted list
            // written as one string, for example index 2 gives "('4', '5', '6', '7', '8')". Any
            // other positive index sends an empty string.
            if (cboUnionType.SelectedIndex > 0)
            {
                string userCase = string.Empty;

                if (cboUnionType.SelectedIndex == 1)
                {
                    userCase = "('2', '3')";
                }
                else if (cboUnionType.SelectedIndex == 2)
                {
                    userCase = "('4', '5', '6', '7', '8')";
                }
                else if (cboUnionType.SelectedIndex == 3)
                {
                    userCase = "('0')";
                }
                else if (cboUnionType.SelectedIndex == 4)
                {
                    userCase = "('9')";
                }
                else if (cboUnionType.SelectedIndex == 5)
                {
                    userCase = "('10')";
                }
                parms.Add(new MySqlParameter("@iUnionType", userCase));
            }

            // Same pattern as the union type, but written as separate if statements. The lists
            // overlap: for example '003' is in both the index 1 list and the index 3 list.
            if (cboTreatDiv.SelectedIndex > 0)
            {
                string userCaes = string.Empty;
                if (cboTreatDiv.SelectedIndex == 1)
                {
                    userCaes = "('001','003','005','007','009','011','013','015','019','022','024','026','028','030','032')";
                }
                if (cboTreatDiv.SelectedIndex == 2)
                {
                    userCaes = "('002','004','006','008','010','012','014','016','020','023','025','027','029','031','033','034')";
                }
                if (cboTreatDiv.SelectedIndex == 3)
                {
                    userCaes = "('003','004','009','010','013','014','026','027','030','031')";
                }
                if (cboTreatDiv.SelectedIndex == 4)
                {
                    userCaes = "('017','019','020','022','023','024','025','026','027','028','029','030','031','032','033')";
                }
                // The whole parenthesized list is passed as a single string value, not as one
                // parameter per code.
                parms.Add(new MySqlParameter("@iTreatDiv", userCaes));
            }
           
            // Unlike the other filters, this one is always added: index 1 sends "Y", index 2 sends
            // "N", and index 0 or any other index sends "".
            parms.Add(new MySqlParameter("@iConfirm", cboConfirm.SelectedIndex == 1 ? "Y" : cboConfirm.SelectedIndex == 2 ? "N" : ""));

            // The form's Name is passed together with "Q", so renaming the form changes what
            // _dbGalreriaEtc receives.
            dtPatientList = _dbGalreriaEtc.ExecuteData(this.Name, "Q", parms);
        }

        private void grdTreatListView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Both labels are cleared first, so they stay empty when focus moves to no row (a
            // negative handle).
            lblName.Text = lblChart.Text = "";
            if (e.FocusedRowHandle < 0) return;
            ((ICommon)Program.MainForm).SendSearchedPatientInfo(grdTreatListView.GetFocusedRowCellValue("ID").ToString());

            // Details are loaded only after the main form has been given the patient ID.
            getDetail(true);
        }
        private void grdDetailView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no row is focused, so the labels keep their current text.
            if (grdDetailView.FocusedRowHandle < 0) return;
            // Builds the text as "{TreatDate}({day name})  {patient name}", with two spaces before
            // the name. The day name comes from Util.Common.getDayName called with the TreatDate
            // string and "001".
            lblName.Text = string.Format("{0}({1})  {2}", grdDetailView.GetFocusedRowCellValue("TreatDate").ToString(), Util.Common.getDayName(grdDetailView.GetFocusedRowCellValue("TreatDate").ToString(), "001"), patientInfo.Name);
            if (lblName.Text.Length > 0)
            {
                // lblChart is moved to start 3 pixels past the right edge of lblName, so the two
                // labels do not overlap as the name text changes length.
                lblChart.Location = new System.Drawing.Point(lblName.Location.X + lblName.Size.Width + 3, lblChart.Location.Y);
            }
        }
    }
}
