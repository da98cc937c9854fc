// Stand-in for Android.Util.IAttributeSet (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Util
{
	/// <summary>
	/// This declares none of the attribute getters that the Mono.Android interface has.
	/// </summary>
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public interface IAttributeSet : IJavaObject
	{
	}

	[Register ("android/util/AttributeSet", DoNotGenerateAcw = true)]
	internal class IAttributeSetInvoker : Java.Lang.Object, IAttributeSet
	{
		public IAttributeSetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
