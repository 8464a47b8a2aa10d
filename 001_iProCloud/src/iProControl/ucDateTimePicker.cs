/*
 * A date-entry control that wraps a DevExpress DateEdit (DTP) and replaces its dropdown with a
 * borderless popup form. Depending on the picker type, the popup holds either a calendar or a
 * month/year selector. The constructor builds the editor, creates the popup, applies the Day
 * format and then wires the popup events; that order matters because mfnSetEvent hooks objects
 * that mfnInitControl creates. Pressing the editor's button at index 1 opens the popup below the
 * control, and a calendar pick, selector OK or Cancel, or the popup losing focus hides it again.
 * Every change of the editor's value is passed on to callers as DateChanged.
 */
using System;
using System.Windows.Forms;

namespace iProCloud.iProControl
{
	public class ucDateTimePicker : UserControl
	{
		/// <summary>
		/// The type decides both the edit format that mfnSetPickerType applies and the popup that
		/// ShowCalendar shows: Day and Week use the calendar, while Month and Year use the
		/// selector.
		/// </summary>
		public enum _PickerType
		{
			// 일자형
			Day = 0,

			// 주간형
			Week = 1,

			// 월단위
			Month = 2,

			// 년단위
			Year = 3
		}

		/// <summary>
		/// Date Changed Event Handler 
		/// </summary>
		/// <param name="Sender"></param>
		/// <param name="e"></param>
		public delegate void EventHandleDateChanged(object Sender, DateChangedEventArgs e);

		/// <summary>
		/// Borderless popup window, created once in mfnInitControl and reused; its child control is
		/// swapped each time it opens.
		/// </summary>
		private System.Windows.Forms.Form mForm;

		private ucCalendar mCal;

		private ucDateSelector mSelector;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Public field; writing it directly skips the format and ReadOnly changes that the
		/// PickerType setter applies through mfnSetPickerType.
		/// </summary>
		public _PickerType mPickerType;

		private DevExpress.XtraEditors.DateEdit DTP;

		public event EventHandleDateChanged DateChanged;

		/// <summary>
		/// 생성자 
		/// </summary>
		public ucDateTimePicker()
		{
			this.InitializeComponent();

			this.DTP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

			// mfnInitControl must run before mfnSetEvent, since mfnSetEvent subscribes to the form
			// and selector it creates.
			mfnInitControl();
			mfnSetPickerType(_PickerType.Day);
			mfnSetEvent();
		}

		public class DateChangedEventArgs : EventArgs
		{
			public System.DateTime SelectedDate;
			public DateChangedEventArgs(System.DateTime p_date)
			{
				this.SelectedDate = p_date;
			}
		}

		/// <summary>
		/// Clear Control 
		/// </summary>
		public void Clear()
		{
			DTP.EditValue = null;
		}

		/// <summary>
		///  Today Date 
		/// </summary>
		public void SetToday()
		{
			DTP.EditValue = System.DateTime.Today;
		}

		/// <summary>
		/// Date
		/// </summary>
		public System.DateTime Date
		{
			get
			{
				return DTP.DateTime;
			}
			set
			{
				DTP.DateTime = value;
			}
		}

		public string DateString
		{
			get
			{
				// An unset date reads as DateTime.MinValue and returns an empty string; otherwise
				// the result is year, month and day as eight digits with no separators.
				return ((DTP.DateTime == System.DateTime.MinValue) ? "" : DTP.DateTime.ToString("yyyyMMdd"));
			}
			set
			{
				// Dashes are stripped first, so hyphenated and plain input both reach the length
				// check; any result that is not eight characters is ignored and the date stays
				// unchanged.
				string v_temp = value.Replace("-", "");

				if (!v_temp.Length.Equals(8))
					return;

				System.DateTime temp;

				// Inserting at 6 before 4 keeps the second position valid, turning "yyyyMMdd" into
				// "yyyy-MM-dd" for parsing; an unparseable value is dropped without error.
				if (!System.DateTime.TryParse(v_temp.Insert(6, "-").Insert(4, "-"), out temp))
					return;

				DTP.DateTime = temp;
			}
		}

