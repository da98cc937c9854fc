/*
 * Exposes a Java analytics manager and its two nested Runnable tasks to .NET through JNI. Each
 * managed member caches a JNI method or field ID in a static on first use and calls into Java.
 * Calls go out virtually when the runtime type is exactly the wrapper type, and non-virtually on
 * ThresholdClass when it is a managed subclass. In the other direction, each Get*Handler method
 * named in a Register attribute hands the runtime a cached delegate to an n_* function. Java then
 * calls that n_* function, which finds the managed instance and calls the virtual member, so
 * managed overrides take effect. The only shared state is the static class handles, IDs and
 * delegates, which every instance of a type uses.
 */
using System;
using Android.Runtime;

namespace Com.Tune.MA.Analytics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tune.ma.analytics']/class[@name='TuneAnalyticsManager']"
	[global::Android.Runtime.Register("com/tune/ma/analytics/TuneAnalyticsManager", DoNotGenerateAcw=true)]
	public class TuneAnalyticsManager : global::Java.Lang.Object {


		/// <summary>
		/// Reads and writes the Java instance field "context" directly through JNI, with no getter
		/// or setter method. Both accessors look up the field ID on first use and store it in
		/// context_jfieldId, so whichever accessor runs first pays for the lookup.
		/// </summary>
		[global::Android.Runtime.Register ("context")]
		protected global::Android.Content.Context Context {
			get {
				if (context_jfieldId == IntPtr.Zero)
					context_jfieldId = JNIEnv.GetFieldID (class_ref, "context", "Landroid/content/Context;");
				// GetObjectField returns a new local reference. Passing TransferLocalRef on the
				// next line gives it to the returned wrapper, which releases it, so a read leaves
				// no local reference behind.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, context_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (context_jfieldId == IntPtr.Zero)
					context_jfieldId = JNIEnv.GetFieldID (class_ref, "context", "Landroid/content/Context;");
				// ToLocalJniHandle creates a local reference for the call. The finally block
				// deletes it even if SetField throws, and the Java field keeps its own reference
				// to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, context_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Holds the field ID of "context". Field IDs belong to the class, not to an instance, so
		/// one static serves every wrapper, and IntPtr.Zero means not yet looked up.
		/// </summary>
		static IntPtr context_jfieldId;

		/// <summary>
		/// Filled in by FindClass through the ref parameter on the first call and returned from
		/// then on. Every ID lookup in the outer class goes through class_ref and reuses this
		/// handle.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/ma/analytics/TuneAnalyticsManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the Java class and the .NET type that this wrapper
		/// binds. Each member compares GetType() with ThresholdType to pick virtual or non-virtual
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TuneAnalyticsManager); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned from a Java call,
		/// without creating another. The ownership flag decides whether the given reference is
		/// taken over or left to the caller.
		/// </summary>
		protected TuneAnalyticsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.analytics']/class[@name='TuneAnalyticsManager']/constructor[@name='TuneAnalyticsManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TuneAnalyticsManager (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java peer already exists and this constructor is only
			// binding to it. Creating a second Java object here would leave the first one without
			// a managed owner.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";

			// Holds the single constructor argument on the stack for the JNI call. The JValue
			// converts the Context to its JNI handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass needs a Java object of its own Java type, not of the base class.
			// Otherwise Java calls to overridden methods would never reach the managed overrides.
			// The type-based StartCreateInstance uses the same constructor signature for that
			// type.
			if (GetType () != typeof (TuneAnalyticsManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// This path runs only for the exact wrapper type, so the <init> method ID of the base
			// class can be cached once and reused.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// StartCreateInstance allocates the object and SetHandle binds it to this wrapper
			// before FinishCreateInstance runs the Java constructor. As a result, Handle is
			// already set while that constructor executes.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);

			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}


#pragma warning disable 0169
		static Delegate cb_getListener;
#pragma warning restore 0169

		/// <summary>
		/// Builds the delegate once and returns the same instance on later calls.
		/// JNINativeWrapper.CreateDelegate wraps n_GetListener so that it can be registered as a
		/// native method.
		/// </summary>
		static Delegate GetGetListenerHandler ()
		{
			if (cb_getListener == null)
				cb_getListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetListener);
			return cb_getListener;
		}

		/// <summary>
		/// Runs when Java calls getListener on a managed subclass. DoNotTransfer leaves
		/// native__this owned by Java. The listener is then returned as a new local reference for
		/// Java to consume.
		/// </summary>
		static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tune.MA.Analytics.TuneAnalyticsManager __this = global::Java.Lang.Object.GetObject<Com.Tune.MA.Analytics.TuneAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Listener);
		}

#pragma warning disable 0169
		static Delegate cb_setListener_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_;
#pragma warning restore 0169

		static Delegate GetSetListener_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_Handler ()
		{
			if (cb_setListener_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ == null)
				cb_setListener_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_);
			return cb_setListener_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_;
		}

		/// <summary>
		/// Reverse path for setListener. The incoming listener reference stays owned by Java
		/// (DoNotTransfer) and is wrapped as the listener interface before the managed setter runs.
		/// </summary>
		static void n_SetListener_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Tune.MA.Analytics.TuneAnalyticsManager __this = global::Java.Lang.Object.GetObject<Com.Tune.MA.Analytics.TuneAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Tune.MA.Analytics.Model.ITuneAnalyticsListener p0 = global::Java.Lang.Object.GetObject<Com.Tune.MA.Analytics.Model.ITuneAnalyticsListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Listener = p0;
		}

		static IntPtr id_getListener;
		static IntPtr id_setListener_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_;
		/// <summary>
		/// Gets and sets the Java listener through getListener and setListener. Each accessor
		/// caches its own method ID in a separate static.
		/// </summary>
		public virtual unsafe global::Com.Tune.MA.Analytics.Model.ITuneAnalyticsListener Listener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics']/class[@name='TuneAnalyticsManager']/method[@name='getListener' and count(parameter)=0]"
			[Register ("getListener", "()Lcom/tune/ma/analytics/model/TuneAnalyticsListener;", "GetGetListenerHandler")]
			get {
				if (id_getListener == IntPtr.Zero)
					id_getListener = JNIEnv.GetMethodID (class_ref, "getListener", "()Lcom/tune/ma/analytics/model/TuneAnalyticsListener;");

				// A virtual call on a managed subclass would dispatch to the Java override that
				// routes back to the managed override. If that override called the base accessor,
				// the call would loop. A non-virtual call on ThresholdClass reaches the Java base
				// implementation directly. The method ID for this branch is looked up on every
				// call rather than cached.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Tune.MA.Analytics.Model.ITuneAnalyticsListener> (JNIEnv.CallObjectMethod  (Handle, id_getListener), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Tune.MA.Analytics.Model.ITuneAnalyticsListener> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getListener", "()Lcom/tune/ma/analytics/model/TuneAnalyticsListener;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics']/class[@name='TuneAnalyticsManager']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.tune.ma.analytics.model.TuneAnalyticsListener']]"
			[Register ("setListener", "(Lcom/tune/ma/analytics/model/TuneAnalyticsListener;)V", "GetSetListener_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_Handler")]
			set {
				if (id_setListener_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ == IntPtr.Zero)
					id_setListener_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/tune/ma/analytics/model/TuneAnalyticsListener;)V");

				// The listener is packed into a one-element argument block whose order matches the
				// signature (Lcom/…/TuneAnalyticsListener;)V.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setListener_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListener", "(Lcom/tune/ma/analytics/model/TuneAnalyticsListener;)V"), __args);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getSessionVariables;
#pragma warning restore 0169

		static Delegate GetGetSessionVariablesHandler ()
		{
			if (cb_getSessionVariables == null)
				cb_getSessionVariables = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionVariables);
			return cb_getSessionVariables;
		}

		/// <summary>
		/// Converts the managed collection back into a java.util.Set local reference for the Java
		/// caller through JavaSet.ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetSessionVariables (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tune.MA.Analytics.TuneAnalyticsManager __this = global::Java.Lang.Object.GetObject<Com.Tune.MA.Analytics.TuneAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable>.ToLocalJniHandle (__this.SessionVariables);
		}

		static IntPtr id_getSessionVariables;
		/// <summary>
		/// Read-only view of Java's getSessionVariables. The returned java.util.Set is wrapped by
		/// JavaSet and exposed as an ICollection of variable objects. The property has no setter.
		/// </summary>
		public virtual global::System.Collections.Generic.ICollection<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable> SessionVariables {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics']/class[@name='TuneAnalyticsManager']/method[@name='getSessionVariables' and count(parameter)=0]"
			[Register ("getSessionVariables", "()Ljava/util/Set;", "GetGetSessionVariablesHandler")]
			get {
				if (id_getSessionVariables == IntPtr.Zero)
					id_getSessionVariables = JNIEnv.GetMethodID (class_ref, "getSessionVariables", "()Ljava/util/Set;");

				// TransferLocalRef makes the JavaSet wrapper own the Set reference returned by the
				// call, in both the virtual and the non-virtual branch.
				if (GetType () == ThresholdType)
					return JavaSet<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSessionVariables), JniHandleOwnership.TransferLocalRef);
				else
					return JavaSet<global::Com.Tune.MA.Analytics.Model.TuneAnalyticsVariable>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionVariables", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getState;
