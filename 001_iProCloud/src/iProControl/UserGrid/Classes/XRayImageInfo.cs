using System.Drawing;

namespace iProCloud.iProControl.UserGrid.Classes
{
    /// <summary>
    /// One X-ray image of a patient (a row of Images) with its reading report: MasterKey is Image_ID, Ext its
    /// extension, DocMasterKey the Seq of the report in document (0: none).
    /// </summary>
    public class XRayImageInfo
    {
        public Image Image { get; set; }
        public string MasterKey { get; set; } = "";
        public string Ext { get; set; } = "";
        public int DocMasterKey { get; set; }
        public string Image_Date { get; set; } = "";
        public string Image_Type_ID { get; set; } = "";
        public string Image_Option { get; set; } = "";
        public string Image_Comment { get; set; } = "";
    }
}
