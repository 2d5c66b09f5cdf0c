/*
 * Shows and edits the calculation inputs on one tab: two dates, the geslacht and geslacht2
 * choices, an amount, two percentages and a table name. OnCreateView sets the thread culture,
 * inflates the layout and wires each label and value TextView pair to one click handler. It then
 * fills the values from ClaimHelper.CurrentSettings and calls SetVisibleState. Each click handler
 * records the active input in sourceClick, highlights its pair in yellow and opens a date, list,
 * text or slider dialog seeded with the current text. The confirm handlers use sourceClick to
 * choose which TextView gets the result, checking dates and percentages first, and every handler
 * calls SetVisibleState to repaint; edited values stay in the TextViews and this class never
 * writes them back to CurrentSettings.
 */
using System;
using System.Globalization;
using System.Threading;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    public class TabFragment2 : Android.Support.V4.App.Fragment, DatePickerDialog.IOnDateSetListener
    {
        /// <summary>
        /// Root view returned by OnCreateView. ValidateDate and ValidateValue also pass it to
        /// ClaimHelper.ShowInfoMessage.
        /// </summary>
        View objZakFragment2;
        /// <summary>
        /// Each input is a pair: a _tv label and a value view. Both get the same click handler, so
        /// tapping either opens the same dialog. SetVisibleState paints labels grey_color and
        /// values dark_grey_color.
        /// </summary>
        TextView begindatum_berekening_tv, begindatum_berekening, einddatum_berekening_tv, einddatum_berekening, geslacht_tv, geslacht, bedrag_tv, bedrag, percentage_tv, percentage, percentage_pro_tv, percentage_pro, geslacht2_tv, geslacht2, tabel_tv, tabel;
        Android.Graphics.Color grey_color, dark_grey_color, yellow_color;
        /// <summary>
        /// Static, so every instance of this fragment shares it. Only SetMortalityTable assigns it,
        /// and Tabel_Click and ListDialogClosedHandler read it to list and name tables. Until
        /// SetMortalityTable has run, it is null.
        /// </summary>
        static string sterftetabel;
        /// <summary>
        /// Set by each click handler just before its dialog opens and read by the shared result
        /// handlers to pick the target field. Only one value is kept, so results are routed
        /// correctly only while one dialog is open at a time.
        /// </summary>
        InputState sourceClick;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Set before any text below is formatted. The float ToString calls here and the later
            // float.TryParse in TextInputClosedHandler follow this culture's separators.
            CultureInfo ci = new CultureInfo(StringResources.GetString(5834));
            Thread.CurrentThread.CurrentUICulture = ci;
            Thread.CurrentThread.CurrentCulture = ci;

            // The attach-to-root flag is read from EmbeddedData. The inflated view is kept in
            // objZakFragment2 and returned at the end.
            objZakFragment2 = inflater.Inflate(EmbeddedData.ReadInt32(31188), container, EmbeddedData.ReadInt32(31192) != 0);

            #region fincStatements
            // The FindViewById results are used without a null check, so a layout that lacks one
            // of these ids fails with a NullReferenceException at the following += line.
            begindatum_berekening_tv = objZakFragment2.FindViewById<TextView>(EmbeddedData.ReadInt32(31196));
            begindatum_berekening_tv.Click += BegindatumPicker_Click;
            begindatum_berekening = objZakFragment2.FindViewById<TextView>(EmbeddedData.ReadInt32(31200));
            begindatum_berekening.Click += BegindatumPicker_Click;

            einddatum_berekening_tv = objZakFragment2.FindViewById<TextView>(EmbeddedData.ReadInt32(31204));
            einddatum_berekening_tv.Click += EinddatumPicker_Click;
            einddatum_berekening = objZakFragment2.FindViewById<TextView>(EmbeddedData.ReadInt32(31208));
            einddatum_berekening.Click += EinddatumPicker_Click;

            geslacht_tv = objZakFragment2.FindViewById<TextView>(EmbeddedData.ReadInt32(31212));
            geslacht_tv.Click += Geslacht_Click;
            geslacht = objZakFragment2.FindViewById<TextView>(EmbeddedData.ReadInt32(31216));
            geslacht.Click += Geslacht_Click;

            bedrag_tv = objZakFragment2.FindViewById<TextView>(EmbeddedData.ReadInt32(31220));
            bedrag_tv.Click += Bedrag_Click;
            bedrag = objZakFragment2.FindViewById<TextView>(EmbeddedData.ReadInt32(31224));
            bedrag.Click += Bedrag_Click;

            percentage_pro_tv = objZakFragment2.FindViewById<TextView>(EmbeddedData.ReadInt32(31228));
            percentage_pro_tv.Click += PercentagePro_Click;
            percentage_pro = objZakFragment2.FindViewById<TextView>(EmbeddedData.ReadInt32(31232));
            percentage_pro.Click += PercentagePro_Click;

            percentage_tv = objZakFragment2.FindViewById<TextView>(EmbeddedData.ReadInt32(31236));
            percentage_tv.Click += Percentage_Click;
            percentage = objZakFragment2.FindViewById<TextView>(EmbeddedData.ReadInt32(31240));
            percentage.Click += Percentage_Click;

            geslacht2_tv = objZakFragment2.FindViewById<TextView>(EmbeddedData.ReadInt32(31244));
            geslacht2_tv.Click += Geslacht2_Click;
            geslacht2 = objZakFragment2.FindViewById<TextView>(EmbeddedData.ReadInt32(31248));
            geslacht2.Click += Geslacht2_Click;

            tabel_tv = objZakFragment2.FindViewById<TextView>(EmbeddedData.ReadInt32(31252));
            tabel_tv.Click += Tabel_Click;
            tabel = objZakFragment2.FindViewById<TextView>(EmbeddedData.ReadInt32(31256));
            tabel.Click += Tabel_Click;
            #endregion

            //set colors
            grey_color = ClaimHelper.GetColor(Context, EmbeddedData.ReadInt32(31260));
            // Looked up once and reused by SetVisibleState and the click handlers. The two greys
            // are the resting backgrounds, and yellow_color marks the input whose dialog is open.
            dark_grey_color = ClaimHelper.GetColor(Context, EmbeddedData.ReadInt32(31264));
            yellow_color = ClaimHelper.GetColor(Context, EmbeddedData.ReadInt32(31268));

            //set form fields
            begindatum_berekening.Text = ClaimHelper.CurrentSettings.Header.StartDate;
            // Start date comes from Header while every other value comes from Metrics.
            einddatum_berekening.Text = ClaimHelper.CurrentSettings.Metrics.CalculationDate;
            // Metrics stores the gender as an int that is shown as text here. SetVisibleState
            // converts the text back with GenderToInt to pick visibility, so IntToGender and
            // GenderToInt must round-trip.
            geslacht.Text = ClaimHelper.IntToGender(ClaimHelper.CurrentSettings.Metrics.Gender);
            bedrag.Text = ClaimHelper.FormatCurrency(ClaimHelper.CurrentSettings.Metrics.Income, EmbeddedData.ReadInt32(31272), EmbeddedData.ReadInt32(31276) != 0, EmbeddedData.ReadInt32(31280) != 0, EmbeddedData.ReadInt32(31284) != 0);
            // Shown as the number plus the suffix from string resource 5210. Percentage_Click,
            // PercentagePro_Click and ValidateValue read this text back with
            // ClaimHelper.ParseFloat.
            percentage.Text = ClaimHelper.CurrentSettings.Metrics.Percentage.ToString() + StringResources.GetString(5210);
            percentage_pro.Text = ClaimHelper.CurrentSettings.Metrics.Rate.ToString() + StringResources.GetString(5210);
            geslacht2.Text = ClaimHelper.IntToGender(ClaimHelper.CurrentSettings.Metrics.Option);
            tabel.Text = ClaimHelper.GetTableName(ClaimHelper.CurrentSettings.Metrics.Table);

            // Must run after the texts above are set, because SetVisibleState reads geslacht.Text
            // and geslacht2.Text to decide which rows to show.
            SetVisibleState();

            return objZakFragment2;
        }

        /// <summary>
        /// Restores the resting background of every pair, which clears the yellow highlight set by
        /// a click handler. It also recomputes the percentage_pro pair's state from
        /// ClaimHelper.Mode and the visibility of the bedrag and tabel rows. It is called after
        /// setup and from every dialog result and cancel handler.
        /// </summary>
        void SetVisibleState()
        {
            ClaimHelper.ApplyTextBackground(begindatum_berekening_tv, EmbeddedData.ReadInt32(31288), grey_color);
            ClaimHelper.ApplyTextBackground(begindatum_berekening, EmbeddedData.ReadInt32(31292), dark_grey_color);
            ClaimHelper.ApplyTextBackground(einddatum_berekening_tv, EmbeddedData.ReadInt32(31296), grey_color);
            ClaimHelper.ApplyTextBackground(einddatum_berekening, EmbeddedData.ReadInt32(31300), dark_grey_color);
            ClaimHelper.ApplyTextBackground(geslacht_tv, EmbeddedData.ReadInt32(31304), grey_color);
            ClaimHelper.ApplyTextBackground(geslacht, EmbeddedData.ReadInt32(31308), dark_grey_color);
            ClaimHelper.ApplyTextBackground(bedrag_tv, EmbeddedData.ReadInt32(31312), grey_color);
            ClaimHelper.ApplyTextBackground(bedrag, EmbeddedData.ReadInt32(31316), dark_grey_color);
            ClaimHelper.ApplyTextBackground(percentage_tv, EmbeddedData.ReadInt32(31320), grey_color);
            ClaimHelper.ApplyTextBackground(percentage, EmbeddedData.ReadInt32(31324), dark_grey_color);

            // When ClaimHelper.Mode is 0, the percentage_pro pair gets the same greys as the other
            // pairs. In any other mode its Enabled flags come from EmbeddedData and its
            // backgrounds from separately looked-up colours.
            if (ClaimHelper.Mode == 0)
            {
                ClaimHelper.ApplyTextBackground(percentage_pro_tv, EmbeddedData.ReadInt32(31328), grey_color);
                ClaimHelper.ApplyTextBackground(percentage_pro, EmbeddedData.ReadInt32(31332), dark_grey_color);
            }
            else
            {
                percentage_pro_tv.Enabled = EmbeddedData.ReadInt32(31336) != 0;
                percentage_pro.Enabled = EmbeddedData.ReadInt32(31340) != 0;
                ClaimHelper.ApplyTextBackground(percentage_pro_tv, EmbeddedData.ReadInt32(31344), ClaimHelper.GetColor(Context, EmbeddedData.ReadInt32(31348)));
                ClaimHelper.ApplyTextBackground(percentage_pro, EmbeddedData.ReadInt32(31352), ClaimHelper.GetColor(Context, EmbeddedData.ReadInt32(31356)));
            }

            ClaimHelper.ApplyTextBackground(geslacht2_tv, EmbeddedData.ReadInt32(31360), grey_color);
            ClaimHelper.ApplyTextBackground(geslacht2, EmbeddedData.ReadInt32(31364), dark_grey_color);
            ClaimHelper.ApplyTextBackground(tabel_tv, EmbeddedData.ReadInt32(31368), grey_color);
            ClaimHelper.ApplyTextBackground(tabel, EmbeddedData.ReadInt32(31372), dark_grey_color);

            // The bedrag row follows the geslacht choice: a GenderToInt result of 0 selects one
            // pair of ViewStates and any other result the second. Because ListDialogClosedHandler
            // calls this after changing geslacht, the row updates as soon as the choice is
            // confirmed.
            if (ClaimHelper.GenderToInt(geslacht.Text) == 0)
            {
                bedrag_tv.Visibility = (ViewStates)EmbeddedData.ReadInt32(31376);
                bedrag.Visibility = (ViewStates)EmbeddedData.ReadInt32(31380);
            }
            else
            {
                bedrag_tv.Visibility = (ViewStates)EmbeddedData.ReadInt32(31384);
                bedrag.Visibility = (ViewStates)EmbeddedData.ReadInt32(31388);
            }

            // Same rule for the tabel row, driven by geslacht2 instead of geslacht.
            if (ClaimHelper.GenderToInt(geslacht2.Text) == 0)
            {
                tabel_tv.Visibility = (ViewStates)EmbeddedData.ReadInt32(31392);
                tabel.Visibility = (ViewStates)EmbeddedData.ReadInt32(31396);
            }
            else
            {
                tabel_tv.Visibility = (ViewStates)EmbeddedData.ReadInt32(31400);
                tabel.Visibility = (ViewStates)EmbeddedData.ReadInt32(31404);
            }
        }

        /// <summary>
        /// Static and independent of fragment state. It looks up four TextViews by id inside v,
        /// sets the Enabled flags of two of them and gives two of them backgrounds built from
        /// colours resolved through v.Context. It does not change ClaimHelper.Mode.
        /// </summary>
        public static void ActivateProVersion(View v)
        {
            v.FindViewById<TextView>(EmbeddedData.ReadInt32(31408)).Enabled = EmbeddedData.ReadInt32(31412) != 0;
            v.FindViewById<TextView>(EmbeddedData.ReadInt32(31416)).Enabled = EmbeddedData.ReadInt32(31420) != 0;
            ClaimHelper.ApplyTextBackground(v.FindViewById<TextView>(EmbeddedData.ReadInt32(31424)), EmbeddedData.ReadInt32(31428), ClaimHelper.GetColor(v.Context, EmbeddedData.ReadInt32(31432)));
            ClaimHelper.ApplyTextBackground(v.FindViewById<TextView>(EmbeddedData.ReadInt32(31436)), EmbeddedData.ReadInt32(31440), ClaimHelper.GetColor(v.Context, EmbeddedData.ReadInt32(31444)));
        }

        /// <summary>
        /// Reads the table set name from a TextView in the TabFragment1 view and stores it in the
        /// shared sterftetabel. It then turns the table text shown in TabFragment2 back into a code
        /// with ParseTable and renders that code's name in the new set. The field is assigned first
        /// so that GetTableName already sees the new set.
        /// </summary>
        public static void SetMortalityTable(View TabFragment2, View TabFragment1)
        {
            sterftetabel = TabFragment1.FindViewById<TextView>(EmbeddedData.ReadInt32(31448)).Text;
            int code = ClaimHelper.ParseTable(TabFragment2.FindViewById<TextView>(EmbeddedData.ReadInt32(31452)).Text);
            TabFragment2.FindViewById<TextView>(EmbeddedData.ReadInt32(31456)).Text = ClaimHelper.GetTableName(code, sterftetabel);
        }

        /// <summary>
        /// Shared by the geslacht, geslacht2 and tabel list dialogs; sourceClick decides which
        /// TextView receives e.ReturnValue. If sourceClick matches none of the three, no text
        /// changes, but SetVisibleState still runs.
        /// </summary>
        private void ListDialogClosedHandler(object sender, ListDialogFragment.ListDialogResult e)
        {
            if ((int)sourceClick == EmbeddedData.ReadInt32(31460))
            {
                geslacht.Text = ClaimHelper.IntToGender(e.ReturnValue);
            }
            else if ((int)sourceClick == EmbeddedData.ReadInt32(31464))
            {
                geslacht2.Text = ClaimHelper.IntToGender(e.ReturnValue);
            }
            else if ((int)sourceClick == EmbeddedData.ReadInt32(31468))
            {
                // The chosen code is named within the set held in sterftetabel, the same set
                // Tabel_Click used to build the list.
                tabel.Text = ClaimHelper.GetTableName(e.ReturnValue, sterftetabel);
            }
            // Runs after the text update, so the bedrag and tabel visibility already reflects a
            // newly chosen geslacht or geslacht2.
            SetVisibleState();
        }

        /// <summary>
        /// Dismissing the list only undoes the yellow highlight; the shown value is left as it was.
        /// </summary>
        private void ListDialogCancelHandler(object sender, ListDialogFragment.ListDialogResult e)
        {
            SetVisibleState();
        }

        private void TextInputClosedHandler(object sender, TextInputDialogFragment.TextInputResult e)
        {
            // Running this before the update is harmless, because SetVisibleState reads only
            // geslacht and geslacht2, not the amount.
            SetVisibleState();
            if ((int)sourceClick == EmbeddedData.ReadInt32(31472) && float.TryParse(e.ReturnValue, out float amount))
            {
                // float.TryParse uses the current culture, so the entered text must follow the
                // separators of the culture set in OnCreateView. Text that cannot be parsed leaves
                // the amount as it was.
                bedrag.Text = ClaimHelper.FormatCurrency(amount, EmbeddedData.ReadInt32(31476), EmbeddedData.ReadInt32(31480) != 0, EmbeddedData.ReadInt32(31484) != 0, EmbeddedData.ReadInt32(31488) != 0);
            }
        }

        private void TextInputCancelHandler(object sender, TextInputDialogFragment.TextInputResult e)
        {
            SetVisibleState();
        }

        /// <summary>
        /// Repaints first, then applies the slider value only if ValidateValue accepts it against
        /// the other percentage. A rejected value leaves both percentage texts unchanged, and the
        /// message is shown by ValidateValue.
        /// </summary>
        private void SliderClosedHandler(object sender, SliderDialog.SliderResult e)
        {
            SetVisibleState();
            if (ValidateValue(e.ReturnValue))
            {
                if ((int)sourceClick == EmbeddedData.ReadInt32(31492))
                {
                    percentage_pro.Text = e.ReturnValue.ToString() + StringResources.GetString(5210);
                }
                else if ((int)sourceClick == EmbeddedData.ReadInt32(31496))
                {
                    percentage.Text = e.ReturnValue.ToString() + StringResources.GetString(5210);
                }
            }
        }

        private void SliderCancelHandler(object sender, SliderDialog.SliderResult e)
        {
            SetVisibleState();
        }

        /// <summary>
        /// Implements DatePickerDialog.IOnDateSetListener; both date click handlers pass this
        /// fragment to DatePickerDialogFragment as the listener. Android's DatePicker counts months
        /// from zero, and the offset from EmbeddedData is added before the DateTime is built. The
        /// DateTime constructor throws ArgumentOutOfRangeException if the resulting month or day is
        /// not a valid date.
        /// </summary>
        public void OnDateSet(Android.Widget.DatePicker view, int year, int monthOfYear, int dayOfMonth)
        {
            SetVisibleState();
            DateTime date = new DateTime(year, monthOfYear + EmbeddedData.ReadInt32(31500), dayOfMonth);
            bool valid = ValidateDate(date);
            if (valid)
            {
                // The start date is matched through the enum member and the end date through an
                // EmbeddedData int. A date is written only when sourceClick matches one of them
                // and ValidateDate accepted it.
                if (sourceClick == InputState.StartDate)
                {
                    begindatum_berekening.Text = ClaimHelper.FormatDate(date);
                }
                else if ((int)sourceClick == EmbeddedData.ReadInt32(31504))
                {
                    einddatum_berekening.Text = ClaimHelper.FormatDate(date);
                }
            }
        }

        private void DialogCancelHandler(object sender, DatePickerDialogFragment.IDialogInterfaceOnCancelListener e)
        {
            SetVisibleState();
        }

        /// <summary>
        /// Orders the picked date against the other date field: as the start date it becomes date1
        /// and the end-date text is parsed as date2, and for the end date the roles swap. Example:
        /// picking 1 March as the start date while the end date shows 1 February gives date1 &gt;
        /// date2, so the message is shown. If sourceClick matches neither case, both stay default
        /// DateTime values, compare equal and the accepting branch is taken.
        /// </summary>
        private bool ValidateDate(DateTime date)
        {
            DateTime date1 = new DateTime(), date2 = new DateTime();
            string label = "";
            if (sourceClick == InputState.StartDate)
            {
                date1 = date;
                date2 = ClaimHelper.ParseDate(einddatum_berekening.Text);
                // label holds the field's current text, not the new date, so the message shows the
                // old value beside the rejected one.
                label = begindatum_berekening.Text;
            }
            else if ((int)sourceClick == EmbeddedData.ReadInt32(31508))
            {
                date2 = date;
                date1 = ClaimHelper.ParseDate(begindatum_berekening.Text);
                label = einddatum_berekening.Text;
            }

            if (date1 > date2)
            {
                // The message is five pieces joined in array order: resource text, the old value,
                // resource text, the rejected date and closing text. Both the array length and
                // each slot index are read from EmbeddedData.
                string[] parts = new string[EmbeddedData.ReadInt32(31512)];
                parts[EmbeddedData.ReadInt32(31516)] = StringResources.GetString(17341);
                parts[EmbeddedData.ReadInt32(31520)] = label;
                parts[EmbeddedData.ReadInt32(31524)] = StringResources.GetString(17380);
                parts[EmbeddedData.ReadInt32(31528)] = ClaimHelper.FormatDate(date);
                parts[EmbeddedData.ReadInt32(31532)] = StringResources.GetString(16952);
                ClaimHelper.ShowInfoMessage(this.Activity, objZakFragment2, StringResources.GetString(17228), string.Concat(parts));

                return EmbeddedData.ReadInt32(31536) != 0;
            }

            return EmbeddedData.ReadInt32(31540) != 0;
        }

        /// <summary>
        /// Same scheme as ValidateDate, for the two percentages: the result is rejected when value2
        /// exceeds valueOk. For one source the slider value becomes value2 and the percentage text
        /// becomes valueOk; for the other the slider value becomes valueOk and the percentage_pro
        /// text becomes value2. Example: in the first case a slider value of 40 with percentage
        /// showing 30 gives 40 &gt; 30, so the message is shown. If neither case matches, both
        /// operands keep their EmbeddedData defaults.
        /// </summary>
        private bool ValidateValue(float value)
        {
            float valueOk = EmbeddedData.ReadSingle(31544);
            float value2 = EmbeddedData.ReadSingle(31548);
            string label = "";

            if ((int)sourceClick == EmbeddedData.ReadInt32(31552))
            {
                value2 = value;
                valueOk = ClaimHelper.ParseFloat(percentage.Text, EmbeddedData.ReadInt32(31560) != 0);
                label = percentage_pro.Text;
            }
            else if ((int)sourceClick == EmbeddedData.ReadInt32(31556))
            {
                valueOk = value;
                value2 = ClaimHelper.ParseFloat(percentage_pro.Text, EmbeddedData.ReadInt32(31564) != 0);
                label = percentage.Text;
            }

            // The message's fifth piece is the rejected slider value formatted by FormatFloat, so
            // it matches the format of the label.
            if (value2 > valueOk)
            {
                string[] parts = new string[EmbeddedData.ReadInt32(31568)];
                parts[EmbeddedData.ReadInt32(31572)] = StringResources.GetString(17653);
                parts[EmbeddedData.ReadInt32(31576)] = label;
                parts[EmbeddedData.ReadInt32(31580)] = StringResources.GetString(17704);
                parts[EmbeddedData.ReadInt32(31584)] = ClaimHelper.FormatFloat(value, EmbeddedData.ReadInt32(31588) != 0);
                parts[EmbeddedData.ReadInt32(31592)] = StringResources.GetString(17825);
                ClaimHelper.ShowInfoMessage(this.Activity, objZakFragment2, StringResources.GetString(17491), string.Concat(parts));
                return EmbeddedData.ReadInt32(31596) != 0;
            }
            return EmbeddedData.ReadInt32(31600) != 0;
        }

        /// <summary>
        /// Highlights the start-date pair and opens a date picker seeded with the parsed current
        /// text. The picked date goes to OnDateSet, and cancelling goes to DialogCancelHandler,
        /// which removes the highlight.
        /// </summary>
        private void BegindatumPicker_Click(object o, EventArgs e)
        {
            sourceClick = (InputState)EmbeddedData.ReadInt32(31604);
            ClaimHelper.ApplyTextBackground(begindatum_berekening_tv, EmbeddedData.ReadInt32(31608), yellow_color);
            ClaimHelper.ApplyTextBackground(begindatum_berekening, EmbeddedData.ReadInt32(31612), yellow_color);
            DateTime odt;
            odt = ClaimHelper.ParseDate(begindatum_berekening.Text);
            DatePickerDialogFragment ddf;
            ddf = new DatePickerDialogFragment(this.Activity, odt, EmbeddedData.ReadInt32(31616), EmbeddedData.ReadInt32(31620), this, EmbeddedData.ReadInt32(31624));
            ddf.DatePickerDialogCancel += new EventHandler<DatePickerDialogFragment.IDialogInterfaceOnCancelListener>(DialogCancelHandler);
            ddf.Show(base.FragmentManager, StringResources.GetString(17215));
        }

        private void EinddatumPicker_Click(object o, EventArgs e)
        {
            // Mirror of BegindatumPicker_Click for the end date. OnDateSet and ValidateDate use
            // the sourceClick value set here to treat the picked date as date2.
            sourceClick = (InputState)EmbeddedData.ReadInt32(31628);
            ClaimHelper.ApplyTextBackground(einddatum_berekening_tv, EmbeddedData.ReadInt32(31632), yellow_color);
            ClaimHelper.ApplyTextBackground(einddatum_berekening, EmbeddedData.ReadInt32(31636), yellow_color);
            DateTime odt2;
            odt2 = ClaimHelper.ParseDate(einddatum_berekening.Text);
            DatePickerDialogFragment ddf2;
            ddf2 = new DatePickerDialogFragment(this.Activity, odt2, EmbeddedData.ReadInt32(31640), EmbeddedData.ReadInt32(31644), this, EmbeddedData.ReadInt32(31648));
            ddf2.DatePickerDialogCancel += new EventHandler<DatePickerDialogFragment.IDialogInterfaceOnCancelListener>(DialogCancelHandler);
            ddf2.Show(base.FragmentManager, StringResources.GetString(17215));
        }

        /// <summary>
        /// Opens the gender list with the current geslacht text converted to its int as the
        /// preselected entry. Both confirming and dismissing lead to SetVisibleState, so the yellow
        /// highlight is always cleared.
        /// </summary>
        private void Geslacht_Click(object sender, EventArgs e)
        {
            sourceClick = (InputState)EmbeddedData.ReadInt32(31652);
            ClaimHelper.ApplyTextBackground(geslacht_tv, EmbeddedData.ReadInt32(31656), yellow_color);
            ClaimHelper.ApplyTextBackground(geslacht, EmbeddedData.ReadInt32(31660), yellow_color);
            ListDialogFragment ldf;
            ldf = new ListDialogFragment(ClaimHelper.GetGenderList(), ClaimHelper.GenderToInt(geslacht.Text), EmbeddedData.ReadInt32(31664));
            ldf.dialogButtonPressed += new EventHandler<ListDialogFragment.ListDialogResult>(ListDialogClosedHandler);
            ldf.dialogDismissed += new EventHandler<ListDialogFragment.ListDialogResult>(ListDialogCancelHandler);
            ldf.Show(base.FragmentManager, StringResources.GetString(17215));
        }

        /// <summary>
        /// The dialog is seeded with the amount stripped of its number formatting, so the user
        /// edits the bare number. TextInputClosedHandler parses it and formats it as currency
        /// again.
        /// </summary>
        private void Bedrag_Click(object sender, EventArgs e)
        {
            sourceClick = (InputState)EmbeddedData.ReadInt32(31668);
            ClaimHelper.ApplyTextBackground(bedrag_tv, EmbeddedData.ReadInt32(31672), yellow_color);
            ClaimHelper.ApplyTextBackground(bedrag, EmbeddedData.ReadInt32(31676), yellow_color);
            TextInputDialogFragment tidf;
            tidf = new TextInputDialogFragment(ClaimHelper.StripNumberFormatting(bedrag.Text), EmbeddedData.ReadInt32(31680));
            tidf.dialogButtonPressed += new EventHandler<TextInputDialogFragment.TextInputResult>(TextInputClosedHandler);
            tidf.dialogDismissed += new EventHandler<TextInputDialogFragment.TextInputResult>(TextInputCancelHandler);
            tidf.Show(base.FragmentManager, StringResources.GetString(17215));
        }

        /// <summary>
        /// Seeds the slider with the parsed current percentage and passes the same suffix from
        /// string resource 5210 that the texts use. Confirming goes through SliderClosedHandler and
        /// ValidateValue.
        /// </summary>
        private void Percentage_Click(object sender, EventArgs e)
        {
            sourceClick = (InputState)EmbeddedData.ReadInt32(31684);
            ClaimHelper.ApplyTextBackground(percentage_tv, EmbeddedData.ReadInt32(31688), yellow_color);
            ClaimHelper.ApplyTextBackground(percentage, EmbeddedData.ReadInt32(31692), yellow_color);
            SliderDialog sd;
            sd = new SliderDialog(ClaimHelper.ParseFloat(percentage.Text, EmbeddedData.ReadInt32(31696) != 0), EmbeddedData.ReadInt32(31700), EmbeddedData.ReadInt32(31704), EmbeddedData.ReadInt32(31708) != 0, StringResources.GetString(5210), EmbeddedData.ReadInt32(31712));
            sd.ValueConfirmed += new EventHandler<SliderDialog.SliderResult>(SliderClosedHandler);
            sd.Dismissed += new EventHandler<SliderDialog.SliderResult>(SliderCancelHandler);
            sd.Show(base.FragmentManager, StringResources.GetString(17215));
        }

        private void PercentagePro_Click(object sender, EventArgs e)
        {
            // Same as Percentage_Click for percentage_pro. Its sourceClick value makes
            // ValidateValue compare the slider value against the percentage text.
            sourceClick = (InputState)EmbeddedData.ReadInt32(31716);
            ClaimHelper.ApplyTextBackground(percentage_pro_tv, EmbeddedData.ReadInt32(31720), yellow_color);
            ClaimHelper.ApplyTextBackground(percentage_pro, EmbeddedData.ReadInt32(31724), yellow_color);
            SliderDialog sd;
            sd = new SliderDialog(ClaimHelper.ParseFloat(percentage_pro.Text, EmbeddedData.ReadInt32(31728) != 0), EmbeddedData.ReadInt32(31732), EmbeddedData.ReadInt32(31736), EmbeddedData.ReadInt32(31740) != 0, StringResources.GetString(5210), EmbeddedData.ReadInt32(31744));
            sd.ValueConfirmed += new EventHandler<SliderDialog.SliderResult>(SliderClosedHandler);
            sd.Dismissed += new EventHandler<SliderDialog.SliderResult>(SliderCancelHandler);
            sd.Show(base.FragmentManager, StringResources.GetString(17215));
        }

        private void Geslacht2_Click(object sender, EventArgs e)
        {
            // Mirror of Geslacht_Click for geslacht2. Its result, through SetVisibleState,
            // controls the visibility of the tabel row.
            sourceClick = (InputState)EmbeddedData.ReadInt32(31748);
            ClaimHelper.ApplyTextBackground(geslacht2_tv, EmbeddedData.ReadInt32(31752), yellow_color);
            ClaimHelper.ApplyTextBackground(geslacht2, EmbeddedData.ReadInt32(31756), yellow_color);
            ListDialogFragment ldf;
            ldf = new ListDialogFragment(ClaimHelper.GetGenderList(), ClaimHelper.GenderToInt(geslacht2.Text), EmbeddedData.ReadInt32(31760));
            ldf.dialogButtonPressed += new EventHandler<ListDialogFragment.ListDialogResult>(ListDialogClosedHandler);
            ldf.dialogDismissed += new EventHandler<ListDialogFragment.ListDialogResult>(ListDialogCancelHandler);
            ldf.Show(base.FragmentManager, StringResources.GetString(17215));
        }

        private void Tabel_Click(object sender, EventArgs e)
        {
            // The list comes from the set in sterftetabel, and ParseTable turns the shown name
            // into the preselected code. The list therefore reflects whichever set
            // SetMortalityTable stored last.
            sourceClick = (InputState)EmbeddedData.ReadInt32(31764);
            ClaimHelper.ApplyTextBackground(tabel_tv, EmbeddedData.ReadInt32(31768), yellow_color);
            ClaimHelper.ApplyTextBackground(tabel, EmbeddedData.ReadInt32(31772), yellow_color);
            ListDialogFragment ldf;
            ldf = new ListDialogFragment(ClaimHelper.GetTableNames(sterftetabel), ClaimHelper.ParseTable(tabel.Text), EmbeddedData.ReadInt32(31776));
            ldf.dialogButtonPressed += new EventHandler<ListDialogFragment.ListDialogResult>(ListDialogClosedHandler);
            ldf.dialogDismissed += new EventHandler<ListDialogFragment.ListDialogResult>(ListDialogCancelHandler);
            ldf.Show(base.FragmentManager, StringResources.GetString(17215));
        }

        /// <summary>
        /// The handlers cast sourceClick to int and compare it with ints read from EmbeddedData;
        /// only StartDate is compared by name. Reordering or inserting members changes these ints
        /// and therefore which branch each handler takes.
        /// </summary>
        enum InputState
        {
            StartDate,
            EndDate,
            InjuryDate,
            Amount,
            Percentage,
            Claim,
            Result,
            Other
        }
    }
}
