/*
 * Fills a printable A4 oral-exam result form whose layout, images and hidden markers come from
 * InitializeComponent. The constructor writes the patient, date, doctor and clinic fields, then
 * passes two item lists to mfnBindResult. The first loop in mfnBindResult handles the result list:
 * it switches on fixed markers, fills tooth-state cells and builds the follow-up text. The second
 * loop handles the questionnaire list: it builds the advice text and the summary labels. Several
 * labels are assigned by one item and appended to by later ones, so the order of items in each
 * list changes what gets printed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using iProCloud.Model;
using welroRen;

namespace iProCloud.OralExam.Report
{
    public partial class PrintYouthExamResult2 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Maps result keys ITEM5–ITEM9 to the label that shows a three-level status word and
        /// colour for that item.
        /// </summary>
        private Dictionary<string, XRLabel> DicLight;

        /// <summary>
        /// Maps a result key to a pair of pictures. pic1 is shown when the value is "1", and pic2
        /// is shown for any other value.
        /// </summary>
        private Dictionary<string, (XRPictureBox pic1, XRPictureBox pic2)> DicExamResult;

        /// <summary>
        /// Turns a tooth-state code into the symbol printed in that tooth's cell. Codes not in this
        /// table print as an empty string.
        /// </summary>
        private Dictionary<string, string> DicTeethState;

        /// <summary>
        /// Each array holds six cells for a run of six consecutive item numbers. The position in
        /// the array is the item number minus the first number of the run.
        /// </summary>
        private XRLabel[] item27To32Labels;
        private XRLabel[] item33To38Labels;
        private XRLabel[] item39To44Labels;
        private XRLabel[] item45To50Labels;

        private string[] strPatientInfo;

        /// <summary>
        /// Lays out the form only. The dictionaries and arrays stay null, because they are built
        /// only when mfnBindResult runs.
        /// </summary>
        public PrintYouthExamResult2()
        {
            InitializeComponent();
        }

        public PrintYouthExamResult2(string pstrTreatDate, bool blChkPatientInfo, string pstrDoctorName, string pstrLicenseNo, string[] pstrPatient, List<OralExamItem> aoralExams, List<OralExamItem> aoralExamResults)
        {
            InitializeComponent();
            // Dashes are removed so "2024-03-05" and "20240305" both parse. The Substring calls
            // below need at least eight characters left, or they throw
            // ArgumentOutOfRangeException.
            pstrTreatDate = pstrTreatDate.Replace("-", "");

            // Patient fields are filled only when the array is given and the caller asks for it;
            // otherwise they stay blank. When filled, the array needs at least two entries.
            if (pstrPatient != null && blChkPatientInfo)
            {
                this.lblName.Text = pstrPatient[0];
                string ssn = pstrPatient[1].Replace("-", "");
                // The digits are split after the sixth. For example, "900101-1234567" becomes
                // "900101" and "1234567". A value of six digits or fewer goes entirely into the
                // first cell.
                this.lblSsn1.Text = ssn.Length > 6 ? ssn.Substring(0, 6) : ssn;
                this.lblSsn2.Text = ssn.Length > 6 ? ssn.Substring(6) : "";
            }

            this.lblYyyy.Text = pstrTreatDate.Substring(0, 4);
            this.lblMm.Text = pstrTreatDate.Substring(4, 2);
            this.lblDd.Text = pstrTreatDate.Substring(6, 2);

            // The same treatment date is printed a second time in the result date fields.
            this.lblResultY.Text = pstrTreatDate.Substring(0, 4);
            this.lblResultM.Text = pstrTreatDate.Substring(4, 2);
            this.lblResultD.Text = pstrTreatDate.Substring(6, 2);

            this.lblLicense.Text = pstrLicenseNo;
            this.xrlblDoctor.Text = pstrDoctorName;

            // The clinic number is read from application-wide state, not from a constructor
            // argument.
            this.lblClinicNo.Text = VariableMgr.ClinicInfo.gClinicNo;

            // Binding is skipped unless both lists are present. In that case every result marker
            // stays hidden and every result text stays empty.
            if (aoralExams != null && aoralExamResults != null)
                mfnBindResult(aoralExams, aoralExamResults);
        }

        private void initDictionary()
        {
            DicLight = new Dictionary<string, XRLabel>
            {
                { "ITEM5", xrlblITEM5 },
                { "ITEM6", xrlblITEM6 },
                { "ITEM7", xrlblITEM7 },
                { "ITEM8", xrlblITEM8 },
                { "ITEM9", xrlblITEM9 }
            };

            DicExamResult = new Dictionary<string, (XRPictureBox pic1, XRPictureBox pic2)>
            {
                { "ITEM10", (xrPicITEM10N, xrPicITEM10Y) },
                { "ITEM11", (xrPicITEM11N, xrPicITEM11Y) },
                { "ITEM12", (xrPicITEM12N, xrPicITEM12Y) },
                { "ITEM13", (xrPicITEM13N, xrPicITEM13Y) },
                { "ITEM14", (xrPicITEM14N, xrPicITEM14Y) },
                { "ITEM15", (xrPicITEM15N, xrPicITEM15Y) },
                { "ITEM62", (xrPicITEM62N, xrPicITEM62Y) }
            };

            DicTeethState = new Dictionary<string, string>
            {
                { "9", "X" },
                { "8", "≡" },
                { "7", "◑" },
                { "6", "◎" },
                { "5", "Ｆ" },
                { "4", "●" },
            };


            item27To32Labels = new XRLabel[] { xrlbl16, xrlbl55, xrlbl54, xrlbl53, xrlbl52, xrlbl51 };

            item33To38Labels = new XRLabel[] { xrlbl61, xrlbl62, xrlbl63, xrlbl64, xrlbl65, xrlbl26 };

            item39To44Labels = new XRLabel[] { xrlbl46, xrlbl85, xrlbl84, xrlbl83, xrlbl82, xrlbl81 };

            item45To50Labels = new XRLabel[] { xrlbl71, xrlbl72, xrlbl73, xrlbl74, xrlbl75, xrlbl36 };
        }

        private void mfnBindResult(List<OralExamItem> oralExams, List<OralExamItem> oralExamResults)
        {
            // The lookup tables are built here, so they reference the controls that
            // InitializeComponent has already created.
            initDictionary();

            foreach (OralExamItem aCheck in oralExamResults)
            {
                // Every result key must be "ITEM" followed by digits, because the conversion runs
                // before any branch and throws FormatException otherwise. For example, "ITEM29"
                // gives 29.
                int nKey = Convert.ToInt32(aCheck.ItemKey.Replace("ITEM", ""));

                // Status items always become visible. "3" and "2" pick the two warning levels, and
                // any other value, including empty, falls to the green default.
                if (DicLight.TryGetValue(aCheck.ItemKey, out var light))
                {
                    switch (aCheck.ItemValue)
                    {
                        case "3":
                            light.Text = "위험";
                            light.Visible = true;
                            light.ForeColor = Color.Red;
                            break;
                        case "2":
                            light.Text = "주의";
                            light.Visible = true;
                            light.ForeColor = Color.Orange;
                            break;
                        default:
                            light.Text = "안전";
                            light.Visible = true;
                            light.ForeColor = Color.Green;
                            break;
                    }
                }
                else if (DicExamResult.TryGetValue(aCheck.ItemKey, out var result))
                {
                    // Only the exact string "1" counts as yes, so any other value shows pic2.
                    bool isYes = aCheck.ItemValue.Equals("1");
                    result.pic2.Visible = !isYes;
                    result.pic1.Visible = isYes;

                    // Each of these assignments replaces the label text rather than adding to it,
                    // so a later ITEM15 "2" overwrites an earlier caries message. The Contains
                    // check keeps an ITEM12 "suspected" message from replacing an ITEM11
                    // "confirmed" one that came first.
                    if (aCheck.ItemKey == "ITEM11" && aCheck.ItemValue == "2")
                        this.xrlblDiseaseConfirm.Text = "치아우식(충치) 확인" + Environment.NewLine;
                    else if (aCheck.ItemKey == "ITEM12" && aCheck.ItemValue == "2" &&
                        !this.xrlblDiseaseConfirm.Text.Contains("치아우식"))
                        this.xrlblDiseaseConfirm.Text = "치아우식(충치) 의심" + Environment.NewLine;
                    else if (aCheck.ItemKey == "ITEM15" && aCheck.ItemValue == "2")
                        this.xrlblDiseaseConfirm.Text = "치아 미맹출 의심" + Environment.NewLine;
                    else if (aCheck.ItemKey == "ITEM16" && aCheck.ItemValue != "")
                        this.xrlblDiseaseConfirm.Text = "기타 이상소견 의심";
                }
                else if (aCheck.ItemKey == "ITEM16")
                {
                    // The free-text value is printed as given. The label has CanGrow off, so text
                    // longer than the box is clipped.
                    this.xrlblITEM16.Text = aCheck.ItemValue;
                }
                else if (aCheck.ItemKey == "ITEM17")
                {
                    // Exactly one of the three pictures ends up visible. "3" and "2" select the
                    // last and middle pictures, and any other value selects the first.
                    switch (aCheck.ItemValue)
                    {
                        case "3":
                            xrPicITEM171.Visible = false;
                            xrPicITEM172.Visible = false;
                            xrPicITEM173.Visible = true;
                            break;
                        case "2":
                            xrPicITEM171.Visible = false;
                            xrPicITEM172.Visible = true;
                            xrPicITEM173.Visible = false;
                            break;
                        default:
                            xrPicITEM171.Visible = true;
                            xrPicITEM172.Visible = false;
                            xrPicITEM173.Visible = false;
                            break;
                    }
                }
                else if (aCheck.ItemKey == "ITEM18")
                {
                    // The coloured label and the picture at the same position are switched
                    // together, so they always agree. Any value other than "3" or "2" selects the
                    // third pair.
                    switch (aCheck.ItemValue)
                    {
                        case "3":
                            this.xrlblITEM181.Visible = true;
                            this.xrlblITEM182.Visible = false;
                            this.xrlblITEM183.Visible = false;

                            this.xrPicITEM181.Visible = true;
                            this.xrPicITEM182.Visible = false;
                            this.xrPicITEM183.Visible = false;
                            break;
                        case "2":
                            this.xrlblITEM181.Visible = false;
                            this.xrlblITEM182.Visible = true;
                            this.xrlblITEM183.Visible = false;

                            this.xrPicITEM181.Visible = false;
                            this.xrPicITEM182.Visible = true;
                            this.xrPicITEM183.Visible = false;
                            break;
                        default:
                            this.xrlblITEM181.Visible = false;
                            this.xrlblITEM182.Visible = false;
                            this.xrlblITEM183.Visible = true;

                            this.xrPicITEM181.Visible = false;
                            this.xrPicITEM182.Visible = false;
                            this.xrPicITEM183.Visible = true;
                            break;
                    }
                }
                else if (aCheck.ItemKey == "ITEM19")
                {
                    // ITEM19 assigns the text while ITEM20–22 and ITEM63 append to it. If ITEM19
                    // comes after them in the list, their lines are wiped.
                    this.xrlblFollowup.Text = aCheck.ItemValue.Equals("1") ? "정밀검사(방사선촬영)권고\r\n" : "";
                }
                else if (aCheck.ItemKey == "ITEM20")
                {
                    this.xrlblFollowup.Text += aCheck.ItemValue.Equals("1") ? "전문가 구강위생관리\r\n" : "";
                }
                else if (aCheck.ItemKey == "ITEM21")
                {
                    this.xrlblFollowup.Text += aCheck.ItemValue.Equals("1") ? "특수 예방조치(불소도포,치아홈메우기 등) 권고\r\n" : "";
                }
                else if (aCheck.ItemKey == "ITEM22")
                {
                    this.xrlblFollowup.Text += aCheck.ItemValue.Equals("1") ? "치아우식(충치)치료 필요\r\n" : "";
                }
                else if (aCheck.ItemKey == "ITEM63")
                {
                    this.xrlblFollowup.Text += aCheck.ItemValue.Equals("1") ? "상급치과병원 정밀검사 권고" : "";
                }
                else if (nKey >= 27 && nKey <= 32)
                {
                    // This is the offset into the array for its run. For example, ITEM29 gives 29
                    // - 27 = 2, which selects xrlbl54. The bounds check matches the range test
                    // above, so every key in the run finds a cell.
                    int i = int.Parse(aCheck.ItemKey.Substring(4)) - 27;
                    if (i >= 0 && i < item27To32Labels.Length)
                    {
                        XRLabel label = item27To32Labels[i];
                        label.Text = DicTeethState.TryGetValue(aCheck.ItemValue, out var stateValue) ? stateValue : "";
                    }
                }
                else if (nKey >= 33 && nKey <= 38)
                {
                    int i = int.Parse(aCheck.ItemKey.Substring(4)) - 33;
                    if (i >= 0 && i < item33To38Labels.Length)
                    {
                        XRLabel label = item33To38Labels[i];
                        label.Text = DicTeethState.TryGetValue(aCheck.ItemValue, out var stateValue) ? stateValue : "";
                    }
                }
                else if (nKey >= 39 && nKey <= 44)
                {
                    int i = int.Parse(aCheck.ItemKey.Substring(4)) - 39;
                    if (i >= 0 && i < item39To44Labels.Length)
                    {
                        XRLabel label = item39To44Labels[i];
                        label.Text = DicTeethState.TryGetValue(aCheck.ItemValue, out var stateValue) ? stateValue : "";
                    }
                }
                else if (nKey >= 45 && nKey <= 50)
                {
                    int i = int.Parse(aCheck.ItemKey.Substring(4)) - 45;
                    if (i >= 0 && i < item45To50Labels.Length)
                    {
                        XRLabel label = item45To50Labels[i];
                        label.Text = DicTeethState.TryGetValue(aCheck.ItemValue, out var stateValue) ? stateValue : "";
                    }
                }
            }

            // oralExams
            int nSum = 0;
            // nSum adds up across ITEM18 and ITEM19. nCavity counts "1" answers among
            // ITEM21–ITEM25. Both start at zero for each bind.
            int nCavity = 0;
            string strDrug = "", strGum = "";
            foreach (OralExamItem aExam in oralExams)
            {
                // Keys are matched on their first six characters, so every questionnaire key must
                // be at least six characters long or Substring throws. A longer key such as
                // "ITEM130" also matches ITEM13.
                if (aExam.ItemKey.Substring(0, 6) == "ITEM13")
                {
                    if (aExam.ItemValue == "2")
                    {
                        // This line is appended with no duplicate check, so two ITEM13 entries
                        // answered "2" add it twice.
                        xrlblImprove.Text += "연 1회 이상 치과 방문하기\r\n";
                        xrlblITEM8Exam.Text = "검진이나 예방위해 치과병의원 방문한적 없음";
                    }
                    else
                        xrlblITEM8Exam.Text = "검진이나 예방위해 치과병의원 방문한적 있음";
                }

                
                if (aExam.ItemKey.Substring(0, 6) == "ITEM16") //충치
                {
                    if (aExam.ItemValue == "1")
                    {
                        // The Contains check lets ITEM16 and ITEM17 share one advice line instead
                        // of printing it twice.
                        xrlblImprove.Text += xrlblImprove.Text.Contains("철저한 구강관리") ? "" : "철저한 구강관리\r\n";
                        strGum = "충치 있음";
                    } 
                    else
                        strGum = aExam.ItemValue == "2" ? "충치 없음" : "충치 유무 모름";
                }
                if (aExam.ItemKey.Substring(0, 6) == "ITEM17") //약
                {
                    // Any value other than "2", including empty, counts as taking medication.
                    if (aExam.ItemValue != "2")
                    {
                        xrlblImprove.Text += xrlblImprove.Text.Contains("철저한 구강관리") ? "" : "철저한 구강관리\r\n";
                        strDrug = "복용 중인 약 있음";
                    }
                        
                    else
                        strDrug = "복용 중인 약 없음";
                }

                if (aExam.ItemKey.Substring(0, 6) == "ITEM18" || aExam.ItemKey.Substring(0, 6) == "ITEM19")
                {
                    if (aExam.ItemValue == "5" && !xrlblImprove.Text.Contains("당분 함유된 간식/음료"))
                    {
                        xrlblImprove.Text += "당분 함유된 간식/음료 하루 총 3회 이하 섭취\r\n";
                    }

                    // Each answer adds its value minus one, so the values must be numeric. For
                    // example, "3" and "3" give 2 + 2 = 4, which reaches the threshold even though
                    // neither answer is "5". The Contains checks stop the sugar advice from being
                    // added twice.
                    nSum += (Convert.ToInt32(aExam.ItemValue) - 1);
                    if (nSum >= 4)
                    {
                        if (!xrlblImprove.Text.Contains("당분 함유된 간식/음료"))
                        {
                            xrlblImprove.Text += "당분 함유된 간식/음료 하루 총 3회 이하 섭취\r\n";
                        }
                    }

                    switch (aExam.ItemValue)
                    {
                        case "2":
                            xrlblITEM7Exam.Text += "하루에 한 번";
                            break;
                        case "3":
                            xrlblITEM7Exam.Text += "하루에 두 번";
                            break;
                        case "4":
                            xrlblITEM7Exam.Text += "하루에 세 번";
                            break;
                        case "5":
                            xrlblITEM7Exam.Text += "하루에 네 번 이상";
                            break;
                        default:
                            // Values outside "2"–"5" fall here, and the wording depends on whether
                            // the key is ITEM18 or ITEM19.
                            xrlblITEM7Exam.Text += aExam.ItemKey.Substring(0, 6) == "ITEM18" ? "먹지 않음" : "마시지 않음";
                            break;
                    }
                    xrlblITEM7Exam.Text += Environment.NewLine;
                }
                if (aExam.ItemKey.Substring(0, 6) == "ITEM20") // 칫솔질
                {
                    if (aExam.ItemValue == "2")
                    {
                        xrlblImprove.Text += xrlblImprove.Text.Contains("하루 2회 이상 칫솔질") ? "" : "하루 2회 이상 칫솔질 (잠자기 전 칫솔질)\r\n";
                        // This assignment resets the label. The ITEM25 branch below appends to it,
                        // so ITEM20 has to come earlier in the list, or the ITEM25 line is lost.
                        xrlblITEM5Exam.Text = "규칙적으로 닦지않음\r\n";
                    }
                    else
                        xrlblITEM5Exam.Text = "규칙적으로 닦아줌\r\n";
                }

                // Characters 5–6 of the key must be digits, or Convert throws. Every key in the
                // list passes through this conversion, not just ITEM21–ITEM25.
                if (Convert.ToInt32(aExam.ItemKey.Substring(4, 2)) >= 21 && 
                    Convert.ToInt32(aExam.ItemKey.Substring(4, 2)) <= 25)
                {
                    // Keys are checked in list order, so nCavity only counts entries that come
                    // before ITEM25, plus ITEM25 itself.
                    if (aExam.ItemValue == "1")
                        nCavity++;

                    if (aExam.ItemKey.Substring(0, 6) == "ITEM25")
                    {
                        // For example, ITEM21 "1", ITEM22 "2", ITEM23 "2", ITEM24 "2" and ITEM25
                        // "1" give nCavity = 2 with ITEM25 not "2", so the "twice or more" text
                        // prints. If only ITEM25 were "1", nCavity would be 1 and the "under
                        // twice" text and brushing advice would be used.
                        if (aExam.ItemValue == "2" || nCavity < 2)
                        {
                            xrlblImprove.Text += xrlblImprove.Text.Contains("하루 2회 이상 칫솔질") ? "" : "하루 2회 이상 칫솔질 (잠자기 전 칫솔질)\r\n";
                            xrlblITEM5Exam.Text += "하루에 두번 미만\r\n";
                        }
                        else
                            xrlblITEM5Exam.Text += "하루에 두번 이상\r\n";
                    }
                }


                if (aExam.ItemKey.Substring(0, 6) == "ITEM23") // 불소치약
                {
                    // ITEM23, ITEM27 and ITEM28 all append to xrlblITEM6Exam, so the printed lines
                    // follow the order of these keys in the list.
                    xrlblITEM6Exam.Text += "불소 치약";
                    if (aExam.ItemValue != "1")
                    {
                        xrlblImprove.Text += "불소치약 사용\r\n";
                        xrlblITEM6Exam.Text += aExam.ItemValue == "2" ? "미사용\r\n" : "사용여부 모름\r\n";
                    }
                    else
                        xrlblITEM6Exam.Text += "사용\r\n";
                }
                if (aExam.ItemKey.Substring(0, 6) == "ITEM27") // 치약
                {
                    // "2" is the only answer that adds no advice. Any value not listed below falls
                    // to the "no toothpaste" text.
                    if (aExam.ItemValue != "2")
                    {
                        xrlblImprove.Text += "치약은 작은 완두콩만큼\r\n";
                        switch (aExam.ItemValue)
                        {
                            case "1":
                                xrlblITEM6Exam.Text += "아주 조금(쌀알 크기만큼)\r\n";
                                break;
                            case "3":
                                xrlblITEM6Exam.Text += "칫솔머리의 반만큼\r\n";
                                break;
                            case "4":
                                xrlblITEM6Exam.Text += "칫솔머리 전체 길이만큼\r\n";
                                break;
                            default:
                                xrlblITEM6Exam.Text += "치약을 사용하지 않는다\r\n";
                                break;
                        }
                    }
                    else
                        xrlblITEM6Exam.Text += "작은 완두콩 크기만큼\r\n";
                }
                if (aExam.ItemKey.Substring(0, 6) == "ITEM28") // 불소도포
                {
                    if (aExam.ItemValue == "2")
                    {
                        xrlblImprove.Text += "정기적 불소도포 받기\r\n";
                        xrlblITEM6Exam.Text += "부정기적인 불소 도포/불소 미 도포\r\n";
                    }
                    else
                        xrlblITEM6Exam.Text += "정기적인 불소 도포/불소 도포\r\n";
                }
                
            }

            // Combines the two stored answers with a line break. If neither ITEM16 nor ITEM17 was
            // present, only the line break is printed.
            xrlblITEM9Exam.Text = strDrug + "\r\n" + strGum;
        }


    }
}
