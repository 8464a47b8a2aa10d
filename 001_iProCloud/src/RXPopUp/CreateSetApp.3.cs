using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit;
using iProCloud.CRM;
using iProCloud.Model;
using iProCloud.Util;
using iProCloud.SMS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Web.UI;
using System.Windows.Forms;

namespace iProCloud.RXPopUp
{
    public partial class CreateSetApp : XtraForm
    {
        #region 사전 데이터 Binding

        /// <summary>
        /// Builds a Code/CodeName/DisSeq table of the valid appointment types, binds it to
        /// cboTreatmentKind, selects its first row and labels and colours the first four
        /// btnTreatmentKindN buttons. It also stores the filtered list in mAppTypeColor and returns
        /// the table.
        /// </summary>
        private DataTable TreatmentKindBind()
        {
            DataTable dtTK = new DataTable();

            dtTK.Columns.Add("Code");
            dtTK.Columns.Add("CodeName");
            dtTK.Columns.Add("DisSeq");
            DataRow dr;

            // When the appointment's treatment kind is "2" only type "2" is kept; otherwise any
            // code found inside the text "2,9" is dropped, so with kind "1" the types "2" and "9"
            // are both left out.
            string treatmentList = mAppData.TreatmentKind.Equals( "2") ? "2" : "2,9";
            mAppTypeColor = mRXDataTables.AppointmentTypeInfo.Where(r => (mAppData.TreatmentKind.Equals("2") ? r.Code.Equals("2") : !treatmentList.Contains(r.Code)) && r.Valid.Equals("Y")).OrderBy(o => o.DisSeq).ToList();

            foreach (AppointmentTypeList r in mAppTypeColor)
            {
                dr = dtTK.NewRow();
                dr["Code"] = r.Code;
                dr["CodeName"] = r.Remark;
                dr["DisSeq"] = r.DisSeq;
                dtTK.Rows.Add(dr);
            }

            dtTK.AcceptChanges();
            cboTreatmentKind.DTComboBind(dtTK, "Code", "CodeName");
            cboTreatmentKind.DTSetComboIndex(0);
            // Only rows 0 to 3 get a button, and button i+1 gets row i. btnTreatmentKind_Click
            // relies on this to map a button back to a combo index. Each button's colours are the
            // stored ARGB integers of the type with the same code.
            for (int i =0; i<dtTK.Rows.Count; i++)
            {
                if (i < 4)
                {
                    // Controls.Find searches pnlInfo3 with child controls included and takes the
                    // first match, so a panel missing any of btnTreatmentKind1 to
                    // btnTreatmentKind4 would make the indexer throw.
                    var btnTreatmentKind = pnlInfo3.Controls.Find("btnTreatmentKind" + (i + 1), true)[0] as SimpleButton;
                    btnTreatmentKind.Text = dtTK.Rows[i]["CodeName"].ToString();
                    btnTreatmentKind.Appearance.BackColor = Color.FromArgb(mRXDataTables.AppointmentTypeInfo.Where(r => r.Code.Equals(dtTK.Rows[i]["Code"].ToString())).FirstOrDefault().BackColor);
                    btnTreatmentKind.Appearance.ForeColor = Color.FromArgb(mRXDataTables.AppointmentTypeInfo.Where(r => r.Code.Equals(dtTK.Rows[i]["Code"].ToString())).FirstOrDefault().ForeColor);
                    btnTreatmentKind.Tag = dtTK.Rows[i]["Code"].ToString();
                }
                else
                    break;
            }

            return dtTK;
        }

