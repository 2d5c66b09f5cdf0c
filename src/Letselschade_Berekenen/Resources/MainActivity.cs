/*
 * Runs the main screen of the app: a four-page ViewPager with tabs, a toolbar menu and three
 * floating action buttons. OnCreate puts the working spreadsheet in the app's files folder and
 * loads settings. It then shows the activation, expiry or storage-permission dialogs and stores
 * screen size and run mode in ClaimHelper's static fields. Page changes, the fab popup and
 * permission results communicate through ClaimHelper.SelectedAction. That value decides whether
 * ShowBusyIndicator saves the pages, builds the report through DamageReportBuilder, and refreshes
 * the fourth page's layout. fab3 prints the finished PDF report through the system PrintManager.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.IO;

using Android.App;
using Android.Content;
using Android.Content.PM;

using Android.OS;
using Android.Support.V4.App;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;
using Android.Support.V4.Content;
using Android.Widget;
using Android.Support.Design.Widget;

using Android.Print;
using Android.Net;
using Android.Content.Res;
using Color = Android.Graphics.Color;
using Letselschade_Berekenen.Resources;

using Android.Support.V7.Widget;

using static Android.Support.Design.Widget.AppBarLayout;
using Com.Syncfusion.Sfbusyindicator;
using Syncfusion.Licensing;
using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    /// <summary>
    /// Because orientation and screen-size changes are declared here, rotating the device does not
    /// recreate the activity. OnCreate, with its file copy and startup dialogs, therefore does not
    /// run again on rotation.
    /// </summary>
    [Activity(
        Label = "Letselschade Berekenen",
        MainLauncher = false,
        Theme = "@style/AppTheme",
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)
 ]
    public class MainActivity : 
                                Android.Support.V7.App.AppCompatActivity
    {
        /// <summary>
        /// The pager is the anchor for almost everything: dialogs, snackbars and context lookups
        /// use it, and its children are the page views that ClaimHelper reads and writes.
        /// </summary>
        private ViewPager vp;
        
        /// <summary>
        /// fab starts hidden and is only shown after the pages have been saved on the last tab.
        /// fab3 starts visible, is hidden while a popup action runs and prints the report. fab2
        /// shows help for the current page.
        /// </summary>
        private FloatingActionButton fab,
                                     fab2,
                                     fab3;
        /// <summary>
        /// The order matters. The data folder is set before the spreadsheet check, the spreadsheet
        /// exists before the settings load, and the layout is inflated before any FindViewById
        /// call.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)

        {
            // Registered before the Syncfusion busy indicator is created in ShowBusyIndicator.
            SyncfusionLicenseProvider.RegisterLicense("YOUR-SYNCFUSION-LICENSE-KEY");

            base.OnCreate(savedInstanceState);

            // The run flags come from EmbeddedData and are stored in ClaimHelper's static state,
            // where the dialogs and pages read them.
            ClaimHelper.IsFirstRun = EmbeddedData.ReadInt32(24836) != 0;

            ClaimHelper.Mode = (ClaimHelper.RunMode)EmbeddedData.ReadInt32(24840);

            // The internal files folder is the home of the working Lbs.xlsx.
            // SaveAllSavablePageContents writes back to this same path.
            ClaimHelper.DataFolder = FilesDir.Path;

            var path = System.IO.File.Exists(
                                        ClaimHelper.DataFolder + "/Lbs.xlsx");

            // On the first start there is no working copy, so the bundled asset is copied in.
            // Later starts keep the file saved by the app instead of overwriting it with the
            // asset.
            if (!path)
            {
                using (var asset = Assets.Open("Lbs.xlsx"))
                using (var dest = System.IO.File.Create(
                                        ClaimHelper.DataFolder + "/Lbs.xlsx"))
                    asset.CopyTo(dest);
            }

            ClaimHelper.LoadSettingsFromXml();

            SetContentView(Resource.Layout.activity_main);
         
            // SetupViewPager needs vp assigned first, because it attaches the adapter and the
            // PageSelected handler to it.
            vp = FindViewById<ViewPager>(Resource.Id.ViewPager1);                       //create object of viewpager
            SetupViewPager();                                                           // setup up viewpager object  

            // setup toolbar
            Android.Support.V7.Widget.Toolbar toolbar = 
                FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            // The built-in title is cleared so only the custom toolbar_title TextView below is
            // shown.
            toolbar.Title = "";
          
            TextView myTitle = FindViewById<TextView>(Resource.Id.toolbar_title);
            myTitle.SetTextColor(ClaimHelper.GetColor(this.vp.Context, Resource.Color.colortoolbarText));
            myTitle.SetTextSize( Android.Util.ComplexUnitType.Sp, 28);
            myTitle.SetTypeface(null, Android.Graphics.TypefaceStyle.Bold);

            myTitle.Text = "Lbs";

            // link teb layout to view pager
            var tabs = FindViewById<TabLayout>(Resource.Id.tabs);
            // SetupWithViewPager rebuilds the tabs from the adapter, whose titles are all empty.
            // The icons must therefore be applied afterwards, starting with page 0 as active.
            tabs.SetupWithViewPager(vp);
            ClaimHelper.SetTabIcons(tabs, 0);

            // setup Floating action buttons
            fab = FindViewById<FloatingActionButton>(Resource.Id.fab);
            // A transparent tint leaves only each button's icon visible.
            fab.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Color.Transparent);
            fab.Alpha = 1f;
            // fab stays hidden until ShowBusyIndicator(true) has finished saving on the last page.
            fab.Visibility = ViewStates.Invisible;
            fab.Click += fab_Click;

            fab2 = FindViewById<FloatingActionButton>(Resource.Id.fab2);
            fab2.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Color.Transparent);
            fab2.Alpha = 1f;
            fab2.Click += fab2_Click;

            fab3 = FindViewById<FloatingActionButton>(Resource.Id.fab3);
            fab3.Visibility = ViewStates.Visible;
            fab3.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Color.Transparent);
            fab3.Alpha = 1f;
            fab3.Click += fab3_Click;

            toolbar.InflateMenu(Resource.Menu.menufor_mainactivity); // toolbar menu

            SetSupportActionBar(toolbar); // toolbar to support actionbar

            // ScreenHeightDp and ScreenWidthDp receive the screen height and width in dp, e.g.
            // 1920 px at density 3 gives 640.
            ClaimHelper.ScreenHeightDp = (int)(vp.Context.Resources.DisplayMetrics.HeightPixels / vp.Context.Resources.DisplayMetrics.Density);
            ClaimHelper.ScreenWidthDp = (int)(vp.Context.Resources.DisplayMetrics.WidthPixels / vp.Context.Resources.DisplayMetrics.Density);

            // When IsFirstRun is false, the activation dialog is shown and the installed version
            // is checked for expiry.
            if (!ClaimHelper.IsFirstRun)
            {
                ClaimHelper.ShowMessageWithOptions(this, vp, "Enter password to activate PRO version - Computed number: ",
                                    "Enter Lbs PRO Password",
                                    "Activate!",
                                    null,
                                    (ClaimHelper.DialogKind)EmbeddedData.ReadInt32(24920),
                                    EmbeddedData.ReadInt32(24924));

                string packageVersion = vp.Context.PackageManager
                                                .GetPackageInfo(vp.Context.PackageName, 0)
                                                .VersionName;
                // The first four characters of VersionName are read as a year. A version name
                // shorter than four characters, or not starting with digits, makes Substring or
                // Convert throw.
                int packageYear = Convert.ToInt32(packageVersion.Substring(0, 4));
                // A version whose name starts with year Y counts as expired once the clock passes
                // 31 December of Y + 1.
                var expireDate = new DateTime(packageYear + 1, 12, 31);

                if (DateTime.Now > expireDate)
                {
                    ClaimHelper.ShowMessageWithOptions(this, vp,
                        "This version has expired. Go to Settings - App update and download the latest version. Installed version: " + packageVersion,
                            "Warning", "OK", "Cancel",
                            (ClaimHelper.DialogKind)EmbeddedData.ReadInt32(24952),
                            EmbeddedData.ReadInt32(24956));
                }
            }

            // Check and ask for access permision 
            if (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.WriteExternalStorage) == Permission.Granted)
            {
                // With storage permission already granted, the spreadsheet's file URI is set up
                // directly and ClaimHelper.Mode takes the result. Returning here skips the
                // permission dialog.
                ClaimHelper.Mode = ClaimHelper.SetFileURIExcelFile(this, vp);
                return;
            }
            else
            {
                // SelectedAction is set before the dialog so OnRequestPermissionsResult can tell
                // this startup request apart from a report request.
                ClaimHelper.SelectedAction = EmbeddedData.ReadInt32(24960);
                ClaimHelper.ShowMessageWithOptions(this, vp,
                        "Excel file should be accessible (READ/WRITE storage permission allowed) for this app to work properly.",
                        "Need Storage Permission",
                        "Grant", "Exit",
                        (ClaimHelper.DialogKind)EmbeddedData.ReadInt32(24964),
                        EmbeddedData.ReadInt32(24968));
            }
        }

        /// <summary>
        /// Without a call to base, the Back key does nothing on this screen. The app is left
        /// through the menu's close item.
        /// </summary>
        public override void OnBackPressed()
        {
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // Returning true makes the inflated menu visible.
            this.MenuInflater.Inflate(Resource.Menu.menufor_mainactivity, menu);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
               // Both items open the same dialog; ShowAboutDialog receives the item id to pick its
               // content.
               case Resource.Id.menufrmact_emptypage:
            case Resource.Id.menufrm_clearcontents:
                        ClaimHelper.ShowAboutDialog(this, vp, item.ItemId);
                        return true;
            case Resource.Id.menufrm_excelsheet:
                        // ActionView on a market URI opens the store listing of a spreadsheet app.
                        var uri = Android.Net.Uri.Parse("market://details?id=com.google.android.apps.docs.editors.sheets");
                        var intent = new Intent(Intent.ActionView, uri);
                        StartActivity(intent);
                        return true;
            case Resource.Id.menufrm_close:
                        // The pages are saved to Lbs.xlsx before the process is terminated, so
                        // entered data survives the exit.
                        SaveAllSavablePageContents();
                        Java.Lang.JavaSystem.Exit(0);
                        return true;
            case Resource.Id.menufrm_customsheet:
                        if (vp.CurrentItem != 0)
                        {
                            // Setting CurrentItem raises PageSelected. The handler is detached
                            // first so the jump to page 0 does not run the page logic. That logic
                            // could start the busy indicator and save on the last page. The fab
                            // states are then reset by hand to match page 0.
                            vp.PageSelected -= Vp_PageSelected;
                            vp.CurrentItem = 0;
                            // apply Color to tabs, active and deactives
                            ClaimHelper.SetTabIcons(FindViewById<TabLayout>(Resource.Id.tabs), 0);
                            vp.PageSelected += Vp_PageSelected;
                            fab.Visibility = ViewStates.Invisible;
                            fab3.Visibility = ViewStates.Visible;
                        }
                        ClaimHelper.ShowMessageWithOptions(this, vp, "Choose printing contents before printing",
                                    "Print", "OK", "Cancel",
                                    (ClaimHelper.DialogKind)EmbeddedData.ReadInt32(25044),
                                    EmbeddedData.ReadInt32(25048));
                        return true;
                    default:
                        return base.OnOptionsItemSelected(item);
        
            }
        }

        private void SetupViewPager()
        {
            // Four pages are added in a fixed order. Index 0 to 3 here is the page position used
            // by every GetChildAt call and switch in this class.
            FragmentAdapter adapter = new FragmentAdapter(this.SupportFragmentManager);
               
            adapter.AddFragment(new TabFragment1(), "");
            adapter.AddFragment(new TabFragment2(), "");
            adapter.AddFragment(new TabFragment3(), "");
            adapter.AddFragment(new TabFragment4(), "");
            
            vp.Adapter = adapter;
            // With four pages, an offscreen limit of 3 keeps every page's view alive whichever
            // page is shown. The GetChildAt lookups of other pages depend on that.
            vp.OffscreenPageLimit = 3;
            vp.Adapter.NotifyDataSetChanged();

            vp.SetPageTransformer(false, new ScaleTransformer());

            // Subscribed last, after the adapter is in place, so setting the adapter does not
            // trigger page logic.
            vp.PageSelected += Vp_PageSelected;
        }
              

        /// <summary>
        /// Each page change first resets the fabs, then runs per-page work, then recolours the tab
        /// icons for the new position.
        /// </summary>
        private void Vp_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
            // restting contros
            fab.Visibility = ViewStates.Invisible;
            fab3.Visibility = ViewStates.Visible;

            switch (e.Position)
            {
                case 1:
                    // Only the ActivateProVersion call depends on the mode. SetMortalityTable
                    // below runs on every visit to page 1.
                    if (ClaimHelper.Mode == default(ClaimHelper.RunMode))
                            TabFragment2.ActivateProVersion(vp.GetChildAt(e.Position));
                    
                        TabFragment2.SetMortalityTable(vp.GetChildAt(e.Position), vp.GetChildAt(EmbeddedData.ReadInt32(25076)));
                    break;
                case 2:
                    if (ClaimHelper.Mode == default(ClaimHelper.RunMode))
                            TabFragment3.ActivateProVersion(vp.GetChildAt(e.Position));                    
                    break;
                case 3:
                    // CheckEndDate receives the first three pages' views. When it returns false,
                    // only a warning is shown; the save still goes ahead.
                    if (!ClaimHelper.CheckEndDate(vp.GetChildAt(0), vp.GetChildAt(1), vp.GetChildAt(2)))
                    {
                        ClaimHelper.ShowMessage(this, vp,
                            "No data in fields Medische Kosten, Verpleegkosten, Losses of school income, Losses of business income, Losses of income due to sick leave.",
                            "Warning");
                    }

                    // Entering the last page always saves all pages in the background and then
                    // refreshes its layout.
                    ShowBusyIndicator(true);
                    break;
            }
            ClaimHelper.SetTabIcons(FindViewById<TabLayout>(Resource.Id.tabs), e.Position);
        }

        /// <summary>
        /// The method is async void, so callers continue at once and exceptions are not returned to
        /// them. The indicator replaces whatever the target LinearLayout held until the work ends.
        /// With showBusy true it saves the pages. With false it waits instead, unless
        /// SelectedAction already holds one particular value.
        /// </summary>
        private async void ShowBusyIndicator(bool showBusy)
        {
            var busyIndicator = new SfBusyIndicator(vp.Context);
            busyIndicator.IsBusy = true;
            busyIndicator.ViewBoxHeight = EmbeddedData.ReadInt32(36202);
            busyIndicator.ViewBoxWidth = EmbeddedData.ReadInt32(36206);
            busyIndicator.AnimationType = (Com.Syncfusion.Sfbusyindicator.Enums.AnimationTypes)EmbeddedData.ReadInt32(36210);
            busyIndicator.Title = "Please wait...";
            busyIndicator.TextSize = EmbeddedData.ReadInt32(36214);
            busyIndicator.TextColor = ClaimHelper.GetColor(vp.GetChildAt(EmbeddedData.ReadInt32(36218)).Context, EmbeddedData.ReadInt32(36222));
            busyIndicator.SetBackgroundColor(ClaimHelper.GetColor(vp.GetChildAt(EmbeddedData.ReadInt32(36226)).Context, EmbeddedData.ReadInt32(36230)));

            var busyLayout = vp.GetChildAt(EmbeddedData.ReadInt32(36234)).FindViewById<LinearLayout>(EmbeddedData.ReadInt32(36238));
            // Clearing first means only one indicator ever sits in the layout across repeated
            // calls.
            busyLayout.RemoveAllViews();
            busyLayout.AddView(busyIndicator);

            if (showBusy)
                await Task.Run(() => SaveAllSavablePageContents());
            else if (ClaimHelper.SelectedAction != EmbeddedData.ReadInt32(36250))
                await Task.Delay(EmbeddedData.ReadInt32(36254));

            // The report is built only for the SelectedAction value chosen in the popup menu.
            if (ClaimHelper.SelectedAction == EmbeddedData.ReadInt32(36266))
                await Task.Run(() => DamageReportBuilder.GenerateReport(vp));

            // Back on the UI thread after the awaits, the fourth page is rebuilt from the saved or
            // generated data.
            TabFragment4.SetLayout(vp.GetChildAt(3));
            busyIndicator.IsBusy = false;
            // The indicator stays in the layout but is hidden; the next call removes it.
            busyIndicator.Visibility = (ViewStates)EmbeddedData.ReadInt32(36286);

            if (showBusy)
            {
                // fab appears only after a save, so its popup actions work on saved data.
                fab.Visibility = ViewStates.Visible;
                fab.StartAnimation(Android.Views.Animations.AnimationUtils.LoadAnimation(this, Resource.Animation.hyperspace_in));
            }

            // SelectedAction is then changed to another value, so the next run does not build the
            // report again.
            if (ClaimHelper.SelectedAction == EmbeddedData.ReadInt32(36298))
            {
                fab3.Visibility = ViewStates.Visible;
                fab3.StartAnimation(Android.Views.Animations.AnimationUtils.LoadAnimation(this, Resource.Animation.hyperspace_in));
                ClaimHelper.SelectedAction = EmbeddedData.ReadInt32(36310);
            }
        }

        /// <summary>
        /// The views of the first three pages are read into the claim, and the claim is exported to
        /// the working spreadsheet. The same method runs both from the menu's close item and in the
        /// background on the last page.
        /// </summary>
        private void SaveAllSavablePageContents()
        {
            ClaimHelper.LoadClaimFromViews(vp.GetChildAt(0), vp.GetChildAt(1), vp.GetChildAt(2));

            ClaimHelper.ExportSettingsToFile(vp, ClaimHelper.DataFolder + "/Lbs.xlsx");
        }

        private void CheckStoragePermissionAndCreateReport()
        {
            if (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.WriteExternalStorage) == Permission.Granted)
            {
                ShowBusyIndicator(false);
                return;
            }

            // The Grant action requests with code 0, the same code OnRequestPermissionsResult
            // checks. A granted result there starts ShowBusyIndicator(false), as the direct path
            // does.
            Snackbar.Make(vp,
                        "Excel file should be accessible (READ/WRITE storage permission allowed) for this app to work properly.",
                        EmbeddedData.ReadInt32(25120))
                    .SetAction("Grant", v => ActivityCompat.RequestPermissions(this,
                        new string[] { Android.Manifest.Permission.WriteExternalStorage }, 0))
                    .Show();
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            // Xamarin.Essentials receives every result first, so its own permission requests can
            // complete.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            // Request code 0 is shared by the startup prompt and the report prompt; SelectedAction
            // tells them apart.
            if (requestCode == 0)
            {
                // For the startup request, a grant sets up the spreadsheet URI as in OnCreate. A
                // refusal or an empty result ends the process, since the app needs the file.
                if (ClaimHelper.SelectedAction == EmbeddedData.ReadInt32(25124))
                {
                    if (grantResults.Length == 1 && grantResults[0] == Permission.Granted)
                    {
                        ClaimHelper.Mode = ClaimHelper.SetFileURIExcelFile(this, vp);
                        return;
                    }

                    Java.Lang.JavaSystem.Exit(0);
                    return;
                }

                // For the report request, a refusal does nothing; the user can choose the popup
                // item again.
                if (grantResults.Length == 1 && grantResults[0] == Permission.Granted)
                {
                    ShowBusyIndicator(false);
                    return;
                }
            }
            else
            {
                // Other request codes go to the base implementation.
                base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            }
        }

        /// <summary>
        /// fab opens the popup whose choice is kept in SelectedAction.
        /// </summary>
        private void fab_Click(object sender, EventArgs e)
        {
            // The popup is anchored to fab and built anew on each click, so a new handler is
            // attached to each new menu.
            Android.Widget.PopupMenu popup = new Android.Widget.PopupMenu(this, fab);
            popup.Inflate(Resource.Menu.menuoption_fab3);
            popup.MenuItemClick += Popup_MenuItemClick;
            
            popup.Show();
        }

        private void Popup_MenuItemClick(object sender, Android.Widget.PopupMenu.MenuItemClickEventArgs e)
        {
            // The chosen menu item id is stored in SelectedAction, which ShowBusyIndicator and
            // OnRequestPermissionsResult later read.
            ClaimHelper.SelectedAction = e.Item.ItemId;
            // fab3 is hidden while the chosen action runs. ShowBusyIndicator shows it again once
            // the report step has finished.
            fab3.Visibility = ViewStates.Invisible;

            int selectedItem = ClaimHelper.SelectedAction;
            // One item only rebuilds the fourth page's layout. Another goes through the permission
            // check to build the report. Any other item is recorded in SelectedAction without
            // further action.
            if (selectedItem == EmbeddedData.ReadInt32(25160))
            {
                TabFragment4.SetLayout(vp.GetChildAt(3));
            }
            else if (selectedItem == EmbeddedData.ReadInt32(25164))
            {
                CheckStoragePermissionAndCreateReport();
            }
        }

        private void fab2_Click(object sender, EventArgs e)
        {
            // The help text depends on the current page. A position outside 0 to 3 shows nothing.
            switch (vp.CurrentItem)
            {
                case 0:
                    ClaimHelper.ShowAboutDialog(this, vp, EmbeddedData.ReadInt32(25172));
                    return;
                case 1:
                    ClaimHelper.ShowAboutDialog(this, vp, EmbeddedData.ReadInt32(25176));
                    return;
                case 2:
                    ClaimHelper.ShowAboutDialog(this, vp, EmbeddedData.ReadInt32(25180));
                    return;
                case 3:
                    ClaimHelper.ShowAboutDialog(this, vp, EmbeddedData.ReadInt32(25184));
                    return;
                default:
                    return;
            }
        }
        
        private void fab3_Click(object sender, EventArgs e)
        {
            // The PDF lives in a Documents subfolder of the app's external files folder, which is
            // created on first use.
            string reportFolder = new Java.IO.File(Application.Context.GetExternalFilesDir(null), "Documents").ToString();
            if (!System.IO.Directory.Exists(reportFolder))
            {
                System.IO.Directory.CreateDirectory(reportFolder);
            }

            string reportFile = System.IO.Path.Combine(reportFolder, "FinanceleSchadeberekening.pdf");

            PrintManager printManager = (PrintManager)vp.Context.GetSystemService(Context.PrintService);
            // FilePrintAdapter is given the report path and passed to the system print dialog
            // under the job name "Lbs report". No print attributes are set.
            var printAdapter = new ClaimHelper.FilePrintAdapter(reportFile);
            printManager.Print("Lbs report", printAdapter, null);
        }

    }
}
