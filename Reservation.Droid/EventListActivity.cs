/*
 * A pager page that loads the courses for the date range held in DataModel, lets the user step
 * through them with wrapping previous and next buttons, and lists each course's scheduled events
 * as bordered cards. InitControls runs from OnCreateView, fills _courses through LoadCourses and
 * wires the buttons. Each button press moves currentposition and calls UpdateCourses, which
 * fetches the events for that course and rebuilds _eventsList. Tapping a card writes the chosen
 * event, scheduled product and course ids into the shared DataModel, and CheckIn then moves the
 * hosting PagerActivity to its check-in page. The login values sent with every request come from
 * the static DataServiceHelper.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using Reservation.Droid.Fragments;
using Reservation.Droid.Interfaces;
using Reservation.PCL.Helpers;

namespace Reservation.Droid
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fragments;
    using Reservation.PCL.Models.Response;
    using Reservation.PCL.Models.Response.EventResponce;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.OrderingRules", "SA1010:OpeningSquareBracketsMustBeSpacedCorrectly", Justification = "Reviewed. Suppression is OK here.")]
    [Activity(Label = "EventListActivity")]
    public class EventListActivity : BaseFragment, IBaseFragment
    {
        /// <summary>
        /// Text colour of the line on each event card that holds the date and attendance.
        /// </summary>
        private readonly string GrayTextColor = "#403b3b";
        /// <summary>
        /// Start times are shown as day/month/year with a 12-hour clock and an AM/PM marker.
        /// </summary>
        private readonly string DateTimeFormat = "dd/MM/yyyy hh:mm tt";
        public bool CanOpen { get; set; }
        private ProgressBar _progressBar;
        private View _view;
        private LinearLayout _mainLayout;
        /// <summary>
        /// Список доступных мероприятий курса
        /// </summary>
        private TableLayout _eventsList;
        private TextView _titleLabel;
        private ImageView _prevCourseBtn;
        private ImageView _nextCourseBtn;
        /// <summary>
        /// Courses for the current date range. LoadCourses replaces this list only when the service
        /// answers OK, so after a failed load it stays the empty list made in InitControls.
        /// </summary>
        public List<PCL.Models.CourseModel> _courses;
        /// <summary>
        /// Index into _courses of the course whose events are shown. The nav buttons wrap it around
        /// at both ends.
        /// </summary>
        private int currentposition;

        public void Init()
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // If inflating or finding the views fails, an error alert is shown and _view is
            // returned as it stands.
            try
            {
                DataServiceHelper.LoadEvents = false;
                _view = inflater.Inflate(Resource.Layout.EventList, container, false);
                _progressBar = _view.FindViewById<ProgressBar>(Resource.Id.progressBar2);
                _nextCourseBtn = _view.FindViewById<ImageView>(Resource.Id.nextCourseBtn);
                _prevCourseBtn = _view.FindViewById<ImageView>(Resource.Id.prevCourseBtn);

                // InitControls is async void, so this call returns at its first await. The view is
                // therefore returned before the courses arrive, and exceptions thrown after that
                // await do not reach the catch below.
                InitControls();

                return this._view;
            }
            catch (Exception)
            {
                this.Alert(Resources.GetText(Resource.String.settings_error), Resources.GetText(Resource.String.data_loading_error), "OK");

                return _view;
            }
        }

        public async void InitControls()
        {

            // The progress bar stays visible until the course load and the button wiring below are
            // done.
            _progressBar.Visibility = ViewStates.Visible;
            _courses = new List<PCL.Models.CourseModel>();

            // The views are looked up before the courses load, as the pager may ask for the list
            // while the load is under way.
            _mainLayout = _view.FindViewById<LinearLayout>(Resource.Id.eventListMainLayout);
            _eventsList = _view.FindViewById<TableLayout>(Resource.Id.eventsList);
            _titleLabel = _view.FindViewById<TextView>(Resource.Id.titleLabel);

            //LOAD COURSES
            bool result = await LoadCourses();
            // The stored course position is restored only when the load succeeded, at least one
            // course exists and a scheduled product was chosen earlier. Otherwise currentposition
            // keeps its previous value, which is 0 on the first load.
            if (result && _courses.Count != 0 && PCL.Models.DataModel.ScheduledProductId != 0)
            {
                // If no course has the stored id, FirstOrDefault yields its default and IndexOf
                // normally returns -1. From there the next button moves to 0 and the previous
                // button moves to the last course.
                currentposition = _courses.IndexOf(_courses.FirstOrDefault(p => p.Id == PCL.Models.DataModel.SelectedCourseId));
            }
            //LOAD COURSES

            _nextCourseBtn.Click += async (object sender, System.EventArgs e) =>
            {
                // Wraps forward. With 3 courses, position 2 goes to 0, and any other position goes
                // up by one.
                if (currentposition == _courses.Count - 1)
                {
                    currentposition = 0;
                }
                else
                {
                    currentposition++;
                }

                // Keeps the index inside the list. With 0 courses, position 0 becomes 1, this
                // check fails and no request is sent.
                if (currentposition <= _courses.Count - 1 && _courses != null)
                {
                    // A missing ScheduledProductId is sent as 0.
                    await UpdateCourses(
                        _courses[currentposition].Id,
                        _courses[currentposition].ScheduledProductId.HasValue ? _courses[currentposition].ScheduledProductId.Value : 0);
                }
            };

            _prevCourseBtn.Click += async (object sender, System.EventArgs e) =>
            {
                // Wraps backward. Position 0, or -1 when the stored course was not found, goes to
                // the last index, for example 2 when there are 3 courses.
                if (currentposition <= 0)
                {
                    currentposition = _courses.Count - 1;
                }
                else
                {
                    currentposition--;
                }

                // With an empty list the wrap gives -1, so this check skips the request.
                if (currentposition >= 0 && _courses != null)
                {
                    await UpdateCourses(
                        _courses[currentposition].Id,
                        _courses[currentposition].ScheduledProductId.HasValue ? _courses[currentposition].ScheduledProductId.Value : 0);
                }
            };

            // Runs only after LoadCourses has finished, because it comes after the await.
            _progressBar.Visibility = ViewStates.Invisible;
        }

        public void InitValues()
        {
        }

        public async Task<bool> Validate()
        {
            List<string> errors = new List<string>();

            if (errors.Any())
            {
                string errorMessage = "Please enter following:" + Environment.NewLine + Environment.NewLine;
                errorMessage += string.Join(Environment.NewLine, errors);
                this.Alert(Resources.GetString(Resource.String.wrong_field_value), errorMessage, "OK");
            }

            return errors.Any() == false;
        }

        internal void Show()
        {
            // _mainLayout is set in InitControls, so this does nothing before the view exists.
            if (_mainLayout != null)
            {
                _mainLayout.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Загружает мероприятия выбранного курса и отображает их списком
        /// </summary>
        public async Task<bool> UpdateCourses(long selectedCourseId = 0, long scheduledProductId = 0)
        {
            // A new spinner is added to _mainLayout on every call and is hidden again in the
            // finally block.
            var progressBar = new ProgressBar(this.Context);
            RelativeLayout.LayoutParams progressBarParams = new RelativeLayout.LayoutParams(100, 100);
            progressBarParams.AddRule(LayoutRules.CenterInParent);
            _mainLayout.AddView(progressBar, progressBarParams);

            // RunOnUiThread makes the visibility change run on the UI thread.
            this.Activity.RunOnUiThread(delegate ()
            {
                progressBar.Visibility = ViewStates.Visible;
            });

            // Shows the nav buttons whenever there is more than one course to step through. This
            // call never hides them.
            if (_courses.Count > 1)
            {
                ChangeNavButtonsVisibility(true);
            }

            var response = new CourseToScheduledProductResponse();

            //GetListOfScheduledProductEvents
            PCL.Models.Requests.GetScheduledProductEventsInfoRequest request = new PCL.Models.Requests.GetScheduledProductEventsInfoRequest
            {
                ClientId = DataServiceHelper.ClientId,
                Password = DataServiceHelper.Password,
                Token = DataServiceHelper.Token,
                UserName = DataServiceHelper.UserName,
                UserResourceId = DataServiceHelper.UserResourceId,
                SystemUri = DataServiceHelper.SystemUri,
            };

            try
            {
                // A course id of 0, the default, means the course and scheduled product stored in
                // DataModel are used and currentposition is resynced to that course. Any other id
                // comes from the nav buttons and is sent as given.
                if (selectedCourseId == 0)
                {
                    currentposition = _courses.IndexOf(_courses.FirstOrDefault(p => p.Id == PCL.Models.DataModel.SelectedCourseId));
                    request.CourseId = PCL.Models.DataModel.SelectedCourseId;
                    request.ScheduledProductId = PCL.Models.DataModel.ScheduledProductId;
                }
                else
                {
                    request.CourseId = selectedCourseId;
                    request.ScheduledProductId = scheduledProductId;
                }

                // The rows are rebuilt only for a non-null OK response. On any other response the
                // previous title and list stay in place.
                response = await DataServiceHelper.GetListOfCourseEvents(request);
                if (response != null && response.Ok)
                {
                    _titleLabel.Text = PrepareEventsTitle(response);

                    // Old cards are removed first, so switching course replaces the list instead
                    // of adding to it.
                    _eventsList.RemoveAllViews();

                    // An OK response with no events leaves the list empty under the new title.
                    if (response.CourseToScheduledProduct.EventsInfos.Count() > 0)
                    {
                        foreach (var eventData in response.CourseToScheduledProduct.EventsInfos)
                        {
                            TableRow _rowData, _rowContent;
                            TableRow.LayoutParams _rowLayoutParams = new TableRow.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                            TableRow.LayoutParams _tblParams = new TableRow.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                            _tblParams.SetMargins(5, 20, 5, 5);

                            // Each event becomes a white card with a 2-pixel gray border and
                            // rounded corners. The card holds a name row and a date row.
                            TableLayout _tblLayout = new TableLayout(this.Activity);
                            _tblLayout.SetPadding(15, 0, 0, 15);
                            _tblLayout.LayoutParameters = _tblParams;

                            GradientDrawable _borderDrawable = new GradientDrawable();
                            _borderDrawable.SetColor(Color.White);
                            _borderDrawable.SetCornerRadius(10);
                            _borderDrawable.SetStroke(2, Color.Gray);
                            _tblLayout.Background = _borderDrawable;

                            _rowData = new TableRow(this.Activity);
                            _rowData.SetPadding(10, 10, 10, 5);
                            _rowData.Orientation = Android.Widget.Orientation.Horizontal;
                            _rowData.LayoutParameters = _rowLayoutParams;
                            _rowContent = new TableRow(this.Activity);
                            _rowContent.Orientation = Android.Widget.Orientation.Horizontal;
                            _rowContent.SetPadding(10, 10, 10, 5);
                            _rowContent.LayoutParameters = _rowLayoutParams;

                            TextView courseHeadingText = new TextView(this.Activity);
                            courseHeadingText.Text = string.Format("{0}", eventData.EventName.Trim());
                            // The TableRow.LayoutParams(int) constructor places the view in column
                            // 0.
                            courseHeadingText.LayoutParameters = new TableRow.LayoutParams(0);

                            TextView _eventDateTime = new TextView(this.Activity);
                            _eventDateTime.SetTextColor(Color.ParseColor(GrayTextColor));
                            // Shows the start time and the attendance against the course limit.
                            // For example, 4 participants with a maximum of 10 gives ":4/10" after
                            // the attendants label.
                            _eventDateTime.Text = $"{eventData.StartDateTimeUtc.ToString(DateTimeFormat)}  {Resources.GetText(Resource.String.attendants)}:{eventData.ParticipantsCount}/{response.CourseToScheduledProduct.MaxParticipantsCount}";
                            _eventDateTime.LayoutParameters = new TableRow.LayoutParams(0);

                            _rowData.AddView(courseHeadingText);
                            _rowContent.AddView(_eventDateTime);
                            _tblLayout.AddView(_rowData);
                            _tblLayout.AddView(_rowContent);

                            // Each card's handler captures its own eventData, because a C# foreach
                            // variable is new on every iteration. It also captures the response
                            // from this call.
                            _tblLayout.Click += async delegate (object sender, EventArgs e)
                            {
                                // The dialog covers only the synchronous id updates and CheckIn,
                                // so it is shown and dismissed within the same handler run.
                                Android.App.ProgressDialog progressDialogEventSelect = Android.App.ProgressDialog.Show(_view.Context, "", Resources.GetText(Resource.String.load_events_message), true);

                                // These ids are also what a later UpdateCourses call with a course
                                // id of 0 reads back.
                                PCL.Models.DataModel.ScheduledProductEventId = eventData.ScheduledProductEventId;
                                PCL.Models.DataModel.ScheduledProductId = response.CourseToScheduledProduct.ScheduledProductId;
                                PCL.Models.DataModel.SelectedCourseId = response.CourseToScheduledProduct.CourseId;

                                CheckIn();

                                progressDialogEventSelect.Dismiss();
                            };

                            // An empty row at least 20 pixels high separates consecutive cards.
                            TableRow forSpacing = new TableRow(this.Activity);
                            forSpacing.SetMinimumHeight(20);
                            _eventsList.LayoutParameters = _tblParams;
                            _eventsList.AddView(_tblLayout);
                            _eventsList.AddView(forSpacing);
                        }
                    }
                }
            }
            catch (Java.Lang.Exception)
            {
            }
            finally
            {
                // Hides this call's spinner whether the request succeeded, failed or threw.
                progressBar.Visibility = ViewStates.Gone;
            }

            // Returns true even when the request failed or no events came back.
            return true;
        }

        internal async Task<bool> LoadCourses()
        {
            // Loads the courses between the begin and end dates stored in DataModel.
            CoursesResponse response = await DataServiceHelper.GetCourses(PCL.Models.DataModel.Dates.BeginDate, PCL.Models.DataModel.Dates.EndDate);

            if (response != null && response.Ok)
            {
                // Copies the response's courses into a new list, which replaces the empty list set
                // by InitControls.
                _courses = response.Courses.ToList();
            }

            // With zero or one course there is nothing to step through, so the buttons are hidden.
            // Two or more courses show them.
            if (_courses.Count <= 1)
            {
                ChangeNavButtonsVisibility(false);
            }
            else
            {
                ChangeNavButtonsVisibility(true);
            }

            return response != null && response.Ok;
        }

        private void ChangeNavButtonsVisibility(bool IsVisible)
        {
            if (IsVisible)
            {
                _prevCourseBtn.Visibility = ViewStates.Visible;
                _nextCourseBtn.Visibility = ViewStates.Visible;
            }
            else
            {
                // Invisible keeps the buttons' space in the layout.
                _prevCourseBtn.Visibility = ViewStates.Invisible;
                _nextCourseBtn.Visibility = ViewStates.Invisible;
            }
        }

        private string PrepareEventsTitle(CourseToScheduledProductResponse data)
        {
            // Builds two lines: the course name, then the maximum participants in parentheses and
            // the Published status, each after its resource label.
            return $"{data.CourseToScheduledProduct.Name}\n{Resources.GetText(Resource.String.max_participants_count)}:({data.CourseToScheduledProduct.MaxParticipantsCount}) / {Resources.GetText(Resource.String.status)}:{data.CourseToScheduledProduct.Published}";
        }

        private void CheckIn()
        {
            // The page must be hosted by PagerActivity; any other host makes this cast throw
            // InvalidCastException.
            PagerActivity context = (PagerActivity)_view.Context;
            // CanOpen is set on the check-in fragment before the page change.
            context.CheckInFragment.CanOpen = true;
            var pager = ((PagerActivity)_view.Context).Pager;
            // Smooth-scrolls the pager to index 4, the fifth page.
            pager.SetCurrentItem(4, true);
        }
    }
}
