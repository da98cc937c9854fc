/*
 * Wraps the Java MaskedWalletRequest class and its nested Builder so managed code can build a
 * request, read its settings back and pass it on as a Parcelable. Every member follows the same
 * pattern: it resolves the Java class through class_ref, then looks up the JNI field or method ID
 * once and keeps it in a static IntPtr. After that it calls through JNIEnv on the wrapped Handle
 * and turns the result back into a managed value. Typical use is NewBuilder, then any number of
 * chained Builder setters, then Build; the MaskedWalletRequest getters then read the values from
 * the Java object.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Gms.Identity.Intents.Model;
using System.Collections.Generic;
using Android.OS;

namespace Android.Gms.Wallet
{
	/// <java-name>
	/// com/google/android/gms/wallet/MaskedWalletRequest
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/wallet/MaskedWalletRequest", DoNotGenerateAcw=true)]
	public sealed class MaskedWalletRequest : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for the static CREATOR field; IntPtr.Zero means it has not been
		/// looked up yet, and both accessors below fill it on first use.
		/// </summary>
		static IntPtr CREATOR_jfieldId;
		/// <java-name>
		/// CREATOR
		/// </java-name>
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Reads the static field on every access rather than caching the object, so a value
			// stored through the setter is seen by later reads.
			get {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// GetStaticObjectField hands back a local reference; passing TransferLocalRef
				// below gives that reference to the wrapper, so it is not deleted here.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes a new Parcelable creator into the Java static field, which changes it for
			// every user of the Java class, not just this wrapper.
			set {
				if (CREATOR_jfieldId == IntPtr.Zero)
					CREATOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
				// The managed value must be turned into a JNI local reference before
				// SetStaticField can store it; the Java field then holds its own reference to the
				// object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, CREATOR_jfieldId, native_value);
			// Frees the temporary local reference once the field is set; without this, each set
			// would use up a local reference slot until the native frame returns.
			JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Holds the JNI class reference that FindClass fills in on first use, so later class_ref
		/// reads reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method and field lookup in the outer class is resolved against this class
		/// reference, so the lazy ID caches depend on it being the MaskedWalletRequest class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/wallet/MaskedWalletRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the Java class this wrapper stands for, paired with the
		/// managed type returned by ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MaskedWalletRequest); }
		}

		/// <summary>
		/// Only reachable inside the assembly: instances are made by wrapping an existing Java
		/// object, as Builder.Build does through GetObject, and there is no public way to create
		/// one from managed code.
		/// </summary>
		internal MaskedWalletRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Cached method ID for the list getter; like the other id_ fields it starts as IntPtr.Zero
		/// and is filled on the first call only.
		/// </summary>
		static IntPtr id_getAllowedCountrySpecificationsForShipping;
		public global::System.Collections.Generic.IList<global::Com.Google.Android.Gms.Identity.Intents.Model.CountrySpecification> AllowedCountrySpecificationsForShipping {
			// Returns the identity-model CountrySpecification type, the same type that the
			// Builder's add methods accept, unlike GetAllowedShippingCountrySpecifications below.
			[Register ("getAllowedCountrySpecificationsForShipping", "()Ljava/util/ArrayList;", "GetGetAllowedCountrySpecificationsForShippingHandler")] get {
				if (id_getAllowedCountrySpecificationsForShipping == IntPtr.Zero)
					id_getAllowedCountrySpecificationsForShipping = JNIEnv.GetMethodID (class_ref, "getAllowedCountrySpecificationsForShipping", "()Ljava/util/ArrayList;");
				// The Java method returns an ArrayList; JavaList.FromJniHandle takes ownership of
				// that local reference and exposes it as an IList over the Java list rather than
				// building a separate managed copy.
				return JavaList<global::Com.Google.Android.Gms.Identity.Intents.Model.CountrySpecification>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllowedCountrySpecificationsForShipping), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Separate cache from the list getter above because it names a different Java method with
		/// a different signature.
		/// </summary>
		static IntPtr id_getAllowedShippingCountrySpecifications;
		/// <java-name>
		/// getAllowedShippingCountrySpecifications
		/// </java-name>
		[Register ("getAllowedShippingCountrySpecifications", "()[Lcom/google/android/gms/wallet/CountrySpecification;", "")]
		public unsafe global::Android.Gms.Wallet.CountrySpecification[] GetAllowedShippingCountrySpecifications ()
		{
			if (id_getAllowedShippingCountrySpecifications == IntPtr.Zero)
				id_getAllowedShippingCountrySpecifications = JNIEnv.GetMethodID (class_ref, "getAllowedShippingCountrySpecifications", "()[Lcom/google/android/gms/wallet/CountrySpecification;");
			// Returns a plain array of the wallet CountrySpecification type: JNIEnv.GetArray
			// converts the Java array into a managed array of the requested element type and takes
			// over the local reference.
			return (CountrySpecification[]) JNIEnv.GetArray(JNIEnv.CallObjectMethod  (Handle, id_getAllowedShippingCountrySpecifications), JniHandleOwnership.TransferLocalRef, typeof (global::Android.Gms.Wallet.CountrySpecification));
		}

		/// <summary>
		/// Cached method ID for getCart, filled on first read of Cart.
		/// </summary>
		static IntPtr id_getCart;
		public global::Android.Gms.Wallet.Cart Cart {
			[Register ("getCart", "()Lcom/google/android/gms/wallet/Cart;", "GetGetCartHandler")] get {
				if (id_getCart == IntPtr.Zero)
					id_getCart = JNIEnv.GetMethodID (class_ref, "getCart", "()Lcom/google/android/gms/wallet/Cart;");
				// Wraps the returned Java Cart in a managed Cart; ownership of the local reference
				// passes to GetObject.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.Cart> (JNIEnv.CallObjectMethod  (Handle, id_getCart), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The string getters below share one pattern: call the object method, then
		/// JNIEnv.GetString converts the Java string and takes over its local reference.
		/// </summary>
		static IntPtr id_getCurrencyCode;
		public string CurrencyCode {
			[Register ("getCurrencyCode", "()Ljava/lang/String;", "GetGetCurrencyCodeHandler")] get {
				if (id_getCurrencyCode == IntPtr.Zero)
					id_getCurrencyCode = JNIEnv.GetMethodID (class_ref, "getCurrencyCode", "()Ljava/lang/String;");
				// For example, if the Builder was given "USD" through SetCurrencyCode, this reads
				// the same text back from the Java object.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrencyCode), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr id_getEstimatedTotalPrice;
		public string EstimatedTotalPrice {
			[Register ("getEstimatedTotalPrice", "()Ljava/lang/String;", "GetGetEstimatedTotalPriceHandler")] get {
				if (id_getEstimatedTotalPrice == IntPtr.Zero)
					id_getEstimatedTotalPrice = JNIEnv.GetMethodID (class_ref, "getEstimatedTotalPrice", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEstimatedTotalPrice), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Boolean getters need no reference cleanup because CallBooleanMethod returns a primitive
		/// rather than a JNI handle.
		/// </summary>
		static IntPtr id_isBillingAgreement;
		public bool IsBillingAgreement {
			[Register ("isBillingAgreement", "()Z", "GetIsBillingAgreementHandler")] get {
				if (id_isBillingAgreement == IntPtr.Zero)
					id_isBillingAgreement = JNIEnv.GetMethodID (class_ref, "isBillingAgreement", "()Z");
				// The result comes straight from the Java getter, so it reflects whatever
				// SetIsBillingAgreement stored before Build.
				return JNIEnv.CallBooleanMethod  (Handle, id_isBillingAgreement);
			}
		}
		static IntPtr id_isPhoneNumberRequired;
		public bool IsPhoneNumberRequired {
			[Register ("isPhoneNumberRequired", "()Z", "GetIsPhoneNumberRequiredHandler")] get {
				if (id_isPhoneNumberRequired == IntPtr.Zero)
					id_isPhoneNumberRequired = JNIEnv.GetMethodID (class_ref, "isPhoneNumberRequired", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isPhoneNumberRequired);
			}
		}
		static IntPtr id_isShippingAddressRequired;
		public bool IsShippingAddressRequired {
			[Register ("isShippingAddressRequired", "()Z", "GetIsShippingAddressRequiredHandler")] get {
				if (id_isShippingAddressRequired == IntPtr.Zero)
					id_isShippingAddressRequired = JNIEnv.GetMethodID (class_ref, "isShippingAddressRequired", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isShippingAddressRequired);
			}
		}
		/// <summary>
		/// Same string pattern as CurrencyCode: the lookup happens once, and each read calls into
		/// Java again.
		/// </summary>
		static IntPtr id_getMerchantName;
		public string MerchantName {
			[Register ("getMerchantName", "()Ljava/lang/String;", "GetGetMerchantNameHandler")] get {
				if (id_getMerchantName == IntPtr.Zero)
					id_getMerchantName = JNIEnv.GetMethodID (class_ref, "getMerchantName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMerchantName), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr id_getMerchantTransactionId;
		public string MerchantTransactionId {
			[Register ("getMerchantTransactionId", "()Ljava/lang/String;", "GetGetMerchantTransactionIdHandler")] get {
				if (id_getMerchantTransactionId == IntPtr.Zero)
					id_getMerchantTransactionId = JNIEnv.GetMethodID (class_ref, "getMerchantTransactionId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMerchantTransactionId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached ID for getVersionCode, which returns a Java int with signature ()I.
		/// </summary>
		static IntPtr id_getVersionCode;
		public int VersionCode {
			[Register ("getVersionCode", "()I", "GetGetVersionCodeHandler")] get {
				if (id_getVersionCode == IntPtr.Zero)
					id_getVersionCode = JNIEnv.GetMethodID (class_ref, "getVersionCode", "()I");
				// CallIntMethod returns the int directly, so there is no handle to release.
				return JNIEnv.CallIntMethod  (Handle, id_getVersionCode);
			}
		}

		/// <summary>
		/// These flags are methods rather than properties, but they use the same lazy-ID and
		/// direct-call pattern as the boolean properties above.
		/// </summary>
		static IntPtr id_allowDebitCard;
		/// <java-name>
		/// allowDebitCard
		/// </java-name>
		[Register ("allowDebitCard", "()Z", "")]
		public bool AllowDebitCard ()
		{
			// The first call stores the looked-up ID, so every later call goes straight to
			// CallBooleanMethod.
			if (id_allowDebitCard == IntPtr.Zero)
				id_allowDebitCard = JNIEnv.GetMethodID (class_ref, "allowDebitCard", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_allowDebitCard);
		}

		static IntPtr id_allowPrepaidCard;
		/// <java-name>
		/// allowPrepaidCard
		/// </java-name>
		[Register ("allowPrepaidCard", "()Z", "")]
		public bool AllowPrepaidCard ()
		{
			if (id_allowPrepaidCard == IntPtr.Zero)
				id_allowPrepaidCard = JNIEnv.GetMethodID (class_ref, "allowPrepaidCard", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_allowPrepaidCard);
		}

		/// <summary>
		/// Part of the Parcelable contract together with WriteToParcel and Creator.
		/// </summary>
		static IntPtr id_describeContents;
		/// <java-name>
		/// describeContents
		/// </java-name>
		[Register ("describeContents", "()I", "")]
		public int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			// Returns the Java object's own answer unchanged.
			return JNIEnv.CallIntMethod  (Handle, id_describeContents);
		}

		/// <summary>
		/// Static method ID; it must be looked up with GetStaticMethodID, because GetMethodID finds
		/// only instance methods.
		/// </summary>
		static IntPtr id_newBuilder;
		/// <java-name>
		/// newBuilder
		/// </java-name>
		[Register ("newBuilder", "()Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;", "")]
		public static unsafe global::Android.Gms.Wallet.MaskedWalletRequest.Builder NewBuilder ()
		{
			// Static entry point for building a request; it needs no existing instance, so it
			// calls through class_ref instead of Handle.
			if (id_newBuilder == IntPtr.Zero)
				id_newBuilder = JNIEnv.GetStaticMethodID (class_ref, "newBuilder", "()Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;");
			// CallStaticObjectMethod is invoked on the class rather than on an object, and the new
			// Java Builder is wrapped into the nested managed Builder type.
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.MaskedWalletRequest.Builder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newBuilder), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_shouldRetrieveWalletObjects;
		/// <java-name>
		/// shouldRetrieveWalletObjects
		/// </java-name>
		[Register ("shouldRetrieveWalletObjects", "()Z", "")]
		public bool ShouldRetrieveWalletObjects ()
		{
			if (id_shouldRetrieveWalletObjects == IntPtr.Zero)
				id_shouldRetrieveWalletObjects = JNIEnv.GetMethodID (class_ref, "shouldRetrieveWalletObjects", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_shouldRetrieveWalletObjects);
		}

		/// <summary>
		/// Same pattern as AllowDebitCard; each of these flags has its own cached ID because each
		/// Java method is looked up separately.
		/// </summary>
		static IntPtr id_useMinimalBillingAddress;
		/// <java-name>
		/// useMinimalBillingAddress
		/// </java-name>
		[Register ("useMinimalBillingAddress", "()Z", "")]
		public bool UseMinimalBillingAddress ()
		{
			if (id_useMinimalBillingAddress == IntPtr.Zero)
				id_useMinimalBillingAddress = JNIEnv.GetMethodID (class_ref, "useMinimalBillingAddress", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_useMinimalBillingAddress);
		}

		/// <summary>
		/// The ID name includes the parameter types because the JNI lookup is by name plus
		/// signature (Parcel, int).
		/// </summary>
		static IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		/// <java-name>
		/// writeToParcel
		/// </java-name>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public void WriteToParcel (global::Android.OS.Parcel p0, int p1)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
				// Passes the Parcel wrapper and the int flags as JValue arguments; the Java method
				// writes this object's state into the given parcel and returns nothing.
				JNIEnv.CallVoidMethod (Handle, id_writeToParcel_Landroid_os_Parcel_I, new JValue (p0), new JValue (p1));
		}

		/// <java-name>
		/// com/google/android/gms/wallet/MaskedWalletRequest$Builder
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("com/google/android/gms/wallet/MaskedWalletRequest$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Builder's own class handle, separate from the outer one, because it caches the
			/// nested Java class $Builder.
			/// </summary>
			new internal static IntPtr java_class_handle;
			/// <summary>
			/// Inside Builder, the simple name class_ref refers to this member, so every method ID
			/// in Builder is looked up on the Builder class; without it, lookups would resolve
			/// against the outer MaskedWalletRequest class and fail to find the setters.
			/// </summary>
			new internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/wallet/MaskedWalletRequest$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// As with the outer class, Builders are only made by wrapping a Java object, such as
			/// the one NewBuilder returns.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			/// <summary>
			/// Adds one allowed shipping country per call; repeated calls accumulate on the Java
			/// side, and AddAllowedCountrySpecificationsForShipping adds a whole collection at
			/// once.
			/// </summary>
			static IntPtr id_addAllowedCountrySpecificationForShipping_Lcom_google_android_gms_identity_intents_model_CountrySpecification_;
			/// <java-name>
			/// addAllowedCountrySpecificationForShipping
			/// </java-name>
			[Register ("addAllowedCountrySpecificationForShipping", "(Lcom/google/android/gms/identity/intents/model/CountrySpecification;)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;", "")]
			public unsafe global::Android.Gms.Wallet.MaskedWalletRequest.Builder AddAllowedCountrySpecificationForShipping (global::Com.Google.Android.Gms.Identity.Intents.Model.CountrySpecification p0)
			{
				if (id_addAllowedCountrySpecificationForShipping_Lcom_google_android_gms_identity_intents_model_CountrySpecification_ == IntPtr.Zero)
					id_addAllowedCountrySpecificationForShipping_Lcom_google_android_gms_identity_intents_model_CountrySpecification_ = JNIEnv.GetMethodID (class_ref, "addAllowedCountrySpecificationForShipping", "(Lcom/google/android/gms/identity/intents/model/CountrySpecification;)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;");
				// The Java method returns a Builder so calls can be chained, and that result is
				// wrapped again through GetObject.
				global::Android.Gms.Wallet.MaskedWalletRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.MaskedWalletRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addAllowedCountrySpecificationForShipping_Lcom_google_android_gms_identity_intents_model_CountrySpecification_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Accepts any managed ICollection, which must be turned into a Java collection before
			/// the call.
			/// </summary>
			static IntPtr id_addAllowedCountrySpecificationsForShipping_Ljava_util_Collection_;
			/// <java-name>
			/// addAllowedCountrySpecificationsForShipping
			/// </java-name>
			[Register ("addAllowedCountrySpecificationsForShipping", "(Ljava/util/Collection;)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;", "")]
			public unsafe global::Android.Gms.Wallet.MaskedWalletRequest.Builder AddAllowedCountrySpecificationsForShipping (global::System.Collections.Generic.ICollection<global::Com.Google.Android.Gms.Identity.Intents.Model.CountrySpecification> p0)
			{
				if (id_addAllowedCountrySpecificationsForShipping_Ljava_util_Collection_ == IntPtr.Zero)
					id_addAllowedCountrySpecificationsForShipping_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "addAllowedCountrySpecificationsForShipping", "(Ljava/util/Collection;)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;");
				// Converts the managed collection into a Java Collection and returns a local
				// reference that this method owns and must free.
				IntPtr native_p0 = JavaCollection<global::Com.Google.Android.Gms.Identity.Intents.Model.CountrySpecification>.ToLocalJniHandle (p0);
				global::Android.Gms.Wallet.MaskedWalletRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.MaskedWalletRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addAllowedCountrySpecificationsForShipping_Ljava_util_Collection_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Released only after CallObjectMethod returns, because the Java side reads the
			// collection during the call; freeing it earlier would pass a dead reference.
			JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Final step of the chain: it turns the Builder's accumulated settings into a
			/// MaskedWalletRequest that the getters above can read.
			/// </summary>
			static IntPtr id_build;
			/// <java-name>
			/// build
			/// </java-name>
			[Register ("build", "()Lcom/google/android/gms/wallet/MaskedWalletRequest;", "")]
			public unsafe global::Android.Gms.Wallet.MaskedWalletRequest Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/wallet/MaskedWalletRequest;");
				// The new Java request is wrapped through the outer class's internal constructor
				// via GetObject, with ownership of the local reference passed on.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.MaskedWalletRequest> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The boolean setters pass the bool directly as a JValue, so unlike the string setters
			/// they have no temporary reference to clean up.
			/// </summary>
			static IntPtr id_setAllowDebitCard_Z;
			/// <java-name>
			/// setAllowDebitCard
			/// </java-name>
			[Register ("setAllowDebitCard", "(Z)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;", "")]
			public unsafe global::Android.Gms.Wallet.MaskedWalletRequest.Builder SetAllowDebitCard (bool p0)
			{
				if (id_setAllowDebitCard_Z == IntPtr.Zero)
					id_setAllowDebitCard_Z = JNIEnv.GetMethodID (class_ref, "setAllowDebitCard", "(Z)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;");
				// Returns the Builder so calls can chain, e.g.
				// NewBuilder().SetAllowDebitCard(true).Build().
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.MaskedWalletRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setAllowDebitCard_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setAllowPrepaidCard_Z;
			/// <java-name>
			/// setAllowPrepaidCard
			/// </java-name>
			[Register ("setAllowPrepaidCard", "(Z)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;", "")]
			public unsafe global::Android.Gms.Wallet.MaskedWalletRequest.Builder SetAllowPrepaidCard (bool p0)
			{
				if (id_setAllowPrepaidCard_Z == IntPtr.Zero)
					id_setAllowPrepaidCard_Z = JNIEnv.GetMethodID (class_ref, "setAllowPrepaidCard", "(Z)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.MaskedWalletRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setAllowPrepaidCard_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Passes the managed Cart as a JValue, which carries its existing Java handle, so no
			/// local reference is created or deleted here.
			/// </summary>
			static IntPtr id_setCart_Lcom_google_android_gms_wallet_Cart_;
			/// <java-name>
			/// setCart
			/// </java-name>
			[Register ("setCart", "(Lcom/google/android/gms/wallet/Cart;)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;", "")]
			public unsafe global::Android.Gms.Wallet.MaskedWalletRequest.Builder SetCart (global::Android.Gms.Wallet.Cart p0)
			{
				if (id_setCart_Lcom_google_android_gms_wallet_Cart_ == IntPtr.Zero)
					id_setCart_Lcom_google_android_gms_wallet_Cart_ = JNIEnv.GetMethodID (class_ref, "setCart", "(Lcom/google/android/gms/wallet/Cart;)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;");
				// The result is held in a local first only for the return; there is no cleanup
				// step between call and return.
				global::Android.Gms.Wallet.MaskedWalletRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.MaskedWalletRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setCart_Lcom_google_android_gms_wallet_Cart_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// String setters follow three steps: make a Java string, call the setter with it, then
			/// delete the local reference.
			/// </summary>
			static IntPtr id_setCurrencyCode_Ljava_lang_String_;
			/// <java-name>
			/// setCurrencyCode
			/// </java-name>
			[Register ("setCurrencyCode", "(Ljava/lang/String;)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;", "")]
			public unsafe global::Android.Gms.Wallet.MaskedWalletRequest.Builder SetCurrencyCode (string p0)
			{
				if (id_setCurrencyCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setCurrencyCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCurrencyCode", "(Ljava/lang/String;)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;");
				// For example, SetCurrencyCode("USD") creates a new Java string here that lives
				// only until the call below finishes.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Android.Gms.Wallet.MaskedWalletRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.MaskedWalletRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setCurrencyCode_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Deleting after the call avoids piling up local references when many setters are
			// chained in one native frame.
			JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Same three-step string pattern as SetCurrencyCode: the Java string is made, passed
			/// and then released.
			/// </summary>
			static IntPtr id_setEstimatedTotalPrice_Ljava_lang_String_;
			/// <java-name>
			/// setEstimatedTotalPrice
			/// </java-name>
			[Register ("setEstimatedTotalPrice", "(Ljava/lang/String;)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;", "")]
			public unsafe global::Android.Gms.Wallet.MaskedWalletRequest.Builder SetEstimatedTotalPrice (string p0)
			{
				if (id_setEstimatedTotalPrice_Ljava_lang_String_ == IntPtr.Zero)
					id_setEstimatedTotalPrice_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEstimatedTotalPrice", "(Ljava/lang/String;)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Android.Gms.Wallet.MaskedWalletRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.MaskedWalletRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setEstimatedTotalPrice_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// The value set here is what the IsBillingAgreement getter returns on the built
			/// request.
			/// </summary>
			static IntPtr id_setIsBillingAgreement_Z;
			/// <java-name>
			/// setIsBillingAgreement
			/// </java-name>
			[Register ("setIsBillingAgreement", "(Z)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;", "")]
			public unsafe global::Android.Gms.Wallet.MaskedWalletRequest.Builder SetIsBillingAgreement (bool p0)
			{
				if (id_setIsBillingAgreement_Z == IntPtr.Zero)
					id_setIsBillingAgreement_Z = JNIEnv.GetMethodID (class_ref, "setIsBillingAgreement", "(Z)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.MaskedWalletRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setIsBillingAgreement_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Same string handling as SetCurrencyCode; the temporary Java string is freed after
			/// the call.
			/// </summary>
			static IntPtr id_setMerchantName_Ljava_lang_String_;
			/// <java-name>
			/// setMerchantName
			/// </java-name>
			[Register ("setMerchantName", "(Ljava/lang/String;)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;", "")]
			public unsafe global::Android.Gms.Wallet.MaskedWalletRequest.Builder SetMerchantName (string p0)
			{
				if (id_setMerchantName_Ljava_lang_String_ == IntPtr.Zero)
					id_setMerchantName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMerchantName", "(Ljava/lang/String;)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Android.Gms.Wallet.MaskedWalletRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.MaskedWalletRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setMerchantName_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Same string handling; MerchantTransactionId on the built request reads this value
			/// back.
			/// </summary>
			static IntPtr id_setMerchantTransactionId_Ljava_lang_String_;
			/// <java-name>
			/// setMerchantTransactionId
			/// </java-name>
			[Register ("setMerchantTransactionId", "(Ljava/lang/String;)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;", "")]
			public unsafe global::Android.Gms.Wallet.MaskedWalletRequest.Builder SetMerchantTransactionId (string p0)
			{
				if (id_setMerchantTransactionId_Ljava_lang_String_ == IntPtr.Zero)
					id_setMerchantTransactionId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMerchantTransactionId", "(Ljava/lang/String;)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				global::Android.Gms.Wallet.MaskedWalletRequest.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.MaskedWalletRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setMerchantTransactionId_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Read back on the built request through IsPhoneNumberRequired.
			/// </summary>
			static IntPtr id_setPhoneNumberRequired_Z;
			/// <java-name>
			/// setPhoneNumberRequired
			/// </java-name>
			[Register ("setPhoneNumberRequired", "(Z)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;", "")]
			public unsafe global::Android.Gms.Wallet.MaskedWalletRequest.Builder SetPhoneNumberRequired (bool p0)
			{
				if (id_setPhoneNumberRequired_Z == IntPtr.Zero)
					id_setPhoneNumberRequired_Z = JNIEnv.GetMethodID (class_ref, "setPhoneNumberRequired", "(Z)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.MaskedWalletRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setPhoneNumberRequired_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Read back on the built request through IsShippingAddressRequired.
			/// </summary>
			static IntPtr id_setShippingAddressRequired_Z;
			/// <java-name>
			/// setShippingAddressRequired
			/// </java-name>
			[Register ("setShippingAddressRequired", "(Z)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;", "")]
			public unsafe global::Android.Gms.Wallet.MaskedWalletRequest.Builder SetShippingAddressRequired (bool p0)
			{
				if (id_setShippingAddressRequired_Z == IntPtr.Zero)
					id_setShippingAddressRequired_Z = JNIEnv.GetMethodID (class_ref, "setShippingAddressRequired", "(Z)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.MaskedWalletRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setShippingAddressRequired_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Read back on the built request through the ShouldRetrieveWalletObjects method.
			/// </summary>
			static IntPtr id_setShouldRetrieveWalletObjects_Z;
			/// <java-name>
			/// setShouldRetrieveWalletObjects
			/// </java-name>
			[Register ("setShouldRetrieveWalletObjects", "(Z)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;", "")]
			public unsafe global::Android.Gms.Wallet.MaskedWalletRequest.Builder SetShouldRetrieveWalletObjects (bool p0)
			{
				if (id_setShouldRetrieveWalletObjects_Z == IntPtr.Zero)
					id_setShouldRetrieveWalletObjects_Z = JNIEnv.GetMethodID (class_ref, "setShouldRetrieveWalletObjects", "(Z)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.MaskedWalletRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setShouldRetrieveWalletObjects_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Last setter on the Builder; like the others it only records the flag, and nothing
			/// takes effect until Build is called.
			/// </summary>
			static IntPtr id_setUseMinimalBillingAddress_Z;
			/// <java-name>
			/// setUseMinimalBillingAddress
			/// </java-name>
			[Register ("setUseMinimalBillingAddress", "(Z)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;", "")]
			public unsafe global::Android.Gms.Wallet.MaskedWalletRequest.Builder SetUseMinimalBillingAddress (bool p0)
			{
				if (id_setUseMinimalBillingAddress_Z == IntPtr.Zero)
					id_setUseMinimalBillingAddress_Z = JNIEnv.GetMethodID (class_ref, "setUseMinimalBillingAddress", "(Z)Lcom/google/android/gms/wallet/MaskedWalletRequest$Builder;");
				// Read back on the built request through the UseMinimalBillingAddress method.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Wallet.MaskedWalletRequest.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setUseMinimalBillingAddress_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
