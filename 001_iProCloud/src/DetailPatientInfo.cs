/*
 * Shows one patient's details in a fixed dialog and saves edits to the patient's classification
 * codes, assigned doctor and nurse, and alert note. Load fills every drop-down from code tables;
 * Shown then calls getPatientInfo, which reads the patient, today's visit, insurance type and
 * picture, and starts a BackgroundWorker whose query results fill the schedule, introducer, family
 * and CRM labels. The combos must be bound before getPatientInfo selects values in them, and
 * PatientInfo with its ID must be set before the form is shown. Save writes the combo values back
 * to Patient. Close returns Cancel unless the settings dialog supplied another result.
 */
using iProCloud.Util;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace iProCloud
{
    public partial class DetailPatientInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Must carry the patient ID when the form opens. getPatientInfo overwrites most of its
        /// other fields, and the same object is later handed to the medical-alert control.
        /// </summary>
        public Model.PatientInfo PatientInfo { get; set; } 
        /// <summary>
        /// Holds SpecialType rows, including the Color column. It is copied before the placeholder
        /// row is added, so colour lookups never hit the -1 row.
        /// </summary>
        private DataTable dtSpecialType;
        /// <summary>
        /// The result that Close hands back. It starts as Cancel and is replaced only by the result
        /// of the PatientSetting dialog.
        /// </summary>
        private DialogResult dialogResult = DialogResult.Cancel;

        /// <summary>
        /// Adds selection and auto-width handlers for the read-only name and chart boxes, on top of
        /// the events the designer already wires.
        /// </summary>
        public DetailPatientInfo()
        {
            InitializeComponent();
            lblName.MouseUp += LblName_MouseUp;
            lblChart.MouseUp += LblChart_MouseUp;
            lblName.EditValueChanged += LblName_EditValueChanged;
        }

        /// <summary>
        /// Width grows by 23 px per character, so a three-letter name gets 69 px. Because the box
        /// is docked left in pnlName, this also pushes the chart and insurance boxes to the right.
        /// </summary>
        private void LblName_EditValueChanged(object sender, EventArgs e)
        {
            lblName.Width = lblName.Text.Length * 23;
        }

        private void LblChart_MouseUp(object sender, MouseEventArgs e)
        {

            // Sets the selection length to the index of the first "(": for "1234(x)" that index is
            // 4. If "(" is missing or is the first character, the whole text is selected instead.
            if (lblChart.Text.IndexOf("(") > 0)
                lblChart.SelectionLength = lblChart.Text.IndexOf("(");
            else
                lblChart.SelectAll();
        }

        /// <summary>
        /// The name box is read-only, so selecting all of it on click makes it easy to copy.
        /// </summary>
        private void LblName_MouseUp(object sender, MouseEventArgs e)
        {
            lblName.SelectAll();
        }


        private void DetailPatientInfo_Load(object sender, EventArgs e)
        {
            // The settings icon is hidden in the designer and shown only here.
            lblSetting.Visible = true;
            // Load runs before Shown, so the lists exist when getPatientInfo selects values in
            // them.
            BindCombo();

        }

        /// <summary>
        /// Runs one batch of ten SELECTs. The result tables arrive in statement order, and indexes
        /// 0–9 below depend on that order, so reordering the SQL would bind lists to the wrong
        /// combos. Each table gets a caption row at index 0, which is what an unset field shows.
        /// </summary>
        private void BindCombo()
        {
            string qry = @"SELECT  Code, CodeName
FROM EtcCode 
WHERE SystemID = 'RX' AND CodeKind = 'A07' AND UnUseYn = 'N' ORDER BY DisSeq, Code  ;
SELECT  Code, CodeName
FROM EtcCode 
WHERE SystemID = 'RX' AND CodeKind = 'A03' AND UnUseYn = 'N' ORDER BY DisSeq, Code  ;
SELECT  Code, CodeName
FROM EtcCode 
WHERE SystemID = 'RX' AND CodeKind = 'A10' AND UnUseYn = 'N' ORDER BY DisSeq, Code  ; 
SELECT  Code, CodeName
FROM EtcCode 
WHERE SystemID = 'RX' AND CodeKind = 'A18' AND UnUseYn = 'N' ORDER BY DisSeq, Code  ;
SELECT  Code, CodeName, Color FROM SpecialType WHERE Valid = 'Y' ORDER BY DisSeq, Code   ;
SELECT  Code, CodeName
FROM EtcCode 
WHERE SystemID = 'RX' AND CodeKind = 'A02' AND UnUseYn = 'N' ORDER BY DisSeq, Code  ;
SELECT  Code, CodeName
FROM EtcCode 
WHERE SystemID = 'RX' AND CodeKind = 'A23' AND UnUseYn = 'N' ORDER BY DisSeq, Code  ;
SELECT  Code, CodeName
FROM EtcCode 
WHERE SystemID = 'RX' AND CodeKind = 'A31' AND UnUseYn = 'N' ORDER BY DisSeq, Code  ;
SELECT  Code, CodeName
FROM EtcCode 
WHERE SystemID = 'RX' AND CodeKind = 'A32' AND UnUseYn = 'N' ORDER BY DisSeq, Code  ;
SELECT  Code, CodeName
FROM EtcCode 
WHERE SystemID = 'RX' AND CodeKind = 'A33' AND UnUseYn = 'N' ORDER BY DisSeq, Code  ;";

            var ds = iProCloud.Util.Sql.ExecuteDataSet(qry);
            DataRow newRow = ds.Tables[0].NewRow();
            newRow["Code"] = "";
            newRow["CodeName"] = "내원유형";
            ds.Tables[0].Rows.InsertAt(newRow, 0);

            newRow = ds.Tables[1].NewRow();
            newRow["Code"] = "";
            newRow["CodeName"] = "고객분류";
            ds.Tables[1].Rows.InsertAt(newRow, 0);

            newRow = ds.Tables[2].NewRow();
            newRow["Code"] = "";
            newRow["CodeName"] = "성향";
            ds.Tables[2].Rows.InsertAt(newRow, 0);

            newRow = ds.Tables[3].NewRow();
            newRow["Code"] = "";
            newRow["CodeName"] = "상담구분";
            ds.Tables[3].Rows.InsertAt(newRow, 0);

            // Copied while it still holds only real rows. The copy also outlives the disposal of
            // ds.
            dtSpecialType = ds.Tables[4].Copy();

            newRow = ds.Tables[4].NewRow();
            // Unlike the other caption rows, this one uses code -1 rather than an empty code.
            // CboA01_DTComboSelectedValue tests for "-1" to restore the default colour, and that
            // -1 is also what gets saved when nothing is chosen.
            newRow["Code"] = -1;
            newRow["CodeName"] = "고객구분1";
            ds.Tables[4].Rows.InsertAt(newRow, 0);

            newRow = ds.Tables[5].NewRow();
            newRow["Code"] = "";
            newRow["CodeName"] = "고객구분2";
            ds.Tables[5].Rows.InsertAt(newRow, 0);

            newRow = ds.Tables[6].NewRow();
            newRow["Code"] = "";
            newRow["CodeName"] = "고객구분3";
            ds.Tables[6].Rows.InsertAt(newRow, 0);

            newRow = ds.Tables[7].NewRow();
            newRow["Code"] = "";
            newRow["CodeName"] = "고객구분4";
            ds.Tables[7].Rows.InsertAt(newRow, 0);

            newRow = ds.Tables[8].NewRow();
            newRow["Code"] = "";
            newRow["CodeName"] = "고객구분5";
            ds.Tables[8].Rows.InsertAt(newRow, 0);

            newRow = ds.Tables[9].NewRow();
            newRow["Code"] = "";
            newRow["CodeName"] = "고객구분6";
            ds.Tables[9].Rows.InsertAt(newRow, 0);

            // Combo names do not all match the code kinds. For example, cboA01 gets the
            // SpecialType table and cboA23 gets kind A23, while both are saved as SpecialType
            // columns in btnSave_Click.
            cboA07.DTComboBind(ds.Tables[0], "Code", "CodeName");
            cboA03.DTComboBind(ds.Tables[1], "Code", "CodeName");
            cboA10.DTComboBind(ds.Tables[2], "Code", "CodeName");
            cboA18.DTComboBind(ds.Tables[3], "Code", "CodeName");
            cboA01.DTComboBind(ds.Tables[4], "Code", "CodeName");
            cboA02.DTComboBind(ds.Tables[5], "Code", "CodeName");
            cboA23.DTComboBind(ds.Tables[6], "Code", "CodeName");
            cboA31.DTComboBind(ds.Tables[7], "Code", "CodeName");
            cboA32.DTComboBind(ds.Tables[8], "Code", "CodeName");
            cboA33.DTComboBind(ds.Tables[9], "Code", "CodeName");
            ds.Dispose();
            ds = null;

            // The doctor combos load their own lists. Their Gubun values, set in the designer as
            // "D" and "N", decide which staff each one lists.
            ucDoctorCombo1.DTComboBind();
            ucDoctorCombo2.DTComboBind();

            // Starts with the same lavender that the handler uses for the -1 caption row.
            cboA01.SearchBgColor = System.Drawing.Color.FromArgb(233, 229, 243);
            cboA01.DTComboSelectedValue += CboA01_DTComboSelectedValue;
        }

        private void CboA01_DTComboSelectedValue(object sender, iProCloud.iProControl.ucCombo.ComboBoxEventArgs e)
        {
            // For a real choice, the first SpecialType row with that Code supplies Color. The code
            // is concatenated unquoted into the DataTable filter. Color.FromArgb(int) reads the
            // value as packed ARGB, so -65536 (0xFFFF0000) gives opaque red.
            if (cboA01.SearchCode.Equals("-1")) cboA01.SearchBgColor = System.Drawing.Color.FromArgb(233, 229, 243);
            else
            {
                int colorCode = Convert.ToInt32(dtSpecialType.Select("Code = " + cboA01.SearchCode)[0]["Color"]);
                cboA01.SearchBgColor = System.Drawing.Color.FromArgb(colorCode);
            }
        }

        /// <summary>
        /// Fills the header, the combos and the picture from the database, then hands the slower
        /// lookups to a BackgroundWorker. It is called from Shown, after the combos are bound.
        /// </summary>
        private void getPatientInfo()
        {
            // Returns three result sets: the valid patient row, today's valid visit, and the
            // union-type name of the first valid insurance row, looked up in code kind A04.
            string qry = @"SELECT  ID, Name , ChartID , upper(Gender) Gender ,  DATE_FORMAT(BirthDate, '%Y-%m-%d') BirthDate
                                                                                , Cellphone , GCellPhone , InsName, GCellphone, DoctorID, NurseID
                                                                               ,  concat(Addr1 , Addr2) Addr 
                                                                               , DATE_FORMAT(LastDate, '%Y-%m-%d')  LastDate, Alert
 		 , a.SpecialType1		 , a.SpecialType2		 , a.SpecialType3		 , a.SpecialType4		 , a.SpecialType5		 , a.SpecialType6
         , Tendency, CounselFlag, CrmGubun, SogaeType2
                                                                      FROM Patient a WHERE ID = @iID AND Valid = 'Y'  ;
                                                                      SELECT * FROM Visit where ID = @iID and Visitdate = DATE_FORMAT(NOW(),'%Y%m%d') AND Valid = 'Y' ;
                                                                      SELECT ifnull((SELECT CodeName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'A04' AND Code = a.UnionType), '') UnionType FROM InsInfo a where ID = @iID AND Valid = 'Y' limit 1 ;
                                                                        ";
            List<MySqlParameter> idParameters = new List<MySqlParameter> { new MySqlParameter("@iID", PatientInfo.ID) };

            DataSet ds = iProCloud.Util.Sql.ExecuteDataSet(qry, idParameters);
            // If no valid patient row exists, the labels keep their designer text, but the picture
            // load and the background queries still run.
            if (ds.Tables[0].Rows.Count > 0)
            {
                PatientInfo.ChartID = ds.Tables[0].Rows[0]["ChartID"].ToString();
                PatientInfo.Name = ds.Tables[0].Rows[0]["Name"].ToString();

                if (!string.IsNullOrWhiteSpace(ds.Tables[0].Rows[0]["BirthDate"].ToString()))
                {
                    DateTime birthDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["BirthDate"].ToString());

                    // Counts whole months between the birth date and today. For example, born
                    // 1977-12-13 with today 2024-06-10: 47*12 + (6-12) = 558. Since 10 - 13 < 0,
                    // this becomes 557, and 557/12 gives age 46. A non-positive month count yields
                    // age 0.
                    int interval = (DateTime.Today.Year - birthDate.Year) * 12 + (DateTime.Today.Month - birthDate.Month);

                    if (interval > 0)
                    {
                        if (DateTime.Today.Day - birthDate.Day < 0)
                            interval--;

                        int age = interval / 12;

                        PatientInfo.Age = age;
                    }
                    else PatientInfo.Age = 0;
                }
                else
                {
                    PatientInfo.Age = 0;
                }
                PatientInfo.CellPhone = ds.Tables[0].Rows[0]["Cellphone"].ToString();
                PatientInfo.GCellPhone = ds.Tables[0].Rows[0]["GCellphone"].ToString();
                PatientInfo.BirthDate = ds.Tables[0].Rows[0]["BirthDate"].ToString();
                PatientInfo.InsName = ds.Tables[0].Rows[0]["InsName"].ToString();
                PatientInfo.DoctorID = ds.Tables[0].Rows[0]["DoctorID"].ToString();
                PatientInfo.NurseID = ds.Tables[0].Rows[0]["NurseID"].ToString();
                PatientInfo.Addr = ds.Tables[0].Rows[0]["Addr"].ToString();
                // "F" maps to 여; any other value, including empty, maps to 남.
                PatientInfo.Gender = ds.Tables[0].Rows[0]["Gender"].ToString().Equals("F") ? "여" : "남";
                PatientInfo.LastDate = ds.Tables[0].Rows[0]["LastDate"].ToString();
                // Only a visit dated today fills the visit fields. Without one, they keep whatever
                // PatientInfo already held.
                if (ds.Tables[1].Rows.Count > 0)
                {
                    PatientInfo.VisitDoctorID = ds.Tables[1].Rows[0]["DoctorID"].ToString();
                    PatientInfo.ER = ds.Tables[1].Rows[0]["ERYN"].ToString().Equals("Y");
                    PatientInfo.Parent = ds.Tables[1].Rows[0]["ParentYN"].ToString().Equals("Y");
                    PatientInfo.VisitTime = ds.Tables[1].Rows[0]["VisitTime"].ToString();
                }



                lblName.Text = PatientInfo.Name;
                lblChart.Text = PatientInfo.ChartID;
                // Gives the chart box 11 px per character, e.g. 6 characters get 66 px.
                lblChart.Size = new Size(lblChart.Text.Length * 11, lblChart.Size.Height);
                if (ds.Tables[2].Rows.Count > 0)
                {
                    string unionType = string.Empty;
                    // Matching is by substring in order: 건강보험 or 지역가입 shows 건보, then 1종, then 2종.
                    // Any other name leaves unionType empty, so the box shows "()".
                    if (ds.Tables[2].Rows[0]["UnionType"].ToString().Contains("건강보험") || ds.Tables[2].Rows[0]["UnionType"].ToString().Contains("지역가입"))
                        unionType = "건보";
                    else if (ds.Tables[2].Rows[0]["UnionType"].ToString().Contains("1종"))
                        unionType = "1종";
                    else if (ds.Tables[2].Rows[0]["UnionType"].ToString().Contains("2종"))
                        unionType = "2종";

                    lblUnionType.Text = string.Format("({0})", unionType);
                }
                else
                {
                    lblUnionType.Text = "";
                }
                lblBirthDate.Text = PatientInfo.BirthDate;
                lblAge.Text = string.Format(" ({0}, {1})", PatientInfo.Age, PatientInfo.Gender);
                lblCellphone.Text = PatientInfo.CellPhone;
                lblAddr.Text = PatientInfo.Addr;
                lblLastDate.Text = PatientInfo.LastDate;

                // Doctor and nurse are selected by stored ID. An ID that is not in the list
                // depends on how DTSetComboCode handles it.
                ucDoctorCombo1.DTSetComboCode(PatientInfo.DoctorID);
                ucDoctorCombo2.DTSetComboCode(PatientInfo.NurseID);

                txtPostIt.Text = ds.Tables[0].Rows[0]["Alert"].ToString();

                // The wait is the time since today's VisitTime, counted as Hours*60 + Minutes. For
                // example, 1 h 25 min shows "85분". The Days part of the span is not added.
                if (string.IsNullOrWhiteSpace(PatientInfo.VisitTime))
                    lblVisitTime.Text = "";
                else
                {
                    var pendingTime = DateTime.Now - Convert.ToDateTime(PatientInfo.VisitTime);
                    lblVisitTime.Text = string.Format("{0}분", (pendingTime.Hours * 60 + pendingTime.Minutes).ToString());
                }

                cboA10.DTSetComboCode(ds.Tables[0].Rows[0]["Tendency"].ToString());
                cboA18.DTSetComboCode(ds.Tables[0].Rows[0]["CounselFlag"].ToString());
                // CrmGubun is matched by display text rather than code, which mirrors
                // btnSave_Click saving cboA03.SearchName. These two lines must change together.
                cboA03.DTSetComboText(ds.Tables[0].Rows[0]["CrmGubun"].ToString());
                cboA07.DTSetComboCode(ds.Tables[0].Rows[0]["SogaeType2"].ToString());
                cboA01.DTSetComboCode(ds.Tables[0].Rows[0]["SpecialType1"].ToString());
                cboA02.DTSetComboCode(ds.Tables[0].Rows[0]["SpecialType2"].ToString());
                cboA23.DTSetComboCode(ds.Tables[0].Rows[0]["SpecialType3"].ToString());
                cboA31.DTSetComboCode(ds.Tables[0].Rows[0]["SpecialType4"].ToString());
                cboA32.DTSetComboCode(ds.Tables[0].Rows[0]["SpecialType5"].ToString());
                cboA33.DTSetComboCode(ds.Tables[0].Rows[0]["SpecialType6"].ToString());
            }


            // A stored picture that cannot be decoded, or any query error, leaves the image empty,
            // so the picture box shows its no-photo text.
            try
            {
                var dtPicture = Sql.ExecuteData(@"SELECT Picture FROM Picture WHERE ID = @iID AND Valid = 'Y'; ", new List<MySqlParameter> { new MySqlParameter("@iID", PatientInfo.ID) });
                if (dtPicture.Rows.Count > 0)
                    ImgPatient.Image = Image.FromStream(new MemoryStream((byte[])dtPicture.Rows[0][0]));
            }
            catch
            {
                ImgPatient.Image = null;
            }

            // A new worker is created on each call and disposed when it completes. Because it is
            // created on the UI thread, the completion handler runs there and may touch controls.
            var backgroundWorker1 = new BackgroundWorker();
            backgroundWorker1.DoWork += BackgroundWorker_DoWork;
            backgroundWorker1.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
            backgroundWorker1.RunWorkerAsync();

        }

        /// <summary>
        /// Loads the medical alert first, then fills six labels from the worker's DataSet. Result
        /// tables 0–5 correspond to the six SELECTs in BackgroundWorker_DoWork, in order.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ucMedicalAlert1.PatientInfo = PatientInfo;
            ucMedicalAlert1.getMedicalAlert();

            DataSet ds = (DataSet)e.Result;
            // Each table is shown only if it has a row. A MIN or COUNT query always returns one
            // row, so a NULL minimum shows as empty text.
            if (ds.Tables[0].Rows.Count > 0)
                lblAppDate.Text = ds.Tables[0].Rows[0][0].ToString();
            if (ds.Tables[1].Rows.Count > 0)
                lblRecall.Text = ds.Tables[1].Rows[0][0].ToString();
            if (ds.Tables[2].Rows.Count > 0)
                lblIntroducer.Text = ds.Tables[2].Rows[0][0].ToString();
            if (ds.Tables[3].Rows.Count > 0)
                lblIntroCnt.Text = string.Format("{0}건", ds.Tables[3].Rows[0][0].ToString());
            if (ds.Tables[4].Rows.Count > 0)
                lblFamily.Text = string.Format("{0}건", ds.Tables[4].Rows[0][0].ToString());
            if (ds.Tables[5].Rows.Count > 0)
                lblCRM.Text = string.Format("{0}", ds.Tables[5].Rows[0][0].ToString());


            ds.Dispose();
            ds = null;

            ((BackgroundWorker)sender).Dispose();
        }

        /// <summary>
        /// Runs off the UI thread. It reads only PatientInfo.ID and returns a DataSet through
        /// e.Result, so it must not touch controls.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Six queries, in order: earliest appointment from today, earliest recall from today,
            // introducer name chosen by InterGubun from one of three tables (otherwise empty),
            // count of valid introductions matching this ID as InterID, count of valid family rows
            // in the patient's group, and CRM grade.
            string qry = @" SELECT DATE_FORMAT(MIN(AppDate), '%Y-%m-%d')  AppDate FROM AppTime where ID = @iID 
                   and AppDate >= DATE_FORMAT(NOW(),'%Y%m%d') AND Valid = 'Y' ;
 SELECT DATE_FORMAT(MIN(RecallDate), '%Y-%m-%d') RecallDate  FROM ReCall where ID = @iID 
                   and RecallDate >= DATE_FORMAT(NOW(),'%Y%m%d') AND Valid = 'Y' ;
