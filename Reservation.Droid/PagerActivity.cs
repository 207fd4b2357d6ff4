/*
 * Hosts five fragments in a ViewPager, in the order overview, calendar, courses, event list,
 * check-in, and uses the PageSelected event as a gate for each page. Selecting a page refreshes
 * its data, then either keeps the page or moves the pager elsewhere. That choice depends on a
 * fragment's result, its CanOpen flag, DataServiceHelper.LoadEvents and CurrentPosition, which
 * holds the page shown before the current selection. The back button reloads the overview and
 * returns to the first page.
 */
using System;

using Android.App;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using Android.Support.V4.View;
using Android.Support.V4.App;
using Android.Text.Method;

using Reservation.Droid.Adapters;
using Android.Graphics;
using Android.Content;
using Android.Runtime;
using Android.Content.PM;

using Reservation.PCL.Helpers;
using Android.Util;
using Acr.UserDialogs;
using Reservation.Droid.Controls;

namespace Reservation.Droid
{
    [Activity(Label = "pridara Booking App",
              MainLauncher = false,
              Theme = "@style/Theme.Trat",
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class PagerActivity : InputBaseActivity
    {
        private readonly string TabStripColor = "#ff6600";
        public OverviewActivity OverviewFragment { get; set; }
        public CalendarActivity CalendarFragment { get; set; }
        public CoursesActivity CoursesFragment { get; set; }
        public CheckInActivity CheckInFragment { get; set; }
        public EventListActivity EventListFragment { get; set; }
        public ViewPager Pager { get; set; }
        /// <summary>
        /// Set to -1 until the first selection, so at start no page counts as the previous one.
        /// </summary>
        public int CurrentPosition { get; set; } = -1;
        ProgressBar progressBar;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            IsLogin = false;
            SetContentView(Resource.Layout.Pager);
            // Acr.UserDialogs must be given the activity before its dialogs are used.
            UserDialogs.Init(this);
            // Initialize fragments
            OverviewFragment = new OverviewActivity();
            CalendarFragment = new CalendarActivity();
            CoursesFragment = new CoursesActivity();
            CheckInFragment = new CheckInActivity();
            EventListFragment = new EventListActivity();
            // Initialize adapters
            var adapter = new MainPagerAdapter(SupportFragmentManager, new Android.Support.V4.App.Fragment[] {
            OverviewFragment,
            CalendarFragment,
            CoursesFragment,EventListFragment,CheckInFragment });
            // The page indices below follow the adapter array order: 3 is the event list and 4 is
            // check-in, even though CheckInActivity is created before EventListActivity.
            Pager = FindViewById<ViewPager>(Resource.Id.pager1);
            Pager.Adapter = adapter;
            try
            {
                // Setting the pager to a different page raises PageSelected again, so each bounce
                // below is handled by the branch for the target page.
                Pager.PageSelected += async (sender, e) =>
                {
                    if (e.Position == 0)
                    {
                        // Selecting page 0 always reloads the booked-course list.
                        await OverviewFragment.LoadCourses();
                        Pager.SetCurrentItem(0, true);
                    }


                    else if (e.Position == 1)
                    {
                        // Moving to the calendar runs the overview's Process; a false result sends
                        // the user back to page 0.
                        var result = await OverviewFragment.Process();
                        if (!result)
                        {
                            Pager.SetCurrentItem(0, true);
                        }
                    }

                    else if (e.Position == 2)
                    {
                        // When coming back from the event list (3), courses reload and the page
                        // stays whatever the result. From any other page, a failed update bounces
                        // back to the calendar, and a successful one also refreshes the dates.
                        if (this.CurrentPosition != 3)
                        {
                            var result = await CoursesFragment.UpdateCourses();
                            if (!result)
                            {
                                Pager.SetCurrentItem(1, true);
                            }
                            else
                            {
                                Pager.SetCurrentItem(2, true);
                                CoursesFragment.UpdateDates();
                            }
                        }
                        else
                        {
                            await CoursesFragment.UpdateCourses();
                            Pager.SetCurrentItem(2, true);
                        }
                    }

                    else if (e.Position == 3)
                    {

                        // The event list opens when a course tap armed CanOpen or set LoadEvents.
                        // Arriving from check-in (CurrentPosition 4) also stays on the list, and
                        // any other arrival falls back to courses.
                        if (EventListFragment.CanOpen || DataServiceHelper.LoadEvents)
                        {
                            await EventListFragment.UpdateCourses(0, 0);
                            Pager.SetCurrentItem(3, true);
                        }
                        else
                        {
                            if (this.CurrentPosition == 4)
                            {
                                Pager.SetCurrentItem(3, true);
                                await EventListFragment.UpdateCourses(0, 0);
                            }
                            else
                            {
                                Pager.SetCurrentItem(2, true);
                            }


                        }
                        // Both flags are cleared after every visit to page 3, so each arming
                        // allows one entry.
                        CheckInFragment.CanOpen = false;
                        EventListFragment.CanOpen = false;
                    }

                    else if (e.Position == 4)
                    {
                        // Check-in is reachable only when armed. It is disarmed after one opening,
                        // otherwise the pager steps back one page, as coming from check-in.
                        if (CheckInFragment.CanOpen)
                        {
                            await CheckInFragment.UpdatePage();
                            CheckInFragment.Show();
                            Pager.SetCurrentItem(4, true);
                            CheckInFragment.CanOpen = false;
                        }
                        else
                        {
                            // Recording 4 before stepping back lets the page-3 branch, raised by
                            // that step, see the user came from check-in and stay on the event
                            // list instead of falling back to courses.
                            CurrentPosition = e.Position;
                            Pager.CurrentItem = Pager.CurrentItem > 0 ? Pager.CurrentItem - 1 : 0;
                        }
                    }
                    else if (e.Position > 4 || e.Position < 0)
                    {
                        // Any index outside the five pages returns to the overview.
                        Pager.SetCurrentItem(0, true);
                    }
                    // Stores the page actually shown after any bounce, for the next selection to
                    // test.
                    CurrentPosition = Pager.CurrentItem;
                };
            }
            catch (Exception ex)
            {
                global::Android.Util.Log.WriteLine(LogPriority.Debug, "Pager", ex.Message);
            }
        }
        /// <summary>
        /// The base method is not called, so back does not close the activity here; it reloads the
        /// overview and shows page 0.
        /// </summary>
        public async override void OnBackPressed()
        {
            await OverviewFragment.LoadCourses();
            Pager.SetCurrentItem(0, true);
        }
    }
}
