namespace iProCloud.XRay.Interface
{
    /// <summary>
    /// The X-ray main window as seen from the viewer (XrayUtil finds it as the viewer's ParentForm).
    /// </summary>
    public interface IParentDX
    {
        void ChageWorkMode(WorkMode mode);
        void EchoReflectionData(ReflectionEchoData echoData);
        void EchoMenuData(string menuData);
    }
}
