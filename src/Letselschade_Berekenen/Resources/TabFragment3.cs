/*
 * Shows six claim rows, filled from ClaimHelper.CurrentSettings.Pages[0..5], under a blank header
 * row, and lets the user edit each row's amount, description, start date and end date. A row click
 * highlights the row, stores its index in SelectedObject and opens a popup menu; the chosen item
 * opens a text, amount or date dialog. Each dialog reports back through a listener that reads
 * SelectedObject (and calType for dates), writes the row's text and calls setComponentLayout to
 * clear the highlight. Edits change only the row texts. Whether the last four rows can be used
 * depends on ClaimHelper.Mode.
 */
using Android.App;
using Android.OS;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using App.Dialogs;
using System;
using System.Globalization;
using System.Threading;

namespace Letselschade_Berekenen.Resources
{
    /// <summary>
    /// Tab fragment that shows six claim items (indices 0 to 5 of
    /// ClaimHelper.CurrentSettings.Pages) under a header row. It acts as the date-set listener for
    /// every date picker it opens, so one OnDateSet serves all rows and both date fields.
    /// </summary>
    public class TabFragment3 : Android.Support.V4.App.Fragment, DatePickerDialog.IOnDateSetListener
    {
        // Our view that has been inflated
        View view;

        // Header row and buttons to display amounts
        RowTextUserControl Date_Button;
        /// <summary>
        /// SD_Button and ED_Button show Pages[0] and Pages[1]; setComponentLayout gives them
        /// DarkColor1 in every mode, and they are never disabled here.
        /// </summary>
        RowTextUserControl SD_Button;
        RowTextUserControl ED_Button;

        /// <summary>
        /// These four rows show Pages[2] to Pages[5]; setComponentLayout disables and greys them
        /// unless ClaimHelper.Mode is 0.
        /// </summary>
        RowTextUserControl LossOfOpportunity;
        RowTextUserControl LossOfServices;
        RowTextUserControl AdditionalTravelKm;
        RowTextUserControl AdditionalTravelTime;

        // Colors
        Color DarkColor1;   // Color for margins
        Color LightColor1;  // Color for select row
        Color TextColor1;   // Color for text
        Color TextHintColor1;   // Color for text hints

        // Field of the selected row that is being edited
        enum DateField { Amount = 0, Description = 1, EndDate = 2, StartDate = 3 }
        /// <summary>
        /// Set in the popup menu just before a date or description dialog opens; OnDateSet and
        /// dateValidator read it to choose the start or end field. Its default value is Amount,
        /// which matches neither date branch, so a date callback seen with that value writes
        /// nothing.
        /// </summary>
        DateField calType;

        // Index of the row that is currently selected
        int SelectedObject;

        // Keeps track of whether an item of the popup menu was chosen
        bool ItemSelected;

        // When our fragment is first created, we can set up specific properties for the fragment
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        // This event fires immediately after OnCreate(Bundle) has finished.
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Sets nl-NL as the culture of the thread that builds the view, which is the UI thread
            // on which the dialog callbacks run. Number parsing and date text handling that rely
            // on the current culture then use comma decimals, including float.TryParse in
            // ReturnAmount_Listener.
            CultureInfo ci = new CultureInfo("nl-NL");
            Thread.CurrentThread.CurrentUICulture = ci;
            Thread.CurrentThread.CurrentCulture = ci;
            // Retrieve setup colors
            DarkColor1 = ClaimHelper.GetColor(Context, Resource.Color.DarkColor1);
            // The colors are resolved before setComponentLayout runs at the end of this method,
            // since that method reads these fields.
            LightColor1 = ClaimHelper.GetColor(Context, Resource.Color.LightColor1);
            TextColor1 = ClaimHelper.GetColor(Context, Resource.Color.TextColor1);
            TextHintColor1 = ClaimHelper.GetColor(Context, Resource.Color.TextHintColor1);

            // Use this to return your custom view for this Fragment
            view = inflater.Inflate(Resource.Layout.tab_default_layout3, container, false);

            // Each row is a RowTextUserControl from the inflated layout. If an id were missing
            // from tab_default_layout3, the handler wiring below would fail on a null row.
            Date_Button = view.FindViewById<RowTextUserControl>(Resource.Id.Date_Button);
            SD_Button = view.FindViewById<RowTextUserControl>(Resource.Id.SD_Button);
            ED_Button = view.FindViewById<RowTextUserControl>(Resource.Id.ED_Button);

            LossOfOpportunity = view.FindViewById<RowTextUserControl>(Resource.Id.LossOfOpportunity);
            LossOfServices = view.FindViewById<RowTextUserControl>(Resource.Id.LossOfServices);
            AdditionalTravelKm = view.FindViewById<RowTextUserControl>(Resource.Id.AdditionalTravelKm);
            AdditionalTravelTime = view.FindViewById<RowTextUserControl>(Resource.Id.AdditionalTravelTime);

            // Add the listener to each button
            SD_Button.Click += SD_Button_Click;
            ED_Button.Click += ED_Button_Click;

