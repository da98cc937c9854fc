// Stand-in for Android.Views.View (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public View (Android.Content.Context context)
		{
		}

		/// <summary>
		/// The value is only stored here; Mono.Android's property calls the Java view's getter and
		/// setter.
		/// </summary>
		public virtual StatusBarVisibility SystemUiVisibility { get; set; }

		[Register ("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
		public interface IOnClickListener : IJavaObject
		{
			void OnClick (View v);
		}

		[Register ("android/view/View$OnClickListener", DoNotGenerateAcw = true)]
		internal class IOnClickListenerInvoker : Java.Lang.Object, IOnClickListener
		{
			public IOnClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			public void OnClick (View v)
			{
			}
		}
	}
}
