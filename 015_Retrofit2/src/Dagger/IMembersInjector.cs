using System;
using Android.Runtime;

namespace Dagger
{
	/// <summary>
	///  An injector of dependencies into the fields and methods of instances of {@code T}.
	/// </summary>
	[global::Android.Runtime.Register ("dagger/MembersInjector", "", "Dagger.IMembersInjectorInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IMembersInjector : IJavaObject, IDisposable
	{

		// Injects into the fields and methods of the given instance. p0 must be an instance of the
		// type parameter T, which is erased to Object on the Java side.
		[global::Android.Runtime.Register ("injectMembers", "(Ljava/lang/Object;)V", "GetInjectMembers_Ljava_lang_Object_Handler:Dagger.IMembersInjectorInvoker, RetroFit2-GSONConverter")]
		void InjectMembers (Java.Lang.Object p0);
	}
}
