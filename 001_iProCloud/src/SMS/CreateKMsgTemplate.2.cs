/*
 * Keeps messaging templates and their categories in step between a local database and a remote
 * REST API, and shows them on this form. mfnTemplateQuery reads the stored template codes from the
 * database, fetches each template's live record from the API, and binds a merged table to
 * grdTemplateBefore. mfnCategoryQuery rebuilds the shared tables mCategory and mCategoryDetail,
 * which feed the two category lookups, the category popup grid and the category names in the
 * template grid. Those names resolve only after mCategoryDetail has been filled. btnSave_Click
 * validates the form, posts a new template, then re-runs the template query and focuses the
 * created row.
 */
using iProCloud.DBService;
using welroRen.Control;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Web;
using System.Windows.Forms;

namespace iProCloud.SMS
{
    public partial class CreateKMsgTemplate : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the template grid by combining each database row (code, AddDate, Valid) with the
        /// API's record for that code (name, content, status, category, comments). One blocking GET
        /// is made per stored template, so the time taken grows with the number of rows.
        /// </summary>
        private void mfnTemplateQuery()
        {
            try
            {
                // Holds the code of the template being fetched, so that a failed HTTP call can
                // name it in the message.
                string strErrCode = "";
                // The state of chkNoUse is passed to query Q1, so that checkbox decides which
                // stored templates are loaded.
                List<MySqlParameter> param = new List<MySqlParameter>()
                {
                    new MySqlParameter("@iNoUse", chkNoUse.Checked)
                };
                DataTable dtTemplate = _dbJX.ExecuteData(this.Name, "Q1", param);
                // When no templates are stored, the grid is cleared and the form is reset to
                // new-entry mode before any API call is made.
                if (dtTemplate.Rows.Count <= 0)
                {
                    grdTemplateBefore.DataSource = null;
                    mfnInitSet("NEW");
                    return;
                }
                // Every column is a string because each value is copied in through ToString,
                // including the booleans and dates from the JSON.
                DataTable dt = new DataTable();
                dt.Columns.Add("k_templateName", typeof(string));
                dt.Columns.Add("inspectionStatus", typeof(string));
                dt.Columns.Add("k_templateContent", typeof(string));
                dt.Columns.Add("AddDate", typeof(string));
                dt.Columns.Add("modifiedAt", typeof(string));
                dt.Columns.Add("k_templatecode", typeof(string));
                dt.Columns.Add("comments", typeof(string));
                dt.Columns.Add("categoryCode", typeof(string));
                dt.Columns.Add("categoryName", typeof(string));

                dt.Columns.Add("Valid", typeof(string));
                dt.Columns.Add("dormant", typeof(string));
                dt.Columns.Add("status", typeof(string));
                dt.Columns.Add("block", typeof(string));

                foreach (DataRow dr in dtTemplate.Rows)
                {
                    strErrCode = dr["k_templatecode"].ToString();
                    string strParam = String.Format("senderKey={0}&templateCode={1}",
                    mSMSSetting.SenderKey, strErrCode);
                    // The sender key and template code travel in the query string, and the API key
                    // travels in a header.
                    RestSharp.RestClient client = new RestSharp.RestClient(this.mOperatingHost + "/api/v1/template?" + strParam);
                    RestSharp.RestRequest request = new RestSharp.RestRequest { Method = RestSharp.Method.Get };
                    request.AddHeader("Accept-Charset", "utf-8");
                    request.AddHeader("sejongApiKey", mSMSSetting.SejongApiKey);
                    RestSharp.RestResponse response = client.Execute(request);
                    var httpStatus = response.StatusCode;
                    if (httpStatus == System.Net.HttpStatusCode.OK)
                    {
                        var responseContent = response.Content;

                        var jsonResult = JObject.Parse(responseContent);

                        // An HTTP 200 can still carry an API-level error code. S500 stops the
                        // whole query with the server's message and leaves the grid bound to its
                        // previous source, because dt is never assigned. Any other non-200 code
                        // skips just this template without a message.
                        if (jsonResult["code"].ToString() != "200")
                        {
                            if (jsonResult["code"].ToString() == "S500")
                            {
                                iProMessageBox.Show(jsonResult["message"].ToString(), "");
                                return;
                            }
                            continue;
                        }

                        var templateResult = (JObject)jsonResult["data"];

                        // With ChkExistComplete checked, approved (APR) templates are handed to
                        // CompleteTemplateBefore and left out of the grid entirely.
                        if (ChkExistComplete.Checked && templateResult["inspectionStatus"].ToString().Equals("APR"))
                        {
                            // Stripping every CR and then turning each LF into CRLF makes line
                            // breaks uniform; for example "a\r\nb\nc" becomes "a\r\nb\r\nc" either
                            // way.
                            CompleteTemplateBefore(templateResult["templateCode"].ToString(),
                                                    templateResult["templateName"].ToString(),
                                                    templateResult["templateContent"].ToString().Replace("\r", "").Replace("\n", "\r\n"));
                            continue;
                        }
                        DataRow drNew = dt.NewRow();
                        drNew["k_templatecode"] = templateResult["templateCode"].ToString();
                        drNew["k_templateName"] = templateResult["templateName"].ToString();
                        drNew["k_templateContent"] = templateResult["templateContent"].ToString().Replace("\r", "").Replace("\n", "\r\n");

                        // The raw status code is turned into its display label; unknown codes pass
                        // through unchanged.
                        drNew["inspectionStatus"] = GetinspectionStatus(templateResult["inspectionStatus"].ToString());
                        // AddDate and Valid come from the local database row, while every other
                        // column comes from the API response.
                        drNew["AddDate"] = dr["AddDate"].ToString();
                        drNew["modifiedAt"] = templateResult["modifiedAt"].ToString();
                        drNew["comments"] = "";

                        drNew["categoryCode"] = templateResult["categoryCode"].ToString();
                        drNew["categoryName"] = "";
                        // The template name stays as the category name unless the category code is
                        // found in mCategoryDetail below.
                        drNew["categoryName"] = templateResult["templateName"].ToString();
                        drNew["dormant"] = templateResult["dormant"].ToString();
                        drNew["status"] = templateResult["status"].ToString();
                        drNew["block"] = templateResult["block"].ToString();

                        // A linear search takes the first matching category code and shows it as
                        // "group / name".
                        foreach (DataRow drCategoryDetail in mCategoryDetail.Rows)
                        {
                            if (drNew["categoryCode"].ToString() == drCategoryDetail["Code"].ToString())
                            {
                                drNew["categoryName"] = drCategoryDetail["GroupName"].ToString() + " / " +
                                                        drCategoryDetail["Name"].ToString();
                                break;
                            }
                        }

                        // The comments column starts empty, and each API comment is appended below
                        // as a formatted block.
                        drNew["Valid"] = dr["Valid"].ToString();

                        var jsonResultCommentsArray = (JArray)templateResult["comments"];
                        foreach (JObject templateCommentsResult in jsonResultCommentsArray)
                        {
                            // The separator line goes between blocks only, so the first comment is
                            // not preceded by one.
                            if (!String.IsNullOrEmpty(drNew["comments"].ToString()))
                            {
                                drNew["comments"] += ("=======================================================================================================");
                                drNew["comments"] += System.Environment.NewLine;
                            }

                            string strStatus;
                            // Comment status codes are mapped to labels; an unrecognised code is
                            // shown as sent.
                            switch (templateCommentsResult["status"].ToString())
                            {

                                case "INQ":
                                    strStatus = "문의";
                                    break;
                                case "APR":
                                    strStatus = "승인";
                                    break;
                                case "REJ":
                                    strStatus = "반려";
                                    break;
                                case "SRJ":
                                    strStatus = "세종반려";
                                    break;
                                case "REP":
                                    strStatus = "답변";
                                    break;
                                default:
                                    strStatus = templateCommentsResult["status"].ToString();
                                    break;
                            }
                            string strComments = "";
                            // Newtonsoft renders a JSON true as "True", which is what the dormant
                            // test compares against to add the dormant suffix.
                            strComments += ("◆ " + "등록일 : " + templateCommentsResult["createdAt"].ToString() + " [" + strStatus + (drNew["dormant"].ToString().Equals("True") ? "/휴면" : "") + "]" + System.Environment.NewLine);
                            strComments += ("◆ " + "작성자 : " + templateCommentsResult["userName"].ToString() + "(" + templateCommentsResult["id"].ToString() + ")");
                            strComments += System.Environment.NewLine;
                            strComments += ("◆ " + "내용 ");
                            strComments += System.Environment.NewLine;
                            // isnull turns a missing content field into empty text. Normalising
                            // line breaks and then appending two spaces after each CRLF indents
                            // every line by the same amount; for example "x\ny" becomes "  x\r\n
                            // y".
                            strComments += ("  " + isnull(templateCommentsResult["content"]).Replace("\r", "").Replace("\n", "\r\n").Replace("\r\n", "\r\n  "));
                            strComments += System.Environment.NewLine;

                            drNew["comments"] += (strComments);
                        }

                        // This point is reached for approved templates only when ChkExistComplete
                        // is unchecked. They are passed to CompleteTemplateBefore and still shown
                        // in the grid.
                        if (templateResult["inspectionStatus"].ToString().Equals("APR"))
                        {
                            CompleteTemplateBefore(drNew["k_templatecode"].ToString(),
                                                    drNew["k_templateName"].ToString(),
                                                    drNew["k_templateContent"].ToString());
                        }

                        dt.Rows.Add(drNew);
                    }
                    else
                    {
                        // A non-OK HTTP status reports the template code and moves on to the next
                        // row.
                        iProMessageBox.Show(strErrCode + " 은 조회되지 않습니다.", "");
                    }
                }

                grdTemplateBefore.DataSource = dt;

            }
            catch (Exception ex)
            {
                // Any exception in the loop, such as a missing JSON field or an unparsable body,
                // ends the query here with the exception message.
                iProMessageBox.Show(ex.Message + "\r\n" + "문의전화) 02-555-0100", "");
            }
        }

