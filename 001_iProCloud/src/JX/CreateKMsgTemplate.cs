/*
 * Backs a DevExpress form for registering message templates and following their review status.
 * mfnInitControls reads a sender key, an API key and an operating host from the first row returned
 * by DBJX. It locks the form in the "NON" state whenever either key is blank. mfnInitSet turns a
 * state string into settings for the form's buttons and editors, its read-only flags, its category
 * lookups and the height of the layout row holding pnlhidden. Each state it knows also clears the
 * text fields, status labels and category selections. The Open button hands off to
 * mfnTemplateQuery.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using welroRen.Control;
using iProCloud.Util;


namespace iProCloud.JX
{
    public partial class CreateKMsgTemplate : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Database gateway created once in the parameterless constructor. mfnInitControls uses it
        /// to fetch settings, passing the form's Name and "Q" with no further argument.
        /// </summary>
        private DBJX _dbJX;

        DataTable mCategory;
        DataTable mCategoryDetail;
        /// <summary>
        /// Set only by the bool constructor; when the parameterless constructor is used alone it
        /// keeps the default false.
        /// </summary>
        bool callVisitAutoSend;
        /// <summary>
        /// Host used for the message API, filled by mfnInitControls from the sejongHost column or
        /// from a built-in default when that column yields an empty string.
        /// </summary>
        string mOperatingHost;
        Form CategoryPopup;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtSenderKey;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnModify;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtsejongApiKey;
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
        private int mintStart = 0;
        private System.ComponentModel.IContainer components = null;

        public CreateKMsgTemplate()
        {
            // Runs first so that the control fields above, which have no initializers, are set up
            // before anything else in the form uses them.
            InitializeComponent();

            // _dbJX exists only after construction, so mfnInitControls must not run before the
            // constructor has finished.
            _dbJX = new DBJX();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the controls and _dbJX are in place before
        /// the flag is stored.
        /// </summary>
        public CreateKMsgTemplate(bool aCallVisitAutoSend) : this()
        {
            callVisitAutoSend = aCallVisitAutoSend;
        }

        //폼초기화 시에 수행할 사항을 정의합니다.
        private void mfnInitControls()
        {
            try
            {
                // Only Rows[0] of the result is read. If the table has no rows, that access
                // throws, and the catch below shows the exception text without setting any field.
                DataTable aDt = _dbJX.ExecuteData(this.Name, "Q", null);

                // Each key is checked on its own. A blank SenderKey shows its message and applies
                // "NON", and then the sejongApiKey check still runs. With both keys blank the user
                // sees two messages and mfnInitSet("NON") runs twice. A blank value leaves the
                // text box holding whatever it held before.
                if (!String.IsNullOrEmpty(aDt.Rows[0]["SenderKey"].ToString()))
                {
                    txtSenderKey.Text = aDt.Rows[0]["SenderKey"].ToString();
                }
                else
                {
                    iProMessageBox.Show("알림톡 발신프로필키 조회에 실패하였습니다." + Environment.NewLine + "알림톡을 사용하시려면 예시소프트로 문의바랍니다." + Environment.NewLine + "(문의전화) 02-000-0000");

                    mfnInitSet("NON");
                }

                if (!String.IsNullOrEmpty(aDt.Rows[0]["sejongApiKey"].ToString()))
                {
                    txtsejongApiKey.Text = aDt.Rows[0]["sejongApiKey"].ToString();
                }
                else
                {
                    iProMessageBox.Show("세종키 조회에 실패하였습니다." + Environment.NewLine + "알림톡을 사용하시려면 예시소프트로 문의바랍니다." + Environment.NewLine + "(문의전화) 02-000-0000");

                    mfnInitSet("NON");
                }
                // When the helper's result for sejongHost is empty, the built-in default address
                // is stored; otherwise that result is stored. This line runs even after a failed
                // key check, so mOperatingHost is set whenever the row could be read.
                mOperatingHost = String.IsNullOrEmpty(isnull(aDt.Rows[0]["sejongHost"])) ? "https://api.wideshot.co.kr" : isnull(aDt.Rows[0]["sejongHost"]);
            }
            catch (Exception ex)
            {
                // Any failure in the block lands here, including a missing row or a missing
                // column. The form keeps its current state and mfnInitSet is not called.
                iProMessageBox.Show(ex.ToString() + "문의전화) 02-000-0000");
            }
        }

        //템플릿 등록단계별 폼의 구성품의 변화를 설정합니다.
        private void mfnInitSet(string Gubun)
        {
            // Row index of pnlhidden in tableLayoutPanel4. Every branch below sets that row's
            // height to match the panel's visibility: 160 when pnlhidden is shown, and 0 in "NEW",
            // the only branch that hides it. An unrecognised Gubun falls through every branch and
            // changes nothing.
            int tempRow = tableLayoutPanel4.GetRow(pnlhidden);

            // "NON" makes the feature unusable. btnNew, btnSave, btnModify and btnDelete are
            // hidden, btnOpen is disabled, every editor is read-only and both lookups are
            // disabled. It is the only branch that clears the grid's DataSource and disables
            // pnlSelect.
            if (Gubun == "NON") //기능 사용안함 세팅
            {
                btnNew.Visible = false;
                btnOpen.Enabled = false;
                this.btnSave.Visible = false;
                this.btnModify.Visible = false;
                this.btnDelete.Visible = false;

                this.lblMethod.Text = "템플릿 등록불가";
                this.lblinspectionStatus.Text = "";
                this.lblTemplateCode.Text = "";
                this.txtRequestName.Text = "";
                this.txtRequestContent.Text = "";
                // Tag is reset only here and in "NEW"; the other branches keep whatever Tag
                // txtRequestContent already carried.
                this.txtRequestContent.Tag = null;
                this.txtCommentsResponse.Text = "";
                this.txtCommentsRequest.Text = "";

                this.txtRequestName.Properties.ReadOnly = true;
                this.txtRequestContent.Properties.ReadOnly = true;
                this.txtCommentsRequest.Properties.ReadOnly = true;
                this.btnComment.Visible = false;

                pnlhidden.Visible = true;
                // 160 matches the height the other states use when pnlhidden is shown, keeping the
                // status area the same size across states.
                tableLayoutPanel4.RowStyles[tempRow].Height = 160;

                pnlGetList.Visible = false;

                grdTemplateBefore.DataSource = null;

                lupCategory.Enabled = false;
                lupCategoryDetail.Enabled = false;

                // Every branch clears both lookup values and the detail lookup's DataSource. A
                // detail list must therefore be loaded again before a category detail can be
                // picked after any state change.
                lupCategory.EditValue = null;
                lupCategoryDetail.EditValue = null;
                lupCategoryDetail.Properties.DataSource = null;

                lblInclusion.Text = "";
                lblExclusion.Text = "";

                // Disabling pnlSelect here, and re-enabling it in every other branch, is what
                // keeps the selection area unusable only while the form is locked.
                pnlSelect.Enabled = false;
            }
            else if (Gubun == "NEW") //신규등록 세팅
            {
                btnNew.Visible = true;
                btnOpen.Enabled = true;
                this.btnSave.Visible = true;
                this.btnModify.Visible = false;
                this.btnDelete.Visible = false;

                this.lblMethod.Text = "템플릿 신규등록";
                this.lblinspectionStatus.Text = "";
                this.lblTemplateCode.Text = "";
                this.txtRequestName.Text = "";
                this.txtRequestContent.Tag = null;
                this.txtRequestContent.Text = "";
                this.txtCommentsResponse.Text = "";
                this.txtCommentsRequest.Text = "";

                this.txtRequestName.Properties.ReadOnly = false;
                this.txtRequestContent.Properties.ReadOnly = false;
                // Request comments cannot be typed during a new registration; only the "반려" branch
                // opens this editor.
                this.txtCommentsRequest.Properties.ReadOnly = true;
                this.btnComment.Visible = false;

                pnlhidden.Visible = false;
                tableLayoutPanel4.RowStyles[tempRow].Height = 0;

                // pnlGetList is shown only in the branches where template content is editable
                // ("NEW", "세종반려", "반려") and hidden in the others.
                pnlGetList.Visible = true;

                // The category lookups follow the same rule as pnlGetList: enabled in the editable
                // states and disabled in the read-only ones.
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

                btnNew.Visible = true;
                btnOpen.Enabled = true;
                this.btnSave.Visible = false;
                this.btnModify.Visible = false;
                this.btnDelete.Visible = false;

                this.lblMethod.Text = "검수요청 상태";
                // lblinspectionStatus holds a short status code rather than display text. The
                // branches write REG, REQ, SRJ, REJ or APR, and "NON" and "NEW" blank it.
                this.lblinspectionStatus.Text = "REG";
                this.lblTemplateCode.Text = "";
                this.txtRequestName.Text = "";
                this.txtRequestContent.Text = "";
                this.txtCommentsResponse.Text = "";
                this.txtCommentsRequest.Text = "";

                pnlhidden.Visible = true;
                tableLayoutPanel4.RowStyles[tempRow].Height = 160;

                this.txtRequestName.Properties.ReadOnly = true;
                this.txtRequestContent.Properties.ReadOnly = true;
                this.txtCommentsRequest.Properties.ReadOnly = true;
                this.btnComment.Visible = false;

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
                btnNew.Visible = true;
                btnOpen.Enabled = true;
                this.btnSave.Visible = false;
                this.btnModify.Visible = false;
                this.btnDelete.Visible = false;

                this.lblMethod.Text = "검수중";
                this.lblinspectionStatus.Text = "REQ";
                this.lblTemplateCode.Text = "";
                this.txtRequestName.Text = "";
                this.txtRequestContent.Text = "";
                this.txtCommentsResponse.Text = "";
                this.txtCommentsRequest.Text = "";

                pnlhidden.Visible = true;
                tableLayoutPanel4.RowStyles[tempRow].Height = 160;

                this.txtRequestName.Properties.ReadOnly = true;
                this.txtRequestContent.Properties.ReadOnly = true;
                this.txtCommentsRequest.Properties.ReadOnly = true;
                this.btnComment.Visible = false;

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
                btnNew.Visible = true;
                btnOpen.Enabled = true;
                this.btnSave.Visible = false;
                // Modify and Delete appear only in the two rejection states; every other branch
                // hides them.
                this.btnModify.Visible = true;
                this.btnDelete.Visible = true;


                this.lblMethod.Text = "통신사(세종) 반려";
                this.lblinspectionStatus.Text = "SRJ";
                this.lblTemplateCode.Text = "";
                this.txtRequestName.Text = "";
                this.txtRequestContent.Text = "";
                this.txtCommentsResponse.Text = "";
                this.txtCommentsRequest.Text = "";

                pnlhidden.Visible = true;
                tableLayoutPanel4.RowStyles[tempRow].Height = 160;

                this.txtRequestName.Properties.ReadOnly = false;
                this.txtRequestContent.Properties.ReadOnly = false;
                this.txtCommentsRequest.Properties.ReadOnly = true;
                this.btnComment.Visible = false;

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
                btnNew.Visible = true;
                btnOpen.Enabled = true;
                this.btnSave.Visible = false;
                this.btnModify.Visible = true;
                this.btnDelete.Visible = true;


                this.lblMethod.Text = "카카오 반려";
                this.lblinspectionStatus.Text = "REJ";
                this.lblTemplateCode.Text = "";
                this.txtRequestName.Text = "";
                this.txtRequestContent.Text = "";
                this.txtCommentsResponse.Text = "";
                this.txtCommentsRequest.Text = "";

                pnlhidden.Visible = true;
                tableLayoutPanel4.RowStyles[tempRow].Height = 160;

                this.txtRequestName.Properties.ReadOnly = false;
                this.txtRequestContent.Properties.ReadOnly = false;
                // The only state in which txtCommentsRequest accepts input.
                this.txtCommentsRequest.Properties.ReadOnly = false;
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
                // Approval locks the editors as in the review states, so an approved template
                // cannot be changed from this form.
                btnNew.Visible = true;
                btnOpen.Enabled = true;
                this.btnSave.Visible = false;
                this.btnModify.Visible = false;
                this.btnDelete.Visible = false;

                this.lblMethod.Text = "승인완료";
                this.lblinspectionStatus.Text = "APR";
                this.lblTemplateCode.Text = "";
                this.txtRequestName.Text = "";
                this.txtRequestContent.Text = "";
                this.txtCommentsResponse.Text = "";
                this.txtCommentsRequest.Text = "";

                pnlhidden.Visible = true;
                tableLayoutPanel4.RowStyles[tempRow].Height = 160;

                this.txtRequestName.Properties.ReadOnly = true;
                this.txtRequestContent.Properties.ReadOnly = true;
                this.txtCommentsRequest.Properties.ReadOnly = true;
                this.btnComment.Visible = false;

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
        /// The "NON" state disables btnOpen, so clicks cannot reach this handler while the form is
        /// locked. In every other known state it is enabled.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            mfnTemplateQuery();
        }
    }
}
