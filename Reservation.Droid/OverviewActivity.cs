/*
 * Shows the user's booked courses for the next few days as a table of tappable rows, along with a
 * course count and the total booked time. A tap on a row sends the user on to check-in or to the
 * event list. OnCreateView inflates the layout, finds the controls and starts the course download.
 * PagerActivity calls LoadCourses again whenever the first page is selected or back is pressed,
 * and calls Process before showing the calendar page. A course tap writes the chosen ids into
 * DataModel and sets the flags PagerActivity checks, so the page switch it triggers is let
 * through.
 */
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using Reservation.Droid.Controls;
using Android.Support.V4.View;
using Android.Util;

using Reservation.Droid.Fragments;
using Reservation.Droid.Interfaces;
using Reservation.Droid.Helpers;

using Reservation.PCL.Helpers;
using Reservation.PCL.Models;
using System;

using Static = Reservation.PCL.Models.DataModel;
using Android.Views.InputMethods;
using System.Collections.Generic;

namespace Reservation.Droid
{
    public class OverviewActivity : BaseFragment, IBaseFragment
    {
        View _view;

        LinearLayout _layout;
        TableLayout _coursesList;
        TextView _overviewTodayValue;
        TextView _overviewDurationValue;
        ProgressDialog progressBar;

        /// <summary>
        /// OnCreateView does not await this, so the page builds at once and the Wi-Fi alert appears
        /// later, and only when the check reports no network.
        /// </summary>
        async void CheckNetwork()
        {
            var network = await CalculatorHelper.CheckNetworkAsync();

            if (!network)
                Alert("Alert", Resources.GetText(Resource.String.mobile_enable_wifi_alert), "OK");
        }

        private void HideKeyboard()
        {
            try
            {
                var inputManager = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
                // If no view holds focus, CurrentFocus is null and this call throws; the empty
                // catch ignores that and any other failure, so a tap on the layout cannot crash
                // the page.
                inputManager.HideSoftInputFromWindow(this.Activity.CurrentFocus.WindowToken, HideSoftInputFlags.NotAlways);
            }
            catch
            { }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            try
            {
                // The order matters: the view must exist before InitControls can find controls in
                // it, and InitControls must set the text fields before LoadCourses writes to them.
                _view = inflater.Inflate(Resource.Layout.OverviewView, container, false);
                CheckNetwork();
                SettingsHelper.DeviceType = Reservation.PCL.Enums.DeviceTypeEnum.Android;
                Init();
                InitControls();
                InitValues();
                // Not awaited, so the download keeps running after the view is returned, behind
                // its own progress dialog.
                LoadCourses();
                return _view;
            }
            catch (Exception ex)
            {
                // On any failure the message is logged and whatever _view currently holds is
                // returned.
                global::Android.Util.Log.WriteLine(LogPriority.Debug, "overviewactivity", ex.Message);
            }
            return _view;
        }

        public override void OnResume()
        {
            base.OnResume();
            InitValues();
            // PagerActivity declares that it handles orientation changes itself, so rotation does
            // not recreate this fragment; the layout is chosen from the current orientation on
            // each resume.
            var config = Resources.Configuration;
            if (config.Orientation == Android.Content.Res.Orientation.Portrait)
                SetPortrait();
            else
                SetLandscape();
        }

        public OverviewActivity()
        {
        }

        public static Intent CreateIntent(Context context)
        {
            var intent = new Intent(context, typeof(OverviewActivity));

            return intent;
        }
        public async Task<bool> Validate()
        {
            var messages = new List<string>();

            // Any messages are joined one per line under a heading and shown in a single alert;
            // the result is true exactly when the list is empty.
            if (messages.Any())
            {
                var message = "Please enter following:" + System.Environment.NewLine + System.Environment.NewLine;
                message += string.Join(System.Environment.NewLine, messages);
                Alert("Alert", message, "OK");
            }

            return !messages.Any();
        }

        public void Init()
        {
        }

        public void InitControls()
        {
            _layout = _view.FindViewById<LinearLayout>(Resource.Id.overviewLayout);
            _layout.Click += (s, e) =>
            {
                HideKeyboard();
            };
            _coursesList = _view.FindViewById<TableLayout>(Resource.Id.overviewTables);
            _overviewTodayValue = _view.FindViewById<TextView>(Resource.Id.overviewTodayValue);
            _overviewDurationValue = _view.FindViewById<TextView>(Resource.Id.overviewDurationValue);
        }

