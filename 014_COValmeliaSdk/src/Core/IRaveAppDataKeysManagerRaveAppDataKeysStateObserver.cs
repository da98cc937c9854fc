/*
 * Binds a Java observer nested in RaveAppDataKeysManager; unlike the two listeners, its method
 * carries no exception, only the selected key and unresolved keys.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
    [Register("co/valmelia/sdk/core/RaveAppDataKeysManager$RaveAppDataKeysStateObserver", "", "CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerRaveAppDataKeysStateObserverInvoker")]
    public interface IRaveAppDataKeysManagerRaveAppDataKeysStateObserver : IJavaObject, IDisposable
    {
        /// <summary>
        /// Java appDataKeyStateChanged maps to AppDataKeyStateChanged here; the descriptor ends in
        /// V, so nothing is returned to Java.
        /// </summary>
        [Register("appDataKeyStateChanged", "(Ljava/lang/String;Ljava/util/List;)V", "GetAppDataKeyStateChanged_Ljava_lang_String_Ljava_util_List_Handler:CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerRaveAppDataKeysStateObserverInvoker, ValmeLia")]
        void AppDataKeyStateChanged(string selectedKey, IList<string> unresolvedKeys);
    }
}
