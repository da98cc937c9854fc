/*
 * Wraps an existing Java object of the push services members-injector class; only code in this
 * assembly can create one, from a handle and an ownership mode.
 */
using Android.Runtime;
using System;

namespace Com.Dalriro.Android
{

	// Metadata.xml XPath reference: path="/api/package[@name='com.dalriro.android']/class[@name='DalriroGooglePushServicesExtension_MembersInjector']"
	[global::Android.Runtime.Register("com/dalriro/android/DalriroGooglePushServicesExtension_MembersInjector", DoNotGenerateAcw = true)]
	public sealed class DalriroGooglePushServicesExtension_MembersInjector : global::Java.Lang.Object
	{
		internal DalriroGooglePushServicesExtension_MembersInjector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}
