/*
 * Fills PriceIndex from embedded data by reading consecutive pairs of 32-bit integers as key and
 * value.
 */
using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    public partial class clsContanteWaarde
    {
        private void LoadTable0Set2() {
            // The range covers 111 eight-byte records, with offsets 14128 through 15008 inclusive.
            for (int offset = 14128; offset <= 15008; offset += 8)
            {
                // If a key repeats, the later record overwrites the earlier one.
                PriceIndex[EmbeddedData.ReadInt32(offset)] = EmbeddedData.ReadInt32(offset + 4);
            }
        }
    }
}
