// Stand-in for the Android support libraries (Xamarin.Android.Support.v4: Fragment, Compat, Core.UI;
// v7.AppCompat; Design): plain host types so the app's code runs here; no Android behaviour.
using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
#pragma warning disable CS0067 // the host raises no input events

namespace Android.Support.V4.Content
{
	public class ContextCompat : Java.Lang.Object
	{
		// This host asks for no permissions: every one is granted.
		public static Android.Content.PM.Permission CheckSelfPermission(Context context, string permission) => Android.Content.PM.Permission.Granted;

		/// <summary>
		/// Gives 0 for every id; the support library looks the colour resource up.
		/// </summary>
		public static int GetColor(Context context, int id) => 0;
	}
}

namespace Android.Support.V4.App
{
	public class ActivityCompat : Android.Support.V4.Content.ContextCompat
	{
		/// <summary>
		/// Asks nothing and never calls the activity back with a result, unlike the support
		/// library.
		/// </summary>
		public static void RequestPermissions(Activity activity, string[] permissions, int requestCode) { }
	}

	public class Fragment : Java.Lang.Object
	{
		public virtual void OnCreate(Bundle savedInstanceState) { }

		public virtual global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

		public virtual void OnConfigurationChanged(Configuration newConfig) { }

		public Context Context => Activity;

		public FragmentActivity Activity { get; }

		public FragmentManager FragmentManager { get; }
	}

	public class DialogFragment : Fragment
	{
		public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => null;

		public virtual void OnDismiss(IDialogInterface dialog) { }

		/// <summary>
		/// Adds and shows no fragment, unlike the support library.
		/// </summary>
		public virtual void Show(FragmentManager manager, string tag) { }

		public Dialog Dialog { get; }
	}

	public class FragmentActivity : Activity
	{
		public FragmentManager SupportFragmentManager { get; } = new FragmentManager();
	}

	public class FragmentManager : Java.Lang.Object
	{
	}

	public abstract class FragmentPagerAdapter : PagerAdapter
	{
		public FragmentPagerAdapter(FragmentManager fm) { }

		public abstract Fragment GetItem(int position);
	}
}

namespace Android.Support.V4.View
{
	public abstract class PagerAdapter : Java.Lang.Object
	{
		public abstract int Count { get; }

		public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;

		public virtual void NotifyDataSetChanged() { }
	}

	public class ViewPager : ViewGroup
	{
		public ViewPager(Context context) : base(context) { }

		public virtual void SetPageTransformer(bool reverseDrawingOrder, IPageTransformer transformer) { }

		public PagerAdapter Adapter { get; set; }

		public int CurrentItem { get; set; }

		public int OffscreenPageLimit { get; set; }

		public event EventHandler<PageSelectedEventArgs> PageSelected;

		public interface IPageTransformer : Android.Runtime.IJavaObject
		{
			void TransformPage(global::Android.Views.View page, float position);
		}

		public class PageSelectedEventArgs : EventArgs
		{
			public PageSelectedEventArgs(int position) { Position = position; }

			public int Position { get; }
		}
	}
}

namespace Android.Support.V7.App
{
	public class AlertDialog : Dialog
	{
		protected AlertDialog(Context context) : base(context) { }
	}

	public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
	{
		public virtual void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar) { }
	}
}

namespace Android.Support.V7.Widget
{
	public class Toolbar : ViewGroup
	{
		public Toolbar(Context context) : base(context) { }

		public virtual void InflateMenu(int resId) { }

		public string Title { get; set; }
	}
}

namespace Android.Support.Design.Widget
{
	public class AppBarLayout : LinearLayout
	{
		public AppBarLayout(Context context) : base(context) { }
	}

	public class FloatingActionButton : global::Android.Views.View
	{
		public FloatingActionButton(Context context) : base(context) { }

		public ColorStateList BackgroundTintList { get; set; }
	}

	public sealed class Snackbar : Java.Lang.Object
	{
		private Snackbar() { }

		public static Snackbar Make(global::Android.Views.View view, string text, int duration) => new Snackbar();

		public Snackbar SetAction(string text, Action<global::Android.Views.View> clickHandler) => this;

		public void Show() { }
	}

	public class TabLayout : FrameLayout
	{
		public TabLayout(Context context) : base(context) { }

		public virtual Tab GetTabAt(int index) => new Tab();

		public virtual void SetupWithViewPager(ViewPager viewPager) { }

		public sealed class Tab : Java.Lang.Object
		{
			internal Tab() { }

			public Tab SetIcon(int resId) => this;
		}
	}
}