        public void InitValues()
        {
        }
        public void PushNoCourse()
        {
            _overviewTodayValue.Text = "Keiner";
            _overviewDurationValue.Text = "Keiner";
        }
        public async Task<bool> LoadCourses()
        {
            // The finally block dismisses this dialog, so it closes on success, on a failed
            // response and on an exception alike.
            var progressDialog = ProgressDialog.Show(_view.Context, "", Resources.GetText(Resource.String.mobile_downloading_courses_events_list), true);
            try
            {
                // Requests courses up to four days ahead; called on a Monday at 9:00, the limit is
                // Friday at 9:00.
                DateTime maxDate = DateTime.Now.AddDays(4);

                var response = await DataServiceHelper.GetTodayBookedCourses(maxDate);

                // A null or not-Ok response resets both summary fields to the no-course text and
                // returns false; an Ok response returns true even when it holds zero courses.
                if (response != null && response.Ok)
                {
                    if (response.Courses.Count() > 0)
                    {
                        // Old rows are removed before rebuilding, so repeated loads from the pager
                        // do not stack duplicate rows.
                        _coursesList.RemoveAllViews();
                        foreach (var course in response.Courses)
                        {
                            var row = new TableRow(base.Activity);
                            // One LayoutParams instance is shared by the row and its button, so
                            // both get wrap-content size and margins of 0/15/15/15.
                            var layoutParams = new TableRow.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

                            // Each row gets a white background with 10-pixel rounded corners and a
                            // 2-pixel black border.
                            var rounded = new GradientDrawable();
                            rounded.SetColor(Android.Graphics.Color.White);
                            rounded.SetCornerRadius(10);
                            rounded.SetStroke(2, Android.Graphics.Color.Black);
                            row.Background = rounded;

                            layoutParams.SetMargins(0, 15, 15, 15);
                            row.LayoutParameters = layoutParams;

                            var courseTitleView = new RobotoButton(base.Activity);
                            courseTitleView.Text = CourseTitleHelper.PrepareCourseOverView(course);
                            courseTitleView.SetBackgroundColor(Android.Graphics.Color.Transparent);
                            courseTitleView.SetTextColor(Android.Graphics.Color.Black);
                            courseTitleView.LayoutParameters = layoutParams;
                            courseTitleView.Click += async (object sender, EventArgs e) =>
                            {
                                var loadCourses = ProgressDialog.Show(_view.Context, "", Resources.GetText(Resource.String.mobile_loading_courses), true);
                                DataModel.SelectedCourseId = course.Id;
                                // A missing ScheduledProductId becomes 0, which the check below
                                // treats as invalid: a course with Id 12 and no scheduled product
                                // shows the error toast and opens nothing.
                                DataModel.ScheduledProductId = course.ScheduledProductId == null ? 0 : course.ScheduledProductId.Value;
                                ViewPager pager = ((PagerActivity)_view.Context).Pager;
                                if (DataModel.ScheduledProductId == 0 || DataModel.SelectedCourseId == 0)
                                {
                                    ShowToast(Resources.GetText(Resource.String.mobile_error_message));
                                    loadCourses.Dismiss();
                                    progressDialog.Dismiss();
                                    return;
                                }
                                // A non-null result hands off to check-in with LoadEvents set.
                                // Otherwise EventListFragment.CanOpen is armed before moving to
                                // page 3, because PagerActivity's PageSelected handler bounces
                                // away from that page unless CanOpen or LoadEvents is set.
                                var result = await DataServiceHelper.CheckIsTodayCoursesExist();
                                if (result != null)
                                {
                                    DataServiceHelper.LoadEvents = true;
                                    GoToCheckIn(_view);
                                }
                                else
                                {
                                    DataServiceHelper.LoadEvents = false;
                                    ((PagerActivity)_view.Context).EventListFragment.CanOpen = true;
                                    pager.SetCurrentItem(3, true);
                                    await ((PagerActivity)_view.Context).EventListFragment.UpdateCourses();
                                }
                                loadCourses.Dismiss();
                            };
                            row.AddView(courseTitleView);
                            var emptyRow = new TableRow(base.Activity);
                            // This empty row, at least 20 pixels high, spaces the course rows
                            // apart.
                            emptyRow.SetMinimumHeight(20);
                            _coursesList.AddView(row);
                            _coursesList.AddView(emptyRow);
                        }
                        var itemsCount = response.Courses.Count();
                        // A count of 1 uses the singular text and any other count the plural one,
                        // so 3 courses shows "3" followed by DisplayMultiCourse.
                        if (itemsCount == 1)
                        {
                            _overviewTodayValue.Text = string.Format("{0} {1}", itemsCount, Resources.GetText(Resource.String.mobile_valid_one));
                        }
                        else
                        {
                            _overviewTodayValue.Text = string.Format("{0} {1}", itemsCount, Resources.GetText(Resource.String.DisplayMultiCourse));

                        }

                        // The summed duration is split into whole hours and remaining minutes: a
                        // total of 135 gives 2 hours and 15 minutes.
                        var duration = response.Courses.Sum(x => x.Duration);
                        var durationHours = Convert.ToInt32(duration / 60);
                        var durationMinutes = duration - durationHours * 60;

                        _overviewDurationValue.Text = string.Format("{0} stunde(s) {1} {2}", durationHours, durationMinutes, Resources.GetText(Resource.String.mobile_booked));
                    }
                    else
                    {
                        PushNoCourse();
                    }

                    return true;
                }
                else
                {
                    PushNoCourse();
                    return false;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                progressDialog.Dismiss();
            }

            // Reached only after a swallowed exception, so callers see false, just as they do for
            // a failed response.
            return false;
        }

        /// <summary>
        /// Hides the keyboard before validating; PagerActivity sends the user back to the overview
        /// page when this returns false.
        /// </summary>
        public async Task<bool> Process()
        {
            HideKeyboard();
            var validated = await Validate();

            if (!validated)
                return false;

            return true;
        }

        void ShowToast(string message)
        {
            var toast = Toast.MakeText(base.Activity, message, ToastLength.Long);
            // Shown near the top of the screen, 160 pixels down.
            toast.SetGravity(GravityFlags.Top, 0, 160);
            toast.Show();
        }
    }
}
