using Android.Support.V4.App;

namespace Reservation.Droid.Adapters
{
    /// <summary>
    /// The pager's pages, one fragment each, in the order given.
    /// </summary>
    public class MainPagerAdapter : FragmentPagerAdapter
    {
        private readonly Fragment[] fragments;

        public MainPagerAdapter(FragmentManager fm, Fragment[] fragments) : base(fm)
        {
            this.fragments = fragments;
        }

        public override int Count => fragments.Length;

        public override Fragment GetItem(int position)
        {
            return fragments[position];
        }
    }
}
