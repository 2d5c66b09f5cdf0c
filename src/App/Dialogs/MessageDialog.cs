using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.Text;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;
using Task = System.Threading.Tasks.Task;


namespace App.Dialogs
{
	/// <summary>
	/// Modal dialog that shows the device code, accepts an activation code and either switches the
	/// run mode or reports the rejected code. The view is built in the constructor but only
	/// displayed by Show.
	/// </summary>
	internal class MessageDialog
	{
		private AlertDialog.Builder builder;
		private AlertDialog dialog;
		
			internal MessageDialog(Android.App.Activity activity, Android.Views.View rootView, string title, string message, string detail, string footer)
			{


                builder = new AlertDialog.Builder(rootView.Context);
                // The inflater is taken from the root view's context so the dialog is themed like
                // the screen that opens it.
                LayoutInflater inflater = (LayoutInflater)rootView.Context.GetSystemService(StringResources.GetString(6055));
                var dialogView = inflater.Inflate(EmbeddedData.ReadInt32(28172), null);
                dialogView.SetPadding(EmbeddedData.ReadInt32(28176), EmbeddedData.ReadInt32(28180), EmbeddedData.ReadInt32(28184), EmbeddedData.ReadInt32(28188));
                // Whether back or outside taps close the dialog is read from embedded data, not
                // fixed here.
                builder.SetCancelable(EmbeddedData.ReadInt32(28192) != 0);
                dialogView.SetBackgroundColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(28196)));
                dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28200)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(28204)));
                dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28208)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(28212)));
                dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28216)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(28220)));
                dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28224)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(28228)));
                dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28232)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(28236)));
                dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28240)).SetTextColor(ClaimHelper.GetColor(dialogView.Context, EmbeddedData.ReadInt32(28244)));
                dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28248)).SetTypeface(null, (TypefaceStyle)EmbeddedData.ReadInt32(28252));
                dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28256)).Text = title;
                dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28260)).SetPadding(EmbeddedData.ReadInt32(28264), EmbeddedData.ReadInt32(28268), EmbeddedData.ReadInt32(28272), EmbeddedData.ReadInt32(28276));
                // Text is assigned before the null check; a null title leaves the view empty and
                // the visibility change below then applies.
                if (title == null)
                {
                    dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28280)).Visibility = (ViewStates)EmbeddedData.ReadInt32(28284);
                }
                dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28288)).Text = message;
                dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28292)).SetPadding(EmbeddedData.ReadInt32(28296), EmbeddedData.ReadInt32(28300), EmbeddedData.ReadInt32(28304), EmbeddedData.ReadInt32(28308));
                if (message == null)
                {
                    dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28312)).Visibility = (ViewStates)EmbeddedData.ReadInt32(28316);
                }
                dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28320)).Text = detail;
                dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28324)).SetPadding(EmbeddedData.ReadInt32(28328), EmbeddedData.ReadInt32(28332), EmbeddedData.ReadInt32(28336), EmbeddedData.ReadInt32(28340));
                if (detail == null)
                {
                    dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28344)).Visibility = (ViewStates)EmbeddedData.ReadInt32(28348);
                }
                dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28352)).Text = footer;
                dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28356)).SetPadding(EmbeddedData.ReadInt32(28360), EmbeddedData.ReadInt32(28364), EmbeddedData.ReadInt32(28368), EmbeddedData.ReadInt32(28372));
                if (footer == null)
                {
                    dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28376)).Visibility = (ViewStates)EmbeddedData.ReadInt32(28380);
                }
                dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28384)).Text = StringResources.GetString(6091);
                dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28388)).SetPadding(EmbeddedData.ReadInt32(28392), EmbeddedData.ReadInt32(28396), EmbeddedData.ReadInt32(28400), EmbeddedData.ReadInt32(28404));
                ((TextView)dialogView.FindViewById<Button>(EmbeddedData.ReadInt32(28408))).Text = ClaimHelper.BuildDeviceCode().Substring(EmbeddedData.ReadInt32(28412), EmbeddedData.ReadInt32(28416));
                // The click handler reads the button's text at click time rather than capturing
                // the code, so it always copies what is currently shown.
                dialogView.FindViewById<Button>(EmbeddedData.ReadInt32(28420)).Click += delegate { Task task = Clipboard.SetTextAsync(((TextView)dialogView.FindViewById<Button>(EmbeddedData.ReadInt32(36350))).Text); };
                dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28424)).Text = StringResources.GetString(6130);
                dialogView.FindViewById<TextView>(EmbeddedData.ReadInt32(28428)).SetPadding(EmbeddedData.ReadInt32(28432), EmbeddedData.ReadInt32(28436), EmbeddedData.ReadInt32(28440), EmbeddedData.ReadInt32(28444));
                ((TextView)dialogView.FindViewById<EditText>(EmbeddedData.ReadInt32(28448))).SetHeight(EmbeddedData.ReadInt32(28452));
                ((TextView)dialogView.FindViewById<EditText>(EmbeddedData.ReadInt32(28456))).TextChanged += delegate(object sender, TextChangedEventArgs args)
                {
                    // The activation button's enabled state is recomputed on every edit, so it
                    // tracks only the current length of the input and deleting a character
                    // switches it back.
                    if (((TextView)dialogView.FindViewById<EditText>(EmbeddedData.ReadInt32(36354))).Length() == EmbeddedData.ReadInt32(36358))
                    {
                        dialogView.FindViewById<Button>(EmbeddedData.ReadInt32(36362)).Enabled = EmbeddedData.ReadInt32(36366) != 0;
                    }
                    else
                    {
                        dialogView.FindViewById<Button>(EmbeddedData.ReadInt32(36370)).Enabled = EmbeddedData.ReadInt32(36374) != 0;
                    }
                };
                // Initial state of the activation button before any text is typed; TextChanged has
                // not fired yet, so this value holds until the first edit.
                dialogView.FindViewById<Button>(EmbeddedData.ReadInt32(28460)).Enabled = EmbeddedData.ReadInt32(28464) != 0;
                ((TextView)dialogView.FindViewById<Button>(EmbeddedData.ReadInt32(28468))).Text = StringResources.GetString(6199);
                dialogView.FindViewById<Button>(EmbeddedData.ReadInt32(28472)).SetPadding(EmbeddedData.ReadInt32(28476), EmbeddedData.ReadInt32(28480), EmbeddedData.ReadInt32(28484), EmbeddedData.ReadInt32(28488));
                dialogView.FindViewById<Button>(EmbeddedData.ReadInt32(28492)).Click += delegate
                {
                    // The same suffix string is appended here and when extracting segments below,
                    // so the code that is checked and the code that is parsed stay identical;
                    // changing one without the other would make them disagree.
                    bool valid = ClaimHelper.CheckCode(rootView, ((TextView)dialogView.FindViewById<EditText>(EmbeddedData.ReadInt32(36378))).Text + StringResources.GetString(19618));
                    if (valid)
                    {
                        // The mode is switched before the confirmation is built, so anything the
                        // confirmation triggers already sees the new mode.
                        ClaimHelper.Mode = (ClaimHelper.RunMode)EmbeddedData.ReadInt32(36382);
                        string segments = ClaimHelper.ExtractSegments(((TextView)dialogView.FindViewById<EditText>(EmbeddedData.ReadInt32(36386))).Text + StringResources.GetString(19618));
                        ClaimHelper.ShowMessageWithOptions(activity, rootView, StringResources.GetString(19623), StringResources.GetString(19684), StringResources.GetString(19840) + segments + StringResources.GetString(19911), null, (ClaimHelper.DialogKind)EmbeddedData.ReadInt32(36390), EmbeddedData.ReadInt32(36394));
                    }
                    else
                    {
                        // The rejected code goes to the clipboard so the user can paste it
                        // elsewhere. The returned task is not awaited, so the error dialog may
                        // open before the copy completes.
                        Clipboard.SetTextAsync(((TextView)dialogView.FindViewById<EditText>(EmbeddedData.ReadInt32(36398))).Text);
                        new StatusDialog(activity, rootView, StringResources.GetString(20032), StringResources.GetString(20055), StringResources.GetString(20142), StringResources.GetString(20476), StringResources.GetString(20722), (ClaimHelper.DialogKind)EmbeddedData.ReadInt32(36402), EmbeddedData.ReadInt32(36406)).Show();
                    }
                    // dialog is only assigned in Show, so a click before Show has returned would
                    // find it null; the check avoids a NullReferenceException in that case.
                    if (dialog != null)
                    {
                        dialog.Dismiss();
                    }
                };
                builder.SetView(dialogView);
			}
		
		/// <summary>
		/// Must be called after construction; it shows the dialog and keeps the instance so the
		/// activation click can dismiss it.
		/// </summary>
		internal void Show()
		{
			dialog = builder.Show();
		}
	}
	/// <summary>
	/// Small sequence helpers.
	/// </summary>
	static class EnumerableExtensions
	{
		/// <summary>
		/// Wraps a single value as a one-element sequence. The iterator is lazy, so nothing runs
		/// until the sequence is enumerated.
		/// </summary>
		public static System.Collections.Generic.IEnumerable<T> AsSequence<T>(this T item)
		{
			yield return item;
		}
		/// <summary>
		/// Copies a non-generic collection into a typed list; the capacity is presized from Count.
		/// The Cast is lazy, so an element that is not a T throws during AddRange, and a null
		/// source throws at Count.
		/// </summary>
		public static System.Collections.Generic.List<T> ToGenericList<T>(this System.Collections.ICollection source)
		{
			System.Collections.Generic.List<T> list = new System.Collections.Generic.List<T>(source.Count);
			list.AddRange(source.Cast<T>());
			return list;
		}
	}

}
