/*
 * Handles the template form's actions: editing and deleting templates through POST calls to the
 * remote template API at mOperatingHost, handing an approved template on through the local
 * database, and toggling a grid row's Valid flag. Each action checks, in a fixed order, the status
 * label, the sejongApiKey and sender key boxes and the loaded template code, then asks for
 * confirmation before doing anything. Remote calls count as successful only when the HTTP status
 * is OK and the JSON "code" is "200"; only then is the matching local row written through _dbJX
 * under a query key. Afterwards the grid is reloaded with mfnTemplateQuery, and the form either
 * refocuses the edited row or is reset with mfnInitSet("NEW"). Grid clicks fill the form from the
 * focused row through mfnTemplateClickData.
 */
#region namespace
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using welroRen.Control;
using RestSharp;
using System.Net;
using Newtonsoft.Json.Linq;
using welroRen.Crypto;
using welroRen;
using System.Net.Sockets;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using System.Web;
#endregion

namespace iProCloud.JX
{
    public partial class CreateKMsgTemplate : DevExpress.XtraEditors.XtraForm
    {
        #region 템플릿 수정
        /// <summary>
        /// The checks stop at the first one that fails and show its message. Nothing is sent unless
        /// every check passes and the user does not answer No.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            // Both comparisons must be true for the refusal, so only SRJ and REJ get past. APR,
            // any other code and an empty label are all refused.
            if (lblinspectionStatus.Text != "SRJ" && lblinspectionStatus.Text != "REJ")
            {
                iProMessageBox.Show("템플릿 상태가 반려 또는 세종반려일 경우에만 수정 가능합니다", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
            else if (string.IsNullOrEmpty(txtsejongApiKey.Text))
            {
                iProMessageBox.Show("세종API키를 발급받은 후 사용하시기 바랍니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
            else if (string.IsNullOrEmpty(txtSenderKey.Text))
            {
                iProMessageBox.Show("발신프로필키를 발급받은 후 사용하시기 바랍니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
            else
            {
                // The detail category value is what gets sent as newCategoryCode. The top category
                // is only checked for being set.
                string Createcategory = isnull(lupCategoryDetail.EditValue);
                if (string.IsNullOrEmpty(isnull(lupCategory.EditValue)) || string.IsNullOrEmpty(Createcategory))
                {
                    iProMessageBox.Show("카테고리는 필수로 선택하셔야 합니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                }
                else if (string.IsNullOrEmpty(txtRequestName.Text.Replace(" ", "")))
                {
                    iProMessageBox.Show("템플릿 제목은 필수로 입력하셔야 합니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                }
                else if (string.IsNullOrEmpty(txtRequestContent.Text.Replace(" ", "")))
                {
                    iProMessageBox.Show("템플릿 내용은 필수로 입력하셔야 합니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                }
                else if (string.IsNullOrEmpty(lblTemplateCode.Text))
                {
                    iProMessageBox.Show("수정하시려는 템플릿 코드가 조회되지 않았습니다 ." + Environment.NewLine + "좌측 조회버튼을 클릭하여 조회 후 반려된 템플릿을 선택하여 수정하시기 바랍니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                }
                else
                {
                    // The StringReplace results are used both for the duplicate-title check and
                    // for the request, so both see the same text. The comment value is prepared
                    // but is not part of the request below.
                    string CreatetemplateName = StringReplace(txtRequestName.Text);
                    string CreatetemplateContent = StringReplace(txtRequestContent.Text);
                    string CreatetemplateComment = StringReplace(txtCommentsRequest.Text);

                    //동일제목 검사

                    if (!TemplateNameCheck(lblTemplateCode.Text, CreatetemplateName))
                    {
                        iProMessageBox.Show("수정하시려는 템플릿 제목은 등록하신 이력이 있습니다." + Environment.NewLine + "템플릿 제목을 변경후 수정 및 검수요청하시기 바랍니다." + Environment.NewLine + "[템플릿 제목은 알림톡 발신시 내용에 포함되지 않고 관리를 위한 용도입니다]", "템플릿 제목변경", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        return;
                    }

                    DialogResult result = iProMessageBox.Show("수정하신 내용으로 템플릿을 검수 요청합니다." + Environment.NewLine + "반려된 내용을 편집(수정)없이 재검수 요청하시면 승인이 되지 않습니다." + Environment.NewLine + Environment.NewLine + "현재의 내용으로 재검수요청 하시겠습니까?" + Environment.NewLine + "[반려(카카오) 상태에서 수정시, 조회 결과에 반영되는 시간이 최대 10분까지 지연될 수 있습니다.]", "템플릿수정", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    // Only an explicit No aborts. Any other dialog result goes on to send the
                    // request.
                    if (result == DialogResult.No) return;

                    // 본사에서 발급받으실 SenderKey 알림톡 템플릿 Key 입력
                    object[] obje = { txtSenderKey.Text, lblTemplateCode.Text, txtSenderKey.Text, lblTemplateCode.Text, HttpUtility.UrlEncode(CreatetemplateName), HttpUtility.UrlEncode(CreatetemplateContent), HttpUtility.UrlEncode(Createcategory) };

                    // The sender key and template code fill both the current and the new pair, so
                    // the template keeps its code and only the name, content and category are
                    // replaced. Only those three values were URL-encoded above; the keys go in
                    // raw. Example: key K and code T give
                    // senderKey=K&templateCode=T&newSenderKey=K&newTemplateCode=T&newTemplateName=...
                    String strParams = String.Format("senderKey={0}&templateCode={1}&newSenderKey={2}&newTemplateCode={3}&newTemplateName={4}&newTemplateContent={5}&newCategoryCode={6}", obje);
                    // The whole payload rides in the query string of a POST with no body. The API
                    // key travels in a header named sejongApiKey.
                    var client = new RestClient(mOperatingHost + "/api/v1/template/update?" + strParams);
                    var request = new RestRequest();
                    request.Method = Method.Post;
                    request.AddHeader("Accept-Charset", "utf-8");
                    request.AddHeader("sejongApiKey", txtsejongApiKey.Text);
                    // Execute is synchronous, so the form waits on this thread until the response
                    // or a failure returns.
                    var response = client.Execute(request);

                    var statusCode = response.StatusCode;
                    // A status other than OK falls through to the final return without a message,
                    // without a local write and without a reload.
                    if (statusCode == HttpStatusCode.OK)
                    {
                        JObject parse = JObject.Parse(response.Content);
                        // A 200 HTTP reply can still carry an error code in its JSON. That case
                        // shows code:message and reloads the grid so it matches the server.
                        if (parse["code"].ToString() != "200")
                        {
                            iProMessageBox.Show(parse["code"].ToString() + ":" + parse["message"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                            mfnTemplateQuery();
                            return;
                        }
                        else
                        {
                            // The local row is written with the code, name and content echoed back
                            // by the server in "data", not with the form's text.
                            JObject pdata = (JObject)parse["data"];
                            string createtemplateCode = pdata["templateCode"].ToString();
                            string createtemplateName = pdata["templateName"].ToString();
                            string createtemplateContent = pdata["templateContent"].ToString();

                            // The success message depends only on the local write. The grid is
                            // reloaded whether or not that write succeeded.
                            if (UpdateTemplateBefore(createtemplateCode, createtemplateName, createtemplateContent))
                            {
                                iProMessageBox.Show("템플릿 수정 및 검수 요청하였습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                            }

                            mfnTemplateQuery();
                            // After the reload, rows are scanned by k_templatecode to refocus the
                            // edited template and refill the form. If no row matches, focus stays
                            // where the reload left it.
                            if (!string.IsNullOrEmpty(createtemplateCode))
                            {
                                for (int j = 0; j < grdTemplateBeforeView.RowCount; j++)
                                {
                                    if (grdTemplateBeforeView.GetRowCellValue(j, "k_templatecode").ToString() == createtemplateCode)
                                    {
                                        grdTemplateBeforeView.FocusedRowHandle = j;
                                        mfnTemplateClickData();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    return;
                }
            }
        }
        #endregion

        #region 템플릿 삭제
        /// <summary>
        /// Uses the same status, key and code checks as modify. There is no category, title or
        /// content check, because only the sender key and code are sent.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {

            if (lblinspectionStatus.Text != "SRJ" && lblinspectionStatus.Text != "REJ")
            {
                iProMessageBox.Show("템플릿 상태가 반려 또는 세종반려일 경우에만 삭제 가능합니다", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
            else if (string.IsNullOrEmpty(txtsejongApiKey.Text))
            {
                iProMessageBox.Show("세종API키를 발급받은 후 사용하시기 바랍니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
            else if (string.IsNullOrEmpty(txtSenderKey.Text))
            {
                iProMessageBox.Show("발신프로필키를 발급받은 후 사용하시기 바랍니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
            else if (string.IsNullOrEmpty(lblTemplateCode.Text))
            {
                iProMessageBox.Show("삭제하시려는 템플릿 코드가 조회되지 않았습니다 ." + Environment.NewLine + "좌측 조회버튼을 클릭하여 조회후 반려된 템플릿을 선택하여 삭제하시기 바랍니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
            else
            {

                DialogResult result = iProMessageBox.Show("템플릿을 삭제하시겠습니까?", "템플릿삭제", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.No) return;

                // Both values are placed in the query string without URL-encoding.
                string strParams = String.Format("senderKey={0}&templateCode={1}", txtSenderKey.Text, lblTemplateCode.Text);

                var client = new RestClient(mOperatingHost + "/api/v1/template/delete?" + strParams);
                var request = new RestRequest();
                request.Method = Method.Post;
                request.AddHeader("Accept-Charset", "utf-8");
                request.AddHeader("sejongApiKey", txtsejongApiKey.Text);
                var response = client.Execute(request);
                var statusCode = response.StatusCode;
                if (statusCode == HttpStatusCode.OK)
                {

                    JObject parse = JObject.Parse(response.Content);

                    if (parse["code"].ToString() != "200")
                    {
                        // Unlike modify, a JSON error here shows only the message text, without
                        // the code.
                        iProMessageBox.Show(parse["message"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        mfnTemplateQuery();
                        return;
                    }
                    else
                    {
                        // The code is read from the label before mfnTemplateQuery and
                        // mfnInitSet("NEW") run, since the reset comes afterwards.
                        string createtemplateCode = lblTemplateCode.Text;
                        if (DeleteTemplateBefore(createtemplateCode))
                        {
                            iProMessageBox.Show("삭제되었습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        }
                        // Once the server accepts the delete, the grid is reloaded and the form
                        // reset even if the local delete failed.
                        mfnTemplateQuery();
                        mfnInitSet("NEW");
                    }
                }
            }
        }
        #endregion

        #region 의견조회
        private void btnComment_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Works only for APR templates and makes no remote call. It passes the label code and the
        /// raw text box contents, not run through StringReplace, to CompleteTemplateBefore.
        /// </summary>
        private void btnComplete_Click(object sender, EventArgs e)
        {
            if (lblinspectionStatus.Text != "APR")
            {
                iProMessageBox.Show("템플릿 상태가 승인일 경우만 알림톡 문구로 사용할수 있습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
            else if (string.IsNullOrEmpty(txtsejongApiKey.Text))
            {
                iProMessageBox.Show("세종API키를 발급받은 후 사용하시기 바랍니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
            else if (string.IsNullOrEmpty(txtSenderKey.Text))
            {
                iProMessageBox.Show("발신프로필키를 발급받은 후 사용하시기 바랍니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
            else if (string.IsNullOrEmpty(lblTemplateCode.Text))
            {
                iProMessageBox.Show("알림톡 문구로 사용하시려는 템플릿 코드가 조회되지 않았습니다 ." + Environment.NewLine + "좌측 조회버튼을 클릭하여 조회후 승인된 템플릿을 선택하여 [알림톡 문구설정으로 보내기] 하시기 바랍니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
            else
            {

                DialogResult result = iProMessageBox.Show("해당 템플릿은 좌측 템플릿 리스트에는 더이상 보이지않습니다." + Environment.NewLine + "[알림톡 문구설정] 에서 승인된 템플릿을 조회하시어 알림톡 문구에 대한 설정을 진행하시면 됩니다." + Environment.NewLine + Environment.NewLine + "[알림톡 문구설정으로 보내기] 진행하시겠습니까?", "[알림톡 문구설정으로 보내기]", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.No) return;

                string createtemplateCode = lblTemplateCode.Text;
                string createtemplateName = txtRequestName.Text;
                string createtemplateContent = txtRequestContent.Text;
                // The bool result is ignored, so the reload and reset happen even when the local
                // update failed.
                CompleteTemplateBefore(createtemplateCode, createtemplateName, createtemplateContent);
                mfnTemplateQuery();
                mfnInitSet("NEW");

            }
        }

        #region TemplateNameCheck
        /// <summary>
        /// A return of true means the name is free for this code. Query Q3 runs with the code and
        /// name, and any returned row gives false. Example: if Q3 returns one row, modify stops
        /// with the title-change message.
        /// </summary>
        private bool TemplateNameCheck(string CreatetemplateCode, string CreatetemplateName)
        {
            try
            {
                List<MySqlParameter> dbParamList = new List<MySqlParameter>()
                {
                   new MySqlParameter("@iCode",CreatetemplateCode)
                  ,new MySqlParameter("@iName",CreatetemplateName)
                };

                DataTable drArry = _dbJX.ExecuteData(this.Name, "Q3", dbParamList);
                if (drArry.Rows.Count > 0)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // On failure the exception text is shown and false is returned, so callers treat a
                // query error like a duplicate.
                iProMessageBox.Show(ex + "문의전화) 02-555-0199", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return false;
            }

            return true;
        }
        #endregion

        #region 치환변수비교
        /// <summary>
        /// Returns the first cell of the first row from query Q4, passed through isnull. An empty
        /// result makes Rows[0] throw IndexOutOfRangeException, which is caught, shown and turned
        /// into "".
        /// </summary>
        private string AgainWord(string CreatetemplateContent)
        {
            try
            {
                List<MySqlParameter> dbParamList = new List<MySqlParameter>()
                {
                   new MySqlParameter("@iWord",CreatetemplateContent)
                };

                return isnull(_dbJX.ExecuteData(this.Name, "Q4", dbParamList).Rows[0][0]);
            }
            catch (Exception ex)
            {
                iProMessageBox.Show(ex + "문의전화) 02-555-0199", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return "";
            }


        }
        #endregion

        #region 템플릿생성
        /// <summary>
        /// Create
        /// </summary>
        private bool CreateTemplateBefore(string CreatetemplateCode, string CreatetemplateName, string CreatetemplateContent)
        {
            // Writes the local row under query key S with the code, name, content and the
            // logged-in user id. Returns true on success, or shows the exception and returns
            // false.
            try
            {
                List<MySqlParameter> dbParamList = new List<MySqlParameter>()
                {
                   new MySqlParameter("@iCode",CreatetemplateCode)
                  ,new MySqlParameter("@iName",CreatetemplateName)
                  ,new MySqlParameter("@iContent",CreatetemplateContent)
                  ,new MySqlParameter("@iUserID",VariableMgr.UserLogin.gUserId)
                };

                _dbJX.ExecuteNonQuery(this.Name, "S", dbParamList);

            }
            catch (Exception ex)
            {
                iProMessageBox.Show(ex + "문의전화) 02-555-0199", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return false;
            }
            return true;
        }
        #endregion

        #region 템플릿수정
        /// <summary>
        /// Same parameters as CreateTemplateBefore, but under key U. Modify calls it with the
        /// values the server echoed back.
        /// </summary>
        private bool UpdateTemplateBefore(string CreatetemplateCode, string CreatetemplateName, string CreatetemplateContent)
        {

            try
            {
                List<MySqlParameter> dbParamList = new List<MySqlParameter>()
                {
                   new MySqlParameter("@iCode",CreatetemplateCode)
                  ,new MySqlParameter("@iName",CreatetemplateName)
                  ,new MySqlParameter("@iContent",CreatetemplateContent)
                  ,new MySqlParameter("@iUserID",VariableMgr.UserLogin.gUserId)
                };

                _dbJX.ExecuteNonQuery(this.Name, "U", dbParamList);

            }
            catch (Exception ex)
            {
                iProMessageBox.Show(ex + "문의전화) 02-555-0199", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return false;
            }
            return true;

        }
        #endregion

        #region 템플릿삭제
        /// <summary>
        /// Deletes under key D, sending only the code and the logged-in user id. Returns false
        /// after showing any exception.
        /// </summary>
        private bool DeleteTemplateBefore(string CreatetemplateCode)
        {

            try
            {
                List<MySqlParameter> dbParamList = new List<MySqlParameter>()
                {
                   new MySqlParameter("@iCode",CreatetemplateCode)
                  ,new MySqlParameter("@iUserID",VariableMgr.UserLogin.gUserId)
                };

                _dbJX.ExecuteNonQuery(this.Name, "D", dbParamList);

            }
            catch (Exception ex)
            {
                iProMessageBox.Show(ex + "문의전화) 02-555-0199", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return false;

            }
            return true;

        }
        #endregion

        #region 알림원장으로보내기
        /// <summary>
        /// Reads a DataSet from query Q. If the first row of table 0 has a CompleteYN other than
        /// "Y", it takes Seq from table 1 and DisSeq from table 2 and runs MU. A template already
        /// marked "Y" is skipped and still returns true.
        /// </summary>
        private bool CompleteTemplateBefore(string CreatetemplateCode, string CreatetemplateName, string CreatetemplateContent)
        {

            try
            {
                List<MySqlParameter> dbParamList = new List<MySqlParameter>()
                {
                   new MySqlParameter("@iCode",CreatetemplateCode)
                };
                DataSet ds = _dbJX.ExecuteDataSet(this.Name, "Q", dbParamList);
                // All three tables must have at least one row. Otherwise the indexing throws, and
                // the catch shows the error and returns false.
                if (ds.Tables[0].Rows[0]["CompleteYN"].ToString() != "Y")
                {
                    string Seq = ds.Tables[1].Rows[0]["Seq"].ToString();
                    string DisSeq = ds.Tables[2].Rows[0]["DisSeq"].ToString();
                    // @iContent keeps the content as given, while @iText carries the same content
                    // after SmsChangeWord. Clinic phone and user id come from VariableMgr.
                    List<MySqlParameter> dbmParamList = new List<MySqlParameter>()
                    {
                        new MySqlParameter("@iSeq",Seq)
                        , new MySqlParameter("@iDisSeq",DisSeq)
                        , new MySqlParameter("@iCode",CreatetemplateCode)
                        , new MySqlParameter("@iName",CreatetemplateName)
                        , new MySqlParameter("@iContent",CreatetemplateContent)
                        , new MySqlParameter("@iUserID",VariableMgr.UserLogin.gUserId)
                        , new MySqlParameter("@iTelNo",VariableMgr.ClinicInfo.gTelNo)
                        , new MySqlParameter("@iText",SmsChangeWord(CreatetemplateContent))
                    };

                    _dbJX.ExecuteNonQuery(this.Name, "MU", dbmParamList);
                }

            }
            catch (Exception ex)
            {
                iProMessageBox.Show(ex + "문의전화) 02-555-0199", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return false;
            }
            return true;

        }
        #endregion

        #region 폼Load
        /// <summary>
        /// mfnInitControls runs first. The category and template loads and the reset happen only
        /// when btnOpen is enabled afterwards.
        /// </summary>
        private void CreateKMsgTemplate_Shown(object sender, EventArgs e)
        {
            mfnInitControls();
            if (this.btnOpen.Enabled)
            {
                mfnCategoryQuery();
                mfnTemplateQuery();
                mfnInitSet("NEW");
            }

            // This prefill runs whether or not btnOpen is enabled. It comes after
            // mfnInitSet("NEW"), so these values are the last ones set.
            if (callVisitAutoSend)
            {
                lupCategory.EditValue = "004"; //카테고리 초기화
                // The detail code "004002" starts with the category "004", the same
                // three-character split that mfnTemplateClickData uses.
                lupCategoryDetail.EditValue = "004002"; //카테고리 세부항목 초기화
                txtRequestName.Text = "접수 후"; //템플릿 제목 초기화
                // The doubled braces in the interpolated string produce single braces, so the text
                // holds literal #{...} placeholders.
                txtRequestContent.Text = $"[#{{치과명}} 접수 안내]\r\n#{{이름}}님 #{{내원일}}#{{요일}} 접수가 완료되었습니다."; //템플릿 내용 초기화
            }
        }
        #endregion

        #region 상태변경
        private void grdTemplateBefore_Click(object sender, EventArgs e)
        {
            // The hit test uses the current mouse position. Clicks on a header or an empty area
            // give a negative row handle and are ignored.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = grdTemplateBeforeView.CalcHitInfo(grdTemplateBefore.PointToClient(Control.MousePosition));
            if (hi.RowHandle < 0) return;
            if (!(grdTemplateBeforeView.RowCount > 0)) return;
            // Any cell click loads the row into the form. Only a click in the Valid column goes on
            // to toggle it.
            mfnTemplateClickData(); //폼 데이타표시

            string InspecionStatus = grdTemplateBeforeView.GetFocusedRowCellValue("inspectionStatus").ToString();

            if (this.grdTemplateBeforeView.FocusedColumn.FieldName.Equals("Valid"))
            {
                /////////치과에서 변경하질못하게함
                string templatecode = isnull(grdTemplateBeforeView.GetRowCellValue(grdTemplateBeforeView.FocusedRowHandle, "k_templatecode"));
                string sum = "";
                List<MySqlParameter> dbParamList = new List<MySqlParameter>()
                {
                    new MySqlParameter("@iCode",templatecode)
                };

                // If Q5 returns no rows, the method returns without toggling. If the first cell is
                // non-empty, the count is shown and the toggle is refused. Only a null or empty
                // first cell lets it proceed. Example: a value of 3 shows "(3)건" and nothing
                // changes.
                DataTable drArry = _dbJX.ExecuteData(this.Name, "Q5", dbParamList);
                if (drArry.Rows.Count > 0)
                {
                    sum = isnull(drArry.Rows[0][0]);
                    if (!String.IsNullOrEmpty(sum))
                    {
                        sum = "(" + sum + ")건";
                        string strResult = string.Format(@"알림톡 문구로 등록되어 사용 중인 템플릿은
미사용 체크를 하실 수 없습니다.

현재 사용 중인 자동전송 설정은 {0} 입니다.", sum);
                        iProMessageBox.Show(strResult, "알림톡 템플릿 등록", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        return;
                    }
                }
                else
                {
                    return;
                }

                ////////////end치과에서 변경하질못하게함

                string NewValueVal = isnull(grdTemplateBeforeView.GetRowCellValue(grdTemplateBeforeView.FocusedRowHandle, this.grdTemplateBeforeView.FocusedColumn.FieldName)).Equals("Y") ? "N" : "Y";

                // The grid cell changes before the database write. If NewMethod fails, the reload
                // that follows replaces the grid with whatever the database holds.
                grdTemplateBeforeView.SetRowCellValue(grdTemplateBeforeView.FocusedRowHandle, this.grdTemplateBeforeView.FocusedColumn.FieldName, NewValueVal);

                NewMethod(templatecode, NewValueVal);
                // The row index is saved before the reload. It is restored only when chkNoUse is
                // checked and the row count is not less than that index.
                int CurrentRowIndex = grdTemplateBeforeView.FocusedRowHandle;
                mfnTemplateQuery();
                if (chkNoUse.Checked)
                    if (!(grdTemplateBeforeView.RowCount < CurrentRowIndex))
                        grdTemplateBeforeView.FocusedRowHandle = CurrentRowIndex;
            }
        }

        /// <summary>
        /// Writes the Valid value under query key CU. Errors are shown as ex.Message only, and the
        /// caller is not told about them.
        /// </summary>
        private void NewMethod(string TemplateCode, string Value)
        {
            try
            {
                List<MySqlParameter> dbParamList = new List<MySqlParameter>()
                {
                   new MySqlParameter("@iCode",TemplateCode)
                  ,new MySqlParameter("@iValid",Value)
                };

                _dbJX.ExecuteNonQuery(this.Name, "CU", dbParamList);

            }
            catch (Exception ex)
            {
                iProMessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }
        }
        #endregion

        #region 체크박스클릭
        private void chkNoUse_CheckedChanged(object sender, EventArgs e)
        {
            // Every change of the box, checked or unchecked, reloads the template list.
            mfnTemplateQuery();
        }
        #endregion

        #region 폼에뿌려주기
        private void mfnTemplateClickData()
        {
            // mfnInitSet runs with the row's status before any field is filled. This keeps the
            // status-driven setup from overwriting the values set below.
            mfnInitSet(grdTemplateBeforeView.GetFocusedRowCellValue("inspectionStatus").ToString());

            lblTemplateCode.Text = grdTemplateBeforeView.GetFocusedRowCellValue("k_templatecode").ToString();
            txtRequestName.Text = grdTemplateBeforeView.GetFocusedRowCellValue("k_templateName").ToString();
            txtRequestContent.Text = grdTemplateBeforeView.GetFocusedRowCellValue("k_templateContent").ToString();
            txtCommentsResponse.Text = grdTemplateBeforeView.GetFocusedRowCellValue("comments").ToString();
            // Only categoryCode goes through isnull and an empty check. The four fields above call
            // ToString on the cell value directly.
            string CreatetemplateCategory = isnull(grdTemplateBeforeView.GetFocusedRowCellValue("categoryCode"));
            if (!string.IsNullOrEmpty(CreatetemplateCategory))
            {
                // The first three characters form the top category, so "004002" gives "004". A
                // code shorter than three characters makes Substring throw.
                lupCategory.EditValue = CreatetemplateCategory.Substring(0, 3);
                lupCategoryDetail.EditValue = CreatetemplateCategory; //카테고리 세부항목
            }

        }
        #endregion
        #region 버튼
        private void btnNew_Click(object sender, EventArgs e)
        {
            mfnInitSet("NEW");
        }

        private void btnGuide_Click(object sender, EventArgs e)
        {
            // The guide, Fav and auto-send buttons differ only in the CreatekMsgPopup.GetListType
            // value they pass to MsgListShow.
            MsgListShow(CreatekMsgPopup.GetListType.Guide);
        }

        private void btnFavWord_Click(object sender, EventArgs e)
        {
            MsgListShow(CreatekMsgPopup.GetListType.Fav);
        }

        private void btnAutoSend_Click(object sender, EventArgs e)
        {
            MsgListShow(CreatekMsgPopup.GetListType.AutoSend);
        }

        private void btnAlimTalk_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
