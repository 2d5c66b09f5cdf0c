// Stand-in for Mono.Android's Android.Views and Android.Views.Animations namespaces: plain views that
// keep what is set on them; no drawing, no layouts.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views.Animations;
#pragma warning disable CS0067 // the host raises no input events

namespace Android.Views
{
	public class View : Java.Lang.Object
	{
		private readonly Dictionary<int, View> views = new Dictionary<int, View>();

		public View(Context context) { Context = context; }

		// The host has no layouts: the view with an id is made on first use and kept.
		internal static T Find<T>(Dictionary<int, View> views, Context context, int id) where T : View
		{
			if (!views.TryGetValue(id, out View view) || !(view is T))
				views[id] = view = (View)Activator.CreateInstance(typeof(T),
					BindingFlags.Public | BindingFlags.Instance | BindingFlags.DoNotWrapExceptions, null, new object[] { context }, null);
			return (T)view;
		}

		public T FindViewById<T>(int id) where T : View => Find<T>(views, Context, id);

		public static View Inflate(Context context, int resource, ViewGroup root) => root ?? new View(context);

		public virtual void SetBackgroundColor(Color color) { }

		public virtual void SetBackgroundResource(int resid) { }

		public virtual void SetPadding(int left, int top, int right, int bottom) { }

		public virtual void StartAnimation(Animation animation) { }

		public Context Context { get; }

		/// <summary>
		/// Always 0 here, as nothing is laid out; Android reports the measured size.
		/// </summary>
		public int Height { get; }

		public int Width { get; }

		public ViewGroup.LayoutParams LayoutParameters { get; set; }

		public ViewStates Visibility { get; set; }

		public bool Enabled { get; set; } = true;

		public bool NestedScrollingEnabled { get; set; }

		public float Alpha { get; set; } = 1f;

		public float PivotX { get; set; }

		public float PivotY { get; set; }

		public float RotationY { get; set; }

		public float ScaleX { get; set; } = 1f;

		public float ScaleY { get; set; } = 1f;

		public float TranslationX { get; set; }

		public event EventHandler Click;
	}

	public abstract class ViewGroup : View
	{
		private readonly List<View> children = new List<View>();

		protected ViewGroup(Context context) : base(context) { }

		public virtual View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

		public virtual void AddView(View child) => children.Add(child);

		public virtual void RemoveAllViews() => children.Clear();

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;

			/// <summary>
			/// Width is ignored here; Android's LayoutParams keeps it in a Width field.
			/// </summary>
			public LayoutParams(int width, int height) { Height = height; }

			public int Height { get; set; }
		}
	}

	public class LayoutInflater : Java.Lang.Object
	{
		private readonly Context context;

		protected LayoutInflater(Context context) { this.context = context; }

		public static LayoutInflater From(Context context) => new LayoutInflater(context);

		public virtual View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

		public virtual View Inflate(int resource, ViewGroup root, bool attachToRoot) =>
			attachToRoot && root != null ? root : new View(context);
	}

	public class MenuInflater : Java.Lang.Object
	{
		public MenuInflater(Context context) { }

		public virtual void Inflate(int menuRes, IMenu menu) { }
	}

	public class Display : Java.Lang.Object
	{
		/// <summary>
		/// Leaves outMetrics unchanged, whereas Android fills in the display's size and density.
		/// </summary>
		public void GetMetrics(DisplayMetrics outMetrics) { }

		public SurfaceOrientation Rotation { get; }
	}

	public interface IMenu : Android.Runtime.IJavaObject
	{
	}

	public interface IMenuItem : Android.Runtime.IJavaObject
	{
		int ItemId { get; }
	}

	public interface IWindowManager : Android.Runtime.IJavaObject
	{
		Display DefaultDisplay { get; }
	}

	public class Window : Java.Lang.Object
	{
		public WindowManagerLayoutParams Attributes { get; } = new WindowManagerLayoutParams();
	}

	public class WindowManagerLayoutParams : Java.Lang.Object
	{
		public int WindowAnimations { get; set; }
	}

	[Flags]
	public enum GravityFlags
	{
		Center = 17,
		Start = 8388611
	}

	public enum SurfaceOrientation
	{
		Rotation0 = 0,
		Rotation90 = 1,
		Rotation180 = 2,
		Rotation270 = 3
	}

	public enum TextAlignment
	{
		TextStart = 2,
		ViewStart = 5
	}

	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8
	}

	public enum WindowFeatures
	{
		NoTitle = 1
	}
}

namespace Android.Views.Animations
{
	public class Animation : Java.Lang.Object
	{
	}

	public class AnimationUtils : Java.Lang.Object
	{
		public static Animation LoadAnimation(Context context, int id) => new Animation();
	}
}
