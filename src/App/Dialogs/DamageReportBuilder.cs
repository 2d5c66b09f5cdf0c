/*
 * Builds a PDF damage-calculation report for the current claim and writes it to a fixed file in a
 * Documents folder under the app's external files directory. GenerateReport prepares the folder
 * and file, creates the document with 25-point margins, opens the embedded Verdana font resource,
 * and then calls the four section builders in order: header, summary, items, calculation. Each
 * builder starts its own page, creates its fonts from the same shared font stream, and reads claim
 * data from the static ClaimHelper.CurrentSettings, so those settings must be filled in before a
 * report is built. Sizes, positions, alignments and flags come from EmbeddedData, and visible
 * labels come from StringResources. The document is saved to disk only after all four sections
 * have been drawn.
 */
using System;
using System.IO;
using System.Reflection;
using Android.Views;
using Letselschade_Berekenen.Resources;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Grid;
using Syncfusion.Pdf.Interactive;

namespace App.Dialogs
{
    /// <summary>
    /// Holds only static methods and keeps no state of its own. All input comes from the view
    /// passed in and from ClaimHelper's static settings.
    /// </summary>
    internal class DamageReportBuilder
    {
        /// <summary>
        /// Builds the whole report in one pass and returns nothing, so callers find the result at
        /// the fixed path. The view is used only to reach its Context for the version text on the
        /// header page. If any section builder throws, the method stops before the FileStream is
        /// opened, and because the earlier report was already deleted, no file is left at the path.
        /// </summary>
        internal static void GenerateReport(View view)
        {
            // GetExternalFilesDir(null) gives the app-specific external storage root, and the
            // report goes into a Documents subfolder beneath it.
            string dir = new Java.IO.File(Android.App.Application.Context.GetExternalFilesDir(null), "Documents").ToString();
            // The folder must exist before the FileStream below is opened, because FileMode.Create
            // creates the file but not a missing parent folder.
            if (!Directory.Exists(dir))
            {
                DirectoryInfo di = Directory.CreateDirectory(dir);
            }

            string documentpath = Path.Combine(dir, "FinanceleSchadeberekening.pdf");

            // Deleting first means each run replaces the previous report. If a later step throws,
            // the old report is already gone rather than left in place.
            if (File.Exists(documentpath))
            {
                File.Delete(documentpath);
            }

            // One document collects every section's page. The margins are set on PageSettings
            // before any section adds a page, so the pages added below pick them up.
            PdfDocument doc = new PdfDocument();

            PdfMargins margin = new PdfMargins();
            margin.All = 25;
            doc.PageSettings.Margins = margin;

            using System.IO.Stream fontStream = typeof(Letselschade_Berekenen.Resources.MainActivity).GetTypeInfo().Assembly.GetManifestResourceStream("Letselschade_Berekenen.Assets.Fonts.verdana.ttf");

            // All four builders share the single font stream opened above, and the using
            // declaration keeps it open until this method returns, which is after saving. The call
            // order fixes the page order: header, summary, items, then calculation.
            AddHeaderSection(view, doc, fontStream);
            AddSummarySection(view, doc, fontStream);
            AddItemsSection(view, doc, fontStream);
            AddCalculationSection(view, doc, fontStream);

            // The file is written only now, after every page is laid out; FileMode.Create creates
            // it or truncates any existing file. The stream is closed before doc.Close(true), and
            // Close(true) then releases the document's resources.
            FileStream fileStream = new FileStream(documentpath, FileMode.Create);
            doc.Save(fileStream);
            fileStream.Close();
            doc.Close(true);
        }

        /// <summary>
        /// Adds the cover page with an optional web link, a heading, a centred two-line title with
        /// the claim summary, the generation date and the app version. The grids on this page are
        /// drawn at fixed or stored points rather than stacked on each other's bounds, so moving
        /// one grid does not shift the others.
        /// </summary>
        internal static void AddHeaderSection(View view, PdfDocument doc, System.IO.Stream fontStream)
        {
            PdfPage Currentpage = doc.Pages.Add();

            // Each section builds its own set of fonts from the one shared stream; each font reads
            // the same font data at a different point size taken from EmbeddedData.
            PdfTrueTypeFont textFontSmall = new PdfTrueTypeFont(fontStream, EmbeddedData.ReadSingle(25244), PdfFontStyle.Regular);
            PdfTrueTypeFont textFontNormal = new PdfTrueTypeFont(fontStream, EmbeddedData.ReadSingle(25252), PdfFontStyle.Regular);
            PdfTrueTypeFont textFontWeb = new PdfTrueTypeFont(fontStream, EmbeddedData.ReadSingle(25260), PdfFontStyle.Regular);
            PdfTrueTypeFont textFontLarge = new PdfTrueTypeFont(fontStream, EmbeddedData.ReadSingle(25268), PdfFontStyle.Regular);
            PdfTrueTypeFont textFontHeading = new PdfTrueTypeFont(fontStream, EmbeddedData.ReadSingle(25276), PdfFontStyle.Regular);

            // The web link is drawn only in mode 0; every page repeats this same check.
            if ((int)ClaimHelper.Mode == 0)
            {
                PdfTextWebLink webLink = new PdfTextWebLink();
                webLink.Url = "https://www.melmenia.example";
                webLink.Text = "https://www.melmenia.example";
                webLink.Font = textFontWeb;
                PdfLayoutResult result = webLink.DrawTextWebLink(Currentpage, new Syncfusion.Drawing.PointF(20, 5));
            }

            // One-column borderless grids serve as positioned text boxes. The heading is
            // left-aligned and drawn at x 250, y 20 in page coordinates.
            PdfGrid headingGrid = new PdfGrid();
            headingGrid.Columns.Add(1);
            headingGrid.Columns[0].Format = new PdfStringFormat(PdfTextAlignment.Left, PdfVerticalAlignment.Top);
            headingGrid.Style.Font = textFontHeading;
            PdfGridRow headingRow = headingGrid.Rows.Add();
            headingRow.Cells[0].Value = "Financiële schadeberekening";
            headingRow.Cells[0].Style.Borders.All = PdfPens.Transparent;
            // The heading colour is built from three stored byte values used as red, green and
            // blue.
            headingRow.Cells[0].Style.TextBrush = new PdfSolidBrush(new PdfColor((byte)EmbeddedData.ReadInt32(25324), (byte)EmbeddedData.ReadInt32(25328), (byte)EmbeddedData.ReadInt32(25332)));

            // The layout result is not used for positioning here; the title grid below is placed
            // at its own fixed point, 225, 35.
            PdfGridLayoutResult headingResult = headingGrid.Draw(Currentpage, 250, 20);

            PdfGrid titleGrid = new PdfGrid();
            titleGrid.Columns.Add(1);
            titleGrid.Columns[0].Format = new PdfStringFormat(PdfTextAlignment.Center, PdfVerticalAlignment.Top);

            PdfGridRow titleRow1 = titleGrid.Rows.Add();
            titleRow1.Cells[0].Value = "nagelaten betrekkingenlijst";
            titleRow1.Cells[0].Style.Font = textFontNormal;
            titleRow1.Cells[0].Style.Borders.All = PdfPens.Transparent;

            PdfGridRow titleRow2 = titleGrid.Rows.Add();
            // The second title line uses the same claim summary that the summary page prints, with
            // a stored flag as the second argument.
            titleRow2.Cells[0].Value = ClaimHelper.BuildClaimSummary(ClaimHelper.CurrentSettings, EmbeddedData.ReadInt32(25376) != 0);
            titleRow2.Cells[0].Style.Font = textFontLarge;
            titleRow2.Cells[0].Style.Borders.All = PdfPens.Transparent;
            titleRow2.Cells[0].Style.TextBrush = new PdfSolidBrush(new PdfColor((byte)EmbeddedData.ReadInt32(25392), (byte)EmbeddedData.ReadInt32(25396), (byte)EmbeddedData.ReadInt32(25400)));

            PdfGridLayoutResult titleResult = titleGrid.Draw(Currentpage, 225, 35);

            PdfGrid dateGrid = new PdfGrid();
            dateGrid.Columns.Add(1);
            // The date grid takes both its alignment and its drawing point from stored values
            // instead of literals.
            dateGrid.Columns[0].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(25420), (PdfVerticalAlignment)EmbeddedData.ReadInt32(25424));

