/*
 * Inflates the tab_fragment4 layout and rebuilds the content of its boundary container when the
 * configuration changes. SetLayout clears that container and adds one layout from
 * DamageResultsFragment, picked by ClaimHelper.SelectedAction read as an orientation: the results
 * layout for Portrait, the PDF viewer layout for Landscape.
 */
using Android.OS;
using Android.Runtime;
using Android.App;
using Android.Content;
using Android.Graphics;
using AlertDialog = Android.App.AlertDialog;
using Android.Webkit;
using Android.Widget;
using Android.Views;
using System.IO;
using Android.Content.Res;
using global::Android.Support.V4.App;
using Java.IO;
using Java.Lang;
using File = Java.IO.File;
using App.Dialogs;
using Android.Support.Design.Widget;
using Letselschade_Berekenen.Resources;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Icu.Text;

namespace Letselschade_Berekenen.Resources
{
    public class TabFragment4 : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Root view kept from OnCreateView so OnConfigurationChanged can hand it to SetLayout; it
        /// must be set before a configuration change arrives.
        /// </summary>
        View _view;

        public TabFragment4()
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // attachToRoot is false because the fragment manager attaches the returned view to
            // container itself.
            _view = inflater.Inflate(Resource.Layout.tab_fragment4, container, false);
            return _view;
        }

        public override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            SetLayout(_view);
        }

        /// <summary>
        /// Static, so any caller can rebuild a view that contains boundaryLayout_fragment4; v must
        /// hold that id.
        /// </summary>
        public static void SetLayout(View v)
        {
            var layout = v.FindViewById<LinearLayout>(Resource.Id.boundaryLayout_fragment4);
            // Clearing first means repeated calls replace the content instead of stacking one more
            // layout each time.
            layout.RemoveAllViews();
            LinearLayout linearLayoutPortrait = new LinearLayout(v.Context);
            LinearLayout linearLayoutLandscape = new LinearLayout(v.Context);
            // The branch follows ClaimHelper.SelectedAction, not newConfig. Any value other than
            // Portrait or Landscape leaves the container empty.
            switch ((Android.Content.Res.Orientation)ClaimHelper.SelectedAction)
            {
                case Android.Content.Res.Orientation.Portrait:
                    {
                        linearLayoutPortrait = DamageResultsFragment.BuildResultsLayout(v);
                        layout.AddView(linearLayoutPortrait);
                        break;
                    }
                case Android.Content.Res.Orientation.Landscape:
                    {
                        linearLayoutLandscape = DamageResultsFragment.BuildPdfViewerLayout(v);
                        layout.AddView(linearLayoutLandscape);
                        break;
                    }
            }
        }
    }
}
