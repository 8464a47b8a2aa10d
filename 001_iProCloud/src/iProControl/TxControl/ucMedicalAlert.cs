/*
 * Shows a patient's medical alert in one bordered label. Clicking the label, when a patient with
 * an ID is set, opens a modal CreateMedicalAlert dialog. If that dialog returns OK, the control
 * reloads the alert and asks the main form to refresh its chart for today's date. getMedicalAlert
 * reads PatientInfo.ID without a null check, so PatientInfo must be set before it is called
 * directly.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.TXPopUp;
using iProCloud.Util;

#endregion

namespace iProCloud.iProControl.TxControl;

public class ucMedicalAlert : UserControl
{
    private System.Windows.Forms.Timer? t;
    private DevExpress.XtraEditors.LabelControl lblMadicalAlert;
    private System.ComponentModel.IContainer components = null;

    public ucMedicalAlert()
    {
        InitializeComponent();

        // Only when Common.Ratio exceeds 1, a 300 ms timer later sets the label width to 100.
        if (Common.Ratio > 1)
        {
            t = new System.Windows.Forms.Timer();
            t.Interval = 300;
            t.Tick += new EventHandler(T_Tick);
            t.Start();
            AutoSize = true;
        }
    }

    private void T_Tick(object sender, EventArgs e)
    {
        // Stopping, disposing and nulling the timer inside its own tick makes it fire once.
        t!.Stop();
        t.Dispose();
        t = null;

        lblMadicalAlert.Width = 100;
    }

    public PatientInfo PatientInfo { get; set; }

    public string TreatDoctor { get; set; }

    private void lblMadicalAlert_Click(object sender, EventArgs e)
    {
        if (PatientInfo == null || string.IsNullOrEmpty(PatientInfo.ID))
            return;

        using (var createMedicalAlert = new CreateMedicalAlert(PatientInfo.ID, PatientInfo.Name))
        {
            createMedicalAlert.PatientInfo = PatientInfo;
            createMedicalAlert.DoctorID = TreatDoctor;
            createMedicalAlert.ShowDialog();

            if (createMedicalAlert.DialogResult == DialogResult.OK)
            {
                // The returned array is ignored here; only the label and PatientInfo updates
                // matter.
                getMedicalAlert();
                ((ITXRefresh)Program.MainForm).RefreshChart(DateTime.Now.ToShortDateString());
            }
        }
    }

    public string[] getMedicalAlert()
    {
        var resultArr = TXCommon.getMedicalAlert(PatientInfo.ID);

        // Element 0 is the alert text; elements 1 to 4 are copied onto PatientInfo only when that
        // text is non-empty, otherwise those fields are blanked.
        if (resultArr[0].Length > 0)
        {
            lblMadicalAlert.Text = resultArr[0].ToString();
            lblMadicalAlert.ForeColor = Color.Red;
            PatientInfo.ShowApp = resultArr[1];
            PatientInfo.ShowVisit = resultArr[2];
            PatientInfo.ShowTreat = resultArr[3];
            PatientInfo.ShowPres = resultArr[4];
        }
        else
        {
            lblMadicalAlert.Text = "Medical Alert 없음";
            lblMadicalAlert.ForeColor = Color.DimGray;
            PatientInfo.ShowApp = "";
            PatientInfo.ShowVisit = "";
            PatientInfo.ShowTreat = "";
            PatientInfo.ShowPres = "";
        }

        return resultArr;
    }

    public void Clear()
    {
        lblMadicalAlert.Text = "";
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        lblMadicalAlert = new DevExpress.XtraEditors.LabelControl();
        SuspendLayout();
        // 
        // lblMadicalAlert
        // 
        lblMadicalAlert.Appearance.BackColor = Color.White;
        lblMadicalAlert.Appearance.BorderColor = Color.FromArgb(224, 224, 224);
        lblMadicalAlert.Appearance.Font = new Font("맑은 고딕", 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
        lblMadicalAlert.Appearance.ForeColor = Color.DimGray;
        lblMadicalAlert.Appearance.Options.UseBackColor = true;
        lblMadicalAlert.Appearance.Options.UseBorderColor = true;
        lblMadicalAlert.Appearance.Options.UseFont = true;
        lblMadicalAlert.Appearance.Options.UseForeColor = true;
        lblMadicalAlert.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        lblMadicalAlert.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        lblMadicalAlert.Dock = DockStyle.Fill;
        lblMadicalAlert.Location = new Point(2, 2);
        lblMadicalAlert.Name = "lblMadicalAlert";
        lblMadicalAlert.Size = new Size(595, 33);
        lblMadicalAlert.TabIndex = 1;
        lblMadicalAlert.Text = "Medical Alert 없음";
        lblMadicalAlert.Click += new EventHandler(lblMadicalAlert_Click);
        // 
        // ucMedicalAlert
        // 
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        Controls.Add(lblMadicalAlert);
        Name = "ucMedicalAlert";
        Padding = new Padding(2);
        Size = new Size(599, 37);
        ResumeLayout(false);
    }
}
