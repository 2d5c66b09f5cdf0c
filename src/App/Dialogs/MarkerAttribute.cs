using System;


namespace App.Dialogs {
	/// <summary>
	/// Marker applied to the other attribute types in this namespace; it carries no members.
	/// </summary>
	[Marker]
	sealed class MarkerAttribute : global::System.Attribute {
	}
}
