// Stand-in for Java.Interop (JniPeerMembers, JniObjectReference, JniArgumentValue, ...): there is
// no JVM here; members are resolved by name through Android.Runtime.JNIEnv's handle table.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
	public enum JniObjectReferenceType
	{
		Invalid = 0,
		Local = 1,
		Global = 2,
		WeakGlobal = 3,
	}

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Local)
		{
			Handle = handle;
			Type = handle == IntPtr.Zero ? JniObjectReferenceType.Invalid : type;
		}

		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid { get { return Handle != IntPtr.Zero; } }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] internal long bits;

		public JniArgumentValue (bool value) { bits = value ? 1 : 0; }
		public JniArgumentValue (sbyte value) { bits = value; }
		public JniArgumentValue (char value) { bits = value; }
		public JniArgumentValue (short value) { bits = value; }
		public JniArgumentValue (int value) { bits = value; }
		public JniArgumentValue (long value) { bits = value; }
		public JniArgumentValue (float value) { bits = BitConverter.SingleToInt32Bits (value); }
		public JniArgumentValue (double value) { bits = BitConverter.DoubleToInt64Bits (value); }
		public JniArgumentValue (IntPtr value) { bits = (long) value; }
		public JniArgumentValue (JniObjectReference value) { bits = (long) value.Handle; }
		public JniArgumentValue (IJavaPeerable value) { bits = value == null ? 0 : (long) value.PeerReference.Handle; }
	}

	public interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public sealed class JniType
	{
		internal JniType (string name)
		{
			Name = name;
			PeerReference = new JniObjectReference (JNIEnv.FindClass (name), JniObjectReferenceType.Global);
		}

		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers
	{
		JniType type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType) : this (jniPeerTypeName, managedPeerType, false)
		{
		}

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get { return type ?? (type = new JniType (JniPeerTypeName)); } }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		// encodedMember is "name.signature", as the generated bindings write it.
		static void Split (string encodedMember, out string name, out string signature)
		{
			int dot = encodedMember.IndexOf ('.');
			name = dot < 0 ? encodedMember : encodedMember.Substring (0, dot);
			signature = dot < 0 ? "" : encodedMember.Substring (dot + 1);
		}

		/// <summary>
		/// The method is resolved by name on every call, and each argument is copied out as raw
		/// bits; Java.Interop caches one method ID per encoded member.
		/// </summary>
		internal unsafe long Invoke (string encodedMember, IntPtr self, JniArgumentValue* parameters)
		{
			string name, signature;
			Split (encodedMember, out name, out signature);
			int count = parameters == null ? 0 : JNIEnv.CountParameters (signature);
			var args = new long [count];
			for (int i = 0; i < count; i++)
				args [i] = parameters [i].bits;
			return JNIEnv.Invoke (JniPeerTypeName, name, signature, self, args);
		}

		/// <summary>
		/// The field ID is looked up again on every read and write; Java.Interop caches it per
		/// encoded member.
		/// </summary>
		IntPtr FieldId (string encodedMember)
		{
			string name, signature;
			Split (encodedMember, out name, out signature);
			return JNIEnv.GetFieldID (JniPeerType.PeerReference.Handle, name, signature);
		}

		internal long ReadField (string encodedMember, IntPtr target)
		{
			return JNIEnv.ReadField (target, FieldId (encodedMember));
		}

		internal void WriteField (string encodedMember, IntPtr target, long value)
		{
			JNIEnv.WriteField (target, FieldId (encodedMember), value);
		}
	}

	[AttributeUsage (AttributeTargets.Constructor | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class ExportAttribute : Attribute
	{
		public ExportAttribute () { }
		public ExportAttribute (string name) { Name = name; }
		public string Name { get; set; }
		public string SuperArgumentsString { get; set; }
		public Type [] Throws { get; set; }
	}

	[AttributeUsage (AttributeTargets.Method, AllowMultiple = false)]
	public sealed class ExportFieldAttribute : Attribute
	{
		public ExportFieldAttribute (string name) { Name = name; }
		public string Name { get; set; }
	}

	public static class TypeManager
	{
		static readonly System.Collections.Generic.List<(string [], Converter<string, Type> [])> packages = new System.Collections.Generic.List<(string [], Converter<string, Type> [])> ();

		/// <summary>
		/// The lists are only stored; nothing in this stub reads them. Mono.Android searches them
		/// when it maps a Java type name to a managed type.
		/// </summary>
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (TypeManager.packages)
				TypeManager.packages.Add ((packages, lookups));
		}

		// mappings holds "javaType:ManagedType" entries, sorted by Java type name.
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			int lo = 0, hi = mappings.Length - 1;
			while (lo <= hi) {
				int mid = (lo + hi) / 2;
				string entry = mappings [mid];
				int colon = entry.IndexOf (':');
				int c = string.CompareOrdinal (entry.Substring (0, colon < 0 ? entry.Length : colon), javaType);
				if (c == 0)
					return colon < 0 ? null : entry.Substring (colon + 1);
				if (c < 0)
					lo = mid + 1;
				else
					hi = mid - 1;
			}
			return null;
		}
	}
}

namespace Android.Runtime
{
	public class XAPeerMembers : Java.Interop.JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : base (jniPeerTypeName, managedPeerType, isInterface)
		{
		}
	}
}
