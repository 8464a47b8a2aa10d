/*
 * Saves, reloads and edits a lab work order held in this form. A master record goes into a TX
 * table and a craft table, followed by one detail row per grid line on each of up to ten numbered
 * screens. The screens' data lives in the shared arrays BtnData (a DataTable per screen) and
 * BtnDetailData (a 14-slot object array per screen). cardView1_Click fills both arrays from a
 * stored card; SaveData and the screen-removal menu read and rewrite them. An update save relies
 * on cardView1 still focusing the card that was loaded, because its Seq keys both the craft master
 * update and the detail rows.
 */
using System;
using System.Linq;
using System.IO;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using iProCloud.Model;
using welroRen;
using welroRen.Control;
using System.Data;
using iProCloud.Util;
using iProCloud.iProControl.GalreriaControl;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using AxTASBASEOPENAPILib;
using AxLGUBASEOPENAPILib;
using System.Text;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors.Repository;
using VALDATEC.IRO;
using System.Net.Sockets;
using System.Drawing.Imaging;

namespace iProCloud.LX
{
    public partial class CreateCraft : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Checks the user's Insert right for a new chart or the Update right otherwise, and
        /// returns with a message if it is missing. It then writes the master. The new path inserts
        /// a TX master and a craft master. The update path updates both, keyed by TXKey and the
        /// focused card's Seq. If the master succeeds, it writes detail rows for every filled
        /// screen. It reloads the card view only when every detail insert succeeded.
        /// </summary>
        private void SaveData(bool newChart) {
            #region [권한 처리]
            if (newChart) {
                if (!VariableMgr.TxAuthor.Insert) {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    return;
                }
            }
            else {
                if (!VariableMgr.TxAuthor.Update) {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    return;
                }
            }
            #endregion

            // DetailCheck goes false on any failed detail insert, but the remaining rows are still
            // attempted. Either flag being false skips the success message and the card reload at
            // the end.
            bool MasterCheck = true;
            bool DetailCheck = true;
            string ChartID = "";
            // Builds a dated upload folder as year/two-digit month/two-digit day under the FTP
            // picture root. For example, month 3 and day 7 become "/03/07/". Only the file names,
            // not this folder, are stored in the detail rows.
            string FTPPicDir = VariableMgr.Ftp.ftpPICDir + DateTime.Now.Year.ToString() + "/" + string.Format("{0:00}", DateTime.Now.Month) + "/" + string.Format("{0:00}", DateTime.Now.Day) + "/";
            // Stays negative unless the chosen master path succeeds. Any negative value at the
            // check below stops the save before details are written.
            int SaveResult = -1;
            int Seq = 0;
            // "1" when rdNew is checked, "2" when rdRemake is checked, and "3" for anything else,
            // including no radio checked. cardView1_Click maps the same codes back to the radios.
            string Type = rdNew.Checked ? "1" : rdRemake.Checked ? "2" : "3";

            #region [마스터 처리]

            // The same TX master object serves both paths. It is inserted for a new chart and,
            // after MasterKey is set, used to update an existing one.
            Model.TXMaster tx = new Model.TXMaster();
            tx.MDate = dteVisit.DateTime.ToShortDateString();
            tx.ChartID = PatientInfo.ChartID;
            tx.DoctorID = TreatDoctor;
            tx.NurseID = "";
            tx.PatientID = PatientInfo.ID;
            tx.Kind = "9030";
            tx.RichMemo = "";
            tx.Memo = "";
            tx.Tooth1 = "";
            tx.Tooth2 = "";
            tx.Tooth3 = "";
            tx.Tooth4 = "";
            tx.Age = PatientInfo.Age;
            tx.C58 = "";

            // Added X-ray files are uploaded only when creating a new chart. Each file gets a
            // fresh name from the current time and chart ID, keeping its original extension. Only
            // files whose upload succeeded are joined with "|", so two successes give
            // "name1.jpg|name2.png". addImageList later splits that same format back apart.
            if (newChart) {
                string addXray = "";
                if (addXrayList != null) {
                    foreach (AddXray item in addXrayList) {
                        string filename = iProCloud.Util.TXCommon.makeFileName(DateTime.Now, PatientInfo.ChartID) + new FileInfo(item.Path).Extension;
                        var uploadFile = new Model.UploadFile();
                        uploadFile.UploadFilePath = CloudMgr.getScanUploadPath();
                        uploadFile.ImageName = filename;
                        uploadFile.LocalFilePath = item.Path;

                        if( CloudMgr.UploadFile(new List<Model.UploadFile> { uploadFile })) {
                            if( addXray.Length > 0 ) addXray += "|";
                                addXray += filename;
                            
                        }
                    }
                }
 

                // A negative key aborts the save without a message. The key is kept in the TXKey
                // field so a later update, or a programmatic cardView1_Click, can find this record
                // again.
                TXKey = TXCommon.saveMaster(tx);

                if (TXKey < 0) return;

                // The work log uses code 400 for registration here and 401 for modification in the
                // update branch.
                Main.MakeWorkLog(this.Text, PatientInfo.ID, PatientInfo.ChartID, "기공지시서 등록", 400, TXKey);

                #region [차트 넘버]
                // The "CN" query receives today's date as yyyyMMdd followed by "%", the MySQL LIKE
                // wildcard. The CraftNo it returns is appended to that date to form the chart ID.
                // The query must return at least one row, or Rows[0] throws.
                DateTime now		= DateTime.Now;		//현재날짜
                string strNow		= now.ToString("yyyyMMdd");	//현재날짜
                List<MySqlParameter> Parms = new List<MySqlParameter>();
                Parms.Add(new MySqlParameter("@iToday", strNow + "%"));

                ChartID = strNow + _dbCraft.ExecuteData(this.Name, "CN", Parms).Rows[0]["CraftNo"].ToString();
                #endregion [차트 넘버]

                #region [기공 마스터]
                // Send and appointment dates are sent as empty strings when their editors hold
                // DBNull. The issue date and request time are always converted, so those editors
                // need values.
                List<MySqlParameter> MasterList = new List<MySqlParameter>();
                MasterList.Add(new MySqlParameter("@iCraftNo", ChartID));
                MasterList.Add(new MySqlParameter("@iIOFlag", "I"));
                MasterList.Add(new MySqlParameter("@iID", PatientInfo.ID));
                MasterList.Add(new MySqlParameter("@iPatientName", PatientInfo.Name));
                MasterList.Add(new MySqlParameter("@iDoctorID", cboDoc.SearchCode));
                MasterList.Add(new MySqlParameter("@iDoctorName", cboDoc.SearchName));
                MasterList.Add(new MySqlParameter("@iNurseId", cboNurse.SearchCode));
                MasterList.Add(new MySqlParameter("@iCraftCenter", cboCompany.SearchCode));
                MasterList.Add(new MySqlParameter("@iGubun", cboGubun.SearchCode));
                MasterList.Add(new MySqlParameter("@iType", Type));
                MasterList.Add(new MySqlParameter("@iIssueDate", Convert.ToDateTime(dteVisit.EditValue).ToString("yyyyMMdd"))); // [발행일]
                MasterList.Add(new MySqlParameter("@iSendDate", dteSend.EditValue == DBNull.Value ? "" : Convert.ToDateTime(dteSend.EditValue).ToString("yyyyMMdd"))); // [발송일]
                MasterList.Add(new MySqlParameter("@iAppointmentDate", dteAppoint.EditValue == DBNull.Value ? "" : Convert.ToDateTime(dteAppoint.EditValue).ToString("yyyyMMdd"))); // [예약일]
                MasterList.Add(new MySqlParameter("@iReqTime", Convert.ToDateTime(dteReqTime.EditValue).ToString("HH:mm"))); // [요청시간]
                MasterList.Add(new MySqlParameter("@iValid", "Y"));
                MasterList.Add(new MySqlParameter("@iAddID", LoginInfo.UserID));
                MasterList.Add(new MySqlParameter("@iTXKey", TXKey));
                MasterList.Add(new MySqlParameter("@iAddXray", addXray));

                
                // The returned insert ID becomes Seq, which every detail row carries as @iCSeq. It
                // also serves as the master result checked below.
                Seq = _dbCraft.ExecuteInsertReturnID(this.Name, "SM", MasterList);
                #endregion [기공 마스터]

                SaveResult = Seq;
            }
            else {

                // Update path. The exam master result is overwritten by the craft master update
                // that follows, so the failure check below judges only the craft update.
                tx.MasterKey = TXKey;
                SaveResult = TXCommon.updateExamMaster(tx);

                if (SaveResult > 0) Main.MakeWorkLog(this.Text, PatientInfo.ID, PatientInfo.ChartID, "기공지시서 수정", 401, TXKey);

                // Keeps the existing chart ID so that the final step writes the same value back
                // into txtChartId.
                ChartID = txtChartId.Text;

                #region [기공 마스터]
                List<MySqlParameter> MasterList = new List<MySqlParameter>();
                MasterList.Add(new MySqlParameter("@iSeq", cardView1.GetFocusedRowCellValue("Seq").ToString()));
                MasterList.Add(new MySqlParameter("@iCraftNo", txtChartId.Text));
                MasterList.Add(new MySqlParameter("@iDoctorID", cboDoc.SearchCode));
                MasterList.Add(new MySqlParameter("@iDoctorName", cboDoc.SearchName));
                MasterList.Add(new MySqlParameter("@iNurseId", cboNurse.SearchCode));
                MasterList.Add(new MySqlParameter("@iCraftCenter", cboCompany.SearchCode));
                MasterList.Add(new MySqlParameter("@iGubun", cboGubun.SearchCode));
                MasterList.Add(new MySqlParameter("@iType", Type));
                // Uses the editors' display text with dashes stripped, so a "yyyy-MM-dd" display
                // becomes "yyyyMMdd". An empty editor gives an empty string.
                MasterList.Add(new MySqlParameter("@iIssueDate", dteVisit.Text.Replace("-", ""))); // [발행일]
                MasterList.Add(new MySqlParameter("@iSendDate", dteSend.Text.Replace("-", ""))); // [발송일]
                MasterList.Add(new MySqlParameter("@iAppointmentDate", dteAppoint.Text.Replace("-", ""))); // [예약일]
                MasterList.Add(new MySqlParameter("@iReqTime", Convert.ToDateTime(dteReqTime.EditValue).ToString("HH:mm"))); // [요청시간]
                MasterList.Add(new MySqlParameter("@iUpdID",LoginInfo.UserID));

                SaveResult = _dbCraft.ExecuteNonQuery(this.Name, "UM", MasterList);
                #endregion [기공 마스터]
            }

            // A master failure shows a message and returns before any detail row is written.
            if (SaveResult < 0) {
                iProMessageBox.Show("마스터 저장 오류", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                MasterCheck = false;
                return;
            }
            else {
                // On update, runs "UD" for the focused card's Seq first. The details are then
                // inserted again under that same Seq from the current screens.
                if (!newChart) {
                    List<MySqlParameter> Delparams = new List<MySqlParameter>();
                    Delparams.Add(new MySqlParameter("@iCSeq", cardView1.GetFocusedRowCellValue("Seq").ToString()));
                    Delparams.Add(new MySqlParameter("@iUpdID", LoginInfo.UserID));
                    _dbCraft.ExecuteNonQuery(this.Name, "UD", Delparams);

                    Seq = Convert.ToInt32(cardView1.GetFocusedRowCellValue("Seq").ToString());
                }
                #endregion [마스터 처리]

                #region [디테일 처리]
                // Slot j is stored as NumSeq j+1, and each row within it as DetailNo i+1. A slot
                // is skipped when either its grid table or its detail array is null.
                for (int j = 0; j < BtnData.Length; j++) {
                    if (BtnData[j] == null)
                        continue;

                    DataTable dt = (DataTable)BtnData[j];

                    if (BtnDetailData[j] == null)
                        continue;

                    // Copies the detail values into the fixed 14-slot layout built in
                    // cardView1_Click. Slots 0-3 hold tooth text, 6-8 shade types, 9 the remark,
                    // 10 the layer, 11 the pontic, 12 the capture bitmap and 13 the annotation
                    // data. An enumerable with more than 14 items would overrun the array.
                    IEnumerable enumerable = BtnDetailData[j] as System.Collections.IEnumerable;

                    object[] enumdata = new object[14];
                    int k = 0;
                    foreach (object item in enumerable) {
                        enumdata[k] = item;
                        k++;
                    }

                    string CaptureFileName = "";
                    string AnnoFilePath = "";

                    // When a capture bitmap exists, CreateIMGFile returns the base name, the local
                    // capture path and the local annotation path. Any exception there is treated
                    // as having no image. The local files are deleted and the .jpg/.spd names
                    // recorded only after the FTP upload succeeds. Otherwise both names are saved
                    // empty.
                    if (enumdata[12] != null) {
                        string[] Result;
                        string FileType = "";
                        string CPath = "";
                        string SPath = "";

                        try {
                            Result = CreateIMGFile((Bitmap)enumdata[12], enumdata[13].ToString());
                        }
                        catch {
                            Result = null;
                        }

                        if (Result != null) {

                            FileType = Result[0];
                            CPath = Result[1];
                            SPath = Result[2];

                            if (FTPUpload(FTPPicDir, FileType, CPath, SPath)) {
                                File.Delete(CPath);
                                File.Delete(SPath);

                                CaptureFileName = FileType + ".jpg";
                                AnnoFilePath = FileType + ".spd";
                            }
                        }
                    }

                    // Writes one detail row per grid row. The screen-level values (teeth, shades,
                    // remark, files) repeat on every row of the slot. The article ID is
                    // left-padded to five digits, so "12" becomes "00012". Date cells keep their
                    // first ten characters with dashes removed, so those cells must hold at least
                    // ten characters when not empty.
                    for (int i = 0; i < dt.Rows.Count; i++) {
                        List<MySqlParameter> DetailList = new List<MySqlParameter>();
                        DetailList = new List<MySqlParameter>();
                        DetailList.Add(new MySqlParameter("@iCSeq", Seq));
                        DetailList.Add(new MySqlParameter("@iNumSeq", j + 1));
                        DetailList.Add(new MySqlParameter("@iDetailNo", i + 1));
                        DetailList.Add(new MySqlParameter("@iCraftArticleID", dt.Rows[i]["CraftArticleID"].ToString().PadLeft(5, '0')));
                        DetailList.Add(new MySqlParameter("@iCount", dt.Rows[i]["Count"].ToString()));
                        DetailList.Add(new MySqlParameter("@iUnitPrice", dt.Rows[i]["UnitPrice"].ToString()));
                        DetailList.Add(new MySqlParameter("@iGoldQuantity", dt.Rows[i]["GoldQuantity"].ToString()));
                        DetailList.Add(new MySqlParameter("@iGoldUnitPrice", dt.Rows[i]["GoldUnitPrice"].ToString()));
                        DetailList.Add(new MySqlParameter("@iGoldID", dt.Rows[i]["GoldID"].ToString()));
                        DetailList.Add(new MySqlParameter("@iGoldQuantity2", "0"));
                        DetailList.Add(new MySqlParameter("@iGoldUpDate", dt.Rows[i]["GoldUpDate"].ToString() == "" ? "" : dt.Rows[i]["GoldUpDate"].ToString().Substring(0, 10).Replace("-", "")));
                        DetailList.Add(new MySqlParameter("@iTrialCnt", "0"));
                        DetailList.Add(new MySqlParameter("@iRemakeCnt", "0"));
                        DetailList.Add(new MySqlParameter("@iReceiveDate", dt.Rows[i]["ReceiveDate"].ToString() == "" ? "" : dt.Rows[i]["ReceiveDate"].ToString().Substring(0, 10).Replace("-", "")));
                        DetailList.Add(new MySqlParameter("@iTreatDate", dt.Rows[i]["TreatDate"].ToString() == "" ? "" : dt.Rows[i]["TreatDate"].ToString().Substring(0, 10).Replace("-", "")));
                        DetailList.Add(new MySqlParameter("@iRemark", enumdata[9].ToString()));
                        DetailList.Add(new MySqlParameter("@iCraftEtcDesc", ""));
                        DetailList.Add(new MySqlParameter("@iCaptureFile", CaptureFileName));
                        DetailList.Add(new MySqlParameter("@iAnnoFile", AnnoFilePath));
                        DetailList.Add(new MySqlParameter("@iShadeType1", enumdata[6].ToString()));
                        DetailList.Add(new MySqlParameter("@iShadeType2", enumdata[7].ToString()));
                        DetailList.Add(new MySqlParameter("@iShadeType3", enumdata[8].ToString()));
                        DetailList.Add(new MySqlParameter("@iPonticType", enumdata[11].ToString()));
                        DetailList.Add(new MySqlParameter("@iLayerType", enumdata[10].ToString()));
                        DetailList.Add(new MySqlParameter("@iTooth1", enumdata[0].ToString()));
                        DetailList.Add(new MySqlParameter("@iTooth2", enumdata[1].ToString()));
                        DetailList.Add(new MySqlParameter("@iTooth3", enumdata[2].ToString()));
                        DetailList.Add(new MySqlParameter("@iTooth4", enumdata[3].ToString()));
                        DetailList.Add(new MySqlParameter("@iValid", "Y"));
                        DetailList.Add(new MySqlParameter("@iAddID", LoginInfo.UserID));

                        int DetailResult = _dbCraft.ExecuteNonQuery(this.Name, "SD", DetailList);

                        if (DetailResult < 0) {
                            iProMessageBox.Show("디테일 저장 오류 ", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                            DetailCheck = false;
                        }
                    }
                }
                #endregion [디테일 처리]
            }   //마스터 저장이 정상일 때

            // Both flags must be true. The chart ID is written back before BindCardView refreshes
            // the cards.
            if (MasterCheck & DetailCheck) {
                txtChartId.Text = ChartID;
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_SAVE, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                BindCardView();
            }

        }



        /// <summary>
        /// Marks a button in every button group directly under Root as selected when any grid row's
        /// CraftArticleID string equals the button's TXKey. Because the comparison is textual,
        /// "00012" does not match "12". Each group is invalidated so the new selection state
        /// repaints.
        /// </summary>
        private void BtnColorSetting() {
            foreach (LayoutControlItem item in Root.Items) {
                if (item.Control.GetType() == typeof(GALRERIA_ButtonGroup)) {
                    GALRERIA_ButtonGroup buttongroup = (GALRERIA_ButtonGroup)item.Control;

                    foreach (GalreriaButton GalreriaButtonItem in buttongroup.GalreriaButtonList) {
                        GalreriaButtonItem.Selected = false;
                        for (int i = 0; i < GrdCraftView.RowCount; i++) {
                            if (GrdCraftView.GetRowCellValue(i, "CraftArticleID").ToString().Equals(GalreriaButtonItem.TXKey)) {
                                GalreriaButtonItem.Selected = true;
                            }
                        }
                    }
                    buttongroup.Invalidate();
                }
            }
        }


        /// <summary>
        /// Removes the screen whose number button opened the menu. The screen number is the last
        /// character of the button name, with "0" read as 10, so "btnNum3" clears slot 2 and
        /// "btnNum10" clears slot 9. The grid is then saved into the highlighted screen's slot.
        /// Finally, each empty slot within the visible count pulls the next slot down one place.
        /// For example, with 3 visible buttons, [A, null, C] becomes [A, C, null]. Button
        /// visibility is not changed here.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            ContextMenuStrip menuStrip = sender as ContextMenuStrip;
            SimpleButton button = menuStrip.SourceControl as SimpleButton;

            int numcnt = 0;
            int screencnt = Convert.ToInt32(button.Name.Substring(button.Name.Length - 1, 1));
            int screennum = 0;

            DataTable copyData = new DataTable();

            if (screencnt == 0) screencnt = 10;

            BtnData[screencnt - 1] = null;

            foreach (SimpleButton btn in plBtnNum.Controls) {
                if (btn.Visible) {
                    numcnt++;
                }

                // The highlighted button is recognised by its back color matching the Selected
                // color. Its number, read the same way as above, picks the slot that receives the
                // current grid.
                if (btn.Appearance.BackColor == Selected) {
                    screennum = Convert.ToInt32(btn.Name.Substring(btn.Name.Length - 1, 1));
                    if (screennum == 0) screennum = 10;
                }
            }

            if (GrdCraftView.DataRowCount > 0) {
                copyData = (DataTable)GrdCraft.DataSource;
                BtnData[screennum - 1] = copyData.Copy();
                BtnDetailData[screennum - 1] = NumDetailData();
            }

            for (int i = 0; i < numcnt; i++) {
                if (BtnData[i] == null) {
                    if (i < 9) {
                        BtnData[i] = BtnData[i + 1];
                        BtnData[i + 1] = null;
                        BtnDetailData[i] = BtnDetailData[i + 1];
                        BtnDetailData[i + 1] = null;
                    }
                    else {
                        BtnData[i] = null;
                        BtnDetailData[i] = null;
                    }

                }
            }
        }

        /// <summary>
        /// Loads one card into the form. It clears both screen arrays, resets the screens, fills
        /// the header controls, rebuilds every screen from the "CD" query, and shows the first
        /// screen. A null sender means a programmatic call: with TXKey 0 it uses row 0, and
        /// otherwise it locates and focuses the row whose TXKey matches.
        /// </summary>
        private void cardView1_Click(object sender, EventArgs e) {
            if (cardView1.DataRowCount == 0) return;

            BtnData = new object[10];
            BtnDetailData = new object[10];
            CraftInit("G");

            CardView cardView = sender as CardView;
            int Handle = sender != null ? cardView.FocusedRowHandle : 0;

            if (sender == null && TXKey == 0)
                Handle = 0;
            else if (sender == null && TXKey > 0) {
                Handle = cardView1.LocateByValue("TXKey", TXKey);
                cardView1.FocusedRowHandle = Handle;
            }

            // Stored dates are eight-digit yyyyMMdd text and are rebuilt as yyyy-MM-dd for
            // Convert.ToDateTime. An empty value stays empty. IssueDate is converted
            // unconditionally below, so it must be present.
            string SendDate = cardView1.GetRowCellValue(Handle, "SendDate").ToString() == "" ? "" : cardView1.GetRowCellValue(Handle, "SendDate").ToString().Substring(0, 4) + "-" + cardView1.GetRowCellValue(Handle, "SendDate").ToString().Substring(4, 2) + "-" + cardView1.GetRowCellValue(Handle, "SendDate").ToString().Substring(6, 2);
            string AppointDate = cardView1.GetRowCellValue(Handle, "AppointmentDate").ToString() == "" ? "" : cardView1.GetRowCellValue(Handle, "AppointmentDate").ToString().Substring(0, 4) + "-" + cardView1.GetRowCellValue(Handle, "AppointmentDate").ToString().Substring(4, 2) + "-" + cardView1.GetRowCellValue(Handle, "AppointmentDate").ToString().Substring(6, 2);
            string VisitDate = cardView1.GetRowCellValue(Handle, "IssueDate").ToString() == "" ? "" : cardView1.GetRowCellValue(Handle, "IssueDate").ToString().Substring(0, 4) + "-" + cardView1.GetRowCellValue(Handle, "IssueDate").ToString().Substring(4, 2) + "-" + cardView1.GetRowCellValue(Handle, "IssueDate").ToString().Substring(6, 2);

            string CraftID = cardView1.GetRowCellValue(Handle, "ID").ToString();

            string fupsdate = cardView1.GetRowCellValue(Handle, "SendDate").ToString();
            string Seq = cardView1.GetRowCellValue(Handle, "Seq").ToString();


            txtChartId.Text = cardView1.GetRowCellValue(Handle, "craftNo").ToString();
            cboDoc.DTSetComboCode(cardView1.GetRowCellValue(Handle, "doctorID").ToString());
            cboGubun.DTSetComboCode(cardView1.GetRowCellValue(Handle, "gubun").ToString());
            cboCompany.DTSetComboCode(cardView1.GetRowCellValue(Handle, "craftCenter").ToString());
            cboNurse.DTSetComboCode(cardView1.GetRowCellValue(Handle, "NurseId").ToString());
            dteVisit.EditValue = Convert.ToDateTime(VisitDate);

            if (SendDate == "") {
                dteSend.EditValue = DBNull.Value;
            }
            else {
                dteSend.EditValue = Convert.ToDateTime(SendDate);
            }

            if (AppointDate == "") {
                dteAppoint.EditValue = DBNull.Value;
            }
            else {
                dteAppoint.EditValue = Convert.ToDateTime(AppointDate);
            }

            // The request time is set only when stored; otherwise the editor keeps whatever value
            // it already has.
            if (cardView1.GetRowCellValue(Handle, "ReqTime").ToString() != "") {
                dteReqTime.EditValue = Convert.ToDateTime(cardView1.GetRowCellValue(Handle, "ReqTime").ToString());
            }


            // Codes other than "1"-"3" leave the radio buttons as they are.
            switch (cardView1.GetRowCellValue(Handle, "Type").ToString()) {
                case "1":
                    rdNew.Checked = true;
                    break;
                case "2":
                    rdRemake.Checked = true;
                    break;
                case "3":
                    rdRepair.Checked = true;
                    break;
            }


            #region [카드뷰 조회]

            // The "CD" result is read by position. Table 0 holds the grid rows tagged with NumSeq,
            // table 1 one attribute row per screen, table 2 the screen count, table 3 the
            // appointment text, and table 4 the first NumSeq.
            List<MySqlParameter> int_params = new List<MySqlParameter>();
            int_params.Add(new MySqlParameter("@iSeq", Seq));
            int_params.Add(new MySqlParameter("@iId", CraftID));
            int_params.Add(new MySqlParameter("@iAppointmentDate", cardView1.GetRowCellValue(Handle, "AppointmentDate")));

            DataSet dataSet = _dbCraft.ExecuteDataSet(this.Name, "CD", int_params);

            int cnt = int.Parse(dataSet.Tables[2].Rows[0]["cnt"].ToString());
            int numSeq = int.Parse(dataSet.Tables[4].Rows[0]["NumSeq"].ToString());

            // Screens are taken as consecutive NumSeq values starting at the first one. With a
            // first NumSeq of 1 and cnt 3, NumSeq 1-3 fill BtnData[0..2]. Buttons i and i+1 are
            // shown, so one spare button appears after the last loaded screen; cnt 3 shows btnNum1
            // to btnNum4. A cnt above 10 would overrun the arrays.
            for (int i = 1; i <= cnt; i++) 
            {
                DataTable newDataTable = dataSet.Tables[0].Clone();

                foreach (DataRow item in dataSet.Tables[0].Select("NumSeq = '" + numSeq.ToString() + "'" )) 
                {
                    newDataTable.ImportRow(item);
                }


                BtnData[i - 1] = newDataTable;
                foreach (SimpleButton btn in plBtnNum.Controls) {
                    if (btn.Name == "btnNum" + i || btn.Name == "btnNum" + (i + 1)) {
                        btn.Visible = true;

                    }
                }

                numSeq++;
            }

            // Builds each screen's detail array in the same 14-slot layout SaveData reads. Row i
            // of table 1 is paired with screen i by position, so its order must follow NumSeq.
            for(int i = 0; i < cnt ; i++)
            {
                object[] values = new object[14];

                values[0] = dataSet.Tables[1].Rows[i]["Tooth1"].ToString() == "" ? "" : dataSet.Tables[1].Rows[i]["Tooth1"].ToString();
                values[1] = dataSet.Tables[1].Rows[i]["Tooth2"].ToString() == "" ? "" : dataSet.Tables[1].Rows[i]["Tooth2"].ToString();
                values[2] = dataSet.Tables[1].Rows[i]["Tooth3"].ToString() == "" ? "" : dataSet.Tables[1].Rows[i]["Tooth3"].ToString();
                values[3] = dataSet.Tables[1].Rows[i]["Tooth4"].ToString() == "" ? "" : dataSet.Tables[1].Rows[i]["Tooth4"].ToString();
                // Slot 4 is "Master" when ShadeType1 starts with a digit, and "Classic" when it is
                // empty or starts with anything else.
                values[4] = dataSet.Tables[1].Rows[i]["ShadeType1"].ToString() == "" ? "Classic" : char.IsDigit(dataSet.Tables[1].Rows[i]["ShadeType1"].ToString()[0]) ? "Master" : "Classic";
                // Slot 5 names the shade button for the deepest filled field. A non-empty
                // ShadeType3 gives "btnShade3", otherwise a non-empty ShadeType2 gives
                // "btnShade2", and otherwise the result is "btnShadeAll".
                values[5] = dataSet.Tables[1].Rows[i]["ShadeType3"].ToString() != "" ? "btnShade3" : dataSet.Tables[1].Rows[i]["ShadeType2"].ToString() != "" ? "btnShade2" : "btnShadeAll";
                values[6] = dataSet.Tables[1].Rows[i]["ShadeType1"].ToString();
                values[7] = dataSet.Tables[1].Rows[i]["ShadeType2"].ToString();
                values[8] = dataSet.Tables[1].Rows[i]["ShadeType3"].ToString();
                values[9] = dataSet.Tables[1].Rows[i]["Remark"].ToString();
                values[10] = dataSet.Tables[1].Rows[i]["LayerType"].ToString();
                values[11] = dataSet.Tables[1].Rows[i]["PonticType"].ToString();
                values[12] = DownloadFile(dataSet.Tables[1].Rows[i]["CaptureFile"].ToString(), "");
                values[13] = DownloadAnnoFile(dataSet.Tables[1].Rows[i]["AnnoFile"].ToString());

                BtnDetailData[i] = values;
            }
            
            #endregion [카드뷰 조회]



            // Shows the first screen's grid, marks its articles on the button groups, and fills
            // the detail controls from the first detail array.
            GrdCraft.DataSource = BtnData[0];

            BtnColorSetting();

            #region [카드 뷰에서 누른 날짜를 화면에 표시]
            lbAppDate.Text = dataSet.Tables[3].Rows[0]["AppDate"].ToString();

            #endregion [카드 뷰에서 누른 날짜를 화면에 표시]

            SettingDetailData(BtnDetailData[0]);

            addImageList(cardView1.GetRowCellValue(Handle, "AddImage").ToString());
        }

        /// <summary>
        /// Splits the "|"-joined name list written by SaveData and downloads each image. The source
        /// is "L" or "C" depending on gLocalVersion. Entries are appended to addXrayList, which is
        /// created if null, and the grid is rebound. A blank string returns without touching the
        /// list or the grid.
        /// </summary>
        private void addImageList(string addImage) {
            if (String.IsNullOrWhiteSpace(addImage)) return;
            string[] imgs = addImage.Split('|');
            if (addXrayList == null) addXrayList = new List<AddXray>();
            foreach (string img in imgs) {

                // The download keeps its local copy at the path below, which the list's pictures are read from.
                CloudMgr.DownloadFilePath(img, VariableMgr.ClinicInfo.gLocalVersion ? "L" : "C");
                string relpath  =  CloudMgr.ReturnDirName(img);
                StringBuilder path = new StringBuilder();
                path.Append(VariableMgr.Ftp.localScanTempDir);
                path.Append("SCAN/");
                path.Append(relpath);
                path.Append("/");
                path.Append(img);

                // Path is what SaveData later reads, taking the extension via FileInfo, when it
                // uploads added X-rays for a new chart.
                addXrayList.Add( new AddXray { Path = path.ToString(), Xray = CloudMgr.DownloadFile(img, "SCAN/", VariableMgr.ClinicInfo.gLocalVersion ? "L" : "C") } );
            }
            grdXrayList.DataSource = addXrayList;
        }


        /// <summary>
        /// Takes the focused row's image bytes, decodes them, and centers the picture on a white
        /// 406x114 canvas for tablet1. A 200x100 image lands at x=103, y=7. A larger image gets
        /// negative offsets and is clipped evenly on each side.
        /// </summary>
        private void grdImageView_Click(object sender, EventArgs e) {
            GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView.RowCount == 0) return;

            byte[] binaryImageData = (byte[])grdImageView.GetRowCellValue(gridView.FocusedRowHandle, "Image");

            Image tempImage = null;
            using (MemoryStream ms = new MemoryStream(binaryImageData)) {
                tempImage = Image.FromStream(ms);
            }

            Bitmap bitmap = new Bitmap(406, 114);

            using (Graphics g = Graphics.FromImage(bitmap)) {
                g.Clear(Color.White);  // 배경을 흰색으로 설정
                if (tempImage != null) {
                    int x = (bitmap.Width - tempImage.Width) / 2;
                    int y = (bitmap.Height - tempImage.Height) / 2;
                    g.DrawImage(tempImage, x, y, tempImage.Width, tempImage.Height);
                }
            }

            tablet1.setCanvasBitmap(bitmap);
            tablet1.clearView();

        }

        /// <summary>
        /// Resets the screens with mode "A" and then the other controls.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e) {
            CraftInit("A");
            InitControl();
        }

        /// <summary>
        /// The e-mail, print and file buttons differ only in the mode letter they pass to SaveMode:
        /// "M", "P" and "F".
        /// </summary>
        private void btnEMail_Click(object sender, EventArgs e) {
            SaveMode("M");
        }

        private void btnPrint_Click(object sender, EventArgs e) {
            SaveMode("P");
        }

        private void btnSaveFile_Click(object sender, EventArgs e) {
            SaveMode("F");
        }
    }
}
