/*
 * Fills a DevExpress report page over a full-page background image. It sets date, patient, doctor
 * and clinic text, then shows or hides small pictures and labels that sit at fixed places on that
 * image. The main constructor fills the header and footer fields, then calls mfnBindResult when
 * both item lists are non-null. mfnBindResult builds the lookup dictionaries and then makes two
 * passes. The first pass, over the result list, sets the markers and sums the plaque scores. The
 * second, over the questionnaire list, builds the habit text. The same ITEM key means different
 * fields in the two lists.
 */
using iProCloud.Model;
using welroRen;
using System.Collections.Generic; 
using System;
using System.Windows.Forms;

namespace iProCloud.OralExam.Report
{
    /// <summary>
    /// 치면세균막 결과지(건진) VER 1.0.0.0
    /// </summary>
	public partial class PrintDentalExamResult : DevExpress.XtraReports.UI.XtraReport
	{
        /// <summary>
        /// Maps ITEM8 to ITEM11 to their status labels. It stays null until initDictionary runs,
        /// which only happens inside mfnBindResult.
        /// </summary>
        Dictionary<string,DevExpress.XtraReports.UI.XRLabel> 
            DicLight;
        /// <summary>
        /// Maps each two-choice item to a (pic1, pic2) pair. pic1 is always the picture whose name
        /// ends in N and pic2 the one ending in Y.
        /// </summary>
        Dictionary<string, (DevExpress.XtraReports.UI.XRPictureBox pic1, DevExpress.XtraReports.UI.XRPictureBox pic2)> 
            DicExamResult;
        /// <summary>
        /// Maps ITEM16 and ITEM17 to three pictures, one for each allowed value 1, 2 and 3.
        /// </summary>
        Dictionary<string, (DevExpress.XtraReports.UI.XRPictureBox pic1, DevExpress.XtraReports.UI.XRPictureBox pic2, DevExpress.XtraReports.UI.XRPictureBox pic3)> 
            DicExamResult2;
        /// <summary>
        /// Copied from blChkExmSelect. When false, the ITEM19–ITEM24 scores are not summed and all
        /// three plaque pictures stay hidden.
        /// </summary>
        private bool mbolG2=false;
        /// <summary>
        /// Designer-only path: no data is bound, so every picture that starts hidden stays hidden.
        /// </summary>
        public PrintDentalExamResult()
        {
            InitializeComponent();
        }
        /// <summary>
        /// pstrTreatDate is required. A null value, or one shorter than six characters once dashes
        /// are removed, throws before the try block. pstrPatient, when used, needs a name at index
        /// 0 and an ID string at index 1.
        /// </summary>
        public PrintDentalExamResult(string pstrTreatDate, bool blChkPatientInfo, bool blChkExmSelect,
            string pstrDoctorname, string pstrLicenseNo, string[] pstrPatient
            ,List<OralExamItem> aoralExams, List<OralExamItem> aoralExamResults)
        {
            InitializeComponent();
            mbolG2 = blChkExmSelect;
            // Dashes are removed so a dashed or undashed date gives the same result. The first
            // four characters become the year, the next two the month, and the rest the day.
            pstrTreatDate = pstrTreatDate.Replace("-",""); 
            this.lblYYYY.Text = pstrTreatDate.Substring(0, 4);
            this.lblMM.Text = pstrTreatDate.Substring(4, 2);
            this.lblDD.Text = pstrTreatDate.Substring(6);
            try
            {
                // The bar operator makes either condition enough. Any exception here, such as a
                // null array or an ID under six characters, is swallowed, so the patient fields
                // stay as far as they got.
                if (blChkPatientInfo | pstrPatient!=null)
                {
                    this.lblPatientName.Text = pstrPatient[0];
                    this.lblSsn1.Text = pstrPatient[1].Substring(0, 6);
                    // The length check handles IDs with and without a separator. A 14-character ID
                    // skips 7 characters, dropping the part before the separator and the separator
                    // itself. A 13-character ID skips only 6.
                    this.lblSsn2.Text = pstrPatient[1].ToString().Length > 13 ?  pstrPatient[1].Substring(7) : pstrPatient[1].Substring(6);
                }
            }
            catch { }

            this.lblLicenseNo.Text = pstrLicenseNo;
            this.lblDoctor.Text = pstrDoctorname; 
            // Read from the shared static VariableMgr settings, not from the constructor
            // arguments.
            this.lblClinicNo.Text = VariableMgr.ClinicInfo.gClinicNo;

            //언더바자동입력
            this.lblYYYY2.Text = pstrTreatDate.Substring(0, 4);
            // The footer repeats the same treatment date in smaller labels.
            this.lblMM2.Text  = pstrTreatDate.Substring(4, 2);
            this.lblDD2.Text  = pstrTreatDate.Substring(6);
             
            //GetRowdata Draw
            if(aoralExams !=null && aoralExamResults!=null)
                mfnBindResult(aoralExams, aoralExamResults);  
        }

