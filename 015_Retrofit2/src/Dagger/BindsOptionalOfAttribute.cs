using System;
using Android.Runtime;

namespace Dagger
{
	// Metadata.xml XPath class reference: path="/api/package[@name='dagger']/class[@name='BindsOptionalOf']"
	[global::Android.Runtime.Annotation ("dagger.BindsOptionalOf")]
	public class BindsOptionalOfAttribute : global::System.Attribute {
	}
}
