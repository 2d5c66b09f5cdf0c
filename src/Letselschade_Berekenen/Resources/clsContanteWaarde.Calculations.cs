/*
 * Computes present values and yearly totals for a dossier by combining its header dates, its
 * metrics and its page records. CalculateTotalLoss is the main path. It takes the latest end date
 * from GetLatestEntryDate, clamps each page's start with ClampDate, and gets a factor for each
 * year and page from CalculatePresentValue. It then sums those factors per year and loads a value
 * set chosen by calculation year. Finally it sends each year's excess over Income through
 * CalculateTieredAmount and CalculateProportionalAmount. CalculateElapsedYears turns date spans
 * into fractional years, and most thresholds, offsets and fallback results come from EmbeddedData
 * at fixed offsets.
 */
using System;
using App.Dialogs;
#nullable enable
namespace Letselschade_Berekenen.Resources
{
	public partial class clsContanteWaarde
	{
		/// <summary>
		/// Returns the fixed embedded result for amounts at or below the threshold, or when Gender
		/// is 0. Otherwise it subtracts a base from the amount: an embedded value when
		/// var_IngangsdatumLigtIn2022 is set, else the dossier's Income. It runs the rest through
		/// CalculateTieredAmount and scales that by Scratch.SecondaryPercentage over an embedded
		/// divisor. Results below an embedded floor are replaced by another embedded value.
		/// </summary>
		private long CalculateInjuryCompensation(int var_TypeTermijnbedrag, long var_BedragInVeelvoudTermijnbedrag, DocumentModel.Document var_ObjDossier, bool var_IngangsdatumLigtIn2022 = false)
		{
            long var_Onderdeel1 = EmbeddedData.ReadInt32(2484);
            long var_Onderdeel2 = EmbeddedData.ReadInt32(2488);
            long var_Onderdeel3 = EmbeddedData.ReadInt32(2492);
			// Amounts at or below the threshold, and a Gender of 0, skip the calculation and return
			// the fixed result.
			if (var_BedragInVeelvoudTermijnbedrag <= EmbeddedData.ReadInt32(2496) || var_ObjDossier.Metrics.Gender == 0)
			{
				return EmbeddedData.ReadInt32(2500);
			}
			if (var_IngangsdatumLigtIn2022)
			{
				var_Onderdeel1 = EmbeddedData.ReadInt32(2504);
			}
			else
			{
				var_Onderdeel1 = var_ObjDossier.Metrics.Income;
			}
			var_Onderdeel2 = CalculateTieredAmount(var_BedragInVeelvoudTermijnbedrag - var_Onderdeel1);
			// Convert.ToInt32 rounds the quotient to the nearest integer, with halves going to the
			// even neighbour, and throws OverflowException outside the Int32 range. The long
			// result therefore always fits an int.
			var_Onderdeel3 = System.Convert.ToInt32(var_Onderdeel2 * Scratch.SecondaryPercentage / EmbeddedData.ReadSingle(2508));
			if (var_Onderdeel3 < EmbeddedData.ReadInt32(2512))
			{
				var_Onderdeel3 = EmbeddedData.ReadInt32(2516);
			}
			return var_Onderdeel3;
		}
		/// <summary>
		/// Cuts the trailing characters of StartDate and BirthDate, with the counts taken from
		/// embedded data, parses both as integers and subtracts. A string shorter than its count
		/// makes Substring throw, and a non-numeric tail makes Convert.ToInt32 throw
		/// FormatException.
		/// </summary>
		private int GetAccidentYearDifference(DocumentModel.Document var_aObjDossier)
		{
			return Convert.ToInt32(var_aObjDossier.Header.StartDate.Substring(var_aObjDossier.Header.StartDate.Length - EmbeddedData.ReadInt32(2520))) - Convert.ToInt32(var_aObjDossier.Header.BirthDate.Substring(var_aObjDossier.Header.BirthDate.Length - EmbeddedData.ReadInt32(2524)));
		}
		/// <summary>
		/// Works like GetAccidentYearDifference but uses CalculationDate instead of StartDate, then
		/// adds an embedded offset to the difference.
		/// </summary>
		private int GetInclusiveYearCount(DocumentModel.Document var_aObjDossier)
		{
			return Convert.ToInt32(var_aObjDossier.Metrics.CalculationDate.Substring(var_aObjDossier.Metrics.CalculationDate.Length - EmbeddedData.ReadInt32(2528))) - Convert.ToInt32(var_aObjDossier.Header.BirthDate.Substring(var_aObjDossier.Header.BirthDate.Length - EmbeddedData.ReadInt32(2532))) + EmbeddedData.ReadInt32(2536);
		}
		/// <summary>
		/// If either string is empty, returns an embedded fallback; var_aTafelleeftijdTot is read
		/// only for this emptiness test. Otherwise it starts from an embedded constant minus a
		/// numeric slice of var_aTafelleeftijdVan times a multiplier. When a second slice sorts
		/// below StringResources entry 36, it adds a further constant minus a third slice. The
		/// total is divided by an embedded divisor.
		/// </summary>
		private float CalculatePartialFactor(string var_aTafelleeftijdTot, string var_aTafelleeftijdVan)
		{
            float var_f_AantalTafeldagen = EmbeddedData.ReadSingle(2540);
            // A null string throws NullReferenceException here instead of reaching the fallback.
            if (var_aTafelleeftijdTot.Length == 0 || var_aTafelleeftijdVan.Length == 0)
			{
				return EmbeddedData.ReadSingle(2544);
			}
			var_f_AantalTafeldagen = EmbeddedData.ReadSingle(2548) - Convert.ToSingle(var_aTafelleeftijdVan.Substring(EmbeddedData.ReadInt32(2552), EmbeddedData.ReadInt32(2556))) * EmbeddedData.ReadSingle(2560);
			// CompareOrdinal orders by UTF-16 code unit values, not by culture rules, so the
			// branch depends only on raw character codes.
			if (string.CompareOrdinal(var_aTafelleeftijdVan.Substring(EmbeddedData.ReadInt32(2564), EmbeddedData.ReadInt32(2568)), StringResources.GetString(36)) < EmbeddedData.ReadInt32(2572))
			{
				var_f_AantalTafeldagen = var_f_AantalTafeldagen + EmbeddedData.ReadSingle(2576) - Convert.ToSingle(var_aTafelleeftijdVan.Substring(EmbeddedData.ReadInt32(2580), EmbeddedData.ReadInt32(2584)));
			}
			var_f_AantalTafeldagen /= EmbeddedData.ReadSingle(2588);
			return var_f_AantalTafeldagen;
		}
		/// <summary>
		/// Returns an embedded value when Gender is 0. Otherwise it builds a present value for
		/// every calendar year from the calculation year to the latest page end date. It then sums,
		/// over those years, the proportional amount of each year's excess above Income.
		/// </summary>
		private long CalculateTotalLoss(bool var_bOpslagfactorToepassen, DocumentModel.Document var_aObjDossier)
		{
			if (var_aObjDossier.Metrics.Gender == 0)
			{
				return EmbeddedData.ReadInt32(2592);
			}
            int var_rentefactorIndex = EmbeddedData.ReadInt32(2596);
			DateTime var_DTDatum = default(DateTime);
            float var_Opslagfactor = EmbeddedData.ReadSingle(2600);
			long var_RentetafelPeriodeA_Bedrag = var_aObjDossier.Metrics.Income;
			DateTime var_DTVerantwoordingDatum = ClaimHelper.ParseDate(var_aObjDossier.Metrics.CalculationDate);
			DateTime var_EindDatum = GetLatestEntryDate(var_aObjDossier);
			DateTime var_DatumXlus = default(DateTime);
			bool var_bMaandenvaktor = EmbeddedData.ReadInt32(2604) != 0;
			int var_Index_x = EmbeddedData.ReadInt32(2608);
			// GetLatestEntryDate never returns a date before the calculation date, so this count
			// is zero or more. With a calculation date in 2021 and a latest page end in 2026 it is
			// 5, and the loops visit the six years 2021 to 2026.
			int var_AantalJaren = var_EindDatum.Year - var_DTVerantwoordingDatum.Year;
			// Rows are indexed by year minus the calculation year, which reaches var_AantalJaren,
			// so every embedded size offset must be at least one. var_rentefactorIndex keeps its
			// embedded start value, so every page writes the same column. Each page's contribution
			// is kept only through the yearly total.
			float[,] var_RentevoetfactorPeriodeAVar = new float[var_AantalJaren + EmbeddedData.ReadInt32(2612), var_aObjDossier.Pages.Count];
			long[,] var_ContanteWaarde_A_Var_Tabel = new long[var_AantalJaren + EmbeddedData.ReadInt32(2616), var_aObjDossier.Pages.Count];
			long[] var_Contant_Periode_A_Jaartotaal = new long[var_AantalJaren + EmbeddedData.ReadInt32(2620)];
			long[] var_ContanteWaarde_T_Var_Rentetafel = new long[var_AantalJaren + EmbeddedData.ReadInt32(2624)];
			long var_ContanteWaarde_T_Totaal = EmbeddedData.ReadInt32(2636);
			var_Index_x = var_DTVerantwoordingDatum.Year;
			// The loop ends only if the embedded step added at the bottom is positive.
			while (var_Index_x <= var_EindDatum.Year)
			{
                foreach (DocumentModel.PageRecord var_aObjOpslagfactoren in var_aObjDossier.Pages)
				{
					// Depending on the embedded flag, ClampDate either raises the page start to
					// the header StartDate or lowers it to the CalculationDate.
					var_DTDatum = ClampDate(var_aObjOpslagfactoren.StartDate, EmbeddedData.ReadInt32(2640) != 0, var_aObjDossier.Header.StartDate, var_aObjDossier.Metrics.CalculationDate);
					var_bMaandenvaktor = EmbeddedData.ReadInt32(2644) != 0;
					// Picks where counting starts within year var_Index_x. A page start on or
					// before the first embedded date in the year gives a second embedded date in
					// that year. A start before the embedded date in a later year moves the page's
					// own month and day into year x. Any later start is used as is, with the flag
					// set from embedded data.
					if (var_DTDatum <= ClaimHelper.BuildDate(var_Index_x, EmbeddedData.ReadInt32(2648), EmbeddedData.ReadInt32(2652)))
					{
						var_DatumXlus = ClaimHelper.BuildDate(var_Index_x, EmbeddedData.ReadInt32(2656), EmbeddedData.ReadInt32(2660));
					}
					else if (var_DTDatum < ClaimHelper.BuildDate(var_Index_x + EmbeddedData.ReadInt32(2664), EmbeddedData.ReadInt32(2668), EmbeddedData.ReadInt32(2672)))
					{
						var_DatumXlus = ClaimHelper.BuildDate(var_Index_x, var_DTDatum.Month, var_DTDatum.Day);
					}
					else
					{
						var_DatumXlus = var_DTDatum;
						var_bMaandenvaktor = EmbeddedData.ReadInt32(2676) != 0;
					}
					// A page whose end date is not after the chosen start adds nothing for this
					// year.
					if (var_DatumXlus < ClaimHelper.ParseDate(var_aObjOpslagfactoren.EndDate))
					{
						bool var_bBerekenen = EmbeddedData.ReadInt32(2684) != 0;
						// In the calculation year, whether the factor is computed depends on
						// whether the calculation date equals one embedded month and day. Each of
						// the two outcomes takes its flag from embedded data.
						if (var_Index_x == var_DTVerantwoordingDatum.Year)
						{
							if (!(var_DTVerantwoordingDatum == ClaimHelper.BuildDate(var_Index_x, EmbeddedData.ReadInt32(2688), EmbeddedData.ReadInt32(2692))))
							{
								var_bBerekenen = EmbeddedData.ReadInt32(2696) != 0;
							}
						}
						if (!var_bBerekenen)
						{
							var_Opslagfactor = EmbeddedData.ReadSingle(2700);
						}
						else
						{
							var_Opslagfactor = CalculatePresentValue(var_DatumXlus, ClaimHelper.ParseDate(var_aObjOpslagfactoren.EndDate), var_bOpslagfactorToepassen, var_aObjDossier, EmbeddedData.ReadInt32(2704) != 0, var_bMaandenvaktor);
						}
						var_RentevoetfactorPeriodeAVar[var_Index_x - var_DTVerantwoordingDatum.Year, var_rentefactorIndex] = var_Opslagfactor;
						// The factor times the page Amount goes through Convert.ToInt32, so it is
						// rounded and must fit an int.
						var_ContanteWaarde_A_Var_Tabel[var_Index_x - var_DTVerantwoordingDatum.Year, var_rentefactorIndex] = Convert.ToInt32(var_RentevoetfactorPeriodeAVar[var_Index_x - var_DTVerantwoordingDatum.Year, var_rentefactorIndex] * var_aObjOpslagfactoren.Amount);
						var_Contant_Periode_A_Jaartotaal[var_Index_x - var_DTVerantwoordingDatum.Year] += var_ContanteWaarde_A_Var_Tabel[var_Index_x - var_DTVerantwoordingDatum.Year, var_rentefactorIndex];
					}
				}
				var_Index_x += EmbeddedData.ReadInt32(2708);
			}
            // Loads the value set before the second loop. Years up to one embedded bound use the
            // defaults. Above that bound, the difference from a second embedded year picks sets
            // one to four for 0 to 3, and any other difference, including a negative one, picks
            // set five.
            int var_Index = var_DTVerantwoordingDatum.Year;
            if (var_Index > EmbeddedData.ReadInt32(2716))
			{
                switch (var_Index - EmbeddedData.ReadInt32(2712))
				{
                    case 0:
                        {
                            LoadValueSetOne();
                            break;
                        }

                    case 1:
                        {
                            LoadValueSetTwo();
                            break;
                        }

                    case 2:
                        {
                            LoadValueSetThree();
                            break;
                        }

                    case 3:
                        {
                            LoadValueSetFour();
                            break;
                        }

                    default:
                        {
                            LoadValueSetFive();
                            break;
                        }
				}
			}
			else
			{
				ApplyDefaultValues();
			}
			var_Index_x = var_DTVerantwoordingDatum.Year;
			for (; var_Index_x <= var_EindDatum.Year; var_Index_x += EmbeddedData.ReadInt32(2728))
			{
				// Math.Max keeps the year's excess over Income from falling below an embedded
				// minimum.
				long var_Onderdeel = Math.Max(var_Contant_Periode_A_Jaartotaal[var_Index_x - var_DTVerantwoordingDatum.Year] - var_RentetafelPeriodeA_Bedrag, EmbeddedData.ReadInt32(2720));
				long var_Onderdeel2 = CalculateTieredAmount(var_Onderdeel);
				long var_bTermijnbedrag = var_Onderdeel2;
				var_ContanteWaarde_T_Var_Rentetafel[var_Index_x - var_DTVerantwoordingDatum.Year] = CalculateProportionalAmount(var_bTermijnbedrag);
				var_ContanteWaarde_T_Totaal += var_ContanteWaarde_T_Var_Rentetafel[var_Index_x - var_DTVerantwoordingDatum.Year];
			}
			return var_ContanteWaarde_T_Totaal;
        }
        /// <summary>
        /// Returns an embedded value when the start lies after var_aVoorDatum. Otherwise it
        /// measures from the start to the earlier of var_aTotDatum and var_aVoorDatum as fractional
        /// years. The flag set by CalculateElapsedYears is not used afterwards.
        /// </summary>
        private float CalculateYearFraction(DateTime var_aVanDatum, DateTime var_aTotDatum, DateTime var_aVoorDatum)
		{
			float var_f_AantalDagenPeriode = EmbeddedData.ReadSingle(2732);
			DateTime var_TotDatum;
            var_TotDatum = new DateTime();
			if (var_aVanDatum > var_aVoorDatum)
			{
				return EmbeddedData.ReadSingle(2736);
			}
			if (var_aTotDatum < var_aVoorDatum)
			{
				var_TotDatum = var_aTotDatum;
			}
			else
			{
				var_TotDatum = var_aVoorDatum;
			}
			bool varTijd_Jaar_TotDatum = EmbeddedData.ReadInt32(2740) != 0;
			var_f_AantalDagenPeriode = CalculateElapsedYears(var_aVanDatum, var_TotDatum, ref varTijd_Jaar_TotDatum);
			return var_f_AantalDagenPeriode;
		}
		/// <summary>
		/// Sums one factor per index k from the calculation date. Each factor is (c1 + Rate/d1)^k
		/// divided by (c2 + Percentage/d2)^k, with the constants embedded, and is scaled by
		/// PriceIndex[age+k]/PriceIndex[age] when var_aMaandennaJaar is set. It adds the terms
		/// covering the span to var_aTotDatum and subtracts those covering the span to
		/// var_aVanDatum. When var_aTijdvakMetTafelFactor is set and var_aIndicatieKind is clear,
		/// it may divide by the start year's factor. An end date before the calculation date, or a
		/// span equal to an embedded value, returns embedded results.
		/// </summary>
		private float CalculatePresentValue(DateTime var_aVanDatum, DateTime var_aTotDatum, bool var_aMaandennaJaar, DocumentModel.Document var_aObjDossier, bool var_aTijdvakMetTafelFactor = false, bool var_aIndicatieKind = false)
		{
			DateTime var_Berekeningsdatum = ClaimHelper.ParseDate(var_aObjDossier.Metrics.CalculationDate);
			float var_dagenTijdvak = EmbeddedData.ReadSingle(2744);
			float var_dagenVoorVanDatum = EmbeddedData.ReadSingle(2748);
			float var_AantalTafeldagenTot = EmbeddedData.ReadSingle(2752);
			bool var_AantalTafeldagenTotMetVaktor = EmbeddedData.ReadInt32(2756) != 0;
			float var_AantalTafeldagenVan = EmbeddedData.ReadSingle(2760);
			bool var_AantalTafeldagenVanMetVaktor = EmbeddedData.ReadInt32(2764) != 0;
			int var_Leeftijd = GetWholeYearsBetween(ClaimHelper.ParseDate(var_aObjDossier.Header.BirthDate), var_Berekeningsdatum);
			int var_VaktorIndex_x = EmbeddedData.ReadInt32(2768);
			if (var_aTotDatum < var_Berekeningsdatum)
			{
				return EmbeddedData.ReadSingle(2772);
			}
			var_AantalTafeldagenTot = CalculateElapsedYears(var_Berekeningsdatum, var_aTotDatum, ref var_AantalTafeldagenTotMetVaktor);
			if (var_AantalTafeldagenTot == EmbeddedData.ReadSingle(2776))
			{
				return EmbeddedData.ReadSingle(2780);
			}
			// The array length and the loop bound are both the truncated span plus embedded
			// offsets, and the length must exceed the highest index the loop reaches.
			float[] var_VaktorIndexFactor = new float[(int)var_AantalTafeldagenTot + EmbeddedData.ReadInt32(2784)];
			var_AantalTafeldagenVan = CalculateElapsedYearsSince(var_aVanDatum, var_aTotDatum, ref var_AantalTafeldagenVanMetVaktor, var_Berekeningsdatum);
			var_VaktorIndex_x = EmbeddedData.ReadInt32(2788);
			for (; var_VaktorIndex_x <= (int)var_AantalTafeldagenTot + EmbeddedData.ReadInt32(2832); var_VaktorIndex_x += EmbeddedData.ReadInt32(2828))
			{
				var_VaktorIndexFactor[var_VaktorIndex_x] = (float)Math.Pow(EmbeddedData.ReadSingle(2792) + var_aObjDossier.Metrics.Rate / EmbeddedData.ReadSingle(2796), var_VaktorIndex_x) / (float)Math.Pow(EmbeddedData.ReadSingle(2800) + var_aObjDossier.Metrics.Percentage / EmbeddedData.ReadSingle(2804), var_VaktorIndex_x);
				if (var_aMaandennaJaar)
				{
					// PriceIndex must hold entries up to the age plus the full span, or this index
					// throws.
					var_VaktorIndexFactor[var_VaktorIndex_x] *= (float)PriceIndex[var_Leeftijd + var_VaktorIndex_x] / PriceIndex[var_Leeftijd];
				}
				if (var_VaktorIndex_x < (int)var_AantalTafeldagenTot + EmbeddedData.ReadInt32(2808))
				{
					var_dagenTijdvak += var_VaktorIndexFactor[var_VaktorIndex_x];
				}
				if (var_VaktorIndex_x == (int)var_AantalTafeldagenTot + EmbeddedData.ReadInt32(2812))
				{
					if (var_AantalTafeldagenTotMetVaktor)
					{
						// Only the fraction of the span weights the boundary term. A span of 3.25
						// truncates to 3 and adds 0.25 of that term, and only when
						// CalculateElapsedYears set the flag.
						var_dagenTijdvak += var_VaktorIndexFactor[var_VaktorIndex_x] * (var_AantalTafeldagenTot - (int)var_AantalTafeldagenTot);
					}
				}
				if (var_AantalTafeldagenVan != EmbeddedData.ReadSingle(2816))
				{
					int var_Hulpfactor = (int)var_AantalTafeldagenVan;
					if (var_VaktorIndex_x < var_Hulpfactor + EmbeddedData.ReadInt32(2820))
					{
						var_dagenVoorVanDatum += var_VaktorIndexFactor[var_VaktorIndex_x];
					}
					if (var_VaktorIndex_x == var_Hulpfactor + EmbeddedData.ReadInt32(2824))
					{
						if (var_AantalTafeldagenVanMetVaktor)
						{
							// Builds the part before var_aVanDatum the same way, so the
							// subtraction below leaves only the terms from var_aVanDatum to
							// var_aTotDatum.
							var_dagenVoorVanDatum += var_VaktorIndexFactor[var_VaktorIndex_x] * (var_AantalTafeldagenVan - var_Hulpfactor);
						}
					}
				}
			}
			if (var_AantalTafeldagenVan != EmbeddedData.ReadSingle(2836))
			{
				var_dagenTijdvak -= var_dagenVoorVanDatum;
			}
			if (var_aTijdvakMetTafelFactor && !var_aIndicatieKind)
			{
				if (var_aVanDatum.Year - var_Berekeningsdatum.Year > EmbeddedData.ReadInt32(2840))
				{
					// This index must fall inside var_VaktorIndexFactor. The guard on the year gap
					// keeps it from going below the embedded offset's range.
					var_dagenTijdvak /= var_VaktorIndexFactor[var_aVanDatum.Year - EmbeddedData.ReadInt32(2844) - var_Berekeningsdatum.Year];
				}
			}
			return var_dagenTijdvak;
		}
        /// <summary>
        /// Single-term form of the factor in CalculatePresentValue for var_AantalTijdvakken
        /// periods. The PriceIndex ratio is taken from the age at var_aVanDatum.
        /// </summary>
        private float CalculateDiscountFactor(DateTime var_aVanDatum, int var_AantalTijdvakken, bool var_aMaandennaJaar, DocumentModel.Document var_aObjDossier)
		{
            float var_f_GetOpslagfactor = EmbeddedData.ReadSingle(2848);
            int var_DTTafelDatum = GetWholeYearsBetween(ClaimHelper.ParseDate(var_aObjDossier.Header.BirthDate), var_aVanDatum);
			var_f_GetOpslagfactor = (float)Math.Pow(EmbeddedData.ReadSingle(2852) + var_aObjDossier.Metrics.Rate / EmbeddedData.ReadSingle(2856), var_AantalTijdvakken) / (float)Math.Pow(EmbeddedData.ReadSingle(2860) + var_aObjDossier.Metrics.Percentage / EmbeddedData.ReadSingle(2864), var_AantalTijdvakken);
			if (var_aMaandennaJaar)
			{
				var_f_GetOpslagfactor *= (float)PriceIndex[var_DTTafelDatum + var_AantalTijdvakken] / PriceIndex[var_DTTafelDatum];
			}
			return var_f_GetOpslagfactor;
		}
		/// <summary>
		/// Takes the year difference, subtracts an embedded amount, and adds another back once the
		/// end's month and day have reached the start's. For a start of 1980-08-15, an end of
		/// 2020-08-15 gets the addition and 2020-08-14 does not. Results below an embedded floor
		/// are replaced.
		/// </summary>
		private int GetWholeYearsBetween(DateTime var_StartDatum, DateTime var_EindDatum)
		{
			int var_f_AantalDagenTafelLeeftijd = EmbeddedData.ReadInt32(2868);
			var_f_AantalDagenTafelLeeftijd = var_EindDatum.Year - var_StartDatum.Year - EmbeddedData.ReadInt32(2872);
			if (var_EindDatum.Month > var_StartDatum.Month)
			{
				var_f_AantalDagenTafelLeeftijd += EmbeddedData.ReadInt32(2876);
			}
			if (var_EindDatum.Month == var_StartDatum.Month)
			{
				if (var_EindDatum.Day >= var_StartDatum.Day)
				{
					var_f_AantalDagenTafelLeeftijd += EmbeddedData.ReadInt32(2880);
				}
			}
			if (var_f_AantalDagenTafelLeeftijd < EmbeddedData.ReadInt32(2884))
			{
				var_f_AantalDagenTafelLeeftijd = EmbeddedData.ReadInt32(2888);
			}
			return var_f_AantalDagenTafelLeeftijd;
		}
		/// <summary>
		/// When month and day match, returns the bare year difference before any ordering check. It
		/// leaves the flag untouched, and it gives -5 for 2025-03-01 to 2020-03-01. Otherwise a
		/// start after the end returns an embedded value. Any other span sets the flag and counts
		/// the days of each end year, then adds whole years between.
		/// </summary>
		private float CalculateElapsedYears(DateTime var_StartDatum, DateTime var_EindDatum, ref bool var_bMaanden)
		{
			float var_f_AantalJaren = EmbeddedData.ReadSingle(2892);
			int var_Verschil = var_EindDatum.Year - var_StartDatum.Year;
			int[] var_AantaldagenXjaar = new int[EmbeddedData.ReadInt32(2896)];
			if (var_StartDatum.Month == var_EindDatum.Month)
			{
				if (var_StartDatum.Day == var_EindDatum.Day)
				{
					return var_Verschil;
				}
			}
			if (var_StartDatum > var_EindDatum)
			{
				return EmbeddedData.ReadSingle(2900);
			}
			var_bMaanden = EmbeddedData.ReadInt32(2904) != 0;
			var_AantaldagenXjaar[EmbeddedData.ReadInt32(2908)] = ClaimHelper.GetDaysInYear(var_StartDatum);
			var_AantaldagenXjaar[EmbeddedData.ReadInt32(2912)] = ClaimHelper.GetDaysInYear(var_EindDatum);
			if (var_Verschil == 0)
			{
				// Within one year the result is the DayOfYear difference over a stored day count.
				// From 1 January to 2 July 2021 that is 182 divided by that count.
				var_f_AantalJaren = (float)(var_EindDatum.DayOfYear - var_StartDatum.DayOfYear) / var_AantaldagenXjaar[EmbeddedData.ReadInt32(2920)];
			}
			else if (var_Verschil == EmbeddedData.ReadInt32(2916))
			{
				var_f_AantalJaren += (float)(var_AantaldagenXjaar[EmbeddedData.ReadInt32(2924)] - var_StartDatum.DayOfYear) / var_AantaldagenXjaar[EmbeddedData.ReadInt32(2928)];
				var_f_AantalJaren += (float)var_EindDatum.DayOfYear / var_AantaldagenXjaar[EmbeddedData.ReadInt32(2932)];
			}
			else
			{
				var_f_AantalJaren = var_Verschil - EmbeddedData.ReadInt32(2936);
				var_f_AantalJaren += (float)(var_AantaldagenXjaar[EmbeddedData.ReadInt32(2940)] - var_StartDatum.DayOfYear) / var_AantaldagenXjaar[EmbeddedData.ReadInt32(2944)];
				var_f_AantalJaren += (float)var_EindDatum.DayOfYear / var_AantaldagenXjaar[EmbeddedData.ReadInt32(2948)];
			}
			return var_f_AantalJaren;
		}
		/// <summary>
		/// Resets the flag first and returns an embedded value when the start lies before
		/// var_aDatum. An equal date returns the embedded initial value. A later start is measured
		/// from var_aDatum with CalculateElapsedYears.
		/// </summary>
		private float CalculateElapsedYearsSince(DateTime var_StartDatum, DateTime var_EindDatum, ref bool var_bMaanden, DateTime var_aDatum)
		{
			float var_f_AantalJarenPeriodeDeel = EmbeddedData.ReadSingle(2952);
			var_bMaanden = EmbeddedData.ReadInt32(2956) != 0;
			if (var_StartDatum < var_aDatum)
			{
				return EmbeddedData.ReadSingle(2960);
			}
			if (var_StartDatum > var_aDatum)
			{
				var_f_AantalJarenPeriodeDeel = CalculateElapsedYears(var_aDatum, var_StartDatum, ref var_bMaanden);
			}
			return var_f_AantalJarenPeriodeDeel;
		}
		/// <summary>
		/// Parses all three strings. With var_IndKind false the date is capped at
		/// var_AanvExpDatChild. With it true the date is raised to var_GebDat, so a start of
		/// 2019-05-01 and a var_GebDat of 2020-01-01 give 2020-01-01.
		/// </summary>
		private DateTime ClampDate(string var_aDatum, bool var_IndKind, string var_GebDat, string var_AanvExpDatChild)
		{
			DateTime var_DatEval_Child = default(DateTime);
			DateTime var_DatEval_Beg = ClaimHelper.ParseDate(var_aDatum);
			DateTime var_DatEval_Van = ClaimHelper.ParseDate(var_GebDat);
			DateTime var_DatEval_Tot = ClaimHelper.ParseDate(var_AanvExpDatChild);
			var_DatEval_Child = var_DatEval_Beg;
			if (!var_IndKind)
			{
				if (var_DatEval_Beg > var_DatEval_Tot)
				{
					var_DatEval_Child = var_DatEval_Tot;
				}
			}
			else if (var_DatEval_Beg < var_DatEval_Van)
			{
				var_DatEval_Child = var_DatEval_Van;
			}
			return var_DatEval_Child;
		}
		/// <summary>
		/// Returns the latest of the calculation date and every page EndDate. With no pages it
		/// returns the calculation date itself, which keeps the year count in CalculateTotalLoss at
		/// zero or more.
		/// </summary>
		private DateTime GetLatestEntryDate(DocumentModel.Document var_aObjDossier)
		{
			DateTime var_OverlijdenVerzorgingsplichtige = default(DateTime);
			var_OverlijdenVerzorgingsplichtige = ClaimHelper.ParseDate(var_aObjDossier.Metrics.CalculationDate);
			foreach (DocumentModel.PageRecord var_aObjOpslagfactoren in var_aObjDossier.Pages)
			{
				if (ClaimHelper.ParseDate(var_aObjOpslagfactoren.EndDate) > var_OverlijdenVerzorgingsplichtige)
				{
					var_OverlijdenVerzorgingsplichtige = ClaimHelper.ParseDate(var_aObjOpslagfactoren.EndDate);
				}
			}
			return var_OverlijdenVerzorgingsplichtige;
		}
	}
}
