using Android.Runtime;
using System;
namespace Dagger {
	/// <summary>
	/// Maps to the Java annotation named in the attribute; it carries no members on the managed
	/// side.
	/// </summary>
	[Annotation ("dagger.Binds")]
	public class BindsAttribute : global::System.Attribute {
		public BindsAttribute ()
		{
			// This class is managed only.
		}
	}
}
