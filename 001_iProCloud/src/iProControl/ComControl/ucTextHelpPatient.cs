/*
 * Lets the user pick a patient by typing a name and pressing F1 or Enter, which opens the
 * SearchDetailPatient dialog filtered by that text. A chosen patient comes back as a string array
 * in the dialog's Tag. It fills the name box, the disabled chart ID box and mPatientID, and then
 * DTSelectedValue is raised. Other keys in the name box drop the chosen patient and raise
 * DTSelectedValueChange.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace iProCloud.iProControl.ComControl
{
    public partial class ucTextHelpPatient : UserControl
    {
        public class TextHelpEventArgs : EventArgs
        {
            public TextHelpEventArgs(DataRow value)
            {
                eventValue = value;
            }
            public DataRow eventValue;
        }

        public delegate void PatientHelpEventHandler(object sender, EventArgs e);
        public event PatientHelpEventHandler DTSelectedValue;       // 값이 선택되었을 때..
        public event PatientHelpEventHandler DTSelectedValueChange; // 변경되어서 빠져나갈 때
        public event PatientHelpEventHandler DTUnSelected;          // 빈값이 선택되었을 때
        private bool mPName_KeyDown_ChartIDClear = true;            // true : 환자명이 KeyDown시에 자동으로 ChartID를 공백처리하는 기능 가동, false : 가동 안함

        public delegate void PatientHelpCustromOpenPatientFormEventHandler(object sender, EventArgs e);
        public event PatientHelpCustromOpenPatientFormEventHandler DTCustomPatientFormOpen;         // 추가 환자폼호출 이벤트

        private string mPatientID;
        public string SearchName
        {
            get { return TxtName.Text.Trim(); }
            set
            {
                TxtName.Text = value.Trim();
                mPatientName = TxtName.Text;
            }
        }
        private string mPatientName;
        /// <summary>
        /// Holds the name as last assigned through SearchName; typing and dialog selections do not
        /// update it.
        /// </summary>
        public string ConstSearchName { get { return mPatientName; } }
        public string SearchID
        {
            // Never returns null: an unset ID reads as an empty string.
            get { if (mPatientID == null) return ""; else return mPatientID; }
            set { mPatientID = value; }
        }
        public string SearchChartID
        {
            get { return TxtChartID.Text.Trim(); }
            set { TxtChartID.Text = value.Trim(); }
        }

        private DataRow mSearchRow;
        public DataRow SearchRow
        {
            get { return mSearchRow; }
            set { mSearchRow = value; }
        }

        public int SearchWidth
        {
            get { return TxtName.Size.Width; }
            set
            {
                if (value <= 0) return;
                // Scales the requested width by the display ratio when that ratio exceeds 1, so a
                // width of 100 with a ratio of 1.5 becomes 150; zero or negative widths are
                // ignored.
                if (iProCloud.Util.Common.Ratio > 1)
                {
                    value = Convert.ToInt32(value * iProCloud.Util.Common.Ratio);
                }
                TxtName.Size = new System.Drawing.Size(value, TxtName.Size.Height);
            }
        }
        public System.Drawing.Color SearchBgColor
        {
            get { return TxtName.BackColor; }
            set { TxtName.BackColor = value; }
        }

        public string SearchTitle
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }


        public ucTextHelpPatient()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Resets the ID, the row and both boxes without raising any event itself; ConstSearchName
        /// keeps its value.
        /// </summary>
        public void Clear()
        {
            mPatientID = string.Empty;
            mSearchRow = null;
            TxtName.ResetText();
            TxtChartID.ResetText();
        }


        private void TxtName_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 is ignored, so it leaves the current selection intact.
            if (e.KeyCode == Keys.F5) { return; }
            if (e.KeyCode == Keys.F1 || e.KeyCode == Keys.Return)
            {
                // With no patient chosen yet, the dialog opens only for a non-empty name; once a
                // patient is chosen, the key just moves focus to the next control.
                if (string.IsNullOrEmpty(mPatientID))
                {
                    if (!string.IsNullOrEmpty(TxtName.Text)) mfnOpenPatientH1();
                }
                else { SendKeys.Send("{TAB}"); }
            }
            else
            {
                // Every other key, including navigation keys, is treated as an edit that
                // invalidates the chosen patient.
                mPatientID = string.Empty;
                if (mPName_KeyDown_ChartIDClear) TxtChartID.Text = string.Empty;
                // DTUnSelected fires here only when a SearchRow had been assigned.
                if (mSearchRow != null)
                {
                    mSearchRow = null;
                    if (DTUnSelected != null) DTUnSelected(this, new EventArgs());
                }

                if (DTSelectedValueChange != null) DTSelectedValueChange(this, new EventArgs());
            }
        }

        /// <summary>
        /// Returns the first TextBoxMaskBox among the editor's child controls, or null when there
        /// is none.
        /// </summary>
        private DevExpress.XtraEditors.TextBoxMaskBox GetInnerEdit(DevExpress.XtraEditors.BaseEdit editor)
        {
            foreach (Control obj in editor.Controls)
                if (obj is DevExpress.XtraEditors.TextBoxMaskBox) return obj as DevExpress.XtraEditors.TextBoxMaskBox;
            return null;
        }

        private void TxtName_Enter(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextBoxMaskBox inner = GetInnerEdit(sender as DevExpress.XtraEditors.TextEdit);
            // Switches the inner text box to Hangul input each time the name box gains focus.
            if (inner != null) inner.ImeMode = System.Windows.Forms.ImeMode.Hangul;
        }

        private void TxtChartID_EditValueChanged(object sender, EventArgs e)
        {
            // An emptied chart ID counts as deselection; the event args carry a null row.
            if (string.IsNullOrEmpty(TxtChartID.Text) && DTUnSelected != null) DTUnSelected(this, new TextHelpEventArgs(null));
        }

        // 환자를 검색할 수 있는 도우미창으로 환자를 선택하면 처리한다.
        private void mfnOpenPatientH1()
        {
            using (SearchDetailPatient detailDlg = new SearchDetailPatient())
            {
                detailDlg.SearchText = TxtName.Text;
                detailDlg.StartPosition = FormStartPosition.CenterParent;
                detailDlg.ShowDialog(this);
                // A null Tag means the dialog closed without a selection, and nothing changes.
                // Otherwise index 0 is the patient ID, 1 the chart ID and 2 the name.
                if (detailDlg.Tag != null)
                {
                    string[] id = (string[])detailDlg.Tag;
                    TxtName.Text = id[2];
                    TxtChartID.Text = id[1];
                    mPatientID = id[0];

                    if (DTSelectedValue != null && !string.IsNullOrEmpty(mPatientID)) DTSelectedValue(this, new EventArgs());
                }
            }
        }

    }
}
