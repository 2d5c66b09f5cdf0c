/*
 * Fills PriceIndex with 111 integer pairs read from the embedded data.
 */
using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    public partial class clsContanteWaarde
    {
        private void LoadTable10Set2()
        {
            for (int offset = 23056; offset <= 23936; offset += 8)
            {
                // Each 8-byte record stores the key, then the value.
                PriceIndex[EmbeddedData.ReadInt32(offset)] = EmbeddedData.ReadInt32(offset + 4);
            }
        }
    }
}
