/*
 * Computes a present value for each line of a claim statement and a discounted total for the
 * statement. Calculate hands off to BuildSeries, which first spreads every line's Amount over
 * calendar years through GetEntryAmount into YearlyTotals. It then builds per-year factor arrays
 * from the statement's Rate and Percentage and, optionally, from PriceIndex, and runs them through
 * cumulative series that end in a discounted running sum whose chosen slot becomes the total. Each
 * line's two discount factors are summed into Amounts, multiplied into Payments, and appended to
 * the contanteWaarde string. BuildSeries replaces Amounts, Payments and YearlyTotals with new
 * arrays on each call.
 */
using System;
using App.Dialogs;

namespace Letselschade_Berekenen.Resources
{
    public partial class clsContanteWaarde
    {
        /// <summary>
        /// Amounts holds, per statement line, the sum of the two discount factors; Payments holds
        /// that sum times the line's Amount. Both are indexed by the same counter as r.Pages.
        /// </summary>
        private float[] Amounts;
        private long[] Payments;
        /// <summary>
        /// YearlyTotals holds, per year offset from the statement's start year, the summed share of
        /// every line's Amount that GetEntryAmount attributes to that year.
        /// </summary>
        private long[] YearlyTotals;
        /// <summary>
        /// The size is read once when the instance is created. BuildSeries indexes this array by
        /// offsets around MaxInterpolatieJaar.
        /// </summary>
        private long[] PriceIndex = new long[EmbeddedData.ReadInt32(24832)];

        private ConstantValues Scratch = new ConstantValues();

        /// <summary>
        /// Berekent de contante waarde van de schadestaat
        /// </summary>
        internal void Calculate(DocumentModel.Document r, ref bool berekendMetContanteWaarde,
            ref string contanteWaarde, ref long totaleContanteWaarde)
        {
            BuildSeries(ref contanteWaarde, ref totaleContanteWaarde, r);

            // berekendMetContanteWaarde is only assigned for this one Gender value; otherwise the
            // caller's value is left as it was.
            if (r.Metrics.Gender == EmbeddedData.ReadInt32(2020))
                berekendMetContanteWaarde = EmbeddedData.ReadInt32(2024) != 0;
        }

