/*
 * Shows a list of string options as a single-choice dialog with one close button. OnCreateView
 * binds the options, marks the initially checked index and hooks item clicks and the button. Item
 * clicks move the checked position. The button reports the list's CheckedItemPosition through
 * dialogButtonPressed and then runs OnDismiss, which raises dialogDismissed, so each press raises
 * both events in that order.
 */
using Android.OS;
using Android.Content;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Letselschade_Berekenen;
using Letselschade_Berekenen.Resources;
using System;
using System.Collections.Generic;
namespace App.Dialogs
{
    class ListDialogFragment : DialogFragment
    {
        private ListView listView;
        public event EventHandler<ListDialogResult> dialogButtonPressed;
        public event EventHandler<ListDialogResult> dialogDismissed;
        private List<string> options;
        private Button BtnSelected;
        /// <summary>
        /// checkedItemNUmber is the zero-based index checked when the view is built; an
        /// animationStyle of 0 keeps the default window animation.
        /// </summary>
        private int checkedItemNUmber, animationStyle;
        public ListDialogFragment(List<string> options, int checkedItemNUmber, int AnimationId)
        {
            this.options = options;
            this.checkedItemNUmber = checkedItemNUmber;
            this.animationStyle = AnimationId;
        }
        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.SingelSelect, container, false);
            listView = view.FindViewById<ListView>(Resource.Id.DialogSelectionSingleSelectListView);
            var adapter = new ListViewAdapter(options);
            listView.Adapter = adapter;
            adapter.SelectItem(checkedItemNUmber);
            listView.SetItemChecked(checkedItemNUmber, true);
            listView.ItemClick += listView_ItemClick;
            // With more than four options the list is fixed at 300 pixels tall and scrolled to the
            // checked row, so five options give a short scrolling list.
            if (options.Count > 4)
            {
                this.listView.NestedScrollingEnabled = true;
                listView.SmoothScrollToPosition(checkedItemNUmber);
                this.listView.LayoutParameters.Height = 300;
            }
            BtnSelected = view.FindViewById<Button>(Resource.Id.DialogSelectionSingleSelectClose);
            BtnSelected.Click += BtnSelectedEventHandler;
            Dialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
            if (animationStyle != 0)
            {
                Dialog.Window.Attributes.WindowAnimations = animationStyle;
            }
            return view;
        }

        private void BtnSelectedEventHandler(object sender, EventArgs e)
        {
            if (Dialog != null)
            {
                // The reported value is the list's checked position, which listView_ItemClick
                // keeps current.
                this.dialogButtonPressed.Invoke(this, new ListDialogResult() { ReturnValue = listView.CheckedItemPosition });
            }
            OnDismiss((IDialogInterface)this.Dialog);
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            // The dismiss result carries no selection; its ReturnValue stays at the int default 0.
            this.dialogDismissed.Invoke(this, new ListDialogResult());
            base.OnDismiss(dialog);
        }

        void listView_ItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            // Each click builds a new adapter over the same options and marks the clicked position
            // in both the adapter and the list's checked state.
            var adapter = new ListViewAdapter(options);
            listView.Adapter = adapter;
            adapter.SelectItem(e.Position);
            listView.SetItemChecked(e.Position, true);
        }
        public class ListDialogResult
        {
            public int ReturnValue { get; set; }
        }
    }
}