		/// <summary>
		/// 오늘날짜 표시
		/// </summary>
		public bool VisbleTodayButton
		{
			get
			{
				// Index 2 is the third button added in InitializeComponent, the "T" glyph that
				// DTP_ButtonPressed treats as "today".
				return this.DTP.Properties.Buttons[2].Visible;
			}
			set
			{
				this.DTP.Properties.Buttons[2].Visible = value;
				mfnControlResize();
			}
		}

		/// <summary>
		/// 달력보기 표시
		/// </summary>
		public bool VisibleComboButton
		{
			get
			{
				// Index 1 is the Combo button that DTP_ButtonPressed uses to open the popup.
				return this.DTP.Properties.Buttons[1].Visible;
			}
			set
			{
				this.DTP.Properties.Buttons[1].Visible = value;
				mfnControlResize();
			}
		}

		/// <summary>
		/// PickerType
		/// </summary>
		public _PickerType PickerType
		{
			get
			{
				return mPickerType;
			}
			set
			{
				// Going through mfnSetPickerType changes the format, the ReadOnly state and the
				// stored type together.
				mfnSetPickerType(value);
			}
		}

		/// <summary>
		/// 입력 칸 배경색
		/// </summary>
		public System.Drawing.Color ComboBackColor
		{
			get
			{
				return this.DTP.Properties.Appearance.BackColor;
			}
			set
			{
				this.DTP.Properties.Appearance.BackColor = value;
			}
		}

		/// <summary>
		/// Disable 글자 배경색
		/// </summary>
		public System.Drawing.Color DisableColor
		{
			get
			{
				return this.DTP.Properties.AppearanceDisabled.BackColor;
			}
			set
			{
				this.DTP.Properties.AppearanceDisabled.BackColor = value;
			}
		}

		/// <summary>
		/// combo box의 폰트 
		/// </summary>
		public System.Drawing.Font ComboFont
		{
			get
			{
				return this.DTP.Font;
			}
			set
			{
				this.DTP.Font = value;
			}
		}

		/// <summary>
		/// combo box의 수직 정렬
		/// </summary>
		public DevExpress.Utils.VertAlignment ComboVAlignment
		{
			get
			{
				return this.DTP.Properties.Appearance.TextOptions.VAlignment;
			}
			set
			{
				this.DTP.Properties.Appearance.TextOptions.VAlignment = value;
			}
		}

		/// <summary>
		/// 기본 이외의 디자인 사용
		/// </summary>
		public bool UseDefaultDesign
		{
			get
			{
				// Only Default reads as true; any other style, including the HotFlat set in
				// InitializeComponent, reads false.
				return this.DTP.Properties.ButtonsStyle == DevExpress.XtraEditors.Controls.BorderStyles.Default;
			}
			set
			{
				if (value)
				{
					this.DTP.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
				}
				else
				{
					this.DTP.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
				}
			}
		}

		public void mfnInitControl()
		{
			this.mForm = new System.Windows.Forms.Form();
			this.mCal = new ucCalendar();
			this.mSelector = new ucDateSelector();

			this.mForm.ShowIcon = false;
			this.mForm.ShowInTaskbar = false;
			this.mForm.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.mForm.FormBorderStyle = FormBorderStyle.None;
			this.mForm.StartPosition = FormStartPosition.Manual;
			// Replaces the fixed value set in InitializeComponent with today.
			this.DTP.DateTime = System.DateTime.Today;
		}

		public void mfnSetEvent()
		{
			// Deactivate closes the popup when focus moves elsewhere, e.g. a click outside it.
			this.mForm.Deactivate += new System.EventHandler(mForm_Deactivate);
			this.mSelector.DTOk += new ucDateSelector.KEventHandleOK(mSelector_DTOk);
			this.mSelector.DTCancel += new ucDateSelector.KEventHandleCancel(mSelector_DTCancel);
		}

