/*
 * Binds three grids to rows of txPerios, picked by Part and SubPart according to mSelectedAcDang
 * and sorted by Sort. It then clears the Tag of the sixteen cbtnL/cbtnR buttons and calls
 * mfnChangeAcDangImage and mfnDrawingObjInit.
 */
using iProCloud.Model;
using welroRen;
using System;
using System.Linq;

namespace iProCloud.TX
{
    public partial class CreatePerioChart : DevExpress.XtraEditors.XtraForm
    {
        private void BindGridData()
        {
            // Only AcDang.UpperAkdang selects Part "U" rows; any other value of mSelectedAcDang
            // falls through to Part "B".
            if (mSelectedAcDang == AcDang.UpperAkdang)
            {
                // ToList copies the filtered rows, so rows added to txPerios later only show after
                // this method runs again.
                grdTeeth.DataSource = txPerios.Where(t => t.Part == "U" && t.SubPart == "T").OrderBy(t => t.Sort).ToList();

                grdUpPerio.DataSource = txPerios.Where(t => t.Part == "U" && t.SubPart == "B").OrderBy(t => t.Sort).ToList();

                // The lower grid filters on SubPart "P" in this branch, but on "L" in the else
                // branch.
                grdLowPerio.DataSource = txPerios.Where(t => t.Part == "U" && t.SubPart == "P").OrderBy(t => t.Sort).ToList();
            }
            else
            {
                grdTeeth.DataSource = txPerios.Where(t => t.Part == "B" && t.SubPart == "T").OrderBy(t => t.Sort).ToList();

                grdUpPerio.DataSource = txPerios.Where(t => t.Part == "B" && t.SubPart == "B").OrderBy(t => t.Sort).ToList();

                grdLowPerio.DataSource = txPerios.Where(t => t.Part == "B" && t.SubPart == "L").OrderBy(t => t.Sort).ToList();
            }

            // Every rebind resets all sixteen button Tags to the empty string.
            cbtnL1.Tag = "";
            cbtnL2.Tag = "";
            cbtnL3.Tag = "";
            cbtnL4.Tag = "";
            cbtnL5.Tag = "";
            cbtnL6.Tag = "";
            cbtnL7.Tag = "";
            cbtnL8.Tag = "";

            cbtnR1.Tag = "";
            cbtnR2.Tag = "";
            cbtnR3.Tag = "";
            cbtnR4.Tag = "";
            cbtnR5.Tag = "";
            cbtnR6.Tag = "";
            cbtnR7.Tag = "";
            cbtnR8.Tag = "";

            mfnChangeAcDangImage();
            mfnDrawingObjInit();
        }
    }
}
