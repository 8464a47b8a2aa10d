using DevExpress.XtraEditors;

namespace iProCloud.TX
{
    /// <summary>
    /// 모바일설정: opened from JXMenu and as a page of CreateTxSetting, which set TreatDoctor and call Save.
    /// Nothing in the code says what this page stores, so it is an empty page whose Save stores nothing.
    /// </summary>
    public class CreateMobileSetting : XtraForm
    {
        public CreateMobileSetting()
        {
            Name = "CreateMobileSetting";
            Text = "모바일설정";
        }

        public string TreatDoctor { get; set; }

        public void Save() { }
    }
}
