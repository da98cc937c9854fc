/*
 * Exposes the Java class com/tune/TunePreloadData to managed code through JNI. Each string
 * property reads or writes a Java instance field directly, the constructor creates the Java object
 * from one string, and each With method calls the Java method of the same name and wraps the
 * TunePreloadData it returns. Class, field and method handles are looked up on first use and
 * cached in static fields, where zero or null means not yet resolved. class_ref supplies the class
 * handle to every lookup, and ThresholdType and ThresholdClass decide whether a With call
 * dispatches virtually or goes straight to the Java implementation. The Get…Handler and n_ pairs
 * let Java calls reach a managed override of a With method on a subclass.
 */
using System;
using Android.Runtime;

namespace Com.Tune
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']"
	[global::Android.Runtime.Register("com/tune/TunePreloadData", DoNotGenerateAcw=true)]
	public class TunePreloadData : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/field[@name='advertiserSubAd']"
		[Register ("advertiserSubAd")]
		public string AdvertiserSubAd {
			get {
				// The field ID is resolved on the first get or set of this property and kept in
				// advertiserSubAd_jfieldId, which both accessors share, so whichever runs first
				// does the lookup. The name and the descriptor Ljava/lang/String; must match the
				// Java field exactly or the lookup fails.
				if (advertiserSubAd_jfieldId == IntPtr.Zero)
					advertiserSubAd_jfieldId = JNIEnv.GetFieldID (class_ref, "advertiserSubAd", "Ljava/lang/String;");
				// GetObjectField returns a fresh local reference to the Java string currently
				// stored in the field of the object behind Handle.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, advertiserSubAd_jfieldId);
				// TransferLocalRef lets GetString take over and release that local reference after
				// copying the characters, so repeated reads do not build up local references in
				// the current JNI frame.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (advertiserSubAd_jfieldId == IntPtr.Zero)
					advertiserSubAd_jfieldId = JNIEnv.GetFieldID (class_ref, "advertiserSubAd", "Ljava/lang/String;");
				// The managed value is copied into a new Java string held by a local reference.
				// SetField then stores that string in the field, after which the Java object keeps
				// the string through its own field and not through this temporary reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, advertiserSubAd_jfieldId, native_value);
				} finally {
					// Runs in finally so the temporary reference is freed even when SetField
					// throws. Without it, many sets within one native call would fill the local
					// reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached JNI field ID for advertiserSubAd, IntPtr.Zero until first access from either
		/// accessor. It is static because a field ID belongs to the class, not to one instance.
		/// </summary>
		static IntPtr advertiserSubAd_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/field[@name='advertiserSubAdgroup']"
		[Register ("advertiserSubAdgroup")]
		public string AdvertiserSubAdgroup {
			get {
				// Uses the same lazy lookup as the other properties but has its own static ID, so
				// each Java field is resolved independently of the rest.
				if (advertiserSubAdgroup_jfieldId == IntPtr.Zero)
					advertiserSubAdgroup_jfieldId = JNIEnv.GetFieldID (class_ref, "advertiserSubAdgroup", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, advertiserSubAdgroup_jfieldId);
				// The Java value is read again on every get and nothing is cached on the managed
				// side, so a change made by Java code shows on the next read.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (advertiserSubAdgroup_jfieldId == IntPtr.Zero)
					advertiserSubAdgroup_jfieldId = JNIEnv.GetFieldID (class_ref, "advertiserSubAdgroup", "Ljava/lang/String;");
				// Creates a temporary Java copy of value for SetField and drops it in the finally
				// block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, advertiserSubAdgroup_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID for advertiserSubAdgroup, filled in by whichever accessor runs first.
		/// </summary>
		static IntPtr advertiserSubAdgroup_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/field[@name='advertiserSubCampaign']"
		[Register ("advertiserSubCampaign")]
		public string AdvertiserSubCampaign {
			get {
				// The lookup runs only while the cached ID is still zero, so every later access
				// skips GetFieldID.
				if (advertiserSubCampaign_jfieldId == IntPtr.Zero)
					advertiserSubCampaign_jfieldId = JNIEnv.GetFieldID (class_ref, "advertiserSubCampaign", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, advertiserSubCampaign_jfieldId);
				// Converts the Java string to a managed string and gives up the local reference in
				// the same step.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (advertiserSubCampaign_jfieldId == IntPtr.Zero)
					advertiserSubCampaign_jfieldId = JNIEnv.GetFieldID (class_ref, "advertiserSubCampaign", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, advertiserSubCampaign_jfieldId, native_value);
				} finally {
					// The temporary Java string is deleted after the store. This happens whether
					// or not SetField succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for advertiserSubCampaign, shared by the getter and the setter.
		/// </summary>
		static IntPtr advertiserSubCampaign_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/field[@name='advertiserSubKeyword']"
		[Register ("advertiserSubKeyword")]
		public string AdvertiserSubKeyword {
			get {
				// On first use the field is found by name and type on the class from class_ref.
				// Every property here uses the same String descriptor.
				if (advertiserSubKeyword_jfieldId == IntPtr.Zero)
					advertiserSubKeyword_jfieldId = JNIEnv.GetFieldID (class_ref, "advertiserSubKeyword", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, advertiserSubKeyword_jfieldId);
				// The string is copied out and the local reference from GetObjectField is
				// released, following the same ownership rule as every getter in this class.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (advertiserSubKeyword_jfieldId == IntPtr.Zero)
					advertiserSubKeyword_jfieldId = JNIEnv.GetFieldID (class_ref, "advertiserSubKeyword", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, advertiserSubKeyword_jfieldId, native_value);
				} finally {
					// The setter keeps no reference to the Java string. The field in the Java
					// object is what holds the value afterwards.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for advertiserSubKeyword, zero until the first access.
		/// </summary>
		static IntPtr advertiserSubKeyword_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/field[@name='advertiserSubPublisher']"
		[Register ("advertiserSubPublisher")]
		public string AdvertiserSubPublisher {
			get {
				// The cache check avoids a GetFieldID call on each access after the first.
				if (advertiserSubPublisher_jfieldId == IntPtr.Zero)
					advertiserSubPublisher_jfieldId = JNIEnv.GetFieldID (class_ref, "advertiserSubPublisher", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, advertiserSubPublisher_jfieldId);
				// TransferLocalRef hands the reference returned by GetObjectField to GetString,
				// which releases it.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (advertiserSubPublisher_jfieldId == IntPtr.Zero)
					advertiserSubPublisher_jfieldId = JNIEnv.GetFieldID (class_ref, "advertiserSubPublisher", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The Java string created just above is written into advertiserSubPublisher on
					// this object.
					JNIEnv.SetField (Handle, advertiserSubPublisher_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Static field ID for advertiserSubPublisher, valid for every instance of the class.
		/// </summary>
		static IntPtr advertiserSubPublisher_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/field[@name='advertiserSubSite']"
		[Register ("advertiserSubSite")]
		public string AdvertiserSubSite {
			get {
				// The field ID is fetched lazily, so a misnamed field would only surface on first
				// access and not when the class loads.
				if (advertiserSubSite_jfieldId == IntPtr.Zero)
					advertiserSubSite_jfieldId = JNIEnv.GetFieldID (class_ref, "advertiserSubSite", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, advertiserSubSite_jfieldId);
				// A fresh read each time, with no managed-side copy of the field.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (advertiserSubSite_jfieldId == IntPtr.Zero)
					advertiserSubSite_jfieldId = JNIEnv.GetFieldID (class_ref, "advertiserSubSite", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, advertiserSubSite_jfieldId, native_value);
				} finally {
					// The finally block pairs with NewString so that each set creates and frees
					// exactly one local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID for advertiserSubSite, cached after the first lookup.
		/// </summary>
		static IntPtr advertiserSubSite_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/field[@name='agencyId']"
		[Register ("agencyId")]
		public string AgencyId {
			get {
				// Resolves agencyId on the class handle supplied by class_ref, which itself is
				// resolved on first use.
				if (agencyId_jfieldId == IntPtr.Zero)
					agencyId_jfieldId = JNIEnv.GetFieldID (class_ref, "agencyId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, agencyId_jfieldId);
				// Returns the managed copy and releases the temporary JNI reference.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (agencyId_jfieldId == IntPtr.Zero)
					agencyId_jfieldId = JNIEnv.GetFieldID (class_ref, "agencyId", "Ljava/lang/String;");
				// The value is converted to a Java string before the store, because JNI field
				// setters take Java object references and not managed strings.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, agencyId_jfieldId, native_value);
				} finally {
					// Frees the temporary reference whether SetField returns or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for agencyId.
		/// </summary>
		static IntPtr agencyId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/field[@name='offerId']"
		[Register ("offerId")]
		public string OfferId {
			get {
				// First access to offerId from either accessor performs the lookup, and all later
				// accesses reuse the cached ID.
				if (offerId_jfieldId == IntPtr.Zero)
					offerId_jfieldId = JNIEnv.GetFieldID (class_ref, "offerId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, offerId_jfieldId);
				// Copies the field's Java string into managed memory and lets go of the local
				// reference.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (offerId_jfieldId == IntPtr.Zero)
					offerId_jfieldId = JNIEnv.GetFieldID (class_ref, "offerId", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, offerId_jfieldId, native_value);
				} finally {
					// Releases the temporary Java string once the field holds the value.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID for offerId, zero until resolved.
		/// </summary>
		static IntPtr offerId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/field[@name='publisherId']"
		[Register ("publisherId")]
		public string PublisherId {
			get {
				// Lazy field-ID lookup for publisherId, shared by get and set.
				if (publisherId_jfieldId == IntPtr.Zero)
					publisherId_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, publisherId_jfieldId);
				// Reads the current Java value of publisherId on each call.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (publisherId_jfieldId == IntPtr.Zero)
					publisherId_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherId", "Ljava/lang/String;");
				// Wraps value in a new Java string for the JNI store that follows.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, publisherId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for publisherId.
		/// </summary>
		static IntPtr publisherId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/field[@name='publisherReferenceId']"
		[Register ("publisherReferenceId")]
		public string PublisherReferenceId {
			get {
				// The ID is fetched once and stored statically, since it does not change while the
				// class stays loaded.
				if (publisherReferenceId_jfieldId == IntPtr.Zero)
					publisherReferenceId_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherReferenceId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, publisherReferenceId_jfieldId);
				// Ownership of the returned local reference passes to GetString, so nothing else
				// here has to delete it.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (publisherReferenceId_jfieldId == IntPtr.Zero)
					publisherReferenceId_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherReferenceId", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, publisherReferenceId_jfieldId, native_value);
				} finally {
					// Deleting the local reference in finally keeps the local reference table from
					// filling when this setter is called in a loop.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Field ID for publisherReferenceId, zero until the first access.
		/// </summary>
		static IntPtr publisherReferenceId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/field[@name='publisherSub1']"
		[Register ("publisherSub1")]
		public string PublisherSub1 {
			get {
				// publisherSub1 through publisherSub5 each keep their own cached ID, so resolving
				// one does not resolve the others.
				if (publisherSub1_jfieldId == IntPtr.Zero)
					publisherSub1_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherSub1", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, publisherSub1_jfieldId);
				// Converts the Java value and releases its local reference.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (publisherSub1_jfieldId == IntPtr.Zero)
					publisherSub1_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherSub1", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, publisherSub1_jfieldId, native_value);
				} finally {
					// Always frees the Java string created for the set.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for publisherSub1.
		/// </summary>
		static IntPtr publisherSub1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/field[@name='publisherSub2']"
		[Register ("publisherSub2")]
		public string PublisherSub2 {
			get {
				// The lookup is needed on the first access only.
				if (publisherSub2_jfieldId == IntPtr.Zero)
					publisherSub2_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherSub2", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, publisherSub2_jfieldId);
				// Reads publisherSub2 from the Java object, not from any managed copy.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (publisherSub2_jfieldId == IntPtr.Zero)
					publisherSub2_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherSub2", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, publisherSub2_jfieldId, native_value);
				} finally {
					// Releases the temporary reference after the field store.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for publisherSub2.
		/// </summary>
		static IntPtr publisherSub2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/field[@name='publisherSub3']"
		[Register ("publisherSub3")]
		public string PublisherSub3 {
			get {
				// First access resolves publisherSub3 by name and String type.
				if (publisherSub3_jfieldId == IntPtr.Zero)
					publisherSub3_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherSub3", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, publisherSub3_jfieldId);
				// Copies the string out and gives the local reference to GetString to release.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (publisherSub3_jfieldId == IntPtr.Zero)
					publisherSub3_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherSub3", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, publisherSub3_jfieldId, native_value);
				} finally {
					// Each set creates one local reference, and this line frees it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for publisherSub3.
		/// </summary>
		static IntPtr publisherSub3_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/field[@name='publisherSub4']"
		[Register ("publisherSub4")]
		public string PublisherSub4 {
			get {
				// Lazy field lookup, keyed by the publisherSub4 cache.
				if (publisherSub4_jfieldId == IntPtr.Zero)
					publisherSub4_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherSub4", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, publisherSub4_jfieldId);
				// Converts the Java string to managed form and frees the local reference in the
				// same step.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (publisherSub4_jfieldId == IntPtr.Zero)
					publisherSub4_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherSub4", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, publisherSub4_jfieldId, native_value);
				} finally {
					// The finally block keeps the temporary Java string from outliving this setter
					// call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for publisherSub4.
		/// </summary>
		static IntPtr publisherSub4_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/field[@name='publisherSub5']"
		[Register ("publisherSub5")]
		public string PublisherSub5 {
			get {
				// Resolves publisherSub5 on first access and reuses the ID after that.
				if (publisherSub5_jfieldId == IntPtr.Zero)
					publisherSub5_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherSub5", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, publisherSub5_jfieldId);
				// Returns the current Java value, converted, with its local reference released.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (publisherSub5_jfieldId == IntPtr.Zero)
					publisherSub5_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherSub5", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, publisherSub5_jfieldId, native_value);
				} finally {
					// Frees the Java string built from value.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for publisherSub5.
		/// </summary>
		static IntPtr publisherSub5_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/field[@name='publisherSubAd']"
		[Register ("publisherSubAd")]
		public string PublisherSubAd {
			get {
				// publisherSubAd has its own cached ID, separate from the advertiserSubAd one,
				// because the two are different Java fields.
				if (publisherSubAd_jfieldId == IntPtr.Zero)
					publisherSubAd_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherSubAd", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, publisherSubAd_jfieldId);
				// Reads and converts the field, then releases the temporary reference.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (publisherSubAd_jfieldId == IntPtr.Zero)
					publisherSubAd_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherSubAd", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, publisherSubAd_jfieldId, native_value);
				} finally {
					// Releases the Java string after it has been stored.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for publisherSubAd.
		/// </summary>
		static IntPtr publisherSubAd_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/field[@name='publisherSubAdgroup']"
		[Register ("publisherSubAdgroup")]
		public string PublisherSubAdgroup {
			get {
				// Lazy lookup for publisherSubAdgroup.
				if (publisherSubAdgroup_jfieldId == IntPtr.Zero)
					publisherSubAdgroup_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherSubAdgroup", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, publisherSubAdgroup_jfieldId);
				// Returns the field's Java string as a managed string.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (publisherSubAdgroup_jfieldId == IntPtr.Zero)
					publisherSubAdgroup_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherSubAdgroup", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, publisherSubAdgroup_jfieldId, native_value);
				} finally {
					// The local reference is freed even on failure.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for publisherSubAdgroup.
		/// </summary>
		static IntPtr publisherSubAdgroup_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/field[@name='publisherSubCampaign']"
		[Register ("publisherSubCampaign")]
		public string PublisherSubCampaign {
			get {
				// First use resolves publisherSubCampaign. Later calls only compare the cached ID
				// against zero.
				if (publisherSubCampaign_jfieldId == IntPtr.Zero)
					publisherSubCampaign_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherSubCampaign", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, publisherSubCampaign_jfieldId);
				// Converts and releases the reference from GetObjectField.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (publisherSubCampaign_jfieldId == IntPtr.Zero)
					publisherSubCampaign_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherSubCampaign", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, publisherSubCampaign_jfieldId, native_value);
				} finally {
					// Frees the temporary Java copy of value.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for publisherSubCampaign.
		/// </summary>
		static IntPtr publisherSubCampaign_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/field[@name='publisherSubKeyword']"
		[Register ("publisherSubKeyword")]
		public string PublisherSubKeyword {
			get {
				// Resolves publisherSubKeyword on first access.
				if (publisherSubKeyword_jfieldId == IntPtr.Zero)
					publisherSubKeyword_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherSubKeyword", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, publisherSubKeyword_jfieldId);
				// Copies out the current value and releases the JNI local reference.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (publisherSubKeyword_jfieldId == IntPtr.Zero)
					publisherSubKeyword_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherSubKeyword", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, publisherSubKeyword_jfieldId, native_value);
				} finally {
					// Deletes the local reference created for the set.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for publisherSubKeyword.
		/// </summary>
		static IntPtr publisherSubKeyword_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/field[@name='publisherSubPublisher']"
		[Register ("publisherSubPublisher")]
		public string PublisherSubPublisher {
			get {
				// Lazy, one-time lookup of the publisherSubPublisher field ID.
				if (publisherSubPublisher_jfieldId == IntPtr.Zero)
					publisherSubPublisher_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherSubPublisher", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, publisherSubPublisher_jfieldId);
				// Reads the Java field and converts it, taking over the returned reference.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (publisherSubPublisher_jfieldId == IntPtr.Zero)
					publisherSubPublisher_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherSubPublisher", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, publisherSubPublisher_jfieldId, native_value);
				} finally {
					// Releases the temporary Java string in every case.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for publisherSubPublisher.
		/// </summary>
		static IntPtr publisherSubPublisher_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/field[@name='publisherSubSite']"
		[Register ("publisherSubSite")]
		public string PublisherSubSite {
			get {
				// Resolves publisherSubSite once and caches it for both accessors.
				if (publisherSubSite_jfieldId == IntPtr.Zero)
					publisherSubSite_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherSubSite", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, publisherSubSite_jfieldId);
				// Returns a managed copy of the Java field and frees the local reference.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (publisherSubSite_jfieldId == IntPtr.Zero)
					publisherSubSite_jfieldId = JNIEnv.GetFieldID (class_ref, "publisherSubSite", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, publisherSubSite_jfieldId, native_value);
				} finally {
					// The finally block balances the NewString call above.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for publisherSubSite.
		/// </summary>
		static IntPtr publisherSubSite_jfieldId;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']"
		internal static IntPtr class_ref {
			get {
				// FindClass receives java_class_handle by reference. The first call resolves
				// com/tune/TunePreloadData and stores the handle there, and later calls return the
				// stored handle. Every field, method and constructor lookup in this class goes
				// through this property.
				return JNIEnv.FindClass ("com/tune/TunePreloadData", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the Java class the With methods call non-virtually when the managed object is a
		/// subclass. It is the same handle class_ref returns.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each With method compares this with GetType(). When they are equal, the object is
		/// exactly TunePreloadData and a normal virtual Java call is made.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TunePreloadData); }
		}

		/// <summary>
		/// Backing store for the class handle cached by class_ref, zero until class_ref is first
		/// read.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java object handle without running any Java constructor. The transfer
		/// argument says whether this wrapper takes over the given reference.
		/// </summary>
		protected TunePreloadData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/constructor[@name='TunePreloadData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe TunePreloadData (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle, so Handle is normally zero here. A
			// non-zero value means a Java object is already attached, and the Java constructor is
			// not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			// p0 becomes a Java string held by a local reference for the length of the constructor
			// call. The finally block deletes it on both paths below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack-allocated JValue matches the single String parameter of the
				// (Ljava/lang/String;)V signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// This is the subclass path. For a derived type D, GetType() is D rather than
				// TunePreloadData, so StartCreateInstance is given the runtime type, and the Java
				// object created is of the class registered for D rather than the plain base
				// class.
				if (GetType () != typeof (TunePreloadData)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor with the same argument. The
					// early return still passes through finally, so the string reference is
					// released.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// This is the exact-type path, where the constructor's method ID is looked up once
				// and cached. For example, new TunePreloadData("a") lands here because GetType()
				// equals typeof(TunePreloadData).
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				// TransferLocalRef makes this wrapper take over the local reference to the new
				// Java object, so that reference is not deleted separately here.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Runs after either path, including the early return and any exception, so the
				// local reference for p0 is released every time.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		/// <summary>
		/// Cached method ID of the Java &lt;init&gt;(String) constructor, used only on the
		/// exact-type path.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;

		/// <summary>
		/// Holds the delegate built for native calls into WithAdvertiserSubAd. Keeping it in a
		/// static field keeps it reachable for as long as Java may call through it, and means it is
		/// built only once.
		/// </summary>
		static Delegate cb_withAdvertiserSubAd_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithAdvertiserSubAd_Ljava_lang_String_Handler ()
		{
			// CreateDelegate wraps n_WithAdvertiserSubAd so native code can call it. The null
			// check limits the wrapping to the first request.
			if (cb_withAdvertiserSubAd_Ljava_lang_String_ == null)
				cb_withAdvertiserSubAd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAdvertiserSubAd_Ljava_lang_String_);
			return cb_withAdvertiserSubAd_Ljava_lang_String_;
		}

		/// <summary>
		/// This is the entry point for Java calls to withAdvertiserSubAd that are routed to managed
		/// code. jnienv is the calling thread's JNI environment, native__this is the Java object
		/// and native_p0 is the Java string argument.
		/// </summary>
		static IntPtr n_WithAdvertiserSubAd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Uses DoNotTransfer because the incoming references belong to the JNI call frame. The
			// managed peer is found or created without taking ownership of them.
			global::Com.Tune.TunePreloadData __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java argument into a managed string, again leaving the caller's reference
			// alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a subclass override runs. Its result becomes a new local
			// reference, which is the form a JNI native method returns to its Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithAdvertiserSubAd (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for withAdvertiserSubAd(String) on class_ref, cached on the first call of
		/// WithAdvertiserSubAd.
		/// </summary>
		static IntPtr id_withAdvertiserSubAd_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/method[@name='withAdvertiserSubAd' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withAdvertiserSubAd", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;", "GetWithAdvertiserSubAd_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TunePreloadData WithAdvertiserSubAd (string p0)
		{
			// Resolved before the branch below, although only the exact-type branch uses the
			// cached ID.
			if (id_withAdvertiserSubAd_Ljava_lang_String_ == IntPtr.Zero)
				id_withAdvertiserSubAd_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withAdvertiserSubAd", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;");
			// Local reference to the Java copy of p0, released in finally whatever the call does.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One argument slot matches the one String parameter in the method signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.TunePreloadData __ret;
				// For the exact type, CallObjectMethod lets Java's own virtual dispatch choose the
				// implementation. For a subclass, CallNonvirtualObjectMethod on ThresholdClass
				// runs the Java base implementation directly, whereas a virtual call would route
				// back through n_WithAdvertiserSubAd into the managed override and recurse when
				// that override calls base. The non-virtual method ID is looked up on every such
				// call and is not cached.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallObjectMethod  (Handle, id_withAdvertiserSubAd_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withAdvertiserSubAd", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;"), __args), JniHandleOwnership.TransferLocalRef);
				// The Java result arrives as a local reference, which GetObject takes over through
				// TransferLocalRef and wraps as a TunePreloadData.
				return __ret;
			} finally {
				// Frees the argument's local reference after the Java call, and also if the call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached connector delegate for withAdvertiserSubAdgroup, kept static so it stays
		/// reachable while Java can still call it.
		/// </summary>
		static Delegate cb_withAdvertiserSubAdgroup_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from the Register attribute on WithAdvertiserSubAdgroup. This is how Java
		/// reaches a managed override.
		/// </summary>
		static Delegate GetWithAdvertiserSubAdgroup_Ljava_lang_String_Handler ()
		{
			if (cb_withAdvertiserSubAdgroup_Ljava_lang_String_ == null)
				cb_withAdvertiserSubAdgroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAdvertiserSubAdgroup_Ljava_lang_String_);
			return cb_withAdvertiserSubAdgroup_Ljava_lang_String_;
		}

		/// <summary>
		/// Native callback that converts the Java object and argument, then calls the managed
		/// virtual method.
		/// </summary>
		static IntPtr n_WithAdvertiserSubAdgroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.TunePreloadData __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithAdvertiserSubAdgroup (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached on the first call of WithAdvertiserSubAdgroup.
		/// </summary>
		static IntPtr id_withAdvertiserSubAdgroup_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/method[@name='withAdvertiserSubAdgroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withAdvertiserSubAdgroup", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;", "GetWithAdvertiserSubAdgroup_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TunePreloadData WithAdvertiserSubAdgroup (string p0)
		{
			if (id_withAdvertiserSubAdgroup_Ljava_lang_String_ == IntPtr.Zero)
				id_withAdvertiserSubAdgroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withAdvertiserSubAdgroup", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.TunePreloadData __ret;
				// Uses a virtual call when the runtime type is exactly TunePreloadData and a
				// non-virtual call otherwise. For example, a derived instance takes the else
				// branch so that base.WithAdvertiserSubAdgroup reaches Java without coming back
				// through the callback.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallObjectMethod  (Handle, id_withAdvertiserSubAdgroup_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withAdvertiserSubAdgroup", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the wrapped Java result. GetObject owns the local reference from the
				// call.
				return __ret;
			} finally {
				// Releases the argument string whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static delegate for the withAdvertiserSubCampaign callback, created on first request.
		/// </summary>
		static Delegate cb_withAdvertiserSubCampaign_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute below. The runtime uses it to bind Java calls
		/// to a managed override.
		/// </summary>
		static Delegate GetWithAdvertiserSubCampaign_Ljava_lang_String_Handler ()
		{
			if (cb_withAdvertiserSubCampaign_Ljava_lang_String_ == null)
				cb_withAdvertiserSubCampaign_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAdvertiserSubCampaign_Ljava_lang_String_);
			return cb_withAdvertiserSubCampaign_Ljava_lang_String_;
		}

		static IntPtr n_WithAdvertiserSubCampaign_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Looks up the managed object for the Java object without taking over the incoming
			// reference.
			global::Com.Tune.TunePreloadData __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual call so that an override runs, with the result converted to a Java local
			// reference for the caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithAdvertiserSubCampaign (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for withAdvertiserSubCampaign, resolved on first use.
		/// </summary>
		static IntPtr id_withAdvertiserSubCampaign_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/method[@name='withAdvertiserSubCampaign' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withAdvertiserSubCampaign", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;", "GetWithAdvertiserSubCampaign_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TunePreloadData WithAdvertiserSubCampaign (string p0)
		{
			if (id_withAdvertiserSubCampaign_Ljava_lang_String_ == IntPtr.Zero)
				id_withAdvertiserSubCampaign_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withAdvertiserSubCampaign", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.TunePreloadData __ret;
				// Derived managed types take the non-virtual branch, which looks up the method ID
				// on ThresholdClass on every call instead of using the cached one.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallObjectMethod  (Handle, id_withAdvertiserSubCampaign_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withAdvertiserSubCampaign", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The argument's local reference is dropped after the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached connector delegate for withAdvertiserSubKeyword.
		/// </summary>
		static Delegate cb_withAdvertiserSubKeyword_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the same delegate on every request once it has been built.
		/// </summary>
		static Delegate GetWithAdvertiserSubKeyword_Ljava_lang_String_Handler ()
		{
			if (cb_withAdvertiserSubKeyword_Ljava_lang_String_ == null)
				cb_withAdvertiserSubKeyword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAdvertiserSubKeyword_Ljava_lang_String_);
			return cb_withAdvertiserSubKeyword_Ljava_lang_String_;
		}

		static IntPtr n_WithAdvertiserSubKeyword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Maps the Java object to its managed peer, leaving ownership of the reference with
			// the JNI frame.
			global::Com.Tune.TunePreloadData __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the possibly overridden managed method and returns its result to Java as a
			// local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithAdvertiserSubKeyword (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for withAdvertiserSubKeyword, cached after the first call.
		/// </summary>
		static IntPtr id_withAdvertiserSubKeyword_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/method[@name='withAdvertiserSubKeyword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withAdvertiserSubKeyword", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;", "GetWithAdvertiserSubKeyword_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TunePreloadData WithAdvertiserSubKeyword (string p0)
		{
			if (id_withAdvertiserSubKeyword_Ljava_lang_String_ == IntPtr.Zero)
				id_withAdvertiserSubKeyword_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withAdvertiserSubKeyword", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.TunePreloadData __ret;
				// Virtual call for the exact type and non-virtual call on ThresholdClass for
				// subclasses, so that a managed override calling base does not recurse.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallObjectMethod  (Handle, id_withAdvertiserSubKeyword_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withAdvertiserSubKeyword", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;"), __args), JniHandleOwnership.TransferLocalRef);
				// GetObject takes over the returned local reference through TransferLocalRef and
				// gives back a managed wrapper.
				return __ret;
			} finally {
				// Frees the Java copy of p0.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static connector delegate for withAdvertiserSubPublisher.
		/// </summary>
		static Delegate cb_withAdvertiserSubPublisher_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached only through the connector name in the Register attribute.
		/// </summary>
		static Delegate GetWithAdvertiserSubPublisher_Ljava_lang_String_Handler ()
		{
			if (cb_withAdvertiserSubPublisher_Ljava_lang_String_ == null)
				cb_withAdvertiserSubPublisher_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAdvertiserSubPublisher_Ljava_lang_String_);
			return cb_withAdvertiserSubPublisher_Ljava_lang_String_;
		}

		static IntPtr n_WithAdvertiserSubPublisher_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Gets the managed object behind the Java this, without taking ownership of the
			// reference.
			global::Com.Tune.TunePreloadData __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method and converts its result into a local reference for the Java
			// caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithAdvertiserSubPublisher (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for withAdvertiserSubPublisher.
		/// </summary>
		static IntPtr id_withAdvertiserSubPublisher_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/method[@name='withAdvertiserSubPublisher' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withAdvertiserSubPublisher", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;", "GetWithAdvertiserSubPublisher_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TunePreloadData WithAdvertiserSubPublisher (string p0)
		{
			if (id_withAdvertiserSubPublisher_Ljava_lang_String_ == IntPtr.Zero)
				id_withAdvertiserSubPublisher_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withAdvertiserSubPublisher", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.TunePreloadData __ret;
				// Chooses virtual or non-virtual dispatch by comparing the runtime type with
				// ThresholdType.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallObjectMethod  (Handle, id_withAdvertiserSubPublisher_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withAdvertiserSubPublisher", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the argument's local reference after the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to withAdvertiserSubSite.
		/// </summary>
		static Delegate cb_withAdvertiserSubSite_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback wrapper lazily and returns the cached instance after that.
		/// </summary>
		static Delegate GetWithAdvertiserSubSite_Ljava_lang_String_Handler ()
		{
			if (cb_withAdvertiserSubSite_Ljava_lang_String_ == null)
				cb_withAdvertiserSubSite_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAdvertiserSubSite_Ljava_lang_String_);
			return cb_withAdvertiserSubSite_Ljava_lang_String_;
		}

		static IntPtr n_WithAdvertiserSubSite_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed peer with DoNotTransfer, since the caller owns native__this.
			global::Com.Tune.TunePreloadData __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithAdvertiserSubSite (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for withAdvertiserSubSite, resolved on the first call.
		/// </summary>
		static IntPtr id_withAdvertiserSubSite_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/method[@name='withAdvertiserSubSite' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withAdvertiserSubSite", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;", "GetWithAdvertiserSubSite_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TunePreloadData WithAdvertiserSubSite (string p0)
		{
			if (id_withAdvertiserSubSite_Ljava_lang_String_ == IntPtr.Zero)
				id_withAdvertiserSubSite_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withAdvertiserSubSite", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.TunePreloadData __ret;
				// On a subclass, the non-virtual call runs the Java implementation itself rather
				// than any managed override.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallObjectMethod  (Handle, id_withAdvertiserSubSite_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withAdvertiserSubSite", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the temporary Java string for p0.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Connector delegate for withAgencyId, stored statically so it is not collected while Java
		/// can still call it.
		/// </summary>
		static Delegate cb_withAgencyId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute of WithAgencyId.
		/// </summary>
		static Delegate GetWithAgencyId_Ljava_lang_String_Handler ()
		{
			if (cb_withAgencyId_Ljava_lang_String_ == null)
				cb_withAgencyId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAgencyId_Ljava_lang_String_);
			return cb_withAgencyId_Ljava_lang_String_;
		}

		static IntPtr n_WithAgencyId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Maps the incoming Java object to its managed peer.
			global::Com.Tune.TunePreloadData __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual WithAgencyId so an override runs, and returns a local reference to
			// the result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithAgencyId (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for withAgencyId.
		/// </summary>
		static IntPtr id_withAgencyId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/method[@name='withAgencyId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withAgencyId", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;", "GetWithAgencyId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TunePreloadData WithAgencyId (string p0)
		{
			if (id_withAgencyId_Ljava_lang_String_ == IntPtr.Zero)
				id_withAgencyId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withAgencyId", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.TunePreloadData __ret;
				// Exact type uses a virtual call, and a derived type uses a non-virtual call on
				// ThresholdClass with a fresh method lookup.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallObjectMethod  (Handle, id_withAgencyId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withAgencyId", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;"), __args), JniHandleOwnership.TransferLocalRef);
				// Returns the managed wrapper, which owns the local reference from the Java call.
				return __ret;
			} finally {
				// Frees the argument's local reference in every case.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for withOfferId.
		/// </summary>
		static Delegate cb_withOfferId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_WithOfferId for native use and returns the same delegate after that.
		/// </summary>
		static Delegate GetWithOfferId_Ljava_lang_String_Handler ()
		{
			if (cb_withOfferId_Ljava_lang_String_ == null)
				cb_withOfferId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithOfferId_Ljava_lang_String_);
			return cb_withOfferId_Ljava_lang_String_;
		}

		static IntPtr n_WithOfferId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Converts native__this without taking ownership of it.
			global::Com.Tune.TunePreloadData __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the managed method and returns its result to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithOfferId (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for withOfferId, cached on first call.
		/// </summary>
		static IntPtr id_withOfferId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/method[@name='withOfferId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withOfferId", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;", "GetWithOfferId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TunePreloadData WithOfferId (string p0)
		{
			if (id_withOfferId_Ljava_lang_String_ == IntPtr.Zero)
				id_withOfferId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withOfferId", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.TunePreloadData __ret;
				// The dispatch choice depends only on whether GetType() is exactly
				// TunePreloadData.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallObjectMethod  (Handle, id_withOfferId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withOfferId", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the temporary string reference after the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static delegate for the withPublisherReferenceId callback.
		/// </summary>
		static Delegate cb_withPublisherReferenceId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector looked up by name from the Register attribute below.
		/// </summary>
		static Delegate GetWithPublisherReferenceId_Ljava_lang_String_Handler ()
		{
			if (cb_withPublisherReferenceId_Ljava_lang_String_ == null)
				cb_withPublisherReferenceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithPublisherReferenceId_Ljava_lang_String_);
			return cb_withPublisherReferenceId_Ljava_lang_String_;
		}

		static IntPtr n_WithPublisherReferenceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed peer for the Java object, leaving the incoming reference with the
			// caller.
			global::Com.Tune.TunePreloadData __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method and converts its result for the Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithPublisherReferenceId (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for withPublisherReferenceId.
		/// </summary>
		static IntPtr id_withPublisherReferenceId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/method[@name='withPublisherReferenceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPublisherReferenceId", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;", "GetWithPublisherReferenceId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TunePreloadData WithPublisherReferenceId (string p0)
		{
			if (id_withPublisherReferenceId_Ljava_lang_String_ == IntPtr.Zero)
				id_withPublisherReferenceId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withPublisherReferenceId", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.TunePreloadData __ret;
				// Uses a virtual call for the exact type and a non-virtual call on ThresholdClass
				// for subclasses.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallObjectMethod  (Handle, id_withPublisherReferenceId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withPublisherReferenceId", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the Java copy of p0 after the call or an exception.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for withPublisherSub1. The Sub1 to Sub5 methods each keep their own
		/// delegate.
		/// </summary>
		static Delegate cb_withPublisherSub1_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Registered as the connector for WithPublisherSub1.
		/// </summary>
		static Delegate GetWithPublisherSub1_Ljava_lang_String_Handler ()
		{
			if (cb_withPublisherSub1_Ljava_lang_String_ == null)
				cb_withPublisherSub1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithPublisherSub1_Ljava_lang_String_);
			return cb_withPublisherSub1_Ljava_lang_String_;
		}

		static IntPtr n_WithPublisherSub1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Gets the managed object behind native__this without taking ownership.
			global::Com.Tune.TunePreloadData __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The overridable managed method runs, and its result goes back as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithPublisherSub1 (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for withPublisherSub1, cached on first use.
		/// </summary>
		static IntPtr id_withPublisherSub1_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/method[@name='withPublisherSub1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPublisherSub1", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;", "GetWithPublisherSub1_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TunePreloadData WithPublisherSub1 (string p0)
		{
			if (id_withPublisherSub1_Ljava_lang_String_ == IntPtr.Zero)
				id_withPublisherSub1_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withPublisherSub1", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.TunePreloadData __ret;
				// A derived managed type takes the non-virtual branch so base calls reach Java's
				// implementation.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallObjectMethod  (Handle, id_withPublisherSub1_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withPublisherSub1", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the argument's local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for withPublisherSub2.
		/// </summary>
		static Delegate cb_withPublisherSub2_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and reuses it after that.
		/// </summary>
		static Delegate GetWithPublisherSub2_Ljava_lang_String_Handler ()
		{
			if (cb_withPublisherSub2_Ljava_lang_String_ == null)
				cb_withPublisherSub2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithPublisherSub2_Ljava_lang_String_);
			return cb_withPublisherSub2_Ljava_lang_String_;
		}

		static IntPtr n_WithPublisherSub2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Maps the Java object to its managed peer without owning the reference.
			global::Com.Tune.TunePreloadData __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method and returns its result to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithPublisherSub2 (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for withPublisherSub2.
		/// </summary>
		static IntPtr id_withPublisherSub2_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/method[@name='withPublisherSub2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPublisherSub2", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;", "GetWithPublisherSub2_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TunePreloadData WithPublisherSub2 (string p0)
		{
			if (id_withPublisherSub2_Ljava_lang_String_ == IntPtr.Zero)
				id_withPublisherSub2_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withPublisherSub2", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.TunePreloadData __ret;
				// Virtual call for the exact type, non-virtual call for subclasses.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallObjectMethod  (Handle, id_withPublisherSub2_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withPublisherSub2", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the temporary Java string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static callback delegate for withPublisherSub3.
		/// </summary>
		static Delegate cb_withPublisherSub3_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector referenced by the Register attribute of WithPublisherSub3.
		/// </summary>
		static Delegate GetWithPublisherSub3_Ljava_lang_String_Handler ()
		{
			if (cb_withPublisherSub3_Ljava_lang_String_ == null)
				cb_withPublisherSub3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithPublisherSub3_Ljava_lang_String_);
			return cb_withPublisherSub3_Ljava_lang_String_;
		}

		static IntPtr n_WithPublisherSub3_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed peer with DoNotTransfer.
			global::Com.Tune.TunePreloadData __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method and converts the result to a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithPublisherSub3 (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for withPublisherSub3, resolved lazily.
		/// </summary>
		static IntPtr id_withPublisherSub3_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/method[@name='withPublisherSub3' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPublisherSub3", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;", "GetWithPublisherSub3_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TunePreloadData WithPublisherSub3 (string p0)
		{
			if (id_withPublisherSub3_Ljava_lang_String_ == IntPtr.Zero)
				id_withPublisherSub3_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withPublisherSub3", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.TunePreloadData __ret;
				// The runtime type decides between CallObjectMethod and
				// CallNonvirtualObjectMethod.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallObjectMethod  (Handle, id_withPublisherSub3_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withPublisherSub3", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the argument's local reference in every case.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for withPublisherSub4.
		/// </summary>
		static Delegate cb_withPublisherSub4_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native-callable wrapper on first request only.
		/// </summary>
		static Delegate GetWithPublisherSub4_Ljava_lang_String_Handler ()
		{
			if (cb_withPublisherSub4_Ljava_lang_String_ == null)
				cb_withPublisherSub4_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithPublisherSub4_Ljava_lang_String_);
			return cb_withPublisherSub4_Ljava_lang_String_;
		}

		static IntPtr n_WithPublisherSub4_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Gets the managed object for the Java this, leaving ownership of the reference with
			// the caller.
			global::Com.Tune.TunePreloadData __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the managed method and hands its result back to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithPublisherSub4 (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for withPublisherSub4.
		/// </summary>
		static IntPtr id_withPublisherSub4_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/method[@name='withPublisherSub4' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPublisherSub4", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;", "GetWithPublisherSub4_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TunePreloadData WithPublisherSub4 (string p0)
		{
			if (id_withPublisherSub4_Ljava_lang_String_ == IntPtr.Zero)
				id_withPublisherSub4_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withPublisherSub4", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.TunePreloadData __ret;
				// Derived types use a non-virtual call on ThresholdClass, with the method ID
				// looked up again on each such call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallObjectMethod  (Handle, id_withPublisherSub4_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withPublisherSub4", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the Java copy of p0.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for withPublisherSub5, kept static for as long as Java may call it.
		/// </summary>
		static Delegate cb_withPublisherSub5_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of WithPublisherSub5.
		/// </summary>
		static Delegate GetWithPublisherSub5_Ljava_lang_String_Handler ()
		{
			if (cb_withPublisherSub5_Ljava_lang_String_ == null)
				cb_withPublisherSub5_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithPublisherSub5_Ljava_lang_String_);
			return cb_withPublisherSub5_Ljava_lang_String_;
		}

		static IntPtr n_WithPublisherSub5_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Converts native__this to its managed peer without taking ownership.
			global::Com.Tune.TunePreloadData __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method and returns a local reference to its result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithPublisherSub5 (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for withPublisherSub5, cached after the first call.
		/// </summary>
		static IntPtr id_withPublisherSub5_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/method[@name='withPublisherSub5' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPublisherSub5", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;", "GetWithPublisherSub5_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TunePreloadData WithPublisherSub5 (string p0)
		{
			if (id_withPublisherSub5_Ljava_lang_String_ == IntPtr.Zero)
				id_withPublisherSub5_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withPublisherSub5", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.TunePreloadData __ret;
				// Uses virtual dispatch for exactly TunePreloadData and non-virtual dispatch for
				// anything derived from it.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallObjectMethod  (Handle, id_withPublisherSub5_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withPublisherSub5", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the temporary argument reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for withPublisherSubAd, separate from the advertiserSubAd one.
		/// </summary>
		static Delegate cb_withPublisherSubAd_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and then reuses the native wrapper for n_WithPublisherSubAd.
		/// </summary>
		static Delegate GetWithPublisherSubAd_Ljava_lang_String_Handler ()
		{
			if (cb_withPublisherSubAd_Ljava_lang_String_ == null)
				cb_withPublisherSubAd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithPublisherSubAd_Ljava_lang_String_);
			return cb_withPublisherSubAd_Ljava_lang_String_;
		}

		static IntPtr n_WithPublisherSubAd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Maps the incoming Java object to its managed peer.
			global::Com.Tune.TunePreloadData __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the possibly overridden method and converts its result for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithPublisherSubAd (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for withPublisherSubAd, cached on first call.
		/// </summary>
		static IntPtr id_withPublisherSubAd_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/method[@name='withPublisherSubAd' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPublisherSubAd", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;", "GetWithPublisherSubAd_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TunePreloadData WithPublisherSubAd (string p0)
		{
			if (id_withPublisherSubAd_Ljava_lang_String_ == IntPtr.Zero)
				id_withPublisherSubAd_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withPublisherSubAd", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.TunePreloadData __ret;
				// A non-virtual call for subclasses keeps a base call inside an override from
				// re-entering the callback.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallObjectMethod  (Handle, id_withPublisherSubAd_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withPublisherSubAd", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the temporary Java string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static callback delegate for withPublisherSubAdgroup.
		/// </summary>
		static Delegate cb_withPublisherSubAdgroup_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector referenced from the Register attribute below.
		/// </summary>
		static Delegate GetWithPublisherSubAdgroup_Ljava_lang_String_Handler ()
		{
			if (cb_withPublisherSubAdgroup_Ljava_lang_String_ == null)
				cb_withPublisherSubAdgroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithPublisherSubAdgroup_Ljava_lang_String_);
			return cb_withPublisherSubAdgroup_Ljava_lang_String_;
		}

		static IntPtr n_WithPublisherSubAdgroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed peer, leaving the JNI frame as owner of the reference.
			global::Com.Tune.TunePreloadData __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method and returns a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithPublisherSubAdgroup (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for withPublisherSubAdgroup.
		/// </summary>
		static IntPtr id_withPublisherSubAdgroup_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/method[@name='withPublisherSubAdgroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPublisherSubAdgroup", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;", "GetWithPublisherSubAdgroup_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TunePreloadData WithPublisherSubAdgroup (string p0)
		{
			if (id_withPublisherSubAdgroup_Ljava_lang_String_ == IntPtr.Zero)
				id_withPublisherSubAdgroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withPublisherSubAdgroup", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.TunePreloadData __ret;
				// Chooses the dispatch by comparing GetType() with ThresholdType.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallObjectMethod  (Handle, id_withPublisherSubAdgroup_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withPublisherSubAdgroup", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the argument's local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for withPublisherSubCampaign.
		/// </summary>
		static Delegate cb_withPublisherSubCampaign_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the lazily built delegate for the connector.
		/// </summary>
		static Delegate GetWithPublisherSubCampaign_Ljava_lang_String_Handler ()
		{
			if (cb_withPublisherSubCampaign_Ljava_lang_String_ == null)
				cb_withPublisherSubCampaign_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithPublisherSubCampaign_Ljava_lang_String_);
			return cb_withPublisherSubCampaign_Ljava_lang_String_;
		}

		static IntPtr n_WithPublisherSubCampaign_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Converts the Java object reference to its managed peer without ownership.
			global::Com.Tune.TunePreloadData __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, and Java receives its result as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithPublisherSubCampaign (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for withPublisherSubCampaign, cached on first use.
		/// </summary>
		static IntPtr id_withPublisherSubCampaign_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/method[@name='withPublisherSubCampaign' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPublisherSubCampaign", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;", "GetWithPublisherSubCampaign_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TunePreloadData WithPublisherSubCampaign (string p0)
		{
			if (id_withPublisherSubCampaign_Ljava_lang_String_ == IntPtr.Zero)
				id_withPublisherSubCampaign_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withPublisherSubCampaign", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.TunePreloadData __ret;
				// Virtual call for the exact type, and a non-virtual call with a per-call method
				// lookup for derived types.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallObjectMethod  (Handle, id_withPublisherSubCampaign_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withPublisherSubCampaign", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the Java copy of p0 whatever the outcome.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for withPublisherSubKeyword.
		/// </summary>
		static Delegate cb_withPublisherSubKeyword_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector used by the runtime when a subclass overrides WithPublisherSubKeyword.
		/// </summary>
		static Delegate GetWithPublisherSubKeyword_Ljava_lang_String_Handler ()
		{
			if (cb_withPublisherSubKeyword_Ljava_lang_String_ == null)
				cb_withPublisherSubKeyword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithPublisherSubKeyword_Ljava_lang_String_);
			return cb_withPublisherSubKeyword_Ljava_lang_String_;
		}

		static IntPtr n_WithPublisherSubKeyword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Gets the managed peer for native__this.
			global::Com.Tune.TunePreloadData __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the managed method and returns its result as a JNI local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithPublisherSubKeyword (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for withPublisherSubKeyword.
		/// </summary>
		static IntPtr id_withPublisherSubKeyword_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/method[@name='withPublisherSubKeyword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPublisherSubKeyword", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;", "GetWithPublisherSubKeyword_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TunePreloadData WithPublisherSubKeyword (string p0)
		{
			if (id_withPublisherSubKeyword_Ljava_lang_String_ == IntPtr.Zero)
				id_withPublisherSubKeyword_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withPublisherSubKeyword", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.TunePreloadData __ret;
				// Subclass instances go to Java's implementation directly through the non-virtual
				// branch.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallObjectMethod  (Handle, id_withPublisherSubKeyword_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withPublisherSubKeyword", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the temporary string reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Static callback delegate for withPublisherSubPublisher.
		/// </summary>
		static Delegate cb_withPublisherSubPublisher_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper once and returns the cached delegate after that.
		/// </summary>
		static Delegate GetWithPublisherSubPublisher_Ljava_lang_String_Handler ()
		{
			if (cb_withPublisherSubPublisher_Ljava_lang_String_ == null)
				cb_withPublisherSubPublisher_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithPublisherSubPublisher_Ljava_lang_String_);
			return cb_withPublisherSubPublisher_Ljava_lang_String_;
		}

		static IntPtr n_WithPublisherSubPublisher_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Maps the Java object to its managed peer without taking ownership.
			global::Com.Tune.TunePreloadData __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method and converts the result to a local reference for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithPublisherSubPublisher (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for withPublisherSubPublisher, cached lazily.
		/// </summary>
		static IntPtr id_withPublisherSubPublisher_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/method[@name='withPublisherSubPublisher' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPublisherSubPublisher", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;", "GetWithPublisherSubPublisher_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TunePreloadData WithPublisherSubPublisher (string p0)
		{
			if (id_withPublisherSubPublisher_Ljava_lang_String_ == IntPtr.Zero)
				id_withPublisherSubPublisher_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withPublisherSubPublisher", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.TunePreloadData __ret;
				// Exact type uses a virtual call, and subclasses use a non-virtual call on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallObjectMethod  (Handle, id_withPublisherSubPublisher_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withPublisherSubPublisher", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the argument's local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for withPublisherSubSite.
		/// </summary>
		static Delegate cb_withPublisherSubSite_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute of WithPublisherSubSite.
		/// </summary>
		static Delegate GetWithPublisherSubSite_Ljava_lang_String_Handler ()
		{
			if (cb_withPublisherSubSite_Ljava_lang_String_ == null)
				cb_withPublisherSubSite_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithPublisherSubSite_Ljava_lang_String_);
			return cb_withPublisherSubSite_Ljava_lang_String_;
		}

		static IntPtr n_WithPublisherSubSite_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed peer with DoNotTransfer because the caller owns the reference.
			global::Com.Tune.TunePreloadData __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the overridable method and returns its result to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithPublisherSubSite (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for withPublisherSubSite, cached on the first call.
		/// </summary>
		static IntPtr id_withPublisherSubSite_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TunePreloadData']/method[@name='withPublisherSubSite' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withPublisherSubSite", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;", "GetWithPublisherSubSite_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tune.TunePreloadData WithPublisherSubSite (string p0)
		{
			if (id_withPublisherSubSite_Ljava_lang_String_ == IntPtr.Zero)
				id_withPublisherSubSite_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "withPublisherSubSite", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tune.TunePreloadData __ret;
				// The runtime type decides the dispatch: exactly TunePreloadData calls virtually,
				// and any subclass calls Java's implementation non-virtually.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallObjectMethod  (Handle, id_withPublisherSubSite_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tune.TunePreloadData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withPublisherSubSite", "(Ljava/lang/String;)Lcom/tune/TunePreloadData;"), __args), JniHandleOwnership.TransferLocalRef);
				// GetObject owns the returned local reference and yields the managed wrapper.
				return __ret;
			} finally {
				// Releases the temporary Java string for p0, including when the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
