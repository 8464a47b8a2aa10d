/*
 * Fills a fixed A4 result sheet, a full-page background image with small labels and pictures
 * placed over it, from two lists of key/value items. The constructor writes the patient, date,
 * doctor and clinic fields, then hands both lists to mfnBindResult. That method first builds
 * lookup tables that map item keys to controls. It then walks the results list to set risk labels,
 * check pictures and tooth symbols, and walks the questionnaire list to build advice and answer
 * text. Most text is appended, so the order of items in each list decides the final wording.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using iProCloud.Model;
using System;
using System.Collections.Generic;
using welroRen;
namespace iProCloud.OralExam.Report
{
    public partial class PrintYouthExamResult3 : DevExpress.XtraReports.UI.XtraReport
    {
        #region 필드
        /// <summary>
        /// Keys ITEM5 to ITEM9, each mapped to one label that is shown with a colour and text
        /// chosen from the item's value.
        /// </summary>
        private Dictionary<string, XRLabel> DicLight;
        /// <summary>
        /// Per key, a pair of pictures where exactly one becomes visible: Item1 when the value is
        /// "1", Item2 for any other value.
        /// </summary>
        private Dictionary<string, (XRPictureBox, XRPictureBox)> DicExamResult;
        /// <summary>
        /// Value codes "4" to "8" map to the symbol printed on a tooth label; any other code leaves
        /// the label blank.
        /// </summary>
        private Dictionary<string, string> DicTeethState;

        /// <summary>
        /// Each tooth array is indexed by item number minus the first number of its range, so the
        /// order of entries is the order of the item keys.
        /// </summary>
        private XRLabel[] item23To32Labels;
        private XRLabel[] item33To38Labels;
        private XRLabel[] item39To44Labels;
        private XRLabel[] item45To54Labels;
        
        private string[] strPatientInfo;
        #endregion

        /// <summary>
        /// Parameterless form used to build the layout without any data.
        /// </summary>
        public PrintYouthExamResult3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binding runs only when both lists are non-null; otherwise only the header and footer
        /// fields are filled.
        /// </summary>
        public PrintYouthExamResult3(string pstrTreatDate, bool blChkPatientInfo, string pstrDoctorName, string pstrLicenseNo,string[] pstrPatient, List<OralExamItem> aoralExams, List<OralExamItem> aoralExamResults)
        {
            InitializeComponent();
            // The date must have at least eight characters once hyphens are removed, e.g.
            // "yyyy-MM-dd" becomes "yyyyMMdd", which is then cut at offsets 0, 4 and 6; a shorter
            // string throws.
            pstrTreatDate = pstrTreatDate.Replace("-", "");

            // Patient fields are filled only when an array is given and the caller asked for them;
            // the array must hold the name at index 0 and the number at index 1.
            if (pstrPatient !=null & blChkPatientInfo)
            {
                lblName.Text = pstrPatient[0];
                // After hyphens are removed, the first six characters go to lblSsn1 and the rest
                // to lblSsn2; a value of six characters or fewer goes entirely to lblSsn1.
                var ssn = pstrPatient[1].Replace("-", "");
                lblSsn1.Text = ssn.Length > 6 ? ssn.Substring(0, 6) : ssn;
                lblSsn2.Text = ssn.Length > 6 ? ssn.Substring(6) : "";
            }

            // The same date is printed twice, in the header and in the result footer.
            lblYyyy.Text = pstrTreatDate.Substring(0, 4);
            lblMm.Text = pstrTreatDate.Substring(4, 2);
            lblDd.Text = pstrTreatDate.Substring(6, 2);

            lblResultY.Text = pstrTreatDate.Substring(0, 4);
            lblResultM.Text = pstrTreatDate.Substring(4, 2);
            lblResultD.Text = pstrTreatDate.Substring(6, 2);
            lblLicense.Text = pstrLicenseNo;
            xrlblDoctor.Text = pstrDoctorName;
            // The clinic number comes from shared application state, not from the constructor's
            // arguments.
            lblClinicNo.Text = VariableMgr.ClinicInfo.gClinicNo;
            if (aoralExams != null && aoralExamResults != null) this.mfnBindResult(aoralExams, aoralExamResults);
        }



        /// <summary>
        /// Builds the lookup tables over designer controls, so it can only run after
        /// InitializeComponent; the tables stay null until mfnBindResult calls it.
        /// </summary>
        private void initDictionary()
        {
            // 라벨들(먼저 매핑할 라벨들)
            DicLight = new Dictionary<string, XRLabel>
                {
                    { "ITEM5", xrlblITEM5 },
                    { "ITEM6", xrlblITEM6 },
                    { "ITEM7", xrlblITEM7 },
                    { "ITEM8", xrlblITEM8 },
                    { "ITEM9", xrlblITEM9 }
                };

            // img 파일 매핑
            DicExamResult = new Dictionary<string, (XRPictureBox, XRPictureBox)>
                {
                    { "ITEM10", (xrPicITEM10N, xrPicITEM10Y) },
                    { "ITEM11", (xrPicITEM11N, xrPicITEM11Y) },
                    { "ITEM12", (xrPicITEM12N, xrPicITEM12Y) },
                    { "ITEM13", (xrPicITEM13N, xrPicITEM13Y) },
                    { "ITEM14", (xrPicITEM14N, xrPicITEM14Y) },
                    { "ITEM15", (xrPicITEM15N, xrPicITEM15Y) }
                };

            // 치아상태
            DicTeethState = new Dictionary<string, string>
                {
                    {"8", "≡" },
                    {"7", "◑" },
                    {"6", "◎" },
                    {"5", "Ｆ" },
                    {"4", "●" }
                };

            #region 치아 라벨 배열
            // For example ITEM23 maps to index 0 (xrlbl12) and ITEM32 to index 9 (xrlbl51).
            item23To32Labels = new XRLabel[]
                    {
                xrlbl12, xrlbl11, xrlbl21, xrlbl22, xrlbl16,
                xrlbl55, xrlbl54, xrlbl53, xrlbl52, xrlbl51

                };
            item33To38Labels = new XRLabel[]
                    {
                        xrlbl61, xrlbl62, xrlbl63, xrlbl64, xrlbl65, xrlbl26
                    };
            item39To44Labels = new XRLabel[]
                    {
                xrlbl26, xrlbl85, xrlbl84, xrlbl83, xrlbl82, xrlbl81
                    };
            item45To54Labels = new XRLabel[]
                    {
                        xrlbl71, xrlbl72, xrlbl73, xrlbl74, xrlbl75, xrlbl36, xrlbl41, xrlbl42, xrlbl31, xrlbl32
                    };
            #endregion
        }

        /// <summary>
        /// Results are bound before the questionnaire, and each list is applied in its own item
        /// order, so later items can overwrite or add to text set by earlier ones.
        /// </summary>
        private void mfnBindResult(List<OralExamItem> oralExams,List<OralExamItem> oralExamResults)
        {
            this.initDictionary();

            #region 결과
            foreach (OralExamItem oralResult in oralExamResults)
            {
                // Every result key must be "ITEM" followed by digits; any other form makes
                // Convert.ToInt32 throw before any branch is tried.
                int itemIndex = Convert.ToInt32(oralResult.ItemKey.Replace("ITEM", ""));
                // Branches are tested in order: light labels, yes/no picture pairs, then single
                // keys, then the four tooth ranges; a key that matches none is ignored.
                if (DicLight.TryGetValue(oralResult.ItemKey, out var label))
                {
                    // "3" shows a red label, "2" an orange one, and any other value, including an
                    // empty one, a green label.
                    switch (oralResult.ItemValue)
                    {
                        case "3": label.Text = "위험"; label.Visible = true; label.ForeColor = System.Drawing.Color.Red; break;
                        case "2": label.Text = "주의"; label.Visible = true; label.ForeColor = System.Drawing.Color.Orange; break;
                        default: label.Text = "안전"; label.Visible = true; label.ForeColor = System.Drawing.Color.Green; break;
                    }
                }
                else if (DicExamResult.TryGetValue(oralResult.ItemKey, out var pics))
                {                                                                                        
                    // Only the exact string "1" counts as true; every other value shows the second
                    // picture of the pair.
                    bool isTrue = oralResult.ItemValue.Equals("1");
                    pics.Item2.Visible = !isTrue;
                    pics.Item1.Visible = isTrue;

                    // The ITEM12 text is skipped once the label already holds the ITEM11 text, so
                    // ITEM11 must come before ITEM12 in the list for that to take effect; each
                    // match replaces the label's text rather than adding to it.
                    if (oralResult.ItemKey == "ITEM11" && oralResult.ItemValue == "2")
                        xrlblDiseaseConfirm.Text = "치아우식(충치) 확인" + Environment.NewLine;
                    else if (oralResult.ItemKey == "ITEM12" && oralResult.ItemValue == "2" && !xrlblDiseaseConfirm.Text.Contains("치아우식"))
                        xrlblDiseaseConfirm.Text = "치아우식(충치) 의심" + Environment.NewLine;
                    else if (oralResult.ItemKey == "ITEM15" && oralResult.ItemValue == "2")
                        xrlblDiseaseConfirm.Text = "치아 미맹출 의심" + Environment.NewLine;
                    else if (oralResult.ItemKey == "ITEM16" && oralResult.ItemValue != "")
                        xrlblDiseaseConfirm.Text = "기타 이상소견 의심";
                }
                else if (oralResult.ItemKey == "ITEM16")
                {
                    xrlblITEM16.Text = oralResult.ItemValue;
                }
                else if (oralResult.ItemKey == "ITEM17")
                {
                    // One of the three pictures is always left visible; "3" and "2" pick the last
                    // two and any other value picks the first.
                    switch (oralResult.ItemValue)
                    {
                        case "3": xrPicITEM171.Visible = false; xrPicITEM172.Visible = false; xrPicITEM173.Visible = true; break;
                        case "2": xrPicITEM171.Visible = false; xrPicITEM172.Visible = true; xrPicITEM173.Visible = false; break;
                        default: xrPicITEM171.Visible = true; xrPicITEM172.Visible = false; xrPicITEM173.Visible = false; break;
                    }
                }
                else if (oralResult.ItemKey == "ITEM18")
                {
                    // The label and the picture at the same position are switched together, so the
                    // text tag and the mark always agree.
                    switch (oralResult.ItemValue)
                    {
                        case "3": 
                            xrlblITEM181.Visible = true; xrlblITEM182.Visible = false; xrlblITEM183.Visible = false;
                            xrPicITEM181.Visible = true; xrPicITEM182.Visible = false; xrPicITEM183.Visible = false;
                            break;
                        case "2":
                            xrlblITEM181.Visible = false; xrlblITEM182.Visible = true; xrlblITEM183.Visible = false;
                            xrPicITEM181.Visible = false; xrPicITEM182.Visible = true; xrPicITEM183.Visible = false;
                            break;
                        default:
                            xrlblITEM181.Visible = false; xrlblITEM182.Visible = false; xrlblITEM183.Visible = true;
                            xrPicITEM181.Visible = false; xrPicITEM182.Visible = false; xrPicITEM183.Visible = true;
                            break;
                    }
                }
                else if (oralResult.ItemKey == "ITEM19")
                {
                    // ITEM19 assigns while ITEM20 to ITEM22 append, so ITEM19 must come first in
                    // the list or the lines added before it are lost.
                    xrlblFollowup.Text = oralResult.ItemValue.Equals("1") ? "정밀검사(방사선촬영)권고\r\n" : "";
                }
                else if (oralResult.ItemKey == "ITEM20")
                {
                    xrlblFollowup.Text += oralResult.ItemValue.Equals("1") ? "전문가 구강위생관리\r\n" : "";
                }
                else if (oralResult.ItemKey == "ITEM21")
                {
                    xrlblFollowup.Text += oralResult.ItemValue.Equals("1") ? "특수 예방조치(불소도포,치아홈메우기 등) 권고\r\n" : "";
                }
                else if (oralResult.ItemKey == "ITEM22")
                {
                    xrlblFollowup.Text += oralResult.ItemValue.Equals("1") ? "치아우식(충치)치료 필요" : "";
                }
                else if(itemIndex  >= 23 && itemIndex <= 32)
                {
                    // Worked example: ITEM47 gives 47 - 45 = 2, so item45To54Labels[2], which is
                    // xrlbl73, gets the symbol for the value, and a value of "6" prints "◎".
                    int idx = int.Parse(oralResult.ItemKey.Substring(4)) - 23;
                    if (idx >= 0 && idx < item23To32Labels.Length)
                    {
                        XRLabel lbl = item23To32Labels[idx];
                        // An unknown value writes an empty string, which clears any symbol set
                        // earlier for the same label.
                        lbl.Text = DicTeethState.TryGetValue(oralResult.ItemValue, out var teethState) ? teethState : "";
                    }
                }
                else if(itemIndex >= 33 && itemIndex <= 38)
                {
                    int idx = int.Parse(oralResult.ItemKey.Substring(4)) - 33;
                    if (idx >= 0 && idx < item33To38Labels.Length)
                    {
                        XRLabel lbl = item33To38Labels[idx];
                        lbl.Text = DicTeethState.TryGetValue(oralResult.ItemValue, out var teethState) ? teethState : "";
                    }
                }
                else if (itemIndex >= 39 && itemIndex <= 44)
                {
                    int idx = int.Parse(oralResult.ItemKey.Substring(4)) - 39;
                    if (idx >= 0 && idx < item39To44Labels.Length)
                    {
                        XRLabel lbl = item39To44Labels[idx];
                        lbl.Text = DicTeethState.TryGetValue(oralResult.ItemValue, out var teethState) ? teethState : "";
                    }
                }
                else if (itemIndex >= 45 && itemIndex <= 54)
                {
                    int idx = int.Parse(oralResult.ItemKey.Substring(4)) - 45;
                    if (idx >= 0 && idx < item45To54Labels.Length)
                    {
                        XRLabel lbl = item45To54Labels[idx];
                        lbl.Text = DicTeethState.TryGetValue(oralResult.ItemValue, out var teethState) ? teethState : "";
                    }
                }
            }
            #endregion

            #region 질의서 potint
            // Sum of (value - 1) over ITEM18 and ITEM19; for values "3" and "3" it reaches 2 + 2 =
            // 4, which adds the sugar advice.
            int itemValue18and19Point = 0; //18,19 당분간식, 음료  
            // Counts "1" answers among ITEM21 to ITEM25 seen so far, so only items that come
            // before ITEM25, plus ITEM25 itself, affect its outcome.
            int itemValue21to25Point = 0; // 21 to 25 해당 응답 개수
            string isSugar = "";
            string isCavities = "";

            // Every questionnaire key must be at least six characters long, such as ITEM13, and
            // characters 4 and 5 must be digits; shorter keys like ITEM5 make Substring or
            // Convert.ToInt32 throw.
            foreach (OralExamItem oralExam in oralExams)
            {
                #region 상담
                // The first six characters are compared, so a longer key that starts with ITEM13
                // is handled here too.
                if (oralExam.ItemKey.Substring(0,6) == "ITEM13") 
                {
                    if (oralExam.ItemValue == "2")
                    {
                        xrlblImprove.Text += "연 1회 이상 치과 방문하기\r\n"; // 상담
                        xrlblITEM8Exam.Text = "검진이나 예방위해 치과병의원 방문한적 없음"; //검사결과출력
                    }
                    else xrlblITEM8Exam.Text = "검진이나 예방위해 치과병의원 방문한적 있음"; //검사결과출력
                }
                #endregion

                #region 상담
                if (oralExam.ItemKey.Substring(0, 6) == "ITEM16") //신체질환 또는 충치
                {
                    if (oralExam.ItemValue == "1")
                    {
                        // The Contains check keeps the line from being added twice when both
                        // ITEM16 and ITEM17 trigger it.
                        xrlblImprove.Text += xrlblImprove.Text.Contains("철저한 구강관리") ? "" : "철저한 구강관리\r\n"; // 상담
                        isCavities = "충치 있음";
                    }
                    else isCavities = oralExam.ItemValue == "2" ? "충치 없음" : "충치 유무 모름";
                }

                if (oralExam.ItemKey.Substring(0, 6) == "ITEM17") //약
                {
                    if (oralExam.ItemValue != "2")
                    {
                        xrlblImprove.Text += xrlblImprove.Text.Contains("철저한 구강관리") ? "" : "철저한 구강관리\r\n"; // 상담
                        isSugar = "복용 중인 약 있음";
                    }
                    else isSugar = "복용 중인 약 없음";
                }
                #endregion

                #region 당분된음식 총1->3회 + 상담 
                // A value of "5" adds the advice at once; otherwise it is added only when the
                // running sum reaches 4; either way the Contains guard keeps a single copy of the
                // line.
                if (oralExam.ItemKey.Substring(0, 6) == "ITEM18" || oralExam.ItemKey.Substring(0, 6) == "ITEM19")
                {
                    if (oralExam.ItemValue == "5" && !xrlblImprove.Text.Contains("당분 함유된 간식/음료"))
                    {
                        xrlblImprove.Text += "당분 함유된 간식/음료 하루 총 3회 이하 섭취\r\n"; // 상담
                    }

                    // The value must be numeric here, or Convert.ToInt32 throws.
                    itemValue18and19Point += (Convert.ToInt32(oralExam.ItemValue) - 1);
                    if (itemValue18and19Point >= 4)
                    {
                        if (!xrlblImprove.Text.Contains("당분 함유된 간식/음료"))
                        {
                            xrlblImprove.Text += "당분 함유된 간식/음료 하루 총 3회 이하 섭취\r\n"; // 상담
                        }
                    }

                    // Each of the two items adds one line, so with both present the label shows
                    // two lines in list order; a value outside "2" to "5" prints the not-eaten or
                    // not-drunk wording for that item.
                    switch (oralExam.ItemValue) // 검사결과 라벨 작성
                    {
                        case "2": xrlblITEM7Exam.Text += "하루에 한 번"; break;
                        case "3": xrlblITEM7Exam.Text += "하루에 두 번"; break;
                        case "4": xrlblITEM7Exam.Text += "하루에 세 번"; break;
                        case "5": xrlblITEM7Exam.Text += "하루에 네 번 이상"; break;
                        default: xrlblITEM7Exam.Text += (oralExam.ItemKey.Substring(0, 6) == "ITEM18" ? "먹지 않음" : "마시지 않음"); break;
                    }
                    xrlblITEM7Exam.Text += Environment.NewLine; // 검사결과 라벨 작성 줄 바꿈
                }

                #endregion

                #region 칫솔질 상담 
                // This branch assigns the label, so ITEM20 must come before ITEM25 or the line
                // that ITEM25 appends is replaced.
                if (oralExam.ItemKey.Substring(0, 6) == "ITEM20") 
                {
                    if (oralExam.ItemValue == "2")
                    {
                        xrlblImprove.Text += xrlblImprove.Text.Contains("하루 2회 이상 칫솔질") ? "" : "하루 2회 이상 칫솔질 (잠자기 전 칫솔질)\r\n"; // 상담
                        xrlblITEM5Exam.Text = "규칙적으로 닦지않음\r\n"; // 검사결과 라벨 작성
                    }
                    else xrlblITEM5Exam.Text = "규칙적으로 닦아줌\r\n"; // 검사결과 라벨 작성
                }
                #endregion

                #region 하루 2회 미만 칫솔질 상담
                // Worked example: with ITEM21 "1", ITEM22 "1" and ITEM25 "1" the count is 3, so
                // ITEM25 prints the twice-or-more line; with ITEM25 "2", or a count below 2, it
                // prints the less-than-twice line and adds the brushing advice.
                if (Convert.ToInt32(oralExam.ItemKey.Substring(4, 2)) >= 21 && Convert.ToInt32(oralExam.ItemKey.Substring(4, 2)) <= 25)
                {
                    if (oralExam.ItemValue == "1") itemValue21to25Point++;
                    if (oralExam.ItemKey.Substring(0, 6) == "ITEM25") // 하루 2회 미만 칫솔질하기
                    {
                        if (oralExam.ItemValue == "2" || itemValue21to25Point < 2)
                        {
                            xrlblImprove.Text += xrlblImprove.Text.Contains("하루 2회 이상 칫솔질") ? "" : "하루 2회 이상 칫솔질 (잠자기 전 칫솔질)\r\n"; // 상담
                            xrlblITEM5Exam.Text += "하루에 두번 미만\r\n"; // 검사결과 라벨 작성
                        }
                        else xrlblITEM5Exam.Text += "하루에 두번 이상\r\n"; // 검사결과 라벨 작성
                    }
                }
                #endregion

                #region 치약
                // Value "1" means used, "2" not used, and any other value unknown; any value other
                // than "1" also adds the fluoride toothpaste advice.
                if (oralExam.ItemKey.Substring(0, 6) == "ITEM23") //치약 불소 포함
                {
                    xrlblITEM6Exam.Text += "불소 치약"; // 검사결과 라벨 작성
                    if (oralExam.ItemValue != "1")
                    {
                        xrlblImprove.Text += "불소치약 사용\r\n"; // 상담
                        xrlblITEM6Exam.Text += oralExam.ItemValue == "2" ? "미사용\r\n" : "사용여부 모름\r\n"; // 검사결과 라벨 작성
                    }
                    else xrlblITEM6Exam.Text += "사용\r\n";// 검사결과 라벨 작성
                }

                // Value "2" prints the recommended amount with no advice; any other value adds the
                // advice, and values outside "1", "3" and "4" print the no-toothpaste line.
                if (oralExam.ItemKey.Substring(0, 6) == "ITEM27") // 치약사용량
                {
                    if (oralExam.ItemValue != "2")
                    {
                        xrlblImprove.Text += "치약은 작은 완두콩만큼\r\n"; // 상담
                        switch (oralExam.ItemValue)
                        {
                            case "1": xrlblITEM6Exam.Text += "아주 조금(쌀알 크기만큼)\r\n"; break; // 검사결과 라벨 작성
                            case "3": xrlblITEM6Exam.Text += "칫솔머리의 반만큼\r\n"; break; // 검사결과 라벨 작성
                            case "4": xrlblITEM6Exam.Text += "칫솔머리 전체 길이만큼\r\n"; break; // 검사결과 라벨 작성
                            default: xrlblITEM6Exam.Text += "치약을 사용하지 않는다\r\n"; break;  // 검사결과 라벨 작성
                        }
                    }
                    else xrlblITEM6Exam.Text += "작은 완두콩 크기만큼\r\n"; // 검사결과 라벨 작성
                }

                if (oralExam.ItemKey.Substring(0, 6) == "ITEM28") // 불소도포
                {
                    if (oralExam.ItemValue == "2")
                    {
                        xrlblImprove.Text += "정기적 불소도포 받기\r\n"; // 상담
                        xrlblITEM6Exam.Text += "부정기적인 불소 도포/불소 미 도포\r\n"; // 검사결과 라벨 작성
                    }
                    else xrlblITEM6Exam.Text += "정기적인 불소 도포/불소 도포\r\n"; // 검사결과 라벨 작성
                }
                #endregion

            }
            // Written after the loop so that the last ITEM17 and ITEM16 answers win; when either
            // item is absent its half stays empty.
            xrlblITEM9Exam.Text = isSugar + "\r\n" + isCavities;
            #endregion
        }
    }      
}