        /// <summary>
        /// Copies the appointment record into the controls. An empty Seq means a new appointment
        /// and a non-empty one means an existing record; many branches below depend on this.
        /// </summary>
        private void SetAppDataBinding()
        {
            rdoAppKind.EditValue = mAppData.AppType;

            // An existing appointment cannot change its kind or its medical alert. For kind "0"
            // the patient name and phone are locked as well.
            if (!string.IsNullOrEmpty(mAppData.Seq))
            {
                rdoAppKind.Enabled = false;
                ucMedicalAlert1.Enabled = false;
                if (rdoAppKind.EditValue.ToString().Equals("0"))
                {
                    txtPatientName.ReadOnly = true;
                    txtPatientName.Enabled = false;
                    txtPhone.ReadOnly = true;
                }
            }

            // For a visit, the details, colour and page-7 panels are disabled.
            if (mIsVisit)
            {
                pnlInfo2.Enabled = false;
                pnlInfo3Color.Enabled = false;
                pnlPage7.Enabled = false;
            }

            if(rdoAppKind.EditValue.ToString().Equals("11"))
            {
                cboAppEtcType.DTSetComboCode(mAppData.EtcAppType);
            }

            if (!string.IsNullOrEmpty(mAppData.DoctorID))
            {
                // A doctor ID containing "col" is replaced by the ID of the doctor whose name
                // equals the text left after "col" is removed.
                if (mAppData.DoctorID.Contains("col"))
                    mAppData.DoctorID = mRXDataTables.DoctorInfo.Where(r => r.Name.Equals(mAppData.DoctorID.Replace("col", ""))).FirstOrDefault().DoctorID;
                ucMedicalAlert1.TreatDoctor = mAppData.DoctorID;
            }

            chkAutoSMS.Checked = mAppData.SMSSendYN.Equals("Y");

            // AppDate holds eight digits. The dash goes in at index 6 first, so index 4 still
            // points between the same digits: "ABCDEFGH" becomes "ABCDEF-GH" and then "ABCD-EF-GH"
            // before conversion.
            if (!string.IsNullOrEmpty(mAppData.AppDate))
                dteAppDate.DateTime = Convert.ToDateTime(mAppData.AppDate.Insert(6, "-").Insert(4, "-"));

            if (!string.IsNullOrEmpty(mAppData.ApTime))
            {
                cboAppTime.DTSetComboCode(mAppData.ApTime);

                // A SearchIndex below zero means the stored time text matched no combo code, so it
                // is parsed as a time and formatted with Format before a second lookup.
                if (cboAppTime.SearchIndex < 0)
                    cboAppTime.DTSetComboCode(DateTime.Parse(mAppData.ApTime).ToString(Format));
            }

            if (mAppData.Duration > 0)
            {
                cboDuration.DTSetComboCode(mAppData.Duration.ToString());
            }

            // Without a stored doctor, the doctor flagged DefaultFlag "Y" is selected.
            if (!string.IsNullOrEmpty(mAppData.DoctorID))
                cboDoctor.DTSetComboCode(mAppData.DoctorID);
            else
                cboDoctor.DTSetComboCode(_rxDataTables.DoctorInfo.Where(r => r.DefaultFlag.Equals("Y")).FirstOrDefault().DoctorID);

            // Without a stored slot, the chair defaults to the doctor's first chair, ordered by
            // numeric DisSeq (0 passed as the fallback) and then by Seq.
            if (!string.IsNullOrEmpty(mAppData.Slot))
                cboChair.DTSetComboCode(mAppData.Slot);
            else if (!string.IsNullOrWhiteSpace(mAppData.DoctorID))
            {
                var ChairInfo = _rxDataTables.SetDoctorChairInfo.Where(r => r.DoctorId.Equals(mAppData.DoctorID)).OrderBy(o => StringExplnce.ToInt(o.DisSeq, 0)).ThenBy(o => o.Seq).FirstOrDefault();
                cboChair.DTSetComboCode(ChairInfo.Seq);
            }

            if (!string.IsNullOrEmpty(mAppData.NurseID))
                cboNurse.DTSetComboCode(mAppData.NurseID);

            // The input user is filled in three ways. A new appointment with no input user gets
            // the logged-in user. A stored input user is kept. An existing appointment with no
            // input user leaves the combo untouched.
            if (string.IsNullOrEmpty(mAppData.InputID))
            {

                if (string.IsNullOrEmpty(mAppData.Seq))
                    cboInput.DTSetComboCode(LoginInfo.UserID);
            }
            else
                cboInput.DTSetComboCode(mAppData.InputID);

            // 치료종류
            if (!string.IsNullOrEmpty(mAppData.TreatmentKind))
                cboTreatmentKind.DTSetComboCode(mAppData.TreatmentKind);

            // Stored back and font colours are applied only to existing appointments.
            if(!string.IsNullOrEmpty(mAppData.Seq))
            {
                cboColorSet(true, mAppData.AppColor.ToString());
                cboColorSet(false, mAppData.AppColorF.ToString());
            }

            pnlMiniTeeth.Visible = false;
            ucMiniTeeth1.Clear();
            if (!string.IsNullOrEmpty(mAppData.Todo)) mmoTodo.Text = mAppData.Todo;
            if (!string.IsNullOrEmpty(mAppData.AppNote)) mmoAppNote.Text = mAppData.AppNote;
            if (!string.IsNullOrEmpty(mAppData.ExecuteFlag)) cboFulfillment.DTSetComboCode(mAppData.ExecuteFlag);

            // ChangeType "2" locks the time panel and the save panel and skips SaveEnable.
            if (mAppData.ChangeType.Equals("2"))
            {
                pnlAppTimeInfo.Enabled = pnlInfo6Save.Enabled = false;
            }
            else
            {
                // A linked appointment, with both AppLinkFlag and Linkey set, locks patient, staff
                // and page-7 areas and hides printing.
                if (!string.IsNullOrEmpty(mAppData.AppLinkFlag) && !string.IsNullOrEmpty(mAppData.Linkey))
                {
                    pnlInfo1.Enabled = lblDoctor.Enabled = cboDoctor.Enabled = lblNurse.Enabled = cboNurse.Enabled = lblInput.Enabled = cboInput.Enabled = false;
                    pnlInfo4.Enabled = false;
                    btnPrint.Visible = false;
                    pnlPage7.Visible = false;

                    // A linked appointment whose ExecuteFlag is "C" or "B" has both save buttons
                    // disabled and returns early, so SaveEnable cannot turn them back on.
                    if (mAppData.ChangeType.Equals("2") || mAppData.ExecuteFlag.Equals("C") || mAppData.ExecuteFlag.Equals("B"))
                    {
                        btnSave.Enabled = btnSaveClose.Enabled = false;
                        return;
                    }
                    
                }

                SaveEnable();
            }
        }

