using System.Collections.Generic;
using Android.Support.V4.App;

namespace Letselschade_Berekenen.Resources
{
    /// <summary>
    /// Pager adapter for the tabs; pages and titles are kept in the order AddFragment is called.
    /// </summary>
    public class FragmentAdapter : FragmentPagerAdapter
    {
        List<Fragment> fragments = new List<Fragment>();
        List<string> titles = new List<string>();

        public FragmentAdapter(FragmentManager fm) : base(fm)
        {
        }

        /// <summary>
        /// Fragments and titles live in two parallel lists, so adding both in one call keeps a
        /// page's index valid in each.
        /// </summary>
        public void AddFragment(Fragment fragment, string title)
        {
            fragments.Add(fragment);
            titles.Add(title);
        }

        public override int Count
        {
            get { return fragments.Count; }
        }

        public override Fragment GetItem(int position)
        {
            // position is not checked here; an index outside Count throws
            // ArgumentOutOfRangeException from the list.
            return fragments[position];
        }

        public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
        {
            return new Java.Lang.String(titles[position]);
        }
    }
}
