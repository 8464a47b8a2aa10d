/*
 * Builds a DevExpress prescription report and fills it either from a stored query or as a blank
 * form. The data-loading constructor calls mfnLoadData. That method runs one query and renames its
 * first three tables Prescription, Patient and Clinic so the designer's expression bindings
 * resolve, then sets labels and the insurance checkboxes. After that it builds two barcode
 * payloads and hands each to a native encoder DLL, which writes a bitmap under the startup folder
 * that is then read back into a picture box. The payload builders read the checkbox state and the
 * insurance info object, so they must run after both are set. The blank-form constructor sets only
 * the title, checkbox, memo and doctor details, and leaves the DataSet null so the BeforePrint
 * handler does nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using System.Data;
using ICSharpCode.SharpZipLib.Zip;
using DevExpress.XtraReports.UI;
using System.Runtime.InteropServices;
using System.Text;

using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.GALRERIA.Report
{
    public partial class PrintPrescription : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Insurance details for the patient. Only the data-loading constructor creates this,
        /// before mfnLoadData runs, because both payload builders read many of its fields
        /// (DisRegPerson*, DepartYn, QlfRestrictCd, LossDate, UnionType, Rst); the blank-form path
        /// never creates it and never calls those builders.
        /// </summary>
        private Util.InsInfoMgr patientInsInfo;
        private Model.PatientInfo _selectPatient;

        /// <summary>
        /// Database gateway created by the parameterless constructor, which both other constructors
        /// chain to, so it exists before any query in mfnLoadData or mfnPrintSpace runs.
        /// </summary>
        private DBService.dbGALRERIAMain _dbGALRERIA;

        public Model.PatientInfo SelectPatient
        {
            get { return _selectPatient; }
            set
            {
                // A null assignment is ignored, so the current patient is kept; the data-loading
                // constructor writes the backing field directly from Main.SelectPatientInfo and so
                // skips this check.
                if (value == null) return;
                string oldID = _selectPatient == null ? "" : _selectPatient.ID;
                _selectPatient = value;
            }
        }

        /// <summary>
        /// Fixed-width payload filled by mfnPriscriptionQRData; it stays empty when the
        /// Prescription table has no rows, and an empty value makes mfnLoadData skip rendering the
        /// QR image.
        /// </summary>
        private string mstrQRData = "";
        /// <summary>
        /// Segment-delimited payload filled by mfnPriscriptionUBQRData, with the same
        /// empty-means-skip rule as mstrQRData.
        /// </summary>
        private string mstrUBQRData = "";

        /// <summary>
        /// Result set of the load query; stays null on the blank-form path, which is how
        /// PrintPrescription_BeforePrint knows to leave the SSN cell alone.
        /// </summary>
        private DataSet mdsPrint = null;

        #region QR Code 생성 함수 선언 부분

        /// <summary>
        /// Size of the char buffer allocated before encoding; that buffer is replaced by
        /// mstrQRData.ToCharArray() before the native call, so the array actually passed is exactly
        /// the payload's length.
        /// </summary>
        private const int EDB_BARCODE_SIZE = 8192;
        /// <summary>
        /// Starting capacity of the StringBuilder passed as the encoder's third, output argument.
        /// </summary>
        private const int EDB_STRING_SIZE = 2048;
        /// <summary>
        /// Both this code and EDB_ENCODE_DATA_ERROR are accepted by mfnLoadData as having produced
        /// an image file to load; any other return leaves the QR picture empty.
        /// </summary>
        private const int EDB_ENCODE_SUCCESSFUL = 0;
        private const int EDB_ENCODE_DATA_ERROR = 1013;

        /// <summary>
        /// Called before EDBEnkerByImagePath; mfnLoadData calls EDB_BPE_Terminate only inside the
        /// branch that loads the produced image.
        /// </summary>
        [DllImport("EDBmaker.dll")]
        private static extern int EDB_BPE_Initialize();

        /// <summary>
        /// Encodes the char array and writes the image to strImagePath; mfnLoadData then opens that
        /// same path to load the picture.
        /// </summary>
        [DllImport("EDBmaker.dll")]
        private static extern int EDBEnkerByImagePath(char[] chrQRData, string strImagePath, StringBuilder strbulQRData);

        [DllImport("EDBmaker.dll")]
        private static extern void EDB_BPE_Terminate();

        /// <summary>
        /// UBCare 2D바코드 생성
        /// </summary>
        /// <param name="_input">입력문자열</param>
        /// <param name="barcodeType">바코드 타입: 0이면 QR코드, 1이면 바코드</param>
        /// <returns>성공시 1 실패시 -1</returns>
        [DllImport("UB2DEncoder.dll", CharSet = CharSet.Ansi)]
        public static extern int UB2DBarCodeCreate(string _input, int barcodeType);

        /// <summary>
        /// UBCare 2D바코드 생성
        /// </summary>
        /// <param name="_input">입력문자열</param>
        /// <param name="_strPath">이미지 저장경로 "\"가 마지막에 붙어야함</param>
        /// <param name="_strFileName">이미지 파일명</param>
        /// <param name="barcodeType">바코드 타입: 0이면 QR코드, 1이면 바코드</param>
        /// <returns>성공시 1 실패시 -1</returns>
        [DllImport("UB2DEncoder.dll", CharSet = CharSet.Ansi)]
        public static extern int UB2DBarCodeCreateInPath(string _input, string _strPath, string _strFileName, int barcodeType);

        #endregion


        /// <summary>
        /// Runs the designer layout first; both other constructors chain here, so every control
        /// exists before they set text or checkboxes.
        /// </summary>
        public PrintPrescription()
        {
            InitializeComponent();

            _dbGALRERIA = new DBService.dbGALRERIAMain();
        }

        /// <summary>
        /// astrDate and astrSeq form the issue label and the query keys, and astrDisplayDays is the
        /// validity period shown and encoded. The insurance info is created before mfnLoadData
        /// because the payload builders it calls depend on it.
        /// </summary>
        public PrintPrescription(string astrID, string astrDate, string astrSeq, string astrDisplayDays, string astrTitle) : this()
        {
            xrlblTitle.Text = astrTitle;
            patientInsInfo = new Util.InsInfoMgr(astrID);
            _selectPatient = Main.SelectPatientInfo;

            mfnLoadData(astrID, astrDate, astrSeq, astrDisplayDays);
        }

        /// <summary>
        /// Blank-form path: no DataSet is bound, so data-bound cells get no values and mdsPrint
        /// stays null.
        /// </summary>
        public PrintPrescription(string astrTitle, string astrDoctor, string astrTreatDiv, string astrMemo) : this()
        {
            xrlblTitle.Text = astrTitle;
            mfnPrintSpace(astrDoctor,astrTreatDiv,astrMemo);
        }

        private void mfnLoadData(string astrID, string astrDate, string astrSeq, string astrDisplayDays)
        {
            // Issue label as "date-seq", e.g. astrDate "A" and astrSeq "7" give "A-7"; it also
            // names both bitmap files and, with the hyphen removed, becomes the issue number
            // inside both payloads.
            lblNumber.Text = astrDate + "-" + astrSeq;
            txtDisplayDays.Text = " 발급일부터 ( " + astrDisplayDays + " ) 일간 ";

            List<MySqlParameter> paramKeys = new List<MySqlParameter>();
            paramKeys.Add(new MySqlParameter("@iTreatDate", astrDate));
            paramKeys.Add(new MySqlParameter("@iSeq", astrSeq));
            paramKeys.Add(new MySqlParameter("@iID", astrID));

            // The query must return the Prescription, Patient and Clinic tables in this order; the
            // names must match the designer bindings such as [Prescription].[Code]. A fourth table
            // with stamp data is read later, inside a try block.
            mdsPrint = _dbGALRERIA.ExecuteDataSet("PrintPrescription", "LoadData", paramKeys);
            mdsPrint.Tables[0].TableName = "Prescription";
            mdsPrint.Tables[1].TableName = "Patient";
            mdsPrint.Tables[2].TableName = "Clinic";

            // Binding the DataSet makes the Detail band repeat once per Prescription row.
            DataSource = mdsPrint;

            // Only the first Prescription row's memo is used; with no rows the memo is empty and
            // the self-pay code step is skipped.
            string strMemo = mdsPrint.Tables[0].Rows.Count > 0 ? mdsPrint.Tables[0].Rows[0]["Memo"].ToString() : "";
            if (strMemo.Contains("본인부담코드 : "))
            {
                string strSelfFeeCode = "";
                // The added 9 is the length of the marker text searched for, six Hangul letters
                // plus space, colon and space, so nSub points at the first character of the code.
                int nSub = strMemo.IndexOf("본인부담코드 : ") + 9;
                // With " / B005" present, 11 characters are taken: a 4-character code plus the 7
                // characters of " / B005". Otherwise only the 4-character code is taken.
                if (strMemo.Contains(" / B005"))
                    strSelfFeeCode = strMemo.Substring(nSub, 11);
                else
                    strSelfFeeCode = strMemo.Substring(nSub, 4);

                xrCellSelfFeeCode.Text = strSelfFeeCode;
                // Marker and code are removed from the memo so they print only in the dedicated
                // code cell; any other memo text stays and goes to xrMemo.
                strMemo = strMemo.Replace("본인부담코드 : " + strSelfFeeCode, "");
            }

            xrMemo.Text =  strMemo;

            // Only for this one clinic number is the licence-type cell text replaced; every other
            // clinic keeps the designer text. The payload builders still encode their own fixed
            // licence values regardless.
            if(mdsPrint.Tables[2].Rows[0]["ClinicNo"].ToString() == "21348235")
            {
                xrDoctorGubun.Text = "의사";
            }

            if (mdsPrint.Tables[0].Rows.Count > 0)
            {
                // The first row's TxDiv picks exactly one of five checkboxes; a value outside 001
                // to 005 leaves all of them unchecked, which the payload builders then treat as
                // symbol "5".
                if (mdsPrint.Tables[0].Rows[0]["TxDiv"].ToString().Equals("001")) xrCheckBox1.Checked = true;
                else if (mdsPrint.Tables[0].Rows[0]["TxDiv"].ToString().Equals("002")) xrCheckBox2.Checked = true;
                else if (mdsPrint.Tables[0].Rows[0]["TxDiv"].ToString().Equals("003")) xrCheckBox3.Checked = true;
                else if (mdsPrint.Tables[0].Rows[0]["TxDiv"].ToString().Equals("004")) xrCheckBox4.Checked = true;
                else if (mdsPrint.Tables[0].Rows[0]["TxDiv"].ToString().Equals("005")) xrCheckBox5.Checked = true;

                // These must run after the checkboxes are set, because both builders derive their
                // insurance symbol from which checkbox is checked.
                mfnPriscriptionQRData(astrDisplayDays);
                mfnPriscriptionUBQRData(astrDisplayDays);
            }
            else
            {
                // With no prescription rows the last checkbox is checked and neither payload is
                // built, so both stay empty and no barcode image is produced.
                xrCheckBox5.Checked = true;
            }

            try
            {
                // The stamp table is optional: a missing table or row, a DBNull value that fails
                // the byte[] cast, or bytes that are not an image all throw, and the catch leaves
                // PicPreview unchanged.
                if (mdsPrint.Tables[3].Rows[0]["JikinYN"].ToString() == "Y")
                {
                    PicPreview.Visible = true;
                    PicPreview.Image = mfnGetImage((Byte[])mdsPrint.Tables[3].Rows[0]["JikinData"]);
                }
            }
            catch (System.Exception ex)
            {
            }


            // Reading Rows[0] here is reached only when mstrQRData is non-empty; the short-circuit
            // && and the fact that the payload is built only when rows exist keep this from
            // indexing an empty table.
            if (!string.IsNullOrEmpty(mstrQRData) && mdsPrint.Tables[0].Rows[0]["QRCodeFlag"].ToString() == "Y")
            {
                char[] szQRData = new char[EDB_BARCODE_SIZE];
                StringBuilder strbulQRData = new StringBuilder(EDB_STRING_SIZE);

                int nResult = 0;
                // Output folder under the application's startup directory, created on demand so
                // the encoder has a place to write.
                string sDefaultPath = Application.StartupPath + "\\EDI\\QR";

                if (!Directory.Exists(sDefaultPath))
                {
                    Directory.CreateDirectory(sDefaultPath);
                }
                // Bitmap named after the issue label, e.g. "A-7.bmp", so each issue number gets
                // its own file.
                sDefaultPath = sDefaultPath + "\\" + lblNumber.Text + ".bmp";

                // Releases any image already held by the picture box before its file may be
                // deleted and rewritten.
                if (xrPicQRcode.Image != null)
                {
                    xrPicQRcode.Image.Dispose();
                }

                // Any existing file at the path is deleted before encoding; a failed delete, for
                // example a locked file, is ignored and the encoder then targets the same path.
                if (File.Exists(sDefaultPath))
                {
                    try
                    {
                        File.Delete(sDefaultPath);
                    }
                    catch
                    {
                    }

                }

                EDB_BPE_Initialize();

                szQRData = mstrQRData.ToCharArray();

                try
                {
                    // An exception from the native call is swallowed, and nResult keeps the value
                    // it had before the call.
                    nResult = EDBEnkerByImagePath(szQRData, sDefaultPath, strbulQRData);
                }
                catch
                {

                }

                if (nResult == EDB_ENCODE_SUCCESSFUL || nResult == EDB_ENCODE_DATA_ERROR)
                {
                    Image fimage = null;
                    // The file is opened read-only with shared read access and decoded with
                    // Image.FromStream into the footer picture box.
                    using (FileStream fs = new FileStream(sDefaultPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        fimage = Image.FromStream(fs);
                        xrPicQRcode.Image = fimage;
                        fs.Close();
                    }
                    EDB_BPE_Terminate();
                }
            }

            #region ubcare Barcode

            if (!string.IsNullOrEmpty(mstrUBQRData) && mdsPrint.Tables[0].Rows[0]["QRCodeFlag"].ToString() == "Y")
            {
                int nResult = 0;
                // Same folder as the QR bitmap but written with a trailing backslash; the file
                // name "<label>_UB.bmp" keeps this image from overwriting the "<label>.bmp" file.
                string sDefaultPath = Application.StartupPath + @"\EDI\QR\";

                if (!Directory.Exists(sDefaultPath))
                {
                    Directory.CreateDirectory(sDefaultPath);
                }

                if (xrPicUBQRcode.Image != null)
                {
                    xrPicUBQRcode.Image.Dispose();
                }
                if (File.Exists(sDefaultPath + lblNumber.Text + "_UB.bmp"))
                {
                    try
                    {
                        File.Delete(sDefaultPath + lblNumber.Text + "_UB.bmp");
                    }
                    catch
                    {

                    }
                }
                try
                {
                    // Encodes the segment payload built by mfnPriscriptionUBQRData; a thrown
                    // exception is swallowed and leaves nResult at its initial value.
                    nResult = UB2DBarCodeCreateInPath(mstrUBQRData, sDefaultPath, lblNumber.Text + "_UB.bmp", 0);
                }
                catch (Exception ex)
                {

                }



                // Only a return of 1 loads the image into the header picture box. Any other value,
                // including the unchanged initial 0, writes a work-log entry with the return code
                // and issue label and leaves the picture empty.
                if (nResult == 1)
                {
                    Image fimage = null;
                    sDefaultPath = sDefaultPath + lblNumber.Text + "_UB.bmp";
                    using (FileStream fs = new FileStream(sDefaultPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        fimage = Image.FromStream(fs);
                        xrPicUBQRcode.Image = fimage;
                        fs.Close();
                    }
                }
                else
                {
                    Main.MakeWorkLog("처방전 출력", astrID, "", "UBCare바코드생성실패 : " + nResult.ToString() + ", 교부번호 : " + lblNumber.Text, 0, 0);
                }
            }

            #endregion

        }

        /// <summary>
        /// Fills the blank form from its arguments instead of the load query. The insurance
        /// checkbox comes from the treatment-division code, the memo is set directly, and the
        /// doctor's name, licence and stamp come from a Doctor lookup.
        /// </summary>
        private void mfnPrintSpace(string strDoctor, string strTreatDiv, string strMemo)
        {
            // Same five codes as TxDiv in mfnLoadData; any other value, including null, falls to
            // default and leaves every checkbox unchecked.
            switch (strTreatDiv)
            {
                case "001":
                    xrCheckBox1.Checked = true;
                    break;
                case "002":
                    xrCheckBox2.Checked = true;
                    break;
                case "003":
                    xrCheckBox3.Checked = true;
                    break;
                case "004":
                    xrCheckBox4.Checked = true;
                    break;
                case "005":
                    xrCheckBox5.Checked = true;
                    break;
                default:                
                    break;
            }

            xrMemo.Text = strMemo;

            // DoctorID is escaped with MySqlHelper.EscapeString, and a null ID becomes an empty
            // string before quoting, so the query always has a quoted literal.
            string strSql = "SELECT JikinYN, JikinData, Name, LicenseNo  FROM Doctor WHERE DoctorID = '" + MySqlHelper.EscapeString(strDoctor ?? "") + "'; ";
            DataTable dt = _dbGALRERIA.ExecuteData("PrintPrescription", strSql);

            // With no matching doctor the name and licence labels keep their designer state and no
            // stamp is shown.
            if (dt == null || !(dt.Rows.Count > 0)) return;

            // Both labels are made visible and given text straight from the query result, since
            // this path binds no DataSource.
            xrDoctorName.Visible = true;
            xrDoctorName.Text = dt.Rows[0]["Name"].ToString();
            xrLicenseNo.Visible = true;
            xrLicenseNo.Text = dt.Rows[0]["LicenseNo"].ToString();

            // As in mfnLoadData, a DBNull stamp value or bytes that are not an image throw and are
            // swallowed, leaving PicPreview unchanged.
            try
            {
                if (dt.Rows[0]["JikinYN"].ToString() == "Y")
                {
                    PicPreview.Visible = true;
                    PicPreview.Image = mfnGetImage((Byte[])dt.Rows[0]["JikinData"]);
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Decodes raw stamp bytes with GDI+; Image.FromStream throws ArgumentException when the
        /// bytes are not a recognised image, which both callers catch.
        /// </summary>
        private Image mfnGetImage(Byte[] aImageByte)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream(aImageByte);
            System.Drawing.Image img = System.Drawing.Image.FromStream(ms);
            return img;
        }

        /// <summary>
        /// Builds the fixed-width payload: an 8-character header, an "#A" section of prescription,
        /// clinic, doctor and patient fields, one "#B" section per drug, then "#E". Each field is
        /// passed to TxtFileMgr.AlignedString with a width that matches the position range in its
        /// comment; for example, the clinic number's width 15 covers 27~41.
        /// </summary>
        private void mfnPriscriptionQRData(string astrDisplayDays)
        {
            string strMedi = "5";

            // The first checked checkbox in order 1 to 5 gives the insurance symbol; with none
            // checked the default "5" stays.
            if (xrCheckBox1.Checked)
                strMedi = "1";
            else if (xrCheckBox2.Checked)
                strMedi = "2";
            else if (xrCheckBox3.Checked)
                strMedi = "3";
            else if (xrCheckBox4.Checked)
                strMedi = "4";
            else
                strMedi = "5";

            // Header takes positions 1~8: "#EDC" is 4 characters, "79" is 2, "2" is 1 and "L" is
            // 1.
            mstrQRData = "#EDC"; //1~4
            mstrQRData += "79";  //5~6   버전 79
            mstrQRData += "2";  //7
            mstrQRData += "L"; //8         L    / Z
            mstrQRData += "#A"; //처방
            mstrQRData += TxtFileMgr.AlignedString(strMedi, 1, "R");//9    본인부담기호             원내조제             외래처방/병원/의원  퇴원처방/병원/의원            원외처방전
            // For symbol "1" the checks run in order and the first match wins: first character of
            // DisRegPerson3, then "R3", "R2", "R1", otherwise "0". The "R1" condition is the same
            // one that later puts LossDate into the date field.
            if (strMedi == "2" || strMedi == "4")
            {
                mstrQRData += TxtFileMgr.AlignedString(" ", 2, "R");// "건강보험"                              "건강보험"
            }
            else if (strMedi == "1")
            {
                //산정특례 기호-예) V252(산정특례등록번호임 병원에서 내부적으로 관리)   기존에는 산정특례 화면에서 등록번호 받아옴
                //75세(6세) 미만 아동(V252) & V000 값 세팅
                if (!patientInsInfo.DisRegPerson3.Equals(""))
                    mstrQRData += TxtFileMgr.AlignedString(patientInsInfo.DisRegPerson3.Substring(0, 1), 2, "R");
                else if (patientInsInfo.DepartYn.Equals("Y"))
                    mstrQRData += TxtFileMgr.AlignedString("R3", 2, "R");
                else if (patientInsInfo.QlfRestrictCd.Equals("02"))
                    mstrQRData += TxtFileMgr.AlignedString("R2", 2, "R");
                else if (!patientInsInfo.DepartYn.Equals("Y") && patientInsInfo.QlfRestrictCd.Equals("01") && !patientInsInfo.LossDate.Equals(""))
                    mstrQRData += TxtFileMgr.AlignedString("R1", 2, "R");
                else
                    mstrQRData += TxtFileMgr.AlignedString("0", 2, "R");
            }
            else
            {
                // A literal two-character value, matching the width 2 used by the other branches.
                mstrQRData += "0 ";  //9~10   산정특례기호
            }

            // Only symbol "2" fills this field: UnionType "4" gives "1 " and "5", "6" or "7" give
            // "2 "; every other case pads with blanks.
            if (strMedi == "2" && patientInsInfo.UnionType.Equals("4"))
            {
                mstrQRData += "1 "; // 장애인의료보장구분 의료보호1종 11~12
            }
            else if (strMedi == "2" && (patientInsInfo.UnionType.Equals("5") || patientInsInfo.UnionType.Equals("6") || patientInsInfo.UnionType.Equals("7")))
            {
                mstrQRData += "2 "; // 장애인의료보장구분 의료보호1종 11~12
            }
            else
            {
                mstrQRData += TxtFileMgr.AlignedString(" ", 2, "R");
            }

            // The hyphen is removed, e.g. "A-7" becomes "A7". No width is applied, so the fixed
            // offsets that follow assume date plus sequence total the 14 characters of range
            // 13~26.
            mstrQRData += lblNumber.Text.Replace("-", "");  //13~26    발급일련번호-명세서일련번호            원내조제             교부번호                         병원                              의원
            // Clinic number, name and phone come from the global ClinicInfo, while fax and email
            // come from the queried Clinic table.
            mstrQRData += TxtFileMgr.AlignedString(welroRen.VariableMgr.ClinicInfo.gClinicNo, 15, "R");  //27~41   병원/의원이 중요 조제기관기호                                                                                                                             조제기관이므로일치        조제기관
            mstrQRData += TxtFileMgr.AlignedString(welroRen.VariableMgr.ClinicInfo.gClinicName, 30, "R"); //42~71   병원/의원이 중요 조제기관명칭                                                                                                                             조제기관이므로일치        일치
            mstrQRData += TxtFileMgr.AlignedString(welroRen.VariableMgr.ClinicInfo.gTelNo, 20, "R");      //72~91   병원/의원이 중요 조제기관 전화번호                                                                                                                       조제기관이므로일치        일치
            mstrQRData += TxtFileMgr.AlignedString(mdsPrint.Tables[2].Rows[0]["Fax"].ToString(), 20, "R");   //92~111  병원/의원이 중요 조제기관 팩스번호                                                                                                                       조제기관이므로일치        일치
            mstrQRData += TxtFileMgr.AlignedString(mdsPrint.Tables[2].Rows[0]["Email"].ToString(), 40, "R"); //112~151 병원/의원이 중요 조제기관 이메일주소                                                                                                                     조제기관이므로일치        일치
            mstrQRData += TxtFileMgr.AlignedString(mdsPrint.Tables[0].Rows[0]["DoctorName"].ToString(), 20, "R"); //152~171  처방의료인 성명
            // Stays "2" even for the one clinic whose printed licence-kind cell mfnLoadData
            // changes.
            mstrQRData += TxtFileMgr.AlignedString("2", 20, "R"); //172~191 처방의료인 면허종류코드                                                                                                                                                   치과의사로 고정           치과의사
            mstrQRData += TxtFileMgr.AlignedString(mdsPrint.Tables[0].Rows[0]["LicenseNo"].ToString(), 20, "R"); //192~211 처방의 면허번호-진료과
            mstrQRData += TxtFileMgr.AlignedString(mdsPrint.Tables[1].Rows[0]["Name"].ToString(), 20, "R");  //212~231        환자 성명-진료의뢰서발급원             원내조제                                //외래처방/병원/의원       퇴원처방/병원/의원         원외처방전
            // The resident number is stored encrypted in the Patient table's Data column and is
            // decrypted here; PrintPrescription_BeforePrint decrypts the same value for the
            // pharmacy copy.
            mstrQRData += TxtFileMgr.AlignedString(CryptoHelper.Decrypt(mdsPrint.Tables[1].Rows[0]["Data"].ToString()), 13, "R"); //232~244        환자 주민등록번호
            // Rst maps 001 to "1", 002 to "2", 003 to "4" and 004 to "3"; any other value gives
            // "5".
            if (patientInsInfo.Rst.Equals("001")) //245~246        처방 보관장소- 치과에서는 ( 진료의뢰서발급원)
            {
                mstrQRData += TxtFileMgr.AlignedString("1", 2, "R"); // 의료기관 보관
            }
            else if (patientInsInfo.Rst.Equals("002"))
            {
                mstrQRData += TxtFileMgr.AlignedString("2", 2, "R"); // 환자 보관
            }
            else if (patientInsInfo.Rst.Equals("003")) // 약국
            {
                mstrQRData += TxtFileMgr.AlignedString("4", 2, "R"); // 기타2
            }
            else if (patientInsInfo.Rst.Equals("004")) // 약사
            {
                mstrQRData += TxtFileMgr.AlignedString("3", 2, "R"); // 약국(조제 의료인)
            }
            else
            {
                mstrQRData += TxtFileMgr.AlignedString("5", 2, "R"); // 기타1
            }
            mstrQRData += TxtFileMgr.AlignedString(mdsPrint.Tables[1].Rows[0]["CardNumber"].ToString(), 20, "R");      //247~266  환자의 증번호                     원내조제
            // Only symbol "3" encodes the referral institution number; other symbols keep the 15
            // positions blank so later offsets do not shift.
            if (strMedi == "3")
            {
                mstrQRData += TxtFileMgr.AlignedString(mdsPrint.Tables[2].Rows[0]["IndNo"].ToString(), 15, "R");//267~281  진료의뢰서발급원 요양기관기호                                                                    진료의뢰서발급원           진료의뢰서발급원
            }
            else
            {
                mstrQRData += TxtFileMgr.AlignedString(" ", 15, "R");//267~281  진료의뢰서발급원 요양기관기호                                                                    진료의뢰서발급원           진료의뢰서발급원
            }
            // Blank fields of fixed width fill positions 282~453 so the date field that follows
            // starts at 454.
            mstrQRData += TxtFileMgr.AlignedString(" ", 40, "R"); //282~321 진료의뢰서발급원 요양기관명
            mstrQRData += TxtFileMgr.AlignedString(" ", 13, "R"); //322~334 진료의뢰서발급원 대표자 주민번호
            mstrQRData += TxtFileMgr.AlignedString(" ", 20, "R"); //335~354 진료의뢰서발급원 대표자성명
            mstrQRData += TxtFileMgr.AlignedString(" ", 13, "R"); //355~367 승인번호
            mstrQRData += TxtFileMgr.AlignedString(" ", 60, "R"); //368~427 등록번호
            mstrQRData += TxtFileMgr.AlignedString(" ", 6, "R");    //428~433 비고
            mstrQRData += TxtFileMgr.AlignedString(" ", 20, "R"); //434~453 예비

            // The 8-character date is IndDate for symbol "3" when it is present; otherwise it is
            // LossDate under the same condition that produced "R1" above; otherwise it is blank.
            if(strMedi == "3" && !mdsPrint.Tables[1].Rows[0]["IndDate"].ToString().Equals(""))
            {
                mstrQRData += TxtFileMgr.AlignedString(mdsPrint.Tables[1].Rows[0]["IndDate"].ToString(), 8, "R");
            }
            else if (!patientInsInfo.DepartYn.Equals("Y") && patientInsInfo.QlfRestrictCd.Equals("01") && !patientInsInfo.LossDate.Equals(""))
            {
                mstrQRData += TxtFileMgr.AlignedString(patientInsInfo.LossDate, 8, "R");
            }
            else
            {
                mstrQRData += TxtFileMgr.AlignedString(" ", 8, "R"); // 454~461 발행자 교부일자-원내조제 사용안함.            원내조제    외래(처방전발급) 발행일자 입력           일치               의원
            }
            mstrQRData += TxtFileMgr.AlignedString(mdsPrint.Tables[0].Rows[0]["Kwa"].ToString(), 2, "R"); //462~463 발행자 진료과 코드 과목코드                                                                         일치               일치
            mstrQRData += TxtFileMgr.AlignedString(" ", 5, "R");    //464~468 진료의뢰서 진료과코드                                                                                    원내조제                                //외래처방/병원/의원        퇴원처방/병원/의원        원외처방전
            mstrQRData += TxtFileMgr.AlignedString(" ", 5, "R");    //469~473 진료의뢰서 발급기관종류

            // Symbols "1" and "2" only, and only when at least one listed registration string is
            // 19 or more characters long. If any Prescription row memo also contains the
            // special-case text, the first qualifying string in the listed order supplies its
            // first 4 characters. Because the outer test guarantees that one string qualifies, the
            // final else is reached only when DisRegPerson18 is that one.
            if (strMedi != "5" && strMedi != "4" && strMedi != "3" && (patientInsInfo.DisRegPerson2.Length >= 19 || patientInsInfo.DisRegPerson4.Length >= 19 || patientInsInfo.DisRegPerson9.Length >= 19 || patientInsInfo.DisRegPerson10.Length >= 19 || patientInsInfo.DisRegPerson11.Length >= 19 || patientInsInfo.DisRegPerson18.Length >= 19))
            {
                if (mdsPrint.Tables[0].Select("Memo LIKE '%산정특례%'").Length > 0)
                {

                    if (patientInsInfo.DisRegPerson2.Length >= 19)
                        mstrQRData += TxtFileMgr.AlignedString(patientInsInfo.DisRegPerson2.Substring(0, 4), 4, "R");
                    else if (patientInsInfo.DisRegPerson4.Length >= 19)
                        mstrQRData += TxtFileMgr.AlignedString(patientInsInfo.DisRegPerson4.Substring(0, 4), 4, "R");
                    else if (patientInsInfo.DisRegPerson9.Length >= 19)
                        mstrQRData += TxtFileMgr.AlignedString(patientInsInfo.DisRegPerson9.Substring(0, 4), 4, "R");
                    else if (patientInsInfo.DisRegPerson10.Length >= 19)
                        mstrQRData += TxtFileMgr.AlignedString(patientInsInfo.DisRegPerson10.Substring(0, 4), 4, "R");
                    else if (patientInsInfo.DisRegPerson11.Length >= 19)
                        mstrQRData += TxtFileMgr.AlignedString(patientInsInfo.DisRegPerson11.Substring(0, 4), 4, "R");
                    else
                        mstrQRData += TxtFileMgr.AlignedString(patientInsInfo.DisRegPerson18.Substring(0, 4), 4, "R");
                }
                else
                    mstrQRData += TxtFileMgr.AlignedString(" ", 4, "R"); //474~477 중증질환자등록번호                                                                                                                          원내조제
            }
            else
            {
                mstrQRData += TxtFileMgr.AlignedString(" ", 4, "R"); //474~477 중증질환자등록번호                                                                                                                          원내조제
            }
            // Validity days from the caller, width 8 for positions 478~485, followed by 150 blank
            // reserved positions.
            mstrQRData += TxtFileMgr.AlignedString(astrDisplayDays, 8, "R"); //478~485 처방전유효기간                                                            원내조제    // 처방전 유효기간(일)
            mstrQRData += TxtFileMgr.AlignedString(" ", 150, "R"); //486~635 예비

            // Diagnosis field "04|code|||||||0|" padded to 200 positions (636~835); with no DCode
            // the code slot is simply empty.
            if (!mdsPrint.Tables[0].Rows[0]["DCode"].ToString().Equals(""))
            {
                mstrQRData += TxtFileMgr.AlignedString("04|" + mdsPrint.Tables[0].Rows[0]["DCode"].ToString() + "|||||||0|", 200, "R"); //636~835 코드정보(상병정보)
            }
            else
            {
                mstrQRData += TxtFileMgr.AlignedString("04||||||||0|", 200, "R"); //636~835 코드정보(상병정보)
            }

            // The loop runs once per row with a non-empty Code and reads rows by position from the
            // start of the table. MediPayDiv 3, 5, 8, 9, 10 and 11 map to 1, 3, 4, 5, 6 and 7;
            // anything else gives "2".
            for (int i = 0; i < mdsPrint.Tables[0].Select("Code <> ''").Length; i++)
            {
                mstrQRData += "#B";
                if (mdsPrint.Tables[0].Rows[i]["MediPayDiv"].ToString().Equals("3"))
                {
                    mstrQRData += "1"; //중증질환산정특례
                }
                else if (mdsPrint.Tables[0].Rows[i]["MediPayDiv"].ToString().Equals("5"))
                {
                    mstrQRData += "3"; //중증질환산정특례
                }
                else if (mdsPrint.Tables[0].Rows[i]["MediPayDiv"].ToString().Equals("8"))
                {
                    mstrQRData += "4"; //중증질환산정특례
                }
                else if (mdsPrint.Tables[0].Rows[i]["MediPayDiv"].ToString().Equals("9"))
                {
                    mstrQRData += "5"; //중증질환산정특례
                }
                else if (mdsPrint.Tables[0].Rows[i]["MediPayDiv"].ToString().Equals("10"))
                {
                    mstrQRData += "6"; //중증질환산정특례
                }
                else if (mdsPrint.Tables[0].Rows[i]["MediPayDiv"].ToString().Equals("11"))
                {
                    mstrQRData += "7"; //중증질환산정특례
                }
                else
                {
                    mstrQRData += "2"; //법정급여(특례약품)
                }
                mstrQRData += mdsPrint.Tables[0].Rows[i]["Clause"].ToString(); //1                           처방전교부번호       치과의사
                mstrQRData += TxtFileMgr.AlignedString(mdsPrint.Tables[0].Rows[i]["Code"].ToString(), 9, "R"); //2~10  의약품 보험코드
                mstrQRData += TxtFileMgr.AlignedString(" ", 7, "R"); //11~17 예비
                mstrQRData += TxtFileMgr.AlignedString(mdsPrint.Tables[0].Rows[i]["QRCount"].ToString(), 3, "R"); //18~20 1회 투약량
                mstrQRData += TxtFileMgr.AlignedString(mdsPrint.Tables[0].Rows[i]["Days"].ToString(), 3, "R"); //21~23 총 투약일수
                mstrQRData += TxtFileMgr.AlignedString(" ", 6, "R"); //24~29 투약방법 2차병원 용법코드3 일단 없음.

                // Dosage instruction is wrapped as "|dose|PRN|" and padded to 100 positions,
                // covering 30~129 of the drug record.
                mstrQRData += TxtFileMgr.AlignedString( "|"+mdsPrint.Tables[0].Rows[i]["QROneTimeMediDose"].ToString()+"|"+mdsPrint.Tables[0].Rows[i]["PRN"].ToString()+"|", 100, "R"); //30~129 처방조제지시 1회 1일 3회식후30분 => | 1 | 식후30분 1회 1회 1일 3회식후30분|
            }
            // Terminates the payload after the last drug section; with no drug rows "#E" directly
            // follows the "#A" section.
            mstrQRData += "#E";
        }

        /// <summary>
        /// Builds the segment payload: each segment starts on a new CRLF line with a three-letter
        /// tag, and every field is introduced by "¿". The symbol, special-case and referral rules
        /// mirror mfnPriscriptionQRData, but values are not padded.
        /// </summary>
        private void mfnPriscriptionUBQRData(string astrDisplayDays)
        {
            mstrUBQRData = "";
            string strMessageType = "313"; // 처방내역, PRESCRIPTION_LIST
            string strMedi = "5";

            if (xrCheckBox1.Checked)
                strMedi = "1";
            else if (xrCheckBox2.Checked)
                strMedi = "2";
            else if (xrCheckBox3.Checked)
                strMedi = "3";
            else if (xrCheckBox4.Checked)
                strMedi = "4";
            else
                strMedi = "5";

            mstrUBQRData = "MSH";
            mstrUBQRData += "¿0.9.0.1";
            mstrUBQRData += "¿" + strMessageType;
            mstrUBQRData += "¿iPRO";

            mstrUBQRData += "\r\nFAC"; // 조제기관
            mstrUBQRData += "¿" + welroRen.VariableMgr.ClinicInfo.gClinicNo; // 조제기관기호
            mstrUBQRData += "¿" + welroRen.VariableMgr.ClinicInfo.gClinicName; // 조제기관명칭
            mstrUBQRData += "¿" + welroRen.VariableMgr.ClinicInfo.gAddress; // 조제기관주소
            mstrUBQRData += "¿" + welroRen.VariableMgr.ClinicInfo.gTelNo; // 전화번호
            mstrUBQRData += "¿" + mdsPrint.Tables[2].Rows[0]["Fax"].ToString(); // 팩스번호
            mstrUBQRData += "¿" + mdsPrint.Tables[2].Rows[0]["Email"].ToString(); // 이메일

            mstrUBQRData += "\r\nPRD"; // 의료인
            mstrUBQRData += "¿" + mdsPrint.Tables[0].Rows[0]["DoctorName"].ToString(); // 성명
            mstrUBQRData += "¿치과의사";
            mstrUBQRData += "¿" + mdsPrint.Tables[0].Rows[0]["LicenseNo"].ToString(); // 면허번호

            mstrUBQRData += "\r\nPID"; // 환자
            mstrUBQRData += "¿" + mdsPrint.Tables[1].Rows[0]["Name"].ToString(); // 성명
            // Same decrypted resident number as in the fixed-width payload.
            mstrUBQRData += "¿" + CryptoHelper.Decrypt(mdsPrint.Tables[1].Rows[0]["Data"].ToString()); // 주민등록번호 *

            mstrUBQRData += "\r\nORC"; // 처방일 번호
            mstrUBQRData += "¿" + lblNumber.Text.Replace("-", "");
            // Referral issue date is filled only for symbol "3"; the field is still emitted empty
            // for other symbols so positions stay aligned.
            mstrUBQRData += "¿" + (strMedi == "3" ? mdsPrint.Tables[1].Rows[0]["IndDate"].ToString() : ""); // 진료의뢰서 발급일자
            mstrUBQRData += "¿" + mdsPrint.Tables[0].Rows[0]["Kwa"].ToString(); // 발행자 진료과
            mstrUBQRData += "¿" + astrDisplayDays; // 사용기간
            mstrUBQRData += "¿"; // 비고
            // CRLF inside the memo is replaced with "♬" so the memo cannot start a false new
            // segment line.
            mstrUBQRData += "¿" + mdsPrint.Tables[0].Rows[0]["Memo"].ToString().Replace("\r\n", "♬"); // 의사요청사항

            mstrUBQRData += "\r\nSG1"; // 산정특례
            // Same eligibility test as the fixed-width version, but the separator is appended
            // first, so the field exists even when no memo matches and no code is added.
            if (strMedi != "5" && strMedi != "4" && strMedi != "3" && (patientInsInfo.DisRegPerson2.Length >= 19 || patientInsInfo.DisRegPerson4.Length >= 19 || patientInsInfo.DisRegPerson9.Length >= 19 || patientInsInfo.DisRegPerson10.Length >= 19 || patientInsInfo.DisRegPerson11.Length >= 19 || patientInsInfo.DisRegPerson18.Length >= 19))
            {
                mstrUBQRData += "¿";
                if (mdsPrint.Tables[0].Select("Memo LIKE '%산정특례%'").Length > 0)
                {


                    if (patientInsInfo.DisRegPerson2.Length >= 19)
                        mstrUBQRData += patientInsInfo.DisRegPerson2.Substring(0, 4);
                    else if (patientInsInfo.DisRegPerson4.Length >= 19)
                        mstrUBQRData += patientInsInfo.DisRegPerson4.Substring(0, 4);
                    else if (patientInsInfo.DisRegPerson9.Length >= 19)
                        mstrUBQRData += patientInsInfo.DisRegPerson9.Substring(0, 4);
                    else if (patientInsInfo.DisRegPerson10.Length >= 19)
                        mstrUBQRData += patientInsInfo.DisRegPerson10.Substring(0, 4);
                    else if (patientInsInfo.DisRegPerson11.Length >= 19)
                        mstrUBQRData += patientInsInfo.DisRegPerson11.Substring(0, 4);
                    else
                        mstrUBQRData += patientInsInfo.DisRegPerson18.Substring(0, 4);
                }
            }
            else
            {
                mstrUBQRData += "¿"; // 산정특례
            }
            mstrUBQRData += "¿"; // 산정특례 시작일            
            

            mstrUBQRData += "\r\nDG1"; // 상병
            mstrUBQRData += "¿" + mdsPrint.Tables[0].Rows[0]["DCode"].ToString(); // 질병분류기호
            mstrUBQRData += "¿"; // 상병명
            mstrUBQRData += "¿"; // 부상(1:부상 그 밖에는 XXXXXXX)
            mstrUBQRData += "¿"; // 중증질환(1:중증질환 그 밖에는 XXXXXXX)

            mstrUBQRData += "\r\nIN1"; // 환자
            mstrUBQRData += "¿" + strMedi; // 본인부담기호 %
            if (strMedi == "2" || strMedi == "4")
            {
                mstrUBQRData += "¿"; // 산정특례기호
            }
            else if (strMedi == "1")
            {
                mstrUBQRData += "¿";
                // First character "C", "E" or "F" of DisRegPerson3 gives "16", "17" or "18"; any
                // other letter leaves the field empty after its separator.
                if (!patientInsInfo.DisRegPerson3.Equals(""))
                {
                    string strGubun = patientInsInfo.DisRegPerson3.Substring(0, 1);
                    if (strGubun.Equals("C"))
                        mstrUBQRData += "16"; // 장애인의료보장구분
                    else if (strGubun.Equals("E"))
                        mstrUBQRData += "17"; // 장애인의료보장구분
                    else if (strGubun.Equals("F"))
                        mstrUBQRData += "18"; // 장애인의료보장구분
                }
            }
            else
            {
                mstrUBQRData += "¿"; // 산정특례기호
            }

            mstrUBQRData += "¿"; // 비급여 코드
            // For symbol "2" the UnionType digit 4, 5, 6 or 7 maps to 1, 2, 4 or 6 inside the
            // field opened just above, then UnionGiho follows; other symbols send CardNumber
            // instead.
            if (strMedi == "2")
            {
                if (patientInsInfo.UnionType.Equals("4")) mstrUBQRData += "1";
                else if (patientInsInfo.UnionType.Equals("5")) mstrUBQRData += "2";
                else if (patientInsInfo.UnionType.Equals("6")) mstrUBQRData += "4";
                else if (patientInsInfo.UnionType.Equals("7")) mstrUBQRData += "6";
              
                mstrUBQRData += "¿" + mdsPrint.Tables[1].Rows[0]["UnionGiho"].ToString();
            }
            else
                mstrUBQRData += "¿" + mdsPrint.Tables[1].Rows[0]["CardNumber"].ToString(); // 증번호
            mstrUBQRData += "¿"; // 대상자번호


            // IndNo is appended with no separator of its own, so it lands inside the field opened
            // by the preceding "¿".
            if (strMedi == "3")
            {
                mstrUBQRData += mdsPrint.Tables[2].Rows[0]["IndNo"].ToString();// 진료의뢰서 등록번호
            }
            mstrUBQRData += "¿"; // 진료의뢰서 의료기관기호
            mstrUBQRData += "¿"; // 진료의뢰서 의료기관명칭
            mstrUBQRData += "¿"; // 진료의뢰서 대표자성명
            mstrUBQRData += "¿"; // 진료의뢰서 대표자면허번호
            mstrUBQRData += "¿"; // 진료의뢰서 주민등록번호
            mstrUBQRData += "¿"; // 진료의뢰서 교부번호
            mstrUBQRData += "¿"; // 진료의뢰서 유효기간
            mstrUBQRData += "¿";

            // One RXD segment per row with a non-empty Code, indexed from the start of the table
            // like the fixed-width loop.
            for (int i = 0; i < mdsPrint.Tables[0].Select("Code <> ''").Length; i++)
            {
                bool bGoods = false;

                mstrUBQRData += "\r\nRXD";
                mstrUBQRData += "¿1"; // 코드구분<F35><F304> 1:한글명 2:보험코드 3:EDI코드 4:비급여코드 5:한약재코드 6:의약외품보험코드 7:의약외품의약품코드
                mstrUBQRData += "¿";
                if (mdsPrint.Tables[0].Rows[i]["MediPayDiv"].ToString().Equals("3"))
                {
                    mstrUBQRData += "1"; //중증질환산정특례
                }
                else if (mdsPrint.Tables[0].Rows[i]["MediPayDiv"].ToString().Equals("5"))
                {
                    mstrUBQRData += "3"; //중증질환산정특례
                }
                else if (mdsPrint.Tables[0].Rows[i]["MediPayDiv"].ToString().Equals("8"))
                {
                    mstrUBQRData += "4"; //중증질환산정특례
                }
                else if (mdsPrint.Tables[0].Rows[i]["MediPayDiv"].ToString().Equals("9"))
                {
                    mstrUBQRData += "5"; //중증질환산정특례
                }
                else if (mdsPrint.Tables[0].Rows[i]["MediPayDiv"].ToString().Equals("10"))
                {
                    mstrUBQRData += "6"; //중증질환산정특례
                }
                else if (mdsPrint.Tables[0].Rows[i]["MediPayDiv"].ToString().Equals("11"))
                {
                    mstrUBQRData += "7"; //중증질환산정특례
                }
                else
                {
                    mstrUBQRData += "2"; //법정급여(특례약품)

                    int nTmp = 0;
                    // Only for rows outside the listed MediPayDiv values: a Code that does not
                    // parse as an int, e.g. "A1", marks the row so its name is sent instead of the
                    // code, while "123456789" parses and sends the code.
                    if (!int.TryParse(mdsPrint.Tables[0].Rows[i]["Code"].ToString(), out nTmp)) bGoods = true;
                }
                mstrUBQRData += "¿" + mdsPrint.Tables[0].Rows[i]["Clause"].ToString(); // 처방전교부번호
                mstrUBQRData += "¿" + (!bGoods ? mdsPrint.Tables[0].Rows[i]["Code"].ToString() : ""); // 의가품코드
                mstrUBQRData += "¿" + (bGoods ? mdsPrint.Tables[0].Rows[i]["Name"].ToString() : ""); // 의가품명 [상품명]
                mstrUBQRData += "¿" + mdsPrint.Tables[0].Rows[i]["OneTimeMediDose"].ToString(); //  1회 투약량
                mstrUBQRData += "¿" + mdsPrint.Tables[0].Rows[i]["QRCount"].ToString(); // 1일 투약횟수
                mstrUBQRData += "¿" + mdsPrint.Tables[0].Rows[i]["Days"].ToString(); // 총 투약일수
                mstrUBQRData += "¿"; // 용법코드
                mstrUBQRData += "¿" + mdsPrint.Tables[0].Rows[i]["Usage"].ToString(); // 용법내역
                mstrUBQRData += "¿"; // 투약시간코드
                // Emits "Y" only when PRN is exactly "1"; every other value leaves the field
                // empty.
                mstrUBQRData += "¿" + (mdsPrint.Tables[0].Rows[i]["PRN"].ToString().Equals("1") ? "Y" : ""); // 필요시투여 여부
                mstrUBQRData += "¿"; // 비급여코드
            }
        }


        /// <summary>
        /// Runs at print time to fill the SSN cell. When the title contains the pharmacy-copy
        /// marker, the decrypted resident number is used, and a 13-character value is split 6 and 7
        /// with a hyphen, e.g. "1234567890123" becomes "123456-7890123". Any other title uses the
        /// Ssn column as stored.
        /// </summary>
        private void PrintPrescription_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Blank-form reports have no DataSet, so the SSN cell is left empty.
            if (mdsPrint == null) return;

            if (xrlblTitle.Text.Contains("(약국제출용)"))
            {
                string strSsn = CryptoHelper.Decrypt(mdsPrint.Tables[1].Rows[0]["Data"].ToString());

                if (strSsn.Length.Equals(13))
                    xrSsn.Text = strSsn.Substring(0, 6) + "-" + strSsn.Substring(6, 7);
                else
                    xrSsn.Text = strSsn;
            }

            else
                xrSsn.Text = mdsPrint.Tables[1].Rows[0]["Ssn"].ToString();
        }
    }
}
