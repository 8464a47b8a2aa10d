/*
 * Asks the user to confirm copying, cutting or changing a patient's appointment. When inputter
 * choice is on, it also lists valid working staff marked as inputters in a combo. Call SetInput
 * before showing: it stores the current inputter, which Load preselects, and writes the question.
 * Yes puts the chosen DoctorID, or the current inputter when none is chosen, into Tag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Util;

namespace iProCloud.RXPopUp
{
    /// <summary>
    /// 예약을 옮기거나 붙여 넣기 전에 묻는다. p_useInputMes 면 예약 입력자(Doctor.InputYN = 'Y')를 고르게 하고,
    /// 예(Yes)로 닫으면 Tag 가 고른 입력자 ID 다. p_clipboard 1 = 복사, 2 = 잘라내기, 그 밖은 변경.
    /// </summary>
    public class CreateAppInputChoice : XtraForm
    {
        readonly bool mUseInputMes;
        readonly int mClipboard;
        /// <summary>
        /// Stays empty until SetInput runs, so Yes then returns "" when nothing is chosen.
        /// </summary>
        string mInputID = "";
        LabelControl lblMessage = new LabelControl { AutoSizeMode = LabelAutoSizeMode.None, Dock = DockStyle.Top, Height = 48 };
        ComboBox cboInput = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };

        public CreateAppInputChoice(bool p_useInputMes, int p_clipboard)
        {
            mUseInputMes = p_useInputMes;
            mClipboard = p_clipboard;
            cboInput.Visible = mUseInputMes;
            Panel pnlButton = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            SimpleButton btnYes = new SimpleButton { Text = "예" }, btnNo = new SimpleButton { Text = "아니오" };
            btnYes.SetBounds(120, 5, 70, 30); btnNo.SetBounds(196, 5, 70, 30);
            btnYes.Click += (s, e) =>
            {
                // Falls back to the inputter given to SetInput when the combo is hidden or has no
                // selection.
                this.Tag = mUseInputMes && cboInput.SelectedValue != null ? cboInput.SelectedValue.ToString() : mInputID;
                this.DialogResult = DialogResult.Yes;
            };
            btnNo.Click += (s, e) => this.DialogResult = DialogResult.No;
            pnlButton.Controls.AddRange(new Control[] { btnYes, btnNo });
            // Top-docked controls added later sit above earlier ones, so the message appears above
            // the combo.
            this.Controls.Add(cboInput);
            this.Controls.Add(lblMessage);
            this.Controls.Add(pnlButton);
            this.ClientSize = new Size(280, 120);
            this.Font = new Font("맑은 고딕", 9.75F);
            this.Text = "예약 입력자";
            this.Load += (s, e) =>
            {
                // The staff query runs only when the combo is shown.
                if (!mUseInputMes) return;
                cboInput.DisplayMember = "Name";
                cboInput.ValueMember = "DoctorID";
                cboInput.DataSource = Sql.ExecuteData("SELECT DoctorID, `Name` FROM Doctor WHERE Valid = 'Y' AND WorkFlag = '1' AND IFNULL(InputYN, 'N') = 'Y' ORDER BY `Name`;");
                if (!string.IsNullOrEmpty(mInputID)) cboInput.SelectedValue = mInputID;
            };
        }

        /// <summary>지금 입력자와 환자 이름을 받아 묻는 글을 만든다.</summary>
        public void SetInput(string p_inputID, string p_inputName, string p_patientName)
        {
            mInputID = p_inputID ?? "";
            string work = mClipboard == 1 ? "복사" : mClipboard == 2 ? "잘라내기" : "변경";
            // For example, mClipboard 2 with inputter choice on reads "<patient> 님의 예약을
            // 잘라내기하시겠습니까?". A second line follows, asking the user to pick the inputter and
            // showing the current one.
            lblMessage.Text = string.Format("{0} 님의 예약을 {1}하시겠습니까?{2}", p_patientName, work, mUseInputMes ? "\r\n입력자를 고르세요. (현재: " + p_inputName + ")" : "");
        }
    }
}
