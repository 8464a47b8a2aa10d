/*
 * Embeds separate forms as the contents of the pages of two nested tab controls, creating each
 * form only the first time its page is shown. The load handler fills the first outer page at once.
 * The outer page-change handler builds the forms for outer pages 1, 2, 4 and 5, and for page 3 it
 * hands off to AddEdiForm, which picks one of three forms by the inner tabAction page index. Each
 * embedded form sits in a field that stays null until its page is first selected, and the null
 * checks make later visits reuse that same instance and its state.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace iProCloud.GALRERIA
{
    public partial class EDIMain : Form
    {
        /// <summary>
        /// Each of these fields holds one embedded form, and this class never clears them, so a
        /// form keeps its contents across tab switches for the life of this window.
        /// </summary>
        private CreateInsuranceCharge galreriaCharge;
        private CreateMedPayDed MedPayDed;
        private iProCloud.GALRERIA.EDIResult.ReadResultTotal ReadResult;
        private CreateMedicineNotify MedicineNotify;
        private CreateTreatMaterialNotify TreatMaterialNotify;
        private CreateDrugNotify DrugNotify;
        private iProCloud.GALRERIAPopUp.ReadChargeReport ChargeReport;
        private iProCloud.GALRERIA.EDI.CreateNonTreatReport NonTreatReport;
        public EDIMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the first page's form up front because the designer selects tabEDIPage1 before it
        /// wires the page-change handler, so no page-change event arrives for that starting page.
        /// </summary>
        private void EDIMain_Load(object sender, EventArgs e)
        {
            galreriaCharge = new CreateInsuranceCharge();
            galreriaCharge.Name = "GalreriaCharge";
            galreriaCharge.FormBorderStyle = FormBorderStyle.None;
            // A Form must have TopLevel set to false before it can go into another control's
            // Controls collection, because Windows Forms rejects a top-level form there.
            galreriaCharge.TopLevel = false;
            galreriaCharge.Dock = DockStyle.Fill;
            tabEDIPage1.Controls.Add(galreriaCharge);
            galreriaCharge.Show();
        }

        private void tabEDI_TabIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void tabEDI_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Indexes follow the order in which the designer adds pages to tabEDI: 1 is
            // tabEDIPage2, 2 is tabEDIPage3, 3 is tabEDIPage4, 4 is tabEDIPage5 and 5 is
            // tabEDIPage6. Reordering or inserting pages changes which form lands on which page.
            if (tabEDI.SelectedTabPageIndex == 4)
            {
                if (MedPayDed == null)
                {
                    MedPayDed = new CreateMedPayDed();
                    MedPayDed.Name = "MedPayDed";
                    MedPayDed.FormBorderStyle = FormBorderStyle.None;
                    MedPayDed.TopLevel = false;
                    MedPayDed.Dock = DockStyle.Fill;
                    tabEDIPage5.Controls.Add(MedPayDed);
                    MedPayDed.Show();
                }
            }
            else if (tabEDI.SelectedTabPageIndex == 1)
            {
                if (ReadResult == null)
                {
                    ReadResult = new iProCloud.GALRERIA.EDIResult.ReadResultTotal();
                    ReadResult.Name = "ReadResult";
                    ReadResult.FormBorderStyle = FormBorderStyle.None;
                    ReadResult.TopLevel = false;
                    ReadResult.Dock = DockStyle.Fill;
                    tabEDIPage2.Controls.Add(ReadResult);
                    ReadResult.Show();
                }
            }
            else if (tabEDI.SelectedTabPageIndex == 2)
            {
                if (ChargeReport == null)
                {
                    ChargeReport = new iProCloud.GALRERIAPopUp.ReadChargeReport();
                    ChargeReport.Name = "ChargeReport";
                    ChargeReport.FormBorderStyle = FormBorderStyle.None;
                    ChargeReport.TopLevel = false;
                    ChargeReport.Dock = DockStyle.Fill;
                    tabEDIPage3.Controls.Add(ChargeReport);
                    ChargeReport.Show();
                }
            }
            else if (tabEDI.SelectedTabPageIndex == 3)
            {
                // Page 3 holds the nested tabAction control rather than a form, so the form for
                // whichever inner page is selected is created here. On the first visit that is
                // xtraTabPage16, the designer's starting inner selection.
                AddEdiForm();
            }
            else if (tabEDI.SelectedTabPageIndex == 5)
            {
                if(NonTreatReport == null)
                {
                    NonTreatReport = new EDI.CreateNonTreatReport();
                    NonTreatReport.FormBorderStyle = FormBorderStyle.None;
                    NonTreatReport.TopLevel = false;
                    NonTreatReport.Dock = DockStyle.Fill;    
                    tabEDIPage6.Controls.Add(NonTreatReport);  
                    NonTreatReport.Show();
                }
            }
        }

        /// <summary>
        /// Shares AddEdiForm with the outer handler. If both paths run for the same inner page, the
        /// null checks there stop a second instance from being created.
        /// </summary>
        private void tabAction_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            AddEdiForm();
        }

        /// <summary>
        /// Maps the selected tabAction index to a page: 0 is xtraTabPage16, 1 is xtraTabPage17 and
        /// 2 is xtraTabPage18. Any other index, such as -1 when no page is selected, adds nothing.
        /// </summary>
        private void AddEdiForm()
        {
            if (tabAction.SelectedTabPageIndex == 0)
            {
                if (TreatMaterialNotify == null)
                {
                    TreatMaterialNotify = new CreateTreatMaterialNotify();
                    TreatMaterialNotify.Name = "TreatMaterialNotify";
                    TreatMaterialNotify.FormBorderStyle = FormBorderStyle.None;
                    TreatMaterialNotify.TopLevel = false;
                    TreatMaterialNotify.Dock = DockStyle.Fill;
                    xtraTabPage16.Controls.Add(TreatMaterialNotify);
                    TreatMaterialNotify.Show();
                }
            }
            else if (tabAction.SelectedTabPageIndex == 1)
            {
                if (MedicineNotify == null)
                {
                    MedicineNotify = new CreateMedicineNotify();
                    MedicineNotify.Name = "MedicineNotify";
                    MedicineNotify.FormBorderStyle = FormBorderStyle.None;
                    MedicineNotify.TopLevel = false;
                    MedicineNotify.Dock = DockStyle.Fill;
                    xtraTabPage17.Controls.Add(MedicineNotify);
                    MedicineNotify.Show();
                }
            }
            else if (tabAction.SelectedTabPageIndex == 2)
            {
                if (DrugNotify == null)
                {
                    DrugNotify = new CreateDrugNotify();
                    DrugNotify.Name = "DrugNotify";
                    DrugNotify.FormBorderStyle = FormBorderStyle.None;
                    DrugNotify.TopLevel = false;
                    DrugNotify.Dock = DockStyle.Fill;
                    xtraTabPage18.Controls.Add(DrugNotify);
                    DrugNotify.Show();
                }
            }
        }
    }
}
