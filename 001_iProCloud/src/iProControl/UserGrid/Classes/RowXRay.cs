using System.Collections.Generic;

namespace iProCloud.iProControl.UserGrid.Classes
{
    /// <summary>A grid row's X-ray images (the edit value of RowThumbnailViewer).</summary>
    public class RowXRay
    {
        /// <summary>True when the viewer is to rebuild its thumbnails from XRayImages.</summary>
        public bool ImageLoad { get; set; }
        public List<XRayImageInfo> XRayImages { get; set; } = new List<XRayImageInfo>();
    }
}
