// Stand-in for Java.IO.IExternalizable (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/Externalizable", "", "Java.IO.IExternalizableInvoker")]
	public interface IExternalizable : ISerializable
	{
		void ReadExternal (IObjectInput input);
		void WriteExternal (IObjectOutput output);
	}

	[Register ("java/io/Externalizable", DoNotGenerateAcw = true)]
	internal class IExternalizableInvoker : Java.Lang.Object, IExternalizable
	{
		public IExternalizableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// This does nothing here; the Mono.Android invoker calls Java readExternal.
		/// </summary>
		public void ReadExternal (IObjectInput input)
		{
		}

		public void WriteExternal (IObjectOutput output)
		{
		}
	}
}
