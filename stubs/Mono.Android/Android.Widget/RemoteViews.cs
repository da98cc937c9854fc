// Stand-in for Android.Widget.RemoteViews (Mono.Android): a layout shown by another process (a
// notification); what is set on its views is kept in memory.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Widget
{
	[Register ("android/widget/RemoteViews", DoNotGenerateAcw = true)]
	public class RemoteViews : Java.Lang.Object
	{
		public RemoteViews (string packageName, int layoutId)
		{
			PackageName = packageName;
			LayoutId = layoutId;
		}

		public string PackageName { get; }
		public int LayoutId { get; }
		public Dictionary<int, string> Texts { get; } = new Dictionary<int, string> ();
		public Dictionary<int, Android.Graphics.Bitmap> Bitmaps { get; } = new Dictionary<int, Android.Graphics.Bitmap> ();

		public virtual void SetTextViewText (int viewId, string text)
		{
			Texts [viewId] = text;
		}

		public virtual void SetImageViewBitmap (int viewId, Android.Graphics.Bitmap bitmap)
		{
			Bitmaps [viewId] = bitmap;
		}
	}
}
