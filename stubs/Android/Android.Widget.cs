// Stand-in for Mono.Android's Android.Widget namespace: plain widgets that keep what is set on them;
// no drawing, no input.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;
#pragma warning disable CS0067 // the host raises no input events

namespace Android.Widget
{
	public class FrameLayout : ViewGroup
	{
		public FrameLayout(Context context) : base(context) { }
	}

	public abstract class AdapterView : ViewGroup
	{
		protected AdapterView(Context context) : base(context) { }

		public event EventHandler<ItemClickEventArgs> ItemClick;

		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs(int position) { Position = position; }

			public int Position { get; }
		}
	}

	public interface IListAdapter : Android.Runtime.IJavaObject
	{
	}

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
	{
		public abstract int Count { get; }

		public abstract long GetItemId(int position);

		public abstract View GetView(int position, View convertView, ViewGroup parent);

		public virtual int GetItemViewType(int position) => 0;
	}

	public abstract class BaseAdapter<T> : BaseAdapter
	{
		protected BaseAdapter() { }

		public abstract T this[int position] { get; }
	}

	public class TextView : View
	{
		public TextView(Context context) : base(context) { }

		public int Length() => Text.Length;

		public virtual void SetHeight(int pixels) { }

		public virtual void SetTextColor(ColorStateList colors) { }

		public virtual void SetTextColor(Color color) { }

		public virtual void SetTextSize(ComplexUnitType unit, float size) { }

		public virtual void SetTypeface(Typeface tf, TypefaceStyle style) { }

		public GravityFlags Gravity { get; set; }

		public string Text { get; set; } = "";

		public event EventHandler<TextChangedEventArgs> TextChanged;
	}

	public class Button : TextView
	{
		public Button(Context context) : base(context) { }
	}

	public class EditText : TextView
	{
		public EditText(Context context) : base(context) { }
	}

	public class DatePicker : FrameLayout
	{
		public DatePicker(Context context) : base(context) { }

		public long MaxDate { get; set; }

		public long MinDate { get; set; }
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout(Context context) : base(context) { }

		public LinearLayout(Context context, IAttributeSet attrs) : base(context) { }

		public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context) { }

		public Orientation Orientation { get; set; }

		public new class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height) { }
		}
	}

	public class TableRow : LinearLayout
	{
		public TableRow(Context context) : base(context) { }
	}

	public class ListView : AdapterView
	{
		public ListView(Context context) : base(context) { }

		public virtual void SetItemChecked(int position, bool value)
		{
			// Android ignores this unless a choice mode is set and clears the position when value
			// is false; this stub only records a true.
			if (value)
				CheckedItemPosition = position;
		}

		public virtual void SmoothScrollToPosition(int position) { }

		public IListAdapter Adapter { get; set; }

		public int CheckedItemPosition { get; private set; } = -1;
	}

	public enum Orientation
	{
		Horizontal = 0,
		Vertical = 1
	}

	public class PopupMenu : Java.Lang.Object
	{
		public PopupMenu(Context context, View anchor) { }

		public virtual void Inflate(int menuRes) { }

		public virtual void Show() { }

		public event EventHandler<DismissEventArgs> DismissEvent;

		public event EventHandler<MenuItemClickEventArgs> MenuItemClick;

		public class DismissEventArgs : EventArgs
		{
		}

		public class MenuItemClickEventArgs : EventArgs
		{
			public MenuItemClickEventArgs(IMenuItem item) { Item = item; }

			public IMenuItem Item { get; }
		}
	}

	public class SeekBar : View
	{
		public SeekBar(Context context) : base(context) { }

		/// <summary>
		/// Starts at 0 here; Android's SeekBar defaults to a maximum of 100.
		/// </summary>
		public int Max { get; set; }

		public int Progress { get; set; }

		public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

		public class ProgressChangedEventArgs : EventArgs
		{
		}
	}
}
