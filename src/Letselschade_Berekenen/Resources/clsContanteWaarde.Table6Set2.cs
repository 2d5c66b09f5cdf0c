/*
 * Fills the shared PriceIndex table on clsContanteWaarde from a fixed run of integers in
 * EmbeddedData, so that other parts of the class can look values up by key once it has run.
 * LoadTable6Set2 makes 111 indexer writes in sequence, one per line, and returns nothing. Each
 * write reads a key and a value as two neighbouring 32-bit integers, so each pair takes 8 bytes,
 * and the pairs follow one another without gaps. The code reads only from EmbeddedData and writes
 * only to PriceIndex, so the only order it imposes is that this method must run before any lookup
 * that depends on these keys.
 */
using System.Net.NetworkInformation;
using System.IO.Compression;
using AlertDialog = Android.Support.V7.App.AlertDialog;
using Android.OS;
using Android.App;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Widget;
using Java.IO;
using Javax.Security.Auth;
using Syncfusion.SfBusyIndicator.Android;
using Syncfusion.Linq;
using Android.Provider;
using Android.Content;
using Android.Webkit;
using Android.Runtime;
using Android.Content.Res;
using Syncfusion.Compression.Zip;
using Android.Graphics;
using Plugin.CurrentActivity;
using Android.Text;
using Android.Icu.Text;
using Android.Transitions;
using Android.Views;
using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    public partial class clsContanteWaarde
    {
        /// <summary>
        /// Reads the byte range 19456 through 20343 of EmbeddedData, which is 888 bytes, or 111
        /// pairs of 8 bytes. The method does no bounds, range or duplicate checks of its own, so a
        /// failure in a read or in the PriceIndex indexer surfaces straight from whichever line
        /// hits it, and the pairs written before that line stay in PriceIndex.
        /// </summary>
        private void LoadTable6Set2()
        {
            // First pair: the key comes from offset 19456 and its value from 19460, which is 4
            // bytes further, matching the width of a 32-bit integer. On every line, the right-hand
            // offset is the left-hand offset plus 4.
            PriceIndex[EmbeddedData.ReadInt32(19456)] = EmbeddedData.ReadInt32(19460);
            // The second pair starts 8 bytes after the first, at 19456 + 1 × 8 = 19464. In
            // general, pair n (counting from 0) has its key at 19456 + 8n and its value at 19456 +
            // 8n + 4. Every line in this method follows that formula.
            PriceIndex[EmbeddedData.ReadInt32(19464)] = EmbeddedData.ReadInt32(19468);
            PriceIndex[EmbeddedData.ReadInt32(19472)] = EmbeddedData.ReadInt32(19476);
            PriceIndex[EmbeddedData.ReadInt32(19480)] = EmbeddedData.ReadInt32(19484);
            PriceIndex[EmbeddedData.ReadInt32(19488)] = EmbeddedData.ReadInt32(19492);
            PriceIndex[EmbeddedData.ReadInt32(19496)] = EmbeddedData.ReadInt32(19500);
            PriceIndex[EmbeddedData.ReadInt32(19504)] = EmbeddedData.ReadInt32(19508);
            PriceIndex[EmbeddedData.ReadInt32(19512)] = EmbeddedData.ReadInt32(19516);
            PriceIndex[EmbeddedData.ReadInt32(19520)] = EmbeddedData.ReadInt32(19524);
            PriceIndex[EmbeddedData.ReadInt32(19528)] = EmbeddedData.ReadInt32(19532);
            PriceIndex[EmbeddedData.ReadInt32(19536)] = EmbeddedData.ReadInt32(19540);
            PriceIndex[EmbeddedData.ReadInt32(19544)] = EmbeddedData.ReadInt32(19548);
            PriceIndex[EmbeddedData.ReadInt32(19552)] = EmbeddedData.ReadInt32(19556);
            PriceIndex[EmbeddedData.ReadInt32(19560)] = EmbeddedData.ReadInt32(19564);
            PriceIndex[EmbeddedData.ReadInt32(19568)] = EmbeddedData.ReadInt32(19572);
            PriceIndex[EmbeddedData.ReadInt32(19576)] = EmbeddedData.ReadInt32(19580);
            PriceIndex[EmbeddedData.ReadInt32(19584)] = EmbeddedData.ReadInt32(19588);
            PriceIndex[EmbeddedData.ReadInt32(19592)] = EmbeddedData.ReadInt32(19596);
            PriceIndex[EmbeddedData.ReadInt32(19600)] = EmbeddedData.ReadInt32(19604);
            PriceIndex[EmbeddedData.ReadInt32(19608)] = EmbeddedData.ReadInt32(19612);
            PriceIndex[EmbeddedData.ReadInt32(19616)] = EmbeddedData.ReadInt32(19620);
            PriceIndex[EmbeddedData.ReadInt32(19624)] = EmbeddedData.ReadInt32(19628);
            PriceIndex[EmbeddedData.ReadInt32(19632)] = EmbeddedData.ReadInt32(19636);
            PriceIndex[EmbeddedData.ReadInt32(19640)] = EmbeddedData.ReadInt32(19644);
            // This line is pair n = 24, since (19648 − 19456) / 8 = 24, which makes it the 25th
            // write. Use the same division to find which entry of the data block a given line
            // reads.
            PriceIndex[EmbeddedData.ReadInt32(19648)] = EmbeddedData.ReadInt32(19652);
            PriceIndex[EmbeddedData.ReadInt32(19656)] = EmbeddedData.ReadInt32(19660);
            PriceIndex[EmbeddedData.ReadInt32(19664)] = EmbeddedData.ReadInt32(19668);
            PriceIndex[EmbeddedData.ReadInt32(19672)] = EmbeddedData.ReadInt32(19676);
            PriceIndex[EmbeddedData.ReadInt32(19680)] = EmbeddedData.ReadInt32(19684);
            PriceIndex[EmbeddedData.ReadInt32(19688)] = EmbeddedData.ReadInt32(19692);
            PriceIndex[EmbeddedData.ReadInt32(19696)] = EmbeddedData.ReadInt32(19700);
            PriceIndex[EmbeddedData.ReadInt32(19704)] = EmbeddedData.ReadInt32(19708);
            PriceIndex[EmbeddedData.ReadInt32(19712)] = EmbeddedData.ReadInt32(19716);
            PriceIndex[EmbeddedData.ReadInt32(19720)] = EmbeddedData.ReadInt32(19724);
            PriceIndex[EmbeddedData.ReadInt32(19728)] = EmbeddedData.ReadInt32(19732);
            PriceIndex[EmbeddedData.ReadInt32(19736)] = EmbeddedData.ReadInt32(19740);
            PriceIndex[EmbeddedData.ReadInt32(19744)] = EmbeddedData.ReadInt32(19748);
            PriceIndex[EmbeddedData.ReadInt32(19752)] = EmbeddedData.ReadInt32(19756);
            PriceIndex[EmbeddedData.ReadInt32(19760)] = EmbeddedData.ReadInt32(19764);
            PriceIndex[EmbeddedData.ReadInt32(19768)] = EmbeddedData.ReadInt32(19772);
            PriceIndex[EmbeddedData.ReadInt32(19776)] = EmbeddedData.ReadInt32(19780);
            PriceIndex[EmbeddedData.ReadInt32(19784)] = EmbeddedData.ReadInt32(19788);
            PriceIndex[EmbeddedData.ReadInt32(19792)] = EmbeddedData.ReadInt32(19796);
            PriceIndex[EmbeddedData.ReadInt32(19800)] = EmbeddedData.ReadInt32(19804);
            PriceIndex[EmbeddedData.ReadInt32(19808)] = EmbeddedData.ReadInt32(19812);
            PriceIndex[EmbeddedData.ReadInt32(19816)] = EmbeddedData.ReadInt32(19820);
            PriceIndex[EmbeddedData.ReadInt32(19824)] = EmbeddedData.ReadInt32(19828);
            PriceIndex[EmbeddedData.ReadInt32(19832)] = EmbeddedData.ReadInt32(19836);
            PriceIndex[EmbeddedData.ReadInt32(19840)] = EmbeddedData.ReadInt32(19844);
            // Pair n = 49, since (19848 − 19456) / 8 = 49, and its value is at 19852. If a pair is
            // inserted or removed, the block in EmbeddedData has to change in step. An offset
            // shifted by 4 would read a value as a key and a key as a value for every later line.
            PriceIndex[EmbeddedData.ReadInt32(19848)] = EmbeddedData.ReadInt32(19852);
            PriceIndex[EmbeddedData.ReadInt32(19856)] = EmbeddedData.ReadInt32(19860);
            PriceIndex[EmbeddedData.ReadInt32(19864)] = EmbeddedData.ReadInt32(19868);
            PriceIndex[EmbeddedData.ReadInt32(19872)] = EmbeddedData.ReadInt32(19876);
            PriceIndex[EmbeddedData.ReadInt32(19880)] = EmbeddedData.ReadInt32(19884);
            PriceIndex[EmbeddedData.ReadInt32(19888)] = EmbeddedData.ReadInt32(19892);
            PriceIndex[EmbeddedData.ReadInt32(19896)] = EmbeddedData.ReadInt32(19900);
            PriceIndex[EmbeddedData.ReadInt32(19904)] = EmbeddedData.ReadInt32(19908);
            PriceIndex[EmbeddedData.ReadInt32(19912)] = EmbeddedData.ReadInt32(19916);
            PriceIndex[EmbeddedData.ReadInt32(19920)] = EmbeddedData.ReadInt32(19924);
            PriceIndex[EmbeddedData.ReadInt32(19928)] = EmbeddedData.ReadInt32(19932);
            PriceIndex[EmbeddedData.ReadInt32(19936)] = EmbeddedData.ReadInt32(19940);
            PriceIndex[EmbeddedData.ReadInt32(19944)] = EmbeddedData.ReadInt32(19948);
            PriceIndex[EmbeddedData.ReadInt32(19952)] = EmbeddedData.ReadInt32(19956);
            PriceIndex[EmbeddedData.ReadInt32(19960)] = EmbeddedData.ReadInt32(19964);
            PriceIndex[EmbeddedData.ReadInt32(19968)] = EmbeddedData.ReadInt32(19972);
            PriceIndex[EmbeddedData.ReadInt32(19976)] = EmbeddedData.ReadInt32(19980);
            PriceIndex[EmbeddedData.ReadInt32(19984)] = EmbeddedData.ReadInt32(19988);
            PriceIndex[EmbeddedData.ReadInt32(19992)] = EmbeddedData.ReadInt32(19996);
            // Pair n = 68, since 20000 − 19456 = 544 and 544 / 8 = 68. The lines run in strictly
            // rising offset order with no skipped slots, so the entries of the data block and the
            // lines of this method match one to one.
            PriceIndex[EmbeddedData.ReadInt32(20000)] = EmbeddedData.ReadInt32(20004);
            PriceIndex[EmbeddedData.ReadInt32(20008)] = EmbeddedData.ReadInt32(20012);
            PriceIndex[EmbeddedData.ReadInt32(20016)] = EmbeddedData.ReadInt32(20020);
            PriceIndex[EmbeddedData.ReadInt32(20024)] = EmbeddedData.ReadInt32(20028);
            PriceIndex[EmbeddedData.ReadInt32(20032)] = EmbeddedData.ReadInt32(20036);
            PriceIndex[EmbeddedData.ReadInt32(20040)] = EmbeddedData.ReadInt32(20044);
            PriceIndex[EmbeddedData.ReadInt32(20048)] = EmbeddedData.ReadInt32(20052);
            PriceIndex[EmbeddedData.ReadInt32(20056)] = EmbeddedData.ReadInt32(20060);
            PriceIndex[EmbeddedData.ReadInt32(20064)] = EmbeddedData.ReadInt32(20068);
            PriceIndex[EmbeddedData.ReadInt32(20072)] = EmbeddedData.ReadInt32(20076);
            PriceIndex[EmbeddedData.ReadInt32(20080)] = EmbeddedData.ReadInt32(20084);
            PriceIndex[EmbeddedData.ReadInt32(20088)] = EmbeddedData.ReadInt32(20092);
            PriceIndex[EmbeddedData.ReadInt32(20096)] = EmbeddedData.ReadInt32(20100);
            PriceIndex[EmbeddedData.ReadInt32(20104)] = EmbeddedData.ReadInt32(20108);
            PriceIndex[EmbeddedData.ReadInt32(20112)] = EmbeddedData.ReadInt32(20116);
            PriceIndex[EmbeddedData.ReadInt32(20120)] = EmbeddedData.ReadInt32(20124);
            // Pair n = 84, since (20128 − 19456) / 8 = 84. Because the writes run top to bottom, a
            // key that appears in two pairs ends up, under ordinary indexer assignment, with the
            // value from the lower line, and the earlier value is lost without any error.
            PriceIndex[EmbeddedData.ReadInt32(20128)] = EmbeddedData.ReadInt32(20132);
            PriceIndex[EmbeddedData.ReadInt32(20136)] = EmbeddedData.ReadInt32(20140);
            PriceIndex[EmbeddedData.ReadInt32(20144)] = EmbeddedData.ReadInt32(20148);
            PriceIndex[EmbeddedData.ReadInt32(20152)] = EmbeddedData.ReadInt32(20156);
            PriceIndex[EmbeddedData.ReadInt32(20160)] = EmbeddedData.ReadInt32(20164);
            PriceIndex[EmbeddedData.ReadInt32(20168)] = EmbeddedData.ReadInt32(20172);
            PriceIndex[EmbeddedData.ReadInt32(20176)] = EmbeddedData.ReadInt32(20180);
            PriceIndex[EmbeddedData.ReadInt32(20184)] = EmbeddedData.ReadInt32(20188);
            PriceIndex[EmbeddedData.ReadInt32(20192)] = EmbeddedData.ReadInt32(20196);
            PriceIndex[EmbeddedData.ReadInt32(20200)] = EmbeddedData.ReadInt32(20204);
            PriceIndex[EmbeddedData.ReadInt32(20208)] = EmbeddedData.ReadInt32(20212);
            PriceIndex[EmbeddedData.ReadInt32(20216)] = EmbeddedData.ReadInt32(20220);
            PriceIndex[EmbeddedData.ReadInt32(20224)] = EmbeddedData.ReadInt32(20228);
            // Pair n = 97, since (20232 − 19456) / 8 = 97, with its value read from 20236. Each
            // line reads its key before its value, because C# evaluates the indexer argument
            // before the right-hand side of an assignment.
            PriceIndex[EmbeddedData.ReadInt32(20232)] = EmbeddedData.ReadInt32(20236);
            PriceIndex[EmbeddedData.ReadInt32(20240)] = EmbeddedData.ReadInt32(20244);
            PriceIndex[EmbeddedData.ReadInt32(20248)] = EmbeddedData.ReadInt32(20252);
            PriceIndex[EmbeddedData.ReadInt32(20256)] = EmbeddedData.ReadInt32(20260);
            PriceIndex[EmbeddedData.ReadInt32(20264)] = EmbeddedData.ReadInt32(20268);
            PriceIndex[EmbeddedData.ReadInt32(20272)] = EmbeddedData.ReadInt32(20276);
            PriceIndex[EmbeddedData.ReadInt32(20280)] = EmbeddedData.ReadInt32(20284);
            PriceIndex[EmbeddedData.ReadInt32(20288)] = EmbeddedData.ReadInt32(20292);
            PriceIndex[EmbeddedData.ReadInt32(20296)] = EmbeddedData.ReadInt32(20300);
            PriceIndex[EmbeddedData.ReadInt32(20304)] = EmbeddedData.ReadInt32(20308);
            PriceIndex[EmbeddedData.ReadInt32(20312)] = EmbeddedData.ReadInt32(20316);
            PriceIndex[EmbeddedData.ReadInt32(20320)] = EmbeddedData.ReadInt32(20324);
            PriceIndex[EmbeddedData.ReadInt32(20328)] = EmbeddedData.ReadInt32(20332);
            // Last pair, n = 110, since 20336 = 19456 + 8 × 110, which makes it the 111th write.
            // Its value occupies bytes 20340 to 20343, so nothing at offset 20344 or beyond is
            // read by this method.
            PriceIndex[EmbeddedData.ReadInt32(20336)] = EmbeddedData.ReadInt32(20340);
        }
    }
}
