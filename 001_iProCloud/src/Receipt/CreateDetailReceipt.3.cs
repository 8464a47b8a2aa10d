/*
 * Fills the receipt grid for one treatment date from the shared in-memory ReceiptAllList, choosing
 * between three views: charges not yet received, rows waiting on a kiosk payment, and stored
 * receipts merged with charges that are still open. mfnSelectReceipt first re-enables the editing
 * controls, and each branch may disable them again, so the enable step must stay first. The
 * stored-receipt view also reads the focused row of gridView1, the selected patient's doctor and
 * the logged-in user. When a branch finds no rows, it adds one placeholder row so the grid is
 * never bound to an empty list. Both checkbox handlers are detached while their values are set
 * from the rows.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.Model;
using iProCloud.Receipt;
using welroRen;
using Ionic.Zip;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ToolTip;

namespace iProCloud.Receipt
{
    public partial class CreateDetailReceipt : XtraForm
    {
        /// <summary>
        /// strReceiptDate decides the main branch, with blank meaning not yet received.
        /// strKioskReceiptId of "0" means no kiosk receipt, and any other value selects kiosk
        /// handling. In the non-blank branch the focused grid row's ReceiptDate chooses the
        /// sub-view, and that branch may clear strReceiptDate.
        /// </summary>
        private void mfnSelectReceipt(string strTreatDate, string strReceiptDate, string strKioskReceiptId)
        {
            // The controls are reset to enabled on every call, because a previous kiosk selection
            // may have left them disabled. Without this reset, a normal date picked after a kiosk
            // date would stay locked.
            panelControl3.Enabled = true;
            GrdReceipt.Enabled = btnCreditReceiptDone.Enabled = btnCreditReceipt.Enabled = true;

            // Only an empty or whitespace-only receipt date takes this branch. The later
            // `.Equals("")` checks treat whitespace as a filled date, so "" and " " can still give
            // different prices.
            if (string.IsNullOrWhiteSpace(strReceiptDate))
            {
                List<Receipt> list = null;

                // A kiosk id other than "0" means the rows are waiting on a kiosk. The form is
                // locked so staff cannot edit or take payment while the kiosk owns the receipt.
                if (!strKioskReceiptId.Equals("0"))
                {
                    // This caption marks the button as the action that cancels a kiosk wait. Later
                    // in this method, the received branch sets a different caption for the same
                    // button.
                    btnKiosk.Text = "키오스크 대기취소";
                    panelControl3.Enabled = false;
                    GrdReceipt.Enabled = btnCreditReceiptDone.Enabled = btnCreditReceipt.Enabled = false;
                    // These rows have a kiosk id, so the price ternaries below always take their
                    // second arm, which uses the insurance self price plus the non-treatment
                    // price. VAT is flagged from BeautiVat > 0. Each row is a new Receipt, so grid
                    // edits do not touch ReceiptAllList.
                    list = ReceiptAllList
                        .Where(selectReceipt => selectReceipt.TreatDate == strTreatDate && !selectReceipt.KioskReceiptID.Equals("0"))
                        .Select(selectReceipt => new Receipt
                        {
                            TreatDate = selectReceipt.TreatDate,
                            ReceiptDate = Util.Common.getDateFormat(selectReceipt.TreatDate, true),
                            Doctor = selectReceipt.Doctor,
                            ReceiptCode = selectReceipt.ReceiptCode,
                            TreatPrice = (strReceiptDate.Equals("") && strKioskReceiptId.Equals("0")) ? (selectReceipt.SelfPrice + selectReceipt.NonInsurancePrice) : (selectReceipt.InsSelfPrice + selectReceipt.NonTreatPrice),
                            ReceiptPrice = selectReceipt.ReceiptPrice,
                            DiscountGubun = selectReceipt.DiscountGubun,
                            DiscountPrice = selectReceipt.DiscountPrice,
                            DiscountRate = selectReceipt.DiscountRate,
                            CardPrice = selectReceipt.CardPrice,
                            CardFeePrice = selectReceipt.CardFeePrice,
                            Card = selectReceipt.Card,
                            CardCode = selectReceipt.CardCode,
                            CashPrice = selectReceipt.CashPrice,
                            OnlinePrice = selectReceipt.OnlinePrice,
                            Done = selectReceipt.Done,
                            HealthApp = selectReceipt.HealthApp,
                            HealthAppPrice = selectReceipt.HealthAppPrice,
                            Singo = selectReceipt.Singo,
                            BeautiVat = selectReceipt.BeautiVat,
                            PlanID = selectReceipt.PlanID,
                            ReceiptPlan = selectReceipt.ReceiptPlan,
                            Note = selectReceipt.Note,
                            Receiptor = selectReceipt.Receiptor,
                            TreatGubun = selectReceipt.TreatGubun,
                            SelfPrice = (strReceiptDate.Equals("") && strKioskReceiptId.Equals("0")) ? selectReceipt.SelfPrice : selectReceipt.InsSelfPrice,
                            NonInsurancePrice = (strReceiptDate.Equals("") && strKioskReceiptId.Equals("0")) ? selectReceipt.NonInsurancePrice : selectReceipt.NonTreatPrice,
                            InsPrice = selectReceipt.InsPrice,
                            NonInsPrice = selectReceipt.NonInsPrice,
                            NonEtcPrice = selectReceipt.NonEtcPrice,
                            ChargeChk = selectReceipt.ChargeChk,
                            SubstractKey = selectReceipt.SubstractKey,
                            GalreriaTreatID = selectReceipt.GalreriaTreatID,
                            ItemsCode = selectReceipt.ItemsCode,
                            SubstractSelfPrice = selectReceipt.SubstractSelfPrice,
                            UserID = selectReceipt.UserID,
                            ReceiptKey = selectReceipt.ReceiptKey,
                            CreditReceiptID = selectReceipt.CreditReceiptID,
                            KioskReceiptID = selectReceipt.KioskReceiptID,
                            CreditReceipt2 = selectReceipt.CreditReceipt2,
                            SignSeq = selectReceipt.SignSeq,
                            Vat = selectReceipt.BeautiVat > 0 ? "Y" : "N",
                            AUD = selectReceipt.TreatGubunCode == "00" ? "I" : "N",
                            ColorRow = 0
                        })
                        .ToList();
                }
                else
                {
                    // With kiosk id "0", the ternaries depend only on strReceiptDate being exactly
                    // "". For example, SelfPrice 10000 and NonInsurancePrice 4000 give TreatPrice
                    // 14000. Unlike the kiosk branch, VAT here comes from ChkBeauti being "Y", not
                    // from BeautiVat.
                    list = ReceiptAllList
                        .Where(selectReceipt => selectReceipt.TreatDate == strTreatDate)
                        .Select(selectReceipt => new Receipt
                        {
                            TreatDate = selectReceipt.TreatDate,
                            ReceiptDate = Util.Common.getDateFormat(selectReceipt.TreatDate, true),
                            Doctor = selectReceipt.Doctor,
                            ReceiptCode = selectReceipt.ReceiptCode,
                            TreatPrice = (strReceiptDate.Equals("") && strKioskReceiptId.Equals("0")) ? (selectReceipt.SelfPrice + selectReceipt.NonInsurancePrice) : (selectReceipt.InsSelfPrice + selectReceipt.NonTreatPrice),
                            ReceiptPrice = selectReceipt.ReceiptPrice,
                            DiscountGubun = selectReceipt.DiscountGubun,
                            DiscountPrice = selectReceipt.DiscountPrice,
                            DiscountRate = selectReceipt.DiscountRate,
                            CardPrice = selectReceipt.CardPrice,
                            CardFeePrice = selectReceipt.CardFeePrice,
                            Card = selectReceipt.Card,
                            CardCode = selectReceipt.CardCode,
                            CashPrice = selectReceipt.CashPrice,
                            OnlinePrice = selectReceipt.OnlinePrice,
                            Done = selectReceipt.Done,
                            HealthApp = selectReceipt.HealthApp,
                            HealthAppPrice = selectReceipt.HealthAppPrice,
                            Singo = selectReceipt.Singo,
                            BeautiVat = selectReceipt.BeautiVat,
                            PlanID = selectReceipt.PlanID,
                            ReceiptPlan = selectReceipt.ReceiptPlan,
                            Note = selectReceipt.Note,
                            Receiptor = selectReceipt.Receiptor,
                            TreatGubun = selectReceipt.TreatGubun,
                            SelfPrice = (strReceiptDate.Equals("") && strKioskReceiptId.Equals("0")) ? selectReceipt.SelfPrice : selectReceipt.InsSelfPrice,
                            NonInsurancePrice = (strReceiptDate.Equals("") && strKioskReceiptId.Equals("0")) ? selectReceipt.NonInsurancePrice : selectReceipt.NonTreatPrice,
                            InsPrice = selectReceipt.InsPrice,
                            NonInsPrice = selectReceipt.NonInsPrice,
                            NonEtcPrice = selectReceipt.NonEtcPrice,
                            ChargeChk = selectReceipt.ChargeChk,
                            SubstractKey = selectReceipt.SubstractKey,
                            GalreriaTreatID = selectReceipt.GalreriaTreatID,
                            ItemsCode = selectReceipt.ItemsCode,
                            SubstractSelfPrice = selectReceipt.SubstractSelfPrice,
                            UserID = selectReceipt.UserID,
                            ReceiptKey = selectReceipt.ReceiptKey,
                            CreditReceiptID = selectReceipt.CreditReceiptID,
                            KioskReceiptID = selectReceipt.KioskReceiptID,
                            CreditReceipt2 = selectReceipt.CreditReceipt2,
                            SignSeq = selectReceipt.SignSeq,
                            Vat = selectReceipt.ChkBeauti.Equals("Y") ? "Y" : "N",
                            AUD = selectReceipt.TreatGubunCode == "00" ? "I" : "N",
                            ColorRow = 0
                        })
                        .ToList();
                }



                // The grid always gets at least one row to edit. This blank row carries the
                // patient's doctor and the current user, uses the key "0" for ReceiptKey,
                // CreditReceiptID and KioskReceiptID, and has SignSeq -1 and AUD "NA".
                if (list.Count == 0)
                {
                    Receipt receipt = new Receipt();
                    // When no treatment date was given, the placeholder falls back to today's
                    // date. The format comes from the current culture's short date pattern.
                    receipt.TreatDate = string.IsNullOrWhiteSpace(strTreatDate) ? DateTime.Now.ToShortDateString() :
                    strTreatDate;
                    receipt.ReceiptDate = receipt.TreatDate;
                    receipt.Doctor = _selectPatient.DoctorID;
                    receipt.ReceiptCode = "";
                    receipt.TreatPrice = 0;
                    receipt.ReceiptPrice = 0;
                    receipt.DiscountGubun = "";
                    receipt.DiscountPrice = 0;
                    receipt.DiscountRate = 0;
                    receipt.CardPrice = 0;
                    receipt.CardFeePrice = 0;
                    receipt.Card = "";
                    receipt.CardCode = "";
                    receipt.CashPrice = 0;
                    receipt.OnlinePrice = 0;
                    receipt.Done = "N";
                    receipt.HealthApp = "N";
                    receipt.HealthAppPrice = 0;
                    receipt.Singo = "N";
                    receipt.BeautiVat = 0;
                    receipt.PlanID = "";
                    receipt.ReceiptPlan = "N";
                    receipt.Note = "";
                    receipt.Receiptor = "";
                    // The placeholder in this branch gets TreatGubun "91" and ReceiptPlan "N". The
                    // one built in the received branch below leaves both empty.
                    receipt.TreatGubun = "91";
                    receipt.SelfPrice = 0;
                    receipt.NonInsurancePrice = 0;
                    receipt.InsPrice = 0;
                    receipt.NonInsPrice = 0;
                    receipt.NonEtcPrice = 0;
                    receipt.ChargeChk = "N";
                    receipt.SubstractKey = "";
                    receipt.GalreriaTreatID = "";
                    receipt.ItemsCode = "";
                    receipt.SubstractSelfPrice = 0;
                    receipt.UserID = LoginInfo.UserID;
                    receipt.ReceiptKey = "0";
                    receipt.CreditReceiptID = "0";
                    receipt.KioskReceiptID = "0";
                    receipt.CreditReceipt2 = "";
                    receipt.SignSeq = -1;
                    receipt.AUD = "NA";
                    receipt.Vat = "N";
                    receipt.ColorRow = 0;
                    list.Add(receipt);
                }

                // This branch binds the grid without touching chkBiboSubstract or chkExemption, so
                // those keep whatever state the last call gave them.
                GrdReceipt.DataSource = list;
            }
            else
            {
                // A receipt date was supplied. What happens next depends on whether the focused
                // grid row already has a receipt date. If it does, stored receipts are shown and
                // merged with open charges. If not, only rows that were never received are shown.
                List<Receipt> list = null;
                // The value is converted with ToString before the blank test, so a focused row is
                // expected to exist and to have a ReceiptDate cell.
                if (!string.IsNullOrWhiteSpace(gridView1.GetFocusedRowCellValue("ReceiptDate").ToString()))
                {
                        // Each distinct non-empty CreditReceiptID across the whole list gets a
                        // colour number, counting from 1 in order of first appearance. For
                        // example, IDs A, B, A, C map to A=1, B=2 and C=3. An ID of "0" is not
                        // empty, so it also gets a number.
                        var creditGroup = ReceiptAllList
                                    .Where(r => !string.IsNullOrEmpty(r.CreditReceiptID))
                                    .GroupBy(r => r.CreditReceiptID)
                                    .Select((group, index) => new { CreditReceiptID = group.Key, ColorRow = index + 1 })
                                    .ToDictionary(g => g.CreditReceiptID, g => g.ColorRow);

                    // These are the stored receipts (ReceiptKey not "0") for this date and kiosk
                    // id, copied into new objects. Rows that share a credit receipt get the same
                    // ColorRow from creditGroup, and rows without one get 0.
                    list = ReceiptAllList
                               .Where(r => r.TreatDate == strTreatDate && r.KioskReceiptID == strKioskReceiptId && r.ReceiptKey != "0")
                               .Select(r => new Receipt
                               {
                                   TreatDate = r.TreatDate,
                                   ReceiptDate = r.ReceiptDate,
                                   Doctor = r.Doctor,
                                   ReceiptCode = r.ReceiptCode,
                                   TreatPrice = r.TreatPrice,
                                   ReceiptPrice = r.ReceiptPrice,
                                   DiscountGubun = r.DiscountGubun,
                                   DiscountPrice = r.DiscountPrice,
                                   DiscountRate = r.DiscountRate,
                                   CardPrice = r.CardPrice,
                                   CardFeePrice = r.CardFeePrice,
                                   Card = r.Card,
                                   CardCode = r.CardCode,
                                   CashPrice = r.CashPrice,
                                   OnlinePrice = r.OnlinePrice,
                                   Done = r.Done,
                                   HealthApp = r.HealthApp,
                                   HealthAppPrice = r.HealthAppPrice,
                                   Singo = r.Singo,
                                   BeautiVat = r.BeautiVat,
                                   PlanID = r.PlanID,
                                   ReceiptPlan = r.ReceiptPlan,
                                   Note = r.Note,
                                   Receiptor = r.Receiptor,
                                   InsSelfPrice = r.InsSelfPrice,
                                   NonTreatPrice = r.NonTreatPrice,
                                   TreatGubun = r.TreatGubun,
                                   SelfPrice = r.SelfPrice,
                                   NonInsurancePrice = r.NonInsurancePrice,
                                   InsPrice = r.InsPrice,
                                   NonInsPrice = r.NonInsPrice,
                                   NonEtcPrice = r.NonEtcPrice,
                                   ChargeChk = r.ChargeChk,
                                   SubstractKey = r.SubstractKey,
                                   GalreriaTreatID = r.GalreriaTreatID,
                                   ItemsCode = r.ItemsCode,
                                   SubstractSelfPrice = r.SubstractSelfPrice,
                                   UserID = r.UserID,
                                   ReceiptKey = r.ReceiptKey,
                                   CreditReceiptID = r.CreditReceiptID,
                                   KioskReceiptID = r.KioskReceiptID,
                                   CreditReceipt2 = r.CreditReceipt2,
                                   SignSeq = r.SignSeq,
                                   Vat = r.ChkBeauti,
                                   AUD = r.AUD,
                                   ColorRow = !string.IsNullOrEmpty(r.CreditReceiptID) && creditGroup.ContainsKey(r.CreditReceiptID) ? creditGroup[r.CreditReceiptID] : 0
                               })
                               .ToList();

                    // This collects the open charges (ReceiptKey "0") for the date, regardless of
                    // kiosk id. There is one summary row per doctor, treatment type, beauty flag
                    // and reporting flag. Max is taken field by field, so one summary row can
                    // combine values from different source rows. Its AUD starts as "" and is set
                    // only if the row is added below.
                    List<Receipt> storeList = ReceiptAllList
                           .Where(r => r.TreatDate == strTreatDate && r.ReceiptKey == "0")
                           .GroupBy(n => new { n.Doctor, n.TreatGubun, n.ChkBeauti, n.Singo })
                           .Select(r => new Receipt
                           {
                               Chk = "N",
                               ReceiptKey = r.Max(n => n.ReceiptKey),
                               TreatDate = r.Max(n => n.TreatDate),
                               ReceiptDate = r.Max(n => n.ReceiptDate),
                               Doctor = r.Max(n => n.Doctor),
                               TreatPrice = r.Max(n => n.TreatPrice),
                               UnionPrice = r.Max(n => n.UnionPrice),
                               SelfPrice = r.Max(n => n.SelfPrice),
                               NonInsurancePrice = r.Max(n => n.NonInsurancePrice),
                               ReceiptPrice = r.Max(n => n.ReceiptPrice),
                               DiscountPrice = r.Max(n => n.DiscountPrice),
                               MisuPrice = r.Max(n => n.MisuPrice),
                               Note = r.Max(n => n.Note),
                               ReceiptCode = r.Max(n => n.ReceiptCode),
                               DiscountRate = r.Max(n => n.DiscountRate),
                               CashPrice = r.Max(n => n.CashPrice),
                               CardPrice = r.Max(n => n.CardPrice),
                               OnlinePrice = r.Max(n => n.OnlinePrice),
                               CardCode = r.Max(n => n.CardCode),
                               Card = r.Max(n => n.Card),
                               CardFeePrice = r.Max(n => n.CardFeePrice),
                               Done = r.Max(n => n.Done),
                               Singo = r.Max(n => n.Singo),
                               ChargeChk = r.Max(n => n.ChargeChk),
                               ReceiptPlan = r.Max(n => n.ReceiptPlan),
                               PlanID = r.Max(n => n.PlanID),
                               ExceptCash = r.Max(n => n.ExceptCash),
                               ExceptCard = r.Max(n => n.ExceptCard),
                               ExceptOnline = r.Max(n => n.ExceptOnline),
                               HealthApp = r.Max(n => n.HealthApp),
                               HealthAppPrice = r.Max(n => n.HealthAppPrice),
                               Receiptor = r.Max(n => n.Receiptor),
                               InsSelfPrice = r.Max(n => n.InsSelfPrice),
                               NonTreatPrice = r.Max(n => n.NonTreatPrice),
                               NonEtcPrice = r.Max(n => n.NonEtcPrice),
                               DiscountGubun = r.Max(n => n.DiscountGubun),
                               ChkBeauti = r.Max(n => n.ChkBeauti),
                               BeautiPrice = r.Max(n => n.BeautiPrice),
                               BeautiVat = r.Max(n => n.BeautiVat),
                               SubstractKey = r.Max(n => n.SubstractKey),
                               TreatID = r.Max(n => n.TreatID),
                               SubstractSelfPrice = r.Max(n => n.SubstractSelfPrice),
                               InsCustomChk = r.Max(n => n.InsCustomChk),
                               InsPrice = r.Max(n => n.InsPrice),
                               NonInsPrice = r.Max(n => n.NonInsPrice),
                               CreditReceiptID = r.Max(n => n.CreditReceiptID),
                               KioskReceiptID = r.Max(n => n.KioskReceiptID),
                               TreatGubun = r.Max(n => n.TreatGubun),
                               TreatGubunCode = r.Max(n => n.TreatGubunCode),
                               UserID = r.Max(n => n.UserID),
                               CreditReceipt2 = r.Max(n => n.CreditReceipt2),
                               SignSeq = r.Max(n => n.SignSeq),
                               Vat = r.Max(n => n.ChkBeauti),
                               AUD = "",
                               ColorRow = 0
                           }).ToList();

                    // Open charges are merged in only when the totals disagree. For example, open
                    // SelfPrice plus NonInsurancePrice of 50000 against stored ReceiptPrice minus
                    // NonEtcPrice of 30000 triggers the merge. If the totals are equal, the stored
                    // receipts are shown as they are.
                    if (storeList.Sum(i => i.SelfPrice + i.NonInsurancePrice) != list.Sum(r => r.ReceiptPrice - r.NonEtcPrice))
                    {
                        foreach (Receipt r in storeList)
                        {
                            // A doctor with no stored receipt gets the summary row added. The
                            // treatment-type checks below still run for that same row.
                            if (list.Where(n => (n.Doctor == r.Doctor)).Count() == 0) list.Add(r);

                            // Treatment type "00" is matched per doctor. A missing row is added
                            // with AUD "I", and an existing row has its insured amounts refreshed.
                            if (r.TreatGubun == "00")
                            {
                                if (list.Where(n => n.Doctor == r.Doctor && n.TreatGubun == r.TreatGubun).Count() == 0)
                                {
                                    r.AUD = "I";
                                    r.TreatGubun = "00";
                                    list.Add(r);
                                }
                                else
                                {
                                    Receipt d = list.Where(n => n.Doctor == r.Doctor && n.TreatGubun == r.TreatGubun).FirstOrDefault();
                                    // The insured amount is the open self price minus its
                                    // non-insured part. For example, 20000 - 5000 sets SelfPrice,
                                    // InsSelfPrice and InsPrice to 15000.
                                    d.SelfPrice = d.InsSelfPrice = d.InsPrice = (r.SelfPrice - r.NonInsurancePrice);
                                    d.UnionPrice = r.UnionPrice;
                                }

                            }
                            // All other treatment types, including an empty one, are matched on
                            // doctor, type, VAT flag and reporting flag. A missing row is added
                            // with AUD "N".
                            if (r.TreatGubun == "" || r.TreatGubun != "00")
                            {
                                // The summary row's Vat is the maximum ChkBeauti in its group, so
                                // here it is compared with the stored row's Vat, which was copied
                                // from ChkBeauti.
                                if (list.Where(n => n.Doctor == r.Doctor && n.TreatGubun != "00" && n.TreatGubun == r.TreatGubun && n.Vat == r.Vat && r.Singo == n.Singo).Count() == 0)
                                {
                                    r.AUD = "N";
                                    list.Add(r);
                                }
                                else
                                {
                                    Receipt d = list.Where(n => n.Doctor == r.Doctor && n.TreatGubun != "00" && n.TreatGubun == r.TreatGubun && n.Vat == r.Vat && r.Singo == n.Singo).FirstOrDefault();
                                    // A matching stored row only has its non-insured amounts
                                    // replaced by the open charge's NonInsurancePrice. Its other
                                    // prices are left as they are.
                                    d.NonInsPrice = d.NonTreatPrice = r.NonInsurancePrice;
                                }

                            }
                        }
                    }



                }
                else
                {
                    // No new objects are built here, so the loop below writes directly into the
                    // matching ReceiptAllList entries.
                    list = ReceiptAllList
                                .Where(r => r.TreatDate == strTreatDate && r.KioskReceiptID == strKioskReceiptId && r.ReceiptKey == "0").ToList();
                    // Clearing strReceiptDate makes this list act like the not-yet-received case.
                    // It affects the NonInsurancePrice choice below and the placeholder's
                    // ReceiptDate.
                    strReceiptDate = "";
                }

                // Display prices are recomputed for every row. The ReceiptDate test must run
                // before ReceiptDate is filled in at the end of the loop, because filling it first
                // would make every row look received.
                foreach (Receipt data in list)
                {
                    // A row with no receipt date shows the full charge, SelfPrice plus
                    // NonInsurancePrice.
                    if (data.ReceiptDate.Equals(""))
                        data.TreatPrice = (data.SelfPrice + data.NonInsurancePrice);
                    else
                    {
                        if (data.TreatGubun == "00")
                        {
                            // The non-treatment amount is added only when the list has at most one
                            // row. For example, InsSelfPrice 12000 and NonTreatPrice 3000 give
                            // 15000 for a single row but 12000 when there are two or more rows.
                            data.TreatPrice = (data.InsSelfPrice + (list.Count() <= 1 ? data.NonTreatPrice : 0));
                            // A zero or negative SelfPrice falls back to the insured self price,
                            // so that the grid does not show a zero.
                            if (data.SelfPrice <= 0) data.SelfPrice = data.InsSelfPrice;
                        }
                        else
                            data.TreatPrice = data.NonEtcPrice > 0 ? data.NonEtcPrice : data.NonTreatPrice;
                    }

                    // The non-insured amount becomes NonTreatPrice only for rows that have a
                    // receipt date, and only when this is a received or kiosk view. Otherwise the
                    // existing value is kept.
                    data.NonInsurancePrice = (!strReceiptDate.Equals("") || !strKioskReceiptId.Equals("0")) && !data.ReceiptDate.Equals("") ? data.NonTreatPrice : data.NonInsurancePrice;
                    // Vat is recalculated here from BeautiVat. This replaces the ChkBeauti-based
                    // value that was set when the rows were built.
                    data.Vat = data.BeautiVat > 0 ? "Y" : "N";
                    // An empty ReceiptDate is filled from TreatDate, or from today's date when
                    // TreatDate is also empty.
                    data.ReceiptDate = !data.ReceiptDate.Equals("") ? data.ReceiptDate : data.TreatDate.Equals("") ? DateTime.Now.ToShortDateString() : data.TreatDate;

                }

                // A received kiosk row locks the panel and grid, but the credit receipt buttons
                // enabled at the top stay active.
                if (!strKioskReceiptId.Equals("0"))
                {
                    // This caption marks the kiosk payment as completed. It differs from the one
                    // set in the blank-receipt-date kiosk path.
                    btnKiosk.Text = "키오스크 수납완료";
                    panelControl3.Enabled = false;
                    GrdReceipt.Enabled = false;
                }


                // The placeholder row here mirrors the earlier one. Its ReceiptDate is
                // strReceiptDate, which can be "" after the branch above, and it leaves CardCode
                // unset.
                if (list.Count == 0)
                {
                    Receipt receipt = new Receipt();
                    receipt.TreatDate = strTreatDate;
                    receipt.ReceiptDate = strReceiptDate;
                    receipt.Doctor = _selectPatient.DoctorID;
                    receipt.ReceiptCode = "";
                    receipt.TreatPrice = 0;
                    receipt.ReceiptPrice = 0;
                    receipt.DiscountGubun = "";
                    receipt.DiscountPrice = 0;
                    receipt.DiscountRate = 0;
                    receipt.CardPrice = 0;
                    receipt.CardFeePrice = 0;
                    receipt.Card = "";
                    receipt.CashPrice = 0;
                    receipt.OnlinePrice = 0;
                    receipt.Done = "N";
                    receipt.HealthApp = "N";
                    receipt.HealthAppPrice = 0;
                    receipt.Singo = "N";
                    receipt.BeautiVat = 0;
                    receipt.PlanID = "";
                    receipt.ReceiptPlan = "";
                    receipt.Note = "";
                    receipt.Receiptor = "";
                    receipt.TreatGubun = "";
                    receipt.SelfPrice = 0;
                    receipt.NonInsurancePrice = 0;
                    receipt.InsPrice = 0;
                    receipt.NonInsPrice = 0;
                    receipt.NonEtcPrice = 0;
                    receipt.ChargeChk = "N";
                    receipt.SubstractKey = "";
                    receipt.GalreriaTreatID = "";
                    receipt.ItemsCode = "";
                    receipt.SubstractSelfPrice = 0;
                    receipt.UserID = LoginInfo.UserID;
                    receipt.ReceiptKey = "0";
                    receipt.CreditReceiptID = "0";
                    receipt.KioskReceiptID = "0";
                    receipt.CreditReceipt2 = "";
                    receipt.SignSeq = -1;
                    receipt.AUD = "NA";
                    receipt.Vat = "N";
                    receipt.ColorRow = 0;
                    list.Add(receipt);
                }

                // The handler is detached while Checked is set from the data. This keeps the
                // programmatic change from running the editing logic as if the user had clicked
                // it.
                chkBiboSubstract.EditValueChanging -= new ChangingEventHandler(this.chkBiboSubstract_EditValueChanging);
                // The checkbox is ticked if any row has a positive SubstractSelfPrice.
                chkBiboSubstract.Checked = list.Where(r => r.SubstractSelfPrice > 0).ToList().Count > 0;
                chkBiboSubstract.EditValueChanging += new ChangingEventHandler(this.chkBiboSubstract_EditValueChanging);

                chkExemption.CheckedChanged -= new EventHandler(this.chkExemption_CheckedChanged);
                // The exemption checkbox is ticked if any row has ChargeChk "Y". Its handler is
                // detached around this assignment in the same way.
                chkExemption.Checked = list.Where(r => r.ChargeChk == "Y").ToList().Count > 0;
                chkExemption.CheckedChanged += new EventHandler(this.chkExemption_CheckedChanged);

                // The grid is bound only after every price, flag and placeholder step above, so it
                // never shows a partly adjusted list.
                GrdReceipt.DataSource = list;

            }
        }
    }
}