        /// <summary>
        /// Fills the patient area. Kind "9" reloads the appointment and shows its stored
        /// non-patient name and phone. Other kinds show the selected patient or clear the area when
        /// no patient is chosen.
        /// </summary>
        private void PatientDataBinding()
        {
            chkAutoSMS.Enabled = true;
            if (mAppData.AppType.Equals("9"))
            {
                // For kind "9", mAppData is replaced by the first record that GetDate loads for
                // this Seq, so a lookup that finds no record would make Datas[0] throw. The
                // history worker starts only when it is idle, because RunWorkerAsync on a busy
                // worker throws.
                mAppData.GetDate("", mAppData.Seq, "", "", true);
                mAppData = mAppData.Datas[0];
                if (!BackgroundWorker_AppTimeHistory.IsBusy)
                    BackgroundWorker_AppTimeHistory.RunWorkerAsync();
                
                mSearchPatient.ID = "";
                
                txtPatientName.Text = mAppData.Name;
                lblChartID.Text = "";
                lblPatientInfo.Text = "";
                txtPhone.Text = mAppData.NonePatientPhone;
            }
            else
            {
                // With no patient selected the area is cleared and the method returns, so the
                // label and SMS-button updates at its end are skipped.
                if (mSearchPatient == null || string.IsNullOrEmpty(mSearchPatient.ID))
                {
                    PatientInfoClear(true);
                    return;
                }
                GridRunWorker();

                ucMedicalAlert1.PatientInfo = mSearchPatient;
                ucMedicalAlert1.TreatDoctor = string.IsNullOrEmpty(mAppData.DoctorID) ? mDoctorID_old : mAppData.DoctorID;

                ucMedicalAlert1.getMedicalAlert();
                ucMedicalAlert1.Enabled = true;

                mAppData.ID = mSearchPatient.ID;

                // A new appointment takes the patient's automatic-SMS setting. An existing one
                // keeps its stored flag, passed through IsNull.ToStr with "N" as the default
                // argument.
                if (string.IsNullOrEmpty(mAppData.Seq))
                    mAppData.SMSSendYN = mSearchPatient.AutoSmsSend;
                else
                    mAppData.SMSSendYN = IsNull.ToStr(mAppData.SMSSendYN, "N", false);


                chkAutoSMS.Checked = mAppData.SMSSendYN.Equals("Y");
                // The checkbox can only be changed when the patient's own AutoSmsSend is "Y".
                chkAutoSMS.Enabled = mSearchPatient.AutoSmsSend.Equals("Y");

                txtPatientName.Text = mSearchPatient.Name;
                txtPatientName.SelectionLength = txtPatientName.Text.Length;
                lblChartID.Text = "/ " + mSearchPatient.ChartID;
                lblPatientInfo.Text = mSearchPatient.BirthDate + "(" + mSearchPatient.Age.ToString() + "세, " + mSearchPatient.Gender + ")";
                txtPhone.Text = mSearchPatient.CellPhone;
            }

            lblSelectPatient.Visible = string.IsNullOrEmpty(_searchPatient.ID);

            // Sending an SMS needs both a phone number and a saved appointment (non-empty Seq).
            btnSmsSend.Enabled = !string.IsNullOrEmpty(txtPhone.Text) && !string.IsNullOrEmpty(mAppData.Seq);
            txtPhone.ReadOnly = true;
        }
        #endregion

