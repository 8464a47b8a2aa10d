/*
 * Lays out a paper-like consent sheet on a borderless 780×960 form. A running y offset is passed
 * by ref through mfnLabel and mfnRow, and each call adds its control and moves y down. Setting
 * PatientInfo fills the name, birth date, phone and address boxes. The purpose text, the paired
 * agree and disagree boxes, the guardian fields and the consent date stay editable.
 * isPatientAgeInfo lets a caller hold back a patient under 14 until both guardian boxes are
 * filled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Model;

namespace iProCloud.RX
{
    /// <summary>
    /// 개인정보 수집·이용 동의서 양식: 환자 정보가 채워진 종이 양식 모양의 입력 화면. CreateConsentForm1 이
    /// 이 화면을 그림으로 떠서 서명을 받는다. 만 14세 미만이면 법정대리인 이름과 관계가 있어야 한다.
    /// </summary>
    public class ConsentForm1 : XtraForm
    {
        PatientInfo mPatientInfo;
        TextEdit txtName = new TextEdit(), txtBirth = new TextEdit(), txtPhone = new TextEdit(), txtAddr = new TextEdit();
        TextEdit txtGuardian = new TextEdit(), txtRelation = new TextEdit();
        /// <summary>
        /// Starts with the default purpose text, which the user can change; MtxtPurposeLineCnt
        /// reports its line count.
        /// </summary>
        TextBox mtxtPurpose = new TextBox { Multiline = true, Text = "진료 및 진료비 청구, 예약 안내, 진료 결과 및 건강 관리 안내" };
        CheckBox chkAgree = new CheckBox { Text = "동의함", Checked = true }, chkDisagree = new CheckBox { Text = "동의하지 않음" };
        DateEdit dteConsent = new DateEdit();

        public ConsentForm1()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(780, 960);
            this.Font = new Font("맑은 고딕", 11F);
            // Trace of y: the title at 18pt adds 57 (20 → 77), the four rows add 38 each (→ 229),
            // and section 1 adds 35 (→ 264), where the purpose box is placed.
            int y = 20;
            mfnLabel("개인정보 수집·이용 동의서", 20, ref y, 18F);
            foreach (var item in new (string, Control)[] { ("성명", txtName), ("생년월일", txtBirth), ("연락처", txtPhone), ("주소", txtAddr) })
                mfnRow(item.Item1, item.Item2, ref y);
            mfnLabel("1. 수집·이용 목적", 20, ref y);
            mtxtPurpose.SetBounds(40, y, 700, 130);
            this.Controls.Add(mtxtPurpose);
            y += 140;
            mfnLabel("2. 수집 항목: 성명, 생년월일, 연락처, 주소, 진료 기록", 20, ref y);
            mfnLabel("3. 보유·이용 기간: 의료법에서 정한 진료기록 보존 기간", 20, ref y);
            mfnLabel("4. 위 내용에 동의하지 않을 수 있으며, 동의하지 않으면 예약 안내 등을 받지 못할 수 있습니다.", 20, ref y);
            chkAgree.SetBounds(40, y, 120, 28);
            chkDisagree.SetBounds(180, y, 160, 28);
            // Each handler sets the other box to the opposite state. When that change triggers the
            // other handler, it writes back the value already held, so the chain stops and exactly
            // one box stays checked.
            chkAgree.CheckedChanged += (s, e) => chkDisagree.Checked = !chkAgree.Checked;
            chkDisagree.CheckedChanged += (s, e) => chkAgree.Checked = !chkDisagree.Checked;
            this.Controls.Add(chkAgree);
            this.Controls.Add(chkDisagree);
            y += 50;
            mfnLabel("만 14세 미만 아동의 법정대리인", 20, ref y);
            foreach (var item in new (string, Control)[] { ("법정대리인 성명", txtGuardian), ("환자와의 관계", txtRelation) })
                mfnRow(item.Item1, item.Item2, ref y);
            dteConsent.DateTime = DateTime.Today;
            mfnRow("동의일", dteConsent, ref y);
        }

        void mfnLabel(string pText, int x, ref int y, float pSize = 11F)
        {
            this.Controls.Add(new Label { Text = pText, Location = new Point(x, y), AutoSize = true, Font = new Font("맑은 고딕", pSize) });
            // The step grows with font size: 11pt gives 35 (35.2 truncated) and 18pt gives 57.
            y += (int)(pSize * 3.2F);
        }

        void mfnRow(string pText, Control pEdit, ref int y)
        {
            this.Controls.Add(new Label { Text = pText, Location = new Point(40, y + 4), AutoSize = true });
            // Every editor shares column x=200 and a 400×28 box, and its label sits 4px lower so
            // the text lines up.
            pEdit.SetBounds(200, y, 400, 28);
            this.Controls.Add(pEdit);
            y += 38;
        }

        public PatientInfo PatientInfo
        {
            get { return mPatientInfo; }
            set
            {
                mPatientInfo = value;
                // A null value is stored but leaves the text boxes showing whatever they held
                // before.
                if (value == null) return;
                txtName.Text = value.Name;
                txtBirth.Text = value.BirthDate;
                txtPhone.Text = value.CellPhone;
                txtAddr.Text = value.Addr;
            }
        }

        /// <summary>수집·이용 목적란의 줄 수(양식에는 다섯 줄까지 보인다).</summary>
        public int MtxtPurposeLineCnt
        {
            // TextBox.Lines splits only on line breaks, so a long line that wraps on screen still
            // counts as one.
            get { return mtxtPurpose.Lines.Length; }
        }

        /// <summary>만 14세 미만이면서 법정대리인 정보가 비어 있으면 false.</summary>
        public bool isPatientAgeInfo()
        {
            // No patient set, or age 14 or over, passes. Otherwise both guardian name and relation
            // must be non-blank after trimming.
            if (mPatientInfo == null || mPatientInfo.Age >= 14) return true;
            return txtGuardian.Text.Trim() != "" && txtRelation.Text.Trim() != "";
        }

        public void SetFocus()
        {
            mtxtPurpose.Focus();
        }
    }
}
