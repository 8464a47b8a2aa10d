/*
 * A dialog that lets the user pick which application documents to print for a patient: scaling,
 * dentures, implants and smoking cessation, under either the health-insurance or medical-aid
 * benefit type. On load it fills the doctor combo and date pickers and, when a patient is set,
 * selects the doctor and benefit type from that patient. Each category checkbox enables its own
 * option panel through a shared handler. Printing first validates the selection, then mfnPrint
 * opens a modal report preview for each checked category in a fixed order.
 */
using DevExpress.XtraEditors;
using welroRen;
using welroRen.Control;
using iProCloud.iProControl;
using iProCloud.Model;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using iProCloud.Document.Report;


namespace iProCloud.Document
{
    public partial class SelectGongdanAppform : XtraForm
    {
        /// <summary>
        /// Set by the caller before showing the form; Load reads its ID, DoctorID and UnionType,
        /// the print check reads its Age, and reports receive it unless ChkPatientInfo is
        /// unchecked.
        /// </summary>
        public iProCloud.Model.PatientInfo SelectPatient { get; set; }
        public string Doctor { get; set; }
        /// <summary>
        /// Left at DateTime.MinValue when never set, which makes Load fall back to the current
        /// time.
        /// </summary>
        public DateTime AppDate { get; set; }

        /// <summary>
        /// Runs after InitializeComponent so it overrides the designer default; Load may override
        /// it again from the patient's UnionType.
        /// </summary>
        public SelectGongdanAppform(bool bolGen = true)
        {
            InitializeComponent();
            RdoGen.Checked = bolGen;


        }

        #region Private Method


