/*
 * A settings dialog that updates one txsetting row by Id when editing, or adds a new kind code for
 * every doctor when adding. The caller sets the public properties before showing it. The Load
 * handler copies them into the controls, and the save button reads the controls back into SQL
 * parameters. When editing, the input type cannot be changed and the update leaves it as stored.
 * When adding, SQL computes the next code from the highest code of the same Gubun and input type.
 * A save ends with DialogResult OK, while an empty name leaves the dialog open with nothing saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.TX
{
    /// <summary>
    /// Adds or edits a treatment kind (a txsetting row: name, kind and list colours, input type, shown in the chart,
    /// use of the Default set, in use). A new kind takes the next code of its input type and is added for every doctor.
    /// </summary>
    public class CreateTreatKind : XtraForm
    {
        /// <summary>
        /// Modify picks the UPDATE by Id instead of the insert. It also locks the input type choice
        /// and decides whether the stored colours and flags are shown or the defaults.
        /// </summary>
        public bool Modify { get; set; }
        public string Code { get; set; }
        public string CodeName { get; set; }
        /// <summary>
        /// Colours are ARGB ints as Color.ToArgb produces them. Load turns them back with
        /// Color.FromArgb only when Modify is set; a new kind starts white.
        /// </summary>
        public int GubunColor { get; set; }
        public int ListColor { get; set; }
        public string InputType { get; set; }
        public bool ShowChart { get; set; }
        public int Id { get; set; }
        public string DoctorID { get; set; }
        public bool DefaultSetUse { get; set; }
        public bool Use { get; set; } = true;
        /// <summary>
        /// Gubun limits which existing codes count toward the next code, and it is written into the
        /// new rows.
        /// </summary>
        public string Gubun { get; set; } = "M";

        readonly TextBox txtName = new TextBox { Width = 200 };
        readonly ComboBox cboInput = new ComboBox { Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
        readonly Button btnKindColor = new Button { Width = 200, Text = "구분 색" };
        readonly Button btnListColor = new Button { Width = 200, Text = "목록 색" };
        readonly CheckBox chkShow = new CheckBox { Text = "차트에 표시", Width = 200 };
        readonly CheckBox chkDefault = new CheckBox { Text = "기본(Default) 설정 사용", Width = 200 };
        readonly CheckBox chkUse = new CheckBox { Text = "사용", Width = 200 };

        public CreateTreatKind()
        {
            Text = "진료 구분";
            ClientSize = new Size(230, 330);
            MinimizeBox = false;
            MaximizeBox = false;
            cboInput.Items.AddRange(new object[] { "리스트", "트리", "교정" });
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
            var btnSave = new SimpleButton { Text = "저장", Width = 200 };
            flow.Controls.AddRange(new Control[] { new Label { Text = "이름", AutoSize = true }, txtName, new Label { Text = "입력 방식", AutoSize = true }, cboInput,
                btnKindColor, btnListColor, chkShow, chkDefault, chkUse, btnSave });
            Controls.Add(flow);
            btnKindColor.Click += (s, e) => PickColor(btnKindColor);
            btnListColor.Click += (s, e) => PickColor(btnListColor);
            btnSave.Click += BtnSave_Click;
            Load += (s, e) =>
            {
                txtName.Text = CodeName;
                // InputType is the combo index as text, matching the three items in order. Text
                // that does not parse, or falls outside 0 to 2, selects the first item.
                cboInput.SelectedIndex = int.TryParse(InputType, out int i) && i >= 0 && i < 3 ? i : 0;
                cboInput.Enabled = !Modify;
                btnKindColor.BackColor = Modify ? Color.FromArgb(GubunColor) : Color.White;
                btnListColor.BackColor = Modify ? Color.FromArgb(ListColor) : Color.White;
                // A new kind always starts shown in the chart and in use, and an edited one shows
                // its stored flags. The Default-set box follows DefaultSetUse in both cases.
                chkShow.Checked = !Modify || ShowChart;
                chkDefault.Checked = DefaultSetUse;
                chkUse.Checked = !Modify || Use;
            };
        }

        /// <summary>
        /// The button's BackColor is the only place the chosen colour is kept, and save reads it
        /// from there. The dialog opens on the current colour, and cancelling leaves it unchanged.
        /// </summary>
        private void PickColor(Button button)
        {
            using (var dlg = new ColorDialog { Color = button.BackColor })
                if (dlg.ShowDialog() == DialogResult.OK) button.BackColor = dlg.Color;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // A blank name saves nothing and shows no message.
            if (string.IsNullOrWhiteSpace(txtName.Text)) return;
            var param = new List<MySqlParameter> {
                new MySqlParameter("@iCodeName", txtName.Text.Trim()), new MySqlParameter("@iKindColor", btnKindColor.BackColor.ToArgb()),
                new MySqlParameter("@iListColor", btnListColor.BackColor.ToArgb()), new MySqlParameter("@iInputType", cboInput.SelectedIndex.ToString()),
                new MySqlParameter("@iChartShowYn", chkShow.Checked ? "Y" : "N"), new MySqlParameter("@iDefaultSetUse", chkDefault.Checked ? "Y" : "N"),
                new MySqlParameter("@iUseYn", chkUse.Checked ? "Y" : "N"), new MySqlParameter("@iUserID", LoginInfo.UserID),
                new MySqlParameter("@iId", Id), new MySqlParameter("@iGubun", Gubun) };
            // Editing writes name, colours and flags but not InputType or Code, so a kind keeps
            // its code range.
            if (Modify)
                Sql.ExecuteNonQuery(@"UPDATE txsetting SET CodeName = @iCodeName, KindColor = @iKindColor, ListColor = @iListColor, ChartShowYn = @iChartShowYn,
 DefaultSetUse = @iDefaultSetUse, UseYn = @iUseYn, UpdID = @iUserID, UpdDate = NOW() WHERE Id = @iId;", param);
            else
                Sql.ExecuteNonQuery(@"SELECT LPAD(IFNULL(MAX(CAST(Code AS UNSIGNED)), CASE @iInputType WHEN '1' THEN 1990 WHEN '2' THEN 2990 ELSE 0 END) + 10, 4, '0') INTO @wCode
  FROM txsetting WHERE Gubun = @iGubun AND InputType = @iInputType;
INSERT INTO txsetting (DoctorID, Gubun, Code, CodeName, DefaultUse, InputType, ChartShowYn, UseYn, KindColor, ListColor, DefaultSetUse, Sort, Valid, AddId, AddDate)
SELECT d.DoctorID, @iGubun, @wCode, @iCodeName, 'N', @iInputType, @iChartShowYn, @iUseYn, @iKindColor, @iListColor, @iDefaultSetUse,
       (SELECT IFNULL(MAX(Sort), 0) + 1 FROM txsetting x WHERE x.DoctorID = d.DoctorID), 'Y', @iUserID, NOW()
  FROM (SELECT DISTINCT DoctorID FROM txsetting) d;", param);
            // Setting DialogResult closes the modal dialog and tells the caller to reload.
            DialogResult = DialogResult.OK;
        }
    }
}
