/*
 * Drives a popup that creates, edits and deletes recall entries for one or several patients, on
 * top of the controls laid out in the designer part. When the form is shown, initBind loads the
 * lookup tables and initSetting resets the editors. For a single patient, the recall list on the
 * left is then loaded, and clicking a row copies it into the editors and sets CanDel. Because of
 * that flag, mfnCommonSave updates the focused row instead of inserting new rows. For an insert,
 * one row is written per patient and per computed recall date, with a prompt whenever a date falls
 * on a holiday. The target patients come from ID, which CrmListToID replaces with CrmList IDs when
 * that list has entries.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using iProCloud.DBService;
using iProCloud.iProControl;
using iProCloud.iProControl.ComControl;
using iProCloud.Util;
using iProCloud.Model;
using welroRen.Control;
using iProCloud.CRM.CRMSetting;

namespace iProCloud.CRM
{
    public partial class CreateRecallPopUp : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Data access object; every query here goes through it, keyed by the form Name (or another
        /// screen name) plus a one- or two-letter mode such as "Q", "S", "U" or "D".
        /// </summary>
        private DBCRMSetting _CRM = null;
        /// <summary>
        /// All chair rows loaded by initBind; cboDoctor_DTComboSelectedValue filters them by
        /// DoctorID to fill the chair combo, so it must be set before a doctor is chosen.
        /// </summary>
        private DataTable chair;
        /// <summary>
        /// Records of the current patient dated today, loaded by AppNoteOpen; btnNext_Click turns
        /// them into note text.
        /// </summary>
        private DataTable note;
        /// <summary>
        /// Recall colour rows in the same order as the cboRecallColor items, so SelectedIndex
        /// doubles as a row index in save, load and drawing.
        /// </summary>
        private DataTable RecallColor;
        /// <summary>
        /// Patient record from the "Common"/"P" query, filled by mfnCommonOpen and read for the
        /// window title.
        /// </summary>
        private DataTable dtPatient;
        /// <summary>
        /// Optional "date/time/doctor/chair" string that CreateRecallPopUp_Shown splits on '/' to
        /// preset the editors; empty means use today and the default start time.
        /// </summary>
        private String appRecallData = "";
        /// <summary>
        /// Patient IDs the recall is saved for; ID[0] is the patient whose history, notes and SMS
        /// setting are shown.
        /// </summary>
        private String[] ID = null;
        /// <summary>
        /// RecallID to focus and load when the form opens; empty skips the preselection.
        /// </summary>
        private String RecallID = "";
        /// <summary>
        /// True once an existing recall is loaded from the grid: save then updates that row and
        /// delete is allowed; initSetting sets it back to false.
        /// </summary>
        private Boolean CanDel = false;
        /// <summary>
        /// When it has entries, CrmListToID copies its IDs into ID, and mfnCommonSave writes one
        /// row per entry with its CrmKey instead of "0".
        /// </summary>
        public List<CrmAutoQuery> CrmList { get; set; }
        /// <summary>
        /// Only VisitDoctorID and ID are read here; a non-empty VisitDoctorID wins over the
        /// patient's stored doctor in initSetting.
        /// </summary>
        public Model.PatientInfo SelectPatientInfo = new PatientInfo();
        /// <summary>
        /// Default recall time; initBind replaces it with StartAppTime from the settings table, and
        /// initSetting and Shown put it into dteRecallTime.
        /// </summary>
        DateTime recallTime = DateTime.Now;
        #region Constructor & Delegate

        /// <summary>
        /// Leaves ID unset; CrmListToID, run from initSetting, is the only code here that assigns
        /// ID from CrmList.
        /// </summary>
        public CreateRecallPopUp()
        {
            InitializeComponent();
            _CRM = new DBCRMSetting();
        }

        /// <summary>
        /// Single-patient form; appData is kept for CreateRecallPopUp_Shown, which applies it after
        /// the defaults so it overrides them.
        /// </summary>
        public CreateRecallPopUp(String PatientID, String appData = "")
        {
            InitializeComponent();
            _CRM = new DBCRMSetting();

            ID = new string[] { PatientID };

            pnlLeft.Visible = true;
            btnDel.Visible = false;
            btnNew.Visible = true;
            btnNext.Visible = true;
            Size = new Size(Width, Height);
            memNote.Size = new Size(277, 113);

            // Applied only in Shown, after initBind has bound the combos that the stored codes
            // refer to.
            appRecallData = appData;
            
            // Puts the cursor in the note box when the form opens.
            ActiveControl = memNote;
        }

        /// <summary>
        /// Multi-selection form: with exactly one ID it behaves like the single-patient form, with
        /// more it switches to a narrow insert-only layout.
        /// </summary>
        public CreateRecallPopUp(String[] PatientID)
        {
            InitializeComponent();
            _CRM = new DBCRMSetting();

            ID = PatientID;

            if (ID.Length == 1)
            {
                SelectPatientInfo.ID = ID[0];

                pnlLeft.Visible = true;

                btnDel.Visible = false;
                btnNew.Visible = true;
                btnNext.Visible = true;
                Size = new Size(Width, Height);
                memNote.Size = new Size(277, 113);
                ActiveControl = memNote;
            }
            else
            {
                // Hiding the history list removes every way to load an existing recall, so CanDel
                // stays false and save always inserts.
                pnlLeft.Visible = false;

                btnDel.Visible = false;
                btnNew.Visible = false;
                btnNext.Visible = false;

                // patientAutoSMSInfo returns false for more than one ID, and the box is locked so
                // that value cannot be changed.
                chkAutoSMS.Enabled = false;
                chkAutoSMS.ForeColor = System.Drawing.Color.LightGray;

                // 332 is the width of pnlLeft, so the form shrinks by exactly the hidden list and
                // the note box widens from 277 to 396 to fill the space.
                Size = new Size(Width - 332, Height);
                memNote.Size = new Size(396, 113);
            }
        }

        /// <summary>
        /// Opens the form focused on the existing recall reID of one patient; Shown finds that row
        /// and loads it as if it had been clicked.
        /// </summary>
        public CreateRecallPopUp(String reID, String PatientID, String gubun = "")
        {
            InitializeComponent();
            _CRM = new DBCRMSetting();

            ID = new string[1];
            ID[0] = PatientID;
            RecallID = reID;
            btnDel.Visible = false;
        }

        #endregion

        #region Function

        /// <summary>
        /// Binds every lookup from one "Q" dataset: table 0 recall types, 1 nurses, 2 chairs, 3
        /// settings (TreatTerm, StartAppTime), 4 colours; also binds doctors, registering users,
        /// phrases and the duration list. Must run before initSetting.
        /// </summary>
        private void initBind()
        {
            DataSet ds = _CRM.ExecuteDataSet(Name, "Q", null);
            cboRecallType.DTComboBind(ds.Tables[0], "Code", "CodeName");
            cboNurse.DTComboBind(ds.Tables[1], "Code", "CodeName");

            chair = ds.Tables[2];

            // Items hold only the Code, while cboRecallColor_DrawItem draws swatch and name from
            // the RecallColor row at the same index.
            RecallColor = ds.Tables[4];
            cboRecallColor.Items.Clear();
            for (int i = 0; i < RecallColor.Rows.Count; i++)
            {
                cboRecallColor.Items.Add(RecallColor.Rows[i]["Code"]);
            }

            cboDoctor.DTComboBind();
            cboInsert.DTComboBind(_CRM.ExecuteData("CrmUser", "D", null), "Code", "CodeName");

            dteRecallDate.Date = DateTime.Now;
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("CodeName");
            // Builds six duration options as multiples of TreatTerm: with TreatTerm 30 the names
            // are 30, 60, 90, 120, 150, 180 and the codes 0 to 5. Save sends the name, not the
            // code, as @iDuration.
            for (int i = 0; i < 6; i++)
            {
                DataRow dr = dt.NewRow();

                dr["Code"] = i;
                // Reads Rows[0] of the settings table, so that table is expected to hold at least
                // one row.
                dr["CodeName"] = (Convert.ToInt32(ds.Tables[3].Rows[0]["TreatTerm"].ToString()) * (i + 1));
                dt.Rows.Add(dr);
            }
            recallTime = Convert.ToDateTime(ds.Tables[3].Rows[0]["StartAppTime"].ToString());
            cboAppTime.DTComboBind(dt, "Code", "CodeName");


            List<MySql.Data.MySqlClient.MySqlParameter> paramList = new List<MySql.Data.MySqlClient.MySqlParameter>
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iGubun", "R")
            };
            // Loads the phrase list shown in grdRecallNote; the "R" value selects the recall
            // phrases of the shared phrase setting query.
            grdRecallNote.DataSource = _CRM.ExecuteData("CreateHappyCallSetting", "NQ", paramList);

            cboRecallType.DTSetComboIndex(0);
            cboAppTime.DTSetComboIndex(0);
            cboRecallColor.SelectedIndex = 0;

            // Users with Gubun 0 default to themselves as doctor; other users default to their
            // DefaultID.
            cboDoctor.DTSetComboCode(LoginInfo.Gubun == 0 ? LoginInfo.UserID : LoginInfo.DefaultID);
            cboChiar.DTSetComboIndex(0);



            // The "T" query reuses the @iGubun list; when UseRecallTime is "N" the time and
            // duration controls are hidden, though their values are still sent on save.
            if (_CRM.ExecuteData(Name, "T", paramList).Rows[0]["UseRecallTime"].ToString() == "N")
            {
                labelControl14.Visible = false;
                labelControl15.Visible = false;
                dteRecallTime.Visible = false;
                cboAppTime.Visible = false;
            }



            ds.Dispose();
        }

        /// <summary>
        /// Resets every editor to its default for a new recall and leaves edit mode; called on
        /// show, by the New button and after a delete.
        /// </summary>
        private void initSetting()
        {
            // Runs first so that ID already reflects CrmList for the SMS lookup and doctor choice
            // below.
            CrmListToID();
     
            cboNurse.DTSetComboIndex(0);
            cboInsert.DTSetComboIndex(0);
            cboRecallType.DTSetComboIndex(0);
            dteRecallDate.Date = DateTime.Now;
            // The string form "HH:mm" is assigned; save converts EditValue back with
            // Convert.ToDateTime.
            dteRecallTime.EditValue = recallTime.ToString("HH:mm");
            cboAppTime.DTSetComboIndex(0);
            spinRecall.EditValue = 0;
            cboRecallColor.SelectedIndex = 0;
            spinRecallCount.EditValue = 1;
            spinCycle.EditValue = 0;
            rdoWeek.Checked = true;
            memNote.Text = "";
            spinRecallCount.Enabled = true;
            panelControl1.Enabled = true;
            // Default for the SMS box comes from the patient's AutoSmsSend flag, and is false for
            // several patients.
            chkAutoSMS.Checked = patientAutoSMSInfo();
            btnDel.Visible = false;
            CanDel = false;
            if (ID.Length == 1)
            {
                List<MySql.Data.MySqlClient.MySqlParameter> paramList = new List<MySql.Data.MySqlClient.MySqlParameter>
                {
                    new MySql.Data.MySqlClient.MySqlParameter("@iID", ID[0])
                };
                DataTable dt = _CRM.ExecuteData("Common", "P", paramList);
                // Doctor precedence: the selected patient's visit doctor, then the DoctorID stored
                // on the patient, then the login-based default used in initBind.
                String docID = SelectPatientInfo.VisitDoctorID != "" ? SelectPatientInfo.VisitDoctorID :
                             dt.Rows[0]["DoctorID"].ToString() != "" ? dt.Rows[0]["DoctorID"].ToString() :
                             LoginInfo.Gubun == 0 ? LoginInfo.UserID : LoginInfo.DefaultID;

                cboDoctor.DTSetComboCode(docID);
            }
            else
            {
                cboDoctor.DTSetComboCode(LoginInfo.Gubun == 0 ? LoginInfo.UserID : LoginInfo.DefaultID);
            }

            cboChiar.DTSetComboIndex(0);
        }

        /// <summary>
        /// Reloads the recall history of ID[0] into grdRecall and refreshes dtPatient; it runs
        /// after each save and delete so the list shows the stored state.
        /// </summary>
        private void mfnCommonOpen()
        {
            List<MySql.Data.MySqlClient.MySqlParameter> paramList = new List<MySql.Data.MySqlClient.MySqlParameter>
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iID", ID[0])
            };
            grdRecall.DataSource = _CRM.ExecuteData(Name, "Q", paramList);

            dtPatient = _CRM.ExecuteData("Common", "P", paramList);
        }

        /// <summary>
        /// Loads today's records for ID[0] and enables btnNext only when there is at least one,
        /// shading it dark when enabled and grey when not.
        /// </summary>
        private void AppNoteOpen()
        {
            List<MySql.Data.MySqlClient.MySqlParameter> paramList = new List<MySql.Data.MySqlClient.MySqlParameter>
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iID", ID[0]),
                new MySql.Data.MySqlClient.MySqlParameter("@iDate", DateTime.Now.ToString("yyyyMMdd"))
            };

            note = _CRM.ExecuteData(Name, "N", paramList);

            btnNext.Enabled = note.Rows.Count > 0;

            btnNext.Appearance.BackColor =
                note.Rows.Count > 0
                    ? System.Drawing.Color.FromArgb(66, 94, 127)
                    : System.Drawing.Color.FromArgb(224, 224, 224);
        }


        /// <summary>
        /// Returns true when the yyyyMMdd date is a valid row in HoliDay or a Sunday, since MySQL
        /// WEEKDAY numbers Monday 0 to Sunday 6.
        /// </summary>
        private Boolean HolidayCheck(String date)
        {
            List<MySql.Data.MySqlClient.MySqlParameter> paramList = new List<MySql.Data.MySqlClient.MySqlParameter>
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iDate", date)
            };

            // The Sunday test sits inside the WHERE clause, so for a Sunday the count is the
            // number of valid holiday rows and is positive only when at least one exists.
            String sql = @"
	SELECT  count(HolDate)
	  FROM HoliDay	
	 WHERE Valid = 'Y' AND (HolDate = @iDate OR WEEKDAY(@iDate) = 6) ;";

            return Sql.ExecuteScalar(sql, paramList) > 0;

        }

        /// <summary>
        /// Insert mode (CanDel false) computes all recall dates, then writes one row per patient
        /// per date in one call. Edit mode (CanDel true) updates only the focused grid row with the
        /// editor values.
        /// </summary>
        private void mfnCommonSave()
        {
            if (!CanDel)
            {
                // One slot per recall plus one extra; the extra slot is never filled and the loops
                // skip it as blank.
                String[] HolidayDateArray = new String[Convert.ToInt32(spinRecallCount.EditValue) + 1];
                // Each date after the first is the previous stored date plus spinCycle units.
                // Example: 3 recalls, cycle 2, weeks, start 2025-01-06 give 20250106, 20250120,
                // 20250203. A cycle of 0 repeats the start date.
                for (int i = 0; i < Convert.ToInt32(spinRecallCount.EditValue); i++)
                {
                    DateTime bizDate;
                    String date;
                    if (i == 0)
                    {
                        bizDate = (Convert.ToDateTime(dteRecallDate.Date));
                        date = bizDate.ToString("yyyyMMdd");
                    }

                    else if (rdoWeek.Checked)
                    {
                        // Starts from the previous stored date, so a holiday shift of an earlier
                        // recall carries into all later ones.
                        DateTime last = Convert.ToDateTime(HolidayDateArray[i - 1].Substring(0, 4) + "-" + HolidayDateArray[i - 1].Substring(4, 2) + "-" + HolidayDateArray[i - 1].Substring(6, 2));
                        bizDate = Convert.ToDateTime(last);
                        bizDate = bizDate.AddDays(7 * Convert.ToInt32(spinCycle.EditValue));
                        date = bizDate.ToString("yyyyMMdd");
                    }
                    else if (rdoMonth.Checked)
                    {
                        DateTime last = Convert.ToDateTime(HolidayDateArray[i - 1].Substring(0, 4) + "-" + HolidayDateArray[i - 1].Substring(4, 2) + "-" + HolidayDateArray[i - 1].Substring(6, 2));
                        bizDate = Convert.ToDateTime(last);
                        bizDate = bizDate.AddMonths(Convert.ToInt32(spinCycle.EditValue));
                        date = bizDate.ToString("yyyyMMdd");
                    }
                    else
                    {
                        DateTime last = Convert.ToDateTime(HolidayDateArray[i - 1].Substring(0, 4) + "-" + HolidayDateArray[i - 1].Substring(4, 2) + "-" + HolidayDateArray[i - 1].Substring(6, 2));
                        bizDate = Convert.ToDateTime(last);
                        bizDate = bizDate.AddYears(Convert.ToInt32(spinCycle.EditValue));
                        date = bizDate.ToString("yyyyMMdd");
                    }

                    // Each holiday date prompts on its own with three choices: move to the next
                    // non-holiday day, keep the date, or cancel the whole registration.
                    if (this.HolidayCheck(date))
                    {
                        string message = "";
                        message = "등록하려는 리콜일자 중 휴일이 포함되어 있습니다.\r\n";
                        message += "\r\n[휴일]\r\n";
                        message += Util.Common.getDateFormat(date, true);
                        message += "\r\n";
                        var result = welroRen.Control.iProMessageBox.Show(message, "휴일등록 확인", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, new string[] { "휴일 다음일로\r\n 저장", "지정한 일자에\r\n 저장(휴일무관)", "리콜등록\r\n 취소" });
                        if (result == DialogResult.Cancel)
                        {
                            // Cancel returns before anything is written, dropping the dates
                            // already chosen; Tag is left unchanged.
                            return;
                        }
                        else if (result == DialogResult.Yes)
                        {

                            // Steps one day at a time until HolidayCheck is false. For example, if
                            // Sunday 20250105 is a holiday and Monday is not, the recall becomes
                            // 20250106.
                            while (HolidayCheck(date))
                            {
                                bizDate = Convert.ToDateTime(Util.Common.getDateFormat(date, true));
                                bizDate = bizDate.AddDays(1);
                                date = bizDate.ToString("yyyyMMdd");

                            }
                            HolidayDateArray[i] = date;
                        }
                        else
                        {
                            HolidayDateArray[i] = date;
                        }
                    }
                    else
                        HolidayDateArray[i] = date;
                }


                System.Collections.ArrayList paramList = new System.Collections.ArrayList();

                // HolidayDateArray always has at least two slots, so this test depends only on
                // CrmList being set.
                if (CrmList != null && HolidayDateArray.Length != 0)
                {
                    for (int i = 0; i < CrmList.Count; i++)
                    {
                        // Loops over the recall count only, while the ID branch below also visits
                        // the extra slot, which is skipped as blank.
                        for (int j = 0; j < Convert.ToInt32(spinRecallCount.EditValue); j++)
                        {
                            if (String.IsNullOrWhiteSpace(HolidayDateArray[j]))
                                continue;

                            // Fifteen parameters per row, in a fixed order; the array is added
                            // whole to paramList, which the "S" call receives as a list of rows.
                            MySql.Data.MySqlClient.MySqlParameter[] param = new MySql.Data.MySqlClient.MySqlParameter[15]; int k = 0;

                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iID", CrmList[i].ID);
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iDocID", cboDoctor.SearchCode);
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iChair", cboChiar.SearchCode);
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iNurse", cboNurse.SearchCode);
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iInsert", cboInsert.SearchCode);
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iType", cboRecallType.SearchCode);
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iRecallDate", HolidayDateArray[j]);
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iRecallTime", Convert.ToDateTime(dteRecallTime.EditValue).ToString("HH:mm"));
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iDuration", cboAppTime.SearchName);
                            // Colour code comes from the RecallColor row at the selected combo
                            // index.
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iColor", RecallColor.Rows[cboRecallColor.SelectedIndex]["Code"].ToString());
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iTodo", memNote.Text);
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID);
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iCrmInput", CrmList[i].CrmKey);
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iSmsAuto", chkAutoSMS.Checked ? "Y" : "N");
                            // @iCount is the number of patients, not the number of rows written.
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iCount", CrmList.Count);

                            paramList.Add(param);
                        }
                    }
                }
                else
                {                
                    for (int i = 0; i < ID.Length; i++)
                    {
                        for (int j = 0; j < Convert.ToInt32(spinRecallCount.EditValue) + 1; j++)
                        {
                            if (String.IsNullOrWhiteSpace(HolidayDateArray[j]))
                                continue;

                            MySql.Data.MySqlClient.MySqlParameter[] param = new MySql.Data.MySqlClient.MySqlParameter[15]; int k = 0;

                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iID", ID[i]);
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iDocID", cboDoctor.SearchCode);
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iChair", cboChiar.SearchCode);
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iNurse", cboNurse.SearchCode);
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iInsert", cboInsert.SearchCode);
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iType", cboRecallType.SearchCode);
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iRecallDate", HolidayDateArray[j]);
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iRecallTime", Convert.ToDateTime(dteRecallTime.EditValue).ToString("HH:mm"));
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iDuration", cboAppTime.SearchName);
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iColor", RecallColor.Rows[cboRecallColor.SelectedIndex]["Code"].ToString());
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iTodo", memNote.Text);
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID);
                            // "0" marks rows not created from a CrmList entry, where @iCrmInput
                            // carries the CrmKey instead.
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iCrmInput", "0");
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iSmsAuto", chkAutoSMS.Checked ? "Y" : "N");
                            param[k++] = new MySql.Data.MySqlClient.MySqlParameter("@iCount", ID.Length);

                            paramList.Add(param);
                        }
                    }
                }

                if (paramList.Count > 0)
                {
                    // A negative result is treated as failure; Tag is set to "Y" or "N" so the
                    // caller can see whether anything was saved.
                    int result = _CRM.ExecuteNonQuery(Name, "S", paramList);

                    if (result < 0)
                    {
                        iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRSVAE); Tag = "N";
                    }
                    else
                    {
                        iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_INSERT); Tag = "Y";
                    }
                }
            }
            else
            {
                // Updates exactly one recall: recall count and cycle are ignored, and the date
                // comes straight from dteRecallDate without a holiday check.
                List<MySql.Data.MySqlClient.MySqlParameter> paramList = new List<MySql.Data.MySqlClient.MySqlParameter>
                {
                    new MySql.Data.MySqlClient.MySqlParameter("@iRecallID", grdRecallView.GetFocusedRowCellValue("RecallID").ToString()),
                    new MySql.Data.MySqlClient.MySqlParameter("@iDocID", cboDoctor.SearchCode),
                    new MySql.Data.MySqlClient.MySqlParameter("@iChair", cboChiar.SearchCode),
                    new MySql.Data.MySqlClient.MySqlParameter("@iNurse", cboNurse.SearchCode),
                    new MySql.Data.MySqlClient.MySqlParameter("@iInsert", cboInsert.SearchCode),
                    new MySql.Data.MySqlClient.MySqlParameter("@iType", cboRecallType.SearchCode),
                    new MySql.Data.MySqlClient.MySqlParameter("@iRecallDate", Convert.ToDateTime(dteRecallDate.Date).ToString("yyyyMMdd")),
                    new MySql.Data.MySqlClient.MySqlParameter("@iRecallTime", Convert.ToDateTime(dteRecallTime.EditValue).ToString("HH:mm")),
                    new MySql.Data.MySqlClient.MySqlParameter("@iDuration", cboAppTime.SearchName),
                    new MySql.Data.MySqlClient.MySqlParameter("@iColor", RecallColor.Rows[cboRecallColor.SelectedIndex]["Code"].ToString()),
                    new MySql.Data.MySqlClient.MySqlParameter("@iTodo", memNote.Text),
                    new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID),
                     new MySql.Data.MySqlClient.MySqlParameter("@iSmsAuto", chkAutoSMS.Checked ? "Y" : "N")
                };

                int result = _CRM.ExecuteNonQuery(Name, "U", paramList);

                if (result < 0)
                {
                    iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRSVAE); Tag = "N";
                }
                else
                {
                    iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_UPDATE); Tag = "Y";
                }
            }
        }


        /// <summary>
        /// Runs only after a recall has been loaded into the editors (CanDel); asks for
        /// confirmation with No as the default, deletes it, then reloads the list and resets the
        /// form.
        /// </summary>
        private void mfnCommonDel()
        {
            if (grdRecallView.DataRowCount < 0 || !CanDel)
            {
            }
            else
            {
                if (iProMessageBox.Show("[" + grdRecallView.GetFocusedRowCellValue("RecallDate").ToString() + "] 해당 내역을 삭제하시겠습니까?" + Environment.NewLine + "삭제한 데이터는 복구할 수 없습니다.", "리콜 삭제", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;

                int result = FuncDelete(grdRecallView.GetFocusedRowCellValue("RecallID").ToString());

                if (result < 0)
                {
                    iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_ERRDEL); Tag = "N";
                }
                else
                {
                    iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_DELETE);

                    // Reload comes before initSetting so the list no longer shows the deleted row
                    // when the form returns to insert mode.
                    mfnCommonOpen();
                    initSetting();

                    Tag = "Y";
                }
            }
        }

        /// <summary>
        /// 리콜 데이터를 삭제한다.
        /// </summary>
        /// <param name="recallID"></param>
        public int FuncDelete(String recallID)
        {
            // Sends the current user with the recall ID; FuncDelete is public, so it can be called
            // without the confirmation in mfnCommonDel.
            List<MySql.Data.MySqlClient.MySqlParameter> paramList = new List<MySql.Data.MySqlClient.MySqlParameter>
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iRecallID", recallID),
                new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID)
            };

            int result = _CRM.ExecuteNonQuery(Name, "D", paramList);

            return result;
        }
        #endregion

        #region Event
        #region Button



        /// <summary>
        /// Shared handler for the bottom buttons, which it tells apart by control Name, so renaming
        /// a button in the designer silently disables its case.
        /// </summary>
        private void iButton_Click(object sender, EventArgs e)
        {
            var btn = sender as SimpleButton;

            switch (btn.Name)
            {
                case "btnClose":
                    Close();
                    break;
                case "btnSave":
                    mfnCommonSave();
                    // Reloads the history after saving whatever the outcome, including a cancel at
                    // the holiday prompt.
                    mfnCommonOpen();
                    break;
                case "btnNew":
                    initSetting();  
                    break;
                case "btnSC":
                    // Closes even when saving failed or was cancelled; Tag tells the caller the
                    // outcome.
                    mfnCommonSave();
                    Close();
                    break;
                case "btnDel":
                    mfnCommonDel();
                    break;
            }
        }



        #endregion

        /// <summary>
        /// Rebuilds the chair combo with only the chairs of the chosen doctor and selects the first
        /// one.
        /// </summary>
        private void cboDoctor_DTComboSelectedValue(object sender, iProCloud.iProControl.ucDoctorCombo.ComboBoxEventArgs e)
        {
            // Filters by string concatenation in a DataTable.Select expression, matching
            // SearchCode exactly against DoctorID.
            DataRow[] rows = chair.Select("DoctorID = '" + cboDoctor.SearchCode + "'");
            DataTable doctorChair = chair.Clone();

            foreach (DataRow row in rows)
            {
                doctorChair.ImportRow(row);
            }

            cboChiar.DTComboBind(doctorChair, "Seq", "ChairName");
            cboChiar.DTSetComboIndex(0);
            // The dropdown shows as many rows as there are chairs, up to 7.
            cboChiar.DorpDownRows = doctorChair.Rows.Count < 7 ? doctorChair.Rows.Count : 7;
        }

        /// <summary>
        /// Copies the focused history row into the editors and switches the form to edit mode,
        /// which shows Delete and makes save an update.
        /// </summary>
        private void grdRecallView_Click(object sender, EventArgs e)
        {
            if (grdRecallView.DataRowCount < 1)
            {

            }
            else
            {

                DataRow row = grdRecallView.GetFocusedDataRow();
                // The interval and cycle fields are reset, since editing keeps a single date and
                // does not recompute it.
                spinRecall.EditValue = 1;
                spinRecallCount.EditValue = 1;
                spinCycle.EditValue = 1;
                rdoWeek.Checked = true;
                cboDoctor.DTSetComboCode(row["DoctorID"].ToString());
                cboChiar.DTSetComboCode(row["Slot"].ToString());
                cboNurse.DTSetComboCode(row["NurseID"].ToString());
                cboInsert.DTSetComboCode(row["InputID"].ToString());
                cboRecallType.DTSetComboCode(row["Type"].ToString());


                dteRecallDate.Date = Convert.ToDateTime(row["RecallDate"].ToString());
                dteRecallTime.EditValue = Convert.ToDateTime(row["RecallTime"].ToString());
                cboAppTime.DTSetComboText(row["Duration"].ToString());
                memNote.Text = row["Todo"].ToString();

                // Linear search for the row colour; the last match wins and an unknown code falls
                // back to index 0.
                int i = 0;
                for (int j = 0; j < RecallColor.Rows.Count; j++)
                {
                    if (RecallColor.Rows[j]["Code"].ToString() == row["AppColor"].ToString())
                    {
                        i = j;
                    }
                }
                cboRecallColor.SelectedIndex = i;

                // Count and cycle are locked because an update writes only the one recall.
                spinRecallCount.Enabled = false;
                panelControl1.Enabled = false;

                chkAutoSMS.Checked = row["SmsSendYN"].ToString() == "Y" ? true : false;

                btnDel.Visible = true;
                CanDel = true;
            }
        }

        /// <summary>
        /// Shared by the day, week, month and year buttons: sets the recall date to today plus
        /// spinRecall units. Example: spinRecall 3 with the week button gives today plus 21 days.
        /// </summary>
        private void btnDay_Click(object sender, EventArgs e)
        {
            var btn = (SimpleButton)sender;
            switch (btn.Name)
            {
                case "btnDay":
                    dteRecallDate.Date = DateTime.Now.AddDays((Convert.ToInt32(spinRecall.EditValue.ToString())));
                    break;
                case "btnWeek":
                    dteRecallDate.Date = DateTime.Now.AddDays((Convert.ToInt32(spinRecall.EditValue.ToString()) * 7));
                    break;
                case "btnMonth":
                    dteRecallDate.Date = DateTime.Now.AddMonths((Convert.ToInt32(spinRecall.EditValue.ToString())));
                    break;
                case "btnYear":
                    dteRecallDate.Date = DateTime.Now.AddYears((Convert.ToInt32(spinRecall.EditValue.ToString())));
                    break;
            }
        }

        /// <summary>
        /// Loads lookups, resets editors, applies appRecallData, then either switches to the narrow
        /// layout for several CRM entries or loads the history for ID[0] and sets the title.
        /// </summary>
        private void CreateRecallPopUp_Shown(object sender, EventArgs e)
        {
            // The order matters: initSetting selects combo entries that initBind has just bound.
            initBind();
            initSetting();
       
    
            if (appRecallData == "")
            {
                dteRecallDate.Date = DateTime.Now;
                dteRecallTime.EditValue = recallTime.ToString("HH:mm");
            }
            else
            {
                // Splits on '/', so the date part must be in a format without '/', and all four
                // parts must be present.
                String[] tmpArr = appRecallData.Split('/');
                dteRecallDate.Date = Convert.ToDateTime(tmpArr[0]);
                dteRecallTime.EditValue = tmpArr[1];
                cboDoctor.DTSetComboCode(tmpArr[2]);
                cboChiar.DTSetComboCode(tmpArr[3]);
            }

            // More than one CRM entry hides the history and note buttons and shrinks the form by
            // the 332 pixels of the left panel, as in the multi-ID constructor.
            if (CrmList != null && CrmList.Count > 1)
            {
                pnlLeft.Visible = false;

                btnDel.Visible = false;
                btnNew.Visible = false;
                btnNext.Visible = false;

                Size = new Size(Width - 332, Height);
                memNote.Size = new Size(396, 113);
                Text = Text + " (선택 " + CrmList.Count().ToString() + "명)";

            }
            else
            {
                AppNoteOpen();
                mfnCommonOpen();

                if (RecallID != "")
                {
                    int rowIndex = 0;
                    // Finds the row whose RecallID matches, keeping the last match; if none
                    // matches, the first row is loaded instead.
                    for (int i = 0; i < grdRecallView.RowCount; i++)
                    {
                        if (((DataTable)grdRecall.DataSource).Rows[i]["RecallID"].ToString() == RecallID)
                        {
                            rowIndex = i;
                        }
                    }

                    grdRecallView.FocusedRowHandle = rowIndex;
                    grdRecallView.SelectRow(rowIndex);
                    grdRecallView.Focus();
                    // Calls the click handler directly to load the focused row; it ignores both
                    // arguments, so null is accepted.
                    grdRecallView_Click(null, null);
                }
               
                if (ID.Length == 1)
                {
                    // Relies on mfnCommonOpen above having filled dtPatient with at least one row.
                    Text = Text + " (" + dtPatient.Rows[0]["Name"].ToString() + "/" + dtPatient.Rows[0]["ChartID"].ToString() + ")";
                }
                else
                {
                    Text = Text + " (선택 " + ID.Length.ToString() + "명)";
                }
            }
        }

        /// <summary>
        /// Clicking a phrase copies it into the note, joined by ", " when the note already has
        /// text.
        /// </summary>
        private void grdRecallNoteView_Click(object sender, EventArgs e)
        {
            if (grdRecallNoteView.RowCount < 1)
            {
            }
            else
            {
                if (memNote.Text == "")
                {
                    memNote.Text = grdRecallNoteView.GetFocusedRowCellValue("Note").ToString();
                }
                else
                {
                    memNote.Text += ", " + grdRecallNoteView.GetFocusedRowCellValue("Note").ToString();
                }
            }
        }

        /// <summary>
        /// Owner-draws each colour item: a 28-pixel swatch inset by 1 pixel on the left, then the
        /// colour name on a white area starting at x 34.
        /// </summary>
        private void cboRecallColor_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0)
                return;
            Graphics g = e.Graphics;
            Rectangle rec = e.Bounds;
            Rectangle rect1 = rec;
            rect1.Width = 28;
            rect1.Height = rect1.Height - 2;
            rect1.X = rect1.X + 1;
            rect1.Y = rect1.Y + 1;


            rec.X = 34;

            // The Color column holds an ARGB integer; an empty value becomes 0, which draws a
            // fully transparent swatch without the brown border.
            String t = RecallColor.Rows[e.Index]["Color"].ToString().Equals("") ? "0" : RecallColor.Rows[e.Index]["Color"].ToString();
            int coloar = Convert.ToInt32(t);

            SolidBrush b = new SolidBrush(Color.FromArgb(Convert.ToInt32(coloar)));
            g.FillRectangle(b, rect1);
            if (t != "0")
                e.Graphics.DrawRectangle(new Pen(Color.Brown), rect1);

            // text 그리기
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Near;
            strFormat.LineAlignment = StringAlignment.Far;
            // Clears the text area first so the name is drawn on white whatever the selection
            // highlight.
            e.Graphics.FillRectangle(new SolidBrush(Color.White), rec);
            e.Graphics.DrawString(RecallColor.Rows[e.Index]["CodeName"].ToString(), new System.Drawing.Font("굴림체", 9), new SolidBrush(Color.Black), rec, strFormat);


        }

        /// <summary>
        /// Appends one line per record of today to the note, prefixed with the converted tooth
        /// number when Tooth is set, then moves the caret to the end.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (note != null && note.Rows.Count > 0)
            {
                StringBuilder st = new StringBuilder();

                // Existing text is kept and followed by a newline, so the imported lines are added
                // to the note instead of replacing it.
                if (memNote.Text.Length > 0)
                {
                    st.Append(memNote.Text);
                    st.Append(Environment.NewLine);
                }

                foreach (DataRow row in note.Rows)
                {
                    if (!row["Tooth"].ToString().Equals(""))
                        st.Append(TransferTooth.ReturnToothNo(row["Tooth"].ToString()));
                    st.Append(row["ImageKey"].ToString());
                    st.Append(Environment.NewLine);

                }
                memNote.Text = st.ToString();
                memNote.Select(memNote.Text.Length, 0);
                memNote.ScrollToCaret();
                memNote.Focus();
            }
        }

        /// <summary>
        /// Opens the recall settings dialog modally, then reloads the colours and phrases that it
        /// may have changed.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            using (CreateCrmSettingFrame _Frame = new CreateCrmSettingFrame("Recall"))
            {
                _Frame.StartPosition = FormStartPosition.CenterScreen;
                _Frame.ShowDialog();
                refreshRecallCombo();
            }
        }

        /// <summary>
        /// Repeats the colour and phrase part of initBind; recall types, nurses and chairs keep
        /// their earlier binding.
        /// </summary>
        private void refreshRecallCombo()
        {
            DataSet ds = _CRM.ExecuteDataSet(Name, "Q", null);

            RecallColor = ds.Tables[4];
            cboRecallColor.Items.Clear();
            for (int i = 0; i < RecallColor.Rows.Count; i++)
            {
                cboRecallColor.Items.Add(RecallColor.Rows[i]["Code"]);
            }

            List<MySql.Data.MySqlClient.MySqlParameter> paramList = new List<MySql.Data.MySqlClient.MySqlParameter>
            {
                new MySql.Data.MySqlClient.MySqlParameter("@iGubun", "R")
            };
            grdRecallNote.DataSource = _CRM.ExecuteData("CreateHappyCallSetting", "NQ", paramList);
        }

        /// <summary>
        /// Returns the patient's AutoSmsSend flag for a single ID, and false for several, so
        /// multi-patient recalls default to no SMS.
        /// </summary>
        private Boolean patientAutoSMSInfo()
        {
            if (ID.Length == 1)
            {
                List<MySql.Data.MySqlClient.MySqlParameter> paramList = new List<MySql.Data.MySqlClient.MySqlParameter>
                {
                    new MySql.Data.MySqlClient.MySqlParameter("@iID", ID[0])
                };

                DataTable dt = _CRM.ExecuteData("Common", "P", paramList);

                return dt.Rows[0]["AutoSmsSend"].ToString() == "Y" ? true : false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Replaces ID with the CrmList IDs when CrmList has entries; returns early when CrmList is
        /// null and ID is already set.
        /// </summary>
        private void CrmListToID()
        {
            if (CrmList == null && ID != null) return;

            if (CrmList.Count > 0)
            {
                ID = new String[CrmList.Count];

                for (int i = 0; i < CrmList.Count; i++)
                {
                    ID[i] = CrmList[i].ID;
                }

            }

        }

        /// <summary>
        /// Escape is routed to btnClose only when the base form did not handle the key, so the
        /// close goes through iButton_Click like a mouse click.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (!base.ProcessCmdKey(ref msg, keyData))
            {
                if (keyData.Equals(System.Windows.Forms.Keys.Escape))
                {
                    btnClose.PerformClick();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Choosing a recall type fills the date, repeat and note editors from that type's
        /// settings; an empty type resets them to the defaults.
        /// </summary>
        private void cboRecallType_DTComboSelectedValue(object sender, iProCloud.iProControl.ucCombo.ComboBoxEventArgs e)
        {

            if (cboRecallType.SearchCode == "")
            {
                dteRecallDate.Date = DateTime.Now;
                spinRecall.EditValue = 0;
                cboRecallColor.SelectedIndex = 0;
                spinRecallCount.EditValue = 1;
                spinCycle.EditValue = 0;
                rdoWeek.Checked = true;
            }
            else
            {
                // Re-queries the whole "Q" dataset to read the current type settings instead of
                // the tables loaded by initBind.
                DataSet ds = _CRM.ExecuteDataSet(Name, "Q", null);
                DataTable dt1 = ds.Tables[0];
                DataTable dt4 = ds.Tables[4];

                // Takes the first row with this code; the type is expected to exist because the
                // combo was bound from the same table.
                DataRow row = dt1.Select("Code = '" + cboRecallType.SearchCode + "'")[0];


                if (row["Desc1"].ToString() != "")
                {

                    // Desc1 is "interval/unit". Example: "6/M" sets spinRecall to 6 and the date
                    // to today plus six months; an unknown unit leaves the date unchanged.
                    String[] Desc1 = row["Desc1"].ToString().Split('/');
                    spinRecall.EditValue = Desc1[0];
                    switch (Desc1[1])
                    {
                        case "D": dteRecallDate.Date = DateTime.Now.AddDays(Convert.ToInt32(Desc1[0])); break;
                        case "W": dteRecallDate.Date = DateTime.Now.AddDays(Convert.ToInt32(Desc1[0]) * 7); break;
                        case "M": dteRecallDate.Date = DateTime.Now.AddMonths(Convert.ToInt32(Desc1[0])); break;
                        case "Y": dteRecallDate.Date = DateTime.Now.AddYears(Convert.ToInt32(Desc1[0])); break;
                    }
                }
                else
                {
                    spinRecall.EditValue = 0;
                    dteRecallDate.Date = DateTime.Now;

                }

                if (row["Desc2"].ToString() != "")
                {
                    // Desc2 is "count/cycle/unit". Example: "3/2/W" gives three recalls two weeks
                    // apart. A count of "0" becomes 1 to respect the spinner minimum, and any unit
                    // other than M or Y means weeks.
                    String[] Desc2 = row["Desc2"].ToString().Split('/');
                    spinRecallCount.EditValue = Desc2[0] == "0" ? "1" : Desc2[0];
                    spinCycle.EditValue = Desc2[1];
                    switch (Desc2[2])
                    {
                        case "M": rdoMonth.Checked = true; break;
                        case "Y": rdoYear.Checked = true; break;
                        default: rdoWeek.Checked = true; break;
                    }
                }
                else
                {
                    spinRecallCount.EditValue = 1;
                    spinCycle.EditValue = 0;
                    rdoWeek.Checked = true;
                }

                memNote.Text = row["Desc3"].ToString();
                // Desc4 is used as a combo index into the colour list, not as a colour code.
                cboRecallColor.SelectedIndex = Convert.ToInt32(row["Desc4"].ToString());



            }
        }
        #endregion

    }
}
