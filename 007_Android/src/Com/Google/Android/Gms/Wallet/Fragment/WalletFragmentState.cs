/*
 * Exposes the Java WalletFragmentState class to C#. Five int constants from 0 to 4 mirror its
 * named states, and class_ref resolves the Java class handle on first use through
 * JNIEnv.FindClass.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Gms.Wallet.Fragment {
	[global::Android.Runtime.Register ("com/google/android/gms/wallet/fragment/WalletFragmentState", DoNotGenerateAcw=true)]
	public sealed class WalletFragmentState : global::Java.Lang.Object {
		/// <summary>
		/// These are compile-time constants, so reading them never calls into Java; each Register
		/// attribute names the Java field it mirrors.
		/// </summary>
		[global::Android.Runtime.Register ("PROCESSING")]
		public const int Processing = (int) 3;

		[global::Android.Runtime.Register ("READY")]
		public const int Ready = (int) 2;

		[global::Android.Runtime.Register ("UNINITIALIZED")]
		public const int Uninitialized = (int) 1;

		[global::Android.Runtime.Register ("UNKNOWN")]
		public const int Unknown = (int) 0;

		[global::Android.Runtime.Register ("WALLET_UNAVAILABLE")]
		public const int WalletUnavailable = (int) 4;
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/wallet/fragment/WalletFragmentState", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WalletFragmentState); }
		}

		internal WalletFragmentState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
