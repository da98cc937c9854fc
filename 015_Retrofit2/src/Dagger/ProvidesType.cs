using System;
using Android.Runtime;

namespace Dagger
{
	/// <summary>
	/// The Java enum dagger.Provides.Type, which IProvides.Type () returns.
	/// </summary>
	[global::Android.Runtime.Register ("dagger/Provides$Type", DoNotGenerateAcw = true)]
	public sealed class ProvidesType : global::Java.Lang.Enum
	{
		internal ProvidesType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
