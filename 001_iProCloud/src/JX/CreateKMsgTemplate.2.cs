/*
 * Form logic for drafting message templates, sending them for inspection to a REST API at
 * mOperatingHost, and showing the inspection state of templates stored in the local database. Each
 * request sends the API key and sender key from the text boxes. mfnCategoryQuery loads the
 * category list into the shared mCategory and mCategoryDetail tables. The category lookups, the
 * popup grid and the category names in mfnTemplateQuery all read those tables, so categories
 * should be loaded first. mfnTemplateQuery reads stored template codes through query "Q1", fetches
 * each one from the API and binds the result grid. btnSave_Click checks the input, posts a create
 * request, records the result, reloads the list and focuses the new row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Web;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.DBService;
using welroRen.Control;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace iProCloud.JX
{
    /* dll
     * RestSharp
     * Newtonsoft.Json
     */
    public partial class CreateKMsgTemplate : XtraForm
    {
        #region Initialize
        /// <summary>
        /// Only templates fetched with a "200" body code reach the grid. The grid is rebuilt from
        /// scratch on each call and is bound only at the end, so an abort or exception leaves the
        /// previous binding in place.
        /// </summary>
        private void mfnTemplateQuery()
        {
            try
            {
                string mTemplateCode = "";
                // The unused-template checkbox is passed as a boolean parameter, so the state of
                // chkNoUse decides which stored codes come back.
                List<MySqlParameter> parameters = new List<MySqlParameter>()
                {
                    new MySqlParameter("@iNoUse", chkNoUse.Checked)
                };
                DataTable dt = _dbJX.ExecuteData(Name, "Q1", parameters);
                // With no stored codes the grid is cleared and the form is reset to its "NEW"
                // state. With codes, execution goes on to build the display table.
                if (dt.Rows.Count > 0)
                {

                }
                else
                {
                    grdTemplateBefore.DataSource = null;

                    mfnInitSet("NEW");
                    return;
                }

                // Every column is an untyped string column; this table replaces the grid's data
                // source once every code has been handled.
                DataTable tempdt = new DataTable();
                tempdt.Columns.Add("k_templateName");
                tempdt.Columns.Add("inspectionStatus");
                tempdt.Columns.Add("k_templateContent");
                tempdt.Columns.Add("AddDate");
                tempdt.Columns.Add("modifiedAt");
                tempdt.Columns.Add("k_templatecode");
                tempdt.Columns.Add("comments");
                tempdt.Columns.Add("categoryCode");
                tempdt.Columns.Add("categoryName");
                tempdt.Columns.Add("Valid");

                foreach (DataRow dr in dt.Rows)
                {
                    mTemplateCode = dr["k_templatecode"].ToString();
                    // One synchronous GET per stored code, so the form waits for each request in
                    // turn and N codes mean N round trips.
                    var querystring = string.Format("senderKey={0}&templateCode={1}", txtSenderKey.Text, mTemplateCode);
                    var restClient = new RestClient($"{mOperatingHost}/api/v1/template?{querystring}");
                    var restRequest = new RestRequest();
                    restRequest.Method = Method.Get;
                    restRequest.AddHeader("Accept-Charset", "utf-8");
                    restRequest.AddHeader("sejongApiKey", txtsejongApiKey.Text);
                    var response = restClient.Execute(restRequest);

                    var content = response.StatusCode;
                    // Any HTTP status other than OK skips that code silently; the row is simply
                    // missing from the grid.
                    if (content == System.Net.HttpStatusCode.OK)
                    {
                        var json_data = JObject.Parse(response.Content);

                        // The body carries its own code as a string. "S500" shows the message and
                        // stops the whole query before the grid is rebound; any other non-"200"
                        // code skips only this template.
                        if ((string)json_data["code"] != "200")
                        {
                            if ((string)json_data["code"] == "S500")
                            {
                                iProMessageBox.Show((string)json_data["message"]);
                                return;
                            }
                            continue;
                        }

                        var resultData = (JObject)json_data["data"];
                        // With ChkExistComplete checked, approved templates are recorded through
                        // CompleteTemplateBefore and left out of the grid, so only templates not
                        // yet approved are listed.
                        if (ChkExistComplete.Checked)
                        {
                            if (((string)resultData["inspectionStatus"]).Equals("APR"))
                            {
                                // Line endings are normalised by dropping every "\r" and then
                                // turning each "\n" into "\r\n": "a\r\nb" becomes "a\nb" and then
                                // "a\r\nb", and "a\nb" also ends as "a\r\nb".
                                CompleteTemplateBefore((string)resultData["templateCode"], (string)resultData["templateName"], ((string)resultData["templateContent"]).Replace("\r", "").Replace("\n", "\r\n"));
                                continue;
                            }
                        }

                        DataRow tempdr = tempdt.NewRow();
                        tempdr["k_templatecode"] = (string)resultData["templateCode"];
                        tempdr["k_templateName"] = (string)resultData["templateName"];
                        tempdr["k_templateContent"] = ((string)resultData["templateContent"]).Replace("\r", "").Replace("\n", "\r\n");
                        // The inspection code is turned into a display label; codes with no
                        // mapping are shown as they arrive.
                        tempdr["inspectionStatus"] = GetinspectionStatus((string)resultData["inspectionStatus"]);
                        // AddDate and Valid come from the local database row; the other columns
                        // come from the API response.
                        tempdr["AddDate"] = dr["AddDate"].ToString();
                        tempdr["modifiedAt"] = (string)resultData["modifiedAt"];
                        tempdr["comments"] = "";

                        tempdr["categoryCode"] = (string)resultData["categoryCode"];
                        tempdr["categoryName"] = "";

                        // The category name is found by a linear scan of mCategoryDetail and
                        // written as "GroupName / Name". It stays empty if the code is not found
                        // or categories were never loaded.
                        foreach (DataRow dt2 in mCategoryDetail.Rows) {
                            if (tempdr["categoryCode"].ToString() == dt2["Code"].ToString()) {
                                tempdr["categoryName"] = dt2["GroupName"].ToString() + " / " + dt2["Name"].ToString();
                                break;
                            }
                        }

                        tempdr["Valid"] = dr["Valid"].ToString();

                        // All review comments are joined into one text cell. The separator rule is
                        // added before every entry except the first, because the cell is empty
                        // until the first entry is appended.
                        var tempJArray = (JArray)resultData["comments"];
                        foreach (JObject tempResult in tempJArray)
                        {
                            if (!string.IsNullOrEmpty(tempdr["comments"].ToString()))
                            {
                                tempdr["comments"] += "=======================================================================================================";
                                tempdr["comments"] += Environment.NewLine;
                            }

                            string astatus;
                            // Comment statuses use their own code set, which differs from
                            // GetinspectionStatus; unknown codes are kept raw.
                            switch ((string)tempResult["status"])
                            {
                                case "INQ":
                                    astatus = "문의";
                                    break;
                                case "APR":
                                    astatus = "승인";
                                    break;
                                case "REJ":
                                    astatus = "반려";
                                    break;
                                case "SRJ":
                                    astatus = "세종반려";
                                    break;
                                case "REP":
                                    astatus = "답변";
                                    break;
                                default:
                                    astatus = (string)tempResult["status"];
                                    break;
                            }
                            string aresult = "";
                            aresult += "◆ 등록일 : " + (string)tempResult["createdAt"] + " [" + astatus + "]" + Environment.NewLine;
                            aresult += "◆ 작성자 : " + (string)tempResult["userName"] + "(" + (string)tempResult["id"] + ")";
                            aresult += Environment.NewLine;
                            aresult += "◆ 내용 ";
                            aresult += Environment.NewLine;
                            // After normalising to "\r\n", each line break gets two spaces after
                            // it and the whole text is prefixed with two spaces, so "x\ny" becomes
                            // "  x\r\n  y" and the body stays indented under its heading. isnull
                            // turns a missing content value into an empty string.
                            aresult += "  " + isnull(tempResult["content"]).Replace("\r", "").Replace("\n", "\r\n").Replace("\r\n", "\r\n  ");
                            aresult += Environment.NewLine;
                            tempdr["comments"] += aresult;
                        }

                        // When the checkbox above is unchecked, approved templates are both
                        // recorded through CompleteTemplateBefore and kept in the grid.
                        if (((string)resultData["inspectionStatus"]).Equals("APR"))
                        {
                            CompleteTemplateBefore((string)tempdr["k_templatecode"], (string)tempdr["k_templateName"], (string)tempdr["k_templateContent"]);
                        }

                        tempdt.Rows.Add(tempdr);
                    }
                }

                grdTemplateBefore.DataSource = tempdt;
            }
            catch (Exception ex)
            {
                // Any exception is reported with its full text and swallowed, so callers never see
                // it.
                iProMessageBox.Show(ex.ToString() + "문의전화) 02-555-0100");
                return;
            }
        }

        /// <summary>
        /// Rebuilds mCategory (one row per group) and mCategoryDetail (one row per category) on
        /// every call, before the request is sent. If the request fails, both are left as empty
        /// tables. Returns a text dump of every category, which is also shown in
        /// txtCommentsResponse. An "S500" body or a missing data array returns "".
        /// </summary>
        private string mfnCategoryQuery()
        {
            string aTextEdit = "";
            mCategory = new DataTable();
            mCategory.Columns.Add("groupCode");
            mCategory.Columns.Add("groupName");

            mCategoryDetail = new DataTable();
            mCategoryDetail.Columns.Add("Code");
            mCategoryDetail.Columns.Add("Name");
            mCategoryDetail.Columns.Add("GroupCode");
            mCategoryDetail.Columns.Add("GroupName");
            mCategoryDetail.Columns.Add("Inclusion");
            mCategoryDetail.Columns.Add("Exclusion");

            DataTable tmpCategory = new DataTable();
            tmpCategory.Columns.Add("categoryCode");
            tmpCategory.Columns.Add("categoryGroup");
            tmpCategory.Columns.Add("categoryName");
            tmpCategory.Columns.Add("categoryMemo");

            // Holds the previous category's group so that consecutive categories of one group
            // share a single group row. A group that shows up again after another group gets a
            // second row.
            string aGroupCode = "";
            string amasterCode = "";
            var restClient = new RestClient($"{mOperatingHost}/api/v1/template/category/all");
            var restRequest = new RestRequest();
            restRequest.Method = Method.Get;
            restRequest.AddHeader("Accept-Charset", "utf-8");
            restRequest.AddHeader("sejongApiKey", txtsejongApiKey.Text);
            var response = restClient.Execute(restRequest);

            var content = response.StatusCode;
            if (content == System.Net.HttpStatusCode.OK)
            {
                var json_data = JObject.Parse(response.Content);

                // Non-"200" codes other than "S500" fall through, and the data array is still
                // read.
                if ((string)json_data["code"] != "200")
                {
                    if ((string)json_data["code"] == "S500")
                    {
                        iProMessageBox.Show((string)json_data["message"]);
                        return "";
                    }
                }

                JArray dataList = (JArray)json_data["data"];

                // Without a data array the lookups and popup grid are not rebound, although the
                // shared tables were already replaced with empty ones.
                if (dataList == null)
                    return "";

                foreach (JObject tempResult in dataList)
                {
                    string categoryCode = (string)tempResult["code"];
                    string categoryName = (string)tempResult["name"];

                    // 추후 코드체계가 변경될 수 있음에 유의
                    string groupCode = ((string)tempResult["code"]).Substring(0, 3);
                    // The group code is derived from the first three characters of the category
                    // code, so a code "012003" belongs to group "012".
                    string groupName = (string)tempResult["groupName"];
                    // Double line breaks in the inclusion text are collapsed into a single space
                    // for display in the label; exclusion text is kept unchanged.
                    string Inclusion = ((string)tempResult["inclusion"]).Replace("\n\n", " ");
                    string Exclusion = (string)tempResult["exclusion"];

                    // Group "999" never becomes a selectable group, and its categories are kept
                    // out of the popup table. They are still added to mCategoryDetail, so their
                    // names resolve in the template grid.
                    if (aGroupCode != groupCode && !groupCode.Equals("999"))
                    {
                        if (string.IsNullOrEmpty(amasterCode))
                            amasterCode = groupCode;

                        DataRow tempdr = mCategory.NewRow();
                        mCategory.Rows.Add(tempdr);
                        tempdr["groupCode"] = groupCode;
                        tempdr["groupName"] = groupName;
                        aGroupCode = groupCode;

                        // Adds a blank line before each new group, on top of the blank line added
                        // before every category.
                        aTextEdit += Environment.NewLine;
                    }

                    DataRow tempdr2 = mCategoryDetail.NewRow();
                    mCategoryDetail.Rows.Add(tempdr2);
                    tempdr2["Code"] = categoryCode;
                    tempdr2["Name"] = categoryName;
                    tempdr2["GroupCode"] = groupCode;
                    tempdr2["GroupName"] = groupName;
                    tempdr2["Inclusion"] = Inclusion;
                    tempdr2["Exclusion"] = Exclusion;

                    if (!groupCode.Equals("999"))
                    {
                        tempdr2 = tmpCategory.NewRow();
                        tmpCategory.Rows.Add(tempdr2);
                        tempdr2["categoryCode"] = categoryCode;
                        tempdr2["categoryGroup"] = groupName;
                        tempdr2["categoryName"] = categoryName;
                        tempdr2["categoryMemo"] = Inclusion;
                    }

                    aTextEdit += Environment.NewLine;
                    aTextEdit += "Code : " + categoryCode + Environment.NewLine;
                    aTextEdit += "Name : " + categoryName + Environment.NewLine;
                    aTextEdit += "groupCode : " + groupCode + Environment.NewLine;
                    aTextEdit += "groupName : " + groupName + Environment.NewLine;
                    aTextEdit += "inclusion : " + Inclusion + Environment.NewLine;
                    aTextEdit += "exclusion : " + Exclusion + Environment.NewLine;
                }

                txtCommentsResponse.Text = aTextEdit;

                lupCategory.Properties.DataSource = mCategory;
                // The drop-down row count is set to the number of groups so the whole list shows
                // without scrolling.
                lupCategory.Properties.DropDownRows = mCategory.Rows.Count;

                // This table feeds the popup grid opened from lblInclusion_Click.
                grdGategoryAll.DataSource = tmpCategory;
            }

            return aTextEdit;
        }

        /// <summary>
        /// Turns each "#{word}" placeholder into "&lt;word&gt;" for every word in the list from
        /// GetSmsMsgWordRepalce; with "name" in the list, "Hi #{name}" becomes "Hi &lt;name&gt;".
        /// Null or empty input is returned unchanged. The word list is queried from the database on
        /// each call.
        /// </summary>
        private string SmsChangeWord(string alimcomment)
        {
            string result = alimcomment;

            if (string.IsNullOrEmpty(alimcomment))
                return result;

            string aSmsMsgWord = GetSmsMsgWordRepalce();
            string[] asplitWordTxt = aSmsMsgWord.Split(',');
            foreach (string aSmsWord in asplitWordTxt)
                result = result.Replace("#{" + aSmsWord + "}", "<" + aSmsWord + ">");

            return result;
        }

        /// <summary>
        /// Joins the first column of the "Q2" rows into a comma list with angle brackets removed,
        /// so rows "&lt;name&gt;" and "&lt;date&gt;" give "name,date". With no rows it returns "",
        /// which SmsChangeWord splits into one empty word.
        /// </summary>
        private string GetSmsMsgWordRepalce()
        {
            string result = "";
            DataTable dt = _dbJX.ExecuteData(Name, "Q2", null);
            foreach (DataRow dr in dt.Rows)
                result += dr[0].ToString().Replace("<", "").Replace(">", "") + ",";

            if (result.Length > 0)
                result = result.Substring(0, result.Length - 1);
            return result;
        }

        #region #.공통함수

        /// <summary>
        /// Codes with no mapping are returned unchanged, so new codes still show in the grid.
        /// </summary>
        public string GetinspectionStatus(string astrStatus)
        {
            switch (astrStatus)
            {
                case "APR": return "승인";
                case "REG": return "검수요청";
                case "REQ": return "검수중";
                case "REJ": return "반려";
                case "SRJ": return "세종반려";
                default: return astrStatus;
            }
        }
        #endregion
        #endregion

        #region //Click Event
        /// <summary>
        /// Filters mCategoryDetail down to the selected group, rebinds the detail lookup and
        /// selects that group's first category. Setting EditValue there lets the detail lookup's
        /// change handler refresh the inclusion and exclusion labels.
        /// </summary>
        private void lupCategory_EditValueChanged(object sender, EventArgs e)
        {
            string mgroupCode = isnull(lupCategory.GetColumnValue("groupCode"));
            // A cleared group selection leaves the detail lookup as it was.
            if (string.IsNullOrEmpty(mgroupCode))
                return;

            string mmasterCode = "";

            DataTable mCategoryDetailSub = new DataTable();
            mCategoryDetailSub.Columns.Add("Code");
            mCategoryDetailSub.Columns.Add("Name");
            mCategoryDetailSub.Columns.Add("Inclusion");
            mCategoryDetailSub.Columns.Add("Exclusion");

            foreach (DataRow dr in mCategoryDetail.Rows) {
                if (mgroupCode == dr["GroupCode"].ToString())
                {
                    if (string.IsNullOrEmpty(mmasterCode))
                        mmasterCode = (string)dr["Code"].ToString();

                    DataRow tempdr = mCategoryDetailSub.NewRow();
                    mCategoryDetailSub.Rows.Add(tempdr);
                    tempdr["Code"] = (string)dr["Code"].ToString();
                    tempdr["Name"] = (string)dr["Name"].ToString();
                    tempdr["Inclusion"] = (string)dr["Inclusion"].ToString();
                    tempdr["Exclusion"] = (string)dr["Exclusion"].ToString();
                }
            }

            lupCategoryDetail.Properties.DataSource = mCategoryDetailSub;
            lupCategoryDetail.Properties.DropDownRows = mCategoryDetailSub.Rows.Count;
            lupCategoryDetail.SelectionStart = 0;

            lupCategoryDetail.EditValue = mmasterCode;
        }

        /// <summary>
        /// Both labels are cleared when no category is selected. Any error while reading the
        /// columns is shown in the inclusion label.
        /// </summary>
        private void lupCategoryDetail_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                string aCode = isnull(lupCategoryDetail.GetColumnValue("Code"));

                lblInclusion.Text = string.IsNullOrEmpty(aCode) ? "" : isnull(lupCategoryDetail.GetColumnValue("Inclusion"));
                lblExclusion.Text = string.IsNullOrEmpty(aCode) ? "" : isnull(lupCategoryDetail.GetColumnValue("Exclusion"));
            }
            catch (Exception ex)
            {
                lblInclusion.Text = ex.Message;
                lblExclusion.Text = "";
            }
        }

        /// <summary>
        /// Maps null to "" and calls ToString on anything else; DBNull.Value also yields "".
        /// </summary>
        private string isnull(object obj) {
            return obj == null ? "" : obj.ToString();
        }

        /// <summary>
        /// Resets the form and reloads the categories, then puts the category dump into the request
        /// content box.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                mfnInitSet("NEW");
                txtRequestContent.Text = mfnCategoryQuery();

                string aGroupCode = isnull(lupCategory.GetColumnValue("groupCode"));
                string aGroupName = isnull(lupCategory.GetColumnValue("groupName"));

                string aCode = isnull(lupCategoryDetail.GetColumnValue("Code"));
                string aName = isnull(lupCategoryDetail.GetColumnValue("Name"));
            }
            catch (Exception ex)
            {
                iProMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens only when the label has text and a category is selected. pnlCategoryAll is moved
        /// into a new modal form on each click, and ShowDialog blocks until the popup is closed,
        /// for example by a double click in its grid.
        /// </summary>
        private void lblInclusion_Click(object sender, EventArgs e)
        {
            string aCode = isnull(lupCategoryDetail.GetColumnValue("Code"));
            if (!string.IsNullOrEmpty(lblInclusion.Text) && !string.IsNullOrEmpty(aCode))
            {
                CategoryPopup = new Form();
                CategoryPopup.Shown += new EventHandler(frm_Shown);
                CategoryPopup.Text = Text;
                CategoryPopup.Size = new Size(900, 600);
                CategoryPopup.Controls.Add(pnlCategoryAll);
                CategoryPopup.StartPosition = FormStartPosition.CenterParent;
                pnlCategoryAll.Visible = true;
                pnlCategoryAll.Dock = DockStyle.Fill;

                DialogResult result = CategoryPopup.ShowDialog(); // Show the form
            }
        }

        /// <summary>
        /// Moves focus in the popup grid to the row whose code matches the current category.
        /// </summary>
        private void frm_Shown(object sender, EventArgs e)
        {
            string aCode = isnull(lupCategoryDetail.GetColumnValue("Code"));
            for (int i = 0; i < grdGategoryAllView.RowCount; i++)
            {
                if (aCode.Equals(isnull(grdGategoryAllView.GetRowCellValue(i, "categoryCode"))))
                {
                    grdGategoryAllView.FocusedRowHandle = 0;
                    grdGategoryAllView.FocusedRowHandle = i;
                    break;
                }
            }
        }

        /// <summary>
        /// A double click on the name or memo column applies that row's category. The group is set
        /// first, from the first three characters of the code, because changing the group rebinds
        /// the detail list and selects its first entry. The second assignment then replaces that
        /// entry with the clicked code. The popup closes on any double click.
        /// </summary>
        private void grdGategoryAllView_DoubleClick(object sender, EventArgs e)
        {
            if ((grdGategoryAllView.FocusedColumn.FieldName.Equals("categoryName"))
                || (grdGategoryAllView.FocusedColumn.FieldName.Equals("categoryMemo")))
            {
                if (lupCategoryDetail.Enabled)
                {
                    string categoryCode = isnull(grdGategoryAllView.GetRowCellValue(grdGategoryAllView.FocusedRowHandle, "categoryCode"));
                    if (!string.IsNullOrEmpty(categoryCode))
                    {
                        lupCategory.EditValue = categoryCode.Substring(0, 3); ;
                        lupCategoryDetail.EditValue = categoryCode;
                    }
                }
            }

            if (CategoryPopup != null)
                CategoryPopup.Close();
        }

        private void lblInclusion_MouseMove(object sender, MouseEventArgs e)
        {
            // The hand cursor appears only while the label has text, which is the same condition
            // that lets lblInclusion_Click open the popup.
            if (!string.IsNullOrEmpty(lblInclusion.Text))
            {
                Cursor = Cursors.Hand;
            }
        }

        private void lblInclusion_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Arrow;
        }

        private void txtRequestContent_EditValueChanged(object sender, EventArgs e)
        {
            mfnMemoCnt(txtRequestContent, txtByte);
        }

        /// <summary>
        /// Counts characters against a limit of 1000. Counts of 1000 or less use regular black text
        /// and anything above it is shown bold red; the text always reads "count/1000".
        /// </summary>
        private void mfnMemoCnt(MemoEdit Mm, TextEdit Cnt)
        {
            int cnt = Mm.Text.Length;
            Cnt.Text = cnt.ToString() + "/1000";
            if (cnt <= 1000)
            {
                Cnt.Font = new Font("굴림체", (float)9, FontStyle.Regular);
                Cnt.ForeColor = Color.Black;
            }
            else if (cnt > 1000)
            {
                Cnt.Font = new Font("굴림체", (float)9, FontStyle.Bold, GraphicsUnit.Point, 129);
                Cnt.ForeColor = Color.Red;
            }
        }

        private void mfnMemoEdit(MemoEdit Mm, TextEdit Byte)
        {
            // Counts bytes under Encoding.Default rather than characters, so multi-byte characters
            // add more than one each. The result is checked against 2000.
            int ibyte = Encoding.Default.GetByteCount(Mm.Text);
            if (ibyte <= 2000)
            {
                Byte.Text = ibyte.ToString() + "/2000";
                Byte.Font = new Font("굴림체", (float)9, FontStyle.Regular);
                Byte.ForeColor = Color.Black;
            }
            else if (ibyte > 2000)
            {
                Byte.Text = ibyte.ToString() + "/2000";
                Byte.Font = new Font("굴림체", (float)9, FontStyle.Bold, GraphicsUnit.Point, 129);
                Byte.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Returns "" for null and turns each single quote into a backtick, so "It's" becomes
        /// "It`s".
        /// </summary>
        private string StringReplace(string text)
        {
            if (text == null)
                return "";
            return text.Replace("'", "`");
        }

        #endregion

        #region //Basic Event
        /// <summary>
        /// Each check shows its own message and returns before any request is sent. The order is:
        /// API key, sender key, category, title, content, not already loaded, unique title, allowed
        /// characters, then user confirmation.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtsejongApiKey.Text))
            {
                iProMessageBox.Show("세종API키를 발급받은 후 사용하시기 바랍니다.");
                return;
            }
            if (string.IsNullOrEmpty(txtSenderKey.Text))
            {
                iProMessageBox.Show("발신프로필키를 발급받은 후 사용하시기 바랍니다.");
                return;
            }

            string aCode = isnull(lupCategoryDetail.EditValue);
            if (string.IsNullOrEmpty(isnull(lupCategory.EditValue)) || string.IsNullOrEmpty(aCode))
            {
                iProMessageBox.Show("카테고리는 필수로 선택하셔야 합니다.");
                return;
            }

            // Only spaces are removed before the check, so a title made only of spaces is
            // rejected.
            if (string.IsNullOrEmpty(txtRequestName.Text.Replace(" ", "")))
            {
                iProMessageBox.Show("템플릿 제목은 필수로 입력하셔야 합니다.");
                return;
            }

            if (string.IsNullOrEmpty(txtRequestContent.Text.Replace(" ", "")))
            {
                iProMessageBox.Show("템플릿 내용은 필수로 입력하셔야 합니다.");
                return;
            }

            // A status or code on screen means an existing template is loaded; the form must be
            // reset with the new button before a new request.
            if (!string.IsNullOrEmpty(lblinspectionStatus.Text) || !string.IsNullOrEmpty(lblTemplateCode.Text))
            {
                iProMessageBox.Show("이미 등록되어 있는 템플릿 코드입니다." + Environment.NewLine + "신규버튼을 눌러 화면을 초기화 후에 검수 요청하시기 바랍니다.");
                return;
            }

            string templateName = StringReplace(txtRequestName.Text);
            string templateContent = StringReplace(txtRequestContent.Text);

            //---메시지 확인 템플릿 제목 기존 등록 유무 확인---
            if (!TemplateNameCheck("", templateName))
            {
                iProMessageBox.Show("승인 요청하시려는 템플릿 제목은 등록하신 이력이 있습니다." + Environment.NewLine + "템플릿 제목을 변경 후 검수 요청하시기 바랍니다." + Environment.NewLine + "[템플릿 제목은 알림톡 발신 시 내용에 포함되지 않고 관리를 위한 용도입니다]", "템플릿 제목변경");
                return;
            }

            //---메시지 확인
            string aMessage = AgainWord(templateContent);
            // An unchanged result passes. An empty result means the content cannot be used and
            // aborts the save. Any other result is written back into the content box after a
            // warning.
            if (!aMessage.Equals(templateContent))
            {
                if (string.IsNullOrEmpty(aMessage))
                {
                    iProMessageBox.Show("템플릿 내용에 사용할 수 없는 특수문자가 포함되어 있습니다." + Environment.NewLine + "템플릿 내용을 다시 한번 확인하시기 바랍니다.", "템플릿 내용", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    iProMessageBox.Show("사용할 수 없는 특수문자가 포함되어 템플릿 내용이 일부 수정되었습니다." + Environment.NewLine + "템플릿 내용을 다시 한번 확인하시기 바랍니다.", "템플릿 내용", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtRequestContent.Text = aMessage;
                }
            }

            //---메시지 확인
            if (iProMessageBox.Show("입력한 템플릿의 검수를 Kakao로 요청합니다." + Environment.NewLine + "승인까지 약 5일이 소모됩니다." + Environment.NewLine + "등록을 요청하시겠습니까?", "템플릿등록", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            // Name, content and category code are URL-encoded into the query string; the POST
            // itself carries no body.
            var queryString = string.Format("senderKey={0}&templateName={1}&templateContent={2}&categoryCode={3}", txtSenderKey.Text, HttpUtility.UrlEncode(templateName), HttpUtility.UrlEncode(templateContent), HttpUtility.UrlEncode(aCode));
            var restClient = new RestClient($"{mOperatingHost}/api/v1/template/create?{queryString}");
            var restRequest = new RestRequest();
            restRequest.Method = Method.Post;
            restRequest.AddHeader("Accept-Charset", "utf-8");
            restRequest.AddHeader("sejongApiKey", txtsejongApiKey.Text);

            var response = restClient.Execute(restRequest);
            var content = response.StatusCode;
            if (content == System.Net.HttpStatusCode.OK)
            {
                var json_data = JObject.Parse(response.Content);

                // A non-"200" body shows "code:message" and reloads the list, so a template
                // already registered under that code shows up.
                if ((string)json_data["code"] != "200")
                {
                    iProMessageBox.Show((string)json_data["code"] + ":" + (string)json_data["message"]);

                    // 이미 등록된 코드로 등록시 재조회
                    mfnTemplateQuery();
                    return;
                }

                var resultData = (JObject)json_data["data"];

                string templateCode = (string)resultData["templateCode"];
                string resultTemplateName = (string)resultData["templateName"];
                string resultTemplateContent = (string)resultData["templateContent"];

                // The success message appears only when CreateTemplateBefore returns true, but the
                // list is reloaded either way.
                if (CreateTemplateBefore(templateCode, resultTemplateName, resultTemplateContent))
                {
                    iProMessageBox.Show("템플릿 검수 요청을 완료했습니다. " + Environment.NewLine + "템플릿의 상태가 [승인]이 되면 사용할 수 있습니다.");
                }
                mfnTemplateQuery();

                // After the reload, the row with the new code is focused and its details are
                // loaded through mfnTemplateClickData.
                if (!string.IsNullOrEmpty(templateCode))
                {
                    for (int i = 0; i < grdTemplateBeforeView.RowCount; i++)
                    {
                        if (((string)grdTemplateBeforeView.GetRowCellValue(i, "k_templatecode")).ToString() == templateCode)
                        {
                            grdTemplateBeforeView.FocusedRowHandle = i;
                            mfnTemplateClickData();
                            break;
                        }
                    }
                }
            }
        }
        #endregion

    }
}
