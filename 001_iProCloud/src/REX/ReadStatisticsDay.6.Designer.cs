namespace iProCloud.REX
{
    public partial class ReadStatisticsDay
    {
        /// <summary>
        /// panelControl4: the patient, visit and appointment counts (Sheet4) left of panelControl3.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(250, 190);
            this.panelControl4.TabIndex = 2;
        }

        /// <summary>
        /// Patients (신환/구환) and visits (예약/당일) rows of Sheet4.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.panelControl4.Controls.Add(this.labelControl33);
            this.panelControl4.Controls.Add(this.labelControl35);
            this.panelControl4.Controls.Add(this.labelControl34);
            this.panelControl4.Controls.Add(this.labelControl32);
            this.panelControl4.Controls.Add(this.Sheet4NewPatient);
            this.panelControl4.Controls.Add(this.Sheet4NewPatientPer);
            this.panelControl4.Controls.Add(this.Sheet4OldPatient);
            this.panelControl4.Controls.Add(this.Sheet4OldPatientPer);
            this.panelControl4.Controls.Add(this.Sheet4TotPatient);
            this.panelControl4.Controls.Add(this.labelControl37);
            this.panelControl4.Controls.Add(this.labelControl39);
            this.panelControl4.Controls.Add(this.labelControl38);
            this.panelControl4.Controls.Add(this.labelControl36);
            this.panelControl4.Controls.Add(this.Sheet4AppVisit);
            this.panelControl4.Controls.Add(this.Sheet4AppVisitPer);
            this.panelControl4.Controls.Add(this.Sheet4NonAppVisit);
            this.panelControl4.Controls.Add(this.Sheet4NonAppVisitPer);
            this.panelControl4.Controls.Add(this.Sheet4TotVisit);
        }

        /// <summary>
        /// Appointment rows (접수, C/A, B/A, 미이행) of Sheet4.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.panelControl4.Controls.Add(this.labelControl41);
            this.panelControl4.Controls.Add(this.labelControl43);
            this.panelControl4.Controls.Add(this.labelControl42);
            this.panelControl4.Controls.Add(this.labelControl46);
            this.panelControl4.Controls.Add(this.labelControl45);
            this.panelControl4.Controls.Add(this.labelControl44);
            this.panelControl4.Controls.Add(this.Sheet4VisitApp);
            this.panelControl4.Controls.Add(this.Sheet4VisitAppPer);
            this.panelControl4.Controls.Add(this.Sheet4CAApp);
            this.panelControl4.Controls.Add(this.Sheet4CAAppPer);
            this.panelControl4.Controls.Add(this.Sheet4BAApp);
            this.panelControl4.Controls.Add(this.Sheet4BAAppPer);
            this.panelControl4.Controls.Add(this.Sheet4NonVisitApp);
            this.panelControl4.Controls.Add(this.Sheet4NonVisitAppPer);
            this.panelControl4.Controls.Add(this.Sheet4TotApp);
        }
    }
}