        /// <summary>
        /// Berekent per regel van de schadestaat de contante waarde en het totaal
        /// </summary>
        private void BuildSeries(ref String contanteWaarde,
            ref long totaleContanteWaarde, DocumentModel.Document r)
        {
            // teller is the write index into Amounts and Payments in the per-line loop. It is
            // reused later as the read index when the result string is built.
            int teller = EmbeddedData.ReadInt32(2028);
            // tafel decides whether PriceIndex ratios feed lAj and qj. It can change only in the
            // Option branch below.
            bool tafel = EmbeddedData.ReadInt32(2032) != 0;
            DateTime y;

            float diskonteringsvoet1;

            long verschil;
            // This starting value is used by renteOpbouw unless the main loop reaches the year
            // where InterpolatieJaar + i equals MaxInterpolatieJaar and overwrites it.
            long overlijdensKans = EmbeddedData.ReadInt32(2056);
            long tussenwaarde;

            float diskonteringsvoet2;

            // Both arrays are sized to the number of lines, so with no lines they are empty and
            // the per-line loop writes nothing.
            Amounts = new float[r.Pages.Count];
            Payments = new long[r.Pages.Count];

            if (r.Metrics.Option == EmbeddedData.ReadInt32(2044))
            {
                tafel = EmbeddedData.ReadInt32(2048) != 0;

                SelectTable(r.Metrics.Table, r.Header.Salutation);
            }

            int maxJaar;

            DateTime peildatum = ClaimHelper.ParseDate(r.Metrics.CalculationDate);

            DateTime startYear = ClaimHelper.ParseDate(r.Header.StartDate);

            int sP = startYear.Year;

            // The latest EndDate across all lines sets how many years are built. If there are no
            // lines, the start year of the statement is used.
            foreach (DocumentModel.PageRecord cwP in r.Pages)
            {
                if (ClaimHelper.ParseDate(cwP.EndDate).Year > sP)
                    sP = ClaimHelper.ParseDate(cwP.EndDate).Year;
            }

            maxJaar = sP;

            int startJaar = ClaimHelper.ParseDate(r.Header.StartDate).Year;

            // Every series array below is sized from range. maxJaar never falls below the start
            // year, so a line ending before the start cannot make range shrink. Example: a start
            // in 2015 and a latest end in 2030 give a difference of 15 before the embedded offset
            // is added.
            int range = maxJaar - startJaar + EmbeddedData.ReadInt32(2084);

            float[] lAj = new float[range + EmbeddedData.ReadInt32(2088)];
            float[] pj = new float[range + EmbeddedData.ReadInt32(2092)];
            float[] rentefactor = new float[range + EmbeddedData.ReadInt32(2096)];
            float[] qj = new float[range + EmbeddedData.ReadInt32(2100)];

            float DiscFactor;

            long[] SpecProb = new long[range + EmbeddedData.ReadInt32(2104)];
            long[] EW = new long[range + EmbeddedData.ReadInt32(2108)];
            long[] SpecProbCum = new long[range + EmbeddedData.ReadInt32(2116)];
            long[] EW3 = new long[range + EmbeddedData.ReadInt32(2120)];
            long[] renteOpbouw = new long[range + EmbeddedData.ReadInt32(2124)];
            long[] cDiscCum = new long[range + EmbeddedData.ReadInt32(2128)];

            YearlyTotals = new long[range + EmbeddedData.ReadInt32(2140)];

            // For each year offset i, the amount of every line for calendar year startJaar + i is
            // summed. Example: with a start year of 2015, i = 3 collects each line's share of
            // 2018.
            for (int i = EmbeddedData.ReadInt32(2144); i <= range; i += EmbeddedData.ReadInt32(2148))
            {
                foreach (DocumentModel.PageRecord cwP in r.Pages)
                {
                    YearlyTotals[i] +=
                    GetEntryAmount(startJaar + i,
                                ClaimHelper.ParseDate(r.Header.StartDate), cwP);
                }
            }

            int InterpolatieJaar = GetAccidentYearDifference(r);
            int MaxInterpolatieJaar = GetInclusiveYearCount(r);
            // MaxInterpolatieJaar - InterpolatieJaar is the index i at which InterpolatieJaar + i
            // first reaches MaxInterpolatieJaar. The embedded offset shifts that index to where
            // interest and compensation start.
            int NextMaxInterpolatieJaar = MaxInterpolatieJaar - InterpolatieJaar + EmbeddedData.ReadInt32(2152);

            // DiscFactor is subtracted from the exponents of pj and rentefactor, so the threshold
            // year is raised to a fractional power. It also sets the share of a year's total that
            // is kept undiscounted as overlijdensKans.
            DiscFactor = EmbeddedData.ReadSingle(2156) -
                CalculatePartialFactor(StringResources.GetString(1), r.Metrics.CalculationDate);

            for (int i = EmbeddedData.ReadInt32(2160); i < range; i += EmbeddedData.ReadInt32(2228))
            {
                if (tafel)
                {
                    if (InterpolatieJaar + i == MaxInterpolatieJaar - EmbeddedData.ReadInt32(2164))
                        lAj[i] = EmbeddedData.ReadSingle(2168);

                    if (InterpolatieJaar + i >= MaxInterpolatieJaar)
                    {
                        // Both PriceIndex reads depend on SelectTable having filled the table.
                        // That only happens in the Option branch above, where tafel is also
                        // switched.
                        verschil = Convert.ToInt64((PriceIndex[MaxInterpolatieJaar - EmbeddedData.ReadInt32(2172)] -
                        PriceIndex[MaxInterpolatieJaar - EmbeddedData.ReadInt32(2176)]) * DiscFactor);

                        lAj[i] = (float)PriceIndex[InterpolatieJaar + i - EmbeddedData.ReadInt32(2180)] /
                        (PriceIndex[MaxInterpolatieJaar - EmbeddedData.ReadInt32(2184)] - verschil);
                    }
                }
                else
                {
                    lAj[i] = EmbeddedData.ReadSingle(2188);
                }

                if (InterpolatieJaar + i >= MaxInterpolatieJaar)
                {
                    // For each unit increase of i, the exponent grows by one. pj compounds Rate
                    // and rentefactor compounds Percentage. Before the threshold both stay zero,
                    // and so does qj.
                    pj[i] = (float)Math.Pow(EmbeddedData.ReadSingle(2192) + r.
                        Metrics.Rate / EmbeddedData.ReadSingle(2196),
                        i + EmbeddedData.ReadInt32(2200) - MaxInterpolatieJaar + InterpolatieJaar - DiscFactor);
                }

                if (InterpolatieJaar + i >= MaxInterpolatieJaar)
                {
                    rentefactor[i] = (float)Math.Pow(EmbeddedData.ReadSingle(2204) + r.
                        Metrics.Percentage / EmbeddedData.ReadSingle(2208),
                        i + EmbeddedData.ReadInt32(2212) - MaxInterpolatieJaar + InterpolatieJaar - DiscFactor);
                }

                if (InterpolatieJaar + i >= MaxInterpolatieJaar)
                {
                    // qj divides growth by interest and, with a table, also weights by lAj. It is
                    // the factor later applied to SpecProb and cDiscCum.
                    qj[i] = pj[i] / rentefactor[i];

                    if (tafel) qj[i] = qj[i] * lAj[i];
                }

                // In the threshold year only the part above overlijdensKans is scaled. Example: a
                // total of 1000 with DiscFactor 0.25 and qj 0.9 gives overlijdensKans 250 and
                // SpecProb (750 × 0.9) + 250 = 925. Convert.ToInt64 rounds half to even.
                SpecProb[i] = YearlyTotals[i - EmbeddedData.ReadInt32(2216)];

                if (InterpolatieJaar + i >= MaxInterpolatieJaar)
                {
                    if (InterpolatieJaar + i == MaxInterpolatieJaar)
                    {
                        overlijdensKans = Convert.ToInt64(YearlyTotals[i - EmbeddedData.ReadInt32(2220)] * DiscFactor);

                        SpecProb[i] = Convert.ToInt64((SpecProb[i] - overlijdensKans) *
                        qj[i] + overlijdensKans);
                    }
                    else
                    {
                        SpecProb[i] = Convert.ToInt64(SpecProb[i] * qj[i]);
                    }
                }

                // EW follows the same pattern as SpecProb but scales by pj × lAj instead of qj, so
                // it is grown but not discounted by Percentage.
                EW[i] = YearlyTotals[i - EmbeddedData.ReadInt32(2224)];

                if (InterpolatieJaar + i >= MaxInterpolatieJaar)
                {
                    if (InterpolatieJaar + i == MaxInterpolatieJaar)
                    {
                        EW[i] = Convert.ToInt64((EW[i] - overlijdensKans) *
                        pj[i] * lAj[i] + overlijdensKans);
                    }
                    else
                    {
                        EW[i] = Convert.ToInt64(EW[i] * pj[i] * lAj[i]);
                    }
                }
            }

            // SpecProbCum is the running sum of SpecProb. Its seeded entry must be written before
            // the loop reads the previous index.
            SpecProbCum[EmbeddedData.ReadInt32(2240)] = SpecProb[EmbeddedData.ReadInt32(2244)];

            for (int i = EmbeddedData.ReadInt32(2248); i < range; i += EmbeddedData.ReadInt32(2264))
            {
                SpecProbCum[i] = SpecProbCum[i - EmbeddedData.ReadInt32(2260)] + SpecProb[i];
            }

            // EW3 is a balance seeded from a cumulative SpecProb entry near the end of range. Each
            // step subtracts the year's EW and adds renteOpbouw.
            EW3[EmbeddedData.ReadInt32(2268)] = SpecProbCum[range - EmbeddedData.ReadInt32(2272)];

            for (int i = EmbeddedData.ReadInt32(2276); i <= range; i += EmbeddedData.ReadInt32(2320))
            {
                if (InterpolatieJaar + i > MaxInterpolatieJaar)
                {
                    if (i == NextMaxInterpolatieJaar)
                    {
                        // At the first index after the threshold, interest is compounded over a
                        // fractional period set by DiscFactor, on the balance less
                        // overlijdensKans. Later years get simple interest of Percentage on the
                        // previous balance.
                        renteOpbouw[i] = Convert.ToInt64((EW3[i - EmbeddedData.ReadInt32(2280)] - overlijdensKans) *
                        (Math.Pow(EmbeddedData.ReadSingle(2284) + r.Metrics.Percentage / EmbeddedData.ReadSingle(2288),
                        EmbeddedData.ReadSingle(2292) - DiscFactor) - EmbeddedData.ReadDouble(2296)));
                    }
                    else
                    {
                        renteOpbouw[i] = Convert.ToInt64(EW3[i - EmbeddedData.ReadInt32(2304)] * r.
                            Metrics.Percentage / EmbeddedData.ReadSingle(2308));
                    }
                }

                EW3[i] = EW3[i - EmbeddedData.ReadInt32(2312)] - EW[i - EmbeddedData.ReadInt32(2316)] + renteOpbouw[i];
            }

            // cDiscCum is only filled for this Gender value. For any other value every entry stays
            // zero, so totaleContanteWaarde becomes zero.
            if (r.Metrics.Gender == EmbeddedData.ReadInt32(2324))
            {
                if (peildatum.Year > EmbeddedData.ReadInt32(2332))
                {
                    // The value set is chosen by how far peildatum's year lies past an embedded
                    // base year; any offset beyond the listed cases loads the fifth set. Years at
                    // or before the other embedded limit use the default values.
                    switch (peildatum.Year - EmbeddedData.ReadInt32(2328))
                    {
                        case 0:
                            LoadValueSetOne();
                            break;
                        case 1:
                            LoadValueSetTwo();
                            break;
                        case 2:
                            LoadValueSetThree();
                            break;
                        case 3:
                            LoadValueSetFour();
                            break;
                        default:
                            LoadValueSetFive();
                            break;
                    }
                }
                else
                {
                    ApplyDefaultValues();
                }

                // y0A is the year passed to CalculateInjuryCompensation and advances together with
                // i.
                int y0A = peildatum.Year;

                // Substring throws when CalculationDate is shorter than the requested range.
                // When the compared part differs, discounting starts one step later in both the
                // index and the year.
                if (r.Metrics.CalculationDate
                    .Substring(EmbeddedData.ReadInt32(2336), EmbeddedData.ReadInt32(2340)) != StringResources.GetString(22))
                {
                    NextMaxInterpolatieJaar += EmbeddedData.ReadInt32(2344);
                    y0A += EmbeddedData.ReadInt32(2348);
                }

                // Each year takes the previous EW3 balance, converts it with
                // CalculateInjuryCompensation and scales it by a neighbouring qj. The result is
                // added into a fixed slot of cDiscCum, which becomes the total.
                for (int i = NextMaxInterpolatieJaar; i <= range; i += EmbeddedData.ReadInt32(2376))
                {
                    tussenwaarde = EW3[i - EmbeddedData.ReadInt32(2352)];

                    cDiscCum[i] =
                    CalculateInjuryCompensation(y0A, tussenwaarde, r, EmbeddedData.ReadInt32(2356) != 0);

                    cDiscCum[i] = Convert.ToInt64(cDiscCum[i] * qj[i - EmbeddedData.ReadInt32(2360)]);

                    cDiscCum[EmbeddedData.ReadInt32(2364)] += cDiscCum[i];

                    y0A += EmbeddedData.ReadInt32(2372);
                }
            }

            foreach (DocumentModel.PageRecord cwP in r.Pages)
            {
                // Each line's start date is clamped against the statement start and the
                // calculation date before both factors are computed for the period up to its end
                // date.
                y = ClampDate(cwP.StartDate, EmbeddedData.ReadInt32(2380) != 0,
                    r.Header.StartDate, r.Metrics.CalculationDate);

                diskonteringsvoet1 =
                CalculateYearFraction(y, ClaimHelper.ParseDate(cwP.EndDate), peildatum);

                diskonteringsvoet2 =
                CalculatePresentValue(y, ClaimHelper.ParseDate(cwP.EndDate), tafel, r,
                    EmbeddedData.ReadInt32(2384) != 0, EmbeddedData.ReadInt32(2388) != 0);

                // In one ClaimHelper.Mode, lines whose index passes an embedded limit get fixed
                // factors instead of computed ones.
                if ((int)ClaimHelper.Mode == EmbeddedData.ReadInt32(2392) && teller > EmbeddedData.ReadInt32(2396))
                {
                    diskonteringsvoet1 = EmbeddedData.ReadSingle(2400);
                    diskonteringsvoet2 = EmbeddedData.ReadSingle(2404);
                }

                // teller indexes Amounts and Payments, which are sized to Pages.Count.
                // Its starting value and step must keep it inside that size.
                Amounts[teller] = diskonteringsvoet1 + diskonteringsvoet2;
                Payments[teller] = (long)(Amounts[teller] * cwP.Amount);

                teller += EmbeddedData.ReadInt32(2408);
            }

            // The total comes from the cDiscCum slot, not from summing Payments.
            totaleContanteWaarde = cDiscCum[EmbeddedData.ReadInt32(2412)];

            for (teller = EmbeddedData.ReadInt32(2416);
                    teller <= r.Pages.Count - EmbeddedData.ReadInt32(2424);
                    teller += EmbeddedData.ReadInt32(2420))
            {
                // Amounts are appended to whatever contanteWaarde already held, since the ref
                // string is never reset here. Each value is followed by a separator resource.
                contanteWaarde += Amounts[teller] + StringResources.GetString(33);
            }

            if (r.Pages.Count != 0)
            {
                // When there are lines, characters are cut from the ends of the string, which
                // takes off trailing separator text.
                contanteWaarde = contanteWaarde.Substring(EmbeddedData.ReadInt32(2428),
                    contanteWaarde.Length - EmbeddedData.ReadInt32(2432));
            }
        }

