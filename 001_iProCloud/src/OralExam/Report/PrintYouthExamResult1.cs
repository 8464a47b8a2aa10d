/*
 * Fills a fixed A4 youth oral-exam result sheet. The sheet is a full-page background picture with
 * labels and check-mark pictures placed over it. The detailed constructor writes the exam date,
 * doctor, license and clinic number, and the patient's name and ID when asked to. It then hands
 * the exam results and questionnaire answers to mfnBindResult. That method builds lookup tables
 * over the controls, walks the results to show marks and write risk words, tooth symbols and
 * follow-up text, and walks the answers to compose summaries and advice. InitializeComponent must
 * run first because the tables hold the controls it creates, and several labels are built by
 * appending, so item order in each list changes the printed text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraReports.UI;
using iProCloud.Model;
using welroRen;

namespace iProCloud.OralExam.Report
{
    public class PrintYouthExamResult1 : XtraReport
    {
        /// <summary>
        /// Keys ITEM5 to ITEM9 mapped to the traffic-light labels that show a risk word for each
        /// scored area.
        /// </summary>
        private Dictionary<string, XRLabel> DicLight;
        /// <summary>
        /// Pairs of check-mark pictures per result key; binding makes one of each pair visible
        /// depending on the item value.
        /// </summary>
        private Dictionary<string, (XRPictureBox N, XRPictureBox Y)> DicExamResult;
        /// <summary>
        /// Tooth-state codes mapped to the symbol printed on a tooth label; a code not listed here
        /// prints as an empty label.
        /// </summary>
        private Dictionary<string, string> DicTeethState;
        /// <summary>
        /// Each tooth array holds five labels in the order of the consecutive item keys, so an
        /// index is the key number minus the range start.
        /// </summary>
        private XRLabel[] item28To32Labels;
        private XRLabel[] item33To37Labels;
        private XRLabel[] item40To44Labels;
        private XRLabel[] item45To49Labels;

        private string[] strPatientInfo;

        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private XRPictureBox xrPictureBox1;
        private XRLabel lblResultY;
        private XRLabel lblLicense;
        private XRLabel lblClinicNo;
        private XRLabel lblName;
        private XRLabel lblSsn1;
        private XRLabel lblSsn2;
        private XRLabel lblYyyy;
        private XRLabel lblMm;
        private XRLabel lblDd;
        private XRLabel xrlbl65;
        private XRLabel xrlbl64;
        private XRLabel xrlbl62;
        private XRLabel xrlbl63;
        private XRLabel xrlbl54;
        private XRLabel xrlbl53;
        private XRLabel xrlbl52;
        private XRLabel xrlbl51;
        private XRLabel xrlbl61;
        private XRLabel xrlbl55;
        private XRLabel xrlbl84;
        private XRLabel xrlbl85;
        private XRLabel xrlbl75;
        private XRLabel xrlbl74;
        private XRLabel xrlbl73;
        private XRLabel xrlbl72;
        private XRLabel xrlbl71;
        private XRLabel xrlbl81;
        private XRLabel xrlbl82;
        private XRLabel xrlbl83;
        private XRLabel xrlblFollowup;
        private XRLabel xrlblDiseaseConfirm;
        private XRLabel xrlblImprove;
        private XRLabel xrlblITEM181;
        private XRLabel xrlblITEM182;
        private XRLabel xrlblITEM183;
        private XRLabel xrlblITEM16;
        private XRLabel xrlblITEM7Exam;
        private XRLabel xrlblITEM8Exam;
        private XRLabel xrlblITEM9Exam;
        private XRLabel xrlblITEM6Exam;
        private XRLabel xrlblITEM5Exam;
        private XRLabel xrlblITEM6;
        private XRLabel xrlblITEM9;
        private XRLabel xrlblITEM8;
        private XRLabel xrlblITEM7;
        private XRLabel xrlblITEM5;
        private XRLabel lblResultD;
        private XRLabel lblResultM;
        private XRLabel xrlblDoctor;
        private XRPictureBox xrPicITEM182;
        private XRPictureBox xrPicITEM173;
        private XRPictureBox xrPicITEM172;
        private XRPictureBox xrPicITEM171;
        private XRPictureBox xrPicITEM15Y;
        private XRPictureBox xrPicITEM15N;
        private XRPictureBox xrPicITEM14Y;
        private XRPictureBox xrPicITEM14N;
        private XRPictureBox xrPicITEM13Y;
        private XRPictureBox xrPicITEM13N;
        private XRPictureBox xrPicITEM12Y;
        private XRPictureBox xrPicITEM12N;
        private XRPictureBox xrPicITEM11Y;
        private XRPictureBox xrPicITEM11N;
        private XRPictureBox xrPicITEM10Y;
        private XRPictureBox xrPicITEM10N;
        private XRPictureBox xrPicITEM183;
        private XRPictureBox xrPicITEM181;
        private XRLabel xrLabel1;
        private XRPictureBox xrPictureBox2;
        private XRPictureBox xrPictureBox3;
        private XRPictureBox xrPicITEM62N;
        private XRPictureBox xrPicITEM62Y;
        /// <summary>
        /// Designer container released in Dispose when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds every control; the detailed constructor chains here so binding only runs on
        /// initialized controls.
        /// </summary>
        public PrintYouthExamResult1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes header and footer data, then binds results; pstrTreatDate must hold at least
        /// eight characters once dashes are removed or Substring throws.
        /// </summary>
        public PrintYouthExamResult1(string pstrTreatDate, bool blChkPatientInfo, string pstrDoctorName, string pstrLicenseNo,
            string[] pstrPatient, List<OralExamItem> aoralExams, List<OralExamItem> aoralExamResults)
            : this()
        {
            // Date formatting
            pstrTreatDate = pstrTreatDate.Replace("-", "");
            // After dash removal the first four characters are read as the year, the next two as
            // the month and the next two as the day.
            this.lblYyyy.Text = pstrTreatDate.Substring(0, 4);
            this.lblMm.Text = pstrTreatDate.Substring(4, 2);
            this.lblDd.Text = pstrTreatDate.Substring(6, 2);

            // The same date is printed a second time in the footer next to the doctor and license.
            this.lblResultY.Text = pstrTreatDate.Substring(0, 4);
            this.lblResultM.Text = pstrTreatDate.Substring(4, 2);
            this.lblResultD.Text = pstrTreatDate.Substring(6, 2);

            this.lblLicense.Text = pstrLicenseNo;
            this.xrlblDoctor.Text = pstrDoctorName;
            // The clinic number comes from shared application state, not from a parameter.
            this.lblClinicNo.Text = VariableMgr.ClinicInfo.gClinicNo;

            // Patient details print only when the flag is set and an array is given; index 0 is
            // the name and index 1 the ID number.
            if (pstrPatient != null & blChkPatientInfo)
            {
                this.lblName.Text = pstrPatient[0];
                string fullSsn = pstrPatient[1].Replace("-", "");
                // The ID is split after six characters: a 13-character value gives 6 in the first
                // label and 7 in the second, while six or fewer all go in the first and leave the
                // second blank.
                this.lblSsn1.Text = fullSsn.Length > 6 ? fullSsn.Substring(0, 6) : fullSsn;
                this.lblSsn2.Text = fullSsn.Length > 6 ? fullSsn.Substring(6) : "";
            }

            // When either list is null no item is bound and all marks keep the hidden state set at
            // initialization.
            if (aoralExams != null && aoralExamResults != null)
            {
                mfnBindResult(aoralExams, aoralExamResults);
            }
        }

        /// <summary>
        /// Links item keys to the concrete controls; it reads the control fields, so it must run
        /// after InitializeComponent.
        /// </summary>
        private void initDictionary()
        {
            DicLight = new Dictionary<string, XRLabel>
            {
                { "ITEM5", this.xrlblITEM5 },
                { "ITEM6", this.xrlblITEM6 },
                { "ITEM7", this.xrlblITEM7 },
                { "ITEM8", this.xrlblITEM8 },
                { "ITEM9", this.xrlblITEM9 }
            };

            DicExamResult = new Dictionary<string, (XRPictureBox N, XRPictureBox Y)>
            {
                { "ITEM10", (this.xrPicITEM10N, this.xrPicITEM10Y) },
                { "ITEM11", (this.xrPicITEM11N, this.xrPicITEM11Y) },
                { "ITEM12", (this.xrPicITEM12N, this.xrPicITEM12Y) },
                { "ITEM13", (this.xrPicITEM13N, this.xrPicITEM13Y) },
                { "ITEM14", (this.xrPicITEM14N, this.xrPicITEM14Y) },
                { "ITEM15", (this.xrPicITEM15N, this.xrPicITEM15Y) },
                { "ITEM62", (this.xrPicITEM62N, this.xrPicITEM62Y) }
            };

            // Codes 4 to 9 each have a symbol; any other value, empty included, yields a blank
            // tooth label.
            DicTeethState = new Dictionary<string, string>
            {
                { "9", "X" },
                { "8", "≡" },
                { "7", "◑" },
                { "6", "◎" },
                { "5", "Ｆ" },
                { "4", "●" }
            };

            // Order is fixed per array: ITEM28 maps to xrlbl55 and ITEM32 to xrlbl51, ITEM33 to
            // xrlbl61, ITEM40 to xrlbl85 and ITEM45 to xrlbl71.
            item28To32Labels = new XRLabel[] { xrlbl55, xrlbl54, xrlbl53, xrlbl52, xrlbl51 };
            item33To37Labels = new XRLabel[] { xrlbl61, xrlbl62, xrlbl63, xrlbl64, xrlbl65 };
            item40To44Labels = new XRLabel[] { xrlbl85, xrlbl84, xrlbl83, xrlbl82, xrlbl81 };
            item45To49Labels = new XRLabel[] { xrlbl71, xrlbl72, xrlbl73, xrlbl74, xrlbl75 };
        }

        /// <summary>
        /// Binds results first, then questionnaire answers; oralExamResults drives marks and
        /// follow-up text, oralExams drives answer summaries and xrlblImprove.
        /// </summary>
        private void mfnBindResult(List<OralExamItem> oralExams, List<OralExamItem> oralExamResults)
        {
            // Tables are rebuilt on each call from the current control fields.
            initDictionary();

            foreach (var item in oralExamResults)
            {
                // Every result key must be "ITEM" plus digits, since a non-numeric remainder makes
                // Convert throw; for example "ITEM30" gives 30.
                int num = Convert.ToInt32(item.ItemKey.Replace("ITEM", ""));

                // Branches are tried in order, so keys found in DicLight or DicExamResult never
                // reach the named-key or tooth-range branches below.
                if (DicLight.TryGetValue(item.ItemKey, out XRLabel lb))
                {
                    switch (item.ItemValue)
                    {
                        // "3" shows the danger word in red, "2" the caution word in orange, and
                        // any other value the safe word in green.
                        case "3":
                            lb.Text = "위험";
                            lb.Visible = true;
                            lb.ForeColor = Color.Red;
                            break;
                        case "2":
                            lb.Text = "주의";
                            lb.Visible = true;
                            lb.ForeColor = Color.Orange;
                            break;
                        default:
                            lb.Text = "안전";
                            lb.Visible = true;
                            lb.ForeColor = Color.Green;
                            break;
                    }
                }
                else if (DicExamResult.TryGetValue(item.ItemKey, out var pic))
                {
                    // A value of "1" shows the N picture and any other value shows the Y picture,
                    // so exactly one of the pair is visible.
                    bool isY = item.ItemValue.Equals("1");
                    pic.Y.Visible = !isY;
                    pic.N.Visible = isY;

                    // The disease text is assigned, not appended, so a later matching item
                    // replaces an earlier one; ITEM11 "2" followed by ITEM15 "2" leaves only the
                    // ITEM15 text, while ITEM12 "2" does not replace caries text already written
                    // by ITEM11.
                    if (item.ItemKey == "ITEM11" && item.ItemValue == "2")
                        this.xrlblDiseaseConfirm.Text = "치아우식(충치) 확인" + Environment.NewLine;
                    else if (item.ItemKey == "ITEM12" && item.ItemValue == "2" && !this.xrlblDiseaseConfirm.Text.Contains("치아우식"))
                        this.xrlblDiseaseConfirm.Text = "치아우식(충치) 의심" + Environment.NewLine;
                    else if (item.ItemKey == "ITEM15" && item.ItemValue == "2")
                        this.xrlblDiseaseConfirm.Text = "치아 미맹출 의심" + Environment.NewLine;
                    else if (item.ItemKey == "ITEM16" && item.ItemValue != "")
                        this.xrlblDiseaseConfirm.Text = "기타 이상소견 의심";
                }
                // Items 16-49 for youth exam
                else if (item.ItemKey == "ITEM16")
                {
                    // Free text from the result is printed as is in the fixed-size ITEM16 area.
                    this.xrlblITEM16.Text = item.ItemValue;
                }
                else if (item.ItemKey == "ITEM17")
                {
                    // Exactly one of three pictures is shown: "3" the third, "2" the second, any
                    // other value the first.
                    switch (item.ItemValue)
                    {
                        case "3":
                            xrPicITEM171.Visible = false; xrPicITEM172.Visible = false; xrPicITEM173.Visible = true;
                            break;
                        case "2":
                            xrPicITEM171.Visible = false; xrPicITEM172.Visible = true; xrPicITEM173.Visible = false;
                            break;
                        default:
                            xrPicITEM171.Visible = true; xrPicITEM172.Visible = false; xrPicITEM173.Visible = false;
                            break;
                    }
                }
                else if (item.ItemKey == "ITEM18")
                {
                    // Selects one risk level: "3" shows the high-risk label and mark, "2" the
                    // medium ones, any other value the low-risk ones.
                    switch (item.ItemValue)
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
                else if (item.ItemKey == "ITEM19")
                {
                    // ITEM19 assigns the follow-up text while ITEM20, ITEM21, ITEM22 and ITEM63
                    // append, so ITEM19 must come before them in the list or it wipes their lines.
                    this.xrlblFollowup.Text = item.ItemValue.Equals("1") ? "정밀검사(방사선촬영)권고\r\n" : "";
                }
                else if (item.ItemKey == "ITEM20")
                {
                    this.xrlblFollowup.Text += item.ItemValue.Equals("1") ? "전문가 구강위생관리\r\n" : "";
                }
                else if (item.ItemKey == "ITEM21")
                {
                    this.xrlblFollowup.Text += item.ItemValue.Equals("1") ? "특수 예방조치(불소도포,치아홈메우기 등) 권고\r\n" : "";
                }
                else if (item.ItemKey == "ITEM22")
                {
                    this.xrlblFollowup.Text += item.ItemValue.Equals("1") ? "치아우식(충치)치료 필요\r\n" : "";
                }
                else if (item.ItemKey == "ITEM63")
                {
                    this.xrlblFollowup.Text += item.ItemValue.Equals("1") ? "상급치과병원 정밀검사 권고" : "";
                }
                else if (num >= 28 && num <= 32)
                {
                    // For keys that start with "ITEM" this equals num minus the range start,
                    // giving an index from 0 to 4; keys 38 and 39 match no range and are ignored.
                    int idx = int.Parse(item.ItemKey.Substring(4)) - 28;
                    if (idx >= 0 && idx < item28To32Labels.Length)
                    {
                        // A state code missing from DicTeethState clears the tooth label rather
                        // than leaving the previous text.
                        item28To32Labels[idx].Text = DicTeethState.TryGetValue(item.ItemValue, out var state) ? state : "";
                    }
                }
                else if (num >= 33 && num <= 37)
                {
                    int idx = int.Parse(item.ItemKey.Substring(4)) - 33;
                    if (idx >= 0 && idx < item33To37Labels.Length)
                    {
                        item33To37Labels[idx].Text = DicTeethState.TryGetValue(item.ItemValue, out var state) ? state : "";
                    }
                }
                else if (num >= 40 && num <= 44)
                {
                    int idx = int.Parse(item.ItemKey.Substring(4)) - 40;
                    if (idx >= 0 && idx < item40To44Labels.Length)
                    {
                        item40To44Labels[idx].Text = DicTeethState.TryGetValue(item.ItemValue, out var state) ? state : "";
                    }
                }
                else if (num >= 45 && num <= 49)
                {
                    int idx = int.Parse(item.ItemKey.Substring(4)) - 45;
                    if (idx >= 0 && idx < item45To49Labels.Length)
                    {
                        item45To49Labels[idx].Text = DicTeethState.TryGetValue(item.ItemValue, out var state) ? state : "";
                    }
                }
            }

            // Evaluate questionnaires
            int sugarScore = 0;
            // These hold the last answer seen for their question and are joined into two summary
            // labels after the loop; a question with no answer leaves its part empty.
            string feedingBottleStatus = "";
            string anemiaStatus = "";
            string medicineStatus = "";
            string cavityStatus = "";

            // Each answer key must be at least six characters long, since Substring(0, 6) throws
            // on shorter keys; matching is on the first six characters, so a key like "ITEM130"
            // also counts as ITEM13.
            foreach (var item in oralExams)
            {
                // Answer "2" adds the yearly dental visit advice and records that no visit took
                // place; any other answer records a visit.
                if (item.ItemKey.Substring(0, 6) == "ITEM13")
                {
                    if (item.ItemValue == "2") 
                    {
                        this.xrlblImprove.Text += "연 1회 이상 치과 방문하기\r\n";
                        anemiaStatus = "검진이나 예방위해 치과병의원 방문한적 없음";
                    }
                    else anemiaStatus = "검진이나 예방위해 치과병의원 방문한적 있음";
                }

                if (item.ItemKey.Substring(0, 6) == "ITEM16")
                {
                    if (item.ItemValue == "1") 
                    {
                        // The Contains check keeps the thorough-care advice to one line when both
                        // ITEM16 and ITEM17 ask for it.
                        this.xrlblImprove.Text += this.xrlblImprove.Text.Contains("철저한 구강관리") ? "" : "철저한 구강관리\r\n";
                        cavityStatus = "충치 있음";
                    }
                    else cavityStatus = item.ItemValue == "2" ? "충치 없음" : "충치 유무 모름";
                }

                if (item.ItemKey.Substring(0, 6) == "ITEM17")
                {
                    // Any answer other than "2", empty included, counts as taking medicine.
                    if (item.ItemValue != "2") 
                    {
                        this.xrlblImprove.Text += this.xrlblImprove.Text.Contains("철저한 구강관리") ? "" : "철저한 구강관리\r\n";
                        medicineStatus = "복용 중인 약 있음";
                    }
                    else medicineStatus = "복용 중인 약 없음";
                }

                // Answer "2" adds the bottle weaning advice; every other answer is recorded as
                // weaned or not used.
                if (item.ItemKey.Substring(0, 6) == "ITEM18") // Feeding bottle
                {
                    if (item.ItemValue == "2")
                    {
                        this.xrlblImprove.Text += "분유병 떼기(분유병 급유 후 구강위생관리)\r\n";
                        feedingBottleStatus = "분유병 안뗌/분유병 사용";
                    }
                    else
                    {
                        feedingBottleStatus = "분유병 뗌/분유병 미사용";
                    }
                }

                // Scoring logic
                if (item.ItemKey.Substring(0, 6) == "ITEM19" || item.ItemKey.Substring(0, 6) == "ITEM20")
                {
                    // ITEM19 and ITEM20 share one score: each adds its value minus one, so "3" and
                    // "3" give 2 + 2 = 4 and the sugar advice is added on the second item. A value
                    // of "5" adds it at once, and the Contains checks keep it to one line.
                    if (item.ItemValue == "5" && !this.xrlblImprove.Text.Contains("당분 함유된 간식/음료"))
                    {
                        this.xrlblImprove.Text += "당분 함유된 간식/음료 하루 총 3회 이하 섭취\r\n";
                    }
                    // A non-numeric value makes Convert throw here.
                    sugarScore += Convert.ToInt32(item.ItemValue) - 1;
                    if (sugarScore >= 4)
                    {
                        if (!this.xrlblImprove.Text.Contains("당분 함유된 간식/음료"))
                        {
                            this.xrlblImprove.Text += "당분 함유된 간식/음료 하루 총 3회 이하 섭취\r\n";
                        }
                    }

                    // One frequency line is appended per item; value "1" or any other unlisted
                    // value prints the "does not eat" wording for ITEM19 and "does not drink" for
                    // ITEM20.
                    switch (item.ItemValue)
                    {
                        case "2": this.xrlblITEM7Exam.Text += "하루에 한 번"; break;
                        case "3": this.xrlblITEM7Exam.Text += "하루에 두 번"; break;
                        case "4": this.xrlblITEM7Exam.Text += "하루에 세 번"; break;
                        case "5": this.xrlblITEM7Exam.Text += "하루에 네 번 이상"; break;
                        default:
                            this.xrlblITEM7Exam.Text += item.ItemKey.Substring(0, 6) == "ITEM19" ? "먹지 않음" : "마시지 않음";
                            break;
                    }
                    this.xrlblITEM7Exam.Text += Environment.NewLine;
                }

                if (item.ItemKey.Substring(0, 6) == "ITEM21")
                {
                    // ITEM21 assigns the brushing label and ITEM22 appends to it, so ITEM21 must
                    // come first for both lines to print.
                    if (item.ItemValue == "2")
                    {
                        this.xrlblImprove.Text += this.xrlblImprove.Text.Contains("하루 2회 이상 칫솔질") ? "" : "하루 2회 이상 칫솔질 (잠자기 전 칫솔질)\r\n";
                        this.xrlblITEM5Exam.Text = "규칙적으로 닦지않음\r\n";
                    }
                    else this.xrlblITEM5Exam.Text = "규칙적으로 닦아줌\r\n";
                }

                if (item.ItemKey.Substring(0, 6) == "ITEM22")
                {
                    // Values below 4 count as brushing less than twice a day and add the brushing
                    // advice once; a non-numeric value throws.
                    if (Convert.ToInt32(item.ItemValue) < 4)
                    {
                        this.xrlblImprove.Text += this.xrlblImprove.Text.Contains("하루 2회 이상 칫솔질") ? "" : "하루 2회 이상 칫솔질 (잠자기 전 칫솔질)\r\n";
                        this.xrlblITEM5Exam.Text += "하루에 두번 미만\r\n";
                    }
                    else this.xrlblITEM5Exam.Text += "하루에 두번 이상\r\n";
                }

                // Prints the toothpaste heading, then "used" for "1", "not used" for "2" and
                // "unknown" for any other value; values other than "1" also add the fluoride
                // toothpaste advice.
                if (item.ItemKey.Substring(0, 6) == "ITEM23")
                {
                    this.xrlblITEM6Exam.Text += "불소 치약";
                    if (item.ItemValue != "1")
                    {
                        this.xrlblImprove.Text += "불소치약 사용\r\n";
                        this.xrlblITEM6Exam.Text += item.ItemValue == "2" ? "미사용\r\n" : "사용여부 모름\r\n";
                    }
                    else this.xrlblITEM6Exam.Text += "사용\r\n";
                }

                // Value "1" prints the rice-grain amount; other values add the amount advice and
                // print the chosen amount, with unlisted values meaning no toothpaste.
                if (item.ItemKey.Substring(0, 6) == "ITEM24")
                {
                    if (item.ItemValue != "1")
                    {
                        this.xrlblImprove.Text += "치약은 쌀알 크기만큼\r\n";
                        switch (item.ItemValue)
                        {
                            case "2": this.xrlblITEM6Exam.Text += "작은 완두콩 크기만큼\r\n"; break;
                            case "3": this.xrlblITEM6Exam.Text += "칫솔머리의 반만큼\r\n"; break;
                            case "4": this.xrlblITEM6Exam.Text += "칫솔머리 전체 길이만큼\r\n"; break;
                            default: this.xrlblITEM6Exam.Text += "치약을 사용하지 않는다\r\n"; break;
                        }
                    }
                    else this.xrlblITEM6Exam.Text += "아주 조금(쌀알 크기만큼)\r\n";
                }

                // The same ITEM24 answer also drives the fluoride application line, so each ITEM24
                // item appends two lines; "2" adds both the toothpaste-amount and
                // fluoride-application advice.
                if (item.ItemKey.Substring(0, 6) == "ITEM24")
                {
                    if (item.ItemValue == "2")
                    {
                        this.xrlblImprove.Text += "정기적 불소도포 받기\r\n";
                        this.xrlblITEM6Exam.Text += "부정기적인 불소 도포/불소 미 도포\r\n";
                    }
                    else this.xrlblITEM6Exam.Text += "정기적인 불소 도포/불소 도포\r\n";
                }
            }

            // Built after the loop so each summary shows the final answer for its questions
            // regardless of their order in the list.
            this.xrlblITEM8Exam.Text = feedingBottleStatus + "\r\n" + anemiaStatus;
            this.xrlblITEM9Exam.Text = medicineStatus + "\r\n" + cavityStatus;
        }

        /// <summary>
        /// Releases the designer container, then lets the report base class dispose its bands and
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the check-mark image stored in resources under the control name plus
        /// ".ImageSource", sets a 16 by 16 box at the given point and hides it until binding shows
        /// it.
        /// </summary>
        private void SetupCheckPicture(XRPictureBox pictureBox, System.ComponentModel.ComponentResourceManager resources, string name, float x, float y)
        {
            pictureBox.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString(name + ".ImageSource"));
            pictureBox.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
            pictureBox.Name = name;
            pictureBox.SizeF = new SizeF(16F, 16F);
            pictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            pictureBox.Visible = false;
        }

        /// <summary>
        /// Styles a bold, centered risk label that starts hidden with the given text; turning the
        /// StylePriority flags off makes these settings win over any report style.
        /// </summary>
        private void SetupRiskLabel(XRLabel label, string name, Color backColor, Color foreColor, float x, float y, float width, string text)
        {
            label.BackColor = backColor;
            label.Font = new DevExpress.Drawing.DXFont("굴림체", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            label.ForeColor = foreColor;
            label.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
            label.Name = name;
            label.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 3, 0, 100F);
            label.SizeF = new SizeF(width, 23F);
            label.StylePriority.UseBackColor = false;
            label.StylePriority.UseFont = false;
            label.StylePriority.UseForeColor = false;
            label.StylePriority.UsePadding = false;
            label.StylePriority.UseTextAlignment = false;
            label.Text = text;
            label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            label.Visible = false;
        }

        /// <summary>
        /// Every questionnaire label sits at the same left edge of 289; CanGrow off keeps it at its
        /// set height however much text is appended.
        /// </summary>
        private void SetupExamLabel(XRLabel label, string name, float fontSize, float y, float width, float height)
        {
            label.CanGrow = false;
            label.Font = new DevExpress.Drawing.DXFont("돋움체", fontSize);
            label.LocationFloat = new DevExpress.Utils.PointFloat(289F, y);
            label.Multiline = true;
            label.Name = name;
            label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 1, 0, 100F);
            label.SizeF = new SizeF(width, height);
            label.StylePriority.UseFont = false;
            label.StylePriority.UsePadding = false;
            label.StylePriority.UseTextAlignment = false;
            label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        }

        /// <summary>
        /// Result summary labels share a top of 233 and a height of 70, differing only in left edge
        /// and width.
        /// </summary>
        private void SetupResultLabel(XRLabel label, string name, float x, float width)
        {
            label.CanGrow = false;
            label.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            label.LocationFloat = new DevExpress.Utils.PointFloat(x, 233F);
            label.Multiline = true;
            label.Name = name;
            label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            label.SizeF = new SizeF(width, 70F);
            label.StylePriority.UseFont = false;
            label.StylePriority.UseTextAlignment = false;
            label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        }

        /// <summary>
        /// Tooth labels are 18 by 18 and centered so one symbol from DicTeethState fits on each
        /// tooth.
        /// </summary>
        private void SetupToothLabel(XRLabel label, string name, float x, float y)
        {
            label.Font = new DevExpress.Drawing.DXFont("굴림체", 11F);
            label.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
            label.Multiline = true;
            label.Name = name;
            label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            label.SizeF = new SizeF(18F, 18F);
            label.StylePriority.UseFont = false;
            label.StylePriority.UseTextAlignment = false;
            label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        }

        /// <summary>
        /// Footer labels share a top of 1025, the same line as the doctor, license and clinic
        /// number.
        /// </summary>
        private void SetupFooterLabel(XRLabel label, string name, float x, float width)
        {
            label.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            label.LocationFloat = new DevExpress.Utils.PointFloat(x, 1025F);
            label.Name = name;
            label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            label.SizeF = new SizeF(width, 20F);
            label.StylePriority.UseFont = false;
            label.StylePriority.UseTextAlignment = false;
            label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        }

        /// <summary>
        /// Header labels share a top of 88; the alignment parameter lets the two ID parts meet in
        /// the middle.
        /// </summary>
        private void SetupHeaderLabel(XRLabel label, string name, float x, float width, DevExpress.XtraPrinting.TextAlignment alignment)
        {
            label.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            label.LocationFloat = new DevExpress.Utils.PointFloat(x, 88F);
            label.Name = name;
            label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            label.SizeF = new SizeF(width, 25F);
            label.StylePriority.UseFont = false;
            label.StylePriority.UseTextAlignment = false;
            label.TextAlignment = alignment;
        }

        /// <summary>
        /// Returns a new font each call so every label gets its own instance with the same
        /// character-set setting.
        /// </summary>
        private DevExpress.Drawing.DXFont CreateKoreanFont()
        {
            return new DevExpress.Drawing.DXFont("굴림체", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point,
                new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", (byte)129) });
        }

        /// <summary>
        /// Creates all controls, adds them to the detail band and places them over the background
        /// image; the 827 by 1169 page is A4 in hundredths of an inch, and the margins match the 0
        /// and 30 margin band heights.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintYouthExamResult1));
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.Detail = new DetailBand();
            this.xrPicITEM62N = new XRPictureBox();
            this.xrPicITEM62Y = new XRPictureBox();
            this.xrPicITEM10Y = new XRPictureBox();
            this.xrPicITEM15N = new XRPictureBox();
            this.xrPicITEM14N = new XRPictureBox();
            this.xrPicITEM14Y = new XRPictureBox();
            this.xrPicITEM13Y = new XRPictureBox();
            this.xrPicITEM13N = new XRPictureBox();
            this.xrPicITEM12N = new XRPictureBox();
            this.xrPicITEM12Y = new XRPictureBox();
            this.xrPicITEM11Y = new XRPictureBox();
            this.xrPicITEM11N = new XRPictureBox();
            this.xrPicITEM10N = new XRPictureBox();
            this.xrPicITEM15Y = new XRPictureBox();
            this.xrlblITEM16 = new XRLabel();
            this.xrPicITEM173 = new XRPictureBox();
            this.xrPicITEM172 = new XRPictureBox();
            this.xrPicITEM171 = new XRPictureBox();
            this.xrPictureBox3 = new XRPictureBox();
            this.xrPictureBox2 = new XRPictureBox();
            this.xrlblITEM183 = new XRLabel();
            this.xrlblITEM182 = new XRLabel();
            this.xrlblITEM181 = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.xrPicITEM183 = new XRPictureBox();
            this.xrPicITEM181 = new XRPictureBox();
            this.xrPicITEM182 = new XRPictureBox();
            this.xrlblDoctor = new XRLabel();
            this.lblResultD = new XRLabel();
            this.lblResultM = new XRLabel();
            this.xrlblITEM9 = new XRLabel();
            this.xrlblITEM8 = new XRLabel();
            this.xrlblITEM7 = new XRLabel();
            this.xrlblITEM5 = new XRLabel();
            this.xrlblITEM6 = new XRLabel();
            this.xrlblITEM5Exam = new XRLabel();
            this.xrlblITEM6Exam = new XRLabel();
            this.xrlblITEM7Exam = new XRLabel();
            this.xrlblITEM8Exam = new XRLabel();
            this.xrlblITEM9Exam = new XRLabel();
            this.xrlblImprove = new XRLabel();
            this.xrlblFollowup = new XRLabel();
            this.xrlblDiseaseConfirm = new XRLabel();
            this.xrlbl75 = new XRLabel();
            this.xrlbl74 = new XRLabel();
            this.xrlbl73 = new XRLabel();
            this.xrlbl72 = new XRLabel();
            this.xrlbl71 = new XRLabel();
            this.xrlbl81 = new XRLabel();
            this.xrlbl82 = new XRLabel();
            this.xrlbl83 = new XRLabel();
            this.xrlbl84 = new XRLabel();
            this.xrlbl85 = new XRLabel();
            this.xrlbl55 = new XRLabel();
            this.xrlbl54 = new XRLabel();
            this.xrlbl53 = new XRLabel();
            this.xrlbl52 = new XRLabel();
            this.xrlbl51 = new XRLabel();
            this.xrlbl61 = new XRLabel();
            this.xrlbl62 = new XRLabel();
            this.xrlbl63 = new XRLabel();
            this.xrlbl64 = new XRLabel();
            this.xrlbl65 = new XRLabel();
            this.lblResultY = new XRLabel();
            this.lblLicense = new XRLabel();
            this.lblClinicNo = new XRLabel();
            this.lblName = new XRLabel();
            this.lblSsn1 = new XRLabel();
            this.lblSsn2 = new XRLabel();
            this.lblYyyy = new XRLabel();
            this.lblMm = new XRLabel();
            this.lblDd = new XRLabel();
            this.xrPictureBox1 = new XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 30F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
                this.xrPicITEM62N, this.xrPicITEM62Y, this.xrPicITEM10Y, this.xrPicITEM15N, this.xrPicITEM14N, this.xrPicITEM14Y,
                this.xrPicITEM13Y, this.xrPicITEM13N, this.xrPicITEM12N, this.xrPicITEM12Y, this.xrPicITEM11Y, this.xrPicITEM11N,
                this.xrPicITEM10N, this.xrPicITEM15Y, this.xrlblITEM16, this.xrPicITEM173, this.xrPicITEM172, this.xrPicITEM171,
                this.xrPictureBox3, this.xrPictureBox2, this.xrlblITEM183, this.xrlblITEM182, this.xrlblITEM181, this.xrLabel1,
                this.xrPicITEM183, this.xrPicITEM181, this.xrPicITEM182, this.xrlblDoctor, this.lblResultD, this.lblResultM,
                this.xrlblITEM9, this.xrlblITEM8, this.xrlblITEM7, this.xrlblITEM5, this.xrlblITEM6, this.xrlblITEM5Exam,
                this.xrlblITEM6Exam, this.xrlblITEM7Exam, this.xrlblITEM8Exam, this.xrlblITEM9Exam, this.xrlblImprove, this.xrlblFollowup,
                this.xrlblDiseaseConfirm, this.xrlbl75, this.xrlbl74, this.xrlbl73, this.xrlbl72, this.xrlbl71,
                this.xrlbl81, this.xrlbl82, this.xrlbl83, this.xrlbl84, this.xrlbl85, this.xrlbl55,
                this.xrlbl54, this.xrlbl53, this.xrlbl52, this.xrlbl51, this.xrlbl61, this.xrlbl62,
                this.xrlbl63, this.xrlbl64, this.xrlbl65, this.lblResultY, this.lblLicense, this.lblClinicNo,
                this.lblName, this.lblSsn1, this.lblSsn2, this.lblYyyy, this.lblMm, this.lblDd,
                this.xrPictureBox1});
            this.Detail.HeightF = 1226.958F;
            this.Detail.Name = "Detail";
            // 
            // exam result check marks
            // 
            SetupCheckPicture(this.xrPicITEM62N, resources, "xrPicITEM62N", 567F, 496F);
            SetupCheckPicture(this.xrPicITEM62Y, resources, "xrPicITEM62Y", 645F, 496F);
            SetupCheckPicture(this.xrPicITEM10Y, resources, "xrPicITEM10Y", 645F, 352F);
            SetupCheckPicture(this.xrPicITEM15N, resources, "xrPicITEM15N", 567F, 477F);
            SetupCheckPicture(this.xrPicITEM14N, resources, "xrPicITEM14N", 590F, 456F);
            SetupCheckPicture(this.xrPicITEM14Y, resources, "xrPicITEM14Y", 668F, 456F);
            SetupCheckPicture(this.xrPicITEM13Y, resources, "xrPicITEM13Y", 645F, 440F);
            SetupCheckPicture(this.xrPicITEM13N, resources, "xrPicITEM13N", 567F, 440F);
            SetupCheckPicture(this.xrPicITEM12N, resources, "xrPicITEM12N", 567F, 420F);
            SetupCheckPicture(this.xrPicITEM12Y, resources, "xrPicITEM12Y", 645F, 420F);
            SetupCheckPicture(this.xrPicITEM11Y, resources, "xrPicITEM11Y", 645F, 400F);
            SetupCheckPicture(this.xrPicITEM11N, resources, "xrPicITEM11N", 567F, 400F);
            SetupCheckPicture(this.xrPicITEM10N, resources, "xrPicITEM10N", 567F, 352F);
            SetupCheckPicture(this.xrPicITEM15Y, resources, "xrPicITEM15Y", 645F, 477F);
            // 
            // xrlblITEM16
            // 
            this.xrlblITEM16.CanGrow = false;
            this.xrlblITEM16.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            this.xrlblITEM16.LocationFloat = new DevExpress.Utils.PointFloat(344.75F, 575F);
            this.xrlblITEM16.Multiline = true;
            this.xrlblITEM16.Name = "xrlblITEM16";
            this.xrlblITEM16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblITEM16.SizeF = new SizeF(385F, 54.38F);
            this.xrlblITEM16.StylePriority.UseFont = false;
            this.xrlblITEM16.StylePriority.UseTextAlignment = false;
            this.xrlblITEM16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // oral hygiene check marks
            // 
            SetupCheckPicture(this.xrPicITEM173, resources, "xrPicITEM173", 508F, 534F);
            SetupCheckPicture(this.xrPicITEM172, resources, "xrPicITEM172", 424F, 534F);
            SetupCheckPicture(this.xrPicITEM171, resources, "xrPicITEM171", 338F, 534F);
            // 
            // xrPictureBox3
            // 
            this.xrPictureBox3.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopCenter;
            this.xrPictureBox3.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox3.ImageSource"));
            this.xrPictureBox3.LocationFloat = new DevExpress.Utils.PointFloat(302F, 348.71F);
            this.xrPictureBox3.Name = "xrPictureBox3";
            this.xrPictureBox3.SizeF = new SizeF(455F, 321.46F);
            this.xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.TopCenter;
            this.xrPictureBox2.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox2.ImageSource"));
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(21F, 598F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new SizeF(283.5399F, 61.45837F);
            // 
            // risk level labels
            // 
            SetupRiskLabel(this.xrlblITEM183, "xrlblITEM183", Color.Green, Color.White, 319F, 688F, 70F, "저위험");
            SetupRiskLabel(this.xrlblITEM182, "xrlblITEM182", Color.Yellow, Color.Black, 247F, 688F, 70F, "중위험");
            SetupRiskLabel(this.xrlblITEM181, "xrlblITEM181", Color.Tomato, Color.White, 174F, 688F, 71F, "고위험");
            // 
            // xrLabel1
            // 
            this.xrLabel1.BackColor = Color.White;
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("굴림체", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel1.ForeColor = Color.White;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(166F, 680F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 3, 0, 100F);
            this.xrLabel1.SizeF = new SizeF(230.96F, 35F);
            this.xrLabel1.StylePriority.UseBackColor = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // risk level check marks
            // 
            SetupCheckPicture(this.xrPicITEM183, resources, "xrPicITEM183", 209F, 151F);
            SetupCheckPicture(this.xrPicITEM181, resources, "xrPicITEM181", 103F, 151F);
            SetupCheckPicture(this.xrPicITEM182, resources, "xrPicITEM182", 155F, 151F);
            // 
            // xrlblDoctor
            // 
            this.xrlblDoctor.Font = CreateKoreanFont();
            this.xrlblDoctor.LocationFloat = new DevExpress.Utils.PointFloat(461F, 1025F);
            this.xrlblDoctor.Name = "xrlblDoctor";
            this.xrlblDoctor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.xrlblDoctor.SizeF = new SizeF(54.12497F, 19.99994F);
            this.xrlblDoctor.StylePriority.UseTextAlignment = false;
            this.xrlblDoctor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // result date labels
            // 
            SetupFooterLabel(this.lblResultD, "lblResultD", 298F, 20F);
            SetupFooterLabel(this.lblResultM, "lblResultM", 270F, 20F);
            // 
            // traffic light labels
            // 
            SetupRiskLabel(this.xrlblITEM9, "xrlblITEM9", Color.Empty, Color.Green, 676.46F, 940F, 70F, "안전");
            SetupRiskLabel(this.xrlblITEM8, "xrlblITEM8", Color.Empty, Color.Green, 676.46F, 903F, 70F, "안전");
            SetupRiskLabel(this.xrlblITEM7, "xrlblITEM7", Color.Empty, Color.Green, 676.46F, 863F, 70F, "안전");
            SetupRiskLabel(this.xrlblITEM5, "xrlblITEM5", Color.Empty, Color.Green, 676.46F, 758.625F, 70F, "안전");
            SetupRiskLabel(this.xrlblITEM6, "xrlblITEM6", Color.Empty, Color.Green, 676.46F, 814.25F, 70F, "안전");
            // 
            // questionnaire labels
            // 
            SetupExamLabel(this.xrlblITEM5Exam, "xrlblITEM5Exam", 8F, 741F, 186.04F, 55F);
            SetupExamLabel(this.xrlblITEM6Exam, "xrlblITEM6Exam", 8F, 800F, 186.04F, 54F);
            SetupExamLabel(this.xrlblITEM7Exam, "xrlblITEM7Exam", 8F, 857F, 186.0417F, 36.66669F);
            SetupExamLabel(this.xrlblITEM8Exam, "xrlblITEM8Exam", 7F, 896F, 186.04F, 37F);
            SetupExamLabel(this.xrlblITEM9Exam, "xrlblITEM9Exam", 8F, 936F, 186.0417F, 36.66669F);
            // 
            // result summary labels
            // 
            SetupResultLabel(this.xrlblImprove, "xrlblImprove", 530F, 235F);
            SetupResultLabel(this.xrlblFollowup, "xrlblFollowup", 278F, 238F);
            SetupResultLabel(this.xrlblDiseaseConfirm, "xrlblDiseaseConfirm", 17F, 250F);
            // 
            // tooth state labels
            // 
            SetupToothLabel(this.xrlbl75, "xrlbl75", 242F, 510F);
            SetupToothLabel(this.xrlbl74, "xrlbl74", 232F, 537F);
            SetupToothLabel(this.xrlbl73, "xrlbl73", 211F, 560F);
            SetupToothLabel(this.xrlbl72, "xrlbl72", 187F, 575F);
            SetupToothLabel(this.xrlbl71, "xrlbl71", 164.58F, 580F);
            SetupToothLabel(this.xrlbl81, "xrlbl81", 146F, 580F);
            SetupToothLabel(this.xrlbl82, "xrlbl82", 124F, 575F);
            SetupToothLabel(this.xrlbl83, "xrlbl83", 99F, 560F);
            SetupToothLabel(this.xrlbl84, "xrlbl84", 83F, 537F);
            SetupToothLabel(this.xrlbl85, "xrlbl85", 68F, 510F);
            SetupToothLabel(this.xrlbl55, "xrlbl55", 68F, 430F);
            SetupToothLabel(this.xrlbl54, "xrlbl54", 77F, 400F);
            SetupToothLabel(this.xrlbl53, "xrlbl53", 93F, 375F);
            SetupToothLabel(this.xrlbl52, "xrlbl52", 115.46F, 360F);
            SetupToothLabel(this.xrlbl51, "xrlbl51", 142F, 350F);
            SetupToothLabel(this.xrlbl61, "xrlbl61", 169F, 350F);
            SetupToothLabel(this.xrlbl62, "xrlbl62", 195F, 360F);
            SetupToothLabel(this.xrlbl63, "xrlbl63", 216.58F, 375F);
            SetupToothLabel(this.xrlbl64, "xrlbl64", 234F, 400F);
            SetupToothLabel(this.xrlbl65, "xrlbl65", 242F, 430F);
            // 
            // lblResultY
            // 
            SetupFooterLabel(this.lblResultY, "lblResultY", 227F, 31.42F);
            // 
            // lblLicense
            // 
            this.lblLicense.Font = CreateKoreanFont();
            this.lblLicense.LocationFloat = new DevExpress.Utils.PointFloat(403.12F, 1025F);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lblLicense.SizeF = new SizeF(40F, 20F);
            this.lblLicense.StylePriority.UseTextAlignment = false;
            this.lblLicense.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblClinicNo
            // 
            this.lblClinicNo.Font = new DevExpress.Drawing.DXFont("굴림체", 9F);
            this.lblClinicNo.LocationFloat = new DevExpress.Utils.PointFloat(601.46F, 1025F);
            this.lblClinicNo.Name = "lblClinicNo";
            this.lblClinicNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 2, 0, 100F);
            this.lblClinicNo.SizeF = new SizeF(67F, 20F);
            this.lblClinicNo.StylePriority.UseTextAlignment = false;
            this.lblClinicNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // patient and exam date labels
            // 
            SetupHeaderLabel(this.lblName, "lblName", 68F, 100F, DevExpress.XtraPrinting.TextAlignment.MiddleLeft);
            SetupHeaderLabel(this.lblSsn1, "lblSsn1", 275F, 67F, DevExpress.XtraPrinting.TextAlignment.MiddleRight);
            SetupHeaderLabel(this.lblSsn2, "lblSsn2", 357.29F, 67F, DevExpress.XtraPrinting.TextAlignment.MiddleLeft);
            SetupHeaderLabel(this.lblYyyy, "lblYyyy", 616.04F, 38F, DevExpress.XtraPrinting.TextAlignment.MiddleCenter);
            SetupHeaderLabel(this.lblMm, "lblMm", 676.46F, 20F, DevExpress.XtraPrinting.TextAlignment.MiddleCenter);
            SetupHeaderLabel(this.lblDd, "lblDd", 719.21F, 20F, DevExpress.XtraPrinting.TextAlignment.MiddleCenter);
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrPictureBox1.ImageSource"));
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(2.000014F, 0F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new SizeF(777F, 1126F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // PrintYouthExamResult1
            // 
            this.Bands.AddRange(new Band[] {
                this.TopMargin,
                this.BottomMargin,
                this.Detail});
            this.Font = new DevExpress.Drawing.DXFont("돋움체", 9F);
            this.Margins = new DevExpress.Drawing.DXMargins(20F, 21F, 0F, 30F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "22.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
