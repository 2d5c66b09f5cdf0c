/*
 * A row of two text cells. The layout is inflated into this LinearLayout, and its two TextViews
 * are kept in fields. Text1 and Text2 pass straight through to them. Unlike the sibling row
 * controls, Init sets no colors, so a caller has to call SetTextViewColors to style the row.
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
    /// Every constructor ends in Init, so the fields are set before any property can be used.
    /// </summary>
    public class RowTextResults2UserControl : LinearLayout
    {
        /// <summary>
        /// Both fields stay null if the layout has no view with the id that is looked up; the
        /// properties would then throw on access.
        /// </summary>
        private Android.Widget.TextView txtText1;
        private Android.Widget.TextView txtText2;

        public RowTextResults2UserControl(Android.Content.Context context) : base(context)
        {
            Init();
        }

        public RowTextResults2UserControl(Android.Content.Context context, Android.Util.IAttributeSet attrs) : base(context, attrs)
        {
            Init();
        }

        public RowTextResults2UserControl(Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Init();
        }

        private void Init()
        {
            // Passing this as the root attaches the inflated views as children of this control,
            // which lets the lookups below find them.
            View.Inflate(this.Context, EmbeddedData.ReadInt32(30904), this);

            this.txtText1 = this.FindViewById<TextView>(EmbeddedData.ReadInt32(30908));
            this.txtText2 = this.FindViewById<TextView>(EmbeddedData.ReadInt32(30912));
        }

        public string Text1
        {
            get
            {
                return txtText1.Text;
            }
            set
            {
                txtText1.Text = value;
            }
        }

        public string Text2
        {
            get
            {
                return txtText2.Text;
            }
            set
            {
                txtText2.Text = value;
            }
        }

        /// <summary>
        /// Set the colors of each text view
        /// </summary>
        /// <param name="BackgroundResourceId">The new background color resource id</param>
        /// <param name="TextColor">The new text color</param>
        public void SetTextViewColors(int BackgroundResourceId, Android.Graphics.Color TextColor)
        {
            // Both cells get the same background id and text color.
            ClaimHelper.ApplyTextBackground(txtText1, BackgroundResourceId, TextColor);
            ClaimHelper.ApplyTextBackground(txtText2, BackgroundResourceId, TextColor);
        }
    }
}
