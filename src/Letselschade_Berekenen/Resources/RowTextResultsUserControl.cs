/*
 * A row of five text cells for a result line: amount, start date, end date, the CwFactor value and
 * the calculated damage. Init inflates the layout into this control, keeps each TextView in a
 * field, and then applies a default background and text color read from EmbeddedData. Each string
 * property reads or writes the Text of one cell. SetTextViewColors can be called again later to
 * restyle all five cells together.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using App.Dialogs;
using Android.Graphics;


namespace Letselschade_Berekenen.Resources
{
    /// <summary>
    /// All three constructors run Init, whether the control is made in code or inflated from XML
    /// with attributes.
    /// </summary>
    public class RowTextResultsUserControl : LinearLayout
    {
        /// <summary>
        /// These five fields are set only in Init and are shared by the properties and by
        /// SetTextViewColors.
        /// </summary>
        private Android.Widget.TextView txtAmount;
        private Android.Widget.TextView txtStartDate;
        private Android.Widget.TextView txtEndDate;
        private Android.Widget.TextView txtCwFactor;
        private Android.Widget.TextView txtCalculatedDamage;

        public RowTextResultsUserControl(Android.Content.Context context) : base(context)
        {
            Init();
        }

        public RowTextResultsUserControl(Android.Content.Context context, Android.Util.IAttributeSet attrs) : base(context, attrs)
        {
            Init();
        }

        public RowTextResultsUserControl(Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Init();
        }

        /// <summary>
        /// Order matters here: the layout must be inflated before the lookups, and the lookups must
        /// finish before the colors are applied.
        /// </summary>
        private void Init()
        {
            // Inflating with this as the root places the row's views inside this LinearLayout.
            View.Inflate(this.Context, EmbeddedData.ReadInt32(30872), this);

            // FindViewById returns null for an id that is not in the inflated layout, and a later
            // property access would then fail.
            this.txtAmount = this.FindViewById<TextView>(EmbeddedData.ReadInt32(30876));
            this.txtStartDate = this.FindViewById<TextView>(EmbeddedData.ReadInt32(30880));
            this.txtEndDate = this.FindViewById<TextView>(EmbeddedData.ReadInt32(30884));
            this.txtCwFactor = this.FindViewById<TextView>(EmbeddedData.ReadInt32(30888));
            this.txtCalculatedDamage = this.FindViewById<TextView>(EmbeddedData.ReadInt32(30892));

            // The text color is resolved through ClaimHelper.GetColor with this control's Context,
            // so it needs a Context, which every constructor supplies.
            SetTextViewColors(EmbeddedData.ReadInt32(30896), ClaimHelper.GetColor(this.Context, EmbeddedData.ReadInt32(30900)));
        }

        /// <summary>
        /// These properties hold no state of their own: each value lives only in its TextView.
        /// </summary>
        public string AmountText
        {
            get
            {
                return txtAmount.Text;
            }
            set
            {
                txtAmount.Text = value;
            }
        }
        public string StartDateText
        {
            get
            {
                return txtStartDate.Text;
            }
            set
            {
                txtStartDate.Text = value;
            }
        }
        public string EndDateText
        {
            get
            {
                return txtEndDate.Text;
            }
            set
            {
                txtEndDate.Text = value;
            }
        }

        /// <summary>
        /// Holds whatever text the caller sets; nothing here formats or checks it.
        /// </summary>
        public string CwFactorText
        {
            get
            {
                return txtCwFactor.Text;
            }
            set
            {
                txtCwFactor.Text = value;
            }
        }

        public string CalculatedDamageText
        {
            get
            {
                return txtCalculatedDamage.Text;
            }
            set
            {
                txtCalculatedDamage.Text = value;
            }
        }

        /// <summary>
        /// Set the colors of each text view
        /// </summary>
        /// <param name="BackgroundResourceId">The new background color resource id</param>
        /// <param name="TextColor">The new text color</param>
        public void SetTextViewColors(int BackgroundResourceId, Android.Graphics.Color TextColor)
        {
            // All five cells get the same background and color, so a row always looks uniform
            // after this call.
            ClaimHelper.ApplyTextBackground(txtAmount, BackgroundResourceId, TextColor);
            ClaimHelper.ApplyTextBackground(txtStartDate, BackgroundResourceId, TextColor);
            ClaimHelper.ApplyTextBackground(txtEndDate, BackgroundResourceId, TextColor);
            ClaimHelper.ApplyTextBackground(txtCwFactor, BackgroundResourceId, TextColor);
            ClaimHelper.ApplyTextBackground(txtCalculatedDamage, BackgroundResourceId, TextColor);
        }
    }
}