        /// <summary>
        /// Downloads the full category list and splits it into group rows (mCategory), per-category
        /// rows (mCategoryDetail) and a flat list for the popup grid. The return value is a
        /// readable text dump of every category, which is also shown in txtCommentsResponse.
        /// </summary>
        private string mfnCategoryQuery()
        {
            string strError = "";

            // Both shared tables are replaced on every call, before the request is made. An early
            // return therefore leaves them empty, and the lookups keep their old data sources.
            mCategory = new DataTable();
            mCategory.Columns.Add("groupCode", typeof(string));
            mCategory.Columns.Add("groupName", typeof(string));

            mCategoryDetail = new DataTable();
            mCategoryDetail.Columns.Add("Code", typeof(string));
            mCategoryDetail.Columns.Add("Name", typeof(string));
            mCategoryDetail.Columns.Add("GroupCode", typeof(string));
            mCategoryDetail.Columns.Add("GroupName", typeof(string));
            mCategoryDetail.Columns.Add("Inclusion", typeof(string));
            mCategoryDetail.Columns.Add("Exclusion", typeof(string));

            DataTable mCategoryAll = new DataTable();
            mCategoryAll.Columns.Add("categoryCode", typeof(string));
            mCategoryAll.Columns.Add("categoryGroup", typeof(string));
            mCategoryAll.Columns.Add("categoryName", typeof(string));
            mCategoryAll.Columns.Add("categoryMemo", typeof(string));

            string categoryCodetmp = "";
            string categoryCodeFirst = "";
            RestSharp.RestClient client = new RestSharp.RestClient(mOperatingHost + "/api/v1/template/category/all");
            RestSharp.RestRequest request = new RestSharp.RestRequest { Method = RestSharp.Method.Get };
            request.AddHeader("Accept-Charset", "utf-8");
            request.AddHeader("sejongApiKey", mSMSSetting.SejongApiKey);
            RestSharp.RestResponse response = client.Execute(request);
            var httpStatus = response.StatusCode;
            if (httpStatus == System.Net.HttpStatusCode.OK)
            {
                var responseContent = response.Content;
                var jsonResult = JObject.Parse(responseContent);

                // Only S500 aborts. Other non-200 codes fall through, and the data array is still
                // read if present.
                if (jsonResult["code"].ToString() != "200")
                {
                    if (jsonResult["code"].ToString() == "S500")
                    {
                        iProMessageBox.Show(jsonResult["message"].ToString(), "");
                        return "";
                    }
                }
                var jsonResultCategory = (JArray)jsonResult["data"];
                if (jsonResultCategory == null)
                    return "";
                foreach (JObject detail in jsonResultCategory)
                {
                    string orgCode = detail["code"].ToString();
                    string orgName = detail["name"].ToString();
                    // The group code is the first three characters of the category code, so
                    // "001002" belongs to group "001". A code shorter than three characters makes
                    // Substring throw, and the exception is not caught here.
                    string orgGroupCode = detail["code"].ToString().Substring(0, 3);
                    string orgGourpName = detail["groupName"].ToString();
                    // Paragraph breaks in the inclusion text are collapsed to single spaces so it
                    // fits on the label and in the grid cell.
                    string orgInclusion = detail["inclusion"].ToString().Replace("\n\n", " ");
                    string orgExclusion = detail["exclusion"].ToString();
                    DataRow drNew;
                    // A group row is added only when the group code differs from the previous
                    // category's, so each group is listed once only if the API returns categories
                    // ordered by group. Group 999 never gets a group row and is left out of the
                    // popup list, but it stays in mCategoryDetail.
                    if (categoryCodetmp != orgGroupCode && !orgGroupCode.Equals("999"))
                    {
                        if (string.IsNullOrEmpty(categoryCodeFirst))
                            categoryCodeFirst = orgGroupCode;
                        drNew = mCategory.NewRow();
                        mCategory.Rows.Add(drNew);
                        drNew["groupCode"] = orgGroupCode;
                        drNew["groupName"] = orgGourpName;
                        categoryCodetmp = orgGroupCode;
                        strError += System.Environment.NewLine;
                    }

                    drNew = mCategoryDetail.NewRow();
                    mCategoryDetail.Rows.Add(drNew);
                    drNew["Code"] = orgCode;
                    drNew["Name"] = orgName;
                    drNew["GroupCode"] = orgGroupCode;
                    drNew["GroupName"] = orgGourpName;
                    drNew["Inclusion"] = orgInclusion;
                    drNew["Exclusion"] = orgExclusion;

                    if (!orgGroupCode.Equals("999"))
                    {
                        drNew = mCategoryAll.NewRow();
                        mCategoryAll.Rows.Add(drNew);
                        drNew["categoryCode"] = orgCode;
                        drNew["categoryGroup"] = orgGourpName;
                        drNew["categoryName"] = orgName;
                        drNew["categoryMemo"] = orgInclusion;
                    }
                    strError += System.Environment.NewLine;

                    strError += "Code : " + orgCode + System.Environment.NewLine;
                    strError += "Name : " + orgName + System.Environment.NewLine;
                    strError += "groupCode : " + orgGroupCode + System.Environment.NewLine;
                    strError += "groupName : " + orgGourpName + System.Environment.NewLine;
                    strError += "inclusion : " + orgInclusion + System.Environment.NewLine;
                    strError += "exclusion : " + orgExclusion + System.Environment.NewLine;
                }
                txtCommentsResponse.Text = strError;
                // DropDownRows is set to the row count so the whole list shows without scrolling.
                lupCategory.Properties.DataSource = mCategory;
                lupCategory.Properties.DropDownRows = mCategory.Rows.Count;

                grdGategoryAll.DataSource = mCategoryAll;
            }
            return strError;
        }