#pragma warning restore 0169

		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// Reverse path for getState. It calls the managed State getter, so an override applies,
		/// and returns a local reference to the result.
		/// </summary>
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tune.MA.Analytics.TuneAnalyticsManager __this = global::Java.Lang.Object.GetObject<Com.Tune.MA.Analytics.TuneAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.State);
		}

#pragma warning disable 0169
		static Delegate cb_setState_Lcom_tune_ma_analytics_model_TuneAnalyticsManagerState_;
#pragma warning restore 0169

		static Delegate GetSetState_Lcom_tune_ma_analytics_model_TuneAnalyticsManagerState_Handler ()
		{
			if (cb_setState_Lcom_tune_ma_analytics_model_TuneAnalyticsManagerState_ == null)
				cb_setState_Lcom_tune_ma_analytics_model_TuneAnalyticsManagerState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetState_Lcom_tune_ma_analytics_model_TuneAnalyticsManagerState_);
			return cb_setState_Lcom_tune_ma_analytics_model_TuneAnalyticsManagerState_;
		}

		/// <summary>
		/// Reverse path for setState. The state argument is wrapped without taking ownership before
		/// it is assigned to the managed property.
		/// </summary>
		static void n_SetState_Lcom_tune_ma_analytics_model_TuneAnalyticsManagerState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Tune.MA.Analytics.TuneAnalyticsManager __this = global::Java.Lang.Object.GetObject<Com.Tune.MA.Analytics.TuneAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Tune.MA.Analytics.Model.TuneAnalyticsManagerState p0 = global::Java.Lang.Object.GetObject<Com.Tune.MA.Analytics.Model.TuneAnalyticsManagerState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.State = p0;
		}

		static IntPtr id_getState;
		static IntPtr id_setState_Lcom_tune_ma_analytics_model_TuneAnalyticsManagerState_;
		/// <summary>
		/// Gets and sets the manager state object through getState and setState, using the same
		/// caching and dispatch scheme as Listener.
		/// </summary>
		public virtual unsafe global::Com.Tune.MA.Analytics.Model.TuneAnalyticsManagerState State {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics']/class[@name='TuneAnalyticsManager']/method[@name='getState' and count(parameter)=0]"
			[Register ("getState", "()Lcom/tune/ma/analytics/model/TuneAnalyticsManagerState;", "GetGetStateHandler")]
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lcom/tune/ma/analytics/model/TuneAnalyticsManagerState;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Tune.MA.Analytics.Model.TuneAnalyticsManagerState> (JNIEnv.CallObjectMethod  (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Tune.MA.Analytics.Model.TuneAnalyticsManagerState> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getState", "()Lcom/tune/ma/analytics/model/TuneAnalyticsManagerState;")), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics']/class[@name='TuneAnalyticsManager']/method[@name='setState' and count(parameter)=1 and parameter[1][@type='com.tune.ma.analytics.model.TuneAnalyticsManagerState']]"
			[Register ("setState", "(Lcom/tune/ma/analytics/model/TuneAnalyticsManagerState;)V", "GetSetState_Lcom_tune_ma_analytics_model_TuneAnalyticsManagerState_Handler")]
			set {
				if (id_setState_Lcom_tune_ma_analytics_model_TuneAnalyticsManagerState_ == IntPtr.Zero)
					id_setState_Lcom_tune_ma_analytics_model_TuneAnalyticsManagerState_ = JNIEnv.GetMethodID (class_ref, "setState", "(Lcom/tune/ma/analytics/model/TuneAnalyticsManagerState;)V");

				// The single JValue carries the state object's handle, in the order that the
				// setState signature requires.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setState_Lcom_tune_ma_analytics_model_TuneAnalyticsManagerState_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setState", "(Lcom/tune/ma/analytics/model/TuneAnalyticsManagerState;)V"), __args);
			}
		}

#pragma warning disable 0169
		static Delegate cb_addSessionVariablesToEvent_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_;
#pragma warning restore 0169

		static Delegate GetAddSessionVariablesToEvent_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_Handler ()
		{
			if (cb_addSessionVariablesToEvent_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_ == null)
				cb_addSessionVariablesToEvent_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSessionVariablesToEvent_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_);
			return cb_addSessionVariablesToEvent_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_;
		}

		/// <summary>
		/// Reverse path for addSessionVariablesToEvent. It wraps the event argument with
		/// DoNotTransfer and forwards it to the virtual managed method.
		/// </summary>
		static void n_AddSessionVariablesToEvent_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Tune.MA.Analytics.TuneAnalyticsManager __this = global::Java.Lang.Object.GetObject<Com.Tune.MA.Analytics.TuneAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tune.MA.Analytics.Model.Event.TuneAnalyticsEventBase p0 = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.Event.TuneAnalyticsEventBase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddSessionVariablesToEvent (p0);
		}

		static IntPtr id_addSessionVariablesToEvent_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics']/class[@name='TuneAnalyticsManager']/method[@name='addSessionVariablesToEvent' and count(parameter)=1 and parameter[1][@type='com.tune.ma.analytics.model.event.TuneAnalyticsEventBase']]"
		[Register ("addSessionVariablesToEvent", "(Lcom/tune/ma/analytics/model/event/TuneAnalyticsEventBase;)V", "GetAddSessionVariablesToEvent_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_Handler")]
		public virtual unsafe void AddSessionVariablesToEvent (global::Com.Tune.MA.Analytics.Model.Event.TuneAnalyticsEventBase p0)
		{
			// Passes the event to Java's addSessionVariablesToEvent. The method ID is cached after
			// the first lookup, and dispatch follows the same threshold check as the properties.
			if (id_addSessionVariablesToEvent_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_ == IntPtr.Zero)
				id_addSessionVariablesToEvent_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_ = JNIEnv.GetMethodID (class_ref, "addSessionVariablesToEvent", "(Lcom/tune/ma/analytics/model/event/TuneAnalyticsEventBase;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_addSessionVariablesToEvent_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSessionVariablesToEvent", "(Lcom/tune/ma/analytics/model/event/TuneAnalyticsEventBase;)V"), __args);
		}

