/*
 * Fills the class's shared PriceIndex member with 111 integer key/value pairs read from fixed byte
 * offsets in EmbeddedData. The single private method LoadTable5Set1 walks one contiguous block
 * from offset 7872 through 8759. It takes each record as two consecutive 4-byte integers: the
 * first becomes the index or key, and the second becomes the value stored under it. No arguments
 * or return value carry data in or out. The only effect is the writes to PriceIndex, which belongs
 * to the class rather than the method, so the results remain after it returns. Every offset is a
 * literal, so the block layout and this code must change together.
 */
using Android.Graphics;
using StringTable = App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    public partial class clsContanteWaarde
    {
        /// <summary>
        /// The assignments run in source order with no loop, branch or guard, so the number of
        /// statements fixes the record count at 111; no length field is read. A second call issues
        /// the same reads and assignments again.
        /// </summary>
        private void LoadTable5Set1() {
            // First record: the key comes from offset 7872 and the value from 7876, four bytes
            // later, which is the size of a 32-bit integer. C# evaluates the index expression
            // before the right-hand side, so the key is read first. With explicit offsets, that
            // order does not change which bytes are read.
            PriceIndex[StringTable.EmbeddedData.ReadInt32(7872)] = StringTable.EmbeddedData.ReadInt32(7876);
            // Each following statement moves both offsets up by 8, one record; this one reads 7880
            // and 7884. As a check, every key offset is divisible by 8 and every value offset
            // leaves a remainder of 4. An offset that breaks this pattern would read a value as a
            // key or a key as a value.
            PriceIndex[StringTable.EmbeddedData.ReadInt32(7880)] = StringTable.EmbeddedData.ReadInt32(7884);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(7888)] = StringTable.EmbeddedData.ReadInt32(7892);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(7896)] = StringTable.EmbeddedData.ReadInt32(7900);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(7904)] = StringTable.EmbeddedData.ReadInt32(7908);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(7912)] = StringTable.EmbeddedData.ReadInt32(7916);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(7920)] = StringTable.EmbeddedData.ReadInt32(7924);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(7928)] = StringTable.EmbeddedData.ReadInt32(7932);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(7936)] = StringTable.EmbeddedData.ReadInt32(7940);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(7944)] = StringTable.EmbeddedData.ReadInt32(7948);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(7952)] = StringTable.EmbeddedData.ReadInt32(7956);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(7960)] = StringTable.EmbeddedData.ReadInt32(7964);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(7968)] = StringTable.EmbeddedData.ReadInt32(7972);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(7976)] = StringTable.EmbeddedData.ReadInt32(7980);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(7984)] = StringTable.EmbeddedData.ReadInt32(7988);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(7992)] = StringTable.EmbeddedData.ReadInt32(7996);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8000)] = StringTable.EmbeddedData.ReadInt32(8004);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8008)] = StringTable.EmbeddedData.ReadInt32(8012);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8016)] = StringTable.EmbeddedData.ReadInt32(8020);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8024)] = StringTable.EmbeddedData.ReadInt32(8028);
            // There is no try/catch. An exception from any ReadInt32 call or from the indexer ends
            // the method at that statement, leaving the pairs already written in PriceIndex and
            // the later ones unset.
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8032)] = StringTable.EmbeddedData.ReadInt32(8036);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8040)] = StringTable.EmbeddedData.ReadInt32(8044);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8048)] = StringTable.EmbeddedData.ReadInt32(8052);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8056)] = StringTable.EmbeddedData.ReadInt32(8060);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8064)] = StringTable.EmbeddedData.ReadInt32(8068);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8072)] = StringTable.EmbeddedData.ReadInt32(8076);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8080)] = StringTable.EmbeddedData.ReadInt32(8084);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8088)] = StringTable.EmbeddedData.ReadInt32(8092);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8096)] = StringTable.EmbeddedData.ReadInt32(8100);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8104)] = StringTable.EmbeddedData.ReadInt32(8108);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8112)] = StringTable.EmbeddedData.ReadInt32(8116);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8120)] = StringTable.EmbeddedData.ReadInt32(8124);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8128)] = StringTable.EmbeddedData.ReadInt32(8132);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8136)] = StringTable.EmbeddedData.ReadInt32(8140);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8144)] = StringTable.EmbeddedData.ReadInt32(8148);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8152)] = StringTable.EmbeddedData.ReadInt32(8156);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8160)] = StringTable.EmbeddedData.ReadInt32(8164);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8168)] = StringTable.EmbeddedData.ReadInt32(8172);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8176)] = StringTable.EmbeddedData.ReadInt32(8180);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8184)] = StringTable.EmbeddedData.ReadInt32(8188);
            // Record 41 sits at 7872 + 40 × 8 = 8192. The key offset of any record can be found as
            // 7872 + 8 × (its position in the list minus one), with the value 4 bytes after it.
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8192)] = StringTable.EmbeddedData.ReadInt32(8196);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8200)] = StringTable.EmbeddedData.ReadInt32(8204);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8208)] = StringTable.EmbeddedData.ReadInt32(8212);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8216)] = StringTable.EmbeddedData.ReadInt32(8220);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8224)] = StringTable.EmbeddedData.ReadInt32(8228);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8232)] = StringTable.EmbeddedData.ReadInt32(8236);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8240)] = StringTable.EmbeddedData.ReadInt32(8244);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8248)] = StringTable.EmbeddedData.ReadInt32(8252);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8256)] = StringTable.EmbeddedData.ReadInt32(8260);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8264)] = StringTable.EmbeddedData.ReadInt32(8268);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8272)] = StringTable.EmbeddedData.ReadInt32(8276);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8280)] = StringTable.EmbeddedData.ReadInt32(8284);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8288)] = StringTable.EmbeddedData.ReadInt32(8292);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8296)] = StringTable.EmbeddedData.ReadInt32(8300);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8304)] = StringTable.EmbeddedData.ReadInt32(8308);
            // Nothing here checks for repeated keys or for whether PriceIndex accepts a given key.
            // If two records carry the same key, an ordinary array or dictionary indexer keeps the
            // value from the later statement.
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8312)] = StringTable.EmbeddedData.ReadInt32(8316);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8320)] = StringTable.EmbeddedData.ReadInt32(8324);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8328)] = StringTable.EmbeddedData.ReadInt32(8332);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8336)] = StringTable.EmbeddedData.ReadInt32(8340);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8344)] = StringTable.EmbeddedData.ReadInt32(8348);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8352)] = StringTable.EmbeddedData.ReadInt32(8356);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8360)] = StringTable.EmbeddedData.ReadInt32(8364);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8368)] = StringTable.EmbeddedData.ReadInt32(8372);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8376)] = StringTable.EmbeddedData.ReadInt32(8380);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8384)] = StringTable.EmbeddedData.ReadInt32(8388);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8392)] = StringTable.EmbeddedData.ReadInt32(8396);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8400)] = StringTable.EmbeddedData.ReadInt32(8404);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8408)] = StringTable.EmbeddedData.ReadInt32(8412);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8416)] = StringTable.EmbeddedData.ReadInt32(8420);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8424)] = StringTable.EmbeddedData.ReadInt32(8428);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8432)] = StringTable.EmbeddedData.ReadInt32(8436);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8440)] = StringTable.EmbeddedData.ReadInt32(8444);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8448)] = StringTable.EmbeddedData.ReadInt32(8452);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8456)] = StringTable.EmbeddedData.ReadInt32(8460);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8464)] = StringTable.EmbeddedData.ReadInt32(8468);
            // Inserting or removing a record in the middle of the block would shift every later
            // pair by 8 bytes. Each statement after the change would then need both of its
            // literals moved by the same amount.
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8472)] = StringTable.EmbeddedData.ReadInt32(8476);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8480)] = StringTable.EmbeddedData.ReadInt32(8484);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8488)] = StringTable.EmbeddedData.ReadInt32(8492);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8496)] = StringTable.EmbeddedData.ReadInt32(8500);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8504)] = StringTable.EmbeddedData.ReadInt32(8508);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8512)] = StringTable.EmbeddedData.ReadInt32(8516);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8520)] = StringTable.EmbeddedData.ReadInt32(8524);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8528)] = StringTable.EmbeddedData.ReadInt32(8532);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8536)] = StringTable.EmbeddedData.ReadInt32(8540);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8544)] = StringTable.EmbeddedData.ReadInt32(8548);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8552)] = StringTable.EmbeddedData.ReadInt32(8556);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8560)] = StringTable.EmbeddedData.ReadInt32(8564);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8568)] = StringTable.EmbeddedData.ReadInt32(8572);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8576)] = StringTable.EmbeddedData.ReadInt32(8580);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8584)] = StringTable.EmbeddedData.ReadInt32(8588);
            // Record 91 reads 8592 and 8596. Values are stored as read, with no scaling, rounding
            // or conversion, so PriceIndex receives exactly the integers held in the block.
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8592)] = StringTable.EmbeddedData.ReadInt32(8596);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8600)] = StringTable.EmbeddedData.ReadInt32(8604);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8608)] = StringTable.EmbeddedData.ReadInt32(8612);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8616)] = StringTable.EmbeddedData.ReadInt32(8620);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8624)] = StringTable.EmbeddedData.ReadInt32(8628);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8632)] = StringTable.EmbeddedData.ReadInt32(8636);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8640)] = StringTable.EmbeddedData.ReadInt32(8644);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8648)] = StringTable.EmbeddedData.ReadInt32(8652);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8656)] = StringTable.EmbeddedData.ReadInt32(8660);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8664)] = StringTable.EmbeddedData.ReadInt32(8668);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8672)] = StringTable.EmbeddedData.ReadInt32(8676);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8680)] = StringTable.EmbeddedData.ReadInt32(8684);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8688)] = StringTable.EmbeddedData.ReadInt32(8692);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8696)] = StringTable.EmbeddedData.ReadInt32(8700);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8704)] = StringTable.EmbeddedData.ReadInt32(8708);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8712)] = StringTable.EmbeddedData.ReadInt32(8716);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8720)] = StringTable.EmbeddedData.ReadInt32(8724);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8728)] = StringTable.EmbeddedData.ReadInt32(8732);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8736)] = StringTable.EmbeddedData.ReadInt32(8740);
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8744)] = StringTable.EmbeddedData.ReadInt32(8748);
            // Last record, the 111th: 7872 + 110 × 8 = 8752 for the key and 8756 for the value.
            // The block therefore ends at byte 8759 and spans 888 bytes, and this method reads
            // nothing at or beyond 8760.
            PriceIndex[StringTable.EmbeddedData.ReadInt32(8752)] = StringTable.EmbeddedData.ReadInt32(8756);
        }
    }
}
