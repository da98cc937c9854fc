/*
 * Binds a Java settings loader with one method, LoadSettings, whose ()V signature passes nothing
 * in and returns nothing.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Config
{
    [Register ("co/valmelia/sdk/internal/config/SettingsLoader", "", "CO.Valmelia.Sdk.Internal.Config.ISettingsLoaderInvoker")]
    public interface ISettingsLoader : IJavaObject, IDisposable
    {
        [Register ("loadSettings", "()V", "GetLoadSettingsHandler:CO.Valmelia.Sdk.Internal.Config.ISettingsLoaderInvoker, ValmeLia")]
        void LoadSettings();
    }
}
