/*
 * Wraps the Java class com/tune/ma/configuration/TuneConfiguration as a managed peer object. Each
 * property accessor and method looks up its Java method by name and JNI signature, caches the
 * method ID in a static field, and calls that method through the object's Handle. Calls on an
 * exact TuneConfiguration instance go out virtually. Calls on a managed subclass go out
 * nonvirtually against ThresholdClass, so the Java base code runs. String and list arguments
 * become JNI local references that are deleted after the call, and returned references are handed
 * to the converting helper. The second half is the reverse path: connector methods named in the
 * Register attributes give the runtime delegates, so Java can call into a managed subclass, and
 * each n_ method finds the managed peer and forwards to the virtual member.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Android.Util;
using Java.Lang;
using Java.Net;
using IList = System.Collections.IList;

namespace Com.Tune.MA.Configuration
{
	/// <summary>
	/// Ties this managed type to the Java class at the registered path. DoNotGenerateAcw=true keeps
	/// the build from emitting a Java wrapper class for this type itself, because the Java class
	/// already exists. Managed subclasses still get wrappers of their own.
	/// </summary>
	[Register("com/tune/ma/configuration/TuneConfiguration", DoNotGenerateAcw=true)]
	public class TuneConfiguration : Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI method ID for the Java getter, zero until the first read looks it up against
		/// class_ref. Because the field is static, one lookup serves every instance. It is used
		/// only on the virtual call path.
		/// </summary>
		static IntPtr id_getAnalyticsDispatchPeriod;
		static IntPtr id_setAnalyticsDispatchPeriod_I;
		/// <summary>
		/// The value lives only in the Java object. Each get and each set crosses JNI, and nothing
		/// is stored on the managed side. A managed subclass may override either accessor, and Java
		/// then reaches that override through the callbacks near the end of the class.
		/// </summary>
		public virtual unsafe int AnalyticsDispatchPeriod {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='getAnalyticsDispatchPeriod' and count(parameter)=0]"
			[Register("getAnalyticsDispatchPeriod", "()I", "GetGetAnalyticsDispatchPeriodHandler")]
			get {
				// Lazy lookup. If GetMethodID throws because the Java class has no method with
				// this name and signature, the assignment never runs and the field stays zero, so
				// the next read tries again. Two threads racing here both store an ID for the same
				// Java method.
				if (id_getAnalyticsDispatchPeriod == IntPtr.Zero)
					id_getAnalyticsDispatchPeriod = JNIEnv.GetMethodID (class_ref, "getAnalyticsDispatchPeriod", "()I");
				try {
					// Chooses the dispatch. On a plain new TuneConfiguration(), GetType() equals
					// ThresholdType, so the Java method is called virtually with the cached ID. On
					// a managed subclass such as MyConfig the types differ, and the call goes
					// nonvirtually to ThresholdClass. An override that calls
					// base.AnalyticsDispatchPeriod then runs the Java implementation. It is not
					// sent back through the subclass's Java wrapper into the same override, which
					// would recurse without end.
					if (((object)this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getAnalyticsDispatchPeriod);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnalyticsDispatchPeriod", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setAnalyticsDispatchPeriod' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register("setAnalyticsDispatchPeriod", "(I)V", "GetSetAnalyticsDispatchPeriod_IHandler")]
			set {
				// Same lazy pattern as the getter, keyed on (I)V. The getter's cached ID cannot
				// stand in here, because the getter and setter are separate Java methods with
				// separate IDs.
				if (id_setAnalyticsDispatchPeriod_I == IntPtr.Zero)
					id_setAnalyticsDispatchPeriod_I = JNIEnv.GetMethodID (class_ref, "setAnalyticsDispatchPeriod", "(I)V");
				try {
					// One-slot JNI argument array placed on the stack for this call only. The
					// stackalloc is why the accessor is declared unsafe, and the pointer must not
					// be kept past the call.
					JValue* __args = stackalloc JValue [1];
					// The int crosses unchanged, since C# int and Java int are both 32-bit signed.
					// A value of 300 arrives as jint 300, and -5 arrives as -5. This setter checks
					// no range; any rule belongs to the Java side.
					__args [0] = new JValue (value);
					// Same dispatch rule as the getter. On the nonvirtual branch the method ID is
					// looked up on ThresholdClass on every call instead of coming from the cached
					// field, so each set on a subclass instance costs one extra lookup.
					if (((object)this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAnalyticsDispatchPeriod_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnalyticsDispatchPeriod", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the getter that returns java.lang.String, filled on first read.
		/// </summary>
		static IntPtr id_getAnalyticsHostPort;
		/// <summary>
		/// Cached ID for the String setter. The field name spells out the JNI parameter type
		/// Ljava/lang/String;.
		/// </summary>
		static IntPtr id_setAnalyticsHostPort_Ljava_lang_String_;
		/// <summary>
		/// String setting held by the Java object. Every access converts between a managed string
		/// and a Java string reference.
		/// </summary>
		public virtual unsafe string AnalyticsHostPort {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='getAnalyticsHostPort' and count(parameter)=0]"
			[Register("getAnalyticsHostPort", "()Ljava/lang/String;", "GetGetAnalyticsHostPortHandler")]
			get {
				// The signature ()Ljava/lang/String; means no parameters and a java.lang.String
				// result. The name and the signature must both match the Java method, or the
				// lookup fails.
				if (id_getAnalyticsHostPort == IntPtr.Zero)
					id_getAnalyticsHostPort = JNIEnv.GetMethodID (class_ref, "getAnalyticsHostPort", "()Ljava/lang/String;");
				try {
					// CallObjectMethod returns a JNI local reference. TransferLocalRef hands that
					// reference to GetString, which reads it into a managed string and releases
					// it, so repeated reads do not pile up local references.
					if (((object)this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAnalyticsHostPort), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnalyticsHostPort", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setAnalyticsHostPort' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register("setAnalyticsHostPort", "(Ljava/lang/String;)V", "GetSetAnalyticsHostPort_Ljava_lang_String_Handler")]
			set {
				// Lazy lookup of the String setter's ID, as in the getter above.
				if (id_setAnalyticsHostPort_Ljava_lang_String_ == IntPtr.Zero)
					id_setAnalyticsHostPort_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAnalyticsHostPort", "(Ljava/lang/String;)V");
				// A new Java string is made from the managed value before the try block. That way
				// the finally block deletes only a reference that was actually created; if
				// NewString throws, there is nothing to release.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// A JValue built from an IntPtr passes the reference as a jobject argument.
					__args [0] = new JValue (native_p0);
					// Virtual call for an exact instance, nonvirtual call on ThresholdClass for a
					// managed subclass, as in the other accessors.
					if (((object)this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAnalyticsHostPort_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnalyticsHostPort", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs whether or not the Java call throws. Local references occupy a limited
					// per-frame table, and a managed loop that sets this value many times without
					// returning to Java would otherwise keep adding entries.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached ID for the int getter behind AnalyticsMessageStorageLimit.
		/// </summary>
		static IntPtr id_getAnalyticsMessageStorageLimit;
		/// <summary>
		/// Cached ID for the matching (I)V setter.
		/// </summary>
		static IntPtr id_setAnalyticsMessageStorageLimit_I;
		/// <summary>
		/// Int setting stored in the Java object. Reads and writes take the same path as
		/// AnalyticsDispatchPeriod and differ only in the Java method names.
		/// </summary>
		public virtual unsafe int AnalyticsMessageStorageLimit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='getAnalyticsMessageStorageLimit' and count(parameter)=0]"
			[Register("getAnalyticsMessageStorageLimit", "()I", "GetGetAnalyticsMessageStorageLimitHandler")]
			get {
				// Looked up once, then reused by every virtual read on any instance.
				if (id_getAnalyticsMessageStorageLimit == IntPtr.Zero)
					id_getAnalyticsMessageStorageLimit = JNIEnv.GetMethodID (class_ref, "getAnalyticsMessageStorageLimit", "()I");
				try {
					// An exact instance uses the cached ID virtually. A subclass instance makes a
					// nonvirtual call, so the Java getter runs even when a managed override
					// exists.
					if (((object)this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getAnalyticsMessageStorageLimit);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnalyticsMessageStorageLimit", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setAnalyticsMessageStorageLimit' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register("setAnalyticsMessageStorageLimit", "(I)V", "GetSetAnalyticsMessageStorageLimit_IHandler")]
			set {
				// Lazy lookup of the setter ID, independent of the getter's.
				if (id_setAnalyticsMessageStorageLimit_I == IntPtr.Zero)
					id_setAnalyticsMessageStorageLimit_I = JNIEnv.GetMethodID (class_ref, "setAnalyticsMessageStorageLimit", "(I)V");
				try {
					// Stack slot for the single argument, so the int argument needs no heap
					// allocation.
					JValue* __args = stackalloc JValue [1];
					// For example, a value of 1000 is passed as jint 1000. Zero or a negative
					// number is passed as given, because nothing on the managed side checks it.
					__args [0] = new JValue (value);
					// Dispatch chosen as in the getter. Only the exact TuneConfiguration type uses
					// the cached ID.
					if (((object)this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAnalyticsMessageStorageLimit_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnalyticsMessageStorageLimit", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached getter ID for ConfigurationHostPort.
		/// </summary>
		static IntPtr id_getConfigurationHostPort;
		/// <summary>
		/// Cached setter ID for ConfigurationHostPort, taking one java.lang.String.
		/// </summary>
		static IntPtr id_setConfigurationHostPort_Ljava_lang_String_;
		/// <summary>
		/// Another string setting. Its accessors mirror AnalyticsHostPort: one Java string is
		/// created per set and one local reference is released per read.
		/// </summary>
		public virtual unsafe string ConfigurationHostPort {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='getConfigurationHostPort' and count(parameter)=0]"
			[Register("getConfigurationHostPort", "()Ljava/lang/String;", "GetGetConfigurationHostPortHandler")]
			get {
				// Filled on first read against class_ref and shared by all instances.
				if (id_getConfigurationHostPort == IntPtr.Zero)
					id_getConfigurationHostPort = JNIEnv.GetMethodID (class_ref, "getConfigurationHostPort", "()Ljava/lang/String;");
				try {
					// From here the local reference returned by Java belongs to GetString, so this
					// code must not delete it again.
					if (((object)this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConfigurationHostPort), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfigurationHostPort", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setConfigurationHostPort' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register("setConfigurationHostPort", "(Ljava/lang/String;)V", "GetSetConfigurationHostPort_Ljava_lang_String_Handler")]
			set {
				// Lazy lookup of the setter ID.
				if (id_setConfigurationHostPort_Ljava_lang_String_ == IntPtr.Zero)
					id_setConfigurationHostPort_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setConfigurationHostPort", "(Ljava/lang/String;)V");
				// This local reference belongs to the setter until the finally block deletes it.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The argument slot holds the string reference, not the characters.
					__args [0] = new JValue (native_p0);
					// Exact type goes virtual; a managed subclass goes nonvirtual through
					// ThresholdClass.
					if (((object)this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setConfigurationHostPort_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConfigurationHostPort", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released even when the Java setter throws, so a failing call does not leave
					// the reference behind.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached ID for the getter that returns a java.util.List.
		/// </summary>
		static IntPtr id_getConfigurationPlayerFilenames;
		/// <summary>
		/// Cached ID for the setter that takes a List. The Java parameter type is the raw
		/// java.util.List, so the string element type exists only on the managed side.
		/// </summary>
		static IntPtr id_setConfigurationPlayerFilenames_Ljava_util_List_;
		/// <summary>
		/// Exposes the Java List as IList&lt;string&gt; and converts through JavaList&lt;string&gt;
		/// in both directions.
		/// </summary>
		public virtual unsafe System.Collections.Generic.IList<string> ConfigurationPlayerFilenames {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='getConfigurationPlayerFilenames' and count(parameter)=0]"
			[Register("getConfigurationPlayerFilenames", "()Ljava/util/List;", "GetGetConfigurationPlayerFilenamesHandler")]
			get {
				// ()Ljava/util/List; means no parameters and a List result.
				if (id_getConfigurationPlayerFilenames == IntPtr.Zero)
					id_getConfigurationPlayerFilenames = JNIEnv.GetMethodID (class_ref, "getConfigurationPlayerFilenames", "()Ljava/util/List;");
				try {
					// FromJniHandle takes over the returned local reference (TransferLocalRef) and
					// yields an IList<string> over it. The caller never sees or deletes the raw
					// reference.
					if (((object)this).GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getConfigurationPlayerFilenames), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfigurationPlayerFilenames", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setConfigurationPlayerFilenames' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register("setConfigurationPlayerFilenames", "(Ljava/util/List;)V", "GetSetConfigurationPlayerFilenames_Ljava_util_List_Handler")]
			set {
				// Lazy lookup of the List setter's ID.
				if (id_setConfigurationPlayerFilenames_Ljava_util_List_ == IntPtr.Zero)
					id_setConfigurationPlayerFilenames_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setConfigurationPlayerFilenames", "(Ljava/util/List;)V");
				// ToLocalJniHandle turns the managed list into a local java.util.List reference
				// for this call. It is created before the try block so that the finally block
				// deletes only what exists.
				IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The list reference is passed as the single jobject argument.
					__args [0] = new JValue (native_p0);
					// Dispatch rule shared by every member of the class.
					if (((object)this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setConfigurationPlayerFilenames_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConfigurationPlayerFilenames", "(Ljava/util/List;)V"), __args);
				} finally {
					// Deletes the list reference made above, on success or failure.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached getter ID for ConnectedModeHostPort.
		/// </summary>
		static IntPtr id_getConnectedModeHostPort;
		/// <summary>
		/// Cached setter ID for ConnectedModeHostPort.
		/// </summary>
		static IntPtr id_setConnectedModeHostPort_Ljava_lang_String_;
		/// <summary>
		/// String setting held by the Java object, with the same conversion and cleanup as the
		/// other host-port properties.
		/// </summary>
		public virtual unsafe string ConnectedModeHostPort {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='getConnectedModeHostPort' and count(parameter)=0]"
			[Register("getConnectedModeHostPort", "()Ljava/lang/String;", "GetGetConnectedModeHostPortHandler")]
			get {
				// Filled once, on the first read.
				if (id_getConnectedModeHostPort == IntPtr.Zero)
					id_getConnectedModeHostPort = JNIEnv.GetMethodID (class_ref, "getConnectedModeHostPort", "()Ljava/lang/String;");
				try {
					// The string comes back as a local reference, and GetString both converts it
					// and releases it.
					if (((object)this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConnectedModeHostPort), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectedModeHostPort", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setConnectedModeHostPort' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register("setConnectedModeHostPort", "(Ljava/lang/String;)V", "GetSetConnectedModeHostPort_Ljava_lang_String_Handler")]
			set {
				// Lazy lookup of the setter ID.
				if (id_setConnectedModeHostPort_Ljava_lang_String_ == IntPtr.Zero)
					id_setConnectedModeHostPort_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setConnectedModeHostPort", "(Ljava/lang/String;)V");
				// Java string created for the argument and owned by this setter until the finally
				// block.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The reference goes in the one argument slot.
					__args [0] = new JValue (native_p0);
					// Virtual call only when the runtime type is exactly TuneConfiguration.
					if (((object)this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setConnectedModeHostPort_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConnectedModeHostPort", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Cleanup that pairs with NewString above.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached ID for the getter of PIIFiltersAsStrings, which returns a java.util.List.
		/// </summary>
		static IntPtr id_getPIIFiltersAsStrings;
		/// <summary>
		/// Cached ID for the PIIFiltersAsStrings setter, which takes a java.util.List.
		/// </summary>
		static IntPtr id_setPIIFiltersAsStrings_Ljava_util_List_;
		/// <summary>
		/// List-of-strings setting. It converts through JavaList&lt;string&gt; exactly as
		/// ConfigurationPlayerFilenames does.
		/// </summary>
		public virtual unsafe System.Collections.Generic.IList<string> PIIFiltersAsStrings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='getPIIFiltersAsStrings' and count(parameter)=0]"
			[Register("getPIIFiltersAsStrings", "()Ljava/util/List;", "GetGetPIIFiltersAsStringsHandler")]
			get {
				// Looked up on first use and then reused.
				if (id_getPIIFiltersAsStrings == IntPtr.Zero)
					id_getPIIFiltersAsStrings = JNIEnv.GetMethodID (class_ref, "getPIIFiltersAsStrings", "()Ljava/util/List;");
				try {
					// The returned local reference passes to FromJniHandle, which becomes its
					// owner.
					if (((object)this).GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPIIFiltersAsStrings), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPIIFiltersAsStrings", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setPIIFiltersAsStrings' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register("setPIIFiltersAsStrings", "(Ljava/util/List;)V", "GetSetPIIFiltersAsStrings_Ljava_util_List_Handler")]
			set {
				// Lazy lookup of the setter ID.
				if (id_setPIIFiltersAsStrings_Ljava_util_List_ == IntPtr.Zero)
					id_setPIIFiltersAsStrings_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setPIIFiltersAsStrings", "(Ljava/util/List;)V");
				// Managed list turned into a local Java List reference, released in the finally
				// block below.
				IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The list reference fills the only argument slot.
					__args [0] = new JValue (native_p0);
					// Exact instances dispatch virtually; subclass instances reach the Java base
					// method directly.
					if (((object)this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPIIFiltersAsStrings_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPIIFiltersAsStrings", "(Ljava/util/List;)V"), __args);
				} finally {
					// Frees the local List reference whatever the outcome of the call.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached getter ID for PlaylistHostPort.
		/// </summary>
		static IntPtr id_getPlaylistHostPort;
		/// <summary>
		/// Cached setter ID for PlaylistHostPort.
		/// </summary>
		static IntPtr id_setPlaylistHostPort_Ljava_lang_String_;
		/// <summary>
		/// String setting that follows the same pattern as the other host-port properties.
		/// </summary>
		public virtual unsafe string PlaylistHostPort {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='getPlaylistHostPort' and count(parameter)=0]"
			[Register("getPlaylistHostPort", "()Ljava/lang/String;", "GetGetPlaylistHostPortHandler")]
			get {
				// Lazy lookup against class_ref.
				if (id_getPlaylistHostPort == IntPtr.Zero)
					id_getPlaylistHostPort = JNIEnv.GetMethodID (class_ref, "getPlaylistHostPort", "()Ljava/lang/String;");
				try {
					// Converts and releases the returned local string reference in one step.
					if (((object)this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlaylistHostPort), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaylistHostPort", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setPlaylistHostPort' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register("setPlaylistHostPort", "(Ljava/lang/String;)V", "GetSetPlaylistHostPort_Ljava_lang_String_Handler")]
			set {
				// Setter ID looked up on first write.
				if (id_setPlaylistHostPort_Ljava_lang_String_ == IntPtr.Zero)
					id_setPlaylistHostPort_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlaylistHostPort", "(Ljava/lang/String;)V");
				// Local Java string for the argument, deleted in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// Passed as a jobject argument.
					__args [0] = new JValue (native_p0);
					// Chooses virtual or nonvirtual dispatch from the runtime type.
					if (((object)this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPlaylistHostPort_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlaylistHostPort", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument reference even if Java throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached getter ID for PlaylistPlayerFilenames.
		/// </summary>
		static IntPtr id_getPlaylistPlayerFilenames;
		/// <summary>
		/// Cached setter ID for PlaylistPlayerFilenames.
		/// </summary>
		static IntPtr id_setPlaylistPlayerFilenames_Ljava_util_List_;
		/// <summary>
		/// Second list-valued player setting, with the same JavaList&lt;string&gt; conversion as
		/// ConfigurationPlayerFilenames.
		/// </summary>
		public virtual unsafe System.Collections.Generic.IList<string> PlaylistPlayerFilenames {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='getPlaylistPlayerFilenames' and count(parameter)=0]"
			[Register("getPlaylistPlayerFilenames", "()Ljava/util/List;", "GetGetPlaylistPlayerFilenamesHandler")]
			get {
				// Looked up on the first read.
				if (id_getPlaylistPlayerFilenames == IntPtr.Zero)
					id_getPlaylistPlayerFilenames = JNIEnv.GetMethodID (class_ref, "getPlaylistPlayerFilenames", "()Ljava/util/List;");
				try {
					// FromJniHandle owns the returned reference from this point on.
					if (((object)this).GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPlaylistPlayerFilenames), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaylistPlayerFilenames", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setPlaylistPlayerFilenames' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register("setPlaylistPlayerFilenames", "(Ljava/util/List;)V", "GetSetPlaylistPlayerFilenames_Ljava_util_List_Handler")]
			set {
				// Setter ID looked up on the first write.
				if (id_setPlaylistPlayerFilenames_Ljava_util_List_ == IntPtr.Zero)
					id_setPlaylistPlayerFilenames_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setPlaylistPlayerFilenames", "(Ljava/util/List;)V");
				// Creates the local List reference that the finally block frees.
				IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The list reference is the single argument.
					__args [0] = new JValue (native_p0);
					// Nonvirtual for subclasses, so the Java base setter runs.
					if (((object)this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPlaylistPlayerFilenames_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlaylistPlayerFilenames", "(Ljava/util/List;)V"), __args);
				} finally {
					// Frees the local List reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached getter ID for PlaylistRequestPeriod.
		/// </summary>
		static IntPtr id_getPlaylistRequestPeriod;
		/// <summary>
		/// Cached setter ID for PlaylistRequestPeriod.
		/// </summary>
		static IntPtr id_setPlaylistRequestPeriod_I;
		/// <summary>
		/// Int setting held in Java. Like the other int properties, it needs no reference cleanup.
		/// </summary>
		public virtual unsafe int PlaylistRequestPeriod {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='getPlaylistRequestPeriod' and count(parameter)=0]"
			[Register("getPlaylistRequestPeriod", "()I", "GetGetPlaylistRequestPeriodHandler")]
			get {
				if (id_getPlaylistRequestPeriod == IntPtr.Zero)
					id_getPlaylistRequestPeriod = JNIEnv.GetMethodID (class_ref, "getPlaylistRequestPeriod", "()I");
				try {
					// The int comes back by value, so there is no local reference to release.
					if (((object)this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getPlaylistRequestPeriod);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaylistRequestPeriod", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setPlaylistRequestPeriod' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register("setPlaylistRequestPeriod", "(I)V", "GetSetPlaylistRequestPeriod_IHandler")]
			set {
				// Setter ID looked up on the first write.
				if (id_setPlaylistRequestPeriod_I == IntPtr.Zero)
					id_setPlaylistRequestPeriod_I = JNIEnv.GetMethodID (class_ref, "setPlaylistRequestPeriod", "(I)V");
				try {
					// Stack-allocated argument slot, valid only during this call.
					JValue* __args = stackalloc JValue [1];
					// For example, 60 is passed as jint 60, with no conversion or bounds check on
					// the managed side.
					__args [0] = new JValue (value);
					// Dispatch by the exact runtime type.
					if (((object)this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPlaylistRequestPeriod_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlaylistRequestPeriod", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached getter ID for PluginName.
		/// </summary>
		static IntPtr id_getPluginName;
		/// <summary>
		/// Cached setter ID for PluginName.
		/// </summary>
		static IntPtr id_setPluginName_Ljava_lang_String_;
		/// <summary>
		/// String setting stored in the Java object. Each write makes a Java string and each read
		/// converts one back.
		/// </summary>
		public virtual unsafe string PluginName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='getPluginName' and count(parameter)=0]"
			[Register("getPluginName", "()Ljava/lang/String;", "GetGetPluginNameHandler")]
			get {
				// Lazy lookup; a failed lookup leaves the field zero for a later retry.
				if (id_getPluginName == IntPtr.Zero)
					id_getPluginName = JNIEnv.GetMethodID (class_ref, "getPluginName", "()Ljava/lang/String;");
				try {
					// GetString takes the local reference (TransferLocalRef) and releases it after
					// reading.
					if (((object)this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPluginName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPluginName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setPluginName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register("setPluginName", "(Ljava/lang/String;)V", "GetSetPluginName_Ljava_lang_String_Handler")]
			set {
				// Setter ID looked up on the first write.
				if (id_setPluginName_Ljava_lang_String_ == IntPtr.Zero)
					id_setPluginName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPluginName", "(Ljava/lang/String;)V");
				// Made before the try block so the finally block never deletes a reference that
				// was not created.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The reference fills the argument slot.
					__args [0] = new JValue (native_p0);
					// Virtual on exact instances, nonvirtual on subclasses.
					if (((object)this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPluginName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPluginName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Pairs with NewString above.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached getter ID for PollForPlaylist, whose JNI signature is ()Z, where Z is the JNI
		/// boolean type.
		/// </summary>
		static IntPtr id_getPollForPlaylist;
		/// <summary>
		/// Cached setter ID for the (Z)V setter.
		/// </summary>
		static IntPtr id_setPollForPlaylist_Z;
		/// <summary>
		/// Bool setting held in Java, read and written through JNI booleans.
		/// </summary>
		public virtual unsafe bool PollForPlaylist {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='getPollForPlaylist' and count(parameter)=0]"
			[Register("getPollForPlaylist", "()Z", "GetGetPollForPlaylistHandler")]
			get {
				// Looked up once against class_ref.
				if (id_getPollForPlaylist == IntPtr.Zero)
					id_getPollForPlaylist = JNIEnv.GetMethodID (class_ref, "getPollForPlaylist", "()Z");
				try {
					// CallBooleanMethod turns the jboolean result into a managed bool.
					if (((object)this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_getPollForPlaylist);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPollForPlaylist", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setPollForPlaylist' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register("setPollForPlaylist", "(Z)V", "GetSetPollForPlaylist_ZHandler")]
			set {
				// Setter ID looked up on the first write.
				if (id_setPollForPlaylist_Z == IntPtr.Zero)
					id_setPollForPlaylist_Z = JNIEnv.GetMethodID (class_ref, "setPollForPlaylist", "(Z)V");
				try {
					// One stack-allocated argument slot.
					JValue* __args = stackalloc JValue [1];
					// JValue(bool) encodes true as jboolean 1 and false as 0.
					__args [0] = new JValue (value);
					// Dispatch by exact runtime type, as everywhere in this class.
					if (((object)this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPollForPlaylist_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPollForPlaylist", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached getter ID for StaticContentHostPort.
		/// </summary>
		static IntPtr id_getStaticContentHostPort;
		/// <summary>
		/// Cached setter ID for StaticContentHostPort.
		/// </summary>
		static IntPtr id_setStaticContentHostPort_Ljava_lang_String_;
		/// <summary>
		/// String setting that follows the same reference-handling pattern as the other host-port
		/// properties.
		/// </summary>
		public virtual unsafe string StaticContentHostPort {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='getStaticContentHostPort' and count(parameter)=0]"
			[Register("getStaticContentHostPort", "()Ljava/lang/String;", "GetGetStaticContentHostPortHandler")]
			get {
				// Lazy lookup of the getter ID.
				if (id_getStaticContentHostPort == IntPtr.Zero)
					id_getStaticContentHostPort = JNIEnv.GetMethodID (class_ref, "getStaticContentHostPort", "()Ljava/lang/String;");
				try {
					// Converts the returned local reference and releases it.
					if (((object)this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getStaticContentHostPort), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStaticContentHostPort", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setStaticContentHostPort' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register("setStaticContentHostPort", "(Ljava/lang/String;)V", "GetSetStaticContentHostPort_Ljava_lang_String_Handler")]
			set {
				// Setter ID looked up on the first write.
				if (id_setStaticContentHostPort_Ljava_lang_String_ == IntPtr.Zero)
					id_setStaticContentHostPort_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setStaticContentHostPort", "(Ljava/lang/String;)V");
				// Local Java string created for the argument.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The reference is placed in the argument slot.
					__args [0] = new JValue (native_p0);
					// Virtual or nonvirtual dispatch by runtime type.
					if (((object)this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setStaticContentHostPort_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStaticContentHostPort", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deletes the argument reference on every exit path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached ID for the Java debugLoggingOn method. Because the Java names are debugLoggingOn
		/// and setDebugLoggingOn rather than a get/set pair, the binding keeps them as two methods
		/// instead of one property.
		/// </summary>
		static IntPtr id_debugLoggingOn;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='debugLoggingOn' and count(parameter)=0]"
		[Register("debugLoggingOn", "()Z", "GetDebugLoggingOnHandler")]
		public virtual unsafe bool DebugLoggingOn ()
		{
			// ()Z: no parameters and a boolean result. The ID is looked up on the first call.
			if (id_debugLoggingOn == IntPtr.Zero)
				id_debugLoggingOn = JNIEnv.GetMethodID (class_ref, "debugLoggingOn", "()Z");
			try {

				// Exact instances call through the cached ID; subclass instances call the Java
				// base method nonvirtually, so an override that calls base.DebugLoggingOn() does
				// not loop.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_debugLoggingOn);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "debugLoggingOn", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for the Java debugMode method, paired with SetDebugMode below.
		/// </summary>
		static IntPtr id_debugMode;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='debugMode' and count(parameter)=0]"
		[Register("debugMode", "()Z", "GetDebugModeHandler")]
		public virtual unsafe bool DebugMode ()
		{
			// Lazy lookup keyed on the name debugMode and the signature ()Z.
			if (id_debugMode == IntPtr.Zero)
				id_debugMode = JNIEnv.GetMethodID (class_ref, "debugMode", "()Z");
			try {

				// Dispatch by exact runtime type; the nonvirtual branch repeats the lookup on
				// ThresholdClass on each call.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_debugMode);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "debugMode", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for echoAnalytics, a boolean query paired with SetEchoAnalytics.
		/// </summary>
		static IntPtr id_echoAnalytics;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='echoAnalytics' and count(parameter)=0]"
		[Register("echoAnalytics", "()Z", "GetEchoAnalyticsHandler")]
		public virtual unsafe bool EchoAnalytics ()
		{
			// Looked up on the first call and reused afterwards.
			if (id_echoAnalytics == IntPtr.Zero)
				id_echoAnalytics = JNIEnv.GetMethodID (class_ref, "echoAnalytics", "()Z");
			try {

				// The jboolean result comes back as a managed bool by value.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_echoAnalytics);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "echoAnalytics", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for echoConfigurations, paired with SetEchoConfigurations.
		/// </summary>
		static IntPtr id_echoConfigurations;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='echoConfigurations' and count(parameter)=0]"
		[Register("echoConfigurations", "()Z", "GetEchoConfigurationsHandler")]
		public virtual unsafe bool EchoConfigurations ()
		{
			// Lazy lookup against class_ref.
			if (id_echoConfigurations == IntPtr.Zero)
				id_echoConfigurations = JNIEnv.GetMethodID (class_ref, "echoConfigurations", "()Z");
			try {

				// Virtual call for TuneConfiguration itself, nonvirtual for subclasses.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_echoConfigurations);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "echoConfigurations", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for echoFiveline, paired with SetEchoFiveline.
		/// </summary>
		static IntPtr id_echoFiveline;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='echoFiveline' and count(parameter)=0]"
		[Register("echoFiveline", "()Z", "GetEchoFivelineHandler")]
		public virtual unsafe bool EchoFiveline ()
		{
			// Looked up once, on first use.
			if (id_echoFiveline == IntPtr.Zero)
				id_echoFiveline = JNIEnv.GetMethodID (class_ref, "echoFiveline", "()Z");
			try {

				// Same dispatch rule as the other boolean queries.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_echoFiveline);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "echoFiveline", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for echoPlaylists, paired with SetEchoPlaylists.
		/// </summary>
		static IntPtr id_echoPlaylists;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='echoPlaylists' and count(parameter)=0]"
		[Register("echoPlaylists", "()Z", "GetEchoPlaylistsHandler")]
		public virtual unsafe bool EchoPlaylists ()
		{
			// Lazy lookup of the ()Z method.
			if (id_echoPlaylists == IntPtr.Zero)
				id_echoPlaylists = JNIEnv.GetMethodID (class_ref, "echoPlaylists", "()Z");
			try {

				// Exact type uses the cached ID; a subclass reaches the Java base method.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_echoPlaylists);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "echoPlaylists", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for echoPushes, paired with SetEchoPushes.
		/// </summary>
		static IntPtr id_echoPushes;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='echoPushes' and count(parameter)=0]"
		[Register("echoPushes", "()Z", "GetEchoPushesHandler")]
		public virtual unsafe bool EchoPushes ()
		{
			// Filled on the first call.
			if (id_echoPushes == IntPtr.Zero)
				id_echoPushes = JNIEnv.GetMethodID (class_ref, "echoPushes", "()Z");
			try {

				// Dispatch by runtime type, as in every member.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_echoPushes);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "echoPushes", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for setDebugLoggingOn, the writer that pairs with DebugLoggingOn().
		/// </summary>
		static IntPtr id_setDebugLoggingOn_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setDebugLoggingOn' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register("setDebugLoggingOn", "(Z)V", "GetSetDebugLoggingOn_ZHandler")]
		public virtual unsafe void SetDebugLoggingOn (bool p0)
		{
			// (Z)V: one boolean parameter and no result.
			if (id_setDebugLoggingOn_Z == IntPtr.Zero)
				id_setDebugLoggingOn_Z = JNIEnv.GetMethodID (class_ref, "setDebugLoggingOn", "(Z)V");
			try {
				// A stack argument slot for the single boolean.
				JValue* __args = stackalloc JValue [1];
				// p0 is encoded as jboolean 1 for true and 0 for false.
				__args [0] = new JValue (p0);

				// An override of SetDebugLoggingOn that calls the base method lands on the
				// nonvirtual branch and reaches Java directly.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDebugLoggingOn_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDebugLoggingOn", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for setDebugMode, the writer that pairs with DebugMode().
		/// </summary>
		static IntPtr id_setDebugMode_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setDebugMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register("setDebugMode", "(Z)V", "GetSetDebugMode_ZHandler")]
		public virtual unsafe void SetDebugMode (bool p0)
		{
			// Looked up on the first call.
			if (id_setDebugMode_Z == IntPtr.Zero)
				id_setDebugMode_Z = JNIEnv.GetMethodID (class_ref, "setDebugMode", "(Z)V");
			try {
				// One stack-allocated argument.
				JValue* __args = stackalloc JValue [1];
				// The boolean is wrapped for JNI.
				__args [0] = new JValue (p0);

				// Virtual or nonvirtual dispatch by exact runtime type.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDebugMode_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDebugMode", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for setDefaultConfiguration, the only void method here that takes no argument.
		/// </summary>
		static IntPtr id_setDefaultConfiguration;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setDefaultConfiguration' and count(parameter)=0]"
		[Register("setDefaultConfiguration", "()V", "GetSetDefaultConfigurationHandler")]
		public virtual unsafe void SetDefaultConfiguration ()
		{
			// ()V: no parameters and no result.
			if (id_setDefaultConfiguration == IntPtr.Zero)
				id_setDefaultConfiguration = JNIEnv.GetMethodID (class_ref, "setDefaultConfiguration", "()V");
			try {

				// With no arguments there is no JValue array, and the argument-less CallVoidMethod
				// overload is used.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDefaultConfiguration);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefaultConfiguration", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for setEchoAnalytics, the writer for EchoAnalytics().
		/// </summary>
		static IntPtr id_setEchoAnalytics_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setEchoAnalytics' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register("setEchoAnalytics", "(Z)V", "GetSetEchoAnalytics_ZHandler")]
		public virtual unsafe void SetEchoAnalytics (bool p0)
		{
			// Lazy lookup of the (Z)V method.
			if (id_setEchoAnalytics_Z == IntPtr.Zero)
				id_setEchoAnalytics_Z = JNIEnv.GetMethodID (class_ref, "setEchoAnalytics", "(Z)V");
			try {
				// One stack argument slot.
				JValue* __args = stackalloc JValue [1];
				// The bool is wrapped as a jboolean.
				__args [0] = new JValue (p0);

				// Dispatch by runtime type.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setEchoAnalytics_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEchoAnalytics", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for setEchoConfigurations, the writer for EchoConfigurations().
		/// </summary>
		static IntPtr id_setEchoConfigurations_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setEchoConfigurations' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register("setEchoConfigurations", "(Z)V", "GetSetEchoConfigurations_ZHandler")]
		public virtual unsafe void SetEchoConfigurations (bool p0)
		{
			// Looked up on first use.
			if (id_setEchoConfigurations_Z == IntPtr.Zero)
				id_setEchoConfigurations_Z = JNIEnv.GetMethodID (class_ref, "setEchoConfigurations", "(Z)V");
			try {
				// Stack argument slot for the flag.
				JValue* __args = stackalloc JValue [1];
				// true is sent as 1 and false as 0.
				__args [0] = new JValue (p0);

				// Exact instances call virtually; subclasses call the Java base method.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setEchoConfigurations_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEchoConfigurations", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for setEchoFiveline, the writer for EchoFiveline().
		/// </summary>
		static IntPtr id_setEchoFiveline_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setEchoFiveline' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register("setEchoFiveline", "(Z)V", "GetSetEchoFiveline_ZHandler")]
		public virtual unsafe void SetEchoFiveline (bool p0)
		{
			// Lazy lookup against class_ref.
			if (id_setEchoFiveline_Z == IntPtr.Zero)
				id_setEchoFiveline_Z = JNIEnv.GetMethodID (class_ref, "setEchoFiveline", "(Z)V");
			try {
				// One-slot argument array.
				JValue* __args = stackalloc JValue [1];
				// The flag is wrapped for JNI.
				__args [0] = new JValue (p0);

				// Same dispatch as the other setters.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setEchoFiveline_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEchoFiveline", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for setEchoPlaylists, the writer for EchoPlaylists().
		/// </summary>
		static IntPtr id_setEchoPlaylists_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setEchoPlaylists' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register("setEchoPlaylists", "(Z)V", "GetSetEchoPlaylists_ZHandler")]
		public virtual unsafe void SetEchoPlaylists (bool p0)
		{
			// Looked up on the first call.
			if (id_setEchoPlaylists_Z == IntPtr.Zero)
				id_setEchoPlaylists_Z = JNIEnv.GetMethodID (class_ref, "setEchoPlaylists", "(Z)V");
			try {
				// Stack-allocated argument slot.
				JValue* __args = stackalloc JValue [1];
				// The boolean is encoded as a jboolean.
				__args [0] = new JValue (p0);

				// Virtual or nonvirtual by runtime type.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setEchoPlaylists_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEchoPlaylists", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for setEchoPushes, the writer for EchoPushes().
		/// </summary>
		static IntPtr id_setEchoPushes_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setEchoPushes' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register("setEchoPushes", "(Z)V", "GetSetEchoPushes_ZHandler")]
		public virtual unsafe void SetEchoPushes (bool p0)
		{
			// Lazy lookup of the (Z)V method.
			if (id_setEchoPushes_Z == IntPtr.Zero)
				id_setEchoPushes_Z = JNIEnv.GetMethodID (class_ref, "setEchoPushes", "(Z)V");
			try {
				// One argument slot on the stack.
				JValue* __args = stackalloc JValue [1];
				// The flag is wrapped for the call.
				__args [0] = new JValue (p0);

				// Dispatch by exact runtime type.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setEchoPushes_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEchoPushes", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for setShouldAutoCollectDeviceLocation, paired with
		/// ShouldAutoCollectDeviceLocation().
		/// </summary>
		static IntPtr id_setShouldAutoCollectDeviceLocation_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setShouldAutoCollectDeviceLocation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register("setShouldAutoCollectDeviceLocation", "(Z)V", "GetSetShouldAutoCollectDeviceLocation_ZHandler")]
		public virtual unsafe void SetShouldAutoCollectDeviceLocation (bool p0)
		{
			// Looked up on the first call.
			if (id_setShouldAutoCollectDeviceLocation_Z == IntPtr.Zero)
				id_setShouldAutoCollectDeviceLocation_Z = JNIEnv.GetMethodID (class_ref, "setShouldAutoCollectDeviceLocation", "(Z)V");
			try {
				// Stack slot for the single boolean.
				JValue* __args = stackalloc JValue [1];
				// The boolean is wrapped as a jboolean.
				__args [0] = new JValue (p0);

				// A subclass instance reaches the Java base method nonvirtually.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setShouldAutoCollectDeviceLocation_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldAutoCollectDeviceLocation", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for setShouldSendScreenViews, paired with ShouldSendScreenViews().
		/// </summary>
		static IntPtr id_setShouldSendScreenViews_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setShouldSendScreenViews' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register("setShouldSendScreenViews", "(Z)V", "GetSetShouldSendScreenViews_ZHandler")]
		public virtual unsafe void SetShouldSendScreenViews (bool p0)
		{
			// Lazy lookup of the method ID.
			if (id_setShouldSendScreenViews_Z == IntPtr.Zero)
				id_setShouldSendScreenViews_Z = JNIEnv.GetMethodID (class_ref, "setShouldSendScreenViews", "(Z)V");
			try {
				// One-slot argument array on the stack.
				JValue* __args = stackalloc JValue [1];
				// true becomes 1 and false becomes 0.
				__args [0] = new JValue (p0);

				// Dispatch by runtime type.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setShouldSendScreenViews_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldSendScreenViews", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for setUseConfigurationPlayer, paired with UseConfigurationPlayer().
		/// </summary>
		static IntPtr id_setUseConfigurationPlayer_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setUseConfigurationPlayer' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register("setUseConfigurationPlayer", "(Z)V", "GetSetUseConfigurationPlayer_ZHandler")]
		public virtual unsafe void SetUseConfigurationPlayer (bool p0)
		{
			// Looked up on first use.
			if (id_setUseConfigurationPlayer_Z == IntPtr.Zero)
				id_setUseConfigurationPlayer_Z = JNIEnv.GetMethodID (class_ref, "setUseConfigurationPlayer", "(Z)V");
			try {
				// Stack argument slot.
				JValue* __args = stackalloc JValue [1];
				// The flag is wrapped for JNI.
				__args [0] = new JValue (p0);

				// Virtual for exact instances, nonvirtual for subclasses.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setUseConfigurationPlayer_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseConfigurationPlayer", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for setUsePlaylistPlayer, paired with UsePlaylistPlayer().
		/// </summary>
		static IntPtr id_setUsePlaylistPlayer_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='setUsePlaylistPlayer' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register("setUsePlaylistPlayer", "(Z)V", "GetSetUsePlaylistPlayer_ZHandler")]
		public virtual unsafe void SetUsePlaylistPlayer (bool p0)
		{
			// Lazy lookup of the (Z)V method.
			if (id_setUsePlaylistPlayer_Z == IntPtr.Zero)
				id_setUsePlaylistPlayer_Z = JNIEnv.GetMethodID (class_ref, "setUsePlaylistPlayer", "(Z)V");
			try {
				// One stack-allocated argument.
				JValue* __args = stackalloc JValue [1];
				// The boolean is encoded as a jboolean.
				__args [0] = new JValue (p0);

				// Dispatch by exact runtime type.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setUsePlaylistPlayer_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUsePlaylistPlayer", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for shouldAutoCollectDeviceLocation, the reader for the flag set by
		/// SetShouldAutoCollectDeviceLocation.
		/// </summary>
		static IntPtr id_shouldAutoCollectDeviceLocation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='shouldAutoCollectDeviceLocation' and count(parameter)=0]"
		[Register("shouldAutoCollectDeviceLocation", "()Z", "GetShouldAutoCollectDeviceLocationHandler")]
		public virtual unsafe bool ShouldAutoCollectDeviceLocation ()
		{
			// ()Z, looked up on the first call.
			if (id_shouldAutoCollectDeviceLocation == IntPtr.Zero)
				id_shouldAutoCollectDeviceLocation = JNIEnv.GetMethodID (class_ref, "shouldAutoCollectDeviceLocation", "()Z");
			try {

				// The result comes back by value, so there is no reference to release.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_shouldAutoCollectDeviceLocation);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldAutoCollectDeviceLocation", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for shouldSendScreenViews, the reader paired with SetShouldSendScreenViews.
		/// </summary>
		static IntPtr id_shouldSendScreenViews;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='shouldSendScreenViews' and count(parameter)=0]"
		[Register("shouldSendScreenViews", "()Z", "GetShouldSendScreenViewsHandler")]
		public virtual unsafe bool ShouldSendScreenViews ()
		{
			// Lazy lookup against class_ref.
			if (id_shouldSendScreenViews == IntPtr.Zero)
				id_shouldSendScreenViews = JNIEnv.GetMethodID (class_ref, "shouldSendScreenViews", "()Z");
			try {

				// Dispatch by runtime type.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_shouldSendScreenViews);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldSendScreenViews", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for useConfigurationPlayer, the reader paired with SetUseConfigurationPlayer.
		/// </summary>
		static IntPtr id_useConfigurationPlayer;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='useConfigurationPlayer' and count(parameter)=0]"
		[Register("useConfigurationPlayer", "()Z", "GetUseConfigurationPlayerHandler")]
		public virtual unsafe bool UseConfigurationPlayer ()
		{
			// Looked up once, on the first call.
			if (id_useConfigurationPlayer == IntPtr.Zero)
				id_useConfigurationPlayer = JNIEnv.GetMethodID (class_ref, "useConfigurationPlayer", "()Z");
			try {

				// Virtual or nonvirtual by exact runtime type.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_useConfigurationPlayer);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "useConfigurationPlayer", "()Z"));
			} finally {
			}
		}
		
		/// <summary>
		/// Cached ID for usePlaylistPlayer, the reader paired with SetUsePlaylistPlayer.
		/// </summary>
		static IntPtr id_usePlaylistPlayer;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/method[@name='usePlaylistPlayer' and count(parameter)=0]"
		[Register("usePlaylistPlayer", "()Z", "GetUsePlaylistPlayerHandler")]
		public virtual unsafe bool UsePlaylistPlayer ()
		{
			// Lazy lookup of the ()Z method.
			if (id_usePlaylistPlayer == IntPtr.Zero)
				id_usePlaylistPlayer = JNIEnv.GetMethodID (class_ref, "usePlaylistPlayer", "()Z");
			try {

				// Exact instances use the cached ID; subclasses call Java nonvirtually.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_usePlaylistPlayer);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "usePlaylistPlayer", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Starts at zero. The first FindClass call stores a global reference to the Java class
		/// here, and later calls return that stored value. It is internal, so other types in the
		/// assembly can share the same handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The Java class handle used by every lookup and by the nonvirtual calls in this type,
		/// resolved lazily through java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Resolves the class by its JNI internal name, with slashes rather than dots.
				return JNIEnv.FindClass ("com/tune/ma/configuration/TuneConfiguration", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java.Lang.Object uses this as the target class of nonvirtual calls. Returning class_ref
		/// means a subclass that does not override it still lands on the Java TuneConfiguration
		/// methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in each member; only an exact match takes the virtual path
		/// with the cached method IDs.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof (TuneConfiguration); }
		}

		/// <summary>
		/// Called by the runtime to make a managed peer for a Java object that already exists.
		/// transfer says whether the new peer takes over javaReference or leaves it to the caller.
		/// </summary>
		protected TuneConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, used only when the exact type is
		/// TuneConfiguration.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.configuration']/class[@name='TuneConfiguration']/constructor[@name='TuneConfiguration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public TuneConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java itself creates an instance of a managed subclass's wrapper, the runtime
			// attaches the handle before this body runs. Returning here keeps a second Java object
			// from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass needs its own Java wrapper instance, so that Java virtual calls reach
				// its overrides. StartCreateInstance allocates an object of that wrapper class,
				// and FinishCreateInstance runs its ()V constructor.
				if (((object) this).GetType () != typeof (TuneConfiguration)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// <init> is the JNI name for a constructor, and ()V selects the no-argument one.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation and construction are split, so Handle is already set on this peer
				// when the Java constructor runs. TransferLocalRef lets the peer take over the
				// allocation's local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of the getter. Keeping it in a static field
		/// means it is built once and stays reachable while Java holds the native function pointer
		/// made from it.
		/// </summary>
		static Delegate cb_getAnalyticsDispatchPeriod;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the getter's Register attribute. The runtime calls it when
		/// registering native methods for a managed subclass's Java wrapper and binds the returned
		/// delegate to that wrapper's getAnalyticsDispatchPeriod.
		/// </summary>
		static Delegate GetGetAnalyticsDispatchPeriodHandler ()
		{
			// Built only on the first request. JNINativeWrapper.CreateDelegate wraps the target so
			// that a managed exception is passed on to Java instead of escaping across the native
			// boundary.
			if (cb_getAnalyticsDispatchPeriod == null)
				cb_getAnalyticsDispatchPeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAnalyticsDispatchPeriod);
			return cb_getAnalyticsDispatchPeriod;
		}

		/// <summary>
		/// Entry point when Java calls the getter on a subclass's wrapper. jnienv is the calling
		/// thread's JNI environment, and native__this is the Java object.
		/// </summary>
		static int n_GetAnalyticsDispatchPeriod (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object. DoNotTransfer, because that reference
			// belongs to the JNI call frame.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual read, so a subclass override runs. Trace: Java calls the wrapper, control
			// comes here, then into the MyConfig override; if that calls base, the base getter
			// sees GetType() != ThresholdType and calls the Java TuneConfiguration getter
			// nonvirtually, which ends the chain.
			return __this.AnalyticsDispatchPeriod;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter callback, kept alive for as long as the class is loaded.
		/// </summary>
		static Delegate cb_setAnalyticsDispatchPeriod_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the setter's Register attribute and returned to the runtime during
		/// native registration.
		/// </summary>
		static Delegate GetSetAnalyticsDispatchPeriod_IHandler ()
		{
			// The delegate is built once and then reused.
			if (cb_setAnalyticsDispatchPeriod_I == null)
				cb_setAnalyticsDispatchPeriod_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAnalyticsDispatchPeriod_I);
			return cb_setAnalyticsDispatchPeriod_I;
		}

		/// <summary>
		/// Java passes the new value as a plain int in p0.
		/// </summary>
		static void n_SetAnalyticsDispatchPeriod_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Looks up the managed peer without taking over the Java reference.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter, so an override sees the value first; a base call
			// from it then reaches Java nonvirtually.
			__this.AnalyticsDispatchPeriod = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the AnalyticsHostPort getter callback.
		/// </summary>
		static Delegate cb_getAnalyticsHostPort;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the String getter, used during native registration.
		/// </summary>
		static Delegate GetGetAnalyticsHostPortHandler ()
		{
			// Wraps n_GetAnalyticsHostPort, whose signature returns the JNI reference as an
			// IntPtr.
			if (cb_getAnalyticsHostPort == null)
				cb_getAnalyticsHostPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnalyticsHostPort);
			return cb_getAnalyticsHostPort;
		}

		/// <summary>
		/// Returns a jstring to the Java caller as a raw reference.
		/// </summary>
		static IntPtr n_GetAnalyticsHostPort (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup that leaves ownership of native__this with JNI.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string becomes a new Java string local reference, which is the return
			// value. JNI frees local references made in a native method when it returns to Java,
			// so none is deleted here.
			return JNIEnv.NewString (__this.AnalyticsHostPort);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the AnalyticsHostPort setter callback.
		/// </summary>
		static Delegate cb_setAnalyticsHostPort_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector that the runtime calls while registering the String setter.
		/// </summary>
		static Delegate GetSetAnalyticsHostPort_Ljava_lang_String_Handler ()
		{
			// Built on the first request only.
			if (cb_setAnalyticsHostPort_Ljava_lang_String_ == null)
				cb_setAnalyticsHostPort_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAnalyticsHostPort_Ljava_lang_String_);
			return cb_setAnalyticsHostPort_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is the Java string that the Java caller passed in.
		/// </summary>
		static void n_SetAnalyticsHostPort_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed object behind the Java this.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, because the argument reference belongs to the caller's frame; it is
			// read into a managed string without being released.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// A virtual assignment, so an override in the subclass runs.
			__this.AnalyticsHostPort = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the storage-limit getter callback.
		/// </summary>
		static Delegate cb_getAnalyticsMessageStorageLimit;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getAnalyticsMessageStorageLimit on a subclass wrapper.
		/// </summary>
		static Delegate GetGetAnalyticsMessageStorageLimitHandler ()
		{
			if (cb_getAnalyticsMessageStorageLimit == null)
				cb_getAnalyticsMessageStorageLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAnalyticsMessageStorageLimit);
			return cb_getAnalyticsMessageStorageLimit;
		}

		/// <summary>
		/// Called from Java; the result goes back as a jint.
		/// </summary>
		static int n_GetAnalyticsMessageStorageLimit (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup with no ownership transfer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual read, so a managed override decides the value Java sees.
			return __this.AnalyticsMessageStorageLimit;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the storage-limit setter callback.
		/// </summary>
		static Delegate cb_setAnalyticsMessageStorageLimit_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setAnalyticsMessageStorageLimit.
		/// </summary>
		static Delegate GetSetAnalyticsMessageStorageLimit_IHandler ()
		{
			// Built once, wrapped for exception passing.
			if (cb_setAnalyticsMessageStorageLimit_I == null)
				cb_setAnalyticsMessageStorageLimit_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAnalyticsMessageStorageLimit_I);
			return cb_setAnalyticsMessageStorageLimit_I;
		}

		/// <summary>
		/// p0 carries the Java int unchanged.
		/// </summary>
		static void n_SetAnalyticsMessageStorageLimit_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Maps the Java object to its managed peer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes the value through the virtual setter.
			__this.AnalyticsMessageStorageLimit = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the ConfigurationHostPort getter callback.
		/// </summary>
		static Delegate cb_getConfigurationHostPort;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the String getter.
		/// </summary>
		static Delegate GetGetConfigurationHostPortHandler ()
		{
			// Built on the first request.
			if (cb_getConfigurationHostPort == null)
				cb_getConfigurationHostPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfigurationHostPort);
			return cb_getConfigurationHostPort;
		}

		/// <summary>
		/// Returns a jstring reference to Java.
		/// </summary>
		static IntPtr n_GetConfigurationHostPort (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup; native__this stays owned by JNI.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A new local Java string is returned. JNI frees it when control returns to Java, so
			// it is not deleted here.
			return JNIEnv.NewString (__this.ConfigurationHostPort);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the ConfigurationHostPort setter callback.
		/// </summary>
		static Delegate cb_setConfigurationHostPort_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setConfigurationHostPort.
		/// </summary>
		static Delegate GetSetConfigurationHostPort_Ljava_lang_String_Handler ()
		{
			// Built lazily and kept alive by the static field.
			if (cb_setConfigurationHostPort_Ljava_lang_String_ == null)
				cb_setConfigurationHostPort_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConfigurationHostPort_Ljava_lang_String_);
			return cb_setConfigurationHostPort_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java string argument as native_p0.
		/// </summary>
		static void n_SetConfigurationHostPort_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed peer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the caller's string without releasing it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property.
			__this.ConfigurationHostPort = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the ConfigurationPlayerFilenames getter callback.
		/// </summary>
		static Delegate cb_getConfigurationPlayerFilenames;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getConfigurationPlayerFilenames.
		/// </summary>
		static Delegate GetGetConfigurationPlayerFilenamesHandler ()
		{
			// Built on the first request.
			if (cb_getConfigurationPlayerFilenames == null)
				cb_getConfigurationPlayerFilenames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfigurationPlayerFilenames);
			return cb_getConfigurationPlayerFilenames;
		}

		/// <summary>
		/// Returns a java.util.List reference to Java.
		/// </summary>
		static IntPtr n_GetConfigurationPlayerFilenames (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup with DoNotTransfer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed list into a local List reference for the return
			// value. JNI frees that reference when the native method returns.
			return JavaList<string>.ToLocalJniHandle (__this.ConfigurationPlayerFilenames);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the ConfigurationPlayerFilenames setter callback.
		/// </summary>
		static Delegate cb_setConfigurationPlayerFilenames_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setConfigurationPlayerFilenames.
		/// </summary>
		static Delegate GetSetConfigurationPlayerFilenames_Ljava_util_List_Handler ()
		{
			// Built once and reused.
			if (cb_setConfigurationPlayerFilenames_Ljava_util_List_ == null)
				cb_setConfigurationPlayerFilenames_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConfigurationPlayerFilenames_Ljava_util_List_);
			return cb_setConfigurationPlayerFilenames_Ljava_util_List_;
		}

		/// <summary>
		/// native_p0 is the List that Java passed in.
		/// </summary>
		static void n_SetConfigurationPlayerFilenames_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed object behind the Java this.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's List without taking its reference (DoNotTransfer), so the Java
			// caller keeps ownership.
			System.Collections.Generic.IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// A virtual assignment, which a subclass may override.
			__this.ConfigurationPlayerFilenames = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the ConnectedModeHostPort getter callback.
		/// </summary>
		static Delegate cb_getConnectedModeHostPort;
#pragma warning disable 0169
		/// <summary>
		/// Connector used during native registration.
		/// </summary>
		static Delegate GetGetConnectedModeHostPortHandler ()
		{
			// Built on the first request.
			if (cb_getConnectedModeHostPort == null)
				cb_getConnectedModeHostPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectedModeHostPort);
			return cb_getConnectedModeHostPort;
		}

		/// <summary>
		/// Returns a jstring to the caller.
		/// </summary>
		static IntPtr n_GetConnectedModeHostPort (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local Java string, freed by JNI on return.
			return JNIEnv.NewString (__this.ConnectedModeHostPort);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the ConnectedModeHostPort setter callback.
		/// </summary>
		static Delegate cb_setConnectedModeHostPort_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setConnectedModeHostPort.
		/// </summary>
		static Delegate GetSetConnectedModeHostPort_Ljava_lang_String_Handler ()
		{
			// Built lazily.
			if (cb_setConnectedModeHostPort_Ljava_lang_String_ == null)
				cb_setConnectedModeHostPort_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConnectedModeHostPort_Ljava_lang_String_);
			return cb_setConnectedModeHostPort_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java string argument.
		/// </summary>
		static void n_SetConnectedModeHostPort_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Maps the Java object to its peer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the argument without releasing the caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property.
			__this.ConnectedModeHostPort = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the PIIFiltersAsStrings getter callback.
		/// </summary>
		static Delegate cb_getPIIFiltersAsStrings;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getPIIFiltersAsStrings.
		/// </summary>
		static Delegate GetGetPIIFiltersAsStringsHandler ()
		{
			// Built on the first request.
			if (cb_getPIIFiltersAsStrings == null)
				cb_getPIIFiltersAsStrings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPIIFiltersAsStrings);
			return cb_getPIIFiltersAsStrings;
		}

		/// <summary>
		/// Returns a List reference to Java.
		/// </summary>
		static IntPtr n_GetPIIFiltersAsStrings (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup without ownership transfer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed list into a local List reference for the return value.
			return JavaList<string>.ToLocalJniHandle (__this.PIIFiltersAsStrings);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the PIIFiltersAsStrings setter callback.
		/// </summary>
		static Delegate cb_setPIIFiltersAsStrings_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setPIIFiltersAsStrings.
		/// </summary>
		static Delegate GetSetPIIFiltersAsStrings_Ljava_util_List_Handler ()
		{
			// Built once.
			if (cb_setPIIFiltersAsStrings_Ljava_util_List_ == null)
				cb_setPIIFiltersAsStrings_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPIIFiltersAsStrings_Ljava_util_List_);
			return cb_setPIIFiltersAsStrings_Ljava_util_List_;
		}

		/// <summary>
		/// native_p0 is the caller's List.
		/// </summary>
		static void n_SetPIIFiltersAsStrings_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed peer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's List while leaving its reference with the caller.
			System.Collections.Generic.IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// A virtual assignment, overridable by a subclass.
			__this.PIIFiltersAsStrings = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the PlaylistHostPort getter callback.
		/// </summary>
		static Delegate cb_getPlaylistHostPort;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getPlaylistHostPort.
		/// </summary>
		static Delegate GetGetPlaylistHostPortHandler ()
		{
			// Built on the first request.
			if (cb_getPlaylistHostPort == null)
				cb_getPlaylistHostPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlaylistHostPort);
			return cb_getPlaylistHostPort;
		}

		/// <summary>
		/// Returns a jstring reference.
		/// </summary>
		static IntPtr n_GetPlaylistHostPort (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed value into a new local Java string for the return value.
			return JNIEnv.NewString (__this.PlaylistHostPort);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the PlaylistHostPort setter callback.
		/// </summary>
		static Delegate cb_setPlaylistHostPort_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setPlaylistHostPort.
		/// </summary>
		static Delegate GetSetPlaylistHostPort_Ljava_lang_String_Handler ()
		{
			// Built lazily.
			if (cb_setPlaylistHostPort_Ljava_lang_String_ == null)
				cb_setPlaylistHostPort_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlaylistHostPort_Ljava_lang_String_);
			return cb_setPlaylistHostPort_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java string argument.
		/// </summary>
		static void n_SetPlaylistHostPort_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Maps the Java object to its managed peer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the string; the reference stays with the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property.
			__this.PlaylistHostPort = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the PlaylistPlayerFilenames getter callback.
		/// </summary>
		static Delegate cb_getPlaylistPlayerFilenames;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getPlaylistPlayerFilenames.
		/// </summary>
		static Delegate GetGetPlaylistPlayerFilenamesHandler ()
		{
			// Built once.
			if (cb_getPlaylistPlayerFilenames == null)
				cb_getPlaylistPlayerFilenames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlaylistPlayerFilenames);
			return cb_getPlaylistPlayerFilenames;
		}

		/// <summary>
		/// Returns a List reference to Java.
		/// </summary>
		static IntPtr n_GetPlaylistPlayerFilenames (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed list into a local List reference that JNI frees on return.
			return JavaList<string>.ToLocalJniHandle (__this.PlaylistPlayerFilenames);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the PlaylistPlayerFilenames setter callback.
		/// </summary>
		static Delegate cb_setPlaylistPlayerFilenames_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setPlaylistPlayerFilenames.
		/// </summary>
		static Delegate GetSetPlaylistPlayerFilenames_Ljava_util_List_Handler ()
		{
			// Built on the first request.
			if (cb_setPlaylistPlayerFilenames_Ljava_util_List_ == null)
				cb_setPlaylistPlayerFilenames_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlaylistPlayerFilenames_Ljava_util_List_);
			return cb_setPlaylistPlayerFilenames_Ljava_util_List_;
		}

		/// <summary>
		/// native_p0 is the List passed by Java.
		/// </summary>
		static void n_SetPlaylistPlayerFilenames_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed peer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the List with DoNotTransfer, leaving ownership with the caller.
			System.Collections.Generic.IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// A virtual assignment.
			__this.PlaylistPlayerFilenames = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the PlaylistRequestPeriod getter callback.
		/// </summary>
		static Delegate cb_getPlaylistRequestPeriod;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getPlaylistRequestPeriod.
		/// </summary>
		static Delegate GetGetPlaylistRequestPeriodHandler ()
		{
			// Built lazily, with an int-returning signature.
			if (cb_getPlaylistRequestPeriod == null)
				cb_getPlaylistRequestPeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlaylistRequestPeriod);
			return cb_getPlaylistRequestPeriod;
		}

		/// <summary>
		/// The result goes back to Java as a jint.
		/// </summary>
		static int n_GetPlaylistRequestPeriod (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual read that an override may replace.
			return __this.PlaylistRequestPeriod;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the PlaylistRequestPeriod setter callback.
		/// </summary>
		static Delegate cb_setPlaylistRequestPeriod_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setPlaylistRequestPeriod.
		/// </summary>
		static Delegate GetSetPlaylistRequestPeriod_IHandler ()
		{
			// Built once.
			if (cb_setPlaylistRequestPeriod_I == null)
				cb_setPlaylistRequestPeriod_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPlaylistRequestPeriod_I);
			return cb_setPlaylistRequestPeriod_I;
		}

		/// <summary>
		/// p0 carries the Java int as is.
		/// </summary>
		static void n_SetPlaylistRequestPeriod_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Maps the Java object to its peer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes the value through the virtual setter.
			__this.PlaylistRequestPeriod = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the PluginName getter callback.
		/// </summary>
		static Delegate cb_getPluginName;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getPluginName.
		/// </summary>
		static Delegate GetGetPluginNameHandler ()
		{
			// Built on the first request.
			if (cb_getPluginName == null)
				cb_getPluginName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPluginName);
			return cb_getPluginName;
		}

		/// <summary>
		/// Returns a jstring.
		/// </summary>
		static IntPtr n_GetPluginName (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local Java string made from the managed value.
			return JNIEnv.NewString (__this.PluginName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the PluginName setter callback.
		/// </summary>
		static Delegate cb_setPluginName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setPluginName.
		/// </summary>
		static Delegate GetSetPluginName_Ljava_lang_String_Handler ()
		{
			// Built lazily.
			if (cb_setPluginName_Ljava_lang_String_ == null)
				cb_setPluginName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPluginName_Ljava_lang_String_);
			return cb_setPluginName_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java string argument.
		/// </summary>
		static void n_SetPluginName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed peer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the argument without releasing it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property.
			__this.PluginName = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the PollForPlaylist getter callback.
		/// </summary>
		static Delegate cb_getPollForPlaylist;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getPollForPlaylist.
		/// </summary>
		static Delegate GetGetPollForPlaylistHandler ()
		{
			// Built once, with a bool-returning Func matching ()Z.
			if (cb_getPollForPlaylist == null)
				cb_getPollForPlaylist = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPollForPlaylist);
			return cb_getPollForPlaylist;
		}

		/// <summary>
		/// The bool goes back to Java as a jboolean.
		/// </summary>
		static bool n_GetPollForPlaylist (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual read.
			return __this.PollForPlaylist;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the PollForPlaylist setter callback.
		/// </summary>
		static Delegate cb_setPollForPlaylist_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setPollForPlaylist.
		/// </summary>
		static Delegate GetSetPollForPlaylist_ZHandler ()
		{
			// Built on the first request.
			if (cb_setPollForPlaylist_Z == null)
				cb_setPollForPlaylist_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPollForPlaylist_Z);
			return cb_setPollForPlaylist_Z;
		}

		/// <summary>
		/// p0 is the Java boolean as a managed bool.
		/// </summary>
		static void n_SetPollForPlaylist_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Maps the Java object to its managed peer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property.
			__this.PollForPlaylist = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the StaticContentHostPort getter callback.
		/// </summary>
		static Delegate cb_getStaticContentHostPort;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getStaticContentHostPort.
		/// </summary>
		static Delegate GetGetStaticContentHostPortHandler ()
		{
			// Built lazily.
			if (cb_getStaticContentHostPort == null)
				cb_getStaticContentHostPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStaticContentHostPort);
			return cb_getStaticContentHostPort;
		}

		/// <summary>
		/// Returns a jstring to the caller.
		/// </summary>
		static IntPtr n_GetStaticContentHostPort (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local Java string, which JNI frees on return.
			return JNIEnv.NewString (__this.StaticContentHostPort);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the StaticContentHostPort setter callback.
		/// </summary>
		static Delegate cb_setStaticContentHostPort_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setStaticContentHostPort.
		/// </summary>
		static Delegate GetSetStaticContentHostPort_Ljava_lang_String_Handler ()
		{
			// Built once.
			if (cb_setStaticContentHostPort_Ljava_lang_String_ == null)
				cb_setStaticContentHostPort_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStaticContentHostPort_Ljava_lang_String_);
			return cb_setStaticContentHostPort_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives the Java string argument.
		/// </summary>
		static void n_SetStaticContentHostPort_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed peer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the caller's string without taking its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// A virtual assignment.
			__this.StaticContentHostPort = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the debugLoggingOn callback.
		/// </summary>
		static Delegate cb_debugLoggingOn;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in DebugLoggingOn's Register attribute.
		/// </summary>
		static Delegate GetDebugLoggingOnHandler ()
		{
			// Built on the first request.
			if (cb_debugLoggingOn == null)
				cb_debugLoggingOn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DebugLoggingOn);
			return cb_debugLoggingOn;
		}

		/// <summary>
		/// Called when Java invokes debugLoggingOn on a subclass wrapper.
		/// </summary>
		static bool n_DebugLoggingOn (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup without ownership transfer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so an override answers; a base call from it goes to Java
			// nonvirtually.
			return __this.DebugLoggingOn ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the debugMode callback.
		/// </summary>
		static Delegate cb_debugMode;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DebugMode.
		/// </summary>
		static Delegate GetDebugModeHandler ()
		{
			// Built lazily.
			if (cb_debugMode == null)
				cb_debugMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DebugMode);
			return cb_debugMode;
		}

		/// <summary>
		/// Entry point for Java's debugMode on a subclass wrapper.
		/// </summary>
		static bool n_DebugMode (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java object to its peer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual managed method.
			return __this.DebugMode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the echoAnalytics callback.
		/// </summary>
		static Delegate cb_echoAnalytics;
#pragma warning disable 0169
		/// <summary>
		/// Connector for EchoAnalytics.
		/// </summary>
		static Delegate GetEchoAnalyticsHandler ()
		{
			// Built once.
			if (cb_echoAnalytics == null)
				cb_echoAnalytics = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_EchoAnalytics);
			return cb_echoAnalytics;
		}

		/// <summary>
		/// Entry point for echoAnalytics.
		/// </summary>
		static bool n_EchoAnalytics (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			return __this.EchoAnalytics ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the echoConfigurations callback.
		/// </summary>
		static Delegate cb_echoConfigurations;
#pragma warning disable 0169
		/// <summary>
		/// Connector for EchoConfigurations.
		/// </summary>
		static Delegate GetEchoConfigurationsHandler ()
		{
			// Built on the first request.
			if (cb_echoConfigurations == null)
				cb_echoConfigurations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_EchoConfigurations);
			return cb_echoConfigurations;
		}

		/// <summary>
		/// Entry point for echoConfigurations.
		/// </summary>
		static bool n_EchoConfigurations (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			return __this.EchoConfigurations ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the echoFiveline callback.
		/// </summary>
		static Delegate cb_echoFiveline;
#pragma warning disable 0169
		/// <summary>
		/// Connector for EchoFiveline.
		/// </summary>
		static Delegate GetEchoFivelineHandler ()
		{
			// Built lazily.
			if (cb_echoFiveline == null)
				cb_echoFiveline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_EchoFiveline);
			return cb_echoFiveline;
		}

		/// <summary>
		/// Entry point for echoFiveline.
		/// </summary>
		static bool n_EchoFiveline (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			return __this.EchoFiveline ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the echoPlaylists callback.
		/// </summary>
		static Delegate cb_echoPlaylists;
#pragma warning disable 0169
		/// <summary>
		/// Connector for EchoPlaylists.
		/// </summary>
		static Delegate GetEchoPlaylistsHandler ()
		{
			// Built once.
			if (cb_echoPlaylists == null)
				cb_echoPlaylists = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_EchoPlaylists);
			return cb_echoPlaylists;
		}

		/// <summary>
		/// Entry point for echoPlaylists.
		/// </summary>
		static bool n_EchoPlaylists (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java object to its peer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			return __this.EchoPlaylists ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the echoPushes callback.
		/// </summary>
		static Delegate cb_echoPushes;
#pragma warning disable 0169
		/// <summary>
		/// Connector for EchoPushes.
		/// </summary>
		static Delegate GetEchoPushesHandler ()
		{
			// Built on the first request.
			if (cb_echoPushes == null)
				cb_echoPushes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_EchoPushes);
			return cb_echoPushes;
		}

		/// <summary>
		/// Entry point for echoPushes.
		/// </summary>
		static bool n_EchoPushes (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			return __this.EchoPushes ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setDebugLoggingOn callback.
		/// </summary>
		static Delegate cb_setDebugLoggingOn_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetDebugLoggingOn.
		/// </summary>
		static Delegate GetSetDebugLoggingOn_ZHandler ()
		{
			// Built lazily; an Action, because the Java method returns void.
			if (cb_setDebugLoggingOn_Z == null)
				cb_setDebugLoggingOn_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDebugLoggingOn_Z);
			return cb_setDebugLoggingOn_Z;
		}

		/// <summary>
		/// p0 is the flag Java passed in.
		/// </summary>
		static void n_SetDebugLoggingOn_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Finds the managed peer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual setter, so an override runs.
			__this.SetDebugLoggingOn (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setDebugMode callback.
		/// </summary>
		static Delegate cb_setDebugMode_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetDebugMode.
		/// </summary>
		static Delegate GetSetDebugMode_ZHandler ()
		{
			// Built once.
			if (cb_setDebugMode_Z == null)
				cb_setDebugMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDebugMode_Z);
			return cb_setDebugMode_Z;
		}

		/// <summary>
		/// Receives the boolean argument.
		/// </summary>
		static void n_SetDebugMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			__this.SetDebugMode (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setDefaultConfiguration callback.
		/// </summary>
		static Delegate cb_setDefaultConfiguration;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetDefaultConfiguration.
		/// </summary>
		static Delegate GetSetDefaultConfigurationHandler ()
		{
			// Built on the first request. The Action has only the JNI environment and this,
			// because the Java method takes no arguments.
			if (cb_setDefaultConfiguration == null)
				cb_setDefaultConfiguration = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefaultConfiguration);
			return cb_setDefaultConfiguration;
		}

		/// <summary>
		/// Entry point for setDefaultConfiguration.
		/// </summary>
		static void n_SetDefaultConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java object to its peer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			__this.SetDefaultConfiguration ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setEchoAnalytics callback.
		/// </summary>
		static Delegate cb_setEchoAnalytics_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetEchoAnalytics.
		/// </summary>
		static Delegate GetSetEchoAnalytics_ZHandler ()
		{
			// Built lazily.
			if (cb_setEchoAnalytics_Z == null)
				cb_setEchoAnalytics_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEchoAnalytics_Z);
			return cb_setEchoAnalytics_Z;
		}

		/// <summary>
		/// Receives the flag.
		/// </summary>
		static void n_SetEchoAnalytics_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			__this.SetEchoAnalytics (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setEchoConfigurations callback.
		/// </summary>
		static Delegate cb_setEchoConfigurations_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetEchoConfigurations.
		/// </summary>
		static Delegate GetSetEchoConfigurations_ZHandler ()
		{
			// Built once.
			if (cb_setEchoConfigurations_Z == null)
				cb_setEchoConfigurations_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEchoConfigurations_Z);
			return cb_setEchoConfigurations_Z;
		}

		/// <summary>
		/// Receives the flag.
		/// </summary>
		static void n_SetEchoConfigurations_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Finds the managed peer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			__this.SetEchoConfigurations (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setEchoFiveline callback.
		/// </summary>
		static Delegate cb_setEchoFiveline_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetEchoFiveline.
		/// </summary>
		static Delegate GetSetEchoFiveline_ZHandler ()
		{
			// Built on the first request.
			if (cb_setEchoFiveline_Z == null)
				cb_setEchoFiveline_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEchoFiveline_Z);
			return cb_setEchoFiveline_Z;
		}

		/// <summary>
		/// Receives the flag.
		/// </summary>
		static void n_SetEchoFiveline_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			__this.SetEchoFiveline (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setEchoPlaylists callback.
		/// </summary>
		static Delegate cb_setEchoPlaylists_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetEchoPlaylists.
		/// </summary>
		static Delegate GetSetEchoPlaylists_ZHandler ()
		{
			// Built lazily.
			if (cb_setEchoPlaylists_Z == null)
				cb_setEchoPlaylists_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEchoPlaylists_Z);
			return cb_setEchoPlaylists_Z;
		}

		/// <summary>
		/// Receives the flag.
		/// </summary>
		static void n_SetEchoPlaylists_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Maps the Java object to its peer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			__this.SetEchoPlaylists (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setEchoPushes callback.
		/// </summary>
		static Delegate cb_setEchoPushes_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetEchoPushes.
		/// </summary>
		static Delegate GetSetEchoPushes_ZHandler ()
		{
			// Built once.
			if (cb_setEchoPushes_Z == null)
				cb_setEchoPushes_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEchoPushes_Z);
			return cb_setEchoPushes_Z;
		}

		/// <summary>
		/// Receives the flag.
		/// </summary>
		static void n_SetEchoPushes_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			__this.SetEchoPushes (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setShouldAutoCollectDeviceLocation callback.
		/// </summary>
		static Delegate cb_setShouldAutoCollectDeviceLocation_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetShouldAutoCollectDeviceLocation.
		/// </summary>
		static Delegate GetSetShouldAutoCollectDeviceLocation_ZHandler ()
		{
			// Built on the first request.
			if (cb_setShouldAutoCollectDeviceLocation_Z == null)
				cb_setShouldAutoCollectDeviceLocation_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldAutoCollectDeviceLocation_Z);
			return cb_setShouldAutoCollectDeviceLocation_Z;
		}

		/// <summary>
		/// Receives the flag.
		/// </summary>
		static void n_SetShouldAutoCollectDeviceLocation_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Finds the managed peer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			__this.SetShouldAutoCollectDeviceLocation (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setShouldSendScreenViews callback.
		/// </summary>
		static Delegate cb_setShouldSendScreenViews_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetShouldSendScreenViews.
		/// </summary>
		static Delegate GetSetShouldSendScreenViews_ZHandler ()
		{
			// Built lazily.
			if (cb_setShouldSendScreenViews_Z == null)
				cb_setShouldSendScreenViews_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldSendScreenViews_Z);
			return cb_setShouldSendScreenViews_Z;
		}

		/// <summary>
		/// Receives the flag.
		/// </summary>
		static void n_SetShouldSendScreenViews_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			__this.SetShouldSendScreenViews (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setUseConfigurationPlayer callback.
		/// </summary>
		static Delegate cb_setUseConfigurationPlayer_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetUseConfigurationPlayer.
		/// </summary>
		static Delegate GetSetUseConfigurationPlayer_ZHandler ()
		{
			// Built once.
			if (cb_setUseConfigurationPlayer_Z == null)
				cb_setUseConfigurationPlayer_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseConfigurationPlayer_Z);
			return cb_setUseConfigurationPlayer_Z;
		}

		/// <summary>
		/// Receives the flag.
		/// </summary>
		static void n_SetUseConfigurationPlayer_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Maps the Java object to its peer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			__this.SetUseConfigurationPlayer (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setUsePlaylistPlayer callback.
		/// </summary>
		static Delegate cb_setUsePlaylistPlayer_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SetUsePlaylistPlayer.
		/// </summary>
		static Delegate GetSetUsePlaylistPlayer_ZHandler ()
		{
			// Built on the first request.
			if (cb_setUsePlaylistPlayer_Z == null)
				cb_setUsePlaylistPlayer_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUsePlaylistPlayer_Z);
			return cb_setUsePlaylistPlayer_Z;
		}

		/// <summary>
		/// Receives the flag.
		/// </summary>
		static void n_SetUsePlaylistPlayer_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Peer lookup.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			__this.SetUsePlaylistPlayer (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the shouldAutoCollectDeviceLocation callback.
		/// </summary>
		static Delegate cb_shouldAutoCollectDeviceLocation;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ShouldAutoCollectDeviceLocation.
		/// </summary>
		static Delegate GetShouldAutoCollectDeviceLocationHandler ()
		{
			// Built lazily, returning bool for ()Z.
			if (cb_shouldAutoCollectDeviceLocation == null)
				cb_shouldAutoCollectDeviceLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldAutoCollectDeviceLocation);
			return cb_shouldAutoCollectDeviceLocation;
		}

		/// <summary>
		/// Entry point for shouldAutoCollectDeviceLocation.
		/// </summary>
		static bool n_ShouldAutoCollectDeviceLocation (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			return __this.ShouldAutoCollectDeviceLocation ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the shouldSendScreenViews callback.
		/// </summary>
		static Delegate cb_shouldSendScreenViews;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ShouldSendScreenViews.
		/// </summary>
		static Delegate GetShouldSendScreenViewsHandler ()
		{
			// Built once.
			if (cb_shouldSendScreenViews == null)
				cb_shouldSendScreenViews = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldSendScreenViews);
			return cb_shouldSendScreenViews;
		}

		/// <summary>
		/// Entry point for shouldSendScreenViews.
		/// </summary>
		static bool n_ShouldSendScreenViews (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			return __this.ShouldSendScreenViews ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the useConfigurationPlayer callback.
		/// </summary>
		static Delegate cb_useConfigurationPlayer;
#pragma warning disable 0169
		/// <summary>
		/// Connector for UseConfigurationPlayer.
		/// </summary>
		static Delegate GetUseConfigurationPlayerHandler ()
		{
			// Built on the first request.
			if (cb_useConfigurationPlayer == null)
				cb_useConfigurationPlayer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UseConfigurationPlayer);
			return cb_useConfigurationPlayer;
		}

		/// <summary>
		/// Entry point for useConfigurationPlayer.
		/// </summary>
		static bool n_UseConfigurationPlayer (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java object to its peer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method.
			return __this.UseConfigurationPlayer ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the usePlaylistPlayer callback.
		/// </summary>
		static Delegate cb_usePlaylistPlayer;
#pragma warning disable 0169
		/// <summary>
		/// Connector for UsePlaylistPlayer.
		/// </summary>
		static Delegate GetUsePlaylistPlayerHandler ()
		{
			// Built lazily.
			if (cb_usePlaylistPlayer == null)
				cb_usePlaylistPlayer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UsePlaylistPlayer);
			return cb_usePlaylistPlayer;
		}

		/// <summary>
		/// Entry point for usePlaylistPlayer.
		/// </summary>
		static bool n_UsePlaylistPlayer (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup without ownership transfer.
			global::Com.Tune.MA.Configuration.TuneConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Configuration.TuneConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method; an override's base call reaches Java nonvirtually.
			return __this.UsePlaylistPlayer ();
		}
#pragma warning restore 0169
	}
}
