// Stand-in for Java.Lang.String, ICharSequence and the boxed primitives (Mono.Android).
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/CharSequence", DoNotGenerateAcw = true)]
	public interface ICharSequence : IJavaObject, IEnumerable<char>
	{
		char CharAt (int index);
		int Length ();
		ICharSequence SubSequenceFormatted (int start, int end);
		string ToString ();
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence, IComparable
	{
		public String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public String (string value) : base (JNIEnv.NewString (value ?? ""), JniHandleOwnership.TransferLocalRef)
		{
		}

		string Value { get { return JNIEnv.Lookup (Handle) as string ?? ""; } }

		/// <summary>
		/// An index out of range throws .NET's IndexOutOfRangeException here, where the binding
		/// raises Java's StringIndexOutOfBoundsException.
		/// </summary>
		public char CharAt (int index) { return Value [index]; }
		public int Length () { return Value.Length; }
		public ICharSequence SubSequenceFormatted (int start, int end) { return new String (Value.Substring (start, end - start)); }
		public override string ToString () { return Value; }
		public override bool Equals (object obj) { return obj is String s ? s.Value == Value : obj is string t && t == Value; }
		public override int GetHashCode () { return Value.GetHashCode (); }
		public int CompareTo (object obj) { return string.CompareOrdinal (Value, obj?.ToString ()); }
		public IEnumerator<char> GetEnumerator () { return Value.GetEnumerator (); }
		IEnumerator IEnumerable.GetEnumerator () { return GetEnumerator (); }
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		readonly bool value;
		public Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Boolean (bool value) { this.value = value; }
		public bool BooleanValue () { return value; }
		public override string ToString () { return value ? "true" : "false"; }
		public override bool Equals (object obj) { return obj is Boolean b && b.value == value; }
		public override int GetHashCode () { return value.GetHashCode (); }
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract class Number : Object
	{
		protected Number (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		protected Number () { }
		public abstract double DoubleValue ();
		public virtual int IntValue () { return (int) DoubleValue (); }
		public virtual long LongValue () { return (long) DoubleValue (); }
		public virtual float FloatValue () { return (float) DoubleValue (); }
		public override bool Equals (object obj) { return obj is Number n && n.GetType () == GetType () && n.DoubleValue () == DoubleValue (); }
		public override int GetHashCode () { return DoubleValue ().GetHashCode (); }
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Number
	{
		readonly int value;
		public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Integer (int value) { this.value = value; }
		public override double DoubleValue () { return value; }
		public override int IntValue () { return value; }
		public override string ToString () { return value.ToString (); }
		public static Integer ValueOf (int i) { return new Integer (i); }
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Number
	{
		readonly long value;
		public Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Long (long value) { this.value = value; }
		public override double DoubleValue () { return value; }
		public override long LongValue () { return value; }
		public override string ToString () { return value.ToString (); }
		public static Long ValueOf (long l) { return new Long (l); }
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed class Float : Number
	{
		readonly float value;
		public Float (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Float (float value) { this.value = value; }
		public override double DoubleValue () { return value; }
		/// <summary>
		/// A whole number prints without a decimal point here (1 gives "1"), unlike Java's
		/// Float.toString, which gives "1.0".
		/// </summary>
		public override string ToString () { return value.ToString (System.Globalization.CultureInfo.InvariantCulture); }
		public static Float ValueOf (float f) { return new Float (f); }
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed class Double : Number
	{
		readonly double value;
		public Double (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Double (double value) { this.value = value; }
		public override double DoubleValue () { return value; }
		/// <summary>
		/// As with Float, 1 gives "1" here, where Java's Double.toString gives "1.0".
		/// </summary>
		public override string ToString () { return value.ToString (System.Globalization.CultureInfo.InvariantCulture); }
		public static Double ValueOf (double d) { return new Double (d); }
	}
}
