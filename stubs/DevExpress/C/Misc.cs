// Stand-in for DevExpress (DevExpress.XtraRichEdit, DevExpress.XtraToolbox, DevExpress.Export, DevExpress.DataAccess, DevExpress.Services):
// the few small types the project names from these namespaces.
using System.ComponentModel;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml, Mht, WordML, OpenDocument, ePub, Doc }
}

namespace DevExpress.XtraToolbox
{
    public class ToolboxGroup
    {
        public string Caption { get; set; }
        public string Name { get; set; }
    }
}

namespace DevExpress.Export
{
    public enum ClipboardMode { Default, PlainText, Formatted }
}

namespace DevExpress.DataAccess.Sql
{
    public class SqlDataSource : Component { }
}

namespace DevExpress.Services
{
    /// <summary>Handles a control's mouse input; a control's GetService gives its own.</summary>
    public interface IMouseHandlerService
    {
        void OnMouseDown(System.Windows.Forms.MouseEventArgs e);
        void OnMouseMove(System.Windows.Forms.MouseEventArgs e);
        void OnMouseUp(System.Windows.Forms.MouseEventArgs e);
        void OnMouseWheel(System.Windows.Forms.MouseEventArgs e);
    }
}
