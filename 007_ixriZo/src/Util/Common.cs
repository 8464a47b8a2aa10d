/*
 * Shared helpers of the statistics plug-ins: a date-string formatter and a grid-to-CSV export.
 * FunctionExcel asks for a target file, then writes the visible columns in on-screen order, first
 * as a header line and then one line per data row, quoting each field through Csv.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ixriZo.Util
{
    public static class Common
    {
        /// <summary>Screen scale of the host (1 = 100%).</summary>
        public static float Ratio { get; set; } = 1.0f;

        /// <summary>"yyyyMMdd" (hyphens allowed) as "yyyy-MM-dd", or as "yyyyMMdd" without p_hyphen.</summary>
        public static string getDateFormat(string date, bool p_hyphen = true)
        {
            if (string.IsNullOrWhiteSpace(date)) return "";
            date = date.Replace("-", "");
            // Hyphens are removed first, then the text is cut into 4, 2 and 2 characters. At least
            // eight characters must remain, and anything after the eighth is dropped.
            return p_hyphen ? $"{date.Substring(0, 4)}-{date.Substring(4, 2)}-{date.Substring(6, 2)}" : date.Substring(0, 8);
        }

        /// <summary>Saves the grid's visible columns as a CSV file that Excel opens; returns the rows written, 0 when cancelled.</summary>
        public static int FunctionExcel(DataGridView pGrid, string pName, string pTitle)
        {
            using (SaveFileDialog dlg = new SaveFileDialog { Title = "Export To Excel - " + pName, Filter = "Excel (CSV)|*.csv", FileName = pTitle + ".csv" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return 0;

                // DisplayIndex follows any column reordering the user did on screen; c.Index is
                // still what reads the cell.
                var cols = pGrid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(string.Join(",", cols.Select(c => Csv(c.HeaderText))));
                int rows = 0;
                foreach (DataGridViewRow row in pGrid.Rows)
                {
                    // The grid's blank new-entry row is neither written nor counted.
                    if (row.IsNewRow) continue;
                    sb.AppendLine(string.Join(",", cols.Select(c => Csv(Convert.ToString(row.Cells[c.Index].FormattedValue)))));
                    rows++;
                }
                // UTF8Encoding(true) writes a byte-order mark so Excel detects UTF-8 and shows
                // Korean text correctly.
                File.WriteAllText(dlg.FileName, sb.ToString(), new UTF8Encoding(true));
                return rows;
            }
        }

        private static string Csv(string pValue)
        {
            // Every field is quoted and inner quotes are doubled, so commas and line breaks stay
            // in one cell: a"b becomes "a""b".
            return "\"" + (pValue ?? "").Replace("\"", "\"\"") + "\"";
        }
    }
}
