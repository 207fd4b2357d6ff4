/*
 * Shows one scheduled event's participants and lets the user check them in or mark them absent,
 * edit notes, add or remove participants, and step through events with arrow buttons. OnCreateView
 * blocks in InitControls on LoadCourses to fill _events and pick currentposition, then builds the
 * two popups once; each open refills them. UpdatePage fetches one event and rebuilds the rows,
 * whose handlers call DataServiceHelper and mostly reload the page. Requests carry credentials
 * copied from DataServiceHelper; the remove dialog reads its participant and event back from
 * DataServiceHelper and DataModel fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Views.InputMethods;
using Java.Lang;
using Acr.UserDialogs;
using Exception = System.Exception;
using Reservation.PCL.Models.Response.EventResponce;
using Reservation.PCL.Models;
using Reservation.PCL.Models.Response;
using Reservation.PCL.Helpers;
using Reservation.Droid.Interfaces;
using Reservation.Droid.Fragments;
using Reservation.PCL.Models.Participant;
using Reservation.PCL.Models.Requests;

namespace Reservation.Droid
{
    /// <summary>
    /// Registers the type with a blank label and the Theme.Trat style, and lists screen size and
    /// orientation as configuration changes that Android hands to the component rather than
    /// restarting it.
    /// </summary>
    [Activity(Label = "", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, Theme = "@style/Theme.Trat")]			
    public class CheckInActivity : BaseFragment, IBaseFragment
    {
        /// <summary>
        /// Popup height in pixels: the display height minus 100, set in OnCreateView. A
        /// 1920-pixel-tall display gives 1820.
        /// </summary>
        int height;
        /// <summary>
        /// Popup width in pixels: the display width minus 50. A 1080-pixel-wide display gives 1030.
        /// Both values are passed to Update on each popup after it is shown.
        /// </summary>
        int width;
        /// <summary>
        /// Index into _events of the event on screen. The arrow handlers move it with wrap-around,
        /// and a lookup that finds nothing (-1) is reset to 0.
        /// </summary>
        int currentposition = 0;
        /// <summary>
        /// Backing flag for UpdateCourse, which clears it on the first read that sees it set.
        /// </summary>
        bool _updateCourses = false;
        /// <summary>
        /// Events of the selected course, filled by LoadCourses. It stays null until a request
        /// succeeds, and a failed request leaves the earlier list in place.
        /// </summary>
        List<ScheduledProductEventInfoModel> _events;

        /// <summary>
        /// Upper bound on visible lines for the name and note editors.
        /// </summary>
        readonly int EditViewLinesCount = 5;
        /// <summary>
        /// Highlight colour for the chosen check-in or absent label and for a details link whose
        /// participant has a note.
        /// </summary>
        readonly string SelectedItemColor = "#ff6600";

        /// <summary>
        /// Returns an Intent that targets this type in the given context; nothing else is set on
        /// it.
        /// </summary>
        public static Intent CreateIntent(Context context)
        {
            Intent intent = new Intent(context, typeof(CheckInActivity));
            return intent;
        }

        /// <summary>
        /// Lists missing required fields, alerts when there are any and returns false, otherwise
        /// true. The list starts empty and no entries are added, so the result is true and no alert
        /// appears.
        /// </summary>
        public async Task<bool> Validate()
        {
            List<string> obligatoryFields = new List<string>();
            if (obligatoryFields.Any())
            {
                string message = "Please enter following:" + System.Environment.NewLine + System.Environment.NewLine;
                message += string.Join(System.Environment.NewLine, obligatoryFields);
                this.Alert(this.Resources.GetText(Resource.String.notenterfollowing), this.Resources.GetText(Resource.String.error), "OK");

            }
            return !obligatoryFields.Any();
        }

        /// <summary>
        /// Root view inflated in OnCreateView. Every FindViewById lookup and every progress dialog
        /// context here goes through it.
        /// </summary>
        View _view;
        LinearLayout _mainLayout;
        TextView _titleLabel;

        /// <summary>
        /// Table that UpdatePage clears and refills with two rows per participant.
        /// </summary>
        TableLayout _participantsList;

        /// <summary>
        /// Details popup and its inner layout, created once in ConfiguratePopUp and refilled by
        /// ShowParticipantInfoPopUp on each open.
        /// </summary>
        PopupWindow popupWindow;
        /// <summary>
        /// Create-participant popup and its form layout, created once in
        /// ConfigurateCreateParticipantPopUp and refilled by PrepareCreateParticipantPopUp.
        /// </summary>
        PopupWindow _createParticipantPopUp;
        LinearLayout popUplayout;
        LinearLayout _createParticipantPopUplayout;

        ImageView _prevCourse;
        ImageView _nextCourse;
        ImageView _createParticipant;

        /// <summary>
        /// Remove confirmation dialog; a new one is built each time a remove link is pressed.
        /// </summary>
        AlertDialog removeDialog;
        /// <summary>
        /// Scroll container that holds the create-participant form, so a form taller than the popup
        /// can scroll.
        /// </summary>
        ScrollView _assignParticipantScrollView;
        /// <summary>
        /// Measures the display, inflates the layout, loads events and wires controls, builds the
        /// popups, then hides the soft keyboard. The progress dialog is shown while InitControls
        /// blocks on the network and is dismissed before the view is returned.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            try
            {
                DisplayMetrics metrics = Resources.DisplayMetrics;
                // Margins of 100 and 50 pixels keep the popups smaller than the screen.
                height = metrics.HeightPixels - 100;
                width = metrics.WidthPixels - 50;
                _view = inflater.Inflate(Resource.Layout.CheckInLayout, container, false);
                ProgressDialog progress = ProgressDialog.Show(_view.Context, "", Resources.GetText(Resource.String.selectparticipant), true);
                // InitControls needs _view, so it must follow the inflate call. The popup setup
                // calls that follow only create objects that the click handlers use later.
                this.InitValues();
                this.InitControls();
                this.ConfiguratePopUp();
                this.ConfigurateCreateParticipantPopUp();
                // The keyboard is hidden only when the activity has a focused view, because the
                // window token comes from that view.
                InputMethodManager imm = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
                View _focusedView = Activity.CurrentFocus; if (_focusedView != null)
                {
                    imm.HideSoftInputFromWindow(_focusedView.WindowToken, HideSoftInputFlags.None);
                }
                progress.Dismiss();
                return _view;
            }
            catch (Java.Lang.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Creates the create-participant popup once. Focusable lets its EditText fields take
        /// keyboard input. The white rounded, grey-bordered layout sits inside a scroll view, and
        /// the wrap-content size is replaced by width and height when the create button shows it.
        /// </summary>
        private void ConfigurateCreateParticipantPopUp()
        {
            _createParticipantPopUp = new PopupWindow(Activity);
            _createParticipantPopUp.Focusable = true;
            _createParticipantPopUp.Update();
            Drawable drawable = new ColorDrawable(Color.Azure);
            _createParticipantPopUp.SetBackgroundDrawable(drawable);
            _assignParticipantScrollView = new ScrollView(Activity);
            _createParticipantPopUplayout = new LinearLayout(Activity);
            _createParticipantPopUplayout.Orientation = Orientation.Vertical;
            _createParticipantPopUplayout.SetPadding(25, 20, 25, 25);

            GradientDrawable gd = new GradientDrawable();
            gd.SetColor(Color.White);
            gd.SetCornerRadius(10);
            gd.SetStroke(2, Color.Gray);
            _createParticipantPopUplayout.Background = gd;

            _assignParticipantScrollView.AddView(_createParticipantPopUplayout);

            _createParticipantPopUp.ContentView = _assignParticipantScrollView;
            _createParticipantPopUp.Width = ViewGroup.LayoutParams.WrapContent;
            _createParticipantPopUp.Height = ViewGroup.LayoutParams.WrapContent;
        }

        /// <summary>
        /// Builds the create-participant form into the shared popup layout, which is cleared first,
        /// so repeated opens do not stack forms, however the popup was dismissed.
        /// </summary>
        private void PrepareCreateParticipantPopUp(ScheduledProductEventInfoModel course)
        {
            // Title block centred above the form fields.
            TableLayout _titleAssignLayout = new TableLayout(Activity);
            _titleAssignLayout.Orientation = Orientation.Horizontal;
            _titleAssignLayout.SetGravity(GravityFlags.CenterHorizontal);
            TextView _assignParticipantTitleLabel = new TextView(Activity);
            _assignParticipantTitleLabel.SetTextColor(Color.Gray);
            _assignParticipantTitleLabel.Gravity = GravityFlags.CenterHorizontal;
            _assignParticipantTitleLabel.Text = Resources.GetText(Resource.String.createparticipant);
            _titleAssignLayout.AddView(_assignParticipantTitleLabel);

            var rowNameLabel = new TableRow(Activity);
            rowNameLabel.Orientation = Orientation.Vertical;
            var NameTitleLabel = new TextView(Activity);
            NameTitleLabel.Text = Resources.GetText(Resource.String.firstnamelabel);
            NameTitleLabel.SetTextColor(Color.Gray);

            // The first-name editor uses plain text input and the shared line limit; the other
            // editors keep default settings.
            var assignRowNameBox = new TableRow(Activity);
            var NameTitle = new EditText(Activity);
            NameTitle.InputType = InputTypes.ClassText;
            NameTitle.SetMaxLines(EditViewLinesCount);
            NameTitle.Text = string.Empty;
            rowNameLabel.AddView(NameTitleLabel);
            assignRowNameBox.AddView(NameTitle);

            var rowSecondNameLabel = new TableRow(Activity);
            rowSecondNameLabel.Orientation = Orientation.Vertical;
            var _secondTitleLabel = new TextView(Activity);
            _secondTitleLabel.Text = Resources.GetText(Resource.String.secondnamelabel);
            _secondTitleLabel.SetTextColor(Color.Gray);
            rowSecondNameLabel.AddView(_secondTitleLabel);

            var assignRowSecondNameBox = new TableRow(Activity);
            var secondTitle = new EditText(Activity);
            assignRowSecondNameBox.AddView(secondTitle);

            var rowEmailLabel = new TableRow(Activity);
            rowEmailLabel.Orientation = Orientation.Vertical;
            var emailTitleLabel = new TextView(Activity);
            emailTitleLabel.Text = Resources.GetText(Resource.String.email);
            emailTitleLabel.SetTextColor(Color.Gray);
            rowEmailLabel.AddView(emailTitleLabel);

            var assignRowEmailBox = new TableRow(Activity);
            var email = new EditText(Activity);
            assignRowEmailBox.AddView(email);

            var rowPhoneLabel = new TableRow(Activity);
            rowPhoneLabel.Orientation = Orientation.Vertical;
            rowEmailLabel.Orientation = Orientation.Vertical;
            var phoneTitle = new TextView(Activity);
            phoneTitle.Text = Resources.GetText(Resource.String.phonenumber);
            phoneTitle.SetTextColor(Color.Gray);
            rowPhoneLabel.AddView(phoneTitle);

            var assignRowPhoneBox = new TableRow(Activity);
            var phone = new EditText(Activity);
            assignRowPhoneBox.AddView(phone);

            var rowMobilePhoneLabel = new TableRow(Activity);
            rowMobilePhoneLabel.Orientation = Orientation.Vertical;
            var mobilePhoneTitle = new TextView(Activity);
            mobilePhoneTitle.Text = Resources.GetText(Resource.String.mobilephonenuber);
            mobilePhoneTitle.SetTextColor(Color.Gray);
            rowMobilePhoneLabel.AddView(mobilePhoneTitle);

            var assignRowMobilePhoneBox = new TableRow(Activity);
            var mobile = new EditText(Activity);
            assignRowMobilePhoneBox.AddView(mobile);

            var rowAddInfoLabel = new TableRow(Activity);
            rowAddInfoLabel.Orientation = Orientation.Horizontal;
            var addInfoTitle = new TextView(Activity);
            addInfoTitle.SetTextColor(Color.Gray);
            addInfoTitle.Text = Resources.GetText(Resource.String.addnote);
            rowAddInfoLabel.AddView(addInfoTitle);

            var assignRowAddInfoBox = new TableRow(Activity);
            var note = new EditText(Activity);
            // The note editor accepts multiple lines, and at most EditViewLinesCount of them are
            // shown.
            note.InputType = InputTypes.TextFlagMultiLine;
            note.SetMaxLines(EditViewLinesCount);
            note.Text = "";
            assignRowAddInfoBox.AddView(note);

            _createParticipantPopUplayout.RemoveAllViews();
            _createParticipantPopUplayout.AddView(_titleAssignLayout);
            _createParticipantPopUplayout.AddView(rowNameLabel);
            _createParticipantPopUplayout.AddView(assignRowNameBox);
            _createParticipantPopUplayout.AddView(rowSecondNameLabel);
            _createParticipantPopUplayout.AddView(assignRowSecondNameBox);
            _createParticipantPopUplayout.AddView(rowEmailLabel);
            _createParticipantPopUplayout.AddView(assignRowEmailBox);
            _createParticipantPopUplayout.AddView(rowPhoneLabel);
            _createParticipantPopUplayout.AddView(assignRowPhoneBox);
            _createParticipantPopUplayout.AddView(rowMobilePhoneLabel);
            _createParticipantPopUplayout.AddView(assignRowMobilePhoneBox);
            _createParticipantPopUplayout.AddView(rowAddInfoLabel);
            _createParticipantPopUplayout.AddView(assignRowAddInfoBox);

            // The button row has a weight sum of 2 and each button a weight of 1 with 5-pixel
            // margins, so Save and Cancel split the row width equally.
            var rowButtonControl = new TableRow(Activity);
            TableRow.LayoutParams buttonLayoutParams = new TableRow.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            rowButtonControl.LayoutParameters = buttonLayoutParams;
            rowButtonControl.WeightSum = 2;
            TableRow.LayoutParams layoutParams = new TableRow.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent, 1.0f);
            layoutParams.SetMargins(5, 5, 5, 5);
            var btnSave = new Button(Activity);
            btnSave.LayoutParameters = layoutParams;
            btnSave.Gravity = GravityFlags.Left;
            btnSave.SetBackgroundColor(Color.ParseColor("#ff6600"));
            btnSave.Text = Resources.GetText(Resource.String.savebtn);

            // Save needs both first and last name; email, phones and note may be empty. The
            // request ties the new participant to the event and scheduled product of the course
            // passed in, with sex set to Unknown and credentials from DataServiceHelper.
            btnSave.Click += async (sender, e) =>

            {
                if (!string.IsNullOrEmpty(NameTitle.Text) && !string.IsNullOrEmpty(secondTitle.Text))
                {
                    AssignParticipantToScheduledProduct assignParticipant = new AssignParticipantToScheduledProduct
                    {
                        Participant = new CreateParticipantModel
                        {
                            AdditionalInformation = note.Text,
                            Email = email.Text,
                            FirstName = NameTitle.Text,
                            LastName = secondTitle.Text,
                            Mobile = mobile.Text,
                            Phone = phone.Text,
                            Sex = ParticipantSex.Unknown
                        },
                        ScheduledProductEventId = course.ScheduledProductEventId,
                        ScheduledProductId = course.ScheduledProductId
                    };
                    assignParticipant.ClientId = DataServiceHelper.ClientId;
                    assignParticipant.Password = DataServiceHelper.Password;
                    assignParticipant.UserName = DataServiceHelper.UserName;
                    assignParticipant.UserResourceId = DataServiceHelper.UserResourceId;
                    assignParticipant.Token = DataServiceHelper.Token;
                    assignParticipant.SystemUri = DataServiceHelper.SystemUri;
                    var response = await AddNewParticipant(assignParticipant);
                    // On success the page is reloaded for the same event, so the new participant
                    // appears in the table.
                    if (response.Ok)
                    {
                        this.ShowToast(Resources.GetText(Resource.String.successfullyadd));
                        await this.UpdatePage(assignParticipant.ScheduledProductId, assignParticipant.ScheduledProductEventId);
                    }
                    else if (string.IsNullOrEmpty(response.Message))
                    {
                        this.Alert(this.Resources.GetText(Resource.String.newparticipantassigningerror), this.Resources.GetText(Resource.String.participantexists), "OK");
                    }
                    else
                    {
                        this.Alert(this.Resources.GetText(Resource.String.newparticipantassigningerror), this.Resources.GetText(Resource.String.participantassigningerror), "OK");
                    }
                    // After any reply the form is cleared and the popup closed, so the next open
                    // builds a fresh, empty form.
                    if (_createParticipantPopUplayout.ChildCount > 0)
                    {
                        _createParticipantPopUplayout.RemoveAllViews();
                    }
                    _createParticipantPopUp.Dismiss();
                }
                else
                {
                    // When a name is missing, the popup stays open and keeps the text already
                    // entered.
                    this.Alert(this.Resources.GetText(Resource.String.notenterfollowing), this.Resources.GetText(Resource.String.name), "OK");
                }
            };
            var btnCancel = new Button(Activity);
            btnCancel.Gravity = GravityFlags.Right;
            btnCancel.Text = Resources.GetText(Resource.String.cancel);
            btnCancel.SetBackgroundColor(Color.ParseColor("#ff6600"));
            // Cancel reuses Save's layout parameters, so both buttons get the same weight and
            // margins.
            btnCancel.LayoutParameters = layoutParams;

            // Cancel discards the form without a request; clearing the layout keeps old fields out
            // of the next open.
            btnCancel.Click += (o, e) =>
            {
                if (_createParticipantPopUplayout.ChildCount > 0)
                {
                    _createParticipantPopUplayout.RemoveAllViews();
                }
                _createParticipantPopUp.Dismiss();
            };

            rowButtonControl.AddView(btnSave);
            rowButtonControl.AddView(btnCancel);
            this._createParticipantPopUplayout.AddView(rowButtonControl);
            // An event with ScheduledProductId 0 still gets the form, and the create button still
            // shows it, but Save is disabled after the alert.
            if (course.ScheduledProductId == 0)
            {
                this.Alert(this.Resources.GetText(Resource.String.onlyregisteredcoursesareavailable), this.Resources.GetText(Resource.String.newparticipant), "OK");
                btnSave.Enabled = false;
            }
            else
            {
                btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Thin await wrapper around DataServiceHelper.AssignParticipant; its response goes back to
        /// the Save handler unchanged.
        /// </summary>
        private async Task<BaseResponse> AddNewParticipant(AssignParticipantToScheduledProduct assignParticipant)
        {
            return await DataServiceHelper.AssignParticipant(assignParticipant);
        }

        /// <summary>
        /// On every resume it applies the portrait or landscape setup that matches the current
        /// configuration.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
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
        /// Passes straight to the base class; no state of its own is saved.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();
        }

        /// <summary>
        /// Passes straight to the base class; the table and popups are not changed when the
        /// fragment is hidden or shown.
        /// </summary>
        public override void OnHiddenChanged(bool hidden)
        {
            base.OnHiddenChanged(hidden);
        }

        /// <summary>
        /// Requests the event list for DataModel's selected course and scheduled product, with
        /// credentials from DataServiceHelper. A successful reply replaces _events. The method
        /// returns true whatever the reply, so callers cannot tell a failed load from a good one.
        /// </summary>
        private async Task<bool> LoadCourses()
        {
            GetScheduledProductEventsInfoRequest request = new GetScheduledProductEventsInfoRequest
            {
                ClientId = DataServiceHelper.ClientId,
                Password = DataServiceHelper.Password,
                Token = DataServiceHelper.Token,
                UserName = DataServiceHelper.UserName,
                UserResourceId = DataServiceHelper.UserResourceId,
                SystemUri = DataServiceHelper.SystemUri
            };
            request.CourseId = DataModel.SelectedCourseId;
            request.ScheduledProductId = DataModel.ScheduledProductId;
            CourseToScheduledProductResponse response = await DataServiceHelper.GetListOfCourseEvents(request);

            if (response != null && response.Ok)
            {
                _events = response.CourseToScheduledProduct.EventsInfos.ToList();
            }
            return true;
        }

        /// <summary>
        /// Invisible hides the arrows but keeps their layout space. UpdatePage calls this with true
        /// when more than one event exists.
        /// </summary>
        private void ChangeNavButtonsVisibility(bool IsVisible)
        {
            if (IsVisible)
            {
                this._prevCourse.Visibility = ViewStates.Visible;
                this._nextCourse.Visibility = ViewStates.Visible;
            }
            else
            {
                this._prevCourse.Visibility = ViewStates.Invisible;
                this._nextCourse.Visibility = ViewStates.Invisible;
            }
        }

        public bool CanOpen { get; set; }

        /// <summary>
        /// Read-once flag: after it is set to true, the first read returns true and clears it, and
        /// later reads return false until it is set again.
        /// </summary>
        public bool UpdateCourse
        {
            get
            {
                if (_updateCourses)
                {
                    _updateCourses = false;
                    return true;
                }
                return false;
            }
            set
            {
                _updateCourses = value;
            }
        }

        /// <summary>
        /// With IsSelected false, it only resets the label to plain grey, sends no request and
        /// returns true. Otherwise it posts the check-in, and on an Ok reply bolds and highlights
        /// the label and returns true. Other replies show an alert and return false.
        /// </summary>
        private async Task<bool> Checkin(ScheduledProductEventModel course, PersonModel participant, TextView textView, bool IsSelected)
        {
            if (!IsSelected)
            {
                textView.SetTypeface(null, TypefaceStyle.Normal);
                textView.SetTextColor(Color.Gray);
                return true;
            }

            // Shown before the request; the finally block dismisses it on every exit, including
            // the return inside try.
            ProgressDialog progressDialog = Android.App.ProgressDialog.Show(_view.Context, "", Resources.GetText(Resource.String.checkinparticiapant), true);

            try
            {
                var checkinResponse = await DataServiceHelper.CheckinParticipant(course.CourseId, participant.Id, course.CommonInfo.ScheduledProductId, course.CommonInfo.ScheduledProductEventId);

                if (checkinResponse != null && checkinResponse.Ok)
                {
                    textView.SetTypeface(null, TypefaceStyle.Bold);
                    textView.SetTextColor(Color.ParseColor(SelectedItemColor));
                    return true;
                }
                else if (checkinResponse == null || (!checkinResponse.Ok && string.IsNullOrWhiteSpace(checkinResponse.UserMessage)))
                {
                    this.Alert(this.Resources.GetText(Resource.String.checkincomplete), this.Resources.GetText(Resource.String.error), "OK");
                }
                else
                {
                    this.Alert(this.Resources.GetText(Resource.String.checkinparticiapant), this.Resources.GetText(Resource.String.checkinunsuccesfull) + ":\n\n" + this.Resources.GetText(Resource.String.participantassigningerror), "OK");
                }
                return false;
            }
            catch (Java.Lang.Exception)
            {
            }
            finally
            {
                progressDialog.Dismiss();
            }
            return false;
        }

        /// <summary>
        /// Mirror of Checkin for marking a participant absent: same unselected reset, progress
        /// dialog, highlight on an Ok reply, alert choice and false return on failure or a Java
        /// exception.
        /// </summary>
        private async Task<bool> Absent(ScheduledProductEventModel course, PersonModel participant, TextView textView, bool IsSelected)
        {
            if (!IsSelected)
            {
                textView.SetTypeface(null, TypefaceStyle.Normal);
                textView.SetTextColor(Color.Gray);
                return true;
            }

            var progressDialog = Android.App.ProgressDialog.Show(_view.Context, "", Resources.GetText(Resource.String.absentparticipant), true);
            try
            {
                var absentResponse = await DataServiceHelper.AbsentParticipant(course.CourseId, participant.Id, course.CommonInfo.ScheduledProductId, course.CommonInfo.ScheduledProductEventId);

                if (absentResponse != null && absentResponse.Ok)
                {
                    textView.SetTypeface(null, TypefaceStyle.Bold);
                    textView.SetTextColor(Color.ParseColor(SelectedItemColor));
                    return true;
                }
                else if (absentResponse == null || (!absentResponse.Ok && string.IsNullOrWhiteSpace(absentResponse.UserMessage)))
                {
                    this.Alert(this.Resources.GetText(Resource.String.markasabsent), this.Resources.GetText(Resource.String.error), "OK");
                }
                else
                {
                    this.Alert(this.Resources.GetText(Resource.String.markasabsent), this.Resources.GetText(Resource.String.markasabsentunsuccesful) + "\n\n" + this.Resources.GetText(Resource.String.participantassigningerror), "OK");
                }
                return false;
            }
            catch (Java.Lang.Exception)
            {
            }
            finally
            {
                progressDialog.Dismiss();
            }
            return false;
        }

        /// <summary>
        /// Creates the details popup once, with the same focusable, rounded and bordered styling as
        /// the create popup. Its layout is the content view directly, with no scroll view, and its
        /// size is set when a details link shows it.
        /// </summary>
        private void ConfiguratePopUp()
        {
            popupWindow = new PopupWindow(Activity);
            popupWindow.Focusable = true;
            popupWindow.Update();
            Drawable drawable = new ColorDrawable(Color.Azure);
            popupWindow.SetBackgroundDrawable(drawable);
            popUplayout = new LinearLayout(Activity);
            popUplayout.Orientation = Orientation.Vertical;
            popUplayout.SetPadding(25, 20, 25, 25);

            GradientDrawable gd = new GradientDrawable();
            gd.SetColor(Color.White);
            gd.SetCornerRadius(10);
            gd.SetStroke(2, Color.Gray);
            popUplayout.Background = gd;

            popupWindow.ContentView = popUplayout;
            popupWindow.Width = ViewGroup.LayoutParams.WrapContent;
            popupWindow.Height = ViewGroup.LayoutParams.WrapContent;
        }

        /// <summary>
        /// Fetches the participant's details and puts them, with a note editor and buttons, into
        /// the shared popUplayout, which is cleared first, so the popup never shows two forms.
        /// </summary>
        private async void ShowParticipantInfoPopUp(ScheduledProductEventModel course, PersonModel participant)
        {
            // The request names the participant by the event-participant ID, together with the
            // scheduled product of the event shown.
            ScheduledProductEventParticipantModel request = new ScheduledProductEventParticipantModel();
            request.ClientId = DataServiceHelper.ClientId;
            request.Password = DataServiceHelper.Password;
            request.UserName = DataServiceHelper.UserName;
            request.UserResourceId = DataServiceHelper.UserResourceId;
            request.ScheduledProductId = course.CommonInfo.ScheduledProductId;
            request.ScheduledProductEventParticipantId = participant.ScheduledProductEventParticipantId;
            request.Token = DataServiceHelper.Token;
            request.SystemUri = DataServiceHelper.SystemUri;

            // The caller does not await this method, so the popup is already shown when this call
            // starts, and the rows below appear in it once the reply arrives.
            var participantResponse = await DataServiceHelper.GetParticipantAsync(request);

            //Title
            TableLayout _titlePopUpLayout = new TableLayout(Activity);
            _titlePopUpLayout.Orientation = Orientation.Horizontal;
            _titlePopUpLayout.SetGravity(GravityFlags.CenterHorizontal);
            TextView _titlePopUpLabel = new TextView(Activity);
            _titlePopUpLabel.SetTextColor(Color.Gray);
            _titlePopUpLabel.Gravity = GravityFlags.CenterHorizontal;
            _titlePopUpLabel.Text = Resources.GetText(Resource.String.participantdetails);
            _titlePopUpLayout.AddView(_titlePopUpLabel);

            //Participant name
            TableLayout nameLayout = new TableLayout(Activity);
            nameLayout.Orientation = Orientation.Horizontal;
            var nameLabel = new TextView(Activity);
            nameLabel.SetTextColor(Color.Gray);
            // Each line is the resource label followed directly by the value from the reply.
            nameLabel.Text = Resources.GetText(Resource.String.firstnamelabel) + participantResponse.FirstName;
            nameLayout.AddView(nameLabel);

            //Participant lastname
            var LastNameRow = new TableRow(Activity);
            LastNameRow.Orientation = Orientation.Horizontal;
            var lastNameLabel = new TextView(Activity);
            lastNameLabel.SetTextColor(Color.Gray);
            lastNameLabel.Text = Resources.GetText(Resource.String.secondnamelabel) + participantResponse.LastName;
            LastNameRow.AddView(lastNameLabel);

            //Participant email
            TableRow emailRow = new TableRow(Activity);
            emailRow.Orientation = Orientation.Horizontal;
            var emailLabel = new TextView(Activity);
            emailLabel.SetTextColor(Color.Gray);
            emailLabel.Text = Resources.GetText(Resource.String.email) + participantResponse.Email;
            emailRow.AddView(emailLabel);

            //Phone number
            TableRow phoneRow = new TableRow(Activity);
            phoneRow.Orientation = Orientation.Horizontal;
            var phoneLabel = new TextView(Activity);
            phoneLabel.SetTextColor(Color.Gray);
            phoneLabel.Text = Resources.GetText(Resource.String.phonenumber) + participantResponse.Phone;
            phoneRow.AddView(phoneLabel);

            //Participant's attributes(if they exist)
            TableRow attributesRow = new TableRow(Activity);
            attributesRow.Orientation = Orientation.Horizontal;
            var attributesLabel = new TextView(Activity);
            attributesLabel.SetTextColor(Color.Gray);
            // Attribute names are flattened into one string by ConvertAttributesListToString.
            attributesLabel.Text = Resources.GetText(Resource.String.participantattributes) + ConvertAttributesListToString(participantResponse.Attributes);
            attributesRow.AddView(attributesLabel);

            TableRow participantNoteRow = new TableRow(Activity);
            participantNoteRow.Orientation = Orientation.Horizontal;
            TableRow participantNoteLabelRow = new TableRow(Activity);
            participantNoteLabelRow.Orientation = Orientation.Horizontal;
            var participantNotelabel = new TextView(Activity);
            participantNotelabel.SetTextColor(Color.Gray);
            participantNotelabel.Text = Resources.GetText(Resource.String.addnote);
            participantNoteLabelRow.AddView(participantNotelabel);

            //Participant's Note (if exists)
            var note = new EditText(Activity);
            note.InputType = InputTypes.TextFlagMultiLine;
            note.SetMaxLines(EditViewLinesCount);
            // A null note becomes an empty editor, so the Save handler never sends null from this
            // field.
            note.Text = participantResponse.ParticipatedNote == null? "" : participantResponse.ParticipatedNote;
            participantNoteRow.AddView(note);

            popUplayout.RemoveAllViews();
            popUplayout.AddView(_titlePopUpLayout);
            popUplayout.AddView(nameLayout);
            popUplayout.AddView(LastNameRow);
            popUplayout.AddView(emailRow);
            popUplayout.AddView(phoneRow);
            popUplayout.AddView(attributesRow);
            popUplayout.AddView(participantNoteLabelRow);
            popUplayout.AddView(participantNoteRow);

            //Buttons of control
            //Save Button
            TableRow rowButtonControl = new TableRow(Activity);
            TableRow.LayoutParams buttonLayoutParams = new TableRow.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            rowButtonControl.LayoutParameters = buttonLayoutParams;
            rowButtonControl.WeightSum = 2;
            var saveButton = new Button(Activity);
            saveButton.Text = Resources.GetText(Resource.String.savebtn);
            TableRow.LayoutParams layoutParams = new TableRow.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent, 1.0f);
            layoutParams.SetMargins(5, 5, 5, 5);
            saveButton.LayoutParameters = layoutParams;

            saveButton.SetBackgroundColor(Color.ParseColor("#ff6600"));
            saveButton.Click += async (o, e) =>
            {
                // The reply model supplies the participant and event-participant IDs; the note
                // text comes from the editor as edited.
                bool response = await UpdateParticipantNote(participantResponse, note.Text, course.CommonInfo.ScheduledProductId);
                if (response)
                {
                    // After the note is saved, the page reloads for the same event, so the note
                    // shows on the participant's details link.
                    await UpdatePage(course.CommonInfo.ScheduledProductId, course.CommonInfo.ScheduledProductEventId);
                    this.ShowToast(this.Resources.GetText(Resource.String.successfullysaved));
                }
                else
                {
                    this.ShowToast(this.Resources.GetText(Resource.String.error));
                }
                // The form is cleared and the popup closed whatever the save result, so the next
                // open fetches fresh data.
                if (popUplayout.ChildCount > 0)
                {
                    popUplayout.RemoveAllViews();
                }
                popupWindow.Dismiss();
            };
            
            Button CancelButton = new Button(Activity);
            CancelButton.Text = Resources.GetText(Resource.String.cancel);
            CancelButton.SetBackgroundColor(Color.ParseColor("#ff6600"));
            CancelButton.LayoutParameters = layoutParams;
            // Cancel drops any note edits without a request.
            CancelButton.Click += (o, e) =>
            {
                if (popUplayout.ChildCount > 0)
                {
                    popUplayout.RemoveAllViews();
                }
                popupWindow.Dismiss();
            };
            rowButtonControl.AddView(saveButton);
            rowButtonControl.AddView(CancelButton);
            popUplayout.AddView(rowButtonControl);
        }

        /// <summary>
        /// Sends the note for one event participant and returns true only for a non-null Ok reply.
        /// A null note is sent as an empty string.
        /// </summary>
        private async Task<bool> UpdateParticipantNote(ParticipantModel participant, string participantNote, long scheduledProductId)
        {
            ChangeParticipantNoteRequest request = new ChangeParticipantNoteRequest
            {
                Note = participantNote == null? "": participantNote,
                ParticipantId = participant.ParticipantId,
                ScheduledProductId = scheduledProductId,
                ScheduledProductEventParticipantId = participant.ScheduledProductEventParticipantId,
                ClientId = DataServiceHelper.ClientId,
                Password = DataServiceHelper.Password,
                Token = DataServiceHelper.Token,
                UserName = DataServiceHelper.UserName,
                UserResourceId = DataServiceHelper.UserResourceId,
                SystemUri = DataServiceHelper.SystemUri,
            };
            BaseResponse response = await DataServiceHelper.ParticipantNoteRequestAsync(request);
            return response != null && response.Ok;
        }

        /// <summary>
        /// Wraps each name as " name; ". For names A and B the result is " A;  B; ", and an empty
        /// list gives an empty string. StringBuilder resolves to the Java.Lang type, because
        /// System.Text is not imported.
        /// </summary>
        private string ConvertAttributesListToString(IList<ParticipantAttributeModel> attributes)
        {
            StringBuilder builder = new StringBuilder();
            foreach (var item in attributes)
            {
                builder.Append(string.Format(" {0}; ", item.Name));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Runs LoadCourses on a pool thread and blocks the calling thread on Result until the
        /// event list arrives. It then finds the event stored in DataModel, wires the arrow and
        /// create buttons, and looks up the layout views.
        /// </summary>
        public void InitControls()
        {
            bool loaded = Task.Run(() => LoadCourses()).Result;
            if (loaded)
            {
                // With event IDs 11, 12 and 13 and DataModel's event set to 13, IndexOf gives 2. A
                // missing ID makes FirstOrDefault return null, and IndexOf then gives -1.
                if (_events != null && _events.Count() != 0 && DataModel.ScheduledProductEventId != 0)
                {
                    currentposition = _events.IndexOf(_events.FirstOrDefault(p => p.ScheduledProductEventId == DataModel.ScheduledProductEventId));
                }
            }
            // A lookup that found nothing (-1) falls back to the first event.
            currentposition = currentposition != -1 ? currentposition : 0;

            _nextCourse = _view.FindViewById<ImageView>(Resource.Id.nextCourse);
            // Moves forward with wrap-around. With three events the positions run 0 → 1 → 2 → 0,
            // and each step reloads the page for that event.
            _nextCourse.Click += async (sender, e) =>
            {
                if (currentposition == _events.Count - 1)
                {
                    currentposition = 0;
                }
                else
                {
                    currentposition++;
                }
                // The new position is checked against the list bounds before the event at it is
                // read.
                if (currentposition <= _events.Count - 1 && _events != null)
                {
                    await UpdatePage(_events[currentposition].ScheduledProductId, _events[currentposition].ScheduledProductEventId);
                }
            };

            _prevCourse = _view.FindViewById<ImageView>(Resource.Id.prevCourse);
            _prevCourse.Click += async (sender, e) =>
            {
                // Moving back from 0 wraps to the last index. With three events the positions
                // run 0 → 2 → 1 → 0.
                if (currentposition == 0)
                {
                    currentposition = _events.Count - 1;
                }
                else
                {
                    currentposition--;
                }
                // The new position is checked before the event at it is read.
                if (currentposition >= 0 && _events != null)
                {
                    await UpdatePage(_events[currentposition].ScheduledProductId, _events[currentposition].ScheduledProductEventId);
                }
            };

            _mainLayout = _view.FindViewById<LinearLayout>(Resource.Id.mainLayout);
            _titleLabel = _view.FindViewById<TextView>(Resource.Id.titleLabel);
            _titleLabel.TextSize = 20;
            // Column 0 holds the participant names, and making it stretchable gives that column
            // the spare row width.
            _participantsList = _view.FindViewById<TableLayout>(Resource.Id.participantsList);
            _participantsList.SetColumnStretchable(0, true);
            _createParticipant = _view.FindViewById<ImageView>(Resource.Id.createParticipant);
            // The form is rebuilt for the current event only when events exist. The popup is shown
            // either way, then resized to the display-derived width and height.
            _createParticipant.Click += (sender, e) =>
            {
                if (_events != null && _events.Count > 0)
                {
                    PrepareCreateParticipantPopUp(_events[currentposition]);
                }
                _createParticipantPopUp.ShowAtLocation(_mainLayout, GravityFlags.CenterVertical, 10, 10);
                _createParticipantPopUp.Update(width, height);
            };
        }

        /// <summary>
        /// Empty; OnCreateView calls it before InitControls.
        /// </summary>
        public void InitValues()
        {
        }

        /// <summary>
        /// Rebuilds the title and participant rows for one event of a scheduled product. When
        /// scheduledProductId is 0, the IDs stored in DataModel are used instead, and the
        /// position of the previous and next arrows moves to that event.
        /// </summary>
        public async Task<bool> UpdatePage(long scheduledProductId = 0, long scheduledProductEventId = 0)
        {
            // The dialog is dismissed in finally on every path. The arrows are made visible when
            // there is more than one event, and this method never hides them.
            var progressDialog = Android.App.ProgressDialog.Show(_view.Context, "", Resources.GetText(Resource.String.updatepage), true);
            if (_events.Count > 1)
            {
                ChangeNavButtonsVisibility(true);
            }
            CourseToScheduledProductEventResponse response = new CourseToScheduledProductEventResponse();

            GetScheduledProductEventInfoRequest request = new GetScheduledProductEventInfoRequest
            {
                ClientId = DataServiceHelper.ClientId,
                Password = DataServiceHelper.Password,
                Token = DataServiceHelper.Token,
                UserName = DataServiceHelper.UserName,
                UserResourceId = DataServiceHelper.UserResourceId,
                SystemUri = DataServiceHelper.SystemUri
            };
            try
            {
                if (scheduledProductId == 0)
                {
                    currentposition = _events.IndexOf(_events.FirstOrDefault(p => p.ScheduledProductEventId == DataModel.ScheduledProductEventId));
                    currentposition = currentposition != -1 ? currentposition : 0;
                    request.ScheduledProductId = DataModel.ScheduledProductId;
                    request.ScheduledProductEventId = DataModel.ScheduledProductEventId;
                    request.CourseId = DataModel.SelectedCourseId;
                }
                else
                {
                    request.ScheduledProductId = scheduledProductId;
                    request.ScheduledProductEventId = scheduledProductEventId;
                    request.CourseId = DataModel.SelectedCourseId;
                }

                // The title and rows change only on an Ok reply, so a failed request leaves the
                // previous event's table on screen.
                response = await DataServiceHelper.GetScheduledProductEventInfo(request);
                if (response != null && response.Ok)
                {
                    // The title shows the event name with its UTC start time on the next line.
                    _titleLabel.Text = string.Format("{0}\n{1}", response.CourseToScheduledProductEvent.CommonInfo.EventName, response.CourseToScheduledProductEvent.CommonInfo.StartDateTimeUtc);
                    _participantsList.RemoveAllViews();
                    if (response.CourseToScheduledProductEvent.Participants.Count() > 0)
                    {
                        foreach (var participant in response.CourseToScheduledProductEvent.Participants)
                        {
                            // Each participant gets a main row with name, check-in and absent
                            // labels, and an info row below it with the details and remove links.
                            var row = new TableRow(Activity);
                            row.SetPadding(0, 50, 0, 0);
                            var textView = new TextView(Activity);
                            textView.Text = participant.FullName;
                            // The single-int constructor of TableRow.LayoutParams takes a column
                            // index, so these cast values set the column of each cell.
                            textView.LayoutParameters = new TableRow.LayoutParams((int)numTableLayoutWeights.zero);
                            var detailsLink = new TextView(Activity);
                            detailsLink.Text = Resources.GetText(Resource.String.participant) + "\t\t";
                            // The details link is highlighted when the participant has a note, so
                            // notes can be seen without opening the popup.
                            if (string.IsNullOrEmpty(participant.ParticipatedNote))
                            {
                                detailsLink.SetTextColor(Color.Gray);
                            }
                            else
                            {
                                detailsLink.SetTextColor(Color.ParseColor(SelectedItemColor));
                            }
                            detailsLink.LayoutParameters = new TableRow.LayoutParams((int)numTableLayoutWeights.one);
                            // Starts the fetch for the details popup without awaiting it, then
                            // shows the popup at once and sizes it to width and height.
                            detailsLink.Click += async (sender, e) =>
                            {
                                this.ShowParticipantInfoPopUp(response.CourseToScheduledProductEvent, participant);
                                popupWindow.ShowAtLocation(_mainLayout, GravityFlags.CenterVertical, 10, 10);
                                popupWindow.Update(width, height);
                            };
                            var checkin = new TextView(Activity);
                            var absent = new TextView(Activity);
                            //CheckIn - ABSENT
                            checkin.SetTextColor(Color.Gray);
                            checkin.Text = Resources.GetText(Resource.String.checkin);
                            checkin.LayoutParameters = new TableRow.LayoutParams((int)numTableLayoutWeights.one);
                            checkin.SetTextColor(Color.Gray);
                            // Check-in is sent to the backend first. Once it is recorded, the
                            // absent label is reset to its normal look; with IsSelected false,
                            // Absent makes no request. The two labels therefore act as a pair where
                            // only one is highlighted.
                            checkin.Click += async (sender, e) =>
                            {
                                if (await Checkin(response.CourseToScheduledProductEvent, participant, checkin, true))
                                {
                                    await Absent(response.CourseToScheduledProductEvent, participant, absent, false);
                                }
                            };

                            absent.Text = Resources.GetText(Resource.String.markasabsent);
                            absent.LayoutParameters = new TableRow.LayoutParams((int)numTableLayoutWeights.two);
                            absent.SetPadding(25, 0, 0, 0);
                            absent.SetTextColor(Color.Gray);
                            // This mirrors the check-in handler. Absent is sent first, and once it
                            // is recorded the check-in label is reset without a request.
                            absent.Click += async (sender, e) =>
                            {
                                if (await Absent(response.CourseToScheduledProductEvent, participant, absent, true))
                                {
                                    await Checkin(response.CourseToScheduledProductEvent, participant, checkin, false);
                                }
                            };
                            // The stored attendance sets the first look: null leaves both labels
                            // grey, true highlights check-in and false highlights absent.
                            if (participant.Participated.HasValue)
                            {
                                if (participant.Participated.Value)
                                {
                                    checkin.SetTextColor(Color.ParseColor(SelectedItemColor));
                                    checkin.SetTypeface(null, TypefaceStyle.Bold);
                                }
                                else
                                {
                                    absent.SetTextColor(Color.ParseColor(SelectedItemColor));
                                    absent.SetTypeface(null, TypefaceStyle.Bold);
                                }
                            }

                            var removeLink = new TextView(Activity);
                            removeLink.SetTextColor(Color.Gray);
                            removeLink.SetPadding(25, 0, 0, 0);
                            removeLink.Text = Resources.GetText(Resource.String.remove);
                            removeLink.LayoutParameters = new TableRow.LayoutParams((int)numTableLayoutWeights.one);
                            removeLink.SetTextColor(Color.Gray);
                            removeLink.Click += (sender, e) =>
                            {
                                // The selected participant is stored in shared DataServiceHelper
                                // fields, and the event shown in DataModel, because the dialog
                                // button handlers receive no participant argument. Those handlers
                                // read the values back from these fields.
                                DataServiceHelper.ParticipantId = participant.Id;
                                DataServiceHelper.ScheduledProductEventParticipantId = participant.ScheduledProductEventParticipantId;
                                DataModel.ScheduledProductId = response.CourseToScheduledProductEvent.CommonInfo.ScheduledProductId;
                                DataModel.ScheduledProductEventId = response.CourseToScheduledProductEvent.CommonInfo.ScheduledProductEventId;
                                // A new dialog is built on each press, so its buttons act on the
                                // participant just stored.
                                removeDialog = GetAlertDialog();
                                removeDialog.Show();
                            };
                            row.AddView(textView);
                            row.AddView(checkin);
                            row.AddView(absent);
                            var infoRow = new TableRow(Activity);
                            infoRow.SetPadding(0, 20, 0, 0);
                            infoRow.AddView(detailsLink);
                            infoRow.AddView(removeLink);
                            // The main row is added before its info row, so the table alternates
                            // between the two row types.
                            _participantsList.AddView(row);
                            _participantsList.AddView(infoRow);
                        }
                    }
                }
            }
            catch (Java.Lang.Exception)
            {
            }
            finally
            {

                progressDialog.Dismiss();
            }
            return true;
        }

        /// <summary>
        /// Builds the remove confirmation. SetButton, SetButton2 and SetButton3 fill the positive,
        /// negative and neutral buttons: removal from the whole scheduled product, cancel, and
        /// removal from this event only. The result is also stored in removeDialog.
        /// </summary>
        private AlertDialog GetAlertDialog()
        {
            removeDialog = new AlertDialog.Builder(Context).Create();

            removeDialog.SetMessage(Resources.GetText(Resource.String.alertdelete));
            removeDialog.SetTitle(Resources.GetText(Resource.String.deleteSelectFromParticipant));
            removeDialog.SetButton(Resources.GetText(Resource.String.deleteallParticipant), RemoveFromCourseHandler);
            removeDialog.SetButton2(Resources.GetText(Resource.String.cancel), CancelRemoveHandler);
            removeDialog.SetButton3(Resources.GetText(Resource.String.deleteselectedParticipant), RemoveFromEventHandler);

            return removeDialog;
        }

        /// <summary>
        /// Does nothing; an AlertDialog button press closes the dialog by default.
        /// </summary>
        private void CancelRemoveHandler(object sender, DialogClickEventArgs e)
        {

        }

        /// <summary>
        /// Formats title, short date and time followed by " x", duration with the hours text, then
        /// the participant. Exactly one participant gives the label and full name; any other count,
        /// including 0, gives the plural label and the count, for example "&lt;participants&gt; :
        /// 3".
        /// </summary>
        private string PrepareCourseOverView(CourseModel course)
        {
            int participantCount = course.Participants.Count();
            string result = string.Format("{0}\n{1} x\n {2} {3}\n", course.Title, course.Date.ToString("g"), course.Duration, this.Resources.GetText(Resource.String.hours));
            if (participantCount == 1)
            {
                PersonModel participant = course.Participants.FirstOrDefault();
                string oneMember = string.Format("{0}: {1} {2}", this.Resources.GetText(Resource.String.participant), participant.FirstName, participant.LastName);
                result += oneMember;
            }
            else
            {
                result += string.Format("{0} : {1}", this.Resources.GetText(Resource.String.participants), participantCount);
            }
            return result;
        }

        /// <summary>
        /// Gone removes the main layout from layout passes. The null check lets this run before
        /// OnCreateView has found the layout.
        /// </summary>
        public void Hide()
        {
            if (_mainLayout != null)
            {
                this._mainLayout.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Makes the main layout visible again; before OnCreateView it does nothing.
        /// </summary>
        public void Show()
        {
            if (_mainLayout != null)
            {
                _mainLayout.Visibility = ViewStates.Visible;
            }
        }

        public void Map()
        {
        }

        public void Init()
        {
        }

        /// <summary>
        /// Shows a long toast anchored to the top, 160 pixels down, so it clears the title area.
        /// </summary>
        private void ShowToast(string message)
        {
            var alertMessage = Toast.MakeText(Activity, message, ToastLength.Long);
            alertMessage.SetGravity(GravityFlags.Top, 0, 160);
            alertMessage.Show();
        }

        /// <summary>
        /// Disposes through the base class, then tells the runtime not to run a finalizer for this
        /// object.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Removes the stored participant from the event. The call is blocked on until it finishes,
        /// and the page is then reloaded with DataModel's IDs, which the remove link set to the
        /// event shown. The success toast is shown only when the backend removed the participant.
        /// </summary>
        private void RemoveFromEventHandler(object sender, DialogClickEventArgs e)
        {

            // The participant IDs come from the DataServiceHelper fields and the product ID from
            // DataModel, all set by the remove link's handler.
            var removeObj = new RemoveParticipantFromProductEventRequest
            {
                ClientId = DataServiceHelper.ClientId,
                Password = DataServiceHelper.Password,
                Token = DataServiceHelper.Token,
                UserName = DataServiceHelper.UserName,
                UserResourceId = DataServiceHelper.UserResourceId,
                SystemUri = DataServiceHelper.SystemUri,
                ParticipantId = DataServiceHelper.ParticipantId,
                ScheduledProductId = DataModel.ScheduledProductId,
                ScheduledProductEventParticipantId = DataServiceHelper.ScheduledProductEventParticipantId
            };
            // The request runs on a pool thread and the handler blocks until it finishes; Result
            // then holds the reply.
            var task = Task.Run(() => RemoveParticipantFromEvent(removeObj));
            task.Wait();
            // UpdatePage is not awaited, so the toast can appear while the reload is still
            // running.
            UpdatePage();
            this.ShowToast(Resources.GetText(task.Result != null && task.Result.Ok ? Resource.String.succesfullydelete : Resource.String.participantassigningerror));
        }

        /// <summary>
        /// Removes the stored participant from the whole scheduled product. The request carries
        /// only the participant and product IDs, with no event-participant ID. As in the event
        /// handler, it blocks until the reply, starts a page reload and shows a success or error
        /// toast.
        /// </summary>
        private void RemoveFromCourseHandler(object sender, DialogClickEventArgs e)
        {

            var removeObj = new RemoveParticipantFromProductRequest
            {
                ClientId = DataServiceHelper.ClientId,
                Password = DataServiceHelper.Password,
                Token = DataServiceHelper.Token,
                UserName = DataServiceHelper.UserName,
                UserResourceId = DataServiceHelper.UserResourceId,
                SystemUri = DataServiceHelper.SystemUri,
                ParticipantId = DataServiceHelper.ParticipantId,
                ScheduledProductId = DataModel.ScheduledProductId
            };
            var task = Task.Run(() => RemoveParticipantFromCourse(removeObj));
            task.Wait();
            UpdatePage();
            this.ShowToast(Resources.GetText(task.Result != null && task.Result.Ok ? Resource.String.succesfullydelete : Resource.String.participantassigningerror));
        }

        /// <summary>
        /// Thin await wrapper; the reply is returned to the dialog handler unchanged.
        /// </summary>
        private async Task<BaseResponse> RemoveParticipantFromCourse(RemoveParticipantFromProductRequest removeParticipant)
        {
            return await DataServiceHelper.RemoveParticipantFromCourse(removeParticipant);
        }

        /// <summary>
        /// Thin await wrapper for removal from one event; the reply goes back unchanged.
        /// </summary>
        private async Task<BaseResponse> RemoveParticipantFromEvent(RemoveParticipantFromProductEventRequest removeParticipant)
        {
            return await DataServiceHelper.RemoveParticipantFromEvent(removeParticipant);
        }
    }
}
