/*
 * Loads a byte buffer once, in the static constructor, from a manifest resource of the executing
 * assembly, then serves reads at given byte offsets. The Read methods use BitConverter, so
 * multi-byte values follow the machine's byte order.
 */
using System;


namespace App.Dialogs {
	class EmbeddedData {
		internal static byte[] EmbeddedBytes;

		static EmbeddedData ()
		{
			if (EmbeddedBytes != null)
				return;

			var bb = global::System.Convert.FromBase64String ("TGV0c2Vsc2NoYWRlIEJlcmVrZW5lbiU=");
			var s = global::System.Text.Encoding.UTF8.GetString (bb, 0, bb.Length);
			var stream = global::System.Reflection.Assembly.GetExecutingAssembly ().GetManifestResourceStream (s);
			EmbeddedBytes = c6dcdfae09d47247c5ff416c08a41e6c2.c0ccca0547d3d7c827257b06a3efd9658 (97L, stream);
		}

		internal static int ReadInt32 (int index)
		{
			return global::System.BitConverter.ToInt32 (EmbeddedBytes, index);
		}

		internal static long ReadInt64 (int index)
		{
			return global::System.BitConverter.ToInt64 (EmbeddedBytes, index);
		}

		internal static float ReadSingle (int index)
		{
			return global::System.BitConverter.ToSingle (EmbeddedBytes, index);
		}

		internal static double ReadDouble (int index)
		{
			return global::System.BitConverter.ToDouble (EmbeddedBytes, index);
		}

		/// <summary>
		/// Reads a big-endian length prefix at index: a clear top bit gives one byte (0-127), bits
		/// 10 give 14 bits over two bytes, and bits 11 give 30 bits over four. For example, bytes
		/// 0x81 0x02 give 258, and that many bytes after the prefix are copied to the start of arr;
		/// a length of zero copies nothing.
		/// </summary>
		internal static void CopyPrefixedBlock (Array arr, int index)
		{
			int r_length;
			if ((EmbeddedBytes[index] & 0x80) == 0) {
				r_length = EmbeddedBytes[index];
				index += 1;
			} else if ((EmbeddedBytes[index] & 0x40) == 0) {
				r_length = (EmbeddedBytes[index] & ~0x80) << 8;
				r_length |= EmbeddedBytes[index + 1];
				index += 2;
			} else {
				r_length = (EmbeddedBytes[index] & ~0xc0) << 24;
				r_length |= EmbeddedBytes[index + 1] << 16;
				r_length |= EmbeddedBytes[index + 2] << 8;
				r_length |= EmbeddedBytes[index + 3];
				index += 4;
			}

			if (r_length < 1)
				return;

			Buffer.BlockCopy (EmbeddedBytes, index, arr, 0, r_length);
		}
	}
}
