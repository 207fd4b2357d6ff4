using Android.Content;
using Android.Widget;

namespace Reservation.Droid.Controls
{
    /// <summary>
    /// A text view in Roboto, which is Android's own typeface, so it needs nothing beyond a text view.
    /// </summary>
    public class RobotoTextView : TextView
    {
        public RobotoTextView(Context context) : base(context)
        {
        }
    }
}
