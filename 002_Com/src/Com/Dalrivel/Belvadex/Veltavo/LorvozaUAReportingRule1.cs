/*
 * Exposes the Java rule's getters and setters as managed properties and lets managed subclasses
 * override them. Each managed accessor calls the Java method virtually through the shared
 * peer-members table, which identifies it by name plus JNI signature. In the other direction, each
 * accessor's Register attribute names a static handler that builds and caches a delegate. Java
 * calls that delegate, which finds the managed peer and reads or writes the virtual property, so a
 * managed override answers Java callers. Description, Enabled, LastReportedDay, Query, RepeatCnt
 * and RuleId have setters; ExpiresAfterHours, OnceDaily, RepeatMax and TuneEvent are read-only.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrivel.Belvadex.Veltavo {
	public partial class LorvozaUAReportingRule : global::Java.Lang.Object {

		/// <summary>
		/// Cached delegate for Java calls to getDescription; it stays null until its handler is
		/// first requested.
		/// </summary>
		static Delegate cb_getDescription;
#pragma warning disable 0169
		/// <summary>
		/// This method is named as the third argument of the getter's Register attribute. It
		/// creates the delegate on the first call and returns the same instance on every later
		/// call.
		/// </summary>
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Java-to-managed entry point: it finds the managed object for the Java this reference
		/// without taking ownership of it, then returns a newly made Java string holding the
		/// property value as the Java method result.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		static Delegate cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setDescription_Ljava_lang_String_ == null)
				cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDescription_Ljava_lang_String_);
			return cb_setDescription_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java calls to setDescription by routing them into the managed Description
		/// setter.
		/// </summary>
		static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies the text and leaves the incoming reference with the Java
			// caller, which still owns it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Description = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaUAReportingRule']/method[@name='getDescription' and count(parameter)=0]"
		public virtual unsafe string Description {
			// Maps the Java getter onto this property; the handler name lets a managed override of
			// the getter answer Java callers.
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")] get {
				const string __id = "getDescription.()Ljava/lang/String;";
				try {

					// The object call returns a local reference. TransferLocalRef lets GetString
					// release it after copying the text, so repeated reads do not pile up local
					// references.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")] set {
				const string __id = "setDescription.(Ljava/lang/String;)V";
				// NewString makes a local reference that this setter owns. The finally block
				// deletes it even when the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One argument slot on the stack, valid only for the length of this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate through which Java reaches the managed Enabled getter.
		/// </summary>
		static Delegate cb_isEnabled;
#pragma warning disable 0169
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// Reads the virtual Enabled property, so a managed override, not the Java field, decides
		/// what Java sees.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Enabled;
		}
#pragma warning restore 0169

		static Delegate cb_setEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnabled_Z);
			return cb_setEnabled_Z;
		}

		/// <summary>
		/// Java passes a JNI boolean that arrives as a C# bool and is assigned through the virtual
		/// setter.
		/// </summary>
		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Enabled = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaUAReportingRule']/method[@name='isEnabled' and count(parameter)=0]"
		public virtual unsafe bool Enabled {
			// Maps to the Java getter isEnabled() and its boolean signature Z.
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")] get {
				const string __id = "isEnabled.()Z";
				try {
					// Calls isEnabled() virtually. The result can differ from the protected
					// IsEnabled field read if a subclass overrides the method.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")] set {
				const string __id = "setEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool becomes the single JNI boolean argument of setEnabled(Z)V.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Only a getter delegate exists for ExpiresAfterHours, because the property has no setter
		/// for Java to call back into.
		/// </summary>
		static Delegate cb_getExpiresAfterHours;
#pragma warning disable 0169
		static Delegate GetGetExpiresAfterHoursHandler ()
		{
			if (cb_getExpiresAfterHours == null)
				cb_getExpiresAfterHours = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetExpiresAfterHours);
			return cb_getExpiresAfterHours;
		}

		/// <summary>
		/// Returns the managed value to Java as a Java int.
		/// </summary>
		static int n_GetExpiresAfterHours (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExpiresAfterHours;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaUAReportingRule']/method[@name='getExpiresAfterHours' and count(parameter)=0]"
		public virtual unsafe int ExpiresAfterHours {
			[Register ("getExpiresAfterHours", "()I", "GetGetExpiresAfterHoursHandler")] get {
				const string __id = "getExpiresAfterHours.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java reads of LastReportedDay.
		/// </summary>
		static Delegate cb_getLastReportedDay;
#pragma warning disable 0169
		static Delegate GetGetLastReportedDayHandler ()
		{
			if (cb_getLastReportedDay == null)
				cb_getLastReportedDay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLastReportedDay);
			return cb_getLastReportedDay;
		}

		/// <summary>
		/// Returns the managed property value to Java as a Java long, signature J.
		/// </summary>
		static long n_GetLastReportedDay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastReportedDay;
		}
#pragma warning restore 0169

		static Delegate cb_setLastReportedDay_J;
#pragma warning disable 0169
		static Delegate GetSetLastReportedDay_JHandler ()
		{
			if (cb_setLastReportedDay_J == null)
				cb_setLastReportedDay_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetLastReportedDay_J);
			return cb_setLastReportedDay_J;
		}

		/// <summary>
		/// A Java long arrives as a C# long and is passed through the virtual setter unchanged.
		/// </summary>
		static void n_SetLastReportedDay_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LastReportedDay = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaUAReportingRule']/method[@name='getLastReportedDay' and count(parameter)=0]"
		public virtual unsafe long LastReportedDay {
			[Register ("getLastReportedDay", "()J", "GetGetLastReportedDayHandler")] get {
				const string __id = "getLastReportedDay.()J";
				try {
					// J is a Java long, so the 64-bit invoke matches the Java return type.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setLastReportedDay", "(J)V", "GetSetLastReportedDay_JHandler")] set {
				const string __id = "setLastReportedDay.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The 64-bit value is packed into the one argument slot for
					// setLastReportedDay(J)V.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java reads of the read-only OnceDaily property.
		/// </summary>
		static Delegate cb_getOnceDaily;
#pragma warning disable 0169
		static Delegate GetGetOnceDailyHandler ()
		{
			if (cb_getOnceDaily == null)
				cb_getOnceDaily = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetOnceDaily);
			return cb_getOnceDaily;
		}

		/// <summary>
		/// Lets a managed override of OnceDaily supply the boolean that Java receives.
		/// </summary>
		static bool n_GetOnceDaily (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnceDaily;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaUAReportingRule']/method[@name='getOnceDaily' and count(parameter)=0]"
		public virtual unsafe bool OnceDaily {
			[Register ("getOnceDaily", "()Z", "GetGetOnceDailyHandler")] get {
				const string __id = "getOnceDaily.()Z";
				try {
					// Calls getOnceDaily() virtually and returns its JNI boolean as a C# bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java reads of Query.
		/// </summary>
		static Delegate cb_getQuery;
#pragma warning disable 0169
		static Delegate GetGetQueryHandler ()
		{
			if (cb_getQuery == null)
				cb_getQuery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQuery);
			return cb_getQuery;
		}

		/// <summary>
		/// Makes a new Java string from the managed Query value and hands it to Java as the return
		/// value.
		/// </summary>
		static IntPtr n_GetQuery (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Query);
		}
#pragma warning restore 0169

		static Delegate cb_setQuery_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetQuery_Ljava_lang_String_Handler ()
		{
			if (cb_setQuery_Ljava_lang_String_ == null)
				cb_setQuery_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQuery_Ljava_lang_String_);
			return cb_setQuery_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java calls to setQuery by routing them into the managed Query setter.
		/// </summary>
		static void n_SetQuery_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java caller keeps ownership of the incoming string reference; only its text is
			// copied here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Query = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaUAReportingRule']/method[@name='getQuery' and count(parameter)=0]"
		public virtual unsafe string Query {
			[Register ("getQuery", "()Ljava/lang/String;", "GetGetQueryHandler")] get {
				const string __id = "getQuery.()Ljava/lang/String;";
				try {

					// Same local-reference handling as the Description getter: the returned
					// reference is released once the string is copied.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setQuery", "(Ljava/lang/String;)V", "GetSetQuery_Ljava_lang_String_Handler")] set {
				const string __id = "setQuery.(Ljava/lang/String;)V";
				// The new local reference is freed in the finally block whether or not setQuery
				// throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java reads of RepeatCnt.
		/// </summary>
		static Delegate cb_getRepeatCnt;
#pragma warning disable 0169
		static Delegate GetGetRepeatCntHandler ()
		{
			if (cb_getRepeatCnt == null)
				cb_getRepeatCnt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRepeatCnt);
			return cb_getRepeatCnt;
		}

		/// <summary>
		/// Returns the managed RepeatCnt value to Java as a Java int.
		/// </summary>
		static int n_GetRepeatCnt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RepeatCnt;
		}
#pragma warning restore 0169

		static Delegate cb_setRepeatCnt_I;
#pragma warning disable 0169
		static Delegate GetSetRepeatCnt_IHandler ()
		{
			if (cb_setRepeatCnt_I == null)
				cb_setRepeatCnt_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRepeatCnt_I);
			return cb_setRepeatCnt_I;
		}

		/// <summary>
		/// Assigns the Java int to the virtual RepeatCnt setter.
		/// </summary>
		static void n_SetRepeatCnt_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RepeatCnt = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaUAReportingRule']/method[@name='getRepeatCnt' and count(parameter)=0]"
		public virtual unsafe int RepeatCnt {
			[Register ("getRepeatCnt", "()I", "GetGetRepeatCntHandler")] get {
				const string __id = "getRepeatCnt.()I";
				try {
					// Calls getRepeatCnt() virtually and returns its int result directly.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setRepeatCnt", "(I)V", "GetSetRepeatCnt_IHandler")] set {
				const string __id = "setRepeatCnt.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is the single argument of setRepeatCnt(I)V.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java reads of the read-only RepeatMax property.
		/// </summary>
		static Delegate cb_getRepeatMax;
#pragma warning disable 0169
		static Delegate GetGetRepeatMaxHandler ()
		{
			if (cb_getRepeatMax == null)
				cb_getRepeatMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRepeatMax);
			return cb_getRepeatMax;
		}

		/// <summary>
		/// Returns a managed override's RepeatMax value to a Java caller.
		/// </summary>
		static int n_GetRepeatMax (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RepeatMax;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaUAReportingRule']/method[@name='getRepeatMax' and count(parameter)=0]"
		public virtual unsafe int RepeatMax {
			[Register ("getRepeatMax", "()I", "GetGetRepeatMaxHandler")] get {
				const string __id = "getRepeatMax.()I";
				try {
					// Calls getRepeatMax() virtually and returns its int result directly.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java reads of RuleId.
		/// </summary>
		static Delegate cb_getRuleId;
#pragma warning disable 0169
		static Delegate GetGetRuleIdHandler ()
		{
			if (cb_getRuleId == null)
				cb_getRuleId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRuleId);
			return cb_getRuleId;
		}

		/// <summary>
		/// Returns the managed RuleId value to Java as a Java int.
		/// </summary>
		static int n_GetRuleId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RuleId;
		}
#pragma warning restore 0169

		static Delegate cb_setRuleId_I;
#pragma warning disable 0169
		static Delegate GetSetRuleId_IHandler ()
		{
			if (cb_setRuleId_I == null)
				cb_setRuleId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRuleId_I);
			return cb_setRuleId_I;
		}

		/// <summary>
		/// Assigns the Java int to the virtual RuleId setter.
		/// </summary>
		static void n_SetRuleId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RuleId = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaUAReportingRule']/method[@name='getRuleId' and count(parameter)=0]"
		public virtual unsafe int RuleId {
			[Register ("getRuleId", "()I", "GetGetRuleIdHandler")] get {
				const string __id = "getRuleId.()I";
				try {
					// Calls getRuleId() virtually and returns its int result directly.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setRuleId", "(I)V", "GetSetRuleId_IHandler")] set {
				const string __id = "setRuleId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is the single argument of setRuleId(I)V.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java reads of the read-only TuneEvent string.
		/// </summary>
		static Delegate cb_getTuneEvent;
#pragma warning disable 0169
		static Delegate GetGetTuneEventHandler ()
		{
			if (cb_getTuneEvent == null)
				cb_getTuneEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTuneEvent);
			return cb_getTuneEvent;
		}

		/// <summary>
		/// Makes a new Java string from the managed TuneEvent value and returns it to Java.
		/// </summary>
		static IntPtr n_GetTuneEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TuneEvent);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaUAReportingRule']/method[@name='getTuneEvent' and count(parameter)=0]"
		public virtual unsafe string TuneEvent {
			[Register ("getTuneEvent", "()Ljava/lang/String;", "GetGetTuneEventHandler")] get {
				const string __id = "getTuneEvent.()Ljava/lang/String;";
				try {

					// The returned local reference is released by GetString after the text is
					// copied into a managed string.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
