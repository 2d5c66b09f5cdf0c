using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    public partial class clsContanteWaarde
    {
        private void LoadTable9Set2()
        {
            // Walks 111 eight-byte records, from offset 22168 through 23048 inclusive.
            for (int offset = 22168; offset <= 23048; offset += 8)
            {
                // Each record stores its key first, then its value four bytes later.
                PriceIndex[EmbeddedData.ReadInt32(offset)] = EmbeddedData.ReadInt32(offset + 4);
            }
        }
    }
}