		internal delegate void FormHide();
		/// <summary>
		/// Clearing first ensures only one of the calendar or the selector is hosted per opening.
		/// </summary>
		private void ShowCalendar()
		{
			this.mForm.Controls.Clear();

			switch (this.mPickerType)
			{
				case ucDateTimePicker._PickerType.Day:
					//#form  
					this.mForm.Size = this.mCal.Size;
					//#cal
					this.mForm.Controls.Add(this.mCal);
					this.mCal.Date = this.DTP.DateTime;
					this.mCal.WeeklyMode = false;
					// The handler is added on every opening; mfnHideOptionalView removes one copy
					// when the popup hides in Day or Week mode.
					this.mCal.DTDateChanged += new ucCalendar.EventHandleChangedDate(mCal_DTDateChanged);

					break;
				case ucDateTimePicker._PickerType.Week:
					//#form  
					this.mForm.Size = this.mCal.Size;
					//#cal
					this.mForm.Controls.Add(this.mCal);
					this.mCal.Date = this.DTP.DateTime;
					this.mCal.WeeklyMode = true;
					this.mCal.DTDateChanged += new ucCalendar.EventHandleChangedDate(mCal_DTDateChanged);

					break;
				case ucDateTimePicker._PickerType.Month:
					// One selector instance serves both Month and Year; this flag chooses between
					// them before the form is sized to it.
					this.mSelector.IsOnlyYear = false;
					//#form  
					this.mForm.Size = this.mSelector.Size;
					//#selector
					this.mForm.Controls.Add(this.mSelector);
					this.mSelector.SetDate = this.DTP.DateTime;

					break;
				case ucDateTimePicker._PickerType.Year:
					this.mSelector.IsOnlyYear = true;
					//#form  
					this.mForm.Size = this.mSelector.Size;
					//#selector
					this.mForm.Controls.Add(this.mSelector);
					this.mSelector.SetDate = this.DTP.DateTime;
					break;
			}

			// (0, Height) is the control's bottom-left corner in client coordinates, so converting
			// it to screen coordinates opens the popup directly below the control.
			System.Drawing.Point vPoint = new System.Drawing.Point(0, this.Height);
			this.mForm.Location = this.PointToScreen(vPoint);
			this.mForm.Show();
		}

		private void mfnHideOptionalView()
		{
			// Unsubscribes only in the calendar modes, matching where ShowCalendar subscribed.
			if (this.mPickerType == _PickerType.Day || this.mPickerType == _PickerType.Week)
				this.mCal.DTDateChanged -= new ucCalendar.EventHandleChangedDate(mCal_DTDateChanged);

			// BeginInvoke queues the Hide instead of running it inside the Deactivate, calendar or
			// selector event that called this method.
			this.mForm.BeginInvoke(new FormHide(this.mForm.Hide));

			// Detaching both children leaves them free for ShowCalendar to add again on the next
			// opening.
			this.mSelector.Parent = null;
			this.mCal.Parent = null;
		}

		/// <summary>
		/// Week is the only read-only type, so its date changes only through the buttons or the
		/// popup. Day, Month and Year allow typing under their masks. The type is stored last.
		/// </summary>
		private void mfnSetPickerType(_PickerType p_type)
		{
			switch (p_type)
			{
				case ucDateTimePicker._PickerType.Day:

					this.DTP.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
					// "d" is the .NET short date pattern, so the shown text follows the current
					// culture.
					this.DTP.Properties.DisplayFormat.FormatString = "d";
					this.DTP.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
					this.DTP.Properties.EditFormat.FormatString = "d";
					//mask
					this.DTP.Properties.Mask.EditMask = "d";
					this.DTP.Properties.EditMask = "d";

					this.DTP.Properties.ReadOnly = false;
					break;
				case ucDateTimePicker._PickerType.Week:
					this.DTP.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
					this.DTP.Properties.DisplayFormat.FormatString = "d";
					this.DTP.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
					this.DTP.Properties.EditFormat.FormatString = "d";
					//mask
					this.DTP.Properties.Mask.EditMask = "d";
					this.DTP.Properties.EditMask = "d";

					this.DTP.Properties.ReadOnly = true;
					break;
				case ucDateTimePicker._PickerType.Month:
					this.DTP.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
					this.DTP.Properties.DisplayFormat.FormatString = "yyyy년 MM월";
					this.DTP.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
					this.DTP.Properties.EditFormat.FormatString = "yyyy년 MM월";

					//mask
					this.DTP.Properties.Mask.EditMask = "yyyy년 MM월";
					this.DTP.Properties.EditMask = "yyyy년 MM월";

					this.DTP.Properties.ReadOnly = false;
					break;
				case ucDateTimePicker._PickerType.Year:
					this.DTP.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
					this.DTP.Properties.DisplayFormat.FormatString = "yyyy년";
					this.DTP.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
					this.DTP.Properties.EditFormat.FormatString = "yyyy년";

					//mask
					this.DTP.Properties.Mask.EditMask = "yyyy년";
					this.DTP.Properties.EditMask = "yyyy년";

					this.DTP.Properties.ReadOnly = false;
					break;
			}

			this.mPickerType = p_type;
		}

