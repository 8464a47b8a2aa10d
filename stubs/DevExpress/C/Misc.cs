// Stand-in for DevExpress (DevExpress.XtraRichEdit, DevExpress.XtraToolbox, DevExpress.Export, DevExpress.DataAccess):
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