            // The handler names do not match the rows: TreatmentCosts_Click serves LossOfServices
            // (index 3), TravelCosts_Click serves AdditionalTravelKm (4) and AdditionalCosts_Click
            // serves AdditionalTravelTime (5). SelectedObject is set from what each handler does,
            // not from its name.
            LossOfOpportunity.Click += LossOfOpportunity_Click;
            LossOfServices.Click += TreatmentCosts_Click;
            AdditionalTravelKm.Click += TravelCosts_Click;
            AdditionalTravelTime.Click += AdditionalCosts_Click;

            // Set the correct info on each tab
            updateAmounts();

            // Finally update all components to the right colors
            setComponentLayout();

            // The texts and colors are already set here, so the view is complete when it is
            // returned.
            return view;
        }

        /// <summary>
        /// Restores each row's normal colors, which removes the LightColor1 highlight that a row
        /// click applies. It runs when the view is built, when a menu closes without a choice and
        /// at the start of every dialog callback. In mode 0 it only recolors and leaves Enabled
        /// untouched.
        /// </summary>
        private void setComponentLayout()
        {
            // Update Color of dark objects
            SD_Button.SetTextViewColors(Resource.Layout.row_text_user_control, DarkColor1);
            ED_Button.SetTextViewColors(Resource.Layout.row_text_user_control, DarkColor1);

            // Mode is cast to int and compared with 0. With mode 0 the four extra rows get
            // DarkColor1 and the method returns early. Any other value falls through to disable
            // and grey them.
            if ((int)ClaimHelper.Mode == 0)
            {
                LossOfOpportunity.SetTextViewColors(Resource.Layout.row_text_user_control, DarkColor1);
                LossOfServices.SetTextViewColors(Resource.Layout.row_text_user_control, DarkColor1);
                AdditionalTravelKm.SetTextViewColors(Resource.Layout.row_text_user_control, DarkColor1);
                AdditionalTravelTime.SetTextViewColors(Resource.Layout.row_text_user_control, DarkColor1);
                return;
            }

            // Disable the rows that are only available in the pro version
            LossOfOpportunity.Enabled = false;
            LossOfServices.Enabled = false;
            AdditionalTravelKm.Enabled = false;
            AdditionalTravelTime.Enabled = false;

            // Update color of inactive buttons
            LossOfOpportunity.SetTextViewColors(Resource.Layout.row_text_user_control, ClaimHelper.GetColor(Context, Resource.Color.LighterTextColor1));
            // LighterTextColor1 is looked up again from the Context for each row on every call;
            // unlike the other colors, it is not stored in a field.
            LossOfServices.SetTextViewColors(Resource.Layout.row_text_user_control, ClaimHelper.GetColor(Context, Resource.Color.LighterTextColor1));
            AdditionalTravelKm.SetTextViewColors(Resource.Layout.row_text_user_control, ClaimHelper.GetColor(Context, Resource.Color.LighterTextColor1));
            AdditionalTravelTime.SetTextViewColors(Resource.Layout.row_text_user_control, ClaimHelper.GetColor(Context, Resource.Color.LighterTextColor1));
        }

        /// <summary>
        /// Static, so it works on any view that holds the four row ids, such as this fragment's
        /// root view, and it uses no fragment fields. It enables the rows and gives them DarkColor1
        /// from v.Context. setComponentLayout runs after every dialog and disables these rows again
        /// unless ClaimHelper.Mode is 0. For the rows to stay usable, the mode must therefore be 0
        /// as well.
        /// </summary>
        public static void ActivateProVersion(View v)
        {
            // Set pro objects to enabled
            v.FindViewById<RowTextUserControl>(Resource.Id.LossOfOpportunity).Enabled = true;
            v.FindViewById<RowTextUserControl>(Resource.Id.LossOfServices).Enabled = true;
            v.FindViewById<RowTextUserControl>(Resource.Id.AdditionalTravelKm).Enabled = true;
            v.FindViewById<RowTextUserControl>(Resource.Id.AdditionalTravelTime).Enabled = true;

            // Update colors
            v.FindViewById<RowTextUserControl>(Resource.Id.LossOfOpportunity).SetTextViewColors(Resource.Layout.row_text_user_control, ClaimHelper.GetColor(v.Context, Resource.Color.DarkColor1));
            v.FindViewById<RowTextUserControl>(Resource.Id.LossOfServices).SetTextViewColors(Resource.Layout.row_text_user_control, ClaimHelper.GetColor(v.Context, Resource.Color.DarkColor1));
            v.FindViewById<RowTextUserControl>(Resource.Id.AdditionalTravelKm).SetTextViewColors(Resource.Layout.row_text_user_control, ClaimHelper.GetColor(v.Context, Resource.Color.DarkColor1));
            v.FindViewById<RowTextUserControl>(Resource.Id.AdditionalTravelTime).SetTextViewColors(Resource.Layout.row_text_user_control, ClaimHelper.GetColor(v.Context, Resource.Color.DarkColor1));
        }

