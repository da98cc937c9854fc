// Stand-in for Android.Views.IMenu (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/Menu", "", "Android.Views.IMenuInvoker")]
	public interface IMenu : IJavaObject
	{
	}
}
