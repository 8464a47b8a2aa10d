/*
 * Builds a treatment chart report from a list of TXChart rows and then previews it, prints it or
 * exports it to files. Print and Export both create a fresh PrintCreateTxTreat and fill it with
 * data on a BackgroundWorker while a waiting window shows. The worker's completion handler then
 * branches on the preview and export flags. MakeFile does the same work at once on the calling
 * thread and writes an anonymised PDF. Listeners hear about a finished job through PrintEnd_Event
 * and receive a file name through PrintHistorySave_Event.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace iProCloud.TXPopUp
{
    public class TxPrint
    {
        /// <summary>
        /// Raised before the history event, both when a started print fires StartPrint and at the
        /// end of an export.
        /// </summary>
        public delegate void PrintEndEvent();
        public event PrintEndEvent PrintEnd_Event;

        /// <summary>
        /// Receives the name that PrintCreateTxTreat.MakeFile("tif") returns, so a listener can
        /// record what was output.
        /// </summary>
        public delegate void PrintHistorySaveEvent(string mFileName);
        public event PrintHistorySaveEvent PrintHistorySave_Event;

        /// <summary>
        /// The caller's list is kept and passed to makePrintData each time a report is built.
        /// </summary>
        List<TXChart> _txCharts;
        string _filter;
        string _esignYN;
        public PatientInfo PatientInfo { get; set; }
        public bool PrintPreView
        {
            get { return _printPreView; }
            set
            {
                _printPreView = value;
            }
        }

        public bool ExportMode
        {
            get { return _exportMode; }
            set
            {
                _exportMode = value;
            }
        }

        bool _exportMode = false;

        public string ExportPath
        {
            get { return _exportPath; }
            set
            {
                _exportPath = value;
            }
        }
        string _exportPath;

        public string ExportFormat
        {
            get { return _exportFormat; }
            set
            {
                _exportFormat = value;
            }
        }
        string _exportFormat;

        /// <summary>
        /// These flags are copied into every new PrintCreateTxTreat, except that MakeFile always
        /// shows the doctor.
        /// </summary>
        bool _doctorVisible = true;
        bool _priceVisible = true;
        bool _kindSort = true;
        bool _printPreView = false;
        /// <summary>
        /// Set only by Export and never cleared, so later Print calls on the same instance also
        /// take the export branch unless preview is on.
        /// </summary>
        bool _printExport = false;

        bool _ssnVisible = false;
        bool _medicalVisible = false;
        bool _cautionvisible = false;
        bool _nurseVisible = false;

        public TxPrint(List<TXChart> dataTable, string filter, bool doctorVisible, bool priceVisible, bool kindSort, string esignYN
            , bool ssnVisible, bool medicalAlertVisible, bool cautionVisible)
        {
            _txCharts = dataTable;
            _filter = filter;

            _doctorVisible = doctorVisible;
            _priceVisible = priceVisible;
            _kindSort = kindSort;
            _esignYN = esignYN;

            _ssnVisible = ssnVisible;
            _medicalVisible = medicalAlertVisible;
            _cautionvisible = cautionVisible;
        }

        /// <summary>
        /// Chains to the first constructor, so the nurse flag is the only extra state.
        /// </summary>
        public TxPrint(List<TXChart> dataTable, string filter, bool doctorVisible, bool priceVisible, bool kindSort, string esignYN
            , bool ssnVisible, bool medicalAlertVisible, bool cautionVisible, bool nurseVisible) : this(dataTable, filter, doctorVisible, priceVisible, kindSort, esignYN
                , ssnVisible, medicalAlertVisible, cautionVisible)
        {
            _nurseVisible = nurseVisible;
        }

        /// <summary>
        /// Replaced on every Print, Export or MakeFile; the worker handlers always use whichever
        /// object was assigned last.
        /// </summary>
        PrintCreateTxTreat print;
        Wating wating;
        BackgroundWorker backgroundWorker;

        /// <summary>
        /// Prepares the evtatra on a background thread behind a waiting window, then previews or
        /// prints it on the UI thread. A second call while the worker is busy replaces the print
        /// object but starts no new work.
        /// </summary>
        public void Print()
        {
            print = new PrintCreateTxTreat(_esignYN, _doctorVisible, _priceVisible, _ssnVisible, _medicalVisible, _cautionvisible, _nurseVisible);
            print.PatientInfo = PatientInfo;
            // Hooking StartPrint here makes a preview or direct print raise the end and history
            // events when printing begins; Export does not hook it and raises them itself.
            print.PrintingSystem.StartPrint += new PrintDocumentEventHandler(PrintingSystem_StartPrint);
            print.PrintingSystem.ShowMarginsWarning = false;

            // The worker and its handlers are created once per instance and shared by Print and
            // Export, so the handlers are never attached twice.
            if (backgroundWorker == null)
            {
                backgroundWorker = new BackgroundWorker();
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
                backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
            }

            if (!backgroundWorker.IsBusy)
            {
                wating = new Wating();
                wating.WatingCaption = "차트를 출력 중입니다.";
                wating.StartPosition = FormStartPosition.CenterScreen;
                wating.Show();
                wating.TopMost = true;
                backgroundWorker.RunWorkerAsync();
            }


        }
        /// <summary>
        /// Runs off the UI thread and only fills the report's data; building the document and any
        /// dialog or export happen in the completion handler.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            print.makePrintData(_txCharts);
        }
        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, which lets the waiting
        /// window be closed and the preview dialog be shown here.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (wating != null && wating.Visible) { wating.Visible = false; wating.Dispose(); }

            // Preview is checked first, so it takes precedence over export when both flags are
            // set.
            if (_printPreView)
            {
                print.CreateDocument();
                print.ShowPreviewDialog();
            }
            else if (_printExport)
            {
                // For path C:\out, ChartID 100, Name N and format pdf this gives C:\out\100_N.pdf.
                string exportFile = _exportPath + "\\" + PatientInfo.ChartID + "_" + PatientInfo.Name + "." + _exportFormat;
                print.CreateDocument();
                if (_exportFormat.Equals("tif") || _exportFormat.Equals("jpg"))
                {
                    if (_exportFormat.Equals("jpg"))
                    {
                        // A jpg export gets its own folder, because DifferentFiles mode writes one
                        // image per page; with the values above the file becomes
                        // C:\out\100_N\100_N.jpg.
                        Directory.CreateDirectory(_exportPath + "\\" + PatientInfo.ChartID + "_" + PatientInfo.Name);
                        exportFile = _exportPath + "\\" + PatientInfo.ChartID + "_" + PatientInfo.Name;
                        exportFile = exportFile + "\\" + PatientInfo.ChartID + "_" + PatientInfo.Name + "." + _exportFormat;
                    }

                    ImageExportOptions imageExportOptions = new ImageExportOptions();
                    // The System.Drawing ImageFormat is converted to DXImageFormat by cast; tif
                    // keeps every page in one file, and jpg writes separate files.
                    imageExportOptions.Format = (DXImageFormat)(_exportFormat.Equals("tif") ? ImageFormat.Tiff : ImageFormat.Jpeg);
                    imageExportOptions.ExportMode = _exportFormat.Equals("tif") ? ImageExportMode.SingleFilePageByPage : ImageExportMode.DifferentFiles;
                    print.ExportToImage(exportFile, imageExportOptions);
                }
                else if (_exportFormat.Equals("xls"))
                {
                    print.ExportToXls(exportFile);
                }
                else if (_exportFormat.Equals("pdf"))
                {
                    // A PDF export also writes a multi-page TIFF beside it under the same name,
                    // for example C:\out\100_N.tif.
                    print.ExportToPdf(exportFile);
                    ImageExportOptions imageExportOptions = new ImageExportOptions();
                    imageExportOptions.Format = (DXImageFormat)ImageFormat.Tiff;
                    imageExportOptions.ExportMode = ImageExportMode.SingleFilePageByPage;
                    print.ExportToImage(exportFile.Replace(".pdf", ".tif"), imageExportOptions);
                }
                // Reached for every export format, and also for a format that matches none of the
                // branches, in which case no file is written.
                CallPrintEnd_Event();
                CallPrintHistorySave_Event(print.MakeFile("tif"));
            }
            else
                print.Print("");

            ((ITXRefresh)Program.MainForm).RefreshChart(null);
        }

        /// <summary>
        /// Same flow as Print, but it turns export mode on and leaves StartPrint unhooked, so the
        /// completion handler writes the files to ExportPath in ExportFormat.
        /// </summary>
        public void Export()
        {
            _printExport = true;
            print = new PrintCreateTxTreat(_esignYN, _doctorVisible, _priceVisible, _ssnVisible, _medicalVisible, _cautionvisible, _nurseVisible);
            print.PatientInfo = PatientInfo;

            if (backgroundWorker == null)
            {
                backgroundWorker = new BackgroundWorker();
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
                backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
            }

            if (!backgroundWorker.IsBusy)
            {
                wating = new Wating();
                wating.WatingCaption = "차트를 출력 중입니다.";
                wating.StartPosition = FormStartPosition.CenterScreen;
                wating.Show();
                wating.TopMost = true;
                backgroundWorker.RunWorkerAsync();
            }

        }

        /// <summary>
        /// Builds and saves the report synchronously, with no worker and no waiting window; the
        /// content is always PDF, and only the file extension comes from ExportFormat.
        /// </summary>
        public void MakeFile()
        {
            print = new PrintCreateTxTreat(_esignYN, true, _priceVisible, _ssnVisible, _medicalVisible, _cautionvisible, _nurseVisible);
            // Blanks the identifying fields on the PatientInfo object itself, so the caller's
            // instance stays blank afterwards.
            PatientInfo.ChartID = "";
            PatientInfo.Name = "";
            PatientInfo.Ssn = "";
            PatientInfo.Addr = "";
            PatientInfo.CellPhone = "";
            PatientInfo.ID = "";
            print.PatientInfo = PatientInfo;
            print.makePrintData(_txCharts);

            // The name is the short date with dashes removed, followed by hour, minute, second and
            // millisecond without padding; for example 9:05:03.7 adds "953" plus the milliseconds.
            string exportFile = _exportPath + "\\" + DateTime.Now.ToShortDateString().Replace("-", "") + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + DateTime.Now.Millisecond.ToString() + "." + _exportFormat;
            print.CreateDocument();
            print.ExportToPdf(exportFile);
        }
        /// <summary>
        /// DevExpress raises this when printing starts from the preview or from Print(""), not when
        /// the job is done.
        /// </summary>
        void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            CallPrintEnd_Event();
            CallPrintHistorySave_Event(print.MakeFile("tif"));
        }

        /// <summary>
        /// Does nothing when no listener is attached.
        /// </summary>
        private void CallPrintHistorySave_Event(string fileName)
        {
            if (PrintHistorySave_Event != null) PrintHistorySave_Event(fileName);
        }

        private void CallPrintEnd_Event()
        {
            if (PrintEnd_Event != null) PrintEnd_Event();
        }
    }
}