            PdfGridRow dateRow = dateGrid.Rows.Add();
            // The printed date is the moment the report is generated, taken from DateTime.Now in
            // local time, not a date from the claim.
            dateRow.Cells[0].Value = StringResources.GetString(4770) + ClaimHelper.FormatDate(DateTime.Now);
            dateRow.Cells[0].Style.Font = textFontNormal;
            dateRow.Cells[0].Style.Borders.All = PdfPens.Transparent;

            PdfGridLayoutResult dateResult = dateGrid.Draw(Currentpage, EmbeddedData.ReadSingle(25440), EmbeddedData.ReadSingle(25444));

            PdfGrid versionGrid = new PdfGrid();
            versionGrid.Columns.Add(1);
            versionGrid.Columns[0].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(25456), (PdfVerticalAlignment)EmbeddedData.ReadInt32(25460));

            PdfGridRow versionRow = versionGrid.Rows.Add();
            // Joins a label looked up by a stored Android resource id, a space, and the installed
            // package's VersionName. For example, label "Version" and VersionName "1.4" give
            // "Version 1.4".
            versionRow.Cells[0].Value = view.Context.Resources.GetText(EmbeddedData.ReadInt32(25468)) + " " + view.Context.PackageManager.GetPackageInfo(view.Context.PackageName, Android.Content.PM.PackageInfoFlags.MetaData).VersionName;
            versionRow.Cells[0].Style.Font = textFontSmall;
            versionRow.Cells[0].Style.Borders.All = PdfPens.Transparent;

