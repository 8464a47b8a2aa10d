/*
 * Records an oral-hygiene exam for one patient, with one saved record per date. The date grid is
 * loaded on Shown. Focusing a row runs LoadDetailLoad, which splits the record's pipe-delimited
 * Data string into the tooth chart, the score spin edits and the index boxes. Scores come from the
 * on-screen keypad or the spin edits, and each change recomputes the derived indices. Saving
 * writes the master record through TXCommon, then inserts or updates the detail string and reloads
 * it. MasterKey, Seq, newFlag, changeFlag and the mOriTeethData snapshot are shared by these steps
 * and decide whether a save inserts or updates.
 */
using iProCloud.DBService;
using iProCloud.iProControl;
using iProCloud.iProControl.ExamControl;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.TXPopUp;
using iProCloud.Util;
using welroRen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using welroRen.Control;
using MySql.Data.MySqlClient;

namespace iProCloud.TX
{
    public partial class CreateOral : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every query goes through this object, passing the form Name and a short command string
        /// ("QM", "RD", "IP", "UP", "MD") that selects the statement to run.
        /// </summary>
        private DBTXOral _dbTXOral;

        /// <summary>
        /// Tooth-chart data captured right after a load, clear or new entry. ExistUnSavedData
        /// compares the chart against it, and null means nothing has been loaded yet, so nothing
        /// counts as unsaved.
        /// </summary>
        private string[] mOriTeethData;
        /// <summary>
        /// The spin edit that was entered last, set by the shared Enter handler. It is reset to
        /// null when a memo or the tooth chart is entered, and the keypad buttons do nothing while
        /// it is null.
        /// </summary>
        private object focusControl;
        /// <summary>
        /// The date-picker dialog. btnNew_Click builds it on demand and disposes it and nulls it
        /// after every use.
        /// </summary>
        private Form makeNewPlan = null;
        public PatientInfo PatientInfo { get; set; }
        public string TreatDate { get; set; }
        /// <summary>
        /// Another name for MasterKey, so a caller setting TXKey before Shown decides which date
        /// row LoadMasterData focuses.
        /// </summary>
        public int TXKey { get => MasterKey; set => MasterKey = value; }
        public string TreatDoctor { get; set; }
        /// <summary>
        /// 0 after InitControl, -1 while a new date row waits to be saved, and the saved record's
        /// key otherwise. Any value below 1 makes mfnSaveMaster create a new master.
        /// </summary>
        public int MasterKey { get; set; }
        /// <summary>
        /// newFlag makes SaveDetail insert instead of update, and either flag makes
        /// ExistUnSavedData report pending edits.
        /// </summary>
        private bool newFlag = false;
        private bool changeFlag = false;
        /// <summary>
        /// Sequence of the loaded detail row, read by the "RD" query. It stays -1 when no detail
        /// exists and is sent with both update and delete.
        /// </summary>
        private int Seq = -1;
        public CreateOral()
        {
            InitializeComponent();
            _dbTXOral = new DBTXOral();
            // Right-clicking the date list opens the menu whose only item deletes the focused
            // record.
            grdDate.ContextMenuStrip = contextMenuStrip;
        }