        /// <summary>
        /// Turns "#{key}" placeholders into "&lt;key&gt;" for every key the database lists; with
        /// keys "name,date", "Hi #{name}" becomes "Hi &lt;name&gt;". Empty or null input is
        /// returned as is. An empty key list still yields one empty key, which only rewrites "#{}".
        /// </summary>
        string SmsChangeWord(string alimcomment)
        {
            string retvalue = alimcomment;
            if (String.IsNullOrEmpty(alimcomment))
                return retvalue;

            string strAlimWords = GetSmsMsgWordRepalce();
            foreach (var key in strAlimWords.Split(','))
            {
                retvalue = retvalue.Replace("#{" + key + "}", "<" + key + ">");
            }
            return retvalue;
        }
        /// <summary>
        /// Reads query Q2, strips angle brackets from the first column of each row and joins the
        /// results with commas; for example rows "&lt;name&gt;" and "&lt;date&gt;" give
        /// "name,date". The trailing comma is cut only when at least one row was read.
        /// </summary>
        private string GetSmsMsgWordRepalce()
        {
            string retvalue = "";
            DataTable dtInfo = _dbJX.ExecuteData(this.Name, "Q2", null);
            foreach (DataRow dr in dtInfo.Rows)
                retvalue += dr[0].ToString().Replace("<", "").Replace(">", "") + ",";
            if (retvalue.Length > 0)
                retvalue = retvalue.Substring(0, retvalue.Length - 1);
            return retvalue;
        }
        /// <summary>
        /// Maps template inspection codes to their display labels. Any other value, including an
        /// empty string, is returned unchanged.
        /// </summary>
        public string GetinspectionStatus(string astrStatus)
        {
            switch (astrStatus)
            {
                case "APR":
                    return "승인";
                case "REG":
                    return "검수요청";
                case "REQ":
                    return "검수중";
                case "REJ":
                    return "반려";
                case "SRJ":
                    return "세종반려";
                default:
                    return astrStatus;
            }
        }

