/*
 * Custom-paints each appointment cell in the DevExpress scheduler and guards and saves appointment
 * deletions and moves. CustomDrawAppointment looks up the CustomField for the appointment's "Seq"
 * key and picks colours, overlay text, a cross-out and icons from its codes. It draws the
 * clipboard-copy highlight both before and after the text, then hands off to
 * mfnDisplayBreakOrCancel. The storage's Deleting and Changing handlers check a chain of rules and
 * can cancel the edit. Otherwise they save through mfnAppModification, and the Changing handler
 * writes the new seq it returns back into the CustomField.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.RX;
using iProCloud.RX.RXApi;
using iProCloud.RXPopUp;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using DataTable = System.Data.DataTable;
using iProCloud.Util.RXCommon;

namespace iProCloud.iProControl.RxControl
{
	public partial class ucAppointment_echart : RX_AppTime, ICommon
	{
		/// <summary>
		/// Runs for every appointment repaint, so each lookup here repeats on every redraw; early
		/// returns skip the icons, the second copy highlight and the break/cancel overlay.
		/// </summary>
		private void schedulerControl1_CustomDrawAppointment(object sender, CustomDrawObjectEventArgs e)
		{
			// Other drawable objects also raise this event; only appointment views are painted.
			AppointmentViewInfo view = e.ObjectInfo as AppointmentViewInfo;
			if (view == null)
			{
				return;
			}
			ucAppointment_echart.CustomField customField = this.getCustomFields(view.Appointment.CustomFields["Seq"].ToString());
			if (customField == null)
			{
				return;
			}
			string seq = customField.Seq.ToStr("");
			string changeType = customField.ChangeType.ToStr("");
			// Text box starts 10 px right of the inner bounds and is 4 px taller; the width is not
			// reduced, so text may run past the right edge.
			Rectangle rect = new Rectangle(view.InnerBounds.X + 10, view.InnerBounds.Y, view.InnerBounds.Width, view.InnerBounds.Height + 4);
			string text = "";
			// Paints the copy brush under the text when this appointment is the one on the
			// clipboard; the same fill is repeated after the text so it also tints the glyphs.
			if (this.mAppCopy.ClipboardStatus != 0 && this.mAppCopy.CopySeq.Equals(seq))
			{
				e.Cache.FillRectangle(this.mAppCopy.CopyBrush, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
			}
			if (customField.AppType.ToStr("").Equals("11"))
			{
				// A negative seq marks a placeholder entry whose name is drawn bold near the
				// centre: 29 px left and 7 px above the midpoint.
				if (customField.Seq.ToStr("").ToInt(0) < 0)
				{
					int x = view.InnerBounds.X + view.InnerBounds.Width / 2 - 29;
					int y = view.InnerBounds.Y + view.InnerBounds.Height / 2 - 7;
					text = customField.Name.ToStr("");
					rect.X = x;
					rect.Y = y;
					e.Cache.DrawString(text, this.mPrinting ? RXCommon.mPrintFontB : RXCommon.mFontB, view.Appearance.GetForeBrush(e.Cache), rect, StringFormat.GenericDefault);
				}
				else if (customField.EtcAppType.Equals("0"))
				{
					text = "";
				}
				else
				{
					text = this.mRXDataTables.AppSetColorInfo.Where((AppSetColor r) => r.Code.Equals(customField.EtcAppType)).FirstOrDefault<AppSetColor>().CodeName;
					string todoText = Environment.NewLine + Environment.NewLine + customField.Todo;
					rect.X = view.InnerBounds.X + 1;
					string strAppFontF = customField.AppColorF.ToStr("");
					if (!strAppFontF.Equals("0"))
					{
						// An unknown font-colour code matches no entry, and then nothing is drawn
						// for this appointment.
						if (this.mFv.SettingValue.AppColorFList.Where((AppColor r) => r.Code.Equals(strAppFontF)).Count<AppColor>() > 0)
						{
							int fontColor = this.mFv.SettingValue.AppColorFList.Where((AppColor r) => r.Code.Equals(strAppFontF)).FirstOrDefault<AppColor>().Color;
							e.Cache.DrawString(todoText, this.mPrinting ? RXCommon.mPrintFont : RXCommon.mFont, new SolidBrush(Color.FromArgb(fontColor)), rect, StringFormat.GenericDefault);
							e.Cache.DrawString(text, this.mPrinting ? RXCommon.mPrintFontB : RXCommon.mFontB, Color.FromArgb(fontColor), rect, StringFormat.GenericDefault);
						}
					}
					else
					{
						e.Cache.DrawString(todoText, this.mPrinting ? RXCommon.mPrintFont : RXCommon.mFont, Brushes.Gray, rect, StringFormat.GenericDefault);
						e.Cache.DrawString(text, this.mPrinting ? RXCommon.mPrintFontB : RXCommon.mFontB, view.Appearance.GetForeBrush(e.Cache), rect, StringFormat.GenericDefault);
					}
				}
			}
			else
			{
				try
				{
					text = customField.DisplayText;
					// Title is DisplayText up to the first CRLF. A DisplayText with no CRLF makes
					// Substring throw, which ends up in the catch below.
					string title = text.Substring(0, text.IndexOf("\r\n")).Replace("\r", "");
					// Body begins with mfnGetBlankTitle's result for the title, followed by the
					// rest of the text from the CRLF onward. Title and body are drawn into the
					// same rectangle, so the bold title sits on the first line.
					string body = this.mfnGetBlankTitle(title);
					body += text.Substring(text.IndexOf("\r\n"), text.Length - text.IndexOf("\r\n"));
					string linkFlag = customField.AppLinkFlag.ToStr("");
					// Maps the link flag "K" or "N" to the TYPE value used in the API app list;
					// any other flag gives an empty type, which later suppresses the badge.
					string linkType = linkFlag.Equals("K") ? "KAKAO" : (linkFlag.Equals("N") ? "NAVER" : "");
					Font font = this.mPrinting ? RXCommon.mPrintFont : RXCommon.mFont;
					Font fontBold = this.mPrinting ? RXCommon.mPrintFontB : RXCommon.mFontB;
					// ChangeType "9" is drawn entirely in gray with no cross.
					if (customField.ChangeType.ToStr("").Equals("9"))
					{
						e.Cache.DrawString(body, font, Brushes.Gray, rect, StringFormat.GenericDefault);
						e.Cache.DrawString(title, fontBold, Brushes.Gray, rect, StringFormat.GenericDefault);
					}
					else if (customField.ChangeType.ToStr("").Equals("2") || "CB".Contains(customField.ExecuteFlag.ToStr("N")))
					{
						string status = "";
						if (changeType.Equals("2"))
						{
							// With API info on, a link flag set and API apps loaded, the status
							// suffix comes from the linked app; otherwise a fixed suffix is
							// appended. If several apps match, the last one sets the status; if
							// none match, the status stays empty.
							if (Util.Common.isApiInfo && !string.IsNullOrEmpty(customField.AppLinkFlag) && this.mApiConn.mApiApps.Count > 0)
							{
								foreach (AppData appData in this.mApiConn.mApiApps.Where((AppData r) => r.TYPE.Equals(linkType) && r.ID.Equals(customField.Linkey)))
								{
									if (appData.STATUSTEXT.Equals("CANCELLEDN"))
									{
										status = string.Format(" {0} 취소", linkFlag.Equals("K") ? "카카오" : (linkFlag.Equals("N") ? "네이버" : ""));
									}
									else if (appData.STATUS.Equals("CANCELLED"))
									{
										status = "취소";
									}
									else if (appData.STATUSTEXT.Equals("NOSHOW"))
									{
										status = "노쇼";
									}
									else
									{
										status = "연결끊김";
									}
								}
							}
							else
							{
								status = "삭제";
							}
							title = title + " " + status;
						}
						e.Cache.DrawString(body, font, Brushes.Gray, rect, StringFormat.GenericDefault);
						e.Cache.DrawString(title, fontBold, Brushes.Gray, rect, StringFormat.GenericDefault);
						e.Cache.DrawLine(this.mPenGray, new Point(e.Bounds.Left + 1, e.Bounds.Top), new Point(e.Bounds.Right - 1, e.Bounds.Bottom));
						e.Cache.DrawLine(this.mPenGray, new Point(e.Bounds.Left + 1, e.Bounds.Bottom), new Point(e.Bounds.Right - 1, e.Bounds.Top));
					}
					else
					{
						// A custom font colour found in AppColorFList paints both strings and
						// returns at once, so no alert icons or badges are drawn for it.
						if (!customField.AppColorF.ToStr("").Equals("0"))
						{
							foreach (AppColor appColor in this.mFv.SettingValue.AppColorFList)
							{
								if (customField.AppColorF.ToStr("").Equals(appColor.Code))
								{
									e.Cache.DrawString(body, font, new SolidBrush(Color.FromArgb(appColor.Color)), rect, StringFormat.GenericDefault);
									e.Cache.DrawString(title, fontBold, new SolidBrush(Color.FromArgb(appColor.Color)), rect, StringFormat.GenericDefault);
									return;
								}
							}
						}
						// This etc-type branch draws only the title in the configured FontColor
						// and returns as well.
						if (customField.AppType.Equals("11") && !customField.EtcAppType.Equals("0"))
						{
							int etcColor = this.mRXDataTables.AppSetColorInfo.Where((AppSetColor r) => r.Code.Equals(customField.EtcAppType)).FirstOrDefault<AppSetColor>().FontColor;
							e.Cache.DrawString(title, fontBold, Color.FromArgb(etcColor), rect, StringFormat.GenericDefault);
							return;
						}
						e.Cache.DrawString(body, font, view.Appearance.GetForeBrush(e.Cache), rect, StringFormat.GenericDefault);
						e.Cache.DrawString(title, fontBold, view.Appearance.GetForeBrush(e.Cache), rect, StringFormat.GenericDefault);
					}
					// Draws one 16x16 icon per question alert of this patient, right to left along
					// the top edge.
					if (this.mFv.PatientQuestionAlertData != null && this.mFv.PatientQuestionAlertData.Where((RX_AppTime.PatientQuestionAlert r) => r.PatientID.Equals(customField.ID)).Count<RX_AppTime.PatientQuestionAlert>() > 0)
					{
						int alertIndex = 0;
						foreach (RX_AppTime.PatientQuestionAlert alert in this.mFv.PatientQuestionAlertData.Where((RX_AppTime.PatientQuestionAlert r) => r.PatientID.Equals(customField.ID)).ToList<RX_AppTime.PatientQuestionAlert>())
						{
							// Example: for bounds X=0, Width=200, icons start at 176.5 and step 17
							// px left, so the second is at 159.5. An ImgIndex outside 0-3 draws
							// nothing but still uses up a slot.
							float iconX = e.Bounds.X + e.Bounds.Width - 26 + 2.5f - alertIndex * 17;
							switch (alert.ImgIndex)
							{
							case 0:
								e.Cache.DrawImage(Properties.Resources.drug, iconX, e.Bounds.Y + 3f, 16f, 16f);
								break;
							case 1:
								e.Cache.DrawImage(Properties.Resources.heart, iconX, e.Bounds.Y + 3f, 16f, 16f);
								break;
							case 2:
								e.Cache.DrawImage(Properties.Resources.시험관, iconX, e.Bounds.Y + 3f, 16f, 16f);
								break;
							case 3:
								e.Cache.DrawImage(Properties.Resources.Alert, iconX, e.Bounds.Y + 3f, 16f, 16f);
								break;
							}
							alertIndex++;
						}
					}
					// The link badge goes one row below the alert icons (Y+19). badgeIndex is
					// still 0 here, so the badge always sits at Width-23.5.
					int badgeIndex = 0;
					if (Util.Common.isApiInfo && !string.IsNullOrEmpty(linkType))
					{
						if (this.mApiConn.mApiApps.Where((AppData r) => r.TYPE.Equals(linkType) && r.ID.Equals(customField.Linkey)).FirstOrDefault<AppData>() != null)
						{
							float badgeX = e.Bounds.X + e.Bounds.Width - 26 + 2.5f - badgeIndex * 16;
							if (linkType.Equals("KAKAO"))
							{
								// The Kakao badge is a generated letter image, black on yellow;
								// the Naver badge comes from resources.
								e.Cache.DrawImage(GraphicsHelper.GetAlphabetImage("K", Color.Black, Color.FromArgb(255, 210, 0)), badgeX, e.Bounds.Y + 3f + 16f, 16f, 16f);
							}
							else if (linkType.Equals("NAVER"))
							{
								e.Cache.DrawImage(Properties.Resources.naver, badgeX, e.Bounds.Y + 3f + 16f, 16f, 16f);
							}
							badgeIndex++;
						}
					}
				}
				catch (Exception ex)
				{
					global::welroRen.Control.iProMessageBox.Show("Seq:" + customField.Seq + ", Name:" + customField.Name + ", Time:" + customField.AppTime + ", Todo:" + customField.Todo + "\r\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
				}
			}
			if (this.mAppCopy.ClipboardStatus != 0 && this.mAppCopy.CopySeq.Equals(seq))
			{
				e.Cache.FillRectangle(this.mAppCopy.CopyBrush, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
			}
			this.mfnDisplayBreakOrCancel(e, customField.ExecuteFlag, customField.ChangeType);
		}
		/// <summary>
		/// Marks cancelled ("C") or broken ("B") appointments with a translucent red watermark,
		/// "C/A" or "B/A", centred in the cell. ChangeType "2" gets no watermark, but all three
		/// cases get a gray X across the full bounds.
		/// </summary>
		private void mfnDisplayBreakOrCancel(CustomDrawObjectEventArgs e, string p_executeFlag, string p_changeType)
		{
			if (!p_executeFlag.Equals("C") && !p_executeFlag.Equals("B") && !p_changeType.Equals("2"))
			{
				return;
			}
			if (!p_changeType.Equals("2"))
			{
				string str = (p_executeFlag.Equals("C") ? "C/A" : "B/A");
				e.Cache.DrawString(str, RXCommon.mFontWatermark, new SolidBrush(Color.FromArgb(150, 255, 32, 32)), e.Bounds, RXCommon.mSFcenter);
			}
			e.Cache.DrawLine(this.mPenGray, new Point(e.Bounds.X - 1, e.Bounds.Y), new Point(e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height));
			e.Cache.DrawLine(this.mPenGray, new Point(e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height), new Point(e.Bounds.X + e.Bounds.Width, e.Bounds.Y));
		}
		private void schedulerControl1_CustomizeAppointmentFlyout(object sender, CustomizeAppointmentFlyoutEventArgs e)
		{
		}
		/// <summary>
		/// Leaving Handled false lets the scheduler draw the flyout subject itself.
		/// </summary>
		private void schedulerControl1_CustomDrawAppointmentFlyoutSubject(object sender, CustomDrawAppointmentFlyoutSubjectEventArgs e)
		{
			e.Handled = false;
		}
		/// <summary>
		/// Collects the appointment's date, time, duration, resource and CustomField values and
		/// saves them through CreateSetApp.mfnReSaveAppTime. Returns that call's string, or an
		/// empty string for a null appointment. A result containing "ER" is shown to the user but
		/// still returned.
		/// </summary>
		private string mfnAppModification(Appointment appoint, string astrChangeType, bool p_new)
		{
			if (appoint == null)
			{
				return "";
			}
			ucAppointment_echart.CustomField customField = this.getCustomFields(appoint.CustomFields["Seq"].ToString());
			string seq = customField.Seq;
			// Date key is the first ten characters of the start's string form with dashes removed,
			// which depends on the current culture's date format.
			string text = Convert.ToString(appoint.Start).Substring(0, 10).Replace("-", "")
				.Trim();
			string text2 = this.mfnGetTime(appoint.Start.Hour, appoint.Start.Minute);
			string customName = this.GetCustomName(appoint);
			// In Doctor view the resource id is the doctor and Location fills the other slot; in
			// any other view the doctor comes from cboDoctorID and the resource id fills that
			// slot.
			string text3 = (this.mFv.SettingValue.AppViewMode.Equals(RX_AppTime.ViewMode.Doctor) ? appoint.ResourceId.ToString() : this.cboDoctorID.SearchCode);
			string text4 = (this.mFv.SettingValue.AppViewMode.Equals(RX_AppTime.ViewMode.Doctor) ? appoint.Location : appoint.ResourceId.ToString());
			// Reads hours and minutes from the TimeSpan text: "01:30:00" gives 1 and 30 for
			// mfnRetMinute.
			int num = this.mfnRetMinute(Convert.ToInt16(Convert.ToString(appoint.Duration).Substring(0, 2)), Convert.ToInt16(Convert.ToString(appoint.Duration).Substring(3, 2)));
			string todo = customField.Todo;
			string text5 = customField.AppType;
			string todo2 = customField.TreatmentKind;
			string cellPhone = customField.CellPhone;
			string patientID = customField.ID;
			string text6 = customField.ExecuteFlag.ToStr("");
			int num2 = customField.AppColor.ToInt(-1);
			int num3 = customField.AppColorF.ToInt(-1);
			string text7 = customField.InputID.ToStr("");
			string text8 = customField.NurseID.ToStr("");
			string text9 = customField.AppNote.ToStr("");
			string text10 = customField.AppGubun;
			string text11 = customField.EtcAppType;
			string text12 = customField.SmsSendYN;
			string text13 = "";
			using (CreateSetApp createSetApp = new CreateSetApp())
			{
				text13 = createSetApp.mfnReSaveAppTime(seq, text, text2, patientID, customName, text3, num, todo, text5, text4, todo2, astrChangeType, cellPhone, "", text6, num2, num3, text9, text8, text7, customField.AppLinkFlag, customField.Linkey, text10, text11, text12, p_new);
				if (!string.IsNullOrEmpty(text13) && text13.Contains("ER"))
				{
					global::welroRen.Control.iProMessageBox.Show(text13, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
				}
			}
			return text13;
		}
		/// <summary>
		/// In hold mode the deleted appointment is saved with change type "3" and ReserveSelEvent
		/// is raised. Otherwise the checks use the scheduler's selected appointment rather than
		/// e.Object.
		/// </summary>
		private void schedulerStorage1_AppointmentDeleting(object sender, PersistentObjectCancelEventArgs e)
		{
			Appointment appointment = e.Object as Appointment;
			if (this.mblnHoldFlag)
			{
				this.mfnAppModification(appointment, "3", false);
				if (this.ReserveSelEvent != null)
				{
					this.ReserveSelEvent();
				}
			}
			else
			{
				// Cancels the delete when the selected appointment has ChangeType "2" and a
				// TreatmentKind other than "2"; the modification call below still runs either way.
				if (!this.mfnGetAppointInfo(this.schedulerControl1, "TreatmentKind").Equals("2") && this.mfnGetAppointInfo(this.schedulerControl1, "ChangeType").Equals("2"))
				{
					e.Cancel = true;
					this.schedulerControl1.Refresh();
				}
				this.mfnAppModification(appointment, this.mfnGetAppointInfo(this.schedulerControl1, "ChangeType"), "", "");
			}
		}
		/// <summary>
		/// Each guard cancels the move and returns, in order: a placeholder seq, ChangeType "9", a
		/// start before the day's first slot, a holiday target date, a declined input dialog, or a
		/// chair-view date change to a record stored with ChangeType "9".
		/// </summary>
		private void schedulerStorage1_AppointmentChanging(object sender, PersistentObjectCancelEventArgs e)
		{
			Appointment appointment = e.Object as Appointment;
			ucAppointment_echart.CustomField customField = this.getCustomFields(appointment.CustomFields["Seq"].ToString());
			if (customField.AppType.Equals("11") & customField.Seq.Contains("-"))
			{
				e.Cancel = true;
				return;
			}
			if (customField.ChangeType.Equals("9"))
			{
				global::welroRen.Control.iProMessageBox.Show("이미 접수한 환자의 날짜는 수정할 수 없습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
				e.Cancel = true;
				return;
			}
			// mstrStartAppTime is "HH:mm"; with "09:00", a start of 08:30 is rejected.
			if (Convert.ToInt32(this.mstrStartAppTime.Substring(0, 2)) > appointment.Start.Hour || (Convert.ToInt32(this.mstrStartAppTime.Substring(0, 2)) == appointment.Start.Hour && Convert.ToInt32(this.mstrStartAppTime.Substring(3, 2)) > appointment.Start.Minute))
			{
				e.Cancel = true;
				return;
			}
			// Holidays block only moves to another date, and never for ChangeType "8".
			if (this.mfnGetToDateFromSeq(customField.Seq) != Convert.ToString(appointment.Start).Substring(0, 10).Replace("-", "").Trim() && !customField.ChangeType.Equals("8") && this.mfnCheckHoliday(appointment.Start.ToShortDateString().Replace("-", "")))
			{
				e.Cancel = true;
				return;
			}
			string text = "";
			if (this.mstrMsgFlag.Equals("Y") && !customField.ChangeType.Equals("2") && !customField.ChangeType.Equals("8"))
			{
				// When message mode is on, the user must confirm with Yes; the dialog's Tag then
				// gives the input ID that is saved and stored on the field.
				using (CreateAppInputChoice createAppInputChoice = new CreateAppInputChoice(this.mFv.SettingValue.UseInputMes, (int)this.mAppCopy.ClipboardStatus))
				{
					string text2 = customField.InputID;
					// Looks up the input person's display name in DoctorInfo, using an empty name
					// when there is no match.
					string text3 = (this.mRXDataTables.DoctorInfo.Where((DoctorData r) => r.DoctorID.Equals(text2)).Count<DoctorData>() > 0) ? this.mRXDataTables.DoctorInfo.Where((DoctorData r) => r.DoctorID.Equals(customField.InputID)).FirstOrDefault<DoctorData>().Name : "";
					createAppInputChoice.SetInput(text2, text3, customField.Name);
					createAppInputChoice.StartPosition = FormStartPosition.CenterParent;
					if (createAppInputChoice.ShowDialog() != DialogResult.Yes)
					{
						e.Cancel = true;
						return;
					}
					text = createAppInputChoice.Tag.ToString();
				}
			}
			if (this.AppViewMode == RX_AppTime.ViewMode.Chair && appointment.Start.ToShortDateString().Replace("-", "") != this.mstrPreDate)
			{
				// Reads the stored ChangeType from both AppTime and Recall by seq; only the first
				// row returned is checked.
				string text4 = "SELECT ChangeType FROM AppTime WHERE Seq = @Seq";
				text4 += " UNION ALL ";
				text4 = text4 + " SELECT ChangeType FROM Recall WHERE RecallID = @Seq";
				List<MySqlParameter> parameters = new List<MySqlParameter>
				{
					new MySqlParameter("@Seq", customField.Seq)
				};
				DataTable dataTable = Sql.ExecuteData(text4, parameters);
				if (dataTable.Rows.Count > 0 && dataTable.Rows[0].ItemArray[0].ToString() == "9")
				{
					e.Cancel = true;
					global::welroRen.Control.iProMessageBox.Show("이미 접수한 환자의 날짜는 수정할 수 없습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
					return;
				}
			}
			// A ChangeType "2" appointment can move only after mbolDeleteFlag has been set; the
			// flag is cleared after a single pass.
			if (!this.mbolDeleteFlag && customField.ChangeType.Equals("2"))
			{
				e.Cancel = true;
				this.mbolAppRemoval = false;
				return;
			}
			this.mbolDeleteFlag = false;
			// mbolAppRemoval makes the next change skip saving once, and it is reset on every exit
			// path past this point.
			if (this.mbolAppRemoval)
			{
				this.mbolAppRemoval = false;
				return;
			}
			// A non-empty result is the new seq. The field takes the new time, duration, resource
			// and input ID, and KeyValue keeps the first seq when it was still "0".
			string text5 = this.mfnAppModification(appointment, "4", "", text);
			if (!string.IsNullOrWhiteSpace(text5))
			{
				customField.InputID = text;
				customField.AppTime = this.mfnGetTime(appointment.Start.Hour, appointment.Start.Minute);
				customField.Duration = this.mfnRetMinute(appointment.Duration.Hours, appointment.Duration.Minutes).ToString();
				customField.DoctorID = iProCloud.Util.IsNull.ToStr(appointment.ResourceId, "", false);
				if (customField.KeyValue.Equals("0"))
				{
					customField.KeyValue = customField.Seq;
				}
				customField.Seq = text5;
			}
			this.mbolAppRemoval = false;
		}
		private void textHelpPatient1_DTSelectedValue(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Any change of the patient selection clears the chart ID, name, doctor and last
		/// appointment date boxes.
		/// </summary>
		private void textHelpPatient1_DTSelectedValueChange(object sender, EventArgs e)
		{
			this.txtChartID.Text = "";
			this.txtName.Text = "";
			this.txtDoctorName.Text = "";
			this.txtLastAppDate.Text = "";
		}
		private void dteNAppointment_EditDateModified(object sender, EventArgs e)
		{
		}
	}
}
