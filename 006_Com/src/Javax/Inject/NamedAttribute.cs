/*
 * Exposes javax.inject.Named as a .NET attribute whose Value maps to the Java member value.
 */
using System;
using Android.Runtime;

// Metadata.xml XPath class reference: path="/api/package[@name='javax.inject']/class[@name='Named']"
namespace Javax.Inject {
	[Annotation ("javax.inject.Named")]
	public class NamedAttribute : global::System.Attribute {

		[Register ("value")]
		public string Value { get; set; }
	}
}
