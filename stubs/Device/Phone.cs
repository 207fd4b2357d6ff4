// Stands in for the phone: a user's taps, typing and keys reach the app on its UI thread, and what
// it shows is read back as text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Com.Dorberel.Materialcalendarview;

namespace Device
{
    public sealed class Phone
    {
        private static readonly TimeSpan Patience = TimeSpan.FromSeconds(60);
        private readonly Looper looper;

        /// <summary>
        /// The data folder keeps the app's preferences, as a phone's storage does.
        /// </summary>
        public Phone(string dataDirectory)
        {
            AndroidHost.DataDirectory = Path.GetFullPath(dataDirectory);
            looper = Looper.StartMainThread();
        }

        public bool Crashed => looper.Crash != null;

        /// <summary>
        /// Taps the app's icon: its launcher activity starts. Returns the screen.
        /// </summary>
        public string Start(Assembly app)
        {
            looper.Post(() => AndroidHost.Launch(app));
            return Settle();
        }

        /// <summary>
        /// Does what one command line says and returns the screen after it.
        /// </summary>
        public string Do(string command)
        {
            var parts = command.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            var argument = parts.Length > 1 ? string.Join(" ", parts.Skip(1)) : string.Empty;
            var unreadable = parts[0] switch
            {
                "type" => parts.Length < 2,
                "pick" => parts.Length < 3,
                "swipe" => !int.TryParse(argument, out _),
                "day" or "date" => !DateTime.TryParseExact(argument, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _),
                "time" => !TimeSpan.TryParseExact(argument, "hh\\:mm", CultureInfo.InvariantCulture, out _),
                _ => false,
            };
            string error = unreadable ? "cannot read: " + command : null;
            if (!unreadable)
            {
                looper.Post(() => error = Run(parts[0], argument, parts));
            }
            var screen = Settle();
            return error == null ? screen : "!! " + error + Environment.NewLine + screen;
        }

