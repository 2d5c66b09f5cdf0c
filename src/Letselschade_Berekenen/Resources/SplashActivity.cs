/*
 * A launcher screen that opens MainActivity as soon as it resumes and then closes itself.
 */
using Android.App;
using Android.Content;
using Android.Support.V7.App;
using Android.Views;

namespace Letselschade_Berekenen.Resources
{
    /// <summary>
    /// Because of NoHistory the splash is not kept in the back stack.
    /// </summary>
    [Activity(Theme = "@style/MySplashTheme", MainLauncher = true, NoHistory = true)]
    public class SplashActivity : AppCompatActivity
    {
        protected override void OnResume()
        {
            base.OnResume();
            // Reaching the main screen does not wait for any loading work to finish.
            StartActivity(new Intent(Android.App.Application.Context, typeof(MainActivity)));
            // Finishing here means Back from MainActivity does not come back to the splash.
            Finish();
        }

        // Prevents the back button from canceling the startup process
        public override void OnBackPressed() { }
    }
}
