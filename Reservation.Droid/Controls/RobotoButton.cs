using Android.Content;
using Android.Widget;

namespace Reservation.Droid.Controls
{
    /// <summary>
    /// A button in Roboto, which is Android's own typeface, so it needs nothing beyond a button.
    /// </summary>
    public class RobotoButton : Button
    {
        public RobotoButton(Context context) : base(context)
        {
        }
    }
}
