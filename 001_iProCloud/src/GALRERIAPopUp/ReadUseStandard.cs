/*
 * Serves two modes chosen by the kind passed in. For "Silk" it shows a read-only grid of
 * treatments where suture can or cannot be charged. For any other kind it shows a memo, and on OK
 * returns the trimmed note in Tag. Cancel always clears Tag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 산정 기준 보기. "Silk": 봉합사를 별도 산정할 수 있는/없는 처치(InsStandard3, page SearchUseStandard)를 보여 준다.
    /// 그 밖의 코드(UX001): 기준에 맞춰 적을 내용을 받아 Tag로 돌려준다(확인), 취소하면 Tag는 null.
    /// </summary>
    public partial class ReadUseStandard : XtraForm
    {
        /// <summary>
        /// Read on load to pick the mode, and again on OK.
        /// </summary>
        private string _kind;

        public ReadUseStandard(string strKind)
        {
            InitializeComponent();
            _kind = strKind;
        }

        private void ReadUseStandard_Load(object sender, EventArgs e)
        {
            if (_kind == "Silk")
            {
                this.Text = "봉합사 산정 기준";
                // Fills the grid from dbGALRERIAMain with the literal "SearchUseStandard" and the
                // kind.
                GrdStandard.DataSource = new dbGALRERIAMain().ExecuteData("SearchUseStandard", _kind);
                txtNote.Visible = false;
            }
            else
            {
                this.Text = _kind + " 산정 기준";
                GrdStandard.Visible = false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A blank note, or Silk mode, leaves Tag untouched, so the caller can get OK with a
            // null Tag.
            if (_kind != "Silk" && txtNote.Text.Trim() != "") this.Tag = txtNote.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Tag = null;
            this.DialogResult = DialogResult.Cancel;
        }

        private MemoEdit txtNote;
        private DevExpress.XtraGrid.GridControl GrdStandard;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdStandardView;
        private PanelControl panelControl1;
        private SimpleButton btnOK, btnCancel;

        /// <summary>
        /// Grid and memo are both docked to fill the same space, and load hides one of them.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtNote = new MemoEdit();
            this.GrdStandard = new DevExpress.XtraGrid.GridControl();
            this.GrdStandardView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new PanelControl();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.txtNote.Dock = DockStyle.Fill;
            this.GrdStandard.Dock = DockStyle.Fill;
            this.GrdStandard.MainView = this.GrdStandardView;
            this.GrdStandardView.GridControl = this.GrdStandard;
            this.GrdStandardView.OptionsBehavior.Editable = false;
            this.GrdStandardView.OptionsView.ShowGroupPanel = false;
            string[,] cols = { { "UseY", "산정 가능" }, { "UseN", "산정 불가" } };
            for (int i = 0; i < 2; i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.FieldName = cols[i, 0];
                col.Caption = cols[i, 1];
                col.Visible = true;
                col.VisibleIndex = i;
                this.GrdStandardView.Columns.Add(col);
            }
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Size = new System.Drawing.Size(480, 40);
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.btnOK.Location = new System.Drawing.Point(334, 7);
            this.btnOK.Size = new System.Drawing.Size(66, 26);
            this.btnOK.Text = "확인";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(406, 7);
            this.btnCancel.Size = new System.Drawing.Size(66, 26);
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.Controls.Add(this.GrdStandard);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.panelControl1);
            this.Name = "ReadUseStandard";
            this.Load += new EventHandler(this.ReadUseStandard_Load);
            this.ResumeLayout(false);
        }
    }
}
