/*
 * Manages a list of saved SMS message phrases in a DevExpress form. On load it binds the category
 * combos from EtcCode, resets the editor to a blank new entry, and fills the phrase grid filtered
 * by rdoKind and cboGubunS. When the form is built with an 8-element array, it also prefills the
 * editor and preview from that array as an unsaved entry. The mSeq value is the shared state:
 * empty means a new entry, so saving inserts, while a value means an existing row that can be
 * updated or deleted; its setter also relabels the save button. Saving runs a chain of checks and
 * uploads an attached image through mfnServerFTPImgSave before the database write; the FTP region
 * logs in, ensures /SMSImage/ exists with retry prompts, and uploads files.
 */
using DevExpress.XtraEditors;
using iProCloud.Util;
using System;
using System.Windows.Forms;

namespace iProCloud.SMS
{
    public partial class CreateSMSMsgFavWord : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every grid load, save and delete goes through this service, passing this.Name plus a
        /// short operation code so one form name serves several statements.
        /// </summary>
        DBService.DBService_SMS mDBService = new DBService.DBService_SMS();
        /// <summary>
        /// Stays null until the Load handler assigns it, so mfnInit, which reads TelNo, must not
        /// run before Load.
        /// </summary>
        Model.Clinic ClinicInfo;
        DBService.DBJX _dbJX = new DBService.DBJX();
        /// <summary>
        /// CustNo from this object is passed to the preview and decides whether the ad placeholders
        /// may be used when saving.
        /// </summary>
        Model.SmsSetting mSmsSetting = new Model.SmsSetting();
        /// <summary>
        /// Backing value for mSeq; an empty string means no saved row is being edited. The save and
        /// delete paths test _mSeq directly.
        /// </summary>
        private string _mSeq = "";
        /// <summary>
        /// The setter updates buttons on every assignment, including assignments of the same value,
        /// so it can only run after InitializeComponent has created the controls.
        /// </summary>
        public string mSeq { 
            get { return _mSeq; }
            set
            {
                _mSeq = value;
                
                // Both branches hide btnNewSave and re-lay out the buttons; they differ only in
                // the save caption and where btnNewSave is placed.
                if (string.IsNullOrEmpty(_mSeq))
                {
                    btnNewSave.Visible = false;
                    settingBtnLocation();
                    btnSave.Text = "저장";
                }
                else
                {
                    btnNewSave.Location = new System.Drawing.Point(74, 5);
                    btnNewSave.Visible = false;
                    settingBtnLocation();
                    btnSave.Text = "수정";
                }
            }
        }

        /// <summary>
        /// Captured once when the form is constructed, so it holds the creation time rather than
        /// the time of any later save.
        /// </summary>
        private DateTime _IndexTime = DateTime.Now;
        /// <summary>
        /// The trailing separator lets callers append a file name directly to this folder under the
        /// application's startup path.
        /// </summary>
        string ftpFileDownPath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Temp", "LocalFileDocumentTempDir") + System.IO.Path.DirectorySeparatorChar;   // as GDI+ saves the image to it
        private int mintStart = 0;
        private bool mbolPreView = false;
        public bool isNoDoubleClientEvent = false;
        private bool _chkGridViewClick = false;
        /// <summary>
        /// Reset to 0 by mfnInit whenever the editor is cleared.
        /// </summary>
        int _oldCommentsLenght = 0;
        bool mNoSubject = false;

        /// <summary>
        /// Set only by the array constructor; the Load handler uses it only when it has exactly 8
        /// elements. Elements 3, 0, 1, 6, 4 and 5 go to ControlSetValue in that order, and element
        /// 7 goes to _strFTPImg.
        /// </summary>
        string[] _mControlvalue = null;