        /// <summary>
        /// Berekent het bedrag van een regel van de schadestaat voor het opgegeven jaar
        /// </summary>
        private long GetEntryAmount(int p1, DateTime p2,
                DocumentModel.PageRecord p3)
        {
            DateTime begin = ClaimHelper.ParseDate(p3.StartDate);
            DateTime eind = ClaimHelper.ParseDate(p3.EndDate);

            // VolgendJaar is passed by ref to every CalculateElapsedYears call and may be changed
            // by it.
            bool VolgendJaar = EmbeddedData.ReadInt32(2436) != 0;

            // The checks run in order, and the first match wins. Lines below a minimum Amount,
            // years before the line or statement starts, years after the line ends, and lines
            // ending on or before the statement start each return an embedded constant.
            if (p3.Amount < EmbeddedData.ReadInt32(2440))
                return EmbeddedData.ReadInt32(2444);

            if (p1 < begin.Year)
                return EmbeddedData.ReadInt32(2448);

            if (p1 < p2.Year)
                return EmbeddedData.ReadInt32(2452);

            if (p1 > eind.Year)
                return EmbeddedData.ReadInt32(2456);

            if (eind <= p2)
                return EmbeddedData.ReadInt32(2460);

            if (p1 == p2.Year)
                if (eind < p2)
                    return EmbeddedData.ReadInt32(2464);

            // In the statement's start year, for a line that runs on past it, the Amount is
            // prorated from the later of the line start and p2 to a fixed month and day in that
            // year. Convert.ToInt32 throws if the product exceeds the int range.
            if (p1 == p2.Year && p1 < eind.Year)
            {
                // This copies only the date part of the begin date, which drops any time of day.
                DateTime NextY = new DateTime(begin.Year, begin.Month, begin.Day);

                if (ClaimHelper.ParseDate(p3.StartDate) < p2)
                    NextY = p2;

                DateTime EndY = new DateTime(p1, EmbeddedData.ReadInt32(2468), EmbeddedData.ReadInt32(2472));

                return Convert.ToInt32(p3.Amount *
                CalculateElapsedYears(NextY, EndY, ref VolgendJaar));
            }

            if (p1 == p2.Year)
            {
                // A line that starts and ends within the statement's start year is prorated from
                // the later of its start and p2 up to its end date.
                if (p1 == eind.Year)
                {
                    DateTime start =
                    new DateTime(begin.Year, begin.Month, begin.Day);

                    if (ClaimHelper.ParseDate(p3.StartDate) < p2)
                        start = p2;

                    return Convert.ToInt32(p3.Amount *
                    CalculateElapsedYears(start, eind, ref VolgendJaar));
                }
            }

            if (p1 == eind.Year) {
                // In a line's last year, after the start year, the Amount is prorated from a fixed
                // date in that year to the end date.
                DateTime start = new DateTime(p1, EmbeddedData.ReadInt32(2476), EmbeddedData.ReadInt32(2480));

                return Convert.ToInt32(p3.Amount *
                CalculateElapsedYears(start, eind, ref VolgendJaar));
            }

            // Years that fall fully inside the line's period count the whole Amount.
            return p3.Amount;
        }
    }
}
