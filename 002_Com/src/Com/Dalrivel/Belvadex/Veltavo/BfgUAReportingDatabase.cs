/*
 * Lets managed code use a Java class that extends Android's SQLiteOpenHelper, and lets Java call
 * back into managed overrides of its methods. Each Java method has a public managed member that
 * calls the Java side through the shared _members table, using a "name.signature" key. It also has
 * a static n_ callback, plus a lazily cached delegate getter named in its Register attribute,
 * which Java reaches when a managed subclass overrides that member. All instance data lives in the
 * Java object reached through Handle. The managed class itself keeps only static state: _members
 * and the cached delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Dalrivel.Belvadex.Veltavo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgUAReportingDatabase']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/veltavo/bfgUAReportingDatabase", DoNotGenerateAcw=true)]
	public class BfgUAReportingDatabase : global::Android.Database.Sqlite.SQLiteOpenHelper {
		/// <summary>
		/// Gives the same JNI class handle as ThresholdClass, read from _members, for internal code
		/// that needs the Java class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the base Java.Lang.Object machinery, so lookups made
		/// through the base type resolve against this Java class and not against SQLiteOpenHelper.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the runtime which Java class this wrapper type stands for; it is the same handle
		/// as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Paired with ThresholdClass, this lets the runtime tell an instance of exactly this type
		/// apart from a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given JNI reference or leaves it to the caller.
		/// </summary>
		protected BfgUAReportingDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgUAReportingDatabase']/constructor[@name='bfgUAReportingDatabase' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BfgUAReportingDatabase (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle at this point means a Java object is already bound to this peer,
			// so creating another one would leave an orphaned second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// One slot for the Context; a null Context is sent to the Java constructor as a JNI
			// null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passing GetType() rather than this class lets a managed subclass be created as its
			// own Java counterpart type.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// The new reference is adopted before FinishCreateInstance, which receives this peer
			// and completes construction with the handle already in place.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getCalendarDay callback; it stays null until the
		/// handler getter first runs.
		/// </summary>
		static Delegate cb_getCalendarDay;
#pragma warning disable 0169
		/// <summary>
		/// Named in CalendarDay's Register attribute; the runtime calls it when wiring Java's
		/// getCalendarDay to a managed override. It builds the wrapped delegate once and returns
		/// the cached one after that.
		/// </summary>
		static Delegate GetGetCalendarDayHandler ()
		{
			if (cb_getCalendarDay == null)
				cb_getCalendarDay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCalendarDay);
			return cb_getCalendarDay;
		}

		/// <summary>
		/// Entry point when Java calls getCalendarDay on an object whose managed type overrides
		/// CalendarDay. GetObject finds the managed peer without taking ownership of native__this,
		/// and the ! asserts that a peer exists.
		/// </summary>
		static int n_GetCalendarDay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The call is virtual, so it reaches the managed override, not the Java-invoking
			// getter below.
			return __this.CalendarDay;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only because only getCalendarDay, with signature ()I, is bound; there is no setter
		/// on the Java side.
		/// </summary>
		public virtual unsafe int CalendarDay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgUAReportingDatabase']/method[@name='getCalendarDay' and count(parameter)=0]"
			[Register ("getCalendarDay", "()I", "GetGetCalendarDayHandler")]
			get {
				// _members uses this name-plus-signature key to find the Java method and cache its
				// ID, so the key must match the Java method exactly.
				const string __id = "getCalendarDay.()I";
				// No arguments, so null is passed instead of an argument array. For an instance of
				// a managed subclass, JniPeerMembers calls this class's Java method non-virtually,
				// which keeps an override's base call from looping back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the getFirstLaunchDtm callback; the getter and setter each have
		/// their own delegate.
		/// </summary>
		static Delegate cb_getFirstLaunchDtm;
#pragma warning disable 0169
		static Delegate GetGetFirstLaunchDtmHandler ()
		{
			if (cb_getFirstLaunchDtm == null)
				cb_getFirstLaunchDtm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetFirstLaunchDtm);
			return cb_getFirstLaunchDtm;
		}

		/// <summary>
		/// Java-to-managed path for getFirstLaunchDtm, returning the 64-bit value of the managed
		/// property.
		/// </summary>
		static long n_GetFirstLaunchDtm (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FirstLaunchDtm;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setFirstLaunchDtm, created on first use by its handler getter.
		/// </summary>
		static Delegate cb_setFirstLaunchDtm_J;
#pragma warning disable 0169
		static Delegate GetSetFirstLaunchDtm_JHandler ()
		{
			if (cb_setFirstLaunchDtm_J == null)
				cb_setFirstLaunchDtm_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetFirstLaunchDtm_J);
			return cb_setFirstLaunchDtm_J;
		}

		/// <summary>
		/// Java-to-managed path for setFirstLaunchDtm; p0 arrives as a JNI long and goes straight
		/// to the property setter.
		/// </summary>
		static void n_SetFirstLaunchDtm_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FirstLaunchDtm = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Combines getFirstLaunchDtm ()J and setFirstLaunchDtm (J)V into one 64-bit property. Each
		/// accessor has its own Register entry, so either one can be overridden and reached from
		/// Java on its own.
		/// </summary>
		public virtual unsafe long FirstLaunchDtm {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgUAReportingDatabase']/method[@name='getFirstLaunchDtm' and count(parameter)=0]"
			[Register ("getFirstLaunchDtm", "()J", "GetGetFirstLaunchDtmHandler")]
			get {
				const string __id = "getFirstLaunchDtm.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgUAReportingDatabase']/method[@name='setFirstLaunchDtm' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setFirstLaunchDtm", "(J)V", "GetSetFirstLaunchDtm_JHandler")]
			set {
				const string __id = "setFirstLaunchDtm.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value goes to Java as a JNI long, the J in the signature, with no
				// conversion.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getPeriodDay callback.
		/// </summary>
		static Delegate cb_getPeriodDay;
#pragma warning disable 0169
		static Delegate GetGetPeriodDayHandler ()
		{
			if (cb_getPeriodDay == null)
				cb_getPeriodDay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPeriodDay);
			return cb_getPeriodDay;
		}

		/// <summary>
		/// Java-to-managed path for getPeriodDay, forwarding to the virtual PeriodDay property.
		/// </summary>
		static int n_GetPeriodDay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PeriodDay;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int property bound to getPeriodDay ()I, shaped like CalendarDay.
		/// </summary>
		public virtual unsafe int PeriodDay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgUAReportingDatabase']/method[@name='getPeriodDay' and count(parameter)=0]"
			[Register ("getPeriodDay", "()I", "GetGetPeriodDayHandler")]
			get {
				const string __id = "getPeriodDay.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the executeQuery callback, whose delegate takes and returns raw JNI
		/// handles.
		/// </summary>
		static Delegate cb_executeQuery_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetExecuteQuery_Ljava_lang_String_Handler ()
		{
			if (cb_executeQuery_Ljava_lang_String_ == null)
				cb_executeQuery_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteQuery_Ljava_lang_String_);
			return cb_executeQuery_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for executeQuery: the Java string is read into a managed string
		/// without taking its reference. The managed dictionary that comes back is then turned into
		/// a local JNI handle, which is returned to Java as the HashMap result.
		/// </summary>
		static IntPtr n_ExecuteQuery_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.ExecuteQuery (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgUAReportingDatabase']/method[@name='executeQuery' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("executeQuery", "(Ljava/lang/String;)Ljava/util/HashMap;", "GetExecuteQuery_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? ExecuteQuery (string? p0)
		{
			// The Java method returns java.util.HashMap, which is exposed to managed callers as a
			// string-to-string IDictionary.
			const string __id = "executeQuery.(Ljava/lang/String;)Ljava/util/HashMap;";
			// Creates a JNI local reference for the string argument; the finally block below
			// releases it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned reference to the dictionary wrapper. The
				// nullable return type allows the Java method to return no map.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the string's local reference is always
				// freed. Repeated leaks would fill the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the incrementSessionCount callback, which has no arguments and no
		/// result.
		/// </summary>
		static Delegate cb_incrementSessionCount;
#pragma warning disable 0169
		static Delegate GetIncrementSessionCountHandler ()
		{
			if (cb_incrementSessionCount == null)
				cb_incrementSessionCount = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_IncrementSessionCount);
			return cb_incrementSessionCount;
		}

		/// <summary>
		/// Java-to-managed path for incrementSessionCount; it resolves the peer and calls the
		/// virtual method.
		/// </summary>
		static void n_IncrementSessionCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.IncrementSessionCount ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgUAReportingDatabase']/method[@name='incrementSessionCount' and count(parameter)=0]"
		[Register ("incrementSessionCount", "()V", "GetIncrementSessionCountHandler")]
		public virtual unsafe void IncrementSessionCount ()
		{
			// Whatever count is kept lives on the Java side; this wrapper only forwards the call.
			const string __id = "incrementSessionCount.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the insertSpecificSessionDay callback, which takes one int.
		/// </summary>
		static Delegate cb_insertSpecificSessionDay_I;
#pragma warning disable 0169
		static Delegate GetInsertSpecificSessionDay_IHandler ()
		{
			if (cb_insertSpecificSessionDay_I == null)
				cb_insertSpecificSessionDay_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_InsertSpecificSessionDay_I);
			return cb_insertSpecificSessionDay_I;
		}

		/// <summary>
		/// Java-to-managed path for insertSpecificSessionDay; the int p0 is passed on unchanged.
		/// </summary>
		static void n_InsertSpecificSessionDay_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InsertSpecificSessionDay (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgUAReportingDatabase']/method[@name='insertSpecificSessionDay' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("insertSpecificSessionDay", "(I)V", "GetInsertSpecificSessionDay_IHandler")]
		public virtual unsafe void InsertSpecificSessionDay (int p0)
		{
			// Signature (I)V: one int argument and no result, so the argument array has a single
			// slot.
			const string __id = "insertSpecificSessionDay.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the onCreate callback, used when a managed subclass overrides
		/// OnCreate.
		/// </summary>
		static Delegate cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
#pragma warning disable 0169
		static Delegate GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler ()
		{
			if (cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ == null)
				cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_);
			return cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
		}

		/// <summary>
		/// Called by Java when onCreate reaches a managed override; the SQLiteDatabase handle is
		/// wrapped without taking ownership and may resolve to null.
		/// </summary>
		static void n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The database wrapper does not own the reference because Android's SQLiteOpenHelper
			// keeps the database object.
			global::Android.Database.Sqlite.SQLiteDatabase? p0 = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgUAReportingDatabase']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.database.sqlite.SQLiteDatabase']]"
		[Register ("onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V", "GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler")]
		public override unsafe void OnCreate (global::Android.Database.Sqlite.SQLiteDatabase? p0)
		{
			const string __id = "onCreate.(Landroid/database/sqlite/SQLiteDatabase;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the onUpgrade callback, which carries a database handle and two
		/// ints.
		/// </summary>
		static Delegate cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
#pragma warning disable 0169
		static Delegate GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler ()
		{
			if (cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II == null)
				cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II);
			return cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
		}

		/// <summary>
		/// Java-to-managed path for onUpgrade; p1 and p2 are passed in the order Java gave them.
		/// </summary>
		static void n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Database.Sqlite.SQLiteDatabase? p0 = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUpgrade (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgUAReportingDatabase']/method[@name='onUpgrade' and count(parameter)=3 and parameter[1][@type='android.database.sqlite.SQLiteDatabase'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V", "GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler")]
		public override unsafe void OnUpgrade (global::Android.Database.Sqlite.SQLiteDatabase? p0, int p1, int p2)
		{
			const string __id = "onUpgrade.(Landroid/database/sqlite/SQLiteDatabase;II)V";
			// Three slots in Java parameter order: database, then the two version ints; swapping
			// p1 and p2 would reverse the upgrade range.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the setRulesVersion callback.
		/// </summary>
		static Delegate cb_setRulesVersion_I;
#pragma warning disable 0169
		static Delegate GetSetRulesVersion_IHandler ()
		{
			if (cb_setRulesVersion_I == null)
				cb_setRulesVersion_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRulesVersion_I);
			return cb_setRulesVersion_I;
		}

		/// <summary>
		/// Java-to-managed path for setRulesVersion, passing the int on to the virtual method.
		/// </summary>
		static void n_SetRulesVersion_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRulesVersion (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgUAReportingDatabase']/method[@name='setRulesVersion' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRulesVersion", "(I)V", "GetSetRulesVersion_IHandler")]
		public virtual unsafe void SetRulesVersion (int p0)
		{
			// Forwards a single int; any check or storage of it happens in the Java
			// implementation.
			const string __id = "setRulesVersion.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for the updateRule callback, whose argument is a Java object handle.
		/// </summary>
		static Delegate cb_updateRule_Lcom_dalrivel_belvadex_veltavo_bfgUAReportingRule_;
#pragma warning disable 0169
		static Delegate GetUpdateRule_Lcom_dalrivel_belvadex_veltavo_bfgUAReportingRule_Handler ()
		{
			if (cb_updateRule_Lcom_dalrivel_belvadex_veltavo_bfgUAReportingRule_ == null)
				cb_updateRule_Lcom_dalrivel_belvadex_veltavo_bfgUAReportingRule_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateRule_Lcom_dalrivel_belvadex_veltavo_bfgUAReportingRule_);
			return cb_updateRule_Lcom_dalrivel_belvadex_veltavo_bfgUAReportingRule_;
		}

		/// <summary>
		/// Java-to-managed path for updateRule; the Java rule object becomes a
		/// LorvozaUAReportingRule peer without ownership transfer, and may be null.
		/// </summary>
		static void n_UpdateRule_Lcom_dalrivel_belvadex_veltavo_bfgUAReportingRule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.BfgUAReportingDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule? p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRule (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='bfgUAReportingDatabase']/method[@name='updateRule' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.veltavo.bfgUAReportingRule']]"
		[Register ("updateRule", "(Lcom/dalrivel/belvadex/veltavo/bfgUAReportingRule;)V", "GetUpdateRule_Lcom_dalrivel_belvadex_veltavo_bfgUAReportingRule_Handler")]
		public virtual unsafe void UpdateRule (global::Com.Dalrivel.Belvadex.Veltavo.LorvozaUAReportingRule? p0)
		{
			const string __id = "updateRule.(Lcom/dalrivel/belvadex/veltavo/bfgUAReportingRule;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Built once for the type. It holds the Java class reference and caches the method IDs
		/// keyed by the __id strings, and every member above goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalrivel/belvadex/veltavo/bfgUAReportingDatabase", typeof (BfgUAReportingDatabase));
	}
}
#pragma warning restore 1591
