/*
 * A row of four text cells, for amount, start date, end date and description, set inside a
 * TableRow whose background is styled along with them. Init inflates the layout, keeps the four
 * TextViews and the TableRow in fields, and applies a default background and text color from
 * EmbeddedData. SetTextViewColors restyles the cells and the row together.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using App.Dialogs;
using Android.Graphics;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Exception = Java.Lang.Exception;
using Color = Android.Graphics.Color;

namespace Letselschade_Berekenen.Resources
{
    /// <summary>
    /// Every constructor calls Init, so the fields are filled before the properties or
    /// SetTextViewColors are used.
    /// </summary>
    public class RowTextUserControl : LinearLayout
    {
        private Android.Widget.TextView txtAmount;
        private Android.Widget.TextView txtStartDate;
        private Android.Widget.TextView txtEndDate;
        private Android.Widget.TextView txtDescription;
        /// <summary>
        /// The enclosing row is kept so its background can follow the cells; it takes no text
        /// color.
        /// </summary>
        private Android.Widget.TableRow tableRow;

        public RowTextUserControl(Android.Content.Context context) : base(context)
        {
            Init();
        }

        public RowTextUserControl(Android.Content.Context context, Android.Util.IAttributeSet attrs) : base(context, attrs)
        {
            Init();
        }

        public RowTextUserControl(Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Init();
        }

        private void Init()
        {
            // Passing this as the root makes the inflated views children of this control, where
            // FindViewById can find them.
            View.Inflate(this.Context, EmbeddedData.ReadInt32(30840), this);

            this.txtAmount = this.FindViewById<TextView>(EmbeddedData.ReadInt32(30844));
            this.txtStartDate = this.FindViewById<TextView>(EmbeddedData.ReadInt32(30848));
            this.txtEndDate = this.FindViewById<TextView>(EmbeddedData.ReadInt32(30852));
            this.txtDescription = this.FindViewById<TextView>(EmbeddedData.ReadInt32(30856));
            // The row must be found before the colors are applied on the next line, because
            // SetTextViewColors sets its background.
            tableRow = this.FindViewById<TableRow>(EmbeddedData.ReadInt32(30860));
            // These defaults are applied once at build time, and a caller can override them later
            // with SetTextViewColors.
            SetTextViewColors(EmbeddedData.ReadInt32(30864), ClaimHelper.GetColor(this.Context, EmbeddedData.ReadInt32(30868)));
        }

        /// <summary>
        /// Amount text value getter / setter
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

        /// <summary>
        /// Date parameter of start date getter / setter
        /// </summary>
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

        /// <summary>
        /// Date parameter of end date getter / setter
        /// </summary>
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
        /// Description text getter / setter
        /// </summary>
        public string DescriptionText
        {
            get
            {
                return txtDescription.Text;
            }
            set
            {
                txtDescription.Text = value;
            }
        }

        /// <summary>
        /// Set the colors of each text view
        /// </summary>
        /// <param name="BackgroundResourceId">The new background color resource id</param>
        /// <param name="TextColor">The new text color</param>
        public void SetTextViewColors(int BackgroundResourceId, Android.Graphics.Color TextColor)
        {
            // Each cell gets the same background resource and text color through ClaimHelper.
            ClaimHelper.ApplyTextBackground(txtAmount, BackgroundResourceId, TextColor);
            ClaimHelper.ApplyTextBackground(txtStartDate, BackgroundResourceId, TextColor);
            ClaimHelper.ApplyTextBackground(txtEndDate, BackgroundResourceId, TextColor);
            ClaimHelper.ApplyTextBackground(txtDescription, BackgroundResourceId, TextColor);
            // The row takes only the background resource, so any gaps between cells match the
            // cells.
            tableRow.SetBackgroundResource(BackgroundResourceId);
        }
    }
}
