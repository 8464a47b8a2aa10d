/*
 * Drives a form for registering and managing message templates through a remote template API,
 * using the keys held in an SmsSetting instance. mfnInitControls checks that the sender key and
 * SejongApiKey are present, locks the form into the "NON" layout through mfnInitSet when either is
 * missing, and picks the host that later requests go to. mfnInitSet maps a status key to button
 * visibility, read-only flags, the hidden panel's row height and cleared fields. The release path
 * reads the focused row of grdTemplateBeforeView, posts a dormant-release request, then re-queries
 * the list and refocuses the same template so its details are reloaded.
 */
using AForge.Video.DirectShow;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.DBService;
using iProCloud.Model;
using welroRen.Control;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;

namespace iProCloud.SMS
{
    public partial class CreateKMsgTemplate : DevExpress.XtraEditors.XtraForm
    {
        private DBJX _dbJX;

        private DataTable mCategory;
        private DataTable mCategoryDetail;
        private int mintStart = 0;
        /// <summary>
        /// Set only by the bool constructor; the default constructor leaves it false.
        /// </summary>
        private bool callVisitAutoSend;
        /// <summary>
        /// Base URL that the release request is built on; it stays empty until mfnInitControls has
        /// run, so a request sent before that would have no host part.
        /// </summary>
        private string mOperatingHost = "";

        /// <summary>
        /// Supplies SenderKey, SejongApiKey and SejongHost; a fresh instance is created in the
        /// constructor, and the other methods read these values from it rather than caching them.
        /// </summary>
        SmsSetting mSMSSetting;

        private System.Windows.Forms.Form CategoryPopup;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnModify;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel pnlhidden;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblMethod;
        private System.Windows.Forms.Label lblTemplateCode;
        private System.Windows.Forms.Label lblTotal;
        private DevExpress.XtraEditors.MemoEdit txtCommentsRequest;
        private DevExpress.XtraEditors.MemoEdit txtCommentsResponse;
        private DevExpress.XtraEditors.SimpleButton btnComment;
        private System.Windows.Forms.Label lblCommentsRequestCaption;
        private System.Windows.Forms.Label lblCommentsResponseCaption2;
        private System.Windows.Forms.Label lblCommentsResponseCaption1;
        private DevExpress.XtraEditors.MemoEdit txtRequestContent;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private DevExpress.XtraEditors.TextEdit txtByte;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtRequestName;
        private System.Windows.Forms.Label lblinspectionStatus;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel10;
        private DevExpress.XtraEditors.PanelControl pnlGetList;
        private DevExpress.XtraEditors.SimpleButton btnAutoSend;
        private DevExpress.XtraEditors.SimpleButton btnAlimTalk;
        private DevExpress.XtraEditors.SimpleButton btnFavWord;
        private DevExpress.XtraEditors.SimpleButton BtnName;
        private DevExpress.XtraEditors.SimpleButton BtnnAppTime;
        private DevExpress.XtraEditors.SimpleButton BtnWeekDays;
        private DevExpress.XtraEditors.SimpleButton BtnAppDate;
        private DevExpress.XtraEditors.SimpleButton btnClinic;
        private DevExpress.XtraEditors.SimpleButton btnVisitDate;
        private DevExpress.XtraEditors.SimpleButton BtnNextApp;
        private DevExpress.XtraEditors.SimpleButton BtnReCallTime;
        private DevExpress.XtraEditors.SimpleButton BtnNextAppTime;
        private DevExpress.XtraEditors.SimpleButton BtnReCall;
        private DevExpress.XtraEditors.SimpleButton BtnLastDate;
        private DevExpress.XtraEditors.SimpleButton BtnMisu;
        private DevExpress.XtraEditors.SimpleButton BtnTodayReceipt;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel pnlSelect;
        private DevExpress.XtraEditors.SimpleButton btnOpen;
        private DevExpress.XtraGrid.GridControl grdTemplateBefore;
        private DevExpress.XtraGrid.Views.Grid.GridView grdTemplateBeforeView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.CheckEdit ChkExistComplete;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit1;
        private DevExpress.XtraEditors.SimpleButton btnGuide;
        private System.Windows.Forms.Label lblCategory;
        private DevExpress.XtraEditors.LookUpEdit lupCategory;
        private DevExpress.XtraEditors.SimpleButton btnStart;
        private System.Windows.Forms.Label lblExclusion;
        private System.Windows.Forms.Label lblInclusion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.CheckEdit chkNoUse;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.LookUpEdit lupCategoryDetail;
        private DevExpress.XtraEditors.PanelControl pnlCategoryAll;
        private DevExpress.XtraGrid.GridControl grdGategoryAll;
        private DevExpress.XtraGrid.Views.Grid.GridView grdGategoryAllView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblCategorySelect;
        private DevExpress.XtraEditors.SimpleButton btnCategoryExcel;
        private DevExpress.XtraEditors.SimpleButton btnRelease;
        private DevExpress.XtraEditors.SimpleButton btnMaketingNumber;
        private DevExpress.XtraEditors.SimpleButton btnMaketingCode;
        private DevExpress.XtraEditors.SimpleButton btnMaketing;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer controls first, then creates the settings and data objects, so the
        /// controls exist before any method here touches them.
        /// </summary>
        public CreateKMsgTemplate()
        {
            InitializeComponent();
            mSMSSetting = new SmsSetting();
            _dbJX = new DBJX();
        }

