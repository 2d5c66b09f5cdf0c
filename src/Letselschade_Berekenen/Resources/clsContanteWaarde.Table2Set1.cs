using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    /// <summary>
    /// De class die je alle constante waarde kunt bevatten
    /// </summary>
    public partial class clsContanteWaarde
    {
        /// <summary>
        /// Vult de prijsindex met de sleutel/waarde-paren uit de ingebedde gegevens.
        /// </summary>
        private void LoadTable2Set1()
        {
            // Reads 111 eight-byte records, from 5208 through 6088 inclusive; the end bound
            // includes the last record's start.
            for (int offset = 5208; offset <= 6088; offset += 8)
            {
                // Key at offset, value four bytes later; a repeated key keeps its last value.
                PriceIndex[EmbeddedData.ReadInt32(offset)] = EmbeddedData.ReadInt32(offset + 4);
            }
        }
    }
}
