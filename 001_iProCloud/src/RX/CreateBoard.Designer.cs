namespace iProCloud.RX
{
    partial class CreateBoard
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlTop;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl grdBoard;
        private DevExpress.XtraGrid.Views.Grid.GridView grdBoardView;
        private System.Windows.Forms.Panel pnlEdit;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.MemoEdit mmoNote;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.grdBoard = new DevExpress.XtraGrid.GridControl();
            this.grdBoardView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.mmoNote = new DevExpress.XtraEditors.MemoEdit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 40;
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtSearch, this.btnSearch, this.btnNew, this.btnSave, this.btnDelete, this.btnClose });
            this.txtSearch.Location = new System.Drawing.Point(8, 10);
            this.txtSearch.Size = new System.Drawing.Size(160, 20);
            this.btnSearch.Location = new System.Drawing.Point(174, 8);
            this.btnSearch.Size = new System.Drawing.Size(60, 24);
            this.btnSearch.Text = "검색";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnNew.Location = new System.Drawing.Point(300, 8);
            this.btnNew.Size = new System.Drawing.Size(60, 24);
            this.btnNew.Text = "새 글";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnSave.Location = new System.Drawing.Point(366, 8);
            this.btnSave.Size = new System.Drawing.Size(60, 24);
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnDelete.Location = new System.Drawing.Point(432, 8);
            this.btnDelete.Size = new System.Drawing.Size(60, 24);
            this.btnDelete.Text = "삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnClose.Location = new System.Drawing.Point(498, 8);
            this.btnClose.Size = new System.Drawing.Size(60, 24);
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grdBoard
            // 
            this.grdBoard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBoard.MainView = this.grdBoardView;
            this.grdBoard.ViewCollection.Add(this.grdBoardView);
            this.grdBoardView.GridControl = this.grdBoard;
            this.grdBoardView.OptionsBehavior.Editable = false;
            this.grdBoardView.OptionsView.ShowGroupPanel = false;
            this.grdBoardView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "RowNum", Caption = "번호", Visible = true, VisibleIndex = 0 },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Title", Caption = "제목", Visible = true, VisibleIndex = 1 },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "AddName", Caption = "작성자", Visible = true, VisibleIndex = 2 },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "AddDate", Caption = "작성일", Visible = true, VisibleIndex = 3 },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "ReadCnt", Caption = "조회", Visible = true, VisibleIndex = 4 },
                new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "BoardID", Caption = "BoardID" } });
            this.grdBoardView.DoubleClick += new System.EventHandler(this.grdBoardView_DoubleClick);
            // 
            // pnlEdit
            // 
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEdit.Height = 200;
            this.pnlEdit.Controls.Add(this.mmoNote);
            this.pnlEdit.Controls.Add(this.txtTitle);
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.mmoNote.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // CreateBoard
            // 
            this.ClientSize = new System.Drawing.Size(640, 520);
            this.Controls.Add(this.grdBoard);
            this.Controls.Add(this.pnlEdit);
            this.Controls.Add(this.pnlTop);
            this.Name = "CreateBoard";
            this.Text = "게시판";
            this.Load += new System.EventHandler(this.btnSearch_Click);
            this.ResumeLayout(false);
        }
    }
}