#pragma warning disable 0169
		static Delegate cb_buildTracerEvent;
#pragma warning restore 0169

		static Delegate GetBuildTracerEventHandler ()
		{
			if (cb_buildTracerEvent == null)
				cb_buildTracerEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_BuildTracerEvent);
			return cb_buildTracerEvent;
		}

		/// <summary>
		/// Reverse path for buildTracerEvent. The managed result becomes a new local reference
		/// returned to Java.
		/// </summary>
		static IntPtr n_BuildTracerEvent (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tune.MA.Analytics.TuneAnalyticsManager __this = global::Java.Lang.Object.GetObject<Com.Tune.MA.Analytics.TuneAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BuildTracerEvent ());
		}

		static IntPtr id_buildTracerEvent;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics']/class[@name='TuneAnalyticsManager']/method[@name='buildTracerEvent' and count(parameter)=0]"
		[Register ("buildTracerEvent", "()Lcom/tune/ma/analytics/model/event/tracer/TuneTracerEvent;", "GetBuildTracerEventHandler")]
		public virtual global::Com.Tune.MA.Analytics.Model.Event.Tracer.TuneTracerEvent BuildTracerEvent ()
		{
			// Calls Java's buildTracerEvent with no arguments and wraps the returned tracer event,
			// taking ownership of the local reference.
			if (id_buildTracerEvent == IntPtr.Zero)
				id_buildTracerEvent = JNIEnv.GetMethodID (class_ref, "buildTracerEvent", "()Lcom/tune/ma/analytics/model/event/tracer/TuneTracerEvent;");

			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Com.Tune.MA.Analytics.Model.Event.Tracer.TuneTracerEvent> (JNIEnv.CallObjectMethod  (Handle, id_buildTracerEvent), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Com.Tune.MA.Analytics.Model.Event.Tracer.TuneTracerEvent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildTracerEvent", "()Lcom/tune/ma/analytics/model/event/tracer/TuneTracerEvent;")), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_currentlyTrackingEvents;
#pragma warning restore 0169

		static Delegate GetCurrentlyTrackingEventsHandler ()
		{
			if (cb_currentlyTrackingEvents == null)
				cb_currentlyTrackingEvents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CurrentlyTrackingEvents);
			return cb_currentlyTrackingEvents;
		}

		/// <summary>
		/// A JNI boolean marshals straight to bool, so the result of the managed method goes back
		/// to Java without any handle conversion.
		/// </summary>
		static bool n_CurrentlyTrackingEvents (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tune.MA.Analytics.TuneAnalyticsManager __this = global::Java.Lang.Object.GetObject<Com.Tune.MA.Analytics.TuneAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentlyTrackingEvents ();
		}

		static IntPtr id_currentlyTrackingEvents;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics']/class[@name='TuneAnalyticsManager']/method[@name='currentlyTrackingEvents' and count(parameter)=0]"
		[Register ("currentlyTrackingEvents", "()Z", "GetCurrentlyTrackingEventsHandler")]
		public virtual bool CurrentlyTrackingEvents ()
		{
			// The signature "()Z" is a no-argument method returning boolean, which is why the
			// Boolean variants of the call functions are used here.
			if (id_currentlyTrackingEvents == IntPtr.Zero)
				id_currentlyTrackingEvents = JNIEnv.GetMethodID (class_ref, "currentlyTrackingEvents", "()Z");

			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_currentlyTrackingEvents);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "currentlyTrackingEvents", "()Z"));
		}

