/*
 * Lets .NET code drive two Java classes from the wallet fragment package through JNI.
 * WalletFragmentStyle wraps a Java peer object held in Handle. Each wrapper method looks up its
 * JNI method ID on first use, keeps it in a static field, calls the Java method on Handle, and
 * turns any returned reference back into a managed wrapper. The setters return the style object
 * that Java hands back, so calls can be chained. WalletLogoImageType offers only two integer
 * constants. In both classes every lookup goes through class_ref, which finds the Java class and
 * caches it in java_class_handle.
 */
using System;
using Android.Runtime;
using Android.OS;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Content.Res;
using Android.Util;
using Android.Views;
using Android.Content;
using Android.Database;
using Java.Lang;

namespace Com.Google.Android.Gms.Wallet.Fragment {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']"
	[global::Android.Runtime.Register ("com/google/android/gms/wallet/fragment/WalletFragmentStyle", DoNotGenerateAcw=true)]
	public sealed partial class WalletFragmentStyle : global::Java.Lang.Object {
		/// <summary>
		/// Static field ID for the Java CREATOR field. It stays IntPtr.Zero until Creator is first
		/// read or written, and then holds the ID for the life of the process.
		/// </summary>
		static IntPtr CREATOR_jfieldId;
		/// <summary>
		/// Filled in by JNIEnv.FindClass through its ref parameter, so the class lookup runs once
		/// and later reads reuse the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each id_ field below caches one JNI method ID and starts as IntPtr.Zero. Every wrapper
		/// checks its field against zero before calling GetMethodID, so the lookup by name and
		/// signature runs only on the first call.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_Q_Landroid_content_Context_;
		/// <summary>
		/// The suffix spells out the Java parameter types. Overloads share a Java name but have
		/// different signatures, so each overload needs its own cached ID.
		/// </summary>
		static IntPtr id_a_Ljava_lang_String_Landroid_util_DisplayMetrics_I;
		static IntPtr id_describeContents;
		static IntPtr id_setBuyButtonAppearance_I;
		static IntPtr id_setBuyButtonHeight_I;
		/// <summary>
		/// Separate from id_setBuyButtonHeight_I because a JNI method ID is tied to a full
		/// signature. Using the "(I)" ID for the "(IF)" call would reach the wrong overload.
		/// </summary>
		static IntPtr id_setBuyButtonHeight_IF;
		static IntPtr id_setBuyButtonText_I;
		static IntPtr id_setBuyButtonWidth_I;
		static IntPtr id_setBuyButtonWidth_IF;
		static IntPtr id_setMaskedWalletDetailsBackgroundColor_I;
		static IntPtr id_setMaskedWalletDetailsBackgroundResource_I;
		static IntPtr id_setMaskedWalletDetailsButtonBackgroundColor_I;
		static IntPtr id_setMaskedWalletDetailsButtonBackgroundResource_I;
		static IntPtr id_setMaskedWalletDetailsButtonTextAppearance_I;
		static IntPtr id_setMaskedWalletDetailsHeaderTextAppearance_I;
		static IntPtr id_setMaskedWalletDetailsLogoImageType_I;
		static IntPtr id_setMaskedWalletDetailsLogoTextColor_I;
		static IntPtr id_setMaskedWalletDetailsTextAppearance_I;
		static IntPtr id_setStyleResourceId_I;
		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		/// <summary>
		/// Exposes the Java static CREATOR field, typed as Parcelable$Creator. The getter and
		/// setter each resolve the field ID lazily, so whichever runs first does the lookup.
		/// </summary>
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// GetStaticObjectField gives back a new local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				// TransferLocalRef hands that local reference to the returned wrapper, so the
				// getter does not delete it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// The managed value is turned into a local JNI handle so it can be stored in the
				// Java field.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, local_value);
				// The Java field now holds the object, so the local handle is freed here. Without
				// this, each set would leave one more entry in the JNI local reference table.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Every method ID lookup and static field access in this class goes through this property,
		/// so the Java class must be findable under this exact slash-separated name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/wallet/fragment/WalletFragmentStyle", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The .NET type paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (WalletFragmentStyle); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating a new one. transfer says
		/// whether the wrapper takes over the given reference, as TransferLocalRef does in the
		/// setters below.
		/// </summary>
		internal WalletFragmentStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']/constructor[@name='WalletFragmentStyle' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public WalletFragmentStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound to this wrapper, so
			// creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Taken only when the runtime type is not exactly WalletFragmentStyle. The Java
			// instance is then created from that runtime type's own registration with signature
			// "()V", not from the cached id_ctor.
			if (GetType () != typeof (WalletFragmentStyle)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Allocation and the constructor call are split. This lets SetHandle bind the new
				// object to this wrapper before the Java constructor runs.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Looks up the no-argument Java constructor, named "<init>", once and caches its ID
			// for every later plain construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object that StartCreateInstance allocated and
			// SetHandle bound above.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']/method[@name='Q' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("Q", "(Landroid/content/Context;)V", "")]
		public void Q (global::Android.Content.Context p0)
		{
			// Resolves the Java method "Q" with signature "(Landroid/content/Context;)V" on first
			// call.
			if (id_Q_Landroid_content_Context_ == IntPtr.Zero)
				id_Q_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "Q", "(Landroid/content/Context;)V");
			// The Context wrapper already holds a JNI handle, so it is passed straight in a JValue
			// and nothing needs freeing afterwards.
			JNIEnv.CallVoidMethod (Handle, id_Q_Landroid_content_Context_, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']/method[@name='a' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.util.DisplayMetrics'] and parameter[3][@type='int']]"
		[Register ("a", "(Ljava/lang/String;Landroid/util/DisplayMetrics;I)I", "")]
		public int A (string p0, global::Android.Util.DisplayMetrics p1, int p2)
		{
			// Resolved by the name "a". The wrapper exposes it as A.
			if (id_a_Ljava_lang_String_Landroid_util_DisplayMetrics_I == IntPtr.Zero)
				id_a_Ljava_lang_String_Landroid_util_DisplayMetrics_I = JNIEnv.GetMethodID (class_ref, "a", "(Ljava/lang/String;Landroid/util/DisplayMetrics;I)I");
			// The .NET string is copied into a new Java string, held as a local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			int __ret = JNIEnv.CallIntMethod (Handle, id_a_Ljava_lang_String_Landroid_util_DisplayMetrics_I, new JValue (native_p0), new JValue (p1), new JValue (p2));
			// The Java string is deleted only after the call returns, because the Java method
			// reads it during the call. Deleting it earlier would pass a dead reference.
			JNIEnv.DeleteLocalRef (native_p0);
			// The int from Java is returned unchanged, with no conversion or range check.
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public int DescribeContents ()
		{
			// Part of Java's Parcelable contract, together with WriteToParcel and Creator.
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			// The int from Java is passed back as is.
			return JNIEnv.CallIntMethod (Handle, id_describeContents);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']/method[@name='setBuyButtonAppearance' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBuyButtonAppearance", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public WalletFragmentStyle SetBuyButtonAppearance (int p0)
		{
			// All the setters follow one shape: the int argument goes across JNI as is, and this
			// layer does no validation.
			if (id_setBuyButtonAppearance_I == IntPtr.Zero)
				id_setBuyButtonAppearance_I = JNIEnv.GetMethodID (class_ref, "setBuyButtonAppearance", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			// CallObjectMethod returns a local reference to the style object that Java gives back.
			// TransferLocalRef makes the returned wrapper the owner of that reference, so nothing
			// is freed here.
			return global::Java.Lang.Object.GetObject<WalletFragmentStyle> (JNIEnv.CallObjectMethod (Handle, id_setBuyButtonAppearance_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']/method[@name='setBuyButtonHeight' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBuyButtonHeight", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public WalletFragmentStyle SetBuyButtonHeight (int p0)
		{
			// One-argument height overload, using its own cached "(I)" ID.
			if (id_setBuyButtonHeight_I == IntPtr.Zero)
				id_setBuyButtonHeight_I = JNIEnv.GetMethodID (class_ref, "setBuyButtonHeight", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<WalletFragmentStyle> (JNIEnv.CallObjectMethod (Handle, id_setBuyButtonHeight_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']/method[@name='setBuyButtonHeight' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("setBuyButtonHeight", "(IF)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public WalletFragmentStyle SetBuyButtonHeight (int p0, float p1)
		{
			// Two-argument overload with signature "(IF)". The float travels as a JNI float in the
			// second JValue.
			if (id_setBuyButtonHeight_IF == IntPtr.Zero)
				id_setBuyButtonHeight_IF = JNIEnv.GetMethodID (class_ref, "setBuyButtonHeight", "(IF)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			// The argument order must match the Java signature: int first, then float.
			return global::Java.Lang.Object.GetObject<WalletFragmentStyle> (JNIEnv.CallObjectMethod (Handle, id_setBuyButtonHeight_IF, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']/method[@name='setBuyButtonText' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBuyButtonText", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public WalletFragmentStyle SetBuyButtonText (int p0)
		{
			// Looks up setBuyButtonText by its full signature, so a Java method with the same name
			// but different parameters would not match.
			if (id_setBuyButtonText_I == IntPtr.Zero)
				id_setBuyButtonText_I = JNIEnv.GetMethodID (class_ref, "setBuyButtonText", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<WalletFragmentStyle> (JNIEnv.CallObjectMethod (Handle, id_setBuyButtonText_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']/method[@name='setBuyButtonWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBuyButtonWidth", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public WalletFragmentStyle SetBuyButtonWidth (int p0)
		{
			// The one-argument width overload pairs with the (int, float) overload below, in the
			// same way the two height overloads pair up.
			if (id_setBuyButtonWidth_I == IntPtr.Zero)
				id_setBuyButtonWidth_I = JNIEnv.GetMethodID (class_ref, "setBuyButtonWidth", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<WalletFragmentStyle> (JNIEnv.CallObjectMethod (Handle, id_setBuyButtonWidth_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']/method[@name='setBuyButtonWidth' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("setBuyButtonWidth", "(IF)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public WalletFragmentStyle SetBuyButtonWidth (int p0, float p1)
		{
			// Cached separately from id_setBuyButtonWidth_I, because the two width overloads have
			// different JNI signatures.
			if (id_setBuyButtonWidth_IF == IntPtr.Zero)
				id_setBuyButtonWidth_IF = JNIEnv.GetMethodID (class_ref, "setBuyButtonWidth", "(IF)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<WalletFragmentStyle> (JNIEnv.CallObjectMethod (Handle, id_setBuyButtonWidth_IF, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']/method[@name='setMaskedWalletDetailsBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaskedWalletDetailsBackgroundColor", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public WalletFragmentStyle SetMaskedWalletDetailsBackgroundColor (int p0)
		{
			// The colour int is copied into the JValue as is, so any bit pattern reaches Java
			// unchanged.
			if (id_setMaskedWalletDetailsBackgroundColor_I == IntPtr.Zero)
				id_setMaskedWalletDetailsBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setMaskedWalletDetailsBackgroundColor", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<WalletFragmentStyle> (JNIEnv.CallObjectMethod (Handle, id_setMaskedWalletDetailsBackgroundColor_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']/method[@name='setMaskedWalletDetailsBackgroundResource' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaskedWalletDetailsBackgroundResource", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public WalletFragmentStyle SetMaskedWalletDetailsBackgroundResource (int p0)
		{
			// The resource int is forwarded without checking that it names an existing resource.
			if (id_setMaskedWalletDetailsBackgroundResource_I == IntPtr.Zero)
				id_setMaskedWalletDetailsBackgroundResource_I = JNIEnv.GetMethodID (class_ref, "setMaskedWalletDetailsBackgroundResource", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<WalletFragmentStyle> (JNIEnv.CallObjectMethod (Handle, id_setMaskedWalletDetailsBackgroundResource_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']/method[@name='setMaskedWalletDetailsButtonBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaskedWalletDetailsButtonBackgroundColor", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public WalletFragmentStyle SetMaskedWalletDetailsButtonBackgroundColor (int p0)
		{
			// Same lazy lookup as the other setters, keyed to this method's own static field.
			if (id_setMaskedWalletDetailsButtonBackgroundColor_I == IntPtr.Zero)
				id_setMaskedWalletDetailsButtonBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setMaskedWalletDetailsButtonBackgroundColor", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<WalletFragmentStyle> (JNIEnv.CallObjectMethod (Handle, id_setMaskedWalletDetailsButtonBackgroundColor_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']/method[@name='setMaskedWalletDetailsButtonBackgroundResource' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaskedWalletDetailsButtonBackgroundResource", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public WalletFragmentStyle SetMaskedWalletDetailsButtonBackgroundResource (int p0)
		{
			// If the Java class lacks this name and signature, the first call fails at the
			// GetMethodID lookup. The ID field then stays zero and the lookup is tried again on
			// the next call.
			if (id_setMaskedWalletDetailsButtonBackgroundResource_I == IntPtr.Zero)
				id_setMaskedWalletDetailsButtonBackgroundResource_I = JNIEnv.GetMethodID (class_ref, "setMaskedWalletDetailsButtonBackgroundResource", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<WalletFragmentStyle> (JNIEnv.CallObjectMethod (Handle, id_setMaskedWalletDetailsButtonBackgroundResource_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']/method[@name='setMaskedWalletDetailsButtonTextAppearance' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaskedWalletDetailsButtonTextAppearance", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public WalletFragmentStyle SetMaskedWalletDetailsButtonTextAppearance (int p0)
		{
			// Like the other setters, the caller gets a wrapper for whatever object reference Java
			// returns.
			if (id_setMaskedWalletDetailsButtonTextAppearance_I == IntPtr.Zero)
				id_setMaskedWalletDetailsButtonTextAppearance_I = JNIEnv.GetMethodID (class_ref, "setMaskedWalletDetailsButtonTextAppearance", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<WalletFragmentStyle> (JNIEnv.CallObjectMethod (Handle, id_setMaskedWalletDetailsButtonTextAppearance_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']/method[@name='setMaskedWalletDetailsHeaderTextAppearance' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaskedWalletDetailsHeaderTextAppearance", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public WalletFragmentStyle SetMaskedWalletDetailsHeaderTextAppearance (int p0)
		{
			// The int is handed to Java in a single JValue with no range check.
			if (id_setMaskedWalletDetailsHeaderTextAppearance_I == IntPtr.Zero)
				id_setMaskedWalletDetailsHeaderTextAppearance_I = JNIEnv.GetMethodID (class_ref, "setMaskedWalletDetailsHeaderTextAppearance", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<WalletFragmentStyle> (JNIEnv.CallObjectMethod (Handle, id_setMaskedWalletDetailsHeaderTextAppearance_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']/method[@name='setMaskedWalletDetailsLogoImageType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaskedWalletDetailsLogoImageType", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public WalletFragmentStyle SetMaskedWalletDetailsLogoImageType (int p0)
		{
			// Nothing here limits the int to the WalletLogoImageType constants. Passing Monochrome
			// sends the plain value 2 across JNI.
			if (id_setMaskedWalletDetailsLogoImageType_I == IntPtr.Zero)
				id_setMaskedWalletDetailsLogoImageType_I = JNIEnv.GetMethodID (class_ref, "setMaskedWalletDetailsLogoImageType", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<WalletFragmentStyle> (JNIEnv.CallObjectMethod (Handle, id_setMaskedWalletDetailsLogoImageType_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']/method[@name='setMaskedWalletDetailsLogoTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaskedWalletDetailsLogoTextColor", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public WalletFragmentStyle SetMaskedWalletDetailsLogoTextColor (int p0)
		{
			// Takes a plain int; no Android Color type is involved in the marshalling.
			if (id_setMaskedWalletDetailsLogoTextColor_I == IntPtr.Zero)
				id_setMaskedWalletDetailsLogoTextColor_I = JNIEnv.GetMethodID (class_ref, "setMaskedWalletDetailsLogoTextColor", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<WalletFragmentStyle> (JNIEnv.CallObjectMethod (Handle, id_setMaskedWalletDetailsLogoTextColor_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']/method[@name='setMaskedWalletDetailsTextAppearance' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaskedWalletDetailsTextAppearance", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public WalletFragmentStyle SetMaskedWalletDetailsTextAppearance (int p0)
		{
			// Lazily cached like every other setter, with the ID kept for the rest of the process.
			if (id_setMaskedWalletDetailsTextAppearance_I == IntPtr.Zero)
				id_setMaskedWalletDetailsTextAppearance_I = JNIEnv.GetMethodID (class_ref, "setMaskedWalletDetailsTextAppearance", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<WalletFragmentStyle> (JNIEnv.CallObjectMethod (Handle, id_setMaskedWalletDetailsTextAppearance_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']/method[@name='setStyleResourceId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setStyleResourceId", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;", "")]
		public WalletFragmentStyle SetStyleResourceId (int p0)
		{
			// The resource ID is forwarded to Java and the style object that Java returns is
			// wrapped for the caller.
			if (id_setStyleResourceId_I == IntPtr.Zero)
				id_setStyleResourceId_I = JNIEnv.GetMethodID (class_ref, "setStyleResourceId", "(I)Lcom/google/android/gms/wallet/fragment/WalletFragmentStyle;");
			return global::Java.Lang.Object.GetObject<WalletFragmentStyle> (JNIEnv.CallObjectMethod (Handle, id_setStyleResourceId_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.wallet.fragment']/class[@name='WalletFragmentStyle']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public void WriteToParcel (global::Android.OS.Parcel p0, int p1)
		{
			// Resolved once by the Parcelable signature "(Landroid/os/Parcel;I)V".
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			// The Parcel wrapper and the flags int go straight through. Java writes into the same
			// parcel object the caller passed, so nothing is copied back.
			JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, new JValue (p0), new JValue (p1));
		}

	}

	[global::Android.Runtime.Register ("com/google/android/gms/wallet/fragment/WalletLogoImageType", DoNotGenerateAcw=true)]
	public sealed partial class WalletLogoImageType : global::Java.Lang.Object {
		/// <summary>
		/// Mapped to the Java CLASSIC field by the Register attribute. As a C# const, the value 1
		/// is built into calling code when that code is compiled.
		/// </summary>
		[Register ("CLASSIC")]
		public const int Classic = (int) 1;
		/// <summary>
		/// Mapped to MONOCHROME. Like Classic, a const, so callers keep the value 2 until they are
		/// recompiled.
		/// </summary>
		[Register ("MONOCHROME")]
		public const int Monochrome = (int) 2;
		/// <summary>
		/// This class's own cached class handle, separate from the one in WalletFragmentStyle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Finds the Java class by its slash-separated name and caches it through the ref
				// argument.
				return JNIEnv.FindClass ("com/google/android/gms/wallet/fragment/WalletLogoImageType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Binds this wrapper to the Java class found through class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The .NET type paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (WalletLogoImageType); }
		}

		/// <summary>
		/// The only constructor, and it is internal. It wraps an existing Java reference, so no new
		/// Java instance of this class is created from .NET.
		/// </summary>
		internal WalletLogoImageType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
