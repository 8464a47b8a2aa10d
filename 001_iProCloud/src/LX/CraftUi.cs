using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud.LX
{
    /// <summary>
    /// Layout of the lab setting pages: a list on the left (Fill) and, on the right, a column of labelled
    /// edits and buttons.
    /// </summary>
    internal static class CraftUi
    {
        public static DataGridView Grid(Form form, FlowLayoutPanel side)
        {
            DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = System.Drawing.Color.White };
            // the pages hide columns once the list is bound; Mono's grid shares out the width among the shown ones only on a layout
            grid.DataBindingComplete += (s, e) => grid.BeginInvoke((MethodInvoker)grid.PerformLayout);
            form.Controls.Add(grid);
            form.Controls.Add(side);
            grid.BringToFront();
            return grid;
        }

        public static FlowLayoutPanel Side()
        {
            return new FlowLayoutPanel { Dock = DockStyle.Right, Width = 290, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, Padding = new Padding(8) };
        }

        public static T Field<T>(FlowLayoutPanel side, string label, T edit) where T : Control
        {
            side.Controls.Add(new Label { Text = label, AutoSize = true, Margin = new Padding(3, 6, 3, 0) });
            edit.Width = 260;
            side.Controls.Add(edit);
            return edit;
        }

        public static SimpleButton Button(FlowLayoutPanel side, string text, EventHandler click)
        {
            SimpleButton button = new SimpleButton { Text = text, Width = 260, Height = 28 };
            button.Click += click;
            side.Controls.Add(button);
            return button;
        }

        /// <summary>The row of the list's current line, or null.</summary>
        public static DataRow Current(DataGridView grid)
        {
            return grid.CurrentRow == null ? null : ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
        }

        /// <summary>A number shown with thousands separators ("1,200") as a decimal; 0 when empty.</summary>
        public static decimal Number(object value)
        {
            decimal.TryParse(Convert.ToString(value).Replace(",", ""), out decimal result);
            return result;
        }
    }
}
