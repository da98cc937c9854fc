using System;
using Android.Runtime;

// Metadata.xml XPath class reference: path="/api/package[@name='javax.inject']/class[@name='Singleton']"
namespace Javax.Inject {
	/// <summary>
	/// Links to javax.inject.Singleton; the Java name must stay exact.
	/// </summary>
	[Annotation ("javax.inject.Singleton")]
	public class SingletonAttribute : global::System.Attribute {
	}
}
