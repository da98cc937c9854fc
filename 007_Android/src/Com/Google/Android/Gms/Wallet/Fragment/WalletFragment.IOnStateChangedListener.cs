/*
 * Declares the managed form of the Java WalletFragment$OnStateChangedListener interface, with one
 * callback taking the fragment, two ints and a Bundle. The Register attributes tie the interface
 * and its method to their Java names and signatures.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Gms.Wallet.Fragment {
	public sealed partial class WalletFragment {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragment']/interface[@name='WalletFragment.OnStateChangedListener']"
		[Register ("com/google/android/gms/wallet/fragment/WalletFragment$OnStateChangedListener", "", "Com.Google.Android.Gms.Wallet.Fragment.WalletFragment/IOnStateChangedListenerInvoker")]
		public partial interface IOnStateChangedListener : IJavaObject, IDisposable {
			
			/// <summary>
			/// The third Register argument names the handler getter on
			/// IOnStateChangedListenerInvoker that supplies the native callback for this method.
			/// </summary>
			[Register ("onStateChanged", "(Lcom/google/android/gms/wallet/fragment/WalletFragment;IILandroid/os/Bundle;)V", "GetOnStateChanged_Lcom_google_android_gms_wallet_fragment_WalletFragment_IILandroid_os_Bundle_Handler:Com.Google.Android.Gms.Wallet.Fragment.WalletFragment/IOnStateChangedListenerInvoker, google-play-services_lib")]
			void OnStateChanged (global::Com.Google.Android.Gms.Wallet.Fragment.WalletFragment p0, int p1, int p2, global::Android.OS.Bundle p3);
		}
	}
}
