/*
 * Picks an image from the gallery or camera and hands the bitmap to a callback.
 */
using System;
using Lime;

namespace Match.Passport
{
	interface IImagePickerImplementation
	{
		void PickFromGallery(Action<Bitmap> pickHandler);
		void PickFromCamera(Action<Bitmap> pickHandler);
	}
}
