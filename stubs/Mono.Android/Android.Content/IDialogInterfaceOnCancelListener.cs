// Stand-in for Android.Content.IDialogInterfaceOnCancelListener (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/DialogInterface$OnCancelListener", "", "Android.Content.IDialogInterfaceOnCancelListenerInvoker")]
	public interface IDialogInterfaceOnCancelListener : IJavaObject
	{
	}
}
