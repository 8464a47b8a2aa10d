namespace iProCloud.iProControl
{
    /// <summary>
    /// The doctor chooser of the settings screens: the doctor combo, with the page that owns it.
    /// </summary>
    public class ucSelectDoctor : ucDoctorCombo
    {
        public string PageID { get; set; }
    }
}
