// Stands in for the Android support library (Android.Support.V4.App and .View): fragments, the
// fragment activity and the view pager with its fragment adapter.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace Android.Support.V4.App
{
    public partial class Fragment : Java.Lang.Object
    {
        public FragmentActivity Activity { get; internal set; }

        public Context Context => Activity;

        public Resources Resources => Activity.Resources;

        public Android.Views.View View { get; internal set; }

        public virtual Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnHiddenChanged(bool hidden)
        {
        }

        public virtual void OnConfigurationChanged(Configuration newConfig)
        {
        }
    }

    /// <summary>
    /// Its fragments that have a view are resumed and paused with it.
    /// </summary>
    public class FragmentActivity : Android.App.Activity
    {
        public FragmentActivity()
        {
            SupportFragmentManager = new FragmentManager(this);
        }

        public FragmentManager SupportFragmentManager { get; }

        protected internal override void OnResume()
        {
            base.OnResume();
            SupportFragmentManager.IsResumed = true;
            foreach (var fragment in SupportFragmentManager.Fragments.Where(f => f.View != null))
            {
                fragment.OnResume();
            }
        }

        protected internal override void OnPause()
        {
            SupportFragmentManager.IsResumed = false;
            foreach (var fragment in SupportFragmentManager.Fragments.Where(f => f.View != null))
            {
                fragment.OnPause();
            }
            base.OnPause();
        }
    }

    public class FragmentManager : Java.Lang.Object
    {
        internal FragmentManager(FragmentActivity activity)
        {
            Activity = activity;
        }

        internal FragmentActivity Activity { get; }

        internal List<Fragment> Fragments { get; } = new List<Fragment>();

        internal bool IsResumed { get; set; }
    }

    /// <summary>
    /// Keeps one fragment a page, made by GetItem the first time the page is needed.
    /// </summary>
    public abstract class FragmentPagerAdapter : Android.Support.V4.View.PagerAdapter
    {
        private readonly Dictionary<int, Fragment> fragments = new Dictionary<int, Fragment>();

        protected FragmentPagerAdapter(FragmentManager fm)
        {
            FragmentManager = fm;
        }

        internal FragmentManager FragmentManager { get; }

        public abstract Fragment GetItem(int position);

        public override bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object) => ((Fragment)@object).View == view;

        internal Fragment Instantiate(int position)
        {
            // Fragments are kept by position for the adapter's whole life and never detached,
            // unlike Android, where they are found by tag in the fragment manager and pages that
            // go out of range are detached.
            if (!fragments.TryGetValue(position, out var fragment))
            {
                fragment = fragments[position] = GetItem(position);
                fragment.Activity = FragmentManager.Activity;
                FragmentManager.Fragments.Add(fragment);
            }
            return fragment;
        }
    }
}

namespace Android.Support.V4.View
{
    using Android.Support.V4.App;
    using View = Android.Views.View;

    public abstract partial class PagerAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }

        public abstract bool IsViewFromObject(View view, Java.Lang.Object @object);
    }

    /// <summary>
    /// Pages through the fragments of its adapter. As with the support library's pager, the page
    /// shown and its neighbours have their views (made by OnCreateView, then OnResume once the
    /// activity is resumed), pages further off lose theirs (OnPause), and PageSelected is raised
    /// when the current item changes.
    /// </summary>
    public partial class ViewPager : ViewGroup
    {
        private PagerAdapter adapter;
        private int currentItem;

        public ViewPager(Context context) : base(context)
        {
        }

        public event EventHandler<PageSelectedEventArgs> PageSelected;

        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                currentItem = 0;
                // Populate casts to FragmentPagerAdapter and reads Count, so setting a null
                // adapter or any other PagerAdapter throws here, while Android's ViewPager accepts
                // both.
                Populate();
            }
        }

        public int CurrentItem
        {
            get => currentItem;
            set => SetCurrentItem(value, true);
        }

        /// <summary>
        /// The view of the page shown.
        /// </summary>
        public View CurrentPageView => ((FragmentPagerAdapter)adapter).Instantiate(currentItem).View;

        /// <summary>
        /// smoothScroll is ignored: the page changes at once, where Android animates the scroll.
        /// </summary>
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            item = Math.Max(0, Math.Min(item, adapter.Count - 1));
            if (item == currentItem)
            {
                return;
            }
            currentItem = item;
            Populate();
            PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
        }

        private void Populate()
        {
            var pages = (FragmentPagerAdapter)adapter;
            for (var position = 0; position < adapter.Count; position++)
            {
                var fragment = pages.Instantiate(position);
                var near = Math.Abs(position - currentItem) <= 1;
                if (near && fragment.View == null)
                {
                    fragment.View = fragment.OnCreateView(LayoutInflater.From(Context), this, null);
                    AddView(fragment.View);
                    if (pages.FragmentManager.IsResumed)
                    {
                        fragment.OnResume();
                    }
                }
                else if (!near && fragment.View != null)
                {
                    // A page leaving range only gets OnPause, whereas on Android detaching it also
                    // takes the fragment through OnStop and OnDestroyView.
                    if (pages.FragmentManager.IsResumed)
                    {
                        fragment.OnPause();
                    }
                    RemoveView(fragment.View);
                    fragment.View = null;
                }
            }
        }

        public class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position)
            {
                Position = position;
            }

            public int Position { get; }
        }
    }
}
