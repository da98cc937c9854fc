/*
 * Declares the managed face of a Java connection object as four read-only properties: handshake,
 * protocol, route and socket.
 */
using System;
using Android.Runtime;

namespace Com.Meldevel.Okhttp {

	// Binding of the Java interface com.meldevel.okhttp.Connection; its file was missing from this part, and its
	// members are the ones its invoker here implements.
	[global::Android.Runtime.Register ("com/meldevel/okhttp/Connection", "", "Com.Meldevel.Okhttp.IConnectionInvoker")]
	public partial interface IConnection : IJavaObject, IDisposable {

		global::Com.Meldevel.Okhttp.Handshake Handshake {
			// Each Register names the Java getter and its JNI signature, then a connector written
			// as method:type, assembly. The Android runtime uses that connector to find the
			// handler in IConnectionInvoker when a managed class implements this interface for
			// Java.
			[global::Android.Runtime.Register ("getHandshake", "()Lcom/meldevel/okhttp/Handshake;", "GetGetHandshakeHandler:Com.Meldevel.Okhttp.IConnectionInvoker, RetroFit2-GSONConverter")] get;
		}

		global::Com.Meldevel.Okhttp.Protocol Protocol {
			[global::Android.Runtime.Register ("getProtocol", "()Lcom/meldevel/okhttp/Protocol;", "GetGetProtocolHandler:Com.Meldevel.Okhttp.IConnectionInvoker, RetroFit2-GSONConverter")] get;
		}

		global::Com.Meldevel.Okhttp.Route Route {
			[global::Android.Runtime.Register ("getRoute", "()Lcom/meldevel/okhttp/Route;", "GetGetRouteHandler:Com.Meldevel.Okhttp.IConnectionInvoker, RetroFit2-GSONConverter")] get;
		}

		global::Java.Net.Socket Socket {
			[global::Android.Runtime.Register ("getSocket", "()Ljava/net/Socket;", "GetGetSocketHandler:Com.Meldevel.Okhttp.IConnectionInvoker, RetroFit2-GSONConverter")] get;
		}
	}
}
