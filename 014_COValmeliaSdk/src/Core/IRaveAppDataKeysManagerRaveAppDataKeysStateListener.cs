/*
 * Exposes to C# a Java listener nested in RaveAppDataKeysManager whose one callback delivers a
 * selected key, two string lists and a RaveException.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
    [Register("co/valmelia/sdk/core/RaveAppDataKeysManager$RaveAppDataKeysStateListener", "", "CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerRaveAppDataKeysStateListenerInvoker")]
    public interface IRaveAppDataKeysManagerRaveAppDataKeysStateListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// Both java.util.List arguments in the descriptor surface here as IList&lt;string&gt;, and
        /// the unresolved-then-unselected order must match the Java parameter order.
        /// </summary>
        [Register("onComplete", "(Ljava/lang/String;Ljava/util/List;Ljava/util/List;Lco/valmelia/sdk/RaveException;)V", "GetOnComplete_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Lco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerRaveAppDataKeysStateListenerInvoker, ValmeLia")]
        void OnComplete(string selectedKey, IList<string> unresolvedKeys, IList<string> unselectedKeys, RaveException exception);
    }
}
