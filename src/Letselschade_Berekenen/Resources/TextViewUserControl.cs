/*
 * A two-part text control, with a value cell and a sign cell. Init inflates the layout into this
 * LinearLayout and applies default colors from EmbeddedData. No views are kept in fields: each
 * property access and each color call looks up its TextView by id in the inflated hierarchy.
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

namespace Letselschade_Berekenen.Resources
{
    /// <summary>
    /// Every constructor runs Init, so the layout is in place before any lookup.
    /// </summary>
    public class TextViewUserControl : LinearLayout
    {
        public TextViewUserControl(Android.Content.Context context) : base(context)
        {
            Init();
        }

        public TextViewUserControl(Android.Content.Context context, Android.Util.IAttributeSet attrs) : base(context, attrs)
        {
            Init();
        }

        public TextViewUserControl(Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Init();
        }

        private void Init()
        {
            // Inflation must come first, because SetTextViewColors on the next line finds its
            // views by id.
            View.Inflate(this.Context, EmbeddedData.ReadInt32(30804), this);
            SetTextViewColors(EmbeddedData.ReadInt32(30808), ClaimHelper.GetColor(this.Context, EmbeddedData.ReadInt32(30812)));
        }

        /// <summary>
        /// Every get and set repeats the FindViewById lookup, and an id that is not in the layout
        /// makes it throw on the null result.
        /// </summary>
        public string TextValue
        {
            get
            {
                // The getter and the setter each read their own view id from EmbeddedData.
                return this.FindViewById<TextView>(EmbeddedData.ReadInt32(30816)).Text;
            }

            set
            {
                this.FindViewById<TextView>(EmbeddedData.ReadInt32(30820)).Text = value;
            }
        }
        public string TextSign
        {
            get
            {
                return this.FindViewById<TextView>(EmbeddedData.ReadInt32(30824)).Text;
            }

            set
            {
                this.FindViewById<TextView>(EmbeddedData.ReadInt32(30828)).Text = value;
            }
        }

        /// <summary>
        /// Both cells get the same background resource and text color through ClaimHelper.
        /// </summary>
        public void SetTextViewColors(int BackgroundResourceId, Android.Graphics.Color TextColor)
        {
            ClaimHelper.ApplyTextBackground(this.FindViewById<TextView>(EmbeddedData.ReadInt32(30832)), BackgroundResourceId, TextColor);
            ClaimHelper.ApplyTextBackground(this.FindViewById<TextView>(EmbeddedData.ReadInt32(30836)), BackgroundResourceId, TextColor);
        }
    }
}
