/*
 * Fills PriceIndex with pairs of 32-bit integers read from embedded data.
 */
using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    public partial class clsContanteWaarde
    {
        private void LoadTable8Set2()
        {
            // Steps through 111 eight-byte records, each a key followed by its value at offset
            // plus four.
            for (int offset = 21280; offset <= 22160; offset += 8)
            {
                PriceIndex[EmbeddedData.ReadInt32(offset)] = EmbeddedData.ReadInt32(offset + 4);
            }
        }
    }
}
