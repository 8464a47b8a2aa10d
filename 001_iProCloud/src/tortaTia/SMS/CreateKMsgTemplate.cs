/*
 * Manages message templates that are kept both on a remote template API and in a local database.
 * The grid lists the templates, and clicking a row loads it into the edit fields. The modify and
 * delete buttons first check the status, keys and inputs, then call the API, and on success copy
 * the change to the local database before querying the grid again. Local reads and writes all go
 * through _dbJX with this form's Name and a short statement key such as "Q3" or "U". Popups can
 * fill in the title and content, and angle-bracket placeholders in that text are rewritten into
 * the #{...} form.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Web;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using RestSharp;
using iProCloud.DBService;
namespace iProCloud.SMS
{
    public partial class CreateKMsgTemplate : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 템플릿 수정 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            // Only templates whose loaded status code is SRJ or REJ can be edited. The status
            // label is filled by mfnInitSet when a grid row is clicked, so with no row selected
            // this check stops the edit.
            if (lblinspectionStatus.Text != "SRJ" && lblinspectionStatus.Text != "REJ")
            {
                welroRen.Control.iProMessageBox.Show("템플릿 상태가 반려 또는 세종반려일 경우에만 수정 가능합니다");
                return;
            }
            // The API key and the sender key are both sent with the request below, so the edit is
            // stopped before any network call if either one is empty.
            if (String.IsNullOrEmpty(mSMSSetting.SejongApiKey))
            {
                welroRen.Control.iProMessageBox.Show("세종API키를 발급받은 후 사용하시기 바랍니다.");
                return;
            }
            if (String.IsNullOrEmpty(mSMSSetting.SenderKey))
            {
                welroRen.Control.iProMessageBox.Show("발신프로필키를 발급받은 후 사용하시기 바랍니다.");
                return;
            }

            // isnull turns the lookup's EditValue into a string, so a lookup with nothing selected
            // gives an empty string, which the check below rejects.
            string lupCategory = isnull(this.lupCategory.EditValue);
            string lupCategoryDetail = isnull(this.lupCategoryDetail.EditValue);

            if (String.IsNullOrEmpty(lupCategory) || String.IsNullOrEmpty(lupCategoryDetail))
            {
                welroRen.Control.iProMessageBox.Show("카테고리는 필수로 선택하셔야 합니다.");
                return;
            }

            //템플릿 제목은 필수로 입력하셔야 합니다.

            if (String.IsNullOrEmpty(txtRequestName.Text.Replace(" ", "")))
            {
                welroRen.Control.iProMessageBox.Show("템플릿 제목은 필수로 입력하셔야 합니다.");
                return;
            }
            //템플릿 내용은 필수로 입력하셔야 합니다.
            if (String.IsNullOrEmpty(txtRequestContent.Text.Replace(" ", "")))
            {
                welroRen.Control.iProMessageBox.Show("템플릿 내용은 필수로 입력하셔야 합니다.");
                return;
            }
            // The template code only appears after a grid row has been clicked. Without it, the
            // API request would not name any template to update.
            if (String.IsNullOrEmpty(lblTemplateCode.Text))
            {
                welroRen.Control.iProMessageBox.Show("수정하시려는 템플릿 코드가 조회되지 않았습니다 ." + System.Environment.NewLine + "좌측 조회버튼을 클릭하여 조회 후 반려된 템플릿을 선택하여 수정하시기 바랍니다.");
                return;
            }

            // StringReplace runs on the title, the content and the comments before the name check
            // and the API call. The comments value is built here but is not used in this method.
            string CreatetemplateName = StringReplace(txtRequestName.Text);
            string CreatetemplateContent = StringReplace(txtRequestContent.Text);
            string comments = StringReplace(txtCommentsRequest.Text);
            // TemplateNameCheck returns false when the local database already holds a row for this
            // code and name. It also returns false when the query throws, so a database error
            // blocks the edit as well.
            if (!TemplateNameCheck(lblTemplateCode.Text, CreatetemplateName))
            {
                welroRen.Control.iProMessageBox.Show("수정하시려는 템플릿 제목은 등록하신 이력이 있습니다." + System.Environment.NewLine + "템플릿 제목을 변경후 수정 및 검수요청하시기 바랍니다." + System.Environment.NewLine
                    + "[템플릿 제목은 알림톡 발신시 내용에 포함되지 않고 관리를 위한 용도입니다]", "템플릿 제목변경");
                return;
            }
            // The request is only sent if the user answers Yes. Any other answer is compared
            // against No, so only an explicit No cancels.
            if (welroRen.Control.iProMessageBox.Show("수정하신 내용으로 템플릿을 검수 요청합니다." + System.Environment.NewLine + "반려된 내용을 편집(수정)없이 재검수 요청하시면 승인이 되지 않습니다." + System.Environment.NewLine + System.Environment.NewLine  + "현재의 내용으로 재검수요청 하시겠습니까?" + System.Environment.NewLine + "[반려(카카오) 상태에서 수정시, 조회 결과에 반영되는 시간이 최대 10분까지 지연될 수 있습니다.]", "템플릿수정", MessageBoxButtons.YesNo) ==
                DialogResult.No)
            {
                return;
            }
            // 템플릿 수정 API

            object[] query_str = { mSMSSetting.SenderKey, lblTemplateCode.Text, mSMSSetting.SenderKey, lblTemplateCode.Text, HttpUtility.UrlEncode(CreatetemplateName), HttpUtility.UrlEncode(CreatetemplateContent), HttpUtility.UrlEncode(lupCategoryDetail) };
            // The same sender key and template code fill both the old and the new slots, so the
            // template keeps its key and code while its name, content and category change. Only
            // the three user-edited values are URL-encoded.
            string querystring = string.Format("senderKey={0}&templateCode={1}&newSenderKey={2}&newTemplateCode={3}&newTemplateName={4}&newTemplateContent={5}&newCategoryCode={6}", query_str);

            // All parameters travel in the URL query string, and the POST request has no body.
            var client = new RestClient(mOperatingHost + "/api/v1/template/update?" + querystring);
            var request = new RestRequest();
            request.Method = Method.Post;
            request.AddHeader("Accept-Charset", "utf-8");

            // The API key is sent as a custom request header rather than as a query parameter.
            request.AddHeader("sejongApiKey", mSMSSetting.SejongApiKey);

            RestResponse execResponseUp = client.Execute(request);

            var statusCode = execResponseUp.StatusCode;
            // Only an HTTP 200 response is handled. Any other status, or a failed connection,
            // leaves the form unchanged with no message.
            if (statusCode == HttpStatusCode.OK)
            {
                var resultUp = Newtonsoft.Json.Linq.JObject.Parse(execResponseUp.Content);
                // The JSON body has its own "code" field, and only the string "200" counts as
                // success. A body that is not JSON, or one with no "code" field, throws here
                // because nothing catches it.
                if (resultUp["code"].ToString() != "200")
                {
                    // On an API-level failure, the code and message are shown and the grid is
                    // refreshed, but nothing is written locally.
                    welroRen.Control.iProMessageBox.Show(resultUp["code"].ToString() + ":" + resultUp["message"].ToString());
                    //재검수요청하신 정보로 화면에서 조회되지 않을경우
                    mfnTemplateQuery();

                }
                else
                {
                    // The local copy is written with the code, name and content that the API
                    // returns, not with the values typed on the form.
                    Newtonsoft.Json.Linq.JObject resultData = (Newtonsoft.Json.Linq.JObject)resultUp["data"];
                    string templatecode = resultData["templateCode"].ToString();
                    string templatename = resultData["templateName"].ToString();
                    string templatecontent = resultData["templateContent"].ToString();


                    // UpdateTemplateBefore runs the "U" statement. It shows its own error and
                    // returns false on failure, so the success message is skipped while the grid
                    // refresh below still happens.
                    if (UpdateTemplateBefore(templatecode, templatename, templatecontent))
                    {
                        welroRen.Control.iProMessageBox.Show("템플릿 수정 및 검수 요청하였습니다.");
                    }
                    // After the refresh, the row whose k_templatecode equals the returned code is
                    // found. It is focused and reloaded into the fields, so the edited template
                    // stays selected.
                    mfnTemplateQuery();
                    if (!String.IsNullOrEmpty(templatecode))
                    {
                        for (int i = 0; i < grdTemplateBeforeView.RowCount; i++)
                        {
                            if (grdTemplateBeforeView.GetRowCellValue(i, "k_templatecode").ToString() == templatecode)
                            {
                                grdTemplateBeforeView.FocusedRowHandle = i;
                                mfnTemplateClickData();
                                break;
                            }
                        }

                    }
                }
            }
        }
        /// <summary>
        /// 템플릿 삭제 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The same status, key and template-code checks as in the edit handler apply before a
            // delete.
            if (lblinspectionStatus.Text != "SRJ" && lblinspectionStatus.Text != "REJ")
            {
                welroRen.Control.iProMessageBox.Show("템플릿 상태가 반려 또는 세종반려일 경우에만 삭제 가능합니다");
                return;
            }
            if (String.IsNullOrEmpty(mSMSSetting.SejongApiKey))
            {
                welroRen.Control.iProMessageBox.Show("세종API키를 발급받은 후 사용하시기 바랍니다.");
                return;
            }
            if (String.IsNullOrEmpty(mSMSSetting.SenderKey))
            {
                welroRen.Control.iProMessageBox.Show("발신프로필키를 발급받은 후 사용하시기 바랍니다.");
                return;
            }
            if (String.IsNullOrEmpty(lblTemplateCode.Text))
            {
                welroRen.Control.iProMessageBox.Show("삭제하시려는 템플릿 코드가 조회되지 않았습니다 ." + System.Environment.NewLine + "좌측 조회버튼을 클릭하여 조회후 반려된 템플릿을 선택하여 삭제하시기 바랍니다.");
                return;
            }
            if (welroRen.Control.iProMessageBox.Show("템플릿을 삭제하시겠습니까?", "템플릿삭제", MessageBoxButtons.YesNo) ==
                DialogResult.No)
            {
                return;
            }

            // 템플릿 삭제 API
            string querystring = String.Format("senderKey={0}&templateCode={1}", mSMSSetting.SenderKey, lblTemplateCode.Text);
            var client = new RestClient(mOperatingHost + "/api/v1/template/delete?" + querystring);
            var request = new RestRequest();
            request.Method = Method.Post;
            request.AddHeader("Accept-Charset", "utf-8");

            request.AddHeader("sejongApiKey", mSMSSetting.SejongApiKey);

            RestResponse execResponse = client.Execute(request);

            var statusCode = execResponse.StatusCode;
            if (statusCode == HttpStatusCode.OK)
            {
                var resultDel = Newtonsoft.Json.Linq.JObject.Parse(execResponse.Content);
                // When the API refuses, only its message is shown and the grid is refreshed. The
                // local row is left in place.
                if (resultDel["code"].ToString() != "200")
                {
                    welroRen.Control.iProMessageBox.Show(resultDel["message"].ToString());
                    //템플릿 삭제는 기존 API세종의 홈페이지를 발송을 원할경우 세종에서 홈페이지 내에서 알림톡 템플릿 삭제를 해야하는 구조 
                    mfnTemplateQuery();

                }
                else
                {
                    // The code is read from the label before mfnInitSet("NEW") runs below, because
                    // that reset follows the local delete.
                    string TemplateCode = lblTemplateCode.Text;
                    if (DeleteTemplateBefore(TemplateCode))
                    {
                        welroRen.Control.iProMessageBox.Show("삭제되었습니다.");
                    }
                    mfnTemplateQuery();
                    // The form is reset to new-template mode because the template it showed no
                    // longer exists.
                    mfnInitSet("NEW");
                }
            }
        }
        /// <summary>
        /// 템플릿 코멘트 추가 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnComment_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Returns true only when the "Q3" query for this code and name comes back with no rows.
        /// Any returned row, or an exception, gives false, and the exception is also shown to the
        /// user.
        /// </summary>
        private bool TemplateNameCheck(string CreatetemplateCode, string CreatetemplateName)
        {
            try
            {
                List<MySqlParameter> setParam = new List<MySqlParameter>();
                setParam.Add(new MySqlParameter("@iCode", (object)CreatetemplateCode));
                setParam.Add(new MySqlParameter("@iName", (object)CreatetemplateName));
                DataTable dt = _dbJX.ExecuteData(Name, "Q3", setParam);
                if (dt.Rows.Count > 0)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show(ex + "문의전화) 02-000-0000");
                return false;
            }
            return true;
        }
        /// <summary>
        /// 이력이 있다면 바꾸기
        /// </summary>
        /// <param name="CreatetemplateContent"></param>
        /// <returns></returns>
        private string AgainWord(string CreatetemplateContent)
        {
            // Returns the first cell of the first row from the "Q4" lookup for the given text.
            // When there are no rows, indexing Rows[0] throws, the exception is shown, and an
            // empty string is returned.
            try
            {
                List<MySqlParameter> setParam = new List<MySqlParameter>();
                setParam.Add(new MySqlParameter("@iWord", CreatetemplateContent));
                DataTable dt = _dbJX.ExecuteData(Name, "Q4", setParam);
                string Message = isnull(dt.Rows[0][0]);
                return Message;
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show(ex + "문의전화) 02-000-0000");
                return "";
            }
        }
        /// <summary>
        /// 마지막으로 생성한 템플릿을 갖고온다
        /// 동일한 템플릿코드가 있을시 수정 자료가 된다
        /// 동일한 템플릿이 없을경우 새로운 템플릿이 생성된다
        /// </summary>
        /// <param name="CreatetemplateCode"></param>
        /// <param name="CreatetemplateName"></param>
        /// <param name="CreatetemplateContent"></param>
        /// <returns></returns>
        private bool CreateTemplateBefore(string CreatetemplateCode, string CreatetemplateName, string CreatetemplateContent)
        {
            // Writes the code, name and content with the logged-in user id through the "S"
            // statement. It returns false, after showing the error, only if that call throws.
            try
            {
                List<MySqlParameter> setParam = new List<MySqlParameter>();
                setParam.Add(new MySqlParameter("@iCode", CreatetemplateCode));
                setParam.Add(new MySqlParameter("@iName", CreatetemplateName));
                setParam.Add(new MySqlParameter("@iContent", CreatetemplateContent));
                setParam.Add(new MySqlParameter("@iUserID", welroRen.VariableMgr.UserLogin.gUserId));
                _dbJX.ExecuteNonQuery(Name, "S", setParam);
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show(ex + "문의전화) 02-000-0000");
                return false;
            }
            return true;
        }
        /// <summary>
        /// 마지막으로 생성한 템플릿을 갖고온다
        /// 동일한 템플릿코드가 있을시 수정 자료가 된다
        /// 동일한 템플릿이 없을경우 새로운 템플릿이 생성된다
        /// </summary>
        /// <param name="CreatetemplateCode"></param>
        /// <param name="CreatetemplateName"></param>
        /// <param name="CreatetemplateContent"></param>
        /// <returns></returns>
        private bool UpdateTemplateBefore(string CreatetemplateCode, string CreatetemplateName, string CreatetemplateContent)
        {
            // Same parameters as CreateTemplateBefore but runs the "U" statement. btnModify_Click
            // calls it with the values the API returned.
            try
            {
                List<MySqlParameter> setParam = new List<MySqlParameter>();
                setParam.Add(new MySqlParameter("@iCode", CreatetemplateCode));
                setParam.Add(new MySqlParameter("@iName", CreatetemplateName));
                setParam.Add(new MySqlParameter("@iContent", CreatetemplateContent));
                setParam.Add(new MySqlParameter("@iUserID", welroRen.VariableMgr.UserLogin.gUserId));
                _dbJX.ExecuteNonQuery(Name, "U", setParam);
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show(ex + "문의전화) 02-000-0000");
                return false;
            }
            return true;
        }
        /// <summary>
        /// 마지막으로 생성한 템플릿을 갖고온다
        /// 동일한 템플릿코드가 있을시 수정 자료가 된다
        /// 동일한 템플릿이 없을경우 새로운 템플릿이 생성된다
        /// </summary>
        /// <param name="CreatetemplateCode"></param>
        /// <returns></returns>
        private bool DeleteTemplateBefore(string CreatetemplateCode)
        {
            // Runs the "D" statement with the template code and the user id. It returns false,
            // after showing the error, only if the call throws.
            try
            {
                List<MySqlParameter> setParam = new List<MySqlParameter>();
                setParam.Add(new MySqlParameter("@iCode", CreatetemplateCode));
                setParam.Add(new MySqlParameter("@iUserID", welroRen.VariableMgr.UserLogin.gUserId));
                _dbJX.ExecuteNonQuery(Name, "D", setParam);
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show(ex + "문의전화) 02-000-0000");
                return false;
            }
            return true;
        }
        /// <summary>
        /// 템플릿카카오에서 수정후 승인시
        /// 내부에서도 승인여부 등록한다
        /// 세종에서는 수정시 template이 변경되기때문에 반려됐을시 다른 템플릿으로 남아있다
        /// </summary>
        /// <param name="CreatetemplateCode"></param>
        /// <param name="CreatetemplateName"></param>
        /// <param name="CreatetemplateContent"></param>
        /// <returns></returns>
        private bool CompleteTemplateBefore(string CreatetemplateCode, string CreatetemplateName, string CreatetemplateContent)
        {
            // Reads the local row for the code with the "Q" statement. When CompleteYN is already
            // "Y", nothing is written and the method still returns true.
            try
            {
                List<MySqlParameter> setParam = new List<MySqlParameter>();
                setParam.Add(new MySqlParameter("@iCode", CreatetemplateCode));
                DataTable dt = _dbJX.ExecuteData(Name, "Q", setParam);
                // If "Q" returns no rows, Rows[0] throws and the catch returns false. So this
                // method expects the template to already exist locally.
                if (dt.Rows[0]["CompleteYN"].ToString() != "Y")
                {
                    // Seq and DisSeq from the existing row identify which record the "MU"
                    // statement updates. They are passed along with the new name and content.
                    string Seq = dt.Rows[0]["Seq"].ToString();
                    string DisSeq = dt.Rows[0]["DisSeq"].ToString();
                    List<MySqlParameter> setParam1 = new List<MySqlParameter>();
                    setParam1.Add(new MySqlParameter("@iSeq", Seq));
                    setParam1.Add(new MySqlParameter("@iDisSeq", DisSeq));
                    setParam1.Add(new MySqlParameter("@iCode", CreatetemplateCode));
                    setParam1.Add(new MySqlParameter("@iName", CreatetemplateName));
                    setParam1.Add(new MySqlParameter("@iContent", CreatetemplateContent));
                    setParam1.Add(new MySqlParameter("@iUserID", welroRen.VariableMgr.UserLogin.gUserId));
                    setParam1.Add(new MySqlParameter("@iTelNo", welroRen.VariableMgr.ClinicInfo.gTelNo));
                    // The content is also stored after SmsChangeWord converts it, alongside the
                    // clinic phone number from the global clinic settings.
                    setParam1.Add(new MySqlParameter("@iText", SmsChangeWord(CreatetemplateContent)));
                    _dbJX.ExecuteNonQuery(Name, "MU", setParam1);
                }
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show(ex + "문의전화) 02-000-0000");
                return false;
            }
            return true;
        }

        /// <summary>
        /// mfnInitControls runs first. The grid and category lookups are only loaded when btnOpen
        /// ends up enabled.
        /// </summary>
        private void CreateKMsgTemplate_Shown(object sender, EventArgs e)
        {
            mfnInitControls();
            if (btnOpen.Enabled)
            {
                mfnInitSet("NEW");
                mfnCategoryQuery();
                mfnTemplateQuery();
            }
            // When the form is opened for visit auto-send, the category, title and content are
            // pre-filled with a fixed template after any loading above.
            if (callVisitAutoSend)
            {
                this.lupCategory.EditValue = "004"; //병원
                this.lupCategoryDetail.EditValue = "004002"; //접수확인
                this.txtRequestName.Text = "접수 후";
                this.txtRequestContent.Text = "[#{치과명} 접수 안내]\r\n#{이름}님 #{내원일}#{요일} 접수가 완료되었습니다.";

            }
        }
        /// <summary>
        /// The hit test uses the current mouse position. A click outside the data rows gives a
        /// negative row handle and is ignored.
        /// </summary>
        private void grdTemplateBefore_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info =
            this.grdTemplateBeforeView.CalcHitInfo(grdTemplateBefore.PointToClient(Control.MousePosition));
            if (info.RowHandle < 0)
            {
                return;
            }
            if (!(grdTemplateBeforeView.RowCount > 0)) return;

            // The clicked row is loaded into the edit fields before the Valid toggle is handled,
            // so the fields always show the clicked template.
            mfnTemplateClickData();

            string inspectionStatus = grdTemplateBeforeView.GetFocusedRowCellValue("inspectionStatus").ToString();
            // A click on the Valid column toggles whether the template is in use. The other
            // columns only load the row.
            if (grdTemplateBeforeView.FocusedColumn.FieldName.Equals("Valid"))
            {
                string TemplateCode = isnull(grdTemplateBeforeView.GetRowCellValue(grdTemplateBeforeView.FocusedRowHandle, "k_templatecode"));

                string Converttemplatemngcode = "";
                //자동발송 데이터인지 체크
                List<MySqlParameter> setParam = new List<MySqlParameter>();
                setParam.Add(new MySqlParameter("@iCode", TemplateCode));
                // "Q5" looks up auto-send settings that use this template. If it returns no rows
                // at all, the method returns and the toggle does not happen.
                DataTable dt = _dbJX.ExecuteData(Name, "Q5", setParam);
                if (dt.Rows.Count > 0)
                {
                    Converttemplatemngcode = isnull(dt.Rows[0][0]);
                    // A non-empty first cell means the template is in use by an auto-send setting.
                    // That value is wrapped as "(value)건" in the warning, and the toggle is
                    // blocked.
                    if (!String.IsNullOrEmpty(Converttemplatemngcode))
                    {
                        Converttemplatemngcode = "(" + Converttemplatemngcode + ")건";
                        string ResultMessage = String.Format("알림톡 문구로 등록되어 사용 중인 템플릿은\r\n미사용 체크를 하실 수 없습니다.\r\n\r\n현재 사용 중인 자동전송 설정은 {0} 입니다.", Converttemplatemngcode);
                        welroRen.Control.iProMessageBox.Show(ResultMessage, "알림톡 템플릿 등록", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                else
                {
                    return;
                }

                // The flag flips: a cell value of "Y" becomes "N", and any other value, including
                // empty or null, becomes "Y".
                string Flag = isnull(grdTemplateBeforeView.GetRowCellValue(grdTemplateBeforeView.FocusedRowHandle, grdTemplateBeforeView.FocusedColumn.FieldName)).Equals("Y") ? "N" : "Y";
                grdTemplateBeforeView.SetRowCellValue(grdTemplateBeforeView.FocusedRowHandle, grdTemplateBeforeView.FocusedColumn.FieldName, Flag);
                // The new flag is written to the grid cell at once and then saved through the "CU"
                // statement. A failed save only shows the error message.
                NewMethod(TemplateCode, Flag);
                // The focused handle is saved before the re-query. It is restored only when
                // chkNoUse is checked and the refreshed grid still has at least that many rows.
                int intRow = grdTemplateBeforeView.FocusedRowHandle;
                mfnTemplateQuery();
                if (chkNoUse.Checked)
                {
                    if (grdTemplateBeforeView.RowCount >= intRow)
                        grdTemplateBeforeView.FocusedRowHandle = intRow;
                }
            }

            // The release button is shown only for rows whose dormant value reads "True".
            if (grdTemplateBeforeView.GetRowCellValue(grdTemplateBeforeView.FocusedRowHandle, "dormant").ToString().Equals("True"))
            {
                btnRelease.Visible = true;
            }
            else
                btnRelease.Visible = false;
        }

        /// <summary>
        /// Dormant rows are marked by giving only their name cell a gray background.
        /// </summary>
        private void grdTemplateBeforeView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName.Equals("k_templateName") && grdTemplateBeforeView.GetRowCellValue(e.RowHandle, "dormant").ToString().Equals("True"))
            {
                e.Appearance.BackColor = System.Drawing.Color.Gray;
            }
        }

        /// <summary>
        /// Any key press hides the release button. Moving between rows with the keyboard does not
        /// go through the click handler, which sets its visibility.
        /// </summary>
        private void grdTemplateBeforeView_KeyDown(object sender, KeyEventArgs e)
        {
            btnRelease.Visible = false;
        }
        /// <summary>
        /// Saves the Valid flag for one template with the user id from Model.LoginInfo. Errors are
        /// only shown; the caller goes on to refresh either way.
        /// </summary>
        private void NewMethod(string TemplateCode, string Value)
        {
            try
            {
                List<MySqlParameter> setParam = new List<MySqlParameter>();
                setParam.Add(new MySqlParameter("@iCode", TemplateCode));
                setParam.Add(new MySqlParameter("@iValid", Value));
                setParam.Add(new MySqlParameter("@iUpdemp", Model.LoginInfo.UserID));
                _dbJX.ExecuteNonQuery(Name, "CU", setParam);
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Toggling chkNoUse reloads the grid, so the query can take the checkbox into account.
        /// </summary>
        private void chkNoUse_CheckedChanged(object sender, EventArgs e)
        {
            mfnTemplateQuery();
        }
        /// <summary>
        /// mfnInitSet gets the row's inspection status before the fields are filled. This sets the
        /// status label that the modify and delete handlers check.
        /// </summary>
        private void mfnTemplateClickData()
        {
            mfnInitSet(grdTemplateBeforeView.GetFocusedRowCellValue("inspectionStatus").ToString());
            lblTemplateCode.Text = grdTemplateBeforeView.GetFocusedRowCellValue("k_templatecode").ToString();
            txtRequestName.Text = grdTemplateBeforeView.GetFocusedRowCellValue("k_templateName").ToString();
            txtRequestContent.Text = grdTemplateBeforeView.GetFocusedRowCellValue("k_templateContent").ToString();
            txtCommentsResponse.Text = grdTemplateBeforeView.GetFocusedRowCellValue("comments").ToString();
            string categoryCode = isnull(grdTemplateBeforeView.GetFocusedRowCellValue("categoryCode"));
            if (!string.IsNullOrEmpty(categoryCode))
            {
                // The first three characters of the detail code are used as the parent category.
                // For example, "004002" selects "004" as the category and "004002" as the detail.
                this.lupCategory.EditValue = categoryCode.Substring(0, 3);
                this.lupCategoryDetail.EditValue = categoryCode;
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            mfnInitSet("NEW");
        }

        private void btnGuide_Click(object sender, EventArgs e)
        {
            MsgListShow(CreatekMsgGetListPopup.GetListType.Guide);
        }

        private void btnFavWord_Click(object sender, EventArgs e)
        {
            MsgListShow(CreatekMsgGetListPopup.GetListType.Fav);
        }

        private void btnAutoSend_Click(object sender, EventArgs e)
        {
            MsgListShow(CreatekMsgGetListPopup.GetListType.AutoSend);

        }

        private void btnAlimTalk_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// All three popup buttons share this method and differ only in the list type passed to the
        /// popup.
        /// </summary>
        private void MsgListShow(CreatekMsgGetListPopup.GetListType type)
        {
            try
            {
                CreatekMsgGetListPopup createkMsgGetListPopup = new CreatekMsgGetListPopup(type);
                if (createkMsgGetListPopup.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The popup hands back its choice through Tag as a two-element string array of
                    // title and content. A null Tag throws on GetType and is reported by the
                    // catch.
                    if (createkMsgGetListPopup.Tag.GetType().Equals(typeof(string[])))
                    {
                        string[] Array = (string[])createkMsgGetListPopup.Tag;
                        if (Array.Length == 2)
                        {
                            txtRequestName.Text = Array[0];
                            string templateContent = Array[1];
                            // The chosen content passes through AlimtalkWord, so its angle-bracket
                            // placeholders are rewritten before they reach the content box.
                            templateContent = AlimtalkWord(templateContent);
                            txtRequestContent.Text = templateContent;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                welroRen.Control.iProMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the known placeholder words with the "Q2" query, strips their angle brackets, and
        /// joins them with commas before splitting them again. For example, rows "&lt;이름&gt;" and
        /// "&lt;내원일&gt;" give "이름,내원일".
        /// </summary>
        private string AlimtalkWord(string Convert)
        {
            string wordName = "";
            DataTable dt = _dbJX.ExecuteData(Name, "Q2", null);
            foreach (DataRow dr in dt.Rows)
            {
                wordName += dr[0].ToString().Replace("<", "").Replace(">", "") + ",";
            }
            // Removes the trailing comma left by the loop, so the split does not produce an empty
            // last word.
            wordName = wordName.Substring(0, wordName.Length - 1);
            string[] words = wordName.Split(',');
            foreach (string word in words)
            {
                // Each word found in angle brackets is replaced everywhere in the text by its
                // #{word} form. For example, "<이름>님" becomes "#{이름}님", while words not in the "Q2"
                // list stay as they are.
                if (Convert.Contains("<" + word + ">")) Convert = Convert.Replace("<" + word + ">", "#{" + word + "}");
            }
            return Convert;
        }
    }
}
