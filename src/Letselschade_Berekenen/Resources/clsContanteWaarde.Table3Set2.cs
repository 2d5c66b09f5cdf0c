/*
 * Fills the PriceIndex member of clsContanteWaarde with 111 key/value pairs, each read as two
 * integers from EmbeddedData at fixed literal offsets. The offsets run from 16792 to 17676 in
 * steps of 8. Each pair's key sits at one offset and its value 4 higher, so the block read spans
 * 16792 up to but not including 17680. LoadTable3Set2 takes nothing from its caller, returns
 * nothing and touches no member of this class but PriceIndex, so its only effect is those writes.
 * PriceIndex must exist before the call, and the reader is reached through the StringTable alias
 * for the App.Dialogs namespace.
 */
using App.Dialogs;
using StringTable = App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    public partial class clsContanteWaarde
    {
        /// <summary>
        /// Writes the pairs one statement at a time in ascending offset order, with no loop, check
        /// or error handling. For each indexer assignment, C# evaluates the PriceIndex receiver and
        /// the key read before the value read, then stores the value under that key. If any read
        /// throws, the exception leaves the method at once: the pairs before it stay written and
        /// none after it are stored. A null PriceIndex fails on the first statement with a
        /// NullReferenceException, before any value is stored.
        /// </summary>
        private void LoadTable3Set2()
        {
            // Worked example for the first pair: the key is read at 16792 and the value at 16796,
            // and that value becomes PriceIndex[key]. In general the statement for pair k,
            // counting from 0, reads its key at 16792 + 8k and its value at 16796 + 8k, so the
            // next pair starts at 16800.
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16792)] = StringTable.EmbeddedData.ReadInt32(16796);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16800)] = StringTable.EmbeddedData.ReadInt32(16804);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16808)] = StringTable.EmbeddedData.ReadInt32(16812);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16816)] = StringTable.EmbeddedData.ReadInt32(16820);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16824)] = StringTable.EmbeddedData.ReadInt32(16828);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16832)] = StringTable.EmbeddedData.ReadInt32(16836);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16840)] = StringTable.EmbeddedData.ReadInt32(16844);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16848)] = StringTable.EmbeddedData.ReadInt32(16852);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16856)] = StringTable.EmbeddedData.ReadInt32(16860);
            // Keys come from the data, not from the code, so nothing here keeps them distinct.
            // Every statement assigns through the indexer, so a key that repeats ends up holding
            // the value of its last pair in this order.
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16864)] = StringTable.EmbeddedData.ReadInt32(16868);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16872)] = StringTable.EmbeddedData.ReadInt32(16876);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16880)] = StringTable.EmbeddedData.ReadInt32(16884);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16888)] = StringTable.EmbeddedData.ReadInt32(16892);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16896)] = StringTable.EmbeddedData.ReadInt32(16900);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16904)] = StringTable.EmbeddedData.ReadInt32(16908);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16912)] = StringTable.EmbeddedData.ReadInt32(16916);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16920)] = StringTable.EmbeddedData.ReadInt32(16924);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16928)] = StringTable.EmbeddedData.ReadInt32(16932);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16936)] = StringTable.EmbeddedData.ReadInt32(16940);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16944)] = StringTable.EmbeddedData.ReadInt32(16948);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16952)] = StringTable.EmbeddedData.ReadInt32(16956);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16960)] = StringTable.EmbeddedData.ReadInt32(16964);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16968)] = StringTable.EmbeddedData.ReadInt32(16972);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16976)] = StringTable.EmbeddedData.ReadInt32(16980);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16984)] = StringTable.EmbeddedData.ReadInt32(16988);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(16992)] = StringTable.EmbeddedData.ReadInt32(16996);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17000)] = StringTable.EmbeddedData.ReadInt32(17004);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17008)] = StringTable.EmbeddedData.ReadInt32(17012);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17016)] = StringTable.EmbeddedData.ReadInt32(17020);
            // The offsets are literals rather than computed, so editing, inserting or removing one
            // statement changes no other read. A new pair needs its own two offsets, and reusing
            // an offset already listed reads the same position again.
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17024)] = StringTable.EmbeddedData.ReadInt32(17028);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17032)] = StringTable.EmbeddedData.ReadInt32(17036);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17040)] = StringTable.EmbeddedData.ReadInt32(17044);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17048)] = StringTable.EmbeddedData.ReadInt32(17052);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17056)] = StringTable.EmbeddedData.ReadInt32(17060);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17064)] = StringTable.EmbeddedData.ReadInt32(17068);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17072)] = StringTable.EmbeddedData.ReadInt32(17076);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17080)] = StringTable.EmbeddedData.ReadInt32(17084);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17088)] = StringTable.EmbeddedData.ReadInt32(17092);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17096)] = StringTable.EmbeddedData.ReadInt32(17100);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17104)] = StringTable.EmbeddedData.ReadInt32(17108);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17112)] = StringTable.EmbeddedData.ReadInt32(17116);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17120)] = StringTable.EmbeddedData.ReadInt32(17124);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17128)] = StringTable.EmbeddedData.ReadInt32(17132);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17136)] = StringTable.EmbeddedData.ReadInt32(17140);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17144)] = StringTable.EmbeddedData.ReadInt32(17148);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17152)] = StringTable.EmbeddedData.ReadInt32(17156);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17160)] = StringTable.EmbeddedData.ReadInt32(17164);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17168)] = StringTable.EmbeddedData.ReadInt32(17172);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17176)] = StringTable.EmbeddedData.ReadInt32(17180);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17184)] = StringTable.EmbeddedData.ReadInt32(17188);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17192)] = StringTable.EmbeddedData.ReadInt32(17196);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17200)] = StringTable.EmbeddedData.ReadInt32(17204);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17208)] = StringTable.EmbeddedData.ReadInt32(17212);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17216)] = StringTable.EmbeddedData.ReadInt32(17220);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17224)] = StringTable.EmbeddedData.ReadInt32(17228);
            // Check of the stride at the midpoint: this is pair 55 counting from 0, and 16792 + 8
            // × 55 = 17232 for the key and 17236 for the value, matching the literals. A literal
            // that breaks this pattern would read from a position the other statements do not
            // follow.
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17232)] = StringTable.EmbeddedData.ReadInt32(17236);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17240)] = StringTable.EmbeddedData.ReadInt32(17244);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17248)] = StringTable.EmbeddedData.ReadInt32(17252);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17256)] = StringTable.EmbeddedData.ReadInt32(17260);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17264)] = StringTable.EmbeddedData.ReadInt32(17268);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17272)] = StringTable.EmbeddedData.ReadInt32(17276);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17280)] = StringTable.EmbeddedData.ReadInt32(17284);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17288)] = StringTable.EmbeddedData.ReadInt32(17292);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17296)] = StringTable.EmbeddedData.ReadInt32(17300);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17304)] = StringTable.EmbeddedData.ReadInt32(17308);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17312)] = StringTable.EmbeddedData.ReadInt32(17316);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17320)] = StringTable.EmbeddedData.ReadInt32(17324);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17328)] = StringTable.EmbeddedData.ReadInt32(17332);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17336)] = StringTable.EmbeddedData.ReadInt32(17340);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17344)] = StringTable.EmbeddedData.ReadInt32(17348);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17352)] = StringTable.EmbeddedData.ReadInt32(17356);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17360)] = StringTable.EmbeddedData.ReadInt32(17364);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17368)] = StringTable.EmbeddedData.ReadInt32(17372);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17376)] = StringTable.EmbeddedData.ReadInt32(17380);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17384)] = StringTable.EmbeddedData.ReadInt32(17388);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17392)] = StringTable.EmbeddedData.ReadInt32(17396);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17400)] = StringTable.EmbeddedData.ReadInt32(17404);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17408)] = StringTable.EmbeddedData.ReadInt32(17412);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17416)] = StringTable.EmbeddedData.ReadInt32(17420);
            // Values are stored exactly as read, with no range check, scaling or conversion here.
            // Any limit on keys or values, such as an index that must lie inside an array's
            // bounds, is left to the PriceIndex type itself.
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17424)] = StringTable.EmbeddedData.ReadInt32(17428);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17432)] = StringTable.EmbeddedData.ReadInt32(17436);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17440)] = StringTable.EmbeddedData.ReadInt32(17444);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17448)] = StringTable.EmbeddedData.ReadInt32(17452);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17456)] = StringTable.EmbeddedData.ReadInt32(17460);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17464)] = StringTable.EmbeddedData.ReadInt32(17468);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17472)] = StringTable.EmbeddedData.ReadInt32(17476);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17480)] = StringTable.EmbeddedData.ReadInt32(17484);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17488)] = StringTable.EmbeddedData.ReadInt32(17492);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17496)] = StringTable.EmbeddedData.ReadInt32(17500);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17504)] = StringTable.EmbeddedData.ReadInt32(17508);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17512)] = StringTable.EmbeddedData.ReadInt32(17516);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17520)] = StringTable.EmbeddedData.ReadInt32(17524);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17528)] = StringTable.EmbeddedData.ReadInt32(17532);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17536)] = StringTable.EmbeddedData.ReadInt32(17540);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17544)] = StringTable.EmbeddedData.ReadInt32(17548);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17552)] = StringTable.EmbeddedData.ReadInt32(17556);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17560)] = StringTable.EmbeddedData.ReadInt32(17564);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17568)] = StringTable.EmbeddedData.ReadInt32(17572);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17576)] = StringTable.EmbeddedData.ReadInt32(17580);
            // The statements run strictly top to bottom. If the same key is also written to
            // PriceIndex outside this method, whichever write runs last is the one kept, so call
            // order relative to other writers matters.
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17584)] = StringTable.EmbeddedData.ReadInt32(17588);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17592)] = StringTable.EmbeddedData.ReadInt32(17596);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17600)] = StringTable.EmbeddedData.ReadInt32(17604);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17608)] = StringTable.EmbeddedData.ReadInt32(17612);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17616)] = StringTable.EmbeddedData.ReadInt32(17620);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17624)] = StringTable.EmbeddedData.ReadInt32(17628);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17632)] = StringTable.EmbeddedData.ReadInt32(17636);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17640)] = StringTable.EmbeddedData.ReadInt32(17644);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17648)] = StringTable.EmbeddedData.ReadInt32(17652);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17656)] = StringTable.EmbeddedData.ReadInt32(17660);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17664)] = StringTable.EmbeddedData.ReadInt32(17668);
            // Last of the 111 pairs: the key is at 17672, which is 16792 + 8 × 110, and the value
            // is at 17676. The next offset after this block would be 17680. Once this statement
            // runs, every pair of this set is in PriceIndex and the method returns.
            PriceIndex[StringTable.EmbeddedData.ReadInt32(17672)] = StringTable.EmbeddedData.ReadInt32(17676);
        }
    }
}
