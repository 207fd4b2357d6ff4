using System;
using Android.Views;
using Reservation.Droid.Activites;
using Reservation.PCL.Helpers;
using Reservation.PCL.Models;

namespace Reservation.Droid.Fragments
{
    /// <summary>
    /// Base of the pager's pages. The date range the pages share is kept in DataModel.Dates.
    /// </summary>
    public class BaseFragment : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Cleared when the page has to load again for a newly selected course.
        /// </summary>
        public bool IsLoaded { get; set; }

        public void Alert(string title, string message, string button)
        {
            ((BaseActivity)Activity).Alert(title, message, button);
        }

        public void SetDateRange(DateTime beginDate, DateTime endDate)
        {
            DataModel.Dates.BeginDate = beginDate;
            DataModel.Dates.EndDate = endDate;
        }

        /// <summary>
        /// The range of the given day alone, from its midnight.
        /// </summary>
        public DateRangeModel GetDateRange(DateTime day)
        {
            return new DateRangeModel { BeginDate = day.Date, EndDate = day.Date };
        }

        /// <summary>
        /// Records the display size for an upright screen: the shorter side is the width.
        /// </summary>
        public void SetPortrait()
        {
            var metrics = Resources.DisplayMetrics;
            SettingsHelper.DisplayWidth = Math.Min(metrics.WidthPixels, metrics.HeightPixels);
            SettingsHelper.DisplayHeight = Math.Max(metrics.WidthPixels, metrics.HeightPixels);
        }

        public void SetLandscape()
        {
            var metrics = Resources.DisplayMetrics;
            SettingsHelper.DisplayWidth = Math.Max(metrics.WidthPixels, metrics.HeightPixels);
            SettingsHelper.DisplayHeight = Math.Min(metrics.WidthPixels, metrics.HeightPixels);
        }

        /// <summary>
        /// Arms the check-in page and moves the pager there, as the event list does.
        /// </summary>
        public void GoToCheckIn(View view)
        {
            var pagerActivity = (PagerActivity)view.Context;
            pagerActivity.CheckInFragment.CanOpen = true;
            pagerActivity.Pager.SetCurrentItem(4, true);
        }
    }
}
