using System;
using Android.Runtime;
namespace Dagger {
	// Metadata.xml XPath interface reference: path="/api/package[@name='dagger']/interface[@name='Provides']"
	[Register ("dagger/Provides", "", "Dagger.IProvidesInvoker")]
	public partial interface IProvides : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger']/interface[@name='Provides']/method[@name='type' and count(parameter)=0]"
		[Register ("type", "()Ldagger/Provides$Type;", "GetTypeHandler:Dagger.IProvidesInvoker, GarlaTor")]
		global::Dagger.ProvidesType Type ();
	}
}