        /// <summary>
        /// Copies Pages[0] to Pages[5] into the six rows in index order: amount formatted by
        /// ClaimHelper.FormatCurrency, dates and description as stored strings. It reads the Pages
        /// entries by fixed index, so the list needs at least six entries.
        /// </summary>
        private void updateAmounts()
        {
            // Column headers
            Date_Button.AmountText = "";
            // All four texts of the header row are blanked; it is never clicked or edited, and it
            // only gets TextColor1.
            Date_Button.StartDateText = "";
            Date_Button.EndDateText = "";
            Date_Button.DescriptionText = "";
            Date_Button.SetTextViewColors(Resource.Layout.row_text_user_control, TextColor1);

            // The row text becomes the working copy from here on. Later edits and date checks read
            // and write the row texts, not Pages.
            SD_Button.AmountText = ClaimHelper.FormatCurrency(ClaimHelper.CurrentSettings.Pages[0].Amount, 2, true, false, false);
            SD_Button.StartDateText = ClaimHelper.CurrentSettings.Pages[0].StartDate;
            SD_Button.EndDateText = ClaimHelper.CurrentSettings.Pages[0].EndDate;
            SD_Button.DescriptionText = ClaimHelper.CurrentSettings.Pages[0].Description;

            ED_Button.AmountText = ClaimHelper.FormatCurrency(ClaimHelper.CurrentSettings.Pages[1].Amount, 2, true, false, false);
            ED_Button.StartDateText = ClaimHelper.CurrentSettings.Pages[1].StartDate;
            ED_Button.EndDateText = ClaimHelper.CurrentSettings.Pages[1].EndDate;
            ED_Button.DescriptionText = ClaimHelper.CurrentSettings.Pages[1].Description;

            // The rows that may be disabled are filled the same way, so their values show even
            // while they cannot be clicked.
            LossOfOpportunity.AmountText = ClaimHelper.FormatCurrency(ClaimHelper.CurrentSettings.Pages[2].Amount, 2, true, false, false);
            LossOfOpportunity.StartDateText = ClaimHelper.CurrentSettings.Pages[2].StartDate;
            LossOfOpportunity.EndDateText = ClaimHelper.CurrentSettings.Pages[2].EndDate;
            LossOfOpportunity.DescriptionText = ClaimHelper.CurrentSettings.Pages[2].Description;

            LossOfServices.AmountText = ClaimHelper.FormatCurrency(ClaimHelper.CurrentSettings.Pages[3].Amount, 2, true, false, false);
            LossOfServices.StartDateText = ClaimHelper.CurrentSettings.Pages[3].StartDate;
            LossOfServices.EndDateText = ClaimHelper.CurrentSettings.Pages[3].EndDate;
            LossOfServices.DescriptionText = ClaimHelper.CurrentSettings.Pages[3].Description;

            AdditionalTravelKm.AmountText = ClaimHelper.FormatCurrency(ClaimHelper.CurrentSettings.Pages[4].Amount, 2, true, false, false);
            AdditionalTravelKm.StartDateText = ClaimHelper.CurrentSettings.Pages[4].StartDate;
            AdditionalTravelKm.EndDateText = ClaimHelper.CurrentSettings.Pages[4].EndDate;
            AdditionalTravelKm.DescriptionText = ClaimHelper.CurrentSettings.Pages[4].Description;

            AdditionalTravelTime.AmountText = ClaimHelper.FormatCurrency(ClaimHelper.CurrentSettings.Pages[5].Amount, 2, true, false, false);
            AdditionalTravelTime.StartDateText = ClaimHelper.CurrentSettings.Pages[5].StartDate;
            AdditionalTravelTime.EndDateText = ClaimHelper.CurrentSettings.Pages[5].EndDate;
            AdditionalTravelTime.DescriptionText = ClaimHelper.CurrentSettings.Pages[5].Description;
        }

        /// <summary>
        /// Handles the amount dialog result for the row recorded in SelectedObject. ReturnValue
        /// goes through float.TryParse under the nl-NL culture, so "12,5" reads as 12.5. Text
        /// that does not parse leaves the row as it was. Only the displayed text is updated.
        /// </summary>
        void ReturnAmount_Listener(object a, TextInputDialogFragment.TextInputResult b)
        {
            // Colors are reset before parsing, so the highlight clears even when the text is
            // rejected and the method returns early.
            setComponentLayout();
            // Plain float.TryParse allows a leading sign, an exponent and thousands separators
            // under the current nl-NL culture. For example "1.234,56" reads as 1234.56, which is
            // then reformatted through FormatCurrency for display.
            if (!float.TryParse(b.ReturnValue, out float amount))
                return;

            // Find the object that was recently selected and update it in our data structure
            switch (SelectedObject)
            {
                // The case numbers match the indices that the click handlers store: 0 SD_Button, 1
                // ED_Button, 2 LossOfOpportunity, 3 LossOfServices, 4 AdditionalTravelKm, 5
                // AdditionalTravelTime. Any other value changes no row.
                case 0:
                    SD_Button.AmountText = ClaimHelper.FormatCurrency(amount, 2, true, false, false);
                    break;
                case 1:
                    ED_Button.AmountText = ClaimHelper.FormatCurrency(amount, 2, true, false, false);
                    break;
                case 2:
                    LossOfOpportunity.AmountText = ClaimHelper.FormatCurrency(amount, 2, true, false, false);
                    break;
                case 3:
                    LossOfServices.AmountText = ClaimHelper.FormatCurrency(amount, 2, true, false, false);
                    break;
                case 4:
                    AdditionalTravelKm.AmountText = ClaimHelper.FormatCurrency(amount, 2, true, false, false);
                    break;
                case 5:
                    AdditionalTravelTime.AmountText = ClaimHelper.FormatCurrency(amount, 2, true, false, false);
                    break;
            }
        }

