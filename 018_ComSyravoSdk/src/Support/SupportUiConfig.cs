/*
 * Wraps a Java Parcelable that is passed to SupportHelpFragment.NewInstance. It carries category,
 * section and label filters, a contact-us visibility value, a feedback configuration and several
 * boolean switches. Each option is a read-only property or method that calls the Java getter
 * through _members, and a matching static n_ method with a cached delegate lets Java reach a C#
 * override of the same member. Parcelling uses WriteToParcel, DescribeContents, the Parcel
 * constructor and the static Creator field, so instances can travel in Android bundles and
 * intents.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Syravo.Sdk.Support
{
	/// <summary>
	/// Implementing IParcelable lets Android store the Java object in a Parcel. The Java class does
	/// the actual serialization, and this type only forwards the calls.
	/// </summary>
	[Register ("com/syravo/sdk/support/SupportUiConfig", DoNotGenerateAcw=true)]
	public class SupportUiConfig : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Declares only the handle-wrapping constructor, so a Builder is obtained by wrapping an
		/// existing Java instance. It keeps its own _members because it is a separate Java class.
		/// </summary>
		[Register ("com/syravo/sdk/support/SupportUiConfig$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syravo/sdk/support/SupportUiConfig$Builder", typeof (Builder));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java method IDs are cached under the signature strings used below. Each string must
		/// match its Java method exactly, or the lookup fails when the member is first called.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syravo/sdk/support/SupportUiConfig", typeof (SupportUiConfig));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SupportUiConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe SupportUiConfig (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/os/Parcel;)V";

			// A set handle means Java already built the object, so only the managed peer is
			// attached.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The parcel's own handle is passed, and a null parcel reaches the Java constructor as
			// null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((@in == null) ? IntPtr.Zero : @in.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Built once on first request and reused. JNI registration for an overriding subclass uses
		/// it, so Java calls to getCategoryIds reach the n_ method below.
		/// </summary>
		static Delegate cb_getCategoryIds;

		static Delegate GetGetCategoryIdsHandler ()
		{
			if (cb_getCategoryIds == null)
				cb_getCategoryIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCategoryIds);
			return cb_getCategoryIds;
		}

		static IntPtr n_GetCategoryIds (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SupportUiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed list from the property, which may be an override, back into a Java
			// list handle that the Java caller receives as a local reference.
			return JavaList<global::Java.Lang.Long>.ToLocalJniHandle (__this.CategoryIds);
		}

		public virtual unsafe IList<global::Java.Lang.Long> CategoryIds {
			[Register ("getCategoryIds", "()Ljava/util/List;", "GetGetCategoryIdsHandler")]
			get {
				const string __id = "getCategoryIds.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The elements are Java.Lang.Long objects, not C# long values, so callers must
				// unbox each one.
				return JavaList<global::Java.Lang.Long>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getContactUsButtonVisibility;

		static Delegate GetGetContactUsButtonVisibilityHandler ()
		{
			if (cb_getContactUsButtonVisibility == null)
				cb_getContactUsButtonVisibility = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContactUsButtonVisibility);
			return cb_getContactUsButtonVisibility;
		}

		static IntPtr n_GetContactUsButtonVisibility (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SupportUiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands the Java caller a new local reference to the visibility
			// object that the property returned.
			return JNIEnv.ToLocalJniHandle (__this.ContactUsButtonVisibility);
		}

		public virtual unsafe global::Com.Syravo.Sdk.Support.ContactUsButtonVisibility ContactUsButtonVisibility {
			[Register ("getContactUsButtonVisibility", "()Lcom/syravo/sdk/support/ContactUsButtonVisibility;", "GetGetContactUsButtonVisibilityHandler")]
			get {
				const string __id = "getContactUsButtonVisibility.()Lcom/syravo/sdk/support/ContactUsButtonVisibility;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the returned reference. The result
				// is null when the Java getter returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Support.ContactUsButtonVisibility> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFeedbackConfiguration;

		static Delegate GetGetFeedbackConfigurationHandler ()
		{
			if (cb_getFeedbackConfiguration == null)
				cb_getFeedbackConfiguration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFeedbackConfiguration);
			return cb_getFeedbackConfiguration;
		}

		static IntPtr n_GetFeedbackConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SupportUiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FeedbackConfiguration);
		}

		/// <summary>
		/// The Java return type is the SyravoFeedbackConfiguration interface, exposed here as
		/// ISyravoFeedbackConfiguration.
		/// </summary>
		public virtual unsafe global::Com.Syravo.Sdk.Feedback.ISyravoFeedbackConfiguration FeedbackConfiguration {
			[Register ("getFeedbackConfiguration", "()Lcom/syravo/sdk/feedback/SyravoFeedbackConfiguration;", "GetGetFeedbackConfigurationHandler")]
			get {
				const string __id = "getFeedbackConfiguration.()Lcom/syravo/sdk/feedback/SyravoFeedbackConfiguration;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject finds or creates a managed peer that implements the interface for the
				// returned Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Feedback.ISyravoFeedbackConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isAddListPaddingBottom;

		static Delegate GetIsAddListPaddingBottomHandler ()
		{
			if (cb_isAddListPaddingBottom == null)
				cb_isAddListPaddingBottom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAddListPaddingBottom);
			return cb_isAddListPaddingBottom;
		}

		static bool n_IsAddListPaddingBottom (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SupportUiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returning the property lets a C# override of IsAddListPaddingBottom answer the Java
			// call.
			return __this.IsAddListPaddingBottom;
		}

		public virtual unsafe bool IsAddListPaddingBottom {
			[Register ("isAddListPaddingBottom", "()Z", "GetIsAddListPaddingBottomHandler")]
			get {
				const string __id = "isAddListPaddingBottom.()Z";
				// The Java boolean comes back directly as a C# bool, so no reference is created
				// and nothing needs releasing.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isArticleVotingEnabled;

		static Delegate GetIsArticleVotingEnabledHandler ()
		{
			if (cb_isArticleVotingEnabled == null)
				cb_isArticleVotingEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsArticleVotingEnabled);
			return cb_isArticleVotingEnabled;
		}

		static bool n_IsArticleVotingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SupportUiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsArticleVotingEnabled;
		}

		public virtual unsafe bool IsArticleVotingEnabled {
			[Register ("isArticleVotingEnabled", "()Z", "GetIsArticleVotingEnabledHandler")]
			get {
				const string __id = "isArticleVotingEnabled.()Z";
				// The call is virtual on the Java object unless this is a managed subclass. In
				// that case this class's Java implementation is called directly, so a base call
				// from an override does not recurse.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isCollapseCategories;

		static Delegate GetIsCollapseCategoriesHandler ()
		{
			if (cb_isCollapseCategories == null)
				cb_isCollapseCategories = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCollapseCategories);
			return cb_isCollapseCategories;
		}

		static bool n_IsCollapseCategories (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SupportUiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCollapseCategories;
		}

		public virtual unsafe bool IsCollapseCategories {
			[Register ("isCollapseCategories", "()Z", "GetIsCollapseCategoriesHandler")]
			get {
				const string __id = "isCollapseCategories.()Z";
				// A Java exception thrown by the getter appears as a managed exception at this
				// call.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isShowConversationsMenuButton;

		static Delegate GetIsShowConversationsMenuButtonHandler ()
		{
			if (cb_isShowConversationsMenuButton == null)
				cb_isShowConversationsMenuButton = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowConversationsMenuButton);
			return cb_isShowConversationsMenuButton;
		}

		static bool n_IsShowConversationsMenuButton (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SupportUiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsShowConversationsMenuButton;
		}

		public virtual unsafe bool IsShowConversationsMenuButton {
			[Register ("isShowConversationsMenuButton", "()Z", "GetIsShowConversationsMenuButtonHandler")]
			get {
				const string __id = "isShowConversationsMenuButton.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getSectionIds;

		static Delegate GetGetSectionIdsHandler ()
		{
			if (cb_getSectionIds == null)
				cb_getSectionIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSectionIds);
			return cb_getSectionIds;
		}

		static IntPtr n_GetSectionIds (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SupportUiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unlike the boolean bridges, list results need an explicit conversion.
			// ToLocalJniHandle turns the property's IList into a Java list the Java caller can
			// read.
			return JavaList<global::Java.Lang.Long>.ToLocalJniHandle (__this.SectionIds);
		}

		public virtual unsafe IList<global::Java.Lang.Long> SectionIds {
			[Register ("getSectionIds", "()Ljava/util/List;", "GetGetSectionIdsHandler")]
			get {
				const string __id = "getSectionIds.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Each access calls Java again and returns a new wrapper.
				return JavaList<global::Java.Lang.Long>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_describeContents;

		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SupportUiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns what the virtual DescribeContents gives, so an override controls the flags
			// Android sees for this parcelable.
			return __this.DescribeContents ();
		}

		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// The int is the Parcelable content-description bit mask reported by the Java
			// implementation.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate cb_getLabelNames;

		static Delegate GetGetLabelNamesHandler ()
		{
			if (cb_getLabelNames == null)
				cb_getLabelNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLabelNames);
			return cb_getLabelNames;
		}

		static IntPtr n_GetLabelNames (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SupportUiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a new Java String[] from the managed array for the Java caller.
			return JNIEnv.NewArray (__this.GetLabelNames ());
		}

		[Register ("getLabelNames", "()[Ljava/lang/String;", "GetGetLabelNamesHandler")]
		public virtual unsafe string[] GetLabelNames ()
		{
			const string __id = "getLabelNames.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray converts the returned Java array into a new managed string[].
			// TransferLocalRef releases the Java array reference once the conversion is done.
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			var __this = global::Java.Lang.Object.GetObject<SupportUiConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parcel handle is borrowed from the Java caller, so the wrapper must not release
			// it.
			var dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The raw Java int is cast directly to the enum, so bits with no named member pass
			// through unchanged.
			var flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}

		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((dest == null) ? IntPtr.Zero : dest.Handle);
			// The enum goes back to Java as its underlying int, mirroring the cast in the bridge
			// above.
			__args [1] = new global::Java.Interop.JniArgumentValue ((int) flags);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
