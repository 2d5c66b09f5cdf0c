/*
 * Keeps the current claim document and run mode in static fields and converts between the integer
 * codes stored in that document and the localized strings shown in pickers. It copies the form
 * views into the shared CurrentSettings document and reads and writes that document, and a
 * separate user-info file, as XML. Activation works as a chain: SetFileURIExcelFile loads the
 * user-info file, CheckCode decrypts the stored code and compares it with a code built from device
 * properties and today's date, and when a new code is accepted it writes the file back with a
 * timestamp fetched over HTTP. Two cipher pairs back this: TripleDES keyed by an MD5 hash of
 * BuildKeyBytes, and Rijndael that carries its own key and IV inside its output. The remaining
 * helpers parse and format dates, floats and currency with one specific culture, show StatusDialog
 * instances, and stream a file to the print framework through FilePrintAdapter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Print;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;

using Letselschade_Berekenen.Resources;

namespace App.Dialogs
{
	/// <summary>
	/// Every member is static. The public constructor creates an instance with no state of its own.
	/// </summary>
	internal class ClaimHelper {
		/// <summary>
		/// SetFileURIExcelFile returns Standard only when CheckCode accepts the stored activation
		/// code, and Trial otherwise. ShowTrialNotice and ShowAboutDialog branch on the value held
		/// in Mode.
		/// </summary>
		internal enum RunMode {
			Standard, 
			Trial, 
		}

		/// <summary>
		/// Passed to StatusDialog. ShowMessage, ShowInfoMessage and ShowAboutDialog cast an integer
		/// read from EmbeddedData into this enum instead of naming a member.
		/// </summary>
		internal enum DialogKind {
			Info, 
			Warning, 
			Error, 
			Question, 
			Custom, 
		}

		/// <summary>
		/// Read by ShowTrialNotice and ShowAboutDialog but never assigned in this class, so a
		/// caller must store the result of SetFileURIExcelFile here before those run. Until then it
		/// holds the default, Standard.
		/// </summary>
		internal static ClaimHelper.RunMode Mode;

		internal static int ScreenHeightDp; 
		internal static int ScreenWidthDp; 
		/// <summary>
		/// Read only by ShowAboutDialog in Standard mode: when true, the about page shows a version
		/// line without the user name and skips loading the user-info file.
		/// </summary>
		internal static bool IsFirstRun;

		/// <summary>
		/// LoadSettingsFromXml appends the settings file name to this string with no separator in
		/// between, so the value alone decides which folder is read.
		/// </summary>
		internal static string DataFolder;

		public ClaimHelper() {
		}

		/// <summary>
		/// Shared claim document. LoadClaimFromViews fills it from the UI, LoadSettingsFromXml
		/// replaces it as a whole, and BuildSettingsXml and GetTableName(int) read it. Because
		/// later code reads its state, the order of these calls matters.
		/// </summary>
		internal static DocumentModel.Document CurrentSettings = new DocumentModel.Document();

		/// <summary>
		/// Initialized from EmbeddedData once, the first time the class is used.
		/// </summary>
		internal static int SelectedAction = EmbeddedData.ReadInt32(30692); 

		/// <summary>
		/// The key is rebuilt on every call by hashing BuildKeyBytes with MD5, so encryption and
		/// decryption agree without storing a key. MD5 gives 16 bytes, which TripleDES accepts as a
		/// two-key key. The text is UTF-8 encoded and the ciphertext is returned as Base64. With
		/// the provider's default padding, even an empty string produces one full 8-byte block.
		/// </summary>
		internal static string EncryptTripleDes(
			string text)
		{
			TripleDESCryptoServiceProvider tripleDes =
				new TripleDESCryptoServiceProvider();

			MD5CryptoServiceProvider md5 =
				new MD5CryptoServiceProvider();

			byte[] key = md5.ComputeHash(BuildKeyBytes()); 

			tripleDes.Key = key;
			// DecryptTripleDes reads its cipher mode from a different EmbeddedData entry, so both
			// entries must name the same mode or values will not round-trip.
			tripleDes.Mode = (CipherMode)EmbeddedData.ReadInt32(29320);

			byte[] input = UTF8Encoding.UTF8.GetBytes(text); 

			// TransformFinalBlock pads and encrypts the whole input in one call. The start offset
			// comes from EmbeddedData and must lie within the input array.
			string result = Convert.ToBase64String(tripleDes.CreateEncryptor().TransformFinalBlock(input, EmbeddedData.ReadInt32(29324), input.Length)); 

			return result;
		} 

		/// <summary>
		/// Reverses EncryptTripleDes: it Base64-decodes the text, decrypts with the same
		/// MD5-derived key and decodes the bytes as UTF-8. Invalid Base64 throws FormatException,
		/// and a wrong key or bad padding throws CryptographicException; CheckCode catches exactly
		/// these two.
		/// </summary>
		internal static string DecryptTripleDes(
			string text)
		{
			TripleDESCryptoServiceProvider tripleDes =
				new TripleDESCryptoServiceProvider();

			MD5CryptoServiceProvider md5 =
				new MD5CryptoServiceProvider();

			byte[] key = md5.ComputeHash(BuildKeyBytes()); 

			tripleDes.Key = key;
			// Must match the mode EncryptTripleDes reads; a mismatch usually surfaces as a padding
			// CryptographicException.
			tripleDes.Mode = (CipherMode)EmbeddedData.ReadInt32(29328);

			byte[] input = Convert.FromBase64String(text); 

			string result = UTF8Encoding.UTF8.GetString(tripleDes.CreateDecryptor().TransformFinalBlock(input, EmbeddedData.ReadInt32(29332), input.Length)); 

			return result;
		} 

		/// <summary>
		/// Each call creates a new Rijndael instance, which generates a random key and IV. The
		/// output is a self-describing blob: one length byte and the key, one length byte and the
		/// IV, then the ciphertext, all Base64-encoded. Because the key travels with the data,
		/// DecryptRijndael needs nothing but the string, and encrypting the same text twice gives
		/// different results.
		/// </summary>
		internal static string EncryptRijndael(
			string text)
		{
			// Null comes back as null instead of throwing, so BuildUserInfoXml can pass optional
			// fields straight through.
			if (text == null) {
				return null;
			} 

			RijndaelManaged rijndael =
			new RijndaelManaged();
			// The key size has to be set before Key is first read, because the generated key takes
			// its length from it; the length byte written below then records that size.
			rijndael.KeySize = EmbeddedData.ReadInt32(29336); 

			using (MemoryStream stream
			  = new MemoryStream()) {

				// The length is stored in a single byte, so key and IV must each be at most 255
				// bytes. Rijndael keys (at most 32 bytes) and IVs fit.
				stream.WriteByte(
				(byte)rijndael.Key.Length);
				stream.Write(rijndael.Key, EmbeddedData.ReadInt32(29340), rijndael.Key.Length);
				stream.WriteByte((byte)rijndael.IV.Length);
				stream.Write(rijndael.IV, EmbeddedData.ReadInt32(29344), rijndael.IV.Length); 

				// The CryptoStream appends ciphertext to the same MemoryStream right after the
				// header. Disposing it at the end of this block writes the final padded block.
				// That is why ToArray runs only after the block closes; ToArray still works on a
				// closed MemoryStream.
				using (CryptoStream cryptoStream = new CryptoStream(
				  stream,
				  rijndael.CreateEncryptor(),
				  (CryptoStreamMode)EmbeddedData.ReadInt32(29348))) {

					byte[] input = Encoding.UTF8.GetBytes(text);
					cryptoStream.Write(input, EmbeddedData.ReadInt32(29352), input.Length);
				}

				return Convert.ToBase64String(stream.ToArray());
			}
		} 

		/// <summary>
		/// Parses the blob EncryptRijndael writes: key length and key, IV length and IV, then the
		/// ciphertext decrypted as UTF-8. Null, or a string whose length equals the EmbeddedData
		/// value, returns an empty string instead of reaching Base64 decoding.
		/// </summary>
		internal static string DecryptRijndael(
			string text)
		{
			if (text == null || text.Length == EmbeddedData.ReadInt32(29356)) {
				return "";
			} 

			MemoryStream stream = new MemoryStream(Convert.FromBase64String(text));
			byte keyLength = (byte)stream.ReadByte();
			byte[] key = new byte[keyLength];
			// Reading exactly keyLength bytes leaves the stream on the IV length byte. The read
			// order here must mirror the write order in EncryptRijndael.
			stream.Read(key, EmbeddedData.ReadInt32(29360), (int)keyLength);

			byte ivLength = (byte)stream.ReadByte();
			byte[] iv = new byte[ivLength];
			stream.Read(iv, EmbeddedData.ReadInt32(29364), (int)ivLength);

			RijndaelManaged rijndael =
			new RijndaelManaged();
			rijndael.Key = key;
			rijndael.IV = iv; 

			// The decryptor reads from the same stream, which now sits past the header, so only
			// the ciphertext is decrypted.
			using (CryptoStream cryptoStream = new CryptoStream(
			  stream,
			  rijndael.CreateDecryptor(), (CryptoStreamMode)EmbeddedData.ReadInt32(29368))) {

				using (StreamReader reader = new StreamReader(cryptoStream, Encoding.UTF8)) {

					return reader.ReadToEnd();
				} 
			}
		} 

		/// <summary>
		/// Combines the display rotation with the current pixel width and height to choose one of
		/// two ScreenOrientation tables, then maps the result to a configuration Orientation. If
		/// the pixel shape agrees with the rotations in the first condition, the first switch is
		/// used; otherwise the second. The same rotation can therefore map to different
		/// orientations depending on whether the display is taller or wider.
		/// </summary>
		internal static Android.Content.Res.Orientation GetScreenOrientation(
			View view)
		{
			ScreenOrientation orientation;

			// GetSystemService returns a plain Java object, so it must be JavaCast to
			// IWindowManager before DefaultDisplay can be used. The service name comes from
			// StringResources.
			IWindowManager windowManager = Android.Runtime.Extensions.JavaCast<IWindowManager>(
				(Android.Runtime.IJavaObject)view.Context.GetSystemService(
					StringResources.GetString(6288)));

			SurfaceOrientation rotation = windowManager.DefaultDisplay.Rotation;

			Android.Util.DisplayMetrics metrics =
				new Android.Util.DisplayMetrics();

			// GetMetrics fills the DisplayMetrics object passed in; its pixel sizes feed the
			// comparison below.
			windowManager.DefaultDisplay.GetMetrics(metrics);

			// A square display is neither taller nor wider, so both halves fail and the second
			// switch table is used.
			if ((rotation == SurfaceOrientation.Rotation0 ||
				  (int)rotation == EmbeddedData.ReadInt32(29372))
				&& metrics.HeightPixels > metrics.WidthPixels
				||
				((int)rotation == EmbeddedData.ReadInt32(29376) ||
				 (int)rotation == EmbeddedData.ReadInt32(29380))
				&& metrics.WidthPixels > metrics.HeightPixels) {

				switch (rotation) {
					case SurfaceOrientation.Rotation0:
						orientation = (ScreenOrientation)EmbeddedData.ReadInt32(29384);
						break;

					case SurfaceOrientation.Rotation90:
						orientation = (ScreenOrientation)EmbeddedData.ReadInt32(29388);
						break;

					case SurfaceOrientation.Rotation180:
						orientation = (ScreenOrientation)EmbeddedData.ReadInt32(29392);
						break;

					case SurfaceOrientation.Rotation270:
						orientation = (ScreenOrientation)EmbeddedData.ReadInt32(29396);
						break;

					default:
						orientation = (ScreenOrientation)EmbeddedData.ReadInt32(29400);
						break;
				}
			}
			else
			{
				switch (rotation) {
					case SurfaceOrientation.Rotation0:
						orientation = (ScreenOrientation)EmbeddedData.ReadInt32(29404);
						break;

					case SurfaceOrientation.Rotation90:
						orientation = (ScreenOrientation)EmbeddedData.ReadInt32(29408);
						break;

					case SurfaceOrientation.Rotation180:
						orientation = (ScreenOrientation)EmbeddedData.ReadInt32(29412);
						break;

					case SurfaceOrientation.Rotation270:
						orientation = (ScreenOrientation)EmbeddedData.ReadInt32(29416);
						break;

					default:
						orientation = (ScreenOrientation)EmbeddedData.ReadInt32(29420);
						break;
				}
			}

			// Landscape is the only orientation named directly. The next two checks compare
			// against numbers from EmbeddedData, and anything that matches none of them falls
			// through to the final return.
			if (orientation == ScreenOrientation.Landscape) {
				return (Android.Content.Res.Orientation)EmbeddedData.ReadInt32(29440);
			} 

			if ((int)orientation == EmbeddedData.ReadInt32(29424)) {
				return (Android.Content.Res.Orientation)EmbeddedData.ReadInt32(29432);
			} 

			if ((int)orientation == EmbeddedData.ReadInt32(29428)) {
				return (Android.Content.Res.Orientation)EmbeddedData.ReadInt32(29436);
			} 

			return (Android.Content.Res.Orientation)EmbeddedData.ReadInt32(29444);
		} 

		/// <summary>
		/// ContextCompat.GetColor resolves the color resource against the context's theme and
		/// returns a packed ARGB int, which is then wrapped in an Android.Graphics.Color.
		/// </summary>
		internal static Android.Graphics.Color GetColor(
			Android.Content.Context context,
			int colorId)
		{
			int colorValue = Android.Support.V4.Content.ContextCompat.GetColor(context, colorId);

			Android.Graphics.Color color =
				new Android.Graphics.Color(colorValue);

			return color;
		} 

		/// <summary>
		/// ColorStateList.ValueOf builds a single-state list, so the text color stays the same in
		/// every view state, such as pressed or disabled.
		/// </summary>
		internal static void ApplyTextBackground(
			TextView textView,
			int backgroundId,
			Android.Graphics.Color textColor)
		{
			textView.SetBackgroundResource(backgroundId);
			textView.SetTextColor(Android.Content.Res.ColorStateList.ValueOf(textColor));
		} 

		/// <summary>
		/// In Standard mode it shows an info dialog with a fixed message and empty details, then
		/// returns one EmbeddedData flag. In any other mode it shows nothing and returns a second
		/// flag. A flag is true for any nonzero value.
		/// </summary>
		internal static bool ShowTrialNotice(
			Android.App.Activity activity,
			View view)
		{
			if (Mode == ClaimHelper.RunMode.Standard) {
				ShowInfoMessage(activity, view,
				  StringResources.GetString(6301),
				  ""); 

				return EmbeddedData.ReadInt32(29448) != 0; 
			} 

			return EmbeddedData.ReadInt32(29452) != 0;
		} 

		/// <summary>
		/// LoadUserInfo swallows every error and returns empty options, so a missing or unreadable
		/// user-info file leaves the code null and the result is Trial. CheckCode also rejects
		/// codes that fail to decrypt or whose date segments are no longer later than today's.
		/// </summary>
		internal static ClaimHelper.RunMode SetFileURIExcelFile(
			Android.App.Activity activity,
			View view)
		{
			string code = LoadUserInfo().ActivationCode;

			if (code != null && CheckCode(view, code)) {
				return ClaimHelper.RunMode.Standard;
			} 

			return ClaimHelper.RunMode.Trial;
		} 

		/// <summary>
		/// 0 maps to the first label and every other value to the second. LabelToInt sends any
		/// string that is not the first label to the second code. GetLabelList returns the two
		/// labels in that same order.
		/// </summary>
		internal static string IntToLabel(
			int value) {

			string label;
			if (value == 0) {
				label = StringResources.GetString(6495);
			} 
			else
			{
				label = StringResources.GetString(6502);
			} 

			return label;
		}  

		internal static int LabelToInt(
			string label) {

			int value;
			if (label == StringResources.GetString(6495)) {
				value = EmbeddedData.ReadInt32(29504);
			} 
			else
			{
				value = EmbeddedData.ReadInt32(29508);
			} 

			return value;
		}  

		internal static List<string> GetLabelList() {

			List<string> list = new List<string>();

			list.Add(StringResources.GetString(6495));

			list.Add(StringResources.GetString(6502));

			return list;
		}

		/// <summary>
		/// A three-way mapping: 0, one value from EmbeddedData, and everything else, which gets the
		/// third category. CategoryToInt likewise maps any unknown string to the third code.
		/// </summary>
		internal static string IntToCategory(
			int value) {

			string category;
			if (value == 0) {
				category = StringResources.GetString(4948);
			} 
			else if (value == EmbeddedData.ReadInt32(29512)) {
				category = StringResources.GetString(4973);
			} 
			else
			{
				category = StringResources.GetString(6513);
			} 

			return category;
		}  

		internal static int CategoryToInt(
			string category) {

			int value;
			if (category == StringResources.GetString(4948)) {
				value = EmbeddedData.ReadInt32(29516);
			} 
			else if (category == StringResources.GetString(4973)) {
				value = EmbeddedData.ReadInt32(29520);
			} 
			else
			{
				value = EmbeddedData.ReadInt32(29524);
			} 

			return value;
		} 

		internal static List<string> GetCategoryList() {

			List<string> list = new List<string>();

			list.Add(StringResources.GetString(4948));

			list.Add(StringResources.GetString(4973));

			list.Add(StringResources.GetString(6513));

			return list;
		}

		/// <summary>
		/// Always returns at least two entries, offset and offset plus the first step. Each of the
		/// nine following checks is independent and adds one more entry when count exceeds its
		/// threshold, so the list holds at most eleven entries. Every entry is the number followed
		/// by suffix; with offset 5 and suffix "%", the first entry is "5%".
		/// </summary>
		internal static List<string> BuildLevelList(
			int count,
			int offset = 0,
			string suffix = "") {

			List<string> list = new List<string>();

			list.Add(offset.ToString() + suffix);

			list.Add((EmbeddedData.ReadInt32(29528) + offset).ToString() + suffix);

			if (count > EmbeddedData.ReadInt32(29532)) {
				list.Add((EmbeddedData.ReadInt32(29536) + offset).ToString() + suffix); 
			}

			if (count > EmbeddedData.ReadInt32(29540)) {
				list.Add((EmbeddedData.ReadInt32(29544) + offset).ToString() + suffix); 
			} 

			if (count > EmbeddedData.ReadInt32(29548)) {
				list.Add((EmbeddedData.ReadInt32(29552) + offset).ToString() + suffix); 
			} 

			if (count > EmbeddedData.ReadInt32(29556)) {
				list.Add((EmbeddedData.ReadInt32(29560) + offset).ToString() + suffix); 
			}

			if (count > EmbeddedData.ReadInt32(29564)) {
				list.Add((EmbeddedData.ReadInt32(29568) + offset).ToString() + suffix); 
			} 

			if (count > EmbeddedData.ReadInt32(29572)) {
				list.Add((EmbeddedData.ReadInt32(29576) + offset).ToString() + suffix); 
			} 

			if (count > EmbeddedData.ReadInt32(29580)) {
				list.Add((EmbeddedData.ReadInt32(29584) + offset).ToString() + suffix); 
			} 

			if (count > EmbeddedData.ReadInt32(29588)) {
				list.Add((EmbeddedData.ReadInt32(29592) + offset).ToString() + suffix); 
			} 

			if (count > EmbeddedData.ReadInt32(29596)) {
				list.Add((EmbeddedData.ReadInt32(29600) + offset).ToString() + suffix); 
			} 

			return list;
		} 

		/// <summary>
		/// Two-way mapping: 0 gives the first string and any other value the second. GenderToInt
		/// maps anything that is not the first string to the second code, and it is also used for
		/// Metrics.Option and in CheckEndDate.
		/// </summary>
		internal static string IntToGender(
			int value) {

			string gender;
			if (value == 0) {
				gender = StringResources.GetString(5110);
			} 
			else
			{
				gender = StringResources.GetString(5117);
			} 

			return gender;
		}  

		internal static int GenderToInt(
			string gender) {

			int value;
			if (gender == StringResources.GetString(5110)) {
				value = EmbeddedData.ReadInt32(29604);
			} 
			else
			{
				value = EmbeddedData.ReadInt32(29608);
			} 

			return value;
		}  

		internal static List<string> GetGenderList() {

			List<string> list = new List<string>();

			list.Add(StringResources.GetString(5110));

			list.Add(StringResources.GetString(5117));

			return list;
		}

		/// <summary>
		/// Chooses between two sets of twelve names by comparing CurrentSettings.Header.Salutation
		/// with a code from EmbeddedData. Indexes 0 to 10 pick a name, and any other index,
		/// including negative ones, gives the twelfth. The result depends on shared state, so it
		/// changes after LoadClaimFromViews or LoadSettingsFromXml.
		/// </summary>
		internal static string GetTableName(
			int index)
		{
			string name;
			if (CurrentSettings.Header.Salutation == EmbeddedData.ReadInt32(29612)) {    
				switch (index) {
					case 0:
						name = StringResources.GetString(6530);
						break;

					case 1:
						name = StringResources.GetString(6557);
						break;

					case 2:
						name = StringResources.GetString(6584);
						break;

					case 3:
						name = StringResources.GetString(6611);
						break;

					case 4:
						name = StringResources.GetString(6638);
						break;

					case 5:
						name = StringResources.GetString(6665);
						break;

					case 6:
						name = StringResources.GetString(6692);
						break;

					case 7:
						name = StringResources.GetString(6719);
						break;

					case 8:
						name = StringResources.GetString(6746);
						break;

					case 9:
						name = StringResources.GetString(6773);
						break;

					case 10:
						name = StringResources.GetString(6800);
						break;

					default:
						name = StringResources.GetString(6827);
						break;
				} 
			} 
			else
			{
				switch (index) {
					case 0:
						name = StringResources.GetString(6854);
						break;

					case 1:
						name = StringResources.GetString(6881);
						break;

					case 2:
						name = StringResources.GetString(6908);
						break;

					case 3:
						name = StringResources.GetString(6935);
						break;

					case 4:
						name = StringResources.GetString(6962);
						break;

					case 5:
						name = StringResources.GetString(6989);
						break;

					case 6:
						name = StringResources.GetString(7016);
						break;

					case 7:
						name = StringResources.GetString(7043);
						break;

					case 8:
						name = StringResources.GetString(7070);
						break;

					case 9:
						name = StringResources.GetString(7097);
						break;

					case 10:
						name = StringResources.GetString(7124);
						break;

					default:
						name = StringResources.GetString(7151);
						break;
				} 
			} 

			return name;
		}   

		/// <summary>
		/// Cuts a fixed-position prefix from the displayed table name and compares it with eleven
		/// known prefixes; anything else maps to a final value. Substring throws
		/// ArgumentOutOfRangeException when code is shorter than the prefix window, and null throws
		/// NullReferenceException.
		/// </summary>
		internal static int ParseTable(
			string code)
		{
			int value;

			string prefix = code.Substring(EmbeddedData.ReadInt32(29616), EmbeddedData.ReadInt32(29620));
			if (prefix == StringResources.GetString(7178)) {
				value = EmbeddedData.ReadInt32(29680);
			}
			else if (prefix == StringResources.GetString(7197)) {
				value = EmbeddedData.ReadInt32(29684);
			}
			else if (prefix == StringResources.GetString(7216)) {
				value = EmbeddedData.ReadInt32(29688);
			}
			else if (prefix == StringResources.GetString(7235)) {
				value = EmbeddedData.ReadInt32(29692);
			}
			else if (prefix == StringResources.GetString(7254)) {
				value = EmbeddedData.ReadInt32(29696);
			}
			else if (prefix == StringResources.GetString(7273)) {
				value = EmbeddedData.ReadInt32(29700);
			}
			else if (prefix == StringResources.GetString(7292)) {
				value = EmbeddedData.ReadInt32(29704);
			}
			else if (prefix == StringResources.GetString(7311)) {
				value = EmbeddedData.ReadInt32(29708);
			}
			else if (prefix == StringResources.GetString(7330)) {
				value = EmbeddedData.ReadInt32(29712);
			}
			else if (prefix == StringResources.GetString(7349)) {
				value = EmbeddedData.ReadInt32(29716);
			}
			else if (prefix == StringResources.GetString(7368)) {
				value = EmbeddedData.ReadInt32(29720);
			}
			else
			{
				value = EmbeddedData.ReadInt32(29724);
			}
			return value;
		} 

		/// <summary>
		/// Returns all twelve names of one set, in the same order as the cases in GetTableName(int,
		/// string). A picker position therefore maps back to its name through that method. The set
		/// is chosen by comparing salutation with the second label from GetLabelList.
		/// </summary>
		internal static List<string> GetTableNames(
			string salutation) {

			List<string> list = new List<string>();
			if (salutation == StringResources.GetString(6502)) {
				list.Add(StringResources.GetString(6530));

				list.Add(StringResources.GetString(6557));

				list.Add(StringResources.GetString(6584));

				list.Add(StringResources.GetString(6611));

				list.Add(StringResources.GetString(6638));

				list.Add(StringResources.GetString(6665));

				list.Add(StringResources.GetString(6692));

				list.Add(StringResources.GetString(6719));

				list.Add(StringResources.GetString(6746));

				list.Add(StringResources.GetString(6773));

				list.Add(StringResources.GetString(6800));

				list.Add(StringResources.GetString(6827));
			} 
			else
			{
				list.Add(StringResources.GetString(6854));

				list.Add(StringResources.GetString(6881));

				list.Add(StringResources.GetString(6908));

				list.Add(StringResources.GetString(6935));

				list.Add(StringResources.GetString(6962));

				list.Add(StringResources.GetString(6989));

				list.Add(StringResources.GetString(7016));

				list.Add(StringResources.GetString(7043));

				list.Add(StringResources.GetString(7070));

				list.Add(StringResources.GetString(7097));

				list.Add(StringResources.GetString(7124));

				list.Add(StringResources.GetString(7151));
			} 

			return list;
		}  

		/// <summary>
		/// Works like GetTableName(int) but takes the salutation as a display label instead of
		/// reading the stored code. Both versions pick the first set for one salutation, so the
		/// label test here and the code test there must agree for the lists to match.
		/// </summary>
		internal static string GetTableName(
			int index,
			string salutation) {

			string name;
			if (salutation == StringResources.GetString(6502)) {
				switch (index) {
					case 0:
						name = StringResources.GetString(6530);
						break;

					case 1:
						name = StringResources.GetString(6557);
						break;

					case 2:
						name = StringResources.GetString(6584);
						break;

					case 3:
						name = StringResources.GetString(6611);
						break;

					case 4:
						name = StringResources.GetString(6638);
						break;

					case 5:
						name = StringResources.GetString(6665);
						break;

					case 6:
						name = StringResources.GetString(6692);
						break;

					case 7:
						name = StringResources.GetString(6719);
						break;

					case 8:
						name = StringResources.GetString(6746);
						break;

					case 9:
						name = StringResources.GetString(6773);
						break;

					case 10:
						name = StringResources.GetString(6800);
						break;

					default:
						name = StringResources.GetString(6827);
						break;
				} 
			} 
			else
			{
				switch (index) {
					case 0:
						name = StringResources.GetString(6854);
						break;

					case 1:
						name = StringResources.GetString(6881);
						break;

					case 2:
						name = StringResources.GetString(6908);
						break;

					case 3:
						name = StringResources.GetString(6935);
						break;

					case 4:
						name = StringResources.GetString(6962);
						break;

					case 5:
						name = StringResources.GetString(6989);
						break;

					case 6:
						name = StringResources.GetString(7016);
						break;

					case 7:
						name = StringResources.GetString(7043);
						break;

					case 8:
						name = StringResources.GetString(7070);
						break;

					case 9:
						name = StringResources.GetString(7097);
						break;

					case 10:
						name = StringResources.GetString(7124);
						break;

					default:
						name = StringResources.GetString(7151);
						break;
				} 
			} 

			return name;
		}   

		/// <summary>
		/// Each of the four cases sets icons on four tabs, with tab indexes and drawable ids taken
		/// from EmbeddedData, so a full icon set is applied at once. Any selectedTab outside 0 to 3
		/// leaves the icons unchanged.
		/// </summary>
		internal static void SetTabIcons(
			TabLayout tabLayout,
			int selectedTab) {

			switch (selectedTab) {     
				case 0:  
					tabLayout.GetTabAt(EmbeddedData.ReadInt32(29728)).SetIcon(
						EmbeddedData.ReadInt32(29732));

					tabLayout.GetTabAt(EmbeddedData.ReadInt32(29736)).SetIcon(
						EmbeddedData.ReadInt32(29740));

					tabLayout.GetTabAt(EmbeddedData.ReadInt32(29744)).SetIcon(
						EmbeddedData.ReadInt32(29748));

					tabLayout.GetTabAt(EmbeddedData.ReadInt32(29752)).SetIcon(
						EmbeddedData.ReadInt32(29756));
					break;

				case 1:
					tabLayout.GetTabAt(EmbeddedData.ReadInt32(29760)).SetIcon(
						EmbeddedData.ReadInt32(29764));

					tabLayout.GetTabAt(EmbeddedData.ReadInt32(29768)).SetIcon(
						EmbeddedData.ReadInt32(29772));

					tabLayout.GetTabAt(EmbeddedData.ReadInt32(29776)).SetIcon(
						EmbeddedData.ReadInt32(29780));

					tabLayout.GetTabAt(EmbeddedData.ReadInt32(29784)).SetIcon(
						EmbeddedData.ReadInt32(29788));
					break;

				case 2:
					tabLayout.GetTabAt(EmbeddedData.ReadInt32(29792)).SetIcon(
						EmbeddedData.ReadInt32(29796));

					tabLayout.GetTabAt(EmbeddedData.ReadInt32(29800)).SetIcon(
						EmbeddedData.ReadInt32(29804));

					tabLayout.GetTabAt(EmbeddedData.ReadInt32(29808)).SetIcon(
						EmbeddedData.ReadInt32(29812));

					tabLayout.GetTabAt(EmbeddedData.ReadInt32(29816)).SetIcon(
						EmbeddedData.ReadInt32(29820));
					break;

				case 3:
					tabLayout.GetTabAt(EmbeddedData.ReadInt32(29824)).SetIcon(
						EmbeddedData.ReadInt32(29828));

					tabLayout.GetTabAt(EmbeddedData.ReadInt32(29832)).SetIcon(
						EmbeddedData.ReadInt32(29836));

					tabLayout.GetTabAt(EmbeddedData.ReadInt32(29840)).SetIcon(
						EmbeddedData.ReadInt32(29844));

					tabLayout.GetTabAt(EmbeddedData.ReadInt32(29848)).SetIcon(
						EmbeddedData.ReadInt32(29852));
					break;
			}
		} 

		/// <summary>
		/// Builds an array whose size comes from EmbeddedData and fills three positions from
		/// EmbeddedData; every other byte stays zero. Both TripleDES methods hash this array, so
		/// changing any entry makes all earlier TripleDES output undecryptable, including
		/// activation codes already stored in the user-info file.
		/// </summary>
		internal static byte[] BuildKeyBytes() {

			byte[] keyBytes = new byte[EmbeddedData.ReadInt32(29856)];
			keyBytes[EmbeddedData.ReadInt32(29860)] = 
			(byte)EmbeddedData.ReadInt32(29864);

			keyBytes[EmbeddedData.ReadInt32(29868)] = (byte)EmbeddedData.ReadInt32(29872);

			keyBytes[EmbeddedData.ReadInt32(29876)] = (byte)EmbeddedData.ReadInt32(29880);
			return keyBytes;
		} 

		/// <summary>
		/// Copies every form field from the three views into CurrentSettings. Picker text is turned
		/// back into codes with CategoryToInt, LabelToInt, GenderToInt and ParseTable, and amounts
		/// go through StripNumberFormatting and Convert.ToInt64. It writes into the existing
		/// Header, Metrics and Pages objects, so Pages must already hold entries at every index
		/// used. An exception partway leaves CurrentSettings partly updated.
		/// </summary>
		internal static void LoadClaimFromViews(
			View headerView,
			View metricsView,
			View pagesView)
		{
			CurrentSettings.Header.LastName = headerView.FindViewById<TextView>(EmbeddedData.ReadInt32(29884)).Text;

			CurrentSettings.Header.Infix = headerView.FindViewById<TextView>(EmbeddedData.ReadInt32(29888)).Text;

			CurrentSettings.Header.Initials = headerView.FindViewById<TextView>(EmbeddedData.ReadInt32(29892)).Text;

			CurrentSettings.Header.BirthDate = headerView.FindViewById<TextView>(EmbeddedData.ReadInt32(29896)).Text;

			CurrentSettings.Header.Category = CategoryToInt(headerView.FindViewById<TextView>(EmbeddedData.ReadInt32(29900)).Text);

			CurrentSettings.Header.Salutation = LabelToInt(headerView.FindViewById<TextView>(EmbeddedData.ReadInt32(29904)).Text);

			CurrentSettings.Header.StartDate = metricsView.FindViewById<TextView>(EmbeddedData.ReadInt32(29908)).Text;

			CurrentSettings.Metrics.CalculationDate = metricsView.FindViewById<TextView>(EmbeddedData.ReadInt32(29912)).Text;

			CurrentSettings.Metrics.Gender = GenderToInt(metricsView.FindViewById<TextView>(EmbeddedData.ReadInt32(29916)).Text);

			// Convert.ToInt64 throws FormatException when the field is empty or anything
			// non-numeric is left after StripNumberFormatting, and OverflowException when the
			// number exceeds the Int64 range.
			CurrentSettings.Metrics.Income = Convert.ToInt64(StripNumberFormatting(metricsView.FindViewById<TextView>(EmbeddedData.ReadInt32(29920)).Text));

			CurrentSettings.Metrics.Percentage = ParseFloat(metricsView.FindViewById<TextView>(EmbeddedData.ReadInt32(29924)).Text, EmbeddedData.ReadInt32(29928) != 0);

			CurrentSettings.Metrics.Rate = ParseFloat(metricsView.FindViewById<TextView>(EmbeddedData.ReadInt32(29932)).Text, EmbeddedData.ReadInt32(29936) != 0);

			// Option goes through GenderToInt, so its text must be one of the two gender strings;
			// any other text becomes the second code.
			CurrentSettings.Metrics.Option = GenderToInt(metricsView.FindViewById<TextView>(EmbeddedData.ReadInt32(29940)).Text); 

			CurrentSettings.Metrics.Table = ParseTable(
				metricsView.FindViewById<TextView>(EmbeddedData.ReadInt32(29944)).Text); 


			// Six page rows follow, each with four fields. The target page index and the row
			// control id come from separate EmbeddedData entries, so both must point at the same
			// row.
			CurrentSettings.Pages[EmbeddedData.ReadInt32(29948)].Amount = Convert.ToInt64(
			  StripNumberFormatting(pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(29952)).AmountText));

			CurrentSettings.Pages[EmbeddedData.ReadInt32(29956)].StartDate =
			  pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(29960)).StartDateText;

			CurrentSettings.Pages[EmbeddedData.ReadInt32(29964)].EndDate =
			  pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(29968)).EndDateText;

			CurrentSettings.Pages[EmbeddedData.ReadInt32(29972)].Description =
			  pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(29976)).DescriptionText;


			CurrentSettings.Pages[EmbeddedData.ReadInt32(29980)].Amount = Convert.ToInt64(
			  StripNumberFormatting(pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(29984)).AmountText));

			CurrentSettings.Pages[EmbeddedData.ReadInt32(29988)].StartDate =
			  pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(29992)).StartDateText;

			CurrentSettings.Pages[EmbeddedData.ReadInt32(29996)].EndDate =
			  pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30000)).EndDateText;

			CurrentSettings.Pages[EmbeddedData.ReadInt32(30004)].Description =
			  pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30008)).DescriptionText;


			CurrentSettings.Pages[EmbeddedData.ReadInt32(30012)].Amount = Convert.ToInt64(
			  StripNumberFormatting(pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30016)).AmountText));

			CurrentSettings.Pages[EmbeddedData.ReadInt32(30020)].StartDate =
			  pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30024)).StartDateText;

			CurrentSettings.Pages[EmbeddedData.ReadInt32(30028)].EndDate =
			  pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30032)).EndDateText;

			CurrentSettings.Pages[EmbeddedData.ReadInt32(30036)].Description =
			  pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30040)).DescriptionText;


			CurrentSettings.Pages[EmbeddedData.ReadInt32(30044)].Amount = Convert.ToInt64(
			  StripNumberFormatting(pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30048)).AmountText));

			CurrentSettings.Pages[EmbeddedData.ReadInt32(30052)].StartDate =
			  pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30056)).StartDateText;

			CurrentSettings.Pages[EmbeddedData.ReadInt32(30060)].EndDate =
			  pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30064)).EndDateText;

			CurrentSettings.Pages[EmbeddedData.ReadInt32(30068)].Description =
			  pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30072)).DescriptionText;


			CurrentSettings.Pages[EmbeddedData.ReadInt32(30076)].Amount = Convert.ToInt64(
			  StripNumberFormatting(pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30080)).AmountText));

			CurrentSettings.Pages[EmbeddedData.ReadInt32(30084)].StartDate =
			  pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30088)).StartDateText;

			CurrentSettings.Pages[EmbeddedData.ReadInt32(30092)].EndDate =
			  pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30096)).EndDateText;

			CurrentSettings.Pages[EmbeddedData.ReadInt32(30100)].Description =
			  pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30104)).DescriptionText;


			CurrentSettings.Pages[EmbeddedData.ReadInt32(30108)].Amount = Convert.ToInt64(
			  StripNumberFormatting(pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30112)).AmountText));

			CurrentSettings.Pages[EmbeddedData.ReadInt32(30116)].StartDate =
			  pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30120)).StartDateText;

			CurrentSettings.Pages[EmbeddedData.ReadInt32(30124)].EndDate =
			  pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30128)).EndDateText;

			CurrentSettings.Pages[EmbeddedData.ReadInt32(30132)].Description =
			  pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30136)).DescriptionText;
		} 

		/// <summary>
		/// If the field converted by GenderToInt gives 0, it returns the first flag at once.
		/// Otherwise it keeps the largest year among six page end dates, subtracts a year cut from
		/// a header field, and compares the difference with a limit from EmbeddedData. When the
		/// limit is exceeded it resets a metrics field, changes the visibility of two views and
		/// returns one flag; otherwise it returns another. Short or non-numeric dates throw from
		/// Substring or Convert.ToInt16.
		/// </summary>
		internal static bool CheckEndDate(
			View headerView,
			View metricsView,
			View pagesView)
		{
			if (GenderToInt(metricsView.FindViewById<TextView>(EmbeddedData.ReadInt32(30140)).Text) == 0) {
				return EmbeddedData.ReadInt32(30144) != 0;
			} 

			// Starts a running maximum with the first row's year. Each later row replaces it only
			// when that row's year is larger, and each row's end date is read once to compare and
			// again to assign.
			int latestYear = Convert.ToInt16(pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30148)).EndDateText.Substring(EmbeddedData.ReadInt32(30152), EmbeddedData.ReadInt32(30156)));

			if (latestYear < Convert.ToInt16(
				pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30160)).EndDateText.Substring(EmbeddedData.ReadInt32(30164), EmbeddedData.ReadInt32(30168)))) {

				latestYear = Convert.ToInt16(
				pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30172)).EndDateText.Substring(EmbeddedData.ReadInt32(30176), EmbeddedData.ReadInt32(30180)));
			}
			if (latestYear < Convert.ToInt16(
				pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30184)).EndDateText.Substring(EmbeddedData.ReadInt32(30188), EmbeddedData.ReadInt32(30192)))) {

				latestYear = Convert.ToInt16(
				pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30196)).EndDateText.Substring(EmbeddedData.ReadInt32(30200), EmbeddedData.ReadInt32(30204)));
			}
			if (latestYear < Convert.ToInt16(
				pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30208)).EndDateText.Substring(EmbeddedData.ReadInt32(30212), EmbeddedData.ReadInt32(30216)))) {

				latestYear = Convert.ToInt16(
				pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30220)).EndDateText.Substring(EmbeddedData.ReadInt32(30224), EmbeddedData.ReadInt32(30228)));
			}
			if (latestYear < Convert.ToInt16(
				pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30232)).EndDateText.Substring(EmbeddedData.ReadInt32(30236), EmbeddedData.ReadInt32(30240)))) {

				latestYear = Convert.ToInt16(
				pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30244)).EndDateText.Substring(EmbeddedData.ReadInt32(30248), EmbeddedData.ReadInt32(30252)));
			}
			if (latestYear < Convert.ToInt16(
				pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30256)).EndDateText.Substring(EmbeddedData.ReadInt32(30260), EmbeddedData.ReadInt32(30264)))) {

				latestYear = Convert.ToInt16(
				pagesView.FindViewById<RowTextUserControl>(EmbeddedData.ReadInt32(30268)).EndDateText.Substring(EmbeddedData.ReadInt32(30272), EmbeddedData.ReadInt32(30276)));
			}

			// The header year is cut with its own position and length from EmbeddedData, so the
			// header field must use the same date layout as that window, not necessarily the page
			// layout.
			if (latestYear - Convert.ToInt16(
				headerView.FindViewById<TextView>(EmbeddedData.ReadInt32(30280)).Text.Substring(
				EmbeddedData.ReadInt32(30284),
				EmbeddedData.ReadInt32(30288))) > 
				EmbeddedData.ReadInt32(30292)) {

				// The field is set to the first gender string, so a later GenderToInt on it
				// returns the first code.
				metricsView.FindViewById<TextView>(EmbeddedData.ReadInt32(30296)).Text = 
				StringResources.GetString(5110);

				metricsView.FindViewById<TextView>(EmbeddedData.ReadInt32(30300)).Visibility = (ViewStates)
				EmbeddedData.ReadInt32(30304);

				metricsView.FindViewById<TextView>(EmbeddedData.ReadInt32(30308)).Visibility = (ViewStates)
				EmbeddedData.ReadInt32(30312);

				return EmbeddedData.ReadInt32(30316) != 0;
			} 

			return EmbeddedData.ReadInt32(30320) != 0;
		} 

		/// <summary>
		/// NewRow gives a row with the table's schema but does not add it to the table; the caller
		/// must call Rows.Add. The three columns are set to empty strings so they hold text instead
		/// of DBNull.
		/// </summary>
		internal static DataRow CreateEmptyRow(
			DataTable table)
		{
			DataRow row = table.NewRow();

			row[EmbeddedData.ReadInt32(30324)] = "";
			row[EmbeddedData.ReadInt32(30328)] = "";
			row[EmbeddedData.ReadInt32(30332)] = "";

			return row;
		} 

		/// <summary>
		/// Loads the settings file at DataFolder plus a fixed name into both an XmlDocument, used
		/// for single values through XPath, and a DataSet, used for the repeated page rows. It
		/// builds a new Document and assigns CurrentSettings only at the very end, so an exception
		/// partway leaves the previous settings in place. A missing node makes SelectSingleNode
		/// return null, and the next InnerXml access then throws NullReferenceException.
		/// </summary>
		internal static void LoadSettingsFromXml()
		{
			DataSet dataSet = new DataSet(); 

			XmlDocument document = new XmlDocument();
			// With a null XmlResolver, Load does not fetch external DTDs or entities referenced by
			// the file.
			document.XmlResolver = null;

			document.Load(DataFolder + 
				   StringResources.GetString(211)); 

			XmlNodeReader reader =
				new XmlNodeReader(document);

			// ReadXml infers tables from the element structure, and the page rows are looked up by
			// table name below.
			dataSet.ReadXml(reader);

			DocumentModel.Document settings = 
				new DocumentModel.Document(); 

			settings.Header = new DocumentModel.HeaderInfo();

			settings.Metrics = new DocumentModel.MetricsInfo(); 

			settings.Pages = new DocumentModel.PageRecordList(); 

			XmlNode node = document.SelectSingleNode(StringResources.GetString(7387));

			settings.Header.LastName = node.InnerXml;

			node = document.SelectSingleNode(StringResources.GetString(7442));

			settings.Header.Initials = node.InnerXml;

			node = document.SelectSingleNode(StringResources.GetString(7499));

			settings.Header.Infix = node.InnerXml; 

			node = document.SelectSingleNode(StringResources.GetString(7562));

			settings.Header.StartDate = node.InnerXml; 

			node = document.SelectSingleNode(StringResources.GetString(7623));

			settings.Header.Remarks = node.InnerXml;

			node = document.SelectSingleNode(StringResources.GetString(7674));

			settings.Header.BirthDate = node.InnerXml;

			node = document.SelectSingleNode(StringResources.GetString(7757));

			settings.Header.Salutation = Convert.ToInt32(node.InnerXml);

			node = document.SelectSingleNode(StringResources.GetString(7836));

			settings.Header.Category = Convert.ToInt32(node.InnerXml);

			node = document.SelectSingleNode(StringResources.GetString(7935));

			settings.Metrics.CalculationDate = node.InnerXml; 

			node = document.SelectSingleNode(StringResources.GetString(8026));

			settings.Metrics.Percentage = ParseFloat(node.InnerXml, EmbeddedData.ReadInt32(30336) != 0);

			node = document.SelectSingleNode(StringResources.GetString(8121));

			settings.Metrics.Rate = ParseFloat(node.InnerXml, EmbeddedData.ReadInt32(30340) != 0);

			node = document.SelectSingleNode(
			StringResources.GetString(8212));

			settings.Metrics.Gender = Convert.ToInt32(node.InnerXml);

			node = document.SelectSingleNode(
			StringResources.GetString(8309));

			settings.Metrics.Option = Convert.ToInt32(node.InnerXml); 

			node = document.SelectSingleNode(StringResources.GetString(8414));

			settings.Metrics.Table = Convert.ToInt32(node.InnerXml);

			node = document.SelectSingleNode(StringResources.GetString(8503));

			settings.Metrics.Level = Convert.ToInt32(node.InnerXml);

			node = document.SelectSingleNode(StringResources.GetString(8580));

			// Convert.ToInt32 throws OverflowException for stored values outside the Int32 range,
			// even though BuildSettingsXml writes Income from an Int64 value.
			settings.Metrics.Income = Convert.ToInt32(node.InnerXml); 

			settings.Pages.Clear();

			// BuildSettingsXml writes one container element wrapping one element per page. This
			// check looks up the container's table, and the loop reads the rows of the per-page
			// table, whose columns are the four page fields.
			if (dataSet.Tables[
			   StringResources.GetString(8691)] != null) {

				foreach (DataRow row in dataSet.Tables[StringResources.GetString(8726)].Rows) { 

					DocumentModel.PageRecord page = new DocumentModel.PageRecord();

					page.Amount = Convert.ToInt64(row[
					  StringResources.GetString(6254)]);

					page.StartDate = 
					row[StringResources.GetString(8745)].ToString();

					page.EndDate = 
					row[StringResources.GetString(5417)].ToString();  

					page.Description = 
					row[StringResources.GetString(5436)].ToString();    

					settings.Pages.AddPage(page);
				} 

				// When the number of pages read equals a value from EmbeddedData, two default
				// pages are appended. Their start and end dates are a fixed prefix plus the
				// current year and a year offset, so the defaults depend on the date the file is
				// loaded.
				if (settings.Pages.Count == 
					EmbeddedData.ReadInt32(30344)) {

					DocumentModel.PageRecord firstPage = 
					new DocumentModel.PageRecord();
					firstPage.StartDate =
					StringResources.GetString(8770) + DateTime.Now.Year.ToString();

					firstPage.EndDate =
					StringResources.GetString(8770) + DateTime.Now.AddYears(EmbeddedData.ReadInt32(30348)).Year.ToString(); 

					firstPage.Description = StringResources.GetString(8783);
					settings.Pages.AddPage(firstPage);


					DocumentModel.PageRecord secondPage =
					new DocumentModel.PageRecord();

					secondPage.StartDate = StringResources.GetString(8770) + 
					  DateTime.Now.Year.ToString();

					secondPage.EndDate = StringResources.GetString(8770) + 
					  DateTime.Now.AddYears(EmbeddedData.ReadInt32(30352)).Year.ToString();

					secondPage.Description = StringResources.GetString(8828);
					settings.Pages.AddPage(secondPage);
				} 
			} 

			// Replacing the reference in one step means readers never see a half-built document.
			CurrentSettings = settings;
		} 

		/// <summary>
		/// The MemoryStream created first is replaced at once by the one BuildSettingsXml returns.
		/// Open mode and access rights come from EmbeddedData, and any existing file at path is
		/// opened with them.
		/// </summary>
		internal static void ExportSettingsToFile(
			View view,
			string path)
		{
			MemoryStream stream = new MemoryStream(); 

			stream = BuildSettingsXml(view); 
			FileStream fileStream =
				new FileStream(path, (FileMode)EmbeddedData.ReadInt32(30356), (FileAccess)EmbeddedData.ReadInt32(30360));

			// WriteTo copies the whole buffer whatever the current Position is, so the stream does
			// not need rewinding after the writer is done.
			stream.WriteTo(fileStream);
			fileStream.Close();
			stream.Close();
		} 

		/// <summary>
		/// Writes a root element containing a version section taken from the package info, then
		/// sections for the header fields, the personal fields, the metrics and the pages. Element
		/// names must match the XPath strings and table names LoadSettingsFromXml uses. Floats go
		/// through FormatFloat, and the writer is flushed but not closed so the caller gets a
		/// complete, open stream.
		/// </summary>
		internal static MemoryStream BuildSettingsXml(
			View view)
		{
			MemoryStream stream = new MemoryStream();

			XmlTextWriter writer = new XmlTextWriter( 
			stream, 
			Encoding.GetEncoding(StringResources.GetString(8859))); 

			writer.WriteStartDocument();
			writer.WriteStartElement(StringResources.GetString(8870));
			writer.WriteStartElement(StringResources.GetString(8891));
			// GetPackageInfo on the app's own package name returns this build's VersionName, which
			// is recorded in the file.
			writer.WriteElementString(StringResources.GetString(8900),
			  view.Context.PackageManager.GetPackageInfo(view.Context.PackageName, (PackageInfoFlags)EmbeddedData.ReadInt32(30364)).VersionName); 

			writer.WriteEndElement();
			writer.WriteStartElement(StringResources.GetString(8913));
			writer.WriteElementString(StringResources.GetString(8922),
				CurrentSettings.Header.LastName);
			writer.WriteElementString(StringResources.GetString(8943),
				CurrentSettings.Header.Initials);
			writer.WriteElementString(StringResources.GetString(8966),
				CurrentSettings.Header.Infix);
			writer.WriteElementString(StringResources.GetString(8995), 
				CurrentSettings.Header.StartDate);
			writer.WriteElementString(StringResources.GetString(9022),
				CurrentSettings.Header.Remarks);
			writer.WriteEndElement();

			writer.WriteStartElement(StringResources.GetString(9039));
			writer.WriteElementString(StringResources.GetString(9070),
				CurrentSettings.Header.BirthDate);
			writer.WriteElementString(StringResources.GetString(9097),
				CurrentSettings.Header.Salutation.ToString());
			writer.WriteElementString(StringResources.GetString(9120),
				CurrentSettings.Header.Category.ToString());
			writer.WriteEndElement();

			writer.WriteStartElement(StringResources.GetString(9163));
			writer.WriteElementString(StringResources.GetString(9192),
				CurrentSettings.Metrics.CalculationDate);
			writer.WriteElementString(StringResources.GetString(9229), 
				FormatFloat(CurrentSettings.Metrics.Percentage,
				EmbeddedData.ReadInt32(30368) != 0));
			writer.WriteElementString(StringResources.GetString(9270),
				FormatFloat(CurrentSettings.Metrics.Rate,
				EmbeddedData.ReadInt32(30372) != 0));
			writer.WriteElementString(StringResources.GetString(9307),
				CurrentSettings.Metrics.Gender.ToString());
			writer.WriteElementString(StringResources.GetString(9350),
				CurrentSettings.Metrics.Option.ToString());
			writer.WriteElementString(StringResources.GetString(9401),
				CurrentSettings.Metrics.Table.ToString());
			writer.WriteElementString(StringResources.GetString(9436),
				CurrentSettings.Metrics.Level.ToString());
			writer.WriteElementString(StringResources.GetString(9459),
				CurrentSettings.Metrics.Income.ToString());

			writer.WriteEndElement();

			writer.WriteStartElement(StringResources.GetString(8691));

			// One element per page, in list order; LoadSettingsFromXml reads them back through the
			// DataSet in the same order.
			foreach (DocumentModel.PageRecord page in
			  CurrentSettings.Pages) { 

				writer.WriteStartElement(StringResources.GetString(8726));

				writer.WriteElementString(StringResources.GetString(6254),
					page.Amount.ToString());
				writer.WriteElementString(StringResources.GetString(8745),
					page.StartDate);
				writer.WriteElementString(StringResources.GetString(5417), 
					page.EndDate);
				writer.WriteElementString(StringResources.GetString(5436),
					page.Description);

				writer.WriteEndElement();
			} 

			writer.WriteEndElement();

			writer.WriteEndElement();

			writer.WriteEndDocument();
			// Flush pushes buffered output into the MemoryStream; without it the returned stream
			// could be missing its last bytes.
			writer.Flush();

			return stream;
		} 

		/// <summary>
		/// Same write pattern as ExportSettingsToFile, using the user-info XML. The mode and access
		/// values come from their own EmbeddedData entries.
		/// </summary>
		internal static void ExportUserInfoToFile(
			View view,
			string path,
			ExportOptions options)
		{
			MemoryStream stream = new MemoryStream(); 

			stream = BuildUserInfoXml(view, options);  
			FileStream fileStream =
				new FileStream(path, (FileMode)EmbeddedData.ReadInt32(30376), (FileAccess)EmbeddedData.ReadInt32(30380));

			stream.WriteTo(fileStream);
			fileStream.Close();
			stream.Close();
		} 

		/// <summary>
		/// Device code and activation code go through EncryptTripleDes, while email, registration
		/// time and user name go through EncryptRijndael. LoadUserInfo must decrypt each field with
		/// the matching method. A null RegisteredOn turns into an empty string through
		/// Nullable.ToString before it is encrypted.
		/// </summary>
		internal static MemoryStream BuildUserInfoXml(
			View view,
			ExportOptions options)
		{
			MemoryStream stream = new MemoryStream();

			XmlTextWriter writer = new XmlTextWriter( 
			stream, 
			Encoding.GetEncoding(StringResources.GetString(8859)));
			writer.WriteStartDocument();
			writer.WriteStartElement(StringResources.GetString(9516));
			writer.WriteStartElement(StringResources.GetString(9533));
			writer.WriteElementString(StringResources.GetString(9536), StringResources.GetString(9541));
			writer.WriteEndElement();

			writer.WriteStartElement(StringResources.GetString(9679));

			// options.DeviceCode from BuildDeviceCode is already TripleDES output, so here it is
			// encrypted a second time. LoadUserInfo decrypts once and so gets back the
			// once-encrypted form.
			writer.WriteElementString(
				StringResources.GetString(9536),
				EncryptTripleDes(options.DeviceCode));
			writer.WriteElementString(StringResources.GetString(9682),
				EncryptRijndael(options.Email));
			writer.WriteElementString(StringResources.GetString(9687),
				EncryptRijndael(options.RegisteredOn.ToString()));
			// CheckCode receives the activation code in its encrypted form and stores it encrypted
			// again here. LoadUserInfo's single decryption returns exactly the string CheckCode
			// compares against.
			writer.WriteElementString(StringResources.GetString(9692),
				EncryptTripleDes(options.ActivationCode));
			writer.WriteElementString(StringResources.GetString(9697),
				EncryptRijndael(options.UserName));

			writer.WriteEndElement();
			writer.WriteEndElement();

			writer.WriteEndDocument();
			writer.Flush();

			return stream;
		} 

		/// <summary>
		/// Reads the user-info file from a subfolder of the app's external files directory, the
		/// same path CheckCode writes to. Any exception, such as a missing file, a missing node or
		/// bad ciphertext, returns the options as filled so far, so unread fields stay null.
		/// RegisteredOn is not read back.
		/// </summary>
		internal static ExportOptions LoadUserInfo() {

			ExportOptions options = new ExportOptions();

			try {  
				String folder = new Java.IO.File(
				Android.App.Application.Context.GetExternalFilesDir(null),
					StringResources.GetString(6384)).ToString();

				DataSet dataSet = new DataSet();
				XmlDocument document = new XmlDocument();
				document.XmlResolver = null;

				// The file name is appended directly to the folder path, matching the path
				// CheckCode builds.
				document.Load(folder + 
				  StringResources.GetString(6443)); 
				XmlNodeReader reader = new XmlNodeReader(document);
				dataSet.ReadXml(reader);

				XmlNode node;

				node = document.SelectSingleNode(StringResources.GetString(9702));

				options.DeviceCode = DecryptTripleDes(node.InnerXml);

				node = document.SelectSingleNode(StringResources.GetString(9731));

				options.Email = DecryptRijndael(node.InnerXml);

				node = document.SelectSingleNode(StringResources.GetString(9760));

				options.ActivationCode = DecryptTripleDes(node.InnerXml);

				node = document.SelectSingleNode(StringResources.GetString(9789));

				options.UserName = DecryptRijndael(node.InnerXml);

				return options;

			} catch {
				return options;
			} 
		} 

		/// <summary>
		/// A plain message dialog: no extra texts, with kind and style from EmbeddedData.
		/// </summary>
		internal static void ShowMessage(
			Android.App.Activity activity,
			View view,
			string title,
			string message)
		{
			StatusDialog dialog =
			new StatusDialog(activity, view, title, message,
			  null, null, null, (ClaimHelper.DialogKind)EmbeddedData.ReadInt32(30384)
			  , EmbeddedData.ReadInt32(30388));

			dialog.Show();
		} 

		/// <summary>
		/// The caller chooses the dialog kind and two extra texts. The third text is always null,
		/// and style defaults to 0.
		/// </summary>
		internal static void ShowMessageWithOptions(
			Android.App.Activity activity,
			View view,
			string title,
			string message,
			string firstText,
			string secondText,
			ClaimHelper.DialogKind kind,
			int style = 0)
		{
			StatusDialog dialog =
			new StatusDialog(activity, view, title, message,
			  firstText, secondText, null, kind, style);

			dialog.Show();
		} 

		/// <summary>
		/// Uses a fixed title from StringResources and passes details as the first extra text. Kind
		/// and style come from EmbeddedData.
		/// </summary>
		internal static void ShowInfoMessage(
			Android.App.Activity activity,
			View view,
			string message,
			string details)
		{
			StatusDialog dialog =
			new StatusDialog(activity, view,
			  StringResources.GetString(9818),
			  message, details, null, null, (ClaimHelper.DialogKind)EmbeddedData.ReadInt32(30392)
			  , EmbeddedData.ReadInt32(30396));

			dialog.Show();
		}

		/// <summary>
		/// When page equals one EmbeddedData value it shows the about page, whose title is a
		/// resource string plus a version line. Otherwise, page minus a base value selects one of
		/// four help pages, cases 0 to 3. Any other value leaves every text null, and case 3 has no
		/// third text.
		/// </summary>
		internal static void ShowAboutDialog(
			Android.App.Activity activity,
			View view,
			int page) {

			string title = null;
			string message = null;
			string firstText = null;
			string secondText = null;
			string thirdText = null;

			if (page == EmbeddedData.ReadInt32(30400)) {

				string versionText = 
				StringResources.GetString(9841) +
				  view.Context.PackageManager.GetPackageInfo(view.Context.PackageName, (PackageInfoFlags)EmbeddedData.ReadInt32(30408)).VersionName +
				  StringResources.GetString(9872);

				// In Trial mode the generic version line built above is kept. In Standard mode a
				// first run uses another prefix, and later runs append the registered user name.
				if (Mode == ClaimHelper.RunMode.Standard) {

					if (IsFirstRun) {

						versionText = 
						StringResources.GetString(9927) +
						view.Context.PackageManager.GetPackageInfo(view.Context.PackageName, (PackageInfoFlags)EmbeddedData.ReadInt32(30440)).VersionName +
						StringResources.GetString(9872);
					} 
					else
					{ 
						// Reads and decrypts the user-info file each time the dialog opens. If
						// that fails, UserName is null and concatenation simply adds nothing.
						ExportOptions userInfo = LoadUserInfo();
						versionText = 
						StringResources.GetString(9875) +
						view.Context.PackageManager.GetPackageInfo(view.Context.PackageName, (PackageInfoFlags)EmbeddedData.ReadInt32(30424)).VersionName +
						StringResources.GetString(9902) +
						userInfo.UserName +
						StringResources.GetString(9872);
					} 
				}
				title =
				view.Context.Resources.GetText(EmbeddedData.ReadInt32(30444)) +
				versionText;

				message = 
				StringResources.GetString(9970);

				firstText = 
				StringResources.GetString(10208);

				secondText =
				StringResources.GetString(10464);

				thirdText = 
				StringResources.GetString(10888);
			}
			else
			{
				switch (page - EmbeddedData.ReadInt32(30404)) {
					case 0:
						title =
						StringResources.GetString(11052);

						message =
						StringResources.GetString(11079);

						firstText = 
						StringResources.GetString(11225);

						secondText = 
						StringResources.GetString(11437);

						thirdText = 
						StringResources.GetString(11735);
						break;

					case 1:
						title = StringResources.GetString(12073);

						message =
						StringResources.GetString(12100);

						firstText = 
						StringResources.GetString(11225);

						secondText =
						StringResources.GetString(12972);

						thirdText = 
						StringResources.GetString(11437);
						break;

					case 2:
						title =
						StringResources.GetString(13112);

						message =
						StringResources.GetString(13139);

						firstText = 
						StringResources.GetString(13607);

						secondText = 
						StringResources.GetString(14135);

						thirdText =
						StringResources.GetString(14457);
						break;

					case 3:
						title = StringResources.GetString(15693);

						message = StringResources.GetString(15720);

						firstText = StringResources.GetString(16114);

						secondText = StringResources.GetString(16446);
						break;
				}
			}

			StatusDialog dialog =
			new StatusDialog(activity,
			view, title, message, firstText, secondText, thirdText,
			  (ClaimHelper.DialogKind)EmbeddedData.ReadInt32(30448),
			  EmbeddedData.ReadInt32(30452));

			dialog.Show();
		} 

		/// <summary>
		/// Pads month and day with a prefix string when they are not above their EmbeddedData
		/// thresholds, then joins day, month and year with a separator and parses the result with
		/// ParseDate. The joined text must therefore match ParseDate's exact format. A day beyond
		/// the month's length makes ParseExact throw FormatException.
		/// </summary>
		internal static DateTime BuildDate(
			int year,
			int month,
			int day)
		{
			CultureInfo culture = CultureInfo.CreateSpecificCulture(
			  StringResources.GetString(5834));

			string yearText = year.ToString();

			string monthText =
			month > EmbeddedData.ReadInt32(30456) ? month.ToString() : StringResources.GetString(6218) + month.ToString();

			string dayText =
			day > EmbeddedData.ReadInt32(30460) ? day.ToString() : StringResources.GetString(6218) + day.ToString();

			DateTime date = default(DateTime);

			date = ParseDate(
			  dayText + 
			  StringResources.GetString(16928) + 
			  monthText + 
			  StringResources.GetString(16928) + 
			  yearText);

			return date;
		}  

		/// <summary>
		/// ParseExact accepts only the one format string, interpreted with the specific culture
		/// from StringResources; any other layout throws FormatException. FormatDate uses the same
		/// format and culture, so the two round-trip.
		/// </summary>
		internal static DateTime ParseDate(
		string text) {

			CultureInfo culture = CultureInfo.CreateSpecificCulture(
			  StringResources.GetString(5834));

			DateTime date = default(DateTime);
			date = DateTime.ParseExact(
			  text, 
			  StringResources.GetString(16931), 
			  culture);

			return date;
		}

		internal static string FormatDate(
		DateTime date) {

			CultureInfo culture = CultureInfo.CreateSpecificCulture(
			  StringResources.GetString(5834));

			return date.ToString(StringResources.GetString(16931),
			  culture);
		} 

		/// <summary>
		/// The first ToString result is overwritten at once by the culture-specific one. When
		/// replaceSeparator is true, one separator string is swapped for the other; ParseFloat
		/// accepts both.
		/// </summary>
		internal static string FormatFloat(
		float value,
		bool replaceSeparator = false) {

			string text = value.ToString();

			CultureInfo culture = 
			CultureInfo.CreateSpecificCulture(
			  StringResources.GetString(5834));

			text = 
			value.ToString(culture);

			if (replaceSeparator) {
				text = text.Replace(StringResources.GetString(16952), StringResources.GetString(16955));
			} 

			return text;
		}

		/// <summary>
		/// First removes two strings, then replaces both separator strings with the fixed culture's
		/// currency decimal separator. When useCulture is false, Convert.ToSingle parses with the
		/// current thread culture, which may read that separator differently from the fixed
		/// culture. Text that is not numeric after these replacements throws FormatException.
		/// </summary>
		internal static float ParseFloat(
		string text,
		bool useCulture = false) {

			string value = text;

			value =
			value.Replace(StringResources.GetString(5210),
			  "");  

			value =
			value.Replace(
				StringResources.GetString(5552), "");

			CultureInfo culture = CultureInfo.CreateSpecificCulture(
			  StringResources.GetString(5834)); 

			value = value.Replace(StringResources.GetString(16955),
			culture.NumberFormat.CurrencyDecimalSeparator);

			value = value.Replace(StringResources.GetString(16952),
			  culture.NumberFormat.CurrencyDecimalSeparator);

			if (useCulture) {
				CultureInfo numberCulture = new CultureInfo(StringResources.GetString(5834));
				return Convert.ToSingle(value, numberCulture.NumberFormat);
			} 

			return Convert.ToSingle(value);
		}

		/// <summary>
		/// Removes four strings, including both separator strings that FormatFloat swaps. Callers
		/// parse whatever remains with Convert.ToInt64.
		/// </summary>
		internal static string StripNumberFormatting(
			string text) {

			string value = text;

			value = value.Replace(StringResources.GetString(16958),
			  "");

			value =
					value.Replace(StringResources.GetString(5552), "");

			value = value.Replace(StringResources.GetString(16952), "");

			value = value.Replace(StringResources.GetString(16955), "");

			return value;
		}

		/// <summary>
		/// decimals 0 to 4 choose a format string. Any other value leaves text empty, so the result
		/// is only the prefix, or an empty string. The number is formatted with the current
		/// culture. With addPrefix set, useCurrencySymbol and useShortSymbol choose among three
		/// prefix strings.
		/// </summary>
		internal static string FormatCurrency(
			float value,
			int decimals,
			bool addPrefix,
			bool useCurrencySymbol,
			bool useShortSymbol = false) {

			string text = "";

			switch (decimals) {
				case 0:
					text = value.ToString(StringResources.GetString(16961));
					break;

				case 1:
					text = value.ToString(StringResources.GetString(16984));
					break;

				case 2:
					text = value.ToString(StringResources.GetString(17011));
					break;

				case 3:
					text = value.ToString(StringResources.GetString(17040));
					break;

				case 4:
					text = value.ToString(StringResources.GetString(17071));
					break;
			} 

			CultureInfo culture = new CultureInfo(
			  StringResources.GetString(5834));

			if (addPrefix) { 
				if (useCurrencySymbol) {
					if (useShortSymbol) {
						text =
						  StringResources.GetString(17104) +
						  text;
					} 
					else
					{
						text =
						StringResources.GetString(17115) +
						text;
					} 
				} 
				else
				{
					text =
					StringResources.GetString(17120) +
					text;
				}
			} 

			return text;
		}

		/// <summary>
		/// DateTime.IsLeapYear decides which of two EmbeddedData values is returned.
		/// </summary>
		internal static int GetDaysInYear(
		DateTime date) {

			if (DateTime.IsLeapYear(date.Year)) {
				return EmbeddedData.ReadInt32(30488);
			} 
			else
			{
				return EmbeddedData.ReadInt32(30492);
			} 
		}

		/// <summary>
		/// Joins initials, infix and last name, adding a separator after each of the first two only
		/// when it is non-empty, so an empty infix does not leave a doubled separator. Salutation 0
		/// selects the first prefix and any other value the second. A null Initials or Infix throws
		/// NullReferenceException on Length.
		/// </summary>
		internal static string BuildClaimSummary(
			DocumentModel.Document document,
			bool withPrefix = true) {

			string summary = "";

			if (document.Header.Initials.Length != 0) {
				summary =
					document.Header.Initials + StringResources.GetString(5552);
			} 
			if (document.Header.Infix.Length != 0) {
				summary = 
				  summary + 
				  document.Header.Infix + 
				  StringResources.GetString(5552);
			} 

			summary += document.Header.LastName;

			if (withPrefix) {
				if (document.Header.Salutation == 0) {
					summary = 
					StringResources.GetString(17127) + 
					summary;
				} 
				else
				{
					summary = 
					StringResources.GetString(17144) + 
					summary;
				} 
			} 

			return summary;
		} 

		/// <summary>
		/// Takes a fixed-length slice from the end of the device model, manufacturer, device name
		/// and OS version string. Between them it inserts the day, the month and the year minus an
		/// EmbeddedData base, each formatted with one fixed format string, then encrypts the whole
		/// code with TripleDES. Substring throws if any property is shorter than its slice. The
		/// code changes from day to day, and CheckCode depends on where the three date parts sit.
		/// </summary>
		internal static string BuildDeviceCode() {

			string model = Xamarin.Essentials.DeviceInfo.Model;
			string manufacturer = Xamarin.Essentials.DeviceInfo.Manufacturer;
			string deviceName = Xamarin.Essentials.DeviceInfo.Name;
			string version = Xamarin.Essentials.DeviceInfo.VersionString;

			DateTime now = DateTime.Now; 

			string code = model.Substring(model.Length - EmbeddedData.ReadInt32(30496), 
				EmbeddedData.ReadInt32(30500));

			code = code +
			  now.Day.ToString(StringResources.GetString(17161));

			code += manufacturer.Substring(manufacturer.Length - EmbeddedData.ReadInt32(30504), 
				EmbeddedData.ReadInt32(30508));

			code = code + now.Month.ToString(StringResources.GetString(17161));

			code += deviceName.Substring(
			  deviceName.Length - EmbeddedData.ReadInt32(30512),
			  EmbeddedData.ReadInt32(30516)); 

			// Subtracting a base from the year keeps this segment within the fixed width that
			// CheckCode and ExtractSegments cut out.
			code = code + (now.Year - EmbeddedData.ReadInt32(30520)).ToString(StringResources.GetString(17161));

			code += version.Substring(
			  version.Length - EmbeddedData.ReadInt32(30524),
			  EmbeddedData.ReadInt32(30528)); 

			return EncryptTripleDes(code);
		} 

		/// <summary>
		/// Decrypts the given code, builds today's device code and decrypts that too. Both must
		/// have the same length and identical device parts once the three date segments are
		/// removed, and the code's date segments must compare strictly greater than today's. A
		/// newly accepted code is saved with a network timestamp. Only a code that cannot be
		/// decrypted is caught and returns false; other exceptions propagate.
		/// </summary>
		internal static bool CheckCode(
			View view,
			string code) {

			string activation;

			try {
				activation = DecryptTripleDes(code);
			} 
			catch (Exception e) when (e is FormatException || e is CryptographicException)
			{
				return false;
			} 

			ExportOptions options = new ExportOptions();
			options.DeviceCode = BuildDeviceCode();

			string device = DecryptTripleDes(options.DeviceCode);

			// The three Remove calls run in sequence on the shortening string, so each offset must
			// still point to the right place after the earlier removals. Removing the later
			// segments first meets this.
			Func<string, string> withoutDate = text => text
				.Remove(EmbeddedData.ReadInt32(30680), EmbeddedData.ReadInt32(30684))
				.Remove(EmbeddedData.ReadInt32(30664), EmbeddedData.ReadInt32(30668))
				.Remove(EmbeddedData.ReadInt32(30648), EmbeddedData.ReadInt32(30652));

			// Concatenates the three date segments in a fixed order, so that order decides which
			// segment weighs most in the ordinal comparison. For equal-length digit strings an
			// ordinal comparison matches numeric order.
			Func<string, string> dateOf = text => text.Substring(EmbeddedData.ReadInt32(30680), EmbeddedData.ReadInt32(30684))
				+ text.Substring(EmbeddedData.ReadInt32(30664), EmbeddedData.ReadInt32(30668))
				+ text.Substring(EmbeddedData.ReadInt32(30648), EmbeddedData.ReadInt32(30652));

			// <= 0 rejects a code whose date is today's or earlier, so the date inside the code
			// works as a last valid day.
			if (activation.Length != device.Length || withoutDate(activation) != withoutDate(device)
				|| String.CompareOrdinal(dateOf(activation), dateOf(device)) <= 0) {
				return false;
			} 

			// Rewrites the file only when the code differs from the stored one, so checking an
			// already stored code does not touch the disk or the network.
			if (code != LoadUserInfo().ActivationCode) {
				options.ActivationCode = code;
				// GetNetworkDate returns null on any failure, and the file is still written with
				// an empty registration time.
				options.RegisteredOn = GetNetworkDate();

				String folder = new Java.IO.File(
				Android.App.Application.Context.GetExternalFilesDir(null),
					StringResources.GetString(6384)).ToString();

				// CreateDirectory does nothing when the folder already exists.
				Directory.CreateDirectory(folder);
				ExportUserInfoToFile(view, folder + StringResources.GetString(6443), options);
			} 

			return true;
		} 

		/// <summary>
		/// Decrypts the code and joins its three date segments with two separators, in the reverse
		/// of the order CheckCode's dateOf uses. A code that cannot be decrypted throws, because
		/// nothing is caught here.
		/// </summary>
		internal static string ExtractSegments(
		string code) {

			string decrypted = DecryptTripleDes(code);

			string result = "";

			result = decrypted.Substring(
					EmbeddedData.ReadInt32(30648),
					EmbeddedData.ReadInt32(30652))
					+ 
					StringResources.GetString(16928) +
					decrypted.Substring(
					EmbeddedData.ReadInt32(30664),
					EmbeddedData.ReadInt32(30668)) + 
					StringResources.GetString(17171) +
					decrypted.Substring(
					EmbeddedData.ReadInt32(30680),
					EmbeddedData.ReadInt32(30684));

			return result;
		} 

		/// <summary>
		/// Sends a GET to a fixed address from StringResources and blocks on Result. It returns the
		/// response's Date header without looking at the status code, or null when the header is
		/// missing. Any failure, including an AggregateException wrapping a network error, also
		/// gives null. The client is disposed in every case.
		/// </summary>
		internal static DateTimeOffset? GetNetworkDate() {
			HttpClient httpClient = new HttpClient();
			try {
				HttpResponseMessage response = httpClient.GetAsync(
				StringResources.GetString(17178),
				(HttpCompletionOption)EmbeddedData.ReadInt32(30688)).Result;
				return response.Headers.Date;
			} 
			catch
			{
				return default(DateTimeOffset?);
			} 
			finally
			{
				httpClient?.Dispose();
			} 
		}

		/// <summary>
		/// Passes an existing file to the Android print framework unchanged. OnLayout reports a
		/// document named after the path with a content type from EmbeddedData, and OnWrite copies
		/// the bytes into the destination in chunks.
		/// </summary>
		internal class FilePrintAdapter : 
			Android.Print.PrintDocumentAdapter {
			internal FilePrintAdapter(
			string path) {
				FileToPrint = path;
			} 

			internal string FileToPrint { get; set; }

			public override void OnLayout(
			Android.Print.PrintAttributes oldAttributes,
			Android.Print.PrintAttributes newAttributes,
			Android.OS.CancellationSignal cancellationSignal,
			Android.Print.PrintDocumentAdapter.LayoutResultCallback callback,
			Android.OS.Bundle extras)
			{
				// Honouring cancellation before building the info keeps the framework from waiting
				// on a layout that was abandoned.
				if (cancellationSignal.IsCanceled) {
					callback.OnLayoutCancelled();
					return;
				}

				PrintDocumentInfo pdi = new PrintDocumentInfo.Builder(FileToPrint)
				.SetContentType((Android.Print.PrintContentType)
				  EmbeddedData.ReadInt32(36450)).Build();

				// The second argument tells the framework whether the layout changed; here it
				// comes from an EmbeddedData flag.
				callback.OnLayoutFinished(pdi, EmbeddedData.ReadInt32(36454) != 0);
			} 

			public override void OnWrite(
			Android.Print.PageRange[] pages,
			Android.OS.ParcelFileDescriptor destination,
			Android.OS.CancellationSignal cancellationSignal,
			Android.Print.PrintDocumentAdapter.WriteResultCallback callback) {

				Java.IO.InputStream input = null;
				Java.IO.OutputStream output = null;

				try  {
					input = new Java.IO.FileInputStream(FileToPrint);
					output = new Java.IO.FileOutputStream(destination.FileDescriptor);

					byte[] buffer = 
					new byte[EmbeddedData.ReadInt32(36458)];

					int bytesRead;

					// Java's Read returns the number of bytes read, or -1 at end of stream. Each
					// chunk writes exactly bytesRead bytes, so a short final chunk is not padded.
					while ((bytesRead = input.Read(buffer)) > 
						EmbeddedData.ReadInt32(36466)) {
						output.Write(buffer,
						  EmbeddedData.ReadInt32(36462), bytesRead);
					} 

					// The file is passed through whole, so AllPages is reported whatever ranges
					// were requested.
					callback.OnWriteFinished(
					new Android.Print.PageRange[]{Android.Print.PageRange.AllPages});
				}
				catch (Exception e)
				{
					// Any exception, including a missing file, is reported to the framework with
					// its message instead of being thrown.
					callback.OnWriteFailed(e.Message);
				} finally{
					// Both streams are closed even after a failure, and an IOException thrown
					// while closing is ignored so it cannot replace the callback result already
					// sent.
					try {
						input?.Close();
						output?.Close();
					}
					catch (IOException) {
					} 
				} 
			} 
		} 
	} 
}