        /// <summary>
        /// Handles the description dialog. It writes ReturnValue into the selected row's
        /// DescriptionText exactly as returned, with no trimming or check, so an empty text also
        /// replaces the old description.
        /// </summary>
        void ReturnText_Listener(object a, TextInputDialog.TextResult b)
        {
            // The row highlight is cleared first, the same as in the other dialog callbacks.
            setComponentLayout();

            // Find the object that was recently selected and update it in our data structure
            switch (SelectedObject)
            {
                case 0:
                    SD_Button.DescriptionText = b.ReturnValue;
                    break;
                case 1:
                    ED_Button.DescriptionText = b.ReturnValue;
                    break;
                case 2:
                    LossOfOpportunity.DescriptionText = b.ReturnValue;
                    break;
                case 3:
                    LossOfServices.DescriptionText = b.ReturnValue;
                    break;
                case 4:
                    AdditionalTravelKm.DescriptionText = b.ReturnValue;
                    break;
                case 5:
                    AdditionalTravelTime.DescriptionText = b.ReturnValue;
                    break;
            }
        }

        /// <summary>
        /// The fragment passes itself as the listener to every DatePickerDialogFragment, so each
        /// row's start and end picker ends here. SelectedObject gives the row and calType gives the
        /// field. The date is written only if dateValidator accepts it, and only as the row's text,
        /// formatted by ClaimHelper.FormatDate.
        /// </summary>
        public void OnDateSet(DatePicker view, int year, int monthOfYear, int dayOfMonth)
        {
            // Clears the row highlight whether or not the date is accepted.
            setComponentLayout();

            // The date picker reports a zero-based month, so monthOfYear 0 with dayOfMonth 15
            // becomes 15 January.
            DateTime newDate = new DateTime(year, monthOfYear + 1, dayOfMonth);
            // When dateValidator returns false it has already shown the error message, and the row
            // keeps its old text.
            if (dateValidator(newDate))
            {
                switch (SelectedObject)
                {
                    // Exactly one of the two checks can match. With calType set to Description or
                    // Amount, neither matches and nothing is written.
                    case 0:
                        if (calType == DateField.StartDate)
                            SD_Button.StartDateText = ClaimHelper.FormatDate(newDate);
                        if (calType == DateField.EndDate)
                            SD_Button.EndDateText = ClaimHelper.FormatDate(newDate);
                        break;
                    case 1:
                        if (calType == DateField.StartDate)
                            ED_Button.StartDateText = ClaimHelper.FormatDate(newDate);
                        if (calType == DateField.EndDate)
                            ED_Button.EndDateText = ClaimHelper.FormatDate(newDate);
                        break;
                    case 2:
                        if (calType == DateField.StartDate)
                            LossOfOpportunity.StartDateText = ClaimHelper.FormatDate(newDate);
                        if (calType == DateField.EndDate)
                            LossOfOpportunity.EndDateText = ClaimHelper.FormatDate(newDate);
                        break;
                    case 3:
                        if (calType == DateField.StartDate)
                            LossOfServices.StartDateText = ClaimHelper.FormatDate(newDate);
                        if (calType == DateField.EndDate)
                            LossOfServices.EndDateText = ClaimHelper.FormatDate(newDate);
                        break;
                    case 4:
                        if (calType == DateField.StartDate)
                            AdditionalTravelKm.StartDateText = ClaimHelper.FormatDate(newDate);
                        if (calType == DateField.EndDate)
                            AdditionalTravelKm.EndDateText = ClaimHelper.FormatDate(newDate);
                        break;
                    case 5:
                        if (calType == DateField.StartDate)
                            AdditionalTravelTime.StartDateText = ClaimHelper.FormatDate(newDate);
                        if (calType == DateField.EndDate)
                            AdditionalTravelTime.EndDateText = ClaimHelper.FormatDate(newDate);
                        break;
                }
            }
        }

        /// <summary>
        /// Closing the description dialog without confirming only restores the colors; the row text
        /// is unchanged.
        /// </summary>
        void CancelTextWindow_Listener(object a, TextInputDialog.TextResult b)
        {
            setComponentLayout();
        }

        /// <summary>
        /// Closing the amount dialog without confirming only restores the colors.
        /// </summary>
        void CancelWindow_Listener(object a, TextInputDialogFragment.TextInputResult b)
        {
            setComponentLayout();
        }

        /// <summary>
        /// Cancelling a date picker only restores the colors, so the row's date is unchanged.
        /// </summary>
        void DatePickerDialogCancel_Listener(object a, DatePickerDialogFragment.IDialogInterfaceOnCancelListener b)
        {
            setComponentLayout();
        }

