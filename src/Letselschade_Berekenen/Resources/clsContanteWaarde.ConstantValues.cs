/*
 * Stores a fixed group of whole-number and single-precision values for use inside
 * clsContanteWaarde; it computes nothing, and each property reads or writes its own private field
 * directly.
 */
namespace Letselschade_Berekenen.Resources
{
    public partial class clsContanteWaarde
    {
        /// <summary>
        /// Declared without an access modifier, so the nested class is private and only code in
        /// clsContanteWaarde can create or read it.
        /// </summary>
        class ConstantValues
        {
            /// <summary>
            /// The two limits are set independently; nothing here checks that firstTierLimit stays
            /// below secondTierLimit or that either is non-negative.
            /// </summary>
            long firstTierLimit;
            long secondTierLimit;
            long amount1;
            long amount2;
            long amount3;

            long amount4;
            long amount5;
            long amount6;

            /// <summary>
            /// These are float, so they hold about seven significant digits; a value such as 0.1 is
            /// stored only approximately.
            /// </summary>
            float percentage;
            float secondaryPercentage;
            float firstTierRate;
            float secondTierRate;
            float thirdTierRate;

            long amount7;
            long amount8;

            #region Contructor
            /// <summary>
            /// Leaves every field at its default, so a new instance reads 0 for each long and 0.0f
            /// for each float until the setters are called.
            /// </summary>
            public ConstantValues()
            {

            }
            #endregion

            #region Standard Properties
            /// <summary>
            /// The setters accept any value, including zero or negative ones, with no validation
            /// and no change notification.
            /// </summary>
            public long FirstTierLimit
            {
                get { return firstTierLimit; }
                set { firstTierLimit = value; }
            }

            public long SecondTierLimit
            {
                get { return secondTierLimit; }
                set { secondTierLimit = value; }
            }

            public long Amount1
            {
                get { return amount1; }
                set { amount1 = value; }
            }

            public long Amount2
            {
                get { return amount2; }
                set { amount2 = value; }
            }

            public long Amount3
            {
                get { return amount3; }
                set { amount3 = value; }
            }

            public long Amount4
            {
                get { return amount4; }
                set { amount4 = value; }
            }

            public long Amount5
            {
                get { return amount5; }
                set { amount5 = value; }
            }

            public long Amount6
            {
                get { return amount6; }
                set { amount6 = value; }
            }

            public float Percentage
            {
                get { return percentage; }
                set { percentage = value; }
            }

            public float SecondaryPercentage
            {
                get { return secondaryPercentage; }
                set { secondaryPercentage = value; }
            }

            public float FirstTierRate
            {
                get { return firstTierRate; }
                set { firstTierRate = value; }
            }

            public float SecondTierRate
            {
                get { return secondTierRate; }
                set { secondTierRate = value; }
            }

            public float ThirdTierRate
            {
                get { return thirdTierRate; }
                set { thirdTierRate = value; }
            }

            /// <summary>
            /// No rule links Amount7 or Amount8 to the other amounts or limits, so callers must
            /// keep any relation between them themselves.
            /// </summary>
            public long Amount7
            {
                get { return amount7; }
                set { amount7 = value; }
            }

            public long Amount8
            {
                get { return amount8; }
                set { amount8 = value; }
            }

            #endregion
        }
    }
}
