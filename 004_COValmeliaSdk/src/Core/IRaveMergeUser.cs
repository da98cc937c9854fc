/*
 * Declares the user object passed to IRaveMergePolicy.MakeUserMergeDecision, which extends
 * IRaveUser with one extra read-only key string.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveMergeUser", "", "CO.Ravesocial.Sdk.Core.IRaveMergeUserInvoker")]
	public partial interface IRaveMergeUser : global::Android.Runtime.IJavaObject, global::CO.Valmelia.Sdk.Core.IRaveUser {
		/// <summary>
		/// Only a getter is registered, so the key can be read but not set through this interface.
		/// </summary>
		string SelectedAppDataKey {
			[global::Android.Runtime.Register ("getSelectedAppDataKey", "()Ljava/lang/String;", "GetGetSelectedAppDataKeyHandler:CO.Ravesocial.Sdk.Core.IRaveMergeUserInvoker, WellaVia")]
			get;
		}

	}
}
