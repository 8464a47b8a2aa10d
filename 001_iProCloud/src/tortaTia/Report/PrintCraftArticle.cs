/*
 * Fills an A4 DevExpress report that prints a dental lab request form. Write-only properties copy
 * header and footer values into the designer's labels. CraftData and CraftDetailData pass in
 * parallel arrays, and StartPrint turns each detail element into one row of dtPrintData. For each
 * row, makeAddRow renders the selected teeth as a bitmap through DrawTeeth and CellDrawTeeth and
 * builds the shade and pontic text. It also builds the item heading and article list from the
 * CAData table at the same index, and SettingCraftTitle queries the database for that heading.
 * Both data properties must be set before StartPrint, and SaveFile exports only what StartPrint
 * has already bound.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using DevExpress.XtraReports.UI;
using MySql.Data.MySqlClient;

using iProCloud.DBService;
using iProCloud.Util;

namespace iProCloud.Report
{
    public partial class PrintCraftArticle : XtraReport
    {
        #region 멤버
        public iProCloud.Model.PatientInfo PatientInfo { get; set; }

        /// <summary>
        /// Used only in the constructor, to load the pontic code table.
        /// </summary>
        private DBCraft _dbCraft;

        /// <summary>
        /// One DataTable per detail element, read by index in SettingMemo and SettingCraftTitle.
        /// Each table needs CraftArticle, Count and CraftArticleID columns. Its length must cover
        /// every index of DetailData, or the cast lookup fails.
        /// </summary>
        private object[] CAData;
        /// <summary>
        /// Each element is an enumerable of cells that makeAddRow copies into a fixed 14-slot
        /// array. Elements that are not enumerable are skipped silently.
        /// </summary>
        private object[] DetailData;

        /// <summary>
        /// Data source of the DetailReport band. Its column names are the ones the designer's
        /// picture and label bindings read.
        /// </summary>
        private DataTable dtPrintData;

        /// <summary>
        /// Lookup table with Code and CodeName columns, filled once per report instance. makeAddRow
        /// searches it by the code in slot 11.
        /// </summary>
        private DataTable dtPontic;
        #endregion

        #region 속성
        // 제작물번호
        public string CraftNo
        {
            set
            {
                // Appends the issue-number suffix, so callers pass only the bare number.
                this.lblCraftID.Text = value + "호";
            }
        }

        // 거래처명
        public string CraftCompany
        {
            set
            {
                // The same value goes into two places: the header table cell and the footer
                // addressee label.
                this.lbCraftCompany.Text = value;
                this.lbCraftCenter.Text = value;
            }
        }

        // 환자명
        public string CraftName
        {
            set
            {
                this.lbName.Text = value;
            }
        }

        // 성별
        public string CraftGender
        {
            set
            {
                this.lbGender.Text = value;
            }
        }

        // 생년월일
        public string CraftBirth
        {
            set
            {
                this.lbBirthDay.Text = value;
            }
        }

        // 예약일
        public string CraftAppointDate
        {
            set
            {
                this.lbAppointDate.Text = value;
            }
        }

        // 의뢰의사명
        public string CraftDoc
        {
            set
            {
                this.lbDocName.Text = value;
            }
        }

        // 제목
        public string CraftTitle
        {
            set
            {
                // Only the prefix is supplied; the fixed form title is appended here. This
                // replaces the designer's sample title.
                this.lblTitle.Text = value + " 기공물 제작 의뢰서";
            }
        }

        // 출력일
        public string CraftIssueDate
        {
            set
            {
                string FullDate = value;

                // Positional slicing: the value must be at least 10 characters, with the year at
                // 0–3, the month at 5–6 and the day at 8–9, as in a "yyyy-MM-dd" string.
                // Separators are skipped, not checked. A shorter string makes Substring throw, and
                // a null throws before any label is set.
                this.lbYear.Text = FullDate.Substring(0, 4);
                this.lbMonth.Text = FullDate.Substring(5, 2);
                this.lbDay.Text = FullDate.Substring(8, 2);
            }
        }

        public Object[] CraftData
        {
            set
            {
                // Only stored here; it is read later, when StartPrint builds the rows.
                this.CAData = value;
            }
        }

        // 본문 데이터
        public Object[] CraftDetailData
        {
            set
            {
                // Only stored here. A null value makes StartPrint add no rows but still bind the
                // empty table.
                this.DetailData = value;
            }
        }
        #endregion

        #region 생성자
        public PrintCraftArticle()
        {
            InitializeComponent();

            // A database call runs in the constructor, so creating the report already needs a
            // working connection.
            this._dbCraft = new DBCraft();

            // The pontic lookup must exist before any makeAddRow call, which indexes into it.
            this.dtPontic = this._dbCraft.ExecuteData("CreateCraft", "CP", null);

            // Builds the empty row table once. Rows are never cleared, so a second StartPrint on
            // the same instance adds every item again.
            mfnInitTable();
        }
        #endregion

        #region FUNCTION
        //리포트 출력 시작
        public void StartPrint()
        {
            // Set CraftData and CraftDetailData before calling this; the row count comes from
            // DetailData.
            SettingPrintData();
        }

        void SettingPrintData()
        {
            // The null check sits inside the loop condition, so a null array simply yields zero
            // iterations.
            for (int i = 0; this.DetailData != null && i < this.DetailData.Length; i++)
            {
                // The loop index is passed on so that CAData[i] pairs with DetailData[i].
                makeAddRow(this.DetailData[i], i);
            }

            // Assigning the source after all rows exist means the band sees the finished table.
            this.DetailReport.DataSource = this.dtPrintData;
        }

        private void CellDrawTeeth(Graphics g, string selectTooth, SolidBrush solidBrush, Point point_1, Point point_2, Point point_3, Point point_4)
        {
            // Blank or null input leaves the bitmap with nothing drawn, not even the quadrant
            // cross.
            if (string.IsNullOrWhiteSpace(selectTooth)) return;

            // Horizontal spacing between tooth positions. A quadrant holds eight slots, from
            // offset 0 to offset 7 × 7 = 49 pixels.
            int moveX = 7;
            string selTooth = "";
            string selPattern = "";

            Font gFont = new Font("나눔", 8);

            //브러쉬
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush greenBrush = new SolidBrush(Color.FromArgb(0, 102, 0));
            Point point_5 = new Point();

            Pen drawPen = new Pen(Color.Black, (float)1.0);

            // Draws the quadrant cross: a horizontal rule at y = 20 and a vertical rule at x = 58,
            // dividing the 120 × 52 bitmap into four boxes.
            g.DrawLine(new Pen(Color.Black, (float)1.0), 0, 20, 115, 20);
            g.DrawLine(new Pen(Color.Black, (float)1.0), 58, 1, 58, 39);

            // Tokens are pipe-separated. Each token is a two-digit tooth number, optionally
            // followed by one pattern letter.
            string[] selTooths = selectTooth.Split('|');

            foreach (string select in selTooths)
            {
                // Empty tokens, for example from a trailing '|', are skipped. Any other token
                // needs at least two characters for Substring.
                if (select.Trim().Equals("")) continue;

                selTooth = select.Substring(0, 2);
                if (select.Length > 2) selPattern = select.Substring(2, 1);
                else selPattern = "";

                // Pattern N is treated the same as no pattern, so the tooth is drawn in black with
                // its digit.
                if (selPattern == "N") selPattern = "";
                switch (selTooth)
                {
                    // Upper-left box (point_1): 18 sits in slot 0 and 11 in slot 7. With point_1 =
                    // (2, 7), tooth 16 is drawn at (2 − 3 + 14, 4) = (13, 4).
                    case "18":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_1.X - 3, point_1.Y - 3);
                        point_5 = new Point(point_1.X + 4, point_1.Y + 4);
                        break;
                    case "17":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_1.X - 3 + moveX, point_1.Y - 3);
                        point_5 = new Point(point_1.X + moveX + 4, point_1.Y + 4);
                        break;
                    case "16":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_1.X - 3 + moveX * 2, point_1.Y - 3);
                        point_5 = new Point(point_1.X + moveX * 2 + 4, point_1.Y + 4);
                        break;
                    case "15":
                    // Numbers 55–51 share the slots of 15–11 but print as letters. For example, 54
                    // prints "D" at (2 − 3 + 28, 4) = (27, 4).
                    case "55":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.StartsWith("5") ? "E" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_1.X - 3 + moveX * 3, point_1.Y - 3);
                        point_5 = new Point(point_1.X + moveX * 3 + 4, point_1.Y + 4);
                        break;
                    case "14":
                    case "54":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.StartsWith("5") ? "D" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_1.X - 3 + moveX * 4, point_1.Y - 3);
                        point_5 = new Point(point_1.X + moveX * 4 + 4, point_1.Y + 4);
                        break;
                    case "13":
                    case "53":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.StartsWith("5") ? "C" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_1.X - 3 + moveX * 5, point_1.Y - 3);
                        point_5 = new Point(point_1.X + moveX * 5 + 4, point_1.Y + 4);
                        break;
                    case "12":
                    case "52":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.StartsWith("5") ? "B" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_1.X - 3 + moveX * 6, point_1.Y - 3);
                        point_5 = new Point(point_1.X + moveX * 6 + 4, point_1.Y + 4);
                        break;
                    case "11":
                    case "51":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.StartsWith("5") ? "A" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_1.X - 3 + moveX * 7, point_1.Y - 3);
                        point_5 = new Point(point_1.X + moveX * 7 + 4, point_1.Y + 4);
                        break;
                    // Upper-right box (point_2): 21 sits in slot 0 and 28 in slot 7, so the order
                    // runs opposite to the left box. With point_2 = (61, 7), token 21E prints a
                    // red "1" at (58, 4).
                    case "21":
                    case "61":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.StartsWith("6") ? "A" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_2.X - 3, point_2.Y - 3);
                        point_5 = new Point(point_2.X + 4, point_2.Y + 4);
                        break;
                    case "22":
                    case "62":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.StartsWith("6") ? "B" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_2.X - 3 + moveX, point_2.Y - 3);
                        point_5 = new Point(point_2.X + moveX + 4, point_2.Y + 4);
                        break;
                    case "23":
                    case "63":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.StartsWith("6") ? "C" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_2.X - 3 + moveX * 2, point_2.Y - 3);
                        point_5 = new Point(point_2.X + moveX * 2 + 4, point_2.Y + 4);
                        break;
                    case "24":
                    case "64":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.StartsWith("6") ? "D" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_2.X - 3 + moveX * 3, point_2.Y - 3);
                        point_5 = new Point(point_2.X + moveX * 3 + 4, point_2.Y + 4);
                        break;
                    case "25":
                    case "65":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.StartsWith("6") ? "E" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_2.X - 3 + moveX * 4, point_2.Y - 3);
                        point_5 = new Point(point_2.X + moveX * 4 + 4, point_2.Y + 4);
                        break;
                    case "26":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_2.X - 3 + moveX * 5, point_2.Y - 3);
                        point_5 = new Point(point_2.X + moveX * 5 + 4, point_2.Y + 4);
                        break;
                    case "27":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_2.X - 3 + moveX * 6, point_2.Y - 3);
                        point_5 = new Point(point_2.X + moveX * 6 + 4, point_2.Y + 4);
                        break;
                    case "28":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_2.X - 3 + moveX * 7, point_2.Y - 3);
                        point_5 = new Point(point_2.X + moveX * 7 + 4, point_2.Y + 4);
                        break;
                    // Lower-left box (point_4): 48 sits in slot 0 and 41 in slot 7. The 85–81
                    // numbers print as letters in the slots of 45–41.
                    case "48":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_4.X - 3, point_4.Y - 3);
                        point_5 = new Point(point_4.X + 4, point_4.Y + 4);
                        break;
                    case "47":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_4.X - 3 + moveX, point_4.Y - 3);
                        point_5 = new Point(point_4.X + moveX + 4, point_4.Y + 4);
                        break;
                    case "46":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_4.X - 3 + moveX * 2, point_4.Y - 3);
                        point_5 = new Point(point_4.X + moveX * 2 + 4, point_4.Y + 4);
                        break;
                    case "45":
                    case "85":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.StartsWith("8") ? "E" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_4.X - 3 + moveX * 3, point_4.Y - 3);
                        point_5 = new Point(point_4.X + moveX * 3 + 4, point_4.Y + 4);
                        break;
                    case "44":
                    case "84":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.StartsWith("8") ? "D" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_4.X - 3 + moveX * 4, point_4.Y - 3);
                        point_5 = new Point(point_4.X + moveX * 4 + 4, point_4.Y + 4);
                        break;
                    case "43":
                    case "83":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.StartsWith("8") ? "C" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_4.X - 3 + moveX * 5, point_4.Y - 3);
                        point_5 = new Point(point_4.X + moveX * 5 + 4, point_4.Y + 4);
                        break;
                    case "42":
                    case "82":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.StartsWith("8") ? "B" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_4.X - 3 + moveX * 6, point_4.Y - 3);
                        point_5 = new Point(point_4.X + moveX * 6 + 4, point_4.Y + 4);
                        break;
                    case "41":
                    case "81":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.StartsWith("8") ? "A" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_4.X - 3 + moveX * 7, point_4.Y - 3);
                        point_5 = new Point(point_4.X + moveX * 7 + 4, point_4.Y + 4);
                        break;
                    // Lower-right box (point_3): 31 sits in slot 0 and 38 in slot 7. With point_3
                    // = (61, 26), token 36I prints a green "6" at (61 − 3 + 35, 23) = (93, 23).
                    case "31":
                    case "71":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.StartsWith("7") ? "A" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_3.X - 3, point_3.Y - 3);
                        point_5 = new Point(point_3.X + 4, point_3.Y + 4);
                        break;
                    case "32":
                    case "72":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.StartsWith("7") ? "B" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_3.X - 3 + moveX, point_3.Y - 3);
                        point_5 = new Point(point_3.X + moveX + 4, point_3.Y + 4);
                        break;
                    case "33":
                    case "73":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.StartsWith("7") ? "C" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_3.X - 3 + moveX * 2, point_3.Y - 3);
                        point_5 = new Point(point_3.X + moveX * 2 + 4, point_3.Y + 4);
                        break;
                    case "34":
                    case "74":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.StartsWith("7") ? "D" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_3.X - 3 + moveX * 3, point_3.Y - 3);
                        point_5 = new Point(point_3.X + moveX * 3 + 4, point_3.Y + 4);
                        break;
                    case "35":
                    case "75":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.StartsWith("7") ? "E" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_3.X - 3 + moveX * 4, point_3.Y - 3);
                        point_5 = new Point(point_3.X + moveX * 4 + 4, point_3.Y + 4);
                        break;
                    case "36":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_3.X - 3 + moveX * 5, point_3.Y - 3);
                        point_5 = new Point(point_3.X + moveX * 5 + 4, point_3.Y + 4);
                        break;
                    case "37":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_3.X - 3 + moveX * 6, point_3.Y - 3);
                        point_5 = new Point(point_3.X + moveX * 6 + 4, point_3.Y + 4);
                        break;
                    case "38":
                        g.DrawString(selPattern.Equals("P") ? "=" : selTooth.Substring(1, 1), gFont, selPattern.Equals("I") ? greenBrush : (selPattern.Equals("E") ? redBrush : blackBrush), point_3.X - 3 + moveX * 7, point_3.Y - 3);
                        point_5 = new Point(point_3.X + moveX * 7 + 4, point_3.Y + 4);
                        break;
                }
            }
            // Only the objects created in this method are released; the caller's Graphics and
            // brush are left to the caller.
            gFont.Dispose();
            blackBrush.Dispose();
            greenBrush.Dispose();
            redBrush.Dispose();
        }

        private Image DrawTeeth(string Teeth)
        {
            Font ft = new Font("맑은 고딕", 8);

            int width = 120;
            int height = 52;

            // 120 × 52 matches the picTooth box in the designer, so the image is placed without
            // scaling.
            Bitmap imgRes = new Bitmap(width, height);

            imgRes.MakeTransparent();

            Graphics g = Graphics.FromImage(imgRes);

            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;

            //      x1y1 ,   x2y1 ,     x2y2,    x1y2
            float x1 = 0;
            // With width 120 and height 52: x2 = 60 and y2 = 2 + 26 = 28. The four anchor points
            // are then (2, 7) upper-left, (61, 7) upper-right, (61, 26) lower-right and (2, 26)
            // lower-left.
            float x2 = x1 + (float)width / 2;

            float y1 = 2;
            float y2 = y1 + (float)height / 2;

            //이빨 그리기
            CellDrawTeeth(g, Teeth, new SolidBrush(Color.Blue), new Point((int)x1 + 2, (int)y2 - 21), new Point((int)x2 + 1, (int)y2 - 21), new Point((int)x2 + 1, (int)y2 - 2), new Point((int)x1 + 2, (int)y2 - 2));

            // The bitmap is stored in the Tooth column and bound to picTooth.
            return imgRes;
        }

        void mfnInitTable()
        {
            this.dtPrintData = new DataTable();
            // The two Bitmap-typed columns hold images, not strings, so the picture boxes can bind
            // to them directly.
            this.dtPrintData.Columns.Add("Img", typeof(Bitmap));
            this.dtPrintData.Columns.Add("Tooth", typeof(Bitmap));
            this.dtPrintData.Columns.Add("Shade1");
            this.dtPrintData.Columns.Add("Craft");
        }

        void makeAddRow(object ob, int num)
        {
            System.Collections.IEnumerable lcObPage = ob as System.Collections.IEnumerable;
            if (lcObPage != null)
            {
                // Fixed slot layout: 0–3 tooth strings, 6–8 shade values, 9 memo, 10 translucency
                // code, 11 pontic code, 12 image. More than 14 cells makes the copy throw, and
                // slots the input lacks stay null.
                object[] lcObRow = new object[14];
                int lcICount = 0;

                //행 단위로
                foreach (object lcObCell in lcObPage)
                {
                    lcObRow[lcICount] = lcObCell;
                    lcICount++;
                }

                // Filter lookup by pontic code; it takes the first match. A code with no row in
                // dtPontic throws, because index 0 does not exist.
                string PonticValue = this.dtPontic.Select("Code = '" + lcObRow[11].ToString() + "'")[0]["CodeName"].ToString();
                // This CodeName is treated as "no pontic selected" and produces no pontic section.
                if (PonticValue == "폰틱 종류")
                {
                    PonticValue = "";
                }

                // Code 1 maps to no translucency text and code 2 to 절단. Any other value, including
                // an unexpected one, maps to 절단+인접.
                string smth = lcObRow[10].ToString() == "1" ? "" : lcObRow[10].ToString() == "2" ? "절단" : "절단+인접";

                DataRow dr = this.dtPrintData.NewRow();

                dr["Img"] = (Bitmap)lcObRow[12];
                // The four tooth strings are joined without a separator, then split again on '|'
                // in CellDrawTeeth. A token boundary exists only where a '|' is already in the
                // data.
                dr["Tooth"] = DrawTeeth(lcObRow[0].ToString() + lcObRow[1].ToString() + lcObRow[2].ToString() + lcObRow[3].ToString());

                // Builds the shade text as lines. It always starts with the heading; the first
                // shade line appears only if slot 6 has a value, and an empty slot 6 leaves a
                // blank second line. For example, slot 6 = A2, slot 8 = A3 and code 2 give:
                // heading, "- 절단 : A2", "- 치경부 : A3", "- 투명층 : 절단".
                dr["Shade1"] = (lcObRow[6].ToString() == "" ? "<쉐이드>" + "\r\n" + " " : "<쉐이드>" + "\r\n" + "- 절단 : " + lcObRow[6].ToString() + "\r\n");
                dr["Shade1"] += (lcObRow[7].ToString() == "" ? "" : "- 중간 :" + lcObRow[7].ToString() + "\r\n");
                dr["Shade1"] += (lcObRow[8].ToString() == "" ? "" : "- 치경부 : " + lcObRow[8].ToString() + "\r\n");
                dr["Shade1"] += (smth == "" ? "" : "- 투명층 : " + smth + "\r\n");
                dr["Shade1"] += (PonticValue == "" ? "" : "<폰틱 종류>" + "\r\n" + "- " + PonticValue);
                // The heading comes first, then the article list and memo on the following lines.
                dr["Craft"] = SettingCraftTitle(num);
                dr["Craft"] += "\r\n" + SettingMemo(lcObRow[9].ToString(), num);
                // When all three shade values are empty, the whole Shade1 text is replaced with
                // two blank lines. Any translucency or pontic text built above is dropped as well.
                if (lcObRow[6].ToString() == "" && lcObRow[7].ToString() == "" && lcObRow[8].ToString() == "")
                {
                    dr["Shade1"] = " " + "\r\n" + " ";
                }

                this.dtPrintData.Rows.Add(dr);
            }
        }

        string SettingMemo(string memo, int num)
        {
            string res = "";
            // Reads the article table with the same index as the detail element. The cast assumes
            // a DataTable is stored there.
            DataTable dt = (DataTable)this.CAData[num];

            foreach (DataRow dr in dt.Rows)
            {
                // Count is compared as text, so only the exact string "1" omits the count. For
                // example, rows (A, 1) and (B, 3) yield "- A" and "- B (3)" on separate lines.
                if (dr["Count"].ToString() == "1")
                {
                    res += "- " + dr["CraftArticle"].ToString() + "\r\n";
                }
                else
                {
                    res += "- " + dr["CraftArticle"].ToString() + " (" + dr["Count"].ToString() + ")" + "\r\n";
                }
            }

            // The memo is appended after the last article line, with no newline of its own.
            res = res + memo;

            return res;
        }

        string SettingCraftTitle(int num)
        {
            // The result has the form "<name/name>", one name per distinct article type found.
            string res = "<";
            string IN = "(";
            DataTable dt = (DataTable)this.CAData[num];
            List<MySqlParameter> typeParams = new List<MySqlParameter>();

            foreach (DataRow dr in dt.Rows)
            {
                // One numbered parameter per article row, @CraftArticleID0, @CraftArticleID1 and
                // so on. The IDs are bound as values, not spliced into the SQL text.
                string paramName = "@CraftArticleID" + typeParams.Count;
                IN += paramName + ",";
                typeParams.Add(new MySqlParameter(paramName, dr["CraftArticleID"].ToString()));
            }

            // Removes the trailing comma, so two rows give "(@CraftArticleID0,@CraftArticleID1)".
            IN = IN.TrimEnd(',') + ")";

            // Maps type codes 0–6 to display names and keeps only valid price rows. GROUP BY Type
            // returns each type once, even when several articles share it.
            string sqlCraftType = "SELECT CASE WHEN Type = '0' THEN '크라운' \r\n\t\t\t                                WHEN Type = '1' THEN '브릿지' \r\n\t\t\t                                WHEN Type = '2' THEN '인레이'\r\n\t\t\t                                WHEN Type = '3' THEN '임플란트'\r\n\t\t\t                                WHEN Type = '4' THEN '교정'\r\n\t\t\t                                WHEN Type = '5' THEN '틀니'\r\n\t\t\t                                WHEN Type = '6' THEN '기타'end as Type\r\n                                  FROM CraftArticlePrice\r\n                                 WHERE Valid = 'Y'\r\n                                  AND CraftArticleID IN" + IN + "GROUP BY Type;";

            // Runs the query with the IN-list parameters built above. Each result row carries one
            // Type value.
            DataTable dtType = Sql.ExecuteData(sqlCraftType, typeParams);

            foreach (DataRow dr in dtType.Rows)
            {
                res += dr["Type"] + "/";
            }

            // Drops the last separator and closes the bracket. For example, crown and bridge rows
            // give "<크라운/브릿지>", and no rows gives "<>".
            res = res.TrimEnd('/') + ">";

            return res;
        }

        public void SaveFile(string FileName)
        {
            // Exports the report's current data. Call StartPrint first, or the detail section is
            // exported empty.
            this.ExportToPdf(FileName);
        }
        #endregion
    }
}
