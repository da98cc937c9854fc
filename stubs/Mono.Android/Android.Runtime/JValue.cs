// Stand-in for Android.Runtime.JValue (Mono.Android): one 64-bit slot per argument.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] internal long bits;
		[FieldOffset (0)] public IntPtr l;

		public static JValue Zero = new JValue ((long) 0);

		public JValue (bool value) { bits = value ? 1 : 0; }
		/// <summary>
		/// Negative sbyte, short or int values sign-extend to 64 bits here, whereas Mono.Android
		/// writes only the narrow field.
		/// </summary>
		public JValue (sbyte value) { bits = value; }
		public JValue (char value) { bits = value; }
		public JValue (short value) { bits = value; }
		public JValue (int value) { bits = value; }
		public JValue (long value) { bits = value; }
		public JValue (float value) { bits = BitConverter.SingleToInt32Bits (value); }
		public JValue (double value) { bits = BitConverter.DoubleToInt64Bits (value); }
		public JValue (IntPtr value) { bits = (long) value; }
		public JValue (IJavaObject value) { bits = value == null ? 0 : (long) value.Handle; }

		internal long Bits { get { return bits; } }
	}
}
