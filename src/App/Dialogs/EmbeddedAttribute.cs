/*
 * Empty sealed marker attribute, applied to itself and to NullableAttribute.
 */
using System;


namespace App.Dialogs {
	[Embedded]
	sealed class EmbeddedAttribute : global::System.Attribute {
	}
}
