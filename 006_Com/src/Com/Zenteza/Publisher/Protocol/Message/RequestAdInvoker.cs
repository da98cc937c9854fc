/*
 * Wraps an existing Java object handle in a concrete managed RequestAd, with no Java-side callable
 * wrapper generated.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Protocol.Message {
	[Register ("com/zenteza/publisher/protocol/message/RequestAd", DoNotGenerateAcw=true)]
	internal class RequestAdInvoker : RequestAd {

		public RequestAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returning this type makes the binding runtime treat this class as the boundary for
		/// member lookups.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (RequestAdInvoker); }
		}
	}
}
