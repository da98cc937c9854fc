using Android.Runtime;
using System;
namespace Dagger {
	/// <summary>
	/// Maps to the Java annotation named in the attribute; it carries no members on the managed
	/// side.
	/// </summary>
	[Annotation ("dagger.BindsOptionalOf")]
	public class BindsOptionalOfAttribute : global::System.Attribute {
		public BindsOptionalOfAttribute ()
		{
			// This class is managed only.
		}
	}
}