		private void mfnControlResize()
		{
			this.Size = this.DTP.Size;
		}

		private void DTPDate_ValueChanged(object sender, System.EventArgs e)
		{
			// Fires for every EditValueChanged, whether the change comes from Clear, SetToday,
			// Date, DateString, the popup or the buttons.
			if (DateChanged != null)
				DateChanged(this, new DateChangedEventArgs(this.DTP.DateTime));
		}

		#region Event Handler

		private void DTP_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Only the button's position counts: 1 opens the popup, 2 sets today, and any other
			// index does nothing.
			switch (this.DTP.Properties.Buttons.IndexOf(e.Button))
			{
				case 1:
					this.ShowCalendar();
					break;
				case 2:
					System.DateTime vDate = System.DateTime.Today;

					// Week mode steps back one day at a time to the nearest Sunday, at most six
					// steps; a Wednesday goes back three days, and a Sunday stays as it is.
					if (this.mPickerType == _PickerType.Week)
					{
						while (true)
						{
							if (vDate.DayOfWeek == System.DayOfWeek.Sunday)
							{
								break;
							}
							vDate = vDate.AddDays(-1);
						}
					}
					this.DTP.DateTime = vDate;
					break;
			}
		}

		private void DTP_Enter(object sender, System.EventArgs e)
		{
			// Entering an empty editor fills in today's date, so a value exists before the user
			// edits it.
			if (this.DTP.DateTime == System.DateTime.MinValue)
				this.DTP.DateTime = System.DateTime.Today;
		}

		private void mCal_DTDateChanged(object Sender, ucCalendar.CalendarEventArgs e)
		{
			// A pick in the same month and year as the current value closes the popup. A pick in
			// another month only updates the value and leaves the popup open.
			if (this.DTP.DateTime.Month == e.SelectedDate.Month && this.DTP.DateTime.Year == e.SelectedDate.Year)
				mfnHideOptionalView();

			this.DTP.DateTime = e.SelectedDate;
		}

		private void mForm_Deactivate(object sender, System.EventArgs e)
		{
			mfnHideOptionalView();
		}


		/// <summary>
		/// OK copies the selector's date into the editor and then closes; Cancel below closes
		/// without changing anything.
		/// </summary>
		private void mSelector_DTOk(object Sender, ucDateSelector.DateEventArgs e)
		{
			this.DTP.DateTime = e.Changed;
			mfnHideOptionalView();
		}

