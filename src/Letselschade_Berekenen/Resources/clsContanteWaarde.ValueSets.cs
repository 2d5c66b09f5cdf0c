/*
 * Keeps a set of rates, limits and amounts in the shared Scratch object and turns an input amount
 * into a result from them. ApplyDefaultValues and the five LoadValueSet methods each overwrite the
 * same fifteen Scratch fields with values read from EmbeddedData at fixed offsets, so whichever
 * ran last decides what the calculations see. CalculateTieredAmount applies up to three rates
 * across bands bounded by FirstTierLimit and SecondTierLimit. CalculateProportionalAmount applies
 * Percentage above a stored threshold. SelectTable dispatches to the LoadTable methods by table
 * number and set number.
 */
using System;
using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
	public partial class clsContanteWaarde
	{
		/// <summary>
		/// Builds a banded total from the tier fields in Scratch. The part of a below
		/// FirstTierLimit uses FirstTierRate, the part between the two limits uses SecondTierRate,
		/// and the rest uses ThirdTierRate, each rate divided by a stored divisor. Scratch must
		/// already be filled by one of the loading methods.
		/// </summary>
		private long CalculateTieredAmount(long a)
		{
			// This starting value is returned when no branch below matches, and it is still
			// subject to the floor at the end.
			long num = EmbeddedData.ReadInt32(2964);
			if (a < this.Scratch.FirstTierLimit)
			{
				// The comparison is strict, so an a exactly equal to FirstTierLimit falls to the
				// later branches. Convert.ToInt32 rounds the float result to the nearest integer,
				// with halves going to even, and throws OverflowException outside the int range.
				num = Convert.ToInt32(this.Scratch.FirstTierRate / EmbeddedData.ReadSingle(2968) * a);
			}
			// Both sides of the non-short-circuit & are evaluated. The branch needs the
			// below-first-limit flag to equal a stored value and a to be below SecondTierLimit.
			// When it runs, it replaces the value from the branch above. The first band's width
			// here is FirstTierLimit less a stored value.
			if ((a < this.Scratch.FirstTierLimit ? 1 : 0) == EmbeddedData.ReadInt32(2972) & a < this.Scratch.SecondTierLimit)
			{
				num = Convert.ToInt32(this.Scratch.FirstTierRate / EmbeddedData.ReadSingle(2976) * (this.Scratch.FirstTierLimit - EmbeddedData.ReadInt32(2980)) + this.Scratch.SecondTierRate / EmbeddedData.ReadSingle(2984) * (a - this.Scratch.FirstTierLimit));
			}
			// The branches are not chained with else, so their order matters. This check comes
			// last and wins for any a at or above SecondTierLimit, adding all three band parts.
			if (a >= this.Scratch.SecondTierLimit)
			{
				num = Convert.ToInt32(this.Scratch.FirstTierRate / EmbeddedData.ReadSingle(2988) * (this.Scratch.FirstTierLimit - EmbeddedData.ReadInt32(2992)) + this.Scratch.SecondTierRate / EmbeddedData.ReadSingle(2996) * (this.Scratch.SecondTierLimit - this.Scratch.FirstTierLimit - EmbeddedData.ReadInt32(3000)) + this.Scratch.ThirdTierRate / EmbeddedData.ReadSingle(3004) * (a - this.Scratch.SecondTierLimit));
			}
			// Whichever branch set num, the result never drops below the stored floor.
			return Math.Max(num, EmbeddedData.ReadInt32(3008));
		}
		/// <summary>
		/// Returns a fixed stored amount for inputs up to and including a stored threshold.
		/// Otherwise it returns a times Percentage over a stored divisor, passed through
		/// Convert.ToInt32 with the same rounding and overflow rules as the tiered calculation.
		/// Percentage must already be loaded into Scratch.
		/// </summary>
		private long CalculateProportionalAmount(long a)
		{
			long num = EmbeddedData.ReadInt32(3012);
			if (a <= EmbeddedData.ReadInt32(3016))
			{
				return num;
			}
			num = Convert.ToInt32(a * this.Scratch.Percentage / EmbeddedData.ReadSingle(3020));
			return num;
		}
		/// <summary>
		/// Resets all fifteen Scratch fields from consecutive four-byte offsets, 3024 through 3080.
		/// Every loader in this file writes all fifteen, so no field keeps a value from an earlier
		/// set.
		/// </summary>
		private void ApplyDefaultValues()
		{
			this.Scratch.Percentage = EmbeddedData.ReadSingle(3024);
			this.Scratch.SecondaryPercentage = EmbeddedData.ReadSingle(3028);
			this.Scratch.FirstTierRate = EmbeddedData.ReadSingle(3032);
			this.Scratch.SecondTierRate = EmbeddedData.ReadSingle(3036);
			this.Scratch.ThirdTierRate = EmbeddedData.ReadSingle(3040);
			this.Scratch.FirstTierLimit = EmbeddedData.ReadInt32(3044);
			this.Scratch.SecondTierLimit = EmbeddedData.ReadInt32(3048);
			this.Scratch.Amount1 = EmbeddedData.ReadInt32(3052);
			this.Scratch.Amount2 = EmbeddedData.ReadInt32(3056);
			this.Scratch.Amount3 = EmbeddedData.ReadInt32(3060);
			this.Scratch.Amount4 = EmbeddedData.ReadInt32(3064);
			this.Scratch.Amount5 = EmbeddedData.ReadInt32(3068);
			this.Scratch.Amount6 = EmbeddedData.ReadInt32(3072);
			this.Scratch.Amount7 = EmbeddedData.ReadInt32(3076);
			this.Scratch.Amount8 = EmbeddedData.ReadInt32(3080);
		}
		/// <summary>
		/// Writes the same fifteen fields in the same order as ApplyDefaultValues, from the next
		/// 60-byte block (3084 to 3140). Each later loader starts right after the previous block.
		/// </summary>
		private void LoadValueSetOne()
		{
			this.Scratch.Percentage = EmbeddedData.ReadSingle(3084);
			this.Scratch.SecondaryPercentage = EmbeddedData.ReadSingle(3088);
			this.Scratch.FirstTierRate = EmbeddedData.ReadSingle(3092);
			this.Scratch.SecondTierRate = EmbeddedData.ReadSingle(3096);
			this.Scratch.ThirdTierRate = EmbeddedData.ReadSingle(3100);
			this.Scratch.FirstTierLimit = EmbeddedData.ReadInt32(3104);
			this.Scratch.SecondTierLimit = EmbeddedData.ReadInt32(3108);
			this.Scratch.Amount1 = EmbeddedData.ReadInt32(3112);
			this.Scratch.Amount2 = EmbeddedData.ReadInt32(3116);
			this.Scratch.Amount3 = EmbeddedData.ReadInt32(3120);
			this.Scratch.Amount4 = EmbeddedData.ReadInt32(3124);
			this.Scratch.Amount5 = EmbeddedData.ReadInt32(3128);
			this.Scratch.Amount6 = EmbeddedData.ReadInt32(3132);
			this.Scratch.Amount7 = EmbeddedData.ReadInt32(3136);
			this.Scratch.Amount8 = EmbeddedData.ReadInt32(3140);
		}
		/// <summary>
		/// Reads the block from 3144 to 3200.
		/// </summary>
		private void LoadValueSetTwo()
		{
			this.Scratch.Percentage = EmbeddedData.ReadSingle(3144);
			this.Scratch.SecondaryPercentage = EmbeddedData.ReadSingle(3148);
			this.Scratch.FirstTierRate = EmbeddedData.ReadSingle(3152);
			this.Scratch.SecondTierRate = EmbeddedData.ReadSingle(3156);
			this.Scratch.ThirdTierRate = EmbeddedData.ReadSingle(3160);
			this.Scratch.FirstTierLimit = EmbeddedData.ReadInt32(3164);
			this.Scratch.SecondTierLimit = EmbeddedData.ReadInt32(3168);
			this.Scratch.Amount1 = EmbeddedData.ReadInt32(3172);
			this.Scratch.Amount2 = EmbeddedData.ReadInt32(3176);
			this.Scratch.Amount3 = EmbeddedData.ReadInt32(3180);
			this.Scratch.Amount4 = EmbeddedData.ReadInt32(3184);
			this.Scratch.Amount5 = EmbeddedData.ReadInt32(3188);
			this.Scratch.Amount6 = EmbeddedData.ReadInt32(3192);
			this.Scratch.Amount7 = EmbeddedData.ReadInt32(3196);
			this.Scratch.Amount8 = EmbeddedData.ReadInt32(3200);
		}
		/// <summary>
		/// Reads the block from 3204 to 3260.
		/// </summary>
		private void LoadValueSetThree()
		{
			this.Scratch.Percentage = EmbeddedData.ReadSingle(3204);
			this.Scratch.SecondaryPercentage = EmbeddedData.ReadSingle(3208);
			this.Scratch.FirstTierRate = EmbeddedData.ReadSingle(3212);
			this.Scratch.SecondTierRate = EmbeddedData.ReadSingle(3216);
			this.Scratch.ThirdTierRate = EmbeddedData.ReadSingle(3220);
			this.Scratch.FirstTierLimit = EmbeddedData.ReadInt32(3224);
			this.Scratch.SecondTierLimit = EmbeddedData.ReadInt32(3228);
			this.Scratch.Amount1 = EmbeddedData.ReadInt32(3232);
			this.Scratch.Amount2 = EmbeddedData.ReadInt32(3236);
			this.Scratch.Amount3 = EmbeddedData.ReadInt32(3240);
			this.Scratch.Amount4 = EmbeddedData.ReadInt32(3244);
			this.Scratch.Amount5 = EmbeddedData.ReadInt32(3248);
			this.Scratch.Amount6 = EmbeddedData.ReadInt32(3252);
			this.Scratch.Amount7 = EmbeddedData.ReadInt32(3256);
			this.Scratch.Amount8 = EmbeddedData.ReadInt32(3260);
		}
		/// <summary>
		/// Reads the block from 3264 to 3320.
		/// </summary>
		private void LoadValueSetFour()
		{
			this.Scratch.Percentage = EmbeddedData.ReadSingle(3264);
			this.Scratch.SecondaryPercentage = EmbeddedData.ReadSingle(3268);
			this.Scratch.FirstTierRate = EmbeddedData.ReadSingle(3272);
			this.Scratch.SecondTierRate = EmbeddedData.ReadSingle(3276);
			this.Scratch.ThirdTierRate = EmbeddedData.ReadSingle(3280);
			this.Scratch.FirstTierLimit = EmbeddedData.ReadInt32(3284);
			this.Scratch.SecondTierLimit = EmbeddedData.ReadInt32(3288);
			this.Scratch.Amount1 = EmbeddedData.ReadInt32(3292);
			this.Scratch.Amount2 = EmbeddedData.ReadInt32(3296);
			this.Scratch.Amount3 = EmbeddedData.ReadInt32(3300);
			this.Scratch.Amount4 = EmbeddedData.ReadInt32(3304);
			this.Scratch.Amount5 = EmbeddedData.ReadInt32(3308);
			this.Scratch.Amount6 = EmbeddedData.ReadInt32(3312);
			this.Scratch.Amount7 = EmbeddedData.ReadInt32(3316);
			this.Scratch.Amount8 = EmbeddedData.ReadInt32(3320);
		}
		/// <summary>
		/// Reads the block from 3324 to 3380, the last value set, directly before the stored set
		/// numbers that SelectTable reads from 3384 onward.
		/// </summary>
		private void LoadValueSetFive()
		{
			this.Scratch.Percentage = EmbeddedData.ReadSingle(3324);
			this.Scratch.SecondaryPercentage = EmbeddedData.ReadSingle(3328);
			this.Scratch.FirstTierRate = EmbeddedData.ReadSingle(3332);
			this.Scratch.SecondTierRate = EmbeddedData.ReadSingle(3336);
			this.Scratch.ThirdTierRate = EmbeddedData.ReadSingle(3340);
			this.Scratch.FirstTierLimit = EmbeddedData.ReadInt32(3344);
			this.Scratch.SecondTierLimit = EmbeddedData.ReadInt32(3348);
			this.Scratch.Amount1 = EmbeddedData.ReadInt32(3352);
			this.Scratch.Amount2 = EmbeddedData.ReadInt32(3356);
			this.Scratch.Amount3 = EmbeddedData.ReadInt32(3360);
			this.Scratch.Amount4 = EmbeddedData.ReadInt32(3364);
			this.Scratch.Amount5 = EmbeddedData.ReadInt32(3368);
			this.Scratch.Amount6 = EmbeddedData.ReadInt32(3372);
			this.Scratch.Amount7 = EmbeddedData.ReadInt32(3376);
			this.Scratch.Amount8 = EmbeddedData.ReadInt32(3380);
		}
		/// <summary>
		/// Selects a table-setup routine by table. A tableSet of 0 runs the first routine. A
		/// tableSet equal to the stored value runs the second and returns. Any table outside 0 to
		/// 11 does nothing.
		/// </summary>
		private void SelectTable(int table, int tableSet)
		{
			// Each case compares tableSet with its own stored value, read at offset 3384 plus four
			// times the table number. For example, table 11 reads 3428.
			switch (table)
			{
			default:
				return;
			case 0:
				// No return follows the Set1 call, so control still reaches the stored-value
				// comparison. A tableSet that matches neither 0 nor the stored value loads
				// nothing.
				if (tableSet == 0)
				{
					this.LoadTable0Set1();
				}
				if (tableSet == EmbeddedData.ReadInt32(3384))
				{
					this.LoadTable0Set2();
					return;
				}
				break;
			case 1:
				if (tableSet == 0)
				{
					this.LoadTable1Set1();
				}
				if (tableSet == EmbeddedData.ReadInt32(3388))
				{
					this.LoadTable1Set2();
					return;
				}
				break;
			case 2:
				if (tableSet == 0)
				{
					this.LoadTable2Set1();
				}
				if (tableSet == EmbeddedData.ReadInt32(3392))
				{
					this.LoadTable2Set2();
					return;
				}
				break;
			case 3:
				if (tableSet == 0)
				{
					this.LoadTable3Set1();
				}
				if (tableSet == EmbeddedData.ReadInt32(3396))
				{
					this.LoadTable3Set2();
					return;
				}
				break;
			case 4:
				if (tableSet == 0)
				{
					this.LoadTable4Set1();
				}
				if (tableSet == EmbeddedData.ReadInt32(3400))
				{
					this.LoadTable4Set2();
					return;
				}
				break;
			case 5:
				if (tableSet == 0)
				{
					this.LoadTable5Set1();
				}
				if (tableSet == EmbeddedData.ReadInt32(3404))
				{
					this.LoadTable5Set2();
					return;
				}
				break;
			case 6:
				if (tableSet == 0)
				{
					this.LoadTable6Set1();
				}
				if (tableSet == EmbeddedData.ReadInt32(3408))
				{
					this.LoadTable6Set2();
					return;
				}
				break;
			case 7:
				if (tableSet == 0)
				{
					this.LoadTable7Set1();
				}
				if (tableSet == EmbeddedData.ReadInt32(3412))
				{
					this.LoadTable7Set2();
					return;
				}
				break;
			case 8:
				if (tableSet == 0)
				{
					this.LoadTable8Set1();
				}
				if (tableSet == EmbeddedData.ReadInt32(3416))
				{
					this.LoadTable8Set2();
					return;
				}
				break;
			case 9:
				if (tableSet == 0)
				{
					this.LoadTable9Set1();
				}
				if (tableSet == EmbeddedData.ReadInt32(3420))
				{
					this.LoadTable9Set2();
					return;
				}
				break;
			case 10:
				if (tableSet == 0)
				{
					this.LoadTable10Set1();
				}
				if (tableSet == EmbeddedData.ReadInt32(3424))
				{
					this.LoadTable10Set2();
					return;
				}
				break;
			case 11:
				if (tableSet == 0)
				{
					this.LoadTable11Set1();
				}
				if (tableSet == EmbeddedData.ReadInt32(3428))
				{
					// Unlike the other cases there is no return here, but the break that follows
					// ends the method the same way.
					this.LoadTable11Set2();
				}
				break;
			}
		}
	}
}
