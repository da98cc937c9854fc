using System;
using Android.Runtime;

namespace Dagger
{
	// Metadata.xml XPath class reference: path="/api/package[@name='dagger']/class[@name='Binds']"
	[global::Android.Runtime.Annotation ("dagger.Binds")]
	public class BindsAttribute : global::System.Attribute {
	}
}
