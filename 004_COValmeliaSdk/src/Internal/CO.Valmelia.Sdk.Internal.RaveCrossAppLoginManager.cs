/*
 * Maps a Java login manager and its two nested data holders onto managed types through JNI.
 * CALData and CALResult are Java objects whose public fields appear as managed properties. Each
 * property looks up its field ID once, then reads or writes the field directly on the Java object,
 * so no managed copy of the value is kept. Strings cross as temporary local references that are
 * freed right after use. CALResult derives from CALData, so a result has the data fields plus two
 * flags of its own. RaveCrossAppLoginManager caches method IDs the same way to call Java, and its
 * n_ callbacks carry Java calls back into managed overrides.
 */
using System;
using Android.Runtime;
using CO.Valmelia.Sdk.Core;
using Android.Content;

namespace CO.Valmelia.Sdk.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='RaveCrossAppLoginManager']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/RaveCrossAppLoginManager", DoNotGenerateAcw=true)]
	public partial class RaveCrossAppLoginManager : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='RaveCrossAppLoginManager.CALData']"
		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/RaveCrossAppLoginManager$CALData", DoNotGenerateAcw=true)]
		public partial class CALData : global::Java.Lang.Object {


			/// <summary>
			/// The nested type has its own class reference, so its field and constructor lookups
			/// resolve against its own Java class and not the outer one.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/sdk/internal/RaveCrossAppLoginManager$CALData", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CALData); }
			}

			/// <summary>
			/// Wraps a Java CALData that already exists, for example one read back from Java,
			/// without creating a new Java object.
			/// </summary>
			protected CALData (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The cached no-argument constructor ID. It is used only when the instance is exactly
			/// CALData and not a managed subclass.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='RaveCrossAppLoginManager.CALData']/constructor[@name='RaveCrossAppLoginManager.CALData' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe CALData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java object is already bound to this instance before
				// the body runs. Creating another Java object here would replace that binding, so
				// the constructor returns early.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// For a managed subclass, the Java class registered for that subclass is
					// created through its "()V" constructor, not CALData's own class.
					// StartCreateInstance allocates the object and sets Handle before
					// FinishCreateInstance runs the Java constructor, so calls made during
					// construction can find this managed peer.
					if (GetType () != typeof (CALData)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// This path is reached only for exact CALData instances. It caches the <init>
					// ID and builds the object in the same two steps as the subclass path.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static IntPtr isAnonymous_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='RaveCrossAppLoginManager.CALData']/field[@name='isAnonymous']"
			[Register ("isAnonymous")]
			public bool IsAnonymous {
				get {
					// "Z" is the JNI signature for boolean. The field ID is fetched once and
					// reused by both the getter and the setter.
					if (isAnonymous_jfieldId == IntPtr.Zero)
						isAnonymous_jfieldId = JNIEnv.GetFieldID (class_ref, "isAnonymous", "Z");
					// Each read fetches the current Java value, so a change made on the Java side
					// shows up right away.
					return JNIEnv.GetBooleanField (Handle, isAnonymous_jfieldId);
				}
				set {
					if (isAnonymous_jfieldId == IntPtr.Zero)
						isAnonymous_jfieldId = JNIEnv.GetFieldID (class_ref, "isAnonymous", "Z");
					try {
						JNIEnv.SetField (Handle, isAnonymous_jfieldId, value);
					} finally {
					}
				}
			}

			static IntPtr lastModified_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='RaveCrossAppLoginManager.CALData']/field[@name='lastModified']"
			[Register ("lastModified")]
			public long LastModified {
				get {
					if (lastModified_jfieldId == IntPtr.Zero)
						lastModified_jfieldId = JNIEnv.GetFieldID (class_ref, "lastModified", "J");
					return JNIEnv.GetLongField (Handle, lastModified_jfieldId);
				}
				set {
					if (lastModified_jfieldId == IntPtr.Zero)
						lastModified_jfieldId = JNIEnv.GetFieldID (class_ref, "lastModified", "J");
					try {
						JNIEnv.SetField (Handle, lastModified_jfieldId, value);
					} finally {
					}
				}
			}

			static IntPtr server_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='RaveCrossAppLoginManager.CALData']/field[@name='server']"
			[Register ("server")]
			public string Server {
				get {
					if (server_jfieldId == IntPtr.Zero)
						server_jfieldId = JNIEnv.GetFieldID (class_ref, "server", "Ljava/lang/String;");
					// GetObjectField returns a new local reference. TransferLocalRef lets
					// GetString release it after copying the characters, so repeated reads do not
					// pile up local references.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, server_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (server_jfieldId == IntPtr.Zero)
						server_jfieldId = JNIEnv.GetFieldID (class_ref, "server", "Ljava/lang/String;");
					// NewString makes a Java copy of value as a local reference.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, server_jfieldId, native_value);
					} finally {
						// The finally frees that local reference even if SetField throws. The
						// field keeps its own reference to the string, so freeing the local one
						// does not clear the field.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr username_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='RaveCrossAppLoginManager.CALData']/field[@name='username']"
			[Register ("username")]
			public string Username {
				get {
					if (username_jfieldId == IntPtr.Zero)
						username_jfieldId = JNIEnv.GetFieldID (class_ref, "username", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, username_jfieldId);
					// Same read path as Server: the local reference is released once the text has
					// been copied into a managed string.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (username_jfieldId == IntPtr.Zero)
						username_jfieldId = JNIEnv.GetFieldID (class_ref, "username", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, username_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr uuid_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='RaveCrossAppLoginManager.CALData']/field[@name='uuid']"
			[Register ("uuid")]
			public string Uuid {
				get {
					if (uuid_jfieldId == IntPtr.Zero)
						uuid_jfieldId = JNIEnv.GetFieldID (class_ref, "uuid", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, uuid_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (uuid_jfieldId == IntPtr.Zero)
						uuid_jfieldId = JNIEnv.GetFieldID (class_ref, "uuid", "Ljava/lang/String;");
					// Same write path as Server: a temporary Java string is created, stored in the
					// field and then released.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, uuid_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='RaveCrossAppLoginManager.CALResult']"
		[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/RaveCrossAppLoginManager$CALResult", DoNotGenerateAcw=true)]
		public partial class CALResult : global::CO.Valmelia.Sdk.Internal.RaveCrossAppLoginManager.CALData {


			/// <summary>
			/// This class reference hides CALData's one. NeedsNewSID and NoPermission resolve their
			/// fields against CALResult, while inherited properties keep using CALData's reference.
			/// That works because a superclass field ID is valid on a subclass instance.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/ravesocial/sdk/internal/RaveCrossAppLoginManager$CALResult", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CALResult); }
			}

			protected CALResult (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='RaveCrossAppLoginManager.CALResult']/constructor[@name='RaveCrossAppLoginManager.CALResult' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe CALResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Same subclass rule as in CALData: a managed subclass gets an instance of its
					// own registered Java class.
					if (GetType () != typeof (CALResult)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static IntPtr needsNewSID_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='RaveCrossAppLoginManager.CALResult']/field[@name='needsNewSID']"
			[Register ("needsNewSID")]
			public bool NeedsNewSID {
				get {
					if (needsNewSID_jfieldId == IntPtr.Zero)
						needsNewSID_jfieldId = JNIEnv.GetFieldID (class_ref, "needsNewSID", "Z");
					// Reads the boolean field live on each access, in the same way as IsAnonymous.
					return JNIEnv.GetBooleanField (Handle, needsNewSID_jfieldId);
				}
				set {
					if (needsNewSID_jfieldId == IntPtr.Zero)
						needsNewSID_jfieldId = JNIEnv.GetFieldID (class_ref, "needsNewSID", "Z");
					try {
						JNIEnv.SetField (Handle, needsNewSID_jfieldId, value);
					} finally {
					}
				}
			}

			static IntPtr noPermission_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='RaveCrossAppLoginManager.CALResult']/field[@name='noPermission']"
			[Register ("noPermission")]
			public bool NoPermission {
				get {
					if (noPermission_jfieldId == IntPtr.Zero)
						noPermission_jfieldId = JNIEnv.GetFieldID (class_ref, "noPermission", "Z");
					// Like NeedsNewSID, this field is looked up through CALResult's class_ref,
					// since it is declared on the subclass.
					return JNIEnv.GetBooleanField (Handle, noPermission_jfieldId);
				}
				set {
					if (noPermission_jfieldId == IntPtr.Zero)
						noPermission_jfieldId = JNIEnv.GetFieldID (class_ref, "noPermission", "Z");
					try {
						JNIEnv.SetField (Handle, noPermission_jfieldId, value);
					} finally {
					}
				}
			}

		}

		/// <summary>
		/// The outer manager's class reference. It is kept apart from the nested types' references,
		/// and each class_ref reads only its own handle field.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/sdk/internal/RaveCrossAppLoginManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveCrossAppLoginManager); }
		}

		/// <summary>
		/// Wraps a Java manager that already exists. Java objects of this type are reached through
		/// this wrapping constructor.
		/// </summary>
		protected RaveCrossAppLoginManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;

		static Delegate cb_clearCALData;
		static Delegate GetClearCALDataHandler ()
		{
			if (cb_clearCALData == null)
				cb_clearCALData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearCALData);
			return cb_clearCALData;
		}

		/// <summary>
		/// Runs when Java calls clearCALData on an object with a managed peer. The reference is
		/// wrapped without taking ownership before the call is forwarded.
		/// </summary>
		static void n_ClearCALData (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.RaveCrossAppLoginManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveCrossAppLoginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearCALData ();
		}

		static IntPtr id_clearCALData;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='RaveCrossAppLoginManager']/method[@name='clearCALData' and count(parameter)=0]"
		[Register ("clearCALData", "()V", "GetClearCALDataHandler")]
		public virtual unsafe void ClearCALData ()
		{
			if (id_clearCALData == IntPtr.Zero)
				id_clearCALData = JNIEnv.GetMethodID (class_ref, "clearCALData", "()V");
			try {

				// For a plain instance, GetType() equals ThresholdType and the call is virtual.
				// For a managed subclass whose override calls base, the nonvirtual call runs the
				// Java body directly instead of looping back into that override through
				// n_ClearCALData. The fallback branch looks up its method ID on each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_clearCALData);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearCALData", "()V"));
			} finally {
			}
		}

		static IntPtr id_isNewerWithEpsilon_JJ;

		static Delegate cb_logOut;
		static Delegate GetLogOutHandler ()
		{
			if (cb_logOut == null)
				cb_logOut = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LogOut);
			return cb_logOut;
		}

		/// <summary>
		/// Forwards a Java logOut call to the managed LogOut in the same way n_ClearCALData does.
		/// </summary>
		static void n_LogOut (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.RaveCrossAppLoginManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveCrossAppLoginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogOut ();
		}

		static IntPtr id_logOut;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal']/class[@name='RaveCrossAppLoginManager']/method[@name='logOut' and count(parameter)=0]"
		[Register ("logOut", "()V", "GetLogOutHandler")]
		public virtual unsafe void LogOut ()
		{
			if (id_logOut == IntPtr.Zero)
				id_logOut = JNIEnv.GetMethodID (class_ref, "logOut", "()V");
			try {

				// Uses the same ThresholdType dispatch choice as ClearCALData.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logOut);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logOut", "()V"));
			} finally {
			}
		}

		static Delegate cb_save_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_;
		static Delegate GetSave_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_Handler ()
		{
			if (cb_save_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_ == null)
				cb_save_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Save_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_);
			return cb_save_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_;
		}

		/// <summary>
		/// GetString with DoNotTransfer copies each string and leaves the Java references to the
		/// caller. The state object is wrapped the same way.
		/// </summary>
		static void n_Save_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Internal.RaveCrossAppLoginManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveCrossAppLoginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Save (p0, p1, p2);
		}

		[Register ("save", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveUser$RaveUserState;)V", "GetSave_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_Handler")]
		public virtual unsafe void Save (string p0, string p1, global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState p2)
		{
			if (id_save_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_ == IntPtr.Zero)
				id_save_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_ = JNIEnv.GetMethodID (class_ref, "save", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveUser$RaveUserState;)V");
			// Both strings become temporary local references before the call. p2 is already backed
			// by a Java object, so it passes as a JValue without conversion.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_save_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// The finally frees both string references even if the Java call throws, so no
				// local references are left behind.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_setContext_Landroid_content_Context_;
		static Delegate GetSetContext_Landroid_content_Context_Handler ()
		{
			if (cb_setContext_Landroid_content_Context_ == null)
				cb_setContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContext_Landroid_content_Context_);
			return cb_setContext_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the incoming Context without owning it and forwards it to SetContext.
		/// </summary>
		static void n_SetContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Internal.RaveCrossAppLoginManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveCrossAppLoginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetContext (p0);
		}

		[Register ("setContext", "(Landroid/content/Context;)V", "GetSetContext_Landroid_content_Context_Handler")]
		public virtual unsafe void SetContext (global::Android.Content.Context p0)
		{
			if (id_setContext_Landroid_content_Context_ == IntPtr.Zero)
				id_setContext_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "setContext", "(Landroid/content/Context;)V");
			// The call is always virtual, with no ThresholdType check, like Save and Update.
			JNIEnv.CallVoidMethod (Handle, id_setContext_Landroid_content_Context_, new JValue (p0));
		}

		static Delegate cb_update_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_Z;
		static Delegate GetUpdate_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_ZHandler ()
		{
			if (cb_update_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_Z == null)
				cb_update_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Update_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_Z);
			return cb_update_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain bool and needs no conversion. The managed result goes
		/// back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Update_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::CO.Valmelia.Sdk.Internal.RaveCrossAppLoginManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveCrossAppLoginManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Update (p0, p1, p2));
			return __ret;
		}

		[Register ("update", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveUser$RaveUserState;Z)Ljava/lang/Object;", "GetUpdate_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_ZHandler")]
		public virtual unsafe global::Java.Lang.Object Update (string p0, global::CO.Valmelia.Sdk.Core.RaveUserRaveUserState p1, bool p2)
		{
			if (id_update_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_Z == IntPtr.Zero)
				id_update_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_Z = JNIEnv.GetMethodID (class_ref, "update", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveUser$RaveUserState;Z)Ljava/lang/Object;");
			// Only p0 needs a temporary reference. The finally runs after the return expression
			// has been evaluated, so the returned object is wrapped through TransferLocalRef
			// before p0's reference is freed.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_update_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_Z, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The method ID cache for Save. It stays zero until the first call fills it.
		/// </summary>
		static IntPtr id_save_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_;

		static IntPtr id_setContext_Landroid_content_Context_;

		/// <summary>
		/// The method ID cache for Update. It is filled on the first call and reused by every later
		/// call on any instance.
		/// </summary>
		static IntPtr id_update_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveUser_RaveUserState_Z;

	}
}