#pragma warning disable 0169
		static Delegate cb_registerSessionVariable_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169

		static Delegate GetRegisterSessionVariable_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_registerSessionVariable_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_registerSessionVariable_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterSessionVariable_Ljava_lang_String_Ljava_lang_String_);
			return cb_registerSessionVariable_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java string arguments become .NET strings. DoNotTransfer leaves the references
		/// owned by Java, so this code deletes neither of them.
		/// </summary>
		static void n_RegisterSessionVariable_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Tune.MA.Analytics.TuneAnalyticsManager __this = global::Java.Lang.Object.GetObject<Com.Tune.MA.Analytics.TuneAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RegisterSessionVariable (p0, p1);
		}

		static IntPtr id_registerSessionVariable_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics']/class[@name='TuneAnalyticsManager']/method[@name='registerSessionVariable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("registerSessionVariable", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRegisterSessionVariable_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void RegisterSessionVariable (string p0, string p1)
		{
			if (id_registerSessionVariable_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_registerSessionVariable_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registerSessionVariable", "(Ljava/lang/String;Ljava/lang/String;)V");

			// Both Java strings are created before the try block and deleted in finally. This
			// frees two local references per call whether or not the Java method throws. If these
			// locals were not freed, repeated calls from a long native frame could fill the JNI
			// local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two arguments in signature order: index 0 is the first string and index 1 is the
				// second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_registerSessionVariable_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerSessionVariable", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		static Delegate cb_startScheduledDispatch;
#pragma warning restore 0169

		static Delegate GetStartScheduledDispatchHandler ()
		{
			if (cb_startScheduledDispatch == null)
				cb_startScheduledDispatch = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartScheduledDispatch);
			return cb_startScheduledDispatch;
		}

		/// <summary>
		/// Reverse path for startScheduledDispatch. It takes no arguments and returns nothing, so
		/// it only resolves the instance and calls the managed method.
		/// </summary>
		static void n_StartScheduledDispatch (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tune.MA.Analytics.TuneAnalyticsManager __this = global::Java.Lang.Object.GetObject<Com.Tune.MA.Analytics.TuneAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartScheduledDispatch ();
		}

		static IntPtr id_startScheduledDispatch;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics']/class[@name='TuneAnalyticsManager']/method[@name='startScheduledDispatch' and count(parameter)=0]"
		[Register ("startScheduledDispatch", "()V", "GetStartScheduledDispatchHandler")]
		public virtual void StartScheduledDispatch ()
		{
			// Calls Java's startScheduledDispatch ("()V"), with no argument block because the
			// method takes no parameters.
			if (id_startScheduledDispatch == IntPtr.Zero)
				id_startScheduledDispatch = JNIEnv.GetMethodID (class_ref, "startScheduledDispatch", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startScheduledDispatch);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startScheduledDispatch", "()V"));
		}

#pragma warning disable 0169
		static Delegate cb_stopScheduledDispatch;
#pragma warning restore 0169

		static Delegate GetStopScheduledDispatchHandler ()
		{
			if (cb_stopScheduledDispatch == null)
				cb_stopScheduledDispatch = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopScheduledDispatch);
			return cb_stopScheduledDispatch;
		}

		/// <summary>
		/// Reverse path for stopScheduledDispatch, shaped the same as the start callback.
		/// </summary>
		static void n_StopScheduledDispatch (IntPtr jnienv, IntPtr native__this)
		{
			Com.Tune.MA.Analytics.TuneAnalyticsManager __this = global::Java.Lang.Object.GetObject<Com.Tune.MA.Analytics.TuneAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopScheduledDispatch ();
		}

		static IntPtr id_stopScheduledDispatch;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics']/class[@name='TuneAnalyticsManager']/method[@name='stopScheduledDispatch' and count(parameter)=0]"
		[Register ("stopScheduledDispatch", "()V", "GetStopScheduledDispatchHandler")]
		public virtual void StopScheduledDispatch ()
		{
			// Calls Java's stopScheduledDispatch through the same cached-ID and threshold dispatch
			// as StartScheduledDispatch.
			if (id_stopScheduledDispatch == IntPtr.Zero)
				id_stopScheduledDispatch = JNIEnv.GetMethodID (class_ref, "stopScheduledDispatch", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopScheduledDispatch);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopScheduledDispatch", "()V"));
		}

#pragma warning disable 0169
		static Delegate cb_storeAndTrackAnalyticsEvent_ZLcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_;
#pragma warning restore 0169

		static Delegate GetStoreAndTrackAnalyticsEvent_ZLcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_Handler ()
		{
			// The delegate type Action<IntPtr, IntPtr, bool, IntPtr> mirrors the JNI signature
			// (ZL…TuneAnalyticsEventBase;)V. The boolean arrives as a bool and the event arrives
			// as a handle.
			if (cb_storeAndTrackAnalyticsEvent_ZLcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_ == null)
				cb_storeAndTrackAnalyticsEvent_ZLcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_StoreAndTrackAnalyticsEvent_ZLcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_);
			return cb_storeAndTrackAnalyticsEvent_ZLcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_;
		}

		/// <summary>
		/// The boolean needs no conversion. Only the event handle is wrapped, without taking
		/// ownership, before the managed method is called.
		/// </summary>
		static void n_StoreAndTrackAnalyticsEvent_ZLcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			Com.Tune.MA.Analytics.TuneAnalyticsManager __this = global::Java.Lang.Object.GetObject<Com.Tune.MA.Analytics.TuneAnalyticsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tune.MA.Analytics.Model.Event.TuneAnalyticsEventBase p1 = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.Event.TuneAnalyticsEventBase> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreAndTrackAnalyticsEvent (p0, p1);
		}

		static IntPtr id_storeAndTrackAnalyticsEvent_ZLcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics']/class[@name='TuneAnalyticsManager']/method[@name='storeAndTrackAnalyticsEvent' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.tune.ma.analytics.model.event.TuneAnalyticsEventBase']]"
		[Register ("storeAndTrackAnalyticsEvent", "(ZLcom/tune/ma/analytics/model/event/TuneAnalyticsEventBase;)V", "GetStoreAndTrackAnalyticsEvent_ZLcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_Handler")]
		public virtual unsafe void StoreAndTrackAnalyticsEvent (bool p0, global::Com.Tune.MA.Analytics.Model.Event.TuneAnalyticsEventBase p1)
		{
			if (id_storeAndTrackAnalyticsEvent_ZLcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_ == IntPtr.Zero)
				id_storeAndTrackAnalyticsEvent_ZLcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_ = JNIEnv.GetMethodID (class_ref, "storeAndTrackAnalyticsEvent", "(ZLcom/tune/ma/analytics/model/event/TuneAnalyticsEventBase;)V");

			// Argument order must match the signature: the boolean goes in slot 0 and the event
			// goes in slot 1. Swapping them would pass a boolean where Java expects an object
			// reference.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_storeAndTrackAnalyticsEvent_ZLcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeAndTrackAnalyticsEvent", "(ZLcom/tune/ma/analytics/model/event/TuneAnalyticsEventBase;)V"), __args);
		}
		
		/* TuneAnalyticsListener */
		private global::Com.Tune.MA.Analytics.Model.ITuneAnalyticsListenerImplementor __CreateITuneAnalyticsListenerImplementor ()
		{
			// Returns a listener implementor built with this manager as its constructor argument.
			return new global::Com.Tune.MA.Analytics.Model.ITuneAnalyticsListenerImplementor (this);
		}
			// End of definition for TuneAnalyticsListener

		[global::Android.Runtime.Register ("com/tune/ma/analytics/TuneAnalyticsManager$DispatchTask", DoNotGenerateAcw=true)]
		public class DispatchTask : global::Java.Lang.Object, global::Java.Lang.IRunnable {

			/// <summary>
			/// The nested class keeps its own class handle, which is looked up through the JNI name
			/// with '$'. It therefore does not share the outer class's handle or IDs.
			/// </summary>
			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/tune/ma/analytics/TuneAnalyticsManager$DispatchTask", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DispatchTask); }
			}

			/// <summary>
			/// This is the only constructor, so managed code can obtain this task only by wrapping
			/// an instance that Java already created.
			/// </summary>
			protected DispatchTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
			static Delegate cb_run;
