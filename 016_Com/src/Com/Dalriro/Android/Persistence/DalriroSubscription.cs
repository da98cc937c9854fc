/*
 * Binds a Java subscription interface so managed code can ask whether the subscription is still
 * active and cancel it; each member forwards to the Java method named in its Register attribute.
 */
using Android.Runtime;
namespace Com.Dalriro.Android.Persistence {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalriro.android.persistence']/interface[@name='DalriroSubscription']"
	[Register ("com/dalriro/android/persistence/DalriroSubscription", "", "Com.Dalriro.Android.Persistence.IDalriroSubscriptionInvoker")]
	public partial interface IDalriroSubscription : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath property reference: path="/api/package[@name='com.dalriro.android.persistence']/interface[@name='DalriroSubscription']/method[@name='isSubscribed' and count(parameter)=0]"
		bool IsSubscribed {
			// The registration sits on the getter because Java exposes isSubscribed as a method;
			// "()Z" means no arguments and a boolean result, surfaced here as a read-only
			// property.
			[Register ("isSubscribed", "()Z", "GetIsSubscribedHandler:Com.Dalriro.Android.Persistence.IDalriroSubscriptionInvoker, GarlaTor")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.persistence']/interface[@name='DalriroSubscription']/method[@name='unsubscribe' and count(parameter)=0]"
		[Register ("unsubscribe", "()V", "GetUnsubscribeHandler:Com.Dalriro.Android.Persistence.IDalriroSubscriptionInvoker, GarlaTor")]
		void Unsubscribe ();
	}
}
