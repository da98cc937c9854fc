/*
 * Sends a byte array to the Java _decrypt or _encrypt method and returns the resulting bytes as a
 * managed array. Both go through CallBytes, differing only in method name and cached id.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin {

	// The _decrypt and _encrypt calls whose Java callbacks DataStore.cs declares.
	public abstract partial class DataStore {

		[Register ("_decrypt", "([B)[B", "Get_decrypt_arrayBHandler")]
		protected virtual unsafe byte[] _decrypt (byte[] p0)
		{
			return CallBytes (ref id__decrypt_arrayB, "_decrypt", p0);
		}

		[Register ("_encrypt", "([B)[B", "Get_encrypt_arrayBHandler")]
		protected virtual unsafe byte[] _encrypt (byte[] p0)
		{
			return CallBytes (ref id__encrypt_arrayB, "_encrypt", p0);
		}

		/// <summary>
		/// id is the caller's field passed by ref, so the first lookup is stored there for later
		/// calls.
		/// </summary>
		unsafe byte[] CallBytes (ref IntPtr id, string name, byte[] p0)
		{
			if (id == IntPtr.Zero)
				id = JNIEnv.GetMethodID (class_ref, name, "([B)[B");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				IntPtr __ret = GetType () == ThresholdType
					? JNIEnv.CallObjectMethod  (Handle, id, __args)
					: JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, name, "([B)[B"), __args);
				// GetArray copies the returned Java array and takes over its local reference; the
				// input array's reference is freed in finally.
				return (byte[]) JNIEnv.GetArray (__ret, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
