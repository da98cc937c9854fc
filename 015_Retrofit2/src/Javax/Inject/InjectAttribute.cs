using System;
using Android.Runtime;

namespace Javax.Inject
{
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.inject']/class[@name='Inject']"
	[global::Android.Runtime.Annotation ("javax.inject.Inject")]
	public class InjectAttribute : global::System.Attribute {
	}
}
