// Stand-in for Java.Interop's JniPeerMembers call forms: there is no JVM here.
using System;

namespace Java.Interop
{
	/// <summary>
	/// Each method here funnels through the same three calls on JniPeerMembers: Invoke, ReadField
	/// and WriteField. They exchange one long, and each method narrows or reinterprets that long
	/// into its own type, so a float travels as the low 32 bits and a double as all 64.
	/// Java.Interop instead calls the matching typed JNI function, such as CallIntMethod or
	/// GetFloatField.
	/// </summary>
	public sealed class JniInstanceMethods
	{
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		/// <summary>
		/// The constructor signature and the arguments are ignored, and the declaring type's JNI
		/// name alone picks what JNIEnv creates; Java.Interop can pass them on to a JNI constructor
		/// call.
		/// </summary>
		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			return new JniObjectReference (Android.Runtime.JNIEnv.NewInstance (Android.Runtime.JNIEnv.GetJniName (declaringType)));
		}

		public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			members.Invoke ("<init>." + constructorSignature, self.PeerReference.Handle, parameters);
		}

		public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return new JniObjectReference ((IntPtr) r);
		}

		/// <summary>
		/// This makes the same call as the virtual form, so an override in a subclass still runs.
		/// Java.Interop uses CallNonvirtual*Method, which binds to the declaring class's own
		/// implementation.
		/// </summary>
		public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return new JniObjectReference ((IntPtr) r);
		}

		public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return new JniObjectReference ((IntPtr) r);
		}

		public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
		}

		public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
		}

		public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
		}

		public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return r != 0;
		}

		public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return r != 0;
		}

		public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return r != 0;
		}

		public unsafe sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return (sbyte) r;
		}

		public unsafe sbyte InvokeNonvirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return (sbyte) r;
		}

		public unsafe sbyte InvokeAbstractSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return (sbyte) r;
		}

		public unsafe char InvokeVirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return (char) r;
		}

		public unsafe char InvokeNonvirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return (char) r;
		}

		public unsafe char InvokeAbstractCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return (char) r;
		}

		public unsafe short InvokeVirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return (short) r;
		}

		public unsafe short InvokeNonvirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return (short) r;
		}

		public unsafe short InvokeAbstractInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return (short) r;
		}

		public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return (int) r;
		}

		public unsafe int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return (int) r;
		}

		public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return (int) r;
		}

		public unsafe long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return r;
		}

		public unsafe long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return r;
		}

		public unsafe long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return r;
		}

		public unsafe float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return BitConverter.Int32BitsToSingle ((int) r);
		}

		public unsafe float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return BitConverter.Int32BitsToSingle ((int) r);
		}

		public unsafe float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return BitConverter.Int32BitsToSingle ((int) r);
		}

		public unsafe double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return BitConverter.Int64BitsToDouble (r);
		}

		public unsafe double InvokeNonvirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return BitConverter.Int64BitsToDouble (r);
		}

		public unsafe double InvokeAbstractDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, self.PeerReference.Handle, parameters);
			return BitConverter.Int64BitsToDouble (r);
		}
	}

	public sealed class JniStaticMethods
	{
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, members.JniPeerType.PeerReference.Handle, parameters);
			return new JniObjectReference ((IntPtr) r);
		}

		public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters)
		{
			members.Invoke (encodedMember, members.JniPeerType.PeerReference.Handle, parameters);
		}

		public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, members.JniPeerType.PeerReference.Handle, parameters);
			return r != 0;
		}

		public unsafe sbyte InvokeSByteMethod (string encodedMember, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, members.JniPeerType.PeerReference.Handle, parameters);
			return (sbyte) r;
		}

		public unsafe char InvokeCharMethod (string encodedMember, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, members.JniPeerType.PeerReference.Handle, parameters);
			return (char) r;
		}

		public unsafe short InvokeInt16Method (string encodedMember, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, members.JniPeerType.PeerReference.Handle, parameters);
			return (short) r;
		}

		public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, members.JniPeerType.PeerReference.Handle, parameters);
			return (int) r;
		}

		public unsafe long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, members.JniPeerType.PeerReference.Handle, parameters);
			return r;
		}

		public unsafe float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, members.JniPeerType.PeerReference.Handle, parameters);
			return BitConverter.Int32BitsToSingle ((int) r);
		}

		public unsafe double InvokeDoubleMethod (string encodedMember, JniArgumentValue* parameters)
		{
			long r = members.Invoke (encodedMember, members.JniPeerType.PeerReference.Handle, parameters);
			return BitConverter.Int64BitsToDouble (r);
		}
	}

	public sealed class JniInstanceFields
	{
		readonly JniPeerMembers members;

		internal JniInstanceFields (JniPeerMembers members)
		{
			this.members = members;
		}

		public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self)
		{
			long r = members.ReadField (encodedMember, self.PeerReference.Handle);
			return new JniObjectReference ((IntPtr) r);
		}

		public bool GetBooleanValue (string encodedMember, IJavaPeerable self)
		{
			long r = members.ReadField (encodedMember, self.PeerReference.Handle);
			return r != 0;
		}

		public sbyte GetSByteValue (string encodedMember, IJavaPeerable self)
		{
			long r = members.ReadField (encodedMember, self.PeerReference.Handle);
			return (sbyte) r;
		}

		public char GetCharValue (string encodedMember, IJavaPeerable self)
		{
			long r = members.ReadField (encodedMember, self.PeerReference.Handle);
			return (char) r;
		}

		public short GetInt16Value (string encodedMember, IJavaPeerable self)
		{
			long r = members.ReadField (encodedMember, self.PeerReference.Handle);
			return (short) r;
		}

		public int GetInt32Value (string encodedMember, IJavaPeerable self)
		{
			long r = members.ReadField (encodedMember, self.PeerReference.Handle);
			return (int) r;
		}

		public long GetInt64Value (string encodedMember, IJavaPeerable self)
		{
			long r = members.ReadField (encodedMember, self.PeerReference.Handle);
			return r;
		}

		public float GetSingleValue (string encodedMember, IJavaPeerable self)
		{
			long r = members.ReadField (encodedMember, self.PeerReference.Handle);
			return BitConverter.Int32BitsToSingle ((int) r);
		}

		public double GetDoubleValue (string encodedMember, IJavaPeerable self)
		{
			long r = members.ReadField (encodedMember, self.PeerReference.Handle);
			return BitConverter.Int64BitsToDouble (r);
		}

		public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value)
		{
			members.WriteField (encodedMember, self.PeerReference.Handle, (long) value.Handle);
		}

		public void SetValue (string encodedMember, IJavaPeerable self, bool value)
		{
			members.WriteField (encodedMember, self.PeerReference.Handle, value ? 1 : 0);
		}

		public void SetValue (string encodedMember, IJavaPeerable self, sbyte value)
		{
			members.WriteField (encodedMember, self.PeerReference.Handle, value);
		}

		public void SetValue (string encodedMember, IJavaPeerable self, char value)
		{
			members.WriteField (encodedMember, self.PeerReference.Handle, value);
		}

		public void SetValue (string encodedMember, IJavaPeerable self, short value)
		{
			members.WriteField (encodedMember, self.PeerReference.Handle, value);
		}

		public void SetValue (string encodedMember, IJavaPeerable self, int value)
		{
			members.WriteField (encodedMember, self.PeerReference.Handle, value);
		}

		public void SetValue (string encodedMember, IJavaPeerable self, long value)
		{
			members.WriteField (encodedMember, self.PeerReference.Handle, value);
		}

		public void SetValue (string encodedMember, IJavaPeerable self, float value)
		{
			members.WriteField (encodedMember, self.PeerReference.Handle, BitConverter.SingleToInt32Bits (value));
		}

		public void SetValue (string encodedMember, IJavaPeerable self, double value)
		{
			members.WriteField (encodedMember, self.PeerReference.Handle, BitConverter.DoubleToInt64Bits (value));
		}
	}

	public sealed class JniStaticFields
	{
		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members)
		{
			this.members = members;
		}

		public JniObjectReference GetObjectValue (string encodedMember)
		{
			long r = members.ReadField (encodedMember, members.JniPeerType.PeerReference.Handle);
			return new JniObjectReference ((IntPtr) r);
		}

		public bool GetBooleanValue (string encodedMember)
		{
			long r = members.ReadField (encodedMember, members.JniPeerType.PeerReference.Handle);
			return r != 0;
		}

		public sbyte GetSByteValue (string encodedMember)
		{
			long r = members.ReadField (encodedMember, members.JniPeerType.PeerReference.Handle);
			return (sbyte) r;
		}

		public char GetCharValue (string encodedMember)
		{
			long r = members.ReadField (encodedMember, members.JniPeerType.PeerReference.Handle);
			return (char) r;
		}

		public short GetInt16Value (string encodedMember)
		{
			long r = members.ReadField (encodedMember, members.JniPeerType.PeerReference.Handle);
			return (short) r;
		}

		public int GetInt32Value (string encodedMember)
		{
			long r = members.ReadField (encodedMember, members.JniPeerType.PeerReference.Handle);
			return (int) r;
		}

		public long GetInt64Value (string encodedMember)
		{
			long r = members.ReadField (encodedMember, members.JniPeerType.PeerReference.Handle);
			return r;
		}

		public float GetSingleValue (string encodedMember)
		{
			long r = members.ReadField (encodedMember, members.JniPeerType.PeerReference.Handle);
			return BitConverter.Int32BitsToSingle ((int) r);
		}

		public double GetDoubleValue (string encodedMember)
		{
			long r = members.ReadField (encodedMember, members.JniPeerType.PeerReference.Handle);
			return BitConverter.Int64BitsToDouble (r);
		}

		public void SetValue (string encodedMember, JniObjectReference value)
		{
			members.WriteField (encodedMember, members.JniPeerType.PeerReference.Handle, (long) value.Handle);
		}

		public void SetValue (string encodedMember, bool value)
		{
			members.WriteField (encodedMember, members.JniPeerType.PeerReference.Handle, value ? 1 : 0);
		}

		public void SetValue (string encodedMember, sbyte value)
		{
			members.WriteField (encodedMember, members.JniPeerType.PeerReference.Handle, value);
		}

		public void SetValue (string encodedMember, char value)
		{
			members.WriteField (encodedMember, members.JniPeerType.PeerReference.Handle, value);
		}

		public void SetValue (string encodedMember, short value)
		{
			members.WriteField (encodedMember, members.JniPeerType.PeerReference.Handle, value);
		}

		public void SetValue (string encodedMember, int value)
		{
			members.WriteField (encodedMember, members.JniPeerType.PeerReference.Handle, value);
		}

		public void SetValue (string encodedMember, long value)
		{
			members.WriteField (encodedMember, members.JniPeerType.PeerReference.Handle, value);
		}

		public void SetValue (string encodedMember, float value)
		{
			members.WriteField (encodedMember, members.JniPeerType.PeerReference.Handle, BitConverter.SingleToInt32Bits (value));
		}

		public void SetValue (string encodedMember, double value)
		{
			members.WriteField (encodedMember, members.JniPeerType.PeerReference.Handle, BitConverter.DoubleToInt64Bits (value));
		}
	}
}