        /// <summary>
        /// 출력
        /// </summary>
        private void mfnPrint()
        {
            // Stays empty when no doctor is selected or no matching doctor entry has a license
            // number.
            string strLicenseNo = string.Empty;


            iProCloud.Model.PatientInfo tmpInfo = this.SelectPatient;


            if (!string.IsNullOrEmpty(this.cboDoctor.SearchCode))
            {
                // Only doctor entries with Gubun "0" and the selected ID count; the existence
                // check also requires a non-null LicenseNo before the first match is read.
                if (CommonFunction.DoctorList != null && 
                CommonFunction.DoctorList.Where(d => d.Gubun == "0" &&
                                                     d.DoctorID == this.cboDoctor.SearchCode &&
                                                     d.LicenseNo != null).Count() > 0)
                    strLicenseNo = CommonFunction.DoctorList.Where(d => d.Gubun == "0" && d.DoctorID == this.cboDoctor.SearchCode).FirstOrDefault().LicenseNo;
            }


            // Only the local copy is cleared, so SelectPatient still drives the age warning and
            // Load; the reports get null instead of patient details.
            if(this.ChkPatientInfo.Checked == false)
                tmpInfo = null;

            #region 치석제거 
            // Categories run in the order scaling, dentures, implants, smoking; each preview is
            // modal, so several checked categories open one preview after another.
            if (this.ChkScaling.Checked)
            {
                if(this.RdoMedi.Checked)
                {
                    // This box can only be checked while scaling and medical aid are both
                    // selected, because the two handlers below keep it disabled otherwise.
                    if(this.chkRetroScaling.Checked)
                    {
                        // The application date is passed with every "-" removed, e.g. "2023-08-17"
                        // becomes "20230817", while the scaling date goes as displayed text.
                        using (PrintMediRetroScaling frmGongdan = new PrintMediRetroScaling(this.dteScaling.Text, this.dteAppDate.Text.Replace("-", ""), cboDoctor.SearchName, strLicenseNo))
                        {
                            frmGongdan.SelectPatient = tmpInfo;
                            frmGongdan.ShowPreviewDialog();
                        }
                    }
                    else
                    {
                        using (PrintMediScalling frmGongdan = new PrintMediScalling(this.dteAppDate.Text, cboDoctor.SearchName, strLicenseNo,this.dteScaling.Text))
                        {
                            frmGongdan.SelectPatient = tmpInfo;
                            frmGongdan.ShowPreviewDialog();
                        }

                    }
                }
                else
                {
                    using (PrintGenScalling frmGongdan = new PrintGenScalling(this.dteAppDate.Text, cboDoctor.SearchName, strLicenseNo, this.dteScaling.Text))
                    {
                        frmGongdan.SelectPatient = tmpInfo;
                        frmGongdan.ShowPreviewDialog();
                    }

                }
                
            }
            #endregion

            #region 틀니 관련 서류 신청서
            if (this.ChkDent.Checked)
            {
                // With no denture document chosen this warns and returns from mfnPrint, so implant
                // and smoking previews are skipped even if checked, while any scaling preview has
                // already been shown.
                if (!(this.ChkDentAppFm.Checked || this.ChkDentAppChange.Checked || this.ChkDentCancel.Checked) && ChkDent.Checked == true)
                {
                    iProMessageBox.Show("출력할 틀니 서류를 선택해 주세요." , "",
                                    MessageBoxButtons.OK, MessageBoxIcon.None,
                                    MessageBoxDefaultButton.Button2, -1, -1, false);

                    return;
                }
                if (this.RdoMedi.Checked)
                {
                    // The three flags select which denture documents the report includes.
                    using (PrintMediDent frmGongdan = new PrintMediDent(tmpInfo, cboDoctor.SearchName, strLicenseNo, this.dteAppDate.Text, ChkDentAppFm.Checked, ChkDentAppChange.Checked, ChkDentCancel.Checked))
                    {
                        frmGongdan.ShowPreviewDialog();
                    }
                }
                else
                {
                    using (PrintGenDent frmGongdan = new PrintGenDent(tmpInfo, cboDoctor.SearchName, strLicenseNo, this.dteAppDate.Text, ChkDentAppFm.Checked, ChkDentAppChange.Checked, ChkDentCancel.Checked))
                    {
                        frmGongdan.ShowPreviewDialog();
                    }

                }
            }
            #endregion

            #region 임플란트 관련 서류 신청서
            if (this.ChkImplant.Checked)
            {
                // Same early return as the denture section, which also skips the smoking section.
                if (!(this.ChkImpAppFm.Checked || this.ChkImpAppChange.Checked ) && ChkImplant.Checked == true)
                {
                    iProMessageBox.Show("출력할 임플란트 서류를 선택해 주세요." , "",
                                    MessageBoxButtons.OK, MessageBoxIcon.None, 
                                    MessageBoxDefaultButton.Button2, -1, -1, false);

                    return;
                }


                if(this.RdoMedi.Checked)
                {
                    using (PrintMediImplant frmGongdan = new PrintMediImplant(tmpInfo, cboDoctor.SearchName, strLicenseNo, this.dteAppDate.Text, ChkImpAppFm.Checked, ChkImpAppChange.Checked))
                    {
                        frmGongdan.ShowPreviewDialog();
                    }
                }
                else
                {
                    using (PrintGenImplant frmGongdan = new PrintGenImplant(tmpInfo, cboDoctor.SearchName, strLicenseNo, this.dteAppDate.Text, ChkImpAppFm.Checked, ChkImpAppChange.Checked))
                    {
                        frmGongdan.ShowPreviewDialog();
                    }

                }

            }

            #endregion

            #region 금연 관련 서류 신청서
            if (this.ChkSmoking.Checked)
            {
                // Returning here comes after every earlier preview has already been shown.
                if (!(this.ChkSmkApp.Checked || this.ChkSmkConsent.Checked) && ChkSmoking.Checked == true)
                {
                    iProMessageBox.Show("출력할 금연치료 서류를 선택해 주세요." , "",
                                    MessageBoxButtons.OK, MessageBoxIcon.None, 
                                    MessageBoxDefaultButton.Button2, -1, -1, false);
                
                    return;
                }

                // Receives no doctor or license number, only the dash-free application date and
                // the two document flags.
                using (PrintNoSmoking frmGongdan = new PrintNoSmoking(this.dteAppDate.Text.Replace("-",""), ChkSmkApp.Checked, ChkSmkConsent.Checked))
                {
                    frmGongdan.SelectPatient = tmpInfo;
                    frmGongdan.ShowPreviewDialog();
                }


            }

            #endregion

            

        }
        #endregion