SELECT CASE WHEN InterGubun = '001'
            THEN (SELECT Name FROM Patient x WHERE x.ID = a.InterID)
            WHEN InterGubun = '003'
            THEN (SELECT CONCAT(Name, '(', '직원', ')') FROM Doctor x WHERE x.DoctorID = a.InterID)
            WHEN InterGubun = '005'
            THEN (SELECT Name  FROM NonPatient x WHERE x.NonID = a.InterID) ELSE '' END Name, InterGubun  FROM Introducer A   where id = @iID AND Valid = 'Y'  ;
SELECT Count(b.ID) Cnt
 FROM Patient a JOIN Introducer b  ON a.ID = b.InterID   where a.id = @iID AND b.Valid = 'Y' ;
SELECT Count(b.ID) Cnt
FROM Patient a JOIN Family b ON a.ID = b.ID AND a.GroupCode = b.GroupCode AND b.Valid = 'Y'
				 WHERE a.ID = @iID  AND a.Valid = 'Y'     ;
SELECT CrmGrade
 FROM Patient a JOIN CrmOption b  ON a.Grade = b.CrmCode   where a.id = @iID AND b.Valid = 'Y'  ;  ";

            e.Result = iProCloud.Util.Sql.ExecuteDataSet(qry, new List<MySqlParameter> { new MySqlParameter("@iID", PatientInfo.ID) });
        }

        /// <summary>
        /// Shown follows Load, so the data is read only after the combos are bound.
        /// </summary>
        private void DetailPatientInfo_Shown(object sender, EventArgs e)
        {
            getPatientInfo();
        }

        /// <summary>
        /// Caption rows save an empty code, or -1 for SpecialType1. CrmGubun is saved by display
        /// name, which the load path matches with DTSetComboText.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            List<MySqlParameter> mySqlParameterCollection = new List<MySqlParameter> {
                new MySqlParameter("@iID", PatientInfo.ID),
                new MySqlParameter("@iSogaeType2", cboA07.SearchCode),
                new MySqlParameter("@iSpecialType1", cboA01.SearchCode),
                new MySqlParameter("@iSpecialType2", cboA02.SearchCode),
                new MySqlParameter("@iSpecialType3", cboA23.SearchCode),
                new MySqlParameter("@iSpecialType4", cboA31.SearchCode),
                new MySqlParameter("@iSpecialType5", cboA32.SearchCode),
                new MySqlParameter("@iSpecialType6", cboA33.SearchCode),
                new MySqlParameter("@iTendency",  cboA10.SearchCode),
                new MySqlParameter("@iCounselFlag",  cboA18.SearchCode),
                new MySqlParameter("@iCrmGubun",  cboA03.SearchName),
                new MySqlParameter("@iDoctorID", ucDoctorCombo1.SearchCode),
                new MySqlParameter("@iNurseID", ucDoctorCombo2.SearchCode),
                new MySqlParameter("@iAlert", txtPostIt.Text),
                new MySqlParameter("@iUserID", Model.LoginInfo.UserID)
            };
            string qry = @"  UPDATE Patient 
             SET  SpecialType1 = @iSpecialType1, SpecialType2 = @iSpecialType2, SpecialType3 =@iSpecialType3
