/*
 * Keeps fragments and their tab titles in two parallel lists. AddFragment appends to both
 * together, so one position indexes a page and its title.
 */
using System.Collections.Generic;
using Android.Support.V4.App;

namespace Policy_Tracker_Lite.Helper
{
    /// <summary>
    /// Pages of fragments, each with the title its tab shows.
    /// </summary>
    public class ViewPagerAdapter : FragmentPagerAdapter
    {
        /// <summary>
        /// Both lists are public. Adding to one directly, and not through AddFragment, breaks the
        /// pairing that GetPageTitleFormatted relies on.
        /// </summary>
        public List<Fragment> Fragments = new List<Fragment>();
        public List<string> Titles = new List<string>();

        public ViewPagerAdapter(FragmentManager Manager) : base(Manager)
        {
        }

        public void AddFragment(Fragment Page, string Title)
        {
            Fragments.Add(Page);
            Titles.Add(Title);
        }

        public override int Count
        {
            get { return Fragments.Count; }
        }

        public override Fragment GetItem(int Position)
        {
            return Fragments[Position];
        }

        public override Java.Lang.ICharSequence GetPageTitleFormatted(int Position)
        {
            // A position beyond Titles throws, as the list indexer does.
            return new Java.Lang.String(Titles[Position]);
        }
    }
}