#pragma warning restore 0169

			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Runs when Java invokes run on a managed subclass, and forwards to the virtual
			/// managed Run.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tune.MA.Analytics.TuneAnalyticsManager.DispatchTask __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.TuneAnalyticsManager.DispatchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}

			static IntPtr id_run;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics']/class[@name='TuneAnalyticsManager.DispatchTask']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual void Run ()
			{
				// Calls Java's run ("()V"). A non-virtual call is used when a managed subclass is
				// calling the base implementation.
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}

		}


		/// <summary>
		/// Binds the second nested Java class, which also implements Runnable. Unlike the first
		/// task, it has a public constructor, so managed code can create one.
		/// </summary>
		[global::Android.Runtime.Register ("com/tune/ma/analytics/TuneAnalyticsManager$DispatchToConnectedModeTask", DoNotGenerateAcw=true)]
		public class DispatchToConnectedModeTask : global::Java.Lang.Object, global::Java.Lang.IRunnable {

			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/tune/ma/analytics/TuneAnalyticsManager$DispatchToConnectedModeTask", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DispatchToConnectedModeTask); }
			}

			protected DispatchToConnectedModeTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Caches the &lt;init&gt; method ID for the two-argument constructor. It is used only
			/// when the instance being built is exactly this type.
			/// </summary>
			static IntPtr id_ctor_Lcom_tune_ma_analytics_TuneAnalyticsManager_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.analytics']/class[@name='TuneAnalyticsManager.DispatchToConnectedModeTask']/constructor[@name='TuneAnalyticsManager.DispatchToConnectedModeTask' and count(parameter)=2 and parameter[1][@type='com.tune.ma.analytics.TuneAnalyticsManager'] and parameter[2][@type='com.tune.ma.analytics.model.event.TuneAnalyticsEventBase']]"
			[Register (".ctor", "(Lcom/tune/ma/analytics/TuneAnalyticsManager;Lcom/tune/ma/analytics/model/event/TuneAnalyticsEventBase;)V", "")]
			public unsafe DispatchToConnectedModeTask (global::Com.Tune.MA.Analytics.TuneAnalyticsManager __self, global::Com.Tune.MA.Analytics.Model.Event.TuneAnalyticsEventBase p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An existing handle means the Java object is already bound, so construction is
				// skipped as in the outer constructor.
				if (Handle != IntPtr.Zero)
					return;

				// The first constructor parameter is the enclosing manager instance, which __self
				// supplies. The second parameter is the event this task carries.
				const string __id = "(Lcom/tune/ma/analytics/TuneAnalyticsManager;Lcom/tune/ma/analytics/model/event/TuneAnalyticsEventBase;)V";

				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (__self);
				__args [1] = new JValue (p1);
				// For a managed subclass, the first parameter type in the signature becomes the
				// JNI name of GetType().DeclaringType instead of the fixed manager class. This
				// makes the constructor match the Java type generated for that subclass's
				// enclosing class.
				if (GetType () != typeof (DispatchToConnectedModeTask)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/tune/ma/analytics/model/event/TuneAnalyticsEventBase;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/tune/ma/analytics/model/event/TuneAnalyticsEventBase;)V", __args);
					return;
				}

				if (id_ctor_Lcom_tune_ma_analytics_TuneAnalyticsManager_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_ == IntPtr.Zero)
					id_ctor_Lcom_tune_ma_analytics_TuneAnalyticsManager_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				// As with the outer class, the handle is bound before FinishCreateInstance runs
				// the Java constructor with the manager and event arguments.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_tune_ma_analytics_TuneAnalyticsManager_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_, __args),
						JniHandleOwnership.TransferLocalRef);

				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_tune_ma_analytics_TuneAnalyticsManager_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_, __args);
			}

#pragma warning disable 0169
			static Delegate cb_run;
#pragma warning restore 0169

			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Reverse path for this task's run. It uses this nested class's own delegate cache,
			/// separate from DispatchTask's.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tune.MA.Analytics.TuneAnalyticsManager.DispatchToConnectedModeTask __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.TuneAnalyticsManager.DispatchToConnectedModeTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}

			static IntPtr id_run;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.analytics']/class[@name='TuneAnalyticsManager.DispatchToConnectedModeTask']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual void Run ()
			{
				// Calls Java's run on this task, with the method ID cached against this class's
				// own class_ref, not DispatchTask's.
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}

		}
	}
}
