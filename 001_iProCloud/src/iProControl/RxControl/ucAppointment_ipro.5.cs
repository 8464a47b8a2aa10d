/*
 * Custom-paints cells of an appointment scheduler grid, one helper per layer: hatched backgrounds
 * for holidays and staff days off, an X over cancelled, broken or changed appointments, and icons
 * for treatment kind, payment, lab work, medical alerts and booking channel. It also paints a
 * highlight on the current time slot and the appointment text. Every helper takes the cell's
 * RowCellCustomDrawEventArgs and paints through e.Cache or e.Graphics. They share the partial
 * class's fonts, pens, mRXDataTables, mUserHolidays, the mFv settings, mApiConn and the Date
 * property. Several background branches return right after filling, which skips the fallback
 * pattern at the end of that method.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using iProCloud.Util.RXCommon;
using iProCloud.Util;
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Drawing;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using static iProCloud.Util.RXCommon.RX_AppTime;
using iProCloud.RX.RXApi;
using iProCloud.Model;
using System.Windows.Forms;

namespace iProCloud.iProControl.RxControl
{
    /// <summary>
    /// 예약화면 - 스케줄러 (아이프로용)
    /// </summary>
    public partial class ucAppointment_ipro : RX_AppTime, Interface.ICommon
    {
        #region Init

        /// <summary>
        /// Its SettingValue.AppViewMode decides whether holiday backgrounds are checked per column
        /// date (weekly view) or applied directly.
        /// </summary>
        public RX_AppTime.AppVariables mFv = null;
        /// <summary>
        /// Its mApiApps list is searched before a KAKAO or NAVER badge is drawn, so it must be
        /// assigned before such a cell is painted while Common.isApiInfo is true.
        /// </summary>
        private iProCloud.RX.RXApi.ApiConnection mApiConn = null;

        /// <summary>
        /// Compared with each mUserHolidays entry through ToShortDateString, so both sides use the
        /// current culture's short date format.
        /// </summary>
        public DateTime Date { get; set; }
        public ViewMode AppViewMode { get; set; }
        /// <summary>
        /// The first column of each row holds the slot time for that row handle;
        /// mfnDrawCellBackGround parses it to match time-specific days off.
        /// </summary>
        public DataTable AppShadowSeq { get { return DelAppShadowSeq; } }

        #endregion

        #region DrawImage

        /// <summary>
        /// Cell의 배경을 그림 (휴일 및 일반)
        /// </summary>
        /// <param name="e">Cell 객체</param>
        /// <param name="p_HoliDayFlag">휴일 유무</param>
        /// <param name="p_SFcenter">문자 T/D</param>
        /// <param name="p_StrDrawFlag">문자열 그림 유무</param>
        /// <param name="p_doctorHoliday">의사 휴가 여부</param>
        private void mfnDrawCellBackGround(RowCellCustomDrawEventArgs e, bool p_HoliDayFlag, StringFormat p_SFcenter, bool p_StrDrawFlag, bool p_doctorHoliday = false)
        {
            // The fill is one pixel larger on every side (width and height plus 2) so it also
            // covers the grid lines around the cell.
            if (!p_HoliDayFlag)
                e.Cache.FillRectangle(new SolidBrush(e.Appearance.BackColor), e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.Width + 2, e.Bounds.Height + 2);
            else
            {
                Rectangle rect = new Rectangle(e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.Width + 2, e.Bounds.Height + 2);
                // When no text is wanted, or when no branch below matches and returns, the cell
                // falls through to the plain DiagonalCross fill at the end.
                if (p_StrDrawFlag)
                {
                    if (p_doctorHoliday)
                    {
                        // The row's slot time formatted as HH:mm, for example "09:30", to compare
                        // with HoliyTime.
                        string AppTime = DateTime.Parse(AppShadowSeq.Rows[e.RowHandle][0].ToString()).ToString("HH:mm");
                        // A blank HoliyTime is compared with itself, so it matches every slot of
                        // the day, while a value such as "14:00" matches only the row whose slot
                        // time is "14:00"; the column's field name must also contain the entry's
                        // Name.
                        foreach (var hUser in mUserHolidays.Where(r => r.Holiyday.Equals(Date.ToShortDateString()) && e.Column.FieldName.Contains(r.Name) && r.HoliyTime.Equals(StringExplnce.isNullOrWhiteSpace(r.HoliyTime) ? r.HoliyTime : AppTime)))
                        {
                            string strTxt = $"휴무({hUser.Type})";
                            HatchBrush hb3 = new HatchBrush(HatchStyle.DiagonalBrick, System.Drawing.Color.DimGray, hUser.BackColor);
                            e.Cache.FillRectangle(hb3, rect);
                            e.Cache.DrawString(strTxt, mFontB, hUser.FontColor, rect, p_SFcenter);
                            // Only the first matching entry is painted. If none match, the code
                            // falls through to the DiagonalCross fill.
                            return;
                        }
                    }
                    else
                    {
                        if (mFv.SettingValue.AppViewMode.Equals(ViewMode.Weekly))
                        {
                            // The date key is the column Tag text followed by the first five
                            // caption characters with slashes removed, so a caption starting
                            // "MM/dd" adds four digits.
                            string strDate = e.Column.Tag.ToString() + e.Column.Caption.Substring(0, 5).Replace("/", "");

                            if (mRXDataTables.HolidayInfo.Where(r => r.HolDate.Equals(strDate)).Count() > 0)
                            {
                                HatchBrush hb3 = new HatchBrush(HatchStyle.DiagonalBrick, System.Drawing.Color.DimGray, e.Appearance.BackColor);
                                e.Cache.FillRectangle(hb3, rect);
                                // The label is drawn only on row 0, so it appears once at the top
                                // of each holiday column.
                                if (e.RowHandle == 0)
                                    e.Cache.DrawString("<휴일등록>", mFontB, new SolidBrush(System.Drawing.Color.Black), rect, p_SFcenter);
                                return;
                            }
                        }
                        else
                        {
                            // Outside the weekly view every cell that reaches here is treated as a
                            // holiday, with no date lookup.
                            HatchBrush hb2 = new HatchBrush(HatchStyle.DiagonalBrick, System.Drawing.Color.DimGray, e.Appearance.BackColor);
                            e.Cache.FillRectangle(hb2, rect);
                            if (e.RowHandle == 0)
                                e.Cache.DrawString("<휴일등록>", mFontB, new SolidBrush(System.Drawing.Color.Black), rect, p_SFcenter);
                            return;
                        }
                    }
                }

                HatchBrush hb = new HatchBrush(HatchStyle.DiagonalCross, System.Drawing.Color.DimGray, e.Appearance.BackColor);
                e.Cache.FillRectangle(hb, rect);
            }
        }

        /// <summary>
        /// 예약삭제 및 변경(C / A, B / A) 이미지 표시
        /// </summary>
        /// <param name="e">Cell 객체</param>
        /// <param name="drDetail">해당 Row에 대한 정보</param>
        private void mfnDisplayBreakOrCancel(RowCellCustomDrawEventArgs e, DataRow drDetail)
        {
            // ChangeType is compared as an object with the string "2", so only a string value of
            // "2" counts as changed.
            if (drDetail["ExecuteFlag"].ToString().Equals("C") || drDetail["ExecuteFlag"].ToString().Equals("B") || drDetail["ChangeType"].Equals("2"))
            {
                // Changed appointments get only the crossing lines. Otherwise ExecuteFlag "C" is
                // labelled "C/A" and "B" is labelled "B/A".
                if (!drDetail["ChangeType"].Equals("2"))
                {
                    string strDraw = drDetail["ExecuteFlag"].ToString().Equals("C") ? "C/A" : "B/A";
                    // Alpha 150 keeps the red watermark see-through, so the appointment text
                    // beneath stays readable.
                    e.Cache.DrawString(strDraw, mFontWatermark, new SolidBrush(System.Drawing.Color.FromArgb(150, 255, 32, 32)), e.Bounds, mSFcenter);
                }
                // Together with the next line this draws both diagonals, forming an X across the
                // whole cell.
                e.Cache.DrawLine(mPenGray, new Point(e.Bounds.X - 1, e.Bounds.Y), new Point(e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height));
                e.Cache.DrawLine(mPenGray, new Point(e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height), new Point(e.Bounds.X + e.Bounds.Width, e.Bounds.Y));
            }
        }

        /// <summary>
        /// 아이콘 이미지 표시
        /// </summary>
        /// <param name="e">Cell 객체</param>
        /// <param name="drDetail">해당 Row에 대한 정보</param>
        /// <param name="Criterion">아이콘을 표시할 기준점</param>
        private void mfnDisplayIconImage(RowCellCustomDrawEventArgs e, DataRow drDetail, Point Criterion)
        {
            string strTreatmentKind = drDetail["TreatmentKind"].ToString();
            // Kind "9" returns before the payment, lab, alert and channel icons as well, so such a
            // cell gets no icons at all.
            if (strTreatmentKind.Equals("9")) return;

            // This offset is added only for the four built-in images; alphabet icons sit exactly
            // at Criterion.
            int ImageSpace = 3;

            // 진료종류 표시 (커스텀 아이콘) g:진찰, s:스켈링, r:레이저, n:신경치료, 그 외는 사용자 정의 텍스트
            if (strTreatmentKind.Equals("0")) DrawImage(e, iProCloud.Properties.Resources.g, e.Bounds.X + Criterion.X + ImageSpace, e.Bounds.Y + Criterion.Y, 16, 16);
            else if (strTreatmentKind.Equals("1")) DrawImage(e, iProCloud.Properties.Resources.s, e.Bounds.X + Criterion.X + ImageSpace, e.Bounds.Y + Criterion.Y, 16, 16);
            else if (strTreatmentKind.Equals("2")) DrawImage(e, iProCloud.Properties.Resources.r, e.Bounds.X + Criterion.X + ImageSpace, e.Bounds.Y + Criterion.Y, 16, 16);
            else if (strTreatmentKind.Equals("3")) DrawImage(e, iProCloud.Properties.Resources.n, e.Bounds.X + Criterion.X + ImageSpace, e.Bounds.Y + Criterion.Y, 16, 16);
            else if (!strTreatmentKind.Equals(""))
            {
                // Every AppointmentTypeInfo entry with this code is drawn at the same spot, so a
                // duplicate code draws over the earlier one.
                foreach (AppointmentTypeList aptl in mRXDataTables.AppointmentTypeInfo.Where(r => r.Code.Equals(strTreatmentKind)))
                {
                    try
                    {
                        // ForeColor and BackColor are converted to integer ARGB values; a value
                        // that does not convert throws and is handled below.
                        mfnDrawAlphabetImage(aptl.Alphabet
                                         , System.Drawing.Color.FromArgb(Convert.ToInt32(aptl.ForeColor))
                                         , System.Drawing.Color.FromArgb(Convert.ToInt32(aptl.BackColor))
                                         , e.Bounds.X + Criterion.X, e.Bounds.Y + Criterion.Y, e);
                    }
                    catch
                    {
                        // Any failure while converting or drawing leaves a red and black Percent30
                        // hatched square as the icon.
                        DrawFillRect(e, new HatchBrush(HatchStyle.Percent30, System.Drawing.Color.Black, System.Drawing.Color.Red), e.Bounds.X + Criterion.X, e.Bounds.Y + Criterion.Y, 16, 16);
                    }
                }
            }

            // 원화가 결제된 경우 원화 이미지 표시
            if (drDetail["IsReceipted"].ToString().Equals("Y"))
            {

                // The left icons stack in 16-pixel steps: treatment kind at +0, payment at +16,
                // lab status at +32.
                DrawImage(e, iProCloud.Properties.Resources.원화_16X16_, e.Bounds.X + Criterion.X, e.Bounds.Y + Criterion.Y + 16, 16, 16);
            }

            // 기공표시 설정
            if (!drDetail["ToothStatus"].ToString().Equals("0"))
            {
                // A ToothStatus2 of "0" selects the 기공표시2 image; any other value selects 기공표시.
                if (drDetail["ToothStatus2"].ToString().Equals("0"))
                    DrawImage(e, iProCloud.Properties.Resources.기공표시2, e.Bounds.X + Criterion.X, e.Bounds.Y + Criterion.Y + 32, 16, 16);
                else
                    DrawImage(e, iProCloud.Properties.Resources.기공표시, e.Bounds.X + Criterion.X, e.Bounds.Y + Criterion.Y + 32, 16, 16);
            }

            // 몇 번째 DrawImage에서 사용하는지 Order by 관련
            int orderCount = 0;
            // An alert holds entries separated by '∮' with fields separated by '§'. The fourth
            // field selects the icon, and icons run leftward from the right edge in 16-pixel
            // steps.
            string EmrRemark = drDetail["MedicalAlert"].ToString();
            // 환자 예약의 Medical Alert 이미지 처리
            if (drDetail["AppType"].ToString().Equals("0") && !string.IsNullOrWhiteSpace(EmrRemark))
            {
                if (EmrRemark.Contains("∮"))
                {
                    string[] emrRemark = EmrRemark.Split('∮');
                    // `continue` still runs the loop's increments, so an unknown code keeps its
                    // slot. For codes 1, 7 and 0, the heart is at offset 0, a gap is left, and the
                    // drug icon is 32 pixels further left.
                    for (int i = 0; i < emrRemark.Length; i++, orderCount++)
                    {
                        string item = emrRemark[i];
                        // A non-numeric code becomes -1 and hits default. An entry with fewer than
                        // four '§' fields throws IndexOutOfRangeException here.
                        switch (StringExplnce.ToInt(item.Split('§')[3], -1))
                        {
                            case 0: DrawImage(e, iProCloud.Properties.Resources.drug, e.Bounds.X + e.Bounds.Width - 20 + 2.5f - orderCount * 16, (float)(e.Bounds.Y + Criterion.Y), 16, 16); break;
                            case 1: DrawImage(e, iProCloud.Properties.Resources.heart, e.Bounds.X + e.Bounds.Width - 20 + 2.5f - orderCount * 16, (float)(e.Bounds.Y + Criterion.Y), 16, 16); break;
                            case 2: DrawImage(e, global::iProCloud.Properties.Resources.시험관, e.Bounds.X + e.Bounds.Width - 20 + 2.5f - orderCount * 16, e.Bounds.Y + Criterion.Y, 16, 16); break;
                            case 3: DrawImage(e, iProCloud.Properties.Resources.Alert, e.Bounds.X + e.Bounds.Width - 20 + 2.5f - orderCount * 16, e.Bounds.Y + Criterion.Y, 16, 16); break;
                            default: continue;
                        }
                    }
                }
                else
                {
                    switch (StringExplnce.ToInt(EmrRemark.Split('§')[3], -1))
                    {
                        case 0: DrawImage(e, iProCloud.Properties.Resources.drug, e.Bounds.X + e.Bounds.Width - 20 + 2.5f - orderCount * 16, (float)(e.Bounds.Y + Criterion.Y), 16, 16); break;
                        case 1: DrawImage(e, iProCloud.Properties.Resources.heart, e.Bounds.X + e.Bounds.Width - 20 + 2.5f - orderCount * 16, (float)(e.Bounds.Y + Criterion.Y), 16, 16); break;
                        case 2: DrawImage(e, global::iProCloud.Properties.Resources.시험관, e.Bounds.X + e.Bounds.Width - 20 + 2.5f - orderCount * 16, e.Bounds.Y + Criterion.Y, 16, 16); break;
                        case 3: DrawImage(e, iProCloud.Properties.Resources.Alert, e.Bounds.X + e.Bounds.Width - 20 + 2.5f - orderCount * 16, e.Bounds.Y + Criterion.Y, 16, 16); break;
                    }
                    orderCount++;
                }
            }

            //배포 Patch Start
            string Type = IsNull.ToStr(drDetail["GoodocAppFlag"], "", false).Equals("K") ? "KAKAO"
                      : IsNull.ToStr(drDetail["GoodocAppFlag"], "", false).Equals("N") ? "NAVER" : "";

            // 예약 채널 이미지의 순서
            int apiOrderCount = 0;
            // API 정보가 존재할 때만 Draw Image 시도
            if (Common.isApiInfo && !string.IsNullOrEmpty(Type))
            {
                // The badge requires an API record of the same type whose Seq equals bot_type and
                // whose AppTimeID equals the row's Seq.
                if (mApiConn.mApiApps.Where(r => r.TYPE.Equals(Type)
                                            && r.Seq.Equals(StringExplnce.ToInt(drDetail["bot_type"].ToString()))
                                            && r.AppTimeID.Equals(StringExplnce.ToInt(drDetail["Seq"].ToString()))).FirstOrDefault() != null)
                {
                    // The badge sits at the right edge on the second icon line (+16), below the
                    // medical alert row. apiOrderCount is still 0, so the offset is zero.
                    if (Type.Equals("KAKAO")) mfnDrawAlphabetImage("K", Color.Black, Color.FromArgb(255, 210, 0), e.Bounds.X + e.Bounds.Width - 20 + 2 - apiOrderCount * 16, e.Bounds.Y + Criterion.Y + 16, e);
                    else if (Type.Equals("NAVER")) DrawImage(e, iProCloud.Properties.Resources.naver, e.Bounds.X + e.Bounds.Width - 20 + 2.5f - apiOrderCount * 16, (float)(e.Bounds.Y + Criterion.Y + 16), 16, 16);
                    apiOrderCount++;
                }
            }
            //배포 Patch End
        }

        private void mfnDisplayDelApp(RowCellCustomDrawEventArgs e, DataRow drDetail)
        {
        }
        /// <summary>
        /// 현재 시간의 표시 Cell Color 변경
        /// </summary>
        /// <param name="e">Cell 객체</param>
        private void mfnDisplayNow(RowCellCustomDrawEventArgs e)
        {
            //현재 시간 계산하여 색 변경
            if (e.Column.FieldName.Contains("Time"))
            {
                // mfnGetNowRow supplies the row handle of the current time. That row gets a gold
                // fill and every other time cell is repainted white.
                if (e.RowHandle == mfnGetNowRow()) e.Cache.FillRectangle(Brushes.Gold, e.Bounds);
                else e.Cache.FillRectangle(Color.White, e.Bounds);

                // CellValue is cast directly to string and drawn 2 pixels in from the top-left
                // corner.
                e.Cache.DrawString((string)e.CellValue, mFont, Brushes.Black, e.Bounds.X + 2, e.Bounds.Y + 2);
            }
        }

        /// <summary>
        /// 예약정보 표시
        /// </summary>
        /// <param name="e">Cell 객체</param>
        /// <param name="SFcenter">문자 T/D</param>
        /// <param name="drDetail">해당 Row에 대한 정보</param>
        /// <param name="Criterion">아이콘을 표시할 기준점</param>
        /// <param name="CellInfoFlag">상세 정보 표시 여부</param>
        private void mfnDisplayText(RowCellCustomDrawEventArgs e, StringFormat SFcenter, DataRow drDetail, Point Criterion, bool CellInfoFlag)
        {
            // 환자가 아닌 경우는 굵은 글씨로 가운데 정렬하여 표시
            if (drDetail["AppType"].Equals("11"))
            {
                // Type "11" is drawn bold and centered across the whole cell; every other type is
                // drawn from Criterion with the appearance font.
                e.Graphics.DrawString((string)e.CellValue, mFontB, Brushes.Black, e.Bounds, SFcenter);
            }
            else
            {
                //환자명과 환자번호로 출력
                string tmpCellValue = (string)e.CellValue;
                if (CellInfoFlag)
                {
                    string[] cellValues = e.CellValue.ToString().Split(new string[] { "\r\n" }, StringSplitOptions.None);
                    tmpCellValue = string.Format("{0}\r\n{1}", cellValues[0], cellValues[2]);
                }

                // The width is at least 250: a 180-pixel cell gives 178, which is raised to 250,
                // so text may run past the cell, while a 400-pixel cell gives 398.
                Rectangle r = new Rectangle(e.Bounds.X + Criterion.X, e.Bounds.Y + Criterion.Y, e.Bounds.Width - 2 <= 250 ? 250 : e.Bounds.Width - 2, e.Bounds.Height - 2);
                e.Graphics.DrawString(tmpCellValue, e.Appearance.Font, Brushes.Black, r);
            }
        }
        #endregion
    }
}
