/*
 * A settings menu for the application. Each click handler opens one modal settings dialog or
 * produces one document, and the Load handler decides which buttons are shown or enabled. The
 * modal handlers share one pattern: build the form in a using block, set its start position and
 * sometimes a treating doctor, call ShowDialog, then dispose it. All of them read static state in
 * iProCloud.Model.LoginInfo and welroRen.VariableMgr. A few handlers also call back into
 * iProCloud.Program.MainForm after the dialog closes so the main window can pick up changed
 * settings. The constructor runs before Load, and each of them only changes the visibility or
 * enabled state of buttons.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using iProCloud.Model;
using iProCloud.Security;
using iProCloud.TXPopUp;
using iProCloud.TX;
using welroRen;

namespace iProCloud.JX
{
    public partial class JXMenu : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Designer-declared controls. Several buttons keep generated names such as simpleButton10,
        /// so the only clue to what they do is the Click handler each one is wired to.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblTTitle;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 보안서약서ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 암호화확인서ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 교육수료증ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 개인정보취급ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 개인정보보호실태점검표ToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btnCreateSetChartId;
        private DevExpress.XtraEditors.SimpleButton btnCreateCrmPoint;
        private DevExpress.XtraEditors.SimpleButton btnCreateSogaeType;
        private DevExpress.XtraEditors.SimpleButton btnCreateCounsel;
        private DevExpress.XtraEditors.SimpleButton btnCreateTendency;
        private DevExpress.XtraEditors.SimpleButton btnCreateCrmGubun;
        private DevExpress.XtraEditors.SimpleButton btnCreateSpecialTypeList;
        private DevExpress.XtraEditors.SimpleButton btnCreateChartPrint;
        private DevExpress.XtraEditors.SimpleButton btnCreateRst;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraEditors.SimpleButton btnAssignedNurse;
        private DevExpress.XtraEditors.SimpleButton btnCreateAddress;
        private DevExpress.XtraEditors.SimpleButton simpleButton15;
        private DevExpress.XtraEditors.SimpleButton btnCreateMoveAppTime;
        private DevExpress.XtraEditors.SimpleButton btnCreateAppPrintSetting;
        private DevExpress.XtraEditors.SimpleButton btnCreateAppNote;
        private DevExpress.XtraEditors.SimpleButton btnCreateAppCancel;
        private DevExpress.XtraEditors.SimpleButton btnCreateAppBoardView;
        private DevExpress.XtraEditors.SimpleButton btnCreateDayoffColor;
        private DevExpress.XtraEditors.SimpleButton btnCreateEtcApp;
        private DevExpress.XtraEditors.SimpleButton btnCreateSpecialTypeView;
        private DevExpress.XtraEditors.SimpleButton btnCreateAppColor;
        private DevExpress.XtraEditors.SimpleButton btnCreateChair;
        private DevExpress.XtraEditors.SimpleButton btnCreateAppInfo;
        private DevExpress.XtraEditors.SimpleButton btnCreateAppTimeSetting;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnCreateAppSetting;
        private DevExpress.XtraEditors.SimpleButton btnMedicalAlert;
        private DevExpress.XtraEditors.SimpleButton btnCreateTxPlan;
        private DevExpress.XtraEditors.SimpleButton btnCreateDTTimerSetting;
        private DevExpress.XtraEditors.SimpleButton btnCreateMobileSetting;
        private DevExpress.XtraEditors.SimpleButton btnCreateToothSetting;
        private DevExpress.XtraEditors.SimpleButton btnCreatePicUpload;
        private DevExpress.XtraEditors.SimpleButton btnCreateTxNote;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnCreatePI;
        private DevExpress.XtraEditors.SimpleButton btnCreateTxOrtho;
        private DevExpress.XtraEditors.SimpleButton btnCreateTxTree;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCreateTxSetting;
        private DevExpress.XtraEditors.SimpleButton simpleButton39;
        private DevExpress.XtraEditors.SimpleButton btnCreateTxPlanGubun;
        private DevExpress.XtraEditors.SimpleButton btnCreateVisitColor;
        private DevExpress.XtraEditors.SimpleButton btnActAddInfo;
        private DevExpress.XtraEditors.SimpleButton btnSearchDiseaseAll;
        private DevExpress.XtraEditors.SimpleButton btnConsignClinic;
        private DevExpress.XtraEditors.SimpleButton btnCreateSugaSetting;
        private DevExpress.XtraEditors.SimpleButton btnCreateBundlePres;
        private DevExpress.XtraEditors.SimpleButton btnCreateGalreriaBundleConfig;
        private DevExpress.XtraEditors.SimpleButton btnCreateGalreriaMainSetting;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnCreateGalreriaSetting;
        private DevExpress.XtraEditors.SimpleButton simpleButton52;
        private DevExpress.XtraEditors.SimpleButton btnCreateCraftGubun;
        private DevExpress.XtraEditors.SimpleButton btnCreateCraftPlan;
        private DevExpress.XtraEditors.SimpleButton btnCreateCraftArticle;
        private DevExpress.XtraEditors.SimpleButton btnCreateCraftGold;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnCreateMaterial2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButton58;
        private DevExpress.XtraEditors.SimpleButton simpleButton60;
        private DevExpress.XtraEditors.SimpleButton btnSchoolSetting;
        private DevExpress.XtraEditors.SimpleButton btnExamSetting;
        private DevExpress.XtraEditors.SimpleButton simpleButton63;
        private DevExpress.XtraEditors.SimpleButton btnPopJunshinhwanDaySetting;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnPopNigthTimeSetting;
        private DevExpress.XtraEditors.SimpleButton btnReadSignHistory;
        private DevExpress.XtraEditors.SimpleButton btnAutologoutSetting;
        private DevExpress.XtraEditors.SimpleButton btnLoginSetting;
        private DevExpress.XtraEditors.SimpleButton btnReadUser2;
        private DevExpress.XtraEditors.SimpleButton btnReadUser;
        private DevExpress.XtraEditors.SimpleButton btnPatientSsn;
        private DevExpress.XtraEditors.SimpleButton btnReadDestroyRecord;
        private DevExpress.XtraEditors.SimpleButton btnDeletePastRecord;
        private DevExpress.XtraEditors.SimpleButton btnDocument;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton btnCreateHoliday;
        private DevExpress.XtraEditors.SimpleButton btnCreateMaterial;
        private DevExpress.XtraEditors.SimpleButton btnCreateUserHoliday;
        private DevExpress.XtraEditors.SimpleButton btnCreateCertificateAuthSetting;
        private DevExpress.XtraEditors.SimpleButton btnCreateUser;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnClinic;
        private DevExpress.XtraEditors.SimpleButton btnKidaSetting;
        private DevExpress.XtraEditors.SimpleButton btnSMTP;
        private DevExpress.XtraEditors.SimpleButton btnCreateXray;
        private DevExpress.XtraEditors.SimpleButton btnKiosk;
        private DevExpress.XtraEditors.SimpleButton btnCreditCard;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SimpleButton btnVisitApp;
        private DevExpress.XtraEditors.SimpleButton simpleButton87;
        private DevExpress.XtraEditors.SimpleButton simpleButton88;
        private DevExpress.XtraEditors.SimpleButton simpleButton89;
        private DevExpress.XtraEditors.SimpleButton simpleButton90;
        private DevExpress.XtraEditors.SimpleButton btnPatientSetting;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton btnBookMark;
        private DevExpress.XtraEditors.SimpleButton simpleButton70;
        private DevExpress.XtraEditors.SimpleButton simplebutton;
        private DevExpress.XtraEditors.SimpleButton simpleButton73;
        private DevExpress.XtraEditors.SimpleButton btnCreateCrmPoint2;
        private DevExpress.XtraEditors.SimpleButton btnCreateCrmManagerChoice3;
        private DevExpress.XtraEditors.SimpleButton btnCreateCustomerOPSetting;
        private DevExpress.XtraEditors.SimpleButton btnCreateHappyCallSetting;
        private DevExpress.XtraEditors.SimpleButton btnCreateRecallSetting;
        private DevExpress.XtraEditors.SimpleButton btnCreateSMSMainSetting;
        private DevExpress.XtraEditors.SimpleButton btnCreateCIDSetting;
        private DevExpress.XtraEditors.SimpleButton btnCreateCrmManagerChoice2;
        private DevExpress.XtraEditors.SimpleButton btnCreateCrmManagerChoice;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton btnCrmSetting;
        private DevExpress.XtraEditors.SimpleButton btnCardSetting;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SimpleButton btnReceipt;
        private DevExpress.XtraEditors.SimpleButton btnReceiptor;
        private DevExpress.XtraEditors.SimpleButton btnCreateReceiptPlanName;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton btnDiscount;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private DevExpress.XtraEditors.SimpleButton btnTreatPlaner;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SimpleButton btnAppNurse;
        private DevExpress.XtraEditors.SimpleButton btnAppInput;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraEditors.SimpleButton simpleButton14;
        private DevExpress.XtraEditors.SimpleButton simpleButton16;
        private DevExpress.XtraEditors.SimpleButton simpleButton17;
        private DevExpress.XtraEditors.SimpleButton simpleButton18;
        private DevExpress.XtraEditors.SimpleButton simpleButton19;
        private DevExpress.XtraEditors.SimpleButton simpleButton21;
        private DevExpress.XtraEditors.SimpleButton simpleButton23;
        private DevExpress.XtraEditors.SimpleButton btnReadLoginLog;
        private DevExpress.XtraEditors.SimpleButton simpleButton25;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton24;
        private DevExpress.XtraEditors.SimpleButton simpleButton26;
        private DevExpress.XtraEditors.SimpleButton btnCreateRxApiSetting;
        private DevExpress.XtraEditors.SimpleButton simpleButton27;
        private DevExpress.XtraEditors.SimpleButton simpleButton28;
        private DevExpress.XtraEditors.SimpleButton btnNetworkLogin;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton btnCreateImageSetting;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton btnAPI;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        /// <summary>
        /// Container for designer-created components. It starts as null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer controls first. btnAPI must exist before its Visible property is
        /// set.
        /// </summary>
        public JXMenu()
        {
            InitializeComponent();
            // ToUpper makes the comparison ignore case, so "dentop" and "Dentop" both match. This
            // line only ever sets btnAPI to visible and never hides it. A null LoginID would throw
            // here, so the login must be set before this control is created.
            if (iProCloud.Model.LoginInfo.LoginID.ToUpper() == "DENTOP") this.btnAPI.Visible = true;
        }

        /// <summary>
        /// Opens the clinic dialog modally. WinForms does not dispose a form shown with ShowDialog
        /// when it closes, so the using block is what releases it once ShowDialog returns.
        /// </summary>
        private void btnClinic_Click(object sender, EventArgs e)
        {
            using (iProCloud.JX.CreateClinic vForm = new iProCloud.JX.CreateClinic())
            {
                vForm.StartPosition = FormStartPosition.CenterParent;
                vForm.ShowDialog();
            }
        }

        private void btnCreateUser_Click(object sender, EventArgs e)
        {
            using (iProCloud.JX.CreateUser vForm = new iProCloud.JX.CreateUser())
            {
                vForm.StartPosition = FormStartPosition.CenterParent;
                vForm.ShowDialog();
                // Runs after the dialog closes, whatever DialogResult it returned, so it runs even
                // when the user cancels. It is still inside the using block, so the form is not
                // yet disposed.
                welroRen.CommonFunction.SelectDoctor();
            }
        }

        /// <summary>
        /// Opens the chart settings dialog for the current treating doctor and afterwards always
        /// asks the main form to refresh its "Chart" settings.
        /// </summary>
        private void btnCreateTxSetting_Click(object sender, EventArgs e)
        {
            using (iProCloud.TX.CreateTxSetting vForm = new iProCloud.TX.CreateTxSetting())
            {
                // Picks the treating doctor from the login. When Gubun is 0 the user's own UserID
                // is used, and for any other value DefaultID is used. For example, with Gubun 1,
                // UserID "u1" and DefaultID "d1", the dialog gets "d1". The other Tx handlers
                // repeat this same choice.
                vForm.TreatDoctor = iProCloud.Model.LoginInfo.Gubun == 0 ? iProCloud.Model.LoginInfo.UserID : iProCloud.Model.LoginInfo.DefaultID;
                // Centers on the screen instead of on the parent, unlike the other dialogs in this
                // class.
                vForm.StartPosition = FormStartPosition.CenterScreen;
                vForm.ShowMainMenu = false;
                vForm.ShowDialog();
            }
            // Runs after the using block has disposed the form, and it runs on every close,
            // including a cancel. The cast throws InvalidCastException if MainForm does not
            // implement IRefreshSetting.
            iProCloud.Interface.IRefreshSetting irefresh = (iProCloud.Interface.IRefreshSetting)iProCloud.Program.MainForm;
            irefresh.RefreshSetting("Chart");
        }

        private void btnCreatePicUpload_Click(object sender, EventArgs e)
        {
            using (iProCloud.TX.CreatePicUpload vForm = new iProCloud.TX.CreatePicUpload())
            {
                vForm.StartPosition = FormStartPosition.CenterParent;
                vForm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the ortho settings dialog. StartPosition and TreatDoctor can be set in either
        /// order, but both must be set before ShowDialog.
        /// </summary>
        private void btnCreateTxOrtho_Click(object sender, EventArgs e)
        {
            using (iProCloud.TX.CreateTxOrthoSetting vForm = new iProCloud.TX.CreateTxOrthoSetting())
            {
                vForm.StartPosition = FormStartPosition.CenterParent;
                vForm.TreatDoctor = iProCloud.Model.LoginInfo.Gubun == 0 ? iProCloud.Model.LoginInfo.UserID : iProCloud.Model.LoginInfo.DefaultID;
                vForm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens CreateTxTree in its default mode for the chosen treating doctor.
        /// </summary>
        private void btnCreateTxTree_Click(object sender, EventArgs e)
        {
            using (iProCloud.TX.CreateTxTree vForm = new iProCloud.TX.CreateTxTree())
            {
                vForm.StartPosition = FormStartPosition.CenterParent;
                vForm.TreatDoctor = iProCloud.Model.LoginInfo.Gubun == 0 ? iProCloud.Model.LoginInfo.UserID : iProCloud.Model.LoginInfo.DefaultID;
                vForm.ShowDialog();
            }
        }

        /// <summary>
        /// Reuses the CreateTxTree form. The only difference from btnCreateTxTree_Click is
        /// TreatPlanMode, which must be set before ShowDialog so the form opens in that mode.
        /// </summary>
        private void btnCreateTxPlan_Click(object sender, EventArgs e)
        {
            using (iProCloud.TX.CreateTxTree vForm = new iProCloud.TX.CreateTxTree())
            {
                vForm.StartPosition = FormStartPosition.CenterParent;
                vForm.TreatPlanMode = true;
                vForm.TreatDoctor = iProCloud.Model.LoginInfo.Gubun == 0 ? iProCloud.Model.LoginInfo.UserID : iProCloud.Model.LoginInfo.DefaultID;
                vForm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the CreateTxPI popup for the treating doctor chosen from Gubun as above.
        /// </summary>
        private void btnCreatePI_Click(object sender, EventArgs e)
        {
            using (iProCloud.TX.TXPopUp.CreateTxPI vTxPI = new iProCloud.TX.TXPopUp.CreateTxPI())
            {
                vTxPI.TreatDoctor = iProCloud.Model.LoginInfo.Gubun == 0 ? iProCloud.Model.LoginInfo.UserID : iProCloud.Model.LoginInfo.DefaultID;
                vTxPI.StartPosition = FormStartPosition.CenterParent;
                vTxPI.ShowDialog();
            }
        }

        private void btnMedicalAlert_Click(object sender, EventArgs e)
        {
            using (iProCloud.TX.TXPopUp.CreateMedicalAlertSetting vMedicalAlert = new iProCloud.TX.TXPopUp.CreateMedicalAlertSetting())
            {
                vMedicalAlert.StartPosition = FormStartPosition.CenterParent;
                vMedicalAlert.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the treatment note dialog with the doctor selector shown. Whether the treatment
        /// list is shown depends on the clinic version string.
        /// </summary>
        private void btnTxNote_Click(object sender, EventArgs e)
        {
            using (iProCloud.TX.CreateTxNote vNote = new iProCloud.TX.CreateTxNote())
            {
                vNote.StartPosition = FormStartPosition.CenterParent;
                vNote.TreatDoctor = iProCloud.Model.LoginInfo.Gubun == 0 ? iProCloud.Model.LoginInfo.UserID : iProCloud.Model.LoginInfo.DefaultID;
                vNote.ShowDoctor = true;
                // A gVersion ending in "S" hides the treatment list, and any other ending shows
                // it. The Load handler uses the same suffix test to disable buttons, and a null
                // gVersion would throw in both places.
                if (welroRen.VariableMgr.ClinicInfo.gVersion.EndsWith("S"))
                {
                    vNote.ShowTreatList = false;
                }
                else
                    vNote.ShowTreatList = true;
                vNote.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the CreateTxNext popup for the treating doctor chosen from Gubun.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            using (iProCloud.TX.TXPopUp.CreateTxNext vNext = new iProCloud.TX.TXPopUp.CreateTxNext())
            {
                vNext.StartPosition = FormStartPosition.CenterParent;
                vNext.TreatDoctor = iProCloud.Model.LoginInfo.Gubun == 0 ? iProCloud.Model.LoginInfo.UserID : iProCloud.Model.LoginInfo.DefaultID;
                vNext.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the bookmark editor and rebuilds the main form's bookmarks only when the editor
        /// reports a change.
        /// </summary>
        private void btnBookMark_Click(object sender, EventArgs e)
        {
            using (iProCloud.JX.CreateBookmark vMark = new iProCloud.JX.CreateBookmark())
            {
                // Always uses the logged-in UserID and ignores Gubun and DefaultID, unlike the Tx
                // dialogs.
                vMark.TreatDoctor = iProCloud.Model.LoginInfo.UserID;
                vMark.ShowUseYN = true;
                vMark.StartPosition = FormStartPosition.CenterParent;
                if (vMark.ShowDialog() == DialogResult.OK)
                {
                    // Both conditions are needed: the dialog must return OK and its Tag must read
                    // "1". A Tag of "0" or an OK from a dialog that leaves Tag unchanged skips
                    // MakeBookmark. Tag must be non-null whenever OK is returned, because ToString
                    // is called on it.
                    if (vMark.Tag.ToString() == "1") iProCloud.Program.MainForm.MakeBookmark();
                }
            }
        }

        /// <summary>
        /// Opens the SMTP settings dialog modally.
        /// </summary>
        private void btnSMTP_Click(object sender, EventArgs e)
        {
            using (iProCloud.JX.CreateSMTP vSmtp = new iProCloud.JX.CreateSMTP())
            {
                vSmtp.StartPosition = FormStartPosition.CenterParent;
                vSmtp.ShowDialog();
            }
        }

        /// <summary>
        /// Branches on the caption of the clicked button. A caption ending in "2", such as
        /// "Material2", opens CreateMaterialCompany with AddCraft set. Any other caption opens it
        /// with the defaults. The cast throws if the sender is not a SimpleButton.
        /// </summary>
        private void btnCreateMaterial_Click(object sender, EventArgs e)
        {
            if (((DevExpress.XtraEditors.SimpleButton)sender).Text.EndsWith("2"))
            {
                using (iProCloud.JX.CreateMaterialCompany vCompany = new iProCloud.JX.CreateMaterialCompany())
                {
                    vCompany.StartPosition = FormStartPosition.CenterParent;
                    vCompany.AddCraft = true;
                    vCompany.ShowDialog();
                }
            }
            else
            {
                using (iProCloud.JX.CreateMaterialCompany vCompany = new iProCloud.JX.CreateMaterialCompany())
                {
                    vCompany.StartPosition = FormStartPosition.CenterParent;
                    vCompany.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Builds the report from iProCloud.Security and opens its print preview. There is no using
        /// block here: the report object is not disposed by this handler.
        /// </summary>
        private void 보안서약서ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iProCloud.Security.PrintSecurityOath vPrint = new iProCloud.Security.PrintSecurityOath();
            vPrint.ShowPreview();

        }

        /// <summary>
        /// Same pattern as the handler above: builds the PrintEncryption report and opens its
        /// preview.
        /// </summary>
        private void 암호화확인서ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iProCloud.Security.PrintEncryption vPrint = new iProCloud.Security.PrintEncryption();
            vPrint.ShowPreview();
        }

        /// <summary>
        /// Passes a fixed web address to Process.Start, which hands it to the system's default
        /// handler. The handler does not wait for the launched program.
        /// </summary>
        private void 교육수료증ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://update.vendor.example/privacycertification.aspx";
            System.Diagnostics.Process.Start(url);
        }

        /// <summary>
        /// Saves a PDF embedded in the assembly to a file the user chooses. The dialog offers a
        /// default name and a PDF-only filter.
        /// </summary>
        private void 개인정보보호실태점검표ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (System.Windows.Forms.SaveFileDialog vDialog = new System.Windows.Forms.SaveFileDialog())
            {
                vDialog.Title = "파일저장";
                vDialog.Filter = "PDF files(*.pdf)|*.pdf";
                vDialog.FileName = "수탁업체 개인정보보호 실태 점검표_아이프로";
                // Cancelling the dialog ends the handler before any file is opened or written.
                if (vDialog.ShowDialog() != DialogResult.OK) return;

                if (vDialog.FileName != "")
                {
                    // OpenFile opens the chosen path for writing. It creates the file, or
                    // overwrites it if it already exists.
                    System.IO.FileStream writeStream = (System.IO.FileStream)vDialog.OpenFile();
                    // The resource name must match the embedded resource's namespace-qualified
                    // name exactly, including the Korean file name. GetManifestResourceStream
                    // returns null when no resource has that name.
                    System.IO.Stream readStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("iProCloud.Resources.개인정보보호.pdf");

                    // The buffer is sized to the whole resource, so the entire PDF is held in
                    // memory and written in a single Write call.
                    byte[] buf = new byte[readStream.Length];
                    readStream.Read(buf, 0, buf.Length);
                    writeStream.Write(buf, 0, buf.Length);

                    writeStream.Close();
                    readStream.Close();
                    writeStream.Close();
                }
                else
                    return;
            }
        }

        /// <summary>
        /// Builds the PrintDataPrivacyTerms report and opens its preview, following the same
        /// pattern as the other print handlers.
        /// </summary>
        private void 개인정보취급ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iProCloud.Security.PrintDataPrivacyTerms vPrint = new iProCloud.Security.PrintDataPrivacyTerms();
            vPrint.ShowPreview();
        }

        /// <summary>
        /// Opens the AppPatientSSn dialog modally.
        /// </summary>
        private void btnPatientSsn_Click(object sender, EventArgs e)
        {
            using (iProCloud.Security.AppPatientSSn vApp = new iProCloud.Security.AppPatientSSn())
            {
                vApp.StartPosition = FormStartPosition.CenterParent;
                vApp.ShowDialog();
            }
        }

        /// <summary>
        /// Opens ReadUserLog with the argument 1. btnReadUser2_Click opens the same form with 2.
        /// Load can hide this button, but it never hides btnReadUser2.
        /// </summary>
        private void btnReadUser_Click(object sender, EventArgs e)
        {
            using (iProCloud.Security.ReadUserLog vRead = new iProCloud.Security.ReadUserLog(1))
            {
                vRead.StartPosition = FormStartPosition.CenterParent;
                vRead.ShowDialog();
            }
        }

        /// <summary>
        /// Same form as btnReadUser_Click, constructed with 2 instead of 1.
        /// </summary>
        private void btnReadUser2_Click(object sender, EventArgs e)
        {
            using (iProCloud.Security.ReadUserLog vRead = new iProCloud.Security.ReadUserLog(2))
            {
                vRead.StartPosition = FormStartPosition.CenterParent;
                vRead.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the DeletePastRecord dialog. Load hides this button when
        /// VariableMgr.SecurityAuthor.Delete is false.
        /// </summary>
        private void btnDeletePastRecord_Click(object sender, EventArgs e)
        {
            using (iProCloud.Security.DeletePastRecord vDel = new iProCloud.Security.DeletePastRecord())
            {
                vDel.StartPosition = FormStartPosition.CenterParent;
                vDel.ShowDialog();
            }
        }

        /// <summary>
        /// Opens ReadDestroyRecord. It is hidden together with btnDeletePastRecord under the same
        /// Delete permission.
        /// </summary>
        private void btnReadDestroyRecord_Click(object sender, EventArgs e)
        {
            using (iProCloud.Security.ReadDestroyRecord vRead = new iProCloud.Security.ReadDestroyRecord())
            {
                vRead.StartPosition = FormStartPosition.CenterParent;
                vRead.ShowDialog();
            }
        }
        /// <summary>
        /// Applies permissions and version limits after the constructor has run. It only hides or
        /// disables buttons and never turns one back on, except btnNetworkLogin, which is set both
        /// ways.
        /// </summary>
        private void JXMenu_Load(object sender, EventArgs e)
        {
            // Only btnReadUser depends on the UserLog permission. btnReadUser2 stays visible
            // either way.
            if (welroRen.VariableMgr.SecurityAuthor.UserLog == false)
            {
                this.btnReadUser.Visible = false;
            }
            if (welroRen.VariableMgr.SecurityAuthor.Delete == false)
            {
                this.btnReadDestroyRecord.Visible = false;
                this.btnDeletePastRecord.Visible = false;
            }

            // The same "S" suffix test is used in btnTxNote_Click.
            if (welroRen.VariableMgr.ClinicInfo.gVersion.EndsWith("S"))
            {
                // The chained assignment evaluates from right to left, so all nine buttons end up
                // disabled. A disabled button raises no Click, so their handlers cannot be reached
                // from these buttons on such versions.
                this.btnCreateDTTimerSetting.Enabled = this.btnCreateMobileSetting.Enabled = this.btnCreatePicUpload.Enabled = this.btnCreatePI.Enabled = this.btnCreateTxOrtho.Enabled = this.btnCreateTxPlanGubun.Enabled = this.btnCreateTxPlan.Enabled = this.btnCreateTxTree.Enabled = this.btnCreateTxSetting.Enabled = false;
            }
            // Assigns gNetworkChart directly, so the button is shown when it is true and hidden
            // when it is false.
            this.btnNetworkLogin.Visible = welroRen.VariableMgr.ClinicInfo.gNetworkChart;
        }

        /// <summary>
        /// Opens the X-ray settings dialog and refreshes the main form's "XRay" settings only when
        /// the dialog returns OK. This differs from btnCreateTxSetting_Click, which refreshes on
        /// every close.
        /// </summary>
        private void btnCreateXray_Click(object sender, EventArgs e)
        {
            using (iProCloud.JX.CreateXRaySetting vForm = new iProCloud.JX.CreateXRaySetting())
            {
                vForm.StartPosition = FormStartPosition.CenterParent;
                if (vForm.ShowDialog() == DialogResult.OK)
                    ((Interface.IRefreshSetting)Program.MainForm).RefreshSetting("XRay");
            }
        }

        /// <summary>
        /// Opens the kiosk settings dialog modally.
        /// </summary>
        private void btnKiosk_Click(object sender, EventArgs e)
        {
            using (iProCloud.Kiosk.CreateKioskSetting vForm = new iProCloud.Kiosk.CreateKioskSetting())
            {
                vForm.StartPosition = FormStartPosition.CenterParent;
                vForm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the visit app settings dialog modally.
        /// </summary>
        private void btnVisitApp_Click(object sender, EventArgs e)
        {
            using (iProCloud.JX.CreateVisitAppSetting vForm = new iProCloud.JX.CreateVisitAppSetting())
            {
                vForm.StartPosition = FormStartPosition.CenterParent;
                vForm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the CreateSetChartId dialog, resolved through the using directives in scope.
        /// </summary>
        private void btnCreateSetChartId_Click(object sender, EventArgs e)
        {
            using (CreateSetChartId vForm = new CreateSetChartId())
            {
                vForm.StartPosition = FormStartPosition.CenterParent;
                vForm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the per-user holiday dialog modally.
        /// </summary>
        private void btnCreateUserHoliday_Click(object sender, EventArgs e)
        {
            using (JX.CreateUserHoliday vForm = new JX.CreateUserHoliday())
            {
                vForm.StartPosition = FormStartPosition.CenterParent;
                vForm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the CID settings dialog from the iProCloud.CID namespace.
        /// </summary>
        private void btnCreateCIDSetting_Click(object sender, EventArgs e)
        {
            using (iProCloud.CID.CreateCIDSetting vForm = new iProCloud.CID.CreateCIDSetting())
            {
                vForm.StartPosition = FormStartPosition.CenterParent;
                vForm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the suga settings form from the iProCloud.GALRERIA namespace.
        /// </summary>
        private void btnCreateSugaSetting_Click(object sender, EventArgs e)
        {
            using (iProCloud.GALRERIA.CreateSugaSetting vForm = new iProCloud.GALRERIA.CreateSugaSetting())
            {
                vForm.StartPosition = FormStartPosition.CenterParent;
                vForm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the certificate authentication settings dialog modally.
        /// </summary>
        private void btnCreateCertificateAuthSetting_Click(object sender, EventArgs e)
        {
            using (JX.CreateCertificateAuthSetting vForm = new JX.CreateCertificateAuthSetting())
            {
                vForm.StartPosition = FormStartPosition.CenterParent;
                vForm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the consign clinic form from the iProCloud.GALRERIA namespace.
        /// </summary>
        private void btnConsignClinic_Click(object sender, EventArgs e)
        {
            using (iProCloud.GALRERIA.CreateConsignClinic vForm = new iProCloud.GALRERIA.CreateConsignClinic())
            {
                vForm.StartPosition = FormStartPosition.CenterParent;
                vForm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the school exam form from iProCloud.OralExam, with the same modal open-and-dispose
        /// pattern.
        /// </summary>
        private void btnSchool_Click(object sender, EventArgs e)
        {
            using (iProCloud.OralExam.CreateSchoolExam vForm = new iProCloud.OralExam.CreateSchoolExam())
            {
                vForm.StartPosition = FormStartPosition.CenterParent;
                vForm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the clinic-wide holiday dialog. Per-user holidays are handled by
        /// btnCreateUserHoliday_Click.
        /// </summary>
        private void btnCreateHoliday_Click(object sender, EventArgs e)
        {
            using (JX.CreateHoliday vForm = new JX.CreateHoliday())
            {
                vForm.StartPosition = FormStartPosition.CenterParent;
                vForm.ShowDialog();
            }
        }
        /// <summary>
        /// Opens the automatic logout settings dialog modally.
        /// </summary>
        private void btnAutologoutSetting_Click(object sender, EventArgs e)
        {
            using (iProCloud.Security.AutologoutSetting vForm = new iProCloud.Security.AutologoutSetting())
            {
                vForm.StartPosition = FormStartPosition.CenterParent;
                vForm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the login settings dialog modally.
        /// </summary>
        private void btnLoginSetting_Click(object sender, EventArgs e)
        {
            using (iProCloud.Security.LogininSetting vForm = new iProCloud.Security.LogininSetting())
            {
                vForm.StartPosition = FormStartPosition.CenterParent;
                vForm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the credit card settings dialog, resolved through the using directives in scope.
        /// </summary>
        private void btnCreditCard_Click(object sender, EventArgs e)
        {
            using (CreateCreditCardSetting vForm = new CreateCreditCardSetting())
            {
                vForm.StartPosition = FormStartPosition.CenterParent;
                vForm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the mobile settings dialog for the treating doctor chosen from Gubun. Load
        /// disables this button when the version ends in "S".
        /// </summary>
        private void btnCreateMobileSetting_Click(object sender, EventArgs e)
        {
            using (iProCloud.TX.CreateMobileSetting vForm = new iProCloud.TX.CreateMobileSetting())
            {
                vForm.StartPosition = FormStartPosition.CenterParent;
                vForm.TreatDoctor = iProCloud.Model.LoginInfo.Gubun == 0 ? iProCloud.Model.LoginInfo.UserID : iProCloud.Model.LoginInfo.DefaultID;
                vForm.ShowDialog();
            }
        }
    }
}
