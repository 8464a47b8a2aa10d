// Stand-in for DevExpress: types of dxa's namespaces that dxb's grid needs (dxa merges them into its files).

namespace DevExpress.Utils.Drawing
{
    public class GlyphElementInfoArgs : ObjectInfoArgs { }
    public class DrawElementInfo
    {
        public ObjectInfoArgs ElementInfo { get; set; }
    }
    public class DrawElementInfoCollection : System.Collections.Generic.List<DrawElementInfo>
    {
        public DrawElementInfo Find(System.Type elementInfoType) => base.Find(e => elementInfoType.IsInstanceOfType(e.ElementInfo));
    }
}
