/*
 * Fills the receipt grid for one treatment date from the control's ReceiptAllList, taking one of
 * two paths depending on whether a receipt date is given. With no receipt date, each matching row
 * is copied into a new Receipt with today's date and recomputed price fields, or a single blank
 * row is supplied when nothing matches. With a receipt date, already-receipted rows are taken as
 * they are. When their ReceiptPrice total differs from the unreceipted total, grouped unreceipted
 * amounts are merged into them by doctor, treatment kind, VAT flag and Singo before prices are
 * recomputed. A kiosk receipt id other than "0" disables the grid and save button and changes the
 * kiosk button caption.
 */
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Receipt;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using velbeVex;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucReceipt : DevExpress.XtraEditors.XtraUserControl, ICommon
    {
        /// <summary>
        /// Every path ends by binding a newly built List to GrdReceipt.DataSource. Receipt is a
        /// reference type, since its instances are changed through foreach variables and
        /// FirstOrDefault results. So rows taken straight from ReceiptAllList on the receipt-date
        /// path are shared objects, and the price edits made further down change those
        /// ReceiptAllList entries as well.
        /// </summary>
        private void mfnSelectReceipt(string strTreatDate, string strReceiptDate, string strKioskReceiptId)
        {
            // 선택한 날짜 리스트
            btnSave.Enabled = true;
            // Both controls are re-enabled at the start of every call because the kiosk branches
            // below disable them, and this method has no other place that turns them back on.
            GrdReceipt.Enabled = true;
            // A null, empty or whitespace receipt date takes this copy path. Any other value goes
            // to the else block, which merges unreceipted groups into receipted rows.
            if (string.IsNullOrWhiteSpace(strReceiptDate))
            {
                List<Receipt.Receipt> ReceiptList = null;
                // Any kiosk id other than "0" shows only the date's rows that carry a kiosk id,
                // and the view is locked against editing.
                if (!strKioskReceiptId.Equals("0"))
                {
                    // The kiosk button caption switches to the wait-cancel text while a pending
                    // kiosk row is displayed.
                    btnKiosk.Text = "키오스크 대기취소";
                    btnSave.Enabled = false;
                    GrdReceipt.Enabled = false;
                    // Here strKioskReceiptId is never "0", so every price ternary takes its second
                    // branch. TreatPrice becomes InsSelfPrice + NonTreatPrice (15000 + 5000 gives
                    // 20000), and SelfPrice and NonInsurancePrice take the Ins/NonTreat values.
                    // Unlike the non-kiosk copy, InsSelfPrice and NonTreatPrice themselves are not
                    // copied. Vat is "Y" only when BeautiVat is above zero, and AUD is "I" only
                    // for TreatGubunCode "00".
                    ReceiptList = ReceiptAllList.Where(selectReceipt => selectReceipt.TreatDate == strTreatDate && !selectReceipt.KioskReceiptID.Equals("0"))
                        .Select(selectReceipt => new Receipt.Receipt
                        {
                            TreatDate = selectReceipt.TreatDate,
                            ReceiptDate = DateTime.Now.ToShortDateString(),
                            Doctor = selectReceipt.Doctor,
                            ReceiptCode = selectReceipt.ReceiptCode,
                            TreatPrice = strReceiptDate.Equals("") && strKioskReceiptId.Equals("0") ? selectReceipt.SelfPrice + selectReceipt.NonInsurancePrice : selectReceipt.InsSelfPrice + selectReceipt.NonTreatPrice,
                            ReceiptPrice = selectReceipt.ReceiptPrice,
                            DiscountGubun = selectReceipt.DiscountGubun,
                            DiscountPrice = selectReceipt.DiscountPrice,
                            DiscountRate = selectReceipt.DiscountRate,
                            CardPrice = selectReceipt.CardPrice,
                            CardFeePrice = selectReceipt.CardFeePrice,
                            Card = selectReceipt.Card,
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
                            SelfPrice = strReceiptDate.Equals("") && strKioskReceiptId.Equals("0") ? selectReceipt.SelfPrice : selectReceipt.InsSelfPrice,
                            NonInsurancePrice = strReceiptDate.Equals("") && strKioskReceiptId.Equals("0") ? selectReceipt.NonInsurancePrice : selectReceipt.NonTreatPrice,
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
                        }).ToList();
                }
                else
                {
                    // With kiosk id "0", the ternaries depend on strReceiptDate being exactly "".
                    // An empty string gives TreatPrice = SelfPrice + NonInsurancePrice, while a
                    // whitespace-only date such as " " takes the InsSelfPrice + NonTreatPrice
                    // branch. Each row is a new object, so ReceiptAllList entries are not modified
                    // on this path.
                    ReceiptList = ReceiptAllList.Where(selectReceipt => selectReceipt.TreatDate == strTreatDate)
                        .Select(selectReceipt => new Receipt.Receipt
                        {
                            TreatDate = selectReceipt.TreatDate,
                            ReceiptDate = DateTime.Now.ToShortDateString(),
                            Doctor = selectReceipt.Doctor,
                            ReceiptCode = selectReceipt.ReceiptCode,
                            TreatPrice = strReceiptDate.Equals("") && strKioskReceiptId.Equals("0") ? selectReceipt.SelfPrice + selectReceipt.NonInsurancePrice : selectReceipt.InsSelfPrice + selectReceipt.NonTreatPrice,
                            ReceiptPrice = selectReceipt.ReceiptPrice,
                            DiscountGubun = selectReceipt.DiscountGubun,
                            DiscountPrice = selectReceipt.DiscountPrice,
                            DiscountRate = selectReceipt.DiscountRate,
                            CardPrice = selectReceipt.CardPrice,
                            CardFeePrice = selectReceipt.CardFeePrice,
                            Card = selectReceipt.Card,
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
                            InsSelfPrice = selectReceipt.InsSelfPrice,
                            NonTreatPrice = selectReceipt.NonTreatPrice,
                            TreatGubun = selectReceipt.TreatGubun,
                            SelfPrice = strReceiptDate.Equals("") && strKioskReceiptId.Equals("0") ? selectReceipt.SelfPrice : selectReceipt.InsSelfPrice,
                            NonInsurancePrice = strReceiptDate.Equals("") && strKioskReceiptId.Equals("0") ? selectReceipt.NonInsurancePrice : selectReceipt.NonTreatPrice,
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
                        }).ToList();
                }
                // 키오스크 수납, 키오스크 대기가 없을 때 생성
                if (ReceiptList.Count == 0)
                {
                    // A placeholder row keeps the grid editable for a new receipt. Both dates fall
                    // back to today when strTreatDate is blank, UserID comes from LoginInfo,
                    // ReceiptKey and KioskReceiptID are "0", SignSeq is -1 and AUD is "NA".
                    ReceiptList.Add(new Receipt.Receipt
                    {
                        TreatDate = (String.IsNullOrWhiteSpace(strTreatDate)) ? DateTime.Now.ToShortDateString() : strTreatDate,
                        ReceiptDate = (String.IsNullOrWhiteSpace(strTreatDate)) ? DateTime.Now.ToShortDateString() : strTreatDate,
                        Doctor = "",
                        ReceiptCode = "",
                        TreatPrice = 0,
                        ReceiptPrice = 0,
                        DiscountGubun = "",
                        DiscountPrice = 0,
                        DiscountRate = 0,
                        CardPrice = 0,
                        CardFeePrice = 0,
                        Card = "",
                        CashPrice = 0,
                        OnlinePrice = 0,
                        Done = "N",
                        HealthApp = "N",
                        HealthAppPrice = 0,
                        Singo = "N",
                        BeautiVat = 0,
                        PlanID = "",
                        ReceiptPlan = "N",
                        Note = "",
                        Receiptor = "",	
                        TreatGubun = "",
                        SelfPrice = 0,
                        NonInsurancePrice = 0,
                        InsPrice = 0,
                        NonInsPrice = 0,
                        NonEtcPrice = 0,
                        ChargeChk = "N",
                        SubstractKey = "",
                        GalreriaTreatID = "",
                        ItemsCode = "",
                        SubstractSelfPrice = 0,
                        UserID = LoginInfo.UserID,
                        ReceiptKey = "0",
                        CreditReceiptID = "",
                        KioskReceiptID = "0",
                        CreditReceipt2 = "",
                        SignSeq = -1,
                        AUD = "NA",
                        Vat = "N",
                    });
                }
                // The list built above, or the single placeholder, becomes the grid source.
                GrdReceipt.DataSource = ReceiptList;
            }
            else
            {
                List<Receipt.Receipt> ReceiptList;
                // Receipted rows are those whose ReceiptKey is not "0" and whose KioskReceiptID
                // equals the one passed in. They are the ReceiptAllList objects themselves, not
                // copies.
                if (!String.IsNullOrWhiteSpace(strReceiptDate))
                    ReceiptList = ReceiptAllList.Where(r => r.TreatDate == strTreatDate && r.KioskReceiptID == strKioskReceiptId && r.ReceiptKey != "0").ToList();
                else
                {
                    ReceiptList = ReceiptAllList.Where(r => r.TreatDate == strTreatDate && r.KioskReceiptID == strKioskReceiptId && r.ReceiptKey == "0").ToList();
                    strReceiptDate = "";
                }

                // Unreceipted rows of the date are collapsed to one new Receipt per Doctor,
                // TreatGubun, ChkBeauti and Singo combination. Each field takes its own Max over
                // the group, compared independently, so one result can combine values from
                // different source rows. Vat holds the largest ChkBeauti here, not a Y/N derived
                // from BeautiVat, until the recompute loop overwrites it.
                List<Receipt.Receipt> listGroups = ReceiptAllList.Where(r => r.TreatDate == strTreatDate && r.ReceiptKey == "0")
                    .GroupBy(n => new { n.Doctor, n.TreatGubun, n.ChkBeauti, n.Singo }).Select(r => new Receipt.Receipt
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
                        ColorRow = 0,
                    }).ToList();

                // 순수금액 합계 비교
                if (listGroups.Sum(i => i.SelfPrice + i.NonInsurancePrice) != ReceiptList.Sum(r => r.ReceiptPrice))
                {
                    // This runs only when the groups' SelfPrice + NonInsurancePrice total differs
                    // from the receipted ReceiptPrice total, for example 35000 against 30000.
                    // Equal totals, including both being zero, leave ReceiptList unmerged. A group
                    // whose doctor has no row yet is first added as is, with AUD "".
                    foreach (Receipt.Receipt receipt in listGroups)
                    {
                        // 진료행위 기준 담당의를 바꿀 수 있음(진료과목, 행위 없던 것 추가)
                        if (ReceiptList.Where(n => n.Doctor == receipt.Doctor).Count() == 0)
                            ReceiptList.Add(receipt);
                        
                        // Insurance groups (TreatGubun "00") are matched by doctor and kind. If
                        // the group was just added above, it is itself the first match here, so
                        // the else branch updates that same object.
                        if (receipt.TreatGubun == "00")
                        {
                            // With no insurance row for this doctor, the group object is added and
                            // marked "I" in AUD.
                            if (ReceiptList.Where(n => n.Doctor == receipt.Doctor && n.TreatGubun == receipt.TreatGubun).Count() == 0)
                            {
                                receipt.AUD = "I";
                                receipt.TreatGubun = "00";
                                ReceiptList.Add(receipt);
                            }
                            else
                            {
                                // The right side is computed before any assignment. A group with
                                // SelfPrice 20000 and NonInsurancePrice 5000 writes 15000 into
                                // InsSelfPrice, SelfPrice and InsPrice of the first matching row.
                                ReceiptList.Where(n => n.Doctor == receipt.Doctor && n.TreatGubun == receipt.TreatGubun).FirstOrDefault().InsSelfPrice
                                    = ReceiptList.Where(n => n.Doctor == receipt.Doctor && n.TreatGubun == receipt.TreatGubun).FirstOrDefault().SelfPrice
                                    = ReceiptList.Where(n => n.Doctor == receipt.Doctor && n.TreatGubun == receipt.TreatGubun).FirstOrDefault().InsPrice
                                    = receipt.SelfPrice - receipt.NonInsurancePrice;
                                // The matched row also takes the group's UnionPrice, overwriting
                                // whatever it held.
                                ReceiptList.Where(n => n.Doctor == receipt.Doctor && n.TreatGubun == receipt.TreatGubun).FirstOrDefault().UnionPrice
                                    = receipt.UnionPrice;
                            }
                        }
                        // 미수금 처리
                        if (receipt.TreatGubun == "" || receipt.TreatGubun != "00")
                        {
                            // Every non-"00" group is matched on doctor, VAT flag and Singo.
                            // Matching uses the group's Vat, which is its largest ChkBeauti,
                            // against each row's current Vat. This must happen before the
                            // recompute loop rewrites Vat from BeautiVat.
                            if (ReceiptList.Where(n => n.Doctor == receipt.Doctor && n.TreatGubun != "00" && n.Vat == receipt.Vat && n.Singo == receipt.Singo).Count() == 0)
                            {
                                // With no match, the group object is added with AUD "N".
                                receipt.AUD = "N";
                                ReceiptList.Add(receipt);
                            }
                            else
                            {
                                // The first matching row's NonInsPrice and NonTreatPrice are both
                                // replaced by the group's NonInsurancePrice, e.g. 5000.
                                ReceiptList.Where(n => n.Doctor == receipt.Doctor && n.TreatGubun != "00" && n.Vat == receipt.Vat && n.Singo == receipt.Singo).FirstOrDefault().NonInsPrice
                                    = ReceiptList.Where(n => n.Doctor == receipt.Doctor && n.TreatGubun != "00" && n.Vat == receipt.Vat && n.Singo == receipt.Singo).FirstOrDefault().NonTreatPrice
                                    = receipt.NonInsurancePrice;
                            }
                        }
                    }
                }

                // Prices are recomputed for every row, merged or not. An empty ReceiptDate gives
                // SelfPrice + NonInsurancePrice. An insurance row adds NonTreatPrice only when it
                // is the sole row: InsSelfPrice 15000 with NonTreatPrice 5000 yields 20000 alone
                // but 15000 alongside other rows. Other rows use NonEtcPrice when above zero, else
                // NonTreatPrice. Because strReceiptDate is non-blank here, only rows with an empty
                // ReceiptDate keep their NonInsurancePrice; the rest take NonTreatPrice.
                foreach (Receipt.Receipt receipt in ReceiptList)
                {
                    // 금액
                    if (receipt.ReceiptDate.Equals(""))
                        receipt.TreatPrice = receipt.SelfPrice + receipt.NonInsurancePrice;
                    else if (receipt.TreatGubun == "00")
                        receipt.TreatPrice = receipt.InsSelfPrice + (ReceiptList.Count() <= 1 ? receipt.NonTreatPrice : 0);
                    else
                        receipt.TreatPrice = receipt.NonEtcPrice > 0 ? receipt.NonEtcPrice : receipt.NonTreatPrice;
                    // 외의 값들
                    receipt.NonInsurancePrice = (strReceiptDate.Equals("") && strKioskReceiptId.Equals("0")) || receipt.ReceiptDate.Equals("") ? receipt.NonInsurancePrice : receipt.NonTreatPrice;
                    // Vat is rederived from BeautiVat, replacing the ChkBeauti value that grouped
                    // rows carried during matching.
                    receipt.Vat = receipt.BeautiVat > 0 ? "Y" : "N";
                    // The date is filled only after the empty-date checks above, since filling it
                    // first would send every row down the non-empty branches.
                    receipt.ReceiptDate = receipt.ReceiptDate.Equals("") ? System.DateTime.Now.ToShortDateString() : receipt.ReceiptDate;
                }

                // A kiosk-originated receipt is shown read-only: save and grid editing are
                // disabled.
                if (!strKioskReceiptId.Equals("0"))
                {
                    // The caption switches to the kiosk receipt-complete text.
                    btnKiosk.Text = "키오스크 수납완료";
                    btnSave.Enabled = false;
                    GrdReceipt.Enabled = false;
                }

                // The merged and recomputed list is bound to the grid, including any group objects
                // added during the merge.
                GrdReceipt.DataSource = ReceiptList;
            }
        }
        }
}
