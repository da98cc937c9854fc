using System;
using Android.Runtime;
namespace Dagger {
	// Metadata.xml XPath interface reference: path="/api/package[@name='dagger']/interface[@name='Lazy']"
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	[Register ("dagger/Lazy", "", "Dagger.ILazyInvoker")]
	public partial interface ILazy : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger']/interface[@name='Lazy']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Ljava/lang/Object;", "GetGetHandler:Dagger.ILazyInvoker, GarlaTor")]
		global::Java.Lang.Object Get ();
	}
}
