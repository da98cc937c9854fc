using System;
using Android.Runtime;

namespace Javax.Inject
{
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.inject']/class[@name='Singleton']"
	[global::Android.Runtime.Annotation ("javax.inject.Singleton")]
	public class SingletonAttribute : global::System.Attribute {
	}
}
