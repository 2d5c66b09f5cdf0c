/*
 * Shows header fields from ClaimHelper.CurrentSettings.Header in a table and lets the user edit
 * each one through a dialog. Tapping either cell of a row records which field was chosen in m_Clk,
 * colours that row's cells with the highlight colour and opens a text-input, list or date-picker
 * dialog. Every confirm or cancel callback first calls SetDefaultRows to clear the highlight, then
 * the confirm callbacks use m_Clk to decide which value TextView receives the result. The handlers
 * in this class write results only to the TextViews, and m_Clk must be set before a dialog is
 * shown because the shared callbacks depend on it.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using System;
using Android.Support.V4.App;
using Android.Icu.Util;
using System.Globalization;
using Java.Lang;
using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    /// <summary>
    /// Implements the date-set listener so the fragment itself can be passed to
    /// DatePickerDialogFragment and receive the picked date in OnDateSet.
    /// </summary>
    public class TabFragment1 : Android.Support.V4.App.Fragment, Android.App.DatePickerDialog.IOnDateSetListener
    {
        View view;
        TableRow m_TblRwDatSdSpn;
        TextView m_TxVwDatSdSpn;
        TextView m_TxVwDatSdInp;
        TableRow m_TblRwInsFrst;
        TextView m_TxVwExeInpD;
        TextView m_TxVwExeInpT;
        TableRow m_TblRwExeFrst;
        TextView m_TxVwExeInsD;
        TextView m_TxVwExeInsT;
        TextView m_TxVwExeTilD;
        TextView m_TxVwExeTilT;
        TextView m_TxVwExeStD;
        TextView m_TxVwExeStT;
        TextView m_TxVwExeCatD;
        TextView m_TxVwExeCatT;
        /// <summary>
        /// Default background for the label cells, passed to every label cell in SetDefaultRows.
        /// </summary>
        Color m_SpnCol;
        /// <summary>
        /// Highlight colour given to both cells of the row whose dialog is open.
        /// </summary>
        Color m_OrgCol;
        /// <summary>
        /// Default background for the value cells, restored by SetDefaultRows.
        /// </summary>
        Color m_GryCol;
        /// <summary>
        /// Field whose dialog is currently open; the click handlers set it and the shared dialog
        /// callbacks switch on it to route the result.
        /// </summary>
        TabFragment1.FieldSelection m_Clk;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The culture is assigned to the current thread rather than to a local formatter, so
            // it stays in effect after this method for all culture-sensitive formatting and
            // parsing on that thread.
            var culture = new CultureInfo("nl-NL");
            System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            view = inflater.Inflate(Resource.Layout.fragmentTab1layout, container, false);
            m_TblRwDatSdSpn = view.FindViewById<TableRow>(Resource.Id.LetselschadeTypHtzTbl_TRow_DatSdSpn);
            m_TxVwDatSdSpn = view.FindViewById<TextView>(Resource.Id.LetselschadeTypHtzTbl_TeVw_DatSdSpn);
            // The label cell and the value cell of each row share one handler, so tapping either
            // cell opens the same dialog.
            m_TxVwDatSdSpn.Click += TxVwDatSdOnClick;
            m_TxVwDatSdInp = view.FindViewById<TextView>(Resource.Id.LetselschadeTypHtzTbl_TeVw_DatSdInp);
            m_TxVwDatSdInp.Click += TxVwDatSdOnClick;
            m_TblRwInsFrst = view.FindViewById<TableRow>(Resource.Id.LetselschadeTypHtzTbl_TRow_InsFrst);
            m_TxVwExeInpD = view.FindViewById<TextView>(Resource.Id.LetselschadeTypHtzTbl_TeVw_ExeInpD);
            m_TxVwExeInpD.Click += TxVwExeInpOnClick;
            m_TxVwExeInpT = view.FindViewById<TextView>(Resource.Id.LetselschadeTypHtzTbl_TeVw_ExeInpT);
            m_TxVwExeInpT.Click += TxVwExeInpOnClick;
            m_TblRwExeFrst = view.FindViewById<TableRow>(Resource.Id.LetselschadeTypHtzTbl_TRow_ExeFrst);
            m_TxVwExeInsD = view.FindViewById<TextView>(Resource.Id.LetselschadeTypHtzTbl_TeVw_ExeInsD);
            m_TxVwExeInsD.Click += TxVwExeInsOnClick;
            m_TxVwExeInsT = view.FindViewById<TextView>(Resource.Id.LetselschadeTypHtzTbl_TeVw_ExeInsT);
            m_TxVwExeInsT.Click += TxVwExeInsOnClick;
            m_TxVwExeTilD = view.FindViewById<TextView>(Resource.Id.LetselschadeTypHtzTbl_TeVw_ExeTilD);
            m_TxVwExeTilD.Click += TxVwExeTilOnClick;
            m_TxVwExeTilT = view.FindViewById<TextView>(Resource.Id.LetselschadeTypHtzTbl_TeVw_ExeTilT);
            m_TxVwExeTilT.Click += TxVwExeTilOnClick;
            m_TxVwExeStD = view.FindViewById<TextView>(Resource.Id.LetselschadeTypHtzTbl_TeVw_ExeStD);
            m_TxVwExeStD.Click += TxVwExeStOnClick;
            m_TxVwExeStT = view.FindViewById<TextView>(Resource.Id.LetselschadeTypHtzTbl_TeVw_ExeStT);
            m_TxVwExeStT.Click += TxVwExeStOnClick;
            m_TxVwExeCatD = view.FindViewById<TextView>(Resource.Id.LetselschadeTypHtzTbl_TeVw_ExeCatD);
            m_TxVwExeCatD.Click += TxVwExeCatOnClick;
            m_TxVwExeCatT = view.FindViewById<TextView>(Resource.Id.LetselschadeTypHtzTbl_TeVw_ExeCatT);
            m_TxVwExeCatT.Click += TxVwExeCatOnClick;
            m_SpnCol = ClaimHelper.GetColor(Context, Resource.Color.letselschadeTypHtzTbl_SpnBgCol);
            m_OrgCol = ClaimHelper.GetColor(Context, Resource.Color.letselschadeTypHtzTbl_IntSubBgCol);
            m_GryCol = ClaimHelper.GetColor(Context, Resource.Color.letselschadeTypHtzTbl_OtrSubBgCol);
            // Initial values come from the shared header: last name, infix, initials and birth
            // date are shown as stored, while salutation and category are stored as integers and
            // turned into display text.
            m_TxVwDatSdInp.Text = ClaimHelper.CurrentSettings.Header.LastName;
            m_TxVwExeInpT.Text = ClaimHelper.CurrentSettings.Header.Infix;
            m_TxVwExeInsT.Text = ClaimHelper.CurrentSettings.Header.Initials;
            m_TxVwExeStT.Text = ClaimHelper.CurrentSettings.Header.BirthDate;
            m_TxVwExeTilT.Text = ClaimHelper.IntToLabel(ClaimHelper.CurrentSettings.Header.Salutation);
            m_TxVwExeCatT.Text = ClaimHelper.IntToCategory(ClaimHelper.CurrentSettings.Header.Category);
            return view;
        }
        /// <summary>
        /// Restores the default backgrounds of all rows and cells instead of only the highlighted
        /// one, so callbacks need not know which row was marked; it sets only fixed values, so
        /// calling it more than once is harmless.
        /// </summary>
        private void SetDefaultRows()
        {
            m_TblRwDatSdSpn.SetBackgroundResource(Resource.Drawable.letselschadeTypHtzTbl_RowDatSdSpnSet);
            ClaimHelper.ApplyTextBackground(m_TxVwDatSdSpn, Resource.Color.letselschadeTypHtzTbl_Str, m_SpnCol);
            ClaimHelper.ApplyTextBackground(m_TxVwDatSdInp, Resource.Color.letselschadeTypHtzTbl_Bdy, m_GryCol);
            m_TblRwInsFrst.SetBackgroundResource(Resource.Drawable.letselschadeTypHtzTbl_RowInsFrstSet);
            ClaimHelper.ApplyTextBackground(m_TxVwExeInpD, Resource.Color.letselschadeTypHtzTbl_Str, m_SpnCol);
            ClaimHelper.ApplyTextBackground(m_TxVwExeInpT, Resource.Color.letselschadeTypHtzTbl_Bdy, m_GryCol);
            m_TblRwExeFrst.SetBackgroundResource(Resource.Drawable.letselschadeTypHtzTbl_RowExeFrstSet);
            ClaimHelper.ApplyTextBackground(m_TxVwExeInsD, Resource.Color.letselschadeTypHtzTbl_Str, m_SpnCol);
            ClaimHelper.ApplyTextBackground(m_TxVwExeInsT, Resource.Color.letselschadeTypHtzTbl_Bdy, m_GryCol);
            ClaimHelper.ApplyTextBackground(m_TxVwExeTilD, Resource.Color.letselschadeTypHtzTbl_Str, m_SpnCol);
            ClaimHelper.ApplyTextBackground(m_TxVwExeTilT, Resource.Color.letselschadeTypHtzTbl_Bdy, m_GryCol);
            ClaimHelper.ApplyTextBackground(m_TxVwExeStD, Resource.Color.letselschadeTypHtzTbl_Str, m_SpnCol);
            ClaimHelper.ApplyTextBackground(m_TxVwExeStT, Resource.Color.letselschadeTypHtzTbl_Bdy, m_GryCol);
            ClaimHelper.ApplyTextBackground(m_TxVwExeCatD, Resource.Color.letselschadeTypHtzTbl_Str, m_SpnCol);
            ClaimHelper.ApplyTextBackground(m_TxVwExeCatT, Resource.Color.letselschadeTypHtzTbl_Bdy, m_GryCol);
        }
        /// <summary>
        /// Runs when a list dialog is dismissed; it only clears the highlight and leaves the value
        /// unchanged.
        /// </summary>
        private void DelgEvtHdl_W_OptData_ComboBoxCancel(object a, ListDialogFragment.ListDialogResult b)
        {
            SetDefaultRows();
        }
        /// <summary>
        /// Both list dialogs, salutation and category, raise this same event, so m_Clk decides
        /// which cell gets the chosen index converted back to text.
        /// </summary>
        private void DelgEvtHdl_W_OptData_ComboBox(object a, ListDialogFragment.ListDialogResult b)
        {
            SetDefaultRows();
            switch (m_Clk)
            {
                case FieldSelection.FirstValue:
                    m_TxVwExeTilT.Text = ClaimHelper.IntToLabel(b.ReturnValue);
                    break;
                case FieldSelection.SecondValue:
                    m_TxVwExeCatT.Text = ClaimHelper.IntToCategory(b.ReturnValue);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Runs when the date picker is cancelled; the birth date stays as it was.
        /// </summary>
        private void DelgEvtHdl_W_OptData_Calendar(object a, DatePickerDialogFragment.IDialogInterfaceOnCancelListener b)
        {
            SetDefaultRows();
        }
        /// <summary>
        /// All three text-input dialogs share this handler; FourthValue writes the last-name cell,
        /// FifthValue the infix cell and LastValue the initials cell, and any other selection is
        /// ignored.
        /// </summary>
        private void DelgEvtHdl_W_EvtData_Request(object a, TextInputDialog.TextResult b)
        {
            SetDefaultRows();
            switch (m_Clk)
            {
                case FieldSelection.FourthValue:
                    m_TxVwDatSdInp.Text = b.ReturnValue;
                    break;
                case FieldSelection.FifthValue:
                    m_TxVwExeInpT.Text = b.ReturnValue;
                    break;
                case FieldSelection.LastValue:
                    m_TxVwExeInsT.Text = b.ReturnValue;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Runs when a text dialog is dismissed and only clears the highlight.
        /// </summary>
        private void DelgEvtHdl_W_EvtData_Cancel(object a, TextInputDialog.TextResult b)
        {
            SetDefaultRows();
        }
        /// <summary>
        /// Called by the date picker because this fragment is passed to it as the listener.
        /// </summary>
        public void OnDateSet(DatePicker view, int year, int monthOfYear, int dayOfMonth)
        {
            SetDefaultRows();
            // The picker's month is zero-based while DateTime expects 1 to 12; for example,
            // picking 15 March 1980 gives year 1980, monthOfYear 2 and dayOfMonth 15, which
            // becomes DateTime(1980, 3, 15).
            System.DateTime d = new System.DateTime(year, monthOfYear + 1, dayOfMonth);
            switch (m_Clk)
            {
                // Only the birth-date selection takes the picked date; it is written back as text
                // through ClaimHelper.FormatDate.
                case FieldSelection.Date:
                    m_TxVwExeStT.Text = ClaimHelper.FormatDate(d);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Each click handler follows the same order: record the field, highlight its cells, create
        /// the dialog with the current text as the starting value, subscribe to its events, then
        /// show it.
        /// </summary>
        private void TxVwDatSdOnClick(object sender, System.EventArgs e)
        {
            m_Clk = FieldSelection.FourthValue;
            ClaimHelper.ApplyTextBackground(m_TxVwDatSdSpn, Resource.Color.letselschadeTypHtzTbl_Str, m_OrgCol);
            ClaimHelper.ApplyTextBackground(m_TxVwDatSdInp, Resource.Color.letselschadeTypHtzTbl_Bdy, m_OrgCol);
            // The row background switches to its highlighted drawable, which SetDefaultRows swaps
            // back later.
            m_TblRwDatSdSpn.SetBackgroundResource(Resource.Drawable.letselschadeTypHtzTbl_RowDatSdInpSet);
            TextInputDialog dlg = new TextInputDialog(m_TxVwDatSdInp.Text, Resource.String.letselschadeTypHtzDlg_DatSd);
            dlg.TextConfirmed += DelgEvtHdl_W_EvtData_Request;
            dlg.Dismissed += DelgEvtHdl_W_EvtData_Cancel;
            // The dialog is shown with an empty tag, so it cannot be looked up by tag afterwards.
            dlg.Show(FragmentManager, "");
        }
        private void TxVwExeInpOnClick(object sender, System.EventArgs e)
        {
            m_Clk = FieldSelection.FifthValue;
            ClaimHelper.ApplyTextBackground(m_TxVwExeInpD, Resource.Color.letselschadeTypHtzTbl_Str, m_OrgCol);
            ClaimHelper.ApplyTextBackground(m_TxVwExeInpT, Resource.Color.letselschadeTypHtzTbl_Bdy, m_OrgCol);
            m_TblRwInsFrst.SetBackgroundResource(Resource.Drawable.letselschadeTypHtzTbl_RowInsFrstInpSet);
            // The current infix text is passed as the dialog's starting text, so the user edits
            // the existing value.
            TextInputDialog dlg1 = new TextInputDialog(m_TxVwExeInpT.Text, Resource.String.letselschadeTypHtzDlg_ExeInp);
            dlg1.TextConfirmed += DelgEvtHdl_W_EvtData_Request;
            dlg1.Dismissed += DelgEvtHdl_W_EvtData_Cancel;
            dlg1.Show(FragmentManager, "");
        }
        private void TxVwExeInsOnClick(object sender, System.EventArgs e)
        {
            m_Clk = FieldSelection.LastValue;
            ClaimHelper.ApplyTextBackground(m_TxVwExeInsD, Resource.Color.letselschadeTypHtzTbl_Str, m_OrgCol);
            ClaimHelper.ApplyTextBackground(m_TxVwExeInsT, Resource.Color.letselschadeTypHtzTbl_Bdy, m_OrgCol);
            m_TblRwExeFrst.SetBackgroundResource(Resource.Drawable.letselschadeTypHtzTbl_RowExeFrstInpSet);
            // The current initials text is passed as the dialog's starting text.
            TextInputDialog dlg2 = new TextInputDialog(m_TxVwExeInsT.Text, Resource.String.letselschadeTypHtzDlg_ExeIns);
            dlg2.TextConfirmed += DelgEvtHdl_W_EvtData_Request;
            dlg2.Dismissed += DelgEvtHdl_W_EvtData_Cancel;
            dlg2.Show(FragmentManager, "");
        }
        private void TxVwExeStOnClick(object sender, System.EventArgs e)
        {
            m_Clk = FieldSelection.Date;
            ClaimHelper.ApplyTextBackground(m_TxVwExeStD, Resource.Color.letselschadeTypHtzTbl_Str, m_OrgCol);
            ClaimHelper.ApplyTextBackground(m_TxVwExeStT, Resource.Color.letselschadeTypHtzTbl_Bdy, m_OrgCol);
            DateTime dt = default(DateTime);
            // The text shown in the birth-date cell is parsed back to a DateTime so the picker
            // opens on the current value.
            dt = ClaimHelper.ParseDate(m_TxVwExeStT.Text);
            // Passing this as the listener routes a confirmed date to OnDateSet, while a cancel is
            // delivered through the DatePickerDialogCancel event.
            DatePickerDialogFragment dlg3 = new DatePickerDialogFragment(Activity, dt, 0, 100, this, 0);
            dlg3.DatePickerDialogCancel += DelgEvtHdl_W_OptData_Calendar;
            dlg3.Show(FragmentManager, "");
        }
        private void TxVwExeTilOnClick(object sender, System.EventArgs e)
        {
            m_Clk = FieldSelection.FirstValue;
            ClaimHelper.ApplyTextBackground(m_TxVwExeTilD, Resource.Color.letselschadeTypHtzTbl_Str, m_OrgCol);
            ClaimHelper.ApplyTextBackground(m_TxVwExeTilT, Resource.Color.letselschadeTypHtzTbl_Bdy, m_OrgCol);
            // The label list is preselected at the index that LabelToInt gives for the current
            // text, so the dialog opens on the current salutation.
            ListDialogFragment dlg4 = new ListDialogFragment(ClaimHelper.GetLabelList(), ClaimHelper.LabelToInt(m_TxVwExeTilT.Text), Resource.String.letselschadeTypHtzDlg_Lbl);
            dlg4.dialogButtonPressed += DelgEvtHdl_W_OptData_ComboBox;
            dlg4.dialogDismissed += DelgEvtHdl_W_OptData_ComboBoxCancel;
            dlg4.Show(FragmentManager, "");
        }
        private void TxVwExeCatOnClick(object sender, System.EventArgs e)
        {
            m_Clk = FieldSelection.SecondValue;
            ClaimHelper.ApplyTextBackground(m_TxVwExeCatD, Resource.Color.letselschadeTypHtzTbl_Str, m_OrgCol);
            ClaimHelper.ApplyTextBackground(m_TxVwExeCatT, Resource.Color.letselschadeTypHtzTbl_Bdy, m_OrgCol);
            // The category list is preselected at the index that CategoryToInt gives for the
            // current category text.
            ListDialogFragment dlg5 = new ListDialogFragment(ClaimHelper.GetCategoryList(), ClaimHelper.CategoryToInt(m_TxVwExeCatT.Text), Resource.String.letselschadeTypHtzDlg_Cat);
            dlg5.dialogButtonPressed += DelgEvtHdl_W_OptData_ComboBox;
            dlg5.dialogDismissed += DelgEvtHdl_W_OptData_ComboBoxCancel;
            dlg5.Show(FragmentManager, "");
        }
        /// <summary>
        /// Field identifiers used by m_Clk: FirstValue for salutation, SecondValue for category,
        /// Date for birth date, FourthValue for last name, FifthValue for infix and LastValue for
        /// initials.
        /// </summary>
        private enum FieldSelection
        {
            FirstValue = 0,
            SecondValue = 1,
            ThirdValue = 2,
            Date = 3,
            FourthValue = 4,
            FifthValue = 5,
            LastValue = 6,
        }
    }
}