        /// <summary>
        /// Filters mCategoryDetail down to the selected group, rebinds the detail lookup and
        /// selects the group's first category. That value change then refreshes the inclusion and
        /// exclusion labels through lupCategoryDetail_EditValueChanged.
        /// </summary>
        private void lupCategory_EditValueChanged(object sender, EventArgs e)
        {
            string orggroupcode = isnull(lupCategory.GetColumnValue("groupCode"));
            if (String.IsNullOrEmpty(orggroupcode))
                return;

            string templatedetail = "";
            DataTable dtDetail = new DataTable();
            dtDetail.Columns.Add("Code", typeof(string));
            dtDetail.Columns.Add("Name", typeof(string));
            dtDetail.Columns.Add("Inclusion", typeof(string));
            dtDetail.Columns.Add("Exclusion", typeof(string));
            DataRow drNew;
            foreach (DataRow dr in mCategoryDetail.Rows)
            {
                // When no detail row matches, templatedetail stays empty, so the detail lookup
                // gets an empty list and an empty value.
                if (orggroupcode == dr["GroupCode"].ToString())
                {
                    if (String.IsNullOrEmpty(templatedetail))
                        templatedetail = dr["Code"].ToString();
                    drNew = dtDetail.NewRow();
                    dtDetail.Rows.Add(drNew);
                    drNew["Code"] = dr["Code"].ToString();
                    drNew["Name"] = dr["Name"].ToString();
                    drNew["Inclusion"] = dr["Inclusion"].ToString();
                    drNew["Exclusion"] = dr["Exclusion"].ToString();
                }
            }
            lupCategoryDetail.Properties.DataSource = dtDetail;
            lupCategoryDetail.Properties.DropDownRows = dtDetail.Rows.Count;
            lupCategoryDetail.SelectionStart = 0;
            lupCategoryDetail.EditValue = templatedetail;
        }

