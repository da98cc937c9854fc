using System;
using Java.Interop;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;


namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAchievement']"
	[Register ("co/valmelia/sdk/core/RaveAchievement", "", "CO.Valmelia.Sdk.Core.IRaveAchievementInvoker")]
	public interface IRaveAchievement : IJavaObject {
		/// <summary>
		/// Every getter in this interface is registered against the invoker
		/// CO.Valmelia.Sdk.Core.IRaveAchievementInvoker in assembly ValmeLia. Renaming that invoker
		/// or assembly would break all of them. IsUnlocked below returns java.lang.Boolean rather
		/// than a primitive, so unlike a bool it can be null.
		/// </summary>
		string AchievementDescription {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAchievement']/method[@name='getAchievementDescription' and count(parameter)=0]"
			[Register ("getAchievementDescription", "()Ljava/lang/String;", "GetGetAchievementDescriptionHandler:CO.Valmelia.Sdk.Core.IRaveAchievementInvoker, ValmeLia")] get;
		}
		
		/// <summary>
		/// The URL is passed through as a plain string and is not parsed here.
		/// </summary>
		string ImageUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAchievement']/method[@name='getImageUrl' and count(parameter)=0]"
			[Register ("getImageUrl", "()Ljava/lang/String;", "GetGetImageUrlHandler:CO.Valmelia.Sdk.Core.IRaveAchievementInvoker, ValmeLia")] get;
		}
		
		/// <summary>
		/// This key is the kind of string that GetAchievementByKey and UnlockAchievement on the
		/// achievements manager take as input.
		/// </summary>
		string Key {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAchievement']/method[@name='getKey' and count(parameter)=0]"
			[Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler:CO.Valmelia.Sdk.Core.IRaveAchievementInvoker, ValmeLia")] get;
		}
		
		/// <summary>
		/// Bound to getName. The descriptor "()Ljava/lang/String;" must keep exactly this form,
		/// including the trailing semicolon after the class name.
		/// </summary>
		string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAchievement']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:CO.Valmelia.Sdk.Core.IRaveAchievementInvoker, ValmeLia")] get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveAchievement']/method[@name='isUnlocked' and count(parameter)=0]"
		[Register ("isUnlocked", "()Ljava/lang/Boolean;", "GetIsUnlockedHandler:CO.Valmelia.Sdk.Core.IRaveAchievementInvoker, ValmeLia")]
		Java.Lang.Boolean IsUnlocked ();
	}
	
}
