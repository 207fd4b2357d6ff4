/*
 * Runs a calendar page and an add-appointment form inside one inflated view, showing one and
 * hiding the other. OnCreateView inflates the layout, InitControls wires every control and starts
 * marking course dates, and InitValues applies the default date range again on each resume. Days
 * chosen on the calendar are turned into a begin and end date in the shared DataModel.Dates, and
 * the host PagerActivity's pager moves to page index 2. The form fills its date and time fields
 * through picker dialogs, checks them in order and sends them to DataServiceHelper.AddAppointment.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Com.Dorberel.Materialcalendarview;
using Reservation.Droid.Decorators;
using Reservation.Droid.Fragments;
using Reservation.Droid.Interfaces;
using Reservation.PCL.Helpers;
using Reservation.PCL.Models;
using Reservation.PCL.Models.Response;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms.Platform.Android;

namespace Reservation.Droid
{
	public class CalendarActivity : BaseFragment, IBaseFragment
	{
		private View _view;
		private ImageView _addAppointmentButton;
		private Button _addAppointmentSubmitButton;
		private Button _addAppointmentCancelButton;
		private Button _showCoursesButton;
		/// <summary>
		/// The calendar panel and its two button tables are always shown or hidden opposite to the
		/// appointment table and its buttons; ShowHideCalendar and ShowHideAddAppointment keep that
		/// pairing.
		/// </summary>
		private LinearLayout _calendarTableLayout;
		private TableLayout _appointmentTableLayout;
		private TableLayout _calendarTopButtons;
		private TableLayout _calendarBottomButtons;
		private TableLayout _appointmentBottomButtons;
		private EditText _appTitle;
		private EditText _appDescription;
		private EditText _startDate;
		private EditText _startTime;
		private EditText _endDate;
		private EditText _endTime;
		/// <summary>
		/// Its days use a 0-based month, so every conversion to DateTime in this class adds 1 to
		/// Month.
		/// </summary>
		MaterialCalendarView _calendar;
		LinearLayout _layout;

		// <summary>
		/// This method is called to inflate fragment view
		/// </summary>
		/// <param name="inflater"></param>
		/// <param name="container"></param>
		/// <param name="savedInstanceState"></param>
		/// <returns></returns>
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			try
			{
				// The view must be inflated before InitControls, because every FindViewById call
				// there reads _view.
				_view = inflater.Inflate(Resource.Layout.LayoutCalendar, container, false);

				Init();
				InitControls();
				// InitValues runs after the controls are wired, and OnResume calls it again, so
				// the default range is reapplied each time the page comes back into view.
				InitValues();

				return _view;

			}
			catch (Exception e)
			{
				throw e;
			}
		}

		public override void OnResume()
		{
			base.OnResume();

			InitValues();

			// The current orientation picks which layout setup from the base class is applied on
			// each resume.
			var orientation = Resources.Configuration.Orientation;

			if (orientation == Android.Content.Res.Orientation.Portrait)
			{
				SetPortrait();
			}
			else
			{
				SetLandscape();
			}
		}

		/// <summary> 
		/// This handler is called when StartDate or EndDate is set.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private async void DatePicker_DateSet(object sender, DatePickerDialog.DateSetEventArgs e)
		{
			// The picked date is used as both the start and the end of the range, and the pager
			// then moves only if Process returns true.
			SetDateRange(e.Date, e.Date);
			await OpenCourses();
		}

		private void DatePicker_StartDate_DateSet(object sender, DatePickerDialog.DateSetEventArgs e)
		{
			_startDate.Text = e.Date.ToString("d");
		}

		private void DatePicker_EndDate_DateSet(object sender, DatePickerDialog.DateSetEventArgs e)
		{
			_endDate.Text = e.Date.ToString("d");
		}

		private void TimePicker_StartTime_TimeSet(object sender, TimePickerDialog.TimeSetEventArgs e)
		{
			DateTime today = DateTime.Today;
			// Today's date only carries the picked hour and minute so they can be formatted with
			// the short time pattern; the submit handler later reads just Hour and Minute from
			// this text.
			DateTime time = new DateTime(today.Year, today.Month, today.Day, e.HourOfDay, e.Minute, 0);
			_startTime.Text = time.ToString("t");
		}

		private void TimePicker_EndTime_TimeSet(object sender, TimePickerDialog.TimeSetEventArgs e)
		{
			DateTime today = DateTime.Today;
			DateTime time = new DateTime(today.Year, today.Month, today.Day, e.HourOfDay, e.Minute, 0);
			_endTime.Text = time.ToString("t");
		}

		#region Add Appointment
		private void AddAppointmentButton_Click(object sender, EventArgs e)
		{
			// Opening the form resets its fields to empty text and to a half-hour slot starting
			// now.
			ShowHideAddAppointment(true);
			ShowHideCalendar(false);
		}

		private async void AddAppointmentSubmitButton_Click(object sender, EventArgs e)
		{
			// The checks run in a fixed order (title, start date, start time, end date, end time),
			// and the first failure shows an alert and stops the submit.
			if (string.IsNullOrWhiteSpace(_appTitle.Text))
			{
				Alert(Resources.GetString(Resource.String.warning), Resources.GetString(Resource.String.error_no_app_title), "OK");
				return;
			}

			DateTime appointmentDate;
			if (!DateTime.TryParse(_startDate.Text, out appointmentDate))
			{
				Alert(Resources.GetString(Resource.String.app_name), Resources.GetString(Resource.String.error_no_app_start_date), "OK");
				return;
			}

			DateTime time;
			if (!DateTime.TryParse(_startTime.Text, out time))
			{
				Alert(Resources.GetString(Resource.String.app_name), Resources.GetString(Resource.String.error_no_app_start_time), "OK");
				return;
			}

			// The date text parses to midnight, so adding the time's hours and minutes builds the
			// full start; for example a start time of 14:30 adds 14 hours and 30 minutes to that
			// midnight.
			DateTime appStartDate = appointmentDate.AddHours(time.Hour).AddMinutes(time.Minute);

			// appointmentDate is reused for the end date once the start has been built from it.
			if (!DateTime.TryParse(_endDate.Text, out appointmentDate))
			{
				Alert(Resources.GetString(Resource.String.app_name), Resources.GetString(Resource.String.error_no_app_end_date), "OK");
				return;
			}

			if (!DateTime.TryParse(_endTime.Text, out time))
			{
				Alert(Resources.GetString(Resource.String.app_name), Resources.GetString(Resource.String.error_no_app_end_time), "OK");
				return;
			}

			DateTime appEndDate = appointmentDate.AddHours(time.Hour).AddMinutes(time.Minute);

			var response = await DataServiceHelper.AddAppointment(_appTitle.Text.Trim(), _appDescription.Text.Trim(), appStartDate, appEndDate);

			// A successful response closes the form and shows the calendar again; a null response,
			// or a failure with no user message, gets a generic alert; any other failure shows the
			// server's UserMessage after the error text.
			if (response != null && response.Ok)
			{
				Alert(Resources.GetString(Resource.String.success), Resources.GetString(Resource.String.success_created), "OK");
				ShowHideAddAppointment(false);
				ShowHideCalendar(true);
			}
			else if (response == null || (!response.Ok && string.IsNullOrWhiteSpace(response.UserMessage)))
			{
				Alert(Resources.GetString(Resource.String.success), Resources.GetString(Resource.String.error_no_app_created), "OK");
			}
			else
			{
				Alert(Resources.GetString(Resource.String.success), Resources.GetString(Resource.String.error_app) + ":\n\n" + response.UserMessage, "OK");
			}
		}

		private void AddAppointmentCancelButton_Click(object sender, EventArgs e)
		{
			ShowHideAddAppointment(false);
			ShowHideCalendar(true);
		}

		private void StartDateEdit_Click(object sender, EventArgs e)
		{
			string date = _startDate.Text;


			DateTime result = DateTime.Now;
			DateTime.TryParse(date, out result);

			// DatePickerDialog takes a 0-based month, hence Month - 1; the dialog opens on
			// whatever TryParse left in result.
			var datePickerFrag = new DatePickerDialog(Activity, DatePicker_StartDate_DateSet, result.Year, result.Month - 1, result.Day);

			datePickerFrag.Show();
		}

		private void EndDateEdit_Click(object sender, EventArgs e)
		{
			string date = _endDate.Text;
			DateTime result = DateTime.Now;
			DateTime.TryParse(date, out result);

			var datePickerFrag = new DatePickerDialog(Activity, DatePicker_EndDate_DateSet, result.Year, result.Month - 1, result.Day);

			datePickerFrag.Show();
		}

		private void StartTimeEdit_Click(object sender, EventArgs e)
		{
			string time = _startTime.Text;

			DateTime result = DateTime.Now;
			DateTime.TryParse(time, out result);

			// The final true opens the time picker in 24-hour mode.
			var timePickerFrag = new TimePickerDialog(Activity, TimePicker_StartTime_TimeSet, result.Hour, result.Minute, true);

			timePickerFrag.Show();
		}

		private void EndTimeEdit_Click(object sender, EventArgs e)
		{
			string time = _endTime.Text;
			DateTime result = DateTime.Now;
			DateTime.TryParse(time, out result);

			var timePickerFrag = new TimePickerDialog(Activity, TimePicker_EndTime_TimeSet, result.Hour, result.Minute, true);

			timePickerFrag.Show();
		}
		#endregion

		private void ShowHideCalendar(bool visible)
		{
			// Passing true shows the calendar panels and hides the appointment panels; false does
			// the reverse.
			_appointmentBottomButtons.Visibility = visible ? ViewStates.Gone : ViewStates.Visible;
			_appointmentTableLayout.Visibility = visible ? ViewStates.Gone : ViewStates.Visible;


			_calendarTableLayout.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
			_calendarTopButtons.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
			_calendarBottomButtons.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
		}

		private void ShowHideAddAppointment(bool visible)
		{
			_appointmentBottomButtons.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
			_appointmentTableLayout.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;

			_calendarTableLayout.Visibility = visible ? ViewStates.Gone : ViewStates.Visible;
			_calendarTopButtons.Visibility = visible ? ViewStates.Gone : ViewStates.Visible;
			_calendarBottomButtons.Visibility = visible ? ViewStates.Gone : ViewStates.Visible;

			if (visible)
			{
				_appTitle.Text = string.Empty;
				_appDescription.Text = string.Empty;

				DateTime datetimeNow = DateTime.Now;
				_startDate.Text = datetimeNow.ToString("d");
				_startTime.Text = datetimeNow.ToString("t");

				// The end is 30 minutes after now, worked out separately for date and time, so at
				// 23:50 the end date moves to the next day with an end time of 00:20.
				_endDate.Text = datetimeNow.AddMinutes(30).ToString("d");
				_endTime.Text = datetimeNow.AddMinutes(30).ToString("t");
			}
		}

		private void HideKeyboard()
		{
			try
			{
				var inputMethodManager = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
				// CurrentFocus is null when no view has focus, and the catch absorbs the exception
				// that follows.
				inputMethodManager.HideSoftInputFromWindow(Activity.CurrentFocus.WindowToken, HideSoftInputFlags.NotAlways);
			}
			catch
			{
				//Just to make sure application don't crash 
			}
		}

		private async Task OpenCourses()
		{
			var result = await Process();
			if (result)
			{
				// The view's context must be a PagerActivity, or this cast throws.
				var viewPager = ((PagerActivity)_view.Context).Pager;
				viewPager.SetCurrentItem(2, true);
			}
		}

		public static Intent CreateIntent(Context context)
		{
			var intent = new Intent(context, typeof(CalendarActivity));
			return intent;
		}

		#region IBaseFragment

		public async Task<bool> Validate()
		{
			List<string> errors = new List<string>();

			if (errors.Any())
			{
				string combinedErrors = "Please enter following:" + Environment.NewLine + Environment.NewLine;
				combinedErrors += string.Join(Environment.NewLine, errors);

				Alert(Resources.GetString(Resource.String.error), combinedErrors, "OK");
			}

			return !errors.Any();
		}

		public void Init()
		{

		}

		public void InitControls()
		{
			// The handler awaits ShowCoursesBySelectedDates, which alerts when no day is selected.
			_showCoursesButton = _view.FindViewById<Button>(Resource.Id.buttonShowCourses);
			_showCoursesButton.Click += async (sender, e) =>
			{
				await ShowCoursesBySelectedDates();
			};

			_addAppointmentButton = _view.FindViewById<ImageView>(Resource.Id.imageViewAddAppointment);
			_addAppointmentSubmitButton = _view.FindViewById<Button>(Resource.Id.buttonAppointmentAdd);
			_addAppointmentCancelButton = _view.FindViewById<Button>(Resource.Id.buttonAppointmentCancel);

			// The image view opens the form, while submit and cancel both lead back to the
			// calendar, submit only after a successful save.
			_addAppointmentButton.Click += AddAppointmentButton_Click;
			_addAppointmentSubmitButton.Click += AddAppointmentSubmitButton_Click;
			_addAppointmentCancelButton.Click += AddAppointmentCancelButton_Click;

			_calendarTableLayout = _view.FindViewById<LinearLayout>(Resource.Id.tableLayoutCalendar);
			_appointmentTableLayout = _view.FindViewById<TableLayout>(Resource.Id.tableLayoutAppointment);

			_calendarTopButtons = _view.FindViewById<TableLayout>(Resource.Id.tableLayoutCalendarTopButtons);
			_calendarBottomButtons = _view.FindViewById<TableLayout>(Resource.Id.tableLayoutCalendarBottomButtons);
			_appointmentBottomButtons = _view.FindViewById<TableLayout>(Resource.Id.tableLayoutAppointmentBottomButtons);

			_appTitle = _view.FindViewById<EditText>(Resource.Id.editTextTextAppTitle);
			_appDescription = _view.FindViewById<EditText>(Resource.Id.editTextTextAppDesc);
			_startDate = _view.FindViewById<EditText>(Resource.Id.editTextTextAppDateStartDate);
			_startTime = _view.FindViewById<EditText>(Resource.Id.editTextTextAppDateStartTime);
			_endDate = _view.FindViewById<EditText>(Resource.Id.editTextTextAppDateEndDate);
			_endTime = _view.FindViewById<EditText>(Resource.Id.editTextTextAppDateEndTime);

			// Clicking a date or time field opens the matching picker, which writes its result
			// back into that same field.
			_startDate.Click += StartDateEdit_Click;
			_endDate.Click += EndDateEdit_Click;
			_startTime.Click += StartTimeEdit_Click;
			_endTime.Click += EndTimeEdit_Click;

			_calendar = _view.FindViewById<MaterialCalendarView>(Resource.Id.materialCalendarViewCalendar);

			// Today is selected before HighlightDatesInCalendar runs because
			// GetCoursesForCurrentMonth reads _calendar.SelectedDate when no day is passed in.
			_calendar.SetDateSelected(CalendarDay.Today(), true);
			// Selection starts as single; HighlightDatesInCalendar switches it to range only after
			// the courses have loaded and been marked.
			_calendar.SelectionMode = MaterialCalendarView.SelectionModeSingle;
			_calendar.DateChanged += (s, e) =>
			{
				var day = e.P0.SelectedDate;
			};

			// The method is async void and is not awaited, so InitControls returns before any red
			// markers are added.
			HighlightDatesInCalendar();

			_layout = _view.FindViewById<LinearLayout>(Resource.Id.linearLayoutCustomCalendar);
			// Tapping the calendar container hides the soft keyboard.
			_layout.Click += (s, e) =>
			{
				HideKeyboard();
			};
		}

		private async void HighlightDatesInCalendar(CalendarDay calendarDay = null)
		{
			try
			{
				// If the fetch or a decorator throws, the empty catch ends the method and
				// selection mode stays single.
				_calendar.SelectionMode = MaterialCalendarView.SelectionModeSingle;
				var list = await GetCoursesForCurrentMonth();

				foreach (var item in list)
				{
					// Each course date gets its own red decorator; Month - 1 converts the DateTime
					// month back to the calendar's 0-based month.
					var redDecorator = new CalendarDateDecorator(Android.Graphics.Color.Red, CalendarDay.From(item.Date.Year, item.Date.Month - 1, item.Date.Day));
					redDecorator.ShouldDecorate(CalendarDay.From(item.Date.Year, item.Date.Month - 1, item.Date.Day));
					_calendar.AddDecorator(redDecorator);
				}

				_calendar.SelectionMode = MaterialCalendarView.SelectionModeRange;
			}
			catch (Exception)
			{

			}
		}

		private async Task ShowCoursesBySelectedDates()
		{
			// This count check ensures GetMinDateFromRange and GetMaxDateFromRange get a non-empty
			// list, since both read index 0.
			if (_calendar.SelectedDates.Count > 0)
			{
				var selectedDates = _calendar.SelectedDates.ToList();

				await MoveToCoursesPage(selectedDates);
			}
			else
			{
				Alert(Resources.GetText(Resource.String.error), Resources.GetText(Resource.String.error_cant_find_courses), "OK");
			}
		}

		private async Task MoveToCoursesPage(List<CalendarDay> selectedDays)
		{
			var viewPager = ((PagerActivity)_view.Context).Pager;
			// The range is stored in the static DataModel.Dates, shared state for whatever code
			// reads those dates after the pager moves.
			Reservation.PCL.Models.DataModel.Dates.BeginDate = GetMinDateFromRange(selectedDays);
			Reservation.PCL.Models.DataModel.Dates.EndDate = GetMaxDateFromRange(selectedDays);

			viewPager.SetCurrentItem(2, true);
		}

		private DateTime GetMaxDateFromRange(List<CalendarDay> selectedDays)
		{
			// The first selected day seeds the maximum, and a single selection returns it at once;
			// otherwise the loop keeps the latest, so for days 3, 10 and 7 of one month the result
			// is day 10.
			DateTime maxDateTime = new DateTime(selectedDays[0].Year, selectedDays[0].Month + 1, selectedDays[0].Day);

			if (selectedDays.Count() == 1)
			{
				return maxDateTime;
			}

			foreach (var day in selectedDays)
			{
				DateTime dateTime = new DateTime(day.Year, day.Month + 1, day.Day);

				if (dateTime > maxDateTime)
				{
					maxDateTime = dateTime;
				}
			}

			return maxDateTime;
		}

		private DateTime GetMinDateFromRange(List<CalendarDay> selectedDays)
		{
			// The first selected day seeds the minimum, and the loop keeps the earliest, so for
			// days 3, 10 and 7 of one month the result is day 3.
			DateTime minDateTime = new DateTime(selectedDays[0].Year, selectedDays[0].Month + 1, selectedDays[0].Day);

			if (selectedDays.Count() == 1)
			{
				return minDateTime;
			}

			foreach (var day in selectedDays)
			{
				DateTime dateTime = new DateTime(day.Year, day.Month + 1, day.Day);

				if (dateTime < minDateTime)
				{
					minDateTime = dateTime;
				}
			}

			return minDateTime;
		}

		private async Task<List<CourseModel>> GetCoursesForCurrentMonth(CalendarDay calendarDay = null)
		{
			// When no day is passed, the calendar's selected date is used, which is why today is
			// selected before the first call.
			var cDay = calendarDay != null ? calendarDay : _calendar.SelectedDate;

			DateTime firstDayOfMonth = new DateTime(cDay.Year, cDay.Month + 1, 1);//!!! month +1 because CalendarDay is indexed from 0
			// AddMonths(2) then minus one day ends the range at the last day of the following
			// month, so a selected day in March (Month 2) gives 1 March to 30 April.
			DateTime lastDayOfMonth = firstDayOfMonth.AddMonths(2).AddDays(-1);

			// The fetch runs on a worker thread and is awaited, so the UI thread is free until
			// GetCourses returns.
			IEnumerable<CourseModel> courses = (await Task.Run(() => DataServiceHelper.GetCourses(firstDayOfMonth, lastDayOfMonth))).Courses;

			return courses.ToList();
		}

		public void InitValues()
		{
			// The default range comes from GetDateRange for today and is passed straight to
			// SetDateRange.
			var dateRange = GetDateRange(DateTime.Today);
			SetDateRange(dateRange.BeginDate, dateRange.EndDate);
		}

		public void Map()
		{

		}

		public async Task<bool> Process()
		{
			// The keyboard is hidden before Map and Validate run; Process returns false only when
			// Validate returns false, and an exception from Map or Validate is caught and ends in
			// true.
			HideKeyboard();

			try
			{
				Map();

				if (!await Validate())
				{
					return false;
				}
			}
			catch (Exception)
			{
			}

			return true;
		}
		#endregion
	}
}
