/*
 * Fills PriceIndex from a fixed run of 32-bit integers in EmbeddedData, read as key and value
 * pairs. LoadTable6Set1 reads 111 pairs in one straight pass with no loop, branch or check. Each
 * key is read at one offset and its value at the offset four higher. The pairs lie back to back
 * from offset 8760 through 9647, so the offsets written here must match the layout of the embedded
 * data exactly. The method is private and returns nothing, and its only effect is the writes into
 * PriceIndex.
 */
using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    public partial class clsContanteWaarde
    {
        /// <summary>
        /// Writes one PriceIndex entry per statement, in the order written, with both key and value
        /// read as Int32 from EmbeddedData. Nothing is cleared here first, so any entries
        /// PriceIndex already holds are touched only where a key read here reaches them.
        /// </summary>
        private void LoadTable6Set1()
        {
            // The first pair takes its key from offset 8760 and its value from 8764. C# evaluates
            // the index expression before the right-hand side, so on every line the key is read
            // before the value.
            PriceIndex[EmbeddedData.ReadInt32(8760)] = EmbeddedData.ReadInt32(8764);
            // Each line moves both offsets up by 8, the size of one key plus one value. So the
            // line at position n, counting from zero, reads its key at 8760 + 8n and its value at
            // 8764 + 8n.
            PriceIndex[EmbeddedData.ReadInt32(8768)] = EmbeddedData.ReadInt32(8772);
            PriceIndex[EmbeddedData.ReadInt32(8776)] = EmbeddedData.ReadInt32(8780);
            PriceIndex[EmbeddedData.ReadInt32(8784)] = EmbeddedData.ReadInt32(8788);
            PriceIndex[EmbeddedData.ReadInt32(8792)] = EmbeddedData.ReadInt32(8796);
            PriceIndex[EmbeddedData.ReadInt32(8800)] = EmbeddedData.ReadInt32(8804);
            PriceIndex[EmbeddedData.ReadInt32(8808)] = EmbeddedData.ReadInt32(8812);
            PriceIndex[EmbeddedData.ReadInt32(8816)] = EmbeddedData.ReadInt32(8820);
            PriceIndex[EmbeddedData.ReadInt32(8824)] = EmbeddedData.ReadInt32(8828);
            PriceIndex[EmbeddedData.ReadInt32(8832)] = EmbeddedData.ReadInt32(8836);
            PriceIndex[EmbeddedData.ReadInt32(8840)] = EmbeddedData.ReadInt32(8844);
            PriceIndex[EmbeddedData.ReadInt32(8848)] = EmbeddedData.ReadInt32(8852);
            PriceIndex[EmbeddedData.ReadInt32(8856)] = EmbeddedData.ReadInt32(8860);
            PriceIndex[EmbeddedData.ReadInt32(8864)] = EmbeddedData.ReadInt32(8868);
            PriceIndex[EmbeddedData.ReadInt32(8872)] = EmbeddedData.ReadInt32(8876);
            PriceIndex[EmbeddedData.ReadInt32(8880)] = EmbeddedData.ReadInt32(8884);
            PriceIndex[EmbeddedData.ReadInt32(8888)] = EmbeddedData.ReadInt32(8892);
            PriceIndex[EmbeddedData.ReadInt32(8896)] = EmbeddedData.ReadInt32(8900);
            PriceIndex[EmbeddedData.ReadInt32(8904)] = EmbeddedData.ReadInt32(8908);
            PriceIndex[EmbeddedData.ReadInt32(8912)] = EmbeddedData.ReadInt32(8916);
            PriceIndex[EmbeddedData.ReadInt32(8920)] = EmbeddedData.ReadInt32(8924);
            PriceIndex[EmbeddedData.ReadInt32(8928)] = EmbeddedData.ReadInt32(8932);
            PriceIndex[EmbeddedData.ReadInt32(8936)] = EmbeddedData.ReadInt32(8940);
            PriceIndex[EmbeddedData.ReadInt32(8944)] = EmbeddedData.ReadInt32(8948);
            PriceIndex[EmbeddedData.ReadInt32(8952)] = EmbeddedData.ReadInt32(8956);
            PriceIndex[EmbeddedData.ReadInt32(8960)] = EmbeddedData.ReadInt32(8964);
            PriceIndex[EmbeddedData.ReadInt32(8968)] = EmbeddedData.ReadInt32(8972);
            PriceIndex[EmbeddedData.ReadInt32(8976)] = EmbeddedData.ReadInt32(8980);
            PriceIndex[EmbeddedData.ReadInt32(8984)] = EmbeddedData.ReadInt32(8988);
            PriceIndex[EmbeddedData.ReadInt32(8992)] = EmbeddedData.ReadInt32(8996);
            // For n = 30 the formula gives a key at 8760 + 240 = 9000 and a value at 9004, which
            // matches this line. Because every offset is written out by hand, a slip of 4 on one
            // line would read a value as that line's key without disturbing the others.
            PriceIndex[EmbeddedData.ReadInt32(9000)] = EmbeddedData.ReadInt32(9004);
            PriceIndex[EmbeddedData.ReadInt32(9008)] = EmbeddedData.ReadInt32(9012);
            PriceIndex[EmbeddedData.ReadInt32(9016)] = EmbeddedData.ReadInt32(9020);
            PriceIndex[EmbeddedData.ReadInt32(9024)] = EmbeddedData.ReadInt32(9028);
            PriceIndex[EmbeddedData.ReadInt32(9032)] = EmbeddedData.ReadInt32(9036);
            PriceIndex[EmbeddedData.ReadInt32(9040)] = EmbeddedData.ReadInt32(9044);
            PriceIndex[EmbeddedData.ReadInt32(9048)] = EmbeddedData.ReadInt32(9052);
            PriceIndex[EmbeddedData.ReadInt32(9056)] = EmbeddedData.ReadInt32(9060);
            PriceIndex[EmbeddedData.ReadInt32(9064)] = EmbeddedData.ReadInt32(9068);
            PriceIndex[EmbeddedData.ReadInt32(9072)] = EmbeddedData.ReadInt32(9076);
            PriceIndex[EmbeddedData.ReadInt32(9080)] = EmbeddedData.ReadInt32(9084);
            PriceIndex[EmbeddedData.ReadInt32(9088)] = EmbeddedData.ReadInt32(9092);
            PriceIndex[EmbeddedData.ReadInt32(9096)] = EmbeddedData.ReadInt32(9100);
            PriceIndex[EmbeddedData.ReadInt32(9104)] = EmbeddedData.ReadInt32(9108);
            PriceIndex[EmbeddedData.ReadInt32(9112)] = EmbeddedData.ReadInt32(9116);
            PriceIndex[EmbeddedData.ReadInt32(9120)] = EmbeddedData.ReadInt32(9124);
            PriceIndex[EmbeddedData.ReadInt32(9128)] = EmbeddedData.ReadInt32(9132);
            PriceIndex[EmbeddedData.ReadInt32(9136)] = EmbeddedData.ReadInt32(9140);
            PriceIndex[EmbeddedData.ReadInt32(9144)] = EmbeddedData.ReadInt32(9148);
            PriceIndex[EmbeddedData.ReadInt32(9152)] = EmbeddedData.ReadInt32(9156);
            PriceIndex[EmbeddedData.ReadInt32(9160)] = EmbeddedData.ReadInt32(9164);
            PriceIndex[EmbeddedData.ReadInt32(9168)] = EmbeddedData.ReadInt32(9172);
            PriceIndex[EmbeddedData.ReadInt32(9176)] = EmbeddedData.ReadInt32(9180);
            PriceIndex[EmbeddedData.ReadInt32(9184)] = EmbeddedData.ReadInt32(9188);
            PriceIndex[EmbeddedData.ReadInt32(9192)] = EmbeddedData.ReadInt32(9196);
            // For n = 55 the key is at 8760 + 440 = 9200, near the middle of the 111 pairs.
            // Checking a few lines against the formula is a quick way to catch a skipped or
            // repeated offset.
            PriceIndex[EmbeddedData.ReadInt32(9200)] = EmbeddedData.ReadInt32(9204);
            PriceIndex[EmbeddedData.ReadInt32(9208)] = EmbeddedData.ReadInt32(9212);
            PriceIndex[EmbeddedData.ReadInt32(9216)] = EmbeddedData.ReadInt32(9220);
            PriceIndex[EmbeddedData.ReadInt32(9224)] = EmbeddedData.ReadInt32(9228);
            PriceIndex[EmbeddedData.ReadInt32(9232)] = EmbeddedData.ReadInt32(9236);
            PriceIndex[EmbeddedData.ReadInt32(9240)] = EmbeddedData.ReadInt32(9244);
            PriceIndex[EmbeddedData.ReadInt32(9248)] = EmbeddedData.ReadInt32(9252);
            PriceIndex[EmbeddedData.ReadInt32(9256)] = EmbeddedData.ReadInt32(9260);
            PriceIndex[EmbeddedData.ReadInt32(9264)] = EmbeddedData.ReadInt32(9268);
            PriceIndex[EmbeddedData.ReadInt32(9272)] = EmbeddedData.ReadInt32(9276);
            PriceIndex[EmbeddedData.ReadInt32(9280)] = EmbeddedData.ReadInt32(9284);
            PriceIndex[EmbeddedData.ReadInt32(9288)] = EmbeddedData.ReadInt32(9292);
            PriceIndex[EmbeddedData.ReadInt32(9296)] = EmbeddedData.ReadInt32(9300);
            PriceIndex[EmbeddedData.ReadInt32(9304)] = EmbeddedData.ReadInt32(9308);
            PriceIndex[EmbeddedData.ReadInt32(9312)] = EmbeddedData.ReadInt32(9316);
            PriceIndex[EmbeddedData.ReadInt32(9320)] = EmbeddedData.ReadInt32(9324);
            PriceIndex[EmbeddedData.ReadInt32(9328)] = EmbeddedData.ReadInt32(9332);
            PriceIndex[EmbeddedData.ReadInt32(9336)] = EmbeddedData.ReadInt32(9340);
            PriceIndex[EmbeddedData.ReadInt32(9344)] = EmbeddedData.ReadInt32(9348);
            PriceIndex[EmbeddedData.ReadInt32(9352)] = EmbeddedData.ReadInt32(9356);
            PriceIndex[EmbeddedData.ReadInt32(9360)] = EmbeddedData.ReadInt32(9364);
            PriceIndex[EmbeddedData.ReadInt32(9368)] = EmbeddedData.ReadInt32(9372);
            PriceIndex[EmbeddedData.ReadInt32(9376)] = EmbeddedData.ReadInt32(9380);
            PriceIndex[EmbeddedData.ReadInt32(9384)] = EmbeddedData.ReadInt32(9388);
            PriceIndex[EmbeddedData.ReadInt32(9392)] = EmbeddedData.ReadInt32(9396);
            // If two lines happen to read the same key, both statements still run, and the one
            // further down is applied last.
            PriceIndex[EmbeddedData.ReadInt32(9400)] = EmbeddedData.ReadInt32(9404);
            PriceIndex[EmbeddedData.ReadInt32(9408)] = EmbeddedData.ReadInt32(9412);
            PriceIndex[EmbeddedData.ReadInt32(9416)] = EmbeddedData.ReadInt32(9420);
            PriceIndex[EmbeddedData.ReadInt32(9424)] = EmbeddedData.ReadInt32(9428);
            PriceIndex[EmbeddedData.ReadInt32(9432)] = EmbeddedData.ReadInt32(9436);
            PriceIndex[EmbeddedData.ReadInt32(9440)] = EmbeddedData.ReadInt32(9444);
            PriceIndex[EmbeddedData.ReadInt32(9448)] = EmbeddedData.ReadInt32(9452);
            PriceIndex[EmbeddedData.ReadInt32(9456)] = EmbeddedData.ReadInt32(9460);
            PriceIndex[EmbeddedData.ReadInt32(9464)] = EmbeddedData.ReadInt32(9468);
            PriceIndex[EmbeddedData.ReadInt32(9472)] = EmbeddedData.ReadInt32(9476);
            // If a ReadInt32 call throws partway through, the method stops at that line. Pairs
            // written by the lines above stay in PriceIndex, and the pairs below are not loaded.
            PriceIndex[EmbeddedData.ReadInt32(9480)] = EmbeddedData.ReadInt32(9484);
            PriceIndex[EmbeddedData.ReadInt32(9488)] = EmbeddedData.ReadInt32(9492);
            PriceIndex[EmbeddedData.ReadInt32(9496)] = EmbeddedData.ReadInt32(9500);
            PriceIndex[EmbeddedData.ReadInt32(9504)] = EmbeddedData.ReadInt32(9508);
            PriceIndex[EmbeddedData.ReadInt32(9512)] = EmbeddedData.ReadInt32(9516);
            PriceIndex[EmbeddedData.ReadInt32(9520)] = EmbeddedData.ReadInt32(9524);
            PriceIndex[EmbeddedData.ReadInt32(9528)] = EmbeddedData.ReadInt32(9532);
            PriceIndex[EmbeddedData.ReadInt32(9536)] = EmbeddedData.ReadInt32(9540);
            PriceIndex[EmbeddedData.ReadInt32(9544)] = EmbeddedData.ReadInt32(9548);
            PriceIndex[EmbeddedData.ReadInt32(9552)] = EmbeddedData.ReadInt32(9556);
            PriceIndex[EmbeddedData.ReadInt32(9560)] = EmbeddedData.ReadInt32(9564);
            PriceIndex[EmbeddedData.ReadInt32(9568)] = EmbeddedData.ReadInt32(9572);
            PriceIndex[EmbeddedData.ReadInt32(9576)] = EmbeddedData.ReadInt32(9580);
            PriceIndex[EmbeddedData.ReadInt32(9584)] = EmbeddedData.ReadInt32(9588);
            PriceIndex[EmbeddedData.ReadInt32(9592)] = EmbeddedData.ReadInt32(9596);
            PriceIndex[EmbeddedData.ReadInt32(9600)] = EmbeddedData.ReadInt32(9604);
            PriceIndex[EmbeddedData.ReadInt32(9608)] = EmbeddedData.ReadInt32(9612);
            PriceIndex[EmbeddedData.ReadInt32(9616)] = EmbeddedData.ReadInt32(9620);
            PriceIndex[EmbeddedData.ReadInt32(9624)] = EmbeddedData.ReadInt32(9628);
            PriceIndex[EmbeddedData.ReadInt32(9632)] = EmbeddedData.ReadInt32(9636);
            // The last pair is n = 110, with its key at 8760 + 880 = 9640 and its value at 9644.
            // The block therefore ends at 9647. An added pair would start at 9648 with its value
            // at 9652, and only if the embedded data holds values there.
            PriceIndex[EmbeddedData.ReadInt32(9640)] = EmbeddedData.ReadInt32(9644);
        }
    }
}
