/*
 * Custom painting for cells of an appointment time grid, with each method taking a
 * RowCellCustomDrawEventArgs and drawing through e.Cache. What a cell looks like depends on string
 * codes in an appointment DataRow: AppType, ChangeType, ExecuteFlag, AppColor, AppColorF,
 * EtcAppType, SpecialType1, Seq and Cnt. Colors come from the lists in mFv.SettingValue and from
 * the settings and code tables in mRXDataTables. mfnDisplayDefaultColor fills a cell's background
 * and count marker, and mfnDisplayText writes its text. mfnDisplayAppData paints a hatched block
 * for a row found through mFv.AppShadowDur, and mfnDisplayDragAndDrop marks the cell that matches
 * the current drag.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraScheduler;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler.Drawing;


using iProCloud.Model;
using iProCloud.Interface;
using iProCloud.Util;
using iProCloud.Util.RXCommon;


using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using System.Drawing.Drawing2D;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraPrinting.Shape;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;


using DateTime = System.DateTime;
using System.Xml.Linq;
using iProCloud.RX.RXApi;

namespace iProCloud.iProControl.RxControl
{
    /// <summary>
    /// RX 예약 시간 설정 
    /// </summary>
    public partial class ucAppointment_garsavik : ucAppointment_echart, ICommon
    {
        /// <summary>
        /// Draws a cell's text from drDetail. AppType "11" rows are drawn as one centred bold line.
        /// Other rows get a bold first line with the remaining lines below it, in an unwrapped
        /// rectangle offset by Criterion that can be wider than the cell.
        /// </summary>
        private void mfnDisplayText(RowCellCustomDrawEventArgs e, StringFormat SFcenter, DataRow drDetail, Point Criterion)
        {


            // AppType "11" rows are drawn centred within the cell bounds using SFcenter.
            if (drDetail["AppType"].Equals("11"))
            {
                // A Seq containing "-" picks the lunch font color when it contains "-1" and the
                // dinner font color otherwise. A setting of -1 means black.
                if (drDetail["Seq"].ToString().Contains("-"))
                {
                    if (drDetail["Seq"].ToString().Contains("-1"))
                        e.Cache.DrawString(e.CellValue.ToString(), mFontB, mRXDataTables.SelectAppointmentSetting.LunchColorF == -1 ? Color.Black : Color.FromArgb(mRXDataTables.SelectAppointmentSetting.LunchColorF), e.Bounds, SFcenter);
                    else
                        e.Cache.DrawString(e.CellValue.ToString(), mFontB, mRXDataTables.SelectAppointmentSetting.DinnerColorF == -1 ? Color.Black : Color.FromArgb(mRXDataTables.SelectAppointmentSetting.DinnerColorF), e.Bounds, SFcenter);
                }
                else
                {
                    // Line breaks are removed so the text draws as a single centred line.
                    string Value = e.CellValue.ToString().Trim().Replace("\r\n", "").Replace("/r", "");
                    
                    bool IsDelete = false;
                    if (drDetail["ChangeType"].Equals("2"))
                    {
                        IsDelete = true;
                        // Value holds no "\r\n" at this point, so tmp is just Value. When Value is
                        // not blank, " 삭제" is appended to it, and Replace does this at every
                        // occurrence of that piece.
                        string[] tmp = Value.Replace("\r\n", "®").Split('®');
                        foreach(string TmpScode in tmp)
                        {
                            if(!string.IsNullOrWhiteSpace(TmpScode))
                            {
                                Value = Value.Replace(TmpScode, TmpScode + " 삭제");
                                break;
                            }
                        }                        
                    }  

                    // AppColorF "0" means no font color was chosen for the row. The color then
                    // comes from the AppSetColorInfo entry whose Code equals EtcAppType, and falls
                    // back to black. Rows marked for deletion are gray in every case.
                    if (drDetail["AppColorF"].ToString().Equals("0"))
                    {
                        if (mRXDataTables.AppSetColorInfo.Where(r => r.Code.Equals(drDetail["EtcAppType"].ToString())).Count() > 0)
                            e.Cache.DrawString(Value, mFontB, IsDelete ? Brushes.Gray : new SolidBrush(Color.FromArgb(mRXDataTables.AppSetColorInfo.Where(r => r.Code.Equals(drDetail["EtcAppType"].ToString())).FirstOrDefault().FontColor)), e.Bounds, SFcenter);
                        else
                            e.Cache.DrawString(Value, mFontB, IsDelete ? Brushes.Gray : Brushes.Black, e.Bounds, SFcenter);
                    }
                    else
                    {
                        // Assumes AppColorFList holds an entry whose Code equals AppColorF,
                        // because FirstOrDefault().Color is read without a null check.
                        e.Cache.DrawString(Value, mFontB, IsDelete ? Brushes.Gray : new SolidBrush(Color.FromArgb(mFv.SettingValue.AppColorFList.Where(r => r.Code.Equals(drDetail["AppColorF"].ToString())).FirstOrDefault().Color)), e.Bounds, SFcenter);
                    }
                }
            }
            else
            {
                // The cast requires CellValue to be a string. rst is replaced below whenever value
                // has lines.
                string rst = (string)e.CellValue;

                string[] stringSeparators = new string[] { "\r\n" };
                // value[0] is the headline, drawn bold on its own. The remaining lines are drawn
                // under it.
                string[] value = e.CellValue.ToString().Split(stringSeparators, StringSplitOptions.None);

                // ChangeType "2" appends a status suffix to the headline. The row is then drawn
                // gray further down.
                if (drDetail["ChangeType"].Equals("2"))
                {
                    string TmpMsg = " 연결끊김"; // Api 삭제

                    // The API status lookup runs only when isApiInfo is set, GoodocAppFlag is
                    // non-empty and mApiApps has entries. Otherwise the suffix is " 삭제".
                    if (Util.Common.isApiInfo && !string.IsNullOrEmpty(drDetail["GoodocAppFlag"].ToString()) && mApiConn.mApiApps.Count > 0)
                    {
                        string TmpTYPE = Util.IsNull.ToStr(drDetail["GoodocAppFlag"], "", false);
                        // Maps flag "K" to "KAKAO" and "N" to "NAVER". Any other flag gives an
                        // empty TYPE to match against.
                        string Type = TmpTYPE.Equals("K") ? "KAKAO" : TmpTYPE.Equals("N") ? "NAVER" : "";

                        // bot_type and Seq are parsed with a fallback of 0, so unparsable values
                        // match entries whose Seq or AppTimeID is 0.
                        int TmpSeq = StringExplnce.ToInt(drDetail["bot_type"].ToString(), 0);

                        // Each match can overwrite TmpMsg, so the last matching entry in mApiApps
                        // order decides. If no entry matches, " 연결끊김" stays.
                        foreach (AppData TmpData in mApiConn.mApiApps.Where(r => r.TYPE.Equals(Type) && r.Seq.Equals(TmpSeq) && r.AppTimeID.Equals(StringExplnce.ToInt(drDetail["Seq"].ToString(), 0))))
                        {
                            // Checked in order: STATUSTEXT "CANCELLEDN", then STATUS "CANCELLED",
                            // then STATUSTEXT "NOSHOW". Any other status leaves TmpMsg unchanged.
                            if (TmpData.STATUSTEXT.Equals("CANCELLEDN")) TmpMsg = string.Format(" {0} 취소", TmpTYPE.Equals("K") ? "카카오" : TmpTYPE.Equals("N") ? "네이버" : "");
                            else if (TmpData.STATUS.Equals("CANCELLED")) TmpMsg = " 취소";
                            else if (TmpData.STATUSTEXT.Equals("NOSHOW")) TmpMsg = " 노쇼";
                        }
                    }
                    else TmpMsg = " 삭제";

                    value[0] += TmpMsg;
                }


                if (value.Length > 0)
                {
                    // Builds a composite format string that lists every line except index 0, each
                    // behind a line break.
                    StringBuilder sbRight = new StringBuilder();
                    sbRight.Append("{");
                    // Runs value.Length + 1 times. The extra last piece exists only so that
                    // Replace can strip it.
                    for (int i = 0; i <= value.Length; i++)
                    {
                        if (i == 0)
                            sbRight.Clear().Append("\r\n" + "{");
                        else
                            sbRight.Append(i.ToString() + "}" + "\r\n" + "{");
                    }

                    // Example with 3 lines: the loop gives "\r\n{1}\r\n{2}\r\n{3}\r\n{", and this
                    // Replace leaves "\r\n{1}\r\n{2}". With 1 line the whole string is removed and
                    // rst becomes empty.
                    sbRight.Replace("\r\n" + "{" + value.Length.ToString() + "}" + "\r\n" + "{", "");

                    // rst starts with a blank line, so value[0], drawn at the top of the same
                    // rectangle, sits on that empty first line.
                    rst = string.Format(sbRight.ToString(), value);
                }

                int maxText = 0;
                if (drDetail["Todo"].ToString().Length > drDetail["AppNote"].ToString().Length)
                    maxText = drDetail["Todo"].ToString().Length * 9;
                else
                    maxText = drDetail["AppNote"].ToString().Length * 9;

                maxText = maxText + 20;
                if (maxText < e.Bounds.Width - 2)
                    maxText = e.Bounds.Width - 2;

                // Width is 300 when maxText is at most 200, else maxText + 100 (290 becomes 390).
                // The rectangle is shifted by Criterion and may extend past the cell.
                Rectangle bounds = new Rectangle(
                    e.Bounds.X + Criterion.X,
                    e.Bounds.Y + Criterion.Y,
                    maxText <= 200 ? 200 + 100 : maxText + 100,
                    e.Bounds.Height - 2);

                // ChangeType "9" draws everything gray, using mFont for the lower lines instead of
                // the appearance font.
                if (drDetail["ChangeType"].Equals("9"))
                {
                    e.Cache.DrawString(rst, mFont, Brushes.Gray, bounds, mNoWrapSF);
                    // The headline is drawn with no StringFormat, so it starts at the rectangle's
                    // top-left corner.
                    e.Cache.DrawString(value[0], mFontB, Brushes.Gray, bounds);
                }
                //취소, 변경, 삭제, 접수, 대기
                else if (drDetail["ChangeType"].Equals("2") || drDetail["ExecuteFlag"].ToString().Equals("C") || drDetail["ExecuteFlag"].ToString().Equals("B"))
                {
                    // ChangeType "2" and ExecuteFlag "C" or "B" are all drawn gray.
                    e.Cache.DrawString(rst, e.Appearance.Font, Brushes.Gray, bounds, mNoWrapSF);
                    e.Cache.DrawString(value[0], mFontB, Brushes.Gray, bounds);
                }
                else
                {
                    // Uses the first AppColorFList entry whose Code equals AppColorF. With no
                    // match the text falls through to black.
                    if (drDetail["AppColorF"].ToString().Equals("0") == false)
                    {
                        foreach (AppColor item in mFv.SettingValue.AppColorFList)
                        {
                            if (drDetail["AppColorF"].ToString().Equals(item.Code))
                            {
                                e.Cache.DrawString(rst, e.Appearance.Font, new SolidBrush(Color.FromArgb(Convert.ToInt32(item.Color))), bounds, mNoWrapSF);
                                e.Cache.DrawString(value[0], mFontB, new SolidBrush(Color.FromArgb(Convert.ToInt32(item.Color))), bounds);
                                // Returning here skips the black drawing below.
                                return;
                            }
                        }                        
                    }
                    
                    e.Cache.DrawString(rst, e.Appearance.Font, Brushes.Black, bounds, mNoWrapSF);
                    e.Cache.DrawString(value[0], mFontB, Brushes.Black, bounds);
                }
            }
        }

        /// <summary>
        /// Paints a block for the appointment whose Seq is stored in the matching cell of
        /// mFv.AppShadowDur. The block has a hatched, partly covered background and a centred
        /// label.
        /// </summary>
        private void mfnDisplayAppData(RowCellCustomDrawEventArgs e, StringFormat SFcenter)
        {

            // The AppShadowDur cell at the same row and column index holds the Seq, with every "Y"
            // removed.
            string Dur = mFv.AppShadowDur.Rows[e.RowHandle][e.Column.ColumnHandle].ToString().Replace("Y", "");

            // Only the first matching appointment row is used below.
            DataRow[] drDur = mFv.AppointmentData.Select(string.Format("Seq = '{0}'", Dur));

            // When no appointment has that Seq, nothing is drawn.
            if (drDur.Count() == 0) return;

            // Defaults are a white background and Color.Empty for the text, which stays in place
            // when no rule below sets a text color.
            Color rcTextBox = Color.White;
            Color rctfBox = Color.Empty;

            // ChangeType "9" gives a light gray background with gray text. ChangeType "2" and
            // ExecuteFlag "C" or "B" give gray text on white.
            if (drDur[0]["ChangeType"].ToString().Equals("9"))
            {
                rcTextBox = Color.FromArgb(235, 235, 235);
                rctfBox = Color.FromArgb(128, 128, 128);
            }
            else if (drDur[0]["ChangeType"].ToString().Equals("2") || drDur[0]["ExecuteFlag"].ToString().Equals("C") || drDur[0]["ExecuteFlag"].ToString().Equals("B"))
            {
                rctfBox = Color.FromArgb(128, 128, 128);
            }
            else
            {
                string TextColor = drDur[0]["AppColorF"].ToString();

                // Text color comes from the first AppColorFList entry whose Code equals AppColorF,
                // unless AppColorF is "0".
                if (TextColor.Equals("0") == false)
                {
                    foreach (AppColor item in mFv.SettingValue.AppColorFList)
                    {
                        if (TextColor.Equals(item.Code))
                        {
                            rctfBox = Color.FromArgb(Convert.ToInt32(item.Color));
                            break;
                        }
                    }
                }              

                // Background precedence: an explicit AppColor first, then AppType "11", then
                // SpecialType1, then AppType "9". An AppColor without a matching list entry leaves
                // white.
                if (IsNull.ToStr(drDur[0]["AppColor"], "", false).Equals("0") == false)
                {
                    string BackColor = IsNull.ToStr(drDur[0]["AppColor"], "", false);
                    int Cnt = mFv.SettingValue.AppColorList.Where(r => r.Code.Equals(BackColor)).Count();

                    if (!BackColor.Equals("0") && Cnt > 0)
                    {
                        int BColor = mFv.SettingValue.AppColorList.Where(r => r.Code.Equals(BackColor)).FirstOrDefault().Color;
                        rcTextBox = Color.FromArgb(BColor);
                    }
                }
                else if (drDur[0]["AppType"].ToString().Equals("11"))
                {
                    string EtcAppType = drDur[0]["EtcAppType"].ToString();

                    // An empty EtcAppType uses EtcColor13. EtcAppType "0" sets both background and
                    // text from the lunch or dinner settings, depending on whether Seq contains
                    // "-1".
                    if(string.IsNullOrEmpty(EtcAppType)) rcTextBox = Color.FromArgb(mRXDataTables.SelectAppointmentSetting.EtcColor13);
                    else if(EtcAppType.Equals("0"))
                    {
                        rcTextBox = Color.FromArgb(drDur[0]["Seq"].ToString().Contains("-1") ? mRXDataTables.SelectAppointmentSetting.LunchColor : mRXDataTables.SelectAppointmentSetting.DinnerColor);
                        rctfBox = Color.FromArgb(drDur[0]["Seq"].ToString().Contains("-1") ? mRXDataTables.SelectAppointmentSetting.LunchColorF : mRXDataTables.SelectAppointmentSetting.DinnerColorF);
                    }
                    else if (mRXDataTables.AppSetColorInfo.Where(r => r.Code.Equals(EtcAppType)).FirstOrDefault() != null)
                            rcTextBox = Color.FromArgb(mRXDataTables.AppSetColorInfo.Where(r => r.Code.Equals(EtcAppType)).FirstOrDefault().Color);
                }
                else if (!IsNull.ToStr(drDur[0]["SpecialType1"], "0", false).Equals("0"))
                {
                    if (mRXDataTables.SpecialTypeInfo.Where(r => r.Code.Equals(IsNull.ToStr(drDur[0]["SpecialType1"], "", false))).Count() > 0)
                        rcTextBox = Color.FromArgb(mRXDataTables.SpecialTypeInfo.Where(r => r.Code.Equals(IsNull.ToStr(drDur[0]["SpecialType1"], "", false))).FirstOrDefault().Color);
                }
                else if (drDur[0]["AppType"].ToString().Equals("9"))
                {
                    rcTextBox = Color.FromArgb(mRXDataTables.SelectAppointmentSetting.EtcColor12);
                }
            }

            string TmpNm = drDur[0]["AppType"].ToString().Equals("11") ? $"{drDur[0]["Todo"].ToString()}" : $"{drDur[0]["Name2"].ToString()}님 예약";

            // Enlarged by 1 px on every side so the fill also covers the cell's grid lines.
            Rectangle Draw_rc = new Rectangle(e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.Width + 2, e.Bounds.Height + 2);
            // Black dashes over the background color, then a fill of the same color at alpha 191,
            // so the dashes show only faintly.
            HatchBrush hBrush = new HatchBrush(HatchStyle.DashedVertical, Color.Black, rcTextBox);

            e.Cache.FillRectangle(hBrush, Draw_rc);
            e.Cache.FillRectangle(new SolidBrush(Color.FromArgb(191, rcTextBox.R, rcTextBox.G, rcTextBox.B)), Draw_rc);
            e.Cache.DrawString(TmpNm, e.Appearance.Font, new SolidBrush(rctfBox), Draw_rc, SFcenter);
        }
        
        /// <summary>
        /// Fills a cell's background from drDetail and, except for AppType "11" rows, draws a
        /// colored marker at its left edge chosen by Cnt.
        /// </summary>
        private void mfnDisplayDefaultColor(RowCellCustomDrawEventArgs e, DataRow drDetail, ref Color appColor)
        {

            Color cellColor = Color.White;
            // "9".Contains matches a ChangeType of "9" and also an empty ChangeType, and both get
            // the light gray background.
            if ("9".Contains(drDetail["ChangeType"].ToString()))
            {
                cellColor = Color.FromArgb(235, 235, 235);
            }
            else if (IsNull.ToStr(drDetail["AppColor"], "", false).Equals("0") == false)
            {
                string BackColor = IsNull.ToStr(drDetail["AppColor"], "", false);
                int Cnt = mFv.SettingValue.AppColorList.Where(r => r.Code.Equals(BackColor)).Count();

                if (Cnt > 0)
                {
                    int BColor = mFv.SettingValue.AppColorList.Where(r => r.Code.Equals(BackColor)).FirstOrDefault().Color;
                    cellColor = Color.FromArgb(BColor);
                }
            }
            else
            {
                // Precedence for AppType "11": Seq containing "-1" (lunch), then "-2" (dinner),
                // then EtcAppType "0", then AppSetColorInfo. With no match the cell stays white.
                // It fills and returns, so no marker is drawn.
                if (drDetail["AppType"].ToString().Equals("11"))
                {
                    string EtcAppType = IsNull.ToStr(drDetail["EtcAppType"].ToString(), "0",false);

                    if (IsNull.ToStr(drDetail["Seq"], "", false).Contains("-1")) cellColor = Color.FromArgb(mRXDataTables.SelectAppointmentSetting.LunchColor);
                    else if (IsNull.ToStr(drDetail["Seq"], "", false).Contains("-2")) cellColor = Color.FromArgb(mRXDataTables.SelectAppointmentSetting.DinnerColor);                    
                    else if (EtcAppType.Equals("0")) cellColor = Color.FromArgb(mRXDataTables.SelectAppointmentSetting.EtcColor13);
                    else if (mRXDataTables.AppSetColorInfo.Where(r => r.Code.Equals(EtcAppType)).FirstOrDefault() != null)
                        cellColor = Color.FromArgb(mRXDataTables.AppSetColorInfo.Where(r => r.Code.Equals(EtcAppType)).FirstOrDefault().Color);

                    e.Cache.FillRectangle(cellColor, new Rectangle(e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.Width + 2, e.Bounds.Height + 2));
                    return;
                }

                // A SpecialType1 other than "0" takes its color from SpecialTypeInfo, staying
                // white without a match. This is checked before AppType "9".
                if (!IsNull.ToStr(drDetail["SpecialType1"], "0",false).Equals("0"))
                {
                    if (mRXDataTables.SpecialTypeInfo.Where(r => r.Code.Equals(IsNull.ToStr(drDetail["SpecialType1"],"",false))).Count() > 0)
                        cellColor = Color.FromArgb(mRXDataTables.SpecialTypeInfo.Where(r => r.Code.Equals(IsNull.ToStr(drDetail["SpecialType1"],"",false))).FirstOrDefault().Color);
                }
                else if (drDetail["AppType"].ToString().Equals("9"))
                {
                    cellColor = Color.FromArgb(mRXDataTables.SelectAppointmentSetting.EtcColor12);
                }
            }
           
            e.Cache.FillRectangle(new SolidBrush(cellColor), e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.Width + 2, e.Bounds.Height + 2);

            // AppType "11" rows that reach this line through the "9" or AppColor branches also get
            // no marker.
            if (drDetail["AppType"].ToString().Equals("11")) return;

            // Cnt values "2" to "6" each get a marker color, and other values get none. The 6 px
            // ellipse at X+1 and the 4 px rectangle at X+5 together form a bar from X+1 to X+9
            // with a rounded left end.
            if (drDetail["Cnt"].ToString().Equals("4"))
            {
                e.Cache.FillEllipse(this.mFillEllipse_Brush_Red, new Rectangle(e.Bounds.X + 1, e.Bounds.Y - 1, 6, e.Bounds.Height + 2));
                e.Cache.FillRectangle(this.mFillEllipse_Brush_Red, e.Bounds.X + 5, e.Bounds.Y - 1, 4, e.Bounds.Height + 2);
            }
            else if (drDetail["Cnt"].ToString().Equals("2"))
            {
                e.Cache.FillEllipse(this.mFillEllipse_Brush_Green, new Rectangle(e.Bounds.X + 1, e.Bounds.Y - 1, 6, e.Bounds.Height + 2));
                e.Cache.FillRectangle(this.mFillEllipse_Brush_Green, e.Bounds.X + 5, e.Bounds.Y - 1, 4, e.Bounds.Height + 2);
            }
            else if (drDetail["Cnt"].ToString().Equals("3"))
            {
                e.Cache.FillEllipse(this.mFillEllipse_Brush_Blue, new Rectangle(e.Bounds.X + 1, e.Bounds.Y - 1, 6, e.Bounds.Height + 2));
                e.Cache.FillRectangle(this.mFillEllipse_Brush_Blue, e.Bounds.X + 5, e.Bounds.Y - 1, 4, e.Bounds.Height + 2);
            }
            else if (drDetail["Cnt"].ToString().Equals("6"))
            {
                e.Cache.FillEllipse(this.mFillEllipse_Brush_Violet, new Rectangle(e.Bounds.X + 1, e.Bounds.Y - 1, 6, e.Bounds.Height + 2));
                e.Cache.FillRectangle(this.mFillEllipse_Brush_Violet, e.Bounds.X + 5, e.Bounds.Y - 1, 4, e.Bounds.Height + 2);
            }
            else if (drDetail["Cnt"].ToString().Equals("5"))
            {
                e.Cache.FillEllipse(this.mFillEllipse_Brush_Yellow, new Rectangle(e.Bounds.X + 1, e.Bounds.Y - 1, 6, e.Bounds.Height + 2));
                e.Cache.FillRectangle(this.mFillEllipse_Brush_Yellow, e.Bounds.X + 5, e.Bounds.Y - 1, 4, e.Bounds.Height + 2);
            }
        }

        /// <summary>
        /// Highlights the cell matching the current drag: same column handle, and a first-column
        /// display text equal to the dragged AppTime.
        /// </summary>
        private void mfnDisplayDragAndDrop(RowCellCustomDrawEventArgs e, BandedGridView gv)
        {

            if (mFv.DragFocusInfo.IsDraging
                && e.Column.ColumnHandle == mFv.DragFocusInfo.ColHandle
                && gv.GetRowCellDisplayText(e.RowHandle, gv.Columns[0]) == mFv.DragFocusInfo.AppTime
                )

            {
                // The transparent hatch background keeps the cell's content visible. The outline
                // uses the blinker's TickTockPen and is 1 px larger on every side than the cell.
                e.Cache.FillRectangle(new HatchBrush(HatchStyle.OutlinedDiamond, Color.BlueViolet, Color.Transparent), e.Bounds);
                e.Cache.DrawRectangle(mFv.FindAppCellBlinker.TickTockPen, new Rectangle(
                    e.Bounds.X - 1,
                    e.Bounds.Y - 1,
                    e.Bounds.Width + 2,
                    e.Bounds.Height + 2));

            }
        }
    }
}
