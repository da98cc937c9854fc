// Stand-in for Java.IO.ISerializable (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
	public interface ISerializable : IJavaObject
	{
	}

	[Register ("java/io/Serializable", DoNotGenerateAcw = true)]
	internal class ISerializableInvoker : Java.Lang.Object, ISerializable
	{
		/// <summary>
		/// Unlike Mono.Android's invoker, this constructor does not check that the handle is a
		/// Serializable.
		/// </summary>
		public ISerializableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
