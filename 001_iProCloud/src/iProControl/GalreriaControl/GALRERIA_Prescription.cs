/*
 * Lists the outside-prescription drugs for one patient and treatment date. mfnCommonOpen runs the
 * stored call "GALRERIA_Prescription"/"Open" and binds the rows to the grid. From those rows it
 * derives PresNo and a one-column table of distinct GroupIDs. mfnDeletePrescription works on the
 * rows loaded by the last open. For each prescription number it deals with DUR, deletes it, and
 * then reopens. mfnGetMakeGalreriaTreatment only stores its argument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.GALRERIA.EDI.Common;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using welroRen.Control;

namespace iProCloud.iProControl.GalreriaControl
{
    /// <summary>
    /// 보험입력 화면의 처방 목록: 진료일(TreatDate)의 원외처방 약품. PresNo는 첫 처방번호(진료일+순번, 없으면 ""),
    /// PrescriptionBtn은 쓰인 처방 묶음(GroupID)이다.
    /// </summary>
    public partial class GALRERIA_Prescription : XtraUserControl
    {
        private dbGALRERIAMain _dbGALRERIA = new dbGALRERIAMain();
        private velbeVex.MakeGalreriaTreatment makeGalreriaTreatment;
        private DataTable mdtPrescription;
        private DataTable mdtPrescriptionBtn = new DataTable();

        public PatientInfo PatientInfo { get; set; }
        public string TreatDate { get; set; } = "";
        public string PresNo { get; set; }
        public DataTable PrescriptionBtn => mdtPrescriptionBtn;

        public GALRERIA_Prescription()
        {
            InitializeComponent();
        }

        public void mfnGetMakeGalreriaTreatment(velbeVex.MakeGalreriaTreatment make)
        {
            makeGalreriaTreatment = make;
        }

        public void mfnCommonOpen()
        {
            // A new table is made on every open, so PrescriptionBtn must be read again after each
            // call; an earlier reference keeps the old rows.
            mdtPrescriptionBtn = new DataTable();
            mdtPrescriptionBtn.Columns.Add("GroupID", typeof(int));
            PresNo = "";
            if (PatientInfo == null || string.IsNullOrEmpty(PatientInfo.ID) || string.IsNullOrEmpty(TreatDate))
            {
                grdPrescription.DataSource = null;
                return;
            }

            var param = new List<MySqlParameter>
            {
                new MySqlParameter("@iID", PatientInfo.ID),
                new MySqlParameter("@iTreatDate", TreatDate.Replace("-", "")),
            };
            mdtPrescription = _dbGALRERIA.ExecuteData("GALRERIA_Prescription", "Open", param);
            grdPrescription.DataSource = mdtPrescription;

            // PresNo comes from the first returned row, so it depends on the row order of the
            // query.
            if (mdtPrescription.Rows.Count > 0) PresNo = mdtPrescription.Rows[0]["Seq"].ToString();
            // Empty and null GroupIDs are skipped and duplicates collapse, so groups 3, 3, 5 give
            // the rows 3 and 5.
            foreach (int groupID in mdtPrescription.AsEnumerable()
                                                   .Where(r => r["GroupID"] != DBNull.Value && r["GroupID"].ToString() != "")
                                                   .Select(r => Convert.ToInt32(r["GroupID"])).Distinct())
                mdtPrescriptionBtn.Rows.Add(groupID);
        }

        /// <summary>
        /// 진료일의 처방전을 모두 지운다. 처방마다 DUR 점검을 취소하고, 취소가 안 되면 지우지 않고 false를 돌려준다.
        /// </summary>
        public bool mfnDeletePrescription()
        {
            // Nothing loaded counts as a successful delete.
            if (mdtPrescription == null || mdtPrescription.Rows.Count == 0) return true;

            // One pass for each distinct Seq, using its first row for doctor, licence, pregnancy
            // and TxDiv values.
            foreach (DataRow dr in mdtPrescription.AsEnumerable().GroupBy(r => r["Seq"].ToString()).Select(g => g.First()))
            {
                string strSeq = dr["Seq"].ToString();
                // DurCancel is tried only when DuridurPrescriptionSet returns true. When it
                // returns false, the prescription is deleted without a cancel attempt.
                if (DUR.DuridurPrescriptionSet(PatientInfo, strSeq, dr["DoctorNm"].ToString(), dr["LicenseNo"].ToString(), dr["Pregnant"].ToString(), dr["TxDiv"].ToString())
                    && !DUR.DurCancel(strSeq))
                {
                    // Declining returns false at once. Seqs deleted in earlier passes stay
                    // deleted, and the list is not reloaded.
                    if (iProMessageBox.Show("DUR 점검을 취소하지 못했습니다. 그래도 처방전을 삭제하시겠습니까?", "처방전 삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return false;
                }
                DUR.PrescritionDelete(strSeq);
            }
            // Reloading makes the grid, PresNo and PrescriptionBtn reflect the deletions.
            mfnCommonOpen();
            return true;
        }

        private DevExpress.XtraGrid.GridControl grdPrescription;
        private DevExpress.XtraGrid.Views.Grid.GridView grdPrescriptionView;

        /// <summary>
        /// The grid is read-only and shows seven fixed columns bound by field name to the
        /// procedure's result.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdPrescription = new DevExpress.XtraGrid.GridControl();
            this.grdPrescriptionView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.grdPrescription.Dock = DockStyle.Fill;
            this.grdPrescription.MainView = this.grdPrescriptionView;
            this.grdPrescriptionView.GridControl = this.grdPrescription;
            this.grdPrescriptionView.OptionsBehavior.Editable = false;
            this.grdPrescriptionView.OptionsView.ShowGroupPanel = false;
            string[,] cols = { { "RealSeq", "교부번호" }, { "Name", "약품명" }, { "OneTimeMediDose", "1회투여량" }, { "Count", "횟수" },
                               { "Days", "일수" }, { "Usage", "용법" }, { "DoctorNm", "처방의" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.FieldName = cols[i, 0];
                col.Caption = cols[i, 1];
                col.Visible = true;
                col.VisibleIndex = i;
                this.grdPrescriptionView.Columns.Add(col);
            }
            this.Controls.Add(this.grdPrescription);
            this.Name = "GALRERIA_Prescription";
            this.Size = new System.Drawing.Size(633, 125);
            this.ResumeLayout(false);
        }
    }
}
