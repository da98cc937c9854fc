using System;
using Android.Runtime;

namespace Javax.Inject
{
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.inject']/class[@name='Qualifier']"
	[global::Android.Runtime.Annotation ("javax.inject.Qualifier")]
	public class QualifierAttribute : global::System.Attribute {
	}
}
