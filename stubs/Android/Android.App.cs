// Stand-in for Mono.Android's Android.App namespace: a plain host so the app's code runs here; no
// Android behaviour. Activity's lifecycle methods are protected internal so the host
// (Context.StartActivity, see Android.Content.cs) can run them.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	public class Activity : Context
	{
		private readonly Dictionary<int, View> views = new Dictionary<int, View>();

		/// <summary>
		/// Unlike Android, which returns null for an id absent from the layout, this stub creates
		/// and keeps a view of type T for any id.
		/// </summary>
		public T FindViewById<T>(int id) where T : View => View.Find<T>(views, this, id);

		protected internal virtual void OnCreate(Bundle savedInstanceState) { }

		protected internal virtual void OnStart() { }

		protected internal virtual void OnResume() { }

		public virtual bool OnCreateOptionsMenu(IMenu menu) => true;

		public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

		public virtual void OnBackPressed() { }

		public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }

		public virtual void Finish() { }

		public virtual void SetContentView(int layoutResID) { }

		public MenuInflater MenuInflater => new MenuInflater(this);
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }

		public bool MainLauncher { get; set; }

		public bool NoHistory { get; set; }

		public string Label { get; set; }

		public string Theme { get; set; }
	}

	public class Application : Context
	{
		public static Context Context { get; } = new Application();
	}

	public class Dialog : Java.Lang.Object, IDialogInterface
	{
		public Dialog(Context context) { }

		public bool RequestWindowFeature(int featureId) => true;

		public virtual void Dismiss() { }

		public Window Window { get; } = new Window();
	}

	public class AlertDialog : Dialog
	{
		protected AlertDialog(Context context) : base(context) { }

		public virtual void SetButton(int whichButton, string text, IDialogInterfaceOnClickListener listener) { }

		public class Builder : Java.Lang.Object
		{
			private readonly Context context;

			public Builder(Context context) { this.context = context; }

			public virtual Builder SetCancelable(bool cancelable) => this;

			public virtual Builder SetView(View view) => this;

			public virtual AlertDialog Show() => new AlertDialog(context);
		}
	}

	public class DatePickerDialog : AlertDialog
	{
		public DatePickerDialog(Context context, IOnDateSetListener listener, int year, int month, int dayOfMonth) : base(context)
		{
			DatePicker = new DatePicker(context);
		}

		public DatePicker DatePicker { get; }

		public interface IOnDateSetListener : Android.Runtime.IJavaObject
		{
			void OnDateSet(DatePicker view, int year, int month, int dayOfMonth);
		}
	}

	public enum DialogButtonType
	{
		Negative = -2
	}
}
