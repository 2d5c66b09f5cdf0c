// Stand-in for Mono.Android's Java.Lang and Java.IO namespaces: plain host types so the app's code
// runs here; files are this machine's files, no Java runtime behind them.
using Android.Runtime;

namespace Java.Lang
{
	public class Object : IJavaObject
	{
	}

	public class Exception : System.Exception
	{
	}

	public sealed class JavaSystem : Object
	{
		public static void Exit(int status) => System.Environment.Exit(status);
	}

	public interface ICharSequence : IJavaObject
	{
	}

	public sealed class String : Object, ICharSequence
	{
		private readonly string value;

		public String(string value) { this.value = value; }

		public override string ToString() => value;
	}
}

namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		internal File(string path) { Path = path; }

		public File(File parent, string child) : this(System.IO.Path.Combine(parent.Path, child)) { }

		public string Path { get; }

		public override string ToString() => Path;
	}

	public sealed class FileDescriptor : Java.Lang.Object
	{
	}

	public abstract class InputStream : Java.Lang.Object
	{
		public virtual int Read(byte[] b) => -1;

		public virtual void Close() { }
	}

	public abstract class OutputStream : Java.Lang.Object
	{
		public virtual void Write(byte[] b, int off, int len) { }

		public virtual void Close() { }
	}

	public class FileInputStream : InputStream
	{
		private readonly System.IO.Stream stream;

		public FileInputStream(string name) { stream = System.IO.File.OpenRead(name); }

		// Java's read answers -1 at the end of the stream.
		public override int Read(byte[] b)
		{
			int n = stream.Read(b, 0, b.Length);
			return n == 0 && b.Length > 0 ? -1 : n;
		}

		public override void Close() => stream.Dispose();
	}

	public class FileOutputStream : OutputStream
	{
		public FileOutputStream(FileDescriptor fdObj) { }
	}
}
