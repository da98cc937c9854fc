using System;
using Android.Runtime;

namespace Javax.Inject
{
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.inject']/class[@name='Named']"
	[global::Android.Runtime.Annotation ("javax.inject.Named")]
	public class NamedAttribute : global::System.Attribute {
		// Metadata.xml XPath method reference: path="/api/package[@name='javax.inject']/class[@name='Named']/method[@name='value' and count(parameter)=0]"
		[Register ("value")]
		public string Value {
			// Maps to the Java annotation's value() element through the Register name.
			get;
			set;
		}
	}
}
