using System;
using Android.Runtime;

// Metadata.xml XPath interface reference: path="/api/package[@name='javax.inject']/interface[@name='Named']"
namespace Javax.Inject {
	/// <summary>
	///   <para>String-based <code>Qualifier</code>.</para>
	/// </summary>
	[global::Android.Runtime.Register ("javax/inject/Named", "", "Javax.Inject.INamedInvoker")]
	public interface INamed : global::Java.Lang.Annotation.IAnnotation, IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.inject']/interface[@name='Named']/method[@name='value' and count(parameter)=0]"
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Javax.Inject.INamedInvoker, Zenteza")]
		string Value ();
	}
}
