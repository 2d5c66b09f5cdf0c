// Stand-in for Syncfusion's Android views (SfBusyIndicator, SfPdfViewer) and Syncfusion.Licensing:
// plain views that keep what is set on them, and a licence register that keeps the key it is given.
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.Widget;

namespace Com.Syncfusion.Sfbusyindicator
{
	public class SfBusyIndicator : FrameLayout
	{
		public SfBusyIndicator(Context context) : base(context) { }

		public Color TextColor { get; set; }

		public Enums.AnimationTypes AnimationType { get; set; }

		public bool IsBusy { get; set; }

		public float TextSize { get; set; }

		public int ViewBoxHeight { get; set; }

		public int ViewBoxWidth { get; set; }

		public string Title { get; set; }
	}
}

namespace Com.Syncfusion.Sfbusyindicator.Enums
{
	// The code only casts ints to it; the library's member names and values are not known here, so it
	// names none and carries the value as given.
	public enum AnimationTypes
	{
	}
}

namespace Syncfusion.SfPdfViewer.Android
{
	public class SfPdfViewer : FrameLayout
	{
		public SfPdfViewer(Context context) : base(context) { Toolbar = new Toolbar(context); }

		public void LoadDocument(Stream pdfStream) { }

		public Toolbar Toolbar { get; }
	}

	public class Toolbar : LinearLayout
	{
		public Toolbar(Context context) : base(context) { }
	}
}

namespace Syncfusion.Licensing
{
	public static class SyncfusionLicenseProvider
	{
		private static string LicenseKey { get; set; }

		public static void RegisterLicense(string licenseKey) => LicenseKey = licenseKey;
	}
}
