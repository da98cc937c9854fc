/*
 * Extension methods that call an Action, UpdateHandler or Func only when it is non-null, so
 * optional callbacks and events can be fired without a null check at each call site.
 */
using Lime;
using System;

namespace Match
{
	internal static class DelegateExtensions
	{
		public static void SafeInvoke(this Action handler)
		{
			if (handler != null) {
				handler();
			}
		}

		public static void SafeInvoke(this UpdateHandler handler, float delta)
		{
			if (handler != null) {
				handler(delta);
			}
		}

		public static void SafeInvoke<T>(this Action<T> handler, T value)
		{
			if (handler != null) {
				handler(value);
			}
		}

		public static void SafeInvoke<T1, T2>(this Action<T1, T2> handler, T1 arg1, T2 arg2)
		{
			if (handler != null) {
				handler(arg1, arg2);
			}
		}

		public static T SafeInvoke<T>(this Func<T> handler)
		{
			// A missing Func yields default(T): null for reference types, 0 for int.
			if (handler == null) {
				return default(T);
			}
			return handler();
		}

		public static TRes SafeInvoke<TArg, TRes>(this Func<TArg, TRes> handler, TArg value)
		{
			if (handler == null) {
				return default(TRes);
			}
			return handler(value);
		}
	}
}
