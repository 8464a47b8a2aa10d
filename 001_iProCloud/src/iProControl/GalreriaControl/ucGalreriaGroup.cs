/*
 * Lets a user enter dental treatments for one patient on one treatment date, in a borderless
 * DevExpress form that holds a tooth chart, a bundle button panel, a treatment info panel, a
 * treatment detail grid and a price bar. The Load handler creates one MakeGalreriaTreatment and
 * hands that same instance to the info and detail panels, so it is the state all parts share:
 * chart selections write into it, bundle clicks act on it through the detail panel, and the price
 * labels read its TotalPrice and SelfFee. Callers set PatientInfo, TreatDate and DoctorID and then
 * call Open, which resets the per-day fields and loads data. Open must come after Load, because it
 * uses the treatment object that Load creates. The implemented interfaces let other parts push
 * tooth, price, bundle and refresh changes back into this form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;

using welroRen;
using welroRen.Control;
using velbeVex;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.DBService;
using iProCloud.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms.VisualStyles;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;

namespace iProCloud.iProControl.GalreriaControl
{
    public partial class ucGalreriaGroup : DevExpress.XtraEditors.XtraForm, GALRERIATooth, GALRERIAPrice, GALRERIARefresh, GALRERIABundle, ITXFind, GALRERIABundleRefresh
    {        
        /// <summary>
        /// While false, resizes of the bundle panel are ignored. While true, they start the delayed
        /// redraw through reTimer.
        /// </summary>
        public bool ApplyResize { get; set; } = false;
        
        private DataSet dsGroup;
        private List<int> selectGroupid;
        /// <summary>
        /// A one-shot timer that exists only between a bundle panel resize and its first tick; null
        /// means no redraw is pending.
        /// </summary>
        private System.Windows.Forms.Timer reTimer;
        /// <summary>
        /// Time of the last bundle redraw. DoctorID compares it with the latest AddDate/UpdDate of
        /// the bundle data to decide whether to rebuild. It starts at DateTime.MinValue, so any
        /// dated row counts as newer the first time.
        /// </summary>
        private DateTime _dteBudleDisplay;

        /// <summary>
        /// Every query in this form goes through this object, each one named by a pair of strings
        /// plus optional MySQL parameters.
        /// </summary>
        private dbGALRERIAMain _dbGALRERIA;
        /// <summary>
        /// Created in the Load handler and null before it; the status-change handler checks for
        /// null for this reason.
        /// </summary>
        private MakeGalreriaTreatment makeGalreriaTreatment;

        /// <summary>
        /// Nothing in this class reassigns either flag, so RefreshBundle rebuilds both bundle and
        /// prescription tabs whenever it gets a non-empty doctor.
        /// </summary>
        private bool mbolBundleDoctor = true;
        private bool mbolPresBundleDoctor = true;

        /// <summary>
        /// Builds the designer controls, then subscribes to the bundle and tooth chart events. The
        /// treatment object is not created here; the Load handler creates it.
        /// </summary>
        public ucGalreriaGroup()
        {
            InitializeComponent();
            _dbGALRERIA = new dbGALRERIAMain();
            selectGroupid = new List<int>();
            this.Load += new EventHandler(UcGalreriaGroup_Load);

            galreRia_Bundle1.GalreriaBundleClick_Event += new GALRERIA_Bundle.GALRERIABundleClick_Delegate(GalreRia_Bundle1_GalreriaBundleClick_Event);
            galreRia_Bundle1.GalreriaBundlePresClick_Event += new GALRERIA_Bundle.GALRERIABundlePresClick_Delegate(GalreRia_Bundle1_GalreriaBundlePresClick_Event);
            galreRia_Bundle1.GalreriaBundleCnlClick_Event += new GALRERIA_Bundle.GALRERIABundleCnlClick_Delegate(GalreRia_Bundle1_GalreriaBundleCnlClick_Event);

            ucMiniTeeth1.TeethSelected += new ucMiniTeeth.TeethSelectedEventHandler(UcMiniTeeth1_TeethSelected);
            ucMiniTeeth1.TeethStatusChanged += new ucMiniTeeth.TeethStatusChangedEventHandler(UcMiniTeeth1_TeethStatusChanged);
            ucMiniTeeth1.ImpChkVisible = true;
        }

        /// <summary>
        /// Copies the chart's current selection into the shared treatment (tooth string, four
        /// quadrant strings, canal teeth, ImpChk), then lets mfnChangeToothStatus apply the new
        /// status to the chosen teeth.
        /// </summary>
        private void UcMiniTeeth1_TeethStatusChanged(object sender, TeethStatusEventArgs e)
        {
            // Tooth status changes are forwarded only after Load has created makeGalreriaTreatment and
            // a patient is set; earlier events are ignored.
            if (makeGalreriaTreatment != null && PatientInfo != null )
            {
                ucMiniTeeth1.GetSelectTeeth();
                string strTeeth = ucMiniTeeth1.GetSelectedTeethGALRERIA();
                makeGalreriaTreatment.ToothData = strTeeth;
                makeGalreriaTreatment.Tooth1 = ucMiniTeeth1.Tooth1;
                makeGalreriaTreatment.Tooth2 = ucMiniTeeth1.Tooth2;
                makeGalreriaTreatment.Tooth3 = ucMiniTeeth1.Tooth3;
                makeGalreriaTreatment.Tooth4 = ucMiniTeeth1.Tooth4;
                makeGalreriaTreatment.CNLToothData = ucMiniTeeth1.GetSelectedTeethCanal();
                makeGalreriaTreatment.NonImpFlag = ucMiniTeeth1.ImpChk;
                makeGalreriaTreatment.mfnChangeToothStatus(e.SelectedTeethNumber, e.ChangedStatus, ucMiniTeeth1.GetSelectedTeetImp());
                // Each message the change left in ChkReturnMsg is shown in its own box. The table
                // is then cleared so the same messages do not appear again on the next change.
                if (makeGalreriaTreatment.ChkReturnMsg.Rows.Count > 0)
                {
                    foreach (DataRow msg in makeGalreriaTreatment.ChkReturnMsg.Rows)
                    {
                        iProMessageBox.Show(msg["Msg"].ToString(), "보험입력", MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    makeGalreriaTreatment.ChkReturnMsg.Clear();
                }
            }
        }

        /// <summary>
        /// Splits the chart selection into quadrant strings. If the current treatment number
        /// already has rows and its teeth changed, the handler rewrites and saves those rows before
        /// storing the new selection on the treatment.
        /// </summary>
        private void UcMiniTeeth1_TeethSelected(object sender, TeethEventArgs e)
        {
            // An empty selection is refused when rows for the current Num already exist, so those
            // rows keep their teeth.
            if (e.SelectedTeethNumber == "" && makeGalreriaTreatment != null && makeGalreriaTreatment.TreatItemsList != null && makeGalreriaTreatment.TreatItemsList.Rows.Count > 0
                && makeGalreriaTreatment.TreatItemsList.Select("Num = '" + makeGalreriaTreatment.Num + "'").Length > 0)
            {
                welroRen.Control.iProMessageBox.Show("진료 입력할 치아를 먼저 선택 해주세요.", "치식변경", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ucMiniTeeth1.GetSelectTeeth();
            // The selection is pipe-separated, and empty pieces are skipped.
            string[] teeth = e.SelectedTeethNumber.Split('|');
            string strTeeth = "";
            StringBuilder sbt1 = new StringBuilder();
            StringBuilder sbt2 = new StringBuilder();
            StringBuilder sbt3 = new StringBuilder();
            StringBuilder sbt4 = new StringBuilder();
            foreach (string tooth in teeth)
            {
                if (string.IsNullOrWhiteSpace(tooth)) continue;

                // Groups by first digit: 1/5, 2/6, 3/7 and 4/8 go to the first to fourth builder,
                // as in FDI two-digit numbering. For example, "11|21|55" gives sbt1 "11|55" and
                // sbt2 "21", with no trailing bar yet.
                if (tooth.StartsWith("1") || tooth.StartsWith("5")) 
                {
                    if (sbt1.Length > 0) sbt1.Append("|");
                    sbt1.Append(tooth);
                }
                if (tooth.StartsWith("2") || tooth.StartsWith("6"))
                {
                    if (sbt2.Length > 0) sbt2.Append("|");
                    sbt2.Append(tooth);
                }
                if (tooth.StartsWith("3") || tooth.StartsWith("7"))
                {
                    if (sbt3.Length > 0) sbt3.Append("|");
                    sbt3.Append(tooth);
                }
                if (tooth.StartsWith("4") || tooth.StartsWith("8"))
                {
                    if (sbt4.Length > 0) sbt4.Append("|");
                    sbt4.Append(tooth);
                }
                // Cuts each piece at its first 'N' or 'I' and keeps the part before it, so
                // "11|21I" builds strTeeth "11,21".
                string[] strTmp = tooth.Split(new[] { 'N', 'I' });
                if (strTmp.Length == 0) continue;
                strTeeth = strTeeth + strTmp[0] + ",";
            }
            strTeeth = strTeeth.TrimEnd(',');
            // SForder is the tooth string stored before this selection. Comparing it with the
            // comma list strTeeth decides whether existing rows must be rewritten.
            string SForder = makeGalreriaTreatment.ToothData;
            string TooNumber = ucMiniTeeth1.GetSelectedTeetImp();
            // Rows are rewritten only when a previous tooth string exists, it differs, and the
            // current Num has rows.
            if (!string.IsNullOrEmpty(SForder) && strTeeth != SForder && makeGalreriaTreatment.TreatItemsList != null && makeGalreriaTreatment.TreatItemsList.Rows.Count > 0
                && makeGalreriaTreatment.TreatItemsList.Select("Num = '" + makeGalreriaTreatment.Num + "'").Length > 0)
            {
                welroRen.Control.iProMessageBox.Show("치식이 변경됩니다. 현재 입력된 행위의 횟수를 확인해 주세요.", "치식변경", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DataTable _dtheck = makeGalreriaTreatment.TreatItemsList;
                // Each row of the current Num gets the new teeth. Here the quadrant strings always
                // end in '|', so an empty quadrant is stored as "|".
                foreach (DataRow r in _dtheck.Select("Num = '" + makeGalreriaTreatment.Num + "'"))
                {
                    r["ToothNumber"] = ucMiniTeeth1.GetSelectedTeethGALRERIA();
                    r["Tooth1"] = sbt1.ToString() + "|";
                    r["Tooth2"] = sbt2.ToString() + "|";
                    r["Tooth3"] = sbt3.ToString() + "|";
                    r["Tooth4"] = sbt4.ToString() + "|";
                    // The comma list is stored only while ImpChk is set; otherwise the field is
                    // emptied.
                    r["NonImpFlag"] = (ucMiniTeeth1.ImpChk) ? strTeeth : "";
                    r["ImpTooth"] = ucMiniTeeth1.GetSelectedTeetImp();
                    r["ImpTooth"] = TooNumber;
                    // Rows with an empty AUD are set to "U", while rows that already carry a flag
                    // keep it.
                    if (r["AUD"].ToString() == "") r["AUD"] = "U";
                }
                // The edited table is assigned back to the treatment before mfnCommonSave writes
                // it.
                makeGalreriaTreatment.TreatItemsList = _dtheck;
                makeGalreriaTreatment.mfnCommonSave();
                _dtheck.Dispose();
            }

            //변경 치식을 만들어 줍니다.
            makeGalreriaTreatment.ToothData = ucMiniTeeth1.GetSelectedTeethGALRERIA();
            // Unlike the row values above, these quadrant strings get a trailing '|' only when
            // non-empty, e.g. "11|55|" or "".
            makeGalreriaTreatment.Tooth1 = sbt1.ToString() + (sbt1.ToString().Length>0 ? "|": "");
            makeGalreriaTreatment.Tooth2 = sbt2.ToString() + (sbt2.ToString().Length > 0 ? "|" : "");
            makeGalreriaTreatment.Tooth3 = sbt3.ToString() + (sbt3.ToString().Length > 0 ? "|" : "");
            makeGalreriaTreatment.Tooth4 = sbt4.ToString() + (sbt4.ToString().Length > 0 ? "|" : "");
            makeGalreriaTreatment.CNLToothData = ucMiniTeeth1.GetSelectedTeethCanal();
            makeGalreriaTreatment.NonImpFlag = ucMiniTeeth1.ImpChk;
            makeGalreriaTreatment.ImpToothData = ucMiniTeeth1.GetSelectedTeetImp();
            makeGalreriaTreatment.ImpToothData = TooNumber;

        }

        /// <summary>
        /// Sets the button's group ID on the detail panel first. A left click then applies that
        /// bundle. A right click instead reloads all bundle tables, rebuilds the tabs for the
        /// current doctor and redisplays the buttons.
        /// </summary>
        private void GalreRia_Bundle1_GalreriaBundleClick_Event(GalreriaButton galreriaButton, bool rightClick)
        {
            TreatDetail.BundleButtonID = galreriaButton.GroupID.ToString();
            if (!rightClick)
            {
                TreatDetail.mfnBundleButtonClick(true);
            }
            else
            {
                InitGalreriaGroup();
                galreRia_Bundle1.CreateBundleTabGroupForDisplay(_doctorID);
                TreatDetail.mfnBundleButtonDisplay();
            }
        }
        /// <summary>
        /// A left click adds the prescription bundle identified by TXKey, then re-reads today's
        /// prescription number, setting PrescriptionYN only when one is found. A right click passes
        /// false and leaves the prescription fields alone.
        /// </summary>
        private void GalreRia_Bundle1_GalreriaBundlePresClick_Event(GalreriaButton galreriaButton, bool rightClick)
        {
            if (!rightClick)
            {
                TreatDetail.mfnBundlePresButtonClick(Convert.ToInt32(galreriaButton.TXKey), true);
                string sPrescriptionNo = mfnPrescriptionOpen();
                makeGalreriaTreatment.PrescriptionNo = sPrescriptionNo;
                makeGalreriaTreatment.PrescriptionYN = !string.IsNullOrEmpty(sPrescriptionNo);
            }
            else
            {
                TreatDetail.mfnBundlePresButtonClick(Convert.ToInt32(galreriaButton.TXKey), false);
            }
        }

        /// <summary>
        /// Passes the cancel flag to the detail panel, then asks the main form to redraw its chart
        /// for TreatDate. The cast throws if the main form does not implement ITXRefresh.
        /// </summary>
        private void GalreRia_Bundle1_GalreriaBundleCnlClick_Event(GalreriaButton galreriaButton, bool CnlGubun)
        {

            TreatDetail.mfnCnlButtonClick(CnlGubun, null);
            ((iProCloud.Interface.ITXRefresh)Program.MainForm).RefreshChart(TreatDate);
        }

        /// <summary>
        /// Creates the one treatment object and gives the same instance to both panels, so edits
        /// made through either panel are seen here. Both panels get union "G", the same value
        /// ReceiptLoad queries with.
        /// </summary>
        private void UcGalreriaGroup_Load(object sender, EventArgs e)
        {
            makeGalreriaTreatment = new MakeGalreriaTreatment();
            
            TreatInfo.mfnGetMakeGalreriaTreatment(makeGalreriaTreatment);
            TreatDetail.mfnGetMakeGalreriaTreatment(makeGalreriaTreatment);
            TreatDetail.mfnGridSizeChange(0, 0, true);
            TreatDetail.UnionGubun = "G";
            TreatInfo.UnionGubun = "G";
        }

        /// <summary>
        /// 진료일자
        /// </summary>
        public string TreatDate { get; set; }

        /// <summary>
        /// 환자 정보
        /// </summary>
        public PatientInfo PatientInfo { get; set; }
       
        /// <summary>
        /// mfnDataLoad and RefreshBundle also write this field directly, which skips the setter's
        /// rebuild and timestamp logic.
        /// </summary>
        private string _doctorID = string.Empty;
        private string _patientID = string.Empty;
        /// <summary>
        /// The setter decides, from doctor settings and bundle change times, whether the bundle
        /// tabs must be rebuilt.
        /// </summary>
        public string DoctorID
        {
            get { return _doctorID; }
            set
            {
                // The later of AddDate and UpdDate in the first row is compared with the last
                // display. For example, an update at 10:05 after a display at 10:00 makes
                // bolDocDisplay true.
                DataTable dtDoc = _dbGALRERIA.ExecuteData("CreateGalreriaTreatment", "Bundle");
                
                bool bolDocDisplay = false;
                if(dtDoc.Rows.Count >0)
                {
                    var ldt = (DateTime)dtDoc.Rows[0]["AddDate"] > (DateTime)dtDoc.Rows[0]["UpdDate"] ? (DateTime)dtDoc.Rows[0]["AddDate"] : (DateTime)dtDoc.Rows[0]["UpdDate"];
                    bolDocDisplay = ldt > _dteBudleDisplay;
                }
                // Same doctor: the setter returns unless the bundle data changed since the last
                // display.
                if (_doctorID.Equals(value))
                {
                    _doctorID = value;
                    galreRia_Bundle1.DoctorID = _doctorID;
                    if (!bolDocDisplay) return;
                }
                else
                {
                    bool bolChng = false;
                    // Different doctor: bolChng is true only when the old and new doctor both have
                    // setting "1000" with DefaultSetUse "Y" and the new one also has "1100". In
                    // that case the rebuild is skipped unless the data changed.
                    if (Main.TxSettingItems.Where(t => t.DoctorID == _doctorID && t.Code == "1000" && t.DefaultSetUse == "Y").Count() > 0
                                && Main.TxSettingItems.Where(t => t.DoctorID == value && (t.Code == "1000") && t.DefaultSetUse == "Y").Count() > 0
                                && Main.TxSettingItems.Where(t => t.DoctorID == value && t.Code == "1100" && t.DefaultSetUse == "Y").Count() > 0)
                    {
                        bolChng = true;
                    }
                    _doctorID = value;
                    galreRia_Bundle1.DoctorID = _doctorID;
                    // An empty new doctor is passed to the bundle panel and nothing else is done.
                    if (string.IsNullOrWhiteSpace(_doctorID)) return;
                    if (bolChng && !bolDocDisplay) return;

                }

                // Rebuilds only when the data changed. The timestamp is still renewed whenever the
                // setter gets this far.
                if (bolDocDisplay)
                {
                    InitGalreriaGroup();
                    galreRia_Bundle1.CreateBundleTabGroupForDisplay(_doctorID);
                }
                _dteBudleDisplay = DateTime.Now;
            }
        }

        /// <summary>
        /// 첫 진료입력창을 열었을 때 데이터를 조회합니다.
        /// </summary> 
        private void mfnDataLoad()
        {
            // Dashes are removed, so a YYYY-MM-DD date becomes YYYYMMDD for the panels.
            TreatDetail.TreatDate = TreatDate.Replace("-","");
            TreatInfo.TreatDate = TreatDate.Replace("-", "");
            // Without a patient, the panels get only the date.
            if (PatientInfo != null)
            {
                TreatInfo.mfnCommonOpen();
                TreatDetail.mfnCommonOpen(false);
                #region 처방입력 창 처방 open
                string sPrescriptionNo = mfnPrescriptionOpen();
                makeGalreriaTreatment.PrescriptionNo = sPrescriptionNo;
                makeGalreriaTreatment.PrescriptionYN = !string.IsNullOrEmpty(sPrescriptionNo);
                #endregion

                #region
                // When a treatment day record exists and another doctor entered it, the form
                // switches to that doctor by writing the field directly, so no rebuild happens and
                // the timestamp stays as it was.
                if (!string.IsNullOrWhiteSpace(makeGalreriaTreatment.GalreriaDayId) && _doctorID != makeGalreriaTreatment.TreatDoctor)
                {
                    _doctorID = makeGalreriaTreatment.TreatDoctor;
                    galreRia_Bundle1.DoctorID = makeGalreriaTreatment.TreatDoctor;
                }
                #endregion
                // With no day record, the used and group button tables are cleared and the buttons
                // reset. The prescription buttons are reset in both cases.
                if (string.IsNullOrWhiteSpace(makeGalreriaTreatment.GalreriaDayId))
                {
                    galreRia_Bundle1.dtUseGroupbtn = null;
                    galreRia_Bundle1.dtGroupbtn = null;
                    galreRia_Bundle1.mfninitBundleBtn();
                }
                galreRia_Bundle1.mfnInitPresButton();
                                
                
                // "#,###" adds thousands separators: 1234567 becomes "1,234,567". Zero becomes an
                // empty string, because # requires no digit.
                lblTreatPrice.Text = String.Format("{0:#,###}", Convert.ToInt32(makeGalreriaTreatment.TotalPrice));
                lblInsSelfPrice.Text = String.Format("{0:#,###}", Convert.ToInt32(makeGalreriaTreatment.SelfFee));
                ReceiptLoad();
            }

        }

        /// <summary>
        /// Queries the price data for the patient, date and union "G". The button shows a currency
        /// image left of its text only when the second result table has rows. It needs PatientInfo
        /// to be set.
        /// </summary>
        private void ReceiptLoad()
        {
            List<MySqlParameter> parameter = new List<MySqlParameter>();
            parameter.Add(new MySqlParameter("@iID", PatientInfo.ID));
            parameter.Add(new MySqlParameter("@iTreatDate", TreatDate.Replace("-", "")));
            parameter.Add(new MySqlParameter("@UnionGubun", "G"));
            
            DataSet ds = _dbGALRERIA.ExecuteDataSet("GALRERIA_DisplayPrice", "Open", parameter);
            if (ds.Tables[1].Rows.Count > 0)
            {
                btnReceipt.ImageOptions.Image = Properties.Resources.원화_16X16_;
                btnReceipt.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
                btnReceipt.ImageOptions.ImageToTextIndent = 5;
            }
            else
            {
                btnReceipt.ImageOptions.Image = null;
            }

        }
        public void ChangeTxMode()
        {
        }
        /// <summary>
        /// Loads every bundle table in one call and hands tables 2 to 7 to the bundle panel.
        /// </summary>
        public void InitGalreriaGroup()
        {
            DataSet ds = _dbGALRERIA.ExecuteDataSet("CreateGalreriaTreatment", "BundleAll");
            galreRia_Bundle1.BundleDocUse = "Y";
            galreRia_Bundle1.PrsDocUse = "Y";
            // The default doctor is "Default" when any tab group row has that DoctorID. Otherwise
            // it is the first cell of table 1, which must then have a row.
            if (Enumerable.Any((ds.Tables[2]).AsEnumerable().Where(b => b.Field<string>("DoctorID") == "Default")))
                galreRia_Bundle1.DefalutDoctorID = "Default"; 
            else            
                galreRia_Bundle1.DefalutDoctorID = ds.Tables[1].Rows[0][0].ToString();
            
            galreRia_Bundle1.dtTabGroup = ds.Tables[2];
            galreRia_Bundle1.dtBundleCnt = ds.Tables[3];
            galreRia_Bundle1.dtPrescriptionbtn = ds.Tables[4];
            galreRia_Bundle1.dtPresToolTip = ds.Tables[5];
            galreRia_Bundle1.dtMidiGroup = ds.Tables[6];
            galreRia_Bundle1.dtButtonGroup = ds.Tables[7];
        }

        /// <summary>
        /// Reloads the chart's tooth state only when the patient changed. It then resets the
        /// per-day treatment fields to "", "1" or "0" so values from an earlier open do not carry
        /// over, sets the patient on both panels and loads data. TreatDate must not be null.
        /// </summary>
        public void Open()
        {
            if (PatientInfo != null && PatientInfo.ID != ucMiniTeeth1.PatientID)
            {
                ucMiniTeeth1.PatientID = PatientInfo.ID;
                ucMiniTeeth1.ReloadTeethState();
            }


            makeGalreriaTreatment.GalreriaDayId = "";
            makeGalreriaTreatment.GalreriaTreatId = "";
            makeGalreriaTreatment.Num = "1";
            makeGalreriaTreatment.DCodeList = null;
            makeGalreriaTreatment.DCode = "";
            makeGalreriaTreatment.NumDCode = "";
            makeGalreriaTreatment.TreatFee = "0";
            makeGalreriaTreatment.TotalPrice = "0";
            makeGalreriaTreatment.SelfFee = "0";

            if (PatientInfo != null)
            {
                makeGalreriaTreatment.PatientID = PatientInfo.ID;
                TreatInfo.PatientInfo = PatientInfo;
                TreatDetail.PatientInfo = PatientInfo;
            }
            makeGalreriaTreatment.TreatDate = TreatDate.Replace("-", "");
            mfnDataLoad();


        }
        private void mfnTeethNumberSet(string strTooth)
        {
            // A null or empty string clears the chart instead of selecting teeth.
            if (strTooth == null || strTooth == "")
                ucMiniTeeth1.Clear();
            else
                ucMiniTeeth1.SetSelectedTeeth(strTooth);
        }

        /// <summary>
        /// Redraws the current tab group on every form resize, with no delay, unlike the bundle
        /// panel's own resize.
        /// </summary>
        private void ucGalreriaGroup_Resize(object sender, EventArgs e)
        {
            galreRia_Bundle1.CurentBundleTabGroupForDisplay();
        }

        /// <summary>
        /// Selects the teeth from TreatDetail.ToothNum on the chart, then has the chart re-read its
        /// selection.
        /// </summary>
        public void RefreshGalreriaTooth(string strTooth)
        {
            mfnTeethNumberSet(TreatDetail.ToothNum);
            ucMiniTeeth1.GetSelectTeeth();
        }
        /// <summary>
        /// Uses the same formatting as mfnDataLoad, so zero amounts show as an empty label.
        /// </summary>
        public void DisplayPrice()
        {
            lblTreatPrice.Text = String.Format("{0:#,###}", Convert.ToInt32(makeGalreriaTreatment.TotalPrice));
            lblInsSelfPrice.Text = String.Format("{0:#,###}", Convert.ToInt32(makeGalreriaTreatment.SelfFee));
        }
        /// <summary>
        /// Calls made through the GALRERIATooth interface reach this version, which uses the given
        /// teeth and also sets ImpChk. Calls made on the class reach the public one above.
        /// </summary>
        void GALRERIATooth.RefreshGalreriaTooth(string strTooth, bool bolImp)
        {
            mfnTeethNumberSet(strTooth);
            ucMiniTeeth1.GetSelectTeeth();
            ucMiniTeeth1.ImpChk = bolImp;
        }
        /// <summary>
        /// Redraws the main form's chart, then reopens both panels from the database. The flag is
        /// passed on to the detail panel.
        /// </summary>
        public void RefreshGalreriaTreatment(bool abolBundleClick)
        {            
            ((iProCloud.Interface.ITXRefresh)Program.MainForm).RefreshChart(TreatDate);
            TreatInfo.mfnCommonOpen();
            TreatDetail.mfnCommonOpen(abolBundleClick);
        }
        public void DisplayBundle(string strNums, DataTable dtBundle, DataTable dtNumBundle)
        {
            galreRia_Bundle1.dtUseGroupbtn = dtNumBundle;
            galreRia_Bundle1.dtGroupbtn = dtBundle;
            // An empty treatment number defaults to "1".
            galreRia_Bundle1.TreatNum = strNums.Equals("") ? "1" :  strNums;
            galreRia_Bundle1.mfnBundleButtonDisplay();
        }
        public void RefreshHistory(DataTable txCharts)
        {
            ucMiniTeeth1.RefreshHistory(txCharts);
        }

        public void RefreshHistory()
        {
            ucMiniTeeth1.getTreatHistory("");
        }
        public void DeleteNum(int galreriaTreatID)
        {
            // Gives the current date to the detail panel before it deletes the given record.
            TreatDetail.TreatDate = TreatDate;
            TreatDetail.DeleteNum(galreriaTreatID);
        }

        /// <summary>
        /// 치식현황을 불러옵니다.
        /// </summary>
        public void  RefreshTeethState()
        {
            ucMiniTeeth1.ReloadTeethState();
        }
        /// <summary>
        /// Stores the doctor directly and optionally reloads all bundle tables. With a non-empty
        /// doctor, both bundle and prescription tabs are rebuilt and the timestamp renewed. With an
        /// empty doctor, only prescription bundles are shown, for "".
        /// </summary>
        void  GALRERIABundleRefresh.RefreshBundle(string strDoctor, bool bolReload = false)
        {
            if (_doctorID != strDoctor) _doctorID = strDoctor;
            galreRia_Bundle1.DoctorID = strDoctor;
            if (bolReload) InitGalreriaGroup();
            if (mbolBundleDoctor && !string.IsNullOrEmpty(strDoctor))
            {
                galreRia_Bundle1.CreateBundleTabGroupForDisplay(strDoctor);
                galreRia_Bundle1.PresBundleForDisplay(strDoctor);
                _dteBudleDisplay = DateTime.Now;
            }
            else
            {
                if (mbolPresBundleDoctor || string.IsNullOrEmpty(strDoctor))
                {
                    galreRia_Bundle1.PresBundleForDisplay(mbolPresBundleDoctor? strDoctor :"");
                    _dteBudleDisplay = DateTime.Now;
                }
            }
        }

        public void mfninitBundleBtn()
        {
            galreRia_Bundle1.mfninitBundleBtn();
        }
        /// <summary>
        /// Forwards the search to the bundle panel's FindKeyWord.
        /// </summary>
        void ITXFind.FindKeyWord(string keyWord)
        {
            galreRia_Bundle1.FindKeyWord();
        }

        void ITXFind.ClearFind()
        {
        }

        protected override CreateParams CreateParams //이미지 갱신시 발생하는 깜빡임 제거
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // With the bit cleared, the parent's painting is no longer clipped around child
                // controls.
                cp.Style &= ~0x02000000;  // Turn off WS_CLIPCHILDREN
                return cp;
            }
        }

        /// <summary>
        /// The first resize creates a 300 ms timer. Later resizes while it exists add nothing, so a
        /// burst of resizes gives one redraw about 300 ms after the first.
        /// </summary>
        private void galreRia_Bundle1_Resize(object sender, EventArgs e)
        {
            if (!ApplyResize) return;
            if (reTimer == null)
            {
                reTimer = new System.Windows.Forms.Timer();
                reTimer.Interval = 300;
                reTimer.Tick += ReTimer_Tick;
                reTimer.Enabled = true;
            }
        }
        /// <summary>
        /// Stops and disposes the timer before clearing the field, so the next resize starts a
        /// fresh one.
        /// </summary>
        private void ReTimer_Tick(object sender, EventArgs e)
        {
            reTimer.Enabled = false;
            galreRia_Bundle1.CurentBundleTabGroupForDisplay();
            reTimer.Dispose();
            reTimer = null;


        }

        /// <summary>
        /// The bottom pane gets 365 px, scaled by Ratio when it is above 1; a Ratio of 1.5 gives
        /// 547 px. The top bundle pane keeps the rest. The detail panel is then sized to the info
        /// panel.
        /// </summary>
        private void ucGalreriaGroup_Shown(object sender, EventArgs e)
        {
            int defaultHeight = 365;
            if (Util.Common.Ratio > 1)
                defaultHeight = (int)(Util.Common.Ratio * defaultHeight);

            splitContainer1.SplitterDistance = splitContainer1.Height- defaultHeight;
            TreatDetail.ChangeTxMode(TreatInfo.Width, TreatInfo.Height);
        }

        /// <summary>
        /// Looks up the prescription for the date and patient with tag "PE". It returns RealSeq
        /// from the first row, or "" when there is none, and needs PatientInfo to be set.
        /// </summary>
        private string mfnPrescriptionOpen()
        {
            List<MySqlParameter> parameter = new List<MySqlParameter>();
            parameter.Add(new MySqlParameter("@iWorkingTag", "PE"));
            parameter.Add(new MySqlParameter("@iTreatDate", TreatDate.Replace("-", "")));
            parameter.Add(new MySqlParameter("@iId", PatientInfo.ID));
            DataTable dtGalreriaDisplay = _dbGALRERIA.ExecuteData("GALRERIA_Prescription", "Open", parameter);
            if (dtGalreriaDisplay.Rows.Count > 0) return dtGalreriaDisplay.Rows[0]["RealSeq"].ToString() ;
            return "";
        }


        /// <summary>
        /// Does nothing without a patient. Union types 4 and up with treatment rows may first open
        /// an approval dialog. The detailed receipt dialog then follows.
        /// </summary>
        private void btnReceipt_Click(object sender, EventArgs e)
        {
            if (PatientInfo == null || string.IsNullOrWhiteSpace(PatientInfo.ID)) return;


            // UnionType is held as a string and converted here, so it must be an integer string.
            if (Convert.ToInt32(makeGalreriaTreatment.UnionType) >= 4)
            {
                if (makeGalreriaTreatment.TreatItemsList != null && makeGalreriaTreatment.TreatItemsList.Rows.Count > 0)
                {
                    string sPrescriptionNo = mfnPrescriptionOpen();
                    // Starts as SelfFee minus NonInsuranceAmount, e.g. 30000 - 10000 = 20000. An
                    // approval code starting with "A", or equal to "G", recomputes the prices and
                    // replaces this amount with CalcSelfFee.mfnReturnMediApp.
                    int AddTotalPrice = Convert.ToInt32(makeGalreriaTreatment.SelfFee) - Convert.ToInt32(makeGalreriaTreatment.NonInsuranceAmount);
                    
                    string strAppGubun = "";
                    strAppGubun = makeGalreriaTreatment.mfnApproval();

                    if (strAppGubun.StartsWith("A") || strAppGubun == "G")
                    {
                        makeGalreriaTreatment.PrescriptionNo = sPrescriptionNo;
                        makeGalreriaTreatment.PrescriptionYN = !string.IsNullOrEmpty(sPrescriptionNo);
                        makeGalreriaTreatment.mfnDisplayPrice(false);
                        AddTotalPrice = CalcSelfFee.mfnReturnMediApp();
                    }
                    // An empty code from mfnApproval skips the approval dialog. The insurance
                    // amount is passed with commas removed, so "12,300" becomes "12300".
                    if (!string.IsNullOrWhiteSpace(strAppGubun))
                    { 
                    using (GALRERIA.CreateGalreriaApproval cia = new GALRERIA.CreateGalreriaApproval(AddTotalPrice, makeGalreriaTreatment.InsuranceAmount.Replace(",",""), TreatDate, makeGalreriaTreatment.DCode, Convert.ToInt32(makeGalreriaTreatment.GalreriaDayId), strAppGubun, sPrescriptionNo, DoctorID))
                    {
                        cia.PatientInfo = PatientInfo;
                        cia.StartPosition = FormStartPosition.CenterParent;
                        cia.ShowDialog();
                    }
                    }
                }
            }
            using (Receipt.CreateDetailReceipt cdr = new Receipt.CreateDetailReceipt(PatientInfo.ID, TreatDate, ""))
            {
                // The receipt form may already be set to Cancel after construction, in which case
                // it is never shown.
                if (cdr.DialogResult == System.Windows.Forms.DialogResult.Cancel) return;
                cdr.StartPosition = FormStartPosition.CenterParent;
                cdr.ShowDialog();
                // After the dialog closes, the receipt icon is reloaded and the treatment is
                // refreshed through the GALRERIARefresh interface.
                ReceiptLoad();
                (this as GALRERIARefresh).RefreshGalreriaTreatment(false);
            }
        }
    }
}
