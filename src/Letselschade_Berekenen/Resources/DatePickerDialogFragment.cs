/*
 * Wraps a platform DatePickerDialog in a support dialog fragment. The dialog opens on a given date
 * and limits choices to a window of years around today. The chosen date goes straight to the
 * supplied listener, and dismissing the fragment raises DatePickerDialogCancel.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using System;
namespace Letselschade_Berekenen.Resources
{
    public class DatePickerDialogFragment : Android.Support.V4.App.DialogFragment
    {
        private readonly DatePickerDialog.IOnDateSetListener _listener;
        private readonly Context _context;
        private DateTime _date;
        public event EventHandler<IDialogInterfaceOnCancelListener> DatePickerDialogCancel;
        int NumerOfYearsInTheFuture = -1;
        int NumerOfYearsInThePast = -1;
        int animationStyle = 0;

        public DatePickerDialogFragment(Android.Content.Context context, DateTime date, int NumerOfYearsInTheFuture, int NumerOfYearsInThePast, DatePickerDialog.IOnDateSetListener listener, int AnimationId)
        {
            this._context = context;
            this._date = date;
            this.NumerOfYearsInTheFuture = NumerOfYearsInTheFuture;
            this.NumerOfYearsInThePast = NumerOfYearsInThePast;
            this._listener = listener;
            animationStyle = AnimationId;
        }
        public override Dialog OnCreateDialog(Bundle savedState)
        {
            // The platform date picker counts months from zero, so the month is lowered by one.
            DatePickerDialog VarDialog = new DatePickerDialog(_context, _listener, _date.Year, _date.Month - 1, _date.Day);
            DateTime DateToDeductInMiliseconds = new DateTime(1970, 1, 1, 0, 0, 0);
            // Bounds are milliseconds since the Unix epoch, based on today's date without its
            // time. With NumerOfYearsInThePast 2 and NumerOfYearsInTheFuture 1, the range runs
            // from this day two years ago to this day one year ahead.
            VarDialog.DatePicker.MinDate = (long)(DateTime.Now.Date.AddYears(NumerOfYearsInThePast * -1) - DateToDeductInMiliseconds).TotalMilliseconds;
            VarDialog.DatePicker.MaxDate = (long)(DateTime.Now.Date.AddYears(NumerOfYearsInTheFuture) - DateToDeductInMiliseconds).TotalMilliseconds;
            // The negative button gets an empty label and no click listener.
            VarDialog.SetButton((int)DialogButtonType.Negative, "", (IDialogInterfaceOnClickListener)null);
            if (animationStyle != 0)
            {
                VarDialog.Window.Attributes.WindowAnimations = animationStyle;
            }
            return VarDialog;
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            // Raised whenever the fragment's OnDismiss runs, not only on cancel, with an empty
            // marker object as its argument.
            DatePickerDialogCancel.Invoke(this, new IDialogInterfaceOnCancelListener());
            base.OnDismiss(dialog);
        }

        public class IDialogInterfaceOnCancelListener
        {
        }
    }
}
