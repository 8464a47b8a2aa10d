/*
 * Builds a printable patient chart sheet from a layout loaded from the database: each visible
 * layout row becomes a bordered label, placed at its own coordinates in the page header or the
 * page footer. The constructor picks the mode from the ID it is given. For the literal 미리보기 it
 * loads the "P" layout and prints each row's stored text. Otherwise it loads patient and insurance
 * info for that ID, loads the "C" layout, and fills each label through mfnPrintLabel using the
 * row's Label key. All labels are built during construction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;
using iProCloud.Model;
using MySql.Data.MySqlClient;


namespace iProCloud.RX.Report
{
    public class PrintPatientChartNew : DevExpress.XtraReports.UI.XtraReport
    {
        private iProCloud.DBService.DBRXSetting _dbRXSetting;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// Layout rows from the first result table; mfnDraw reads the Visible, X, Y, Label, Font,
        /// Width, Height and Text columns from it.
        /// </summary>
        DataTable mDT = null;
        private string mstrID = "";
        /// <summary>
        /// First cell of the second result table; "Y" puts every label in the page footer, and any
        /// other value puts them in the page header.
        /// </summary>
        private string mstrBottomYN = "";
        Util.InsInfoMgr IM = null;
        /// <summary>
        /// PA and IM stay null in preview mode; mfnPrintLabel reads them, so it is only reached
        /// when mstrID is not the preview literal.
        /// </summary>
        PatientInfoMgr PA = null; 
        private System.ComponentModel.IContainer components = null;

        public PrintPatientChartNew(string astrID)
        {
            InitializeComponent();
         
            this.mstrID = astrID;
            _dbRXSetting = new iProCloud.DBService.DBRXSetting();
            if (mstrID != "미리보기")
            {
                // PA and IM must exist before mfnLoadData runs, because it draws the labels at
                // once and each label's text is read from them.
                PA = new PatientInfoMgr(mstrID);
                IM = new Util.InsInfoMgr(mstrID);
                mfnLoadData(astrID);
            }
            else
            {
                mfnLoadDataPreview(astrID);
            }
        }

        private void mfnLoadData(string astrID)
        {
            // Mode "C" selects the chart layout; the same stored procedure is called with "P" for
            // preview, "D" for the doctor lookup and "I" for the introduce lookup.
            DataSet ds = _dbRXSetting.ExecuteDataSet("CreateChartPrint", "C",null);
            mDT = ds.Tables[0];
            // This is read before mfnDraw because mfnPrint uses it to choose the band; if the
            // second table has no rows, the indexing throws out of the constructor.
            mstrBottomYN = ds.Tables[1].Rows[0][0].ToString();

            mfnDraw(mDT);
        }

        private void mfnLoadDataPreview(string astrID)
        {
            DataSet ds = _dbRXSetting.ExecuteDataSet("CreateChartPrint", "P",null);
            mDT = ds.Tables[0];
            mstrBottomYN = ds.Tables[1].Rows[0][0].ToString();

            mfnDraw(mDT);
        }


        private void mfnDraw(DataTable adrResult)
        {
            // Rows whose Visible value is anything but exactly "Y" are skipped; row order is the
            // order in which labels are added to the band.
            foreach (System.Data.DataRow row in mDT.Rows)
            {
                if(row["Visible"].ToString() == "Y")
                {
                    mfnPrint(Convert.ToInt32(row["X"]), Convert.ToInt32(row["Y"]), row["Label"].ToString(), mfnFontFromString(row["Font"].ToString()),
                         Convert.ToInt32(row["Width"]), Convert.ToInt32(row["Height"]), row["Text"].ToString());
                }

            }

            
        }

        /// <summary>
        /// Parses "name,size,style" after removing every space; for example "Arial, 9, 1" becomes
        /// "Arial,9,1" and yields Arial 9pt with FontStyle 1 (Bold). Style is a bit mask, so 3
        /// gives Bold and Italic, and fewer than three parts or a non-numeric size or style throws.
        /// </summary>
        private Font mfnFontFromString(string pFontString)
        {

            string[] pArrFont = pFontString.Replace(" ", "").Split(new Char[] { ',' });

            return new Font(pArrFont[0], Convert.ToSingle(pArrFont[1]), (FontStyle)Convert.ToInt32(pArrFont[2]));
        }


        private void mfnPrint(int X, int Y, string strData, Font aFont, int Width, int Height, string strText)
        {
            XRLabel chart = new XRLabel();

            chart.Font = aFont;
            chart.Height = Height;
            chart.Width = Width;
            chart.Location = new Point(X, Y);
            chart.BorderWidth = 0;
            // The next Borders assignment replaces this one, so the label ends up with left, top
            // and right edges and no bottom edge.
            chart.Borders = DevExpress.XtraPrinting.BorderSide.None;
            chart.Multiline = true;
            chart.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            chart.BorderColor = System.Drawing.Color.DarkGray;
            chart.Name = "tblDetail" + strData;
            chart.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // In preview the row's Text column is shown as stored; otherwise the Label key is
            // resolved to patient or insurance data.
            if (mstrID == "미리보기")
            {
                chart.Text = strText;
            }
            else
            {
                chart.Text = mfnPrintLabel(strData);
            }

            // Header and footer bands print on each page, so these labels repeat on every page of
            // the report.
            if (mstrBottomYN == "Y")
            {
                PageFooter.Controls.Add(chart);
            }
            else
            {
                PageHeader.Controls.Add(chart);
            }

        }

        /// <summary>
        /// Maps a layout key to display text taken from PA, from IM or from a database lookup; keys
        /// match case-sensitively, and an unknown key yields an empty string.
        /// </summary>
        private string mfnPrintLabel(string astrData)
        {
            // All three address keys make the same choice: McType1 "2" selects the C-prefixed
            // address fields, and within either set the YN flag picks the New variant. ADDR joins
            // both parts with a space, ADDRM returns the first part and ADDRD the second.
            if (astrData == "ADDR")
            {
                if (PA.McType1 == "2")
                {
                    if (PA.UseNewCAddressYN == "Y")
                    {
                        return PA.NewCAddress + " " + PA.NewCAddress2;
                    }
                    else
                    {
                        return PA.CAddress + " " + PA.CAddress2;
                    }
                }
                else
                {
                    if (PA.UseNewAddressYN == "Y")
                    {
                        return PA.NewAddress + " " + PA.NewAddress2;
                    }
                    else
                    {
                        return PA.Address + " " + PA.Address2;
                    }
                }
            }
            else if (astrData == "ADDRM")
            {
                if (PA.McType1 == "2")
                {
                    if (PA.UseNewCAddressYN == "Y")
                    {
                        return PA.NewCAddress;
                    }
                    else
                    {
                        return PA.CAddress;
                    }
                }
                else
                {
                    if (PA.UseNewAddressYN == "Y")
                    {
                        return PA.NewAddress;
                    }
                    else
                    {
                        return PA.Address;
                    }
                }
            }
            else if (astrData == "ADDRD")
            {
                if (PA.McType1 == "2")
                {
                    if (PA.UseNewCAddressYN == "Y")
                    {
                        return PA.NewCAddress2;
                    }
                    else
                    {
                        return PA.CAddress2;
                    }
                }
                else
                {
                    if (PA.UseNewAddressYN == "Y")
                    {
                        return PA.NewAddress2;
                    }
                    else
                    {
                        return PA.Address2;
                    }
                }
            }
            else if (astrData == "AGE")
            {
                // The 세 suffix is appended to the number, so an age of 35 prints as "35세".
                return PA.Age.ToString() + "세";
            }
            else if (astrData == "BirthDate")
            {
                return PA.BirthDate;
            }
            else if (astrData == "ChartID")
            {
                return PA.ChartID;
            }
            else if (astrData == "Email")
            {
                return PA.Email;
            }
            else if (astrData == "FirstDate")
            {
                if (string.IsNullOrEmpty(PA.FirstDate))
                {
                    return "";
                }
                else
                {
                    // Removes the dashes, keeps the first eight characters and rebuilds "yyyyMMdd"
                    // as "yyyy-MM-dd". The dash at index 6 is inserted before the one at index 4,
                    // so the first insertion does not shift the position of the second.
                    return PA.FirstDate.Replace("-", "").Substring(0, 8).Insert(6, "-").Insert(4, "-").ToString();
                }
            }
            else if (astrData == "LastDate")
            {
                if (string.IsNullOrEmpty(PA.LastDate))
                {
                    return "";
                }
                else
                {
                    // Same reformatting as FirstDate but without trimming to eight characters, so
                    // "yyyyMMddHHmm" becomes "yyyy-MM-ddHHmm".
                    return PA.LastDate.Replace("-", "").Insert(6, "-").Insert(4, "-").ToString();
                }
                
            }
            else if (astrData == "Gender")
            {
                return PA.Gender;
            }
            else if (astrData == "HP")
            {
                return PA.CellPhone;
            }
            else if (astrData == "Name")
            {
                return PA.Name; 
            }
            else if (astrData == "SSNF")
            {
                try
                {
                    
                    // Takes the first six characters of HiddenSSN; a null or shorter value throws
                    // inside the try, and the fallback text is returned instead.
                    return PA.HiddenSSN.Substring(0, 6).ToString();
                }
                catch
                {
                    return "정보없음";
                   
                }
            }
            else if (astrData == "SSNT")
            {
                try
                {
                    // Takes seven characters starting at index 7 and skips the character at index
                    // 6, so HiddenSSN needs at least 14 characters or the fallback text is
                    // returned.
                    string test = PA.HiddenSSN.Substring(7, 7).ToString();
                    return test;
                }
                catch
                {
                    return "정보없음";
                   
                }
            }

            else if (astrData == "SSNTV")
            {
                try
                {
                    // Works on Ssn with its dashes removed and takes characters 6 through 12, so
                    // at least 13 characters are needed; on failure it returns an empty string
                    // rather than fallback text.
                    return PA.Ssn.Replace("-", "").ToString().Substring(6,7);
                }
                catch
                {
                    return "";
                  
                }
            }
            else if (astrData == "Tel")
            {
                // The phone choice uses McType2, which is separate from the McType1 flag that
                // chooses the address set.
                if (PA.McType2 == "2")
                {
                    return PA.CTelNo;
                }
                else
                {
                    return PA.TelNo;
                }
            }

            else if (astrData == "Doctor")
            {
                List<MySqlParameter> listParam = new List<MySqlParameter>() { new MySqlParameter("@iDoctor", PA.DoctorID) };               
                // Looks up the doctor value by DoctorID and returns the first cell; when there are
                // no rows, the catch returns an empty string.
                DataTable dt = _dbRXSetting.ExecuteData("CreateChartPrint", "D", listParam);

                try
                {
                    return dt.Rows[0][0].ToString();
                }
                catch
                {
                    return "";
                }

            }
            else if (astrData == "CardNumber") 
            {             
               return IM.CardNumber;
            }
            else if (astrData == "UnionGiho")
            {
                return IM.UnionGiho;
            }
            else if (astrData == "UnionName")
            {
                return IM.UnionName;
            }
            else if(astrData == "introduce")
            {
                List<MySqlParameter> listParam = new List<MySqlParameter>() { new MySqlParameter("@iPID", PA.ID) };               
                // Fetches the introduce value for the patient ID with mode "I"; it returns the
                // first cell, or an empty string when nothing comes back.
                DataTable dt = _dbRXSetting.ExecuteData("CreateChartPrint", "I", listParam);

                try
                {
                    return dt.Rows[0][0].ToString();
                }
                catch
                {
                    return "";
                }
            }
            else if (astrData == "Pibohum")
            {
                return IM.Pibohum;
            }
            else if (astrData == "UnionType")
            {
                List<MySqlParameter> listParam = new List<MySqlParameter>() { new MySqlParameter("@iSystem", "RX" ), new MySqlParameter("@iKind", "A04" ) };
                // Loads the code table for system RX and kind A04, which is then searched for the
                // insurance UnionType code.
                DataTable dt = _dbRXSetting.ExecuteData("RXSetting", "Q", listParam);

                try
                {
                    // Single quotes are doubled so the value stays a literal inside the
                    // DataTable.Select filter; no match, or a null UnionType, ends in the catch
                    // and returns the fallback text.
                    return dt.Select("Code = '" + IM.UnionType.Replace("'", "''") + "'")[0]["CodeName"].ToString();
                }
                catch
                {
                    return "보험정보없음";
                }

            }

            else if (astrData == "CrmGubun")
            {
                return PA.CrmGubun;
            }
            else
            {
                return "";
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up an A4 page of 827 by 1169 hundredths of an inch with 20-unit margins, an empty
        /// Detail band, and 400-high header and footer bands that mfnPrint fills.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Height = 0;
            this.Detail.Name = "Detail";
            // 
            // PageHeader
            // 
            this.PageHeader.Height = 400;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 400;
            this.PageFooter.Name = "PageFooter";
            // 
            // PrintPatientChartNew
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter});
            this.Margins = new DevExpress.Drawing.DXMargins(20f, 20f, 20f, 20f);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
