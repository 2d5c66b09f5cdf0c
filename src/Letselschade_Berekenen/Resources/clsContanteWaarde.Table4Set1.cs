using Letselschade_Berekenen;
using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
	public partial class clsContanteWaarde
	{
		// Fills the price index with key/value pairs stored as consecutive integers in the embedded data.
		private void LoadTable4Set1()
		{
			// Reads 111 pairs: offsets 6984 through 7864 inclusive, each pair 8 bytes.
			for (int offset = 6984; offset <= 7864; offset += 8)
			{
				// Key at offset, value four bytes after; a repeated key overwrites the earlier
				// value.
				PriceIndex[EmbeddedData.ReadInt32(offset)] = EmbeddedData.ReadInt32(offset + 4);
			}
		}
	}
}
