using Android.App;
using Android.Support.V4.App;

namespace Reservation.Droid.Activites
{
    /// <summary>
    /// Base of the app's activities: a fragment activity, so the pager can host its pages, with a
    /// one-button alert.
    /// </summary>
    public class BaseActivity : FragmentActivity
    {
        public void Alert(string title, string message, string button)
        {
            new AlertDialog.Builder(this)
                .SetTitle(title)
                .SetMessage(message)
                .SetPositiveButton(button, (sender, args) => { })
                .Show();
        }
    }
}
