using System.Drawing;
using System.Text.RegularExpressions;

namespace iProCloud.iProControl.UserGrid.Classes
{
    /// <summary>
    /// One treatment row drawn by RowCustomDetail: the name as HTML text, a memo and an image.
    /// </summary>
    public class RowMedicalName
    {
        public string MedicalName { get; set; }
        public Font MedicalNameFont { get; set; }
        public string RichMemo { get; set; }
        /// <summary>"width,height" of ImageData.</summary>
        public string ImageSize { get; set; }
        public Image ImageData { get; set; }

        /// <summary>The name without its HTML tags, as it is measured for the label height.</summary>
        public string FilterMedicalName
        {
            get { return MedicalName == null ? "" : Regex.Replace(MedicalName, "<[^>]*>", ""); }
        }
    }
}
