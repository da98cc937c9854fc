using System;
using Android.Runtime;

namespace Javax.Inject
{
	/// <summary>
	///  Provides instances of {@code T}. Typically implemented by an injector. For any type {@code T}
	///  that can be injected, you can also inject {@code Provider&lt;T&gt;}. Compared to
	///  injecting {@code T} directly, injecting {@code Provider&lt;T&gt;} enables:
	///  
	///  &lt;ul&gt;
	///   &lt;li&gt;retrieving multiple instances.&lt;/li&gt;
	///   &lt;li&gt;lazy or optional retrieval of an instance.&lt;/li&gt;
	///   &lt;li&gt;breaking circular dependencies.&lt;/li&gt;
	///   &lt;li&gt;abstracting scope so you can look up an instance in a smaller scope.&lt;/li&gt;
	///  &lt;/ul&gt;
	/// </summary>
	[global::Android.Runtime.Register ("javax/inject/Provider", "", "Javax.Inject.IProviderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IProvider : IJavaObject, IDisposable
	{

		// Returns an instance of T. Each call may yield a new instance or a scoped one, which is
		// what allows multiple instances to be retrieved.
		[global::Android.Runtime.Register ("get", "()Ljava/lang/Object;", "GetGetHandler:Javax.Inject.IProviderInvoker, RetroFit2-GSONConverter")]
		Java.Lang.Object Get ();
	}
}
