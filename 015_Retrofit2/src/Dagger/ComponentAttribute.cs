using System;
using Android.Runtime;

namespace Dagger
{
	// Metadata.xml XPath class reference: path="/api/package[@name='dagger']/class[@name='Component']"
	[global::Android.Runtime.Annotation ("dagger.Component")]
	public class ComponentAttribute : global::System.Attribute {
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger']/class[@name='Component']/method[@name='dependencies' and count(parameter)=0]"
		[Register ("dependencies")]
		public global::Java.Lang.Class[] Dependencies {
			// Holds the Java classes for the annotation's dependencies() element; the Register
			// name must match that element.
			get;
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger']/class[@name='Component']/method[@name='modules' and count(parameter)=0]"
		[Register ("modules")]
		public global::Java.Lang.Class[] Modules {
			// Same mapping for the modules() element.
			get;
			set;
		}
	}
}
