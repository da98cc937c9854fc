/*
 * Binds the Java interface co.valmelia.sdk.core.RaveAchievementsManager to managed code.
 * Achievements and GetAchievementByKey return achievement data directly as IRaveAchievement
 * wrappers. UnlockAchievement and UpdateAchievements return void and report back through an
 * IRaveCompletionListener, whose onComplete receives a RaveException. Each Register connector
 * string names a handler on IRaveAchievementsManagerInvoker in assembly ValmeLia, so renaming that
 * type or assembly would break the binding of every member here.
 */
using System;
using System.Collections.Generic;
using Java.Interop;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;


namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAchievementsManager']"
	[Register ("co/valmelia/sdk/core/RaveAchievementsManager", "", "CO.Valmelia.Sdk.Core.IRaveAchievementsManagerInvoker")]
	public interface IRaveAchievementsManager : IJavaObject {
		/// <summary>
		/// The JNI signature "()Ljava/util/List;" carries no element type, because Java generics
		/// are erased. Nothing in the Register attribute therefore ties the returned list to
		/// RaveAchievement objects; the IRaveAchievement element type comes only from this managed
		/// declaration. To read one achievement, GetAchievementByKey takes its key string and
		/// returns a single IRaveAchievement.
		/// </summary>
		System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveAchievement> Achievements {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAchievementsManager']/method[@name='getAchievements' and count(parameter)=0]"
			[Register ("getAchievements", "()Ljava/util/List;", "GetGetAchievementsHandler:CO.Valmelia.Sdk.Core.IRaveAchievementsManagerInvoker, ValmeLia")] get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAchievementsManager']/method[@name='getAchievementByKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAchievementByKey", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveAchievement;", "GetGetAchievementByKey_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveAchievementsManagerInvoker, ValmeLia")]
		CO.Valmelia.Sdk.Core.IRaveAchievement GetAchievementByKey (string p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAchievementsManager']/method[@name='unlockAchievement' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("unlockAchievement", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetUnlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveAchievementsManagerInvoker, ValmeLia")]
		void UnlockAchievement (string p0, CO.Valmelia.Sdk.IRaveCompletionListener p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAchievementsManager']/method[@name='updateAchievements' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("updateAchievements", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateAchievements_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveAchievementsManagerInvoker, ValmeLia")]
		void UpdateAchievements (CO.Valmelia.Sdk.IRaveCompletionListener p0);
	}
	
}
