// Stand-in for Java.IO.IObjectInput (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Java.IO
{
	/// <summary>
	/// Empty here, unlike Mono.Android, whose IObjectInput declares ReadObject, Read, Skip and
	/// Available.
	/// </summary>
	[Register ("java/io/ObjectInput", "", "Java.IO.IObjectInputInvoker")]
	public interface IObjectInput : IJavaObject
	{
	}

	[Register ("java/io/ObjectInput", DoNotGenerateAcw = true)]
	internal class IObjectInputInvoker : Java.Lang.Object, IObjectInput
	{
		public IObjectInputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