        /// <summary>
        /// Shows the selected category's inclusion and exclusion text, and blanks both labels when
        /// no category is chosen.
        /// </summary>
        private void lupCategoryDetail_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                string orgCode = isnull(lupCategoryDetail.GetColumnValue("Code"));
                lblInclusion.Text = String.IsNullOrEmpty(orgCode) ? "" : isnull(lupCategoryDetail.GetColumnValue("Inclusion"));
                lblExclusion.Text = String.IsNullOrEmpty(orgCode) ? "" : isnull(lupCategoryDetail.GetColumnValue("Exclusion"));
            }
            catch (Exception ex)
            {
                // A failed column read is reported inside the inclusion label instead of a message
                // box.
                lblInclusion.Text = ex.Message;
                lblExclusion.Text = "";
            }
        }

        /// <summary>
        /// Converts null to an empty string and anything else through ToString, so callers can use
        /// IsNullOrEmpty on lookup values that may be unset.
        /// </summary>
        private string isnull(object obj)
        {
            return obj == null ? "" : obj.ToString();
        }

        /// <summary>
        /// Resets the form and reloads the categories. The category dump goes into
        /// txtRequestContent, and that change also updates the character counter through
        /// txtRequestContent_EditValueChanged.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                mfnInitSet("NEW");
                txtRequestContent.Text = mfnCategoryQuery();
                string orggroupcode = isnull(lupCategory.GetColumnValue("groupCode"));
                string orggroupname = isnull(lupCategory.GetColumnValue("groupName"));
                string orgcode = isnull(lupCategoryDetail.GetColumnValue("Code"));
                string orgname = isnull(lupCategoryDetail.GetColumnValue("Name"));

            }
            catch (Exception ex)
            {
                iProMessageBox.Show(ex.Message, "");
            }
        }

        /// <summary>
        /// Opens the full category list only when a category is selected and its inclusion text is
        /// showing.
        /// </summary>
        private void lblInclusion_Click(object sender, EventArgs e)
        {
            string orgCode = isnull(lupCategoryDetail.GetColumnValue("Code"));
            if (!String.IsNullOrEmpty(lblInclusion.Text) && !String.IsNullOrEmpty(orgCode))
            {
                // A new modal form is created on each click, and pnlCategoryAll is moved into it.
                // A WinForms control has only one parent, so adding the panel here removes it from
                // wherever it sat before.
                CategoryPopup = new System.Windows.Forms.Form();
                CategoryPopup.Shown += frm_Shown;
                CategoryPopup.Text = this.Text;
                CategoryPopup.Size = new System.Drawing.Size(900, 600);
                CategoryPopup.Controls.Add(pnlCategoryAll);
                CategoryPopup.StartPosition = FormStartPosition.CenterParent;
                pnlCategoryAll.Visible = true;
                pnlCategoryAll.Dock = DockStyle.Fill;

                DialogResult dlgResult = CategoryPopup.ShowDialog();
            }

        }

        /// <summary>
        /// When the popup appears, the row for the currently selected category is focused. If there
        /// is no match, the focus is left where it was.
        /// </summary>
        private void frm_Shown(object sender, EventArgs e)
        {
            string orgCode = isnull(lupCategoryDetail.GetColumnValue("Code"));
            for (int i = 0; i < grdGategoryAllView.RowCount; i++)
            {
                if (orgCode.Equals(isnull(grdGategoryAllView.GetRowCellValue(i, "categoryCode"))))
                {
                    grdGategoryAllView.FocusedRowHandle = 0;
                    grdGategoryAllView.FocusedRowHandle = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Double-clicking a name or memo cell copies that category into the lookups, but only
        /// while the detail lookup is enabled. The popup closes on any double-click, whatever the
        /// column.
        /// </summary>
        private void grdGategoryAllView_DoubleClick(object sender, EventArgs e)
        {
            if ((grdGategoryAllView.FocusedColumn.FieldName.Equals("categoryName") ||
                grdGategoryAllView.FocusedColumn.FieldName.Equals("categoryMemo")) &&
                lupCategoryDetail.Enabled)
            {
                string orgCode = isnull(grdGategoryAllView.GetRowCellValue(grdGategoryAllView.FocusedRowHandle, "categoryCode"));
                if (!String.IsNullOrEmpty(orgCode))
                {
                    // The group must be set first. Its change handler rebuilds the detail list and
                    // selects the group's first code, so assigning the detail code afterwards
                    // overrides that default. The group is derived the same way as in
                    // mfnCategoryQuery.
                    lupCategory.EditValue = orgCode.Substring(0, 3);
                    lupCategoryDetail.EditValue = orgCode;
                }
            }
            if (CategoryPopup != null)
                CategoryPopup.Close();
        }

        /// <summary>
        /// The hand cursor appears only while the label has text, matching the condition under
        /// which a click opens the popup.
        /// </summary>
        private void lblInclusion_MouseMove(object sender, MouseEventArgs e)
        {
            if (!String.IsNullOrEmpty(lblInclusion.Text))
            {
                this.Cursor = Cursors.Hand;
            }
        }

        private void lblInclusion_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Refreshes the length counter beside the content box after each edit.
        /// </summary>
        private void txtRequestContent_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.MemoEdit Mm = txtRequestContent;
            DevExpress.XtraEditors.TextEdit Cnt = this.txtByte;
            mfnMemoCnt(Mm, Cnt);
        }
        /// <summary>
        /// Counts characters, not bytes, against a limit of 1000; for example 1001 characters shows
        /// "1001/1000" in bold red. At 1000 or fewer the counter is plain black.
        /// </summary>
        private void mfnMemoCnt(DevExpress.XtraEditors.MemoEdit Mm, DevExpress.XtraEditors.TextEdit Cnt)
        {
            int strLen = Mm.Text.Length;
            Cnt.Text = strLen.ToString() + "/1000";
            if (strLen <= 1000)
            {
                Cnt.Font = new Font("굴림체", 9);
                Cnt.ForeColor = System.Drawing.Color.Black;
            }
            else if (strLen > 1000)
            {
                Cnt.Font = new Font("굴림체", 9, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
                Cnt.ForeColor = System.Drawing.Color.Red;
            }
        }
        /// <summary>
        /// Counts bytes under Encoding.Default against a limit of 2000. The result therefore
        /// depends on the platform's default encoding, and multi-byte characters count more than
        /// once.
        /// </summary>
        private void mfnMemoEdit(DevExpress.XtraEditors.MemoEdit Mm, DevExpress.XtraEditors.TextEdit Byte)
        {
            int strByte = Encoding.Default.GetByteCount(Mm.Text);    //바이트 체크
            if (strByte <= 2000)
            {
                Byte.Text = strByte.ToString() + "/2000";
                Byte.Font = new Font("굴림체", 9);
                Byte.ForeColor = System.Drawing.Color.Black;
            }
            else if (strByte > 2000)
            {
                Byte.Text = strByte.ToString() + "/2000";
                Byte.Font = new Font("굴림체", 9, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
                Byte.ForeColor = System.Drawing.Color.Red;
            }
        }
        /// <summary>
        /// Returns an empty string for null and replaces each single quote with a backtick; for
        /// example "Tom's" becomes "Tom`s".
        /// </summary>
        private string StringReplace(string text)
        {
            if (text == null)
                return "";
            return text.Replace("'", "`");
        }

        /// <summary>
        /// Runs its checks in a fixed order, and the first failure shows a message and stops: API
        /// key, sender key, category, name, content, an already loaded template, duplicate name,
        /// content characters and then user confirmation. Only after all of them is the create
        /// request posted.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(mSMSSetting.SejongApiKey))
            {
                iProMessageBox.Show("세종API키를 발급받은 후 사용하시기 바랍니다.", "");
                return;
            }
            if (String.IsNullOrEmpty(mSMSSetting.SenderKey))
            {
                iProMessageBox.Show("발신프로필키를 발급받은 후 사용하시기 바랍니다.", "");
                return;
            }

            string orgcode = isnull(lupCategoryDetail.EditValue);

            if (String.IsNullOrEmpty(isnull(lupCategory.EditValue)) ||
                 String.IsNullOrEmpty(orgcode))
            {
                iProMessageBox.Show("카테고리는 필수로 선택하셔야 합니다.", "");
                return;
            }

            // Only spaces are removed before the emptiness test, so a name made of tabs or line
            // breaks alone still passes.
            if (String.IsNullOrEmpty(txtRequestName.Text.Replace(" ", "")))
            {
                iProMessageBox.Show("템플릿 제목은 필수로 입력하셔야 합니다.", "");
                return;
            }

            if (String.IsNullOrEmpty(txtRequestContent.Text.Replace(" ", "")))
            {
                iProMessageBox.Show("템플릿 내용은 필수로 입력하셔야 합니다.", "");
                return;
            }

            // A non-empty status or code label means an existing template is loaded, and the form
            // must be reset before a new request.
            if (!String.IsNullOrEmpty(lblinspectionStatus.Text) ||
                !String.IsNullOrEmpty(lblTemplateCode.Text))
            {
                iProMessageBox.Show("이미 등록되어 있는 템플릿 코드입니다." + System.Environment.NewLine +
                    "신규버튼을 눌러 화면을 초기화 후에 검수 요청하시기 바랍니다.", "");
                return;
            }

            String strTempaleName = StringReplace(txtRequestName.Text);
            String strTempaleContents = StringReplace(txtRequestContent.Text);

            // TemplateNameCheck returning false is treated as the name having been used before.
            if (!TemplateNameCheck("", strTempaleName))
            {
                iProMessageBox.Show("승인 요청하시려는 템플릿 제목은 등록하신 이력이 있습니다." + System.Environment.NewLine +
                   "템플릿 제목을 변경 후 검수 요청하시기 바랍니다." + System.Environment.NewLine +
                   "[템플릿 제목은 알림톡 발신 시 내용에 포함되지 않고 관리를 위한 용도입니다]", "템플릿 제목변경");

                return;
            }
            // AgainWord's result decides the outcome. An empty result rejects the content
            // outright. Any other difference is shown to the user and written back to the content
            // box, and the save then continues.
            String strTempaleContents2 = AgainWord(strTempaleContents);
            if (!strTempaleContents2.Equals(strTempaleContents))
            {
                if (String.IsNullOrEmpty(strTempaleContents2))
                {
                    iProMessageBox.Show("템플릿 내용에 사용할 수 없는 특수문자가 포함되어 있습니다." + System.Environment.NewLine +
                    "템플릿 내용을 다시 한번 확인하시기 바랍니다.", "템플릿 내용", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                iProMessageBox.Show("사용할 수 없는 특수문자가 포함되어 템플릿 내용이 일부 수정되었습니다." + System.Environment.NewLine +
                    "템플릿 내용을 다시 한번 확인하시기 바랍니다.", "템플릿 내용", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtRequestContent.Text = strTempaleContents2;
            }

            // The confirmation defaults to its second button, so pressing Enter cancels the
            // request.
            if (iProMessageBox.Show("입력한 템플릿의 검수를 Kakao로 요청합니다." + System.Environment.NewLine +
                "승인까지 약 5일이 소모됩니다." + System.Environment.NewLine +
                 "등록을 요청하시겠습니까?", "템플릿등록",
                                MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2,
                                -1, -1, false) == DialogResult.No)
                return;

            // The name, content and category code are URL-encoded into the POST's query string.
            string strParam = String.Format("senderKey={0}&templateName={1}&templateContent={2}&categoryCode={3}",
                mSMSSetting.SenderKey,
                HttpUtility.UrlEncode(strTempaleName),
                HttpUtility.UrlEncode(strTempaleContents),
                HttpUtility.UrlEncode(orgcode)
                );
            RestSharp.RestClient client = new RestSharp.RestClient(mOperatingHost + "/api/v1/template/create?" + strParam);
            RestSharp.RestRequest request = new RestSharp.RestRequest { Method = RestSharp.Method.Post };
            request.AddHeader("Accept-Charset", "utf-8");
            request.AddHeader("sejongApiKey", mSMSSetting.SejongApiKey);
            RestSharp.RestResponse response = client.Execute(request);
            var httpStatus = response.StatusCode;
            if (httpStatus == System.Net.HttpStatusCode.OK)
            {
                var responseContent = response.Content;

                var jsonResult = JObject.Parse(responseContent);
                // An API-level error shows both the code and the message, then refreshes the
                // template list.
                if (jsonResult["code"].ToString() != "200")
                {
                    iProMessageBox.Show(jsonResult["code"].ToString() + ":" + jsonResult["message"].ToString(), "");
                    mfnTemplateQuery();
                }
                else
                {
                    var templateResult = (JObject)jsonResult["data"];
                    String templateCode = templateResult["templateCode"].ToString();
                    String templateName = templateResult["templateName"].ToString();
                    String templateContent = templateResult["templateContent"].ToString();

                    // The result of CreateTemplateBefore only decides whether the success message
                    // appears; the list is refreshed either way.
                    if (CreateTemplateBefore(templateCode, templateName, templateContent))
                    {
                        iProMessageBox.Show("템플릿 검수 요청을 완료했습니다. " + System.Environment.NewLine +
                        "템플릿의 상태가 [승인]이 되면 사용할 수 있습니다.", "");
                    }

                    mfnTemplateQuery();
                    // After the refresh, the grid is scanned for the new template code. The
                    // matching row is focused, and mfnTemplateClickData is run for it.
                    if (!String.IsNullOrEmpty(templateCode))
                    {
                        for (int i = 0; i < grdTemplateBeforeView.RowCount; i++)
                        {
                            if (grdTemplateBeforeView.GetRowCellValue(i, "k_templatecode").ToString() == templateCode)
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
    }
}
