/*
 * User control that lays out three public, auto-sized labels left to right in a flow panel filling
 * the control; callers set the labels' text directly.
 */
using System.Windows.Forms;

namespace iProCloud.XRay
{
    /// <summary>
    /// The patient's chart number, name and sex shown over the image viewer (ImgxUtil.CreatePatientInfoControl).
    /// </summary>
    public class ucPatientInfoBoard : UserControl
    {
        public Label lblNum;
        public Label lblName;
        public Label lblSex;

        public ucPatientInfoBoard()
        {
            // Docked Fill, the flow panel wraps the labels onto a new row when the control is too
            // narrow.
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            lblNum = new Label { Name = "lblNum", AutoSize = true };
            lblName = new Label { Name = "lblName", AutoSize = true };
            lblSex = new Label { Name = "lblSex", AutoSize = true };
            panel.Controls.AddRange(new Control[] { lblNum, lblName, lblSex });
            Controls.Add(panel);
            Name = "ucPatientInfoBoard";
        }
    }
}