            // Uses the small font and a stored point, independent of the grids drawn above it.
            PdfGridLayoutResult versionResult = versionGrid.Draw(Currentpage, EmbeddedData.ReadSingle(25484), EmbeddedData.ReadSingle(25488));
        }

        /// <summary>
        /// Adds the summary page: a heading followed by five two-column label/value grids covering
        /// the claimant, status and dates, expense, rates and income. Every grid after the heading
        /// is drawn at a stored x and at the previous grid's Bounds.Bottom plus a stored gap, so
        /// the grids stack downward. For instance, a previous bottom of 120 and a gap of 10 start
        /// the next grid at 130, and adding a row to one grid pushes every later grid down.
        /// </summary>
        internal static void AddSummarySection(View view, PdfDocument doc, System.IO.Stream fontStream)
        {
            PdfPage Currentpage = doc.Pages.Add();

            // disc carries the chosen value text into the status, expense and income cells in
            // turn. It starts as null and is only assigned where a case matches.
            string disc = null;

            PdfTrueTypeFont textFontNormal = new PdfTrueTypeFont(fontStream, EmbeddedData.ReadSingle(25492), PdfFontStyle.Regular);
            PdfTrueTypeFont textFontWeb = new PdfTrueTypeFont(fontStream, EmbeddedData.ReadSingle(25500), PdfFontStyle.Regular);
            PdfTrueTypeFont textFontLarge = new PdfTrueTypeFont(fontStream, EmbeddedData.ReadSingle(25508), PdfFontStyle.Regular);

            // The web link is drawn only in mode 0, here at a stored point.
            if ((int)ClaimHelper.Mode == 0)
            {
                PdfTextWebLink webLink = new PdfTextWebLink();
                webLink.Url = "https://www.melmenia.example";
                webLink.Text = "https://www.melmenia.example";
                webLink.Font = textFontWeb;
                PdfLayoutResult result = webLink.DrawTextWebLink(Currentpage, new Syncfusion.Drawing.PointF(EmbeddedData.ReadSingle(25520), EmbeddedData.ReadSingle(25524)));
            }

            // The heading uses the large font and a stored alignment. Its bottom is the anchor for
            // the whole stack of grids below.
            PdfGrid headingGrid = new PdfGrid();
            headingGrid.Columns.Add(1);
            headingGrid.Columns[0].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(25536), (PdfVerticalAlignment)EmbeddedData.ReadInt32(25540));
            headingGrid.Style.Font = textFontLarge;

            PdfGridRow headingRow = headingGrid.Rows.Add();
            headingRow.Cells[0].Value = StringResources.GetString(4820);
            headingRow.Cells[0].Style.Borders.All = PdfPens.Transparent;

            PdfGridLayoutResult headingResult = headingGrid.Draw(Currentpage, new Syncfusion.Drawing.PointF(EmbeddedData.ReadSingle(25552), EmbeddedData.ReadSingle(25556)));

            // Both columns get stored widths, and all rows in this grid use the normal font set on
            // the grid style.
            PdfGrid claimantGrid = new PdfGrid();
            claimantGrid.Style.Font = textFontNormal;
            claimantGrid.Columns.Add(2);
            claimantGrid.Columns[0].Width = EmbeddedData.ReadSingle(25568);
            claimantGrid.Columns[1].Width = EmbeddedData.ReadSingle(25576);
            claimantGrid.Columns[0].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(25584), (PdfVerticalAlignment)EmbeddedData.ReadInt32(25588));
            claimantGrid.Columns[1].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(25596), (PdfVerticalAlignment)EmbeddedData.ReadInt32(25600));

            // The summary and name rows read CurrentSettings.Header through ClaimHelper, so the
            // header data must be set before the report runs.
            PdfGridRow summaryRow = claimantGrid.Rows.Add();
            summaryRow.Cells[0].Value = StringResources.GetString(4859);
            summaryRow.Cells[0].Style.Borders.All = PdfPens.Transparent;
            summaryRow.Cells[1].Value = ClaimHelper.BuildClaimSummary(ClaimHelper.CurrentSettings, EmbeddedData.ReadInt32(25616) != 0);
            summaryRow.Cells[1].Style.Borders.All = PdfPens.Transparent;

            PdfGridRow nameRow = claimantGrid.Rows.Add();
            nameRow.Cells[0].Value = StringResources.GetString(4882);
            nameRow.Cells[0].Style.Borders.All = PdfPens.Transparent;
            nameRow.Cells[1].Value = ClaimHelper.CurrentSettings.Header.LastName;
            nameRow.Cells[1].Style.Borders.All = PdfPens.Transparent;

            // First stacked grid: drawn at the heading's bottom plus a stored gap.
            PdfGridLayoutResult claimantResult = claimantGrid.Draw(Currentpage, new Syncfusion.Drawing.PointF(EmbeddedData.ReadSingle(25640), headingResult.Bounds.Bottom + EmbeddedData.ReadSingle(25644)));

            PdfGrid statusGrid = new PdfGrid();
            statusGrid.Style.Font = textFontNormal;
            statusGrid.Columns.Add(2);
            statusGrid.Columns[0].Width = EmbeddedData.ReadSingle(25656);
            statusGrid.Columns[1].Width = EmbeddedData.ReadSingle(25664);
            statusGrid.Columns[0].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(25672), (PdfVerticalAlignment)EmbeddedData.ReadInt32(25676));
            statusGrid.Columns[1].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(25684), (PdfVerticalAlignment)EmbeddedData.ReadInt32(25688));

            PdfGridRow statusRow = statusGrid.Rows.Add();
            statusRow.Cells[0].Value = StringResources.GetString(4911);
            statusRow.Cells[0].Style.Borders.All = PdfPens.Transparent;

            // Category selects one of three status texts. Any other value skips every case,
            // leaving disc at null here, so the status cell gets a null value.
            switch (ClaimHelper.CurrentSettings.Header.Category)
            {
                case 0:
                disc = StringResources.GetString(4948);
                break;
                case 1:
                disc = StringResources.GetString(4973);
                break;
                case 2:
                disc = StringResources.GetString(4996);
                break;
            }

            statusRow.Cells[1].Value = disc;
            statusRow.Cells[1].Style.Borders.All = PdfPens.Transparent;

            PdfGridRow startDateRow = statusGrid.Rows.Add();
            startDateRow.Cells[0].Value = StringResources.GetString(5009);
            startDateRow.Cells[0].Style.Borders.All = PdfPens.Transparent;
            // StartDate and CalculationDate are placed as stored, without the FormatDate step the
            // cover page uses for its date.
            startDateRow.Cells[1].Value = ClaimHelper.CurrentSettings.Header.StartDate;
            startDateRow.Cells[1].Style.Borders.All = PdfPens.Transparent;

            PdfGridRow calculationDateRow = statusGrid.Rows.Add();
            calculationDateRow.Cells[0].Value = StringResources.GetString(5034);
            calculationDateRow.Cells[0].Style.Borders.All = PdfPens.Transparent;
            calculationDateRow.Cells[1].Value = ClaimHelper.CurrentSettings.Metrics.CalculationDate;
            calculationDateRow.Cells[1].Style.Borders.All = PdfPens.Transparent;

            // Stacked under the claimant grid using that grid's bottom plus a stored gap.
            PdfGridLayoutResult statusResult = statusGrid.Draw(Currentpage, new Syncfusion.Drawing.PointF(EmbeddedData.ReadSingle(25740), claimantResult.Bounds.Bottom + EmbeddedData.ReadSingle(25744)));

            PdfGrid expenseGrid = new PdfGrid();
            expenseGrid.Style.Font = textFontNormal;
            expenseGrid.Columns.Add(2);
            expenseGrid.Columns[0].Width = EmbeddedData.ReadSingle(25756);
            expenseGrid.Columns[0].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(25764), (PdfVerticalAlignment)EmbeddedData.ReadInt32(25768));
            expenseGrid.Columns[1].Width = EmbeddedData.ReadSingle(25776);
            expenseGrid.Columns[1].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(25784), (PdfVerticalAlignment)EmbeddedData.ReadInt32(25788));

            PdfGridRow expenseRow = expenseGrid.Rows.Add();
            expenseRow.Cells[0].Value = StringResources.GetString(5073);
            expenseRow.Cells[0].Style.Borders.All = PdfPens.Transparent;

            // Metrics.Gender value 0 selects resource 5110, and one stored value selects resource
            // 5117. Only the second choice leads to the amount row below.
            int expenseType = ClaimHelper.CurrentSettings.Metrics.Gender;
            if (expenseType == 0)
            {
                disc = StringResources.GetString(5110);
            }
            else if (expenseType == EmbeddedData.ReadInt32(25800))
            {
                disc = StringResources.GetString(5117);
            }

            expenseRow.Cells[1].Value = disc;
            expenseRow.Cells[1].Style.Borders.All = PdfPens.Transparent;

            // The test compares the chosen text, not the number, so the amount row appears only
            // when resource 5117 was selected. The amount is Metrics.Income passed through
            // FormatCurrency with stored options.
            if (disc == StringResources.GetString(5117))
            {
                PdfGridRow expenseAmountRow = expenseGrid.Rows.Add();
                expenseAmountRow.Cells[0].Value = StringResources.GetString(5122);
                expenseAmountRow.Cells[0].Style.Borders.All = PdfPens.Transparent;
                expenseAmountRow.Cells[1].Value = ClaimHelper.FormatCurrency(ClaimHelper.CurrentSettings.Metrics.Income, EmbeddedData.ReadInt32(25824), EmbeddedData.ReadInt32(25828) != 0, EmbeddedData.ReadInt32(25832) != 0, EmbeddedData.ReadInt32(25836) != 0);
                expenseAmountRow.Cells[1].Style.Borders.All = PdfPens.Transparent;
            }

            // Stacked under the status grid; the expense grid holds one or two rows depending on
            // the choice above.
            PdfGridLayoutResult expenseResult = expenseGrid.Draw(Currentpage, new Syncfusion.Drawing.PointF(EmbeddedData.ReadSingle(25844), statusResult.Bounds.Bottom + EmbeddedData.ReadSingle(25848)));

            PdfGrid rateGrid = new PdfGrid();
            rateGrid.Style.Font = textFontNormal;
            rateGrid.Columns.Add(2);
            rateGrid.Columns[0].Width = EmbeddedData.ReadSingle(25860);
            rateGrid.Columns[1].Width = EmbeddedData.ReadSingle(25868);
            rateGrid.Columns[0].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(25876), (PdfVerticalAlignment)EmbeddedData.ReadInt32(25880));
            rateGrid.Columns[1].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(25888), (PdfVerticalAlignment)EmbeddedData.ReadInt32(25892));

            PdfGridRow interestRow = rateGrid.Rows.Add();
            interestRow.Cells[0].Value = StringResources.GetString(5167);
            interestRow.Cells[0].Style.Borders.All = PdfPens.Transparent;
            // Percentage and Rate are both printed as float.ToString() plus the same suffix text.
            // ToString follows the current culture, so 2.5 prints as "2.5" or "2,5" depending on
            // the device locale.
            float rate = ClaimHelper.CurrentSettings.Metrics.Percentage;
            interestRow.Cells[1].Value = rate.ToString() + StringResources.GetString(5210);
            interestRow.Cells[1].Style.Borders.All = PdfPens.Transparent;

            PdfGridRow indexRow = rateGrid.Rows.Add();
            indexRow.Cells[0].Value = StringResources.GetString(5213);
            indexRow.Cells[0].Style.Borders.All = PdfPens.Transparent;
            rate = ClaimHelper.CurrentSettings.Metrics.Rate;
            indexRow.Cells[1].Value = rate.ToString() + StringResources.GetString(5210);
            indexRow.Cells[1].Style.Borders.All = PdfPens.Transparent;

            // Stacked under the expense grid, whose height depends on whether the amount row was
            // added.
            PdfGridLayoutResult rateResult = rateGrid.Draw(Currentpage, new Syncfusion.Drawing.PointF(EmbeddedData.ReadSingle(25928), expenseResult.Bounds.Bottom + EmbeddedData.ReadSingle(25932)));

            PdfGrid incomeGrid = new PdfGrid();
            incomeGrid.Style.Font = textFontNormal;
            incomeGrid.Columns.Add(2);
            incomeGrid.Columns[0].Width = EmbeddedData.ReadSingle(25944);
            incomeGrid.Columns[0].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(25952), (PdfVerticalAlignment)EmbeddedData.ReadInt32(25956));
            incomeGrid.Columns[1].Width = EmbeddedData.ReadSingle(25964);
            incomeGrid.Columns[1].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(25972), (PdfVerticalAlignment)EmbeddedData.ReadInt32(25976));

            PdfGridRow incomeRow = incomeGrid.Rows.Add();
            incomeRow.Cells[0].Value = StringResources.GetString(5252);
            incomeRow.Cells[0].Style.Borders.All = PdfPens.Transparent;

            // Metrics.Option follows the same rule as the expense block: 0 picks resource 5110 and
            // one stored value picks 5117. Only 5117 adds a row naming the table that GetTableName
            // returns for Metrics.Table.
            int incomeType = ClaimHelper.CurrentSettings.Metrics.Option;
            if (incomeType == 0)
            {
                disc = StringResources.GetString(5110);
            }
            else if (incomeType == EmbeddedData.ReadInt32(25988))
            {
                disc = StringResources.GetString(5117);
            }

            incomeRow.Cells[1].Value = disc;
            incomeRow.Cells[1].Style.Borders.All = PdfPens.Transparent;

            if (disc == StringResources.GetString(5117))
            {
                PdfGridRow tableRow = incomeGrid.Rows.Add();
                tableRow.Cells[0].Value = StringResources.GetString(5295);
                tableRow.Cells[0].Style.Borders.All = PdfPens.Transparent;
                tableRow.Cells[1].Value = ClaimHelper.GetTableName(ClaimHelper.CurrentSettings.Metrics.Table);
                tableRow.Cells[1].Style.Borders.All = PdfPens.Transparent;
            }

            // The income grid is the last one on the page, drawn under the rates grid's bottom
            // plus a stored gap.
            PdfGridLayoutResult incomeResult = incomeGrid.Draw(Currentpage, new Syncfusion.Drawing.PointF(EmbeddedData.ReadSingle(26016), rateResult.Bounds.Bottom + EmbeddedData.ReadSingle(26020)));
        }

        /// <summary>
        /// The items page lists each record with a positive Amount as amount, description, end date
        /// and description.
        /// </summary>
        internal static void AddItemsSection(View view, PdfDocument doc, System.IO.Stream fontStream)
        {
            // The items table starts on a page of its own, after the summary page.
            PdfPage Currentpage = doc.Pages.Add();

            // The fonts are built again for this page from the shared stream using this section's
            // stored sizes. The header row uses the normal font and the data rows use the small
            // font.
            PdfTrueTypeFont textFontSmall = new PdfTrueTypeFont(fontStream, EmbeddedData.ReadSingle(26024), PdfFontStyle.Regular);
            PdfTrueTypeFont textFontNormal = new PdfTrueTypeFont(fontStream, EmbeddedData.ReadSingle(26032), PdfFontStyle.Regular);
            PdfTrueTypeFont textFontMedium = new PdfTrueTypeFont(fontStream, EmbeddedData.ReadSingle(26040), PdfFontStyle.Regular);
            PdfTrueTypeFont textFontWeb = new PdfTrueTypeFont(fontStream, EmbeddedData.ReadSingle(26048), PdfFontStyle.Regular);
            PdfTrueTypeFont textFontLarge = new PdfTrueTypeFont(fontStream, EmbeddedData.ReadSingle(26056), PdfFontStyle.Regular);

            if ((int)ClaimHelper.Mode == 0)
            {
                PdfTextWebLink webLink = new PdfTextWebLink();
                webLink.Url = "https://www.melmenia.example";
                webLink.Text = "https://www.melmenia.example";
                webLink.Font = textFontWeb;
                PdfLayoutResult result = webLink.DrawTextWebLink(Currentpage, new Syncfusion.Drawing.PointF(EmbeddedData.ReadSingle(26068), EmbeddedData.ReadSingle(26072)));
            }

            PdfGrid headingGrid = new PdfGrid();
            headingGrid.Columns.Add(1);
            headingGrid.Columns[0].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(26084), (PdfVerticalAlignment)EmbeddedData.ReadInt32(26088));
            headingGrid.Style.Font = textFontLarge;

            PdfGridRow headingRow = headingGrid.Rows.Add();
            headingRow.Cells[0].Value = StringResources.GetString(5322);
            headingRow.Cells[0].Style.Borders.All = PdfPens.Transparent;

            // The heading is drawn at a stored point, and the table below is placed at the
            // heading's bottom.
            PdfGridLayoutResult headingResult = headingGrid.Draw(Currentpage, new Syncfusion.Drawing.PointF(EmbeddedData.ReadSingle(26100), EmbeddedData.ReadSingle(26104)));

            // Three of the four columns get a width equal to the page width times one stored value
            // divided by another, so each keeps the same share of the page at any page size. The
            // fourth column has no width set here.
            PdfGrid dataGrid = new PdfGrid();
            dataGrid.Columns.Add(4);
            dataGrid.Columns[0].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(26116), (PdfVerticalAlignment)EmbeddedData.ReadInt32(26120));
            dataGrid.Columns[0].Width = doc.PageSettings.Width * EmbeddedData.ReadSingle(26128) / EmbeddedData.ReadSingle(26132);
            dataGrid.Columns[1].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(26140), (PdfVerticalAlignment)EmbeddedData.ReadInt32(26144));
            dataGrid.Columns[1].Width = doc.PageSettings.Width * EmbeddedData.ReadSingle(26152) / EmbeddedData.ReadSingle(26156);
            dataGrid.Columns[2].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(26164), (PdfVerticalAlignment)EmbeddedData.ReadInt32(26168));
            dataGrid.Columns[2].Width = doc.PageSettings.Width * EmbeddedData.ReadSingle(26176) / EmbeddedData.ReadSingle(26180);
            dataGrid.Columns[3].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(26188), (PdfVerticalAlignment)EmbeddedData.ReadInt32(26192));

            // The header row is light grey (239, 239, 239) with white borders, which sets it apart
            // from the borderless data rows.
            PdfGridRow row = dataGrid.Rows.Add();
            row.Style.Font = textFontNormal;
            row.Cells[0].Value = StringResources.GetString(5357);
            row.Cells[0].Style.Borders.All = PdfPens.White;
            row.Cells[0].Style.BackgroundBrush = new PdfSolidBrush(new PdfColor(239, 239, 239));
            row.Cells[1].Value = StringResources.GetString(5396);
            row.Cells[1].Style.Borders.All = PdfPens.White;
            row.Cells[1].Style.BackgroundBrush = new PdfSolidBrush(new PdfColor(239, 239, 239));
            row.Cells[2].Value = StringResources.GetString(5417);
            row.Cells[2].Style.Borders.All = PdfPens.White;
            row.Cells[2].Style.BackgroundBrush = new PdfSolidBrush(new PdfColor(239, 239, 239));
            row.Cells[3].Value = StringResources.GetString(5436);
            row.Cells[3].Style.Borders.All = PdfPens.White;
            row.Cells[3].Style.BackgroundBrush = new PdfSolidBrush(new PdfColor(239, 239, 239));

            // indx counts every record visited, including records skipped because their Amount is
            // not positive.
            int indx = 0;
            foreach (DocumentModel.PageRecord regel in ClaimHelper.CurrentSettings.Pages)
            {
                // In mode 1 the loop stops once indx passes 2, so only the first three records are
                // examined, even if some of them are skipped. For example, amounts 0, 50, 0, 80
                // give a single row, for 50.
                if (((int)ClaimHelper.Mode == 1) && (indx > 2))
                    break;

                if (regel.Amount > 0)
                {
                    PdfGridRow DataRow = dataGrid.Rows.Add();
                    DataRow.Style.Font = textFontSmall;
                    // The alignment and padding of each data cell are set per cell from stored
                    // values rather than taken only from the column format.
                    DataRow.Cells[0].Value = ClaimHelper.FormatCurrency(Convert.ToSingle(regel.Amount), EmbeddedData.ReadInt32(26312), EmbeddedData.ReadInt32(26316) != 0, EmbeddedData.ReadInt32(26320) != 0, EmbeddedData.ReadInt32(26324) != 0);
                    DataRow.Cells[0].Style.Borders.All = PdfPens.Transparent;
                    DataRow.Cells[0].StringFormat = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(26336), (PdfVerticalAlignment)EmbeddedData.ReadInt32(26340));
                    DataRow.Cells[0].Style.CellPadding = new PdfPaddings(EmbeddedData.ReadSingle(26348), EmbeddedData.ReadSingle(26352), EmbeddedData.ReadSingle(26356), EmbeddedData.ReadSingle(26360));

                    DataRow.Cells[1].Value = regel.Description;
                    DataRow.Cells[1].Style.Borders.All = PdfPens.Transparent;
                    DataRow.Cells[1].StringFormat = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(26376), (PdfVerticalAlignment)EmbeddedData.ReadInt32(26380));
                    DataRow.Cells[1].Style.CellPadding = new PdfPaddings(EmbeddedData.ReadSingle(26388), EmbeddedData.ReadSingle(26392), EmbeddedData.ReadSingle(26396), EmbeddedData.ReadSingle(26400));

                    DataRow.Cells[2].Value = regel.EndDate;
                    DataRow.Cells[2].Style.Borders.All = PdfPens.Transparent;
                    DataRow.Cells[2].StringFormat = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(26416), (PdfVerticalAlignment)EmbeddedData.ReadInt32(26420));
                    DataRow.Cells[2].Style.CellPadding = new PdfPaddings(EmbeddedData.ReadSingle(26428), EmbeddedData.ReadSingle(26432), EmbeddedData.ReadSingle(26436), EmbeddedData.ReadSingle(26440));

                    DataRow.Cells[3].Value = regel.Description;
                    DataRow.Cells[3].Style.Borders.All = PdfPens.Transparent;
                    DataRow.Cells[3].StringFormat = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(26456), (PdfVerticalAlignment)EmbeddedData.ReadInt32(26460));
                }
                indx += 1;
            }

            // The table is drawn at a stored x, below the heading's bottom plus a stored gap.
            PdfGridLayoutResult dataResult = dataGrid.Draw(Currentpage, new Syncfusion.Drawing.PointF(EmbeddedData.ReadSingle(26468), headingResult.Bounds.Bottom + EmbeddedData.ReadSingle(26472)));
        }

        /// <summary>
        /// Adds the calculation page. For each record with a positive Amount it prints the amount,
        /// description, end date, the record's factor and Amount times factor, then a block of
        /// totals whose shape depends on the formula flag, and finally a note chosen by the
        /// calculation year. The factors, the flag and an extra amount all come from one
        /// clsContanteWaarde.Calculate call, which is made before the table is built.
        /// </summary>
        internal static void AddCalculationSection(View view, PdfDocument doc, System.IO.Stream fontStream)
        {
            PdfPage Currentpage = doc.Pages.Add();

            // This page builds seven font sizes from the shared stream. Label and value fonts are
            // used for the total rows, and the small font for the year note.
            PdfTrueTypeFont textFontSmall = new PdfTrueTypeFont(fontStream, EmbeddedData.ReadSingle(26476), PdfFontStyle.Regular);
            PdfTrueTypeFont textFontLabel = new PdfTrueTypeFont(fontStream, EmbeddedData.ReadSingle(26484), PdfFontStyle.Regular);
            PdfTrueTypeFont textFontValue = new PdfTrueTypeFont(fontStream, EmbeddedData.ReadSingle(26492), PdfFontStyle.Regular);
            PdfTrueTypeFont textFontNormal = new PdfTrueTypeFont(fontStream, EmbeddedData.ReadSingle(26500), PdfFontStyle.Regular);
            PdfTrueTypeFont textFontExtra = new PdfTrueTypeFont(fontStream, EmbeddedData.ReadSingle(26508), PdfFontStyle.Regular);
            PdfTrueTypeFont textFontWeb = new PdfTrueTypeFont(fontStream, EmbeddedData.ReadSingle(26516), PdfFontStyle.Regular);
            PdfTrueTypeFont textFontLarge = new PdfTrueTypeFont(fontStream, EmbeddedData.ReadSingle(26524), PdfFontStyle.Regular);

            if ((int)ClaimHelper.Mode == 0)
            {
                PdfTextWebLink webLink = new PdfTextWebLink();
                webLink.Url = "https://www.melmenia.example";
                webLink.Text = "https://www.melmenia.example";
                webLink.Font = textFontWeb;
                PdfLayoutResult result = webLink.DrawTextWebLink(Currentpage, new Syncfusion.Drawing.PointF(EmbeddedData.ReadSingle(26536), EmbeddedData.ReadSingle(26540)));
            }

            // CNTWFormule first holds the label of the first total row and is reused later for the
            // year note text.
            string CNTWFormule = null;
            float rowValue = 0;
            float totaalcontant = 0;
            int indx = 0;
            string factors = "";
            long ContWarde = 0;
            bool formuleMetafwaarding = false;
            // Calculate fills the three ref variables from the current settings. factors is one
            // string that is split below by a stored separator and indexed by record position, so
            // this call must come before the loop.
            clsContanteWaarde phelper = new clsContanteWaarde();
            phelper.Calculate(ClaimHelper.CurrentSettings, ref formuleMetafwaarding, ref factors, ref ContWarde);

            PdfGrid titleGrid = new PdfGrid();
            titleGrid.Columns.Add(1);
            titleGrid.Columns[0].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(26572), (PdfVerticalAlignment)EmbeddedData.ReadInt32(26576));
            titleGrid.Style.Font = textFontLarge;

            PdfGridRow titleRow = titleGrid.Rows.Add();
            titleRow.Cells[0].Value = StringResources.GetString(5461);
            titleRow.Cells[0].Style.Borders.All = PdfPens.Transparent;

            // The title is drawn at a stored point, and its bottom anchors the table.
            PdfGridLayoutResult titleResult = titleGrid.Draw(Currentpage, new Syncfusion.Drawing.PointF(EmbeddedData.ReadSingle(26588), EmbeddedData.ReadSingle(26592)));

            // Four of the five columns get the same kind of width as on the items page: page width
            // times one stored value over another. The fifth column has no width set.
            PdfGrid dataGrid = new PdfGrid();
            dataGrid.Style.Font = textFontNormal;
            dataGrid.Columns.Add(5);
            dataGrid.Columns[0].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(26604), (PdfVerticalAlignment)EmbeddedData.ReadInt32(26608));
            dataGrid.Columns[0].Width = doc.PageSettings.Width * EmbeddedData.ReadSingle(26616) / EmbeddedData.ReadSingle(26620);
            dataGrid.Columns[1].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(26628), (PdfVerticalAlignment)EmbeddedData.ReadInt32(26632));
            dataGrid.Columns[1].Width = doc.PageSettings.Width * EmbeddedData.ReadSingle(26640) / EmbeddedData.ReadSingle(26644);
            dataGrid.Columns[2].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(26652), (PdfVerticalAlignment)EmbeddedData.ReadInt32(26656));
            dataGrid.Columns[2].Width = doc.PageSettings.Width * EmbeddedData.ReadSingle(26664) / EmbeddedData.ReadSingle(26668);
            dataGrid.Columns[3].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(26676), (PdfVerticalAlignment)EmbeddedData.ReadInt32(26680));
            dataGrid.Columns[3].Width = doc.PageSettings.Width * EmbeddedData.ReadSingle(26688) / EmbeddedData.ReadSingle(26692);
            dataGrid.Columns[4].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(26700), (PdfVerticalAlignment)EmbeddedData.ReadInt32(26704));

            // The first three header labels reuse the items page's resources, and the last two add
            // the factor and result headings.
            PdfGridRow row = dataGrid.Rows.Add();
            row.Cells[0].Value = StringResources.GetString(5357);
            row.Cells[0].Style.Borders.All = PdfPens.White;
            row.Cells[0].Style.BackgroundBrush = new PdfSolidBrush(new PdfColor(239, 239, 239));
            row.Cells[1].Value = StringResources.GetString(5396);
            row.Cells[1].Style.Borders.All = PdfPens.White;
            row.Cells[1].Style.BackgroundBrush = new PdfSolidBrush(new PdfColor(239, 239, 239));
            row.Cells[2].Value = StringResources.GetString(5417);
            row.Cells[2].Style.Borders.All = PdfPens.White;
            row.Cells[2].Style.BackgroundBrush = new PdfSolidBrush(new PdfColor(239, 239, 239));
            row.Cells[3].Value = StringResources.GetString(5494);
            row.Cells[3].Style.Borders.All = PdfPens.White;
            row.Cells[3].Style.BackgroundBrush = new PdfSolidBrush(new PdfColor(239, 239, 239));
            row.Cells[4].Value = StringResources.GetString(5539);
            row.Cells[4].Style.Borders.All = PdfPens.White;
            row.Cells[4].Style.BackgroundBrush = new PdfSolidBrush(new PdfColor(239, 239, 239));

            // The mode 1 limit and the way indx counts records are the same as on the items page.
            foreach (DocumentModel.PageRecord regel in ClaimHelper.CurrentSettings.Pages)
            {
                if (((int)ClaimHelper.Mode == 1) && (indx > 2))
                    break;

                if (regel.Amount > 0)
                {
                    string factor = null;
                    char separator = (char)EmbeddedData.ReadInt32(26840);
                    // The factor is taken at indx, the record's position in Pages with skipped
                    // records counted, so the split string needs an entry at every position
                    // reached; a shorter list throws IndexOutOfRangeException. The stored split
                    // options decide whether empty entries count as positions.
                    factor = factors.Split(separator, (StringSplitOptions)EmbeddedData.ReadInt32(26844))[indx];
                    // Convert.ToSingle parses the factor text using the current culture. For
                    // example, Amount 1000 and factor "12.5" give rowValue 12500.
                    rowValue = regel.Amount * Convert.ToSingle(factor);

                    PdfGridRow DataRow = dataGrid.Rows.Add();
                    DataRow.Style.Font = textFontValue;
                    DataRow.Cells[0].Value = ClaimHelper.FormatCurrency(regel.Amount, EmbeddedData.ReadInt32(26852), EmbeddedData.ReadInt32(26856) != 0, EmbeddedData.ReadInt32(26860) != 0, EmbeddedData.ReadInt32(26864) != 0);
                    DataRow.Cells[0].Style.Borders.All = PdfPens.Transparent;
                    DataRow.Cells[0].StringFormat = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(26876), (PdfVerticalAlignment)EmbeddedData.ReadInt32(26880));
                    DataRow.Cells[0].Style.CellPadding = new PdfPaddings(EmbeddedData.ReadSingle(26888), EmbeddedData.ReadSingle(26892), EmbeddedData.ReadSingle(26896), EmbeddedData.ReadSingle(26900));

                    DataRow.Cells[1].Value = regel.Description;
                    DataRow.Cells[1].Style.Borders.All = PdfPens.Transparent;
                    DataRow.Cells[1].StringFormat = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(26916), (PdfVerticalAlignment)EmbeddedData.ReadInt32(26920));
                    DataRow.Cells[1].Style.CellPadding = new PdfPaddings(EmbeddedData.ReadSingle(26928), EmbeddedData.ReadSingle(26932), EmbeddedData.ReadSingle(26936), EmbeddedData.ReadSingle(26940));

                    DataRow.Cells[2].Value = regel.EndDate;
                    DataRow.Cells[2].Style.Borders.All = PdfPens.Transparent;
                    DataRow.Cells[2].StringFormat = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(26956), (PdfVerticalAlignment)EmbeddedData.ReadInt32(26960));
                    DataRow.Cells[2].Style.CellPadding = new PdfPaddings(EmbeddedData.ReadSingle(26968), EmbeddedData.ReadSingle(26972), EmbeddedData.ReadSingle(26976), EmbeddedData.ReadSingle(26980));

                    // The factor cell is formatted through FormatCurrency like the money cells,
                    // with its own stored options.
                    DataRow.Cells[3].Value = ClaimHelper.FormatCurrency(Convert.ToSingle(factor), EmbeddedData.ReadInt32(26988), EmbeddedData.ReadInt32(26992) != 0, EmbeddedData.ReadInt32(26996) != 0, EmbeddedData.ReadInt32(27000) != 0);
                    DataRow.Cells[3].Style.Borders.All = PdfPens.Transparent;
                    DataRow.Cells[3].StringFormat = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(27012), (PdfVerticalAlignment)EmbeddedData.ReadInt32(27016));
                    DataRow.Cells[3].Style.CellPadding = new PdfPaddings(EmbeddedData.ReadSingle(27024), EmbeddedData.ReadSingle(27028), EmbeddedData.ReadSingle(27032), EmbeddedData.ReadSingle(27036));

                    DataRow.Cells[4].Value = ClaimHelper.FormatCurrency(rowValue, EmbeddedData.ReadInt32(27044), EmbeddedData.ReadInt32(27048) != 0, EmbeddedData.ReadInt32(27052) != 0, EmbeddedData.ReadInt32(27056) != 0);
                    DataRow.Cells[4].Style.Borders.All = PdfPens.Transparent;
                    DataRow.Cells[4].StringFormat = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(27068), (PdfVerticalAlignment)EmbeddedData.ReadInt32(27072));
                    DataRow.Cells[4].Style.CellPadding = new PdfPaddings(EmbeddedData.ReadSingle(27080), EmbeddedData.ReadSingle(27084), EmbeddedData.ReadSingle(27088), EmbeddedData.ReadSingle(27092));

                    // Convert.ToInt64 rounds each row value to a whole number before it is added,
                    // and halves round to even: 1234.5 adds 1234 and 1235.5 adds 1236. The total
                    // is therefore a sum of whole numbers.
                    totaalcontant += Convert.ToInt64(rowValue);
                }
                indx += 1;
            }

            // An empty borderless row separates the record rows from the totals.
            PdfGridRow dataRow = dataGrid.Rows.Add();

            for (int i = 0; i < 5; i++)
            {
                dataRow.Cells[i].Value = "";
                dataRow.Cells[i].Style.Borders.All = PdfPens.Transparent;
            }

            // The label of the first total row depends on the flag. Without the flag it is
            // resource 5555, which is also the label of the grand total when the flag is set.
            if (!formuleMetafwaarding)
            {
                CNTWFormule = StringResources.GetString(5555);
            }
            else
            {
                CNTWFormule = StringResources.GetString(5584);
            }

            // Only columns 3 and 4 carry text in the total rows; the first three cells stay empty
            // and borderless.
            PdfGridRow dataRow1 = dataGrid.Rows.Add();

            dataRow1.Cells[0].Style.Borders.All = PdfPens.Transparent;
            dataRow1.Cells[1].Style.Borders.All = PdfPens.Transparent;
            dataRow1.Cells[2].Style.Borders.All = PdfPens.Transparent;
            dataRow1.Cells[3].Value = CNTWFormule;
            dataRow1.Cells[3].Style.Font = textFontLabel;
            dataRow1.Cells[3].Style.Borders.All = PdfPens.Transparent;
            dataRow1.Cells[4].Value = ClaimHelper.FormatCurrency(totaalcontant, EmbeddedData.ReadInt32(27140), EmbeddedData.ReadInt32(27144) != 0, EmbeddedData.ReadInt32(27148) != 0, EmbeddedData.ReadInt32(27152) != 0);
            dataRow1.Cells[4].Style.Font = textFontValue;
            dataRow1.Cells[4].Style.Borders.All = PdfPens.Transparent;

            // With the flag set, three more rows follow: ContWarde on its own, a blank spacer, and
            // the grand total totaalcontant + ContWarde. For example, 12500 and 3000 print 15500.
            if (formuleMetafwaarding)
            {
                PdfGridRow dataRow2 = dataGrid.Rows.Add();

                dataRow2.Cells[0].Style.Borders.All = PdfPens.Transparent;
                dataRow2.Cells[1].Style.Borders.All = PdfPens.Transparent;
                dataRow2.Cells[2].Style.Borders.All = PdfPens.Transparent;
                dataRow2.Cells[3].Value = StringResources.GetString(5599);
                dataRow2.Cells[3].Style.Font = textFontLabel;
                dataRow2.Cells[3].Style.Borders.All = PdfPens.Transparent;
                dataRow2.Cells[4].Value = ClaimHelper.FormatCurrency(ContWarde, EmbeddedData.ReadInt32(27192), EmbeddedData.ReadInt32(27196) != 0, EmbeddedData.ReadInt32(27200) != 0, EmbeddedData.ReadInt32(27204) != 0);
                dataRow2.Cells[4].Style.Font = textFontValue;
                dataRow2.Cells[4].Style.Borders.All = PdfPens.Transparent;

                PdfGridRow dataRow3 = dataGrid.Rows.Add();

                for (int i = 0; i < 5; i++)
                {
                    dataRow3.Cells[i].Style.Borders.All = PdfPens.Transparent;
                }

                PdfGridRow dataRow4 = dataGrid.Rows.Add();

                dataRow4.Cells[0].Style.Borders.All = PdfPens.Transparent;
                dataRow4.Cells[1].Style.Borders.All = PdfPens.Transparent;
                dataRow4.Cells[2].Style.Borders.All = PdfPens.Transparent;
                dataRow4.Cells[3].Value = StringResources.GetString(5555);
                dataRow4.Cells[3].Style.Font = textFontLabel;
                dataRow4.Cells[3].Style.Borders.All = PdfPens.Transparent;
                dataRow4.Cells[4].Value = ClaimHelper.FormatCurrency(totaalcontant + ContWarde, EmbeddedData.ReadInt32(27256), EmbeddedData.ReadInt32(27260) != 0, EmbeddedData.ReadInt32(27264) != 0, EmbeddedData.ReadInt32(27268) != 0);
                dataRow4.Cells[4].Style.Font = textFontValue;
                dataRow4.Cells[4].Style.Borders.All = PdfPens.Transparent;
            }

            // The table is drawn under the title's bottom plus a stored gap, and its own bounds
            // then place the year note.
            PdfGridLayoutResult dataResult = dataGrid.Draw(Currentpage, new Syncfusion.Drawing.PointF(EmbeddedData.ReadSingle(27280), titleResult.Bounds.Bottom + EmbeddedData.ReadSingle(27284)));

            PdfGrid yearGrid = new PdfGrid();
            yearGrid.Columns.Add(1);
            yearGrid.Columns[0].Format = new PdfStringFormat((PdfTextAlignment)EmbeddedData.ReadInt32(27296), (PdfVerticalAlignment)EmbeddedData.ReadInt32(27300));

            PdfGridRow yearRow = yearGrid.Rows.Add();

            // ParseDate must be able to read CalculationDate as entered; the year picks which note
            // is printed under the table.
            int year = ClaimHelper.ParseDate(ClaimHelper.CurrentSettings.Metrics.CalculationDate).Year;
            // The case number comes from that year minus one stored value, while the
            // cut-off test uses another. Cases 0 to 3 each get their own text and later years
            // share the default text.
            if (year <= EmbeddedData.ReadInt32(27308))
            {
                // Every year at or below the stored cut-off gets this single note, and the switch
                // is not reached.
                CNTWFormule = StringResources.GetString(5636);
            }
            else
            {
                // A year above the cut-off but below the stored base gives a negative case number
                // and also falls to the default text.
                switch (year - EmbeddedData.ReadInt32(27304))
                {
                    case 0:
                    CNTWFormule = StringResources.GetString(5647);
                    break;
                    case 1:
                    CNTWFormule = StringResources.GetString(5658);
                    break;
                    case 2:
                    CNTWFormule = StringResources.GetString(5669);
                    break;
                    case 3:
                    CNTWFormule = StringResources.GetString(5680);
                    break;
                    default:
                    CNTWFormule = StringResources.GetString(5691);
                    break;
                }
            }

            // The note is a fixed prefix resource followed by the chosen text, printed in the
            // small font.
            yearRow.Cells[0].Value = StringResources.GetString(5702) + CNTWFormule;
            yearRow.Cells[0].Style.Font = textFontSmall;
            yearRow.Cells[0].Style.Borders.All = PdfPens.Transparent;

            // The note is drawn at the table's bottom plus a stored gap, so a longer table moves
            // it further down.
            PdfGridLayoutResult yearResult = yearGrid.Draw(Currentpage, new Syncfusion.Drawing.PointF(EmbeddedData.ReadSingle(27324), dataResult.Bounds.Bottom + EmbeddedData.ReadSingle(27328)));
        }
    }
}
