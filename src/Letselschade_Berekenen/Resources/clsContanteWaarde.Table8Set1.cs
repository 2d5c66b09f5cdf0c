using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    public partial class clsContanteWaarde
    {
        private void LoadTable8Set1()
        {
            // Each entry is stored as a key followed by its value, four bytes apart.
            for (int offset = 10576; offset <= 11456; offset += 8)
            {
                // Offsets 10576 through 11456 give 111 pairs; a repeated key keeps the value read
                // last.
                PriceIndex[EmbeddedData.ReadInt32(offset)] = EmbeddedData.ReadInt32(offset + 4);
            }
        }
    }
}