        // Compare the entered date with the desired start - end date (from calType value)
        // Show an error message in case of an invalid date
        private bool dateValidator(DateTime newDate)
        {
            // A new DateTime() is DateTime.MinValue. If calType matches neither date field, both
            // bounds stay MinValue, the comparison below is false and the date is accepted.
            DateTime startDate = new DateTime();
            DateTime endDate = new DateTime();
            // msg receives the current text of the field being edited, so the error can show the
            // old value beside the rejected one.
            String msg = "";
            switch (SelectedObject)
            {
                case 0:
                    if (calType == DateField.StartDate)
                    {
                        startDate = newDate;
                        // The opposite bound is parsed from what the row currently shows, under
                        // the nl-NL culture. An edit made earlier in the same session is therefore
                        // compared even though Pages was not updated.
                        endDate = ClaimHelper.ParseDate(SD_Button.EndDateText);
                        msg = SD_Button.StartDateText;
                    }
                    if (calType == DateField.EndDate)
                    {
                        endDate = newDate;
                        startDate = ClaimHelper.ParseDate(SD_Button.StartDateText);
                        msg = SD_Button.EndDateText;
                    }
                    break;
                case 1:
                    if (calType == DateField.StartDate)
                    {
                        startDate = newDate;
                        endDate = ClaimHelper.ParseDate(ED_Button.EndDateText);
                        msg = ED_Button.StartDateText;
                    }
                    if (calType == DateField.EndDate)
                    {
                        endDate = newDate;
                        startDate = ClaimHelper.ParseDate(ED_Button.StartDateText);
                        msg = ED_Button.EndDateText;
                    }
                    break;
                case 2:
                    if (calType == DateField.StartDate)
                    {
                        startDate = newDate;
                        endDate = ClaimHelper.ParseDate(LossOfOpportunity.EndDateText);
                        msg = LossOfOpportunity.StartDateText;
                    }
                    if (calType == DateField.EndDate)
                    {
                        endDate = newDate;
                        startDate = ClaimHelper.ParseDate(LossOfOpportunity.StartDateText);
                        msg = LossOfOpportunity.EndDateText;
                    }
                    break;
                case 3:
                    if (calType == DateField.StartDate)
                    {
                        startDate = newDate;
                        endDate = ClaimHelper.ParseDate(LossOfServices.EndDateText);
                        msg = LossOfServices.StartDateText;
                    }
                    if (calType == DateField.EndDate)
                    {
                        endDate = newDate;
                        startDate = ClaimHelper.ParseDate(LossOfServices.StartDateText);
                        msg = LossOfServices.EndDateText;
                    }
                    break;
                case 4:
                    if (calType == DateField.StartDate)
                    {
                        startDate = newDate;
                        endDate = ClaimHelper.ParseDate(AdditionalTravelKm.EndDateText);
                        msg = AdditionalTravelKm.StartDateText;
                    }
                    if (calType == DateField.EndDate)
                    {
                        endDate = newDate;
                        startDate = ClaimHelper.ParseDate(AdditionalTravelKm.StartDateText);
                        msg = AdditionalTravelKm.EndDateText;
                    }
                    break;
                case 5:
                    if (calType == DateField.StartDate)
                    {
                        startDate = newDate;
                        endDate = ClaimHelper.ParseDate(AdditionalTravelTime.EndDateText);
                        msg = AdditionalTravelTime.StartDateText;
                    }
                    if (calType == DateField.EndDate)
                    {
                        endDate = newDate;
                        startDate = ClaimHelper.ParseDate(AdditionalTravelTime.StartDateText);
                        msg = AdditionalTravelTime.EndDateText;
                    }
                    break;
            }

            // Only a strictly later start fails, so a start and end on the same day pass. For
            // example, a new start of 10 March against an end text that parses as 5 March gives
            // startDate > endDate, so the message is shown and false is returned.
            if (startDate > endDate)
            {
                // New start date cannot come after end date
                string title = "" + (SelectedObject + 1).ToString() + " - ";
                // The message joins the field's current text with the rejected date, formatted by
                // FormatDate. The title above uses the row's index plus one, so row index 2 gives
                // a title starting with "3 - ".
                string message = "" + msg + "" + ClaimHelper.FormatDate(newDate) + "";
                // Shown through the hosting Activity and this fragment's root view.
                ClaimHelper.ShowInfoMessage(Activity, view, title, message);
                // Returning false makes OnDateSet skip the write.
                return false;
            }
            else
            {
                // Also reached when both bounds stayed at DateTime.MinValue.
                return true;
            }
        }

        // Start button listeners for clicking payout buttons

