namespace Letselschade_Berekenen.Resources.Numeric_Classes
{
    /// <summary>
    /// Indexes into the claim's Pages, in the order the six rows are shown.
    /// </summary>
    public enum enSalaryTypes
    {
        typVergelijkbaar = 0,
        typBruto = 1,
        typFiscaalLoon = 2,
        typFiscaalWinst = 3,
        typOfficieel = 4,
        typWerkelijk = 5,
    }

    /// <summary>
    /// perShortestPeriod and perLongestPeriod are the start and length of the period code in the
    /// text it is cut from; the other members are the codes, one per period text.
    /// </summary>
    public enum enPeriodRange
    {
        perShortestPeriod = 0,
        perLongestPeriod = 1,
        perOdd = 1,
        per2Months = 2,
        per3Months = 3,
        per4Months = 4,
        per5Months = 5,
    }

    /// <summary>
    /// scrOneCollFr is the run mode in which all result rows share one colour (Standard).
    /// </summary>
    public enum enActions
    {
        scrOneCollFr = 0,
    }

    /// <summary>
    /// Passed as a background resource id; 0 sets no background.
    /// </summary>
    public enum BorderSide
    {
        Bottom = 0,
    }
}
