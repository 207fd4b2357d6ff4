// Stands in for Android.App: activities and their lifecycle, the application, and dialogs. The
// host part (AndroidHost) does what the phone does: it starts activities, keeps their stack and
// what is shown on top of them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Application : Context
    {
        private readonly Resources resources;

        internal Application(Resources resources)
        {
            this.resources = resources;
        }

        internal static Application Instance { get; set; }

        public static Context Context => Instance;

        public override Resources Resources => resources;
    }

    /// <summary>
    /// The phone's side: the app's activities from bottom to top, and the dialogs, popups, toasts
    /// and opened addresses shown over them. Used on the UI thread only.
    /// </summary>
    public static class AndroidHost
    {
        public static string DataDirectory { get; set; } = Path.Combine(Path.GetTempPath(), "android-data");

        public static List<Activity> Activities { get; } = new List<Activity>();

        public static Activity Top => Activities.LastOrDefault();

        /// <summary>
        /// Dialogs and popup windows showing, in the order they were shown.
        /// </summary>
        public static List<object> Windows { get; } = new List<object>();

        public static List<string> Toasts { get; } = new List<string>();

        public static List<Uri> OpenedUris { get; } = new List<Uri>();

        /// <summary>
        /// Starts the app as its launcher icon does: the activity marked MainLauncher, with the
        /// resources of its assembly.
        /// </summary>
        public static void Launch(Assembly app)
        {
            Activities.Clear();
            Windows.Clear();
            Toasts.Clear();
            OpenedUris.Clear();
            Application.Instance = new Application(new Resources(app));
            Create(app.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true));
        }

        /// <summary>
        /// As on Android, the new activity is created once the code that asked for it has returned.
        /// </summary>
        internal static void Start(Intent intent)
        {
            Looper.MainLooper.Post(() => Create(intent.Component));
        }

        internal static void Finish(Activity activity)
        {
            var wasTop = activity == Top;
            activity.OnPause();
            Activities.Remove(activity);
            if (wasTop)
            {
                Top?.OnResume();
            }
        }

        private static void Create(Type type)
        {
            var activity = (Activity)Activator.CreateInstance(type);
            Top?.OnPause();
            Activities.Add(activity);
            // No OnStart runs between OnCreate and OnResume here, and the saved state is always
            // null; Android calls OnStart between them.
            activity.OnCreate(null);
            activity.OnResume();
        }
    }

    public class Activity : Context
    {
        private Menu optionsMenu;

        public View ContentView { get; private set; }

        public View CurrentFocus { get; internal set; }

        public MenuInflater MenuInflater => new MenuInflater(this);

        /// <summary>
        /// Empty here, as are OnResume and OnPause; Android throws SuperNotCalledException when an
        /// override of these lifecycle methods does not call the base method.
        /// </summary>
        protected internal virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected internal virtual void OnResume()
        {
        }

        protected internal virtual void OnPause()
        {
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public void Finish()
        {
            // The activity is paused and removed before Finish returns; on Android finishing takes
            // effect later, and OnStop and OnDestroy follow.
            AndroidHost.Finish(this);
        }

        public void SetContentView(int layoutResID)
        {
            ContentView = LayoutInflater.From(this).Inflate(layoutResID, null);
        }

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public View FindViewById(int id) => ContentView?.FindViewById(id);

        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;

        public virtual bool OnPrepareOptionsMenu(IMenu menu) => true;

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        public void RunOnUiThread(Action action)
        {
            if (Looper.MyLooper() == Looper.MainLooper)
            {
                action();
            }
            else
            {
                Looper.MainLooper.Post(action);
            }
        }

        /// <summary>
        /// The options menu as the menu key opens it: created the first time, prepared each time.
        /// </summary>
        public IMenu ShowOptionsMenu()
        {
            if (optionsMenu == null)
            {
                optionsMenu = new Menu();
                OnCreateOptionsMenu(optionsMenu);
            }
            OnPrepareOptionsMenu(optionsMenu);
            return optionsMenu;
        }
    }

    public class Dialog : Java.Lang.Object
    {
        public Dialog(Context context)
        {
            if (Looper.MyLooper() == null)
            {
                throw new Java.Lang.RuntimeException("Can't create handler inside thread that has not called Looper.prepare()");
            }
        }

        public bool IsShowing => AndroidHost.Windows.Contains(this);

        public void Show()
        {
            if (!IsShowing)
            {
                AndroidHost.Windows.Add(this);
            }
        }

        public void Dismiss()
        {
            AndroidHost.Windows.Remove(this);
        }
    }

    public class AlertDialog : Dialog
    {
        protected AlertDialog(Context context) : base(context)
        {
        }

        public string Title { get; private set; }

        public string Message { get; private set; }

        public Dictionary<string, EventHandler<DialogClickEventArgs>> Buttons { get; } = new Dictionary<string, EventHandler<DialogClickEventArgs>>();

        public void SetTitle(string title) => Title = title;

        public void SetMessage(string message) => Message = message;

        /// <summary>
        /// Buttons are keyed by their text, so two buttons with the same text replace each other
        /// whatever their kind; Android keeps the positive, negative and neutral buttons apart.
        /// </summary>
        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler) => Buttons[text] = handler;

        public void SetButton2(string text, EventHandler<DialogClickEventArgs> handler) => Buttons[text] = handler;

        public void SetButton3(string text, EventHandler<DialogClickEventArgs> handler) => Buttons[text] = handler;

        /// <summary>
        /// What a tap on the button does: the dialog closes and the button's handler runs.
        /// </summary>
        public void Click(string text)
        {
            var handler = Buttons[text];
            Dismiss();
            handler?.Invoke(this, new DialogClickEventArgs());
        }

        public class Builder
        {
            private readonly AlertDialog dialog;

            public Builder(Context context)
            {
                // The one dialog made here is what Create and Show return on every call; Android's
                // Builder makes a new dialog on each Create or Show.
                dialog = new AlertDialog(context);
            }

            public Builder SetTitle(string title)
            {
                dialog.SetTitle(title);
                return this;
            }

            public Builder SetMessage(string message)
            {
                dialog.SetMessage(message);
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.SetButton(text, handler);
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.SetButton2(text, handler);
                return this;
            }

            public AlertDialog Create() => dialog;

            public AlertDialog Show()
            {
                dialog.Show();
                return dialog;
            }
        }
    }

    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context)
        {
        }

        /// <summary>
        /// The indeterminate argument is ignored here; Android sets the dialog's progress style
        /// from it.
        /// </summary>
        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate)
        {
            var dialog = new ProgressDialog(context);
            dialog.SetTitle(title);
            dialog.SetMessage(message);
            dialog.Show();
            return dialog;
        }
    }

    public class DatePickerDialog : AlertDialog
    {
        private DateTime date;

        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            UpdateDate(year, monthOfYear, dayOfMonth);
            // A null callBack throws when OK is clicked; Android accepts a null listener.
            SetButton("OK", (s, e) => callBack(this, new DateSetEventArgs(date)));
        }

        /// <summary>
        /// The month is 0-based, as on Android.
        /// </summary>
        public void UpdateDate(int year, int monthOfYear, int dayOfMonth)
        {
            date = new DateTime(year, monthOfYear + 1, dayOfMonth);
            SetMessage(date.ToString("yyyy-MM-dd"));
        }

        public class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(DateTime date)
            {
                Date = date;
            }

            public DateTime Date { get; }
        }
    }

    public class TimePickerDialog : AlertDialog
    {
        private int hour;
        private int minute;

        /// <summary>
        /// is24HourView is ignored here; Android shows a 24-hour or AM/PM picker according to it.
        /// </summary>
        public TimePickerDialog(Context context, EventHandler<TimeSetEventArgs> callBack, int hourOfDay, int minute, bool is24HourView) : base(context)
        {
            UpdateTime(hourOfDay, minute);
            SetButton("OK", (s, e) => callBack(this, new TimeSetEventArgs(hour, this.minute)));
        }

        public void UpdateTime(int hourOfDay, int minuteOfHour)
        {
            hour = hourOfDay;
            minute = minuteOfHour;
            SetMessage($"{hour:00}:{minute:00}");
        }

        public class TimeSetEventArgs : EventArgs
        {
            public TimeSetEventArgs(int hourOfDay, int minute)
            {
                HourOfDay = hourOfDay;
                Minute = minute;
            }

            public int HourOfDay { get; }

            public int Minute { get; }
        }
    }
}
