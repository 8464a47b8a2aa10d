/*
 * Shows and collects oral examination results in one user control, switching its layout by
 * ExamType: any numeric code gives the infant form, "S" the student form, "G3" the out-of-school
 * youth form, and every other code the general form, with extra fields for "G2". DisplayQuestion
 * loads the stored list, picks which panels are visible and points pnloralExam at the active one,
 * then hands off to mfnInitSData or mfnInitData. saveOralExamItem later reads the same controls
 * back into a flat list of key/value OralExamItem records whose key set depends on ExamType.
 * ExamType, and SExamSchool for "S", must be set before DisplayQuestion runs. The same ExamType
 * must still hold when saving, or the saved keys will not match the layout that was shown.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows.Forms;
using iProCloud.Model;
using VALDATEC.IRO;
using Newtonsoft.Json;

namespace iProCloud.iProControl.Question
{
    public partial class ucOralExamResult : UserControl
    {
        /// <summary>
        /// Rebuilds the visible form for the current ExamType. Each branch sets its own panel
        /// visibility and picks the active panel, and the shared tail then fills the data and
        /// applies ExamEnabled to that panel alone.
        /// </summary>
        public void DisplayQuestion()
        {
            // The list is fetched before anything else because the null check below decides
            // whether the layout is built at all.
            this.getOralExamList();

            // Both outer panels are hidden up front, so an early return leaves no stale exam form
            // on screen.
            pnlExam.Visible = false;
            pnlExam3.Visible = false;

            // Without a loaded list, every type except "S" stops here. No init method runs and
            // pnloralExam keeps whatever panel it pointed to before.
            if ((oralExamList == null) && (ExamType != "S"))
                return;

            int age = 0;
            // Any code that parses as an integer takes the infant branch, not only the four listed
            // below. An unlisted number such as "60" keeps the bare title and the default hidden
            // button set.
            if (Int32.TryParse(ExamType, out age))
            {
                lblTitle.Text = "영유아 구강검사 결과 ";
                // The twelve tooth buttons start hidden and chkYITEM63 starts shown. This is the
                // default for "18", "30" and unlisted numbers, and the age checks below switch it.
                cbtnL12.Visible = false;
                cbtnL11.Visible = false;
                cbtnR21.Visible = false;
                cbtnR22.Visible = false;
                cbtnBL41.Visible = false;
                cbtnBL42.Visible = false;
                cbtnBR31.Visible = false;
                cbtnBR32.Visible = false;
                cbtnL16.Visible = false;
                cbtnR26.Visible = false;
                cbtnBL46.Visible = false;
                cbtnBR36.Visible = false;
                chkYITEM63.Visible = true;
                
                if (ExamType == "54")
                {
                    // "54" shows all twelve buttons and hides chkYITEM63, matching
                    // saveOralExamItem, which writes ITEM63 only for "18", "30" and "42".
                    lblTitle.Text += "(54개월에서 65개월용)";
                    cbtnL12.Visible = true;
                    cbtnL11.Visible = true;
                    cbtnR21.Visible = true;
                    cbtnR22.Visible = true;
                    cbtnBL41.Visible = true;
                    cbtnBL42.Visible = true;
                    cbtnBR31.Visible = true;
                    cbtnBR32.Visible = true;
                    cbtnL16.Visible = true;
                    cbtnR26.Visible = true;
                    cbtnBL46.Visible = true;
                    cbtnBR36.Visible = true;
                    chkYITEM63.Visible = false;
                }
                else if (ExamType == "42")
                {
                    // "42" shows only the four buttons cbtnL16, cbtnR26, cbtnBL46 and cbtnBR36.
                    // The other eight stay hidden from the default above.
                    lblTitle.Text += "(42개월에서 53개월용)";
                    cbtnL16.Visible = true;
                    cbtnR26.Visible = true;
                    cbtnBL46.Visible = true;
                    cbtnBR36.Visible = true;
                }
                else if (ExamType == "30")
                    lblTitle.Text += "(30개월에서 41개월용)";
                else if (ExamType == "18")
                    lblTitle.Text += "(18개월에서 29개월용)";

                // The infant form is pnlYExam placed inside pnlExam, so both must be visible while
                // the general and youth panels are hidden.
                pnlExam.Visible = true;
                pnlYExam.Visible = true;
                pnlExamG.Visible = false;
                pnlExamG2.Visible = false;
                pnlExam3.Visible = false;

                lblG2.Visible = false;
                rdoGITEM25.Visible = false;
                // In this layout rdoYITEM18 and the pnlFollowup panel take the place of rdoGITEM25
                // and txtFollowup. The general branch swaps them back.
                rdoYITEM18.Visible = true;
                pnlFollowup.Visible = true;
                txtFollowup.Visible = false;

                // pnloralExam is the only panel whose Enabled flag is set at the end, so it must
                // name the container of the editable fields.
                this.pnloralExam = this.pnlYExam;
            }
            else if (ExamType == "S")
            {
                lblTitle.Text = "학생 구강검진 결과";
                pnlExam.Visible = false;
                pnlYExam.Visible = false;
                pnlExamG.Visible = false;
                pnlExamG2.Visible = false;
                pnlExam3.Visible = true;

                // "S" and "G3" share pnlExam3, and both branches move it to the same fixed point
                // (2, 43) because the other panels above it are hidden.
                pnlExam3.Location = new System.Drawing.Point(2, 43);

                lblG2.Visible = false;

                // All three student sub-panels are shown. Only their Enabled state depends on the
                // school name below.
                pnlSExamMidHigh.Visible = true;
                pnlSExamHigh.Visible = true;
                pnlSExamTotal.Visible = true;

                // txtG3ITEM21 is hidden for students; saveOralExamItem writes no item from it for
                // "S" but does write ITEM21 from it for "G3".
                txtG3ITEM21.Visible = false;

                // Null or empty names are treated like a name containing 초등 or 분교, which disables
                // both sub-panels. The checks run in order, so a name containing both 초등 and 고등
                // still takes this first branch.
                if (String.IsNullOrEmpty(SExamSchool) || SExamSchool.Contains("초등") || SExamSchool.Contains("분교"))
                {
                    pnlSExamMidHigh.Enabled = false;
                    pnlSExamHigh.Enabled = false;
                }
                else if (SExamSchool.Contains("고등"))
                {
                    // A name containing 고등 but neither earlier substring enables both sub-panels.
                    pnlSExamMidHigh.Enabled = true;
                    pnlSExamHigh.Enabled = true;
                }
                else
                {
                    // Any other non-empty name enables pnlSExamMidHigh but keeps pnlSExamHigh
                    // disabled.
                    pnlSExamMidHigh.Enabled = true;
                    pnlSExamHigh.Enabled = false;
                }

                this.pnloralExam = this.pnlExam3;
            }
            else if (ExamType == "G3")
            {
                // "G3" reuses the student panel pnlExam3 but hides the three student-only
                // sub-panels, so only their shared controls stay on screen.
                lblTitle.Text = "학교밖 청소년 구강검진 결과";
                pnlExam.Visible = false;
                pnlYExam.Visible = false;
                pnlExamG.Visible = false;
                pnlExamG2.Visible = false;

                pnlExam3.Location = new System.Drawing.Point(2, 43);
                pnlExam3.Visible = true;

                lblG2.Visible = false;
                
                pnlSExamMidHigh.Visible = false;
                pnlSExamHigh.Visible = false;
                pnlSExamTotal.Visible = false;

                txtG3ITEM21.Visible = true;

                this.pnloralExam = this.pnlExam3;
            }
            else
            {
                // This branch takes "G", "G2" and any other non-numeric code that is not "S" or
                // "G3". saveOralExamItem writes items for this layout only when the code is "G" or
                // "G2".
                lblTitle.Text = "구강검사 결과";
                pnlExam.Visible = true;
                pnlYExam.Visible = false;
                pnlExamG.Visible = true;
                pnlExam3.Visible = false;

                rdoGITEM25.Visible = true;
                rdoYITEM18.Visible = false;
                pnlFollowup.Visible = false;
                txtFollowup.Visible = true;
                // "G2" shows the extra pnlExamG2 and shrinks pnlExamG to 556 wide, which is 230
                // narrower than the 786 used otherwise. Its text boxes shrink by the same 230 (616
                // to 386).
                if (ExamType == "G2")
                {
                    lblG2.Visible = true;
                    pnlExamG2.Visible = true;
                    foreach (Control ctrl in pnlExamG.Controls)
                    {
                        // GetType() == matches the exact type only, so a control derived from
                        // RadioGroup is not resized. This branch resizes RadioGroup controls while
                        // the else branch resizes RadioButton controls.
                        if (ctrl.GetType() == typeof(DevExpress.XtraEditors.RadioGroup))
                        {
                            ctrl.Size = new System.Drawing.Size(215, 34);
                        }
                        else if (ctrl.GetType() == typeof(System.Windows.Forms.TextBox))
                        {
                            ctrl.Size = new System.Drawing.Size(386, 60);
                        }
                    }
                    pnlExamG.Size = new System.Drawing.Size(556, 279);
                }
                else
                {
                    // The non-"G2" path hides pnlExamG2 and lblG2 again and restores the wider
                    // sizes, which undoes any "G2" sizing left from an earlier call on the same
                    // control.
                    pnlExamG2.Visible = false;
                    lblG2.Visible = false;

                    foreach (Control ctrl in pnlExamG.Controls)
                    {
                        if (ctrl.GetType() == typeof(System.Windows.Forms.RadioButton))
                        {
                            ctrl.Size = new System.Drawing.Size(445, 34);
                        }
                        else if (ctrl.GetType() == typeof(System.Windows.Forms.TextBox))
                        {
                            ctrl.Size = new System.Drawing.Size(616, 60);
                        }
                    }
                    pnlExamG.Size = new System.Drawing.Size(786, 279);
                }

                this.pnloralExam = this.pnlExamG;
            }

            // Data init runs only after pnloralExam and the visible panels are settled. "S" has
            // its own loader, and every other type uses mfnInitData.
            if (ExamType == "S")
                this.mfnInitSData();
            else
                this.mfnInitData();

            // Applied last so it reaches the panel chosen above. Panels that were not chosen keep
            // whatever Enabled state they already had.
            this.pnloralExam.Enabled = this.ExamEnabled;
        }


        /// <summary>
        /// Builds a fresh list on each call by reading the controls of the layout that matches
        /// ExamType. A code that matches no branch, such as an unlisted non-numeric one, returns an
        /// empty list.
        /// </summary>
        public List<OralExamItem> saveOralExamItem()
        {
            List<OralExamItem> examItems = new List<OralExamItem>();
            // This first instance is filled by the first key of whichever branch runs. Every later
            // entry gets a new instance, so no two list entries share one object.
            OralExamItem examItem = new OralExamItem();

            int age = 0;
            if (Int32.TryParse(ExamType, out age))
            {
                examItem.ItemKey = "ITEM4";
                // Maps the age code to a stored value: "18" gives "3", "30" gives "4", "42" gives
                // "6", and any other number, including "54", gives "5".
                examItem.ItemValue = (ExamType.Equals("18") ? "3" : ExamType.Equals("30") ? "4" : ExamType.Equals("42") ? "6":"5" );
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM5";
                // ITEM5 to ITEM9 convert a status word to a code: 안전 gives "1", 주의 gives "2", and
                // anything else, including an empty string, gives "3".
                examItem.ItemValue = (mstrYItem5.Equals("안전") ? "1" : mstrYItem5.Equals("주의") ? "2" : "3");
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM6";
                examItem.ItemValue = (mstrYItem6.Equals("안전") ? "1" : mstrYItem6.Equals("주의") ? "2" : "3");
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM7";
                examItem.ItemValue = (mstrYItem7.Equals("안전") ? "1" : mstrYItem7.Equals("주의") ? "2" : "3");
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM8";
                examItem.ItemValue = (mstrYItem8.Equals("안전") ? "1" : mstrYItem8.Equals("주의") ? "2" : "3");
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM9";
                examItem.ItemValue = (mstrYItem9.Equals("안전") ? "1" : mstrYItem9.Equals("주의") ? "2" : "3");
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM10";
                // ITEM10 to ITEM15 copy their fields as they are, with no word-to-code mapping.
                examItem.ItemValue = mstrYItem10;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM11";
                examItem.ItemValue = mstrYItem11;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM12";
                examItem.ItemValue = mstrYItem12;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM13";
                examItem.ItemValue = mstrYItem13;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM14";
                examItem.ItemValue = mstrYItem14;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM15";
                examItem.ItemValue = mstrYItem15;
                examItems.Add(examItem);

                // ITEM62 is written only for "18", "30" and "42", so a "54" list has no ITEM62 and
                // is shorter. Readers of the list must not assume a fixed length.
                if (ExamType.Equals("18") || ExamType.Equals("30") || ExamType.Equals("42"))
                {
                    examItem = new OralExamItem();
                    examItem.ItemKey = "ITEM62";
                    examItem.ItemValue = mstrYItem62;
                    examItems.Add(examItem);
                }

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM16";
                // The checked labels are joined, each followed by a space, and then the free text
                // is added. For example, both boxes checked with text "x" gives "구강 악습관 교합이상 x",
                // while neither checked gives just the text.
                examItem.ItemValue = ( chkITEM16_1.Checked ? "구강 악습관 " : "") + (chkITEM16_2.Checked ? "교합이상 " : "") + txtITEM16_3.Text;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM17";
                // Each radio group must hold a value before saving, because EditValue.ToString()
                // is called directly. This holds for every EditValue read in this method.
                examItem.ItemValue = rdoITEM17.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM18";
                examItem.ItemValue = rdoYITEM18.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM19";
                // ITEM19 to ITEM22 store each checkbox as "1" or "0".
                examItem.ItemValue = (chkYITEM19.Checked ? "1" : "0");
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM20";
                examItem.ItemValue = (chkYITEM20.Checked ? "1" : "0");
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM21";
                examItem.ItemValue = (chkYITEM21.Checked ? "1" : "0");
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM22";
                examItem.ItemValue = (chkYITEM22.Checked ? "1" : "0");
                examItems.Add(examItem);

                // Tooth buttons get keys numbered from ITEM23 in the order they appear in
                // pnlYExam.Controls. For example, three buttons would become ITEM23, ITEM24 and
                // ITEM25.
                var iKey = 23;

                // Hidden buttons are counted too, because visibility is not checked. The key
                // numbering therefore stays the same across age codes but shifts if buttons are
                // reordered or added in the designer.
                foreach (Control ctrl in pnlYExam.Controls)
                {
                    // Only controls whose exact type is CheckButton count. The stored value is
                    // each button's Tag, which must be set because ToString() is called on it.
                    if (ctrl.GetType() == typeof(DevExpress.XtraEditors.CheckButton))
                    {
                        examItem = new OralExamItem();
                        examItem.ItemKey = "ITEM" + iKey.ToString();
                        examItem.ItemValue = ctrl.Tag.ToString();
                        examItems.Add(examItem);
                        iKey++;
                    }
                }

                // ITEM63 goes after the tooth items and only for the same three codes as ITEM62,
                // the ones whose layout shows chkYITEM63.
                if (ExamType.Equals("18") || ExamType.Equals("30") || ExamType.Equals("42"))
                {
                    examItem = new OralExamItem();
                    examItem.ItemKey = "ITEM63";
                    examItem.ItemValue = (chkYITEM63.Checked ? "1" : "0");
                    examItems.Add(examItem);
                }
            }
            else if (ExamType.Equals("G") || ExamType.Equals("G2"))
            {
                // "G" and "G2" both produce the 25 keys ITEM4 to ITEM28, whichever of the two it
                // is.
                examItem.ItemKey = "ITEM4";
                examItem.ItemValue = (mstrItem4);
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM5";
                examItem.ItemValue = (mstrItem5);
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM6";
                examItem.ItemValue = (mstrItem6);
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM7";
                examItem.ItemValue = (mstrItem7);
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM8";
                // In ITEM8 to ITEM11 the field suffix does not match the output key: ITEM8 comes
                // from mstrItem91011, ITEM9 from mstrItem12, ITEM10 from mstrItem1314, and ITEM11
                // from mstrItem8. Each uses the same three-way status mapping as the infant form.
                examItem.ItemValue = (mstrItem91011.Equals("안전") ? "1" : mstrItem91011.Equals("주의") ? "2" : "3");
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM9";
                examItem.ItemValue = (mstrItem12.Equals("안전") ? "1" : mstrItem12.Equals("주의") ? "2" : "3");
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM10";
                examItem.ItemValue = (mstrItem1314.Equals("안전") ? "1" : mstrItem1314.Equals("주의") ? "2" : "3");
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM11";
                examItem.ItemValue = (mstrItem8.Equals("안전") ? "1" : mstrItem8.Equals("주의") ? "2" : "3");
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM12";
                // ITEM12 to ITEM17 come from the radio groups in the general panel, as their
                // stored values.
                examItem.ItemValue = rdoGITEM12.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM13";
                examItem.ItemValue = rdoGITEM13.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM14";
                examItem.ItemValue = rdoGITEM14.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM15";
                examItem.ItemValue = rdoGITEM15.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM16";
                examItem.ItemValue = rdoGITEM16.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM17";
                examItem.ItemValue = rdoGITEM17.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM18";
                examItem.ItemValue = txtGITEM18.Text;
                examItems.Add(examItem);

                // "G2" fills ITEM19 to ITEM24 from the spin editors in pnlExamG2. "G" writes the
                // same six keys as empty strings, so both codes produce the same key set.
                if (ExamType.Equals("G2"))
                {
                    examItem = new OralExamItem();
                    examItem.ItemKey = "ITEM19";
                    examItem.ItemValue = spnGItem19.Text;
                    examItems.Add(examItem);

                    examItem = new OralExamItem();
                    examItem.ItemKey = "ITEM20";
                    examItem.ItemValue = spnGItem20.Text;
                    examItems.Add(examItem);

                    examItem = new OralExamItem();
                    examItem.ItemKey = "ITEM21";
                    examItem.ItemValue = spnGItem21.Text;
                    examItems.Add(examItem);

                    examItem = new OralExamItem();
                    examItem.ItemKey = "ITEM22";
                    examItem.ItemValue = spnGItem22.Text;
                    examItems.Add(examItem);

                    examItem = new OralExamItem();
                    examItem.ItemKey = "ITEM23";
                    examItem.ItemValue = spnGItem23.Text;
                    examItems.Add(examItem);

                    examItem = new OralExamItem();
                    examItem.ItemKey = "ITEM24";
                    examItem.ItemValue = spnGItem24.Text;
                    examItems.Add(examItem);
                }
                else
                {
                    examItem = new OralExamItem();
                    examItem.ItemKey = "ITEM19";
                    examItem.ItemValue = "";
                    examItems.Add(examItem);

                    examItem = new OralExamItem();
                    examItem.ItemKey = "ITEM20";
                    examItem.ItemValue = "";
                    examItems.Add(examItem);

                    examItem = new OralExamItem();
                    examItem.ItemKey = "ITEM21";
                    examItem.ItemValue = "";
                    examItems.Add(examItem);

                    examItem = new OralExamItem();
                    examItem.ItemKey = "ITEM22";
                    examItem.ItemValue = "";
                    examItems.Add(examItem);

                    examItem = new OralExamItem();
                    examItem.ItemKey = "ITEM23";
                    examItem.ItemValue = "";
                    examItems.Add(examItem);

                    examItem = new OralExamItem();
                    examItem.ItemKey = "ITEM24";
                    examItem.ItemValue = "";
                    examItems.Add(examItem);
                }

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM25";
                // rdoGITEM25 is shown only in the general layout, which is the only layout that
                // reaches this line.
                examItem.ItemValue = rdoGITEM25.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM26";
                examItem.ItemValue = txtDiseaseConfirm.Text;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM27";
                // Follow-up text comes from txtFollowup, which is visible here; the infant layout
                // shows pnlFollowup instead.
                examItem.ItemValue = txtFollowup.Text;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM28";
                examItem.ItemValue = txtImprove.Text;
                examItems.Add(examItem);
            }
            else if (ExamType.Equals("G3"))
            {
                // "G3" writes ITEM4 to ITEM26 and then ITEM28, 24 entries in all, with no ITEM27.
                examItem.ItemKey = "ITEM4";
                examItem.ItemValue = rdoG3ITEM4.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM5";
                examItem.ItemValue = spnG3ITEM5.Text;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM6";
                examItem.ItemValue = spnG3ITEM6.Text;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM7";
                examItem.ItemValue = rdoG3ITEM7.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM8";
                examItem.ItemValue = spnG3ITEM8.Text;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM9";
                examItem.ItemValue = spnG3ITEM9.Text;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM10";
                examItem.ItemValue = rdoG3ITEM10.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM11";
                examItem.ItemValue = spnG3ITEM11.Text;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM12";
                examItem.ItemValue = spnG3ITEM12.Text;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM13";
                examItem.ItemValue = rdoG3ITEM13.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM14";
                examItem.ItemValue = rdoG3ITEM14.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM15";
                examItem.ItemValue = rdoG3ITEM15.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM16";
                examItem.ItemValue = txtG3ITEM16.Text;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM17";
                // Only one value is kept: the first checked box wins in the order 1, 2, 3, and
                // none checked gives "0". For example, boxes 2 and 3 checked gives "2".
                examItem.ItemValue = (chkG3ITEM17_1.Checked ? "1" : (chkG3ITEM17_2.Checked ? "2" : (chkG3ITEM17_3.Checked ? "3" : "0")));
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM18";
                examItem.ItemValue = txtG3ITEM18.Text;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM19";
                examItem.ItemValue = rdoG3ITEM19.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM20";
                // Same first-checked rule over four boxes, but with none checked the value is an
                // empty string rather than "0".
                examItem.ItemValue = (chkG3ITEM20_1.Checked ? "1" : (chkG3ITEM20_2.Checked ? "2" : (chkG3ITEM20_3.Checked ? "3" : (chkG3ITEM20_4.Checked ? "4" : ""))));
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM21";
                // txtG3ITEM21 is visible only in the "G3" layout, where it feeds ITEM21.
                examItem.ItemValue = txtG3ITEM21.Text;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM22";
                examItem.ItemValue = rdoG3ITEM22.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM23";
                examItem.ItemValue = txtG3ITEM23.Text;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM24";
                examItem.ItemValue = rdoG3ITEM24.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM25";
                examItem.ItemValue = rdoG3ITEM25.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM26";
                examItem.ItemValue = rdoG3ITEM26.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "ITEM28";
                examItem.ItemValue = txtG3ITEM28.Text;
                examItems.Add(examItem);
            }
            else if (ExamType.Equals("S"))
            {
                // "S" reads the same G3-named controls but stores them under question keys in
                // question order, not control order. For example, Q4 comes from rdoG3ITEM22 and
                // txtG3ITEM23, while Q5 comes from rdoG3ITEM13. The list has 23 entries.
                examItem.ItemKey = "Q1Type";
                examItem.ItemValue = rdoG3ITEM4.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "Q1Up";
                examItem.ItemValue = spnG3ITEM5.Text;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "Q1Bo";
                examItem.ItemValue = spnG3ITEM6.Text;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "Q2Type";
                examItem.ItemValue = rdoG3ITEM7.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "Q2Up";
                examItem.ItemValue = spnG3ITEM8.Text;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "Q2Bo";
                examItem.ItemValue = spnG3ITEM9.Text;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "Q3Type";
                examItem.ItemValue = rdoG3ITEM10.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "Q3Up";
                examItem.ItemValue = spnG3ITEM11.Text;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "Q3Bo";
                examItem.ItemValue = spnG3ITEM12.Text;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "Q4Type";
                examItem.ItemValue = rdoG3ITEM22.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "Q4Etc";
                examItem.ItemValue = txtG3ITEM23.Text;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "Q5Type";
                examItem.ItemValue = rdoG3ITEM13.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "Q6Type";
                examItem.ItemValue = rdoG3ITEM24.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "Q7Type";
                // Unlike "G3", every box keeps its own slash-separated slot, with a space when
                // unchecked. For example, boxes 1 and 3 checked gives "1/ /3", and none checked
                // gives " / / ".
                examItem.ItemValue = (chkG3ITEM17_1.Checked ? "1" : " ") + "/" + (chkG3ITEM17_2.Checked ? "2" : " ") + "/" + (chkG3ITEM17_3.Checked ? "3" : " ");
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "Q7Etc";
                examItem.ItemValue = txtG3ITEM18.Text;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "Q8Type";
                examItem.ItemValue = rdoG3ITEM19.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "Q8Type2";
                // Four slots on the same pattern as Q7Type; for example, only box 2 checked gives
                // " /2/ / ".
                examItem.ItemValue = (chkG3ITEM20_1.Checked ? "1" : " ") + "/" + (chkG3ITEM20_2.Checked ? "2" : " ") + "/" + (chkG3ITEM20_3.Checked ? "3" : " ") + "/" + (chkG3ITEM20_4.Checked ? "4" : " ");
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "Q9Type";
                examItem.ItemValue = rdoG3ITEM25.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "Q10Type";
                examItem.ItemValue = rdoG3ITEM14.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "Q11Type";
                examItem.ItemValue = rdoG3ITEM15.EditValue.ToString();
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "Q11Etc";
                examItem.ItemValue = txtG3ITEM16.Text;
                examItems.Add(examItem);

                // The two remark boxes are written only for "S" and close its list.
                examItem = new OralExamItem();
                examItem.ItemKey = "Remark1";
                examItem.ItemValue = txtRemark1.Text;
                examItems.Add(examItem);

                examItem = new OralExamItem();
                examItem.ItemKey = "Remark2";
                examItem.ItemValue = txtRemark2.Text;
                examItems.Add(examItem);
            }

            return examItems;
        }
    }
}
