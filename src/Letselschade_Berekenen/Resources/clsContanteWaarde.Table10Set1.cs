/*
 * Fills the PriceIndex table of clsContanteWaarde with 111 integer key-value pairs read from one
 * unbroken block of EmbeddedData. Each pair is a key Int32 followed by its value Int32.
 * LoadTable10Set1 keeps no state of its own and writes straight into PriceIndex, which other parts
 * of the partial class hold and read. It only assigns entries and never clears PriceIndex, so
 * earlier contents stay unless a key read here overwrites them. A caller must therefore run it
 * before any lookup that needs these keys.
 */
using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    public partial class clsContanteWaarde
    {
        /// <summary>
        /// Reads byte offsets 12352 through 13236 in rising order with nothing between them. Each
        /// pair takes eight bytes, so the block covers 12352 up to but not including 13240: 888
        /// bytes, or 111 pairs. Every key offset is the start plus a multiple of eight, and its
        /// value offset is four bytes higher.
        /// </summary>
        private void LoadTable10Set1()
        {
            // In an indexer assignment C# evaluates the index before the right-hand side. Each
            // line therefore reads its key offset first and then its value offset. For the first
            // pair that is the key at 12352 and the value at 12356.
            PriceIndex[EmbeddedData.ReadInt32(12352)] = EmbeddedData.ReadInt32(12356);
            // Offsets grow by four per Int32, so the second pair starts at 12360, eight bytes past
            // the first. The offsets are written out as literals, so no line depends on another. A
            // single offset shifted by four would read a value as a key, or a key as a value, for
            // that line alone.
            PriceIndex[EmbeddedData.ReadInt32(12360)] = EmbeddedData.ReadInt32(12364);
            PriceIndex[EmbeddedData.ReadInt32(12368)] = EmbeddedData.ReadInt32(12372);
            PriceIndex[EmbeddedData.ReadInt32(12376)] = EmbeddedData.ReadInt32(12380);
            PriceIndex[EmbeddedData.ReadInt32(12384)] = EmbeddedData.ReadInt32(12388);
            PriceIndex[EmbeddedData.ReadInt32(12392)] = EmbeddedData.ReadInt32(12396);
            PriceIndex[EmbeddedData.ReadInt32(12400)] = EmbeddedData.ReadInt32(12404);
            PriceIndex[EmbeddedData.ReadInt32(12408)] = EmbeddedData.ReadInt32(12412);
            PriceIndex[EmbeddedData.ReadInt32(12416)] = EmbeddedData.ReadInt32(12420);
            PriceIndex[EmbeddedData.ReadInt32(12424)] = EmbeddedData.ReadInt32(12428);
            PriceIndex[EmbeddedData.ReadInt32(12432)] = EmbeddedData.ReadInt32(12436);
            PriceIndex[EmbeddedData.ReadInt32(12440)] = EmbeddedData.ReadInt32(12444);
            PriceIndex[EmbeddedData.ReadInt32(12448)] = EmbeddedData.ReadInt32(12452);
            PriceIndex[EmbeddedData.ReadInt32(12456)] = EmbeddedData.ReadInt32(12460);
            PriceIndex[EmbeddedData.ReadInt32(12464)] = EmbeddedData.ReadInt32(12468);
            PriceIndex[EmbeddedData.ReadInt32(12472)] = EmbeddedData.ReadInt32(12476);
            PriceIndex[EmbeddedData.ReadInt32(12480)] = EmbeddedData.ReadInt32(12484);
            PriceIndex[EmbeddedData.ReadInt32(12488)] = EmbeddedData.ReadInt32(12492);
            PriceIndex[EmbeddedData.ReadInt32(12496)] = EmbeddedData.ReadInt32(12500);
            PriceIndex[EmbeddedData.ReadInt32(12504)] = EmbeddedData.ReadInt32(12508);
            PriceIndex[EmbeddedData.ReadInt32(12512)] = EmbeddedData.ReadInt32(12516);
            PriceIndex[EmbeddedData.ReadInt32(12520)] = EmbeddedData.ReadInt32(12524);
            PriceIndex[EmbeddedData.ReadInt32(12528)] = EmbeddedData.ReadInt32(12532);
            PriceIndex[EmbeddedData.ReadInt32(12536)] = EmbeddedData.ReadInt32(12540);
            PriceIndex[EmbeddedData.ReadInt32(12544)] = EmbeddedData.ReadInt32(12548);
            PriceIndex[EmbeddedData.ReadInt32(12552)] = EmbeddedData.ReadInt32(12556);
            PriceIndex[EmbeddedData.ReadInt32(12560)] = EmbeddedData.ReadInt32(12564);
            PriceIndex[EmbeddedData.ReadInt32(12568)] = EmbeddedData.ReadInt32(12572);
            PriceIndex[EmbeddedData.ReadInt32(12576)] = EmbeddedData.ReadInt32(12580);
            PriceIndex[EmbeddedData.ReadInt32(12584)] = EmbeddedData.ReadInt32(12588);
            // Nothing here catches exceptions from ReadInt32. If a read fails partway through, the
            // exception leaves the method and PriceIndex keeps every pair already written on the
            // lines above the failing one. Later pairs are missing from the table in that case.
            PriceIndex[EmbeddedData.ReadInt32(12592)] = EmbeddedData.ReadInt32(12596);
            PriceIndex[EmbeddedData.ReadInt32(12600)] = EmbeddedData.ReadInt32(12604);
            PriceIndex[EmbeddedData.ReadInt32(12608)] = EmbeddedData.ReadInt32(12612);
            PriceIndex[EmbeddedData.ReadInt32(12616)] = EmbeddedData.ReadInt32(12620);
            PriceIndex[EmbeddedData.ReadInt32(12624)] = EmbeddedData.ReadInt32(12628);
            PriceIndex[EmbeddedData.ReadInt32(12632)] = EmbeddedData.ReadInt32(12636);
            PriceIndex[EmbeddedData.ReadInt32(12640)] = EmbeddedData.ReadInt32(12644);
            PriceIndex[EmbeddedData.ReadInt32(12648)] = EmbeddedData.ReadInt32(12652);
            PriceIndex[EmbeddedData.ReadInt32(12656)] = EmbeddedData.ReadInt32(12660);
            PriceIndex[EmbeddedData.ReadInt32(12664)] = EmbeddedData.ReadInt32(12668);
            PriceIndex[EmbeddedData.ReadInt32(12672)] = EmbeddedData.ReadInt32(12676);
            PriceIndex[EmbeddedData.ReadInt32(12680)] = EmbeddedData.ReadInt32(12684);
            PriceIndex[EmbeddedData.ReadInt32(12688)] = EmbeddedData.ReadInt32(12692);
            PriceIndex[EmbeddedData.ReadInt32(12696)] = EmbeddedData.ReadInt32(12700);
            PriceIndex[EmbeddedData.ReadInt32(12704)] = EmbeddedData.ReadInt32(12708);
            PriceIndex[EmbeddedData.ReadInt32(12712)] = EmbeddedData.ReadInt32(12716);
            PriceIndex[EmbeddedData.ReadInt32(12720)] = EmbeddedData.ReadInt32(12724);
            PriceIndex[EmbeddedData.ReadInt32(12728)] = EmbeddedData.ReadInt32(12732);
            PriceIndex[EmbeddedData.ReadInt32(12736)] = EmbeddedData.ReadInt32(12740);
            PriceIndex[EmbeddedData.ReadInt32(12744)] = EmbeddedData.ReadInt32(12748);
            PriceIndex[EmbeddedData.ReadInt32(12752)] = EmbeddedData.ReadInt32(12756);
            PriceIndex[EmbeddedData.ReadInt32(12760)] = EmbeddedData.ReadInt32(12764);
            PriceIndex[EmbeddedData.ReadInt32(12768)] = EmbeddedData.ReadInt32(12772);
            PriceIndex[EmbeddedData.ReadInt32(12776)] = EmbeddedData.ReadInt32(12780);
            PriceIndex[EmbeddedData.ReadInt32(12784)] = EmbeddedData.ReadInt32(12788);
            // To check an offset while editing, count pairs from zero: pair n has its key at 12352
            // + 8n and its value four bytes later. This line is pair 55, so its key is at 12352 +
            // 440 = 12792 and its value at 12796.
            PriceIndex[EmbeddedData.ReadInt32(12792)] = EmbeddedData.ReadInt32(12796);
            PriceIndex[EmbeddedData.ReadInt32(12800)] = EmbeddedData.ReadInt32(12804);
            PriceIndex[EmbeddedData.ReadInt32(12808)] = EmbeddedData.ReadInt32(12812);
            PriceIndex[EmbeddedData.ReadInt32(12816)] = EmbeddedData.ReadInt32(12820);
            PriceIndex[EmbeddedData.ReadInt32(12824)] = EmbeddedData.ReadInt32(12828);
            PriceIndex[EmbeddedData.ReadInt32(12832)] = EmbeddedData.ReadInt32(12836);
            PriceIndex[EmbeddedData.ReadInt32(12840)] = EmbeddedData.ReadInt32(12844);
            PriceIndex[EmbeddedData.ReadInt32(12848)] = EmbeddedData.ReadInt32(12852);
            PriceIndex[EmbeddedData.ReadInt32(12856)] = EmbeddedData.ReadInt32(12860);
            PriceIndex[EmbeddedData.ReadInt32(12864)] = EmbeddedData.ReadInt32(12868);
            PriceIndex[EmbeddedData.ReadInt32(12872)] = EmbeddedData.ReadInt32(12876);
            PriceIndex[EmbeddedData.ReadInt32(12880)] = EmbeddedData.ReadInt32(12884);
            PriceIndex[EmbeddedData.ReadInt32(12888)] = EmbeddedData.ReadInt32(12892);
            PriceIndex[EmbeddedData.ReadInt32(12896)] = EmbeddedData.ReadInt32(12900);
            PriceIndex[EmbeddedData.ReadInt32(12904)] = EmbeddedData.ReadInt32(12908);
            PriceIndex[EmbeddedData.ReadInt32(12912)] = EmbeddedData.ReadInt32(12916);
            PriceIndex[EmbeddedData.ReadInt32(12920)] = EmbeddedData.ReadInt32(12924);
            PriceIndex[EmbeddedData.ReadInt32(12928)] = EmbeddedData.ReadInt32(12932);
            PriceIndex[EmbeddedData.ReadInt32(12936)] = EmbeddedData.ReadInt32(12940);
            PriceIndex[EmbeddedData.ReadInt32(12944)] = EmbeddedData.ReadInt32(12948);
            PriceIndex[EmbeddedData.ReadInt32(12952)] = EmbeddedData.ReadInt32(12956);
            PriceIndex[EmbeddedData.ReadInt32(12960)] = EmbeddedData.ReadInt32(12964);
            PriceIndex[EmbeddedData.ReadInt32(12968)] = EmbeddedData.ReadInt32(12972);
            PriceIndex[EmbeddedData.ReadInt32(12976)] = EmbeddedData.ReadInt32(12980);
            PriceIndex[EmbeddedData.ReadInt32(12984)] = EmbeddedData.ReadInt32(12988);
            // If two pairs in the block carry the same key, the table keeps the later line's
            // value. That holds only when PriceIndex's indexer replaces on set, as an array or
            // dictionary does. The value from the earlier line is then lost without any signal.
            PriceIndex[EmbeddedData.ReadInt32(12992)] = EmbeddedData.ReadInt32(12996);
            PriceIndex[EmbeddedData.ReadInt32(13000)] = EmbeddedData.ReadInt32(13004);
            PriceIndex[EmbeddedData.ReadInt32(13008)] = EmbeddedData.ReadInt32(13012);
            PriceIndex[EmbeddedData.ReadInt32(13016)] = EmbeddedData.ReadInt32(13020);
            PriceIndex[EmbeddedData.ReadInt32(13024)] = EmbeddedData.ReadInt32(13028);
            PriceIndex[EmbeddedData.ReadInt32(13032)] = EmbeddedData.ReadInt32(13036);
            PriceIndex[EmbeddedData.ReadInt32(13040)] = EmbeddedData.ReadInt32(13044);
            PriceIndex[EmbeddedData.ReadInt32(13048)] = EmbeddedData.ReadInt32(13052);
            PriceIndex[EmbeddedData.ReadInt32(13056)] = EmbeddedData.ReadInt32(13060);
            PriceIndex[EmbeddedData.ReadInt32(13064)] = EmbeddedData.ReadInt32(13068);
            PriceIndex[EmbeddedData.ReadInt32(13072)] = EmbeddedData.ReadInt32(13076);
            PriceIndex[EmbeddedData.ReadInt32(13080)] = EmbeddedData.ReadInt32(13084);
            PriceIndex[EmbeddedData.ReadInt32(13088)] = EmbeddedData.ReadInt32(13092);
            PriceIndex[EmbeddedData.ReadInt32(13096)] = EmbeddedData.ReadInt32(13100);
            PriceIndex[EmbeddedData.ReadInt32(13104)] = EmbeddedData.ReadInt32(13108);
            PriceIndex[EmbeddedData.ReadInt32(13112)] = EmbeddedData.ReadInt32(13116);
            PriceIndex[EmbeddedData.ReadInt32(13120)] = EmbeddedData.ReadInt32(13124);
            PriceIndex[EmbeddedData.ReadInt32(13128)] = EmbeddedData.ReadInt32(13132);
            PriceIndex[EmbeddedData.ReadInt32(13136)] = EmbeddedData.ReadInt32(13140);
            PriceIndex[EmbeddedData.ReadInt32(13144)] = EmbeddedData.ReadInt32(13148);
            PriceIndex[EmbeddedData.ReadInt32(13152)] = EmbeddedData.ReadInt32(13156);
            PriceIndex[EmbeddedData.ReadInt32(13160)] = EmbeddedData.ReadInt32(13164);
            PriceIndex[EmbeddedData.ReadInt32(13168)] = EmbeddedData.ReadInt32(13172);
            PriceIndex[EmbeddedData.ReadInt32(13176)] = EmbeddedData.ReadInt32(13180);
            PriceIndex[EmbeddedData.ReadInt32(13184)] = EmbeddedData.ReadInt32(13188);
            PriceIndex[EmbeddedData.ReadInt32(13192)] = EmbeddedData.ReadInt32(13196);
            PriceIndex[EmbeddedData.ReadInt32(13200)] = EmbeddedData.ReadInt32(13204);
            PriceIndex[EmbeddedData.ReadInt32(13208)] = EmbeddedData.ReadInt32(13212);
            PriceIndex[EmbeddedData.ReadInt32(13216)] = EmbeddedData.ReadInt32(13220);
            PriceIndex[EmbeddedData.ReadInt32(13224)] = EmbeddedData.ReadInt32(13228);
            // This is the final pair, n = 110: its key is at 12352 + 880 = 13232 and its value at
            // 13236. Reading that value uses bytes up to 13239, so 13240 is the first offset after
            // this block that the method leaves unread.
            PriceIndex[EmbeddedData.ReadInt32(13232)] = EmbeddedData.ReadInt32(13236);
        }
    }
}