        private void SD_Button_Click(object sender, EventArgs e)
        {
            // Highlights the clicked row with LightColor1. The highlight stays until
            // setComponentLayout runs, either from the menu's dismiss handler or from a dialog
            // callback.
            SD_Button.SetTextViewColors(Resource.Layout.row_text_user_control, LightColor1);
            // Records the row for the callbacks that come later. There is one SelectedObject for
            // the whole fragment, so each callback acts on the row that was clicked most recently.
            SelectedObject = 0;
            // Reset for each click so that the dismiss handler below can tell whether this menu
            // opened a dialog.
            ItemSelected = false;

            // A new PopupMenu is built on every click, anchored to the row, so the lambdas below
            // attach to a fresh menu and do not pile up on one menu.
            var menu = new PopupMenu(this.Activity, SD_Button);
            menu.Inflate(Resource.Menu.payout_menu);

            // Open PopUp menu to allow for selecting editing of a selected element
            menu.Show();
            // The handlers are attached after Show, but a menu choice only arrives as a later
            // event on the UI thread, so they are in place when the user taps.
            menu.MenuItemClick += (s1, arg1) =>
            {
                // Marks that a dialog is taking over; from here on its listener, not the menu's
                // dismiss handler, restores the colors.
                ItemSelected = true;
                switch (arg1.Item.ItemId)
                {
                    case Resource.Id.edit_amount:
                        // The dialog starts with the row's current amount text after
                        // ClaimHelper.StripNumberFormatting, so the user edits the displayed value
                        // rather than the stored Pages value.
                        TextInputDialogFragment amountPicker = new TextInputDialogFragment(ClaimHelper.StripNumberFormatting(SD_Button.AmountText), 8);
                        amountPicker.dialogButtonPressed += ReturnAmount_Listener;
                        amountPicker.dialogDismissed += CancelWindow_Listener;
                        amountPicker.Show(this.FragmentManager, "");
                        break;
                    case Resource.Id.edit_start:
                        // The picker opens on the date that the row currently shows, parsed with
                        // ClaimHelper.ParseDate.
                        DateTime stDate = ClaimHelper.ParseDate(SD_Button.StartDateText);

                        // calType must be set before the picker is shown, because OnDateSet and
                        // dateValidator read it when the user confirms.
                        calType = DateField.StartDate;
                        // Passing this makes the fragment's OnDateSet receive the chosen date.
                        DatePickerDialogFragment StDialog = new DatePickerDialogFragment(Activity, stDate, 0, 0, this, 0);
                        StDialog.DatePickerDialogCancel += DatePickerDialogCancel_Listener;
                        StDialog.Show(this.FragmentManager, "");
                        break;
                    case Resource.Id.edit_end:
                        DateTime edDate = ClaimHelper.ParseDate(SD_Button.EndDateText);

                        calType = DateField.EndDate;
                        DatePickerDialogFragment edDialog = new DatePickerDialogFragment(Activity, edDate, 0, 0, this, 0);
                        edDialog.DatePickerDialogCancel += DatePickerDialogCancel_Listener;
                        edDialog.Show(this.FragmentManager, "");
                        break;
                    case Resource.Id.edit_description:
                        // calType is set to Description here, so a later date callback would write
                        // no date field.
                        calType = DateField.Description;
                        TextInputDialog textPicker = new TextInputDialog(SD_Button.DescriptionText, 26);
                        textPicker.TextConfirmed += ReturnText_Listener;
                        textPicker.Dismissed += CancelTextWindow_Listener;
                        textPicker.Show(this.FragmentManager, "");
                        break;
                }
            };

            // Set colors to original values when menu is closed
            menu.DismissEvent += (s2, arg2) =>
            {
                // The menu's DismissEvent also fires when a menu item is chosen; ItemSelected
                // keeps the colors from being reset then, which leaves the row highlighted while
                // its dialog is open.
                if (!ItemSelected)
                    setComponentLayout();
            };
        }

        /// <summary>
        /// Same flow as SD_Button_Click, for ED_Button with SelectedObject 1; the dialogs read and
        /// seed from ED_Button's texts.
        /// </summary>
        private void ED_Button_Click(object sender, EventArgs e)
        {
            ED_Button.SetTextViewColors(Resource.Layout.row_text_user_control, LightColor1);
            SelectedObject = 1;
            ItemSelected = false;

            var menu = new PopupMenu(this.Activity, ED_Button);
            menu.Inflate(Resource.Menu.payout_menu);

            // Open PopUp menu to allow for selecting editing of a selected element
            menu.Show();
            menu.MenuItemClick += (s1, arg1) =>
            {
                ItemSelected = true;
                switch (arg1.Item.ItemId)
                {
                    case Resource.Id.edit_amount:
                        TextInputDialogFragment amountPicker = new TextInputDialogFragment(ClaimHelper.StripNumberFormatting(ED_Button.AmountText), 8);
                        amountPicker.dialogButtonPressed += ReturnAmount_Listener;
                        amountPicker.dialogDismissed += CancelWindow_Listener;
                        amountPicker.Show(this.FragmentManager, "");
                        break;
                    case Resource.Id.edit_start:
                        DateTime stDate = ClaimHelper.ParseDate(ED_Button.StartDateText);

                        calType = DateField.StartDate;
                        DatePickerDialogFragment StDialog = new DatePickerDialogFragment(Activity, stDate, 0, 0, this, 0);
                        StDialog.DatePickerDialogCancel += DatePickerDialogCancel_Listener;
                        StDialog.Show(this.FragmentManager, "");
                        break;
                    case Resource.Id.edit_end:
                        DateTime edDate = ClaimHelper.ParseDate(ED_Button.EndDateText);

                        calType = DateField.EndDate;
                        DatePickerDialogFragment edDialog = new DatePickerDialogFragment(Activity, edDate, 0, 0, this, 0);
                        edDialog.DatePickerDialogCancel += DatePickerDialogCancel_Listener;
                        edDialog.Show(this.FragmentManager, "");
                        break;
                    case Resource.Id.edit_description:
                        calType = DateField.Description;
                        TextInputDialog textPicker = new TextInputDialog(ED_Button.DescriptionText, 26);
                        textPicker.TextConfirmed += ReturnText_Listener;
                        textPicker.Dismissed += CancelTextWindow_Listener;
                        textPicker.Show(this.FragmentManager, "");
                        break;
                }
            };

            // Set colors to original values when menu is closed
            menu.DismissEvent += (s2, arg2) =>
            {
                if (!ItemSelected)
                    setComponentLayout();
            };
        }

