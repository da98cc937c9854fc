/*
 * Binds a Java interface with one method that turns a string into an Android Bitmap. Java calls
 * reach .NET through the invoker type named in the registration.
 */
using System;
using Android.Runtime;
using Android.Graphics;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.publisher.image']/interface[@name='BitmapFactory']"
namespace Com.Zenteza.Publisher.Image {
	/// <summary>
	/// Implementers must be Java objects. The registered signature returns android/graphics/Bitmap,
	/// so GetBitmap must keep returning Bitmap.
	/// </summary>
	[Register ("com/zenteza/publisher/image/BitmapFactory", "", "Com.Zenteza.Publisher.Image.IBitmapFactoryInvoker")]
	public interface IBitmapFactory : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher.image']/interface[@name='BitmapFactory']/method[@name='getBitmap' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBitmap", "(Ljava/lang/String;)Landroid/graphics/Bitmap;", "GetGetBitmap_Ljava_lang_String_Handler:Com.Zenteza.Publisher.Image.IBitmapFactoryInvoker, Zenteza")]
		Bitmap GetBitmap (string p0);
	}
}
