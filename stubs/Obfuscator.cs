// Stand-in for the obfuscator's runtime that the app calls and the repository lacks: the decoder
// of the app's hidden data (EmbeddedData) and its string table (StringResources). The hidden data
// and the string table are not part of this repository, so nothing here decodes or holds any text.
using System;
using System.IO;

public static class c6dcdfae09d47247c5ff416c08a41e6c2
{
	internal const string Missing = "The app's hidden data is not part of this repository.";

	// Hands back the bytes of the stream it is given, unchanged; there is no stream in this build.
	public static byte[] c0ccca0547d3d7c827257b06a3efd9658 (long key, Stream s)
	{
		if (s == null)
			throw new InvalidOperationException (Missing);
		using (var bytes = new MemoryStream ()) {
			s.CopyTo (bytes);
			return bytes.ToArray ();
		}
	}
}

namespace App.Dialogs
{
	public static class StringResources
	{
		public static string GetString (int id)
		{
			throw new InvalidOperationException (c6dcdfae09d47247c5ff416c08a41e6c2.Missing);
		}
	}
}
