/*
 * Binds the Java Volley cache interface to a managed interface. Each member's Register attribute
 * gives the Java method name, its JNI signature and the handler on ICacheInvoker that routes calls
 * between the two sides.
 */
using Android.Runtime;
using System;

namespace Com.Android.Volley
{
    [Register("com/android/volley/Cache", "", "Com.Android.Volley.ICacheInvoker")]
    public interface ICache : IJavaObject, IDisposable
	{
        [Register("clear", "()V", "GetClearHandler:Com.Android.Volley.ICacheInvoker, Volley")]
        void Clear();

        /// <summary>
        /// The signature takes a Java String key and returns a Cache$Entry, which is surfaced here
        /// as CacheEntry.
        /// </summary>
        [Register("get", "(Ljava/lang/String;)Lcom/android/volley/Cache$Entry;", "GetGet_Ljava_lang_String_Handler:Com.Android.Volley.ICacheInvoker, Volley")]
        CacheEntry Get(string p0);

        [Register("initialize", "()V", "GetInitializeHandler:Com.Android.Volley.ICacheInvoker, Volley")]
        void Initialize();

        /// <summary>
        /// The Z in the signature is the Java boolean carried by the second parameter.
        /// </summary>
        [Register("invalidate", "(Ljava/lang/String;Z)V", "GetInvalidate_Ljava_lang_String_ZHandler:Com.Android.Volley.ICacheInvoker, Volley")]
        void Invalidate(string p0, bool p1);

        [Register("put", "(Ljava/lang/String;Lcom/android/volley/Cache$Entry;)V", "GetPut_Ljava_lang_String_Lcom_android_volley_Cache_Entry_Handler:Com.Android.Volley.ICacheInvoker, Volley")]
        void Put(string p0, CacheEntry p1);

        [Register("remove", "(Ljava/lang/String;)V", "GetRemove_Ljava_lang_String_Handler:Com.Android.Volley.ICacheInvoker, Volley")]
        void Remove(string p0);
	}

}
