/*
 * Binds a generic Java callback interface into .NET; onSuccess passes one object, and onFailed
 * passes a string and an object.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Bfgutils
{
    /// <summary>
    /// The Java side declares the type parameter T, but in C# both callbacks still receive plain
    /// Java.Lang.Object values.
    /// </summary>
    [Java.Interop.JavaTypeParameters(new string[] { "T" })]
	[Register ("com/dalrivel/belvadex/bfgutils/lorvozaOnCompleteListener", "", "Com.Dalrivel.Belvadex.Bfgutils.ILorvozaOnCompleteListenerInvoker")]
	public interface ILorvozaOnCompleteListener : IJavaObject, IDisposable
	{

		[Register ("onFailed", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetOnFailed_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Dalrivel.Belvadex.Bfgutils.ILorvozaOnCompleteListenerInvoker, TalriTia")]
		void OnFailed (string p0, Java.Lang.Object p1);

		[Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Com.Dalrivel.Belvadex.Bfgutils.ILorvozaOnCompleteListenerInvoker, TalriTia")]
		void OnSuccess (Java.Lang.Object p0);

	}
}
