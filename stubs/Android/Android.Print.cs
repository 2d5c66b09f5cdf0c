// Stand-in for Mono.Android's Android.Print namespace: plain types; this host has no printer, so
// PrintManager.Print hands back a print job and prints nothing.
using Android.OS;

namespace Android.Print
{
	public sealed class PageRange : Java.Lang.Object
	{
		public static PageRange AllPages { get; } = new PageRange();
	}

	public sealed class PrintAttributes : Java.Lang.Object
	{
	}

	public enum PrintContentType
	{
		Unknown = -1,
		Document = 0,
		Photo = 1
	}

	public abstract class PrintDocumentAdapter : Java.Lang.Object
	{
		public abstract void OnLayout(PrintAttributes oldAttributes, PrintAttributes newAttributes, CancellationSignal cancellationSignal, LayoutResultCallback callback, Bundle extras);

		public abstract void OnWrite(PageRange[] pages, ParcelFileDescriptor destination, CancellationSignal cancellationSignal, WriteResultCallback callback);

		public abstract class LayoutResultCallback : Java.Lang.Object
		{
			public virtual void OnLayoutCancelled() { }

			public virtual void OnLayoutFinished(PrintDocumentInfo info, bool changed) { }
		}

		public abstract class WriteResultCallback : Java.Lang.Object
		{
			public virtual void OnWriteFinished(PageRange[] pages) { }

			public virtual void OnWriteFailed(string error) { }
		}
	}

	public sealed class PrintDocumentInfo : Java.Lang.Object
	{
		private PrintDocumentInfo() { }

		public sealed class Builder : Java.Lang.Object
		{
			public Builder(string name) { }

			public Builder SetContentType(PrintContentType type) => this;

			public PrintDocumentInfo Build() => new PrintDocumentInfo();
		}
	}

	public sealed class PrintJob : Java.Lang.Object
	{
	}

	public sealed class PrintManager : Java.Lang.Object
	{
		internal PrintManager() { }

		/// <summary>
		/// Nothing is printed and the adapter is never called, unlike Android, which drives its
		/// OnLayout and OnWrite.
		/// </summary>
		public PrintJob Print(string printJobName, PrintDocumentAdapter documentAdapter, PrintAttributes attributes) => new PrintJob();
	}
}
