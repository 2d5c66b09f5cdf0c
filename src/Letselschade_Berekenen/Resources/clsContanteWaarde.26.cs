namespace Letselschade_Berekenen.Resources
{
    public partial class clsContanteWaarde
    {
        /// <summary>
        /// Nested without an access modifier, so this class is private to clsContanteWaarde.
        /// Despite the names, every value stays writable after construction, and nothing here
        /// enforces that it stays fixed.
        /// </summary>
        class ConstantValues
        {
            /// <summary>
            /// Fields are never initialised, so each long starts at 0 and each float at 0f until a
            /// setter runs.
            /// </summary>
            long longConstant1;
            long longConstant2;
            long longConstant3;
            long longConstant4;
            long longConstant5;

            long longConstant6;
            long longConstant7;
            long longConstant8;

            /// <summary>
            /// float holds only about seven significant digits, so a double or decimal value
            /// assigned here is rounded before it is stored.
            /// </summary>
            float floatConstant1;
            float floatConstant2;
            float floatConstant3;
            float floatConstant4;
            float floatConstant5;

            long longConstant9;
            long longConstant10;

            #region Contructor
            /// <summary>
            /// Sets nothing on purpose. A caller must assign every property it later reads, or it
            /// gets zero back.
            /// </summary>
            public ConstantValues()
            {

            }
            #endregion

            #region Standard Properties
            /// <summary>
            /// Plain pass-through accessors with no validation: negative, zero or repeated
            /// assignments are all stored as given.
            /// </summary>
            public long LongConstant1
            {
                get { return longConstant1; }
                set { longConstant1 = value; }
            }

            public long LongConstant2
            {
                get { return longConstant2; }
                set { longConstant2 = value; }
            }

            public long LongConstant3
            {
                get { return longConstant3; }
                set { longConstant3 = value; }
            }

            public long LongConstant4
            {
                get { return longConstant4; }
                set { longConstant4 = value; }
            }

            public long LongConstant5
            {
                get { return longConstant5; }
                set { longConstant5 = value; }
            }

            public long LongConstant6
            {
                get { return longConstant6; }
                set { longConstant6 = value; }
            }

            public long LongConstant7
            {
                get { return longConstant7; }
                set { longConstant7 = value; }
            }

            public long LongConstant8
            {
                get { return longConstant8; }
                set { longConstant8 = value; }
            }

            public float FloatConstant1
            {
                get { return floatConstant1; }
                set { floatConstant1 = value; }
            }

            public float FloatConstant2
            {
                get { return floatConstant2; }
                set { floatConstant2 = value; }
            }

            public float FloatConstant3
            {
                get { return floatConstant3; }
                set { floatConstant3 = value; }
            }

            public float FloatConstant4
            {
                get { return floatConstant4; }
                set { floatConstant4 = value; }
            }

            public float FloatConstant5
            {
                get { return floatConstant5; }
                set { floatConstant5 = value; }
            }

            public long LongConstant9
            {
                get { return longConstant9; }
                set { longConstant9 = value; }
            }

            public long LongConstant10
            {
                get { return longConstant10; }
                set { longConstant10 = value; }
            }

            #endregion
        }
    }
}
