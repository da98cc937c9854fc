/*
 * Binds a Java score entry as five read-only properties. Position and Score come back as
 * java.lang.Integer objects rather than ints, so either can be null and must be unwrapped. The
 * three user fields are plain strings, and UserPictureUrl is a string rather than a Uri, so
 * nothing here parses it.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace CO.Valmelia.Sdk.Core
{
    [Register ("co/valmelia/sdk/core/RaveScore", "", "CO.Valmelia.Sdk.Core.IRaveScoreInvoker")]
    public interface IRaveScore : IJavaObject, IDisposable
	{
		Integer Position {
			[Register ("getPosition", "()Ljava/lang/Integer;", "GetGetPositionHandler:CO.Valmelia.Sdk.Core.IRaveScoreInvoker, ValmeLia")]
			get;
		}
		Integer Score {
			[Register ("getScore", "()Ljava/lang/Integer;", "GetGetScoreHandler:CO.Valmelia.Sdk.Core.IRaveScoreInvoker, ValmeLia")]
			get;
		}
		string UserDisplayName {
			[Register ("getUserDisplayName", "()Ljava/lang/String;", "GetGetUserDisplayNameHandler:CO.Valmelia.Sdk.Core.IRaveScoreInvoker, ValmeLia")]
			get;
		}
		string UserPictureUrl {
			[Register ("getUserPictureUrl", "()Ljava/lang/String;", "GetGetUserPictureUrlHandler:CO.Valmelia.Sdk.Core.IRaveScoreInvoker, ValmeLia")]
			get;
		}
		string UserRaveId {
			[Register ("getUserRaveId", "()Ljava/lang/String;", "GetGetUserRaveIdHandler:CO.Valmelia.Sdk.Core.IRaveScoreInvoker, ValmeLia")]
			get;
		}
	}
}
