// Stand-in for the Java side of com.dalrivel.belvadex.NSNotificationCenter and NSNotification
// (behind 002_Com's bindings): there is no JVM here. The centre keeps its observers in memory; a
// posted notification calls, on each observer of its name, the exported method the observer named
// when it was added, at once.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace BfgStore
{
	public static class NotificationCenter
	{
		const string CenterClass = "com/dalrivel/belvadex/NSNotificationCenter";
		const string NotificationClass = "com/dalrivel/belvadex/NSNotification";

		class Observer
		{
			public IntPtr Target;
			public string Selector;
			public string Name;
		}

		class Notification
		{
			public string Name;
			public IntPtr Object;
		}

		static readonly object gate = new object ();
		static readonly List<Observer> observers = new List<Observer> ();
		static readonly Dictionary<long, Notification> notifications = new Dictionary<long, Notification> ();
		static IntPtr defaultCenter;

		public static void Register ()
		{
			JavaSide.Register (CenterClass, "defaultCenter", "()Lcom/dalrivel/belvadex/NSNotificationCenter;", (self, args) => {
				lock (gate) {
					if (defaultCenter == IntPtr.Zero)
						defaultCenter = JNIEnv.AllocObject (CenterClass);
					return (long) defaultCenter;
				}
			});
			JavaSide.Register (CenterClass, "addObserver", "(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", (self, args) => {
				var observer = new Observer {
					Target = (IntPtr) args [0],
					Selector = JNIEnv.GetString ((IntPtr) args [1], JniHandleOwnership.DoNotTransfer),
					Name = JNIEnv.GetString ((IntPtr) args [2], JniHandleOwnership.DoNotTransfer),
				};
				lock (gate)
					observers.Add (observer);
				return 0;
			});
			JavaSide.Register (CenterClass, "removeObserver", "(Ljava/lang/Object;)V", (self, args) => {
				lock (gate)
					observers.RemoveAll (o => o.Target == (IntPtr) args [0]);
				return 0;
			});
			JavaSide.Register (CenterClass, "postNotification", "(Lcom/dalrivel/belvadex/NSNotification;J)V", (self, args) => {
				Dispatch ((IntPtr) args [0]);
				return 0;
			});
			JavaSide.Register (NotificationClass, "notificationWithName", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/dalrivel/belvadex/NSNotification;", (self, args) =>
				(long) NewNotification (JNIEnv.GetString ((IntPtr) args [0], JniHandleOwnership.DoNotTransfer), (IntPtr) args [1]));
			JavaSide.Register (NotificationClass, "getName", "()Ljava/lang/String;", (self, args) =>
				(long) JNIEnv.NewString (Find (self)?.Name));
			JavaSide.Register (NotificationClass, "getObject", "()Ljava/lang/Object;", (self, args) =>
				(long) (Find (self)?.Object ?? IntPtr.Zero));
		}

		static IntPtr NewNotification (string name, IntPtr obj)
		{
			IntPtr handle = JNIEnv.AllocObject (NotificationClass);
			lock (gate)
				notifications [(long) handle] = new Notification { Name = name, Object = obj };
			return handle;
		}

		static Notification Find (IntPtr handle)
		{
			lock (gate) {
				Notification notification;
				notifications.TryGetValue ((long) handle, out notification);
				return notification;
			}
		}

		/// <summary>
		/// Posts a notification of that name whose object is the given text (a product id).
		/// </summary>
		public static void Post (string name, string text)
		{
			Dispatch (NewNotification (name, JNIEnv.NewString (text)));
		}

		static void Dispatch (IntPtr notification)
		{
			var name = Find (notification)?.Name;
			List<Observer> targets;
			lock (gate)
				targets = observers.FindAll (o => o.Name == name);
			foreach (var observer in targets) {
				var peer = Java.Lang.Object.GetObject (observer.Target, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.Object));
				var method = FindMethod (peer?.GetType (), observer.Selector);
				if (method == null)
					continue;
				var parameterType = method.GetParameters () [0].ParameterType;
				var argument = Java.Lang.Object.GetObject (notification, JniHandleOwnership.DoNotTransfer, parameterType);
				try {
					method.Invoke (peer, new object [] { argument });
				} catch (TargetInvocationException e) {
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				}
			}
		}

		static MethodInfo FindMethod (Type type, string selector)
		{
			for (; type != null; type = type.BaseType) {
				foreach (var method in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (method.Name == selector && method.GetParameters ().Length == 1)
						return method;
				}
			}
			return null;
		}
	}
}