        private string Run(string verb, string argument, string[] parts)
        {
            switch (verb)
            {
                case "tap":
                    return Tap(argument);
                case "type":
                    if (!(Find(parts[1]) is EditText edit))
                    {
                        return "no edit field " + parts[1];
                    }
                    edit.RequestFocus();
                    // The field's whole text is replaced, and no soft keyboard is shown; a user
                    // typing on a phone inserts at the cursor and keeps the text already in the
                    // field.
                    edit.Text = parts.Length > 2 ? parts[2] : string.Empty;
                    return null;
                case "pick":
                    var spinner = Find(parts[1]) as Spinner;
                    var item = Enumerable.Range(0, spinner?.Adapter?.Count ?? 0).Where(i => spinner.Adapter.GetItem(i).ToString() == parts[2]).DefaultIfEmpty(-1).First();
                    if (item < 0)
                    {
                        return "no item " + argument;
                    }
                    spinner.SetSelection(item);
                    return null;
                case "swipe":
                    var pager = Visible()[0].Select(v => v.View).OfType<ViewPager>().FirstOrDefault();
                    if (pager == null)
                    {
                        return "no pager shown";
                    }
                    // The pager jumps straight to the page number given; a user's swipe on a phone
                    // moves it one page at a time, to a neighbouring page.
                    pager.CurrentItem = int.Parse(argument);
                    return null;
                case "day":
                    return Day(DateTime.ParseExact(argument, "yyyy-MM-dd", CultureInfo.InvariantCulture));
                case "date":
                    var date = DateTime.ParseExact(argument, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                    var datePicker = AndroidHost.Windows.OfType<DatePickerDialog>().LastOrDefault();
                    datePicker?.UpdateDate(date.Year, date.Month - 1, date.Day);
                    datePicker?.Click("OK");
                    return datePicker == null ? "no date picker open" : null;
                case "time":
                    var time = TimeSpan.ParseExact(argument, "hh\\:mm", CultureInfo.InvariantCulture);
                    var timePicker = AndroidHost.Windows.OfType<TimePickerDialog>().LastOrDefault();
                    timePicker?.UpdateTime(time.Hours, time.Minutes);
                    timePicker?.Click("OK");
                    return timePicker == null ? "no time picker open" : null;
                case "button":
                    var dialog = AndroidHost.Windows.OfType<AlertDialog>().LastOrDefault(d => d.Buttons.ContainsKey(argument));
                    dialog?.Click(argument);
                    return dialog == null ? "no dialog button " + argument : null;
                case "menu":
                    return Menu(argument);
                case "back":
                    // Back closes the top dialog, or the top popup that takes focus, by calling
                    // Dismiss directly, even when that dialog was made not cancelable; on Android,
                    // Back leaves a dialog with setCancelable(false) open.
                    var window = AndroidHost.Windows.LastOrDefault(w => !(w is PopupWindow popup) || popup.Focusable);
                    if (window != null)
                    {
                        (window as Dialog)?.Dismiss();
                        (window as PopupWindow)?.Dismiss();
                    }
                    else
                    {
                        AndroidHost.Top?.OnBackPressed();
                    }
                    return null;
                case "wait":
                    return null;
                default:
                    return "unknown command " + verb;
            }
        }

        /// <summary>
        /// The tap goes to the view under the finger: the first one named or showing the target,
        /// on top first, or the nearest of its parents that takes clicks.
        /// </summary>
        private string Tap(string target)
        {
            var view = Find(target);
            if (view == null)
            {
                return "nothing to tap: " + target;
            }
            while (view != null && !view.HasOnClickListeners)
            {
                view = view.Parent as View;
            }
            if (view == null || !view.Enabled)
            {
                return target + " takes no tap";
            }
            view.PerformClick();
            return null;
        }

        private string Day(DateTime date)
        {
            var calendar = Visible()[0].Select(v => v.View).OfType<MaterialCalendarView>().FirstOrDefault();
            if (calendar == null)
            {
                return "no calendar shown";
            }
            var day = CalendarDay.From(date.Year, date.Month - 1, date.Day);
            if (calendar.CurrentDate.Year != day.Year || calendar.CurrentDate.Month != day.Month)
            {
                calendar.SetCurrentDate(day);
            }
            calendar.Children.OfType<DayView>().First(d => d.Day.Equals(day)).PerformClick();
            return null;
        }

        private string Menu(string title)
        {
            var activity = AndroidHost.Top;
            var menu = activity?.ShowOptionsMenu();
            var item = Items(menu).FirstOrDefault(i => i.IsVisible && i.TitleFormatted.ToString() == title);
            if (item == null)
            {
                return "no menu item " + title;
            }
            // Only the activity's OnOptionsItemSelected is called; on Android, choosing a menu
            // item first runs the item's own click listener, if it has one, and may stop there.
            activity.OnOptionsItemSelected(item);
            return null;
        }

        private static IEnumerable<IMenuItem> Items(IMenu menu)
        {
            for (var i = 0; i < (menu?.Size() ?? 0); i++)
            {
                var item = menu.GetItem(i);
                yield return item;
                foreach (var sub in Items(item.SubMenu))
                {
                    yield return sub;
                }
            }
        }

        /// <summary>
        /// The first view named or showing the target, in the window on top first.
        /// </summary>
        private View Find(string target)
        {
            var windows = Visible();
            windows.Reverse();
            var views = windows.SelectMany(w => w).ToList();
            return views.FirstOrDefault(v => v.Name == target).View
                ?? views.Where(v => v.View is TextView).FirstOrDefault(v => ((TextView)v.View).Text.Contains(target, StringComparison.OrdinalIgnoreCase)).View;
        }

        /// <summary>
        /// The views a user sees, in screen order: the top activity's, then each popup's. A view
        /// is named by its id, or else by its type and count among the visible views of that type.
        /// </summary>
        private List<List<(string Name, View View)>> Visible()
        {
            var counts = new Dictionary<string, int>();
            var roots = new[] { AndroidHost.Top?.ContentView }.Concat(AndroidHost.Windows.OfType<PopupWindow>().Select(p => p.ContentView));
            return roots.Select(root =>
            {
                var views = new List<(string, View)>();
                if (root != null)
                {
                    Walk(root, views, counts);
                }
                return views;
            }).ToList();
        }

        private void Walk(View view, List<(string, View)> views, Dictionary<string, int> counts)
        {
            if (view.Visibility != ViewStates.Visible)
            {
                return;
            }
            var type = view.GetType().Name;
            counts[type] = counts.TryGetValue(type, out var count) ? count + 1 : 1;
            var name = view.Id != 0 ? AndroidHost.Top.Resources.GetResourceEntryName(view.Id) : type + "#" + counts[type];
            views.Add((name, view));
            if (view is ViewPager pager)
            {
                Walk(pager.CurrentPageView, views, counts);
            }
            else if (view is ViewGroup group && !(view is MaterialCalendarView))
            {
                foreach (var child in group.Children.ToList())
                {
                    Walk(child, views, counts);
                }
            }
        }

        private string Settle()
        {
            var settled = looper.Settle(Patience);
            var screen = string.Empty;
            if (looper.Crash == null)
            {
                looper.Send(() => screen = Render());
            }
            if (looper.Crash != null)
            {
                return screen + "-- the app stopped: " + looper.Crash.GetType().Name + ": " + looper.Crash.Message + Environment.NewLine;
            }
            return settled ? screen : screen + "-- still busy" + Environment.NewLine;
        }

        private string Render()
        {
            var text = new StringBuilder();
            var top = AndroidHost.Top;
            text.AppendLine(top == null ? "== home screen (the app is closed)" : "== " + top.GetType().Name);
            var windows = Visible();
            for (var i = 0; i < windows.Count; i++)
            {
                var lines = windows[i].Select(v => (v.Name, Line: Describe(v.View))).Where(v => v.Line != null).ToList();
                if (i > 0 && lines.Count > 0)
                {
                    text.AppendLine("-- popup:");
                }
                foreach (var (name, line) in lines)
                {
                    text.AppendLine((i > 0 ? "   " : string.Empty) + name + " " + line);
                }
            }
            foreach (var window in AndroidHost.Windows.OfType<AlertDialog>())
            {
                var kind = window is ProgressDialog ? "progress" : window is DatePickerDialog ? "date picker" : window is TimePickerDialog ? "time picker" : "dialog";
                var buttons = window is ProgressDialog ? string.Empty : " " + string.Join(" ", window.Buttons.Keys.Select(b => "[" + b + "]"));
                text.AppendLine($"-- {kind}: {Join(window.Title, window.Message)}{buttons}");
            }
            foreach (var toast in AndroidHost.Toasts)
            {
                text.AppendLine("-- toast: " + toast);
            }
            foreach (var uri in AndroidHost.OpenedUris)
            {
                text.AppendLine("-- opened in the browser: " + uri);
            }
            AndroidHost.Toasts.Clear();
            AndroidHost.OpenedUris.Clear();
            return text.ToString();
        }

        /// <summary>
        /// A view's line: its type and what it shows. Layouts show nothing of their own and get no
        /// line unless they are named by an id.
        /// </summary>
        private static string Describe(View view)
        {
            var type = view.GetType().Name;
            var state = view.Enabled ? string.Empty : " (disabled)";
            switch (view)
            {
                case MaterialCalendarView calendar:
                    return type + " " + Month(calendar);
                case ViewPager pager:
                    return $"{type} page {pager.CurrentItem} of 0-{pager.Adapter.Count - 1}";
                case TextView textView:
                    var style = textView.TypefaceStyle == Android.Graphics.TypefaceStyle.Bold ? " bold" : string.Empty;
                    var color = textView.TextColor is Android.Graphics.Color c && (int)c != Android.Graphics.Color.Black && (int)c != Android.Graphics.Color.Gray ? " " + c : string.Empty;
                    return $"{type} \"{textView.Text.Replace("\n", " | ").Replace("\t", " ").Trim()}\"{style}{color}{state}";
                case Spinner spinner:
                    var items = Enumerable.Range(0, spinner.Adapter?.Count ?? 0).Select(i => spinner.Adapter.GetItem(i).ToString());
                    return $"{type} \"{spinner.SelectedItem}\" of [{string.Join(" | ", items)}]";
                case ViewGroup _ when view.Id == 0:
                    return null;
                default:
                    return type + state;
            }
        }

        /// <summary>
        /// The month shown, a week a line from Monday; * marks a decorated day, [ ] a selected one.
        /// </summary>
        private static string Month(MaterialCalendarView calendar)
        {
            var month = calendar.CurrentDate;
            var text = new StringBuilder(new DateTime(month.Year, month.Month + 1, 1).ToString("MMMM yyyy", CultureInfo.InvariantCulture));
            var days = calendar.Children.OfType<DayView>().ToList();
            var selected = calendar.SelectedDates;
            var first = (int)new DateTime(month.Year, month.Month + 1, 1).DayOfWeek;
            var column = (first + 6) % 7;
            text.AppendLine().Append(new string(' ', column * 6));
            foreach (var day in days)
            {
                var mark = day.Text + (day.Background != null ? "*" : string.Empty);
                text.Append((selected.Contains(day.Day) ? "[" + mark + "]" : " " + mark + " ").PadLeft(6));
                if (++column % 7 == 0)
                {
                    text.AppendLine();
                }
            }
            return text.ToString().TrimEnd();
        }

        private static string Join(string title, string message) => (string.IsNullOrEmpty(title) ? message : string.IsNullOrEmpty(message) ? title : title + " - " + message).Replace("\n", " | ");
    }
}