        /// <summary>
        /// Binds the patient's record dates to the grid. When a key was preset and matches a row,
        /// focusing that row fires FocusedRowChanged, which loads the detail. An empty list resets
        /// every control instead.
        /// </summary>
        private void LoadMasterData()
        {
            List<MySql.Data.MySqlClient.MySqlParameter> param = new List<MySql.Data.MySqlClient.MySqlParameter>() { new MySqlParameter("@iPatient", PatientInfo.ID) };

            grdDate.DataSource = _dbTXOral.ExecuteData(Name, "QM", param);

            if (grdDateView.RowCount > 0)
            {
                newFlag = false;

                if (this.MasterKey > 0)
                {
                    for (int row = 0; row < grdDateView.RowCount; row++)
                    {
                        // The cast requires the MasterKey column to hold a boxed int in every row.
                        if ((int)grdDateView.GetRowCellValue(row, "MasterKey") == this.MasterKey)
                        {
                            grdDateView.FocusedRowHandle = row;
                            break;
                        }
                    }
                }
            }
            else
            {
                InitControl();
            }       
        }
        /// <summary>
        /// Requires a focused row. It takes that row's MasterKey, fetches the detail and fills the
        /// controls, or clears them when no detail row exists.
        /// </summary>
        private void LoadDetailLoad()
        {
            this.MasterKey = (int)grdDateView.GetFocusedRowCellValue("MasterKey");

            List<MySql.Data.MySqlClient.MySqlParameter> param = new List<MySql.Data.MySqlClient.MySqlParameter>() { new MySqlParameter("@iMaster", MasterKey) };

            DataTable dt = _dbTXOral.ExecuteData(Name, "RD", param);

            if (dt.Rows.Count > 0)
            {
                Seq = Convert.ToInt32(dt.Rows[0]["Seq"]);
                // Field layout, matching the order SaveDetail writes: 0–31 tooth values, 32 first
                // index, 33–38 Loe scores, 39 Loe average, 40–45 PHP scores, 46 PHP index, 47–49
                // D, M, F and 50 DMF total. That is 51 fields joined by 50 pipes.
                string[] poData = dt.Rows[0]["Data"].ToString().Split('|');
                // The tooth chart and first index are applied only when the string holds more than
                // 33 fields.
                if (poData.Length > 33)
                {
                    var teethData = new string[32];
                    teethData[0] = poData[0].ToString();
                    teethData[1] = poData[1].ToString();
                    teethData[2] = poData[2].ToString();
                    teethData[3] = poData[3].ToString();
                    teethData[4] = poData[4].ToString();
                    teethData[5] = poData[5].ToString();
                    teethData[6] = poData[6].ToString();
                    teethData[7] = poData[7].ToString();
                    teethData[8] = poData[8].ToString();
                    teethData[9] = poData[9].ToString();
                    teethData[10] = poData[10].ToString();
                    teethData[11] = poData[11].ToString();
                    teethData[12] = poData[12].ToString();
                    teethData[13] = poData[13].ToString();
                    teethData[14] = poData[14].ToString();
                    teethData[15] = poData[15].ToString();
                    teethData[16] = poData[16].ToString();
                    teethData[17] = poData[17].ToString();
                    teethData[18] = poData[18].ToString();
                    teethData[19] = poData[19].ToString();
                    teethData[20] = poData[20].ToString();
                    teethData[21] = poData[21].ToString();
                    teethData[22] = poData[22].ToString();
                    teethData[23] = poData[23].ToString();
                    teethData[24] = poData[24].ToString();
                    teethData[25] = poData[25].ToString();
                    teethData[26] = poData[26].ToString();
                    teethData[27] = poData[27].ToString();
                    teethData[28] = poData[28].ToString();
                    teethData[29] = poData[29].ToString();
                    teethData[30] = poData[30].ToString();
                    teethData[31] = poData[31].ToString();
                    this.ucTeethOHI1.mfnSetData(teethData);
                    // The snapshot is read back from the control after setting it, so later
                    // comparisons use the control's own format rather than the raw strings.
                    mOriTeethData = this.ucTeethOHI1.mfnDBReturnData();
                    // poData[32] is a string, so the F2 specifier has no effect and only the width
                    // of 4 applies. "5.5" becomes " 5.5", and "12.50" is left unchanged.
                    this.txtOHIIndex.Text = String.Format("{0,4:F2}", poData[32]);
                }
                this.TxtLoe1.Text = poData[33];
                this.TxtLoe2.Text = poData[34];
                this.TxtLoe3.Text = poData[35];
                this.TxtLoe4.Text = poData[36];
                this.TxtLoe5.Text = poData[37];
                this.TxtLoe6.Text = poData[38];
                this.txtOHIIndex2.Text = poData[39];
                this.txtPhp1.Text = poData[40];
                this.txtPhp2.Text = poData[41];
                this.txtPhp3.Text = poData[42];
                this.txtPhp4.Text = poData[43];
                this.txtPhp5.Text = poData[44];
                this.txtPhp6.Text = poData[45];
                this.txtPhpIndex.Text = poData[46];
                this.txtD.Text = poData[47];
                this.txtM.Text = poData[48];
                this.txtF.Text = poData[49];
                this.txtDMF.Text = poData[50];

                
                // SelectOption holds the TBI memo and the education note, separated by one pipe.
                poData = dt.Rows[0]["SelectOption"].ToString().Split('|');
                this.txtTbi.Text = poData[0];
                this.txtOHENote.Text = poData[1];

                // Clearing both flags right after a load makes the freshly shown record count as
                // unchanged.
                changeFlag = false;
                newFlag = false;
            }
            else
                InitControl();
        }
        private void grdDateView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Negative handles, such as the new-item row, are ignored so that no detail load is
            // attempted for them.
            if (grdDateView.FocusedRowHandle < 0)
                return;
            if (grdDateView.FocusedRowHandle >= 0)
            {
                // Moving onto a saved row drops unsaved placeholder rows (MasterKey -1) before the
                // detail for the new focus is loaded.
                if (grdDateView.GetFocusedRowCellValue("MasterKey").ToString() != "-1")
                {
                    for (int row = 0; row < grdDateView.RowCount; row++)
                    {
                        if ((int)grdDateView.GetRowCellValue(row, "MasterKey") == -1)
                            grdDateView.DeleteRow(row);
                    }
                    if (ExistUnSavedData())
                    {

                    }
                    LoadDetailLoad();
                }
            }
        }
        /// <summary>
        /// True when either flag is set. Otherwise it compares the current tooth data with the
        /// snapshot element by element, and a null snapshot always yields false.
        /// </summary>
        bool ExistUnSavedData()
        {
            if (mOriTeethData == null)
                return false;
            if (changeFlag || newFlag)
                return true;

            var teeth = this.ucTeethOHI1.mfnDBReturnData();

            for (int i = 0; i < mOriTeethData.Length; i++)
            {
                if (mOriTeethData[i] != teeth[i])
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The total comes from a clinic setting. Each extracted tooth removes 4 from the selected
        /// count before the remainder is taken from the total. With a total of 100, 20 selected and
        /// 2 extracted: 100 − (20 − 8) = 88, and 88/100 × 100 = 88.
        /// </summary>
        private double mfnCalcOHIIndex()
        {
            double oAllTooth = VariableMgr.ClinicVarInfo.SERIUS_OHINDEX_128;
            double oSelTooth = (double)(VariableMgr.ClinicVarInfo.SERIUS_OHINDEX_128 - (this.ucTeethOHI1.mfnSelectCount() - (this.ucTeethOHI1.mfnExtractTooth() * 4)));
            double oHygerIdex = (oSelTooth / oAllTooth) * 100;
            return oHygerIdex;

        }
        /// <summary>
        /// Formats with two decimals and a minimum width of 4, so 88 shows as "88.00" and 5.5 as
        /// "5.50".
        /// </summary>
        private void mfnDisplayOHIIndex()
        {
            double oHygerIdex = mfnCalcOHIIndex();
            this.txtOHIIndex.Text = String.Format("{0,4:F2}", oHygerIdex);
        }
        /// <summary>
        /// Averages the six Loe scores and rounds to two places: 1+2+0+3+1+2 = 9, and 9/6 = 1.5.
        /// Every box must hold numeric text, which InitControl ensures by writing "0".
        /// </summary>
        private double mfnCalcOHIIndex2()
        {
            double tempHygerIdex = Convert.ToDouble(this.TxtLoe1.Text) + Convert.ToDouble(this.TxtLoe2.Text) + Convert.ToDouble(this.TxtLoe3.Text) + Convert.ToDouble(this.TxtLoe4.Text) + Convert.ToDouble(this.TxtLoe5.Text) + Convert.ToDouble(this.TxtLoe6.Text);
            tempHygerIdex = Math.Round(tempHygerIdex / 6.0, 2);

            return tempHygerIdex;
        }

        /// <summary>
        /// Same averaging for the six PHP scores, each capped at 5: 5+3+2+0+1+4 = 15, and 15/6 =
        /// 2.5.
        /// </summary>
        private double mfnCalcPHPIndex()
        {
            double tempHygerIdex = Convert.ToDouble(this.txtPhp1.Text) + Convert.ToDouble(this.txtPhp2.Text) + Convert.ToDouble(this.txtPhp3.Text) + Convert.ToDouble(this.txtPhp4.Text) + Convert.ToDouble(this.txtPhp5.Text) + Convert.ToDouble(this.txtPhp6.Text);
            tempHygerIdex = Math.Round(tempHygerIdex / 6.0, 2);

            return tempHygerIdex;
        }

        /// <summary>
        /// Sums D, M and F. TryParse makes empty or non-numeric text count as 0, so D=3, M empty
        /// and F=2 give 5.
        /// </summary>
        private int mfnCalcDMF()
        {
            int tempDMF = 0;
            int temp;

            tempDMF = tempDMF + (Int32.TryParse(this.txtD.Text, out temp) ? temp : 0);
            tempDMF = tempDMF + (Int32.TryParse(this.txtM.Text, out temp) ? temp : 0);
            tempDMF = tempDMF + (Int32.TryParse(this.txtF.Text, out temp) ? temp : 0);

            return tempDMF;
        }


        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no date rows there is no focused date to attach a master record to.
            if (grdDateView.RowCount == 0)
                return;

            if (SaveChart())
            {
                // Once saved, the record is no longer new, so the next save updates the detail
                // instead of inserting it.
                newFlag = false;
                iProMessageBox.Show("저장되었습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
        }
        /// <summary>
        /// Needs a patient ID and the insert permission. Any exception from the master or detail
        /// save is reported and turned into false.
        /// </summary>
        private bool SaveChart()
        {
            if (String.IsNullOrEmpty(PatientInfo.ID))
                return false;
            else if (!VariableMgr.TxAuthor.Insert)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return false;
            }
            else
            {
                try
                {
                    mfnSaveMaster();
                }
                catch (Exception)
                {
                    MessageBox.Show("DB 저장 에러!!");
                    return false;
                }                
            }
            
            return true;
        }

        private void mfnSaveMaster()
        {
            List<MySql.Data.MySqlClient.MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@iUserID", VariableMgr.UserLogin.gUserId));
            param.Add(new MySqlParameter("@iPatient", PatientInfo.ID));
            // Both the parameter list and the master record take their date from the focused grid
            // row, so a row must be focused when saving.
            param.Add(new MySqlParameter("@iDate", grdDateView.GetFocusedRowCellValue("Date").ToString()));
            param.Add(new MySqlParameter("@iDoctor", this.TreatDoctor));
            param.Add(new MySqlParameter("@iDoctorID", this.TreatDoctor));


            TXMaster master = new TXMaster();
            master.MDate = grdDateView.GetFocusedRowCellValue("Date").ToString();
            master.ChartID = PatientInfo.ChartID;
            master.DoctorID = TreatDoctor;
            master.NurseID = "";
            master.PatientID = PatientInfo.ID;
            // The same kind code is passed to SelectTXNote in CallNote, which ties the phrase
            // lists to this exam type.
            master.Kind = "0093";
            master.RichMemo = "";
            master.Memo = "";
            master.Tooth1 = "";
            master.Tooth2 = "";
            master.Tooth3 = "";
            master.Tooth4 = "";
            master.Age = PatientInfo.Age;
            master.C58 = "";

            // Covers both 0 (after a reset) and -1 (a new date row): either way a new master is
            // created and its key is adopted.
            if (MasterKey < 1)
            {
                MasterKey = TXCommon.saveMaster(master);

                Main.MakeWorkLog(this.Text, PatientInfo.ID, PatientInfo.ChartID, "구강건강교육 등록", 400, MasterKey, null);

                grdDateView.SetRowCellValue(grdDateView.FocusedRowHandle, "C45", MasterKey);
            }
            else
            {
                
                master.MasterKey = MasterKey;
                
                int ucnt = TXCommon.updateExamMaster(master);

                // When the update touches no row, the detail is left unsaved and no log is
                // written.
                if (ucnt > 0)
                    Main.MakeWorkLog(this.Text, PatientInfo.ID, PatientInfo.ChartID, "구강건강교육 수정", 401, MasterKey, null);
                else
                    return;
            }
            // The detail is saved only under a positive key. Afterwards the key is written back to
            // the focused row so the placeholder stops being -1, and the reload picks up the new
            // Seq.
            if (MasterKey > 0)
            {
                if (SaveDetail())
                {
                    grdDateView.SetFocusedRowCellValue(grdDateView.Columns["MasterKey"], MasterKey);

                    LoadDetailLoad();
                }
            }
        }

        /// <summary>
        /// Serialises the chart and every score box in exactly the field order LoadDetailLoad
        /// splits. newFlag selects "IP", otherwise "UP" with Seq. Only a negative count is treated
        /// as failure, so 0 still returns true.
        /// </summary>
        private bool SaveDetail()
        {
            System.Text.StringBuilder @sbyte = new System.Text.StringBuilder();
            var rtnTeeth = this.ucTeethOHI1.mfnDBReturnData();
            @sbyte.Append(rtnTeeth[0]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[1]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[2]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[3]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[4]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[5]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[6]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[7]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[8]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[9]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[10]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[11]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[12]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[13]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[14]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[15]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[16]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[17]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[18]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[19]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[20]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[21]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[22]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[23]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[24]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[25]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[26]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[27]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[28]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[29]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[30]);
            @sbyte.Append("|");
            @sbyte.Append(rtnTeeth[31]);

            // Field 32 stores the first index as displayed text, which may be formatted or
            // unformatted depending on the last path that set it.
            @sbyte.Append("|");
            @sbyte.Append(this.txtOHIIndex.Text);
            @sbyte.Append("|");
            @sbyte.Append(this.TxtLoe1.Text);
            @sbyte.Append("|");
            @sbyte.Append(this.TxtLoe2.Text);
            @sbyte.Append("|");
            @sbyte.Append(this.TxtLoe3.Text);
            @sbyte.Append("|");
            @sbyte.Append(this.TxtLoe4.Text);
            @sbyte.Append("|");
            @sbyte.Append(this.TxtLoe5.Text);
            @sbyte.Append("|");
            @sbyte.Append(this.TxtLoe6.Text);
            @sbyte.Append("|");
            @sbyte.Append(this.txtOHIIndex2.Text);
            @sbyte.Append("|");
            @sbyte.Append(this.txtPhp1.Text);
            @sbyte.Append("|");
            @sbyte.Append(this.txtPhp2.Text);
            @sbyte.Append("|");
            @sbyte.Append(this.txtPhp3.Text);
            @sbyte.Append("|");
            @sbyte.Append(this.txtPhp4.Text);
            @sbyte.Append("|");
            @sbyte.Append(this.txtPhp5.Text);
            @sbyte.Append("|");
            @sbyte.Append(this.txtPhp6.Text);
            @sbyte.Append("|");
            @sbyte.Append(this.txtPhpIndex.Text);
            @sbyte.Append("|");
            @sbyte.Append(this.txtD.Text);
            @sbyte.Append("|");
            @sbyte.Append(this.txtM.Text);
            @sbyte.Append("|");
            @sbyte.Append(this.txtF.Text);
            @sbyte.Append("|");
            @sbyte.Append(this.txtDMF.Text);


            // The two memos are stored separately from Data, in the SelectOption column.
            System.Text.StringBuilder sbCode = new System.Text.StringBuilder();
            sbCode.Append(this.txtTbi.Text);
            sbCode.Append("|");
            sbCode.Append(this.txtOHENote.Text);



            List<MySql.Data.MySqlClient.MySqlParameter> param = new List<MySqlParameter>() { new MySqlParameter("@iTXKey", MasterKey),
                                                                                new MySqlParameter("@iData", @sbyte.ToString()),
                                                                                new MySqlParameter("@iSelectOption", sbCode.ToString()),
                                                                                new MySqlParameter("@iUserID", LoginInfo.UserID)};

            int cnt;
            if (newFlag)
                cnt = _dbTXOral.ExecuteNonQuery(Name, "IP", param);
            else
            {
                param.Add(new MySqlParameter("@iSeq", Seq));
                cnt = _dbTXOral.ExecuteNonQuery(Name, "UP", param);
            }

            if (cnt < 0)
                return false;

            return true;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // New records need the insert permission, checked before any unsaved-data prompt.
            if (!VariableMgr.TxAuthor.Insert)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return;
            }
            else
            {
                if (ExistUnSavedData())
                {
                    if (iProMessageBox.Show("변경된 데이터가 저장되지 않았습니다." + Environment.NewLine + "저장하시겠습니까? ", "주의!", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                    {
                        SaveChart();
                    }
                }

                if (makeNewPlan == null)
                    makeNewPlan = new Form();
                // Dialog sizes scale with Common.Ratio and are truncated to int. With a ratio of
                // 1.5, buttons are 150×45, the margin is 15 and the button row is at y=67 (67.5
                // truncated).
                int w = (int)(100 * Common.Ratio);
                int h = (int)(30 * Common.Ratio);
                int m = (int)(10 * Common.Ratio);
                int y = (int)(45 * Common.Ratio);
                makeNewPlan.Text = "새 치주차트를 등록 합니다.";
                makeNewPlan.Name = "makeNewPlan";
                makeNewPlan.Font = txtTbi.Font;
                makeNewPlan.BackColor = System.Drawing.Color.White;

                DevExpress.XtraEditors.DateEdit date = new DevExpress.XtraEditors.DateEdit();
                date.Location = new System.Drawing.Point(10, 10);
                date.Size = new System.Drawing.Size((int)(115 * Common.Ratio), (int)(24 * Common.Ratio));
                date.Font = txtTbi.Font;
                date.TabIndex = 0;
                date.DateTime = DateTime.Now;



                Button save = new Button();
                save.Location = new System.Drawing.Point(m, y);
                save.Size = new System.Drawing.Size(w, h);
                save.Text = "저장";
                save.Click += new EventHandler(save_Click);


                Button close = new Button();
                // The close button sits directly right of the save button, at x = margin + width.
                close.Location = new System.Drawing.Point(m + w, y);
                close.Size = new System.Drawing.Size(w, h);
                close.Text = "닫기";
                close.Click += new EventHandler(close_Click);


                makeNewPlan.Controls.Add(date);
                makeNewPlan.Controls.Add(save);
                makeNewPlan.Controls.Add(close);
                makeNewPlan.Size = new System.Drawing.Size((int)(240 * Common.Ratio), (int)(130 * Common.Ratio));
                makeNewPlan.MaximizeBox = false;
                makeNewPlan.MinimizeBox = false;
                makeNewPlan.FormBorderStyle = FormBorderStyle.FixedDialog;
                makeNewPlan.StartPosition = FormStartPosition.CenterParent;

                // ShowDialog returns OK only through save_Click. The title bar close and the close
                // button both leave it as Cancel.
                if (makeNewPlan.ShowDialog() == DialogResult.OK)
                {
                    // Marks the pending entry as unsaved, so the next save creates a master.
                    MasterKey = -1;
                    // The chosen date reaches grdDateView_InitNewRow through the grid's Tag. The
                    // short-date text has to equal the grid's Date text for the duplicate check
                    // below to match.
                    grdDate.Tag = date.DateTime.ToShortDateString();
                    bool exist = false;
                    for (int row = 0; row < grdDateView.RowCount; row++)
                    {
                        if (grdDateView.GetRowCellValue(row, "Date").ToString().Equals(grdDate.Tag.ToString()))
                        {
                            exist = true;
                        }
                    }

                    // Only one record per date is allowed. The dialog is released here because
                    // this path returns before the shared cleanup.
                    if (exist)
                    {
                        iProMessageBox.Show("선택된 날짜에 검사지가 존재 합니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        grdDateView.CancelUpdateCurrentRow();
                        makeNewPlan.Dispose();
                        makeNewPlan = null;
                        return;
                    }

                    // Adding the row fires InitNewRow, which consumes the Tag date and sets
                    // MasterKey -1 on the row.
                    grdDateView.AddNewRow();
                    
                    InitData();
                }
                // The dialog is disposed after each use, so the next click rebuilds it with fresh
                // controls.
                makeNewPlan.Dispose();
                makeNewPlan = null;
            }
        }
        
        /// <summary>
        /// Without a date in Tag the new row is cancelled, so only btnNew_Click can add rows. The
        /// Tag is cleared after use so a later add cannot reuse the same date.
        /// </summary>
        private void grdDateView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            if (grdDate.Tag == null)
            {
                grdDateView.CancelUpdateCurrentRow();
                return;
            }
            else
            {
                grdDateView.SetRowCellValue(e.RowHandle, "MasterKey", -1);
                grdDateView.SetRowCellValue(e.RowHandle, "Date", grdDate.Tag);
                grdDate.Tag = null;
            }           
        }

        /// <summary>
        /// Offers to save pending edits, then clears the form. Setting both flags keeps the fresh
        /// entry counted as unsaved until it is saved, and the snapshot is retaken from the cleared
        /// chart.
        /// </summary>
        private void InitData()
        {
            if (ExistUnSavedData())
            {
                if (iProMessageBox.Show("등록중인 데이터가 저장 되지 않았습니다." + Environment.NewLine + "저장 하시겠습니까?", "주의!", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2).Equals(DialogResult.OK))
                {
                    SaveChart();
                }
            }

            InitControl();
            changeFlag = true;
            newFlag = true;
            mOriTeethData = this.ucTeethOHI1.mfnDBReturnData();
        }

        /// <summary>
        /// Puts every score back at "0" and blanks the derived DMF and Loe average. MasterKey 0 and
        /// Seq -1 make the next save create a new master and insert a new detail.
        /// </summary>
        private void InitControl()
        {
            this.MasterKey = 0;
            this.Seq = -1;
            this.ucTeethOHI1.mfnAllClear();
            mOriTeethData = this.ucTeethOHI1.mfnDBReturnData();
            this.txtD.Text = string.Empty;
            this.txtM.Text = string.Empty;
            this.txtF.Text = string.Empty;
            this.txtTbi.Text = string.Empty;
            this.txtOHENote.Text = "";
            this.TxtLoe1.Text = "0";
            this.TxtLoe2.Text = "0";
            this.TxtLoe3.Text = "0";
            this.TxtLoe4.Text = "0";
            this.TxtLoe5.Text = "0";
            this.TxtLoe6.Text = "0";
            this.txtPhp1.Text = "0";
            this.txtPhp2.Text = "0";
            this.txtPhp3.Text = "0";
            this.txtPhp4.Text = "0";
            this.txtPhp5.Text = "0";
            this.txtPhp6.Text = "0";
            this.txtD.Text = "0";
            this.txtM.Text = "0";
            this.txtF.Text = "0";
            this.txtDMF.Text = string.Empty;
            this.txtOHIIndex.Text = "0";
            this.txtOHIIndex2.Text = string.Empty;
        }



        /// <summary>
        /// Setting DialogResult on the modal form closes it and becomes the return value of
        /// ShowDialog.
        /// </summary>
        private void save_Click(object sender, EventArgs e)
        {
            try
            {
                Control panel = ((Button)sender).Parent;

                makeNewPlan.DialogResult = DialogResult.OK;
            }
            catch
            {

            }

        }
        /// <summary>
        /// Closes the dialog with Cancel, so btnNew_Click adds no row.
        /// </summary>
        private void close_Click(object sender, EventArgs e)
        {
            try
            {
                Control panel = ((Button)sender).Parent;

                makeNewPlan.DialogResult = DialogResult.Cancel;
            }
            catch
            {

            }

        }

        /// <summary>
        /// Shared by the ten digit buttons, each parsing its own caption. Loe boxes are capped at 6
        /// and PHP boxes at 5, so pressing 9 while TxtLoe3 is focused stores 6. All four derived
        /// values are then recomputed and focus moves to the next box.
        /// </summary>
        private void BtnNum1_Click(object sender, EventArgs e)
        {
            int val = Convert.ToInt32(((DevExpress.XtraEditors.SimpleButton)sender).Text);
            if (focusControl != null)
            {
                if (focusControl.GetType() == typeof(DevExpress.XtraEditors.SpinEdit))
                {
                    if (((DevExpress.XtraEditors.SpinEdit)focusControl).Name.StartsWith("TxtLoe"))
                    {
                        if (val > 6) val = 6;
                    }
                    else if (((DevExpress.XtraEditors.SpinEdit)focusControl).Name.StartsWith("txtPhp"))
                    {
                        if (val > 5) val = 5;
                    }                        
                    
                    ((DevExpress.XtraEditors.SpinEdit)focusControl).Value = val;

                    // Written without the F2 formatting used on load, so the stored text of field
                    // 32 depends on which path set it last.
                    this.txtOHIIndex.Text = Convert.ToString(mfnCalcOHIIndex());
                    this.txtOHIIndex2.Text = Convert.ToString(mfnCalcOHIIndex2());
                    this.txtPhpIndex.Text = Convert.ToString(mfnCalcPHPIndex());
                    this.txtDMF.Text = Convert.ToString(mfnCalcDMF());
                    changeFlag = true;
                    // Focus fires the shared Enter handler, which moves focusControl to the next
                    // box so repeated presses fill the boxes in sequence.
                    MoveNext(((DevExpress.XtraEditors.SpinEdit)focusControl).Name);
                }
            }
        }
        /// <summary>
        /// Follows the entry order Loe1–6, PHP1–6, then D, M, F. txtF has no successor, so focus
        /// stays there.
        /// </summary>
        private void MoveNext(string name)
        {
            switch (name)
            {
                case "TxtLoe1": this.TxtLoe2.Focus(); break;
                case "TxtLoe2": this.TxtLoe3.Focus(); break;
                case "TxtLoe3": this.TxtLoe4.Focus(); break;
                case "TxtLoe4": this.TxtLoe5.Focus(); break;
                case "TxtLoe5": this.TxtLoe6.Focus(); break;
                case "TxtLoe6": this.txtPhp1.Focus(); break;
                case "txtPhp1": this.txtPhp2.Focus(); break;
                case "txtPhp2": this.txtPhp3.Focus(); break;
                case "txtPhp3": this.txtPhp4.Focus(); break;
                case "txtPhp4": this.txtPhp5.Focus(); break;
                case "txtPhp5": this.txtPhp6.Focus(); break;
                case "txtPhp6": this.txtD.Focus(); break;
                case "txtD": this.txtM.Focus(); break;
                case "txtM": this.txtF.Focus(); break;
                default: break;
            }
        }
        /// <summary>
        /// Reverse of MoveNext. TxtLoe1 has no predecessor.
        /// </summary>
        private void MovePre(string name)
        {
            switch (name)
            {
                case "TxtLoe2": this.TxtLoe1.Focus(); break;
                case "TxtLoe3": this.TxtLoe2.Focus(); break;
                case "TxtLoe4": this.TxtLoe3.Focus(); break;
                case "TxtLoe5": this.TxtLoe4.Focus(); break;
                case "TxtLoe6": this.TxtLoe5.Focus(); break;
                case "txtPhp1": this.TxtLoe6.Focus(); break;
                case "txtPhp2": this.txtPhp1.Focus(); break;
                case "txtPhp3": this.txtPhp2.Focus(); break;
                case "txtPhp4": this.txtPhp3.Focus(); break;
                case "txtPhp5": this.txtPhp4.Focus(); break;
                case "txtPhp6": this.txtPhp5.Focus(); break;
                case "txtD": this.txtPhp6.Focus(); break;
                case "txtM": this.txtD.Focus(); break;
                case "txtF": this.txtM.Focus(); break;
                default: break;
            }
        }
        /// <summary>
        /// Sets the focused box to 0 without recalculating here. Recalculation for the Loe and PHP
        /// boxes comes from their EditValueChanged handlers when the value actually changes.
        /// </summary>
        private void BtnNumC_Click(object sender, EventArgs e)
        {
            if (focusControl != null)
            {
                if (focusControl.GetType() == typeof(DevExpress.XtraEditors.SpinEdit))
                {
                    ((DevExpress.XtraEditors.SpinEdit)focusControl).Value = 0m;
                }
            }
        }

        /// <summary>
        /// Moves focus forward without changing any value, only while a spin edit is the remembered
        /// target.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (focusControl != null)
            {
                if (focusControl.GetType() == typeof(DevExpress.XtraEditors.SpinEdit))
                {
                    MoveNext(((DevExpress.XtraEditors.SpinEdit)focusControl).Name);
                }
            }
        }

        /// <summary>
        /// Moves focus backward under the same condition.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            if (focusControl != null)
            {
                if (focusControl.GetType() == typeof(DevExpress.XtraEditors.SpinEdit))
                {
                    MovePre(((DevExpress.XtraEditors.SpinEdit)focusControl).Name);
                }
            }
        }

        /// <summary>
        /// Wired to the Enter event of all 15 score boxes (six Loe, six PHP, D, M, F), so the
        /// keypad always targets the box entered last.
        /// </summary>
        private void TxtLoe1_Enter(object sender, EventArgs e)
        {
            this.focusControl = sender;
        }
        /// <summary>
        /// Clearing the target stops keypad presses from changing a score while the memo is being
        /// typed in.
        /// </summary>
        private void txtTbi_Enter(object sender, EventArgs e)
        {
            this.focusControl = null;
        }

        private void txtOHENote_Enter(object sender, EventArgs e)
        {
            this.focusControl = null;
        }

        /// <summary>
        /// Clicks on the tooth chart also detach the keypad from the last score box.
        /// </summary>
        private void ucTeethOHI1_Click(object sender, EventArgs e)
        {
            this.focusControl = null;
        }

        /// <summary>
        /// Opens the phrase picker for this exam kind as a modal dialog, placed at the right edge
        /// of the matching memo and 500 pixels above its top. A row click copies the phrase back
        /// through Note_DTNoteRowClicked.
        /// </summary>
        private void CallNote(string gubun, string kindName)
        {
            using (SelectTXNote form = new SelectTXNote("0093", kindName, "Default", gubun))
            {
                form.StartPosition = FormStartPosition.Manual;
                if (gubun == "T")
                    form.Location = txtTbi.PointToScreen(new System.Drawing.Point(txtTbi.ClientRectangle.Right, txtTbi.ClientRectangle.Top - 500));
                else if (gubun == "O")
                    form.Location = txtOHENote.PointToScreen(new System.Drawing.Point(txtOHENote.ClientRectangle.Right, txtOHENote.ClientRectangle.Top - 500));

                form.DTNoteRowClicked += new SelectTXNote.NoteRowClickEventHandler(Note_DTNoteRowClicked);
                form.ShowDialog();
            }
        }
        /// <summary>
        /// The gubun value routes the phrase: "T" goes to the TBI memo and "O" to the education
        /// note, replacing any existing text.
        /// </summary>
        private void Note_DTNoteRowClicked(string note, string gubun)
        {
            if (gubun == "T")
                this.txtTbi.Text = note;
            if (gubun == "O")
                this.txtOHENote.Text = note;
        }
        private void btnCallT_Click(object sender, EventArgs e)
        {
            CallNote("T", "TBI");
        }

        private void btnCallO_Click(object sender, EventArgs e)
        {
            CallNote("O", "구강건강교육안내");
        }
        /// <summary>
        /// Loading waits until the form is shown, so PatientInfo and any preset MasterKey are
        /// already assigned by the caller.
        /// </summary>
        private void CreateOral_Shown(object sender, EventArgs e)
        {
            LoadMasterData();
        }

        private void TsmDeletePlan_Click(object sender, EventArgs e)
        {
            // Deletion needs the delete permission and then an explicit confirmation naming the
            // date.
            if (!VariableMgr.TxAuthor.Delete)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return;
            }
            else
            {
                if (grdDateView.FocusedRowHandle < 0)
                    return;

                if (iProMessageBox.Show(grdDateView.GetFocusedRowCellValue("Date").ToString() + " 구강건강교육을 삭제하시겠습니까? ", "구강건강교육 삭제", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                    return;

                // A placeholder row (-1) was never stored, so it is only removed from the grid and
                // the form is cleared.
                if ((int)grdDateView.GetFocusedRowCellValue("MasterKey") == -1)
                {
                    grdDateView.DeleteSelectedRows();
                    InitControl();
                }
                else
                {
                    // Sends the form's current MasterKey and Seq, which belong to the focused row
                    // because focusing that row loaded them.
                    List<MySql.Data.MySqlClient.MySqlParameter> param = new List<MySqlParameter>() { new MySqlParameter("@iMaster", MasterKey),
                                                                                    new MySqlParameter("@iSeq", Seq),
                                                                                        new MySqlParameter("@iUserID", LoginInfo.UserID)};

                    int cnt = _dbTXOral.ExecuteNonQuery(Name, "MD", param);

                    if (cnt > 0)
                    {
                        grdDateView.DeleteSelectedRows();

                        // After a removal the grid refocuses another row, whose detail is loaded.
                        // When no rows remain, InitData starts a blank entry.
                        if (grdDateView.RowCount > 0)
                        {
                            LoadDetailLoad();
                        }
                        else
                        {
                            InitData();
                        }
                    }
                }
            }           
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closing always asks the main form to refresh its chart, which requires the main form to
        /// implement ITXRefresh.
        /// </summary>
        private void CreateOral_FormClosed(object sender, FormClosedEventArgs e)
        {
            ((ITXRefresh)Program.MainForm).RefreshChart(null);
        }
        /// <summary>
        /// Recomputes only the Loe average and marks the form changed. While focusControl is null,
        /// for example during a load before any score box was entered, nothing happens.
        /// </summary>
        private void TxtLoe1_EditValueChanged(object sender, EventArgs e)
        {
            if (focusControl != null)
            {
                if (focusControl.GetType() == typeof(DevExpress.XtraEditors.SpinEdit))
                {
                    this.txtOHIIndex2.Text = Convert.ToString(mfnCalcOHIIndex2());
                    changeFlag = true;
                }              
            }
        }
        /// <summary>
        /// Same rule for the PHP boxes, recomputing only the PHP index.
        /// </summary>
        private void txtPhp1_EditValueChanged(object sender, EventArgs e)
        {
            if (focusControl != null)
            {
                if (focusControl.GetType() == typeof(DevExpress.XtraEditors.SpinEdit))
                {
                    this.txtPhpIndex.Text = Convert.ToString(mfnCalcPHPIndex());
                    changeFlag = true;
                }
            }
        }        

        /// <summary>
        /// A tooth-chart click recomputes only the first index, shown unformatted. The changed
        /// chart is still detected as unsaved through the snapshot comparison in ExistUnSavedData.
        /// </summary>
        private void ucTeethOHI1_DTClicked()
        {
            this.txtOHIIndex.Text = mfnCalcOHIIndex().ToString();            
        }
    }
}
