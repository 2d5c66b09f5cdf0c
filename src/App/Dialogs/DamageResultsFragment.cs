/*
 * Builds the two static views shown in this damage-results fragment from the current claim
 * settings held in ClaimHelper. BuildResultsLayout runs clsContanteWaarde.Calculate once, which
 * returns a '='-separated factor string, a savings-account flag and a wage amount. It then fills a
 * header row and six result rows, sums each salary type's amount times its factor, and appends
 * total rows and a period label. It also switches the calling thread's culture to nl-NL, which
 * stays in force after it returns. BuildPdfViewerLayout opens a PDF from an app-specific external
 * folder in a Syncfusion viewer with its toolbar hidden.
 */
using System;
using System.Globalization;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Letselschade_Berekenen;
using Letselschade_Berekenen.Resources;
using Letselschade_Berekenen.Resources.Numeric_Classes;
using Fragment = Android.Support.V4.App.Fragment;

namespace App.Dialogs
{
    /// <summary>
    /// Both builders are static and take a View only to reach its Context, so they can be called
    /// without an instance of this fragment.
    /// </summary>
    internal class DamageResultsFragment : Fragment
    {
        /// <summary>
        /// Returns a vertical layout filling its parent: a title, one header row, six salary-type
        /// rows, a total row (plus two more when the calculation sets the wage flag) and a period
        /// label.
        /// </summary>
        internal static LinearLayout BuildResultsLayout(View view)
        {
            LinearLayout linearLayout = new LinearLayout(view.Context)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent)
            };

            TextView textViewTitle = new TextView(view.Context)
            {
                Text = "Berekening"
            };
            textViewTitle.SetPadding(0, 16, 0, 8);
            textViewTitle.SetTextSize(ComplexUnitType.Sp, 18);
            textViewTitle.Gravity = GravityFlags.Center;
            // Gives the title a bottom border in the accent colour, separating it from the rows
            // below.
            ClaimHelper.ApplyTextBackground(textViewTitle, (int)BorderSide.Bottom, ClaimHelper.GetColor(view.Context, Resource.Color._1162B9));
            linearLayout.AddView(textViewTitle);

            Android.Content.Res.Configuration configuration = new Android.Content.Res.Configuration();
            configuration.Orientation = ClaimHelper.GetScreenOrientation(view);

            // Sets both cultures on the current thread, so every later format and parse on this
            // thread uses nl-NL. This includes Convert.ToSingle on the factors in the loop below,
            // where ',' is the decimal separator and '.' groups digits: "1,250" parses as 1.25 but
            // "1.250" parses as 1250.
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("nl-NL");
            Thread.CurrentThread.CurrentUICulture = ci;
            Thread.CurrentThread.CurrentCulture = ci;

            Color col1 = ClaimHelper.GetColor(view.Context, Resource.Color._0FDB85);
            Color col2 = ClaimHelper.GetColor(view.Context, Resource.Color._3DE9A7);
            Color col3 = ClaimHelper.GetColor(view.Context, Resource.Color._005FFF);
            Color col4 = ClaimHelper.GetColor(view.Context, Resource.Color._1162B9);

            // The header row labels the columns and is coloured differently from the data rows.
            RowTextResultsUserControl rwTitles = new RowTextResultsUserControl(view.Context)
            {
                AmountText = "Bedrag",
                StartDateText = "Datum vanaf",
                EndDateText = "Datum tot",
                CwFactorText = "Cw-factor / Factor",
                CalculatedDamageText = "Berekende schade:"
            };
            rwTitles.SetTextViewColors((int)TextAlignment.TextStart, col1);
            linearLayout.AddView(rwTitles);

            // Six data rows, tr2 to tr7, are added in a fixed order. The loop below fills them by
            // position: iLine 0 fills tr2 and iLine 5 fills tr7.
            RowTextResultsUserControl tr2 = new RowTextResultsUserControl(view.Context);
            linearLayout.AddView(tr2);
            RowTextResultsUserControl tr3 = new RowTextResultsUserControl(view.Context);
            linearLayout.AddView(tr3);
            RowTextResultsUserControl tr4 = new RowTextResultsUserControl(view.Context);
            linearLayout.AddView(tr4);
            RowTextResultsUserControl tr5 = new RowTextResultsUserControl(view.Context);
            linearLayout.AddView(tr5);
            RowTextResultsUserControl tr6 = new RowTextResultsUserControl(view.Context);
            linearLayout.AddView(tr6);
            RowTextResultsUserControl tr7 = new RowTextResultsUserControl(view.Context);
            linearLayout.AddView(tr7);

