using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.iProControl;
using MySql.Data.MySqlClient;
using welroRen;
using welroRen.Control;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace iProCloud.GALRERIA
{
    /// <summary>
    /// 보험기본설정(GalreriaSetting 한 행): 재진 인정 기간, 진찰료 자동 추가, 입력 알림(봉합사·버·틀니/임플란트·약제),
    /// 처방전 출력 매수, 처방의, 처방 사용기간. 설정 창에 들어가면 그 창의 저장 버튼이 Save를 부른다.
    /// </summary>
    public partial class CreateGalreriaSetting : XtraForm
    {
        private readonly DBINXSetting _dbSetting = new DBINXSetting();

        public CreateGalreriaSetting()
        {
            InitializeComponent();
        }

        private void CreateGalreriaSetting_Load(object sender, EventArgs e)
        {
            // 설정 창 안에 들어가면 저장은 그 창의 버튼으로 한다.
            btnSave.Visible = this.TopLevel;
            Open();
        }

        public bool ShowSaveBtn { get => btnSave.Visible; set => btnSave.Visible = value; }

        public void Open()
        {
            CboPresDoctor.IncludeBlank = true;
            CboPresDoctor.DTComboBind();
            DataTable dt = _dbSetting.ExecuteData(Name, "Q");
            if (dt.Rows.Count == 0) return;
            DataRow dr = dt.Rows[0];
            spnTerm.Text = dr["Term"] == DBNull.Value ? "30" : dr["Term"].ToString();
            chkAddTreat.Checked = dr["AddTreat"].ToString().Equals("Y");
            string strAlert = (dr["ShowAlert"].ToString() + "YYNY").Substring(0, 4);
            for (int i = 0; i < chkAlert.Length; i++) chkAlert[i].Checked = strAlert[i] == 'Y';
            spnPrintCnt.Text = dr["PrintCnt"] == DBNull.Value ? "1" : dr["PrintCnt"].ToString();
            spnDisplayDays.Text = dr["DisplayDays"] == DBNull.Value ? "1" : dr["DisplayDays"].ToString();
            CboPresDoctor.DTSetComboCode(dr["PresDoctor"].ToString());
        }

        public void Save()
        {
            string strAlert = "";
            foreach (CheckEdit chk in chkAlert) strAlert += chk.Checked ? "Y" : "N";
            var param = new List<MySqlParameter>
            {
                new MySqlParameter("@iTerm", Convert.ToInt32(spnTerm.Value)),
                new MySqlParameter("@iAddTreat", chkAddTreat.Checked ? "Y" : "N"),
                new MySqlParameter("@iShowAlert", strAlert),
                new MySqlParameter("@iPrintCnt", Convert.ToInt32(spnPrintCnt.Value)),
                new MySqlParameter("@iPresDoctor", CboPresDoctor.SearchCode ?? ""),
                new MySqlParameter("@iDisplayDays", Convert.ToInt32(spnDisplayDays.Value)),
            };
            _dbSetting.ExecuteNonQuery(Name, "I", param);
            _dbSetting.ExecuteNonQuery(Name, "I2", param);
            iProMessageBox.Show(VariableMgr.Message.MESSAGE_SAVE, "보험기본설정");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private SpinEdit spnTerm;
        private SpinEdit spnPrintCnt;
        private SpinEdit spnDisplayDays;
        private CheckEdit chkAddTreat;
        private CheckEdit[] chkAlert;
        private ucDoctorCombo CboPresDoctor;
        private SimpleButton btnSave;

        private void InitializeComponent()
        {
            this.spnTerm = new SpinEdit();
            this.spnPrintCnt = new SpinEdit();
            this.spnDisplayDays = new SpinEdit();
            this.chkAddTreat = new CheckEdit();
            this.chkAlert = new CheckEdit[] { new CheckEdit(), new CheckEdit(), new CheckEdit(), new CheckEdit() };
            this.CboPresDoctor = new ucDoctorCombo();
            this.btnSave = new SimpleButton();
            this.SuspendLayout();
            int y = 16;
            this.Controls.Add(new LabelControl { Text = "재진 인정 기간(일)", Location = new System.Drawing.Point(16, y + 4) });
            this.spnTerm.Location = new System.Drawing.Point(170, y);
            this.spnTerm.Size = new System.Drawing.Size(80, 22);
            y += 34;
            this.chkAddTreat.Location = new System.Drawing.Point(16, y);
            this.chkAddTreat.Properties.Caption = "진찰료 자동 추가";
            this.chkAddTreat.Size = new System.Drawing.Size(240, 22);
            y += 34;
            string[] alerts = { "봉합사 산정 알림", "버(Bur) 산정 알림", "틀니/임플란트 알림", "약제 알림" };
            for (int i = 0; i < chkAlert.Length; i++, y += 28)
            {
                chkAlert[i].Location = new System.Drawing.Point(16, y);
                chkAlert[i].Properties.Caption = alerts[i];
                chkAlert[i].Size = new System.Drawing.Size(240, 22);
                this.Controls.Add(chkAlert[i]);
            }
            y += 10;
            this.Controls.Add(new LabelControl { Text = "처방전 출력 매수", Location = new System.Drawing.Point(16, y + 4) });
            this.spnPrintCnt.Location = new System.Drawing.Point(170, y);
            this.spnPrintCnt.Size = new System.Drawing.Size(80, 22);
            y += 34;
            this.Controls.Add(new LabelControl { Text = "처방전 사용기간(일)", Location = new System.Drawing.Point(16, y + 4) });
            this.spnDisplayDays.Location = new System.Drawing.Point(170, y);
            this.spnDisplayDays.Size = new System.Drawing.Size(80, 22);
            y += 34;
            this.Controls.Add(new LabelControl { Text = "처방의(비우면 진료의)", Location = new System.Drawing.Point(16, y + 4) });
            this.CboPresDoctor.Location = new System.Drawing.Point(170, y);
            this.CboPresDoctor.Size = new System.Drawing.Size(160, 24);
            y += 44;
            this.btnSave.Location = new System.Drawing.Point(255, y);
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.Text = "저장";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.Controls.Add(this.spnTerm);
            this.Controls.Add(this.chkAddTreat);
            this.Controls.Add(this.spnPrintCnt);
            this.Controls.Add(this.spnDisplayDays);
            this.Controls.Add(this.CboPresDoctor);
            this.Controls.Add(this.btnSave);
            this.ClientSize = new System.Drawing.Size(350, y + 40);
            this.Name = "CreateGalreriaSetting";
            this.Text = "보험기본설정";
            this.Load += new EventHandler(this.CreateGalreriaSetting_Load);
            this.ResumeLayout(false);
        }
    }
}
