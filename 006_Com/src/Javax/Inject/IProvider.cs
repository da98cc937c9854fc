using System;
using Android.Runtime;

/// <description>
///   <para>Provides instances of <code>T</code>. Typically implemented by an injector. For any type <code>T</code> that can be injected, you can also inject <code>Provider&lt;T&gt;</code>. Compared to injecting <code>T</code> directly, injecting <code>Provider&lt;T&gt;</code> enables:</para>
/// <para>Retrieving multiple instances.
/// Lazy or optional retrieval of an instance.
/// Breaking circular dependencies.
/// Abstracting scope so you can look up an instance in a smaller scope from an instance in a containing scope.
/// </para>
/// </description>
// Metadata.xml XPath interface reference: path="/api/package[@name='javax.inject']/interface[@name='Provider']"
namespace Javax.Inject {
	/// <summary>
	/// Java's type parameter T is erased, so Get returns a plain Java.Lang.Object. Callers must
	/// cast it to the expected type themselves, and nothing here checks that the object really is a
	/// T.
	/// </summary>
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	[global::Android.Runtime.Register ("javax/inject/Provider", "", "Javax.Inject.IProviderInvoker")]
	public interface IProvider : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.inject']/interface[@name='Provider']/method[@name='get' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get", "()Ljava/lang/Object;", "GetGetHandler:Javax.Inject.IProviderInvoker, Zenteza")]
		global::Java.Lang.Object Get ();
	}
}
