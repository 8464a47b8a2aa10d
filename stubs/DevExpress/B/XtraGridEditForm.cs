// Stand-in for DevExpress (DevExpress.XtraGrid.EditForm.Helpers.Controls): the grid's popup edit form, a plain form with the
// column's editor (a text box where it has none) per visible column and update/cancel buttons in a PanelControl inside an
// EditFormContainer. As in the real form, AllowEdit (which is for the cells) does not lock an editor; ReadOnly does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.EditForm.Helpers.Controls
{
    public class EditFormContainer : Panel { }
    public class EditFormUpdateButton : SimpleButton { }
    public class EditFormCancelButton : SimpleButton { }

    internal class EditFormForm : XtraForm
    {
        internal readonly GridView View;
        internal readonly Dictionary<GridColumn, Control> BindableControls = new Dictionary<GridColumn, Control>();

        internal EditFormForm(GridView view, int rowHandle)
        {
            View = view;
            Text = view.ViewCaption ?? "";
            Width = view.OptionsEditForm.PopupEditFormWidth;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            var container = new EditFormContainer { Dock = DockStyle.Fill };
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            var cols = view.Columns.Where(c => c.OptionsEditForm.Visible != DevExpress.Utils.DefaultBoolean.False && (c.Visible || c.OptionsEditForm.VisibleIndex > 0))
                .OrderBy(c => c.OptionsEditForm.VisibleIndex != 0 ? c.OptionsEditForm.VisibleIndex : c.VisibleIndex).ToList();
            foreach (var c in cols)
            {
                var box = c.ColumnEdit?.CreateEditor() ?? new TextEdit();
                box.Dock = DockStyle.Fill;
                box.InitEditValue(view.GetRowCellValue(rowHandle, c));
                box.Enabled = !c.OptionsColumn.ReadOnly;
                if (box is MemoEdit) box.Height = 60;
                table.Controls.Add(new Label { Text = c.OptionsEditForm.Caption ?? c.Caption, AutoSize = true, Anchor = AnchorStyles.Left });
                table.Controls.Add(box);
                BindableControls[c] = box;
            }
            foreach (var c in cols) table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100));   // the height left over stays below the editors (the last one took it all)
            table.RowCount = cols.Count + 1;
            var panel = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            var update = new EditFormUpdateButton { Text = "Update", Width = 80, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            var cancel = new EditFormCancelButton { Text = "Cancel", Width = 80, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            panel.Controls.Add(update);
            panel.Controls.Add(cancel);
            panel.Resize += (s, e) => { cancel.Location = new System.Drawing.Point(panel.Width - 90, 8); update.Location = new System.Drawing.Point(panel.Width - 180, 8); };
            update.Click += (s, e) =>
            {
                foreach (var kv in BindableControls.Where(k => k.Value.Enabled))
                {
                    object v = ((BaseEdit)kv.Value).EditValue;
                    var t = Nullable.GetUnderlyingType(kv.Key.ColumnType) ?? kv.Key.ColumnType;
                    if (v is string text && t != typeof(object) && t != typeof(string)) { try { v = text.Length == 0 ? null : Convert.ChangeType(text, t); } catch (FormatException) { continue; } }
                    view.SetRowCellValue(rowHandle, kv.Key, v);
                }
                if (view.UpdateCurrentRow()) { DialogResult = DialogResult.OK; Close(); }
            };
            cancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            container.Controls.Add(table);
            container.Controls.Add(panel);
            Controls.Add(container);
            Height = Math.Min(600, cols.Count * 30 + 110);
            AcceptButton = update;
            CancelButton = cancel;
        }
    }
}
