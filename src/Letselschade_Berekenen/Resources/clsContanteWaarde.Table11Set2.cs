/*
 * Fills PriceIndex from eight-byte embedded records, each a key integer followed by its value
 * integer.
 */
using StringTable = App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    public partial class clsContanteWaarde
    {
        private void LoadTable11Set2()
        {
            // Inclusive bound reads 111 records.
            for (int offset = 23944; offset <= 24824; offset += 8)
            {
                PriceIndex[StringTable.EmbeddedData.ReadInt32(offset)] = StringTable.EmbeddedData.ReadInt32(offset + 4);
            }
        }
    }
}
