/*
 * A ViewPager page transformer that fades pages outside a position range and scales down the pages
 * inside it. It also shifts each scaled page sideways so it stays next to its neighbour. All
 * bounds and factors come from EmbeddedData.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    public class ScaleTransformer : Java.Lang.Object, ViewPager.IPageTransformer
    {
        /// <summary>
        /// Read once when the instance is created, and then used in every TransformPage call.
        /// </summary>
        float MINSCALE = EmbeddedData.ReadSingle(30740);

        public void TransformPage(Android.Views.View view, float position)
        {
            if (position < EmbeddedData.ReadSingle(30696) || position > EmbeddedData.ReadSingle(30700))
            {
                view.Alpha = EmbeddedData.ReadSingle(30704);
            }
            else
            {
                view.Alpha = EmbeddedData.ReadSingle(30708);
                // The scale falls linearly with the absolute position, so at position 0 it equals
                // the first value read, whatever MINSCALE is.
                var scaleFactor = EmbeddedData.ReadSingle(30712) - (Math.Abs(position) * (EmbeddedData.ReadSingle(30716) - this.MINSCALE));
                view.ScaleX = scaleFactor;
                view.ScaleY = scaleFactor;

                // Despite its name this is a horizontal offset in pixels, found from the width and
                // how far the page has shrunk.
                float scaleX = view.Width * (EmbeddedData.ReadSingle(30720) - scaleFactor) / EmbeddedData.ReadSingle(30724);
                // The sign of the shift depends on the page's side, so the pages on either side
                // move in opposite directions.
                if (position < EmbeddedData.ReadSingle(30728))
                {
                    view.TranslationX = scaleX / EmbeddedData.ReadSingle(30732);
                }
                else
                {
                    view.TranslationX = - scaleX / EmbeddedData.ReadSingle(30736);
                }
            }
        }
    }
}
