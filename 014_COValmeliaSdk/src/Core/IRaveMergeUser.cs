/*
 * Extends IRaveUser with one read-only string bound to a Java getter, so a merge user carries
 * every IRaveUser property plus SelectedAppDataKey.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
    [Register ("co/valmelia/sdk/core/RaveMergeUser", "", "CO.Valmelia.Sdk.Core.IRaveMergeUserInvoker")]
    public interface IRaveMergeUser : IRaveUser, IJavaObject, IDisposable
    {
		string SelectedAppDataKey {
			[Register ("getSelectedAppDataKey", "()Ljava/lang/String;", "GetGetSelectedAppDataKeyHandler:CO.Valmelia.Sdk.Core.IRaveMergeUserInvoker, ValmeLia")]
			get;
		}
    }
}
