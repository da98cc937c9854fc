// Stand-in for Android.Runtime.JNIEnv (Mono.Android): the generated call and field forms.
using System;

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		/// <summary>
		/// Each call goes through Invoke and comes back as one long that is then narrowed or
		/// reinterpreted, unlike Mono.Android, which gets each typed result from JNI itself.
		/// </summary>
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jobject, IntPtr.Zero, jmethod, Slots (parms));
			return (IntPtr) r;
		}

		/// <summary>
		/// A raw JValue* carries no count, and this form hands Slots the method ID as well as the
		/// pointer.
		/// </summary>
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jobject, IntPtr.Zero, jmethod, Slots (jmethod, parms));
			return (IntPtr) r;
		}

		/// <summary>
		/// Nonvirtual forms pass jclass as the class, where the virtual forms pass IntPtr.Zero.
		/// </summary>
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jobject, jclass, jmethod, Slots (parms));
			return (IntPtr) r;
		}

		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jobject, jclass, jmethod, Slots (jmethod, parms));
			return (IntPtr) r;
		}

		/// <summary>
		/// Static forms pass the class handle both as the target and as the class.
		/// </summary>
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jclass, jclass, jmethod, Slots (parms));
			return (IntPtr) r;
		}

		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jclass, jclass, jmethod, Slots (jmethod, parms));
			return (IntPtr) r;
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			Invoke (jobject, IntPtr.Zero, jmethod, Slots (parms));
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			Invoke (jobject, IntPtr.Zero, jmethod, Slots (jmethod, parms));
		}

		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			Invoke (jobject, jclass, jmethod, Slots (parms));
		}

		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			Invoke (jobject, jclass, jmethod, Slots (jmethod, parms));
		}

		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			Invoke (jclass, jclass, jmethod, Slots (parms));
		}

		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			Invoke (jclass, jclass, jmethod, Slots (jmethod, parms));
		}

		/// <summary>
		/// Any nonzero result reads as true, not only 1.
		/// </summary>
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jobject, IntPtr.Zero, jmethod, Slots (parms));
			return r != 0;
		}

		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jobject, IntPtr.Zero, jmethod, Slots (jmethod, parms));
			return r != 0;
		}

		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jobject, jclass, jmethod, Slots (parms));
			return r != 0;
		}

		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jobject, jclass, jmethod, Slots (jmethod, parms));
			return r != 0;
		}

		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jclass, jclass, jmethod, Slots (parms));
			return r != 0;
		}

		public static unsafe bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jclass, jclass, jmethod, Slots (jmethod, parms));
			return r != 0;
		}

		/// <summary>
		/// In the default unchecked context the cast keeps only the low 8 bits, so a result of
		/// 0x1FF gives -1 and 0x80 gives -128.
		/// </summary>
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jobject, IntPtr.Zero, jmethod, Slots (parms));
			return (sbyte) r;
		}

		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jobject, IntPtr.Zero, jmethod, Slots (jmethod, parms));
			return (sbyte) r;
		}

		public static unsafe sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jobject, jclass, jmethod, Slots (parms));
			return (sbyte) r;
		}

		public static unsafe sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jobject, jclass, jmethod, Slots (jmethod, parms));
			return (sbyte) r;
		}

		public static unsafe sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jclass, jclass, jmethod, Slots (parms));
			return (sbyte) r;
		}

		public static unsafe sbyte CallStaticByteMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jclass, jclass, jmethod, Slots (jmethod, parms));
			return (sbyte) r;
		}

		/// <summary>
		/// The cast keeps the low 16 bits unsigned, so a result of 0x10041 gives 'A'.
		/// </summary>
		public static unsafe char CallCharMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jobject, IntPtr.Zero, jmethod, Slots (parms));
			return (char) r;
		}

		public static unsafe char CallCharMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jobject, IntPtr.Zero, jmethod, Slots (jmethod, parms));
			return (char) r;
		}

		public static unsafe char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jobject, jclass, jmethod, Slots (parms));
			return (char) r;
		}

		public static unsafe char CallNonvirtualCharMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jobject, jclass, jmethod, Slots (jmethod, parms));
			return (char) r;
		}

		public static unsafe char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jclass, jclass, jmethod, Slots (parms));
			return (char) r;
		}

		public static unsafe char CallStaticCharMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jclass, jclass, jmethod, Slots (jmethod, parms));
			return (char) r;
		}

		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jobject, IntPtr.Zero, jmethod, Slots (parms));
			return (short) r;
		}

		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jobject, IntPtr.Zero, jmethod, Slots (jmethod, parms));
			return (short) r;
		}

		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jobject, jclass, jmethod, Slots (parms));
			return (short) r;
		}

		public static unsafe short CallNonvirtualShortMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jobject, jclass, jmethod, Slots (jmethod, parms));
			return (short) r;
		}

		public static unsafe short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jclass, jclass, jmethod, Slots (parms));
			return (short) r;
		}

		public static unsafe short CallStaticShortMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jclass, jclass, jmethod, Slots (jmethod, parms));
			return (short) r;
		}

		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jobject, IntPtr.Zero, jmethod, Slots (parms));
			return (int) r;
		}

		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jobject, IntPtr.Zero, jmethod, Slots (jmethod, parms));
			return (int) r;
		}

		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jobject, jclass, jmethod, Slots (parms));
			return (int) r;
		}

		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jobject, jclass, jmethod, Slots (jmethod, parms));
			return (int) r;
		}

		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jclass, jclass, jmethod, Slots (parms));
			return (int) r;
		}

		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jclass, jclass, jmethod, Slots (jmethod, parms));
			return (int) r;
		}

		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jobject, IntPtr.Zero, jmethod, Slots (parms));
			return r;
		}

		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jobject, IntPtr.Zero, jmethod, Slots (jmethod, parms));
			return r;
		}

		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jobject, jclass, jmethod, Slots (parms));
			return r;
		}

		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jobject, jclass, jmethod, Slots (jmethod, parms));
			return r;
		}

		public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jclass, jclass, jmethod, Slots (parms));
			return r;
		}

		public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jclass, jclass, jmethod, Slots (jmethod, parms));
			return r;
		}

		/// <summary>
		/// A float travels as its 32 bits in the low half of the long, and the upper bits are
		/// dropped, so a result of 0x3F800000 reads as 1.0f.
		/// </summary>
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jobject, IntPtr.Zero, jmethod, Slots (parms));
			return BitConverter.Int32BitsToSingle ((int) r);
		}

		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jobject, IntPtr.Zero, jmethod, Slots (jmethod, parms));
			return BitConverter.Int32BitsToSingle ((int) r);
		}

		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jobject, jclass, jmethod, Slots (parms));
			return BitConverter.Int32BitsToSingle ((int) r);
		}

		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jobject, jclass, jmethod, Slots (jmethod, parms));
			return BitConverter.Int32BitsToSingle ((int) r);
		}

		public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jclass, jclass, jmethod, Slots (parms));
			return BitConverter.Int32BitsToSingle ((int) r);
		}

		public static unsafe float CallStaticFloatMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jclass, jclass, jmethod, Slots (jmethod, parms));
			return BitConverter.Int32BitsToSingle ((int) r);
		}

		/// <summary>
		/// A double uses all 64 bits as its bit pattern, so 0x3FF0000000000000 reads as 1.0.
		/// </summary>
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jobject, IntPtr.Zero, jmethod, Slots (parms));
			return BitConverter.Int64BitsToDouble (r);
		}

		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jobject, IntPtr.Zero, jmethod, Slots (jmethod, parms));
			return BitConverter.Int64BitsToDouble (r);
		}

		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jobject, jclass, jmethod, Slots (parms));
			return BitConverter.Int64BitsToDouble (r);
		}

		public static unsafe double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jobject, jclass, jmethod, Slots (jmethod, parms));
			return BitConverter.Int64BitsToDouble (r);
		}

		public static unsafe double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			long r = Invoke (jclass, jclass, jmethod, Slots (parms));
			return BitConverter.Int64BitsToDouble (r);
		}

		public static unsafe double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			long r = Invoke (jclass, jclass, jmethod, Slots (jmethod, parms));
			return BitConverter.Int64BitsToDouble (r);
		}
		/// <summary>
		/// Fields use the same one-long slot through ReadField and WriteField, and the static forms
		/// pass the class handle where the instance forms pass the object.
		/// </summary>
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID)
		{
			long r = ReadField (jobject, jfieldID);
			return (IntPtr) r;
		}

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			long r = ReadField (jclass, jfieldID);
			return (IntPtr) r;
		}

		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID)
		{
			long r = ReadField (jobject, jfieldID);
			return r != 0;
		}

		public static bool GetStaticBooleanField (IntPtr jclass, IntPtr jfieldID)
		{
			long r = ReadField (jclass, jfieldID);
			return r != 0;
		}

		public static sbyte GetByteField (IntPtr jobject, IntPtr jfieldID)
		{
			long r = ReadField (jobject, jfieldID);
			return (sbyte) r;
		}

		public static sbyte GetStaticByteField (IntPtr jclass, IntPtr jfieldID)
		{
			long r = ReadField (jclass, jfieldID);
			return (sbyte) r;
		}

		public static char GetCharField (IntPtr jobject, IntPtr jfieldID)
		{
			long r = ReadField (jobject, jfieldID);
			return (char) r;
		}

		public static char GetStaticCharField (IntPtr jclass, IntPtr jfieldID)
		{
			long r = ReadField (jclass, jfieldID);
			return (char) r;
		}

		public static short GetShortField (IntPtr jobject, IntPtr jfieldID)
		{
			long r = ReadField (jobject, jfieldID);
			return (short) r;
		}

		public static short GetStaticShortField (IntPtr jclass, IntPtr jfieldID)
		{
			long r = ReadField (jclass, jfieldID);
			return (short) r;
		}

		public static int GetIntField (IntPtr jobject, IntPtr jfieldID)
		{
			long r = ReadField (jobject, jfieldID);
			return (int) r;
		}

		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID)
		{
			long r = ReadField (jclass, jfieldID);
			return (int) r;
		}

		public static long GetLongField (IntPtr jobject, IntPtr jfieldID)
		{
			long r = ReadField (jobject, jfieldID);
			return r;
		}

		public static long GetStaticLongField (IntPtr jclass, IntPtr jfieldID)
		{
			long r = ReadField (jclass, jfieldID);
			return r;
		}

		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID)
		{
			long r = ReadField (jobject, jfieldID);
			return BitConverter.Int32BitsToSingle ((int) r);
		}

		public static float GetStaticFloatField (IntPtr jclass, IntPtr jfieldID)
		{
			long r = ReadField (jclass, jfieldID);
			return BitConverter.Int32BitsToSingle ((int) r);
		}

		public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID)
		{
			long r = ReadField (jobject, jfieldID);
			return BitConverter.Int64BitsToDouble (r);
		}

		public static double GetStaticDoubleField (IntPtr jclass, IntPtr jfieldID)
		{
			long r = ReadField (jclass, jfieldID);
			return BitConverter.Int64BitsToDouble (r);
		}

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val)
		{
			WriteField (jobject, jfieldID, (long) val);
		}

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val)
		{
			WriteField (jclass, jfieldID, (long) val);
		}

		/// <summary>
		/// true is written as 1 and false as 0, though any nonzero value reads back as true.
		/// </summary>
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val)
		{
			WriteField (jobject, jfieldID, val ? 1 : 0);
		}

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, bool val)
		{
			WriteField (jclass, jfieldID, val ? 1 : 0);
		}

		/// <summary>
		/// sbyte and short widen with sign extension, so -1 is stored with all 64 bits set.
		/// </summary>
		public static void SetField (IntPtr jobject, IntPtr jfieldID, sbyte val)
		{
			WriteField (jobject, jfieldID, val);
		}

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, sbyte val)
		{
			WriteField (jclass, jfieldID, val);
		}

		public static void SetField (IntPtr jobject, IntPtr jfieldID, char val)
		{
			WriteField (jobject, jfieldID, val);
		}

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, char val)
		{
			WriteField (jclass, jfieldID, val);
		}

		public static void SetField (IntPtr jobject, IntPtr jfieldID, short val)
		{
			WriteField (jobject, jfieldID, val);
		}

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, short val)
		{
			WriteField (jclass, jfieldID, val);
		}

		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val)
		{
			WriteField (jobject, jfieldID, val);
		}

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val)
		{
			WriteField (jclass, jfieldID, val);
		}

		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val)
		{
			WriteField (jobject, jfieldID, val);
		}

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, long val)
		{
			WriteField (jclass, jfieldID, val);
		}

		/// <summary>
		/// The float's bits pass through an int, so a negative float is sign-extended: -1.0f is
		/// 0xBF800000 and is stored as 0xFFFFFFFFBF800000, and the (int) cast on read recovers it.
		/// </summary>
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float val)
		{
			WriteField (jobject, jfieldID, BitConverter.SingleToInt32Bits (val));
		}

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, float val)
		{
			WriteField (jclass, jfieldID, BitConverter.SingleToInt32Bits (val));
		}

		public static void SetField (IntPtr jobject, IntPtr jfieldID, double val)
		{
			WriteField (jobject, jfieldID, BitConverter.DoubleToInt64Bits (val));
		}

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, double val)
		{
			WriteField (jclass, jfieldID, BitConverter.DoubleToInt64Bits (val));
		}
	}
}
