/*
 * Attribute taking one string argument, which its constructor does not store.
 */
using System;


namespace App.Dialogs {
	class AssemblyInfoAttribute : global::System.Attribute {
		public AssemblyInfoAttribute (string str)
		{
		}
	}
}
