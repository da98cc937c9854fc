// Stand-in for Android.Graphics.BitmapFactory (Mono.Android): there are no drawable resources here,
// so decoding one gives an empty bitmap.
using System;
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public class BitmapFactory : Java.Lang.Object
	{
		protected BitmapFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static Bitmap DecodeResource (Android.Content.Res.Resources res, int id)
		{
			return new Bitmap (IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
		}
	}
}
