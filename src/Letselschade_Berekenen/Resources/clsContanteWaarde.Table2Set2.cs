/*
 * Fills PriceIndex from embedded data, reading each entry as a pair of 32-bit integers.
 */
using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    public partial class clsContanteWaarde
    {
        #region Methods

        private void LoadTable2Set2()
        {
            // Reads 111 eight-byte records, 15904 through 16784 inclusive, each holding the key
            // followed by its value.
            for (int offset = 15904; offset <= 16784; offset += 8)
            {
                PriceIndex[EmbeddedData.ReadInt32(offset)] = EmbeddedData.ReadInt32(offset + 4);
            }
        }

        #endregion
    }
}
