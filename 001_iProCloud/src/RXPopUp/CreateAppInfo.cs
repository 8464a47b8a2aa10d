/*
 * Shows one checkbox per appointment-cell display flag plus a seconds box. Values are loaded from
 * the first AppointmentSetting row and written back as Y/N parameters through page action U. Items
 * drives everything: its first column is both the setting column read on load and the parameter
 * suffix sent on save, and its second is the caption.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using welroRen.Control;

namespace iProCloud.RXPopUp
{
    /// <summary>
    /// 예약 정보 표시: which items an appointment cell shows (AppointmentSetting's AppCell…Visible flags, one line, tooltip delay),
    /// saved through page CreateAppInfo U. Embedded in the appointment settings the host calls AppSettingSave.
    /// </summary>
    public class CreateAppInfo : XtraForm
    {
        /// <summary>
        /// Twenty-two pairs. Each first entry must exist as a column in AppointmentSetting, because
        /// a missing name makes the DataRow lookup throw.
        /// </summary>
        private static readonly string[,] Items = {
            { "CellOneLine", "한 줄로 표시" }, { "AppCellChartIDVisible", "차트번호" }, { "AppCellPinfoVisible", "성별/나이" }, { "AppCellBirthDayVisible", "생년월일" },
            { "AppCellPhoneVisible", "전화번호" }, { "AppCellMedicalAlertVisible", "주요질환" }, { "AppCellPatientGubunVisivle", "환자구분" }, { "AppCellTendencyVisible", "성향" },
            { "AppCellPSpecialType1Visible", "고객구분1" }, { "AppCellPSpecialType2Visible", "고객구분2" }, { "AppCellPSpecialType3Visible", "고객구분3" },
            { "AppCellPSpecialType4Visible", "고객구분4" }, { "AppCellPSpecialType5Visible", "고객구분5" }, { "AppCellPSpecialType6Visible", "고객구분6" },
            { "AppDoctorVisible", "의사" }, { "AppCellChairVisible", "체어" }, { "AppCellNurseVisible", "담당자" }, { "AppCellTodoVisible", "To do" },
            { "AppCellInputVisible", "입력자" }, { "AppCellDurVisible", "소요시간" }, { "AppCellNoteVisible", "메모" }, { "UseTooltipSec", "툴팁 표시 지연(초)" } };
        private readonly DBAppoint _dbAppoint = new DBAppoint();
        private readonly CheckEdit[] mChecks = new CheckEdit[Items.GetLength(0)];
        private readonly SpinEdit spnTooltipSec = new SpinEdit();
        private readonly SimpleButton btnSave = new SimpleButton { Text = "저 장" };

        public CreateAppInfo()
        {
            Name = "CreateAppInfo";
            Text = "예약 정보 표시";
            int n = Items.GetLength(0);
            for (int i = 0; i < n; i++)
            {
                mChecks[i] = new CheckEdit { Text = Items[i, 1] };
                // Two checkboxes per row, 200 pixels apart and 28 pixels down per pair; index 21
                // lands in the right column of the eleventh row.
                mChecks[i].SetBounds(12 + (i % 2) * 200, 12 + (i / 2) * 28, 190, 24);
                Controls.Add(mChecks[i]);
            }
            // Places the seconds box 150 pixels into the last item's cell, the tooltip entry: x
            // 362, y 292 for 22 items.
            spnTooltipSec.SetBounds(12 + ((n - 1) % 2) * 200 + 150, 12 + ((n - 1) / 2) * 28, 50, 24);
            Controls.Add(spnTooltipSec);
            // (n + 1) / 2 is the number of checkbox rows, 11 here, so the button sits at y 328 and
            // the form is 364 pixels high.
            btnSave.SetBounds(322, 20 + ((n + 1) / 2) * 28, 80, 25);
            btnSave.Click += (s, e) => { AppSettingSave(); iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_SAVE, Text); };
            Controls.Add(btnSave);
            ClientSize = new Size(420, 56 + ((n + 1) / 2) * 28);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Load += (s, e) => mfnCommonOpen();
        }

        public void SaveButtonVisible(bool pVisible)
        {
            btnSave.Visible = pVisible;
        }

        private void mfnCommonOpen()
        {
            DataTable dt = Sql.ExecuteData("SELECT * FROM AppointmentSetting;", (List<MySqlParameter>)null);
            // With no settings row, every control keeps its default.
            if (dt.Rows.Count == 0) return;
            for (int i = 0; i < mChecks.Length; i++)
                mChecks[i].Checked = dt.Rows[0][Items[i, 0]].ToString().Equals("Y");
            // A blank or non-numeric TooltipSec shows as 0.
            spnTooltipSec.EditValue = int.TryParse(dt.Rows[0]["TooltipSec"].ToString(), out int sec) ? sec : 0;
        }

        public void AppSettingSave()
        {
            List<MySqlParameter> param = new List<MySqlParameter>();
            for (int i = 0; i < mChecks.Length; i++)
                param.Add(new MySqlParameter("@i" + Items[i, 0], mChecks[i].Checked ? "Y" : "N"));
            // The spin value is a decimal; Convert.ToInt32 rounds it to a whole number of seconds.
            param.Add(new MySqlParameter("@iTooltipSec", Convert.ToInt32(spnTooltipSec.Value).ToString()));
            _dbAppoint.ExecuteNonQuery(Name, "U", param);
        }
    }
}
