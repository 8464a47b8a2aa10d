/*
 * Loads a patient's receipt records for the receipt detail form. It keeps one entry per record in
 * ReceiptAllList and shows one summary row per treatment date in the grid. A call with no date
 * rebuilds both lists from scratch. A call with a date replaces only that date's records and its
 * summary row, so it relies on an earlier full load having set the grid's list. Afterwards it
 * checks whether the target date has any record, then either offers to add one or closes the form;
 * after a full load it also focuses a row and runs the grid's click handler.
 */
using welroRen.Control;
using iProCloud.DBService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using DevExpress.Data;
using iProCloud.Util;

namespace iProCloud.Receipt
{
    public partial class CreateDetailReceipt : XtraForm
    {
        /// <summary>
        /// Pass a date to refresh just that treatment date, or leave it empty to reload everything
        /// for _selectPatient.
        /// </summary>
        private void mfnCommonOpen(string date = "")
        {
            // The button's Tag is reset on every load, so a value left by an earlier load does not
            // carry into this one.
            btnKiosk.Tag = null;
            List<MySqlParameter> SQLPar = new List<MySql.Data.MySqlClient.MySqlParameter>();
            SQLPar.Add(new MySqlParameter("@PatientID", _selectPatient.ID));
            // Dashes are stripped only for the query parameter, so a value in yyyy-MM-dd form is
            // sent as yyyyMMdd while the original string is still used for the list comparisons
            // below.
            if (!string.IsNullOrWhiteSpace(date)) SQLPar.Add(new MySqlParameter("@TreatDate", date.Replace("-", "")));
            // The same query name serves both modes; only the parameter list differs.
            DataTable Dt = _dbReceipt.ExecuteData("CreateDetailReceipt", "R", SQLPar);

            // An empty result takes the else branch, which clears the grid and ReceiptAllList even
            // when only one date was asked for.
            if (Dt.Rows.Count > 0)
            {
                if (string.IsNullOrWhiteSpace(date))
                {
                    // If any row fails to convert, the message is shown and ReceiptAllList keeps
                    // its previous contents, because the assignment happens only after ToList
                    // finishes.
                    try
                    {
                        // Every column is read by name, so a column missing from the result throws
                        // and is caught below. In this mode Chk starts as "N" and Vat and AUD are
                        // left empty.
                        ReceiptAllList = Dt.Rows.Cast<DataRow>().Select(dr => new Receipt
                        {
                            Chk = "N",
                            ReceiptKey = dr["ReceiptKey"].ToString(),
                            TreatDate = dr["TreatDate"].ToString(),
                            ReceiptDate = dr["ReceiptDate"].ToString(),
                            Doctor = dr["DoctorID"].ToString(),
                            TreatPrice = Convert.ToInt32(dr["TreatPrice"]),
                            UnionPrice = Convert.ToInt32(dr["UnionPrice"]),
                            SelfPrice = Convert.ToInt32(dr["SelfPrice"]),
                            NonInsurancePrice = Convert.ToInt32(dr["NonInsurancePrice"]),
                            ReceiptPrice = Convert.ToInt32(dr["ReceiptPrice"]),
                            DiscountPrice = Convert.ToInt32(dr["DiscountPrice"]),
                            MisuPrice = Convert.ToInt32(dr["MisuPrice"]),
                            Note = dr["Note"].ToString(),
                            ReceiptCode = dr["ReceiptCode"].ToString(),
                            DiscountRate = Convert.ToInt32(dr["DiscountRate"]),
                            CashPrice = Convert.ToInt32(dr["CashPrice"]),
                            CardPrice = Convert.ToInt32(dr["CardPrice"]),
                            OnlinePrice = Convert.ToInt32(dr["OnlinePrice"]),
                            CardCode = dr["CardCode"].ToString(),
                            Card = dr["Card"].ToString(),
                            CardFeePrice = Convert.ToInt32(dr["CardFeePrice"]),
                            Done = dr["Done"].ToString(),
                            Singo = dr["Singo"].ToString(),
                            ChargeChk = dr["ChargeChk"].ToString(),
                            ReceiptPlan = dr["ReceiptPlan"].ToString(),
                            PlanID = dr["PlanID"].ToString(),
                            ExceptCash = Convert.ToInt32(dr["ExceptCash"]),
                            ExceptCard = Convert.ToInt32(dr["ExceptCard"]),
                            ExceptOnline = Convert.ToInt32(dr["ExceptOnline"]),
                            HealthApp = dr["HealthApp"].ToString(),
                            HealthAppPrice = Convert.ToInt32(dr["HealthAppPrice"]),
                            Receiptor = dr["Receiptor"].ToString(),
                            InsSelfPrice = Convert.ToInt32(dr["InsSelfPrice"]),
                            NonTreatPrice = Convert.ToInt32(dr["NonTreatPrice"]),
                            NonEtcPrice = Convert.ToInt32(dr["NonEtcPrice"]),
                            DiscountGubun = dr["DiscountGubun"].ToString(),
                            ChkBeauti = dr["ChkBeauti"].ToString(),
                            BeautiPrice = Convert.ToInt32(dr["BeautiPrice"]),
                            BeautiVat = Convert.ToInt32(dr["BeautiVat"]),
                            SubstractKey = dr["SubstractKey"].ToString(),
                            TreatID = dr["TreatID"].ToString(),
                            SubstractSelfPrice = Convert.ToInt32(dr["SubstractSelfPrice"]),
                            InsCustomChk = dr["InsCustomChk"].ToString(),
                            InsPrice = Convert.ToInt32(dr["InsPrice"]),
                            NonInsPrice = Convert.ToInt32(dr["NonInsPrice"]),
                            CreditReceiptID = dr["CreditReceiptID"].ToString(),
                            KioskReceiptID = dr["KioskReceiptID"].ToString(),
                            TreatGubun = dr["TreatGubunCode"].ToString(),
                            TreatGubunCode = dr["TreatGubunCode"].ToString(),
                            UserID = dr["UserID"].ToString(),
                            CreditReceipt2 = dr["CreditReceipt2"].ToString(),
                            SignSeq = Convert.ToInt32(dr["SignSeq"]),
                            Vat = "",
                            AUD = ""
                        }).ToList();
                    }
                    catch (Exception ex)
                    {
                        iProMessageBox.Show(ex.Message);
                    }

                    // Groups rows by TreatDate into one summary row per date: amounts are summed
                    // and text fields take the largest string in the group. These sums use
                    // int.Parse outside the try block, so a parse failure here is not caught.
                    // MisuPrice is ReceiptPrice plus DiscountPrice minus (SelfPrice plus
                    // NonInsurancePrice). For example, two rows with SelfPrice 3000/1000,
                    // NonInsurancePrice 2000/0, ReceiptPrice 4000/1000 and DiscountPrice 500/0
                    // give 5500 - 6000 = -500, with a TodayPrice of 6000.
                    var receipts = Dt.AsEnumerable().GroupBy(table => table["TreatDate"]).Select(r => new Receipt
                    {
                        Chk = "N",
                        TreatDate = r.Max(s => s["TreatDate"].ToString()),
                        ReceiptDate = r.Max(s => s["ReceiptDate"].ToString()),
                        TreatPrice = r.Sum(i => int.Parse(i["TreatPrice"].ToString())),
                        UnionPrice = r.Sum(i => int.Parse(i["UnionPrice"].ToString())),
                        SelfPrice = r.Sum(i => int.Parse(i["SelfPrice"].ToString())),
                        NonInsurancePrice = r.Sum(i => int.Parse(i["NonInsurancePrice"].ToString())),
                        ReceiptPrice = r.Sum(i => int.Parse(i["ReceiptPrice"].ToString())),
                        DiscountPrice = r.Sum(i => int.Parse(i["DiscountPrice"].ToString())),
                        MisuPrice = r.Sum(i => int.Parse(i["ReceiptPrice"].ToString())) + r.Sum(i => int.Parse(i["DiscountPrice"].ToString())) - r.Sum(i => int.Parse(i["SelfPrice"].ToString()) + int.Parse(i["NonInsurancePrice"].ToString())),
                        Note = r.Max(s => s["Note"].ToString()),
                        ReceiptKey = r.Max(s => s["ReceiptKey"].ToString()),
                        KioskReceiptID = r.Max(s => s["KioskReceiptID"].ToString()),
                        SubstractSelfPrice = r.Sum(i => int.Parse(i["SubstractSelfPrice"].ToString())),
                        TodayPrice = r.Sum(i => int.Parse(i["SelfPrice"].ToString()) + int.Parse(i["NonInsurancePrice"].ToString())),
                        ReceiptPlan = r.Max(s => s["ReceiptPlan"].ToString()),
                        ChargeChk = r.Max(s => s["ChargeChk"].ToString())
                    }).ToList();

                    // The grid's data source becomes this new list, which the single-date branch
                    // later casts back to List<Receipt> and edits in place.
                    GrdReceiptDetail.DataSource = receipts;
                    // Sorting compares the TreatDate strings, putting the latest date first.
                    colTreatDate.SortOrder = ColumnSortOrder.Descending;
                }
                else
                {
                    //다른 수납정보가 있을수 있으니 해당 수납정보만 지운다.
                    ReceiptAllList.RemoveAll(r => r.TreatDate == date);
                    // The fresh rows are appended at the end of ReceiptAllList. Unlike the full
                    // load, Chk is not set here, and Vat becomes "Y" when ChkBeauti is "Y".
                    ReceiptAllList.AddRange(Dt.Rows.Cast<DataRow>().Select(dr => new Receipt
                    {
                        ReceiptKey = dr["ReceiptKey"].ToString(),
                        TreatDate = dr["TreatDate"].ToString(),
                        ReceiptDate = dr["ReceiptDate"].ToString(),
                        Doctor = dr["DoctorID"].ToString(),
                        TreatPrice = Convert.ToInt32(dr["TreatPrice"]),
                        UnionPrice = Convert.ToInt32(dr["UnionPrice"]),
                        SelfPrice = Convert.ToInt32(dr["SelfPrice"]),
                        NonInsurancePrice = Convert.ToInt32(dr["NonInsurancePrice"]),
                        ReceiptPrice = Convert.ToInt32(dr["ReceiptPrice"]),
                        DiscountPrice = Convert.ToInt32(dr["DiscountPrice"]),
                        MisuPrice = Convert.ToInt32(dr["MisuPrice"]),
                        Note = dr["Note"].ToString(),
                        ReceiptCode = dr["ReceiptCode"].ToString(),
                        DiscountRate = Convert.ToInt32(dr["DiscountRate"]),
                        CashPrice = Convert.ToInt32(dr["CashPrice"]),
                        CardPrice = Convert.ToInt32(dr["CardPrice"]),
                        OnlinePrice = Convert.ToInt32(dr["OnlinePrice"]),
                        CardCode = dr["CardCode"].ToString(),
                        Card = dr["Card"].ToString(),
                        CardFeePrice = Convert.ToInt32(dr["CardFeePrice"]),
                        Done = dr["Done"].ToString(),
                        Singo = dr["Singo"].ToString(),
                        ChargeChk = dr["ChargeChk"].ToString(),
                        ReceiptPlan = dr["ReceiptPlan"].ToString(),
                        PlanID = dr["PlanID"].ToString(),
                        ExceptCash = Convert.ToInt32(dr["ExceptCash"]),
                        ExceptCard = Convert.ToInt32(dr["ExceptCard"]),
                        ExceptOnline = Convert.ToInt32(dr["ExceptOnline"]),
                        HealthApp = dr["HealthApp"].ToString(),
                        HealthAppPrice = Convert.ToInt32(dr["HealthAppPrice"]),
                        Receiptor = dr["Receiptor"].ToString(),
                        InsSelfPrice = Convert.ToInt32(dr["InsSelfPrice"]),
                        NonTreatPrice = Convert.ToInt32(dr["NonTreatPrice"]),
                        NonEtcPrice = Convert.ToInt32(dr["NonEtcPrice"]),
                        DiscountGubun = dr["DiscountGubun"].ToString(),
                        ChkBeauti = dr["ChkBeauti"].ToString(),
                        BeautiPrice = Convert.ToInt32(dr["BeautiPrice"]),
                        BeautiVat = Convert.ToInt32(dr["BeautiVat"]),
                        SubstractKey = dr["SubstractKey"].ToString(),
                        TreatID = dr["TreatID"].ToString(),
                        SubstractSelfPrice = Convert.ToInt32(dr["SubstractSelfPrice"]),
                        InsCustomChk = dr["InsCustomChk"].ToString(),
                        InsPrice = Convert.ToInt32(dr["InsPrice"]),
                        NonInsPrice = Convert.ToInt32(dr["NonInsPrice"]),
                        CreditReceiptID = dr["CreditReceiptID"].ToString(),
                        KioskReceiptID = dr["KioskReceiptID"].ToString(),
                        TreatGubun = dr["TreatGubunCode"].ToString(),
                        TreatGubunCode = dr["TreatGubunCode"].ToString(),
                        UserID = dr["UserID"].ToString(),
                        CreditReceipt2 = dr["CreditReceipt2"].ToString(),
                        SignSeq = Convert.ToInt32(dr["SignSeq"]),
                        Vat = dr["ChkBeauti"].ToString().Equals("Y") ? "Y" : "",
                        AUD = ""
                    }).ToList());

                    // Same grouping as the full load, except that MisuPrice leaves out the
                    // DiscountPrice sum and SubstractSelfPrice is not filled in. With the example
                    // above this gives 5000 - 6000 = -1000. Only the first group is used below.
                    var receipts = Dt.AsEnumerable().GroupBy(table => table["TreatDate"]).Select(r => new Receipt
                    {
                        Chk = "N",
                        TreatDate = r.Max(s => s["TreatDate"].ToString()),
                        ReceiptDate = r.Max(s => s["ReceiptDate"].ToString()),
                        TreatPrice = r.Sum(i => int.Parse(i["TreatPrice"].ToString())),
                        UnionPrice = r.Sum(i => int.Parse(i["UnionPrice"].ToString())),
                        SelfPrice = r.Sum(i => int.Parse(i["SelfPrice"].ToString())),
                        NonInsurancePrice = r.Sum(i => int.Parse(i["NonInsurancePrice"].ToString())),
                        ReceiptPrice = r.Sum(i => int.Parse(i["ReceiptPrice"].ToString())),
                        DiscountPrice = r.Sum(i => int.Parse(i["DiscountPrice"].ToString())),
                        MisuPrice = r.Sum(i => int.Parse(i["ReceiptPrice"].ToString())) - r.Sum(i => int.Parse(i["SelfPrice"].ToString()) + int.Parse(i["NonInsurancePrice"].ToString())),
                        Note = r.Max(s => s["Note"].ToString()),
                        ReceiptKey = r.Max(s => s["ReceiptKey"].ToString()),
                        KioskReceiptID = r.Max(s => s["KioskReceiptID"].ToString()),
                        TodayPrice = r.Sum(i => int.Parse(i["SelfPrice"].ToString()) + int.Parse(i["NonInsurancePrice"].ToString())),
                        ReceiptPlan = r.Max(s => s["ReceiptPlan"].ToString()),
                        ChargeChk = r.Max(s => s["ChargeChk"].ToString())
                    }).ToList();

                    // Finds the grid's summary row for this date. The cast assumes DataSource is
                    // still the List<Receipt> set by a full load; if DataSource is null, the Where
                    // call throws.
                    var exist = ((List<Receipt>)GrdReceiptDetail.DataSource).Where(r => r.TreatDate == date).FirstOrDefault();
                    // When the grid has no summary row for the date, the grid is left unchanged
                    // even though ReceiptAllList was updated.
                    if(exist != null)
                    {
                        ((List<Receipt>)GrdReceiptDetail.DataSource).Remove(exist);
                        ((List<Receipt>)GrdReceiptDetail.DataSource).Add(receipts[0]);
                        // The list is edited directly, so the grid shows the replacement only
                        // after this refresh. The new row is added at the end of the list, and
                        // where it appears on screen depends on the grid's sort.
                        GrdReceiptDetail.RefreshDataSource();
                    }
                }

            }
            else
            {
                // With no rows returned, both the grid and the per-record list are emptied, which
                // also makes the date check below find nothing.
                GrdReceiptDetail.DataSource = null;
                ReceiptAllList.Clear();
            }


            // This check runs only when no _ReceiptDate was given, and it runs after both full and
            // single-date loads.
            if (string.IsNullOrEmpty(_ReceiptDate))
            {
                // ToShortDateString follows the current culture. The comparison with _TreatDate
                // after removing dashes can only match when that format is dash-separated, as in
                // yyyy-MM-dd.
                string chkDate = DateTime.Now.ToShortDateString();
                if (!string.IsNullOrWhiteSpace(_TreatDate) && chkDate.Replace("-", "") != _TreatDate) chkDate = Util.Common.getDateFormat(_TreatDate, true);
                // Looks for any per-record entry on the chosen date in ReceiptAllList.
                if (ReceiptAllList.Where(r => r.TreatDate == chkDate).Count() == 0)
                {
                    // The prompt says the date has no self-payment amount and asks whether to take
                    // payment anyway; Cancel is the default button.
                    if (iProMessageBox.Show(Util.Common.getHangleDate(chkDate) + "에 본인부담금이 없습니다." + System.Environment.NewLine + "그래도 수납하시겠습니까?", "수납 알림", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                    {
                        // Choosing Cancel closes the form without adding a treatment date.
                        this.Close();
                    }
                    else
                    {
                        //차트에서 넘어온거면 기본값을 넣어준다.
                        addNewTreatDate(chkDate);
                    }
                }
            }

            //해당 treatDate주면 그 날짜로 이동한다.
            if (string.IsNullOrEmpty(date) && gridView1.RowCount > 0)
            {
                // A given receipt date takes priority over a given treatment date when choosing
                // the row to focus. If neither is given, the last row in the view's current order
                // is focused.
                if (!string.IsNullOrEmpty(_ReceiptDate))
                {
                    for (int i = 0; i < gridView1.RowCount; i++)
                    {
                        // Compares the grid's ReceiptDate text with _ReceiptDate after
                        // Util.Common.getDateFormat. If no row matches, the focus stays where the
                        // grid left it.
                        if (gridView1.GetRowCellValue(i, "ReceiptDate").ToString() == Util.Common.getDateFormat(_ReceiptDate, true))
                        {
                            // Row indexes here follow the view's current sorted order, so the
                            // first match in that order wins.
                            gridView1.FocusedRowHandle = i;
                            break;
                        }
                    }
                }
                else if (string.IsNullOrWhiteSpace(_TreatDate)) gridView1.FocusedRowHandle = gridView1.RowCount - 1;
                else
                {
                    for (int i = 0; i < gridView1.RowCount; i++)
                    {
                        // Same search, matching on TreatDate, for when only _TreatDate is set.
                        if (gridView1.GetRowCellValue(i, "TreatDate").ToString() == Util.Common.getDateFormat(_TreatDate, true))
                        {
                            gridView1.FocusedRowHandle = i;
                            break;
                        }
                    }
                }

                // Calls the grid's click handler directly with null sender and arguments, so the
                // focused row is handled as if the user had clicked it. This is reached only on a
                // full load that produced at least one grid row.
                GrdReceiptDetail_Click(null, null);
            }
        }
    }
}
