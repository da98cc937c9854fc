/*
 * Marks a C# type as a Dagger component; Dependencies and Modules hold the Java classes for the
 * annotation's dependencies and modules.
 */
using Android.Runtime;
using System;
namespace Dagger {
	[Annotation ("dagger.Component")]
	public class ComponentAttribute : global::System.Attribute {
		public ComponentAttribute ()
		{
			// This class is managed only.
		}

		[Register ("dependencies")]
		public Java.Lang.Class[] Dependencies {
			get;
			set;
		}

		[Register ("modules")]
		public Java.Lang.Class[] Modules {
			get;
			set;
		}
	}
}
