/*
 * Binds a Java locale object as three read-only string properties, each mapped to a Java getter
 * that takes no arguments and returns java.lang.String. No setters are registered, so the values
 * can only be read through this interface.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
    [Register ("co/valmelia/sdk/core/RaveLocale", "", "CO.Valmelia.Sdk.Core.IRaveLocaleInvoker")]
    public interface IRaveLocale : IJavaObject, IDisposable
	{
		string Identifier {
			[Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler:CO.Valmelia.Sdk.Core.IRaveLocaleInvoker, ValmeLia")]
			get;
		}
		string Language {
			[Register ("getLanguage", "()Ljava/lang/String;", "GetGetLanguageHandler:CO.Valmelia.Sdk.Core.IRaveLocaleInvoker, ValmeLia")]
			get;
		}
		string Region {
			[Register ("getRegion", "()Ljava/lang/String;", "GetGetRegionHandler:CO.Valmelia.Sdk.Core.IRaveLocaleInvoker, ValmeLia")]
			get;
		}
	}
}
