/*
 * Sets up a DevExpress daily-statistics form whose fields hold its controls: grouped amount and
 * percentage edits prefixed Sheet1 to Sheet6, three grids, four charts, a calendar and command
 * buttons. The parameterless constructor calls InitializeComponent, creates a DBStatistics
 * instance and, when Common.Ratio is above 1, resizes many edits to their neighbouring label's
 * height and widens one splitter. The string constructor chains to the parameterless one first, so
 * every control exists before it sets the form height from the main form and stores the given
 * date. The Load handler is empty, so construction is the only setup done here.
 */
using System;
using System.Windows.Forms;
using System.Data;
using iProCloud.Util;
using iProCloud.DBService;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using System.Data.SqlClient;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Columns;
using System.Linq.Expressions;

namespace iProCloud.REX
{
    public partial class ReadStatisticsDay : XtraForm
    {
        /// <summary>
        /// Created once in the parameterless constructor; the string constructor reaches it through
        /// this(), so every instance built by either constructor holds one.
        /// </summary>
        private DBStatistics _dBStatistics;
        private bool mbolOpenChk = false;
        /// <summary>
        /// Initialized inline to an empty DataTable with no columns, so it is never null after
        /// construction even before any data is loaded.
        /// </summary>
        private DataTable mDTINReceiptDetail = new DataTable();
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        /// <summary>
        /// Starts as an empty string and only changes when the string constructor stores its
        /// argument, so a form built with the parameterless constructor keeps the empty value.
        /// </summary>
        private string date = string.Empty;
        private Wating wating;
        private System.Windows.Forms.Panel pnlGraph;
        private GraphSizeMode mstrGraphSizeMode;
        /// <summary>
        /// Starts null; nothing in this class code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// None of the control fields from here down has an initializer, so each is null until
        /// InitializeComponent assigns it, and the constructor's resizing block depends on that
        /// having happened.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private PanelControl panelControl3;
        private LabelControl labelControl16;
        /// <summary>
        /// Sheet5 edits mostly come in pairs, an amount edit and a matching Per edit, and the
        /// constructor gives both edits of a pair the same height.
        /// </summary>
        private TextEdit Sheet5EtcOnlinePrice;
        private TextEdit Sheet5EtcOnlinePricePer;
        private TextEdit Sheet5EtcCardPricePer;
        private TextEdit Sheet5EtcCashPricePer;
        private TextEdit Sheet5ReceiptOnlinePricePer;
        private TextEdit Sheet5ReceiptCardPricePer;
        private TextEdit Sheet5ReceiptCashPricePer;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private TextEdit Sheet5TotPrice;
        private LabelControl labelControl20;
        private TextEdit Sheet5DonePrice;
        private LabelControl labelControl21;
        private TextEdit Sheet5EtcCardPrice;
        private LabelControl labelControl22;
        private TextEdit Sheet5EtcCashPrice;
        private LabelControl labelControl23;
        private TextEdit Sheet5ReceiptOnlinePrice;
        private LabelControl labelControl24;
        private TextEdit Sheet5ReceiptCardPrice;
        private LabelControl labelControl25;
        private TextEdit Sheet5ReceiptCashPrice;
        private LabelControl labelControl26;
        private PanelControl panelControl4;
        /// <summary>
        /// Sheet4 edits split two ways under scaling: the three totals copy a label height, while
        /// the per-item counts and their Per edits only switch on AutoHeight.
        /// </summary>
        private TextEdit Sheet4OldPatientPer;
        private TextEdit Sheet4NewPatientPer;
        private LabelControl labelControl33;
        private LabelControl labelControl34;
        private TextEdit Sheet4OldPatient;
        private LabelControl labelControl35;
        private TextEdit Sheet4NewPatient;
        private LabelControl labelControl32;
        private TextEdit Sheet4TotPatient;
        private TextEdit Sheet4NonAppVisitPer;
        private TextEdit Sheet4AppVisitPer;
        private LabelControl labelControl36;
        private TextEdit Sheet4TotVisit;
        private LabelControl labelControl37;
        private LabelControl labelControl38;
        private TextEdit Sheet4NonAppVisit;
        private LabelControl labelControl39;
        private TextEdit Sheet4AppVisit;
        private TextEdit Sheet4CAAppPer;
        private TextEdit Sheet4VisitAppPer;
        private LabelControl labelControl41;
        private LabelControl labelControl42;
        private TextEdit Sheet4CAApp;
        private LabelControl labelControl43;
        private TextEdit Sheet4VisitApp;
        private TextEdit Sheet4NonVisitAppPer;
        private TextEdit Sheet4BAAppPer;
        private LabelControl labelControl44;
        private TextEdit Sheet4TotApp;
        private LabelControl labelControl45;
        private TextEdit Sheet4NonVisitApp;
        private LabelControl labelControl46;
        private TextEdit Sheet4BAApp;
        private LabelControl labelControl47;
        /// <summary>
        /// Sheet6 edits pair an amount with its Per edit in the same way as Sheet5, with
        /// Sheet6TotPrice as the single unpaired total.
        /// </summary>
        private TextEdit Sheet6CardPriceIPer;
        private LabelControl labelControl4;
        private LabelControl labelControl40;
        private LabelControl labelControl53;
        private TextEdit Sheet6CardPriceI;
        private LabelControl labelControl54;
        private TextEdit Sheet6CardPriceNPer;
        private LabelControl labelControl3;
        private TextEdit Sheet6CardPriceN;
        private TextEdit Sheet6NotDoneCashPriceIPer;
        private LabelControl labelControl50;
        private TextEdit Sheet6NotDoneCashPriceI;
        private TextEdit Sheet6NotDoneCashPriceNPer;
        private LabelControl labelControl51;
        private TextEdit Sheet6NotDoneCashPriceN;
        private TextEdit Sheet6DoneCashPriceIPer;
        private LabelControl labelControl48;
        private TextEdit Sheet6DoneCashPriceI;
        private TextEdit Sheet6DoneCashPriceNPer;
        private LabelControl labelControl49;
        private TextEdit Sheet6DoneCashPriceN;
        private LabelControl labelControl52;
        private TextEdit Sheet6TotPrice;
        private LabelControl labelControl65;
        private PanelControl panelControl5;
        private GridControl grdReceiptGubun;
        private DevExpress.XtraGrid.Views.Grid.GridView grdReceiptGubunView;
        private GridColumn gridColumn7;
        private GridColumn gridColumn9;
        private GridColumn gridColumn1;
        private RepositoryItemTextEdit repositoryItemTextEdit5;
        private RepositoryItemTextEdit repositoryItemTextEdit6;
        private RepositoryItemTextEdit repositoryItemTextEdit7;
        private RepositoryItemDateEdit repositoryItemDateEdit2;
        private RepositoryItemTextEdit repositoryItemTextEdit8;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel3;
        private LabelControl lblToday2;
        private LabelControl labelControl61;
        private PanelControl panelControl7;
        private GridControl grdInReceiptDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView grdInReceiptDetailView;
        private GridColumn gridColumn4;
        private GridColumn gridColumn3;
        private GridColumn gridColumn2;
        private GridColumn gridColumn6;
        private GridColumn gridColumn5;
        private GridColumn gridColumn8;
        private GridColumn gridColumn16;
        private RepositoryItemDateEdit repositoryItemDateEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private PanelControl panelControl8;
        private System.Windows.Forms.Panel panel4;
        private LabelControl lblToday3;
        private LabelControl labelControl64;
        private GridColumn gridColumn29;
        private GridControl grdOutReceiptDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView grdOutReceiptDetailView;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private RepositoryItemDateEdit repositoryItemDateEdit3;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private GridColumn gridColumn21;
        private GridColumn gridColumn20;
        private GridColumn gridColumn13;
        private SimpleButton BtnEtcReceiptIn;
        private SimpleButton BtnEtcReceiptOut;
        private PanelControl panelControl9;
        private SimpleButton btnEtcSubjectSetting;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private CheckEdit ChkZeroReceipt;
        private SimpleButton btnPopDeskCashCloseList;
        private SimpleButton btnPrint;
        private System.Windows.Forms.SplitContainer splitContainerExpend;
        private System.Windows.Forms.SplitContainer splitContainerALL;
        private System.Windows.Forms.SplitContainer splitContainerLEFT;
        private System.Windows.Forms.SplitContainer splitContainerRIGHT;
        private System.Windows.Forms.Panel panel5;
        private CheckEdit ChkLabelVisible;
        private System.Windows.Forms.RadioButton rdoBar;
        private System.Windows.Forms.RadioButton rdoLines;
        private MemoEdit memoEdit1;
        private System.Windows.Forms.ImageList imageList1;
        private LabelControl labelControl63;
        private SimpleButton btnOpen;
        private GridColumn gridColumn23;
        private GridColumn gridColumn22;
        private GridColumn gridColumn19;
        private GridColumn gridColumn25;
        private GridColumn gridColumn24;
        private GridColumn gridColumn26;
        /// <summary>
        /// Four Chart controls from System.Windows.Forms.DataVisualization.Charting, declared
        /// beside the DevExpress grids rather than using a DevExpress chart type.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chartDoughnut;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartBar;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartBarGubunReceipt;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartLine;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private PanelControl panelControl1;
        private LabelControl labelControl2;
        private TextEdit txtOutReceiptTot;
        private LabelControl labelControl1;
        private TextEdit txtInReceiptTot;
        /// <summary>
        /// Calendar control of the project's own ucCalendar type, declared with its full namespace
        /// path.
        /// </summary>
        private iProCloud.iProControl.ucCalendar ucCalStatics;
        private PanelControl panelControl2;
        private LabelControl labelControl31;
        private LabelControl labelControl5;
        private TextEdit Sheet1ReceiptHealthCashPrice;
        private PanelControl panelControl6;
        private SimpleButton btnDeskCashCloseAfter;
        private LabelControl lblToday1;
        private SimpleButton btnDeskCashClose;
        private SimpleButton btnDeskCashSave;
        private LabelControl labelControl60;
        private MemoEdit Sheet3CloseMemo;
        private LabelControl labelControl56;
        private LabelControl labelControl57;
        private LabelControl labelControl58;
        private LabelControl labelControl59;
        private TextEdit Sheet3ClosePrice;
        private TextEdit Sheet3OutPrice;
        private TextEdit Sheet3IOPrice;
        private TextEdit Sheet3InitPrice;
        private LabelControl labelControl55;
        private LabelControl lblToday0;
        private TextEdit Sheet2TodayInOutTot;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private LabelControl labelControl29;
        private LabelControl labelControl30;
        private LabelControl labelControl10;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private TextEdit Sheet2ReceiptCardFeePrice;
        private TextEdit Sheet2ReceiptCardFeePricePer;
        private TextEdit Sheet2OutOnlinePrice;
        private TextEdit Sheet2OutCardPrice;
        private TextEdit Sheet2OutCashPrice;
        private LabelControl labelControl11;
        private TextEdit Sheet2ReceiptVatPrice;
        private TextEdit Sheet2OutOnlinePricePer;
        private TextEdit Sheet2OutCardPricePer;
        private TextEdit Sheet2OutCashPricePer;
        private LabelControl labelControl13;
        private TextEdit Sheet2OutTotPrice;
        private TextEdit Sheet1OnlinePrice;
        private TextEdit Sheet1CardPrice;
        private TextEdit Sheet1CashPrice;
        private LabelControl labelControl7;
        private TextEdit Sheet1UnionFee;
        private LabelControl labelControl6;
        private TextEdit Sheet1OnlinePricePer;
        private TextEdit Sheet1CardPricePer;
        private TextEdit Sheet1CashPricePer;
        private LabelControl labelControl15;
        private TextEdit Sheet1TotPrice;
        private LabelControl labelControl14;
        private TextEdit Sheet1DonePrice;
        private GridColumn gridColumn27;