        /// <summary>
        /// Same flow for LossOfOpportunity with SelectedObject 2. It only runs while the row is
        /// enabled, which requires ClaimHelper.Mode 0 or ActivateProVersion.
        /// </summary>
        private void LossOfOpportunity_Click(object sender, EventArgs e)
        {
            LossOfOpportunity.SetTextViewColors(Resource.Layout.row_text_user_control, LightColor1);
            SelectedObject = 2;
            ItemSelected = false;

            var menu = new PopupMenu(this.Activity, LossOfOpportunity);
            menu.Inflate(Resource.Menu.payout_menu);

            // Open PopUp menu to allow for selecting editing of a selected element
            menu.Show();
            menu.MenuItemClick += (s1, arg1) =>
            {
                ItemSelected = true;
                switch (arg1.Item.ItemId)
                {
                    case Resource.Id.edit_amount:
                        TextInputDialogFragment amountPicker = new TextInputDialogFragment(ClaimHelper.StripNumberFormatting(LossOfOpportunity.AmountText), 8);
                        amountPicker.dialogButtonPressed += ReturnAmount_Listener;
                        amountPicker.dialogDismissed += CancelWindow_Listener;
                        amountPicker.Show(this.FragmentManager, "");
                        break;
                    case Resource.Id.edit_start:
                        DateTime stDate = ClaimHelper.ParseDate(LossOfOpportunity.StartDateText);

                        calType = DateField.StartDate;
                        DatePickerDialogFragment StDialog = new DatePickerDialogFragment(Activity, stDate, 0, 0, this, 0);
                        StDialog.DatePickerDialogCancel += DatePickerDialogCancel_Listener;
                        StDialog.Show(this.FragmentManager, "");
                        break;
                    case Resource.Id.edit_end:
                        DateTime edDate = ClaimHelper.ParseDate(LossOfOpportunity.EndDateText);

                        calType = DateField.EndDate;
                        DatePickerDialogFragment edDialog = new DatePickerDialogFragment(Activity, edDate, 0, 0, this, 0);
                        edDialog.DatePickerDialogCancel += DatePickerDialogCancel_Listener;
                        edDialog.Show(this.FragmentManager, "");
                        break;
                    case Resource.Id.edit_description:
                        calType = DateField.Description;
                        TextInputDialog textPicker = new TextInputDialog(LossOfOpportunity.DescriptionText, 26);
                        textPicker.TextConfirmed += ReturnText_Listener;
                        textPicker.Dismissed += CancelTextWindow_Listener;
                        textPicker.Show(this.FragmentManager, "");
                        break;
                }
            };

            // Set colors to original values when menu is closed
            menu.DismissEvent += (s2, arg2) =>
            {
                if (!ItemSelected)
                    setComponentLayout();
            };
        }

        /// <summary>
        /// Same flow for the LossOfServices row, which is index 3 in every switch and in Pages.
        /// </summary>
        private void TreatmentCosts_Click(object sender, EventArgs e)
        {
            LossOfServices.SetTextViewColors(Resource.Layout.row_text_user_control, LightColor1);
            SelectedObject = 3;
            ItemSelected = false;

            var menu = new PopupMenu(this.Activity, LossOfServices);
            menu.Inflate(Resource.Menu.payout_menu);

            // Open PopUp menu to allow for selecting editing of a selected element
            menu.Show();
            menu.MenuItemClick += (s1, arg1) =>
            {
                ItemSelected = true;
                switch (arg1.Item.ItemId)
                {
                    case Resource.Id.edit_amount:
                        TextInputDialogFragment amountPicker = new TextInputDialogFragment(ClaimHelper.StripNumberFormatting(LossOfServices.AmountText), 8);
                        amountPicker.dialogButtonPressed += ReturnAmount_Listener;
                        amountPicker.dialogDismissed += CancelWindow_Listener;
                        amountPicker.Show(this.FragmentManager, "");
                        break;
                    case Resource.Id.edit_start:
                        DateTime stDate = ClaimHelper.ParseDate(LossOfServices.StartDateText);

                        calType = DateField.StartDate;
                        DatePickerDialogFragment StDialog = new DatePickerDialogFragment(Activity, stDate, 0, 0, this, 0);
                        StDialog.DatePickerDialogCancel += DatePickerDialogCancel_Listener;
                        StDialog.Show(this.FragmentManager, "");
                        break;
                    case Resource.Id.edit_end:
                        DateTime edDate = ClaimHelper.ParseDate(LossOfServices.EndDateText);

                        calType = DateField.EndDate;
                        DatePickerDialogFragment edDialog = new DatePickerDialogFragment(Activity, edDate, 0, 0, this, 0);
                        edDialog.DatePickerDialogCancel += DatePickerDialogCancel_Listener;
                        edDialog.Show(this.FragmentManager, "");
                        break;
                    case Resource.Id.edit_description:
                        calType = DateField.Description;
                        TextInputDialog textPicker = new TextInputDialog(LossOfServices.DescriptionText, 26);
                        textPicker.TextConfirmed += ReturnText_Listener;
                        textPicker.Dismissed += CancelTextWindow_Listener;
                        textPicker.Show(this.FragmentManager, "");
                        break;
                }
            };

            // Set colors to original values when menu is closed
            menu.DismissEvent += (s2, arg2) =>
            {
                if (!ItemSelected)
                    setComponentLayout();
            };
        }

