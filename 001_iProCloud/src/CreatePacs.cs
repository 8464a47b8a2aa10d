using System.Windows.Forms;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Control;

namespace iProCloud
{
    /// <summary>
    /// Opens the PiView PACS viewer (X-ray code 002) on the patient's chart number.
    /// </summary>
    public class CreatePacs : DevExpress.XtraEditors.XtraForm
    {
        protected virtual string Code { get { return "002"; } }

        public PatientInfo PatientInfo { get; set; }

        public CreatePacs()
        {
            Opacity = 0;
            ShowInTaskbar = false;
            Shown += (s, e) =>
            {
                if (PatientInfo != null && !AnotherImgMgr.RunAnotherImg(PatientInfo.ChartID, Code))
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_EXENOFILE);
                Close();
            };
        }
    }

    /// <summary>
    /// Opens the RamyPACS web viewer (X-ray code 005) on the patient's chart number.
    /// </summary>
    public class CreateRamyPacs : CreatePacs
    {
        protected override string Code { get { return "005"; } }
    }
}
