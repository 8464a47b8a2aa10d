/*
 * Loads stored CRM contact settings into a DevExpress form as soon as it is constructed. The
 * constructor creates one DBCRMSetting service, then runs initBind, mfnCrmOpen and mfncommonOpen
 * in that order. mfnCrmOpen queries type "A" rows and maps each one, by its Gubun value, onto a
 * fixed set of checkboxes, radio pairs and spin editors. mfncommonOpen queries type "U" rows,
 * keeps those with Valid 'Y', turns each into a display row with a Korean kind label and
 * relative-day text, and binds the result to grdCrmSetting. Both loaders share the _CRM service
 * and pass the form's Name and the code "Q" on every query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using iProCloud;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;

namespace iProCloud.CRM.CRMSetting
{
    public partial class CreateCrmSetting : XtraForm
    {
        /// <summary>
        /// Query service shared by both loaders; each call passes the form's Name, the code "Q" and
        /// a MySqlParameter list, and reads back a DataTable.
        /// </summary>
        iProCloud.DBService.DBCRMSetting _CRM;

        /// <summary>
        /// These three tables start empty rather than null when the form is created.
        /// </summary>
        DataTable TreatmentKind = new DataTable();
        DataTable AreaTable = new DataTable();
        DataTable TxTable = new DataTable();

        /// <summary>
        /// Handlers receive one string, the page name, as declared by VisibleBtnHandler.
        /// </summary>
        public event VisibleBtnHandler VisibleBtnEvent;
        public delegate void VisibleBtnHandler(string pageName);

        /// <summary>
        /// InitializeComponent has to run first, because the loaders set Checked, EditValue, Text
        /// and DataSource on designer controls that exist only after it. mfnCrmOpen writes only the
        /// fixed checkbox, radio and spin controls, and mfncommonOpen writes only grdCrmSetting, so
        /// swapping those two calls gives the same screen. Any exception thrown while parsing a row
        /// propagates out of this constructor.
        /// </summary>
        public CreateCrmSetting()
        {
            InitializeComponent();
            _CRM = new iProCloud.DBService.DBCRMSetting();
            this.initBind();
            this.mfnCrmOpen();
            this.mfncommonOpen();
        }

        /// <summary>
        /// Rebuilds the rule grid from scratch on each call: a new resTable is made, so rows from
        /// an earlier call are not kept. Columns added by name only are string columns. DataGubun,
        /// DataCode, Date and Detail are computed in the loop; Seq, Doctors, Title, UseToday, Days
        /// and Filter are copied from the query row.
        /// </summary>
        private void mfncommonOpen()
        {
            // Type "U" asks for the user-defined follow-up rules; mfnCrmOpen uses type "A" for the
            // fixed contact tasks. An empty Gubun is passed in both cases, so it applies no kind
            // filter of its own, nor the Valid filter: deleted rules are left out below.
            var parameter = new List<MySqlParameter>()
            {
                new MySqlParameter("@iGubun", ""),
                new MySqlParameter("@iType", "U")
            };

            // The form's Name is the first argument, the same value mfnCrmOpen passes as
            // this.Name.
            DataTable dt = _CRM.ExecuteData(Name, "Q", parameter);
            DataTable resTable = new DataTable();
            resTable.Columns.Add("Seq");
            resTable.Columns.Add("Doctors");
            resTable.Columns.Add("DataGubun");
            resTable.Columns.Add("DataCode");
            resTable.Columns.Add("Title");
            resTable.Columns.Add("UseToday");
            resTable.Columns.Add("Date");
            resTable.Columns.Add("Days");
            resTable.Columns.Add("Detail");
            resTable.Columns.Add("Filter");

            // This Select expression returns only rows whose Valid column equals 'Y'. When none
            // match, resTable stays empty and the grid is bound with no rows.
            foreach (DataRow dr in dt.Select("Valid = 'Y'"))
            {
                // Both stay empty strings for every kind other than App, so only App rows show a
                // DataCode and a Detail.
                string datacode = "";
                string detail = "";

                if (dr["Gubun"].ToString() == "App")
                {
                    List<CrmFiltter> filter = new List<CrmFiltter>();
                    // An App row must carry a non-empty JSON array of CrmFiltter entries; blank
                    // Filter text deserializes to null, and the Where calls below then throw.
                    filter = JsonConvert.DeserializeObject<List<CrmFiltter>>(dr["Filter"].ToString());

                    datacode = filter.Where(f => f.Name == "TreatmentKind").First().Value;
                    detail = filter.Where(f => f.Name == "Todo").First().Value;
                }

                string data = "";
                // Maps the stored kind code to its Korean grid label: App to 예약 (appointment),
                // Plan to 치료계획 (treatment plan), Treat to 진료 (treatment), Area to 지역 (area), Last
                // to 치료중단 (treatment stopped). Any other code leaves the label empty, but the row
                // is still added.
                switch (dr["Gubun"].ToString())
                {
                    case "App":
                        data = "예약";
                        break;
                    case "Plan":
                        data = "치료계획";
                        break;
                    case "Treat":
                        data = "진료";
                        break;
                    case "Area":
                        data = "지역";
                        break;
                    case "Last":
                        data = "치료중단";
                        break;

                }
                DataRow drns = resTable.NewRow();
                drns["Seq"] = dr["Seq"];
                drns["Doctors"] = dr["Doctors"];
                drns["DataGubun"] = data;
                drns["DataCode"] = datacode;
                drns["Title"] = dr["Title"];
                drns["UseToday"] = dr["UseToday"];
                // UseToday 'Y' or Days 0 shows 당일 (same day). Because || short-circuits, Days is
                // not converted when UseToday is 'Y'. Otherwise Days must convert to an integer.
                // Days 3 gives "3일 후" (3 days after). Days -5 prints as "-5", TrimStart removes
                // the sign, and the result is "5일 전" (5 days before).
                drns["Date"] = (dr["UseToday"].ToString() == "Y" || Convert.ToInt32(dr["Days"]) == 0) ? "당일"
                                                        : Convert.ToInt32(dr["Days"]) > 0 ? dr["Days"].ToString() + "일 후" : dr["Days"].ToString().TrimStart('-') + "일 전";
                // Raw Days and Filter travel next to their display forms, so each grid row keeps
                // the stored values as well as the Korean text.
                drns["Days"] = dr["Days"];
                drns["Detail"] = detail;
                drns["Filter"] = dr["Filter"];
                resTable.Rows.Add(drns);
            }

            // Replaces whatever the grid showed before with the freshly built table.
            grdCrmSetting.DataSource = resTable;
        }

        /// <summary>
        /// Pushes the stored type "A" settings into fixed controls. Every returned row is
        /// dispatched on Gubun. A code not listed in the switch is ignored. If two rows share a
        /// code, the later row wins because each case overwrites the same controls. Controls with
        /// no matching row keep the values they already had.
        /// </summary>
        private void mfnCrmOpen()
        {
            var parameter = new List<MySqlParameter>()
            {
                new MySqlParameter("@iGubun", ""),
                new MySqlParameter("@iType", "A")
            };

            DataTable dt = _CRM.ExecuteData(this.Name, "Q", parameter);

            foreach (DataRow dr in dt.Rows)
            {
                switch (dr["Gubun"].ToString())
                {
                    // New, Recall, Intro and NoV follow one pattern. Valid 'Y' ticks the checkbox.
                    // UseToday 'Y' selects the _Y radio, sets the spin to 0 and disables it.
                    // Otherwise the _N radio is chosen and the spin is enabled with Days. Example:
                    // UseToday 'N' and Days "7" leave rdoNew_N checked and spinNew enabled at 7.
                    case "New":
                        chkNew.Checked = dr["Valid"].ToString() == "Y" ? true : false;
                        if (dr["UseToday"].ToString().Equals("Y"))
                        {
                            rdoNew_Y.Checked = true;
                            spinNew.EditValue = 0;
                            spinNew.Enabled = false;
                        }
                        else
                        {
                            rdoNew_N.Checked = true;
                            // Days is read through ToString, so a null column becomes an empty
                            // string and Convert.ToInt32 throws FormatException. Rows whose
                            // UseToday is not 'Y' therefore need numeric Days.
                            spinNew.EditValue = Convert.ToInt32(dr["Days"].ToString());
                            spinNew.Enabled = true;
                        }
                        break;
                    case "Recall":
                        // Same pattern as New, applied to the Recall controls.
                        chkRecall.Checked = dr["Valid"].ToString() == "Y" ? true : false;
                        if (dr["UseToday"].ToString().Equals("Y"))
                        {
                            rdoRecall_Y.Checked = true;
                            spinRecall.EditValue = 0;
                            spinRecall.Enabled = false;
                        }
                        else
                        {
                            rdoRecall_N.Checked = true;
                            spinRecall.EditValue = Convert.ToInt32(dr["Days"].ToString());
                            spinRecall.Enabled = true;
                        }
                        break;
                    case "Intro":
                        // Same pattern as New, applied to the Intro controls.
                        chkIntro.Checked = dr["Valid"].ToString() == "Y" ? true : false;
                        if (dr["UseToday"].ToString().Equals("Y"))
                        {
                            rdoIntro_Y.Checked = true;
                            spinIntro.EditValue = 0;
                            spinIntro.Enabled = false;
                        }
                        else
                        {
                            rdoIntro_N.Checked = true;
                            spinIntro.EditValue = Convert.ToInt32(dr["Days"].ToString());
                            spinIntro.Enabled = true;
                        }
                        break;
                    case "NoV":
                        // Same pattern as New, applied to the NoV controls, plus the extra Flag1
                        // checkbox below.
                        chkNoV.Checked = dr["Valid"].ToString() == "Y" ? true : false;
                        if (dr["UseToday"].ToString().Equals("Y"))
                        {
                            rdoNoV_Y.Checked = true;
                            spinNoV.EditValue = 0;
                            spinNoV.Enabled = false;
                        }
                        else
                        {
                            rdoNoV_N.Checked = true;
                            spinNoV.EditValue = Convert.ToInt32(dr["Days"].ToString());
                            spinNoV.Enabled = true;
                        }
                        // NoV is the only case that reads Flag1; 'Y' ticks chkFlag, and any other
                        // value clears it.
                        chkFlag.Checked = dr["Flag1"].ToString() == "Y" ? true : false;
                        break;
                    // Happy and Voc carry only an on/off state; their UseToday, Days and Filter
                    // columns are not read.
                    case "Happy":
                        chkHappy.Checked = dr["Valid"].ToString() == "Y" ? true : false;
                        break;
                    case "Voc":
                        chkVoc.Checked = dr["Valid"].ToString() == "Y" ? true : false;
                        break;
                    case "Last":
                        // chkLast is set before the Filter checks, so it reflects Valid even when
                        // the Filter is blank or unparsable.
                        chkLast.Checked = dr["Valid"].ToString() == "Y" ? true : false;
                        // This break leaves the switch, not the foreach, so later rows are still
                        // processed. With a blank Filter, spinLast, spinLastDays, chkNext and
                        // chkApptime keep their current values.
                        if (string.IsNullOrWhiteSpace(dr["Filter"].ToString()))
                            break;
                        List<CrmFiltter> filter = new List<CrmFiltter>();
                        filter = JsonConvert.DeserializeObject<List<CrmFiltter>>(dr["Filter"].ToString());

                        // A null deserialization result is handled the same way as a blank Filter.
                        if (filter == null)
                            break;

                        // LastDate and Days are required entries, and First throws if either is
                        // missing. Both spins are filled through Text, so a Value of "90" shows 90
                        // in spinLast.
                        spinLast.Text = filter.Where(f => f.Name == "LastDate").First().Value.ToString();
                        spinLastDays.Text = filter.Where(f => f.Name == "Days").First().Value.ToString();
                        // Next and AppTime are optional. FirstOrDefault with ?. yields null when
                        // the entry is absent, and null == "Y" is false, so the box ends up
                        // unchecked rather than throwing.
                        chkNext.Checked = filter.Where(f => f.Name == "Next").FirstOrDefault()?.Value == "Y";
                        chkApptime.Checked = filter.Where(f => f.Name == "AppTime").FirstOrDefault()?.Value == "Y";

                        break;
                }
            }
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage16;
        private DevExpress.XtraEditors.LabelControl labelControl205;
        /// <summary>
        /// Set by mfnCrmOpen from the NoV row's Flag1 column.
        /// </summary>
        private iProCloud.iProControl.ComControl.ICheckBox chkFlag;
        private iProCloud.iProControl.ComControl.ICheckBox chkNoV;
        private DevExpress.XtraEditors.LabelControl labelControl183;
        private DevExpress.XtraEditors.LabelControl labelControl158;
        private DevExpress.XtraEditors.LabelControl labelControl152;
        private DevExpress.XtraEditors.LabelControl labelControl197;
        private iProCloud.iProControl.ComControl.ICheckBox chkIntro;
        private DevExpress.XtraEditors.LabelControl labelControl172;
        private iProCloud.iProControl.ComControl.ICheckBox chkRecall;
        private iProCloud.iProControl.ComControl.ICheckBox chkVoc;
        private iProCloud.iProControl.ComControl.ICheckBox chkHappy;
        private DevExpress.XtraEditors.LabelControl labelControl127;
        private DevExpress.XtraEditors.LabelControl labelControl122;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private iProCloud.iProControl.ComControl.ICheckBox chkNew;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage18;
        private DevExpress.XtraEditors.SidePanel sidePanel7;
        private DevExpress.XtraEditors.LabelControl labelControl196;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.LabelControl labelControl64;
        private DevExpress.XtraEditors.LabelControl labelControl63;
        private DevExpress.XtraEditors.LabelControl labelControl147;
        private DevExpress.XtraEditors.TextEdit txtTodo;
        private DevExpress.XtraEditors.LabelControl labelControl148;
        private DevExpress.XtraEditors.LabelControl labelControl135;
        private DevExpress.XtraEditors.LabelControl labelControl134;
        private DevExpress.XtraEditors.LabelControl labelControl146;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage23;
        private DevExpress.XtraEditors.LabelControl labelControl130;
        private DevExpress.XtraEditors.LabelControl labelControl61;
        private DevExpress.XtraEditors.TextEdit txtPlanTitle;
        private DevExpress.XtraEditors.LabelControl labelControl90;
        private DevExpress.XtraEditors.LabelControl labelControl92;
        private DevExpress.XtraEditors.LabelControl labelControl201;
        private DevExpress.XtraEditors.LabelControl labelControl151;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage24;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl85;
        private DevExpress.XtraEditors.LabelControl labelControl74;
        private DevExpress.XtraEditors.TextEdit txtTxTitle;
        private DevExpress.XtraEditors.LabelControl labelControl75;
        private DevExpress.XtraEditors.LabelControl labelControl81;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage27;
        private DevExpress.XtraEditors.LabelControl labelControl132;
        private DevExpress.XtraEditors.LabelControl labelControl93;
        private DevExpress.XtraEditors.LabelControl labelControl94;
        private DevExpress.XtraEditors.TextEdit txtAreaTitle;
        private DevExpress.XtraEditors.LabelControl labelControl124;
        private DevExpress.XtraEditors.LabelControl labelControl129;
        private DevExpress.XtraEditors.LabelControl labelControl203;
        private DevExpress.XtraGrid.GridControl grdArea;
        private DevExpress.XtraGrid.Views.Grid.GridView grdAreaView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.SimpleButton btnAreaAdd;
        private DevExpress.XtraEditors.SimpleButton btnAreaNew;
        private DevExpress.XtraEditors.LabelControl labelControl181;
        private DevExpress.XtraEditors.LabelControl labelControl180;
        private DevExpress.XtraEditors.LabelControl labelControl161;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage28;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl185;
        private DevExpress.XtraEditors.SpinEdit spinLastInput;
        private DevExpress.XtraEditors.LabelControl labelControl186;
        private DevExpress.XtraEditors.LabelControl labelControl187;
        private DevExpress.XtraEditors.SpinEdit spinLastInputDays;
        private DevExpress.XtraEditors.LabelControl labelControl188;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        /// <summary>
        /// Checked only when the Last row's Filter has a Next entry whose Value is "Y".
        /// </summary>
        private iProCloud.iProControl.ComControl.ICheckBox chkNext;
        /// <summary>
        /// Receives the Last row's Days filter entry through its Text property.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinLastDays;
        private DevExpress.XtraEditors.LabelControl labelControl204;
        /// <summary>
        /// Checked only when the Last row's Filter has an AppTime entry whose Value is "Y".
        /// </summary>
        private iProCloud.iProControl.ComControl.ICheckBox chkApptime;
        /// <summary>
        /// Receives the Last row's LastDate filter entry through its Text property.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinLast;
        /// <summary>
        /// Mirrors the Valid column of the Last row.
        /// </summary>
        private iProCloud.iProControl.ComControl.ICheckBox chkLast;
        private DevExpress.XtraEditors.LabelControl labelControl160;
        private DevExpress.XtraEditors.LabelControl labelControl76;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Bound by mfncommonOpen to a table with columns Seq, Doctors, DataGubun, DataCode, Title,
        /// UseToday, Date, Days, Detail and Filter.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdCrmSetting;
        private DevExpress.XtraGrid.Views.Grid.GridView grdCrmSettingView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// spinNoV is disabled and held at 0 whenever the NoV row's UseToday is 'Y'.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinNoV;
        /// <summary>
        /// rdoNoV_N is chosen when UseToday is anything but 'Y'; rdoNoV_Y when it is 'Y'.
        /// </summary>
        private iProCloud.iProControl.ComControl.IRadioButton rdoNoV_N;
        private iProCloud.iProControl.ComControl.IRadioButton rdoNoV_Y;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// spinIntro follows the Intro row's Days, or 0 and disabled when UseToday is 'Y'.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinIntro;
        private iProCloud.iProControl.ComControl.IRadioButton rdoIntro_N;
        private iProCloud.iProControl.ComControl.IRadioButton rdoIntro_Y;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// spinRecall follows the Recall row's Days, or 0 and disabled when UseToday is 'Y'.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinRecall;
        private iProCloud.iProControl.ComControl.IRadioButton rdoRecall_N;
        private iProCloud.iProControl.ComControl.IRadioButton rdoRecall_Y;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// spinNew follows the New row's Days, or 0 and disabled when UseToday is 'Y'.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinNew;
        /// <summary>
        /// Each _N and _Y radio pair is set by mfnCrmOpen from its row's UseToday value, one of the
        /// pair per load.
        /// </summary>
        private iProCloud.iProControl.ComControl.IRadioButton rdoNew_N;
        private iProCloud.iProControl.ComControl.IRadioButton rdoNew_Y;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.SpinEdit spinAfter;
        private iProCloud.iProControl.ComControl.IRadioButton rdoAfter;
        private DevExpress.XtraEditors.SpinEdit spinBefore;
        private iProCloud.iProControl.ComControl.IRadioButton rdoBefore;
        private iProCloud.iProControl.ComControl.IRadioButton rdoToday;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnDel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboDoc;
        private iProCloud.iProControl.ucCombo cboTreatmentKind;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.XtraEditors.SpinEdit spinArea;
        private iProCloud.iProControl.ComControl.IRadioButton rdoAreaAfter;
        private iProCloud.iProControl.ComControl.IRadioButton rdoAreaToday;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboAreaDoc;
        private DevExpress.XtraEditors.SimpleButton btnAreaDel;
        private DevExpress.XtraEditors.SimpleButton btnAreaSave;
        private DevExpress.XtraEditors.SimpleButton btnAreaClear;
        private System.Windows.Forms.Panel panel8;
        private iProCloud.iProControl.ComControl.IRadioButton rdoArea_Y;
        private iProCloud.iProControl.ComControl.IRadioButton rdoArea_N;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private iProCloud.iProControl.ucCombo cboSi;
        private iProCloud.iProControl.ucCombo cboBdnm;
        private iProCloud.iProControl.ucCombo cboDong;
        private iProCloud.iProControl.ucCombo cboGu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.Windows.Forms.Panel panel9;
        private DevExpress.XtraEditors.SpinEdit spinPlan;
        private iProCloud.iProControl.ComControl.IRadioButton rdoPlanAfter;
        private iProCloud.iProControl.ComControl.IRadioButton rdoPlanToday;
        private System.Windows.Forms.Panel panel10;
        private iProCloud.iProControl.ComControl.IRadioButton rdoPlan_3;
        private iProCloud.iProControl.ComControl.IRadioButton rdoPlan_2;
        private iProCloud.iProControl.ComControl.IRadioButton rdoPlan_1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboPlanDoc;
        private DevExpress.XtraEditors.SimpleButton btnPlanDel;
        private DevExpress.XtraEditors.SimpleButton btnPlanAdd;
        private DevExpress.XtraEditors.SimpleButton btnPlanNew;
        private System.Windows.Forms.Panel panel11;
        private DevExpress.XtraEditors.SpinEdit spinTx;
        private iProCloud.iProControl.ComControl.IRadioButton rdoTxAfter;
        private iProCloud.iProControl.ComControl.IRadioButton rdoTxToday;
        private DevExpress.XtraEditors.SimpleButton btnTxAdd;
        private DevExpress.XtraEditors.SimpleButton btnTxClear;
        private DevExpress.XtraGrid.GridControl grdTx;
        private DevExpress.XtraGrid.Views.Grid.GridView grdTxView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private iProCloud.iProControl.ucDoctorCombo cboTxDoc;
        private iProCloud.iProControl.ucCombo cboTxGubun;
        private DevExpress.XtraEditors.TextEdit txtTxGubunDetail;
        private iProCloud.iProControl.ucCombo cboTxGubun2;
        private DevExpress.XtraGrid.GridControl grdNoInput;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.SimpleButton btnLastSave;
        private DevExpress.XtraEditors.SimpleButton btnLastClear;
        private DevExpress.XtraEditors.TextEdit txtLastTitle;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.TextEdit txtInput;
        private DevExpress.XtraEditors.TextEdit txtNoInput;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Views.Grid.GridView grdNoInputView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
        private DevExpress.XtraGrid.GridControl grdInput;
        private DevExpress.XtraGrid.Views.Grid.GridView grdInputView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnTxSave;
        private DevExpress.XtraEditors.SimpleButton btnTxNew;
        private DevExpress.XtraEditors.SimpleButton btnNoInput;
        private DevExpress.XtraEditors.SimpleButton btnInput;
        /// <summary>
        /// Starts null, as in the usual WinForms designer pattern.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
