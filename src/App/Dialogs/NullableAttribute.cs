/*
 * Attribute holding an array of nullability flag bytes, built either from a single flag or taken
 * as a whole array.
 */
using System;


namespace App.Dialogs {
	[global::System.AttributeUsageAttribute (global::System.AttributeTargets.Class | global::System.AttributeTargets.Property | global::System.AttributeTargets.Field | global::System.AttributeTargets.Event | global::System.AttributeTargets.Parameter | global::System.AttributeTargets.ReturnValue | global::System.AttributeTargets.GenericParameter, AllowMultiple = false, Inherited = false)]
	[Embedded]
	sealed class NullableAttribute : global::System.Attribute {
		public readonly byte[] NullableFlags;
		public NullableAttribute (byte flag)
		{
			// The array length comes from the Int32 at byte 0 of EmbeddedData and the flag's
			// position from the Int32 at byte 4; all other slots stay zero.
			byte[] flags = new byte[EmbeddedData.ReadInt32 (0)];
			flags[EmbeddedData.ReadInt32 (4)] = flag;
			NullableFlags = flags;
		}
		public NullableAttribute (byte[] flags)
		{
			NullableFlags = flags;
		}
	}
}
