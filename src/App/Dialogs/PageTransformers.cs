/*
 * Page transformers for a ViewPager that change each page's alpha, pivot, rotation, scale and
 * translation from its scroll position. Both classes read every bound and factor from EmbeddedData
 * at each call, so their behaviour rests on those stored values.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;
using Android.Views.Animations;
using Java.Lang;
using System;

namespace App.Dialogs
{   //Wygenerowanie animacji.
    /// <summary>
    /// Pages with a position outside the two bounds get one fixed alpha, and pages inside them are
    /// rotated about the Y axis.
    /// </summary>
    class RotatePageTransformer : Java.Lang.Object, ViewPager.IPageTransformer
    {
        public void TransformPage(Android.Views.View view, float position)
        {
            if (position < EmbeddedData.ReadSingle(30744) || position > EmbeddedData.ReadSingle(30748))
            {
                view.Alpha = EmbeddedData.ReadSingle(30752);
            }
            else
            {
                view.Alpha = EmbeddedData.ReadSingle(30756);
                // The height is divided as an integer before the cast, so any remainder is dropped
                // from the pivot.
                view.PivotY = (float)(view.Height / EmbeddedData.ReadInt32(30760));
                // The side below the threshold pivots on its right edge and the other side on a
                // fixed X, so the two pages turn about opposite edges.
                if (position < EmbeddedData.ReadSingle(30764))
                    view.PivotX = view.Width;
                else
                    view.PivotX = EmbeddedData.ReadSingle(30768);
                // Rotation grows linearly with position, so a page at position 0 gets 0 degrees.
                view.RotationY = EmbeddedData.ReadSingle(30772) * position;
            }
        }
    }
    class ZoomSlideTransformer : Java.Lang.Object, ViewPager.IPageTransformer
    {
        public void TransformPage(Android.Views.View view, float position)
        {
            if (position < EmbeddedData.ReadSingle(30776) || position > EmbeddedData.ReadSingle(30780))
            {
                view.Alpha = EmbeddedData.ReadSingle(30784);
            }
            else
            {
                view.Alpha = EmbeddedData.ReadSingle(30788);
                // Only pages below the threshold are changed here; the other branch leaves ScaleX,
                // ScaleY and TranslationX as they were last set.
                if (position < EmbeddedData.ReadSingle(30792))
                {
                    // Scale drops by the absolute offset, so it shrinks as the page moves further
                    // from the centre.
                    view.ScaleX = EmbeddedData.ReadSingle(30796) - System.Math.Abs(position);
                    view.ScaleY = EmbeddedData.ReadSingle(30800) - System.Math.Abs(position);
                    // Translation in pixels is the width times the absolute offset, so a page at
                    // position 0 does not move.
                    view.TranslationX = view.Width * System.Math.Abs(position);
                }
            }
        }
    }
}
