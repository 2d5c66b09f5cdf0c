using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    #region clsContanteWaarde

    /// <summary>
    /// Title: clsContanteWaarde - class
    ///
    /// Description: Deze class is verantwoordelijk voor het bepalen
    /// van de contante waarde.
    /// </summary>
    public partial class clsContanteWaarde
    {
        #region Methode : LoadTable7Set2()
        /// <summary>
        /// Vult een deel van de PriceIndex tabel met sleutel/waarde paren
        /// uit de ingebedde constanten.
        /// </summary>
        private void LoadTable7Set2()
        {
            // Each record is 8 bytes, a key followed by its value, so the step is 8; the bound is
            // inclusive, giving (21272 - 20344) / 8 + 1 = 117 entries.
            for (int offset = 20344; offset <= 21272; offset += 8)
            {
                // The value sits 4 bytes after its key; a repeated key is assigned again, so the
                // last record wins.
                PriceIndex[EmbeddedData.ReadInt32(offset)] = EmbeddedData.ReadInt32(offset + 4);
            }
        }
        #endregion
    }
    #endregion
}
