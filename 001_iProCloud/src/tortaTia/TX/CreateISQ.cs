/*
 * Runs a dialog that records measurements per tooth for one patient, grouped into sessions listed
 * in a grid. Checking a tooth button adds an entry control to the flow panel, unchecking removes
 * it, and the on-screen keypad types into whichever entry is current. Shown loads the patient's
 * session list; focusing a session row loads its stored rows back into the buttons and entries.
 * Saving writes or updates the session header, then inserts or updates one detail row per tooth,
 * then reloads both lists. A successful save or delete makes closing the dialog refresh the main
 * form's chart.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.DBService;
using iProCloud.iProControl.ExamControl;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace iProCloud.TX
{
    public partial class CreateISQ : DevExpress.XtraEditors.XtraForm
    {
        private DBTXISQ _dbTXISQ;
        /// <summary>
        /// Entry that keypad input goes to; set when a tooth is checked, on load, or through
        /// SetFocusControl, and null until then.
        /// </summary>
        private ucISQ _curISQ;
        /// <summary>
        /// Key of the session being edited; a value below 1 means a new session that the next save
        /// inserts.
        /// </summary>
        private int MasterKey;
        public string ToothNo { get; set; }
        public PatientInfo PatientInfo { get; set; }
        public string TreatDate { get; set; }
        public string TreatDoctor { get; set; }
        /// <summary>
        /// While true, cbtn_CheckedChanged does nothing, so LoadDetailLoad can check buttons
        /// without each one adding an empty entry beside the filled entries it builds itself.
        /// </summary>
        private bool loadFlag = false;
        /// <summary>
        /// Becomes OK after a successful save or delete, and FormClosed uses it to decide whether
        /// the main chart is refreshed.
        /// </summary>
        private DialogResult dialogResult = DialogResult.Cancel;
        /// <summary>
        /// Maps a tooth number such as "11" to the Seq of its stored detail row, so SaveDetail
        /// updates that row instead of inserting a second one.
        /// </summary>
        private Dictionary<string, int> keyValues;

        /// <summary>
        /// Lets the caller choose a session before the form is shown; 0 opens a new session built
        /// from ToothNo.
        /// </summary>
        public int TXKey
        {
            get
            {
                return MasterKey;
            }

            set
            {
                MasterKey = value;
            }
        }

        public CreateISQ()
        {
            InitializeComponent();
            _dbTXISQ = new DBTXISQ();
        }

        /// <summary>
        /// Expects ToothNo to be set, because Split is called on it directly. For "11N|36N|" the
        /// entries give "11" and "36", the empty trailing entry is skipped, and buttons #11 and #36
        /// become checked. Each check fires cbtn_CheckedChanged, which adds the matching entries.
        /// Each non-blank entry needs at least two characters for Substring.
        /// </summary>
        public void SetInitDisplay()
        {
            // Clearing first drops entries left from an earlier session before the checks add new
            // ones.
            flowLayoutPanel1.Controls.Clear();

            string[] str = ToothNo.Split('|');
            foreach (string strData in str)
            {
                if (string.IsNullOrWhiteSpace(strData))
                    continue;

                foreach (Control c in pnlPic.Controls)
                {
                    if (c.GetType() == typeof(DevExpress.XtraEditors.CheckButton))
                    {
                        DevExpress.XtraEditors.CheckButton cBtn = (DevExpress.XtraEditors.CheckButton)c;
                        // Matches on the button caption, so "36" selects "#36".
                        if (cBtn.Text.Contains(strData.Substring(0, 2)))
                            cBtn.Checked = true;
                    }
                }
            }
        }

        private void pnlPic_Paint(object sender, PaintEventArgs e)
        {

        }

        //치아 선택
        private void cbtn_CheckedChanged(object sender, EventArgs e)
        {
            if (loadFlag) return;

            DevExpress.XtraEditors.CheckButton cBtn = (DevExpress.XtraEditors.CheckButton)sender;
            if (cBtn.Checked)
            {
                ucISQ ucISQ = new ucISQ();
                // The Name is the bare tooth number, which removal below and SetFocusControl look
                // up.
                ucISQ.Name = cBtn.Text.Replace("#", "");
                // Starts the entry with only the tooth number and empty data fields.
                ucISQ.Data = cBtn.Text.Replace("#", "") + "||";

                flowLayoutPanel1.Controls.Add(ucISQ);
                _curISQ = ucISQ;

                _curISQ.Focus();
            }
            else
            {
                //삭제
                foreach (Control c in flowLayoutPanel1.Controls)
                {
                    if (c.GetType() == typeof(ucISQ))
                    {
                        // Removes only the first entry whose Name matches, then leaves the loop.
                        if (((ucISQ)c).Name == cBtn.Text.Replace("#", ""))
                        {
                            flowLayoutPanel1.Controls.Remove(c);

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Query "QM" lists the patient's sessions into the grid. If a session key was given and
        /// found, focusing its row lets the FocusedRowChanged handler load its details. Otherwise
        /// the teeth from ToothNo are checked for a new session. Either way, the first entry then
        /// takes keypad focus.
        /// </summary>
        private void LoadMasterData()
        {
            List<MySqlParameter> dbParameters = new List<MySqlParameter>
            {

                new MySqlParameter("@iPatient", PatientInfo.ID),
            };
            grdDate.DataSource = _dbTXISQ.ExecuteData(Name, "QM", dbParameters);
            if (grdDateView.RowCount == 0)
            {
                // With no stored sessions, a key passed in through TXKey cannot be used, so the
                // form falls back to a new session.
                MasterKey = 0;
            }
            if (MasterKey > 0)
            {
                for (int i = 0; i < grdDateView.RowCount; i++)
                {
                    // The cast expects the MasterKey column to hold boxed ints.
                    if ((int)grdDateView.GetRowCellValue(i, "MasterKey") == MasterKey)
                    {
                        grdDateView.FocusedRowHandle = i;
                        break;
                    }
                }
            }
            else
                SetInitDisplay();

            if (flowLayoutPanel1.Controls.Count > 0)
            {
                _curISQ = (ucISQ)flowLayoutPanel1.Controls[0];
                _curISQ.Focus();
            }

        }

        /// <summary>
        /// Takes the focused row's key, reads its detail rows with query "RD", and rebuilds the
        /// entries from them. The key map is rebuilt at the same time, so later saves update those
        /// rows.
        /// </summary>
        private void LoadDetailLoad()
        {
            if (grdDateView.FocusedRowHandle < 0) return;
            if (grdDateView.FocusedRowHandle >= 0)
            {
                MasterKey = (int)grdDateView.GetFocusedRowCellValue("MasterKey");

                if (keyValues == null)
                    keyValues = new Dictionary<string, int>();
                else
                    keyValues.Clear();

                List<MySqlParameter> dbParameters = new List<MySqlParameter>
                {

                    new MySqlParameter("@iMaster", MasterKey),
                };
                DataTable dataTable = _dbTXISQ.ExecuteData(Name, "RD", dbParameters);

                flowLayoutPanel1.Controls.Clear();

                // Suppresses the add-entry handler while buttons are checked, since this loop
                // builds the filled entries itself.
                loadFlag = true;
                if (dataTable.Rows.Count > 0)
                {
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        // Rows with blank data get no entry and no button check.
                        if (string.IsNullOrWhiteSpace(dataTable.Rows[i]["Data"].ToString()))
                        {
                        }
                        else
                        {
                            foreach (Control c in pnlPic.Controls)
                            {
                                if (c.GetType() == typeof(DevExpress.XtraEditors.CheckButton))
                                {
                                    DevExpress.XtraEditors.CheckButton cBtn = (DevExpress.XtraEditors.CheckButton)c;
                                    if (cBtn.Text.Contains(dataTable.Rows[i]["Tooth"].ToString()))
                                        cBtn.Checked = true;
                                }
                            }

                            ucISQ ucISQ = new ucISQ();
                            // Entries rebuilt here hold "tooth|data" in the form SaveDetail reads
                            // back.
                            ucISQ.Data = dataTable.Rows[i]["Tooth"].ToString() + "|" +  dataTable.Rows[i]["Data"].ToString();
                            flowLayoutPanel1.Controls.Add(ucISQ);

                            // Only the first Seq for each tooth is kept when a tooth appears more
                            // than once.
                            if (!keyValues.ContainsKey(dataTable.Rows[i]["Tooth"].ToString()))
                                keyValues.Add(dataTable.Rows[i]["Tooth"].ToString(), (int)dataTable.Rows[i]["Seq"]);

                        }
                    }

                }

                loadFlag = false;
            }
        }

        /// <summary>
        /// Stops without saving when the patient has no ID or the user lacks insert rights. Any
        /// exception thrown during the save is caught here and reported as a failed save.
        /// </summary>
        private bool SaveChart()
        {
            if (string.IsNullOrEmpty(PatientInfo.ID)) return false;

            if (!VariableMgr.TxAuthor.Insert)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return false;
            }

            try
            {
                mfnSaveMaster();

                dialogResult = DialogResult.OK;
            }
            catch (Exception)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return false;
            }

            return true;
        }

        private void mfnSaveMaster()
        {
            string strTooth1 = "";
            string strTooth2 = "";
            string strTooth3 = "";
            string strTooth4 = "";


            // Each quadrant string lists checked teeth in button order; checking #11 and #13 gives
            // "11N|13N|" in Tooth1.
            if (cbtnL1.Checked) strTooth1 += "11N|";
            if (cbtnL2.Checked) strTooth1 += "12N|";
            if (cbtnL3.Checked) strTooth1 += "13N|";
            if (cbtnL4.Checked) strTooth1 += "14N|";
            if (cbtnL5.Checked) strTooth1 += "15N|";
            if (cbtnL6.Checked) strTooth1 += "16N|";
            if (cbtnL7.Checked) strTooth1 += "17N|";
            if (cbtnL8.Checked) strTooth1 += "18N|";
            if (cbtnR1.Checked) strTooth2 += "21N|";
            if (cbtnR2.Checked) strTooth2 += "22N|";
            if (cbtnR3.Checked) strTooth2 += "23N|";
            if (cbtnR4.Checked) strTooth2 += "24N|";
            if (cbtnR5.Checked) strTooth2 += "25N|";
            if (cbtnR6.Checked) strTooth2 += "26N|";
            if (cbtnR7.Checked) strTooth2 += "27N|";
            if (cbtnR8.Checked) strTooth2 += "28N|";
            if (cbtnBR1.Checked) strTooth3 += "31N|";
            if (cbtnBR2.Checked) strTooth3 += "32N|";
            if (cbtnBR3.Checked) strTooth3 += "33N|";
            if (cbtnBR4.Checked) strTooth3 += "34N|";
            if (cbtnBR5.Checked) strTooth3 += "35N|";
            if (cbtnBR6.Checked) strTooth3 += "36N|";
            if (cbtnBR7.Checked) strTooth3 += "37N|";
            if (cbtnBR8.Checked) strTooth3 += "38N|";
            if (cbtnBL1.Checked) strTooth4 += "41N|";
            if (cbtnBL2.Checked) strTooth4 += "42N|";
            if (cbtnBL3.Checked) strTooth4 += "43N|";
            if (cbtnBL4.Checked) strTooth4 += "44N|";
            if (cbtnBL5.Checked) strTooth4 += "45N|";
            if (cbtnBL6.Checked) strTooth4 += "46N|";
            if (cbtnBL7.Checked) strTooth4 += "47N|";
            if (cbtnBL8.Checked) strTooth4 += "48N|";

            TXMaster txMaster = new TXMaster();


            // A new session takes the treatment date passed in; an existing one keeps the date of
            // its focused grid row.
            txMaster.MDate = MasterKey < 1 ? TreatDate : grdDateView.GetFocusedRowCellValue("Date").ToString();
            txMaster.ChartID = PatientInfo.ChartID;
            txMaster.DoctorID = TreatDoctor;
            txMaster.NurseID = "";
            txMaster.PatientID = PatientInfo.ID;
            txMaster.Kind = "9060";
            txMaster.RichMemo = "";
            txMaster.Memo = "";
            txMaster.Tooth1 = strTooth1;
            txMaster.Tooth2 = strTooth2;
            txMaster.Tooth3 = strTooth3;
            txMaster.Tooth4 = strTooth4;
            txMaster.Age = PatientInfo.Age;
            txMaster.C58 = "";

            if(MasterKey < 1)
            {
                // The inserted header's key becomes the current session, so the detail rows saved
                // next attach to it.
                MasterKey = TXCommon.saveMaster(txMaster);
                Main.MakeWorkLog(Text, PatientInfo.ID, PatientInfo.ChartID, "ISQ측정 등록", 400, MasterKey);
                grdDateView.SetRowCellValue(grdDateView.FocusedRowHandle, "C45", MasterKey);
            }
            else
            {
                txMaster.MasterKey = MasterKey;
                // When this update reports no changed rows, the method returns before any detail
                // rows are saved and without a message.
                int result = TXCommon.updateExamMaster(txMaster);

                if(result > 0)
                    Main.MakeWorkLog(Text, PatientInfo.ID, PatientInfo.ChartID, "ISQ측정 수정", 401, MasterKey);
                else
                    return;
            }

            if (MasterKey > 0)
            {
                if (SaveDetail())
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_SAVE, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    grdDateView.SetFocusedRowCellValue(grdDateView.Columns["MasterKey"], MasterKey);

                    // Reloading fills keyValues with the new Seq values, so the next save updates
                    // these rows instead of inserting them again; reloading the date list lists a
                    // new session and focuses it, so the next save reads its date.
                    LoadDetailLoad();
                    LoadMasterData();
                }
            }
        }

        /// <summary>
        /// Reads every entry's save string, taking the first two characters as the tooth and
        /// everything from index 3 as the data; the character at index 2 is dropped as the
        /// separator. Each save string needs at least three characters. Teeth in the key map are
        /// updated with "UP" and their Seq, and other teeth are inserted with "IP". A negative
        /// result stops the loop and returns false, but rows already written stay in the database.
        /// </summary>
        private bool SaveDetail()
        {
            // Sized by the panel's control count, which is at least the number of entries
            // collected.
            string[,] ISQ = new string[2, flowLayoutPanel1.Controls.Count];

            int topCnt = 0;
            foreach (Control c in flowLayoutPanel1.Controls)
            {
                if (c.GetType() == typeof(ucISQ))
                {
                    string strSaveData = ((ucISQ)c).getSaveData();

                    ISQ[0, topCnt] = strSaveData.Substring(0, 2);
                    ISQ[1, topCnt] = strSaveData.Substring(3);

                    topCnt++;
                }
            }

            int result = 0;

            for (int i = 0; i < topCnt; i++)
            {
                // An entry with no data is skipped, so any stored row for that tooth is left as it
                // was.
                if (string.IsNullOrWhiteSpace(ISQ[1, i]))
                {
                    continue;
                }

                else
                {
                    List<MySqlParameter> dbParameters = new List<MySqlParameter>
                    {
                        new MySqlParameter("@iTXKey", MasterKey),
                        new MySqlParameter("@iTooth", ISQ[0, i]),
                        new MySqlParameter("@iData", ISQ[1, i]),
                        new MySqlParameter("@iSelectOption", ""),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    if (keyValues != null && keyValues.ContainsKey(ISQ[0, i]))
                    {
                        dbParameters.Add(new MySqlParameter("@iSeq", keyValues[ISQ[0, i]]));
                        result = _dbTXISQ.ExecuteNonQuery(Name, "UP", dbParameters);
                    }
                    else
                        result = _dbTXISQ.ExecuteNonQuery(Name, "IP", dbParameters);

                    if (result < 0)
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Loading waits for Shown so that PatientInfo, TXKey and ToothNo, set by the caller after
        /// construction, are already in place.
        /// </summary>
        private void CreateISQ_Shown(object sender, EventArgs e)
        {
            LoadMasterData();
        }

        private void grdDateView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (grdDateView.FocusedRowHandle < 0) return;


            if (grdDateView.FocusedRowHandle >= 0)
            {
                // Focusing a stored session removes any rows keyed -1 from the grid before its
                // details are loaded; focusing a -1 row loads nothing.
                if (grdDateView.GetFocusedRowCellValue("MasterKey").ToString().Equals("-1") == false)
                {
                    for (int i = 0; i < grdDateView.RowCount; i++ )
                    {
                        if ((int)grdDateView.GetRowCellValue(i, "MasterKey") == -1)
                            grdDateView.DeleteRow(i);
                    }

                    if (ExistUnSavedData())
                    {
                        if (iProMessageBox.Show("변경된 데이터가 저장되지 않았습니다." + Environment.NewLine + "저장하시겠습니까? ", "저장확인", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                            SaveChart();
                    }

                    LoadDetailLoad();
                }
            }
        }

        /// <summary>
        /// The name must be a bare tooth number such as "11" that belongs to an entry created by
        /// checking a button; otherwise the lookup gives no control and Focus fails.
        /// </summary>
        public void SetFocusControl(string name)
        {
            _curISQ = (ucISQ)flowLayoutPanel1.Controls[name];
            _curISQ.Focus();
        }

        private bool ExistUnSavedData()
        {
            return false;
        }

        /// <summary>
        /// Passes the button caption ("0"–"9", "DEL", "←" or "→") to the current entry, and does
        /// nothing when no entry is current.
        /// </summary>
        private void BtnNum_Click(object sender, EventArgs e)
        {
            if (_curISQ != null)
                _curISQ.InputValue(((Control)sender).Text);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Needs delete rights, a focused row and confirmation. A row keyed -1 is only removed from
        /// the grid, while a stored session is deleted with "MD" using MasterKey, which
        /// LoadDetailLoad set from the focused row.
        /// </summary>
        private void TsmDeletePlan_Click(object sender, EventArgs e)
        {
            if (!VariableMgr.TxAuthor.Delete)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return;
            }

            if (grdDateView.FocusedRowHandle < 0)
                return;

            if (iProMessageBox.Show(grdDateView.GetFocusedRowCellValue("Date").ToString() + "ISQ측정 기록을 삭제하시겠습니까? ", "ISQ측정 삭제", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                return;

            if ((int)grdDateView.GetFocusedRowCellValue("MasterKey") == -1)
            {
                grdDateView.DeleteSelectedRows();
            }
            else
            {
                List<MySqlParameter> dbParameters = new List<MySqlParameter>
                    {
                        new MySqlParameter("@iMaster", MasterKey),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)

                    };
                int result = _dbTXISQ.ExecuteNonQuery(Name, "MD", dbParameters);

                if (result > 0)
                {
                    dialogResult = DialogResult.OK;

                    grdDateView.DeleteSelectedRows();

                    // After the row is removed, details are reloaded for whichever row now has
                    // focus. With no rows left, the form resets to an empty new session, and the
                    // blank ToothNo leaves no teeth checked.
                    if (grdDateView.RowCount > 0)
                    {
                        LoadDetailLoad();
                    }
                    else
                    {
                        MasterKey = 0;
                        ToothNo = "";
                        SetInitDisplay();
                    }
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SaveChart();
        }

        private void CreateISQ_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Main form must implement ITXRefresh; the chart is refreshed only when something in
            // this dialog was saved or deleted.
            if (dialogResult == DialogResult.OK)
                ((Interface.ITXRefresh)Program.MainForm).RefreshChart(null);
        }
    }
}
