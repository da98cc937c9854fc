/*
 * Android image picking from the gallery or the camera. Each public static call goes through one
 * shared instance, stores the callback, launches an activity for its result and subscribes to the
 * activity-result event. The handler unsubscribes itself on the next result. On success it opens
 * the returned or captured URI, decodes it into a Lime bitmap and passes that to the callback, or
 * null when decoding fails.
 */
using System;

using Lime;
using Android.Content;
using Android.Provider;
using System.IO;
using Java.IO;
using Android.Net;

namespace Match.Passport
{
	class ImagePicker: IImagePickerImplementation
	{
		private Action<Lime.Bitmap> pickHandler;
		/// <summary>
		/// One shared instance holds pickHandler and file, so a second pick made before the first
		/// returns replaces them.
		/// </summary>
		private static IImagePickerImplementation implementation = new ImagePicker();
		private Java.IO.File file;

		void IImagePickerImplementation.PickFromGallery(Action<Lime.Bitmap> pickHandler)
		{
			this.pickHandler = pickHandler;
			Intent intent = new Intent();
			intent.SetType("image/*");
			intent.SetAction(Intent.ActionGetContent);
			ActivityDelegate.Instance.Activity.StartActivityForResult(
				Intent.CreateChooser(intent, "[3972]Select photo".Localize()), 0);
			ActivityDelegate.Instance.ActivityResult += OnTakeFromGalleryActivityResult;
		}

		void IImagePickerImplementation.PickFromCamera(Action<Lime.Bitmap> pickHandler)
		{
			this.pickHandler = pickHandler;
			Intent takePictureIntent = new Intent(MediaStore.ActionImageCapture);
			var dir = ActivityDelegate.Instance.Activity.ApplicationContext.GetExternalFilesDir(null);
			// The photo is written to a uniquely named file in the app's external files directory,
			// which is kept so the result handler can read it back.
			file = new Java.IO.File(dir, string.Format("avatar_{0}.jpg", Guid.NewGuid()));
			takePictureIntent.PutExtra(MediaStore.ExtraOutput, Android.Net.Uri.FromFile(file));
			// The camera is launched only if some app can handle the capture intent.
			if (takePictureIntent.ResolveActivity(ActivityDelegate.Instance.Activity.PackageManager) != null)
				ActivityDelegate.Instance.Activity.StartActivityForResult(takePictureIntent, 1001);
			ActivityDelegate.Instance.ActivityResult += OnTakeFromCameraActivityResult;
		}

		private void OnTakeFromGalleryActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
		{
			// Unsubscribes first, so the handler serves a single result.
			ActivityDelegate.Instance.ActivityResult -= OnTakeFromGalleryActivityResult;
			if (resultCode == Android.App.Result.Ok)
				LoadUri(data.Data);
		}

		private void OnTakeFromCameraActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
		{
			ActivityDelegate.Instance.ActivityResult -= OnTakeFromCameraActivityResult;
			if (resultCode == Android.App.Result.Ok)
				LoadUri(Android.Net.Uri.FromFile(file));
		}

		private void LoadUri(Android.Net.Uri uri)
		{
			// The stream is disposed after decoding, whether or not the bitmap is valid.
			using(var stream = ActivityDelegate.Instance.Activity.ContentResolver.OpenInputStream(uri))
			{			
				var bitmap = new Lime.Bitmap(stream);
				pickHandler.SafeInvoke(bitmap.IsValid ? bitmap : null);
			}
		}

		static public void PickFromGallery(Action<Lime.Bitmap> pickHandler)
		{
			implementation.PickFromGallery(pickHandler);
		}

		static public void PickFromCamera(Action<Lime.Bitmap> pickHandler)
		{
			implementation.PickFromCamera(pickHandler);
		}
	}
}
