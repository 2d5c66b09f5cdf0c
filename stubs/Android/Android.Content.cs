// Stand-in for Mono.Android's Android.Content, Android.Content.PM and Android.Content.Res namespaces:
// a plain host. A Context answers with real folders on this machine and starts activities by running
// their lifecycle; no Android behaviour beyond that.
using System;
using System.IO;
using System.Reflection;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Print;
using Android.Util;
using Android.Views;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		public const string PrintService = "print";

		// Where the host keeps the app's files on this machine.
		private static readonly string hostFolder = Path.Combine(Path.GetTempPath(), "Letselschade_Berekenen");

		private static Java.IO.File Folder(string name) =>
			new Java.IO.File(Directory.CreateDirectory(Path.Combine(hostFolder, name)).FullName);

		public virtual Java.IO.File FilesDir => Folder("files");

		public virtual Java.IO.File GetExternalFilesDir(string type) => Folder(Path.Combine("external", type ?? ""));

		public virtual AssetManager Assets { get; } = new AssetManager();

		public virtual Resources Resources { get; } = new Resources();

		public virtual PackageManager PackageManager { get; } = new PackageManager();

		// The package is the assembly the context's class comes from.
		public virtual string PackageName => GetType().Assembly.GetName().Name;

		public virtual Java.Lang.Object GetSystemService(string name)
		{
			switch (name)
			{
				case PrintService: return new PrintManager();
				case "layout_inflater": return LayoutInflater.From(this);
				case "window": return new WindowManager();
				default: return null;
			}
		}

		// An intent naming an activity class creates that activity and runs its lifecycle; any other
		// intent is only reported, as this host has nothing to open it with.
		public virtual void StartActivity(Intent intent)
		{
			if (intent.Component == null)
			{
				Console.WriteLine("Opening " + intent.Data + " (" + intent.Action + "): nothing on this host opens it.");
				return;
			}
			Console.WriteLine("Starting activity " + intent.Component.FullName);
			var activity = (Activity)Activator.CreateInstance(intent.Component,
				BindingFlags.Public | BindingFlags.Instance | BindingFlags.DoNotWrapExceptions, null, null, null);
			activity.OnCreate(null);
			activity.OnStart();
			activity.OnResume();
		}

		private sealed class WindowManager : Java.Lang.Object, IWindowManager
		{
			public Display DefaultDisplay { get; } = new Display();
		}
	}

	public interface IDialogInterface : Android.Runtime.IJavaObject
	{
	}

	public interface IDialogInterfaceOnClickListener : Android.Runtime.IJavaObject
	{
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";

		public Intent(Context packageContext, Type type) { Component = type; }

		public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }

		internal Type Component { get; }

		public string Action { get; }

		public Android.Net.Uri Data { get; }
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges
	{
		Orientation = 128,
		ScreenSize = 1024
	}

	public class PackageInfo : Java.Lang.Object
	{
		public string VersionName { get; set; }
	}

	[Flags]
	public enum PackageInfoFlags
	{
		MetaData = 128
	}

	public class PackageManager : Java.Lang.Object
	{
		public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) => new PackageInfo();
	}

	public enum Permission
	{
		Granted = 0,
		Denied = -1
	}

	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
		User = 2,
		Behind = 3,
		Sensor = 4,
		Nosensor = 5,
		SensorLandscape = 6,
		SensorPortrait = 7,
		ReverseLandscape = 8,
		ReversePortrait = 9,
		FullSensor = 10
	}
}

namespace Android.Content.Res
{
	public sealed class AssetManager : Java.Lang.Object
	{
		internal AssetManager() { }

		// The app's assets are the files in the Assets folder next to the running program.
		public Stream Open(string fileName)
		{
			string path = Path.Combine(AppContext.BaseDirectory, "Assets", fileName);
			if (!File.Exists(path))
				throw new FileNotFoundException(fileName, fileName);
			return File.OpenRead(path);
		}
	}

	public class ColorStateList : Java.Lang.Object
	{
		public static ColorStateList ValueOf(Android.Graphics.Color color) => new ColorStateList();
	}

	public sealed class Configuration : Java.Lang.Object
	{
		public Orientation Orientation { get; set; }
	}

	public enum Orientation
	{
		Undefined = 0,
		Portrait = 1,
		Landscape = 2,
		Square = 3
	}

	public class Resources : Java.Lang.Object
	{
		public virtual string GetText(int id) => string.Empty;

		public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();
	}
}