            tr2.SetTextViewColors((int)TextAlignment.ViewStart, col2);
            tr3.SetTextViewColors((int)TextAlignment.ViewStart, col2);
            // Only in this mode do all six rows share the second colour. Otherwise the rows are
            // coloured in pairs: tr2 and tr3, tr4 and tr5, and tr6 and tr7.
            if ((int)ClaimHelper.Mode == (int)enActions.scrOneCollFr)
            {
                tr4.SetTextViewColors((int)TextAlignment.ViewStart, col2);
                tr5.SetTextViewColors((int)TextAlignment.ViewStart, col2);
                tr6.SetTextViewColors((int)TextAlignment.ViewStart, col2);
                tr7.SetTextViewColors((int)TextAlignment.ViewStart, col2);
            }
            else
            {
                tr4.SetTextViewColors((int)TextAlignment.ViewStart, ClaimHelper.GetColor(view.Context, Resource.Color._00C0F0));
                tr5.SetTextViewColors((int)TextAlignment.ViewStart, ClaimHelper.GetColor(view.Context, Resource.Color._00C0F0));
                tr6.SetTextViewColors((int)TextAlignment.ViewStart, ClaimHelper.GetColor(view.Context, Resource.Color._00FF00));
                tr7.SetTextViewColors((int)TextAlignment.ViewStart, ClaimHelper.GetColor(view.Context, Resource.Color._00FF00));
            }

            string strColumnNumber = null;
            float fltColTot = 0;
            float fltTotal = 0;
            int iLine = 0;
            string strDistributionsResult = "";
            Int64 lngWage = 0;
            bool bWage = false;
            clsContanteWaarde objWage = new clsContanteWaarde();

