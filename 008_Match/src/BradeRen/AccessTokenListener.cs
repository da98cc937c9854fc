/*
 * Wraps a managed callback in a Java-bridged listener so the SDK can report an access token or
 * exception; a null callback makes completion do nothing.
 */
using System;
using Android.Runtime;
using CO.Valmelia.Sdk;
using CO.Valmelia.Sdk.Core;
using Java.Lang;

namespace Match.BradeRen
{
	internal class AccessTokenListener : Java.Lang.Object, IAccessTokenListener
	{
		private Action<string, RaveException> onCompleteCallback;

		public AccessTokenListener(Action<string, RaveException> onCompleteCallback)
		{
			this.onCompleteCallback = onCompleteCallback;
		}

		public void OnComplete(string token, RaveException ex)
		{
			if (onCompleteCallback != null)
			{
				onCompleteCallback(token, ex);
			}
		}
	}
}
