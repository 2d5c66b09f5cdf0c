using Android.Content;
using Android.Views;
using Letselschade_Berekenen;
using Letselschade_Berekenen.Resources;
using Xunit;

namespace Letselschade_Berekenen.Tests
{
    /// <summary>
    /// The toolbar menu's spreadsheet item, the one job that reads no hidden data: it opens the
    /// spreadsheet app's store page with an ActionView intent.
    /// </summary>
    public class SpreadsheetMenuTests
    {
        private class MenuItem : Java.Lang.Object, IMenuItem
        {
            public int ItemId { get; set; }
        }

        // Keeps the intent the activity asks the host to start.
        private class HostedMainActivity : MainActivity
        {
            public Intent Started;

            public override void StartActivity(Intent intent)
            {
                Started = intent;
            }
        }

        [Fact]
        public void SpreadsheetItemOpensTheStorePageOfTheSpreadsheetApp()
        {
            var activity = new HostedMainActivity();

            bool handled = activity.OnOptionsItemSelected(new MenuItem { ItemId = Resource.Id.menufrm_excelsheet });

            Assert.True(handled);
            Assert.Equal(Intent.ActionView, activity.Started.Action);
            Assert.Equal("market://details?id=com.google.android.apps.docs.editors.sheets", activity.Started.Data.ToString());
        }
    }
}
