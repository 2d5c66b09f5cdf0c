/*
 * Loads one block of integer pairs from the embedded data into the PriceIndex table of
 * clsContanteWaarde, as one piece of a partial class spread over several files. The single method
 * reads 111 pairs from one contiguous byte range, where each pair is a key Int32 followed directly
 * by a value Int32, and stores the value under the key. Offsets advance in a fixed stride of eight
 * bytes from 13240 up to 14124, so pairs are taken in the order they sit in the data. PriceIndex
 * is neither created nor read here, so it must already exist when the method runs, and these
 * entries are present only after that call.
 */
using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    public partial class clsContanteWaarde
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its whole effect is the 111 writes into
        /// PriceIndex. Being private, it can be called only from inside clsContanteWaarde, which
        /// includes the class's other partial files. If a ReadInt32 call throws partway through,
        /// the pairs stored by earlier lines stay in PriceIndex, because nothing here undoes them.
        /// </summary>
        private void LoadTable11Set1()
        {
            // Every statement follows one pattern: the key is read at offset o and the value at o
            // + 4. Here the key comes from bytes 13240 to 13243 and the value from 13244 to 13247.
            // C# evaluates the index expression before the right-hand side, so the key is always
            // read before its value.
            PriceIndex[EmbeddedData.ReadInt32(13240)] = EmbeddedData.ReadInt32(13244);
            // The next pair starts eight bytes on, because 13240 + 8 = 13248, and its value
            // follows at 13252. Each offset has to stay on this stride. An offset moved by four
            // bytes would read the previous pair's value as a key, or a key as a value.
            PriceIndex[EmbeddedData.ReadInt32(13248)] = EmbeddedData.ReadInt32(13252);
            // Writing through an array or dictionary indexer replaces whatever is already stored
            // under that key. So if two lines read the same key, the entry from the lower line is
            // the one that remains.
            PriceIndex[EmbeddedData.ReadInt32(13256)] = EmbeddedData.ReadInt32(13260);
            PriceIndex[EmbeddedData.ReadInt32(13264)] = EmbeddedData.ReadInt32(13268);
            PriceIndex[EmbeddedData.ReadInt32(13272)] = EmbeddedData.ReadInt32(13276);
            PriceIndex[EmbeddedData.ReadInt32(13280)] = EmbeddedData.ReadInt32(13284);
            PriceIndex[EmbeddedData.ReadInt32(13288)] = EmbeddedData.ReadInt32(13292);
            PriceIndex[EmbeddedData.ReadInt32(13296)] = EmbeddedData.ReadInt32(13300);
            PriceIndex[EmbeddedData.ReadInt32(13304)] = EmbeddedData.ReadInt32(13308);
            PriceIndex[EmbeddedData.ReadInt32(13312)] = EmbeddedData.ReadInt32(13316);
            PriceIndex[EmbeddedData.ReadInt32(13320)] = EmbeddedData.ReadInt32(13324);
            PriceIndex[EmbeddedData.ReadInt32(13328)] = EmbeddedData.ReadInt32(13332);
            PriceIndex[EmbeddedData.ReadInt32(13336)] = EmbeddedData.ReadInt32(13340);
            PriceIndex[EmbeddedData.ReadInt32(13344)] = EmbeddedData.ReadInt32(13348);
            PriceIndex[EmbeddedData.ReadInt32(13352)] = EmbeddedData.ReadInt32(13356);
            PriceIndex[EmbeddedData.ReadInt32(13360)] = EmbeddedData.ReadInt32(13364);
            PriceIndex[EmbeddedData.ReadInt32(13368)] = EmbeddedData.ReadInt32(13372);
            PriceIndex[EmbeddedData.ReadInt32(13376)] = EmbeddedData.ReadInt32(13380);
            PriceIndex[EmbeddedData.ReadInt32(13384)] = EmbeddedData.ReadInt32(13388);
            PriceIndex[EmbeddedData.ReadInt32(13392)] = EmbeddedData.ReadInt32(13396);
            PriceIndex[EmbeddedData.ReadInt32(13400)] = EmbeddedData.ReadInt32(13404);
            PriceIndex[EmbeddedData.ReadInt32(13408)] = EmbeddedData.ReadInt32(13412);
            PriceIndex[EmbeddedData.ReadInt32(13416)] = EmbeddedData.ReadInt32(13420);
            PriceIndex[EmbeddedData.ReadInt32(13424)] = EmbeddedData.ReadInt32(13428);
            PriceIndex[EmbeddedData.ReadInt32(13432)] = EmbeddedData.ReadInt32(13436);
            PriceIndex[EmbeddedData.ReadInt32(13440)] = EmbeddedData.ReadInt32(13444);
            PriceIndex[EmbeddedData.ReadInt32(13448)] = EmbeddedData.ReadInt32(13452);
            PriceIndex[EmbeddedData.ReadInt32(13456)] = EmbeddedData.ReadInt32(13460);
            PriceIndex[EmbeddedData.ReadInt32(13464)] = EmbeddedData.ReadInt32(13468);
            PriceIndex[EmbeddedData.ReadInt32(13472)] = EmbeddedData.ReadInt32(13476);
            // Values are stored exactly as ReadInt32 returns them, with no scaling, rounding or
            // range check in this method.
            PriceIndex[EmbeddedData.ReadInt32(13480)] = EmbeddedData.ReadInt32(13484);
            PriceIndex[EmbeddedData.ReadInt32(13488)] = EmbeddedData.ReadInt32(13492);
            PriceIndex[EmbeddedData.ReadInt32(13496)] = EmbeddedData.ReadInt32(13500);
            PriceIndex[EmbeddedData.ReadInt32(13504)] = EmbeddedData.ReadInt32(13508);
            PriceIndex[EmbeddedData.ReadInt32(13512)] = EmbeddedData.ReadInt32(13516);
            PriceIndex[EmbeddedData.ReadInt32(13520)] = EmbeddedData.ReadInt32(13524);
            PriceIndex[EmbeddedData.ReadInt32(13528)] = EmbeddedData.ReadInt32(13532);
            PriceIndex[EmbeddedData.ReadInt32(13536)] = EmbeddedData.ReadInt32(13540);
            PriceIndex[EmbeddedData.ReadInt32(13544)] = EmbeddedData.ReadInt32(13548);
            PriceIndex[EmbeddedData.ReadInt32(13552)] = EmbeddedData.ReadInt32(13556);
            PriceIndex[EmbeddedData.ReadInt32(13560)] = EmbeddedData.ReadInt32(13564);
            PriceIndex[EmbeddedData.ReadInt32(13568)] = EmbeddedData.ReadInt32(13572);
            PriceIndex[EmbeddedData.ReadInt32(13576)] = EmbeddedData.ReadInt32(13580);
            PriceIndex[EmbeddedData.ReadInt32(13584)] = EmbeddedData.ReadInt32(13588);
            PriceIndex[EmbeddedData.ReadInt32(13592)] = EmbeddedData.ReadInt32(13596);
            PriceIndex[EmbeddedData.ReadInt32(13600)] = EmbeddedData.ReadInt32(13604);
            PriceIndex[EmbeddedData.ReadInt32(13608)] = EmbeddedData.ReadInt32(13612);
            PriceIndex[EmbeddedData.ReadInt32(13616)] = EmbeddedData.ReadInt32(13620);
            PriceIndex[EmbeddedData.ReadInt32(13624)] = EmbeddedData.ReadInt32(13628);
            PriceIndex[EmbeddedData.ReadInt32(13632)] = EmbeddedData.ReadInt32(13636);
            PriceIndex[EmbeddedData.ReadInt32(13640)] = EmbeddedData.ReadInt32(13644);
            PriceIndex[EmbeddedData.ReadInt32(13648)] = EmbeddedData.ReadInt32(13652);
            PriceIndex[EmbeddedData.ReadInt32(13656)] = EmbeddedData.ReadInt32(13660);
            PriceIndex[EmbeddedData.ReadInt32(13664)] = EmbeddedData.ReadInt32(13668);
            PriceIndex[EmbeddedData.ReadInt32(13672)] = EmbeddedData.ReadInt32(13676);
            // This is pair 56 of 111. Its key offset is 13240 + 55 × 8 = 13680, which matches this
            // line, so the same formula can be used to check the position of any pair in the list.
            PriceIndex[EmbeddedData.ReadInt32(13680)] = EmbeddedData.ReadInt32(13684);
            PriceIndex[EmbeddedData.ReadInt32(13688)] = EmbeddedData.ReadInt32(13692);
            PriceIndex[EmbeddedData.ReadInt32(13696)] = EmbeddedData.ReadInt32(13700);
            PriceIndex[EmbeddedData.ReadInt32(13704)] = EmbeddedData.ReadInt32(13708);
            PriceIndex[EmbeddedData.ReadInt32(13712)] = EmbeddedData.ReadInt32(13716);
            PriceIndex[EmbeddedData.ReadInt32(13720)] = EmbeddedData.ReadInt32(13724);
            PriceIndex[EmbeddedData.ReadInt32(13728)] = EmbeddedData.ReadInt32(13732);
            PriceIndex[EmbeddedData.ReadInt32(13736)] = EmbeddedData.ReadInt32(13740);
            PriceIndex[EmbeddedData.ReadInt32(13744)] = EmbeddedData.ReadInt32(13748);
            PriceIndex[EmbeddedData.ReadInt32(13752)] = EmbeddedData.ReadInt32(13756);
            PriceIndex[EmbeddedData.ReadInt32(13760)] = EmbeddedData.ReadInt32(13764);
            PriceIndex[EmbeddedData.ReadInt32(13768)] = EmbeddedData.ReadInt32(13772);
            PriceIndex[EmbeddedData.ReadInt32(13776)] = EmbeddedData.ReadInt32(13780);
            PriceIndex[EmbeddedData.ReadInt32(13784)] = EmbeddedData.ReadInt32(13788);
            PriceIndex[EmbeddedData.ReadInt32(13792)] = EmbeddedData.ReadInt32(13796);
            PriceIndex[EmbeddedData.ReadInt32(13800)] = EmbeddedData.ReadInt32(13804);
            PriceIndex[EmbeddedData.ReadInt32(13808)] = EmbeddedData.ReadInt32(13812);
            PriceIndex[EmbeddedData.ReadInt32(13816)] = EmbeddedData.ReadInt32(13820);
            PriceIndex[EmbeddedData.ReadInt32(13824)] = EmbeddedData.ReadInt32(13828);
            PriceIndex[EmbeddedData.ReadInt32(13832)] = EmbeddedData.ReadInt32(13836);
            PriceIndex[EmbeddedData.ReadInt32(13840)] = EmbeddedData.ReadInt32(13844);
            PriceIndex[EmbeddedData.ReadInt32(13848)] = EmbeddedData.ReadInt32(13852);
            PriceIndex[EmbeddedData.ReadInt32(13856)] = EmbeddedData.ReadInt32(13860);
            PriceIndex[EmbeddedData.ReadInt32(13864)] = EmbeddedData.ReadInt32(13868);
            PriceIndex[EmbeddedData.ReadInt32(13872)] = EmbeddedData.ReadInt32(13876);
            // The gap between the two offsets on a line is always four bytes, and between lines
            // always eight. Any line that breaks either gap no longer reads one aligned pair.
            PriceIndex[EmbeddedData.ReadInt32(13880)] = EmbeddedData.ReadInt32(13884);
            PriceIndex[EmbeddedData.ReadInt32(13888)] = EmbeddedData.ReadInt32(13892);
            PriceIndex[EmbeddedData.ReadInt32(13896)] = EmbeddedData.ReadInt32(13900);
            PriceIndex[EmbeddedData.ReadInt32(13904)] = EmbeddedData.ReadInt32(13908);
            PriceIndex[EmbeddedData.ReadInt32(13912)] = EmbeddedData.ReadInt32(13916);
            PriceIndex[EmbeddedData.ReadInt32(13920)] = EmbeddedData.ReadInt32(13924);
            PriceIndex[EmbeddedData.ReadInt32(13928)] = EmbeddedData.ReadInt32(13932);
            PriceIndex[EmbeddedData.ReadInt32(13936)] = EmbeddedData.ReadInt32(13940);
            PriceIndex[EmbeddedData.ReadInt32(13944)] = EmbeddedData.ReadInt32(13948);
            PriceIndex[EmbeddedData.ReadInt32(13952)] = EmbeddedData.ReadInt32(13956);
            PriceIndex[EmbeddedData.ReadInt32(13960)] = EmbeddedData.ReadInt32(13964);
            PriceIndex[EmbeddedData.ReadInt32(13968)] = EmbeddedData.ReadInt32(13972);
            PriceIndex[EmbeddedData.ReadInt32(13976)] = EmbeddedData.ReadInt32(13980);
            PriceIndex[EmbeddedData.ReadInt32(13984)] = EmbeddedData.ReadInt32(13988);
            PriceIndex[EmbeddedData.ReadInt32(13992)] = EmbeddedData.ReadInt32(13996);
            PriceIndex[EmbeddedData.ReadInt32(14000)] = EmbeddedData.ReadInt32(14004);
            PriceIndex[EmbeddedData.ReadInt32(14008)] = EmbeddedData.ReadInt32(14012);
            PriceIndex[EmbeddedData.ReadInt32(14016)] = EmbeddedData.ReadInt32(14020);
            PriceIndex[EmbeddedData.ReadInt32(14024)] = EmbeddedData.ReadInt32(14028);
            PriceIndex[EmbeddedData.ReadInt32(14032)] = EmbeddedData.ReadInt32(14036);
            PriceIndex[EmbeddedData.ReadInt32(14040)] = EmbeddedData.ReadInt32(14044);
            PriceIndex[EmbeddedData.ReadInt32(14048)] = EmbeddedData.ReadInt32(14052);
            PriceIndex[EmbeddedData.ReadInt32(14056)] = EmbeddedData.ReadInt32(14060);
            PriceIndex[EmbeddedData.ReadInt32(14064)] = EmbeddedData.ReadInt32(14068);
            PriceIndex[EmbeddedData.ReadInt32(14072)] = EmbeddedData.ReadInt32(14076);
            PriceIndex[EmbeddedData.ReadInt32(14080)] = EmbeddedData.ReadInt32(14084);
            PriceIndex[EmbeddedData.ReadInt32(14088)] = EmbeddedData.ReadInt32(14092);
            PriceIndex[EmbeddedData.ReadInt32(14096)] = EmbeddedData.ReadInt32(14100);
            PriceIndex[EmbeddedData.ReadInt32(14104)] = EmbeddedData.ReadInt32(14108);
            PriceIndex[EmbeddedData.ReadInt32(14112)] = EmbeddedData.ReadInt32(14116);
            // This is the last of the 111 pairs. Its key is at 13240 + 110 × 8 = 14120 and its
            // value at 14124, so the range read ends at byte 14127, 888 bytes after the start. The
            // next offset in the stride would be 14128, which this method does not read.
            PriceIndex[EmbeddedData.ReadInt32(14120)] = EmbeddedData.ReadInt32(14124);
        }
    }
}