        /// <summary>
        /// Same flow for the AdditionalTravelKm row, which is index 4 in every switch and in Pages.
        /// </summary>
        private void TravelCosts_Click(object sender, EventArgs e)
        {
            AdditionalTravelKm.SetTextViewColors(Resource.Layout.row_text_user_control, LightColor1);
            SelectedObject = 4;
            ItemSelected = false;

            var menu = new PopupMenu(this.Activity, AdditionalTravelKm);
            menu.Inflate(Resource.Menu.payout_menu);

            // Open PopUp menu to allow for selecting editing of a selected element
            menu.Show();
            menu.MenuItemClick += (s1, arg1) =>
            {
                ItemSelected = true;
                switch (arg1.Item.ItemId)
                {
                    case Resource.Id.edit_amount:
                        TextInputDialogFragment amountPicker = new TextInputDialogFragment(ClaimHelper.StripNumberFormatting(AdditionalTravelKm.AmountText), 8);
                        amountPicker.dialogButtonPressed += ReturnAmount_Listener;
                        amountPicker.dialogDismissed += CancelWindow_Listener;
                        amountPicker.Show(this.FragmentManager, "");
                        break;
                    case Resource.Id.edit_start:
                        DateTime stDate = ClaimHelper.ParseDate(AdditionalTravelKm.StartDateText);

                        calType = DateField.StartDate;
                        DatePickerDialogFragment StDialog = new DatePickerDialogFragment(Activity, stDate, 0, 0, this, 0);
                        StDialog.DatePickerDialogCancel += DatePickerDialogCancel_Listener;
                        StDialog.Show(this.FragmentManager, "");
                        break;
                    case Resource.Id.edit_end:
                        DateTime edDate = ClaimHelper.ParseDate(AdditionalTravelKm.EndDateText);

                        calType = DateField.EndDate;
                        DatePickerDialogFragment edDialog = new DatePickerDialogFragment(Activity, edDate, 0, 0, this, 0);
                        edDialog.DatePickerDialogCancel += DatePickerDialogCancel_Listener;
                        edDialog.Show(this.FragmentManager, "");
                        break;
                    case Resource.Id.edit_description:
                        calType = DateField.Description;
                        TextInputDialog textPicker = new TextInputDialog(AdditionalTravelKm.DescriptionText, 26);
                        textPicker.TextConfirmed += ReturnText_Listener;
                        textPicker.Dismissed += CancelTextWindow_Listener;
                        textPicker.Show(this.FragmentManager, "");
                        break;
                }
            };

            // Set colors to original values when menu is closed
            menu.DismissEvent += (s2, arg2) =>
            {
                if (!ItemSelected)
                    setComponentLayout();
            };
        }

        /// <summary>
        /// Same flow for the AdditionalTravelTime row, index 5, the last row that updateAmounts
        /// fills from Pages.
        /// </summary>
        private void AdditionalCosts_Click(object sender, EventArgs e)
        {
            AdditionalTravelTime.SetTextViewColors(Resource.Layout.row_text_user_control, LightColor1);
            SelectedObject = 5;
            ItemSelected = false;

            var menu = new PopupMenu(this.Activity, AdditionalTravelTime);
            menu.Inflate(Resource.Menu.payout_menu);

            // Open PopUp menu to allow for selecting editing of a selected element
            menu.Show();
            menu.MenuItemClick += (s1, arg1) =>
            {
                ItemSelected = true;
                switch (arg1.Item.ItemId)
                {
                    case Resource.Id.edit_amount:
                        TextInputDialogFragment amountPicker = new TextInputDialogFragment(ClaimHelper.StripNumberFormatting(AdditionalTravelTime.AmountText), 8);
                        amountPicker.dialogButtonPressed += ReturnAmount_Listener;
                        amountPicker.dialogDismissed += CancelWindow_Listener;
                        amountPicker.Show(this.FragmentManager, "");
                        break;
                    case Resource.Id.edit_start:
                        DateTime stDate = ClaimHelper.ParseDate(AdditionalTravelTime.StartDateText);

                        calType = DateField.StartDate;
                        DatePickerDialogFragment StDialog = new DatePickerDialogFragment(Activity, stDate, 0, 0, this, 0);
                        StDialog.DatePickerDialogCancel += DatePickerDialogCancel_Listener;
                        StDialog.Show(this.FragmentManager, "");
                        break;
                    case Resource.Id.edit_end:
                        DateTime edDate = ClaimHelper.ParseDate(AdditionalTravelTime.EndDateText);

                        calType = DateField.EndDate;
                        DatePickerDialogFragment edDialog = new DatePickerDialogFragment(Activity, edDate, 0, 0, this, 0);
                        edDialog.DatePickerDialogCancel += DatePickerDialogCancel_Listener;
                        edDialog.Show(this.FragmentManager, "");
                        break;
                    case Resource.Id.edit_description:
                        calType = DateField.Description;
                        TextInputDialog textPicker = new TextInputDialog(AdditionalTravelTime.DescriptionText, 26);
                        textPicker.TextConfirmed += ReturnText_Listener;
                        textPicker.Dismissed += CancelTextWindow_Listener;
                        textPicker.Show(this.FragmentManager, "");
                        break;
                }
            };

            // Set colors to original values when menu is closed
            menu.DismissEvent += (s2, arg2) =>
            {
                if (!ItemSelected)
                    setComponentLayout();
            };
        }
    }
}
