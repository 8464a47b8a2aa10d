/*
 * A flat white button that, when clicked, raises DTDoctorClick and then opens a modal
 * CreateDoctorChoice dialog just below itself, passing in the current SelectDoctors value. When
 * the dialog's TXDoctorChangedClose event fires, it hands back a selection string and a names
 * string. The button stores both and then raises DTDoctorSelected. Hovering shows the stored names
 * in a balloon tooltip.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using iProCloud.Model;
using iProCloud.RXPopUp;

namespace iProCloud.iProControl.ComControl
{
    public class ucBtnSelectDoctor : Button
    {
        // 선택된 의사리스트(전체목록)
        public string SelectDoctors { get; set; } = "";
        // 선택된 의사리스트(전체목록)
        public string SelectDoctorNames = "";
        /// <summary>
        /// One tooltip belongs to the button and is reused on every hover, so its delays are set
        /// once in the constructor.
        /// </summary>
        System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
        public ucBtnSelectDoctor()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 1;
            FlatAppearance.BorderColor = Color.DarkGray;

            Size = new System.Drawing.Size(80, 30);
            BackColor = Color.White;
            ForeColor = Color.Black;
            TextAlign = ContentAlignment.MiddleCenter;
            Text = "의사선택";

            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 1000;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            this.toolTip.IsBalloon = true;

            this.Click += UcSelectDoctor_Click;

        }

        public delegate void DTDoctorClickEventHandler(object Sender, EventArgs e);
        /// <summary>
        /// Both events carry empty EventArgs, so handlers must read SelectDoctors or
        /// SelectDoctorNames from the button itself.
        /// </summary>
        public event DTDoctorClickEventHandler DTDoctorClick = null;

        public delegate void DTDoctorSelectedEventHandler(object Sender, EventArgs e);
        public event DTDoctorSelectedEventHandler DTDoctorSelected = null;

        private void UcSelectDoctor_Click(object sender, EventArgs e)
        {
            // DTDoctorClick is raised before the dialog opens, so a handler can change
            // SelectDoctors before it is passed to the dialog.
            if (DTDoctorClick != null)
                DTDoctorClick(sender, new EventArgs());

            using (RXPopUp.CreateDoctorChoice DoctorChoice = new RXPopUp.CreateDoctorChoice(LoginInfo.UserID, "REX", this.SelectDoctors))
            {
                DoctorChoice.StartPosition = FormStartPosition.Manual;
                // The handler is attached before ShowDialog so that selections made in the modal
                // dialog reach this button, and the using block disposes the dialog once it
                // closes.
                DoctorChoice.TXDoctorChangedClose += new RXPopUp.CreateDoctorChoice.TXDooctorChangedEventHandler(this.DoctorChoice_TXDoctorChangedClose);
                DoctorChoice.Choice = "Doctor";

                Point point = this.PointToScreen(new Point(0, this.Height));
                // Puts the dialog's top-left at the button's bottom-left corner, then shifts it
                // left by its own width if its right edge would pass the main form's width; for
                // example, X 900 with width 300 and form width 1000 becomes 600.
                if (point.X + DoctorChoice.Width > Program.MainForm.Width)
                    point.X -= DoctorChoice.Width;

                DoctorChoice.Location = point;
                DoctorChoice.ShowDialog();
            }
        }

        private void DoctorChoice_TXDoctorChangedClose(object sender, string selectedDoctors, string selectedDoctorsNm)
        {
            // Both fields are set before DTDoctorSelected fires, so handlers see the new
            // selection.
            this.SelectDoctors = selectedDoctors;
            this.SelectDoctorNames = selectedDoctorsNm;

            if (DTDoctorSelected != null)
                DTDoctorSelected(sender, new EventArgs());
        }

       

        protected override void OnMouseHover(EventArgs e)
        {

            if (!string.IsNullOrEmpty(SelectDoctorNames))
                this.toolTip.Show($"선택의사 : {(SelectDoctorNames.Contains(",") ? SelectDoctorNames.Substring(1) : SelectDoctorNames)}", this);

            base.OnMouseHover(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Parent is used without a null check, so the button must already sit in a container
            // when its handle is created.
            Parent.BackColorChanged += Parent_BackColorChanged;
        }

        private void Parent_BackColorChanged(object sender, EventArgs e)
        {
            // In designtime force to redraw the control
            // when the color of the parent form has been changed.
            if (DesignMode) Invalidate();
        }
        
        #region Components

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucSelectDoctor
            // 
            this.Name = "ucSelectDoctor";
            this.ResumeLayout(false);

        }
        #endregion

    }
}