		private void mSelector_DTCancel(object Sender, ucDateSelector.DateEventArgs e)
		{
			mfnHideOptionalView();
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region 컴포넌트 디자이너에서 생성한 코드. 

		/// <summary>
		/// The three buttons added here sit at indexes 0, 1 and 2, which the Buttons properties and
		/// DTP_ButtonPressed rely on. This method also sets the editor's MinValue and MaxValue and
		/// hooks ButtonPressed, EditValueChanged and Enter.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions0 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject0 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
			this.DTP = new DevExpress.XtraEditors.DateEdit();
			((System.ComponentModel.ISupportInitialize)(this.DTP.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DTP.Properties.CalendarTimeProperties)).BeginInit();
			this.SuspendLayout();
			// 
			// DTP
			// 
			this.DTP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DTP.EditValue = new System.DateTime(2012, 10, 25, 10, 40, 12, 252);
			this.DTP.Location = new System.Drawing.Point(0, 0);
			this.DTP.Margin = new System.Windows.Forms.Padding(0);
			this.DTP.Name = "DTP";
			this.DTP.Properties.Appearance.Options.UseTextOptions = true;
			this.DTP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.DTP.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
			this.DTP.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
			this.DTP.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
			this.DTP.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.DTP.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.DTP.Properties.AutoHeight = false;
			editorButtonImageOptions0.EnableTransparency = false;
			serializableAppearanceObject0.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 214)))), ( (int)( ( (byte)( 219)))), ( (int)( ( (byte)( 233)))));
			serializableAppearanceObject0.BorderColor = System.Drawing.Color.LightSteelBlue;
			serializableAppearanceObject0.Font = new System.Drawing.Font("굴림체", 9F);
			serializableAppearanceObject0.Options.UseBackColor = true;
			serializableAppearanceObject0.Options.UseBorderColor = true;
			serializableAppearanceObject0.Options.UseFont = true;
			serializableAppearanceObject1.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 183)))), ( (int)( ( (byte)( 228)))), ( (int)( ( (byte)( 251)))));
			serializableAppearanceObject1.BorderColor = System.Drawing.Color.LightSteelBlue;
			serializableAppearanceObject1.Font = new System.Drawing.Font("굴림체", 9F);
			serializableAppearanceObject1.Options.UseBackColor = true;
			serializableAppearanceObject1.Options.UseBorderColor = true;
			serializableAppearanceObject1.Options.UseFont = true;
			serializableAppearanceObject2.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 183)))), ( (int)( ( (byte)( 228)))), ( (int)( ( (byte)( 251)))));
			serializableAppearanceObject2.BorderColor = System.Drawing.Color.LightSteelBlue;
			serializableAppearanceObject2.Font = new System.Drawing.Font("굴림체", 9F);
			serializableAppearanceObject2.Options.UseBackColor = true;
			serializableAppearanceObject2.Options.UseBorderColor = true;
			serializableAppearanceObject2.Options.UseFont = true;
			serializableAppearanceObject3.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 183)))), ( (int)( ( (byte)( 228)))), ( (int)( ( (byte)( 251)))));
			serializableAppearanceObject3.BorderColor = System.Drawing.Color.LightSteelBlue;
			serializableAppearanceObject3.Font = new System.Drawing.Font("굴림체", 9F);
			serializableAppearanceObject3.Options.UseBackColor = true;
			serializableAppearanceObject3.Options.UseBorderColor = true;
			serializableAppearanceObject3.Options.UseFont = true;
			editorButtonImageOptions1.EnableTransparency = false;
			serializableAppearanceObject4.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 214)))), ( (int)( ( (byte)( 219)))), ( (int)( ( (byte)( 233)))));
			serializableAppearanceObject4.BorderColor = System.Drawing.Color.LightSteelBlue;
			serializableAppearanceObject4.Font = new System.Drawing.Font("굴림체", 9F);
			serializableAppearanceObject4.Options.UseBackColor = true;
			serializableAppearanceObject4.Options.UseBorderColor = true;
			serializableAppearanceObject4.Options.UseFont = true;
			serializableAppearanceObject5.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 183)))), ( (int)( ( (byte)( 228)))), ( (int)( ( (byte)( 251)))));
			serializableAppearanceObject5.BorderColor = System.Drawing.Color.LightSteelBlue;
			serializableAppearanceObject5.Font = new System.Drawing.Font("굴림체", 9F);
			serializableAppearanceObject5.Options.UseBackColor = true;
			serializableAppearanceObject5.Options.UseBorderColor = true;
			serializableAppearanceObject5.Options.UseFont = true;
			serializableAppearanceObject6.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 183)))), ( (int)( ( (byte)( 228)))), ( (int)( ( (byte)( 251)))));
			serializableAppearanceObject6.BorderColor = System.Drawing.Color.LightSteelBlue;
			serializableAppearanceObject6.Font = new System.Drawing.Font("굴림체", 9F);
			serializableAppearanceObject6.Options.UseBackColor = true;
			serializableAppearanceObject6.Options.UseBorderColor = true;
			serializableAppearanceObject6.Options.UseFont = true;
			serializableAppearanceObject7.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 183)))), ( (int)( ( (byte)( 228)))), ( (int)( ( (byte)( 251)))));
			serializableAppearanceObject7.BorderColor = System.Drawing.Color.LightSteelBlue;
			serializableAppearanceObject7.Font = new System.Drawing.Font("굴림체", 9F);
			serializableAppearanceObject7.Options.UseBackColor = true;
			serializableAppearanceObject7.Options.UseBorderColor = true;
			serializableAppearanceObject7.Options.UseFont = true;
			editorButtonImageOptions2.EnableTransparency = false;
			serializableAppearanceObject8.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 214)))), ( (int)( ( (byte)( 219)))), ( (int)( ( (byte)( 233)))));
			serializableAppearanceObject8.BorderColor = System.Drawing.Color.LightSteelBlue;
			serializableAppearanceObject8.Font = new System.Drawing.Font("굴림체", 9F);
			serializableAppearanceObject8.Options.UseBackColor = true;
			serializableAppearanceObject8.Options.UseBorderColor = true;
			serializableAppearanceObject8.Options.UseFont = true;
			serializableAppearanceObject9.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 183)))), ( (int)( ( (byte)( 228)))), ( (int)( ( (byte)( 251)))));
			serializableAppearanceObject9.BorderColor = System.Drawing.Color.LightSteelBlue;
			serializableAppearanceObject9.Font = new System.Drawing.Font("굴림체", 9F);
			serializableAppearanceObject9.Options.UseBackColor = true;
			serializableAppearanceObject9.Options.UseBorderColor = true;
			serializableAppearanceObject9.Options.UseFont = true;
			serializableAppearanceObject10.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 183)))), ( (int)( ( (byte)( 228)))), ( (int)( ( (byte)( 251)))));
			serializableAppearanceObject10.BorderColor = System.Drawing.Color.LightSteelBlue;
			serializableAppearanceObject10.Font = new System.Drawing.Font("굴림체", 9F);
			serializableAppearanceObject10.Options.UseBackColor = true;
			serializableAppearanceObject10.Options.UseBorderColor = true;
			serializableAppearanceObject10.Options.UseFont = true;
			serializableAppearanceObject11.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 183)))), ( (int)( ( (byte)( 228)))), ( (int)( ( (byte)( 251)))));
			serializableAppearanceObject11.BorderColor = System.Drawing.Color.LightSteelBlue;
			serializableAppearanceObject11.Font = new System.Drawing.Font("굴림체", 9F);
			serializableAppearanceObject11.Options.UseBackColor = true;
			serializableAppearanceObject11.Options.UseBorderColor = true;
			serializableAppearanceObject11.Options.UseFont = true;
			this.DTP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions0, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject0, serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, "달력을 보입니다.", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, "달력", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "T", 10, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, "오늘 날짜 선택", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.DTP.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.DTP.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.DTP.Properties.MaxValue = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.DTP.Properties.MinValue = new System.DateTime(1899, 1, 1, 0, 0, 0, 0);
			this.DTP.Size = new System.Drawing.Size(125, 24);
			this.DTP.TabIndex = 69;
			this.DTP.ToolTip = "날짜를 선택합니다.";
			this.DTP.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.DTP_ButtonPressed);
			this.DTP.EditValueChanged += new System.EventHandler(this.DTPDate_ValueChanged);
			this.DTP.Enter += new System.EventHandler(this.DTP_Enter);
			// 
			// ucDateTimePicker
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.DTP);
			this.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)( (129))));
			this.Name = "ucDateTimePicker";
			this.Size = new System.Drawing.Size(125, 24);
			((System.ComponentModel.ISupportInitialize)(this.DTP.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DTP.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
