namespace iProCloud.GALRERIAPopUp
{
    partial class CreatePrescription
    {
        private class PresBundleDCode
        {
            public PresBundleDCode() { }

            public string Code { get; set; }
            public string CodeName { get; set; }
        }
    }
}
