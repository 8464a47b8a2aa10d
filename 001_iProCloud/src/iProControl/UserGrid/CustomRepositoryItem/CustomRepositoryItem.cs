using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace iProCloud.iProControl.UserGrid.CustomRepositoryItem
{
    /// <summary>
    /// Cell editor item that draws one control (DrawControl, made from ControlType and given the cell
    /// value through IEditValue) into each cell; ControlRepositories holds, per EditorTypeName, the item
    /// that draws the editors inside it.
    /// </summary>
    public class CustomRepositoryItem : RepositoryItem
    {
        Type controlType;

        public Type ControlType
        {
            get { return controlType; }
            set
            {
                controlType = value;
                DrawControl = value == null ? null : (Control)Activator.CreateInstance(value);
                ControlRepositories.Clear();
                if (DrawControl == null) return;
                foreach (BaseEdit editor in EditorFinder.FindEditors(DrawControl))
                    if (!ControlRepositories.ContainsKey(editor.EditorTypeName))
                        ControlRepositories.Add(editor.EditorTypeName, (RepositoryItem)Activator.CreateInstance(editor.Properties.GetType()));
            }
        }

        public Control DrawControl { get; private set; }

        public Dictionary<string, RepositoryItem> ControlRepositories { get; } = new Dictionary<string, RepositoryItem>();
    }
}
