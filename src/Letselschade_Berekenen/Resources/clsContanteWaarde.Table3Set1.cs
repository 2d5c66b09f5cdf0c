/*
 * Fills PriceIndex from 111 eight-byte records of embedded data.
 */
using App.Dialogs;
namespace Letselschade_Berekenen.Resources
{
    public partial class clsContanteWaarde
    {
        private void LoadTable3Set1() {
            // Each record holds a key, then its value four bytes later.
            for (int offset = 6096; offset <= 6976; offset += 8)
            {
                PriceIndex[EmbeddedData.ReadInt32(offset)] = EmbeddedData.ReadInt32(offset + 4);
            }
        }
    }
}
