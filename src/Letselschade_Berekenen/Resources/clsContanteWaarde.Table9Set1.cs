/*
 * Fills PriceIndex from embedded data by reading consecutive pairs of 32-bit integers, first as
 * key, then as value.
 */
using App.Dialogs;
using StringTable = App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    public partial class clsContanteWaarde
    {
        private void LoadTable9Set1()
        {
            // The inclusive bound gives 111 eight-byte pairs; a repeated key keeps the later
            // value.
            for (int offset = 11464; offset <= 12344; offset += 8)
            {
                PriceIndex[StringTable.EmbeddedData.ReadInt32(offset)] = StringTable.EmbeddedData.ReadInt32(offset + 4);
            }
        }
    }
}
