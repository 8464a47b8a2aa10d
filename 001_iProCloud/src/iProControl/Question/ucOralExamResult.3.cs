/*
 * Loads saved oral exam answers into this control, derives a rating and a list of advice lines for
 * each exam category, and shows the result. bindOralExamItem makes two passes: the first walks the
 * stored result items, restores the matching editors and seeds the category rating fields; the
 * second walks the exam answers, appends advice to txtImprove or txtFollowup and raises the
 * ratings. The rating fields (mstrItem* and mstrYItem*) are shared state that both passes write
 * and that the final label reads. ExamType picks the rule set: numeric types use the mstrYItem*
 * fields, while "G" and "G2" use the mstrItem* fields. mfnResultRadioG rebuilds the disease and
 * follow-up texts from the G radio groups and from flags that bindOralExamItem leaves in mstrItem5
 * and mstrItem7.
 */
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace iProCloud.iProControl.Question
{
    public partial class ucOralExamResult : UserControl
    {
        /// <summary>
        /// Restores the editors from oralExamResults, then scores oralExams to fill txtImprove,
        /// txtFollowup, lblExamResult and rdoGITEM25, and finally locks the derived fields. Either
        /// list may be null, and that pass is then skipped. Item keys must be "ITEM" followed by
        /// digits, or Convert.ToInt32 throws. In the second pass every key must also be at least
        /// six characters long, or Substring(0, 6) throws.
        /// </summary>
        public void bindOralExamItem(List<Model.OralExamItem> oralExams, List<Model.OralExamItem> oralExamResults)
        {
            // The second pass only appends to these texts with +=, so they are emptied first to
            // keep an earlier call's advice from piling up.
            this.txtFollowup.Text = "";
            this.txtImprove.Text = "";
            this.lblExamResult.Text = "";

            // i_txtImrprove counts triggered findings and decides rdoGITEM25 at the end. i_Enable
            // is a running sum of (value − 1) over the sugar-intake answers. i_CheckAim counts "1"
            // answers among ITEM21–ITEM25 for the non-"18" numeric types.
            int i_txtImrprove = 0;
            int i_Enable = 0;
            int i_CheckAim = 0;

            // Resets every rating field to its lowest level, "1" for the flag fields and "안전" for
            // the category fields. Most later steps only move a rating up toward "주의" or "위험", so
            // without this reset a previous exam's rating would carry over.
            mstrItem4 = "1";
            mstrItem5 = "1";
            mstrItem6 = "1";
            mstrItem7 = "1";
            mstrItem8 = "안전";
            mstrItem91011 = "안전";
            mstrItem12 = "안전";
            mstrItem1314 = "안전";
            mstrYItem5 = "안전";
            mstrYItem6 = "안전";
            mstrYItem7 = "안전";
            mstrYItem8 = "안전";
            mstrYItem9 = "안전";
            mstrYItem10 = "1";

            if (oralExamResults != null)
            {
                foreach (Model.OralExamItem item in oralExamResults)
                {
                    // Strips the "ITEM" prefix to get the numeric key used in the range checks,
                    // e.g. "ITEM7" becomes 7.
                    int key = Convert.ToInt32(item.ItemKey.Replace("ITEM", ""));
                    int i;

                    // A numeric ExamType selects the rule set that uses the mstrYItem* fields.
                    // Only "G" and "G2" reach the alternative rule set.
                    if (int.TryParse(ExamType, out i))
                    {
                        // For numeric types, keys below 5 are skipped completely, including the
                        // control lookup further down.
                        if (key < 5)
                            continue;
                        else if (key >= 5 && key < 10)
                        {
                            // Maps a stored value to a rating: "2" gives "주의", "3" gives "위험", and
                            // any other value gives "안전". Only ITEM5–ITEM9 seed a category this
                            // way.
                            string color = item.ItemValue.Equals("2") ? "주의" : (item.ItemValue.Equals("3")) ? "위험" : "안전";
                            switch (item.ItemKey)
                            {
                                case "ITEM5": mstrYItem5 = color; break;
                                case "ITEM6": mstrYItem6 = color; break;
                                case "ITEM7": mstrYItem7 = color; break;
                                case "ITEM8": mstrYItem8 = color; break;
                                case "ITEM9": mstrYItem9 = color; break;
                            }
                        }

                        // For numeric types ITEM16 holds free text rather than a code. It is split
                        // across three check boxes, and the generic control binding below is
                        // skipped by the continue.
                        if (item.ItemKey == "ITEM16")
                        {
                            if (item.ItemValue.Contains("구강 악습관")) this.chkITEM16_1.Checked = true; else this.chkITEM16_1.Checked = false;
                            if (item.ItemValue.Contains("교합이상")) chkITEM16_2.Checked = true; else chkITEM16_2.Checked = false;
                            // The third box is checked if any text is left after removing the two
                            // known phrases, each together with its trailing space. For example,
                            // "구강 악습관 기타" leaves "기타", so the box is checked.
                            if (item.ItemValue.Replace("구강 악습관 ", "").Replace("교합이상 ", "") != "") this.chkITEM16_3.Checked = true; else this.chkITEM16_3.Checked = false;

                            this.chkITEM16_1.Enabled = ExamEnabled;
                            this.chkITEM16_2.Enabled = ExamEnabled;
                            this.chkITEM16_3.Enabled = ExamEnabled;

                            continue;
                        }
                    }
                    else if (ExamType.Equals("G") || ExamType.Equals("G2"))
                    {
                        // For G types, stored ITEM8–ITEM11 seed the four fields that the G result
                        // label prints. The key-to-field order differs from the numeric order:
                        // ITEM11 feeds mstrItem8.
                        if (key >= 8 && key < 12)
                        {
                            string color = item.ItemValue.Equals("2") ? "주의" : (item.ItemValue.Equals("3")) ? "위험" : "안전";
                            switch (item.ItemKey)
                            {
                                case "ITEM8": mstrItem91011 = color; break;
                                case "ITEM9": mstrItem12 = color; break;
                                case "ITEM10": mstrItem1314 = color; break;
                                case "ITEM11": mstrItem8 = color; break;
                            }
                        }
                    }
                    // Finds the first control in pnloralExam whose name contains the item key,
                    // skipping CheckButtons. Because the match is on a substring, "ITEM1" also
                    // matches names containing "ITEM10" to "ITEM19", and the first one in
                    // collection order wins.
                    Control ctrl = null;
                    foreach (Control c in this.pnloralExam.Controls)
                    {
                        if (c.GetType() == typeof(DevExpress.XtraEditors.CheckButton))
                            continue;
                        if (c.Name.Contains(item.ItemKey))
                        {
                            ctrl = c;
                            break;
                        }
                    }
                    if (ctrl != null)
                    {
                        // Type tests use exact GetType equality, so a subclass of these editors is
                        // not bound. Every bound editor is enabled or disabled according to
                        // ExamEnabled.
                        if (ctrl.GetType() == typeof(DevExpress.XtraEditors.RadioGroup))
                        {
                            ((DevExpress.XtraEditors.RadioGroup)ctrl).EditValue = item.ItemValue;
                            ((DevExpress.XtraEditors.RadioGroup)ctrl).Enabled = ExamEnabled;
                        }
                        else if (ctrl.GetType() == typeof(CheckBox))
                        {
                            // A CheckBox is checked only for the value "1". Every other value,
                            // including an empty one, unchecks it.
                            if (item.ItemValue == "1")
                                ((CheckBox)ctrl).Checked = true;
                            else
                                ((CheckBox)ctrl).Checked = false;
                            ((CheckBox)ctrl).Enabled = ExamEnabled;
                        }
                        else if (ctrl.GetType() == typeof(TextBox))
                        {
                            ((TextBox)ctrl).Text = item.ItemValue;
                            ((TextBox)ctrl).Enabled = ExamEnabled;
                        }
                        else if (ctrl.GetType() == typeof(DevExpress.XtraEditors.SpinEdit))
                        {
                            ((DevExpress.XtraEditors.SpinEdit)ctrl).Text = item.ItemValue;
                            ((DevExpress.XtraEditors.SpinEdit)ctrl).Enabled = ExamEnabled;
                        }
                    }
                }
            }

            if (oralExams != null)
            {
                // i1 is only the out target for the TryParse that picks the label format after the
                // loop.
                int i1;
                foreach (Model.OralExamItem item in oralExams)
                {
                    int i = 0;

                    // ExamType is re-tested for each item. The second pass writes only to the
                    // rating fields that the matching label format prints, plus a few flag fields.
                    if (int.TryParse(ExamType, out i))
                    {
                        // ITEM13 value "2" adds the dental-visit advice and sets the lifestyle
                        // rating mstrYItem8 to "주의".
                        if (item.ItemKey.Substring(0, 6) == "ITEM13")
                        {
                            if (item.ItemValue == "2")
                            {
                                txtImprove.Text += "연 1회 이상 치과 방문하기" + Environment.NewLine;
                                i_txtImrprove++;
                                mstrYItem8 = "주의";
                            }

                        }
                        if (item.ItemKey.Substring(0, 6) == "ITEM14")
                        {
                            if (item.ItemValue == "2")
                            {
                                // ITEM14 value "2" adds no text. It ticks chkYITEM19 and sets the
                                // flag mstrYItem10 to "2".
                                this.chkYITEM19.Checked = true;
                                i_txtImrprove++;
                                mstrYItem10 = "2";
                            }
                        }
                        if (item.ItemKey.Substring(0, 6) == "ITEM15")
                        {
                            // ITEM15 counts as a finding for any value except "2" and changes
                            // neither text nor rating.
                            if (item.ItemValue != "2")
                            {
                                i_txtImrprove++;
                            }
                        }
                        if (item.ItemKey.Substring(0, 6) == "ITEM16")
                        {
                            if (item.ItemValue != "2")
                            {
                                // ITEM16 and ITEM17 share one advice line, and the Contains guard
                                // keeps a single copy. For ITEM16, "1" sets "위험" and any other
                                // value except "2" sets "주의".
                                txtImprove.Text += txtImprove.Text.Contains("철저한 구강관리") ? "" : "철저한 구강관리" + Environment.NewLine;
                                i_txtImrprove++;
                                mstrYItem9 = item.ItemValue == "1" ? "위험" : "주의";
                            }
                        }
                        if (item.ItemKey.Substring(0, 6) == "ITEM17")
                        {
                            if (item.ItemValue == "1")
                            {
                                txtImprove.Text += txtImprove.Text.Contains("철저한 구강관리") ? "" : "철저한 구강관리" + Environment.NewLine;
                                i_txtImrprove++;
                                // ITEM17 value "1" raises mstrYItem9 to "주의" but keeps a "위험"
                                // already set by ITEM16.
                                mstrYItem9 = (mstrYItem9 == "위험" ? mstrYItem9 : "주의");
                            }
                        }
                        // Type "18" numbers its questions differently from the other numeric
                        // types. Sugar is ITEM19/20, brushing is ITEM21/22 and fluoride is
                        // ITEM23/24, while the other numeric types use ITEM18/19, ITEM20–25 and
                        // ITEM26–29.
                        if (ExamType == "18")
                        {
                            if (item.ItemKey.Substring(0, 6) == "ITEM18")
                            {
                                if (item.ItemValue == "2")
                                {
                                    txtImprove.Text += "분유병 떼기(분유병 급유 후 구강위생관리)" + Environment.NewLine;
                                    i_txtImrprove++;
                                    // ITEM18 value "2" adds the bottle-weaning advice and sets
                                    // mstrYItem8 to "위험".
                                    mstrYItem8 = (mstrYItem8 == "위험" ? mstrYItem8 : "위험");
                                }
                            }
                            if (item.ItemKey.Substring(0, 6) == "ITEM19" || item.ItemKey.Substring(0, 6) == "ITEM20")
                            {
                                // A sugar answer of "5" alone adds the sugar advice and sets "위험".
                                // The Contains guard stops a second copy when both sugar items
                                // answer "5".
                                if ((item.ItemKey.Substring(0, 6) == "ITEM19" || item.ItemKey.Substring(0, 6) == "ITEM20") && item.ItemValue == "5"
                                    && !txtImprove.Text.Contains("당분 함유된 간식/음료"))
                                {
                                    txtImprove.Text += "당분 함유된 간식/음료 하루 총 3회 이하 섭취" + Environment.NewLine;
                                    mstrYItem7 = "위험";
                                    i_txtImrprove++;
                                }
                                // The sugar answers accumulate. For example, ITEM19 = 3 gives
                                // i_Enable = 2, which means "주의". Then ITEM20 = 3 brings it to 4,
                                // which means "위험" and adds the advice if it is still absent. A
                                // total below 2 keeps whatever rating is already set.
                                i_Enable += Convert.ToInt32(item.ItemValue) - 1;
                                if (i_Enable >= 4)
                                {
                                    if (!txtImprove.Text.Contains("당분 함유된 간식/음료"))
                                        txtImprove.Text += "당분 함유된 간식/음료 하루 총 3회 이하 섭취" + Environment.NewLine;
                                    mstrYItem7 = "위험";
                                    i_txtImrprove++;
                                }
                                else if (i_Enable >= 2)
                                    mstrYItem7 = (mstrYItem7.Equals("위험") ? mstrYItem7 : "주의");
                                else
                                    mstrYItem7 = ((mstrYItem7.Equals("위험") || mstrYItem7.Equals("주의")) ? mstrYItem7 : "안전");
                            }
                            if (item.ItemKey.Substring(0, 6) == "ITEM21")
                            {
                                if (item.ItemValue == "2")
                                {
                                    // ITEM21 value "2" adds the brushing advice once and sets
                                    // mstrYItem5 to "주의".
                                    txtImprove.Text += (txtImprove.Text.Contains("하루 2회 이상 칫솔질") ? "" : "하루 2회 이상 칫솔질 (잠자기 전 칫솔질)" + Environment.NewLine);
                                    i_txtImrprove++;
                                    mstrYItem5 = mstrYItem5 == "주의" ? mstrYItem5 : "주의";
                                }
                            }
                            if (item.ItemKey.Substring(0, 6) == "ITEM22")
                            {
                                // ITEM22 values below 4 trigger the brushing advice. "1" sets
                                // mstrYItem5 to "위험" and "2" or "3" set "주의", overwriting the
                                // value set by ITEM21.
                                if (Convert.ToInt32(item.ItemValue) < 4)
                                {
                                    txtImprove.Text += (txtImprove.Text.Contains("하루 2회 이상 칫솔질") ? "" : "하루 2회 이상 칫솔질 (잠자기 전 칫솔질)" + Environment.NewLine);
                                    i_txtImrprove++;
                                    mstrYItem5 = (item.ItemValue == "1" ? "위험" : "주의");
                                }
                            }
                            if (item.ItemKey.Substring(0, 6) == "ITEM23")
                            {
                                if (item.ItemValue != "1")
                                {
                                    txtImprove.Text += "불소치약 사용" + Environment.NewLine;
                                    i_txtImrprove++;
                                    // ITEM23 with any value except "1" adds the fluoride
                                    // toothpaste advice. "2" or "4" set mstrYItem6 to "위험" and the
                                    // rest set "주의", replacing any earlier fluoride rating.
                                    mstrYItem6 = ((item.ItemValue == "2" || item.ItemValue == "4") ? "위험" : "주의");
                                }
                            }
                            if (item.ItemKey.Substring(0, 6) == "ITEM24")
                            {
                                if (item.ItemValue != "1")
                                {
                                    txtImprove.Text += "치약은 쌀알 크기만큼" + Environment.NewLine;
                                    i_txtImrprove++;
                                    // Keeps an existing "위험". Otherwise ITEM24 value "5" gives
                                    // "위험" and any other non-"1" value gives "주의".
                                    mstrYItem6 = ((mstrYItem6).Equals("위험") ? mstrYItem6 : (item.ItemValue == "5" ? "위험" : "주의"));
                                }
                            }
                            // ITEM24 value "2" also passed the previous block, so that value adds
                            // both the toothpaste-amount line and the fluoride-application line.
                            if (item.ItemKey.Substring(0, 6) == "ITEM24")
                            {
                                if (item.ItemValue == "2")
                                {
                                    txtImprove.Text += "정기적 불소도포 받기" + Environment.NewLine;
                                    i_txtImrprove++;
                                    mstrYItem6 = ((mstrYItem6).Equals("위험") ? mstrYItem6 : "주의");
                                }
                            }

                        }
                        else
                        {

                            // This is the same sugar logic as in the "18" branch, applied to
                            // ITEM18/19. It uses the same running sum i_Enable and the same
                            // thresholds 2 and 4.
                            if (item.ItemKey.Substring(0, 6) == "ITEM18" || item.ItemKey.Substring(0, 6) == "ITEM19")
                            {
                                if ((item.ItemKey.Substring(0, 6) == "ITEM18" || item.ItemKey.Substring(0, 6) == "ITEM19") && item.ItemValue == "5"
                                    && !txtImprove.Text.Contains("당분 함유된 간식/음료"))
                                {
                                    txtImprove.Text += "당분 함유된 간식/음료 하루 총 3회 이하 섭취" + Environment.NewLine;
                                    mstrYItem7 = "위험";
                                    i_txtImrprove++;
                                }
                                i_Enable += Convert.ToInt32(item.ItemValue) - 1;
                                if (i_Enable >= 4)
                                {
                                    if (!txtImprove.Text.Contains("당분 함유된 간식/음료"))
                                        txtImprove.Text += "당분 함유된 간식/음료 하루 총 3회 이하 섭취" + Environment.NewLine;
                                    mstrYItem7 = "위험";
                                    i_txtImrprove++;
                                }
                                else if (i_Enable >= 2)
                                    mstrYItem7 = (mstrYItem7.Equals("위험") ? mstrYItem7 : "주의");
                                else
                                    mstrYItem7 = ((mstrYItem7.Equals("위험") || mstrYItem7.Equals("주의")) ? mstrYItem7 : "안전");
                            }
                            if (item.ItemKey.Substring(0, 6) == "ITEM20")
                            {
                                if (item.ItemValue == "2")
                                {
                                    txtImprove.Text += (txtImprove.Text.Contains("하루 2회 이상 칫솔질") ? "" : "하루 2회 이상 칫솔질 (잠자기 전 칫솔질)" + Environment.NewLine);
                                    i_txtImrprove++;
                                    // ITEM20 value "2" adds the brushing advice once and sets
                                    // mstrYItem5 to "주의".
                                    mstrYItem5 = (mstrYItem5 == "주의" ? mstrYItem5 : "주의");
                                }
                            }
                            // Parses the two digits after "ITEM" to cover ITEM21–ITEM25. The
                            // ITEM25 check relies on ITEM21–ITEM24 coming earlier in the list. For
                            // example, ITEM21 = 1 and ITEM22–24 = 2 followed by ITEM25 = 1 give
                            // i_CheckAim = 2, which adds no advice. With only one "1" answer, the
                            // advice is added.
                            if (Convert.ToInt32(item.ItemKey.Substring(4, 2)) >= 21 && Convert.ToInt32(item.ItemKey.Substring(4, 2)) <= 25)
                            {
                                if (item.ItemValue == "1")
                                    i_CheckAim++;
                                if (item.ItemKey.Substring(0, 6) == "ITEM25")
                                {
                                    if (item.ItemValue == "2" || i_CheckAim < 2)
                                    {
                                        txtImprove.Text += (txtImprove.Text.Contains("하루 2회 이상 칫솔질") ? "" : "하루 2회 이상 칫솔질 (잠자기 전 칫솔질)" + Environment.NewLine);
                                        i_txtImrprove++;
                                        mstrYItem5 = (mstrYItem5 == "주의" ? mstrYItem5 : "주의");
                                    }
                                }
                            }

                            if (item.ItemKey.Substring(0, 6) == "ITEM26")
                            {
                                if (item.ItemValue != "1")
                                {
                                    txtImprove.Text += "불소치약 사용" + Environment.NewLine;
                                    i_txtImrprove++;
                                    // ITEM26 follows the same rule as ITEM23 in the "18" branch.
                                    // Any value except "1" adds the advice, "2" or "4" set "위험"
                                    // and the rest set "주의".
                                    mstrYItem6 = ((item.ItemValue == "2" || item.ItemValue == "4") ? "위험" : "주의");
                                }
                            }
                            if (item.ItemKey.Substring(0, 6) == "ITEM27")
                            {
                                // Type "30" triggers ITEM27 on any value except "1", with the
                                // rice-grain amount text. The other types trigger on any value
                                // except "2", with the pea-size text. In both cases an existing
                                // "위험" is kept, and otherwise "5" gives "위험" and any other value
                                // gives "주의".
                                if (ExamType.Equals("30"))
                                {
                                    if (item.ItemValue != "1")
                                    {
                                        txtImprove.Text += "치약은 쌀알 크기만큼" + Environment.NewLine;
                                        mstrYItem6 = ((mstrYItem6).Equals("위험") ? mstrYItem6 : (item.ItemValue == "5" ? "위험" : "주의"));
                                        i_txtImrprove++;
                                    }
                                }
                                else
                                {
                                    if (item.ItemValue != "2")
                                    {
                                        txtImprove.Text += "치약은 작은 완두콩만큼" + Environment.NewLine;
                                        mstrYItem6 = ((mstrYItem6).Equals("위험") ? mstrYItem6 : (item.ItemValue == "5" ? "위험" : "주의"));
                                        i_txtImrprove++;
                                    }
                                }
                            }
                            if (item.ItemKey.Substring(0, 6) == "ITEM28")
                            {
                                if (item.ItemValue == "2")
                                {
                                    // ITEM28 value "2" adds the fluoride toothpaste line only if
                                    // it is absent, then always appends the fluoride-application
                                    // line.
                                    txtImprove.Text += (txtImprove.Text.Contains("불소치약 사용") ? "" : "불소치약 사용" + Environment.NewLine)
                                        + "정기적 불소도포 받기" + Environment.NewLine;
                                    i_txtImrprove++;
                                    mstrYItem6 = ((mstrYItem6).Equals("위험") ? mstrYItem6 : "주의");
                                }
                            }
                            if (item.ItemKey.Substring(0, 6) == "ITEM29")
                            {
                                if (item.ItemValue == "2")
                                {
                                    // ITEM29 value "2" adds the fluoride-application line unless
                                    // any line containing "정기적 불소도포" is already there, for example
                                    // one added by ITEM28.
                                    txtImprove.Text += (txtImprove.Text.Contains("정기적 불소도포") ? "" : "정기적 불소도포 받기" + Environment.NewLine);
                                    i_txtImrprove++;
                                    mstrYItem6 = ((mstrYItem6).Equals("위험") ? mstrYItem6 : "주의");
                                }
                            }
                        }
                    }
                    else if (ExamType == "G" || ExamType == "G2")
                    {
                        // ITEM12 sets the flag mstrItem4 to "1" when the value is "2", together
                        // with the visit advice, and to "2" for every other value.
                        if (item.ItemKey.Substring(0, 6) == "ITEM12")
                        {
                            if (item.ItemValue == "2")
                            {
                                txtImprove.Text += "연 1회 이상 치과 방문하기" + Environment.NewLine;
                                mstrItem4 = "1";
                                i_txtImrprove++;
                            }
                            else
                            {
                                mstrItem4 = "2";
                            }
                        }
                        // ITEM13 or ITEM14 answered "1" sets the flag mstrItem6 to "2", counts a
                        // finding and adds the oral-care advice once.
                        if (item.ItemKey.Substring(0, 6) == "ITEM13" || item.ItemKey.Substring(0, 6) == "ITEM14")
                        {
                            if (item.ItemValue == "1")
                            {
                                mstrItem6 = "2";
                                i_txtImrprove++;
                            }

                            if (item.ItemValue == "1" && !txtImprove.Text.Contains("철저한 구강관리"))
                                txtImprove.Text += "철저한 구강관리" + Environment.NewLine;
                        }
                        if (item.ItemKey.Substring(0, 6) == "ITEM15" && item.ItemValue == "1")
                        {
                            // ITEM15 value "1" sets the mstrItem5 flag that mfnResultRadioG later
                            // reads. If an "추가검사(방사선" line is already present, the appended text
                            // is a copy of the current text with "추가검사" replaced by "정밀검사".
                            // Otherwise the "정밀검사" line is appended.
                            txtFollowup.Text += (txtFollowup.Text.Contains("추가검사(방사선") ? txtFollowup.Text.Replace("추가검사", "정밀검사") : "정밀검사(방사선 촬영) 권고" + Environment.NewLine);
                            mstrItem5 = "2";
                            i_txtImrprove++;
                        }
                        if (item.ItemKey.Substring(0, 6) == "ITEM16" && item.ItemValue == "1")
                        {
                            // ITEM16 value "1" adds the "추가검사" line only when no "정밀검사" line
                            // exists, so ITEM15's stronger recommendation takes precedence. It
                            // also sets the mstrItem7 flag.
                            txtFollowup.Text += (txtFollowup.Text.Contains("정밀검사(방사선") ? "" : "추가검사(방사선 촬영) 권고" + Environment.NewLine);
                            mstrItem7 = "2";
                            i_txtImrprove++;
                        }
                        if (item.ItemKey.Substring(0, 6) == "ITEM17" && item.ItemValue == "1")
                            i_txtImrprove++;
                        // ITEM17 value "1" and ITEM18 values of 3 or more only count as findings
                        // and add no text. ITEM18 must be numeric.
                        if (item.ItemKey.Substring(0, 6) == "ITEM18" && Convert.ToInt32(item.ItemValue) >= 3)
                            i_txtImrprove++;
                        if (item.ItemKey.Substring(0, 6) == "ITEM19")
                        {
                            // ITEM19 always overwrites the smoking rating. "2" gives "위험", "3"
                            // gives "주의" and both add the advice. Every other value resets the
                            // rating to "안전".
                            if (item.ItemValue == "2" || item.ItemValue == "3")
                            {
                                txtImprove.Text += "금연" + Environment.NewLine;
                                mstrItem8 = item.ItemValue == "2" ? "위험" : "주의";
                                i_txtImrprove++;
                            }
                            else
                                mstrItem8 = "안전";
                        }

                        if (item.ItemKey.Substring(0, 6) == "ITEM20" || item.ItemKey.Substring(0, 6) == "ITEM21" || item.ItemKey.Substring(0, 6) == "ITEM22")
                        {
                            // The brushing items are evaluated only while the brushing advice is
                            // absent. After one item adds it, later ITEM20–22 answers change
                            // neither the text nor mstrItem91011.
                            if (!txtImprove.Text.Contains("하루 2회 이상 칫솔질"))
                            {
                                if (item.ItemKey.Substring(0, 6) == "ITEM20" && Convert.ToInt32(item.ItemValue) < 2)
                                {
                                    txtImprove.Text += "하루 2회 이상 칫솔질" + Environment.NewLine + "(잠자기 전 칫솔질)" + Environment.NewLine;
                                    i_txtImrprove++;
                                }
                                if (item.ItemKey.Substring(0, 6) == "ITEM21" && item.ItemValue != "1")
                                {
                                    txtImprove.Text += "하루 2회 이상 칫솔질" + Environment.NewLine + "(잠자기 전 칫솔질)" + Environment.NewLine;
                                    i_txtImrprove++;
                                }
                                if (item.ItemKey.Substring(0, 6) == "ITEM22" && item.ItemValue != "1" && item.ItemValue != "2")
                                {
                                    txtImprove.Text += "하루 2회 이상 칫솔질" + Environment.NewLine + "(잠자기 전 칫솔질)" + Environment.NewLine;
                                    i_txtImrprove++;
                                }
                                // Sets "위험" for ITEM20 below 1 or ITEM21 above 2, and "주의" for
                                // ITEM20 below 2, ITEM21 other than "1", or ITEM22 above 2. Any
                                // other answer keeps the existing rating. For example, ITEM21 =
                                // "2" raises an "안전" rating to "주의".
                                if ((item.ItemKey.Substring(0, 6) == "ITEM20" && Convert.ToInt32(item.ItemValue) < 1)
                                    || (item.ItemKey.Substring(0, 6) == "ITEM21" && Convert.ToInt32(item.ItemValue) > 2))
                                    mstrItem91011 = "위험";
                                else if ((item.ItemKey.Substring(0, 6) == "ITEM20" && Convert.ToInt32(item.ItemValue) < 2)
                                    || (item.ItemKey.Substring(0, 6) == "ITEM21" && item.ItemValue != "1")
                                    || (item.ItemKey.Substring(0, 6) == "ITEM22" && Convert.ToInt32(item.ItemValue) > 2))
                                    mstrItem91011 = mstrItem91011.Equals("위험") ? mstrItem91011 : "주의";
                                else
                                    mstrItem91011 = (mstrItem91011.Equals("위험") || mstrItem91011.Equals("주의")) ? mstrItem91011 : "안전";
                            }
                        }
                        // ITEM23 always overwrites mstrItem12. "2" or "4" give "위험", "3" gives
                        // "주의" and the rest give "안전". The advice is added for any value other
                        // than "1".
                        if (item.ItemKey.Substring(0, 6) == "ITEM23")
                        {
                            if (item.ItemValue != "1")
                            {
                                if (!txtImprove.Text.Contains("불소치약 사용"))
                                    txtImprove.Text += "불소치약 사용" + Environment.NewLine;
                            }
                            if (item.ItemValue == "2" || item.ItemValue == "4")
                            {
                                mstrItem12 = "위험";
                                i_txtImrprove++;
                            }
                            else if (item.ItemValue == "3")
                            {
                                mstrItem12 = "주의";
                                i_txtImrprove++;
                            }
                            else
                                mstrItem12 = "안전";
                        }
                        // This is the G version of the sugar sum over ITEM24/25, writing
                        // mstrItem1314. The advice text is split over two lines.
                        if (item.ItemKey.Substring(0, 6) == "ITEM24" || item.ItemKey.Substring(0, 6) == "ITEM25")
                        {
                            if ((item.ItemKey.Substring(0, 6) == "ITEM24" || item.ItemKey.Substring(0, 6) == "ITEM25") && item.ItemValue == "5"
                                && !txtImprove.Text.Contains("당분 함유된 간식/음료"))
                            {
                                txtImprove.Text += "당분 함유된 간식/음료" + Environment.NewLine + "하루 총 3회 이하 섭취" + Environment.NewLine;
                                mstrItem1314 = "위험";
                                i_txtImrprove++;
                            }
                            i_Enable += Convert.ToInt32(item.ItemValue) - 1;
                            if (i_Enable >= 4)
                            {
                                if (!txtImprove.Text.Contains("당분 함유된 간식/음료"))
                                    txtImprove.Text += "당분 함유된 간식/음료" + Environment.NewLine + "하루 총 3회 이하 섭취" + Environment.NewLine;
                                mstrItem1314 = "위험";
                                i_txtImrprove++;
                            }
                            else if (i_Enable >= 2)
                                mstrItem1314 = mstrItem1314.Equals("위험") ? mstrItem1314 : "주의";
                            else
                                mstrItem1314 = ((mstrItem1314.Equals("위험") || mstrItem1314.Equals("주의")) ? mstrItem1314 : "안전");
                        }
                    }
                }
                // The label format follows ExamType. Numeric types print the five mstrYItem
                // categories and then call mfnResultRadioY. Every other type, including "S",
                // prints the four G fields, which for "S" still hold their reset defaults.
                if (int.TryParse(ExamType, out i1))
                {
                    this.lblExamResult.Text = "구강위생관리 - " + mstrYItem5 + "/ 불소이용 - " + mstrYItem6 + "/ 설탕섭취 - " + mstrYItem7 + "/ 생활습관 - " + mstrYItem8 + "/ 병력 - " + mstrYItem9;
                    mfnResultRadioY();
                }
                else
                    this.lblExamResult.Text = "구강위생관리 - " + mstrItem91011 + "/ 불소이용 - " + mstrItem12 + "/ 설탕섭취 - " + mstrItem1314 + "/ 흡연 - " + mstrItem8;

                // Any triggered finding sets rdoGITEM25 to "2", and otherwise it is "1". This runs
                // for every ExamType whenever oralExams is non-null.
                rdoGITEM25.EditValue = (i_txtImrprove > 0 ? "2" : "1");
            }
            // Only type "S" sets pnlExam3's enabled state from ExamEnabled.
            if (ExamType == "S")
                pnlExam3.Enabled = ExamEnabled;

            // Runs last, so the derived fields end up locked even after the binding above enabled
            // editors according to ExamEnabled.
            mfnReadOnly();
        }

        /// <summary>
        /// Makes the computed result fields read-only and disables the result check boxes. The user
        /// then cannot edit values that bindOralExamItem and the mfnResult methods derive.
        /// </summary>
        private void mfnReadOnly()
        {
            this.rdoYITEM18.Properties.ReadOnly = true;
            this.rdoGITEM25.Properties.ReadOnly = true;

            this.txtDiseaseConfirm.ReadOnly = true;
            this.txtFollowup.ReadOnly = true;

            this.chkYITEM19.Enabled = false;
            this.chkYITEM20.Enabled = false;
            this.chkYITEM21.Enabled = false;
            this.chkYITEM22.Enabled = false;

            this.chkYITEM63.Enabled = false;

            this.txtImprove.ReadOnly = true;
        }

        /// <summary>
        /// Derives rdoGITEM25 and rebuilds txtDiseaseConfirm and txtFollowup from the G radio
        /// groups and txtGITEM18. Every EditValue it reads must be non-null, and rdoGITEM16,
        /// rdoGITEM17 and rdoGITEM25 must hold integer text.
        /// </summary>
        private void mfnResultRadioG()
        {
            // Priority runs from "4" down to "3" and "2". When no condition matches, "1" is
            // written only if the current value is at most 1, so a higher value already set stays
            // as it is.
            if (rdoGITEM12.EditValue.ToString() == "2" || rdoGITEM15.EditValue.ToString() == "2"
                || rdoGITEM16.EditValue.ToString() == "3" || rdoGITEM17.EditValue.ToString() == "3")
                this.rdoGITEM25.EditValue = "4";
            else if (rdoGITEM13.EditValue.ToString() == "2" || rdoGITEM16.EditValue.ToString() == "2" || rdoGITEM17.EditValue.ToString() == "2"
                || txtGITEM18.Text.Contains("교합이상"))
                this.rdoGITEM25.EditValue = "3";
            else if (rdoGITEM14.EditValue.ToString() == "2" || txtGITEM18.Text.Contains("구강악습관"))
                this.rdoGITEM25.EditValue = "2";
            else if (Convert.ToInt32(this.rdoGITEM25.EditValue) <= 1)
                this.rdoGITEM25.EditValue = "1";

            // Both texts are rebuilt from scratch. The follow-up line starts from the mstrItem5
            // and mstrItem7 flags set by bindOralExamItem, so that method must have run for these
            // flags to reflect the exam.
            txtDiseaseConfirm.Text = "";
            this.txtFollowup.Text = "";
            if (mstrItem5.Equals("2"))
                this.txtFollowup.Text = "정밀검사(방사선 촬영) 권고" + Environment.NewLine;
            else if (mstrItem7.Equals("2"))
                this.txtFollowup.Text = "추가검사(방사선 촬영) 권고" + Environment.NewLine;

            // The Contains guards keep each line single within this rebuild.
            if ((rdoGITEM12.EditValue.ToString() == "2" || rdoGITEM13.EditValue.ToString() == "2") && !txtDiseaseConfirm.Text.Contains("치아우식(충치)"))
                txtDiseaseConfirm.Text += "치아우식(충치)확인" + Environment.NewLine;

            // A score of 2 on ITEM16 or ITEM17 marks the periodontal line as "의심", and any score
            // above 2 marks it as "확인". For example, 2 and 1 give "의심", while 3 and 1 give "확인".
            if ((Convert.ToInt32(this.rdoGITEM16.EditValue.ToString()) >= 2 || Convert.ToInt32(this.rdoGITEM17.EditValue.ToString()) >= 2) && !txtDiseaseConfirm.Text.Contains("치주질환(잇몸병)"))
            {
                int i = Convert.ToInt32(this.rdoGITEM16.EditValue.ToString()), j = Convert.ToInt32(this.rdoGITEM17.EditValue.ToString());
                txtDiseaseConfirm.Text += "치주질환(잇몸병)";
                if (i > 2 || j > 2)
                    txtDiseaseConfirm.Text += "확인" + Environment.NewLine;
                else
                    txtDiseaseConfirm.Text += "의심" + Environment.NewLine;
            }
            // Any text in txtGITEM18 adds the other-findings line, with no trailing newline.
            if (!string.IsNullOrEmpty(txtGITEM18.Text) && !txtDiseaseConfirm.Text.Contains("이상소견"))
                txtDiseaseConfirm.Text += "기타 이상소견 의심";


            if (rdoGITEM12.EditValue.ToString() == "2" || rdoGITEM13.EditValue.ToString() == "2")
            {
                // ITEM12 or ITEM13 answered "2" upgrades an existing "추가검사" line to "정밀검사" in
                // place, or appends the "정밀검사" line if neither is present.
                if (txtFollowup.Text.Contains("추가검사(방사선"))
                    txtFollowup.Text = txtFollowup.Text.Replace("추가검사", "정밀검사");
                else
                    txtFollowup.Text += (txtFollowup.Text.Contains("정밀검사(방사선") ? "" : "정밀검사(방사선 촬영) 권고" + Environment.NewLine);

                // Only ITEM12 = "2" adds the caries-treatment line. ITEM13 alone adds only the
                // examination line.
                if (rdoGITEM12.EditValue.ToString() == "2" && !txtFollowup.Text.Contains("치아우식(충치)"))
                    txtFollowup.Text += "치아우식(충치)치료 필요" + Environment.NewLine;
            }
            // ITEM15 = "2" adds the prosthetic-treatment line once.
            if (rdoGITEM15.EditValue.ToString() == "2" && !txtFollowup.Text.Contains("보철치료"))
                txtFollowup.Text += "보철치료 필요" + Environment.NewLine;

            if ((Convert.ToInt32(this.rdoGITEM16.EditValue.ToString()) >= 2 || Convert.ToInt32(this.rdoGITEM17.EditValue.ToString()) >= 2) && !txtFollowup.Text.Contains("치주관리"))
            {

                int i = Convert.ToInt32(this.rdoGITEM16.EditValue.ToString()), j = Convert.ToInt32(this.rdoGITEM17.EditValue.ToString());
                // The professional-care text is appended for scores of 2 or more. The treatment
                // suffix and newline follow only when a score exceeds 2, so for scores of exactly
                // 2 the text ends without a newline.
                txtFollowup.Text += "전문가 구강위생 및 치주관리(스케일링포함)";
                if ((i > 2 || j > 2) && !txtFollowup.Text.Contains("치주질환"))
                    txtFollowup.Text += ", 치주질환(잇몸병)치료 필요" + Environment.NewLine;
            }

        }
    }
}
