/*
 * Reassigns patients and appointments in bulk from one staff member to another. When the form
 * loads, it fills From/To combo pairs from the staff list read in the constructor. From lists
 * include retired entries, but To lists hold only entries whose Workflag is "1". Each checkbox
 * enables its row of combos, and the appointment-chair row can only be enabled through the
 * appointment-doctor box. Choosing a doctor in either appointment combo reloads the matching chair
 * combo. btnChange_Click asks for confirmation once, then runs a count query and an UPDATE for
 * each checked section, reporting the affected row count and writing a work log on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welroRen.Control;
using MySql.Data.MySqlClient;
using iProCloud.Model;
using iProCloud.Util;
using DevExpress.XtraTreeList;
using iProCloud.iProControl;

namespace iProCloud.JX
{
    public partial class CreateDoctorChangePopup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Staff list read once in the constructor; every doctor and nurse combo list is built from
        /// it in the Load handler, not from a fresh query.
        /// </summary>
        private List<DoctorData> mDoctor;
        /// <summary>
        /// Doctor-to-chair entries read once in the constructor; GetDataTableChair filters them per
        /// doctor each time an appointment doctor is chosen.
        /// </summary>
        private List<SetDoctorChair> mSetDoctorChair;

        public CreateDoctorChangePopup()
        {
            InitializeComponent();

            mDoctor = new DoctorData().Data;
            mSetDoctorChair = new SetDoctorChair().Data;

            this.Load += (s, e) =>
            {
                // Builds four Code/CodeName tables: Gubun "0" entries for the doctor combos and
                // Gubun "3" entries for the nurse combos, with each group having an all-entries
                // version for From and an active-only version for To.
                DataTable cboDataBagic = new DataTable();
                cboDataBagic.Columns.Add("Code");
                cboDataBagic.Columns.Add("CodeName");

                // A blank first row gives each list an empty choice; btnChange_Click skips a
                // section when either of its SearchCode values is empty.
                DataRow dr = cboDataBagic.NewRow();
                cboDataBagic.Rows.Add(dr);
                dr["Code"] = "";
                dr["CodeName"] = "";

                foreach (var item in from r in mDoctor where r.Gubun.Equals("0") select r)
                {
                    dr = cboDataBagic.NewRow();
                    cboDataBagic.Rows.Add(dr);
                    dr["Code"] = item.DoctorID;
                    // From lists keep retired people so their patients can be moved away; the
                    // bracketed prefix tells the user which ones have Workflag "1" and which do
                    // not.
                    dr["CodeName"] = (item.Workflag.Equals("1") ? "[재직]" : "[퇴직]") + item.Name;
                }
                cboDoctorF.DTComboBind(cboDataBagic, "Code", "CodeName");
                // The appointment-doctor combos reuse the same tables as the patient-doctor
                // combos.
                cboAppDoctorF.DTComboBind(cboDataBagic, "Code", "CodeName");

                DataTable cboDataBagic2 = new DataTable();
                cboDataBagic2.Columns.Add("Code");
                cboDataBagic2.Columns.Add("CodeName");

                DataRow dr2 = cboDataBagic2.NewRow();
                cboDataBagic2.Rows.Add(dr2);
                dr2["Code"] = "";
                dr2["CodeName"] = "";

                // Only entries with Workflag "1" can be a target, so reassignment never points at
                // a retired person.
                foreach (var item2 in from r in mDoctor where r.Gubun.Equals("0") && r.Workflag.Equals("1") select r)
                {
                    dr2 = cboDataBagic2.NewRow();
                    cboDataBagic2.Rows.Add(dr2);
                    dr2["Code"] = item2.DoctorID;
                    dr2["CodeName"] = item2.Name;
                }
                cboDoctorT.DTComboBind(cboDataBagic2, "Code", "CodeName");
                cboAppDoctorT.DTComboBind(cboDataBagic2, "Code", "CodeName");

                DataTable cboDataBagic3 = new DataTable();
                cboDataBagic3.Columns.Add("Code");
                cboDataBagic3.Columns.Add("CodeName");

                DataRow dr3 = cboDataBagic3.NewRow();
                cboDataBagic3.Rows.Add(dr3);
                dr3["Code"] = "";
                dr3["CodeName"] = "";

                foreach (var item3 in from r in mDoctor where r.Gubun.Equals("3") select r)
                {
                    dr3 = cboDataBagic3.NewRow();
                    cboDataBagic3.Rows.Add(dr3);
                    dr3["Code"] = item3.DoctorID;
                    dr3["CodeName"] = (item3.Workflag.Equals("1") ? "[재직]" : "[퇴직]") + item3.Name;
                }
                cboNurseF.DTComboBind(cboDataBagic3, "Code", "CodeName");

                DataTable cboDataBagic4 = new DataTable();
                cboDataBagic4.Columns.Add("Code");
                cboDataBagic4.Columns.Add("CodeName");

                DataRow dr4 = cboDataBagic4.NewRow();
                cboDataBagic4.Rows.Add(dr4);
                dr4["Code"] = "";
                dr4["CodeName"] = "";

                // The nurse To list has the same active-only filter as the doctor To list.
                foreach (var item4 in from r in mDoctor where r.Gubun.Equals("3") && r.Workflag.Equals("1") select r)
                {
                    dr4 = cboDataBagic4.NewRow();
                    cboDataBagic4.Rows.Add(dr4);
                    dr4["Code"] = item4.DoctorID;
                    dr4["CodeName"] = item4.Name;
                }
                cboNurseT.DTComboBind(cboDataBagic4, "Code", "CodeName");

                // Runs after binding so every combo starts disabled until its checkbox is ticked.
                FunctionInitControl();
            };
        }

        /// <summary>
        /// Leaves chkDoctor, chkNurse and chkAppDoctor enabled and disables everything else,
        /// including chkAppChair, which only chkAppDoctor can enable.
        /// </summary>
        private void FunctionInitControl()
        {
            cboDoctorF.Enabled = false;
            cboDoctorT.Enabled = false;
            cboNurseF.Enabled = false;
            cboNurseT.Enabled = false;
            cboAppDoctorF.Enabled = false;
            cboAppDoctorT.Enabled = false;
            chkAppChair.Enabled = false;
            cboAppChairF.Enabled = false;
            cboAppChairT.Enabled = false;
        }

        private void chkDoctor_CheckedChanged(object sender, EventArgs e)
        {
            cboDoctorF.Enabled = chkDoctor.Checked;
            cboDoctorT.Enabled = chkDoctor.Checked;
        }

        private void chkNurse_CheckedChanged(object sender, EventArgs e)
        {
            cboNurseF.Enabled = chkNurse.Checked;
            cboNurseT.Enabled = chkNurse.Checked;
        }

        /// <summary>
        /// Unchecking the appointment-doctor box also disables the chair checkbox.
        /// </summary>
        private void chkAppDoctor_CheckedChanged(object sender, EventArgs e)
        {
            cboAppDoctorF.Enabled = chkAppDoctor.Checked;
            cboAppDoctorT.Enabled = chkAppDoctor.Checked;
            chkAppChair.Enabled = chkAppDoctor.Checked;
            // Clearing the chair box here makes chkAppChair_CheckedChanged disable the chair
            // combos too, so the chair path never stays active without the doctor path.
            chkAppChair.Checked = false;
        }

        private void chkAppChair_CheckedChanged(object sender, EventArgs e)
        {
            cboAppChairF.Enabled = chkAppChair.Checked;
            cboAppChairT.Enabled = chkAppChair.Checked;
        }

        //변경
        private void btnChange_Click(object sender, EventArgs e)
        {
            // With no box checked the click does nothing; otherwise one confirmation covers all
            // checked sections, and No is the default button.
            if (chkDoctor.Checked || chkNurse.Checked || chkAppDoctor.Checked || chkAppChair.Checked)
            {
                if (iProMessageBox.Show("변경된 기록은 복구가 불가능합니다. 진행하시겠습니까?", "변경 전 마지막 확인", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    return;
            }

            //주치의 변경
            if (chkDoctor.Checked)
            {
                // If either combo is empty this section silently does nothing, and the following
                // sections still run.
                if (!string.IsNullOrEmpty(cboDoctorF.SearchCode) && !string.IsNullOrEmpty(cboDoctorT.SearchCode))
                {
                    // The count decides between running the update and showing the "no patients"
                    // message, so an UPDATE is never run for a From person with no patients.
                    if (Sql.ExecuteScalar(string.Format("SELECT COUNT(*) FROM Patient WHERE DoctorID = '{0}';", MySqlHelper.EscapeString(cboDoctorF.SearchCode))) > 0)
                    {
                        // Both codes are escaped and placed inside quoted literals; every patient
                        // row with the From code gets the To code. For example, 12 matching
                        // patients give ret = 12.
                        int ret = Sql.ExecuteNonQuery(string.Format("UPDATE Patient SET DoctorID = '{1}' WHERE DoctorID = '{0}';", MySqlHelper.EscapeString(cboDoctorF.SearchCode), MySqlHelper.EscapeString(cboDoctorT.SearchCode)));

                        if (ret > 0)
                        {
                            iProMessageBox.Show("환자 " + ret.ToString() + "건 주치의 변경", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);

                            // The work log records the affected count under the update action.
                            Main.MakeWorkLog(this.Name, LoginInfo.LoginID, LoginInfo.UserName, "환자 주치의 변경 " + ret.ToString() + "건", (int)eWORKLOG_ACTION.수정, 0, null);
                        }
                        else
                            iProMessageBox.Show("주치의 변경 오류", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    }
                    else
                        iProMessageBox.Show("주치의가 " + cboDoctorF.SearchName + " 인 환자가 없습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                }
            }

            //치과위생사 변경
            if (chkNurse.Checked)
            {
                // Mirrors the doctor section but works on NurseID, using the nurse combos.
                if (!string.IsNullOrEmpty(cboNurseF.SearchCode) && !string.IsNullOrEmpty(cboNurseT.SearchCode))
                {
                    if (Sql.ExecuteScalar(string.Format("SELECT COUNT(*) FROM Patient WHERE NurseID = '{0}';", MySqlHelper.EscapeString(cboNurseF.SearchCode))) > 0)
                    {
                        int ret = Sql.ExecuteNonQuery(string.Format("UPDATE Patient SET NurseID = '{1}' WHERE NurseID = '{0}';", MySqlHelper.EscapeString(cboNurseF.SearchCode), MySqlHelper.EscapeString(cboNurseT.SearchCode)));

                        if (ret > 0)
                        {
                            iProMessageBox.Show("환자 " + ret.ToString() + "건 치과위생사 변경", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);

                            Main.MakeWorkLog(this.Name, LoginInfo.LoginID, LoginInfo.UserName, "환자 치과위생사 변경 " + ret.ToString() + "건", (int)eWORKLOG_ACTION.수정, 0, null);
                        }
                        else
                            iProMessageBox.Show("치과위생사 변경 오류", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    }
                    else
                        iProMessageBox.Show("치과위생사가 " + cboNurseF.SearchName + " 인 환자가 없습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                }
            }

            //예약의사 또는 예약체어 변경
            if (chkAppDoctor.Checked)
            {
                // Without the chair box, every valid appointment row of the From doctor moves to
                // the To doctor, whatever the chair.
                if (!chkAppChair.Checked && !string.IsNullOrEmpty(cboAppDoctorF.SearchCode) && !string.IsNullOrEmpty(cboAppDoctorT.SearchCode))
                {
                    // The count is taken on AppType, while the update below targets AppTime; the
                    // result only picks which message is shown.
                    if (Sql.ExecuteScalar(string.Format("SELECT COUNT(*) FROM AppType WHERE DoctorID = '{0}' AND Valid = 'Y';", MySqlHelper.EscapeString(cboAppDoctorF.SearchCode))) > 0)
                    {
                        // Only rows with Valid = 'Y' are touched.
                        int ret = Sql.ExecuteNonQuery(string.Format("UPDATE AppTime SET DoctorID = '{1}' WHERE DoctorID = '{0}' AND Valid = 'Y';", MySqlHelper.EscapeString(cboAppDoctorF.SearchCode), MySqlHelper.EscapeString(cboAppDoctorT.SearchCode)));

                        if (ret > 0)
                        {
                            iProMessageBox.Show(cboAppDoctorF.SearchName + " 예약의사의 예약 " + ret.ToString() + "건 " + cboAppDoctorT.SearchName + "예약의사로 모두 변경", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);

                            Main.MakeWorkLog(this.Name, LoginInfo.LoginID, LoginInfo.UserName, "예약의사 변경 " + ret.ToString() + "건", (int)eWORKLOG_ACTION.예약_수정, 0, null);
                        }
                        else
                            iProMessageBox.Show("예약의사 변경 오류", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    }
                    else
                        iProMessageBox.Show(cboAppDoctorF.SearchName + " 예약의사로 예약된 건이 없습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                }
                else if (chkAppChair.Checked && !string.IsNullOrEmpty(cboAppChairF.SearchCode) && !string.IsNullOrEmpty(cboAppChairT.SearchCode))
                {
                    // With the chair box checked, only valid appointments matching both the From
                    // doctor and the From chair Seq are counted. If a chair combo is empty,
                    // nothing runs and no message appears.
                    if (Sql.ExecuteScalar(string.Format("SELECT COUNT(*) FROM AppType WHERE DoctorID = '{0}' AND Slot = '{1}' AND Valid = 'Y';", MySqlHelper.EscapeString(cboAppDoctorF.SearchCode), MySqlHelper.EscapeString(cboAppChairF.SearchCode))) > 0)
                    {
                        // Moves the matched rows to the To doctor and the To chair in one
                        // statement, setting DoctorID and Slot together.
                        int ret = Sql.ExecuteNonQuery(string.Format("UPDATE AppTime SET DoctorID = '{2}', Slot = '{3}'  WHERE DoctorID = '{0}' AND Slot = '{1}' AND Valid = 'Y';", MySqlHelper.EscapeString(cboAppDoctorF.SearchCode), MySqlHelper.EscapeString(cboAppChairF.SearchCode), MySqlHelper.EscapeString(cboAppDoctorT.SearchCode), MySqlHelper.EscapeString(cboAppChairT.SearchCode)));

                        if (ret > 0)
                        {
                            iProMessageBox.Show(cboAppDoctorF.SearchName + " 예약의사의 체어" + cboAppChairF.SearchName + "의 예약 " + ret.ToString() + "건 " + cboAppDoctorT.SearchName + " 예약의사 체어" + cboAppChairT.SearchName + "로 모두 변경", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);

                            Main.MakeWorkLog(this.Name, LoginInfo.LoginID, LoginInfo.UserName, "예약체어 변경 " + ret.ToString() + "건", (int)eWORKLOG_ACTION.예약_수정, 0, null);
                        }
                        else
                            iProMessageBox.Show("예약체어 변경 오류", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    }
                    else
                        iProMessageBox.Show(cboAppDoctorF.SearchName + " 예약의사의 체어로 예약된 건이 없습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                }
            }
        }

        /// <summary>
        /// The selected row's Code, which is a doctor ID, picks the chairs offered in the From
        /// chair combo.
        /// </summary>
        private void cboAppDoctorF_DTComboSelectedValue(object sender, iProCloud.iProControl.ucCombo.ComboBoxEventArgs e)
        {
            cboAppChairF.DTComboBind(GetDataTableChair(e.eventValue["Code"].ToString()), "Code", "CodeName");
        }

        /// <summary>
        /// Does the same for the To side, so the target chair list always belongs to the selected
        /// target doctor.
        /// </summary>
        private void cboAppDoctorT_DTComboSelectedValue(object sender, iProCloud.iProControl.ucCombo.ComboBoxEventArgs e)
        {
            cboAppChairT.DTComboBind(GetDataTableChair(e.eventValue["Code"].ToString()), "Code", "CodeName");
        }

        /// <summary>
        /// Returns one row per chair assigned to the given doctor, with Seq as Code and ChairName
        /// as CodeName. Unlike the Load-time lists it has no blank first row, and a doctor with no
        /// chair entries yields an empty table.
        /// </summary>
        private DataTable GetDataTableChair(string p_doctorid)
        {
            DataTable cboDataBagic = new DataTable();
            cboDataBagic.Columns.Add("Code");
            cboDataBagic.Columns.Add("CodeName");

            DataRow dr;

            // Ordering by DisSeq sets the order in which chairs appear in the dropdown.
            foreach (var item in mSetDoctorChair.Where(r => r.DoctorId.Equals(p_doctorid)).OrderBy(o => o.DisSeq))
            {
                dr = cboDataBagic.NewRow();
                cboDataBagic.Rows.Add(dr);
                dr["Code"] = item.Seq;
                dr["CodeName"] = item.ChairName;
            }
            // Marks all rows as unchanged before the table is handed to the combo.
            cboDataBagic.AcceptChanges();

            return cboDataBagic;
        }
    }
}