        #region Event
        /// <summary>
        /// Switches the layout for kind "0" (patient), "9" (non-patient with an editable phone) or
        /// "11" (other kind, with cboAppEtcType shown). While the form loads, isLoad skips clearing
        /// the patient so bound data survives. Kind "9" passes false to PatientInfoClear and every
        /// other kind passes true.
        /// </summary>
        private void rdoAppKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isLoad)
                PatientInfoClear(!rdoAppKind.EditValue.ToString().Equals("9"));

            if (rdoAppKind.EditValue.ToString().Equals("0"))
            {
                cboAppEtcType.Visible = false;
                pnlInfo1.Visible = true;
                pnlInfo3detail.Visible = true;
                btnPrint.Visible = true;
                pnlPage7.Visible = true;
                lblChartID.Visible = true;
                lblPatientInfo.Visible = true;
                txtPhone.ReadOnly = true;
                txtPhone.TabStop = false;
                txtPatientName.Focus();
            }
            else if (rdoAppKind.EditValue.ToString().Equals("9"))
            {
                cboAppEtcType.Visible = false;
                pnlInfo1.Visible = true;
                pnlInfo3detail.Visible = true;
                btnPrint.Visible = true;
                pnlPage7.Visible = true;
                lblChartID.Visible = false;
                lblPatientInfo.Visible = false;
                txtPhone.ReadOnly = false;
                txtPhone.TabStop = true;
                grdAppTime.DataSource = null;
                grdAppTimeHistory.DataSource = null;
                grdRecall.DataSource = null;
                grdNext.DataSource = null;
                grdCallNote.DataSource = null;
                grdPatientNote.DataSource = null;

                dnlAppTime.Text = "▷ 예약현황";
                dnlAppTime.Text = "▷ 현재예약변경이력";
                chkAutoSMS.Checked = true;

                txtPatientName.Focus();
            }
            else if (rdoAppKind.EditValue.ToString().Equals("11"))
            {
                cboAppEtcType.Visible = true;
                pnlInfo1.Visible = false;
                pnlInfo3detail.Visible = false;
                btnPrint.Visible = false;
                pnlPage7.Visible = false;
                lblChartID.Visible = false;
                lblPatientInfo.Visible = false;
                txtPhone.ReadOnly = true;
                txtPhone.TabStop = false;
                grdAppTime.DataSource = null;
                grdAppTimeHistory.DataSource = null;
                grdRecall.DataSource = null;
                grdNext.DataSource = null;
                grdCallNote.DataSource = null;
                grdPatientNote.DataSource = null;

                dnlAppTime.Text = "▷ 예약현황";
                dnlAppTime.Text = "▷ 현재예약변경이력";

                cboAppEtcType.Focus();
            }

            // Kind "11" moves the colour panel into the detail panel's place and shrinks pnlInfo3
            // to height 34. Other kinds restore position (3,31) and size 548x64.
            if(rdoAppKind.EditValue.ToString().Equals("11"))
            {
                pnlInfo3Color.Location = pnlInfo3detail.Location;
                pnlInfo3.Size = new Size(pnlInfo3.Size.Width, 34);
            }
            else
            {
                pnlInfo3Color.Location = new Point(3, 31);
                pnlInfo3.Size = new Size(548,64); 
            }

