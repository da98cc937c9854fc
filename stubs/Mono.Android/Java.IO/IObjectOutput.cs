// Stand-in for Java.IO.IObjectOutput (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Java.IO
{
	/// <summary>
	/// This declares none of Mono.Android's write methods.
	/// </summary>
	[Register ("java/io/ObjectOutput", "", "Java.IO.IObjectOutputInvoker")]
	public interface IObjectOutput : IJavaObject
	{
	}

	[Register ("java/io/ObjectOutput", DoNotGenerateAcw = true)]
	internal class IObjectOutputInvoker : Java.Lang.Object, IObjectOutput
	{
		public IObjectOutputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
