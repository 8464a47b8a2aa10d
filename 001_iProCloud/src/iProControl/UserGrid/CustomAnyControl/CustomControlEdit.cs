/*
 * Declares a DevExpress AnyControlEdit subclass together with its painter. The static constructor
 * registers the editor type before first use. The painter reads the repository item through the
 * view info and returns without drawing when no control is assigned.
 */
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;

using DevExpress.Utils;

using System.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using System.Windows.Forms;
using DevExpress.XtraEditors.CustomEditor;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors;







namespace iProCloud.iProControl.UserGrid.CustomAnyControl
{
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.DesignerCategory("")]
    class CustomAnyControlEdit : AnyControlEdit
    {
        static CustomAnyControlEdit()
        {
            // A static constructor runs once per type, before the first instance or static member
            // access, so registration happens before any editor is created.
            CustomAnyControlEditRepositoryItem.RegisterCustomAnyControlEdit();
        }
        public CustomAnyControlEdit() { }
        protected internal virtual CustomAnyControlEditViewInfo CustomAnyControlViewInfo
        {
            get { return ViewInfo as CustomAnyControlEditViewInfo; }
        }
        public override string EditorTypeName
        {
            get
            {
                return "CustomAnyControlEdit";
            }
        }
        /// <summary>
        /// Content visibility makes the designer serialize the members of the repository item
        /// rather than the reference itself.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new CustomAnyControlEditRepositoryItem Properties
        {
            get
            {
                // The 'as' cast yields null when the base properties are of another repository
                // type.
                return base.Properties as CustomAnyControlEditRepositoryItem;
            }
        }
    }
    class CustomAnyControlEditPainter : AnyControlEditPainter
    {
        protected override void DrawContent(ControlGraphicsInfoArgs info)
        {
            CustomAnyControlEditViewInfo vi = info.ViewInfo as CustomAnyControlEditViewInfo;
            CustomAnyControlEditRepositoryItem item = vi.Item as CustomAnyControlEditRepositoryItem;

            // Nothing is drawn when the repository item has no control assigned.
            if (item.Control == null) return;


            Bitmap bm = new Bitmap(info.Bounds.Width, info.Bounds.Height);

            info.Graphics.DrawImage(bm, info.Bounds.Location);
            
        }
        

    }

}