        /// <summary>
        /// Chaining to this() runs the full default setup before the flag is stored, so this
        /// overload differs only in callVisitAutoSend.
        /// </summary>
        public CreateKMsgTemplate(bool aCallVisitAutoSend) : this()
        {
            callVisitAutoSend = aCallVisitAutoSend;
        }

        /// <summary>
        /// Validates the two keys needed for template calls and resolves the host; any exception
        /// thrown while reading the settings is caught and shown instead of propagating.
        /// </summary>
        private void mfnInitControls()
        {
            try
            {
                // A missing sender key shows a notice and switches the form to the locked layout,
                // but execution continues so the second key is still checked.
                if (string.IsNullOrEmpty(mSMSSetting.SenderKey))
                {
                    iProMessageBox.Show("알림톡 발신프로필키 조회에 실패하였습니다." + Environment.NewLine +
                                       "알림톡을 사용하시려면 고객지원센터로 문의바랍니다." + Environment.NewLine + "(문의전화) 02-000-0000", "", MessageBoxButtons.OK);

                    // Note that when both keys are empty the user sees two notices and
                    // mfnInitSet("NON") runs twice; the second call only repeats the same control
                    // settings.
                    mfnInitSet("NON");
                }

                // The API key is sent as a request header, so without it no template call can
                // authenticate; the same locked layout is applied.
                if (string.IsNullOrEmpty(mSMSSetting.SejongApiKey))
                {
                    iProMessageBox.Show("세종키 조회에 실패하였습니다." + Environment.NewLine +
                                       "알림톡을 사용하시려면 고객지원센터로 문의바랍니다." + Environment.NewLine + "(문의전화) 02-000-0000", "", MessageBoxButtons.OK);

                    mfnInitSet("NON");
                }

                // An empty or null SejongHost falls back to a fixed default host; a configured
                // value is used as is and is concatenated directly with API paths, so it is
                // expected to have no trailing slash.
                mOperatingHost = string.IsNullOrEmpty(mSMSSetting.SejongHost) ? 
                    "https://api.wideshot.co.kr" : mSMSSetting.SejongHost;
            }
            catch (Exception ex)
            {
                // The null-conditional keeps the display call working even if ex were null; the
                // full exception text, stack trace included, is shown.
                iProMessageBox.Show(ex?.ToString() + "문의전화) 02-000-0000", "", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Gubun selects one of seven layouts: "NON", "NEW" and five template status keys; any
        /// other value matches no branch and leaves every control as it was. Each branch clears the
        /// name, content and comment fields and resets both category lookups to null, so calling it
        /// discards unsaved input.
        /// </summary>
        private void mfnInitSet(string Gubun)
        {
            // The row index of pnlhidden is looked up once and reused by every branch to resize
            // that row, so the layout follows the panel even if its row position changes in the
            // designer.
            var rowIndex = tableLayoutPanel4.GetRow(pnlhidden);

            // Locked layout used when keys are missing: create, save, modify and delete buttons
            // are hidden, the open button is disabled, inputs are read-only, the template grid is
            // emptied and pnlSelect is disabled.
            if (Gubun == "NON")
            {
                btnNew.Visible = false;
                btnOpen.Enabled = false;
                btnSave.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;
                lblMethod.Text = "템플릿 등록불가";
                lblinspectionStatus.Text = "";
                lblTemplateCode.Text = "";
                txtRequestName.Text = "";
                txtRequestContent.Text = "";
                txtRequestContent.Tag = null;
                txtCommentsResponse.Text = "";
                txtCommentsRequest.Text = "";
                txtRequestName.Properties.ReadOnly = true;
                txtRequestContent.Properties.ReadOnly = true;
                txtCommentsRequest.Properties.ReadOnly = true;
                btnComment.Visible = false;
                pnlhidden.Visible = true;
                // Giving the row 160 while showing pnlhidden makes room for it; the NEW layout
                // sets it to 0 to collapse the row entirely.
                tableLayoutPanel4.RowStyles[rowIndex].Height = 160;
                pnlGetList.Visible = false;
                // Only this layout clears the grid's data source; the other layouts keep whatever
                // list is loaded.
                grdTemplateBefore.DataSource = null;
                lupCategory.Enabled = false;
                lupCategoryDetail.Enabled = false;
                lupCategory.EditValue = null;
                lupCategoryDetail.EditValue = null;
                lupCategoryDetail.Properties.DataSource = null;
                lblInclusion.Text = "";
                lblExclusion.Text = "";
                pnlSelect.Enabled = false;
            }
            else if (Gubun == "NEW")
            {
                // New-template layout: name and content become editable, only save among the
                // action buttons is shown, and pnlGetList and the category lookups are enabled for
                // composing content.
                btnNew.Visible = true;
                btnOpen.Enabled = true;
                btnSave.Visible = true;
                btnModify.Visible = false;
                btnDelete.Visible = false;
                lblMethod.Text = "템플릿 신규등록";
                lblinspectionStatus.Text = "";
                lblTemplateCode.Text = "";
                txtRequestName.Text = "";
                // Only the NON and NEW layouts reset the content field's Tag; the status layouts
                // keep any Tag already attached.
                txtRequestContent.Tag = null;
                txtRequestContent.Text = "";
                txtCommentsResponse.Text = "";
                txtCommentsRequest.Text = "";
                txtRequestName.Properties.ReadOnly = false;
                txtRequestContent.Properties.ReadOnly = false;
                txtCommentsRequest.Properties.ReadOnly = true;
                btnComment.Visible = false;
                pnlhidden.Visible = false;
                // Collapses the row that holds pnlhidden, since the panel is hidden in this
                // layout.
                tableLayoutPanel4.RowStyles[rowIndex].Height = 0;
                pnlGetList.Visible = true;
                lupCategory.Enabled = true;
                lupCategoryDetail.Enabled = true;
                lupCategory.EditValue = null;
                lupCategoryDetail.EditValue = null;
                lupCategoryDetail.Properties.DataSource = null;
                lblInclusion.Text = "";
                lblExclusion.Text = "";
                pnlSelect.Enabled = true;
            }
            else if (Gubun == "검수요청")
            {
                // View-only layout for a template in the REG state: all inputs are read-only,
                // save, modify and delete are hidden and pnlGetList is hidden so no content can be
                // inserted.
                btnNew.Visible = true;
                btnOpen.Enabled = true;
                btnSave.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;
                lblMethod.Text = "검수요청 상태";
                // The short status code is written into lblinspectionStatus, so other code can
                // read the current state from that label's text.
                lblinspectionStatus.Text = "REG";
                lblTemplateCode.Text = "";
                txtRequestName.Text = "";
                txtRequestContent.Text = "";
                txtCommentsResponse.Text = "";
                txtCommentsRequest.Text = "";
                pnlhidden.Visible = true;
                tableLayoutPanel4.RowStyles[rowIndex].Height = 160;
                txtRequestName.Properties.ReadOnly = true;
                txtRequestContent.Properties.ReadOnly = true;
                txtCommentsRequest.Properties.ReadOnly = true;
                btnComment.Visible = false;
                pnlGetList.Visible = false;
                lupCategory.Enabled = false;
                lupCategoryDetail.Enabled = false;
                lupCategory.EditValue = null;
                lupCategoryDetail.EditValue = null;
                lupCategoryDetail.Properties.DataSource = null;
                lblInclusion.Text = "";
                lblExclusion.Text = "";
                pnlSelect.Enabled = true;
            }
            else if (Gubun == "검수중")
            {
                // Same read-only layout as the REG case, differing only in the method caption and
                // the REQ status code.
                btnNew.Visible = true;
                btnOpen.Enabled = true;
                btnSave.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;
                lblMethod.Text = "검수중";
                lblinspectionStatus.Text = "REQ";
                lblTemplateCode.Text = "";
                txtRequestName.Text = "";
                txtRequestContent.Text = "";
                txtCommentsResponse.Text = "";
                txtCommentsRequest.Text = "";
                pnlhidden.Visible = true;
                tableLayoutPanel4.RowStyles[rowIndex].Height = 160;
                txtRequestName.Properties.ReadOnly = true;
                txtRequestContent.Properties.ReadOnly = true;
                txtCommentsRequest.Properties.ReadOnly = true;
                btnComment.Visible = false;
                pnlGetList.Visible = false;
                lupCategory.Enabled = false;
                lupCategoryDetail.Enabled = false;
                lupCategory.EditValue = null;
                lupCategoryDetail.EditValue = null;
                lupCategoryDetail.Properties.DataSource = null;
                lblInclusion.Text = "";
                lblExclusion.Text = "";
                pnlSelect.Enabled = true;
            }
            else if (Gubun == "세종반려")
            {
                // Layout for the SRJ status: modify and delete become available and name and
                // content are editable again, while the request-comment box stays read-only.
                btnNew.Visible = true;
                btnOpen.Enabled = true;
                btnSave.Visible = false;
                btnModify.Visible = true;
                btnDelete.Visible = true;
                lblMethod.Text = "통신사(세종) 반려";
                lblinspectionStatus.Text = "SRJ";
                lblTemplateCode.Text = "";
                txtRequestName.Text = "";
                txtRequestContent.Text = "";
                txtCommentsResponse.Text = "";
                txtCommentsRequest.Text = "";
                pnlhidden.Visible = true;
                tableLayoutPanel4.RowStyles[rowIndex].Height = 160;
                // Editable fields together with visible modify and delete buttons let the user
                // correct and resubmit or remove the template from this state.
                txtRequestName.Properties.ReadOnly = false;
                txtRequestContent.Properties.ReadOnly = false;
                txtCommentsRequest.Properties.ReadOnly = true;
                btnComment.Visible = false;
                pnlGetList.Visible = true;
                lupCategory.Enabled = true;
                lupCategoryDetail.Enabled = true;
                lupCategory.EditValue = null;
                lupCategoryDetail.EditValue = null;
                lupCategoryDetail.Properties.DataSource = null;
                lblInclusion.Text = "";
                lblExclusion.Text = "";
                pnlSelect.Enabled = true;
            }
            else if (Gubun == "반려")
            {
                // Layout for the REJ status: like SRJ, but the request-comment box also becomes
                // editable.
                btnNew.Visible = true;
                btnOpen.Enabled = true;
                btnSave.Visible = false;
                btnModify.Visible = true;
                btnDelete.Visible = true;
                lblMethod.Text = "카카오 반려";
                lblinspectionStatus.Text = "REJ";
                lblTemplateCode.Text = "";
                txtRequestName.Text = "";
                txtRequestContent.Text = "";
                txtCommentsResponse.Text = "";
                txtCommentsRequest.Text = "";
                pnlhidden.Visible = true;
                tableLayoutPanel4.RowStyles[rowIndex].Height = 160;
                txtRequestName.Properties.ReadOnly = false;
                txtRequestContent.Properties.ReadOnly = false;
                // This branch does not set btnComment.Visible, so the button keeps whatever
                // visibility the previous layout left it with.
                txtCommentsRequest.Properties.ReadOnly = false;
                pnlGetList.Visible = true;
                lupCategory.Enabled = true;
                lupCategoryDetail.Enabled = true;
                lupCategory.EditValue = null;
                lupCategoryDetail.EditValue = null;
                lupCategoryDetail.Properties.DataSource = null;
                lblInclusion.Text = "";
                lblExclusion.Text = "";
                pnlSelect.Enabled = true;
            }
            else if (Gubun == "승인")
            {
                // Layout for the APR status: read-only, with modify and delete hidden, so an
                // approved template can only be viewed.
                btnNew.Visible = true;
                btnOpen.Enabled = true;
                btnSave.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;
                lblMethod.Text = "승인완료";
                lblinspectionStatus.Text = "APR";
                lblTemplateCode.Text = "";
                txtRequestName.Text = "";
                txtRequestContent.Text = "";
                txtCommentsResponse.Text = "";
                txtCommentsRequest.Text = "";
                pnlhidden.Visible = true;
                tableLayoutPanel4.RowStyles[rowIndex].Height = 160;
                txtRequestName.Properties.ReadOnly = true;
                txtRequestContent.Properties.ReadOnly = true;
                txtCommentsRequest.Properties.ReadOnly = true;
                btnComment.Visible = false;
                pnlGetList.Visible = false;
                lupCategory.Enabled = false;
                lupCategoryDetail.Enabled = false;
                lupCategory.EditValue = null;
                lupCategoryDetail.EditValue = null;
                lupCategoryDetail.Properties.DataSource = null;
                lblInclusion.Text = "";
                lblExclusion.Text = "";
                pnlSelect.Enabled = true;
            }
        }

        /// <summary>
        /// Loads the template list into the grid through mfnTemplateQuery.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            mfnTemplateQuery();
        }
        /// <summary>
        /// Starts the dormant-release flow for the template in the focused grid row.
        /// </summary>
        private void btnRelease_Click(object sender, EventArgs e)
        {
            mfnTemplateRelease();
        }

        /// <summary>
        /// Acts only on a focused row whose dormant column holds true; for any other row it returns
        /// silently without calling the API. After a successful release it reloads the list and
        /// refocuses the same template.
        /// </summary>
        private void mfnTemplateRelease()
        {
            // The cell value is compared through its string form, so a boolean true passes because
            // it converts to "True".
            if(grdTemplateBeforeView.GetFocusedRowCellValue("dormant").ToString() == "True")
            {
                // This local string shadows the lblTemplateCode label field inside the method, so
                // every later use of the name refers to the code text, not the label.
                string lblTemplateCode = grdTemplateBeforeView.GetFocusedRowCellValue("k_templatecode").ToString();

                // Cancel in the confirmation dialog ends the method before any request is made; OK
                // proceeds.
                if (iProMessageBox.Show("[" + lblTemplateCode + "]" +
                    grdTemplateBeforeView.GetFocusedRowCellValue("k_templateName").ToString() + " 템플릿의 휴면해제를 진행합니다."
                    , "템플릿 휴면해제", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

                try
                {
                    // The sender key and template code travel as query-string parameters, while
                    // the API key goes in a header below.
                    var strParam = string.Format("senderKey={0}&templateCode={1}", mSMSSetting.SenderKey, lblTemplateCode);
                    // The full URL is built from mOperatingHost, so the host resolved in
                    // mfnInitControls determines where the release is sent.
                    RestClient client = new RestClient(mOperatingHost + "/api/v1/template/dormant/release?" + strParam);
                    RestRequest request = new RestRequest();
                    request.Method = Method.Post;
                    request.AddHeader("Accept-Charset", "utf-8");
                    // The header name and value come from the settings; an empty key here still
                    // sends the request, and the server decides the result.
                    request.AddHeader("sejongApiKey", mSMSSetting.SejongApiKey);
                    // Executes the request synchronously on the calling thread, so the form does
                    // not respond to input until the server answers.
                    RestResponse response = client.Execute(request);

                    HttpStatusCode resultStatusCode = response.StatusCode;

                    // Only an HTTP 200 response is examined further; any other status code ends
                    // the method without a message.
                    if (resultStatusCode == HttpStatusCode.OK)
                    {
                        // The body is parsed as a JSON object with code and message fields; a body
                        // that is not valid JSON throws, and the catch below shows it.
                        JObject jsonObject = JObject.Parse(response.Content);
                        // Json의 값에 접근

                        if (jsonObject["code"].ToString() != "200")
                        {
                            // Besides the HTTP status, the body's own code must be "200";
                            // otherwise its code and message are shown, for example "400:..." and
                            // the list is reloaded so the grid reflects the server state.
                            iProMessageBox.Show(jsonObject["code"].ToString() + ":" + jsonObject["message"].ToString(), "", MessageBoxButtons.OK);
                            // Re-querying before returning keeps the grid in step with the server
                            // even when the release was refused.
                            mfnTemplateQuery();
                            return;
                        }
                        // Reached only when both the HTTP status and the body code are 200.
                        iProMessageBox.Show("템플릿 Release 요청을 완료했습니다. ", "", MessageBoxButtons.OK);

                        // Reloading the list replaces the rows and can move focus, so the released
                        // template has to be found again below.
                        mfnTemplateQuery();
                        // Guards the search so an empty code does not focus an arbitrary row that
                        // also has an empty code.
                        if (!string.IsNullOrEmpty(lblTemplateCode))
                        {
                            // Walks the reloaded rows by handle and stops at the first row whose
                            // template code matches; if none matches, focus stays where the reload
                            // left it.
                            for (int i = 0; i < grdTemplateBeforeView.RowCount; i++)
                            {
                                if (grdTemplateBeforeView.GetRowCellValue(i, "k_templatecode").ToString() == lblTemplateCode)
                                {
                                    // Moving focus before calling mfnTemplateClickData makes that
                                    // method read the released template's row.
                                    grdTemplateBeforeView.FocusedRowHandle = i;
                                    // Reloads the detail fields for the refocused row so the form
                                    // shows the template's state after the release.
                                    mfnTemplateClickData();
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in building, sending or parsing the request is caught here and
                    // its message shown under a fixed prefix line.
                    iProMessageBox.Show("123" + Environment.NewLine + ex.Message, "", MessageBoxButtons.OK);
                }
            }
        }
    }
}