        private DevExpress.XtraEditors.PanelControl pnlGridView;
        private DevExpress.XtraEditors.SimpleButton BtnMsgDown;
        private DevExpress.XtraEditors.SimpleButton BtnMsgUp;
        private DevExpress.XtraGrid.GridControl grdMsg;
        private DevExpress.XtraGrid.Views.Grid.GridView grdMsgView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.PanelControl pnlBottomMenu;
        private DevExpress.XtraEditors.SimpleButton btnOkClose;
        private DevExpress.XtraEditors.SimpleButton BtnPreView;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.PanelControl pnlDetailInfo;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit TxtByte1;
        private DevExpress.XtraEditors.MemoEdit mmoComments;
        private DevExpress.XtraEditors.TextEdit TxtSubject;
        private DevExpress.XtraEditors.SimpleButton BtnMisu;
        private DevExpress.XtraEditors.SimpleButton BtnnAppTime;
        private DevExpress.XtraEditors.SimpleButton BtnAppDate;
        private DevExpress.XtraEditors.SimpleButton btnVisitDate;
        private DevExpress.XtraEditors.SimpleButton btnClinic;
        private DevExpress.XtraEditors.SimpleButton btnSoge;
        private DevExpress.XtraEditors.SimpleButton BtnBirthDate;
        private DevExpress.XtraEditors.SimpleButton BtnWeekDays;
        private DevExpress.XtraEditors.SimpleButton BtnReCall;
        private DevExpress.XtraEditors.SimpleButton BtnNextAppTime;
        private DevExpress.XtraEditors.SimpleButton BtnReCallTime;
        private DevExpress.XtraEditors.SimpleButton BtnLastDate;
        private DevExpress.XtraEditors.SimpleButton BtnNextApp;
        private DevExpress.XtraEditors.SimpleButton BtnName;
        private DevExpress.XtraEditors.PanelControl pnlPreview;
        private ucSMSPreView smsPreView;
        private DevExpress.XtraEditors.SimpleButton BtnTodayReceipt;
        private DevExpress.XtraEditors.PanelControl pnlWord;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit TxtSendTelNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.TextEdit TxtByte2;
        private DevExpress.XtraEditors.SimpleButton btnGuideList;
        private DevExpress.XtraEditors.SimpleButton btngubun;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.GroupControl grpGubunSetting;
        private DevExpress.XtraEditors.SimpleButton btngubunDel;
        private DevExpress.XtraGrid.GridControl grdGubunSetting;
        private DevExpress.XtraGrid.Views.Grid.GridView grdGubundView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SimpleButton BtngubunClose;
        private DevExpress.XtraEditors.SimpleButton BtngubunOk;
        private DevExpress.XtraEditors.TextEdit txtCodeName;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.SimpleButton BtngubunNew;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.SimpleButton btngubunDown;
        private DevExpress.XtraEditors.SimpleButton btngubunUp;
        private iProControl.ucCombo cboGubunI;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.RadioGroup rdoDaysFormat;
        private DevExpress.XtraEditors.LabelControl lblDaysFormat;
        private DevExpress.XtraEditors.LabelControl lblDFormat;
        private DevExpress.XtraEditors.LabelControl lblTFormat;
        private DevExpress.XtraEditors.RadioGroup rdoDFormat;
        private DevExpress.XtraEditors.RadioGroup rdoTFormat;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private iProControl.ucCombo cboGubunS;
        private DevExpress.XtraEditors.RadioGroup rdoKind;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.ButtonEdit txtFilePath;
        private DevExpress.XtraEditors.PictureEdit PicImg;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.SimpleButton btnNewSave;
        private DevExpress.XtraEditors.TextEdit lblAlimtalk;
        private DevExpress.XtraEditors.SimpleButton btnMaketingNumber;
        private DevExpress.XtraEditors.SimpleButton btnMaketingCode;
        private DevExpress.XtraEditors.SimpleButton btnMaketing;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only subscribes the Load handler here. Because the array constructor chains to this one
        /// and assigns _mControlvalue afterward, the array is already in place by the time Load
        /// fires.
        /// </summary>
        public CreateSMSMsgFavWord()
        {
            InitializeComponent();

            // Order matters: ClinicInfo must exist before mfnInit copies its TelNo. The combos
            // must be bound before mfnInit selects index 0, and the grid query reads cboGubunS
            // after both.
            this.Load += (s, e) =>
            {
                ClinicInfo = new Model.Clinic();

                smsPreView.FormType = ucSMSPreView.SmsFormType.SMSMsgFavWord;

                mfnComboBind();

                mfnInit();

                mfnSmsMsgOpen();

                // Prefill path for an entry handed in by another screen; any other array length
                // leaves the form as a blank new entry.
                if (_mControlvalue != null && _mControlvalue.Length == 8)
                {
                    ControlSetValue(_mControlvalue[3], _mControlvalue[0], "0", _mControlvalue[1], _mControlvalue[6], _mControlvalue[4], _mControlvalue[5] , "001");

                    _strFTPImg = _mControlvalue[7];

                    // Clearing mSeq makes the prefilled content a new entry, so a later save takes
                    // the insert path.
                    mSeq = "";

                    if (string.IsNullOrEmpty(txtFilePath.Text))
                    {

                    }
                    else
                    {
                        // Only when the server lookup returns an empty string is the text tried as
                        // a local file path; a missing local file leaves the picture empty.
                        string _FtpPath = mfnFileImgListServer(txtFilePath.Text);

                        if (string.IsNullOrEmpty(_FtpPath))
                        {
                            if (System.IO.File.Exists(txtFilePath.Text))
                            {
                                // Reads the whole file into memory in a single Read call, then
                                // turns the bytes into the displayed image.
                                System.IO.FileStream stream = new System.IO.FileStream(txtFilePath.Text, System.IO.FileMode.Open);
                                byte[] _filebytes = new byte[stream.Length];
                                stream.Position = 0;
                                stream.Read(_filebytes, 0, _filebytes.Length);
                                stream.Dispose();
                                stream.Close();
                                PicImg.Image = mfnGetImage(_filebytes);
                            }
                        }

                        // The preview receives CustNo, the body, the image and the three format
                        // codes. The alimtalk flag passed here is whatever mfnInit left it as.
                        smsPreView.mCustNo = mSmsSetting.CustNo;
                        smsPreView.mfnPreViewBind(mmoComments.Text, PicImg.Image, IsNull.ToStr(rdoDFormat.EditValue, "", false), IsNull.ToStr(rdoTFormat.EditValue, "", false), IsNull.ToStr(rdoDaysFormat.EditValue, "", false), "999", false, lblAlimtalk.Visible);
                    }

                    // Clears grid focus so the prefilled, unsaved entry is not tied to any listed
                    // row.
                    grdMsgView.FocusedRowHandle = -1;
                }
            };
        }

