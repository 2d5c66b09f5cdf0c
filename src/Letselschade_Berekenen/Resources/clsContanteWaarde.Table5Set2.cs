using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
	public partial class clsContanteWaarde
	{
		/// <summary>
		/// Reads 111 records, 18568 through 19455; LoadTable6Set2 continues at 19456.
		/// </summary>
		private void LoadTable5Set2()
		{
			for (int offset = 18568; offset <= 19448; offset += 8)
			{
				PriceIndex[EmbeddedData.ReadInt32(offset)] = EmbeddedData.ReadInt32(offset + 4);
			}
		}
	}
}