        /// <summary>
        /// Builds the three lookup tables from the designer controls. InitializeComponent must have
        /// run first, or the tuples would hold null controls.
        /// </summary>
        void initDictionary()
        {
            DicLight = new Dictionary<string, DevExpress.XtraReports.UI.XRLabel>()
            {
                {"ITEM8",this.xrlblITEM8}
                ,{"ITEM9",this.xrlblITEM9}
                ,{"ITEM10",this.xrlblITEM10}
                ,{"ITEM11",this.xrlblITEM11}
            };

            DicExamResult = new Dictionary<string, (DevExpress.XtraReports.UI.XRPictureBox pic1, DevExpress.XtraReports.UI.XRPictureBox pic2)>()
            {
                {"ITEM4",(xrPicITEM4N, xrPicITEM4Y)}
                ,{"ITEM5",(xrPicITEM5N, xrPicITEM5Y)}
                ,{"ITEM6",(xrPicITEM6N, xrPicITEM6Y)}
                ,{"ITEM7",(xrPicITEM7N, xrPicITEM7Y)}
                ,{"ITEM12",(xrPicITEM12N, xrPicITEM12Y)}
                ,{"ITEM13",(xrPicITEM13N, xrPicITEM13Y)}
                ,{"ITEM14",(xrPicITEM14N, xrPicITEM14Y)}
                ,{"ITEM15",(xrPicITEM15N, xrPicITEM15Y)}
            };

            DicExamResult2 = new Dictionary<string, (DevExpress.XtraReports.UI.XRPictureBox pic1, DevExpress.XtraReports.UI.XRPictureBox pic2, DevExpress.XtraReports.UI.XRPictureBox pic3)>()
            {
                {"ITEM16",(xrPicITEM161,xrPicITEM162,xrPicITEM163)},    //안전-else-위험 : 민감한 음식
                {"ITEM17",(xrPicITEM171,xrPicITEM172,xrPicITEM173)},    //안전-else-위험 : 치통 
            };
        }