        /// <summary>
        /// Builds the controls, attaches the statistics data service and, when the scale factor is
        /// above 1, aligns edit heights with their labels; the string constructor runs all of this
        /// first through this().
        /// </summary>
        public ReadStatisticsDay()
        {
            // Must run before everything else here: the resizing block reads and writes control
            // fields that stay null until this call assigns them.
            InitializeComponent();

            // Each form gets its own DBStatistics instance; nothing here shares it with other
            // forms.
            _dBStatistics = new DBStatistics();

            // The block runs only when Common.Ratio is strictly greater than 1; at exactly 1 or
            // below, every control keeps the size InitializeComponent gave it.
            if (Common.Ratio > 1)
            {
                // Each total edit takes the height of the label that sits with it, so that edit
                // and label keep the same height when the scale factor is above 1.
                Sheet5TotPrice.Height = labelControl19.Height;
                Sheet5DonePrice.Height = labelControl20.Height;
                // C# assignment is right-associative, so the label height goes to the Per edit
                // first and that result then goes to the amount edit; with a label 30 high, both
                // edits end up 30 high.
                Sheet5EtcCashPrice.Height = Sheet5EtcCashPricePer.Height = labelControl22.Height;
                Sheet5EtcCardPrice.Height = Sheet5EtcCardPricePer.Height = labelControl21.Height;
                Sheet5EtcOnlinePrice.Height = Sheet5EtcOnlinePricePer.Height = labelControl16.Height;
                Sheet5ReceiptCashPrice.Height = Sheet5ReceiptCashPricePer.Height = labelControl25.Height;
                Sheet5ReceiptCardPrice.Height = Sheet5ReceiptCardPricePer.Height = labelControl24.Height;
                Sheet5ReceiptOnlinePrice.Height = Sheet5ReceiptOnlinePricePer.Height = labelControl23.Height;

                // AutoHeight is a DevExpress editor property; setting it true lets these Sheet4
                // edits size their own height instead of copying a label's height as the totals
                // do.
                Sheet4OldPatientPer.Properties.AutoHeight = true;
                Sheet4NewPatientPer.Properties.AutoHeight = true;
                Sheet4OldPatient.Properties.AutoHeight = true;
                Sheet4NewPatient.Properties.AutoHeight = true;
                // The Sheet4 totals, unlike the other Sheet4 edits, copy a label's height:
                // Sheet4TotPatient, Sheet4TotVisit and Sheet4TotApp match labelControl32,
                // labelControl36 and labelControl44.
                Sheet4TotPatient.Height = labelControl32.Height;
                Sheet4NonAppVisitPer.Properties.AutoHeight = true;
                Sheet4AppVisitPer.Properties.AutoHeight = true;
                Sheet4TotVisit.Height = labelControl36.Height;
                Sheet4NonAppVisit.Properties.AutoHeight = true;
                Sheet4AppVisit.Properties.AutoHeight = true;
                Sheet4CAAppPer.Properties.AutoHeight = true;
                Sheet4VisitAppPer.Properties.AutoHeight = true;
                Sheet4CAApp.Properties.AutoHeight = true;
                Sheet4VisitApp.Properties.AutoHeight = true;
                Sheet4NonVisitAppPer.Properties.AutoHeight = true;
                Sheet4BAAppPer.Properties.AutoHeight = true;
                Sheet4TotApp.Height = labelControl44.Height;
                Sheet4NonVisitApp.Properties.AutoHeight = true;
                Sheet4BAApp.Properties.AutoHeight = true;

                // Sheet6 rows follow the Sheet5 pattern, with each amount/Per pair taking the
                // height of one label and the total matching labelControl52.
                Sheet6CardPriceI.Height = Sheet6CardPriceIPer.Height = labelControl53.Height;
                Sheet6CardPriceN.Height = Sheet6CardPriceNPer.Height = labelControl3.Height;
                Sheet6DoneCashPriceI.Height = Sheet6DoneCashPriceIPer.Height = labelControl48.Height;
                Sheet6DoneCashPriceN.Height = Sheet6DoneCashPriceNPer.Height = labelControl49.Height;
                Sheet6NotDoneCashPriceI.Height = Sheet6NotDoneCashPriceIPer.Height = labelControl50.Height;
                Sheet6NotDoneCashPriceN.Height = Sheet6NotDoneCashPriceNPer.Height = labelControl51.Height;
                Sheet6TotPrice.Height = labelControl52.Height;

                // The two receipt total edits are left to size themselves through AutoHeight
                // rather than copying a label height.
                txtOutReceiptTot.Properties.AutoHeight = true;
                txtInReceiptTot.Properties.AutoHeight = true;

                // Sheet3 edits have no Per partners, so each of the four takes a single label's
                // height.
                Sheet3InitPrice.Height = labelControl59.Height;
                Sheet3IOPrice.Height = labelControl58.Height;
                Sheet3OutPrice.Height = labelControl56.Height;
                Sheet3ClosePrice.Height = labelControl57.Height;

                // Sheet2 pairs the outgoing amounts and the card fee with their Per edits; VAT,
                // out total and today's in/out total are single edits matched to their own labels.
                Sheet2OutCashPrice.Height = Sheet2OutCashPricePer.Height = labelControl30.Height;
                Sheet2OutCardPrice.Height = Sheet2OutCardPricePer.Height = labelControl29.Height;
                Sheet2OutOnlinePrice.Height = Sheet2OutOnlinePricePer.Height = labelControl28.Height;
                Sheet2ReceiptCardFeePrice.Height = Sheet2ReceiptCardFeePricePer.Height = labelControl27.Height;
                Sheet2OutTotPrice.Height = labelControl13.Height;
                Sheet2ReceiptVatPrice.Height = labelControl11.Height;
                // Sheet2TodayInOutTot is matched to lblToday0 rather than to one of the numbered
                // labels.
                Sheet2TodayInOutTot.Height = lblToday0.Height;

                // Sheet1 pairs cash, card and online amounts with their Per edits; the totals,
                // health cash and union fee edits each take one label's height.
                Sheet1CashPrice.Height = Sheet1CashPricePer.Height = labelControl8.Height;
                Sheet1CardPrice.Height = Sheet1CardPricePer.Height = labelControl9.Height;
                Sheet1OnlinePrice.Height = Sheet1OnlinePricePer.Height = labelControl10.Height;
                Sheet1TotPrice.Height = labelControl15.Height;
                Sheet1DonePrice.Height = labelControl14.Height;
                Sheet1ReceiptHealthCashPrice.Height = labelControl6.Height;
                Sheet1UnionFee.Height = labelControl7.Height;

                // Scales the splitter position by the same factor and truncates toward zero on the
                // cast: a distance of 301 with Ratio 1.25 gives 376.25, stored as 376. It runs
                // once per form, inside the constructor.
                splitContainer1.SplitterDistance = (int)(splitContainer1.SplitterDistance * Common.Ratio);
            }
        }
        /// <summary>
        /// Runs the parameterless constructor first through this(), so the controls, the data
        /// service and any scaling are in place before this body sets the height and date.
        /// </summary>
        public ReadStatisticsDay(string astrDate) : this()
        {
            // Sets the form's height to 100 less than the main form's height at construction time,
            // replacing the designer height; a main form 900 high gives 800. Later changes to the
            // main form do not update it.
            Height = Program.MainForm.Height - 100;
            // Stores the argument exactly as passed, with no parsing or check, so any string,
            // including an empty one, ends up in date.
            date = astrDate;
        }

        /// <summary>
        /// The handler has an empty body, so the form's Load event does no work through it and all
        /// setup comes from the constructors.
        /// </summary>
        private void ReadStatisticsDay_Load(object sender, EventArgs e)
        {
        }
    }
}
