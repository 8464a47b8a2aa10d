/*
 * Shows a popup that lists stored message texts in one of three grids, previews the chosen row's
 * text in a read-only memo with a length counter, and hands the chosen subject and text back to
 * the caller. The constructor picks one tab page from GetListType, hides the tab headers, and
 * fills only that page's grid through _dbJX.ExecuteData with a one-letter code. A click or key-up
 * in a grid copies the focused row's Comments into mmoComments, and its change event refreshes the
 * counter and the scrollbar. The send button or a grid double-click stores MsgSubject and Comments
 * in Tag, sets DialogResult to OK and closes, so callers should read Tag only after an OK result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using iProCloud.DBService;

namespace iProCloud.JX
{
    public class CreatekMsgPopup : XtraForm
    {
        private DBJX _dbJX;
        /// <summary>
        /// Page index 0 holds the auto-send grid, 1 the favorites grid and 2 the guide grid,
        /// following the AddRange order in InitializeComponent; the constructor and mfnByteChk both
        /// rely on these indexes.
        /// </summary>
        private XtraTabControl tabFavWordGubun;
        private XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl grdMsg;
        private GridView grdMsgView;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn39;
        private GridColumn gridColumn11;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn23;
        private GridColumn gridColumn37;
        private GridColumn gridColumn30;
        private GridColumn gridColumn25;
        private GridColumn gridColumn31;
        private GridColumn gridColumn29;
        private XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl grdAutoMsg;
        private GridView grdAutoMsgView;
        private GridColumn gridColumn5;
        private GridColumn gridColumn45;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn4;
        private GridColumn gridColumn17;
        private GridColumn gridColumn32;
        private GridColumn gridColumn34;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn24;
        private GridColumn gridColumn28;
        private GridColumn gridColumn27;
        private GridColumn gridColumn33;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private PanelControl panelControl1;
        private PictureEdit pictureEdit1;
        private PanelControl panelControl8;
        private MemoEdit mmoComments;
        /// <summary>
        /// Read-only counter beside the preview memo, rewritten by mfnByteChk as "count/limit".
        /// </summary>
        private TextEdit TxtByte;
        /// <summary>
        /// Unit label next to the counter; the constructor changes it from "byte" to "자" for the
        /// guide list, which counts characters instead.
        /// </summary>
        private LabelControl labelControl15;
        private SimpleButton btnSend;
        private XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl grdSMSMsgGuide;
        private GridView grdSMSMsgGuideView;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private IContainer components = null;
        /// <summary>
        /// Chooses which list the popup opens with; each value maps to one tab index and one query
        /// code.
        /// </summary>
        public enum GetListType
        {
            AutoSend,
            Fav,
            Guide
        }

        public CreatekMsgPopup(GetListType type)
        {
            InitializeComponent();
            _dbJX = new DBJX();
            DialogResult = DialogResult.None;
            StartPosition = FormStartPosition.CenterParent;
            // Puts a list-specific prefix in front of the designer title, so the window names the
            // list it shows.
            Text = ((type != GetListType.AutoSend ? (type != GetListType.Fav ? (type != GetListType.Guide ? "" : "예제 ") : "상용구 ") : "자동전송 ")) + Text;
            // With headers hidden, the user can't switch lists; only the page picked below is ever
            // loaded.
            tabFavWordGubun.ShowTabHeader = DefaultBoolean.False;
            mmoComments.Text = "";
            if(type.Equals(GetListType.AutoSend))
            {
                tabFavWordGubun.SelectedTabPageIndex = 0;
                AutoSMSSettingData();
            }
            else if(type.Equals(GetListType.Fav))
            {
                tabFavWordGubun.SelectedTabPageIndex = 1;
                mfnSmsMsgFavWord();
            }
            else if(type.Equals(GetListType.Guide))
            {
                tabFavWordGubun.SelectedTabPageIndex = 2;
                mfnSmsMsgGuide();
                labelControl15.Text = "자";
            }
            else
            {
                // Reached only for a value outside the enum, such as a cast integer; the form
                // closes before it is shown.
                Close();
                return;
            }
        }

        private void AutoSMSSettingData()
        {
            mfnSmsOpen(grdAutoMsg, "L");
        }

        private void mfnSmsMsgFavWord()
        {
            mfnSmsOpen(grdMsg, "O");
        }

        private void mfnSmsMsgGuide()
        {
            mfnSmsOpen(grdSMSMsgGuide, "S");
        }

        /// <summary>
        /// Runs the query identified by the form's Name and the one-letter code, then binds the
        /// returned DataTable straight to the grid, replacing any earlier source.
        /// </summary>
        private void mfnSmsOpen(DevExpress.XtraGrid.GridControl grd, string spname)
        {
            System.Data.DataTable dialogResult = _dbJX.ExecuteData(Name, spname, null);
            grd.DataSource = dialogResult;
        }

        private void grdView_Click(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;
            if(gridView.RowCount <= 0)
                return;
            // The hit test uses the live mouse position rather than event arguments, which is why
            // the key-up handler can pass null.
            Point point = gridView.GridControl.PointToClient(new Point(Control.MousePosition.X, Control.MousePosition.Y));
            GridHitInfo gridHitInfo = gridView.CalcHitInfo(point);
            // Ignores clicks on column headers, so sorting a column doesn't overwrite the preview.
            if(gridHitInfo.InColumn && !gridHitInfo.InRowCell)
                return;
            mmoComments.Text = gridView.GetFocusedRowCellValue("Comments").ToString();
        }

        /// <summary>
        /// Wired only to the favorites and guide views. Because grdView_Click tests the current
        /// mouse position, keyboard moves made while the pointer rests on a header don't refresh
        /// the preview.
        /// </summary>
        private void grdMsgView_KeyUp(object sender, KeyEventArgs e)
        {
            grdView_Click(sender, null);
        }

        private void mmoComments_EditValueChanged(object sender, EventArgs e)
        {
            mfnByteChk(mmoComments, TxtByte);
            // Arguments give 22 bytes per displayed line, 14 visible lines and a 9-point font.
            mmoCommentsScroll(mmoComments, 22, 14, 9);
        }

        private void mfnByteChk(MemoEdit Mmo, TextEdit Txt)
        {
            // The guide list counts characters against 1000; the other lists count
            // Encoding.Default bytes against 2000. Over the limit, the counter turns bold and red,
            // for example "2100/2000".
            if (tabFavWordGubun.SelectedTabPageIndex.Equals(2))
            {
                int length = Mmo.Text.Length;
                if (length > 1000)
                {
                    Txt.Text = (length).ToString() + "/1000";
                    Txt.Font = new Font("굴림체", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
                    Txt.ForeColor = Color.Red;
                }
                else
                {
                    Txt.Text = (length).ToString() + "/1000";
                    Txt.Font = new Font("굴림체", 9f);
                    Txt.ForeColor = Color.Black;
                }
            }
            else
            {
                int byteCount = Encoding.Default.GetByteCount(Mmo.Text);
                if (byteCount <= 2000)
                {
                    Txt.Text = byteCount.ToString() + "/2000";
                    Txt.Font = new Font("굴림체", 9f);
                    Txt.ForeColor = Color.Black;
                }
                else if (byteCount > 2000)
                {
                    Txt.Text = byteCount.ToString() + "/2000";
                    Txt.Font = new Font("굴림체", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
                    Txt.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Estimates how many wrapped lines the memo shows and turns on the vertical scrollbar only
        /// when that exceeds LastLine. The font is reset first because the estimate assumes that
        /// font. Trace with LineByte 22 and one 50-character single-byte line: wraps fire at
        /// characters 23 and 45, then the end of the line adds one, giving 3.
        /// </summary>
        private void mmoCommentsScroll(MemoEdit Mm, int LineByte, int LastLine, int FontSize)
        {
            int num = 0;
            if(!(((Control)Mm).Font.Name.Equals("굴림체") && ((Control)Mm).Font.SizeInPoints.Equals((float)FontSize)))
                ((Control)Mm).Font = new Font("굴림체", (float)FontSize);
            // More raw lines than LastLine already needs scrolling, so the per-character count is
            // skipped.
            if(Mm.Lines.Length > LastLine)
            {
                num = Mm.Lines.Length;
            }
            else
            {
                for(int index1 = 0; index1 < Mm.Lines.Length; ++index1)
                {
                    string str1 = "";
                    string str2 = Mm.Lines[index1].ToString();
                    for(int index2 = 0; index2 < str2.Length; ++index2)
                    {
                        char ch = str2[index2];
                        // The trailing character is trimmed before measuring, so a space never
                        // forces a wrap and is kept on the current segment.
                        if(Encoding.Default.GetByteCount(str1 + ch.ToString().TrimEnd()) > LineByte)
                        {
                            ++num;
                            str1 = ch.ToString();
                        }
                        else
                            str1 += ch.ToString();
                    }

                    // Stops counting once the limit is passed; the exact total no longer matters.
                    if(num > LastLine)
                        break;
                    ++num;
                }
            }

            Mm.Properties.ScrollBars = num > LastLine ? ScrollBars.Vertical : ScrollBars.None;
            ((TextEdit)Mm).ScrollToCaret();
        }

        /// <summary>
        /// Picks the view by the selected page caption, so those captions must stay in step with
        /// the case labels. Also wired to the double-click of all three grids.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            GridView sender1 = (GridView)null;
            switch(((XtraTabPage)tabFavWordGubun.SelectedTabPage).Text)
            {
                case "상용구":
                sender1 = grdMsgView;
                    break;
                case "예제":
                    sender1 = grdSMSMsgGuideView;
                    break;
                case "자동전송":
                    sender1 = grdAutoMsgView;
                    break;
            }
            if(sender1.RowCount <= 0)
                return;
            string[] strArray = new string[2]
            {
                sender1.GetFocusedRowCellValue("MsgSubject").ToString(),
                sender1.GetFocusedRowCellValue("Comments").ToString()
            };
            // The caller receives the result through Tag as a two-element array: subject first,
            // then text.
            Tag = strArray;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void mmoComments_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows only the Ctrl+C control character, so the preview text can't be copied with
            // the keyboard.
            if (e.KeyChar != '\x0003') return;
            e.Handled = true;
        }

        private void mmoComments_MouseMove(object sender, MouseEventArgs e)
        {
            ((TextEdit)mmoComments).SelectionLength = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tabs, grids, preview panel and send button, and wires the grid click, key-up
        /// and double-click events plus the memo's change, key-press and mouse-move handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(CreatekMsgPopup));
            tabFavWordGubun = new XtraTabControl();
            xtraTabPage2 = new XtraTabPage();
            grdMsg = new GridControl();
            grdMsgView = new GridView();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn8 = new GridColumn();
            gridColumn9 = new GridColumn();
            gridColumn10 = new GridColumn();
            gridColumn39 = new GridColumn();
            gridColumn11 = new GridColumn();
            gridColumn19 = new GridColumn();
            gridColumn20 = new GridColumn();
            gridColumn23 = new GridColumn();
            gridColumn37 = new GridColumn();
            gridColumn30 = new GridColumn();
            gridColumn25 = new GridColumn();
            gridColumn31 = new GridColumn();
            gridColumn29 = new GridColumn();
            xtraTabPage1 = new XtraTabPage();
            grdAutoMsg = new GridControl();
            grdAutoMsgView = new GridView();
            gridColumn5 = new GridColumn();
            gridColumn45 = new GridColumn();
            gridColumn6 = new GridColumn();
            gridColumn7 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn17 = new GridColumn();
            gridColumn32 = new GridColumn();
            gridColumn34 = new GridColumn();
            gridColumn21 = new GridColumn();
            gridColumn22 = new GridColumn();
            gridColumn24 = new GridColumn();
            gridColumn28 = new GridColumn();
            gridColumn27 = new GridColumn();
            gridColumn33 = new GridColumn();
            gridColumn35 = new GridColumn();
            gridColumn36 = new GridColumn();
            repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            xtraTabPage3 = new XtraTabPage();
            grdSMSMsgGuide = new GridControl();
            grdSMSMsgGuideView = new GridView();
            gridColumn15 = new GridColumn();
            gridColumn12 = new GridColumn();
            gridColumn13 = new GridColumn();
            gridColumn14 = new GridColumn();
            panelControl1 = new PanelControl();
            TxtByte = new TextEdit();
            labelControl15 = new LabelControl();
            panelControl8 = new PanelControl();
            mmoComments = new MemoEdit();
            pictureEdit1 = new PictureEdit();
            btnSend = new SimpleButton();
            ((ISupportInitialize)tabFavWordGubun).BeginInit();
            tabFavWordGubun.SuspendLayout();
            xtraTabPage2.SuspendLayout();
            ((ISupportInitialize)grdMsg).BeginInit();
            ((ISupportInitialize)grdMsgView).BeginInit();
            xtraTabPage1.SuspendLayout();
            ((ISupportInitialize)grdAutoMsg).BeginInit();
            ((ISupportInitialize)grdAutoMsgView).BeginInit();
            ((ISupportInitialize)repositoryItemTimeEdit1).BeginInit();
            xtraTabPage3.SuspendLayout();
            ((ISupportInitialize)grdSMSMsgGuide).BeginInit();
            ((ISupportInitialize)grdSMSMsgGuideView).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)TxtByte.Properties).BeginInit();
            ((ISupportInitialize)panelControl8).BeginInit();
            panelControl8.SuspendLayout();
            ((ISupportInitialize)mmoComments.Properties).BeginInit();
            ((ISupportInitialize)pictureEdit1.Properties).BeginInit();
            SuspendLayout();
            tabFavWordGubun.AppearancePage.Header.Font = new Font("굴림체", 9f);
            tabFavWordGubun.AppearancePage.Header.Options.UseFont = true;
            tabFavWordGubun.BorderStyle = BorderStyles.NoBorder;
            tabFavWordGubun.Dock = DockStyle.Left;
            tabFavWordGubun.Location = new Point(0, 0);
            tabFavWordGubun.Margin = new Padding(4, 4, 1, 4);
            tabFavWordGubun.Name = "tabFavWordGubun";
            tabFavWordGubun.SelectedTabPage = xtraTabPage2;
            tabFavWordGubun.Size = new Size(373, 384);
            tabFavWordGubun.TabIndex = 2;
            tabFavWordGubun.TabPages.AddRange(new XtraTabPage[]
            {
                xtraTabPage1,
                xtraTabPage2,
                xtraTabPage3
            });
            xtraTabPage2.Controls.Add(grdMsg);
            xtraTabPage2.Margin = new Padding(4);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new Size(371, 356);
            xtraTabPage2.Text = "상용구";
            grdMsg.Dock = DockStyle.Fill;
            grdMsg.EmbeddedNavigator.Margin = new Padding(4);
            grdMsg.Location = new Point(0, 0);
            grdMsg.MainView = grdMsgView;
            grdMsg.Margin = new Padding(4);
            grdMsg.Name = "grdMsg";
            grdMsg.Size = new Size(371, 356);
            grdMsg.TabIndex = 2;
            grdMsg.ViewCollection.AddRange(new BaseView[]
            {
                grdMsgView
            });
            grdMsgView.Columns.AddRange(new GridColumn[]
            {
                gridColumn1,
                gridColumn2,
                gridColumn3,
                gridColumn8,
                gridColumn9,
                gridColumn10,
                gridColumn39,
                gridColumn11,
                gridColumn19,
                gridColumn20,
                gridColumn23,
                gridColumn37,
                gridColumn30,
                gridColumn25,
                gridColumn31,
                gridColumn29
            });
            grdMsgView.DetailHeight = 496;
            grdMsgView.GridControl = grdMsg;
            grdMsgView.Name = "grdMsgView";
            grdMsgView.OptionsBehavior.Editable = false;
            grdMsgView.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdMsgView.OptionsView.ColumnAutoWidth = false;
            grdMsgView.OptionsView.ShowGroupPanel = false;
            grdMsgView.OptionsView.ShowIndicator = false;
            grdMsgView.KeyUp += new KeyEventHandler(grdMsgView_KeyUp);
            grdMsgView.Click += new EventHandler(grdView_Click);
            grdMsgView.DoubleClick += new EventHandler(btnSend_Click);
            gridColumn1.AppearanceCell.Font = new Font("굴림체", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            gridColumn1.AppearanceCell.Options.UseFont = true;
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            gridColumn1.AppearanceHeader.Font = new Font("굴림체", 9f);
            gridColumn1.AppearanceHeader.Options.UseFont = true;
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn1.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            gridColumn1.Caption = "제목";
            gridColumn1.FieldName = "MsgSubject";
            gridColumn1.MinWidth = 26;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn1.OptionsColumn.AllowMove = false;
            gridColumn1.OptionsFilter.AllowFilter = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 325;
            gridColumn2.AppearanceCell.Font = new Font("굴림체", 9f);
            gridColumn2.AppearanceCell.Options.UseFont = true;
            gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            gridColumn2.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            gridColumn2.AppearanceHeader.Font = new Font("굴림체", 9f);
            gridColumn2.AppearanceHeader.Options.UseFont = true;
            gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn2.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            gridColumn2.Caption = "내용";
            gridColumn2.FieldName = "Comments";
            gridColumn2.MinWidth = 26;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn2.OptionsColumn.AllowMove = false;
            gridColumn2.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn2.OptionsFilter.AllowFilter = false;
            gridColumn2.Width = 321;
            gridColumn3.AppearanceCell.Font = new Font("굴림체", 9f);
            gridColumn3.AppearanceCell.Options.UseFont = true;
            gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            gridColumn3.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn3.AppearanceHeader.Font = new Font("굴림체", 9f);
            gridColumn3.AppearanceHeader.Options.UseFont = true;
            gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn3.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            gridColumn3.Caption = "IMG";
            gridColumn3.FieldName = "IMGYN";
            gridColumn3.MinWidth = 26;
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn3.OptionsColumn.AllowMove = false;
            gridColumn3.OptionsFilter.AllowFilter = false;
            gridColumn3.ToolTip = "이미지 유무";
            gridColumn3.Width = 39;
            gridColumn8.AppearanceCell.Font = new Font("굴림체", 9f);
            gridColumn8.AppearanceCell.Options.UseFont = true;
            gridColumn8.AppearanceHeader.Font = new Font("굴림체", 9f);
            gridColumn8.AppearanceHeader.Options.UseFont = true;
            gridColumn8.Caption = "SEQ";
            gridColumn8.FieldName = "SEQ";
            gridColumn8.MinWidth = 26;
            gridColumn8.Name = "gridColumn8";
            gridColumn8.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn8.OptionsColumn.AllowMove = false;
            gridColumn8.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn8.OptionsFilter.AllowFilter = false;
            gridColumn8.Width = 96;
            gridColumn9.AppearanceCell.Font = new Font("굴림체", 9f);
            gridColumn9.AppearanceCell.Options.UseFont = true;
            gridColumn9.AppearanceHeader.Font = new Font("굴림체", 9f);
            gridColumn9.AppearanceHeader.Options.UseFont = true;
            gridColumn9.Caption = "FilePath";
            gridColumn9.FieldName = "FilePath";
            gridColumn9.MinWidth = 26;
            gridColumn9.Name = "gridColumn9";
            gridColumn9.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn9.OptionsColumn.AllowMove = false;
            gridColumn9.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn9.OptionsFilter.AllowFilter = false;
            gridColumn9.Width = 96;
            gridColumn10.AppearanceCell.Font = new Font("굴림체", 9f);
            gridColumn10.AppearanceCell.Options.UseFont = true;
            gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            gridColumn10.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn10.AppearanceHeader.Font = new Font("굴림체", 9f);
            gridColumn10.AppearanceHeader.Options.UseFont = true;
            gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn10.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn10.Caption = "LMS";
            gridColumn10.FieldName = "LMSYN";
            gridColumn10.MinWidth = 26;
            gridColumn10.Name = "gridColumn10";
            gridColumn10.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn10.OptionsColumn.AllowMove = false;
            gridColumn10.OptionsFilter.AllowFilter = false;
            gridColumn10.ToolTip = "LMS 체크여부";
            gridColumn10.Width = 39;
            gridColumn39.AppearanceCell.Font = new Font("굴림체", 9f);
            gridColumn39.AppearanceCell.Options.UseFont = true;
            gridColumn39.AppearanceCell.Options.UseTextOptions = true;
            gridColumn39.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn39.AppearanceHeader.Font = new Font("굴림체", 9f);
            gridColumn39.AppearanceHeader.Options.UseFont = true;
            gridColumn39.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn39.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn39.Caption = "RE";
            gridColumn39.FieldName = "Comments2YN";
            gridColumn39.MinWidth = 26;
            gridColumn39.Name = "gridColumn39";
            gridColumn39.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn39.OptionsColumn.AllowMove = false;
            gridColumn39.OptionsFilter.AllowFilter = false;
            gridColumn39.ToolTip = "재전송 문자 여부";
            gridColumn39.Width = 39;
            gridColumn11.AppearanceCell.Font = new Font("굴림체", 9f);
            gridColumn11.AppearanceCell.Options.UseFont = true;
            gridColumn11.AppearanceHeader.Font = new Font("굴림체", 9f);
            gridColumn11.AppearanceHeader.Options.UseFont = true;
            gridColumn11.Caption = "DisSeq";
            gridColumn11.FieldName = "DisSeq";
            gridColumn11.MinWidth = 26;
            gridColumn11.Name = "gridColumn11";
            gridColumn11.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn11.OptionsColumn.AllowMove = false;
            gridColumn11.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn11.OptionsFilter.AllowFilter = false;
            gridColumn11.Width = 96;
            gridColumn19.Caption = "날짜형식";
            gridColumn19.FieldName = "DFormat";
            gridColumn19.MinWidth = 26;
            gridColumn19.Name = "gridColumn19";
            gridColumn19.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn19.OptionsColumn.AllowMove = false;
            gridColumn19.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn19.OptionsFilter.AllowFilter = false;
            gridColumn19.Width = 96;
            gridColumn20.Caption = "시간형식";
            gridColumn20.FieldName = "TFormat";
            gridColumn20.MinWidth = 26;
            gridColumn20.Name = "gridColumn20";
            gridColumn20.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn20.OptionsColumn.AllowMove = false;
            gridColumn20.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn20.OptionsFilter.AllowFilter = false;
            gridColumn20.Width = 96;
            gridColumn23.Caption = "발신번호";
            gridColumn23.FieldName = "SendTelNo";
            gridColumn23.MinWidth = 26;
            gridColumn23.Name = "gridColumn23";
            gridColumn23.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn23.OptionsColumn.AllowMove = false;
            gridColumn23.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn23.OptionsFilter.AllowFilter = false;
            gridColumn23.Width = 96;
            gridColumn37.Caption = "kMsgID";
            gridColumn37.FieldName = "kMsgID";
            gridColumn37.MinWidth = 26;
            gridColumn37.Name = "gridColumn37";
            gridColumn37.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn37.OptionsColumn.AllowMove = false;
            gridColumn37.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn37.OptionsFilter.AllowFilter = false;
            gridColumn37.Width = 96;
            gridColumn30.Caption = "템플릿코드";
            gridColumn30.FieldName = "TemplateCode";
            gridColumn30.MinWidth = 26;
            gridColumn30.Name = "gridColumn30";
            gridColumn30.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn30.OptionsColumn.AllowMove = false;
            gridColumn30.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn30.OptionsFilter.AllowFilter = false;
            gridColumn30.Width = 96;
            gridColumn25.Caption = "재전송시 내용";
            gridColumn25.FieldName = "Comments2";
            gridColumn25.MinWidth = 26;
            gridColumn25.Name = "gridColumn25";
            gridColumn25.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn25.OptionsColumn.AllowMove = false;
            gridColumn25.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn25.OptionsFilter.AllowFilter = false;
            gridColumn25.Width = 96;
            gridColumn31.Caption = "재전송여부";
            gridColumn31.FieldName = "NextType";
            gridColumn31.MinWidth = 26;
            gridColumn31.Name = "gridColumn31";
            gridColumn31.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn31.OptionsColumn.AllowMove = false;
            gridColumn31.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn31.OptionsFilter.AllowFilter = false;
            gridColumn31.Width = 96;
            gridColumn29.Caption = "버튼";
            gridColumn29.FieldName = "Attach";
            gridColumn29.MinWidth = 26;
            gridColumn29.Name = "gridColumn29";
            gridColumn29.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn29.OptionsColumn.AllowMove = false;
            gridColumn29.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn29.OptionsFilter.AllowFilter = false;
            gridColumn29.Width = 96;
            xtraTabPage1.Controls.Add(grdAutoMsg);
            xtraTabPage1.Margin = new Padding(4);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new Size(371, 356);
            xtraTabPage1.Text = "자동전송";
            grdAutoMsg.Dock = DockStyle.Fill;
            grdAutoMsg.EmbeddedNavigator.Margin = new Padding(4);
            grdAutoMsg.Location = new Point(0, 0);
            grdAutoMsg.MainView = grdAutoMsgView;
            grdAutoMsg.Margin = new Padding(4, 4, 1, 4);
            grdAutoMsg.Name = "grdAutoMsg";
            grdAutoMsg.RepositoryItems.AddRange(new RepositoryItem[]
            {
                repositoryItemTimeEdit1
            });
            grdAutoMsg.Size = new Size(371, 356);
            grdAutoMsg.TabIndex = 5;
            grdAutoMsg.ViewCollection.AddRange(new BaseView[]
            {
                grdAutoMsgView
            });
            grdAutoMsgView.Columns.AddRange(new GridColumn[]
            {
                gridColumn5,
                gridColumn45,
                gridColumn6,
                gridColumn7,
                gridColumn4,
                gridColumn17,
                gridColumn32,
                gridColumn34,
                gridColumn21,
                gridColumn22,
                gridColumn24,
                gridColumn28,
                gridColumn27,
                gridColumn33,
                gridColumn35,
                gridColumn36
            });
            grdAutoMsgView.DetailHeight = 496;
            grdAutoMsgView.GridControl = grdAutoMsg;
            grdAutoMsgView.IndicatorWidth = 26;
            grdAutoMsgView.Name = "grdAutoMsgView";
            grdAutoMsgView.OptionsBehavior.Editable = false;
            grdAutoMsgView.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdAutoMsgView.OptionsView.ColumnAutoWidth = false;
            grdAutoMsgView.OptionsView.ShowGroupPanel = false;
            grdAutoMsgView.OptionsView.ShowIndicator = false;
            grdAutoMsgView.Click += new EventHandler(grdView_Click);
            grdAutoMsgView.DoubleClick += new EventHandler(btnSend_Click);
            gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn5.Caption = "전송분류 코드";
            gridColumn5.FieldName = "MsgGubun";
            gridColumn5.Fixed = FixedStyle.Left;
            gridColumn5.MinWidth = 26;
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn5.OptionsColumn.AllowMove = false;
            gridColumn5.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn5.OptionsFilter.AllowFilter = false;
            gridColumn5.Width = 103;
            gridColumn45.AppearanceCell.Font = new Font("맑은 고딕", 9f);
            gridColumn45.AppearanceCell.Options.UseFont = true;
            gridColumn45.AppearanceCell.Options.UseTextOptions = true;
            gridColumn45.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn45.AppearanceHeader.Font = new Font("맑은 고딕", 9f);
            gridColumn45.AppearanceHeader.Options.UseFont = true;
            gridColumn45.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn45.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn45.Caption = "분류";
            gridColumn45.FieldName = "MsgGubunNm";
            gridColumn45.MinWidth = 26;
            gridColumn45.Name = "gridColumn45";
            gridColumn45.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn45.OptionsColumn.AllowMove = false;
            gridColumn45.OptionsFilter.AllowFilter = false;
            gridColumn45.Visible = true;
            gridColumn45.VisibleIndex = 0;
            gridColumn45.Width = 96;
            gridColumn6.AppearanceCell.Font = new Font("맑은 고딕", 9f);
            gridColumn6.AppearanceCell.Options.UseFont = true;
            gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            gridColumn6.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            gridColumn6.AppearanceHeader.Font = new Font("맑은 고딕", 9f);
            gridColumn6.AppearanceHeader.Options.UseFont = true;
            gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn6.Caption = "제목";
            gridColumn6.FieldName = "MsgSubject";
            gridColumn6.MinWidth = 26;
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn6.OptionsColumn.AllowMove = false;
            gridColumn6.OptionsFilter.AllowFilter = false;
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 1;
            gridColumn6.Width = 229;
            gridColumn7.Caption = "내용";
            gridColumn7.FieldName = "Comments";
            gridColumn7.MinWidth = 26;
            gridColumn7.Name = "gridColumn7";
            gridColumn7.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn7.OptionsColumn.AllowMove = false;
            gridColumn7.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn7.OptionsFilter.AllowFilter = false;
            gridColumn7.Width = 96;
            gridColumn4.AppearanceCell.Font = new Font("맑은 고딕", 9f);
            gridColumn4.AppearanceCell.Options.UseFont = true;
            gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            gridColumn4.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn4.AppearanceHeader.Font = new Font("맑은 고딕", 9f);
            gridColumn4.AppearanceHeader.Options.UseFont = true;
            gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn4.Caption = "IMG";
            gridColumn4.FieldName = "IMGYN";
            gridColumn4.MinWidth = 26;
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn4.OptionsColumn.AllowMove = false;
            gridColumn4.OptionsFilter.AllowFilter = false;
            gridColumn4.ToolTip = "이미지 유무";
            gridColumn4.Width = 39;
            gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn17.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn17.Caption = "ID";
            gridColumn17.FieldName = "MsgId";
            gridColumn17.MinWidth = 26;
            gridColumn17.Name = "gridColumn17";
            gridColumn17.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn17.OptionsColumn.AllowMove = false;
            gridColumn17.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn17.OptionsFilter.AllowFilter = false;
            gridColumn17.Width = 96;
            gridColumn32.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn32.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn32.Caption = "FilePath";
            gridColumn32.FieldName = "FilePath";
            gridColumn32.MinWidth = 26;
            gridColumn32.Name = "gridColumn32";
            gridColumn32.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn32.OptionsColumn.AllowMove = false;
            gridColumn32.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn32.OptionsFilter.AllowFilter = false;
            gridColumn32.Tag = "첨부파일경로";
            gridColumn32.Width = 96;
            gridColumn34.AppearanceCell.Font = new Font("맑은 고딕", 9f);
            gridColumn34.AppearanceCell.Options.UseFont = true;
            gridColumn34.AppearanceCell.Options.UseTextOptions = true;
            gridColumn34.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn34.AppearanceHeader.Font = new Font("맑은 고딕", 9f);
            gridColumn34.AppearanceHeader.Options.UseFont = true;
            gridColumn34.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn34.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn34.Caption = "LMS";
            gridColumn34.FieldName = "LMSYN";
            gridColumn34.MinWidth = 26;
            gridColumn34.Name = "gridColumn34";
            gridColumn34.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn34.OptionsColumn.AllowMove = false;
            gridColumn34.OptionsFilter.AllowFilter = false;
            gridColumn34.Tag = "LMS여부";
            gridColumn34.ToolTip = "LMS 체크여부";
            gridColumn34.Width = 39;
            gridColumn21.Caption = "날짜형식";
            gridColumn21.FieldName = "DFormat";
            gridColumn21.MinWidth = 26;
            gridColumn21.Name = "gridColumn21";
            gridColumn21.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn21.OptionsColumn.AllowMove = false;
            gridColumn21.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn21.OptionsFilter.AllowFilter = false;
            gridColumn21.Width = 96;
            gridColumn22.Caption = "시간형식";
            gridColumn22.FieldName = "TFormat";
            gridColumn22.MinWidth = 26;
            gridColumn22.Name = "gridColumn22";
            gridColumn22.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn22.OptionsColumn.AllowMove = false;
            gridColumn22.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn22.OptionsFilter.AllowFilter = false;
            gridColumn22.Width = 96;
            gridColumn24.Caption = "발신번호";
            gridColumn24.FieldName = "SendTelNo";
            gridColumn24.MinWidth = 26;
            gridColumn24.Name = "gridColumn24";
            gridColumn24.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn24.OptionsColumn.AllowMove = false;
            gridColumn24.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn24.OptionsFilter.AllowFilter = false;
            gridColumn24.Width = 96;
            gridColumn28.Caption = "알림톡";
            gridColumn28.FieldName = "kMsgID";
            gridColumn28.MinWidth = 26;
            gridColumn28.Name = "gridColumn28";
            gridColumn28.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn28.OptionsColumn.AllowMove = false;
            gridColumn28.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn28.OptionsFilter.AllowFilter = false;
            gridColumn28.Width = 96;
            gridColumn27.Caption = "재전송 내용";
            gridColumn27.FieldName = "Comments2";
            gridColumn27.MinWidth = 26;
            gridColumn27.Name = "gridColumn27";
            gridColumn27.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn27.OptionsColumn.AllowMove = false;
            gridColumn27.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn27.OptionsFilter.AllowFilter = false;
            gridColumn27.Width = 96;
            gridColumn33.Caption = "템플릿코드";
            gridColumn33.FieldName = "TemplateCode";
            gridColumn33.MinWidth = 26;
            gridColumn33.Name = "gridColumn33";
            gridColumn33.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn33.OptionsColumn.AllowMove = false;
            gridColumn33.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn33.OptionsFilter.AllowFilter = false;
            gridColumn33.Width = 96;
            gridColumn35.Caption = "재전송내용";
            gridColumn35.FieldName = "NextType";
            gridColumn35.MinWidth = 26;
            gridColumn35.Name = "gridColumn35";
            gridColumn35.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn35.OptionsColumn.AllowMove = false;
            gridColumn35.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn35.OptionsFilter.AllowFilter = false;
            gridColumn35.Width = 96;
            gridColumn36.Caption = "버튼표시";
            gridColumn36.FieldName = "Attach";
            gridColumn36.MinWidth = 26;
            gridColumn36.Name = "gridColumn36";
            gridColumn36.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn36.OptionsColumn.AllowMove = false;
            gridColumn36.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn36.OptionsFilter.AllowFilter = false;
            gridColumn36.Width = 96;
            repositoryItemTimeEdit1.AutoHeight = false;
            repositoryItemTimeEdit1.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            repositoryItemTimeEdit1.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            repositoryItemTimeEdit1.DisplayFormat.FormatType = FormatType.Custom;
            repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            xtraTabPage3.Controls.Add(grdSMSMsgGuide);
            xtraTabPage3.Margin = new Padding(4);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new Size(371, 356);
            xtraTabPage3.Text = "예제";
            grdSMSMsgGuide.Dock = DockStyle.Fill;
            grdSMSMsgGuide.EmbeddedNavigator.Margin = new Padding(4);
            grdSMSMsgGuide.Location = new Point(0, 0);
            grdSMSMsgGuide.MainView = grdSMSMsgGuideView;
            grdSMSMsgGuide.Margin = new Padding(4);
            grdSMSMsgGuide.Name = "grdSMSMsgGuide";
            grdSMSMsgGuide.Size = new Size(371, 356);
            grdSMSMsgGuide.TabIndex = 3;
            grdSMSMsgGuide.ViewCollection.AddRange(new BaseView[]
            {
                grdSMSMsgGuideView
            });
            grdSMSMsgGuideView.Columns.AddRange(new GridColumn[]
            {
                gridColumn15,
                gridColumn12,
                gridColumn13,
                gridColumn14
            });
            grdSMSMsgGuideView.DetailHeight = 496;
            grdSMSMsgGuideView.GridControl = grdSMSMsgGuide;
            grdSMSMsgGuideView.Name = "grdSMSMsgGuideView";
            grdSMSMsgGuideView.OptionsBehavior.Editable = false;
            grdSMSMsgGuideView.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdSMSMsgGuideView.OptionsView.ColumnAutoWidth = false;
            grdSMSMsgGuideView.OptionsView.ShowGroupPanel = false;
            grdSMSMsgGuideView.OptionsView.ShowIndicator = false;
            grdSMSMsgGuideView.KeyUp += new KeyEventHandler(grdMsgView_KeyUp);
            grdSMSMsgGuideView.Click += new EventHandler(grdView_Click);
            grdSMSMsgGuideView.DoubleClick += new EventHandler(btnSend_Click);
            gridColumn15.AppearanceCell.Font = new Font("굴림체", 9f);
            gridColumn15.AppearanceCell.Options.UseFont = true;
            gridColumn15.AppearanceHeader.Font = new Font("굴림체", 9f);
            gridColumn15.AppearanceHeader.Options.UseFont = true;
            gridColumn15.Caption = "SEQ";
            gridColumn15.FieldName = "SEQ";
            gridColumn15.MinWidth = 26;
            gridColumn15.Name = "gridColumn15";
            gridColumn15.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn15.OptionsColumn.AllowMove = false;
            gridColumn15.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn15.OptionsFilter.AllowFilter = false;
            gridColumn15.Width = 96;
            gridColumn12.AppearanceCell.Font = new Font("굴림체", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            gridColumn12.AppearanceCell.Options.UseFont = true;
            gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            gridColumn12.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            gridColumn12.AppearanceHeader.Font = new Font("굴림체", 9f);
            gridColumn12.AppearanceHeader.Options.UseFont = true;
            gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn12.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn12.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            gridColumn12.Caption = "제목";
            gridColumn12.FieldName = "MsgSubject";
            gridColumn12.MinWidth = 26;
            gridColumn12.Name = "gridColumn12";
            gridColumn12.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn12.OptionsColumn.AllowMove = false;
            gridColumn12.OptionsFilter.AllowFilter = false;
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 0;
            gridColumn12.Width = 231;
            gridColumn13.AppearanceCell.Font = new Font("굴림체", 9f);
            gridColumn13.AppearanceCell.Options.UseFont = true;
            gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            gridColumn13.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            gridColumn13.AppearanceHeader.Font = new Font("굴림체", 9f);
            gridColumn13.AppearanceHeader.Options.UseFont = true;
            gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn13.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn13.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            gridColumn13.Caption = "내용";
            gridColumn13.FieldName = "Comments";
            gridColumn13.MinWidth = 26;
            gridColumn13.Name = "gridColumn13";
            gridColumn13.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn13.OptionsColumn.AllowMove = false;
            gridColumn13.OptionsColumn.AllowSort = DefaultBoolean.False;
            gridColumn13.OptionsFilter.AllowFilter = false;
            gridColumn13.Width = 321;
            gridColumn14.AppearanceCell.Font = new Font("굴림체", 9f);
            gridColumn14.AppearanceCell.Options.UseFont = true;
            gridColumn14.AppearanceCell.Options.UseTextOptions = true;
            gridColumn14.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn14.AppearanceHeader.Font = new Font("굴림체", 9f);
            gridColumn14.AppearanceHeader.Options.UseFont = true;
            gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn14.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            gridColumn14.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            gridColumn14.Caption = "기타";
            gridColumn14.FieldName = "DESC";
            gridColumn14.MinWidth = 26;
            gridColumn14.Name = "gridColumn14";
            gridColumn14.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn14.OptionsColumn.AllowMove = false;
            gridColumn14.OptionsFilter.AllowFilter = false;
            gridColumn14.ToolTip = "이미지 유무";
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 1;
            gridColumn14.Width = 103;
            panelControl1.Appearance.Options.UseImage = true;
            panelControl1.Controls.Add(TxtByte);
            panelControl1.Controls.Add(labelControl15);
            panelControl1.Controls.Add(panelControl8);
            panelControl1.Controls.Add(pictureEdit1);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new Point(373, 0);
            panelControl1.Margin = new Padding(4);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(284, 384);
            panelControl1.TabIndex = 5;
            TxtByte.EditValue = "0/88";
            TxtByte.Location = new Point(80, 38);
            TxtByte.Margin = new Padding(4);
            TxtByte.Name = "TxtByte";
            TxtByte.Properties.Appearance.BackColor = Color.FromArgb(220, 231, 237);
            TxtByte.Properties.Appearance.Font = new Font("맑은 고딕", 9f);
            TxtByte.Properties.Appearance.Options.UseBackColor = true;
            TxtByte.Properties.Appearance.Options.UseFont = true;
            TxtByte.Properties.Appearance.Options.UseTextOptions = true;
            TxtByte.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            TxtByte.Properties.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            TxtByte.Properties.BorderStyle = BorderStyles.NoBorder;
            TxtByte.Properties.ReadOnly = true;
            TxtByte.Size = new Size(95, 18);
            TxtByte.TabIndex = 1141;
            labelControl15.Appearance.BackColor = Color.FromArgb(220, 231, 237);
            labelControl15.Appearance.Font = new Font("맑은 고딕", 9f);
            labelControl15.Appearance.Options.UseBackColor = true;
            labelControl15.Appearance.Options.UseFont = true;
            labelControl15.Location = new Point(180, 41);
            labelControl15.Margin = new Padding(4);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new Size(24, 14);
            labelControl15.TabIndex = 1142;
            labelControl15.Text = "byte";
            panelControl8.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelControl8.BorderStyle = BorderStyles.NoBorder;
            panelControl8.Controls.Add(mmoComments);
            panelControl8.Location = new Point(46, 76);
            panelControl8.Margin = new Padding(4);
            panelControl8.Name = "panelControl8";
            panelControl8.Size = new Size(194, 239);
            panelControl8.TabIndex = 1140;
            mmoComments.Dock = DockStyle.Fill;
            mmoComments.EditValue = componentResourceManager.GetString("mmoComments.EditValue");
            mmoComments.Location = new Point(0, 0);
            mmoComments.Margin = new Padding(4);
            mmoComments.Name = "mmoComments";
            mmoComments.Properties.AllowFocused = false;
            mmoComments.Properties.Appearance.BackColor = Color.FromArgb(220, 231, 237);
            mmoComments.Properties.Appearance.Font = new Font("맑은 고딕", 9f);
            mmoComments.Properties.Appearance.Options.UseBackColor = true;
            mmoComments.Properties.Appearance.Options.UseFont = true;
            mmoComments.Properties.AppearanceDisabled.BackColor = Color.FromArgb(220, 231, 237);
            mmoComments.Properties.AppearanceDisabled.Font = new Font("굴림체", 9f);
            mmoComments.Properties.AppearanceDisabled.ForeColor = Color.Black;
            mmoComments.Properties.AppearanceDisabled.Options.UseBackColor = true;
            mmoComments.Properties.AppearanceDisabled.Options.UseFont = true;
            mmoComments.Properties.AppearanceDisabled.Options.UseForeColor = true;
            mmoComments.Properties.BorderStyle = BorderStyles.NoBorder;
            mmoComments.Properties.HideSelection = false;
            mmoComments.Properties.ReadOnly = true;
            mmoComments.Properties.ScrollBars = ScrollBars.None;
            mmoComments.Size = new Size(194, 239);
            mmoComments.TabIndex = 3;
            mmoComments.EditValueChanged += new EventHandler(mmoComments_EditValueChanged);
            mmoComments.KeyPress += new KeyPressEventHandler(mmoComments_KeyPress);
            mmoComments.MouseMove += new MouseEventHandler(mmoComments_MouseMove);
            pictureEdit1.Dock = DockStyle.Fill;
            pictureEdit1.EditValue = componentResourceManager.GetObject("pictureEdit1.EditValue");
            pictureEdit1.Location = new Point(2, 2);
            pictureEdit1.Margin = new Padding(4);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit1.Properties.SizeMode = PictureSizeMode.Stretch;
            pictureEdit1.Size = new Size(280, 380);
            pictureEdit1.TabIndex = 1138;
            btnSend.Appearance.BackColor = Color.FromArgb(146, 174, 207);
            btnSend.Appearance.BorderColor = Color.LightSteelBlue;
            btnSend.Appearance.Font = new Font("맑은 고딕", 12f, FontStyle.Bold);
            btnSend.Appearance.ForeColor = Color.White;
            btnSend.Appearance.Options.UseBackColor = true;
            btnSend.Appearance.Options.UseBorderColor = true;
            btnSend.Appearance.Options.UseFont = true;
            btnSend.Appearance.Options.UseForeColor = true;
            btnSend.ButtonStyle = BorderStyles.HotFlat;
            btnSend.Dock = DockStyle.Bottom;
            btnSend.Location = new Point(0, 384);
            btnSend.Margin = new Padding(4);
            btnSend.Name = "btnSend";
            btnSend.Size = new Size(657, 44);
            btnSend.TabIndex = 98;
            btnSend.Text = "선택문구 가져오기";
            btnSend.Click += new EventHandler(btnSend_Click);
            AutoScaleDimensions = new SizeF(9f, 17f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(657, 428);
            Controls.Add(panelControl1);
            Controls.Add(tabFavWordGubun);
            Controls.Add(btnSend);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Margin = new Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CreatekMsgPopup";
            Text = "문구 가져오기";
            ((ISupportInitialize)tabFavWordGubun).EndInit();
            tabFavWordGubun.ResumeLayout(false);
            xtraTabPage2.ResumeLayout(false);
            ((ISupportInitialize)grdMsg).EndInit();
            ((ISupportInitialize)grdMsgView).EndInit();
            xtraTabPage1.ResumeLayout(false);
            ((ISupportInitialize)grdAutoMsg).EndInit();
            ((ISupportInitialize)grdAutoMsgView).EndInit();
            ((ISupportInitialize)repositoryItemTimeEdit1).EndInit();
            xtraTabPage3.ResumeLayout(false);
            ((ISupportInitialize)grdSMSMsgGuide).EndInit();
            ((ISupportInitialize)grdSMSMsgGuideView).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((ISupportInitialize)TxtByte.Properties).EndInit();
            ((ISupportInitialize)panelControl8).EndInit();
            panelControl8.ResumeLayout(false);
            ((ISupportInitialize)mmoComments.Properties).EndInit();
            ((ISupportInitialize)pictureEdit1.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
