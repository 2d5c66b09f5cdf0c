// Stand-in for Mono.Android's smaller namespaces (Android, Android.Runtime, Android.OS, Android.Net,
// Android.Graphics, Android.Util, Android.Text): plain host types so the app's code runs here; no
// Android behaviour.
using System;

namespace Android
{
	public sealed class Manifest : Java.Lang.Object
	{
		public sealed class Permission : Java.Lang.Object
		{
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}
}

namespace Android.Runtime
{
	public interface IJavaObject
	{
	}

	public static class Extensions
	{
		/// <summary>
		/// A failed cast gives null in this stub, unlike Mono.Android's JavaCast, which throws.
		/// </summary>
		public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject => instance as TResult;
	}
}

namespace Android.OS
{
	public sealed class Bundle : Java.Lang.Object
	{
	}

	public sealed class CancellationSignal : Java.Lang.Object
	{
		public bool IsCanceled { get; }
	}

	public class ParcelFileDescriptor : Java.Lang.Object
	{
		public Java.IO.FileDescriptor FileDescriptor { get; }
	}
}

namespace Android.Net
{
	public class Uri : Java.Lang.Object
	{
		private readonly string uriString;

		private Uri(string uriString) { this.uriString = uriString; }

		public static Uri Parse(string uriString) => new Uri(uriString);

		public override string ToString() => uriString;
	}
}

namespace Android.Graphics
{
	public struct Color
	{
		private readonly int argb;

		public Color(int argb) { this.argb = argb; }

		public static Color Red => new Color(unchecked((int)0xFFFF0000));

		public static Color Transparent => new Color(0);
	}

	public class Typeface : Java.Lang.Object
	{
	}

	public enum TypefaceStyle
	{
		Normal = 0,
		Bold = 1,
		Italic = 2,
		BoldItalic = 3
	}
}

namespace Android.Util
{
	public enum ComplexUnitType
	{
		Sp = 2
	}

	public class DisplayMetrics : Java.Lang.Object
	{
		public float Density { get; set; }

		public int HeightPixels { get; set; }

		public int WidthPixels { get; set; }
	}

	public interface IAttributeSet : Android.Runtime.IJavaObject
	{
	}
}

namespace Android.Text
{
	public class TextChangedEventArgs : EventArgs
	{
	}
}