            // Calculate fills all three ref outputs at once: the wage flag, the '='-separated
            // factor string and the wage amount used by the extra total rows.
            objWage.Calculate(ClaimHelper.CurrentSettings, ref bWage, ref strDistributionsResult, ref lngWage);
            TextView textViewCalcPreview;
            RowTextResults2UserControl rt2UserControl;
            // Pages are walked in list order, and iLine pairs each page with the factor at the
            // same position. Pages past the sixth still add to the total, because the switch has
            // no default case, but they get no row.
            foreach (DocumentModel.PageRecord salaryType in ClaimHelper.CurrentSettings.Pages)
            {
                strColumnNumber = null;
                char c = '=';
                // The calculation result is one '='-separated string with one factor per salary
                // type, in list order. It must hold at least as many values as Pages has
                // entries, or this index throws.
                strColumnNumber = strDistributionsResult.Split(c)[iLine];
                // For example, a page with Amount 10000 and factor text "1,5" gives fltColTot
                // 15000 under nl-NL parsing.
                fltColTot = salaryType.Amount * Convert.ToSingle(strColumnNumber);

                // Each row reads its amount and dates from Pages at a fixed salary-type enum
                // index. Its damage figure, however, comes from the page at position iLine. The
                // two show the same page only where that enum value equals iLine.
                switch (iLine)
                {
                    case 0:
                        tr2.AmountText = ClaimHelper.FormatCurrency(ClaimHelper.CurrentSettings.Pages[(Int16)enSalaryTypes.typVergelijkbaar].Amount, 2, true, false, false);

                        tr2.StartDateText = ClaimHelper.CurrentSettings.Pages[(Int16)enSalaryTypes.typVergelijkbaar].StartDate;
                        tr2.EndDateText = ClaimHelper.CurrentSettings.Pages[(Int16)enSalaryTypes.typVergelijkbaar].EndDate;
                        // The factor is shown with three decimals, while amounts and damage use
                        // two.
                        tr2.CwFactorText = ClaimHelper.FormatCurrency(Convert.ToSingle(strColumnNumber), 3, true, false, false);
                        tr2.CalculatedDamageText = ClaimHelper.FormatCurrency(fltColTot, 2, true, false, false);
                        break;
                    case 1:
                        tr3.AmountText = ClaimHelper.FormatCurrency(ClaimHelper.CurrentSettings.Pages[(Int16)enSalaryTypes.typBruto].Amount, 2, true, false, false);

                        tr3.StartDateText = ClaimHelper.CurrentSettings.Pages[(Int16)enSalaryTypes.typBruto].StartDate;
                        tr3.EndDateText = ClaimHelper.CurrentSettings.Pages[(Int16)enSalaryTypes.typBruto].EndDate;
                        tr3.CwFactorText = ClaimHelper.FormatCurrency(Convert.ToSingle(strColumnNumber), 3, true, false, false);
                        tr3.CalculatedDamageText = ClaimHelper.FormatCurrency(fltColTot, 2, true, false, false);
                        break;
                    case 2:
                        tr4.AmountText = ClaimHelper.FormatCurrency(ClaimHelper.CurrentSettings.Pages[(Int16)enSalaryTypes.typFiscaalLoon].Amount, 2, true, false, false);

                        tr4.StartDateText = ClaimHelper.CurrentSettings.Pages[(Int16)enSalaryTypes.typFiscaalLoon].StartDate;
                        tr4.EndDateText = ClaimHelper.CurrentSettings.Pages[(Int16)enSalaryTypes.typFiscaalLoon].EndDate;
                        tr4.CwFactorText = ClaimHelper.FormatCurrency(Convert.ToSingle(strColumnNumber), 3, true, false, false);
                        tr4.CalculatedDamageText = ClaimHelper.FormatCurrency(fltColTot, 2, true, false, false);
                        break;
                    case 3:
                        tr5.AmountText = ClaimHelper.FormatCurrency(ClaimHelper.CurrentSettings.Pages[(Int16)enSalaryTypes.typFiscaalWinst].Amount, 2, true, false, false);

                        tr5.StartDateText = ClaimHelper.CurrentSettings.Pages[(Int16)enSalaryTypes.typFiscaalWinst].StartDate;
                        tr5.EndDateText = ClaimHelper.CurrentSettings.Pages[(Int16)enSalaryTypes.typFiscaalWinst].EndDate;
                        tr5.CwFactorText = ClaimHelper.FormatCurrency(Convert.ToSingle(strColumnNumber), 3, true, false, false);
                        tr5.CalculatedDamageText = ClaimHelper.FormatCurrency(fltColTot, 2, true, false, false);
                        break;
                    case 4:
                        tr6.AmountText = ClaimHelper.FormatCurrency(ClaimHelper.CurrentSettings.Pages[(Int16)enSalaryTypes.typOfficieel].Amount, 2, true, false, false);

                        tr6.StartDateText = ClaimHelper.CurrentSettings.Pages[(Int16)enSalaryTypes.typOfficieel].StartDate;
                        tr6.EndDateText = ClaimHelper.CurrentSettings.Pages[(Int16)enSalaryTypes.typOfficieel].EndDate;
                        tr6.CwFactorText = ClaimHelper.FormatCurrency(Convert.ToSingle(strColumnNumber), 3, true, false, false);
                        tr6.CalculatedDamageText = ClaimHelper.FormatCurrency(fltColTot, 2, true, false, false);
                        break;
                    case 5:
                        tr7.AmountText = ClaimHelper.FormatCurrency(ClaimHelper.CurrentSettings.Pages[(Int16)enSalaryTypes.typWerkelijk].Amount, 2, true, false, false);

                        tr7.StartDateText = ClaimHelper.CurrentSettings.Pages[(Int16)enSalaryTypes.typWerkelijk].StartDate;
                        tr7.EndDateText = ClaimHelper.CurrentSettings.Pages[(Int16)enSalaryTypes.typWerkelijk].EndDate;
                        tr7.CwFactorText = ClaimHelper.FormatCurrency(Convert.ToSingle(strColumnNumber), 3, true, false, false);
                        tr7.CalculatedDamageText = ClaimHelper.FormatCurrency(fltColTot, 2, true, false, false);
                        break;
                }

                // Convert.ToInt64 rounds each row's damage to a whole number before adding it,
                // halves going to the even neighbour. For example, 1234.56 adds 1235, so the total
                // can differ from the sum of the displayed two-decimal values.
                fltTotal += Convert.ToInt64(fltColTot);
                iLine += 1;
            }
            // This TextView gets no text here, so it acts only as padded spacing before the
            // totals.
            textViewCalcPreview = new TextView(view.Context);
            textViewCalcPreview.SetPadding(0, 8, 0, 8);
            linearLayout.AddView(textViewCalcPreview);

            rt2UserControl = new RowTextResults2UserControl(view.Context);
            linearLayout.AddView(rt2UserControl);

            string columnText;
            // The wage flag from Calculate decides the label: the plain total, or the
            // savings-account total when extra wage rows follow.
            if (bWage == false)
                columnText = "Tot. berek. schade:";
            else
                columnText = "Tot. schade spaarrek.:";
            rt2UserControl.Text1 = columnText;