            // The select-patient hint can only stay visible for kind "0"; this line never makes a
            // hidden hint visible.
            if (lblSelectPatient.Visible) lblSelectPatient.Visible = rdoAppKind.EditValue.ToString().Equals("0");

            SaveEnable();

        }

        /// <summary>
        /// Typing a name that differs from the selected patient's name detaches the patient.
        /// Patient data, the grids and the section titles are then reset so no other patient's data
        /// stays on screen. The handler does nothing while loading or when no patient is selected.
        /// </summary>
        private void txtPatientName_EditValueChanged(object sender, EventArgs e)
        {
            if (!isLoad && !string.IsNullOrEmpty(mSearchPatient.ID) && !txtPatientName.Text.Equals(mSearchPatient.Name))
            {
                mSearchPatient.Clear();
                PatientInfoClear(false);
                grdAppTime.DataSource = null;
                grdAppTimeHistory.DataSource = null;
                grdRecall.DataSource = null;
                grdNext.DataSource = null;
                grdCallNote.DataSource = null;
                grdPatientNote.DataSource = null;

                dnlAppTime.Text = "▷ 예약현황";
                dnlAppTime.Text = "▷ 현재예약변경이력";

                SaveEnable();
            }  
        }

        /// <summary>
        /// Enter in the name box opens the patient search, but only for kind "0" and only for a new
        /// appointment. Blank text is sent as a single space.
        /// </summary>
        private void txtPatientName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return && rdoAppKind.EditValue.ToString().Equals("0"))
            {
                if (!string.IsNullOrEmpty(mAppData.Seq)) return;

                mSearchDetailPatient.SearchText = string.IsNullOrEmpty(txtPatientName.Text.Trim()) ?  " " : txtPatientName.Text.Trim();

                // A Yes result from the search dialog closes this form.
                if (mSearchDetailPatient.ShowDialog() == DialogResult.Yes)
                {
                    mSearchDetailPatient.Hide();
                    Close();
                }

                // The dialog returns its choice in Tag as a string array whose first item is the
                // patient ID. A new PatientInfo is built when that ID is empty or differs from the
                // current one. Tag is then cleared so a later search does not reuse the old
                // choice.
                if (mSearchDetailPatient.Tag != null)
                {
                    string pID = (mSearchDetailPatient.Tag as string[])[0];

                    if (string.IsNullOrEmpty(pID) || mSearchPatient.ID != pID)
                    {
                        mSearchPatient = new PatientInfo(pID);
                    }

                    mSearchDetailPatient.Tag = null;
                    mAppData.Clear();
                    PatientDataBinding();
                    SaveEnable();
                    
                    mmoTodo.Focus();
                }

                // The search dialog is kept between uses, so its text is reset and it is hidden
                // instead of disposed.
                mSearchDetailPatient.SearchText = "";
                mSearchDetailPatient.Hide();
            }
        }

        private void txtPatientName_KeyUp(object sender, KeyEventArgs e)
        {
            SaveEnable();
        }

        private void txtPhone_EditValueChanged(object sender, EventArgs e)
        {
            btnSmsSend.Enabled = !string.IsNullOrEmpty(txtPhone.Text) && !string.IsNullOrEmpty(mAppData.Seq);
        }

        /// <summary>
        /// Keeps only digits, Backspace, '-' (45) and the control characters 3 and 22 (Ctrl+C and
        /// Ctrl+V). Every other key is marked handled and dropped.
        /// </summary>
        private void txtPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) &&
                !e.KeyChar.Equals(Convert.ToChar(Keys.Back)) &&
                !Convert.ToInt16(e.KeyChar).Equals(45) && !Convert.ToInt16(e.KeyChar).Equals(3) && !Convert.ToInt16(e.KeyChar).Equals(22))
                e.Handled = true;
        }

        private void txtPhone_Leave(object sender, EventArgs e)
        {
            txtPhone.Text = mfnCellphoneCheck(txtPhone.Text);
        }

        /// <summary>
        /// Removes dashes, spaces, CR and LF, and formats the result by its length. 8 digits become
        /// 4-4 ("12345678" to "1234-5678"). 9 digits become 2-3-4 ("123456789" to "12-345-6789").
        /// 10 digits starting "02" become 2-4-4, and other 10-digit numbers 3-3-4. 11 digits become
        /// 3-4-4 ("12345678901" to "123-4567-8901").
        /// </summary>
        private string mfnCellphoneCheck(string astrCellPhone)
        {
            string cellPhone = "";
            string ChkCellPhone = astrCellPhone.Replace("-", "").Replace(" ", "").Replace("\r", "").Replace("\n", "");
            double nCheckNumber = 0;

            bool canConvert = false;

            try
            {
                nCheckNumber = Convert.ToDouble(ChkCellPhone);
                canConvert = true;
            }
            catch
            {
                canConvert = false;
            }

            if (canConvert)
            {
                if (ChkCellPhone.Length.Equals(8))
                {
                    cellPhone = ChkCellPhone.Substring(0, 4) + "-" + ChkCellPhone.Substring(4, 4);
                }
                else if (ChkCellPhone.Length.Equals(9))
                {
                    cellPhone = ChkCellPhone.Substring(0, 2) + "-" + ChkCellPhone.Substring(2, 3) + "-" + ChkCellPhone.Substring(5, 4);
                }
                else if (ChkCellPhone.Length.Equals(10))
                {
                    if (ChkCellPhone.Substring(0, 2) == "02")
                    {
                        cellPhone = ChkCellPhone.Substring(0, 2) + "-" + ChkCellPhone.Substring(2, 4) + "-" + ChkCellPhone.Substring(6, 4);
                    }
                    else
                    {
                        cellPhone = ChkCellPhone.Substring(0, 3) + "-" + ChkCellPhone.Substring(3, 3) + "-" + ChkCellPhone.Substring(6, 4);
                    }

                }
                else if (ChkCellPhone.Length.Equals(11))
                {
                    cellPhone = ChkCellPhone.Substring(0, 3) + "-" + ChkCellPhone.Substring(3, 4) + "-" + ChkCellPhone.Substring(7, 4);
                }
                else
                {
                    // Any other length returns the original text, dashes and spaces included.
                    cellPhone = astrCellPhone;
                }
            }
            else
            {
                cellPhone = astrCellPhone;
            }

            return cellPhone;
        }

        /// <summary>
        /// Opens the SMS dialog with one recipient. Without a selected patient it sends only for
        /// kind "9" with a phone number, built from the typed name and phone and marked as a
        /// non-patient number together with the appointment Seq. Otherwise the recipient comes from
        /// the patient record.
        /// </summary>
        private void btnSmsSend_Click(object sender, EventArgs e)
        {
            if (mSearchPatient == null || string.IsNullOrEmpty(mSearchPatient.ID))
            {
                if (rdoAppKind.EditValue.ToString().Equals("9") && !string.IsNullOrEmpty(txtPhone.Text))
                {
                    using (CreateSendSMS Sms = new CreateSendSMS(""))
                    {
                        SendSms vSms = new SendSms();
                        vSms.ID = "";
                        vSms.Name = txtPatientName.Text;
                        vSms.BirthDate = "";
                        vSms.LastDate = "";
                        vSms.FirstDate = "";
                        vSms.AutoSmsSend = chkAutoSMS.Checked ? "Y" : "N";
                        vSms.KaKaoSend = "N";
                        vSms.CellPhone = txtPhone.Text;
                        vSms.GSmsSend = "N";
                        vSms.GCellPhone = "";
                        vSms.CrmKey = -1;
                        vSms.RecallID = "";

                        var list = new List<SendSms>();
                        list.Add(vSms);

                        Sms.mAppSeq = mAppData.Seq;
                        Sms.mNonPatiTelYN = true;
                        Sms.NoExecuteApp = false;
                        Sms.SMSDeatil = false;
                        Sms.ShowTotalMisu = false;
                        Sms.SearchDoctor = false;
                        Sms.ShowConfirm = true;
                        Sms.CRMAuto = false;
                        Sms.StartPosition = FormStartPosition.CenterParent;

                        Sms.SendSmsList = list;

                        Sms.ShowDialog();
                    }
                }
            }
            else
            {
                using (CreateSendSMS Sms = new CreateSendSMS(""))
                {
                    SendSms vSms = new SendSms();
                    vSms.ID = mSearchPatient.ID;
                    vSms.Name = mSearchPatient.Name;
                    vSms.BirthDate = mSearchPatient.BirthDate;
                    vSms.LastDate = mSearchPatient.LastDate;
                    vSms.FirstDate = mSearchPatient.FirstDate;
                    vSms.AutoSmsSend = IsNull.ToStr(mSearchPatient.AutoSmsSend, "N", false);
                    vSms.KaKaoSend = IsNull.ToStr(mSearchPatient.KaKaoSend, "N", false);
                    vSms.CellPhone = mSearchPatient.CellPhone;
                    vSms.GSmsSend = IsNull.ToStr(mSearchPatient.GSmsSend, "N", false);
                    vSms.GCellPhone = IsNull.ToStr(mSearchPatient.GCellPhone, "", false);
                    vSms.CrmKey = -1;
                    // Only treatment kind "2" passes the appointment Seq as RecallID.
                    if (mAppData.TreatmentKind.Equals("2"))
                        vSms.RecallID = mAppData.Seq;
                    else
                        vSms.RecallID = "";

                    var list = new List<SendSms>();
                    list.Add(vSms);

                    Sms.NoExecuteApp = false;
                    Sms.SMSDeatil = false;
                    Sms.ShowTotalMisu = false;
                    Sms.SearchDoctor = false;
                    Sms.ShowConfirm = true;
                    Sms.CRMAuto = false;
                    Sms.StartPosition = FormStartPosition.CenterParent;

                    Sms.SendSmsList = list;

                    Sms.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Only the SpinDown button opens the appointment list, at the mouse position. An OK result
        /// puts the DateTime from the list's Tag into the date box.
        /// </summary>
        private void dteAppDate_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.SpinDown)
            {
                using (App.CreateAppList frmAppList = new App.CreateAppList("", dteAppDate.DateTime))
                {
                    frmAppList.StartPosition = FormStartPosition.Manual;
                    frmAppList.Location = new Point(MousePosition.X, MousePosition.Y);
                    frmAppList.DoctorGroupChoiceInfo = mRXDataTables.DoctorGroupChoiceInfo;
                    if (frmAppList.ShowDialog(this) == DialogResult.OK)
                        dteAppDate.DateTime = (DateTime)frmAppList.Tag;
                }
            }
        }

        private void btnTreatmentKind_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            cboTreatmentKind.DTSetComboIndex(StringExplnce.ToInt(btn.Name.Replace("btnTreatmentKind", ""), 0) - 1);
        }

        /// <summary>
        /// Owner-draws a colour combo item: a 28-pixel swatch inset by 1 pixel, then the name on
        /// white from x 34. A combo whose name contains "Back" uses the back-colour list and any
        /// other combo the font-colour list.
        /// </summary>
        private void cboColor_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;

            List<AppColor> mColors = (sender as ComboBox).Name.Contains("Back") ? mBackColorList : mFontColorList;
            Graphics g = e.Graphics;
            Rectangle rcBounds = e.Bounds;
            Rectangle rc = rcBounds;
            rc.Width = 28;
            rc.Height = rc.Height - 2;
            rc.X = rc.X + 1;
            rc.Y = rc.Y + 1;

            rcBounds.X = 34;

            string nColor;
            // An empty colour string counts as "0". Color.FromArgb(0) has zero alpha, so the
            // swatch is transparent, and the brown border is drawn only for non-zero colours.
            nColor = mColors[e.Index].Color.ToString().Equals("") ? "0" : mColors[e.Index].Color.ToString();
            int color = Convert.ToInt32(nColor);

            SolidBrush tBrush = new SolidBrush(Color.FromArgb(color));
            g.FillRectangle(tBrush, rc);

            if (nColor != "0") e.Graphics.DrawRectangle(new Pen(Color.Brown), rc);

            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Near;
            drawFormat.LineAlignment = StringAlignment.Far;

            e.Graphics.FillRectangle(new SolidBrush(Color.White), rcBounds);
            e.Graphics.DrawString(mColors[e.Index].CodeName, new Font("맑은 고딕", 11), new SolidBrush(Color.Black), rcBounds, drawFormat);

        }

        private void CboTodoList_DTComboSelectedValue(object sender, iProCloud.iProControl.ucCombo.ComboBoxEventArgs e)
        {
            GridDataSet(cboTodoList.SearchCode);
        }
        #endregion
    }
}
