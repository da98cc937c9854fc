/*
 * Invokes the Java trackInAppPurchaseEvent on the Java object behind this wrapper, passing an
 * EnumMap and a CBIAPType. The JNI method id is looked up once and kept in a static field. The
 * call is virtual when the object is exactly the bound type, and non-virtual otherwise.
 */
using System;

using Android.Runtime;

namespace Com.Renratec.Sdk.Tracking {
	// The method that n_TrackInAppPurchaseEvent in CBAnalytics.cs forwards to: it calls the Java
	// CBAnalytics's own trackInAppPurchaseEvent.
	public partial class CBAnalytics {

		[Register ("trackInAppPurchaseEvent", "(Ljava/util/EnumMap;Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPType;)V", "GetTrackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_Handler")]
		public virtual unsafe void TrackInAppPurchaseEvent (global::Java.Util.EnumMap p0, global::Com.Renratec.Sdk.Tracking.CBAnalytics.CBIAPType p1)
		{
			if (id_trackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_ == IntPtr.Zero)
				id_trackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_ = JNIEnv.GetMethodID (class_ref, "trackInAppPurchaseEvent", "(Ljava/util/EnumMap;Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPType;)V");
			// A managed subclass that overrides this method still reaches the Java implementation
			// through the non-virtual branch, because a virtual call would dispatch back to the
			// override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_trackInAppPurchaseEvent_Ljava_util_EnumMap_Lcom_renratec_sdk_Tracking_CBAnalytics_CBIAPType_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "trackInAppPurchaseEvent", "(Ljava/util/EnumMap;Lcom/renratec/sdk/Tracking/CBAnalytics$CBIAPType;)V"), new JValue (p0), new JValue (p1));
		}
	}
}
