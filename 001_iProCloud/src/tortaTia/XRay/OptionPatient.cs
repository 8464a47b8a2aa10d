/*
 * Lets the user change an X-ray image's patient, date, or equipment type and tooth numbers, or in
 * tooth-only mode just pick tooth numbers. Load fills the header and radio buttons from
 * ImageObjectData and then locks every editor; each check box unlocks its own section through
 * chkList. btnOK_Click checks each ticked section, sets CH_TYPE, DA_TYPE or EQ_TYPE to "OK", marks
 * the form done and calls ChangeImageInfo. ChangeImageInfo reads those flags to copy, move and
 * re-register the image, or to call XrayUtil for a date or option change, and then refreshes the
 * ImageSearch list. In tooth-only mode the selected teeth are handed back through Tag instead.
 */
using iProCloud.iProControl;
using iProCloud.Model;
using iProCloud.XRay.Common;
using welroRen.Control;
using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace iProCloud.XRay
{    
    /// <summary>
    /// 이미지 편집 클래스
    /// </summary>
    public partial class OptionPatient : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the date from dateEdit1 once the date section passes validation; ChangeImageInfo
        /// reads it through ImageDt.
        /// </summary>
        private DateTime imageDt = new DateTime();
        public DateTime ImageDt { get => imageDt; }
        /// <summary>
        /// Never read by this form; it takes the chart ID and name from PatientData instead.
        /// </summary>
        public PatientInfo PatientInfo { get; set; }
        private ImageObjectData _ImageObjectData;
        /// <summary>
        /// Holds the image being edited; Load, ToothEditMode and ChangeImageInfo all read it, so
        /// callers must set it before the form is shown or ChangeToothMode is called.
        /// </summary>
        public ImageObjectData ImageObjectData { get => _ImageObjectData; set => _ImageObjectData = value;} // 저장 구조체
        /// <summary>
        /// CH_TYPE, DA_TYPE and EQ_TYPE each become "OK" only after btnOK_Click accepts their
        /// section, and otherwise stay at their initial value; ChangeImageInfo uses them to decide
        /// which changes to apply.
        /// </summary>
        public string CH_TYPE { get; set; }
        public string DA_TYPE { get; set; }
        public string EQ_TYPE { get; set; }

        /// <summary>
        /// Set by the OK and Cancel paths; while false, FormClosing blocks any close that is not a
        /// user close.
        /// </summary>
        private bool done = false;

        ResourceManager rm;


        public string ToothNo { get; set; }

        public string ChartID { get; set; }

        /// <summary>
        /// Hides Form.Name with new, so code reaching the form through this type gets this
        /// property, not the control name.
        /// </summary>
        public new string Name { get; set; }


        /// <summary>
        /// Set only by ChangeToothMode; it makes Load skip its setup and makes ChangeImageInfo
        /// return teeth through Tag.
        /// </summary>
        private bool changeTooth = false;
        /// <summary>
        /// 생성자
        /// </summary>
        public OptionPatient()
        {
            InitializeComponent();

            // The tooth picker stays hidden until a periapical, intraoral camera or camera radio
            // button is checked.
            ucMiniTeeth1.Visible = false;
            ucMiniTeeth1.Enabled = true;           
        }


        /// <summary>
        /// 치아번호만 변경모드
        /// </summary>
        public void ChangeToothMode()
        {
            // Checking the boxes fires their CheckedChanged handlers: chkList("SEL") enables all
            // radio buttons and rdoIO runs ToothEditMode, which shows the picker and preselects
            // the image's teeth.
            changeTooth = true;

            chkSelectorChage.Checked = true;
            rdoIO.Checked = true;

            // Must come after the Checked assignments, because the "SEL" handler above would
            // enable the radio buttons again.
            pan1.Enabled = // 환자변경
            pan2.Enabled = // 날짜변경
            rdoPA.Enabled = // 파노라마
            rdoCE.Enabled = // 세팔로
            rdoIO.Enabled = // 페리어피컬
            rdoIO2.Enabled = // 구강카메라
            rdoCT.Enabled =
            rdoCA.Enabled = false; // 디카
        }

        private void OptionPatient_Load(object sender, EventArgs e)
        {
            dateEdit1.DateTime = DateTime.Now;

            // Header labels show the current global patient, not a value passed into this form.
            this.lblCHARTID.Text = PatientData.gChartID;
            this.lblCHARTNM.Text = PatientData.gName;

            if (!changeTooth)
            {
                this.dateEdit1.Text = _ImageObjectData.date; // 영상 날짜
                this.lblEquip.Text = _ImageObjectData.type; // 영상 타입

                // Setting a radio button here can fire ToothEditMode and show the picker;
                // chkList("ALL") below then hides it and disables every editor.
                if (_ImageObjectData.type == "PA") this.rdoPA.Checked = true; // 파노라마
                if (_ImageObjectData.type == "CE") this.rdoCE.Checked = true; // 세팔로
                if (_ImageObjectData.type == "IO") this.rdoIO.Checked = true; // 페리어피컬
                if (_ImageObjectData.type == "VI") this.rdoIO2.Checked = true; // 구강카메라
                if (_ImageObjectData.type == "CT") this.rdoCT.Checked = true; //CT
                if (_ImageObjectData.type == "CA") this.rdoCA.Checked = true; //디카

                chkList("ALL");
            }
        }


        /// <summary>
        /// 확인 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Each section is checked in order, and an early return leaves the form open for
            // correction. A flag set by an earlier section stays set.
            if (chkPatientChage.Checked)
            {
                if (this.ucTextHelpPatient1.SearchID.Equals("")) // 환자 선택시
                {
                    garsaVikMessageBox.Show("환자를 선택해야 합니다.");
                    return;
                }


                this.CH_TYPE = "OK";

            }
            if (chkDateChage.Checked)
            {
                // Stored before the empty-text check, so imageDt can change even when validation
                // fails.
                imageDt = this.dateEdit1.DateTime;

                if (this.dateEdit1.Text == "") // 날짜 선택시
                {
                    garsaVikMessageBox.Show("날짜를 선택해야 합니다.");
                    return;
                }
                this.DA_TYPE = "OK";

            }
            if (chkSelectorChage.Checked)
            {
                ucMiniTeeth1.GetSelectTeeth();

                if (String.IsNullOrWhiteSpace(ucMiniTeeth1.Tooth1) &&
                    String.IsNullOrWhiteSpace(ucMiniTeeth1.Tooth2) &&
                    String.IsNullOrWhiteSpace(ucMiniTeeth1.Tooth3) &&
                    String.IsNullOrWhiteSpace(ucMiniTeeth1.Tooth4))
                {
                    // Picks the warning text by UI language, for example "en" for English, and
                    // uses Korean for any other language.
                    switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
                    {
                        case "en":
                            garsaVikMessageBox.Show("Please select number of teeth ...");
                            break;
                        case "ja":
                            garsaVikMessageBox.Show("チャルヨウンのタイプを選択してください...");
                            break;
                        default:
                            garsaVikMessageBox.Show("치아번호를 선택해주세요...");
                            break;
                    }
                    return;
                }

                this.EQ_TYPE = "OK";
            }

            // Marks the form done only after every ticked section passes, so the close is not
            // cancelled in FormClosing.
            done = true;

            ChangeImageInfo();
        }

        /// <summary>
        /// 정보변경
        /// </summary>
        private void ChangeImageInfo()
        {
            if (changeTooth)
            {
                // In tooth-only mode nothing is written; the caller reads the selected teeth
                // string from Tag.
                Tag = ucMiniTeeth1.GetSelectedTeethGALRERIA();
                DialogResult = DialogResult.OK;
            }
            else
            {

                string sTooth, sEquip_TYPE;
                if (EQ_TYPE == "OK") // 장비타입 변경시
                {
                    sTooth = ucMiniTeeth1.GetSelectedTeethGALRERIA();
                    // Camera is tested first, then panorama, cephalo, CT, periapical and intraoral
                    // camera; with no radio button checked the type is an empty string.
                    if (rdoCA.Checked) sEquip_TYPE = "CA";
                    else if (rdoPA.Checked) sEquip_TYPE = "PA"; // 파노라마
                    else if (rdoCE.Checked) sEquip_TYPE = "CE"; // 세팔로
                    else if (rdoCT.Checked) sEquip_TYPE = "CT"; // CT
                    else if (rdoIO.Checked) sEquip_TYPE = "IO"; // 페리어피컬
                    else if (rdoIO2.Checked) sEquip_TYPE = "VI"; // 구강카메라
                    else
                        sEquip_TYPE = "";
                }
                else
                {
                    // Without an equipment change the image keeps its stored tooth numbers and
                    // option.
                    sTooth = _ImageObjectData.toothNo;
                    sEquip_TYPE = _ImageObjectData.option;
                }


                // Finds the image list by control names on the parent dock panel; Controls[string]
                // returns null when a name is absent, and so does the as cast.
                ImageSearch _ImageSerach = XrayUtil.Parent.dpImageSerach.Controls["dockPanel1_Container"].Controls["imageSearch1"] as ImageSearch;



               
                //환자 정보가 변경된경우 
                if (CH_TYPE == "OK")
                {

                    // The patient-change branch writes only patient and date; sTooth and
                    // sEquip_TYPE are used only in the else branch below.
                    string O_FILENAME = _ImageObjectData.id;
                    string O_PATIENT_ID = _ImageObjectData.name;
                    string O_IMG_DATE = _ImageObjectData.date;
                    string O_IMG_TYPE = _ImageObjectData.type;

                    string O_ORG_DATE = _ImageObjectData.date;
                    string O_IMG_DATE_X = O_ORG_DATE;

                    string N_TMP_ORG_FILE = "";
                    //환자 정보를 추가한 경우 이미지정보 변경
                    //로컬이미지파일 카피


                    XrayUtil.DownloadCopyImage(O_PATIENT_ID, O_PATIENT_ID, O_IMG_DATE, true);

                    if (DA_TYPE == "OK")
                    {
                        //날짜를 변경한 경우
                        O_ORG_DATE = _ImageObjectData.date;
                        // A date change uses the new date in yyyy-MM-dd form, for example
                        // 2020-03-05, for both the new file name and the FTP folder.
                        O_IMG_DATE_X = ImageDt.ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        O_ORG_DATE = _ImageObjectData.date;
                        O_IMG_DATE_X = _ImageObjectData.date;
                    }

                    if (CH_TYPE == "OK")
                    {
                        // A new file name is built from the target date, the chosen patient's
                        // chart ID and name, and the image type, and the local image is copied to
                        // it. The copy must happen before the FTP delete, which removes the old
                        // image.
                        N_TMP_ORG_FILE = XrayUtil.GetCopyImageName(O_IMG_DATE_X, this.ucTextHelpPatient1.SearchChartID, this.ucTextHelpPatient1.SearchName, O_IMG_TYPE);
                        XrayUtil.LocalCopyImage(O_PATIENT_ID, N_TMP_ORG_FILE);

                        XrayUtil.ImageDeleteFTP(O_PATIENT_ID, O_ORG_DATE);
                        // Makes sure the FTP folder for the target date exists before the upload
                        // into it.
                        XrayUtil.CheckAndMakeFtpDir(Convert.ToDateTime(O_IMG_DATE_X));
                        XrayUtil.UploadImage(N_TMP_ORG_FILE, O_IMG_DATE_X, this.ucTextHelpPatient1.SearchID, this.ucTextHelpPatient1.SearchName);

                        XrayUtil.ImageDeleteLOCAL(O_PATIENT_ID);
                    }

                    ImageSaveData img = new ImageSaveData();

                    img.equip_id = _ImageObjectData.equip;
                    img.image_type = _ImageObjectData.type;
                    img.image_time = _ImageObjectData.time;
                    // The new patient is stored as ID and name joined by a comma, for example
                    // "123,Kim".
                    img.patient_id = this.ucTextHelpPatient1.SearchID + "," + this.ucTextHelpPatient1.SearchName;
                    img.dicom_flag = "N";
                    img.tubeCur = 0.0;
                    img.tubeVol = 0.0;
                    img.xrayTime = 0.0;
                    img.image_date = O_IMG_DATE_X;
                    img.image_id = Path.GetFileNameWithoutExtension(N_TMP_ORG_FILE);
                    // Remove(0, 1) drops the leading dot, so ".jpg" becomes "jpg".
                    img.image_ext = Path.GetExtension(N_TMP_ORG_FILE).Remove(0, 1);

                    // Deletes the old database record before inserting the new one for the
                    // re-registered file.
                    XrayUtil.DeleteImageData(O_FILENAME);

                    GateUtil _GateUtil = new GateUtil();
                    _GateUtil.InsertImageData(img);
                    _GateUtil.Dispose();

                    // Refreshes the list for the original image date, not the new one.
                    _ImageSerach.SelectImageList(_ImageObjectData.date);
                }
                else
                {

                    // Date and equipment changes can both apply; the list is refreshed after each
                    // step.
                    if (DA_TYPE == "OK")
                    {   //날짜가 변경된 경우
                        DateTime OriginDate = ImageDt;
                        XrayUtil.changeImageDate(_ImageObjectData, OriginDate);

                        _ImageSerach.SelectImageList(_ImageObjectData.date);
                    }

                    if (EQ_TYPE == "OK") // Equipts 바꼇을때
                    {
                        // Changes _ImageObjectData in place before it is passed to
                        // XrayUtil.changeImageOption, so the caller's reference to this data may
                        // also see the new option and tooth numbers.
                        _ImageObjectData.option = sEquip_TYPE;
 
                       _ImageObjectData.toothNo = sTooth;

                        XrayUtil.changeImageOption(_ImageObjectData);                       
                        _ImageSerach.SelectImageList(_ImageObjectData.date, _ImageObjectData.type);
                    }

               

                }

            }
        }
        /// <summary>
        /// 취소 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clears Tag so a tooth-only caller receives null on cancel.
            Tag = null;
            done = true;
            Close();
        }
        /// <summary>
        /// 폼 종료
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OptionPatient_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (done == false)
            {
                // Lets the user close the form with the X button even before OK or Cancel; any
                // other close reason is cancelled until done is true.
                if (e.CloseReason == CloseReason.UserClosing)       //X버튼을 눌러 닫을 때
                {

                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// 환자정보변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkPatientChage_CheckedChanged(object sender, EventArgs e)
        {
            this.chkList("PAT");
        }
        /// <summary>
        /// 날짜정보변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDateChage_CheckedChanged(object sender, EventArgs e)
        {
            this.chkList("DAT");
        }


        /// <summary>
        /// 치아변경
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkSelectorChage_CheckedChanged(object sender, EventArgs e)
        {
            this.chkList("SEL");
        }

        /// <summary>
        /// 체크에 따른 동작
        /// </summary>
        /// <param name="sFlag"></param>
        private void chkList(String sFlag)
        {
            // "PAT", "DAT" and "SEL" each sync one section with its check box; any other flag,
            // such as "ALL" from Load, disables every editor and hides the tooth picker.
            switch (sFlag)
            {
                case "PAT":

                    if (chkPatientChage.Checked)
                    {
                        ucTextHelpPatient1.Enabled = true;
                        ucTextHelpPatient1.Focus();
                    }
                    else
                        ucTextHelpPatient1.Enabled = false;
                    break;

                case "DAT":
                    if (!chkDateChage.Checked)
                        dateEdit1.Enabled = false;
                    else
                    {
                        dateEdit1.Enabled = true;
                        dateEdit1.Focus();
                    }
                    break;

                case "SEL":

                    rdoPA.Enabled = // 파노라마
                    rdoCE.Enabled = // 세팔로
                    rdoIO.Enabled = // 페리어피컬
                    rdoIO2.Enabled = // 구강카메라
                    rdoCT.Enabled =
                    rdoCA.Enabled = chkSelectorChage.Checked;

                    // The picker is shown only for periapical, intraoral camera and camera types,
                    // whether or not the box is checked.
                    ucMiniTeeth1.Visible = rdoIO.Checked || rdoCA.Checked || rdoIO2.Checked;

                    break;
                default:

                    this.ucTextHelpPatient1.Enabled = false;
                    this.dateEdit1.Enabled = false;
                    this.ucMiniTeeth1.Visible = false;

                    this.rdoPA.Enabled = // 파노라마
                   this.rdoCE.Enabled = // 세팔로
                   this.rdoIO.Enabled = // 페리어피컬
                    this.rdoIO2.Enabled = // 구강카메라
                    rdoCT.Enabled =
                    this.rdoCA.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// The three tooth-based radio buttons share ToothEditMode; the other three have no
        /// handler, so changing to them leaves the picker as it was until "SEL" runs.
        /// </summary>
        private void rdoIO_CheckedChanged(object sender, EventArgs e)
        {
            ToothEditMode();
        }

        private void rdoCA_CheckedChanged(object sender, EventArgs e)
        {
            ToothEditMode();
        }
        private void rdoIO2_CheckedChanged(object sender, EventArgs e)
        {
            ToothEditMode();
        }


        private void ToothEditMode()
        {
            // ucMiniTeeth1.Enabled is set true in the constructor and not changed in this form, so
            // preselection runs whenever a tooth-based type is chosen.
            ucMiniTeeth1.Visible = rdoIO.Checked || rdoCA.Checked || rdoIO2.Checked;
            if (ucMiniTeeth1.Enabled)
            {
                // A list such as "11,12" becomes "11|12"; a single two-character tooth such as
                // "11" becomes "11|". Shorter values leave the selection as it is.
                if (_ImageObjectData.toothNo.Length > 2)
                    ucMiniTeeth1.SetSelectedTeeth(_ImageObjectData.toothNo.Replace(@",", @"|"));
                else if (_ImageObjectData.toothNo.Length == 2)
                    ucMiniTeeth1.SetSelectedTeeth(_ImageObjectData.toothNo + @"|");
            }
        }
    }
}
