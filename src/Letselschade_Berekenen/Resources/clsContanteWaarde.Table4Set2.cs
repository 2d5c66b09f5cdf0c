/*
 * Fills the PriceIndex member of clsContanteWaarde with 111 key/value pairs, each built from two
 * calls to StringTable.EmbeddedData.ReadInt32. StringTable is only a using alias for App.Dialogs,
 * so EmbeddedData is looked up on that type. Every statement reads a key with one argument and its
 * value with the argument 4 higher, and the next statement starts 8 higher, so the calls walk
 * without gaps from 17680 up to 18564. Nothing here creates or clears PriceIndex; the method only
 * writes entries into it, so the rest of the class must set PriceIndex up before LoadTable4Set2
 * runs.
 */
using Android.Views;
using Android.Widget;
using Android.OS;
using StringTable = App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    public partial class clsContanteWaarde
    {
        /// <summary>
        /// Private and returning nothing, so its only effect is the 111 writes into PriceIndex. No
        /// key or value is checked, sorted or filtered, and the statements run strictly top to
        /// bottom. There is no try/catch, so if a ReadInt32 call throws, the method stops at that
        /// statement. The pairs before it are already stored and the rest are missing.
        /// </summary>
        private void LoadTable4Set2()
        {
            // For an indexer assignment, C# evaluates the receiver, then the index, then the
            // right-hand side. So ReadInt32(17680) runs before ReadInt32(17684), and in every pair
            // the key is fetched first. Here the result for 17680 becomes the key, and the result
            // for 17684 is stored under it.
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17680)] = StringTable.EmbeddedData.ReadInt32(17684);
            // Second pair: both arguments are exactly 8 above those of the first pair (17688 =
            // 17680 + 8, 17692 = 17684 + 8). Every later statement keeps that step, so the n-th
            // pair reads its key at 17680 + 8(n − 1) and its value at 17684 + 8(n − 1).
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17688)] = StringTable.EmbeddedData.ReadInt32(17692);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17696)] = StringTable.EmbeddedData.ReadInt32(17700);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17704)] = StringTable.EmbeddedData.ReadInt32(17708);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17712)] = StringTable.EmbeddedData.ReadInt32(17716);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17720)] = StringTable.EmbeddedData.ReadInt32(17724);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17728)] = StringTable.EmbeddedData.ReadInt32(17732);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17736)] = StringTable.EmbeddedData.ReadInt32(17740);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17744)] = StringTable.EmbeddedData.ReadInt32(17748);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17752)] = StringTable.EmbeddedData.ReadInt32(17756);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17760)] = StringTable.EmbeddedData.ReadInt32(17764);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17768)] = StringTable.EmbeddedData.ReadInt32(17772);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17776)] = StringTable.EmbeddedData.ReadInt32(17780);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17784)] = StringTable.EmbeddedData.ReadInt32(17788);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17792)] = StringTable.EmbeddedData.ReadInt32(17796);
            // 16th pair: (17800 − 17680) / 8 = 15 pairs come before it. Running this subtraction
            // and division on any key argument locates its pair when one entry has to be edited.
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17800)] = StringTable.EmbeddedData.ReadInt32(17804);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17808)] = StringTable.EmbeddedData.ReadInt32(17812);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17816)] = StringTable.EmbeddedData.ReadInt32(17820);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17824)] = StringTable.EmbeddedData.ReadInt32(17828);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17832)] = StringTable.EmbeddedData.ReadInt32(17836);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17840)] = StringTable.EmbeddedData.ReadInt32(17844);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17848)] = StringTable.EmbeddedData.ReadInt32(17852);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17856)] = StringTable.EmbeddedData.ReadInt32(17860);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17864)] = StringTable.EmbeddedData.ReadInt32(17868);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17872)] = StringTable.EmbeddedData.ReadInt32(17876);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17880)] = StringTable.EmbeddedData.ReadInt32(17884);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17888)] = StringTable.EmbeddedData.ReadInt32(17892);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17896)] = StringTable.EmbeddedData.ReadInt32(17900);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17904)] = StringTable.EmbeddedData.ReadInt32(17908);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17912)] = StringTable.EmbeddedData.ReadInt32(17916);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17920)] = StringTable.EmbeddedData.ReadInt32(17924);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17928)] = StringTable.EmbeddedData.ReadInt32(17932);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17936)] = StringTable.EmbeddedData.ReadInt32(17940);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17944)] = StringTable.EmbeddedData.ReadInt32(17948);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17952)] = StringTable.EmbeddedData.ReadInt32(17956);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17960)] = StringTable.EmbeddedData.ReadInt32(17964);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17968)] = StringTable.EmbeddedData.ReadInt32(17972);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17976)] = StringTable.EmbeddedData.ReadInt32(17980);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17984)] = StringTable.EmbeddedData.ReadInt32(17988);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17992)] = StringTable.EmbeddedData.ReadInt32(17996);
            // If two pairs produce the same key, the later statement's write is the one left in
            // PriceIndex for an ordinary array or Dictionary. Moving statements around can
            // therefore change a stored value. With a Dictionary, indexer assignment adds or
            // replaces the entry and does not throw on a repeated key.
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18000)] = StringTable.EmbeddedData.ReadInt32(18004);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18008)] = StringTable.EmbeddedData.ReadInt32(18012);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18016)] = StringTable.EmbeddedData.ReadInt32(18020);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18024)] = StringTable.EmbeddedData.ReadInt32(18028);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18032)] = StringTable.EmbeddedData.ReadInt32(18036);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18040)] = StringTable.EmbeddedData.ReadInt32(18044);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18048)] = StringTable.EmbeddedData.ReadInt32(18052);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18056)] = StringTable.EmbeddedData.ReadInt32(18060);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18064)] = StringTable.EmbeddedData.ReadInt32(18068);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18072)] = StringTable.EmbeddedData.ReadInt32(18076);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18080)] = StringTable.EmbeddedData.ReadInt32(18084);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18088)] = StringTable.EmbeddedData.ReadInt32(18092);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18096)] = StringTable.EmbeddedData.ReadInt32(18100);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18104)] = StringTable.EmbeddedData.ReadInt32(18108);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18112)] = StringTable.EmbeddedData.ReadInt32(18116);
            // 56th pair, the exact middle of the block: (18120 − 17680) / 8 = 55 pairs precede it,
            // and 55 follow it up to the final key argument 18560.
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18120)] = StringTable.EmbeddedData.ReadInt32(18124);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18128)] = StringTable.EmbeddedData.ReadInt32(18132);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18136)] = StringTable.EmbeddedData.ReadInt32(18140);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18144)] = StringTable.EmbeddedData.ReadInt32(18148);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18152)] = StringTable.EmbeddedData.ReadInt32(18156);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18160)] = StringTable.EmbeddedData.ReadInt32(18164);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18168)] = StringTable.EmbeddedData.ReadInt32(18172);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18176)] = StringTable.EmbeddedData.ReadInt32(18180);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18184)] = StringTable.EmbeddedData.ReadInt32(18188);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18192)] = StringTable.EmbeddedData.ReadInt32(18196);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18200)] = StringTable.EmbeddedData.ReadInt32(18204);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18208)] = StringTable.EmbeddedData.ReadInt32(18212);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18216)] = StringTable.EmbeddedData.ReadInt32(18220);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18224)] = StringTable.EmbeddedData.ReadInt32(18228);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18232)] = StringTable.EmbeddedData.ReadInt32(18236);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18240)] = StringTable.EmbeddedData.ReadInt32(18244);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18248)] = StringTable.EmbeddedData.ReadInt32(18252);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18256)] = StringTable.EmbeddedData.ReadInt32(18260);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18264)] = StringTable.EmbeddedData.ReadInt32(18268);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18272)] = StringTable.EmbeddedData.ReadInt32(18276);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18280)] = StringTable.EmbeddedData.ReadInt32(18284);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18288)] = StringTable.EmbeddedData.ReadInt32(18292);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18296)] = StringTable.EmbeddedData.ReadInt32(18300);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18304)] = StringTable.EmbeddedData.ReadInt32(18308);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18312)] = StringTable.EmbeddedData.ReadInt32(18316);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18320)] = StringTable.EmbeddedData.ReadInt32(18324);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18328)] = StringTable.EmbeddedData.ReadInt32(18332);
            // 83rd pair, since (18336 − 17680) / 8 = 82. Each value argument sits 4 above its own
            // key and 4 below the next key (18340 + 4 = 18344), so key and value arguments
            // interleave and never coincide. Changing one argument of a pair without the other
            // would match a key with a neighbouring value.
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18336)] = StringTable.EmbeddedData.ReadInt32(18340);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18344)] = StringTable.EmbeddedData.ReadInt32(18348);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18352)] = StringTable.EmbeddedData.ReadInt32(18356);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18360)] = StringTable.EmbeddedData.ReadInt32(18364);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18368)] = StringTable.EmbeddedData.ReadInt32(18372);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18376)] = StringTable.EmbeddedData.ReadInt32(18380);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18384)] = StringTable.EmbeddedData.ReadInt32(18388);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18392)] = StringTable.EmbeddedData.ReadInt32(18396);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18400)] = StringTable.EmbeddedData.ReadInt32(18404);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18408)] = StringTable.EmbeddedData.ReadInt32(18412);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18416)] = StringTable.EmbeddedData.ReadInt32(18420);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18424)] = StringTable.EmbeddedData.ReadInt32(18428);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18432)] = StringTable.EmbeddedData.ReadInt32(18436);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18440)] = StringTable.EmbeddedData.ReadInt32(18444);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18448)] = StringTable.EmbeddedData.ReadInt32(18452);
            // 98th pair: (18456 − 17680) / 8 = 97. A missing or repeated statement in this run
            // would break the 8-step sequence, and checking that each key argument is 8 above the
            // previous one catches it.
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18456)] = StringTable.EmbeddedData.ReadInt32(18460);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18464)] = StringTable.EmbeddedData.ReadInt32(18468);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18472)] = StringTable.EmbeddedData.ReadInt32(18476);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18480)] = StringTable.EmbeddedData.ReadInt32(18484);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18488)] = StringTable.EmbeddedData.ReadInt32(18492);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18496)] = StringTable.EmbeddedData.ReadInt32(18500);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18504)] = StringTable.EmbeddedData.ReadInt32(18508);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18512)] = StringTable.EmbeddedData.ReadInt32(18516);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18520)] = StringTable.EmbeddedData.ReadInt32(18524);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18528)] = StringTable.EmbeddedData.ReadInt32(18532);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18536)] = StringTable.EmbeddedData.ReadInt32(18540);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18544)] = StringTable.EmbeddedData.ReadInt32(18548);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18552)] = StringTable.EmbeddedData.ReadInt32(18556);
            // Last of the 111 pairs: (18560 − 17680) / 8 = 110 pairs come before it. Its value
            // argument 18564 is the highest one read, so the block spans 17680 through 18564 in
            // steps of 4. A pair appended here keeps the pattern only at 18568 and 18572.
            PriceIndex[StringTable.EmbeddedData.ReadInt32(18560)] = StringTable.EmbeddedData.ReadInt32(18564);
        }
    }
}
