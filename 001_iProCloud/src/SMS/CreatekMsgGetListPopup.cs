/*
 * Shows a read-only grid of message templates of one kind and returns the chosen one. The
 * GetListType given to the constructor picks the title and the DBJX page loaded on Load (Guide
 * "S", Fav "O", AutoSend "L").
 */
using System;
using System.Windows.Forms;
using iProCloud.DBService;

namespace iProCloud.SMS
{
    /// <summary>
    /// 문자 목록에서 고르기: 예시(Guide), 상용구(Fav), 자동전송(AutoSend) 문구를 DBJX 의 CreatekMsgPopup
    /// 페이지(S/O/L)로 읽고, 두 번 누르거나 [선택]한 줄을 Tag = { 제목, 내용 } 으로 돌려준다(OK).
    /// </summary>
    public class CreatekMsgGetListPopup : DevExpress.XtraEditors.XtraForm
    {
        public enum GetListType { Guide, Fav, AutoSend }

        readonly GetListType mType;
        DBJX _dbJX = new DBJX();
        DevExpress.XtraGrid.GridControl grdMsg = new DevExpress.XtraGrid.GridControl();
        DevExpress.XtraGrid.Views.Grid.GridView grdMsgView = new DevExpress.XtraGrid.Views.Grid.GridView();

        public CreatekMsgGetListPopup(GetListType pType)
        {
            mType = pType;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Panel pnlButton = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            DevExpress.XtraEditors.SimpleButton btnOK = new DevExpress.XtraEditors.SimpleButton { Text = "선택" };
            DevExpress.XtraEditors.SimpleButton btnClose = new DevExpress.XtraEditors.SimpleButton { Text = "닫기" };
            btnOK.SetBounds(416, 7, 80, 30); btnOK.Click += (s, e) => mfnSelect();
            btnClose.SetBounds(502, 7, 80, 30); btnClose.Click += (s, e) => this.Close();
            pnlButton.Controls.AddRange(new Control[] { btnOK, btnClose });
            grdMsg.MainView = grdMsgView;
            grdMsg.Dock = DockStyle.Fill;
            grdMsgView.GridControl = grdMsg;
            grdMsgView.OptionsBehavior.Editable = false;
            grdMsgView.OptionsView.ShowGroupPanel = false;
            grdMsgView.OptionsView.RowAutoHeight = true;
            grdMsgView.DoubleClick += (s, e) => mfnSelect();
            grdMsgView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "MsgSubject", Caption = "제목", Visible = true, VisibleIndex = 0, Width = 150 });
            grdMsgView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Comments", Caption = "내용", Visible = true, VisibleIndex = 1, Width = 420 });
            this.Controls.Add(grdMsg);
            this.Controls.Add(pnlButton);
            this.ClientSize = new System.Drawing.Size(590, 520);
            this.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Text = mType == GetListType.Guide ? "문자 예시" : mType == GetListType.Fav ? "상용구" : "자동전송 문구";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += (s, e) => grdMsg.DataSource = _dbJX.ExecuteData("CreatekMsgPopup", mType == GetListType.Guide ? "S" : mType == GetListType.Fav ? "O" : "L", null);
        }

        /// <summary>
        /// Shared by the button and double-click. It sets DialogResult to OK, which closes the form
        /// when it is shown modally.
        /// </summary>
        void mfnSelect()
        {
            // With no focused row, Tag and DialogResult are left unchanged.
            if (grdMsgView.FocusedRowHandle < 0) return;
            this.Tag = new string[] { Convert.ToString(grdMsgView.GetFocusedRowCellValue("MsgSubject")), Convert.ToString(grdMsgView.GetFocusedRowCellValue("Comments")) };
            this.DialogResult = DialogResult.OK;
        }
    }
}
