/*
 * Binds a Java callback nested in RaveAppDataKeysManager so C# code can implement it and receive a
 * selected key with a RaveException.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
    /// <summary>
    /// The $ in the Java name marks a nested Java type, and the third argument names the Invoker
    /// type that wraps Java-side implementations.
    /// </summary>
    [Register("co/valmelia/sdk/core/RaveAppDataKeysManager$AppDataKeyListener", "", "CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListenerInvoker")]
    public interface IRaveAppDataKeysManagerAppDataKeyListener : IJavaObject, IDisposable
    {
        [Register("onComplete", "(Ljava/lang/String;Lco/valmelia/sdk/RaveException;)V", "GetOnComplete_Ljava_lang_String_Lco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.Core.IRaveAppDataKeysManagerAppDataKeyListenerInvoker, ValmeLia")]
        void OnComplete(string selectedKey, RaveException exception);
    }
}
