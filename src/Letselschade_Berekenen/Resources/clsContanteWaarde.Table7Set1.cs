/*
 * Fills PriceIndex with integer pairs read from embedded data.
 */
using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    public partial class clsContanteWaarde
    {
        private void LoadTable7Set1()
        {
            // Inclusive bounds with an 8-byte stride give 116 records: (10568 - 9648) / 8 + 1.
            for (int offset = 9648; offset <= 10568; offset += 8)
            {
                // Each record holds a key in its first four bytes and the value in the next four.
                PriceIndex[EmbeddedData.ReadInt32(offset)] = EmbeddedData.ReadInt32(offset + 4);
            }
        }
    }
}
