using Android.Runtime;
using Java.Util;

namespace CO.Valmelia.Sdk.Internal.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreLeaderboards']"
	[Register ("co/ravesocial/sdk/internal/core/RaveCoreLeaderboards", "", "CO.Ravesocial.Sdk.Internal.Core.IRaveCoreLeaderboardsInvoker")]
	public interface IRaveCoreLeaderboards : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/interface[@name='RaveCoreLeaderboards']/method[@name='submitScoreDirect' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='CO.Ravesocial.Sdk.RaveCompletionListener']]"
		[Register ("submitScoreDirect", "(Ljava/lang/String;ILjava/util/Date;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetSubmitScoreDirect_Ljava_lang_String_ILjava_util_Date_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Internal.Core.IRaveCoreLeaderboardsInvoker, WellaVia")]
		void SubmitScoreDirect (string p0, int p1, Date p2, IRaveCompletionListener p3);
	}
}