, SpecialType4 = @iSpecialType4, SpecialType5 = @iSpecialType5, SpecialType6 = @iSpecialType6
, Tendency = @iTendency,  CounselFlag = @iCounselFlag ,  CrmGubun = @iCrmGubun, SogaeType2 = @iSogaeType2
, DoctorID = @iDoctorID , NurseID = @iNurseID, Alert = @iAlert, UpdID = @iUserID, UpdDate = Now() 
 WHERE  ID =@iID; ";
            // Only when at least one row is updated does this log the change, confirm it, and set
            // DialogResult to OK. On a modally shown form, setting DialogResult closes it. If zero
            // rows are updated, the form stays open without a message.
            int retVal = Sql.ExecuteNonQuery(qry, mySqlParameterCollection);
            if (retVal > 0)
            {
                Main.MakeWorkLog(this.Text, PatientInfo.ID, PatientInfo.ChartID, "환자기본정보 수정", 101,0,  this.Name);
                iProMessageBox.Show("저장 되었습니다.", "환자정보");
                DialogResult = DialogResult.OK;
            }

        }

        /// <summary>
        /// Opens the settings dialog centred on this form. Its result is kept so that Close can
        /// return it to the caller.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            using (PatientSetting pf = new PatientSetting())
            {
                pf.StartPosition = FormStartPosition.CenterParent;
                pf.ShowDialog();
                dialogResult = pf.DialogResult;
            }
        }

        /// <summary>
        /// Returns Cancel, or the last PatientSetting result, even after an earlier successful save
        /// has set OK.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = dialogResult;
        }
    }
}