            // This row shows the rounded sum from the loop, without the wage amount.
            rt2UserControl.Text2 = ClaimHelper.FormatCurrency(fltTotal, 2, true, false, false);
            // When the flag is set, two more rows follow: the wage amount on its own, then the
            // grand total. For example, fltTotal 15000 and lngWage 500 give 15500.
            if (bWage == true)
            {
                RowTextResults2UserControl rt2UserControl2 = new RowTextResults2UserControl(view.Context);
                linearLayout.AddView(rt2UserControl2);
                rt2UserControl2.Text1 = "Voordeel va/d koopkracht:";
                rt2UserControl2.Text2 = ClaimHelper.FormatCurrency(lngWage, 2, true, false, false);

                RowTextResults2UserControl rt2UserControl3 = new RowTextResults2UserControl(view.Context);
                linearLayout.AddView(rt2UserControl3);
                rt2UserControl3.Text1 = "Tot. berek. schade:";
                rt2UserControl3.Text2 = ClaimHelper.FormatCurrency(fltTotal + lngWage, 2, true, false, false);
            }

            // The closing label names the period, prefixed with "x", and has a white bottom
            // border.
            TextView textViewBottomDivider = new TextView(view.Context);
            // The period code is cut out of the text of Level using enum values as start and
            // length. A string that is too short makes Substring throw, and text that is not
            // numeric makes Convert.ToInt32 throw.
            int iPeriod = Convert.ToInt32(ClaimHelper.CurrentSettings.Metrics.Level.ToString().Substring((Int16)enPeriodRange.perShortestPeriod, (Int16)enPeriodRange.perLongestPeriod));
            string strPeriod;
            // The extracted code is compared with the period enum values. Any code that matches
            // none of them, including odd ones, falls to resource string 6.
            switch (iPeriod)
            {
                case (Int16)enPeriodRange.perOdd: strPeriod = StringResources.GetString(1); break;
                case (Int16)enPeriodRange.per2Months: strPeriod = StringResources.GetString(2); break;
                case (Int16)enPeriodRange.per3Months: strPeriod = StringResources.GetString(3); break;
                case (Int16)enPeriodRange.per4Months: strPeriod = StringResources.GetString(4); break;
                case (Int16)enPeriodRange.per5Months: strPeriod = StringResources.GetString(5); break;
                default: strPeriod = StringResources.GetString(6); break;
            }
            textViewBottomDivider.Text = "x " + strPeriod;
            textViewBottomDivider.SetPadding(0, 8, 0, 8);
            textViewBottomDivider.SetTextSize(ComplexUnitType.Sp, 12);
            textViewBottomDivider.SetTypeface(null, TypefaceStyle.Bold);
            textViewBottomDivider.Gravity = GravityFlags.Start;
            ClaimHelper.ApplyTextBackground(textViewBottomDivider, (int)BorderSide.Bottom, ClaimHelper.GetColor(view.Context, Resource.Color.white));
            linearLayout.AddView(textViewBottomDivider);

            return linearLayout;
        }
        /// <summary>
        /// Returns a vertical layout holding a single PDF viewer for a file stored under the app's
        /// external files directory.
        /// </summary>
        internal static LinearLayout BuildPdfViewerLayout(View view)
        {
            LinearLayout linearLayout = new LinearLayout(view.Context)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent)
            };

            // GetExternalFilesDir(null) is the app-specific external folder. The subfolder name
            // comes from resource string 1199 and is created if missing, so only the PDF itself
            // has to exist already.
            string strFilePath = new Java.IO.File(Android.App.Application.Context.GetExternalFilesDir(null), StringResources.GetString(1199)).ToString();
            if (!System.IO.Directory.Exists(strFilePath))
            {
                System.IO.Directory.CreateDirectory(strFilePath);
            }
            string newPath = System.IO.Path.Combine(strFilePath, StringResources.GetString(1245));
            Syncfusion.SfPdfViewer.Android.SfPdfViewer pdfViewer = new Syncfusion.SfPdfViewer.Android.SfPdfViewer(view.Context);
            // FileMode.Open requires the file named by resource string 1245 to exist, and throws
            // otherwise. The subfolder created above may therefore still be empty.
            System.IO.FileStream fileStream = new System.IO.FileStream(newPath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            pdfViewer.LoadDocument(fileStream);
            // With the toolbar disabled, the layout shows only the document pages.
            pdfViewer.Toolbar.Enabled = false;
            // The stream is closed right after LoadDocument returns, not kept open for the
            // lifetime of the viewer.
            fileStream.Close();
            linearLayout.AddView(pdfViewer);
            return linearLayout;
        }
    }
}
