/*
 * Copies a list of per-tooth records into three grids on the form. For each record, the ToothNo
 * code picks one of sixteen column groups, and the record's fields are spread across grdDateView,
 * grdUpPerioView and grdLowPerioView within that group. Status1 to Status3 fill three rows of
 * grdDateView. Each of Perio1 to Perio6 is a comma-separated string: its first three values land
 * in one row of the upper perio grid, and its next three land in the mirrored row of the lower
 * one. Only existing cells are set; no rows are added or cleared, so columns whose codes are
 * absent from the list keep their earlier contents. Records are handled in list order, and when
 * two records map to the same group the later one overwrites the earlier.
 */
using DevExpress.XtraEditors;
using iProCloud.Model;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using System.Security.Policy;

namespace iProCloud.TX
{
    public partial class CreatePerioChart : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fills the grids from txToothPerios and returns nothing. The list, each record in it, and
        /// each of Perio1 to Perio6 must be non-null. Each Perio string must also split into at
        /// least six comma-separated parts. Otherwise a NullReferenceException or
        /// IndexOutOfRangeException leaves the method, records after the failing one are not shown,
        /// and cells already written stay changed. An empty Perio string splits into one empty part
        /// and fails at part 1. Parts beyond the sixth are ignored, and parts are written as raw
        /// strings with no trimming or parsing, so " 3" keeps its leading space.
        /// </summary>
        private void DisplayGridData(List<TXToothPerio> txToothPerios)
        {
            // An empty list leaves all three grids exactly as they were. Order matters only when
            // codes share a branch: "18" followed by "48" leaves colTeeth1, colPerio1–3 and
            // colLPerio1–3 holding the "48" record's values, because both codes run the same case
            // and the later writes replace the earlier ones.
            foreach (TXToothPerio txToothPerio in txToothPerios)
            {
                // The match is an exact, case-sensitive string comparison, so "18 " or "018" match
                // nothing. There is no default branch: an unlisted code, or a null ToothNo, is
                // skipped without writing any cell and without an exception. Every case writes the
                // same shape of data and only the column group changes. Codes starting with 1, 5,
                // 4 or 8 fill groups 1 to 8 as the second digit falls from 8 to 1. Codes starting
                // with 2, 6, 3 or 7 fill groups 9 to 16 as it rises from 1 to 8.
                switch (txToothPerio.ToothNo)
                {
                    // Column group 1 serves the four codes "18", "58", "48" and "88" through one
                    // branch. Any of them fills colTeeth1, colPerio1–3 and colLPerio1–3. Both the
                    // upper and the lower perio grid are written from the same record, whichever
                    // of the four codes it carries.
                    case "18":
                    case "58":
                    case "48":
                    case "88":
                        // Status1, Status2 and Status3 go to rows 0, 1 and 2 of grdDateView in
                        // this group's column, colTeeth1. No row is created here, so the view must
                        // already hold at least these three rows.
                        grdDateView.SetRowCellValue(0, colTeeth1, txToothPerio.Status1);
                        grdDateView.SetRowCellValue(1, colTeeth1, txToothPerio.Status2);
                        grdDateView.SetRowCellValue(2, colTeeth1, txToothPerio.Status3);

                        // Perio1 is split on commas, parts 0–2 go to upper row 0, and parts 3–5 go
                        // to lower row 5. For "3,2,3,4,3,2" this sets colPerio1="3", colPerio2="2"
                        // and colPerio3="3" in grdUpPerioView, and colLPerio1="4", colLPerio2="3"
                        // and colLPerio3="2" in grdLowPerioView.
                        var tooth1Perio1sA = txToothPerio.Perio1.Split(',');
                        grdUpPerioView.SetRowCellValue(0, colPerio1, tooth1Perio1sA[0]);
                        grdUpPerioView.SetRowCellValue(0, colPerio2, tooth1Perio1sA[1]);
                        grdUpPerioView.SetRowCellValue(0, colPerio3, tooth1Perio1sA[2]);
                        // The lower grid is filled in reverse row order: PerioK lands in lower row
                        // 6 − K, so Perio1 goes to row 5 here and Perio6 to row 0. The upper grid
                        // uses row K − 1. Swapping these row numbers would flip the lower grid's
                        // vertical order.
                        grdLowPerioView.SetRowCellValue(5, colLPerio1, tooth1Perio1sA[3]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio2, tooth1Perio1sA[4]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio3, tooth1Perio1sA[5]);

                        // Perio2 is split the same way. Upper row 1 gets parts 0–2 and lower row 4
                        // (6 − 2) gets parts 3–5, still in columns 1–3 of each grid.
                        var tooth1Perio2sA = txToothPerio.Perio2.Split(',');
                        grdUpPerioView.SetRowCellValue(1, colPerio1, tooth1Perio2sA[0]);
                        grdUpPerioView.SetRowCellValue(1, colPerio2, tooth1Perio2sA[1]);
                        grdUpPerioView.SetRowCellValue(1, colPerio3, tooth1Perio2sA[2]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio1, tooth1Perio2sA[3]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio2, tooth1Perio2sA[4]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio3, tooth1Perio2sA[5]);

                        // Perio3 fills upper row 2 and lower row 3, the point where the ascending
                        // upper row numbers and the descending lower ones pass each other.
                        var tooth1Perio3sA = txToothPerio.Perio3.Split(',');
                        grdUpPerioView.SetRowCellValue(2, colPerio1, tooth1Perio3sA[0]);
                        grdUpPerioView.SetRowCellValue(2, colPerio2, tooth1Perio3sA[1]);
                        grdUpPerioView.SetRowCellValue(2, colPerio3, tooth1Perio3sA[2]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio1, tooth1Perio3sA[3]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio2, tooth1Perio3sA[4]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio3, tooth1Perio3sA[5]);

                        // Perio4 fills upper row 3 and lower row 2. A Perio4 of "1,2" would throw
                        // on part 2, after the status cells and Perio1 to Perio3 of this record
                        // were already written.
                        var tooth1Perio4sA = txToothPerio.Perio4.Split(',');
                        grdUpPerioView.SetRowCellValue(3, colPerio1, tooth1Perio4sA[0]);
                        grdUpPerioView.SetRowCellValue(3, colPerio2, tooth1Perio4sA[1]);
                        grdUpPerioView.SetRowCellValue(3, colPerio3, tooth1Perio4sA[2]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio1, tooth1Perio4sA[3]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio2, tooth1Perio4sA[4]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio3, tooth1Perio4sA[5]);

                        // Perio5 fills upper row 4 and lower row 1. Each Perio field gets its own
                        // Split, so a malformed Perio5 does not affect values taken from the other
                        // five.
                        var tooth1Perio5sA = txToothPerio.Perio5.Split(',');
                        grdUpPerioView.SetRowCellValue(4, colPerio1, tooth1Perio5sA[0]);
                        grdUpPerioView.SetRowCellValue(4, colPerio2, tooth1Perio5sA[1]);
                        grdUpPerioView.SetRowCellValue(4, colPerio3, tooth1Perio5sA[2]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio1, tooth1Perio5sA[3]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio2, tooth1Perio5sA[4]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio3, tooth1Perio5sA[5]);

                        // Perio6 completes both six-row grids for group 1. Parts 0–2 go to upper
                        // row 5 and parts 3–5 go to lower row 0, the first row of the lower grid.
                        var tooth1Perio6sA = txToothPerio.Perio6.Split(',');
                        grdUpPerioView.SetRowCellValue(5, colPerio1, tooth1Perio6sA[0]);
                        grdUpPerioView.SetRowCellValue(5, colPerio2, tooth1Perio6sA[1]);
                        grdUpPerioView.SetRowCellValue(5, colPerio3, tooth1Perio6sA[2]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio1, tooth1Perio6sA[3]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio2, tooth1Perio6sA[4]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio3, tooth1Perio6sA[5]);
                        // Each branch ends after its own column group, so one record never writes
                        // into two groups.
                        break;
                    // Column group 2 serves "17", "57", "47" and "87". The perio column numbers
                    // move up by three per group, so group N uses columns 3N − 2 to 3N, here 4 to
                    // 6.
                    case "17":
                    case "57":
                    case "47":
                    case "87":
                        // The status rows for this group go to colTeeth2, with row 0 holding
                        // Status1 and row 2 holding Status3.
                        grdDateView.SetRowCellValue(0, colTeeth2, txToothPerio.Status1);
                        grdDateView.SetRowCellValue(1, colTeeth2, txToothPerio.Status2);
                        grdDateView.SetRowCellValue(2, colTeeth2, txToothPerio.Status3);

                        // For group 2, a Perio1 of "2,2,3,3,2,2" puts "2", "2" and "3" into
                        // colPerio4–6 of upper row 0, and "3", "2" and "2" into colLPerio4–6 of
                        // lower row 5.
                        var tooth2Perio1sA = txToothPerio.Perio1.Split(',');
                        grdUpPerioView.SetRowCellValue(0, colPerio4, tooth2Perio1sA[0]);
                        grdUpPerioView.SetRowCellValue(0, colPerio5, tooth2Perio1sA[1]);
                        grdUpPerioView.SetRowCellValue(0, colPerio6, tooth2Perio1sA[2]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio4, tooth2Perio1sA[3]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio5, tooth2Perio1sA[4]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio6, tooth2Perio1sA[5]);

                        // Perio2 goes to upper row 1 and lower row 4 in columns 4–6. Parts 3–5
                        // always target the lower grid's colLPerio columns, never the upper grid.
                        var tooth2Perio2sA = txToothPerio.Perio2.Split(',');
                        grdUpPerioView.SetRowCellValue(1, colPerio4, tooth2Perio2sA[0]);
                        grdUpPerioView.SetRowCellValue(1, colPerio5, tooth2Perio2sA[1]);
                        grdUpPerioView.SetRowCellValue(1, colPerio6, tooth2Perio2sA[2]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio4, tooth2Perio2sA[3]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio5, tooth2Perio2sA[4]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio6, tooth2Perio2sA[5]);

                        // Perio3 goes to upper row 2 and lower row 3 of columns 4–6. It needs six
                        // parts, like the other Perio fields.
                        var tooth2Perio3sA = txToothPerio.Perio3.Split(',');
                        grdUpPerioView.SetRowCellValue(2, colPerio4, tooth2Perio3sA[0]);
                        grdUpPerioView.SetRowCellValue(2, colPerio5, tooth2Perio3sA[1]);
                        grdUpPerioView.SetRowCellValue(2, colPerio6, tooth2Perio3sA[2]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio4, tooth2Perio3sA[3]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio5, tooth2Perio3sA[4]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio6, tooth2Perio3sA[5]);

                        // Perio4 goes to upper row 3 and lower row 2. A seventh part such as
                        // "1,1,1,1,1,1,9" is dropped without error.
                        var tooth2Perio4sA = txToothPerio.Perio4.Split(',');
                        grdUpPerioView.SetRowCellValue(3, colPerio4, tooth2Perio4sA[0]);
                        grdUpPerioView.SetRowCellValue(3, colPerio5, tooth2Perio4sA[1]);
                        grdUpPerioView.SetRowCellValue(3, colPerio6, tooth2Perio4sA[2]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio4, tooth2Perio4sA[3]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio5, tooth2Perio4sA[4]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio6, tooth2Perio4sA[5]);

                        // Perio5 goes to upper row 4 and lower row 1 in columns 4–6 of each grid.
                        var tooth2Perio5sA = txToothPerio.Perio5.Split(',');
                        grdUpPerioView.SetRowCellValue(4, colPerio4, tooth2Perio5sA[0]);
                        grdUpPerioView.SetRowCellValue(4, colPerio5, tooth2Perio5sA[1]);
                        grdUpPerioView.SetRowCellValue(4, colPerio6, tooth2Perio5sA[2]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio4, tooth2Perio5sA[3]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio5, tooth2Perio5sA[4]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio6, tooth2Perio5sA[5]);

                        // Perio6 goes to upper row 5 and lower row 0, the last writes for group 2.
                        var tooth2Perio6sA = txToothPerio.Perio6.Split(',');
                        grdUpPerioView.SetRowCellValue(5, colPerio4, tooth2Perio6sA[0]);
                        grdUpPerioView.SetRowCellValue(5, colPerio5, tooth2Perio6sA[1]);
                        grdUpPerioView.SetRowCellValue(5, colPerio6, tooth2Perio6sA[2]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio4, tooth2Perio6sA[3]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio5, tooth2Perio6sA[4]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio6, tooth2Perio6sA[5]);
                        // Control returns to the foreach for the next record.
                        break;
                    // Column group 3 serves "16", "56", "46" and "86". Using 3N − 2 to 3N with N =
                    // 3 gives perio columns 7, 8 and 9 in both grids.
                    case "16":
                    case "56":
                    case "46":
                    case "86":
                        // Status1 to Status3 fill rows 0–2 of colTeeth3. A later record with any
                        // of the same four codes replaces these three cells.
                        grdDateView.SetRowCellValue(0, colTeeth3, txToothPerio.Status1);
                        grdDateView.SetRowCellValue(1, colTeeth3, txToothPerio.Status2);
                        grdDateView.SetRowCellValue(2, colTeeth3, txToothPerio.Status3);

                        // Perio1 for group 3: "4,3,4,5,4,5" sets upper row 0 colPerio7–9 to "4",
                        // "3", "4" and lower row 5 colLPerio7–9 to "5", "4", "5".
                        var tooth3Perio1sA = txToothPerio.Perio1.Split(',');
                        grdUpPerioView.SetRowCellValue(0, colPerio7, tooth3Perio1sA[0]);
                        grdUpPerioView.SetRowCellValue(0, colPerio8, tooth3Perio1sA[1]);
                        grdUpPerioView.SetRowCellValue(0, colPerio9, tooth3Perio1sA[2]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio7, tooth3Perio1sA[3]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio8, tooth3Perio1sA[4]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio9, tooth3Perio1sA[5]);

                        // Perio2 goes to upper row 1 and lower row 4 in columns 7–9.
                        var tooth3Perio2sA = txToothPerio.Perio2.Split(',');
                        grdUpPerioView.SetRowCellValue(1, colPerio7, tooth3Perio2sA[0]);
                        grdUpPerioView.SetRowCellValue(1, colPerio8, tooth3Perio2sA[1]);
                        grdUpPerioView.SetRowCellValue(1, colPerio9, tooth3Perio2sA[2]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio7, tooth3Perio2sA[3]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio8, tooth3Perio2sA[4]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio9, tooth3Perio2sA[5]);

                        // Perio3 goes to upper row 2 and lower row 3. With "1,2,3,4,5,6",
                        // colPerio9 gets "3" and colLPerio7 gets "4".
                        var tooth3Perio3sA = txToothPerio.Perio3.Split(',');
                        grdUpPerioView.SetRowCellValue(2, colPerio7, tooth3Perio3sA[0]);
                        grdUpPerioView.SetRowCellValue(2, colPerio8, tooth3Perio3sA[1]);
                        grdUpPerioView.SetRowCellValue(2, colPerio9, tooth3Perio3sA[2]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio7, tooth3Perio3sA[3]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio8, tooth3Perio3sA[4]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio9, tooth3Perio3sA[5]);

                        // Perio4 goes to upper row 3 and lower row 2 of columns 7–9.
                        var tooth3Perio4sA = txToothPerio.Perio4.Split(',');
                        grdUpPerioView.SetRowCellValue(3, colPerio7, tooth3Perio4sA[0]);
                        grdUpPerioView.SetRowCellValue(3, colPerio8, tooth3Perio4sA[1]);
                        grdUpPerioView.SetRowCellValue(3, colPerio9, tooth3Perio4sA[2]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio7, tooth3Perio4sA[3]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio8, tooth3Perio4sA[4]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio9, tooth3Perio4sA[5]);

                        // Perio5 goes to upper row 4 and lower row 1 of columns 7–9.
                        var tooth3Perio5sA = txToothPerio.Perio5.Split(',');
                        grdUpPerioView.SetRowCellValue(4, colPerio7, tooth3Perio5sA[0]);
                        grdUpPerioView.SetRowCellValue(4, colPerio8, tooth3Perio5sA[1]);
                        grdUpPerioView.SetRowCellValue(4, colPerio9, tooth3Perio5sA[2]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio7, tooth3Perio5sA[3]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio8, tooth3Perio5sA[4]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio9, tooth3Perio5sA[5]);

                        // Perio6 goes to upper row 5 and lower row 0, closing group 3's writes.
                        var tooth3Perio6sA = txToothPerio.Perio6.Split(',');
                        grdUpPerioView.SetRowCellValue(5, colPerio7, tooth3Perio6sA[0]);
                        grdUpPerioView.SetRowCellValue(5, colPerio8, tooth3Perio6sA[1]);
                        grdUpPerioView.SetRowCellValue(5, colPerio9, tooth3Perio6sA[2]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio7, tooth3Perio6sA[3]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio8, tooth3Perio6sA[4]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio9, tooth3Perio6sA[5]);
                        // Leaves the switch; group 3 writes touched only colTeeth3, colPerio7–9
                        // and colLPerio7–9.
                        break;
                    // Column group 4 serves "15", "55", "45" and "85", with N = 4 giving perio
                    // columns 10, 11 and 12.
                    case "15":
                    case "55":
                    case "45":
                    case "85":
                        // Status values go to colTeeth4 in rows 0, 1 and 2 of grdDateView.
                        grdDateView.SetRowCellValue(0, colTeeth4, txToothPerio.Status1);
                        grdDateView.SetRowCellValue(1, colTeeth4, txToothPerio.Status2);
                        grdDateView.SetRowCellValue(2, colTeeth4, txToothPerio.Status3);

                        // Perio1 for group 4: "3,3,3,2,2,2" puts the three "3" values into
                        // colPerio10–12 of upper row 0 and the three "2" values into
                        // colLPerio10–12 of lower row 5.
                        var tooth4Perio1sA = txToothPerio.Perio1.Split(',');
                        grdUpPerioView.SetRowCellValue(0, colPerio10, tooth4Perio1sA[0]);
                        grdUpPerioView.SetRowCellValue(0, colPerio11, tooth4Perio1sA[1]);
                        grdUpPerioView.SetRowCellValue(0, colPerio12, tooth4Perio1sA[2]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio10, tooth4Perio1sA[3]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio11, tooth4Perio1sA[4]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio12, tooth4Perio1sA[5]);

                        // Perio2 goes to upper row 1 and lower row 4 in columns 10–12.
                        var tooth4Perio2sA = txToothPerio.Perio2.Split(',');
                        grdUpPerioView.SetRowCellValue(1, colPerio10, tooth4Perio2sA[0]);
                        grdUpPerioView.SetRowCellValue(1, colPerio11, tooth4Perio2sA[1]);
                        grdUpPerioView.SetRowCellValue(1, colPerio12, tooth4Perio2sA[2]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio10, tooth4Perio2sA[3]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio11, tooth4Perio2sA[4]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio12, tooth4Perio2sA[5]);

                        // Perio3 goes to upper row 2 and lower row 3 in columns 10–12.
                        var tooth4Perio3sA = txToothPerio.Perio3.Split(',');
                        grdUpPerioView.SetRowCellValue(2, colPerio10, tooth4Perio3sA[0]);
                        grdUpPerioView.SetRowCellValue(2, colPerio11, tooth4Perio3sA[1]);
                        grdUpPerioView.SetRowCellValue(2, colPerio12, tooth4Perio3sA[2]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio10, tooth4Perio3sA[3]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio11, tooth4Perio3sA[4]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio12, tooth4Perio3sA[5]);

                        // Perio4 goes to upper row 3 and lower row 2. A null Perio4 throws at
                        // Split before any of its cells are set.
                        var tooth4Perio4sA = txToothPerio.Perio4.Split(',');
                        grdUpPerioView.SetRowCellValue(3, colPerio10, tooth4Perio4sA[0]);
                        grdUpPerioView.SetRowCellValue(3, colPerio11, tooth4Perio4sA[1]);
                        grdUpPerioView.SetRowCellValue(3, colPerio12, tooth4Perio4sA[2]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio10, tooth4Perio4sA[3]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio11, tooth4Perio4sA[4]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio12, tooth4Perio4sA[5]);

                        // Perio5 goes to upper row 4 and lower row 1 in columns 10–12.
                        var tooth4Perio5sA = txToothPerio.Perio5.Split(',');
                        grdUpPerioView.SetRowCellValue(4, colPerio10, tooth4Perio5sA[0]);
                        grdUpPerioView.SetRowCellValue(4, colPerio11, tooth4Perio5sA[1]);
                        grdUpPerioView.SetRowCellValue(4, colPerio12, tooth4Perio5sA[2]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio10, tooth4Perio5sA[3]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio11, tooth4Perio5sA[4]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio12, tooth4Perio5sA[5]);

                        // Perio6 goes to upper row 5 and lower row 0 of columns 10–12.
                        var tooth4Perio6sA = txToothPerio.Perio6.Split(',');
                        grdUpPerioView.SetRowCellValue(5, colPerio10, tooth4Perio6sA[0]);
                        grdUpPerioView.SetRowCellValue(5, colPerio11, tooth4Perio6sA[1]);
                        grdUpPerioView.SetRowCellValue(5, colPerio12, tooth4Perio6sA[2]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio10, tooth4Perio6sA[3]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio11, tooth4Perio6sA[4]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio12, tooth4Perio6sA[5]);
                        break;
                    // Column group 5 serves "14", "54", "44" and "84", with N = 5 giving perio
                    // columns 13, 14 and 15.
                    case "14":
                    case "54":
                    case "44":
                    case "84":
                        // Status values go to colTeeth5, rows 0–2.
                        grdDateView.SetRowCellValue(0, colTeeth5, txToothPerio.Status1);
                        grdDateView.SetRowCellValue(1, colTeeth5, txToothPerio.Status2);
                        grdDateView.SetRowCellValue(2, colTeeth5, txToothPerio.Status3);

                        // Perio1 for group 5: "2,1,2,3,2,3" sets colPerio13="2", colPerio14="1"
                        // and colPerio15="2" in upper row 0, and colLPerio13="3", colLPerio14="2"
                        // and colLPerio15="3" in lower row 5.
                        var tooth5Perio1sA = txToothPerio.Perio1.Split(',');
                        grdUpPerioView.SetRowCellValue(0, colPerio13, tooth5Perio1sA[0]);
                        grdUpPerioView.SetRowCellValue(0, colPerio14, tooth5Perio1sA[1]);
                        grdUpPerioView.SetRowCellValue(0, colPerio15, tooth5Perio1sA[2]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio13, tooth5Perio1sA[3]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio14, tooth5Perio1sA[4]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio15, tooth5Perio1sA[5]);

                        // Perio2 goes to upper row 1 and lower row 4 in columns 13–15.
                        var tooth5Perio2sA = txToothPerio.Perio2.Split(',');
                        grdUpPerioView.SetRowCellValue(1, colPerio13, tooth5Perio2sA[0]);
                        grdUpPerioView.SetRowCellValue(1, colPerio14, tooth5Perio2sA[1]);
                        grdUpPerioView.SetRowCellValue(1, colPerio15, tooth5Perio2sA[2]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio13, tooth5Perio2sA[3]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio14, tooth5Perio2sA[4]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio15, tooth5Perio2sA[5]);

                        // Perio3 goes to upper row 2 and lower row 3 in columns 13–15.
                        var tooth5Perio3sA = txToothPerio.Perio3.Split(',');
                        grdUpPerioView.SetRowCellValue(2, colPerio13, tooth5Perio3sA[0]);
                        grdUpPerioView.SetRowCellValue(2, colPerio14, tooth5Perio3sA[1]);
                        grdUpPerioView.SetRowCellValue(2, colPerio15, tooth5Perio3sA[2]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio13, tooth5Perio3sA[3]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio14, tooth5Perio3sA[4]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio15, tooth5Perio3sA[5]);

                        // Perio4 goes to upper row 3 and lower row 2 in columns 13–15.
                        var tooth5Perio4sA = txToothPerio.Perio4.Split(',');
                        grdUpPerioView.SetRowCellValue(3, colPerio13, tooth5Perio4sA[0]);
                        grdUpPerioView.SetRowCellValue(3, colPerio14, tooth5Perio4sA[1]);
                        grdUpPerioView.SetRowCellValue(3, colPerio15, tooth5Perio4sA[2]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio13, tooth5Perio4sA[3]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio14, tooth5Perio4sA[4]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio15, tooth5Perio4sA[5]);

                        // Perio5 goes to upper row 4 and lower row 1. Splitting ",,,,," gives six
                        // empty parts, which are written as empty strings.
                        var tooth5Perio5sA = txToothPerio.Perio5.Split(',');
                        grdUpPerioView.SetRowCellValue(4, colPerio13, tooth5Perio5sA[0]);
                        grdUpPerioView.SetRowCellValue(4, colPerio14, tooth5Perio5sA[1]);
                        grdUpPerioView.SetRowCellValue(4, colPerio15, tooth5Perio5sA[2]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio13, tooth5Perio5sA[3]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio14, tooth5Perio5sA[4]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio15, tooth5Perio5sA[5]);

                        // Perio6 goes to upper row 5 and lower row 0, the final writes for group
                        // 5.
                        var tooth5Perio6sA = txToothPerio.Perio6.Split(',');
                        grdUpPerioView.SetRowCellValue(5, colPerio13, tooth5Perio6sA[0]);
                        grdUpPerioView.SetRowCellValue(5, colPerio14, tooth5Perio6sA[1]);
                        grdUpPerioView.SetRowCellValue(5, colPerio15, tooth5Perio6sA[2]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio13, tooth5Perio6sA[3]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio14, tooth5Perio6sA[4]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio15, tooth5Perio6sA[5]);
                        break;
                    // Column group 6 serves "13", "53", "43" and "83", with N = 6 giving perio
                    // columns 16, 17 and 18.
                    case "13":
                    case "53":
                    case "43":
                    case "83":
                        // Status values go to colTeeth6, rows 0–2 of grdDateView.
                        grdDateView.SetRowCellValue(0, colTeeth6, txToothPerio.Status1);
                        grdDateView.SetRowCellValue(1, colTeeth6, txToothPerio.Status2);
                        grdDateView.SetRowCellValue(2, colTeeth6, txToothPerio.Status3);

                        // Perio1 for group 6: "5,4,5,6,5,6" puts "5", "4", "5" into colPerio16–18
                        // of upper row 0 and "6", "5", "6" into colLPerio16–18 of lower row 5.
                        var tooth6Perio1sA = txToothPerio.Perio1.Split(',');
                        grdUpPerioView.SetRowCellValue(0, colPerio16, tooth6Perio1sA[0]);
                        grdUpPerioView.SetRowCellValue(0, colPerio17, tooth6Perio1sA[1]);
                        grdUpPerioView.SetRowCellValue(0, colPerio18, tooth6Perio1sA[2]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio16, tooth6Perio1sA[3]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio17, tooth6Perio1sA[4]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio18, tooth6Perio1sA[5]);

                        // Perio2 goes to upper row 1 and lower row 4 in columns 16–18.
                        var tooth6Perio2sA = txToothPerio.Perio2.Split(',');
                        grdUpPerioView.SetRowCellValue(1, colPerio16, tooth6Perio2sA[0]);
                        grdUpPerioView.SetRowCellValue(1, colPerio17, tooth6Perio2sA[1]);
                        grdUpPerioView.SetRowCellValue(1, colPerio18, tooth6Perio2sA[2]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio16, tooth6Perio2sA[3]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio17, tooth6Perio2sA[4]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio18, tooth6Perio2sA[5]);

                        // Perio3 goes to upper row 2 and lower row 3 in columns 16–18.
                        var tooth6Perio3sA = txToothPerio.Perio3.Split(',');
                        grdUpPerioView.SetRowCellValue(2, colPerio16, tooth6Perio3sA[0]);
                        grdUpPerioView.SetRowCellValue(2, colPerio17, tooth6Perio3sA[1]);
                        grdUpPerioView.SetRowCellValue(2, colPerio18, tooth6Perio3sA[2]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio16, tooth6Perio3sA[3]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio17, tooth6Perio3sA[4]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio18, tooth6Perio3sA[5]);

                        // Perio4 goes to upper row 3 and lower row 2 in columns 16–18.
                        var tooth6Perio4sA = txToothPerio.Perio4.Split(',');
                        grdUpPerioView.SetRowCellValue(3, colPerio16, tooth6Perio4sA[0]);
                        grdUpPerioView.SetRowCellValue(3, colPerio17, tooth6Perio4sA[1]);
                        grdUpPerioView.SetRowCellValue(3, colPerio18, tooth6Perio4sA[2]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio16, tooth6Perio4sA[3]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio17, tooth6Perio4sA[4]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio18, tooth6Perio4sA[5]);

                        // Perio5 goes to upper row 4 and lower row 1 in columns 16–18.
                        var tooth6Perio5sA = txToothPerio.Perio5.Split(',');
                        grdUpPerioView.SetRowCellValue(4, colPerio16, tooth6Perio5sA[0]);
                        grdUpPerioView.SetRowCellValue(4, colPerio17, tooth6Perio5sA[1]);
                        grdUpPerioView.SetRowCellValue(4, colPerio18, tooth6Perio5sA[2]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio16, tooth6Perio5sA[3]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio17, tooth6Perio5sA[4]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio18, tooth6Perio5sA[5]);

                        // Perio6 goes to upper row 5 and lower row 0, finishing group 6.
                        var tooth6Perio6sA = txToothPerio.Perio6.Split(',');
                        grdUpPerioView.SetRowCellValue(5, colPerio16, tooth6Perio6sA[0]);
                        grdUpPerioView.SetRowCellValue(5, colPerio17, tooth6Perio6sA[1]);
                        grdUpPerioView.SetRowCellValue(5, colPerio18, tooth6Perio6sA[2]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio16, tooth6Perio6sA[3]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio17, tooth6Perio6sA[4]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio18, tooth6Perio6sA[5]);
                        break;
                    // Column group 7 serves "12", "52", "42" and "82", with N = 7 giving perio
                    // columns 19, 20 and 21.
                    case "12":
                    case "52":
                    case "42":
                    case "82":
                        // Status values go to colTeeth7, rows 0–2.
                        grdDateView.SetRowCellValue(0, colTeeth7, txToothPerio.Status1);
                        grdDateView.SetRowCellValue(1, colTeeth7, txToothPerio.Status2);
                        grdDateView.SetRowCellValue(2, colTeeth7, txToothPerio.Status3);

                        // Perio1 for group 7: "1,1,2,2,1,1" sets colPerio19–21 of upper row 0 to
                        // "1", "1", "2" and colLPerio19–21 of lower row 5 to "2", "1", "1".
                        var tooth7Perio1sA = txToothPerio.Perio1.Split(',');
                        grdUpPerioView.SetRowCellValue(0, colPerio19, tooth7Perio1sA[0]);
                        grdUpPerioView.SetRowCellValue(0, colPerio20, tooth7Perio1sA[1]);
                        grdUpPerioView.SetRowCellValue(0, colPerio21, tooth7Perio1sA[2]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio19, tooth7Perio1sA[3]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio20, tooth7Perio1sA[4]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio21, tooth7Perio1sA[5]);

                        // Perio2 goes to upper row 1 and lower row 4 in columns 19–21.
                        var tooth7Perio2sA = txToothPerio.Perio2.Split(',');
                        grdUpPerioView.SetRowCellValue(1, colPerio19, tooth7Perio2sA[0]);
                        grdUpPerioView.SetRowCellValue(1, colPerio20, tooth7Perio2sA[1]);
                        grdUpPerioView.SetRowCellValue(1, colPerio21, tooth7Perio2sA[2]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio19, tooth7Perio2sA[3]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio20, tooth7Perio2sA[4]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio21, tooth7Perio2sA[5]);

                        // Perio3 goes to upper row 2 and lower row 3 in columns 19–21.
                        var tooth7Perio3sA = txToothPerio.Perio3.Split(',');
                        grdUpPerioView.SetRowCellValue(2, colPerio19, tooth7Perio3sA[0]);
                        grdUpPerioView.SetRowCellValue(2, colPerio20, tooth7Perio3sA[1]);
                        grdUpPerioView.SetRowCellValue(2, colPerio21, tooth7Perio3sA[2]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio19, tooth7Perio3sA[3]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio20, tooth7Perio3sA[4]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio21, tooth7Perio3sA[5]);

                        // Perio4 goes to upper row 3 and lower row 2 in columns 19–21.
                        var tooth7Perio4sA = txToothPerio.Perio4.Split(',');
                        grdUpPerioView.SetRowCellValue(3, colPerio19, tooth7Perio4sA[0]);
                        grdUpPerioView.SetRowCellValue(3, colPerio20, tooth7Perio4sA[1]);
                        grdUpPerioView.SetRowCellValue(3, colPerio21, tooth7Perio4sA[2]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio19, tooth7Perio4sA[3]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio20, tooth7Perio4sA[4]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio21, tooth7Perio4sA[5]);

                        // Perio5 goes to upper row 4 and lower row 1 in columns 19–21.
                        var tooth7Perio5sA = txToothPerio.Perio5.Split(',');
                        grdUpPerioView.SetRowCellValue(4, colPerio19, tooth7Perio5sA[0]);
                        grdUpPerioView.SetRowCellValue(4, colPerio20, tooth7Perio5sA[1]);
                        grdUpPerioView.SetRowCellValue(4, colPerio21, tooth7Perio5sA[2]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio19, tooth7Perio5sA[3]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio20, tooth7Perio5sA[4]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio21, tooth7Perio5sA[5]);

                        // Perio6 goes to upper row 5 and lower row 0, the last writes for group 7.
                        var tooth7Perio6sA = txToothPerio.Perio6.Split(',');
                        grdUpPerioView.SetRowCellValue(5, colPerio19, tooth7Perio6sA[0]);
                        grdUpPerioView.SetRowCellValue(5, colPerio20, tooth7Perio6sA[1]);
                        grdUpPerioView.SetRowCellValue(5, colPerio21, tooth7Perio6sA[2]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio19, tooth7Perio6sA[3]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio20, tooth7Perio6sA[4]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio21, tooth7Perio6sA[5]);
                        break;
                    // Column group 8 serves "11", "51", "41" and "81" and is the last group fed by
                    // codes starting with 1, 5, 4 or 8. N = 8 gives perio columns 22, 23 and 24.
                    case "11":
                    case "51":
                    case "41":
                    case "81":
                        // Status values go to colTeeth8, rows 0–2.
                        grdDateView.SetRowCellValue(0, colTeeth8, txToothPerio.Status1);
                        grdDateView.SetRowCellValue(1, colTeeth8, txToothPerio.Status2);
                        grdDateView.SetRowCellValue(2, colTeeth8, txToothPerio.Status3);

                        // Perio1 for group 8: "2,3,2,1,2,1" puts "2", "3", "2" into colPerio22–24
                        // of upper row 0 and "1", "2", "1" into colLPerio22–24 of lower row 5.
                        var tooth8Perio1sA = txToothPerio.Perio1.Split(',');
                        grdUpPerioView.SetRowCellValue(0, colPerio22, tooth8Perio1sA[0]);
                        grdUpPerioView.SetRowCellValue(0, colPerio23, tooth8Perio1sA[1]);
                        grdUpPerioView.SetRowCellValue(0, colPerio24, tooth8Perio1sA[2]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio22, tooth8Perio1sA[3]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio23, tooth8Perio1sA[4]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio24, tooth8Perio1sA[5]);

                        // Perio2 goes to upper row 1 and lower row 4 in columns 22–24.
                        var tooth8Perio2sA = txToothPerio.Perio2.Split(',');
                        grdUpPerioView.SetRowCellValue(1, colPerio22, tooth8Perio2sA[0]);
                        grdUpPerioView.SetRowCellValue(1, colPerio23, tooth8Perio2sA[1]);
                        grdUpPerioView.SetRowCellValue(1, colPerio24, tooth8Perio2sA[2]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio22, tooth8Perio2sA[3]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio23, tooth8Perio2sA[4]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio24, tooth8Perio2sA[5]);

                        // Perio3 goes to upper row 2 and lower row 3 in columns 22–24.
                        var tooth8Perio3sA = txToothPerio.Perio3.Split(',');
                        grdUpPerioView.SetRowCellValue(2, colPerio22, tooth8Perio3sA[0]);
                        grdUpPerioView.SetRowCellValue(2, colPerio23, tooth8Perio3sA[1]);
                        grdUpPerioView.SetRowCellValue(2, colPerio24, tooth8Perio3sA[2]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio22, tooth8Perio3sA[3]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio23, tooth8Perio3sA[4]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio24, tooth8Perio3sA[5]);

                        // Perio4 goes to upper row 3 and lower row 2 in columns 22–24.
                        var tooth8Perio4sA = txToothPerio.Perio4.Split(',');
                        grdUpPerioView.SetRowCellValue(3, colPerio22, tooth8Perio4sA[0]);
                        grdUpPerioView.SetRowCellValue(3, colPerio23, tooth8Perio4sA[1]);
                        grdUpPerioView.SetRowCellValue(3, colPerio24, tooth8Perio4sA[2]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio22, tooth8Perio4sA[3]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio23, tooth8Perio4sA[4]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio24, tooth8Perio4sA[5]);

                        // Perio5 goes to upper row 4 and lower row 1 in columns 22–24.
                        var tooth8Perio5sA = txToothPerio.Perio5.Split(',');
                        grdUpPerioView.SetRowCellValue(4, colPerio22, tooth8Perio5sA[0]);
                        grdUpPerioView.SetRowCellValue(4, colPerio23, tooth8Perio5sA[1]);
                        grdUpPerioView.SetRowCellValue(4, colPerio24, tooth8Perio5sA[2]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio22, tooth8Perio5sA[3]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio23, tooth8Perio5sA[4]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio24, tooth8Perio5sA[5]);

                        // Perio6 goes to upper row 5 and lower row 0, completing columns 22–24.
                        var tooth8Perio6sA = txToothPerio.Perio6.Split(',');
                        grdUpPerioView.SetRowCellValue(5, colPerio22, tooth8Perio6sA[0]);
                        grdUpPerioView.SetRowCellValue(5, colPerio23, tooth8Perio6sA[1]);
                        grdUpPerioView.SetRowCellValue(5, colPerio24, tooth8Perio6sA[2]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio22, tooth8Perio6sA[3]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio23, tooth8Perio6sA[4]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio24, tooth8Perio6sA[5]);
                        break;
                    // Column group 9 serves "21", "61", "31" and "71". It starts the second run,
                    // where the second digit rises from 1 to 8. N = 9 gives perio columns 25, 26
                    // and 27.
                    case "21":
                    case "61":
                    case "31":
                    case "71":
                        // Status values go to colTeeth9, rows 0–2.
                        grdDateView.SetRowCellValue(0, colTeeth9, txToothPerio.Status1);
                        grdDateView.SetRowCellValue(1, colTeeth9, txToothPerio.Status2);
                        grdDateView.SetRowCellValue(2, colTeeth9, txToothPerio.Status3);

                        // Perio1 for group 9: "3,4,3,2,3,2" sets colPerio25–27 of upper row 0 to
                        // "3", "4", "3" and colLPerio25–27 of lower row 5 to "2", "3", "2".
                        var tooth9Perio1sA = txToothPerio.Perio1.Split(',');
                        grdUpPerioView.SetRowCellValue(0, colPerio25, tooth9Perio1sA[0]);
                        grdUpPerioView.SetRowCellValue(0, colPerio26, tooth9Perio1sA[1]);
                        grdUpPerioView.SetRowCellValue(0, colPerio27, tooth9Perio1sA[2]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio25, tooth9Perio1sA[3]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio26, tooth9Perio1sA[4]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio27, tooth9Perio1sA[5]);

                        // Perio2 goes to upper row 1 and lower row 4 in columns 25–27.
                        var tooth9Perio2sA = txToothPerio.Perio2.Split(',');
                        grdUpPerioView.SetRowCellValue(1, colPerio25, tooth9Perio2sA[0]);
                        grdUpPerioView.SetRowCellValue(1, colPerio26, tooth9Perio2sA[1]);
                        grdUpPerioView.SetRowCellValue(1, colPerio27, tooth9Perio2sA[2]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio25, tooth9Perio2sA[3]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio26, tooth9Perio2sA[4]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio27, tooth9Perio2sA[5]);

                        // Perio3 goes to upper row 2 and lower row 3 in columns 25–27.
                        var tooth9Perio3sA = txToothPerio.Perio3.Split(',');
                        grdUpPerioView.SetRowCellValue(2, colPerio25, tooth9Perio3sA[0]);
                        grdUpPerioView.SetRowCellValue(2, colPerio26, tooth9Perio3sA[1]);
                        grdUpPerioView.SetRowCellValue(2, colPerio27, tooth9Perio3sA[2]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio25, tooth9Perio3sA[3]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio26, tooth9Perio3sA[4]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio27, tooth9Perio3sA[5]);

                        // Perio4 goes to upper row 3 and lower row 2 in columns 25–27.
                        var tooth9Perio4sA = txToothPerio.Perio4.Split(',');
                        grdUpPerioView.SetRowCellValue(3, colPerio25, tooth9Perio4sA[0]);
                        grdUpPerioView.SetRowCellValue(3, colPerio26, tooth9Perio4sA[1]);
                        grdUpPerioView.SetRowCellValue(3, colPerio27, tooth9Perio4sA[2]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio25, tooth9Perio4sA[3]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio26, tooth9Perio4sA[4]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio27, tooth9Perio4sA[5]);

                        // Perio5 goes to upper row 4 and lower row 1 in columns 25–27.
                        var tooth9Perio5sA = txToothPerio.Perio5.Split(',');
                        grdUpPerioView.SetRowCellValue(4, colPerio25, tooth9Perio5sA[0]);
                        grdUpPerioView.SetRowCellValue(4, colPerio26, tooth9Perio5sA[1]);
                        grdUpPerioView.SetRowCellValue(4, colPerio27, tooth9Perio5sA[2]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio25, tooth9Perio5sA[3]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio26, tooth9Perio5sA[4]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio27, tooth9Perio5sA[5]);

                        // Perio6 goes to upper row 5 and lower row 0 for group 9.
                        var tooth9Perio6sA = txToothPerio.Perio6.Split(',');
                        grdUpPerioView.SetRowCellValue(5, colPerio25, tooth9Perio6sA[0]);
                        grdUpPerioView.SetRowCellValue(5, colPerio26, tooth9Perio6sA[1]);
                        grdUpPerioView.SetRowCellValue(5, colPerio27, tooth9Perio6sA[2]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio25, tooth9Perio6sA[3]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio26, tooth9Perio6sA[4]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio27, tooth9Perio6sA[5]);
                        break;
                    // Column group 10 serves "22", "62", "32" and "72", with N = 10 giving perio
                    // columns 28, 29 and 30.
                    case "22":
                    case "62":
                    case "32":
                    case "72":
                        // Status values go to colTeeth10, rows 0–2.
                        grdDateView.SetRowCellValue(0, colTeeth10, txToothPerio.Status1);
                        grdDateView.SetRowCellValue(1, colTeeth10, txToothPerio.Status2);
                        grdDateView.SetRowCellValue(2, colTeeth10, txToothPerio.Status3);

                        // Perio1 for group 10: "1,2,1,2,1,2" puts "1", "2", "1" into colPerio28–30
                        // of upper row 0 and "2", "1", "2" into colLPerio28–30 of lower row 5.
                        var tooth10Perio1sA = txToothPerio.Perio1.Split(',');
                        grdUpPerioView.SetRowCellValue(0, colPerio28, tooth10Perio1sA[0]);
                        grdUpPerioView.SetRowCellValue(0, colPerio29, tooth10Perio1sA[1]);
                        grdUpPerioView.SetRowCellValue(0, colPerio30, tooth10Perio1sA[2]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio28, tooth10Perio1sA[3]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio29, tooth10Perio1sA[4]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio30, tooth10Perio1sA[5]);

                        // Perio2 goes to upper row 1 and lower row 4 in columns 28–30.
                        var tooth10Perio2sA = txToothPerio.Perio2.Split(',');
                        grdUpPerioView.SetRowCellValue(1, colPerio28, tooth10Perio2sA[0]);
                        grdUpPerioView.SetRowCellValue(1, colPerio29, tooth10Perio2sA[1]);
                        grdUpPerioView.SetRowCellValue(1, colPerio30, tooth10Perio2sA[2]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio28, tooth10Perio2sA[3]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio29, tooth10Perio2sA[4]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio30, tooth10Perio2sA[5]);

                        // Perio3 goes to upper row 2 and lower row 3 in columns 28–30.
                        var tooth10Perio3sA = txToothPerio.Perio3.Split(',');
                        grdUpPerioView.SetRowCellValue(2, colPerio28, tooth10Perio3sA[0]);
                        grdUpPerioView.SetRowCellValue(2, colPerio29, tooth10Perio3sA[1]);
                        grdUpPerioView.SetRowCellValue(2, colPerio30, tooth10Perio3sA[2]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio28, tooth10Perio3sA[3]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio29, tooth10Perio3sA[4]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio30, tooth10Perio3sA[5]);

                        // Perio4 goes to upper row 3 and lower row 2 in columns 28–30.
                        var tooth10Perio4sA = txToothPerio.Perio4.Split(',');
                        grdUpPerioView.SetRowCellValue(3, colPerio28, tooth10Perio4sA[0]);
                        grdUpPerioView.SetRowCellValue(3, colPerio29, tooth10Perio4sA[1]);
                        grdUpPerioView.SetRowCellValue(3, colPerio30, tooth10Perio4sA[2]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio28, tooth10Perio4sA[3]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio29, tooth10Perio4sA[4]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio30, tooth10Perio4sA[5]);

                        // Perio5 goes to upper row 4 and lower row 1 in columns 28–30.
                        var tooth10Perio5sA = txToothPerio.Perio5.Split(',');
                        grdUpPerioView.SetRowCellValue(4, colPerio28, tooth10Perio5sA[0]);
                        grdUpPerioView.SetRowCellValue(4, colPerio29, tooth10Perio5sA[1]);
                        grdUpPerioView.SetRowCellValue(4, colPerio30, tooth10Perio5sA[2]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio28, tooth10Perio5sA[3]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio29, tooth10Perio5sA[4]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio30, tooth10Perio5sA[5]);

                        // Perio6 goes to upper row 5 and lower row 0, ending group 10.
                        var tooth10Perio6sA = txToothPerio.Perio6.Split(',');
                        grdUpPerioView.SetRowCellValue(5, colPerio28, tooth10Perio6sA[0]);
                        grdUpPerioView.SetRowCellValue(5, colPerio29, tooth10Perio6sA[1]);
                        grdUpPerioView.SetRowCellValue(5, colPerio30, tooth10Perio6sA[2]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio28, tooth10Perio6sA[3]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio29, tooth10Perio6sA[4]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio30, tooth10Perio6sA[5]);
                        break;
                    // Column group 11 serves "23", "63", "33" and "73", with N = 11 giving perio
                    // columns 31, 32 and 33.
                    case "23":
                    case "63":
                    case "33":
                    case "73":
                        // Status values go to colTeeth11, rows 0–2.
                        grdDateView.SetRowCellValue(0, colTeeth11, txToothPerio.Status1);
                        grdDateView.SetRowCellValue(1, colTeeth11, txToothPerio.Status2);
                        grdDateView.SetRowCellValue(2, colTeeth11, txToothPerio.Status3);

                        // Perio1 for group 11: "4,4,5,5,4,4" sets colPerio31–33 of upper row 0 to
                        // "4", "4", "5" and colLPerio31–33 of lower row 5 to "5", "4", "4".
                        var tooth11Perio1sA = txToothPerio.Perio1.Split(',');
                        grdUpPerioView.SetRowCellValue(0, colPerio31, tooth11Perio1sA[0]);
                        grdUpPerioView.SetRowCellValue(0, colPerio32, tooth11Perio1sA[1]);
                        grdUpPerioView.SetRowCellValue(0, colPerio33, tooth11Perio1sA[2]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio31, tooth11Perio1sA[3]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio32, tooth11Perio1sA[4]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio33, tooth11Perio1sA[5]);

                        // Perio2 goes to upper row 1 and lower row 4 in columns 31–33.
                        var tooth11Perio2sA = txToothPerio.Perio2.Split(',');
                        grdUpPerioView.SetRowCellValue(1, colPerio31, tooth11Perio2sA[0]);
                        grdUpPerioView.SetRowCellValue(1, colPerio32, tooth11Perio2sA[1]);
                        grdUpPerioView.SetRowCellValue(1, colPerio33, tooth11Perio2sA[2]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio31, tooth11Perio2sA[3]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio32, tooth11Perio2sA[4]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio33, tooth11Perio2sA[5]);

                        // Perio3 goes to upper row 2 and lower row 3 in columns 31–33.
                        var tooth11Perio3sA = txToothPerio.Perio3.Split(',');
                        grdUpPerioView.SetRowCellValue(2, colPerio31, tooth11Perio3sA[0]);
                        grdUpPerioView.SetRowCellValue(2, colPerio32, tooth11Perio3sA[1]);
                        grdUpPerioView.SetRowCellValue(2, colPerio33, tooth11Perio3sA[2]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio31, tooth11Perio3sA[3]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio32, tooth11Perio3sA[4]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio33, tooth11Perio3sA[5]);

                        // Perio4 goes to upper row 3 and lower row 2 in columns 31–33.
                        var tooth11Perio4sA = txToothPerio.Perio4.Split(',');
                        grdUpPerioView.SetRowCellValue(3, colPerio31, tooth11Perio4sA[0]);
                        grdUpPerioView.SetRowCellValue(3, colPerio32, tooth11Perio4sA[1]);
                        grdUpPerioView.SetRowCellValue(3, colPerio33, tooth11Perio4sA[2]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio31, tooth11Perio4sA[3]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio32, tooth11Perio4sA[4]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio33, tooth11Perio4sA[5]);

                        // Perio5 goes to upper row 4 and lower row 1 in columns 31–33.
                        var tooth11Perio5sA = txToothPerio.Perio5.Split(',');
                        grdUpPerioView.SetRowCellValue(4, colPerio31, tooth11Perio5sA[0]);
                        grdUpPerioView.SetRowCellValue(4, colPerio32, tooth11Perio5sA[1]);
                        grdUpPerioView.SetRowCellValue(4, colPerio33, tooth11Perio5sA[2]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio31, tooth11Perio5sA[3]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio32, tooth11Perio5sA[4]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio33, tooth11Perio5sA[5]);

                        // Perio6 goes to upper row 5 and lower row 0 for group 11.
                        var tooth11Perio6sA = txToothPerio.Perio6.Split(',');
                        grdUpPerioView.SetRowCellValue(5, colPerio31, tooth11Perio6sA[0]);
                        grdUpPerioView.SetRowCellValue(5, colPerio32, tooth11Perio6sA[1]);
                        grdUpPerioView.SetRowCellValue(5, colPerio33, tooth11Perio6sA[2]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio31, tooth11Perio6sA[3]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio32, tooth11Perio6sA[4]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio33, tooth11Perio6sA[5]);
                        break;
                    // Column group 12 serves "24", "64", "34" and "74", with N = 12 giving perio
                    // columns 34, 35 and 36.
                    case "24":
                    case "64":
                    case "34":
                    case "74":
                        // Status values go to colTeeth12, rows 0–2.
                        grdDateView.SetRowCellValue(0, colTeeth12, txToothPerio.Status1);
                        grdDateView.SetRowCellValue(1, colTeeth12, txToothPerio.Status2);
                        grdDateView.SetRowCellValue(2, colTeeth12, txToothPerio.Status3);

                        // Perio1 for group 12: "2,2,2,3,3,3" puts "2" into each of colPerio34–36
                        // in upper row 0 and "3" into each of colLPerio34–36 in lower row 5.
                        var tooth12Perio1sA = txToothPerio.Perio1.Split(',');
                        grdUpPerioView.SetRowCellValue(0, colPerio34, tooth12Perio1sA[0]);
                        grdUpPerioView.SetRowCellValue(0, colPerio35, tooth12Perio1sA[1]);
                        grdUpPerioView.SetRowCellValue(0, colPerio36, tooth12Perio1sA[2]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio34, tooth12Perio1sA[3]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio35, tooth12Perio1sA[4]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio36, tooth12Perio1sA[5]);

                        // Perio2 goes to upper row 1 and lower row 4 in columns 34–36.
                        var tooth12Perio2sA = txToothPerio.Perio2.Split(',');
                        grdUpPerioView.SetRowCellValue(1, colPerio34, tooth12Perio2sA[0]);
                        grdUpPerioView.SetRowCellValue(1, colPerio35, tooth12Perio2sA[1]);
                        grdUpPerioView.SetRowCellValue(1, colPerio36, tooth12Perio2sA[2]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio34, tooth12Perio2sA[3]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio35, tooth12Perio2sA[4]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio36, tooth12Perio2sA[5]);

                        // Perio3 goes to upper row 2 and lower row 3 in columns 34–36.
                        var tooth12Perio3sA = txToothPerio.Perio3.Split(',');
                        grdUpPerioView.SetRowCellValue(2, colPerio34, tooth12Perio3sA[0]);
                        grdUpPerioView.SetRowCellValue(2, colPerio35, tooth12Perio3sA[1]);
                        grdUpPerioView.SetRowCellValue(2, colPerio36, tooth12Perio3sA[2]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio34, tooth12Perio3sA[3]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio35, tooth12Perio3sA[4]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio36, tooth12Perio3sA[5]);

                        // Perio4 goes to upper row 3 and lower row 2 in columns 34–36.
                        var tooth12Perio4sA = txToothPerio.Perio4.Split(',');
                        grdUpPerioView.SetRowCellValue(3, colPerio34, tooth12Perio4sA[0]);
                        grdUpPerioView.SetRowCellValue(3, colPerio35, tooth12Perio4sA[1]);
                        grdUpPerioView.SetRowCellValue(3, colPerio36, tooth12Perio4sA[2]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio34, tooth12Perio4sA[3]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio35, tooth12Perio4sA[4]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio36, tooth12Perio4sA[5]);

                        // Perio5 goes to upper row 4 and lower row 1 in columns 34–36.
                        var tooth12Perio5sA = txToothPerio.Perio5.Split(',');
                        grdUpPerioView.SetRowCellValue(4, colPerio34, tooth12Perio5sA[0]);
                        grdUpPerioView.SetRowCellValue(4, colPerio35, tooth12Perio5sA[1]);
                        grdUpPerioView.SetRowCellValue(4, colPerio36, tooth12Perio5sA[2]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio34, tooth12Perio5sA[3]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio35, tooth12Perio5sA[4]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio36, tooth12Perio5sA[5]);

                        // Perio6 goes to upper row 5 and lower row 0, finishing group 12.
                        var tooth12Perio6sA = txToothPerio.Perio6.Split(',');
                        grdUpPerioView.SetRowCellValue(5, colPerio34, tooth12Perio6sA[0]);
                        grdUpPerioView.SetRowCellValue(5, colPerio35, tooth12Perio6sA[1]);
                        grdUpPerioView.SetRowCellValue(5, colPerio36, tooth12Perio6sA[2]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio34, tooth12Perio6sA[3]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio35, tooth12Perio6sA[4]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio36, tooth12Perio6sA[5]);
                        break;
                    // Column group 13 serves "25", "65", "35" and "75", with N = 13 giving perio
                    // columns 37, 38 and 39.
                    case "25":
                    case "65":
                    case "35":
                    case "75":
                        // Status values go to colTeeth13, rows 0–2.
                        grdDateView.SetRowCellValue(0, colTeeth13, txToothPerio.Status1);
                        grdDateView.SetRowCellValue(1, colTeeth13, txToothPerio.Status2);
                        grdDateView.SetRowCellValue(2, colTeeth13, txToothPerio.Status3);

                        // Perio1 for group 13: "3,2,4,4,2,3" sets colPerio37–39 of upper row 0 to
                        // "3", "2", "4" and colLPerio37–39 of lower row 5 to "4", "2", "3".
                        var tooth13Perio1sA = txToothPerio.Perio1.Split(',');
                        grdUpPerioView.SetRowCellValue(0, colPerio37, tooth13Perio1sA[0]);
                        grdUpPerioView.SetRowCellValue(0, colPerio38, tooth13Perio1sA[1]);
                        grdUpPerioView.SetRowCellValue(0, colPerio39, tooth13Perio1sA[2]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio37, tooth13Perio1sA[3]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio38, tooth13Perio1sA[4]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio39, tooth13Perio1sA[5]);

                        // Perio2 goes to upper row 1 and lower row 4 in columns 37–39.
                        var tooth13Perio2sA = txToothPerio.Perio2.Split(',');
                        grdUpPerioView.SetRowCellValue(1, colPerio37, tooth13Perio2sA[0]);
                        grdUpPerioView.SetRowCellValue(1, colPerio38, tooth13Perio2sA[1]);
                        grdUpPerioView.SetRowCellValue(1, colPerio39, tooth13Perio2sA[2]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio37, tooth13Perio2sA[3]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio38, tooth13Perio2sA[4]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio39, tooth13Perio2sA[5]);

                        // Perio3 goes to upper row 2 and lower row 3 in columns 37–39.
                        var tooth13Perio3sA = txToothPerio.Perio3.Split(',');
                        grdUpPerioView.SetRowCellValue(2, colPerio37, tooth13Perio3sA[0]);
                        grdUpPerioView.SetRowCellValue(2, colPerio38, tooth13Perio3sA[1]);
                        grdUpPerioView.SetRowCellValue(2, colPerio39, tooth13Perio3sA[2]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio37, tooth13Perio3sA[3]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio38, tooth13Perio3sA[4]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio39, tooth13Perio3sA[5]);

                        // Perio4 goes to upper row 3 and lower row 2 in columns 37–39.
                        var tooth13Perio4sA = txToothPerio.Perio4.Split(',');
                        grdUpPerioView.SetRowCellValue(3, colPerio37, tooth13Perio4sA[0]);
                        grdUpPerioView.SetRowCellValue(3, colPerio38, tooth13Perio4sA[1]);
                        grdUpPerioView.SetRowCellValue(3, colPerio39, tooth13Perio4sA[2]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio37, tooth13Perio4sA[3]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio38, tooth13Perio4sA[4]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio39, tooth13Perio4sA[5]);

                        // Perio5 goes to upper row 4 and lower row 1 in columns 37–39.
                        var tooth13Perio5sA = txToothPerio.Perio5.Split(',');
                        grdUpPerioView.SetRowCellValue(4, colPerio37, tooth13Perio5sA[0]);
                        grdUpPerioView.SetRowCellValue(4, colPerio38, tooth13Perio5sA[1]);
                        grdUpPerioView.SetRowCellValue(4, colPerio39, tooth13Perio5sA[2]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio37, tooth13Perio5sA[3]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio38, tooth13Perio5sA[4]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio39, tooth13Perio5sA[5]);

                        // Perio6 goes to upper row 5 and lower row 0 for group 13.
                        var tooth13Perio6sA = txToothPerio.Perio6.Split(',');
                        grdUpPerioView.SetRowCellValue(5, colPerio37, tooth13Perio6sA[0]);
                        grdUpPerioView.SetRowCellValue(5, colPerio38, tooth13Perio6sA[1]);
                        grdUpPerioView.SetRowCellValue(5, colPerio39, tooth13Perio6sA[2]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio37, tooth13Perio6sA[3]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio38, tooth13Perio6sA[4]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio39, tooth13Perio6sA[5]);
                        break;
                    // Column group 14 serves "26", "66", "36" and "76", with N = 14 giving perio
                    // columns 40, 41 and 42.
                    case "26":
                    case "66":
                    case "36":
                    case "76":
                        // Status values go to colTeeth14, rows 0–2.
                        grdDateView.SetRowCellValue(0, colTeeth14, txToothPerio.Status1);
                        grdDateView.SetRowCellValue(1, colTeeth14, txToothPerio.Status2);
                        grdDateView.SetRowCellValue(2, colTeeth14, txToothPerio.Status3);

                        // Perio1 for group 14: "5,5,6,6,5,5" puts "5", "5", "6" into colPerio40–42
                        // of upper row 0 and "6", "5", "5" into colLPerio40–42 of lower row 5.
                        var tooth14Perio1sA = txToothPerio.Perio1.Split(',');
                        grdUpPerioView.SetRowCellValue(0, colPerio40, tooth14Perio1sA[0]);
                        grdUpPerioView.SetRowCellValue(0, colPerio41, tooth14Perio1sA[1]);
                        grdUpPerioView.SetRowCellValue(0, colPerio42, tooth14Perio1sA[2]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio40, tooth14Perio1sA[3]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio41, tooth14Perio1sA[4]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio42, tooth14Perio1sA[5]);

                        // Perio2 goes to upper row 1 and lower row 4 in columns 40–42.
                        var tooth14Perio2sA = txToothPerio.Perio2.Split(',');
                        grdUpPerioView.SetRowCellValue(1, colPerio40, tooth14Perio2sA[0]);
                        grdUpPerioView.SetRowCellValue(1, colPerio41, tooth14Perio2sA[1]);
                        grdUpPerioView.SetRowCellValue(1, colPerio42, tooth14Perio2sA[2]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio40, tooth14Perio2sA[3]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio41, tooth14Perio2sA[4]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio42, tooth14Perio2sA[5]);

                        // Perio3 goes to upper row 2 and lower row 3 in columns 40–42.
                        var tooth14Perio3sA = txToothPerio.Perio3.Split(',');
                        grdUpPerioView.SetRowCellValue(2, colPerio40, tooth14Perio3sA[0]);
                        grdUpPerioView.SetRowCellValue(2, colPerio41, tooth14Perio3sA[1]);
                        grdUpPerioView.SetRowCellValue(2, colPerio42, tooth14Perio3sA[2]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio40, tooth14Perio3sA[3]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio41, tooth14Perio3sA[4]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio42, tooth14Perio3sA[5]);

                        // Perio4 goes to upper row 3 and lower row 2 in columns 40–42.
                        var tooth14Perio4sA = txToothPerio.Perio4.Split(',');
                        grdUpPerioView.SetRowCellValue(3, colPerio40, tooth14Perio4sA[0]);
                        grdUpPerioView.SetRowCellValue(3, colPerio41, tooth14Perio4sA[1]);
                        grdUpPerioView.SetRowCellValue(3, colPerio42, tooth14Perio4sA[2]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio40, tooth14Perio4sA[3]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio41, tooth14Perio4sA[4]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio42, tooth14Perio4sA[5]);

                        // Perio5 goes to upper row 4 and lower row 1 in columns 40–42.
                        var tooth14Perio5sA = txToothPerio.Perio5.Split(',');
                        grdUpPerioView.SetRowCellValue(4, colPerio40, tooth14Perio5sA[0]);
                        grdUpPerioView.SetRowCellValue(4, colPerio41, tooth14Perio5sA[1]);
                        grdUpPerioView.SetRowCellValue(4, colPerio42, tooth14Perio5sA[2]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio40, tooth14Perio5sA[3]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio41, tooth14Perio5sA[4]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio42, tooth14Perio5sA[5]);

                        // Perio6 goes to upper row 5 and lower row 0, ending group 14.
                        var tooth14Perio6sA = txToothPerio.Perio6.Split(',');
                        grdUpPerioView.SetRowCellValue(5, colPerio40, tooth14Perio6sA[0]);
                        grdUpPerioView.SetRowCellValue(5, colPerio41, tooth14Perio6sA[1]);
                        grdUpPerioView.SetRowCellValue(5, colPerio42, tooth14Perio6sA[2]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio40, tooth14Perio6sA[3]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio41, tooth14Perio6sA[4]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio42, tooth14Perio6sA[5]);
                        break;
                    // Column group 15 serves "27", "67", "37" and "77", with N = 15 giving perio
                    // columns 43, 44 and 45.
                    case "27":
                    case "67":
                    case "37":
                    case "77":
                        // Status values go to colTeeth15, rows 0–2.
                        grdDateView.SetRowCellValue(0, colTeeth15, txToothPerio.Status1);
                        grdDateView.SetRowCellValue(1, colTeeth15, txToothPerio.Status2);
                        grdDateView.SetRowCellValue(2, colTeeth15, txToothPerio.Status3);

                        // Perio1 for group 15: "2,3,3,3,3,2" sets colPerio43–45 of upper row 0 to
                        // "2", "3", "3" and colLPerio43–45 of lower row 5 to "3", "3", "2".
                        var tooth15Perio1sA = txToothPerio.Perio1.Split(',');
                        grdUpPerioView.SetRowCellValue(0, colPerio43, tooth15Perio1sA[0]);
                        grdUpPerioView.SetRowCellValue(0, colPerio44, tooth15Perio1sA[1]);
                        grdUpPerioView.SetRowCellValue(0, colPerio45, tooth15Perio1sA[2]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio43, tooth15Perio1sA[3]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio44, tooth15Perio1sA[4]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio45, tooth15Perio1sA[5]);

                        // Perio2 goes to upper row 1 and lower row 4 in columns 43–45.
                        var tooth15Perio2sA = txToothPerio.Perio2.Split(',');
                        grdUpPerioView.SetRowCellValue(1, colPerio43, tooth15Perio2sA[0]);
                        grdUpPerioView.SetRowCellValue(1, colPerio44, tooth15Perio2sA[1]);
                        grdUpPerioView.SetRowCellValue(1, colPerio45, tooth15Perio2sA[2]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio43, tooth15Perio2sA[3]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio44, tooth15Perio2sA[4]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio45, tooth15Perio2sA[5]);

                        // Perio3 goes to upper row 2 and lower row 3 in columns 43–45.
                        var tooth15Perio3sA = txToothPerio.Perio3.Split(',');
                        grdUpPerioView.SetRowCellValue(2, colPerio43, tooth15Perio3sA[0]);
                        grdUpPerioView.SetRowCellValue(2, colPerio44, tooth15Perio3sA[1]);
                        grdUpPerioView.SetRowCellValue(2, colPerio45, tooth15Perio3sA[2]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio43, tooth15Perio3sA[3]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio44, tooth15Perio3sA[4]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio45, tooth15Perio3sA[5]);

                        // Perio4 goes to upper row 3 and lower row 2 in columns 43–45.
                        var tooth15Perio4sA = txToothPerio.Perio4.Split(',');
                        grdUpPerioView.SetRowCellValue(3, colPerio43, tooth15Perio4sA[0]);
                        grdUpPerioView.SetRowCellValue(3, colPerio44, tooth15Perio4sA[1]);
                        grdUpPerioView.SetRowCellValue(3, colPerio45, tooth15Perio4sA[2]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio43, tooth15Perio4sA[3]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio44, tooth15Perio4sA[4]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio45, tooth15Perio4sA[5]);

                        // Perio5 goes to upper row 4 and lower row 1 in columns 43–45.
                        var tooth15Perio5sA = txToothPerio.Perio5.Split(',');
                        grdUpPerioView.SetRowCellValue(4, colPerio43, tooth15Perio5sA[0]);
                        grdUpPerioView.SetRowCellValue(4, colPerio44, tooth15Perio5sA[1]);
                        grdUpPerioView.SetRowCellValue(4, colPerio45, tooth15Perio5sA[2]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio43, tooth15Perio5sA[3]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio44, tooth15Perio5sA[4]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio45, tooth15Perio5sA[5]);

                        // Perio6 goes to upper row 5 and lower row 0 for group 15.
                        var tooth15Perio6sA = txToothPerio.Perio6.Split(',');
                        grdUpPerioView.SetRowCellValue(5, colPerio43, tooth15Perio6sA[0]);
                        grdUpPerioView.SetRowCellValue(5, colPerio44, tooth15Perio6sA[1]);
                        grdUpPerioView.SetRowCellValue(5, colPerio45, tooth15Perio6sA[2]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio43, tooth15Perio6sA[3]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio44, tooth15Perio6sA[4]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio45, tooth15Perio6sA[5]);
                        break;
                    // Column group 16 serves "28", "68", "38" and "78" and is the last group. N =
                    // 16 gives perio columns 46, 47 and 48, so each perio grid's row uses columns
                    // 1 to 48 across all sixteen groups.
                    case "28":
                    case "68":
                    case "38":
                    case "78":
                        // Status values go to colTeeth16, the last of the sixteen status columns,
                        // rows 0–2.
                        grdDateView.SetRowCellValue(0, colTeeth16, txToothPerio.Status1);
                        grdDateView.SetRowCellValue(1, colTeeth16, txToothPerio.Status2);
                        grdDateView.SetRowCellValue(2, colTeeth16, txToothPerio.Status3);

                        // Perio1 for group 16: "4,3,3,3,3,4" puts "4", "3", "3" into colPerio46–48
                        // of upper row 0 and "3", "3", "4" into colLPerio46–48 of lower row 5.
                        var tooth16Perio1sA = txToothPerio.Perio1.Split(',');
                        grdUpPerioView.SetRowCellValue(0, colPerio46, tooth16Perio1sA[0]);
                        grdUpPerioView.SetRowCellValue(0, colPerio47, tooth16Perio1sA[1]);
                        grdUpPerioView.SetRowCellValue(0, colPerio48, tooth16Perio1sA[2]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio46, tooth16Perio1sA[3]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio47, tooth16Perio1sA[4]);
                        grdLowPerioView.SetRowCellValue(5, colLPerio48, tooth16Perio1sA[5]);

                        // Perio2 goes to upper row 1 and lower row 4 in columns 46–48.
                        var tooth16Perio2sA = txToothPerio.Perio2.Split(',');
                        grdUpPerioView.SetRowCellValue(1, colPerio46, tooth16Perio2sA[0]);
                        grdUpPerioView.SetRowCellValue(1, colPerio47, tooth16Perio2sA[1]);
                        grdUpPerioView.SetRowCellValue(1, colPerio48, tooth16Perio2sA[2]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio46, tooth16Perio2sA[3]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio47, tooth16Perio2sA[4]);
                        grdLowPerioView.SetRowCellValue(4, colLPerio48, tooth16Perio2sA[5]);

                        // Perio3 goes to upper row 2 and lower row 3 in columns 46–48.
                        var tooth16Perio3sA = txToothPerio.Perio3.Split(',');
                        grdUpPerioView.SetRowCellValue(2, colPerio46, tooth16Perio3sA[0]);
                        grdUpPerioView.SetRowCellValue(2, colPerio47, tooth16Perio3sA[1]);
                        grdUpPerioView.SetRowCellValue(2, colPerio48, tooth16Perio3sA[2]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio46, tooth16Perio3sA[3]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio47, tooth16Perio3sA[4]);
                        grdLowPerioView.SetRowCellValue(3, colLPerio48, tooth16Perio3sA[5]);

                        // Perio4 goes to upper row 3 and lower row 2 in columns 46–48.
                        var tooth16Perio4sA = txToothPerio.Perio4.Split(',');
                        grdUpPerioView.SetRowCellValue(3, colPerio46, tooth16Perio4sA[0]);
                        grdUpPerioView.SetRowCellValue(3, colPerio47, tooth16Perio4sA[1]);
                        grdUpPerioView.SetRowCellValue(3, colPerio48, tooth16Perio4sA[2]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio46, tooth16Perio4sA[3]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio47, tooth16Perio4sA[4]);
                        grdLowPerioView.SetRowCellValue(2, colLPerio48, tooth16Perio4sA[5]);

                        // Perio5 goes to upper row 4 and lower row 1 in columns 46–48.
                        var tooth16Perio5sA = txToothPerio.Perio5.Split(',');
                        grdUpPerioView.SetRowCellValue(4, colPerio46, tooth16Perio5sA[0]);
                        grdUpPerioView.SetRowCellValue(4, colPerio47, tooth16Perio5sA[1]);
                        grdUpPerioView.SetRowCellValue(4, colPerio48, tooth16Perio5sA[2]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio46, tooth16Perio5sA[3]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio47, tooth16Perio5sA[4]);
                        grdLowPerioView.SetRowCellValue(1, colLPerio48, tooth16Perio5sA[5]);

                        // Perio6 goes to upper row 5 and lower row 0, the final cells any branch
                        // writes.
                        var tooth16Perio6sA = txToothPerio.Perio6.Split(',');
                        grdUpPerioView.SetRowCellValue(5, colPerio46, tooth16Perio6sA[0]);
                        grdUpPerioView.SetRowCellValue(5, colPerio47, tooth16Perio6sA[1]);
                        grdUpPerioView.SetRowCellValue(5, colPerio48, tooth16Perio6sA[2]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio46, tooth16Perio6sA[3]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio47, tooth16Perio6sA[4]);
                        grdLowPerioView.SetRowCellValue(0, colLPerio48, tooth16Perio6sA[5]);
                        // After the last record the grids show the merged result of every record
                        // with a listed code. Cells whose groups no record reached keep their
                        // prior contents.
                        break;
                }
            }
        }
    }
}
