/*
 * Lists the consigning institutions and copies the focused row into the editors above the grid.
 * Add, update and delete send either the editor values or the row key to DBINXSetting under the
 * form's Name as page ID, then reload the list. Update and delete find the record by the row's
 * OClinicNo, so an update can change the institution number itself.
 */
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using welroRen.Control;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace iProCloud.GALRERIA
{
    /// <summary>
    /// 위탁기관정보(ConsignClinic): 검사를 맡기는 기관의 요양기관기호, 이름, 가산율, 종별, 위탁구분, 의사 구분·면허번호,
    /// 검체 질 가산 등급과 인증을 추가·수정·삭제한다.
    /// </summary>
    public partial class CreateConsignClinic : XtraForm
    {
        private readonly DBINXSetting _dbSetting = new DBINXSetting();
        // 등급 → Gasan 코드 (조회 쿼리의 ShowGasan과 같은 대응)
        private static readonly string[] GasanCodes = { "", "8", "6", "4", "3", "2", "1" };

        public CreateConsignClinic()
        {
            InitializeComponent();
        }

        private void CreateConsignClinic_Load(object sender, EventArgs e)
        {
            mfnOpen();
        }

        private void mfnOpen()
        {
            // Name is set to "CreateConsignClinic" in InitializeComponent, so that is the page ID
            // for all four calls.
            grdClinic.DataSource = _dbSetting.ExecuteData(Name, "Q");
        }

        private void grdClinicView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = grdClinicView.GetFocusedDataRow();
            // Without a focused row, the editors keep their previous values.
            if (dr == null) return;
            txtClinicNo.Text = dr["ClinicNo"].ToString();
            txtClinicName.Text = dr["ClinicName"].ToString();
            txtAddRate.Text = dr["AddRate"].ToString();
            txtClinicKind.Text = dr["ClinicKind"].ToString();
            txtConsignType.Text = dr["ConsignType"].ToString();
            txtLicenseNo.Text = dr["LicenseNo"].ToString();
            // Text "의사" selects item 1 and "치과의사" selects item 2; anything else selects the blank
            // item 0.
            cboDocType.SelectedIndex = dr["DocType"].ToString() == "의사" ? 1 : dr["DocType"].ToString() == "치과의사" ? 2 : 0;
            // The stored Gasan code's position in GasanCodes is the combo index, so code "6" at
            // position 2 selects "2등급". An unknown code gives -1, which Math.Max turns into the
            // blank item.
            cboGasan.SelectedIndex = Math.Max(0, Array.IndexOf(GasanCodes, dr["Gasan"].ToString()));
            chkFlag1.Checked = dr["Flag1"].ToString() == "Y";
            chkFlag2.Checked = dr["Flag2"].ToString() == "Y";
        }

        private List<MySqlParameter> mfnParam()
        {
            // Doctor-type index 1 or 2 is sent as "1" or "2", and the blank item as "". Grade
            // index i sends GasanCodes[i], so "3등급" sends "4". @iFlag3 is always "N".
            return new List<MySqlParameter>
            {
                new MySqlParameter("@iClinicNo", txtClinicNo.Text.Trim()),
                new MySqlParameter("@iClinicName", txtClinicName.Text.Trim()),
                new MySqlParameter("@iAddRate", txtAddRate.Text.Trim()),
                new MySqlParameter("@iClinicKind", txtClinicKind.Text.Trim()),
                new MySqlParameter("@iConsignType", txtConsignType.Text.Trim()),
                new MySqlParameter("@iLicenseNo", txtLicenseNo.Text.Trim()),
                new MySqlParameter("@iDocType", cboDocType.SelectedIndex <= 0 ? "" : cboDocType.SelectedIndex.ToString()),
                new MySqlParameter("@iGasan", GasanCodes[Math.Max(0, cboGasan.SelectedIndex)]),
                new MySqlParameter("@iFlag1", chkFlag1.Checked ? "Y" : "N"),
                new MySqlParameter("@iFlag2", chkFlag2.Checked ? "Y" : "N"),
                new MySqlParameter("@iFlag3", "N"),
                new MySqlParameter("@iUserID", LoginInfo.UserID),
            };
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only the institution number and name are required; the other fields may be empty.
            if (txtClinicNo.Text.Trim() == "" || txtClinicName.Text.Trim() == "")
            { iProMessageBox.Show("요양기관기호와 기관명을 입력하세요.", "위탁기관정보"); return; }
            _dbSetting.ExecuteNonQuery(Name, "A", mfnParam());
            mfnOpen();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            DataRow dr = grdClinicView.GetFocusedDataRow();
            if (dr == null) return;
            var param = mfnParam();
            // The focused row's OClinicNo picks the record to change, so the ClinicNo in the
            // editor may differ from it.
            param.Add(new MySqlParameter("@iOClinicNo", dr["OClinicNo"].ToString()));
            _dbSetting.ExecuteNonQuery(Name, "U", param);
            mfnOpen();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow dr = grdClinicView.GetFocusedDataRow();
            if (dr == null) return;
            if (iProMessageBox.Show("선택한 위탁기관을 삭제하시겠습니까?", "위탁기관정보", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Deletion uses the focused row's OClinicNo and ignores the editors.
            _dbSetting.ExecuteNonQuery(Name, "D", new List<MySqlParameter>
            {
                new MySqlParameter("@iClinicNo", dr["OClinicNo"].ToString()),
                new MySqlParameter("@iUserID", LoginInfo.UserID),
            });
            mfnOpen();
        }

        private TextEdit txtClinicNo, txtClinicName, txtAddRate, txtClinicKind, txtConsignType, txtLicenseNo;
        private ComboBoxEdit cboDocType, cboGasan;
        private CheckEdit chkFlag1, chkFlag2;
        private SimpleButton btnAdd, btnUpdate, btnDelete;
        private PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl grdClinic;
        private DevExpress.XtraGrid.Views.Grid.GridView grdClinicView;

        /// <summary>
        /// Editors are laid out four per row at x = 10 + (i % 4) * 185 and y = 10 + (i / 4) * 48.
        /// Item 5, 면허번호, lands at x 195, y 58, with its box 18 pixels below the label.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.txtClinicNo = new TextEdit(); this.txtClinicName = new TextEdit(); this.txtAddRate = new TextEdit();
            this.txtClinicKind = new TextEdit(); this.txtConsignType = new TextEdit(); this.txtLicenseNo = new TextEdit();
            this.cboDocType = new ComboBoxEdit(); this.cboGasan = new ComboBoxEdit();
            this.chkFlag1 = new CheckEdit(); this.chkFlag2 = new CheckEdit();
            this.btnAdd = new SimpleButton(); this.btnUpdate = new SimpleButton(); this.btnDelete = new SimpleButton();
            this.grdClinic = new DevExpress.XtraGrid.GridControl();
            this.grdClinicView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(760, 150);
            string[] captions = { "요양기관기호", "기관명", "가산율", "종별", "위탁구분", "면허번호", "의사구분", "등급" };
            Control[] edits = { txtClinicNo, txtClinicName, txtAddRate, txtClinicKind, txtConsignType, txtLicenseNo, cboDocType, cboGasan };
            for (int i = 0; i < edits.Length; i++)
            {
                int x = 10 + (i % 4) * 185, y = 10 + (i / 4) * 48;
                this.panelControl1.Controls.Add(new LabelControl { Text = captions[i], Location = new System.Drawing.Point(x, y) });
                edits[i].Location = new System.Drawing.Point(x, y + 18);
                edits[i].Size = new System.Drawing.Size(175, 22);
                this.panelControl1.Controls.Add(edits[i]);
            }
            this.cboDocType.Properties.Items.AddRange(new object[] { "", "의사", "치과의사" });
            this.cboGasan.Properties.Items.AddRange(new object[] { "", "1등급", "2등급", "3등급", "4등급", "5등급", "6등급" });
            this.chkFlag1.Properties.Caption = "핵의학인증";
            this.chkFlag1.Location = new System.Drawing.Point(10, 112);
            this.chkFlag2.Properties.Caption = "병리인증";
            this.chkFlag2.Location = new System.Drawing.Point(120, 112);
            SimpleButton[] buttons = { btnAdd, btnUpdate, btnDelete };
            string[] texts = { "추가", "수정", "삭제" };
            EventHandler[] clicks = { btnAdd_Click, btnUpdate_Click, btnDelete_Click };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Location = new System.Drawing.Point(560 + i * 65, 110);
                buttons[i].Size = new System.Drawing.Size(60, 26);
                buttons[i].Text = texts[i];
                buttons[i].Click += clicks[i];
            }
            this.panelControl1.Controls.AddRange(new Control[] { chkFlag1, chkFlag2, btnAdd, btnUpdate, btnDelete });
            this.grdClinic.Dock = DockStyle.Fill;
            this.grdClinic.MainView = this.grdClinicView;
            this.grdClinicView.GridControl = this.grdClinic;
            this.grdClinicView.OptionsBehavior.Editable = false;
            this.grdClinicView.OptionsView.ShowGroupPanel = false;
            this.grdClinicView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdClinicView_FocusedRowChanged);
            string[,] cols = { { "ClinicNo", "요양기관기호" }, { "ClinicName", "기관명" }, { "AddRate", "가산율" }, { "ClinicKind", "종별" },
                               { "ConsignType", "위탁구분" }, { "DocType", "의사구분" }, { "LicenseNo", "면허번호" }, { "ShowGasan", "등급/인증" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.FieldName = cols[i, 0];
                col.Caption = cols[i, 1];
                col.Visible = true;
                col.VisibleIndex = i;
                this.grdClinicView.Columns.Add(col);
            }
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.grdClinic);
            this.Controls.Add(this.panelControl1);
            this.Name = "CreateConsignClinic";
            this.Text = "위탁기관정보";
            this.Load += new EventHandler(this.CreateConsignClinic_Load);
            this.ResumeLayout(false);
        }
    }
}
