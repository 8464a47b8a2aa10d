namespace iProCloud.XRay.Common
{
    /// <summary>
    /// One row of Images to insert or update (GateUtil.InsertImageData).
    /// </summary>
    public struct ImageSaveData
    {
        public string patient_id;
        public string image_id;
        public string equip_id;
        public string image_ext;
        public string image_type;
        public string tooth_no;
        public string image_date;
        public string image_time;
        public string dicom_flag;
        public string image_option;
        public string ctPath;
        public float dpi;
        public double tubeVol;
        public double tubeCur;
        public double xrayTime;
    }

    /// <summary>
    /// Capture options of a shot.
    /// </summary>
    public struct ImageOptionData
    {
    }

    /// <summary>
    /// One image of the thumbnail strip, read from a row of Images.
    /// name is Image_ID.Image_Ext; x and y are Dpi_X and Dpi_Y; Anno is the annotation JSON.
    /// </summary>
    public struct ImageObjectData
    {
        public string id;
        public string name;
        public string imageName;
        public string date;
        public string time;
        public string type;
        public string option;
        public string toothNo;
        public string equip;
        public string ctPath;
        public string Anno;
        public float x;
        public float y;
    }

    /// <summary>
    /// Filter of a thumbnail load: the patient, the date(s), the image type(s) and the tooth.
    /// </summary>
    public struct ThumbnailData
    {
        public string patient_id;
        public string image_date;
        public string image_type;
        public string teeth_no;
    }

    /// <summary>
    /// The image server's folder trees (VariableMgr.Ftp.ftpMedicalDir / ftpThumbnailDir / ftpDicomDir).
    /// </summary>
    public enum ImageDirType { Medical, Thumbnail, Dicom }

    /// <summary>
    /// Tool of the image viewer; the int value is stored as the annotation type (XrayAnnoObj.AnnoType).
    /// </summary>
    public enum XRayEditMode { Pointer, Panning, Pen, Line, Circle, ECircle, UImp, BImp, Calibrate }
}
