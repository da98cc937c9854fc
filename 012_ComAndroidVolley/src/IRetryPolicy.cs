/*
 * Binds the Java RetryPolicy interface, exposing its two getters as read-only properties and retry
 * as a method, all dispatched through IRetryPolicyInvoker.
 */
using Android.Runtime;
using System;

namespace Com.Android.Volley
{
    [Register("com/android/volley/RetryPolicy", "", "Com.Android.Volley.IRetryPolicyInvoker")]
    public interface IRetryPolicy : IJavaObject, IDisposable
	{
        int CurrentRetryCount
        {
            // The Register attribute sits on the getter, so getCurrentRetryCount, which returns a
            // Java int (I), backs this property.
            [Register("getCurrentRetryCount", "()I", "GetGetCurrentRetryCountHandler:Com.Android.Volley.IRetryPolicyInvoker, Volley")]
            get;
        }

        int CurrentTimeout
        {
            [Register("getCurrentTimeout", "()I", "GetGetCurrentTimeoutHandler:Com.Android.Volley.IRetryPolicyInvoker, Volley")]
            get;
        }

        [Register("retry", "(Lcom/android/volley/VolleyError;)V", "GetRetry_Lcom_android_volley_VolleyError_Handler:Com.Android.Volley.IRetryPolicyInvoker, Volley")]
        void Retry(VolleyError p0);
	}

}
