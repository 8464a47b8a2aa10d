namespace iProCloud.XRay.Interface
{
    /// <summary>
    /// Thumbnail and album side of the viewer container, called by the X-ray main window.
    /// </summary>
    public interface IEquipment
    {
        void ReloadThumbnail();
        void ReloadThumbnail(string pId);
        void ReloadThumbnail(string pId, string iDate, string iId);
        void ClearThumbnail();
        void SetImageViewType(int viewType);
        void SaveAlbumImageAndAnnotations(int aType);
        void SetIsClose(bool flag);
    }
}