        /// <summary>
        /// In the first pass each result is routed by key in a fixed priority order. That order is:
        /// status labels, two-picture items, three-picture items, ITEM25, ITEM18, the ITEM19–ITEM24
        /// scores when in G2 mode, then the ITEM26–ITEM28 text. Keys that match nothing are
        /// ignored.
        /// </summary>
        private void mfnBindResult(List<OralExamItem> oralExams, List<OralExamItem> oralExamResults)
        {
            initDictionary();

            // Running plaque score total, read only after the loop when mbolG2 is set.
            int ldblG1Value = 0;

            foreach (OralExamItem strItems in oralExamResults)
            {
                // Every result key must be "ITEM" followed by digits; otherwise Convert.ToInt32
                // throws and the whole bind stops.
                int i = Convert.ToInt32(strItems.ItemKey.Replace("ITEM", ""));

                DevExpress.XtraReports.UI.XRLabel control1;
                // Only these four keys get a coloured status label. The label becomes visible
                // whatever the value.
                if (DicLight.TryGetValue(strItems.ItemKey, out control1))
                {
                    //검사결과 2,3일때는 "주의"/"위험"
                    //파서에서는 1= 안전 2= 주의, 3,= 위험
                    switch (strItems.ItemValue)
                    {
                        // Value "3" turns the label red and "2" orange. Any other value, including
                        // "1" or empty, falls to the green default with the designer's original
                        // text.
                        case "3":
                            control1.Text = "위험";
                            control1.Visible = true;
                            control1.ForeColor = System.Drawing.Color.Red;
                            break;
                        case "2":
                            control1.Text = "주의";
                            control1.Visible = true;
                            control1.ForeColor = System.Drawing.Color.Orange;
                            break;

                        default:
                            control1.Text = "안전";
                            control1.Visible = true;
                            control1.ForeColor = System.Drawing.Color.Green;
                            break;
                    }
                }
                else
                {
                    //1:체크안됨, 2: 체크됨

                    (DevExpress.XtraReports.UI.XRPictureBox pic1, DevExpress.XtraReports.UI.XRPictureBox pic2) controls2;
                    if (DicExamResult.TryGetValue(strItems.ItemKey, out controls2))
                    {
                        // Exactly one of the pair is shown. "1" shows the N picture, and any other
                        // value, empty included, shows the Y picture.
                        bool isG = strItems.ItemValue.Equals("1");

                        controls2.pic2.Visible = !isG; 
                        controls2.pic1.Visible = isG;

                    }
                    else
                    {
                        (DevExpress.XtraReports.UI.XRPictureBox pic1, DevExpress.XtraReports.UI.XRPictureBox pic2, DevExpress.XtraReports.UI.XRPictureBox pic3) controls3;
                        // For ITEM16 and ITEM17 each picture matches one exact value. A value
                        // outside "1" to "3" leaves all three hidden.
                        if (DicExamResult2.TryGetValue(strItems.ItemKey, out controls3))
                        {
                            //ITEM16안전-else-위험 : 민감한 음식
                            //ITEM17안전-else-위험 : 치통 

                            controls3.pic1.Visible = strItems.ItemValue.Equals("1");
                            controls3.pic2.Visible = strItems.ItemValue.Equals("2");
                            controls3.pic3.Visible = strItems.ItemValue.Equals("3");
                        }
                        else if (strItems.ItemKey == "ITEM25")
                        {
                            // Exactly one of the four ITEM25 pictures is shown. Values "2" to "4"
                            // pick the matching picture, and anything else picks the first.
                            switch (strItems.ItemValue)
                            {
                                case "4":
                                    xrPicITEM251.Visible = false;
                                    xrPicITEM252.Visible = false;
                                    xrPicITEM253.Visible = false;
                                    xrPicITEM254.Visible = true;
                                    break;
                                case "3":
                                    xrPicITEM251.Visible = false;
                                    xrPicITEM252.Visible = false;
                                    xrPicITEM253.Visible = true;
                                    xrPicITEM254.Visible = false;
                                    break;
                                case "2":
                                    xrPicITEM251.Visible = false;
                                    xrPicITEM252.Visible = true;
                                    xrPicITEM253.Visible = false;
                                    xrPicITEM254.Visible = false;
                                    break;
                                default:
                                    xrPicITEM251.Visible = true;
                                    xrPicITEM252.Visible = false;
                                    xrPicITEM253.Visible = false;
                                    xrPicITEM254.Visible = false;
                                    break;
                            }
                        }
                        else if (strItems.ItemKey == "ITEM18")
                        {
                            // ITEM18 is free text, placed as-is into a fixed-size multiline label
                            // that does not grow.
                            xrlblITEM18.Text = strItems.ItemValue;

                        }
                        else if(mbolG2 && Convert.ToInt32(strItems.ItemKey.Replace("ITEM", "")) >=19 && Convert.ToInt32(strItems.ItemKey.Replace("ITEM", "")) < 25)
                        {
                            // Sums the scores of ITEM19 to ITEM24 for the plaque grade, which only the
                            // G2 exam has (the others save them empty). ITEM25 is caught by its own
                            // branch above, so it never adds to the sum.
                            ldblG1Value = ldblG1Value + Convert.ToInt32(strItems.ItemValue); 
                        }
                        else if (strItems.ItemKey == "ITEM26")
                        {
                            // ITEM26 to ITEM28 in the result list are free-text boxes. The same
                            // keys in the questionnaire list go to other labels.
                            xrlblITEM26.Text = strItems.ItemValue;

                        }
                        else if (strItems.ItemKey == "ITEM27")
                        {
                            xrlblITEM27.Text = strItems.ItemValue;

                        }
                        else if (strItems.ItemKey == "ITEM28")
                        {
                            xrlblITEM28.Text = strItems.ItemValue;

                        }
                    }
                }

            }


            // Grade thresholds on the summed score: at most 1 shows plaq1, 2 to 10 shows plaq2,
            // over 10 shows plaq3. For example, six scores of 2 sum to 12 and show plaq3, while a
            // single 1 among zeros shows plaq1. In G2 mode every ITEM19–ITEM24 value must parse as
            // an integer, or Convert.ToInt32 throws.
            if (mbolG2)
            {
                xrPicPlaq1.Visible = ldblG1Value<=1 ;
                xrPicPlaq2.Visible = ldblG1Value > 1 && ldblG1Value <= 10;
                xrPicPlaq3.Visible = ldblG1Value > 10;
            }
            else
            {
                xrPicPlaq1.Visible = false;
                xrPicPlaq2.Visible = false;
                xrPicPlaq3.Visible = false;
            }



            #region 오랄 검사결과

            // Keys are matched on their first six characters. Every questionnaire key must
            // therefore be at least six characters long, or Substring throws, and a longer key
            // with the same prefix matches too.
            foreach ( OralExamItem strOrals in oralExams)
            {
                //1. 하루 칫솔질
                if (strOrals.ItemKey.Substring(0,6)== "ITEM20")
                {
                    // ITEM20 assigns rather than appends, so it resets this label. It must come
                    // before ITEM21 and ITEM22 in the list, or their text is wiped.
                    xrlblITEM8Exam.Text = $"하루 평균 {strOrals.ItemValue.ToString()}번" + Environment.NewLine; 
                }
                //2. 잠잘 때 칫솔 
                else if (strOrals.ItemKey.Substring(0, 6) == "ITEM21")
                {
                    xrlblITEM8Exam.Text +=  "자기전 칫솔질을 ";
                    
                    // Value "4" means never, "3" sometimes, "2" mostly. Anything else, including
                    // "1", gives the always wording.
                    switch (strOrals.ItemValue)
                    {
                        case "4":
                            xrlblITEM8Exam.Text += $"전혀 하지 않았다.{Environment.NewLine}";
                            break;
                        case "3":
                            xrlblITEM8Exam.Text += $"가끔했다{Environment.NewLine}";
                            break;
                        case "2":
                            xrlblITEM8Exam.Text += $"대부분했다{Environment.NewLine}";
                            break;
                        default:
                            xrlblITEM8Exam.Text += $"항상했다{Environment.NewLine}";
                            break;
                    } 
                }
                //3. 치실
                else if (strOrals.ItemKey.Substring(0, 6) == "ITEM22")
                {
                    // Same scale as the previous question, plus a fifth value "5" for the
                    // don't-know wording.
                    xrlblITEM8Exam.Text += $"치실 혹은 치간솔을 ";
                    switch (strOrals.ItemValue)
                    {
                        case "5":
                            xrlblITEM8Exam.Text += $"모름.{Environment.NewLine}";
                            break;
                        case "4":
                            xrlblITEM8Exam.Text += $"전혀 하지 않았다{Environment.NewLine}";
                            break;
                        case "3":
                            xrlblITEM8Exam.Text += $"가끔했다{Environment.NewLine}";
                            break;
                        case "2":
                            xrlblITEM8Exam.Text += $"대부분했다{Environment.NewLine}";
                            break;
                        default:
                            xrlblITEM8Exam.Text += $"항상했다{Environment.NewLine}"; 
                            break;
                    }
                }
                //4. 칫솔질 하는 치약
                else if (strOrals.ItemKey.Substring(0, 6) == "ITEM23")
                {
                    // Toothpaste answers append to their own label. An unrecognised value falls to
                    // the fluoride-used wording.
                    switch (strOrals.ItemValue)
                    {
                        case "4":
                            xrlblITEM9Exam.Text += $"치약 사용 안함{Environment.NewLine}";
                            break;
                        case "3":
                            xrlblITEM9Exam.Text += $"불소치약 모름{Environment.NewLine}";
                            break;
                        case "2":
                            xrlblITEM9Exam.Text += $"불소치약 사용안함{Environment.NewLine}";
                            break;
                        default:
                            xrlblITEM9Exam.Text += $"불소치약 사용{Environment.NewLine}";
                            break;  
                    }
                }
                //5. 당분마시는 음식 섭취
                else if (strOrals.ItemKey.Substring(0, 6) == "ITEM24" || strOrals.ItemKey.Substring(0, 6) == "ITEM25")
                {
                    // ITEM24 and ITEM25 share one label, one line each. Values "2" to "5" give the
                    // once-to-four-or-more wording. Other values give a "none" phrase worded
                    // differently for the two keys.
                    switch (strOrals.ItemValue)
                    {
                        case "2":
                            xrlblITEM10Exam.Text += $"하루에 한 번"; break;
                        case "3":
                            xrlblITEM10Exam.Text += $"하루에 두 번"; break;
                        case "4":
                            xrlblITEM10Exam.Text += $"하루에 세 번"; break;
                        case "5":
                            xrlblITEM10Exam.Text += $"하루에 네 번 이상"; break;
                        default:
                            xrlblITEM10Exam.Text += strOrals.ItemKey.Substring(0, 6) == "ITEM25" ? $"먹지 않음" : $"마시지 않음"; break;  
                    }

                    // The line break is added after the switch, so each of the two answers ends on
                    // its own line.
                    xrlblITEM10Exam.Text += Environment.NewLine;
                }
                //6. 흡연량
                else if (strOrals.ItemKey.Substring(0, 6) == "ITEM26")
                {
                    // Smoking answer: "3" quit, "2" current, anything else never. It appends to a
                    // 22-unit-high label that does not grow.
                    switch (strOrals.ItemValue)
                    {
                        case "3":
                            xrlblITEM11Exam.Text += $"이전에 피웠으나 끊었다{Environment.NewLine}";
                            break;
                        case "2":
                            xrlblITEM11Exam.Text += $"현재 피우고있다{Environment.NewLine}";
                            break;
                        default:
                            xrlblITEM11Exam.Text += $"전혀 피운적이 없다{Environment.NewLine}";
                            break;  
                    }
                }
            }
            #endregion

        }
    }
}
