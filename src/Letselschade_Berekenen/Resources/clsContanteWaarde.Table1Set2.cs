/*
 * Fills PriceIndex from embedded data stored as consecutive 8-byte integer key-value pairs.
 */
using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    public partial class clsContanteWaarde
    {
        private void LoadTable1Set2()
        {
            // Covers 111 pairs, from (15896 - 15016) / 8 + 1; a repeated key keeps the last value
            // read.
            for (int offset = 15016; offset <= 15896; offset += 8)
            {
                PriceIndex[EmbeddedData.ReadInt32(offset)] = EmbeddedData.ReadInt32(offset + 4);
            }
        }
    }
}
