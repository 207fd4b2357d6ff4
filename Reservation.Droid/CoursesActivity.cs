/*
 * Shows the courses in the date range held in DataModel.Dates as tappable cards inside a
 * TableLayout, as a fragment built on BaseFragment. OnCreateView inflates the layout, InitControls
 * finds the label and table views, and InitValues writes the date text and starts the course load.
 * OnResume and OnConfigurationChanged repeat that refresh. UpdateCourses fetches courses through
 * DataServiceHelper and rebuilds the table, and each card's click handler stores the chosen course
 * in DataModel and moves the host PagerActivity's pager to another page. The host is reached by
 * casting _view.Context to PagerActivity, so the fragment only works inside that activity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Reservation.Droid.Controls;
using Reservation.Droid.Helpers;
using Reservation.Droid.Interfaces;
using Reservation.PCL.Helpers;
using Reservation.PCL.Models;

namespace Reservation.Droid
{
    public class CoursesActivity : Fragments.BaseFragment, IBaseFragment
    {
        /// <summary>
        /// Orange used for course titles. It goes through Color.ParseColor each time it is applied.
        /// </summary>
        private readonly string TextColor = "#ff6600";
        /// <summary>
        /// Dark gray for the date and participation lines on each card.
        /// </summary>
        private readonly string GrayTextColor = "#403b3b";

        #region Private Components

        /// <summary>
        /// Root view inflated in OnCreateView. Its Context supplies the progress dialogs and is
        /// cast to PagerActivity for page switching.
        /// </summary>
        private View _view;
        /// <summary>
        /// Found in OnCreateView before InitControls runs, because InitControls sets its
        /// visibility.
        /// </summary>
        private ProgressBar progressBar;
        /// <summary>
        /// These three are assigned in InitControls and stay null until then, so UpdateDates and
        /// UpdateCourses must not run before OnCreateView.
        /// </summary>
        private TextView _datesLabel;
        private TableLayout _coursesTable;
        private TextView _courseLabel;

        #endregion

        #region Constructor

        public CoursesActivity() { }

        #endregion

        /// <summary>
        /// Rewrites the date label and starts a new course load after a configuration change. The
        /// Task from UpdateCourses is not awaited.
        /// </summary>
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            this.UpdateDates();
            this.UpdateCourses();
        }

        #region Public Methods

        public static Intent CreateIntent(Context context)
        {
            var intent = new Intent(context, typeof(CoursesActivity));
            return intent;
        }

        /// <summary>
        /// Compares only the date parts, so a range that starts and ends on the same day shows one
        /// short date in the current culture's "d" pattern. Any other range shows "begin - end".
        /// </summary>
        public void UpdateDates()
        {
            var beginDate = DataModel.Dates.BeginDate.Date;
            var endDate = DataModel.Dates.EndDate.Date;
            if (beginDate == endDate)
            {
                _datesLabel.Text = string.Format("{0}", beginDate.Date.ToString("d"));
            }
            else
            {
                _datesLabel.Text = string.Format("{0} - {1}",
                                                 beginDate.Date.ToString("d"),
                                                 endDate.Date.ToString("d"));
            }
        }

        /// <summary>
        /// Returns the no-course text for a null or non-positive count, the single-course text for
        /// exactly 1, and the multi-course text above that. For example, 3 gives
        /// DisplayMultiCourse. The count itself is never put into the text.
        /// </summary>
        private string PrepareCourseViewLabel(int? courseCount)
        {
            var label = Resources.GetText(Resource.String.DisplayNoCourse);
            if (courseCount.HasValue)
            {
                if (courseCount.Value <= 0)
                {
                    label = Resources.GetText(Resource.String.DisplayNoCourse);
                }
                else if (courseCount.Value == 1)
                {
                    label = Resources.GetText(Resource.String.DisplaySingleCourse);
                }
                else
                {
                    label = Resources.GetText(Resource.String.DisplayMultiCourse);
                }
            }

            return label;
        }

        /// <summary>
        /// Sets both ends of the range to the picked day, so the range covers one day. The label is
        /// updated before the load is awaited, so the new date shows while the courses load.
        /// </summary>
        private async void DatePicker_DateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            this.SetDateRange(e.Date, e.Date);
            this.UpdateDates();

            await this.UpdateCourses();
        }

        public async Task<bool> UpdateCourses()
        {
            // The dialog is indeterminate. The finally block dismisses it whether the load
            // succeeds, fails or throws.
            var progressDialog = ProgressDialog.Show(_view.Context, "", Resources.GetText(Resource.String.LoadingCourses), true);
            try
            {
                // Passes the full DateTime values, not just their date parts as UpdateDates uses.
                var courseResponse = await DataServiceHelper.GetCourses(beginDate: DataModel.Dates.BeginDate, endDate: DataModel.Dates.EndDate);

                // Runs before the Ok check. A null response gives a null count and so the
                // no-course text, and a response that is not Ok still sets the label from its own
                // courses.
                _courseLabel.Text = this.PrepareCourseViewLabel(courseResponse?.Courses.Count());

                // The table is cleared and rebuilt only for an Ok response. On a null or failed
                // response the cards from the previous load stay in place.
                if (courseResponse != null && courseResponse.Ok)
                {
                    // Both branches clear the table first, so an empty list leaves no cards and
                    // reloading never adds duplicates.
                    if (courseResponse.Courses.Count() == 0)
                    {
                        _coursesTable.RemoveAllViews();
                    }
                    else
                    {
                        this._coursesTable.RemoveAllViews();
                        foreach (var course in courseResponse.Courses)
                        {
                            // This one params object, with a 20-pixel margin on every side, is
                            // given to both the card and its inner parentTableRow.
                            var layoutParam = new TableRow.LayoutParams(width: LinearLayout.LayoutParams.FillParent,
                                                                        height: LinearLayout.LayoutParams.WrapContent);
                            layoutParam.SetMargins(left: 20, top: 20, right: 20, bottom: 20);

                            // Each card is a TableLayout with a white background, corner radius 10
                            // and a 2-pixel gray border.
                            TableLayout linkView = new TableLayout(Activity);
                            linkView.LayoutParameters = layoutParam;
                            linkView.SetColumnStretchable(column: 2, isStretchable: true);
                            var drawable = new GradientDrawable();
                            drawable.SetColor(Color.White);
                            drawable.SetCornerRadius(10);
                            drawable.SetStroke(2, Color.Gray);
                            linkView.Background = drawable;

                            // The first row stacks the orange title over the gray address, and
                            // each is prefixed with a tab.
                            var courseRow = new TableRow(Activity);
                            courseRow.Orientation = Orientation.Vertical;
                            RobotoTextView courseTitle = new RobotoTextView(Activity);
                            courseTitle.Text = $"\t{course.Title}";
                            courseTitle.SetTextColor(Color.ParseColor(TextColor));
                            RobotoTextView courseAddress = new RobotoTextView(Activity);
                            courseAddress.Text = $"\t{course.Address}";
                            courseAddress.SetTextColor(Color.Gray);
                            courseRow.AddView(courseTitle);
                            courseRow.AddView(courseAddress);

                            // tableLayoutParams is shared by firstTable and secondTable. With
                            // weight 1 each and a WeightSum of 2, each gets half the row.
                            TableRow.LayoutParams tableLayoutParams = new TableRow.LayoutParams(width: LinearLayout.LayoutParams.WrapContent,
                                                                                       height: LinearLayout.LayoutParams.WrapContent);
                            TableRow.LayoutParams wrapContentParams = new TableRow.LayoutParams(width: LinearLayout.LayoutParams.FillParent,
                                                                                             height: LinearLayout.LayoutParams.WrapContent);
                            tableLayoutParams.Weight = 1;
                            tableLayoutParams.SetMargins(left: 0, top: 0, right: 5, bottom: 0);
                            wrapContentParams.Weight = 1;

                            var parentTableRow = new TableRow(Activity);
                            parentTableRow.Orientation = Orientation.Horizontal;
                            parentTableRow.LayoutParameters = layoutParam;
                            parentTableRow.WeightSum = 2;
                            var firstTable = new TableLayout(Activity);
                            firstTable.Orientation = Orientation.Vertical;
                            firstTable.LayoutParameters = tableLayoutParams;
                            // Right-aligned, but this method adds no children to it.
                            var secondTable = new TableLayout(Activity);
                            secondTable.Orientation = Orientation.Vertical;
                            secondTable.LayoutParameters = tableLayoutParams;
                            secondTable.SetHorizontalGravity(GravityFlags.Right);

                            // Both lines take their text from CourseTitleHelper for this course.
                            var courseDateInfo = new TextView(Activity);
                            courseDateInfo.Text = CourseTitleHelper.PrepareParticipantDateTimeInfo(course);
                            courseDateInfo.SetTextColor(Color.ParseColor(GrayTextColor));
                            courseDateInfo.LayoutParameters = wrapContentParams;
                            var courseParticipationInfo = new TextView(Activity);
                            courseParticipationInfo.Text = CourseTitleHelper.PrepareParticipantInfo(course);
                            courseParticipationInfo.SetTextColor(Color.ParseColor(GrayTextColor));
                            courseParticipationInfo.LayoutParameters = wrapContentParams;

                            firstTable.AddView(courseDateInfo);
                            firstTable.AddView(courseParticipationInfo);

                            parentTableRow.AddView(firstTable);
                            parentTableRow.AddView(secondTable);

                            linkView.AddView(courseRow);
                            linkView.AddView(parentTableRow);

                            // Each handler captures its own loop variable, so a tap always refers
                            // to the course of that card.
                            linkView.Click += async (sender, e) =>
                            {
                                DataModel.SelectedCourseId = course.Id;

                                // A null ScheduledProductId becomes 0. That value, or a course Id
                                // of 0, shows the error toast and returns before any network call.
                                DataModel.ScheduledProductId = course.ScheduledProductId ?? 0;

                                if (DataModel.ScheduledProductId == 0 || DataModel.SelectedCourseId == 0)
                                {
                                    this.ShowToast(message: Resources.GetText(Resource.String.CitaDetail_Error));
                                    return;
                                }

                                // A non-null result sends the user to the check-in page, and null
                                // sends them to the event list.
                                var todayCourses = await DataServiceHelper.CheckIsTodayCoursesExist();

                                if (todayCourses != null)
                                {
                                    // The shared LoadEvents flag is set and the check-in fragment
                                    // is marked not loaded and allowed to open, all before the
                                    // page switch.
                                    DataServiceHelper.LoadEvents = true;
                                    ((PagerActivity)_view.Context).CheckInFragment.IsLoaded = false;

                                    PagerActivity pagerActivity = (PagerActivity)_view.Context;
                                    pagerActivity.CheckInFragment.CanOpen = true;

                                    ViewPager viewPager = ((PagerActivity)_view.Context).Pager;
                                    // Page index 4 is the check-in page and index 3 in EventList
                                    // is the event list; both depend on the page order of the
                                    // pager in PagerActivity.
                                    viewPager.SetCurrentItem(4, true);
                                }
                                else
                                {
                                    // Switches to the event list first, and only then clears that
                                    // fragment's IsLoaded flag.
                                    this.EventList();
                                    ((PagerActivity)_view.Context).EventListFragment.IsLoaded = false;
                                }
                            };

                            this._coursesTable.AddView(linkView);

                            // An empty row with a minimum height of 20 acts as a spacer after
                            // every card.
                            TableRow emptyRow = new TableRow(Activity);
                            emptyRow.SetMinimumHeight(20);

                            this._coursesTable.AddView(emptyRow);
                        }
                    }
                }
            }
            catch (Exception)
            { }
            finally
            {
                // Runs on every path, including exceptions swallowed by the empty catch.
                progressDialog.Dismiss();
            }

            // Returns true whether the load succeeded, failed or threw.
            return true;
        }

        /// <summary>
        /// Allows the event list fragment to open and animates the pager to page 3. It always
        /// returns true.
        /// </summary>
        public bool EventList()
        {
            var pagerActivity = (PagerActivity)_view.Context;
            pagerActivity.EventListFragment.CanOpen = true;

            ViewPager viewPager = ((PagerActivity)_view.Context).Pager;
            viewPager.SetCurrentItem(3, true);

            return true;
        }

        /// <summary>
        /// Sends the cancel request with the course's Id, ScheduledProductId and
        /// ScheduledProductEventId. On an Ok response it removes the two given views from the table
        /// and returns true.
        /// </summary>
        private async Task<bool> Cancel(CourseModel course, View rowView, View linksView)
        {
            var progressDialog = ProgressDialog.Show(_view.Context, "", Resources.GetText(Resource.String.CancelCourse), true);
            try
            {
                var response = await DataServiceHelper.CancelCourse(course.Id, course.ScheduledProductId, course.ScheduledProductEventId);
                if (response != null && response.Ok)
                {
                    this._coursesTable.RemoveView(rowView);
                    this._coursesTable.RemoveView(linksView);
                    return true;
                }
                else if (response == null || (!response.Ok && string.IsNullOrWhiteSpace(response.UserMessage)))
                {
                    // No answer, or a refusal without a message for the user, gets the general
                    // text.
                    Alert($"{Resources.GetText(Resource.String.CancelCourse)}", $"{Resources.GetText(Resource.String.CancelCourseSuccess)}", "OK");
                }
                else
                {
                    // A refusal that carries a user message shows that message after the error
                    // heading.
                    Alert($"{Resources.GetText(Resource.String.CancelCourse)}", $"{Resources.GetText(Resource.String.ErrorContent)}:\n\n{response.UserMessage}", "OK");

                }
                // Every answer that is not Ok returns false after its alert.
                return false;
            }
            catch (Exception)
            { }
            finally
            {
                progressDialog.Dismiss();
            }

            // Reached only after an exception is caught above.
            return false;

        }

        /// <summary>
        /// The shared LoadEvents flag is reset each time the view is created. Order matters:
        /// progressBar must be found before InitControls uses it, and InitControls must run before
        /// InitValues writes to the labels.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            try
            {
                DataServiceHelper.LoadEvents = false;
                _view = inflater.Inflate(Resource.Layout.CoursesFragment, container, false);
                TextView courseLabel = _view.FindViewById<TextView>(Resource.Id.courseLabel);
                this.progressBar = this._view.FindViewById<ProgressBar>(Resource.Id.CoursesprogressBar);
                // Sets the size on the same view that InitControls later stores in _courseLabel.
                courseLabel.TextSize = 24;

                Init();
                InitControls();
                InitValues();

                return _view;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reloads the dates and courses on every resume, so a first show runs InitValues from both
        /// OnCreateView and here. The layout is then set for portrait or landscape from the current
        /// orientation.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            this.InitValues();

            var config = Resources.Configuration;

            if (config.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                this.SetPortrait();
            }
            else
            {
                this.SetLandscape();
            }
        }

        /// <summary>
        /// The error list starts empty and nothing is added to it here, so this returns true and
        /// never shows the alert.
        /// </summary>
        public async Task<bool> Validate()
        {
            var errors = new List<string>();

            if (errors.Any())
            {
                var message = "Please enter following:" + Environment.NewLine + Environment.NewLine;
                message += string.Join(Environment.NewLine, errors);

                this.Alert(Resources.GetString(Resource.String.ErrorTitle), message, "OK");
            }

            return !errors.Any();
        }

        public void Init()
        {
        }

        /// <summary>
        /// Contains no await, so it runs synchronously. The progress bar is made visible and hidden
        /// again within the same call.
        /// </summary>
        public async void InitControls()
        {
            this.progressBar.Visibility = ViewStates.Visible;
            this._courseLabel = _view.FindViewById<TextView>(Resource.Id.courseLabel);
            this._datesLabel = _view.FindViewById<TextView>(Resource.Id.DateRangeLabel);
            this._coursesTable = _view.FindViewById<TableLayout>(Resource.Id.Courses);
            this.progressBar.Visibility = ViewStates.Invisible;
        }

        public void InitValues()
        {
            this.UpdateDates();
            // The load is not awaited. It stays on the UI thread, since UpdateCourses touches
            // views and shows a dialog.
            this.UpdateCourses();
        }

        public void Map()
        {
        }

        /// <summary>
        /// Returns true only when CalculatorHelper reports a network. A failed check or an
        /// exception shows the general error alert and returns false.
        /// </summary>
        public async Task<bool> CalculateAsync()
        {
            bool network = false;
            try
            {
                network = await CalculatorHelper.CheckNetworkAsync();
                if (network)
                {
                    return true;
                }
                else
                {
                    Alert(Resources.GetString(Resource.String.ErrorTitle), Resources.GetString(Resource.String.ErrorContent), "OK");
                }
            }
            catch (Exception)
            {
                Alert(Resources.GetString(Resource.String.ErrorTitle), Resources.GetString(Resource.String.ErrorContent), "OK");
            }
            return false;
        }

        /// <summary>
        /// Runs Map, then Validate, then CalculateAsync, and stops with false at the first step
        /// that fails.
        /// </summary>
        public async Task<bool> Process()
        {
            Map();

            bool validationResult = await Validate();
            if (!validationResult)
            {
                return false;
            }

            return await CalculateAsync();
        }


        #endregion

        /// <summary>
        /// Shows a long toast near the top of the screen, shifted 160 pixels down.
        /// </summary>
        private void ShowToast(string message)
        {
            var toast = Toast.MakeText(context: Activity, text: message, duration: ToastLength.Long);
            toast.SetGravity(GravityFlags.Top, xOffset: 0, yOffset: 160);
            toast.Show();
        }
    }
}
