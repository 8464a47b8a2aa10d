/*
 * Builds a DevExpress report that shows one oral exam result on a form of check boxes and labels.
 * Each constructor first runs the parameterless one, then stores its own arguments in the
 * m-prefixed fields. It then makes the Detail band visible and calls PrintSchoolExam_BeforePrint
 * directly with null sender and arguments. Only the constructor that takes a list of OralExamItem
 * fills controls itself: it switches the layout to the out-of-school form, then mfnBindResult
 * builds key-to-control dictionaries and sets each check box or label from an item's key and
 * value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using iProCloud.DBService;
using iProCloud.Model;
using DevExpress.XtraPrinting;

namespace iProCloud.OralExam.Report
{
    public partial class PrintSchoolExamResult : XtraReport
    {
        Bitmap mbitImg;

        /// <summary>
        /// Created in the parameterless constructor, so every other constructor has it before it
        /// calls PrintSchoolExam_BeforePrint.
        /// </summary>
        dbOralExam _dbExam;

        /// <summary>
        /// Hold whichever arguments the running constructor was given; the ones it does not take
        /// stay empty strings rather than null.
        /// </summary>
        string mstrID = "", mstrYear = "", mstrDoctor = "", mstrSchool="",mstrPrintHeader = "";
        /// <summary>
        /// Starts true; only the constructor that takes a result list overwrites it, with its
        /// abolSchool argument.
        /// </summary>
        bool mbolSchool = true;

        /// <summary>
        /// Maps an item key to a (No, Yes) check box pair for two-choice questions. It is filled
        /// only by initDictionary, so it stays null for every constructor that does not bind a
        /// result list.
        /// </summary>
        Dictionary<string, (XRCheckBox No, XRCheckBox Yes)> DicExamResult;
        /// <summary>
        /// Maps an item key to three check boxes, of which mfnBindResult leaves at most one
        /// checked, chosen by the item value.
        /// </summary>
        Dictionary<string, (XRCheckBox Type1, XRCheckBox Type2, XRCheckBox Type3)> DicExamResult2;
        /// <summary>
        /// Upper and lower count labels for the same three questions; their keys do not overlap, so
        /// one item writes to at most one label.
        /// </summary>
        Dictionary<string, XRLabel> DicTeethUp;
        Dictionary<string, XRLabel> DicTeethBo;

        /// <summary>
        /// The code below reaches these bands and controls by field name, so renaming one also
        /// means changing initDictionary, mfnBindResult or the constructors that use it.
        /// </summary>
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private XRTable xrTable3;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell25;
        private XRTableRow xrGubunRow;
        private XRTableCell xrCellelement;
        private XRTableCell xrCellMidHigh;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRCheckBox chkQ1No;
        private XRTableCell xrTableCell39;
        private XRCheckBox chkQ1Yes;
        private XRTableCell xrTableCell40;
        private XRLabel xrlblQ1Up;
        private XRLabel xrlblQ1Bo;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell142;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRCheckBox chkQ8Type1;
        private XRCheckBox chkQ8Type2;
        private XRTableRow xrTableRow31;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell128;
        private XRTableCell xrTableCell143;
        private XRCheckBox chkQ8No;
        private XRTableCell xrTableCell129;
        private XRCheckBox chkQ8Yes;
        private XRTableCell xrTableCell131;
        private XRCheckBox chkQ8Type3;
        private XRTableRow xrTableRow32;
        private XRTableCell xrTableCell134;
        private XRTableCell xrTableCell136;
        private XRCheckBox chkQ2No;
        private XRTableCell xrTableCell137;
        private XRCheckBox chkQ2Yes;
        private XRTableCell xrTableCell138;
        private XRLabel xrlblQ2Bo;
        private XRLabel xrlblQ2Up;
        private XRTableCell xrTableCell139;
        private XRTableCell xrTableCell144;
        private XRTableCell xrTableCell140;
        private XRTableCell xrTableCell141;
        private XRLabel xrLabel9;
        private XRCheckBox chkQ8Type4;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell145;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell50;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRCheckBox chkQ3No;
        private XRTableCell xrTableCell53;
        private XRCheckBox chkQ3Yes;
        private XRTableCell xrTableCell54;
        private XRLabel xrlblQ3Up;
        private XRLabel xrlblQ3Bo;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell146;
        private XRCheckBox chkQ9No;
        private XRTableCell xrTableCell56;
        private XRCheckBox chkQ9Yes;
        private XRTableCell celQ9Etc;
        private XRLabel lblQ9Etc;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        private XRCheckBox chkQ4No;
        private XRTableCell xrTableCell60;
        private XRCheckBox chkQ4Yes;
        private XRTableCell celQ4Etc;
        private XRTableCell xrCellHigh;
        private XRTableRow xrTableRow33;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell78;
        private XRTableCell xrTableCell150;
        private XRTableCell xrTableCell151;
        private XRTableCell xrTableCell153;
        private XRTableCell xrTableCell155;
        private XRTableCell xrTableCell154;
        private XRTableCell xrTableCell152;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell73;
        private XRCheckBox chkQ5Type1;
        private XRTableCell xrTableCell74;
        private XRCheckBox chkQ5Type2;
        private XRTableCell xrTableCell75;
        private XRCheckBox chkQ5Type3;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell147;
        private XRCheckBox chkQ10No;
        private XRTableCell xrTableCell77;
        private XRCheckBox chkQ10Yes;
        private XRTableCell celQ10Etc;
        private XRLabel lblQ10Etc;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private XRCheckBox chkQ6Type1;
        private XRTableCell xrTableCell67;
        private XRCheckBox chkQ6Type2;
        private XRTableCell xrTableCell68;
        private XRCheckBox chkQ6Type3;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell148;
        private XRCheckBox chkQ11Yes;
        private XRTableCell xrTableCell70;
        private XRCheckBox chkQ11No;
        private XRTableCell xrTableCell71;
        private XRLabel lblQ11Etc;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRCheckBox chkQ7Type1;
        private XRTableCell xrTableCell26;
        private XRCheckBox chkQ7Type2;
        private XRTableCell xrTableCell27;
        private XRCheckBox chkQ7Type3;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell149;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell32;
        private XRTable xrTable4;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell33;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTableRow xrTableRow16;
        private XRTableCell celRemark;
        private XRTableCell celRemark2;
        private XRLabel lblQ4Etc;
        private XRLabel lblQ7Etc;
        private XRLabel lblHeader;
        private XRTable xrTable1;
        private XRTableRow xrSchoolRow;
        private XRTableCell xrTableCell1;
        private XRTableCell celSchoolName;
        private XRTableCell xrTableCell9;
        private XRTableCell celGradeClassNo;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell4;
        private XRTableCell cellPatientName;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell10;
        private XRCheckBox chkGenderM;
        private XRCheckBox chkGenderW;
        private XRTableCell xrTableCell6;
        private XRTableCell cellBirth;
        private XRLabel xrlblReportName;
        private ReportFooterBand ReportFooter;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell2;
        private XRTableCell xrCellLicenseNo;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell19;
        private XRTableCell xrCellExamDate;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell14;
        private XRTableCell xrCellDoctor;
        private XRLabel lblDoctorName;
        private XRLabel lblIn;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell22;
        private XRTableCell xrCellClinic;
        private XRPictureBox picJikin;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every other constructor chains here with this(), so the controls exist and _dbExam is
        /// set before any field or control is touched.
        /// </summary>
        public PrintSchoolExamResult()
        {
            InitializeComponent();
            _dbExam = new dbOralExam();
        }

        /// <summary>
        /// Keeps an ID and year and binds no result list, so the four dictionaries stay null for
        /// this instance.
        /// </summary>
        public PrintSchoolExamResult(string astrID, string astrYear) : this()
        {
            mstrID = astrID;
            mstrYear = astrYear;

            Detail.Visible = true;

            // Invoked directly with null for both the sender and the event arguments, at the end
            // of construction.
            PrintSchoolExam_BeforePrint(null, null);
        }

        /// <summary>
        /// Builds the out-of-school form from results already in memory. The header and hidden rows
        /// change first, and the controls are bound before the final call.
        /// </summary>
        public PrintSchoolExamResult(string astrYear, string astrDoctor, bool abolSchool, List<OralExamItem> aoralExamResults) : this()
        {
            mstrYear = astrYear;
            mstrDoctor = astrDoctor;
            mbolSchool = abolSchool;


            // Header text becomes the out-of-school youth health exam result notice (oral),
            // replacing whatever the layout set.
            lblHeader.Text = "학교 밖 청소년 건강검진 결과 통보서(구강)";
            // xrlblReportName, xrSchoolRow, xrGubunRow and xrCellHigh are hidden for this form
            // only; the other constructors leave them as laid out.
            xrlblReportName.Visible = false;
            xrSchoolRow.Visible = false;
            xrGubunRow.Visible = false;
            xrCellHigh.Visible = false;

            Detail.Visible = true;

            // Binding comes before PrintSchoolExam_BeforePrint, so the check boxes and labels
            // already hold the list's values when that call runs. A null list leaves them
            // unchanged.
            mfnBindResult(aoralExamResults);

            PrintSchoolExam_BeforePrint(null, null);
        }
        /// <summary>
        /// Keeps year, doctor and school; mbolSchool keeps its default of true and no results are
        /// bound.
        /// </summary>
        public PrintSchoolExamResult(string astrYear, string astrDoctor, string astrSchool) : this()
        {
            mstrYear = astrYear;
            mstrDoctor = astrDoctor;
            mstrSchool = astrSchool;

            Detail.Visible = true;

            PrintSchoolExam_BeforePrint(null, null);
        }

        /// <summary>
        /// Same as the ID-and-year constructor plus a header string kept in mstrPrintHeader. The
        /// bolPrintHeader flag itself is not stored.
        /// </summary>
        public PrintSchoolExamResult(string astrID, string astrYear, bool bolPrintHeader, string astrPrintHeader) : this()
        {
            mstrID = astrID;
            mstrYear = astrYear;
            mstrPrintHeader = astrPrintHeader;

            Detail.Visible = true;

            PrintSchoolExam_BeforePrint(null, null);
        }
        /// <summary>
        /// Rebuilds all four lookup tables from the current control fields on each call, so it has
        /// to run after InitializeComponent; mfnBindResult calls it first.
        /// </summary>
        private void initDictionary()
        {
            
            // Two-choice questions; each tuple is (No, Yes). ITEM15 is given as (chkQ11Yes,
            // chkQ11No), so chkQ11Yes sits in the No slot and chkQ11No in the Yes slot.
            DicExamResult = new Dictionary<string, (XRCheckBox No, XRCheckBox Yes)>
            {
                { "ITEM4", ( chkQ1No, chkQ1Yes) },
                { "ITEM7", ( chkQ2No, chkQ2Yes ) },
                { "ITEM10", ( chkQ3No, chkQ3Yes ) },
                { "ITEM22", ( chkQ4No, chkQ4Yes ) },
                { "ITEM19", ( chkQ8No, chkQ8Yes ) },
                { "ITEM25", ( chkQ9No, chkQ9Yes) },
                { "ITEM14",  ( chkQ10No, chkQ10Yes) },
                { "ITEM15",  ( chkQ11Yes, chkQ11No) }
            };

            // Three-choice questions, with tuple order Type1, Type2, Type3 matching item values
            // "1", "2" and "3".
            DicExamResult2 = new Dictionary<string, (XRCheckBox Type1, XRCheckBox Type2, XRCheckBox Type3)>
            {
                { "ITEM13", ( chkQ5Type1, chkQ5Type2, chkQ5Type3) },
                { "ITEM24", ( chkQ6Type1, chkQ6Type2, chkQ6Type3) },
                { "ITEM17", ( chkQ7Type1, chkQ7Type2, chkQ7Type3) }
            };

            // Upper count labels for questions 1 to 3; the matching lower labels use the next key
            // up, so ITEM5 pairs with ITEM6.
            DicTeethUp = new Dictionary<string, XRLabel>
            {
                { "ITEM5",  xrlblQ1Up },
                { "ITEM8", xrlblQ2Up},
                { "ITEM11",  xrlblQ3Up }
            };

            DicTeethBo = new Dictionary<string, XRLabel>
            {
                { "ITEM6",  xrlblQ1Bo },
                { "ITEM9", xrlblQ2Bo},
                { "ITEM12",  xrlblQ3Bo }
            };

        }
        /// <summary>
        /// Routes each item by its ItemKey: first the two-choice table, otherwise the count labels,
        /// then the three-choice table or one of the keys handled by name. Keys that match nothing
        /// are ignored. A later item with the same key overwrites what an earlier one set, so list
        /// order decides the printed value.
        /// </summary>
        private void mfnBindResult(List<OralExamItem> oralExamResults)
        {
            initDictionary();
            // A null list skips binding entirely, though the dictionaries have still been built.
            if (oralExamResults != null)
            {

                foreach (var item in oralExamResults)
                {
                    if (DicExamResult.TryGetValue(item.ItemKey, out var result))
                    {
                        // Only the exact string "1" matches: "1" checks No and clears Yes, while
                        // "0", "2" or an empty value checks Yes and clears No. With ITEM15's
                        // swapped slots, "1" checks chkQ11Yes and clears chkQ11No.
                        var isChk = item.ItemValue.Equals("1");
                        result.Yes.Checked = !isChk;
                        result.No.Checked = isChk;
                    }
                    else
                    {
                        // The two count lookups are separate ifs, not else-ifs. A key found here
                        // still falls through to the chain below, which matches none of the count
                        // keys, so nothing else changes.
                        if (DicTeethUp.TryGetValue(item.ItemKey, out var resultUp))
                        {
                            // ITEM5 with value "2" gives xrlblQ1Up the text 상(2)개. The value is
                            // inserted as given, with no check that it is a number.
                            resultUp.Text = "상(" + item.ItemValue + ")개";
                        }
                        if (DicTeethBo.TryGetValue(item.ItemKey, out var resultBo))
                        {
                            resultBo.Text = "하(" + item.ItemValue + ")개";
                        }

                        // Value "1", "2" or "3" checks that one box and clears the other two; any
                        // other value, including an empty one, clears all three.
                        if (DicExamResult2.TryGetValue(item.ItemKey, out var result2))
                        {
                            switch (item.ItemValue)
                            {
                                case "3":
                                    result2.Type3.Checked = true;
                                    result2.Type2.Checked = false;
                                    result2.Type1.Checked = false;
                                    break;
                                case "2":
                                    result2.Type3.Checked = false;
                                    result2.Type2.Checked = true;
                                    result2.Type1.Checked = false;
                                    break;
                                case "1":
                                    result2.Type3.Checked = false;
                                    result2.Type2.Checked = false;
                                    result2.Type1.Checked = true;
                                    break;
                                default:
                                    result2.Type3.Checked = false;
                                    result2.Type2.Checked = false;
                                    result2.Type1.Checked = false;
                                    break;
                            }
                        }
                        else if(item.ItemKey == "ITEM18")
                        {
                            // ITEM18 and ITEM23 are free text, copied unchanged into lblQ7Etc and
                            // lblQ4Etc.
                            lblQ7Etc.Text = item.ItemValue;
                        }
                        else if(item.ItemKey == "ITEM23")
                        {
                            lblQ4Etc.Text = item.ItemValue;
                        }
                        else if (item.ItemKey == "ITEM20")
                        {
                            // The four chkQ8Type boxes do not fit the three-slot tuple, so ITEM20
                            // sets them here. "1" to "4" checks the matching box and clears the
                            // rest, and any other value clears all four. ITEM19 sets the separate
                            // chkQ8No/chkQ8Yes pair, so the two keys do not affect each other.
                            switch (item.ItemValue)
                            {
                                case "4":
                                    chkQ8Type1.Checked = false;
                                    chkQ8Type2.Checked = false;
                                    chkQ8Type3.Checked = false;
                                    chkQ8Type4.Checked = true;
                                    break;
                                case "3":
                                    chkQ8Type1.Checked = false;
                                    chkQ8Type2.Checked = false;
                                    chkQ8Type3.Checked = true;
                                    chkQ8Type4.Checked = false;
                                    break;
                                case "2":
                                    chkQ8Type1.Checked = false;
                                    chkQ8Type2.Checked = true;
                                    chkQ8Type3.Checked = false;
                                    chkQ8Type4.Checked = false;
                                    break;
                                case "1":
                                    chkQ8Type1.Checked = true;
                                    chkQ8Type2.Checked = false;
                                    chkQ8Type3.Checked = false;
                                    chkQ8Type4.Checked = false;
                                    break;
                                default:
                                    chkQ8Type1.Checked = false;
                                    chkQ8Type2.Checked = false;
                                    chkQ8Type3.Checked = false;
                                    chkQ8Type4.Checked = false;
                                    break;
                            }
                        }
                    }

                }
            }
           
           
        }
    }
}