        #region Event
        private void SelectGongdanAppform_Load(object sender, EventArgs e)
        {
            // Binds the combo before DTSetComboCode below tries to select the patient's doctor.
            this.cboDoctor.DTComboBind();
            if (AppDate != DateTime.MinValue)
            {
                // The chained assignment gives both pickers the same date, replacing the fixed
                // date set by the designer.
                this.dteAppDate.DateTime = this.dteScaling.DateTime = this.AppDate;
            }
            else
            {
                this.dteAppDate.DateTime = this.dteScaling.DateTime = System.DateTime.Now;
            }

            // A patient without an ID is treated like no patient, leaving the doctor blank and the
            // constructor's benefit choice in place.
            if (this.SelectPatient != null && 
                !string.IsNullOrEmpty(this.SelectPatient.ID))
            {
                this.cboDoctor.DTSetComboCode(this.SelectPatient.DoctorID);
                if(!string.IsNullOrEmpty(this.SelectPatient.UnionType))
                {
                    // UnionType "1", "2" or "3" selects health insurance and any other non-empty
                    // value selects medical aid; an empty value keeps the current choice.
                    if (this.SelectPatient.UnionType.Equals("1") ||
                        this.SelectPatient.UnionType.Equals("2") ||
                        this.SelectPatient.UnionType.Equals("3"))
                        this.RdoGen.Checked = true;
                    else
                        this.RdoMedi.Checked = true;
                    
                }
            }




        }


        /// <summary>
        /// 신청서 구분 활성화 체크
        /// </summary>
        private void ChkGubun_CheckedChanged(object sender, EventArgs e)
        {
            // The cast relies on this handler being wired only to the four category checkboxes,
            // and the switch matches their Name, so renaming a control silently stops its panel
            // toggling.
            var chkBox = (CheckBox)sender;
            bool bolEnable = chkBox.Checked;

            switch (chkBox.Name)
            {
                case "ChkScaling":
                    this.pnlScaling.Enabled = chkBox.Checked;
                    // Unchecking scaling disables the retro box without clearing it; mfnPrint
                    // reads it only inside the scaling branch.
                    this.chkRetroScaling.Enabled = (chkBox.Checked == false) ? false:RdoMedi.Checked;
                    break;
                case "ChkDent":
                    this.pnlDent.Enabled = chkBox.Checked;
                    break;
                case "ChkImplant":
                    this.pnlImp.Enabled = chkBox.Checked;
                    break;
                case "ChkSmoking":
                    this.pnlSmk.Enabled = chkBox.Checked;
                    break;

                    
            }

        }
        /// <summary>
        /// RdoMedi and RdoGen share panelControl1, so this fires both when medical aid is chosen
        /// and when it is left.
        /// </summary>
        private void RdoMedi_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the retro flag on switching to health insurance stops a leftover check from
            // reappearing when medical aid is chosen again.
            if (this.RdoGen.Checked)
                this.chkRetroScaling.Checked = false;
            this.chkRetroScaling.Enabled = this.RdoMedi.Checked;
        }



        /// <summary>
        /// 인쇄
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            //출력서류가 없는 경우 pass
            if( this.ChkScaling.Checked == false &&
                this.ChkDent.Checked == false &&
                this.ChkImplant.Checked == false &&
                this.ChkSmoking.Checked == false)
            {
                iProMessageBox.Show("출력하실 신청서를 선택해 주세요.", "",
                                    MessageBoxButtons.OK, MessageBoxIcon.None, 
                                    MessageBoxDefaultButton.Button2, -1, -1, false);
                return;
            }

            // The under-65 notice is only a warning: there is no return, so printing continues
            // after it is dismissed.
            if (this.SelectPatient !=null && this.SelectPatient.Age < 65 && this.ChkPatientInfo.Checked && (this.ChkDent.Checked || this.ChkImplant.Checked))
            {
                iProMessageBox.Show("선택한 환자의 나이가 65세 미만입니다.\r\n틀니/임플란트 신청 가능 여부를 확인해 주세요.", "",
                                    MessageBoxButtons.OK, MessageBoxIcon.None, 
                                    MessageBoxDefaultButton.Button2, -1, -1, false);

            }


            // Per-category validation happens inside mfnPrint, which can stop part-way after
            // earlier previews.
            mfnPrint();


           
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        #endregion

    }
}
