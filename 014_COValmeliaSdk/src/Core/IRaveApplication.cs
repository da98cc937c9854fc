/*
 * Presents a Java RaveApplication object to C# as six read-only string properties. Each is bound
 * to a Java getter whose descriptor ()Ljava/lang/String; takes no arguments and returns a string.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
    [Register("co/valmelia/sdk/core/RaveApplication", "", "CO.Valmelia.Sdk.Core.IRaveApplicationInvoker")]
    public interface IRaveApplication : IJavaObject, IDisposable
    {
        /// <summary>
        /// Only get accessors exist, so these values can be read but not set through this
        /// interface; each connector names a handler in IRaveApplicationInvoker within the ValmeLia
        /// assembly.
        /// </summary>
        string ApplicationDescription
        {
            [Register("getApplicationDescription", "()Ljava/lang/String;", "GetGetApplicationDescriptionHandler:CO.Valmelia.Sdk.Core.IRaveApplicationInvoker, ValmeLia")]
            get;
        }

        string ApplicationId
        {
            [Register("getApplicationId", "()Ljava/lang/String;", "GetGetApplicationIdHandler:CO.Valmelia.Sdk.Core.IRaveApplicationInvoker, ValmeLia")]
            get;
        }

        string DefaultLeaderboardKey
        {
            [Register("getDefaultLeaderboardKey", "()Ljava/lang/String;", "GetGetDefaultLeaderboardKeyHandler:CO.Valmelia.Sdk.Core.IRaveApplicationInvoker, ValmeLia")]
            get;
        }

        string FacebookObjectId
        {
            [Register("getFacebookObjectId", "()Ljava/lang/String;", "GetGetFacebookObjectIdHandler:CO.Valmelia.Sdk.Core.IRaveApplicationInvoker, ValmeLia")]
            get;
        }

        /// <summary>
        /// The URL comes back as a plain string rather than a Uri, so a caller that needs a Uri
        /// must parse it.
        /// </summary>
        string ImageUrl
        {
            [Register("getImageUrl", "()Ljava/lang/String;", "GetGetImageUrlHandler:CO.Valmelia.Sdk.Core.IRaveApplicationInvoker, ValmeLia")]
            get;
        }

        string Name
        {
            [Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:CO.Valmelia.Sdk.Core.IRaveApplicationInvoker, ValmeLia")]
            get;
        }
    }
}