        /// <summary>
        /// Stores the array for the Load handler; nothing in it is applied until the form loads.
        /// </summary>
        public CreateSMSMsgFavWord(string[] p_data) : this()
        {
            _mControlvalue = p_data;
        }

        /// <summary>
        /// Hides the guide button, the bottom menu and the detail panel, then fixes the form at 515
        /// by 554 pixels.
        /// </summary>
        public void PopupMode()
        {
            btnGuideList.Visible = pnlBottomMenu.Visible = pnlDetailInfo.Visible = false;
            base.Size = new System.Drawing.Size(515, 554);
        }

        /// <summary>
        /// Puts the cursor in the subject when it is empty; otherwise it goes to the body.
        /// </summary>
        private void CreateSMSMsgFavWord_Shown(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtSubject.Text))
                TxtSubject.Focus();
            else
                mmoComments.Focus();
        }

        /// <summary>
        /// Returns the editor to a blank new entry: assigning mSeq runs its setter, and the
        /// controls are made editable again. The defaults "002", "002" and "001" match the
        /// fallbacks that mfnSmsMsgSave sends when a format is unset.
        /// </summary>
        private void mfnInit()
        {
            mSeq = "";
            mmoComments.Tag = null; 

            TxtSubject.Text = "";
            mmoComments.Text = "";
            mmoComments.Properties.ReadOnly = false;

            cboGubunI.DTSetComboIndex(0);
            txtFilePath.Text = "";
            txtFilePath.Enabled = true;
            PicImg.Image = null;

            // The sender number starts as the clinic's phone number and can then be edited.
            TxtSendTelNo.Text = ClinicInfo.TelNo;

            pnlWord.Enabled = true;
            smsPreView.InitControl(mSmsSetting.CustNo);

            btnSave.Enabled = true;
            btnDelete.Enabled = true;
            mbolPreView = false;
            lblAlimtalk.Visible = false;

            rdoDFormat.Enabled = true;
            
            rdoDFormat.EditValue = "002";
            rdoTFormat.EditValue = "002";
            rdoDaysFormat.EditValue = "001";

            // With no focused row, save code that reads focused-row cells, such as Kind and
            // DisSeq, gets null.
            grdMsgView.FocusedRowHandle = -1;

            _oldCommentsLenght = 0;

            TxtSubject.Focus();
        }

        /// <summary>
        /// Replaces the grid's data source with the rows matching the kind in rdoKind and the
        /// category in cboGubunS. rdoKind must hold a value, because ToString is called on it
        /// directly.
        /// </summary>
        public void mfnSmsMsgOpen()
        {
            System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter> parameters = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>();
            parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iKind", rdoKind.EditValue.ToString()));
            parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMsgGubun", cboGubunS.SearchCode));

            System.Data.DataTable ldt = mDBService.ExecuteData(this.Name, "O", parameters);
            grdMsg.DataSource = ldt;
        }

        /// <summary>
        /// Binds one table to both combos: cboGubunS filters the grid, and cboGubunI sets the
        /// category stored with a saved entry.
        /// </summary>
        private void mfnComboBind()
        {
            string _SQL = string.Empty;

            // The UNION ALL adds a blank row (Code '', DisSeq 0), so a combo can show "no
            // category".
            _SQL = "SELECT '' AS Code, '' AS CodeName, 0 AS DisSeq UNION ALL ";

            // ORDER BY sorts the combined result, so the blank row comes first only while every
            // listed code has a DisSeq above 0.
            _SQL += " SELECT Code, CodeName,DisSeq FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'Z09' AND UnUseYn ='Y' ORDER BY DisSeq;";

            System.Data.DataTable ldt = Util.Sql.ExecuteData(_SQL, null);

            cboGubunS.DTComboBind(ldt, "Code", "CodeName");
            cboGubunI.DTComboBind(ldt, "Code", "CodeName");
        }

        /// <summary>
        /// Returns true only after the database call reports success and the grid has been reloaded
        /// and refocused; every failed check shows a message and returns false before anything is
        /// written.
        /// </summary>
        private bool mfnSmsMsgSave()
        {
            // An alimtalk-kind entry cannot be created from this form; only an existing row of
            // that kind gets past this check.
            if (rdoKind.EditValue.ToString().Equals("K") && string.IsNullOrEmpty(_mSeq))
            {
                welroRen.Control.iProMessageBox.Show("알림톡은 템플릿을 등록해주세요.");
                return false;
            }

            if (TxtSubject.Text.Trim() == "")
            {
                welroRen.Control.iProMessageBox.Show("제목을 입력해 주세요.");
                TxtSubject.Focus();
                return false;
            }

            // Skips the row whose SEQ equals mSeq, so an entry can keep its own subject when
            // edited. The comparison is exact after trimming the new subject; for example, a new
            // entry titled "A" is rejected if any row already has "A".
            for (int i = 0; i < grdMsgView.RowCount; i++)
            {
                if (grdMsgView.GetRowCellValue(i, "SEQ").ToString() == mSeq.ToString())
                    continue;

                if (grdMsgView.GetRowCellValue(i, "MsgSubject").ToString() == TxtSubject.Text.Trim())
                {
                    welroRen.Control.iProMessageBox.Show("이미 등록된 제목입니다.");
                    return false;
                }
            }

            // An image alone counts as content, so an empty body is accepted when a picture is
            // attached.
            if (mmoComments.Text.Trim() == "" && PicImg.Image == null)
            {
                welroRen.Control.iProMessageBox.Show("내용을 입력해 주세요.");
                mmoComments.Focus();
                return false;
            }

            // Any one placeholder triggers the check. Without a CustNo the entry is rejected, and
            // with one, all three placeholders must be present; a body containing only <광고> is
            // refused.
            if (mmoComments.Text.Contains("<광고>") || mmoComments.Text.Contains("<080번호>") || mmoComments.Text.Contains("<상점코드>"))
            {
                if (string.IsNullOrEmpty(mSmsSetting.CustNo))
                {
                    welroRen.Control.iProMessageBox.Show("상점코드를 발급받지 않고 광고 치환문구를 사용하실 수 없습니다.", "상점코드 미등록", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else if (!mmoComments.Text.Contains("<광고>") || !mmoComments.Text.Contains("<080번호>") || !mmoComments.Text.Contains("<상점코드>"))
                {
                    welroRen.Control.iProMessageBox.Show("광고 문구는 <광고>, <080번호>, <상점코드>가 모두 포함되어 있어야 전송하실 수 있습니다.", "광고 치환문구 확인", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Only dashes are removed before counting, and 8 to 11 characters are accepted. For
            // example, "02-123-4567" becomes "021234567", which is 9 characters and passes.
            if (TxtSendTelNo.Text.Replace("-", "").Length < 8 || TxtSendTelNo.Text.Replace("-", "").Length >11)
            {
                welroRen.Control.iProMessageBox.Show("발신자 번호가 올바르지 않습니다.");
                return false;
            }

            // The image is uploaded before the database write, so an upload failure stops the save
            // with nothing stored.
            if (PicImg.Image != null)
            {
                if (!mfnServerFTPImgSave())
                {
                    welroRen.Control.iProMessageBox.Show("이미지 저장중 오류");
                    return false;
                }
            }

            // Read from the focused grid row, not from the editor; it is empty when no row is
            // focused, as with a new entry.
            string _EditKind = (grdMsgView.GetFocusedRowCellValue("Kind") == null ? "" : grdMsgView.GetFocusedRowCellValue("Kind").ToString());

            // The date format is required only for kind "S". The else-if chain checks the time
            // format and then the days format for every kind, stopping at the first one missing.
            if (_EditKind.Equals("S") && string.IsNullOrEmpty(IsNull.ToStr(rdoDFormat.EditValue, "", false)))
            {
                welroRen.Control.iProMessageBox.Show("일자 표시 형식 미선택");
                return false;
            }
            else if (string.IsNullOrEmpty(IsNull.ToStr(rdoTFormat.EditValue, "", false)))
            {
                welroRen.Control.iProMessageBox.Show("시간 표시 형식 미선택");
                return false;
            }
            else if (string.IsNullOrEmpty(IsNull.ToStr(rdoDaysFormat.EditValue, "", false)))
            {
                welroRen.Control.iProMessageBox.Show("요일 표시 형식 미선택");
                return false;
            }

            // The format parameters fall back to the same defaults that mfnInit sets.
            System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter> parameters = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>();
            parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSeq", mSeq));
            parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMsgSubject", TxtSubject.Text.Trim()));
            parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iComments", mmoComments.Text.Trim()));
            parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iFilePath", txtFilePath.Text));
            parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", Model.LoginInfo.UserID));
            // A new entry sends 0; an existing one reuses DisSeq from the focused row, which is
            // assumed to be the row being edited.
            parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDisSeq", string.IsNullOrEmpty(_mSeq) ? 0 : Convert.ToInt32(grdMsgView.GetFocusedRowCellValue("DisSeq"))));
            parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDFormat", IsNull.ToStr(rdoDFormat.EditValue, "002", false)));
            parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTFormat", IsNull.ToStr(rdoTFormat.EditValue, "002", false)));
            parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDaysFormat", IsNull.ToStr(rdoDaysFormat.EditValue, "001", false)));
            // The stored number has dashes, slashes and dots removed, while the length check above
            // removed only dashes.
            parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSendTelNo", TxtSendTelNo.Text.Replace("-", "").Replace("/", "").Replace(".", "")));
            parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMsgGubun", cboGubunI.SearchCode));

            // The operation code is "A" for a new entry, "U" for an existing one, and "UK" for an
            // existing row whose grid Kind is "K".
            string ss = string.IsNullOrEmpty(_mSeq) ? "A" : "U";

            if (ss.Equals("U") && _EditKind.Equals("K"))
                ss = "UK";

            // Any result of 0 or more counts as success, including 0 affected rows.
            int rowaffect = mDBService.ExecuteNonQuery(this.Name, ss, parameters);
            if (rowaffect > -1)
            {
                welroRen.Control.iProMessageBox.Show("저장되었습니다.");
                mfnSmsMsgOpen();
                // After an insert the last row is focused, on the expectation that the reloaded
                // order puts the new row there. After an update the row is found by matching SEQ
                // against mSeq.
                if (string.IsNullOrEmpty(_mSeq))
                    grdMsgView.FocusedRowHandle = grdMsgView.RowCount - 1;
                else
                {
                    for (int i = 0; i < grdMsgView.RowCount; i++)
                    {
                        if (grdMsgView.GetRowCellValue(i, "SEQ").ToString().Equals(mSeq))
                        {
                            grdMsgView.FocusedRowHandle = i;
                            break;
                        }
                    }
                }
                // Calls the grid's click handler directly so the refocused row is handled exactly
                // as if the user had clicked it.
                grdMsgView_Click(null, null);
                grdMsgView.Focus();
                return true;
            }
            else
            {
                // The suffix shows which path failed, chosen by whether _mSeq was empty.
                welroRen.Control.iProMessageBox.Show("상용구 저장중 오류가 발생했습니다." + (string.IsNullOrEmpty(_mSeq) ? "[INSERT]" : "[UPDATE]"));
                return false;
            }
        }

        /// <summary>
        /// Runs three guards, then either clears an unsaved draft or deletes the selected row from
        /// the database and refocuses near its old position.
        /// </summary>
        public void mfnSmsMsgDel()
        {
            int intstart = -1;

            // Reports nothing to delete only when the grid is empty, no row is selected, and both
            // the body and the file path are blank.
            if (grdMsgView.RowCount <= 0 && string.IsNullOrEmpty(_mSeq) && mmoComments.Text == "" && txtFilePath.Text == "")
            {
                welroRen.Control.iProMessageBox.Show("삭제할 상용구가 없습니다.");
                return;
            }
            else if (IsNull.ToStr(grdMsgView.GetFocusedRowCellValue("Kind"), "", false).Equals("K"))
            {
                welroRen.Control.iProMessageBox.Show("알림톡 템플릿 등록에서 미사용 체크를 해주시기 바랍니다.");
                return;
            }
            else if (welroRen.Control.iProMessageBox.Show("선택한 상용구를 삭제 하시겠습니까?", "상용구 삭제 확인", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // An unsaved draft with a body or a file is only cleared in the editor; no database
            // call is made and mSeq stays empty.
            if (string.IsNullOrEmpty(_mSeq) && (mmoComments.Text!="" || txtFilePath.Text!=""))
            {
                TxtSubject.Text = "";
                mmoComments.Text = "";
                txtFilePath.Text = "";
                PicImg.Image = null;
                smsPreView.InitControl(mSmsSetting.CustNo);
                mbolPreView = false;
            }
            else
            {
                // Remembers the position so focus can return near the deleted row. Deleting index
                // 1 of 5 leaves 4 rows and refocuses index 1; deleting index 4 of 5 leaves 4 rows,
                // so 4 <= 4 and index 3 is focused.
                intstart = grdMsgView.FocusedRowHandle;

                System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter> parameters = new System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter>();
                parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSeq", mSeq));
                parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", Model.LoginInfo.UserID));

                int rowaffect = mDBService.ExecuteNonQuery(this.Name, "D", parameters);
                if (rowaffect > -1)
                {
                    welroRen.Control.iProMessageBox.Show("삭제되었습니다.");
                    // mfnInit clears mSeq and the editor before the reload, so the click handler
                    // below starts from a blank state.
                    mfnInit();
                    mfnSmsMsgOpen();
                    grdMsgView.FocusedRowHandle = grdMsgView.RowCount <= intstart ? grdMsgView.RowCount - 1 : intstart;
                    grdMsgView_Click(null, null);
                }
                else
                    welroRen.Control.iProMessageBox.Show("상용구 삭제중 오류가 발생했습니다." + " [DELETE]");
            }
        }
        #region FTP서버에서  이미지 업로드, 다운로드
        
        /// <summary>
        /// One client is built at field initialization from the global FTP settings and shared by
        /// the connect and upload helpers; logging in happens in mfnFtpConnect.
        /// </summary>
        private Dentop.FTP.Client.FTPclient imgFtp = new Dentop.FTP.Client.FTPclient(welroRen.VariableMgr.Ftp.ftpServer, welroRen.VariableMgr.Ftp.ftpPort, welroRen.VariableMgr.Ftp.ftpID, welroRen.VariableMgr.Ftp.ftpPW);

        /// <summary>
        /// Receives element 7 of the constructor array in the prefill path.
        /// </summary>
        private string _strFTPImg = string.Empty;
        
        /// <summary>
        /// Loops until login succeeds and /SMSImage/ can be entered or created. Each failure asks
        /// Retry or Cancel: Cancel returns false, and Retry starts over from Login.
        /// </summary>
        private bool mfnFtpConnect()
        {
            string _targetPath = "/SMSImage/";
            while (true)
            {
                try
                {
                    imgFtp.Login();
                    try
                    {
                        imgFtp.ChangeDir(_targetPath);
                    }
                    catch
                    {
                        try
                        {
                            imgFtp.MakeDir(_targetPath);
                        }
                        catch
                        {
                            if (welroRen.Control.iProMessageBox.Show("FTP 서버에 이미지 저장 디렉토리를 생성할수 없습니다.\n재시도 하시겠습니까?", "주의!", MessageBoxButtons.RetryCancel) == System.Windows.Forms.DialogResult.Cancel) return false;
                            // Restarts the whole loop, so a retry logs in again before retrying
                            // the directory.
                            continue;
                        }
                    }
                }
                catch
                {
                    if (welroRen.Control.iProMessageBox.Show("FTP 서버에 연결하지 못하였습니다\n재시도 하시겠습니까?", "주의!", MessageBoxButtons.RetryCancel) == System.Windows.Forms.DialogResult.Cancel) return false;
                    continue;
                }

                break;
            }

            return true;
        }

        /// <summary>
        /// Builds the remote name from the target path, the key, and the source file's extension,
        /// dot included; for example "/dir/", "k1" and "pic.jpg" give "/dir/k1.jpg". Any exception
        /// becomes a false result, and the method has no login step of its own.
        /// </summary>
        private bool mfnUpLoadToFtp(string p_targetPath, string p_indexKey, string p_source)
        {
            try
            {
                imgFtp.Upload(p_source, p_targetPath + p_indexKey + new System.IO.FileInfo(p_source).Extension);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns /SMSImage/ followed by the full year of the given time and a slash, such as
        /// /SMSImage/Y/ for year Y. It only builds the string and does not create the folder.
        /// </summary>
        private string mfnMakeTargetPath(DateTime p_indexTime)
        {
            string _targetPath = "/SMSImage/";
            return _targetPath + p_indexTime.Year.ToString() + "/";
        }

        #endregion

    }
}
