/*
 * Shows a borderless popup for picking one tooth's status code. The caller sets ToothNo, ItemValue
 * (the current code) and FailChk first. On load the current code's button is highlighted; a click
 * writes that button's Tag into ItemValue and sets DialogResult to OK, which closes a form opened
 * with ShowDialog. Left-button dragging moves the form when the button is released.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.iProControl.Question
{
    public partial class SelectExamStatus : Form
    {

        public string ItemValue{ get; set; }
        public string ToothNo { get; set; }
        /// <summary>
        /// Sets whether btnFail is enabled, but Load applies it only when ItemValue is one of the
        /// highlighted codes.
        /// </summary>
        public bool FailChk { get; set; }

        /// <summary>
        /// Screen point and form location captured at left-button press, so MouseUp can compute the
        /// move.
        /// </summary>
        Point dragPosition;
        Point currPosition;

        public SelectExamStatus()
        {
            InitializeComponent();
        }

        private void SelectExamStatus_Load(object sender, EventArgs e)
        {
            lblTitle.Text = string.Format("#{0} 치아 상태를 선택 하세요.", ToothNo);

            // Codes 4 to 9 map to the button with the same Tag. Any other value, including the
            // normal code "0", returns before btnFail.Enabled is set, so that button keeps its
            // designer default.
            if (ItemValue.Equals("4")) btnCaries.BackColor = Color.FromArgb(140, 100, 140);
            else if (ItemValue.Equals("5")) btnFilling.BackColor = Color.FromArgb(140, 100, 140);
            else if (ItemValue.Equals("6")) btnCaries3.BackColor = Color.FromArgb(140, 100, 140);
            else if (ItemValue.Equals("7")) btnCaries2.BackColor = Color.FromArgb(140, 100, 140);
            else if (ItemValue.Equals("8")) btnUnerupted.BackColor = Color.FromArgb(140, 100, 140);
            else if (ItemValue.Equals("9")) btnFail.BackColor = Color.FromArgb(140, 100, 140);
            else return;
            btnFail.Enabled = FailChk;
        }    

        private void btnNormal_Click(object sender, EventArgs e)
        {
            this.ItemValue = btnNormal.Tag.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCaries_Click(object sender, EventArgs e)
        {
            this.ItemValue = btnCaries.Tag.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCaries2_Click(object sender, EventArgs e)
        {
            this.ItemValue = btnCaries2.Tag.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCaries3_Click(object sender, EventArgs e)
        {
            this.ItemValue = btnCaries3.Tag.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void btnUnerupted_Click(object sender, EventArgs e)
        {
            this.ItemValue = btnUnerupted.Tag.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void btnFilling_Click(object sender, EventArgs e)
        {
            this.ItemValue = btnFilling.Tag.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void btnFail_Click(object sender, EventArgs e)
        {
            this.ItemValue = btnFail.Tag.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void SelectExamStatus_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            currPosition = this.Location;
            dragPosition = this.PointToScreen(e.Location);
        }

        private void SelectExamStatus_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            Point dropPosition = this.PointToScreen(e.Location);

            // Shifts the saved location by the pointer's travel: form at (100,100), press at
            // (150,120) and release at (190,150) give (140,130).
            Point newPosition = new Point(currPosition.X + (dropPosition.X - dragPosition.X),
                                          currPosition.Y + (dropPosition.Y - dragPosition.Y));

            if (this.Location != newPosition)
                this.Location = newPosition;
        }
    }
}
