/*
 * Registers a custom any-control editor with the DevExpress editor registry so grids can build it
 * by name. The static constructor adds one EditorClassInfo that ties the name
 * "CustomAnyControlEdit" to the editor, this repository item, the view info and a painter
 * instance. EditorTypeName returns that same name, which is how the registry finds the entry for
 * an item.
 */
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace iProCloud.iProControl.UserGrid.CustomAnyControl
{
    /// <summary>
    /// Repository item of CustomAnyControlEdit, registered under that editor name so grids can
    /// create the editor, its view info and its painter.
    /// </summary>
    [UserRepositoryItem("RegisterCustomAnyControlEdit")]
    public class CustomAnyControlEditRepositoryItem : RepositoryItemAnyControl
    {
        /// <summary>
        /// The static constructor runs before the type is first used, so the entry is in place
        /// before a grid asks for the editor by name.
        /// </summary>
        static CustomAnyControlEditRepositoryItem()
        {
            RegisterCustomAnyControlEdit();
        }

        /// <summary>
        /// This string has to match the name passed to EditorClassInfo below, or the item cannot be
        /// matched to its editor.
        /// </summary>
        public override string EditorTypeName
        {
            get { return "CustomAnyControlEdit"; }
        }

        public static void RegisterCustomAnyControlEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("CustomAnyControlEdit", typeof(CustomAnyControlEdit),
                typeof(CustomAnyControlEditRepositoryItem), typeof(CustomAnyControlEditViewInfo), new CustomAnyControlEditPainter(), true));
        }
    }

    /// <summary>
    /// Adds nothing to the base class; it only gives the registration its own view-info type.
    /// </summary>
    public class CustomAnyControlEditViewInfo : AnyControlEditViewInfo
    {
        public CustomAnyControlEditViewInfo(RepositoryItem item) : base(item)
        {
        }
    }
}
