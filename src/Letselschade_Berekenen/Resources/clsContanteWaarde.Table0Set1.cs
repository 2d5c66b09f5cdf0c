/*
 * Fills PriceIndex from embedded data, one key/value integer pair per eight bytes.
 */
using StringTable = App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    public partial class clsContanteWaarde
    {
        private void LoadTable0Set1()
        {
            // Reads 111 pairs, at offsets 3432 through 4312.
            for (int offset = 3432; offset <= 4312; offset += 8)
            {
                // Each value sits four bytes after its key.
                PriceIndex[StringTable.EmbeddedData.ReadInt32(offset)] = StringTable.EmbeddedData.ReadInt32(offset + 4);
            }
        }
    }
}
